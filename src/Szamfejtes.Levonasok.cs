/*
 * Computes the amount actually withheld for each payroll deduction row and writes it back into the
 * row's TENYLEV, working through the rows in their Sorrend order. Each row's amount comes from a
 * percentage of gross, net or payable pay, or from a fixed sum, and is then bounded by min/max
 * limits, the outstanding debt, a net-percentage ceiling, a 60000 net floor and the remaining
 * payable. Elozo and Kifizentedo carry what earlier rows already took, so each row sees only what
 * is left. After a first pass, a second recursive pass with a Vht63 residual may recompute the
 * Vht63 rows.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
		public void LevonasokSzamitasa(bool AdoalapotCsokkenti, decimal BruttoBer, decimal? NettoBer, decimal? Kifizentedo, bool LehetNegativ, decimal? Vht63MaradekOsszeg=null)
		{
			decimal? EredetiKifizetendo = Kifizentedo;
			// The unclamped value is kept so that the recursive pass starts again from the same
			// payable.
			if(Kifizentedo!=null && Kifizentedo < 0) Kifizentedo = 0;
			decimal? levonhato = null;
			decimal Elozo = 0;
			kifutoLevonasok = new List<SZLEVON>();
			decimal ORANAPIDO = szDB.SZTBEL.Sum(tb => tb.ELLATAS);
			decimal VHT63Felhasznalt = 0;
			IOrderedEnumerable<SZLEVON> Sorok = szDB.SZLEVON.OrderBy(s => s.Sorrend);
			foreach (SZLEVON sor in Sorok)
			{
				decimal Bruttoap = BruttoBer;
				decimal? Nettoap = NettoBer;
				// When the flag is set, rows with installment details are skipped and keep their
				// stored TENYLEV.
				if (ReszletezettLevonasokFixen == true && sor.SZLEVONReszletFizetes.Count>0) continue;
				if (!sor.NemKevesebbOregNyugdij)
				{
					Bruttoap += ORANAPIDO;
					Nettoap += ORANAPIDO;
				}
				else
				{
					Nettoap += szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDNyugdijjarulekOsszeg+ szDB.TBEllatas_GYEDSZJAEloleg+szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_TGYESSZJAEloleg;
				}
				levonhato = null;
				// Only rows whose AdoalapotCsokkenti matches the parameter are recomputed; the
				// others keep their current TENYLEV.
				if (AdoalapotCsokkenti && sor.AdoalapotCsokkenti || (!AdoalapotCsokkenti && !sor.AdoalapotCsokkenti))
				{
					if (sor.LEVSZAZ != null)
					{
						Nettoap = NettoKorrigalas(Nettoap);
						// In the residual pass, a Vht63 row with a nonzero percentage takes 100
						// percent of its base.
						decimal? szazalek = (Vht63MaradekOsszeg != null && sor.Vht63szerint == true && sor.LEVSZAZ != 0) ? 100 : sor.LEVSZAZ;
						if (sor.BruttoNettoKifiz == Allando.LevonasBNK.BruttobolB)
						{
							Bruttoap = BruttoKorrigalas(Bruttoap);
							levonhato = Bruttoap * szazalek / 100;
						}
						else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.NetoobolN)
						{
							levonhato = Nettoap * szazalek / 100;
						}
						else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.KifizetendobolK)
						{
							levonhato = Kifizentedo * szazalek / 100;
                        }
					}
					else if (sor.LEVFT != null)
					{
						levonhato = sor.LEVFT;
					}
				}
				else
				{
					levonhato = sor.TENYLEV;
				}

				if (levonhato < 0) levonhato = 0;
				levonhato = levonhato.Kerekit();
				// A null or zero limit means no bound; the maximum is checked last, so it wins
				// over the minimum.
				if (sor.MinLevonando != null && sor.MinLevonando != 0 && levonhato < sor.MinLevonando) levonhato = sor.MinLevonando;
				if (sor.MaxLevonhato != null && sor.MaxLevonhato != 0 && levonhato > sor.MaxLevonhato) levonhato = sor.MaxLevonhato;
				decimal? Leadhato = null;
				if ((sor.OsszesenLevonando != null && sor.OsszesenLevonando != 0) || (sor.OsszesFizetnedoKamat > 0))
				{
					if (sor.JOGLEVON != null)
					{
						decimal? Sum = sor.OsszesenLevonando + sor.OsszesFizetnedoJutalek + sor.OsszesFizetnedoKamat;
						// Sums what earlier payrolls already withheld for the same legal deduction
						// and LEVAZON, so the total debt is not overpaid.
						decimal ElozoEsIdeiTartozas = elozoSzamfejtesek.SelectMany(s => s.SZLEVON).Where(l=>l.JOGLEVAZ==sor.JOGLEVON.JOGLEVAZ && l.LEVAZON==sor.LEVAZON).Sum(l => l.TENYLEV) ?? 0;
						Leadhato = Sum - ElozoEsIdeiTartozas;
						if(ElozoEsIdeiTartozas+levonhato>Sum)
						{
							levonhato = Sum - ElozoEsIdeiTartozas;
                        }
						if (levonhato < 0) levonhato = 0;
					}
				}
				if (sor.HaviOsszesLevonhatoNettoSzaz != null && (sor.HaviOsszesLevonhatoNettoSzaz != 0 && sor.AdoalapotCsokkenti==false)) // A levonható érték a nettó megadott százalékáig lehet.
				{
					// Example: a net of 300000 at 33 percent gives a protected remainder of
					// 300000*67/100 = 201000.
					decimal korlat = (Nettoap * (100 - sor.HaviOsszesLevonhatoNettoSzaz.Value) / 100).Kerekit();
					if (Vht63MaradekOsszeg != null && sor.Vht63szerint == true)
					{
						korlat = korlat - Vht63MaradekOsszeg.Value;
						// The protected remainder never drops below 200000 in the residual pass.
						korlat = Math.Max(korlat,200000m);
						if (levonhato >(sor.TENYLEV + Vht63MaradekOsszeg)-VHT63Felhasznalt) levonhato = (sor.TENYLEV + Vht63MaradekOsszeg) - VHT63Felhasznalt;
					}
					else
					{
						korlat=korlat-VHT63Felhasznalt;
                    }
					// Example: with korlat 201000, Elozo 50000 and a requested 80000, only
					// 300000-50000-201000 = 49000 is withheld.
					if ((Nettoap - Elozo) - levonhato < korlat)
					{
						levonhato = Nettoap - Elozo-korlat;
					}
					if (levonhato < 0) levonhato = 0;
				}

				// Nem kevesebb, mint öregségi nyugdíjasnál - a maradó nettó nem lehet kevesebb 60 ezer forintnál.
				if(sor.NemKevesebbOregNyugdij==true && Nettoap!=null)
				{
					if(((Nettoap-Elozo)-levonhato)<60000m)
                    {
                        levonhato = Nettoap - Elozo - 60000m;
                        if (levonhato < 0) levonhato = 0;
                    }
                }
                // A számított levonást még ki kell egyeztetni a kifizetendő bérrel.
                decimal? Maradek = Kifizentedo - levonhato;
				// Wage advance rows may push the payable below zero; other rows are cut to the
				// remaining payable.
				if (Maradek < 0m && Kifizentedo != null && LehetNegativ == false)
				{
					if (sor.BerelolegLevonasa != true)
					{
						levonhato = Kifizentedo;
						if (levonhato < 0) levonhato = 0;
					}
					
				}
				// Records how much more the residual pass took than the first pass stored in this
				// row.
				if (Vht63MaradekOsszeg != null) VHT63Felhasznalt += (levonhato.GetValueOrDefault() - sor.TENYLEV.GetValueOrDefault());
				sor.TENYLEV = levonhato.GetValueOrDefault();
				if (Kifizentedo != null) Kifizentedo -= sor.TENYLEV;
				Elozo += sor.TENYLEV.Value;
				// A row whose withheld amount exactly clears the outstanding debt is listed as
				// running out.
				if (Leadhato != null && Leadhato == sor.TENYLEV && sor.TENYLEV>0)
				{
						kifutoLevonasok.Add(sor);
				}
			}
			// The recursive call passes a non-null residual, so recursion goes at most one level
			// deep.
			if (Vht63MaradekOsszeg == null && AdoalapotCsokkenti==false) // Akkor kezdjük el a számítást.
			{
				if (Sorok.Any(l => l.Vht63szerint == true)) // Volt korábban VHT-s levonás! - Ki kell számítani a VHT-t
				{
					decimal? ORVOSILIMIT = NettoBer + szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDNyugdijjarulekOsszeg + szDB.TBEllatas_GYEDSZJAEloleg + szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_TGYESSZJAEloleg;
					decimal? szmk = NettoKorrigalas(ORVOSILIMIT);
					// Example: an adjusted net of 350000 with 100000 already withheld leaves a
					// residual of 50000 above the 200000 floor.
					if ((szmk - Elozo) > 200000m) // Ki kell számolni a Vht63 alapot, mert levottunk belőle valamennyit nettó illetve brutto szerint is.
					{
						LevonasokSzamitasa(AdoalapotCsokkenti, BruttoBer, NettoBer, EredetiKifizetendo, LehetNegativ, szmk - Elozo-200000m);
					}
				}
			}
		}
        /// <summary>
        /// Adds items that count toward the deduction base but are not in the payable, subtracts
        /// those in the payable but outside the base, prefers KeziOsszeg over OSSZEG, and never
        /// returns less than zero.
        /// </summary>
        private decimal BruttoKorrigalas(decimal BruttoBer)
        {
            decimal levonandoap = szDB.SZEJUT.Where<SZEJUT>(sze => sze.LevonasAlapja == true && !sze.KifizetendoOsszegben == true).Sum(sze => (sze.KeziOsszeg != null) ? sze.KeziOsszeg : sze.OSSZEG) ?? 0;
            decimal hozduloap = szDB.SZEJUT.Where<SZEJUT>(sze => sze.LevonasAlapja == false && sze.KifizetendoOsszegben == true).Sum(sze => (sze.KeziOsszeg != null) ? sze.KeziOsszeg : sze.OSSZEG) ?? 0;
            BruttoBer = BruttoBer + levonandoap - hozduloap;
            if (BruttoBer < 0) BruttoBer = 0;
            return BruttoBer;
        }
    }
}
