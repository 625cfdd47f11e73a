/*
 * Fills the 06 sheet of the 08M form for one payroll record: the family tax benefit totals, and up
 * to four children per sheet with each child's benefit type, code, legal ground and change date.
 * The method reads the payroll record, its employment relation and person, and a company setting.
 * It builds a list of dependents that includes placeholder entries for expected children, keeps
 * those that qualify, and writes them into the element dictionary szem. Every write is guarded by
 * KiVanToltve, so values set elsewhere are kept and only blank fields get defaults. Validation
 * problems are added to hibaLista and do not stop the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        #region The ladies
        #region 06-es lap

        /// <summary>
        /// Returns without writing anything when the employment is simplified, when the company
        /// setting is Munkavallalokent2, or when there is no benefit amount and no qualifying
        /// child. Otherwise it writes the 06 header once here and again for each child sheet.
        /// </summary>
        private void Lap08M_06(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            //Egyszerűsített foglakoztatás esetén nem megy

			if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
			{
				return;
			}

			//Ha a munkavállaló szerint kéri a nyugdíjas nem kell  kedvezményt érvényesíteni,
			if (vallalat.TBj56ATipus == (string)Allando.Tbj56A.Munkavallalokent2)
			{
				return;
			}

			// ToList copies the dependents into a new list, so the fetus placeholders added below
			// do not change the person's own collection.
			SZEMELY sze = sz.JOGVISZONY.SZEMELY;
            List<ELTARTOTT> eltartottak = sze.ELTARTOTT.ToList();

            //22.06.20 Most egy féle csaladik_kedv_osszeg változóba gyűjtöm össze a szegt-nek, és a kedvezménynek átadott összeget. Eddig a kedvezmény tartott egy külön változót, amit mindenhová bepasszoltunk, illetve a szegt-nek átadott csaladik_kedvezmeny_osszeg&kedv_osszeg_orac-nál ez a minősítés nem jelent meg. Így mindkét helyen a mindenkori ténylegesen kedvezményezett kaphatja meg a kedvezményt, a korábbiak alapján sok esetben csak a gyed miatt nem. 
            decimal csaladik_kedv_osszeg = sz.EltartottKedvezmenyErteke + sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvTbJarulekOsszeg;

            #region Keresd meg a  családi kedvezményezett gyerekeket

            //Magzat jogcímen van ELTARTOTT adat. Ezt kell felvenni a 08-ba.
            //Más alkalmazással történő átvétel esetén a magzatnevelőről rögzítik az elutartottaki adatokat, így abban az esetben hozzá kell adnunk.
            if (sz.JOGVISZONY.Magzat1Szam > 0)
            {
				// Each expected-child count becomes that many placeholder dependents with the
				// MagzatB legal ground, but only if the fetus period overlaps the payroll period.
				// A missing start counts as the earliest date and a missing end as the latest. For
				// example, a start before the period end with a null end qualifies.
				System.DateTime? magzat = sz.JOGVISZONY.Magzat1Kezdet;
				if (magzat.GetValueOrDefault(System.DateTime.MinValue) <= sz.SzamfejtesVeg)
				{
					magzat = sz.JOGVISZONY.Magzat1Veg;
					if (magzat.GetValueOrDefault(System.DateTime.MaxValue) >= sz.SzamfejtesKezdet)
					{
						for (int mag = 0; mag < sz.JOGVISZONY.Magzat1Szam; mag++)
						{
							ELTARTOTT eltartott = new ELTARTOTT();
							eltartott.JogosultsagJogcim = Allando.EltartottJogJogcim.MagzatB;
							eltartottak.Add(eltartott);
						}
					}
				}
            }
            // The second expected-child slot works exactly like the first, and both add to the
            // same list.
            if (sz.JOGVISZONY.Magzat2Szam > 0)
            {
				System.DateTime? magzat = sz.JOGVISZONY.Magzat2Kezdet;
				if (magzat.GetValueOrDefault(System.DateTime.MinValue) <= sz.SzamfejtesVeg)
				{
					magzat = sz.JOGVISZONY.Magzat2Veg;
					if (magzat.GetValueOrDefault(System.DateTime.MaxValue) >= sz.SzamfejtesKezdet)
					{
						for (int mag = 0; mag < sz.JOGVISZONY.Magzat2Szam; mag++)
						{
							ELTARTOTT eltartott = new ELTARTOTT();
							eltartott.JogosultsagJogcim = Allando.EltartottJogJogcim.MagzatB;
							eltartottak.Add(eltartott);
						}
					}
				}
            }

            List<ELTARTOTT> kedvezmenye = new List<ELTARTOTT>();
            foreach (ELTARTOTT el in eltartottak)
            {
                // A fetus placeholder has its monthly code forced to Kedvezmenyezett1, so it
                // passes the first test below whenever the frame field on sheet 1 is filled.
                string eltKod = el.ELTKODHonap(Honap, sz.JOGAZON);
                if (el.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                    eltKod = Allando.EltartottTipus.Kedvezmenyezett1;
                // && binds tighter than ||. A dependent is taken when its code counts and the
                // sheet-1 frame field is filled, or when its code differs from last month's and
                // the month is not January. For example, NemSzamit0 this month after
                // Kedvezmenyezett1 last month, in month 5, is taken so the change can be reported.
                if (eltKod != Allando.EltartottTipus.NemSzamit0 && 
                    szem["csaladi_kedvezmeny_keret",1].KiVanToltve ||
                    el.ELTKODHonap(Honap - 1, sz.JOGAZON) != eltKod && Honap != 1)
                    kedvezmenye.Add(el);
                else
                {
				// Dependents not taken above can still appear for the mothers' benefits. A marked
				// real child qualifies when any relation has a four-children-mothers amount. A
				// child born on or after the fixed cutoff, or a fetus, qualifies when this record
				// has an Anya30 amount. continue stops a second add.
				if (VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg)
				{
					if (el.Anyak4Kedvezmenybe == true && el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB)
					{
						kedvezmenye.Add(el);
						continue;
					}
				}
				if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
				{
					if ((el.SZULIDO ?? System.DateTime.MinValue) >= new System.DateTime(2023, 1, 1) || el.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
					{
						kedvezmenye.Add(el);
						continue;
					}
				}
                }
            }

            // Nothing to report: there is no benefit value, no chosen child and no mothers'
            // benefit.
            if(sz.EltartottKedvezmenyErteke == 0 && kedvezmenye.Count == 0 && !VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg && sz.Anya30KedvezmenySZJAKedvOsszeg == 0)
                return;
            #endregion

            #region 06 Lap feltöltése
            // This is the header for sheet 1; the child loop below writes it again for each sheet.
            MLapFejlec("06", sz, szem);
            szem.JogviszonySorszam = 1;
            szem["oldalszam_06"].ValueD = 1;
            #region Családi adatok
            #region 08M lap
            // The totals are written only when some family benefit component is nonzero.
            if (csaladik_kedv_osszeg != 0)
            {
                szem["csaladi_kedvezemny_megosztas"].Value = sz.JOGVISZONY.CsaladiKedvErvenyesitesModja;
                if (!szem["csaladi_kedvezmeny"].KiVanToltve)
                    szem["csaladi_kedvezmeny"].ValueD = 0;

                if (!szem["csaladi_kedvezmeny_keret"].KiVanToltve)
                {
					decimal csaladiKedvezmenyMax = 0;
					// Adds the maximum computed from this payroll record to the frame field, which
					// the guard above found blank.
					Szamfejtes.CsaladiKedvezmenyMaximuma(out csaladiKedvezmenyMax, sz);
					szem["csaladi_kedvezmeny_keret"].ValueD += csaladiKedvezmenyMax;
                }

                // The tax advance base is the combined tax base less each rounded deduction, and
                // the first-home deduction is subtracted unrounded. For example, a base of 500000
                // with a 100000 family deduction and all others 0 gives 400000.
                if (!szem["adoeloleg_alapja"].KiVanToltve)
                    szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit()
                        - szem["Anyak4_kedvezmeny"].ValueD.Kerekit()
                        - szem["fiatalok_kedvezmeny"].ValueD.Kerekit()
                        - szem["Anya30_kedvezmeny"].ValueD.Kerekit()
                        - szem["csaladi_kedvezmeny"].ValueD.Kerekit()
                        - szem["elsohazas_kedvezmeny"].ValueD;
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = 0;
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;

                // Spouse data is needed only for joint claiming. The name parts are joined with a
                // space and trimmed, so a missing part leaves no stray space.
                if (sz.JOGVISZONY.CsaladiKedvErvenyesitesModja == Allando.CsaladiKedvErvenyesitesMod.Kozosen2)
                {
                    szem["csaladik_hazast_adoazon"].Value = sze.HazasTAdoazonosito;
                    szem["csaladik_hazast_nev"].Value = (sze.HazasTVezeteknev + " " + sze.HazasTUtonev).Trim();
                }
            }
			//
			// A következő két mezőt is kötelezően ki kell tölteni, hogy akkor is jssön a Magzat esetén, ha nincs családi kedvezmény.
			if (VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg || sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
			{
				// The mothers' benefits need these two fields even when the family block above was
				// skipped, for example for a fetus with no family benefit amount.
				if (!szem["levont_adoeloleg"].KiVanToltve)
					szem["levont_adoeloleg"].ValueD = 0;
				if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
					szem["tenyleges_levont_adoeloleg"].ValueD = 0;
			}

            bool bekerultGyermek = false;

            // Children are printed in birth-date order, four per sheet. (count + 3) / 4 rounds up,
            // so 5 children give 2 sheets holding 4 and 1. One enumerator runs across all sheets,
            // so each sheet's slots continue where the previous sheet stopped.
            IEnumerator<ELTARTOTT> iterator = kedvezmenye.OrderBy(el => el.SZULIDO).GetEnumerator();
            for (int ii = 1; ii <= ((kedvezmenye.Count + 3) / 4); ++ii)
            {
                // Field names carry the slot number 1 to 4 as a prefix, so the same names are
                // reused on every sheet once JogviszonySorszam changes.
                szem.JogviszonySorszam = ii;
                MLapFejlec("06", sz, szem);
                szem["oldalszam_06"].ValueD = ii;
                for (int ii2 = 1; ii2 <= 4; ++ii2)
                {
                    // The last sheet may be only partly filled; its remaining slots are left
                    // untouched.
                    if (!iterator.MoveNext())
                    {
                        break;
                    }
                    ELTARTOTT el = iterator.Current;

                    string eltKod = el.ELTKODHonap(Honap, sz.JOGAZON);
                    //Magzat privilégium:
                    if (el.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                    {
                        // A fetus starts as family-only. With a mothers-of-four benefit it becomes
                        // four-children-only when the month code is NemSzamit0, and combined
                        // otherwise. The Anya30 check runs afterwards and overrides this, so with
                        // both benefits the Anya30 type wins.
                        ListBoxDataSource gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;
                        if (sz.VanAnyak4gyermekKedv || VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg)
                        {
                            if (eltKod == Allando.EltartottTipus.NemSzamit0)
                                gyermekKedv = Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2;
                            else
                                gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak4gyer_3;
                        }
                        if (sz.VanAnya30Kedvezmeny)
                        {
                            szem[ii2.ToString() + "_anya30_kedvezmeny_tipus"].Value = Allando.GyermekAnyak30KedvezmenyTipusa.Magzat_2;
                            if (eltKod == Allando.EltartottTipus.NemSzamit0)
                                gyermekKedv = Allando.GyermekKedvezmenyTipusa.Anyak30_4;
                            else
                                gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak30_5;
                        }
                        szem[ii2.ToString() + "_kedvezmeny_tipus"].Value = gyermekKedv;
                    }
                    else
                    {
                        // A real child gets a mothers-of-four type only when marked for it. It is
                        // four-children-only when the code is NemSzamit0, or when there is no
                        // family benefit amount and the sheet-1 frame field is blank.
                        ListBoxDataSource gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;
						if (el.Anyak4Kedvezmenybe == true)
						{
							if (sz.VanAnyak4gyermekKedv || VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg)
							{
								if (csaladik_kedv_osszeg == 0 && !szem["csaladi_kedvezmeny_keret", 1].KiVanToltve ||
									eltKod == Allando.EltartottTipus.NemSzamit0)
									gyermekKedv = Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2;
								else
									gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak4gyer_3;
							}
						}
                        // Anya30 applies only to children born on or after the fixed cutoff. It
                        // overrides any type set above and also records whether the child is
                        // adopted.
                        if (sz.VanAnya30Kedvezmeny)
                        {
                            if ((el.SZULIDO ?? System.DateTime.MinValue) >= new System.DateTime(2023, 1, 1))
                            {
                                if (eltKod == Allando.EltartottTipus.NemSzamit0)
                                    gyermekKedv = Allando.GyermekKedvezmenyTipusa.Anyak30_4;
                                else
                                    gyermekKedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak30_5;
                                if (el.Orokbefogadott == true)
                                    szem[ii2.ToString() + "_anya30_kedvezmeny_tipus"].Value = Allando.GyermekAnyak30KedvezmenyTipusa.OrokbefogadottGyermek_3;
                                else
                                    szem[ii2.ToString() + "_anya30_kedvezmeny_tipus"].Value = Allando.GyermekAnyak30KedvezmenyTipusa.Gyermek_1;
                            }
                        }
                        szem[ii2.ToString() + "_kedvezmeny_tipus"].Value = gyermekKedv;

                    }
                    // A fetus entry gets only the tax id field, not a name.
                    szem[ii2.ToString() + "_csaladik_gyer_adoazon"].Value = el.ADOAZON;
                    //Ha magzat privilégiumró van szó, akkor ne töltsem ki a nevet ide
                    if (el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB)
                        szem[ii2.ToString() + "_csaladik_gyer_nev"].Value = Segedeszkoz.TeljesNevEltarott(el, Segedeszkoz.NevTipus.Mostani);


                    //ha valamilyen kedavezményt kap, akkor ki kell tölteni
                    if (szem[ii2.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 &&
                        szem[ii2.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.Anyak30_4)
                    {
                        // The code and legal ground are written only for types that include the
                        // family benefit. The legal ground is skipped for NemSzamit0 and
                        // Eltartott2 codes, and defaults to GyermekUtanA when empty.
                        szem[ii2.ToString() + "_csaladik_gyer_eltkod"].Value = eltKod;
                        if (eltKod != Allando.EltartottTipus.NemSzamit0 && eltKod != Allando.EltartottTipus.Eltartott2)
                            szem[ii2.ToString() + "_csaladik_gyer_jogcim"].Value = el.JogosultsagJogcim.NullOrEmpty() ? Allando.EltartottJogJogcim.GyermekUtanA : el.JogosultsagJogcim;
                    }
                    //Anyak4C
                    if (szem[ii2.ToString() + "_kedvezmeny_tipus"].Value == Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2)
                    {
                        // Birth place and date are given only for four-children-only entries;
                        // every other type sets them to empty.
                        szem[ii2.ToString() + "_csaladik_gyer_szulhely"].Value = el.SZULHELY;
                        szem[ii2.ToString() + "_csaladik_gyer_szulido"].Value = datumforma(el.SZULIDO);
                    }
                    else
                    {
                        szem[ii2.ToString() + "_csaladik_gyer_szulhely"].Value = "";
                        szem[ii2.ToString() + "_csaladik_gyer_szulido"].Value = "";
                    }

                    if (szem[ii2.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 &&
                   szem[ii2.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.Anyak30_4)
                    {
                        // At most one of two paths writes the change date. When the declaration is
                        // dated in this payroll year and month, its occurrence date is used
                        // directly.
                        bool valtozasKitoltve = false;
                        //Ha a változasa az idoszak honapjaba esik, akkor ki kell tölteni
                        if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum != null)
                        {
                            if (sz.JOGVISZONY.EltartottKedvNyilatDatum != null && sz.JOGVISZONY.EltartottKedvNyilatDatum.Value.Year == Globalis.SzamfejtesiEvInt
                                 && sz.JOGVISZONY.EltartottKedvNyilatDatum.Value.Month == sz.IDOSZAK)
                            {
                                szem[ii2.ToString() + "_csaladik_gyer_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.EltartottKedvNyilatBekovDatum);
                                valtozasKitoltve = true;
                            }
                        }
                    
						// Otherwise, outside January or when the code is NemSzamit0, a change from
						// last month (or a NemSzamit0 code) needs an occurrence date within the
						// payroll year. Without one, an error naming the person is logged and the
						// slot gets no date. In January, Honap - 1 is 0, which this guard only
						// allows together with NemSzamit0, where the comparison does not decide
						// anything.
						if (!valtozasKitoltve && (Honap != 1 || eltKod == Allando.EltartottTipus.NemSzamit0))
						{
						//ha valamilyen kedavezményt kap, akkor ki kell tölteni
						string ekt = el.ELTKODHonap(Honap - 1, sz.JOGAZON);
                        if (eltKod != ekt && el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB ||
                            eltKod == Allando.EltartottTipus.NemSzamit0)
                        {
                            if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum == null)
                                hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja kötelezően kitöltendő!");
                            else if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum.Value.Year != Globalis.SzamfejtesiEvInt)
                                hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja a tárgyévbe kell essen!");
                            else
                            {
                                szem[ii2.ToString() + "_csaladik_gyer_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.EltartottKedvNyilatBekovDatum);
                            }
                        }
						}
                        // Set only for children whose type includes the family benefit;
                        // mothers-only types leave it false.
                        bekerultGyermek = true;
                    }
                }
            }
            // Once a family-benefit child is printed, blank sheet-1 fields get defaults. This
            // holds even when the totals block above was skipped because the amount was zero.
            if (bekerultGyermek)
            {
                if (!szem["csaladi_kedvezemny_megosztas", 1].KiVanToltve)
                {
                    szem["csaladi_kedvezemny_megosztas", 1].Value = sz.JOGVISZONY.CsaladiKedvErvenyesitesModja;
                    if (sz.JOGVISZONY.CsaladiKedvErvenyesitesModja == Allando.CsaladiKedvErvenyesitesMod.Kozosen2)
                    {
                        szem["csaladik_hazast_adoazon", 1].Value = sze.HazasTAdoazonosito;
                        szem["csaladik_hazast_nev", 1].Value = (sze.HazasTVezeteknev + " " + sze.HazasTUtonev).Trim();
                    }
                }
                if (!szem["csaladi_kedvezmeny", 1].KiVanToltve)
                    szem["csaladi_kedvezmeny", 1].ValueD = 0;
                if (!szem["csaladi_kedvezmeny_keret", 1].KiVanToltve)
                {
                    // The frame and the combined-base reducing benefit are zeroed together, and
                    // only when the frame was blank.
                    szem["csaladi_kedvezmeny_keret", 1].ValueD = 0;
                    if (!szem["osszevont_adoalapot_csokk_kedv"].KiVanToltve)
                        szem["osszevont_adoalapot_csokk_kedv"].ValueD = 0;
                        
                }
            }
			#endregion
			#endregion
			#endregion
        }
		#endregion
		#endregion
    }
}
