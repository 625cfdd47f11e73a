/*
 * Fills sheet "07" of the per-person form from one payroll record (sz) into the person's field
 * dictionary (szem). Some records return early, depending on their FOGJEL and on a company-wide
 * setting. Otherwise it adds contribution amounts, groups the record's SZEJUT items by AdatlapSor
 * and by N08Sor to total several separately taxed categories, and derives the summary fields. It
 * then fills the producer fields, taking the first matching AtvettMgOstermelok entry and removing
 * it from that shared list. Most fields are added to with +=, so repeated calls for the same
 * person accumulate, while the summary totals are recomputed from the accumulated fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        private void Lap08M_07(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // For this FOGJEL value the record is processed only when MgOstermelokAtvetele is on
            // and AtvettMgOstermelok still holds an entry with the same Adoazonosito. Otherwise
            // the method returns before writing any field.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (!MgOstermelokAtvetele || AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito).Count() == 0)
                {
                    return;
                }
            }
            // A company-level exit: with this TBj56ATipus no record writes anything to this sheet.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                return;
            }

            // The sequence number is set to 1 before the header call, whatever relationship is
            // being processed.
            szem.JogviszonySorszam = 1;


            MLapFejlec("07", sz, szem);

            // The private-person base and amount are added unconditionally, whether or not the
            // branch below also counts them in the combined fields.
            szem["maganszamely_terhelo_szocho_alap"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.SzochjMaganszemelyAlap);
            szem["maganszamely_terhelo_szocho_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.SzochjMaganszemelyOsszeg);
            // Only when VaneIgenybevettSzochoKedv returns false are the combined base and amount
            // filled. Each is the sum of four components, and each component goes through Kerekit
            // on its own before being added.
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                szem["szocho_adoalap"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.SzocHoAdoAlap) +
                ClassExtensions.MyExtensions.Kerekit(sz.SzochjMunkaltatoOsszevonandoAlap) +
                ClassExtensions.MyExtensions.Kerekit(sz.SzochjMunkaltatoSzakmunkasTanuloAlap) +
                ClassExtensions.MyExtensions.Kerekit(sz.SzochjMaganszemelyAlap);

                szem["szocho_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.SzocHoOsszeg) +
                    ClassExtensions.MyExtensions.Kerekit(sz.SzochjMunkaltatoOsszevonandoOsszeg) +
                    ClassExtensions.MyExtensions.Kerekit(sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg) +
                    ClassExtensions.MyExtensions.Kerekit(sz.SzochjMaganszemelyOsszeg);
                // For SzakkepzesiSzerzodesMtModosNelkul records, under any payment mode other than
                // KIVA5, a base field that is still not KiVanToltve is given an explicit 0.
                if (sz.SzakkepzesiSzerzodesMtModosNelkul)
                {
                    if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5 && !szem["szocho_adoalap"].KiVanToltve)
                        szem["szocho_adoalap"].ValueD = 0;
                }
                // The same check as above, applied to the amount field.
                if (sz.SzakkepzesiSzerzodesMtModosNelkul)
                {
                    if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5 && !szem["szocho_osszeg"].KiVanToltve)
                        szem["szocho_osszeg"].ValueD = 0;
                }
            }


            #region 04A tábla

            // Groups SZEJUT items by AdatlapSor. Per group, Osszeg sums KeziOsszeg where it is set
            // and OSSZEG otherwise; Adoalap is built the same way. The decimal? cast with ?? 0
            // turns a group with no values into 0. Groups with a null or empty AdatlapSor are
            // dropped. Example: two "167" items, one with KeziOsszeg 1000 and one with only OSSZEG
            // 500, give Osszeg 1500.
            var SZEJUTok = (from gr in sz.SZEJUT.AsEnumerable().GroupBy(g => new { sr = g.AdatlapSor })
                            select new
                            {
                                AdatlapSor = gr.Key.sr,
                                Osszeg = gr.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0,
                                Adoalap = gr.Sum(g => (decimal?)(g.KeziAdoAlap ?? g.AdoAlap)) ?? 0,
                                AdoMerteke = gr.Sum(g => g.SZJAMerteke) ?? 0
                            })
                            .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null)
                            .ToList();

            decimal osszehr = ClassExtensions.MyExtensions.Kerekit(SZEJUTok.Where(e => e.AdatlapSor == "167").Sum(e => e.Osszeg));
            szem["osztalek_brutto_osszeg"].ValueD_Ures += osszehr;
            // The tax fields are written only when the accumulated gross field is nonzero and this
            // record has at least one "167" group. The tax figures come from the record-level
            // NemOsszevonandoSZJA_ and SZJALenemvonhatoOsszeg, not from the grouped rows.
            if (szem["osztalek_brutto_osszeg"].ValueD != 0)
            {
                if (SZEJUTok.Where(e => e.AdatlapSor == "167").Count() > 0)
                {

                    szem["osztalek_SZJA"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    // levontado is EgyebOsztalekElolegAdoja only when SZJALenemvonhatoKod is null
                    // or empty, and 0 otherwise. Example: NemOsszevonandoSZJA_ 150,
                    // EgyebOsztalekElolegAdoja 40 and no code add 110 to the withheld field.
                    decimal levontado = ClassExtensions.MyExtensions.NullOrEmpty(sz.SZJALenemvonhatoKod) ? ClassExtensions.MyExtensions.Kerekit(sz.EgyebOsztalekElolegAdoja) : 0;
                    szem["osztalek_elolegkent_levont_SZJA"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_) - levontado;
                    // The current-year advance fields are written only if either value is nonzero,
                    // with a null value added as 0.
                    if (sz.EgyebOsztalekElolegAdojaTargyevi != 0 || sz.EgyebOsztalekElolegAlapjaTargyevi != 0)
                    {
                        szem["osztalekeloleg_osszege_targyevi"].ValueD_Ures += sz.EgyebOsztalekElolegAlapjaTargyevi ?? 0;
                        szem["osztalekeloleg_levont_adoja_targyevi"].ValueD_Ures += sz.EgyebOsztalekElolegAdojaTargyevi ?? 0;
                    }
                }
            }
            // Row "173" follows the same pattern as "167", but here the withheld field is the
            // whole of NemOsszevonandoSZJA_.
            szem["vallakozasbol_kivont_brutto_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(SZEJUTok.Where(e => e.AdatlapSor == "173").Sum(e => e.Osszeg));
            if (szem["vallakozasbol_kivont_brutto_osszeg"].ValueD != 0)
            {
                if (SZEJUTok.Where(e => e.AdatlapSor == "173").Count() > 0)
                {
                    szem["vallakozasbol_kivont_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["vallakozasbol_kivont_levont_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }
            // Row "165" follows the same pattern and also adds the group's Adoalap sum as the tax
            // base.
            szem["arfolyam_nyer_brutto_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(SZEJUTok.Where(e => e.AdatlapSor == "165").Sum(e => e.Osszeg));
            if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
            {
                if (SZEJUTok.Where(e => e.AdatlapSor == "165").Count() > 0)
                {
                    szem["arfolyam_nyer_ado_alapja"].ValueD += ClassExtensions.MyExtensions.Kerekit(SZEJUTok.Where(e => e.AdatlapSor == "165").Sum(e => e.Adoalap));
                    szem["arfolyam_nyer_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["arfolyam_nyer__levont_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }
            #endregion

            #region 06 tábla

            // A second grouping, keyed by N08Sor, with the same null handling and the same
            // exclusion of null or empty keys.
            var SZEJUT06ok = (from gr in sz.SZEJUT.AsEnumerable().GroupBy(g => new { sr = g.N08Sor })
                              select new
                              {
                                  N08Sor = gr.Key.sr,
                                  Osszeg = gr.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0,
                                  Adoalap = gr.Sum(g => (decimal?)(g.KeziAdoAlap ?? g.AdoAlap)) ?? 0,
                                  AdoMerteke = gr.Sum(g => g.SZJAMerteke) ?? 0
                              })
                .Where(g => g.N08Sor != "" && g.N08Sor != null)
                .ToList();

            // Sor_365 mirrors row "173": gross from the group sum, taxes from the record-level
            // amounts.
            szem["kulfoldi_osztalek_brutto_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(SZEJUT06ok.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_365).Sum(e => e.Osszeg));
            if (szem["kulfoldi_osztalek_brutto_osszeg"].ValueD != 0)
            {
                if (SZEJUT06ok.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_365).Count() > 0)
                {
                    szem["kulfoldi_osztalek_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["kulfoldi_osztalek_levont_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }
            // Sor_368 also writes its base from the group's Adoalap sum, like row "165".
            szem["ertekpapir_kolcs_brutto_osszeg"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(SZEJUT06ok.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Sum(e => e.Osszeg));
            if (szem["ertekpapir_kolcs_brutto_osszeg"].ValueD != 0)
            {
                if (SZEJUT06ok.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Count() > 0)
                {
                    szem["ertekpapir_kolcs_alapja"].ValueD += ClassExtensions.MyExtensions.Kerekit(SZEJUT06ok.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Sum(e => e.Adoalap));
                    szem["ertekpapir_kolcs_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["ertekpapir_kolcs_levont_ado"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }
            #endregion

            // The grand total is assigned rather than added to, and is rebuilt on every call from
            // the five accumulated gross fields.
            szem["kulon_adozo_osszeg_osszesen"].ValueD_Ures = szem["osztalek_brutto_osszeg"].ValueD + szem["vallakozasbol_kivont_brutto_osszeg"].ValueD + szem["arfolyam_nyer_brutto_osszeg"].ValueD +
                                                                szem["kulfoldi_osztalek_brutto_osszeg"].ValueD + szem["ertekpapir_kolcs_brutto_osszeg"].ValueD;
            // Tax and withheld totals are set only when the gross total is nonzero, each from its
            // five category fields.
            if (szem["kulon_adozo_osszeg_osszesen"].ValueD != 0)
            {
                szem["kulon_adozo_ado_osszesen"].ValueD = szem["osztalek_SZJA"].ValueD + szem["vallakozasbol_kivont_ado"].ValueD + szem["arfolyam_nyer_ado"].ValueD +
                                                                szem["kulfoldi_osztalek_ado"].ValueD + szem["ertekpapir_kolcs_ado"].ValueD;
                // The base total is set only when the "165" gross or the Sor_368 base is nonzero,
                // and it sums just those two base fields.
                if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0 || szem["ertekpapir_kolcs_alapja"].ValueD != 0)
                {
                    szem["kulon_adozo_alap_osszesen"].ValueD = szem["arfolyam_nyer_ado_alapja"].ValueD + szem["ertekpapir_kolcs_alapja"].ValueD;
                }
                szem["kulon_adozo_levont_osszeg_osszesen"].ValueD = szem["osztalek_elolegkent_levont_SZJA"].ValueD + szem["vallakozasbol_kivont_levont_ado"].ValueD + szem["arfolyam_nyer__levont_ado"].ValueD +
                                                                szem["kulfoldi_osztalek_levont_ado"].ValueD + szem["ertekpapir_kolcs_levont_ado"].ValueD;
            }
            // The "X" mark is set only when the total field is filled and FOGMOD is
            // KulfoldiSZMentes4.
            if (szem["kulon_adozo_osszeg_osszesen"].KiVanToltve && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                szem["jelolje_tbj_kulfoldi"].Value = "X";
            }
            // Sor_401 items are summed straight from SZEJUT, without grouping and without Kerekit.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += sz.SZEJUT.Where(ej => ej.N08Sor == Allando.Egyebjut08Sor.Sor_401).Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0;
            // A nonzero producer amount puts "1" in the first reason field.
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && ClassExtensions.MyExtensions.NotNullOrEmpty(sz.SZJALenemvonhatoKod))
            {
                // Otherwise, for Egyeb5 records with a SZJALenemvonhatoKod, the code goes into the
                // first of reason fields 1 to 7 that is not yet KiVanToltve. If all seven are
                // filled, nothing is written.
                for (int i = 1; i <= 7; i++)
                {
                    if (!szem["ostermelo_adoeloleg_levon_elmarad_ok" + i].KiVanToltve)
                    {
                        szem["ostermelo_adoeloleg_levon_elmarad_ok" + i].Value = sz.SZJALenemvonhatoKod;
                        break;
                    }
                }
            }
            if (MgOstermelokAtvetele)
            {
                // The query is lazy, so Count and both First calls each enumerate the list.
                // Because none of them changes it, they all reach the same first entry.
                var osteredmenyek = AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito);
                if (osteredmenyek.Count() > 0)
                {
                    var ostered = osteredmenyek.First();
                    szem["mg_adoszama"].Value = ostered.Adoszam;
                    szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(ostered.NEBIHTevekenysegAzon);
                    szem["csaladi_gazd_nyszam"].Value = OStermeloNyilvSzamKonvertal(ostered.CsaladiGazdNyilvSzama);
                    szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += ostered.Osszeg;
                    if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                    {
                        szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
                    }
                    // Removing the used entry means a later call with the same Adoazonosito gets
                    // the next match or none. It also changes the outcome of the early check at
                    // the top for later records.
                    AtvettMgOstermelok.Remove(osteredmenyek.First());
                }
            }
            // The advance amount and its tax are added after Kerekit, apart from the current-year
            // fields set in the "167" branch.
            szem["osztalekeloleg_osszege"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoOsztalekElolegOsszeg);
            szem["osztalekeloleg_levont_adoja"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.NemOsszevonandoOsztalekElolegSZJA);

            // A third grouping by N08Sor, built the same way but without AdoMerteke.
            var SZEJUT07ek = (from gr in sz.SZEJUT.AsEnumerable().GroupBy(g => new { sr = g.N08Sor })
                              select new
                              {
                                  N08Sor = gr.Key.sr,
                                  Osszeg = gr.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0,
                                  Adoalap = gr.Sum(g => (decimal?)(g.KeziAdoAlap ?? g.AdoAlap)) ?? 0
                              })
                    .Where(g => g.N08Sor != "" && g.N08Sor != null)
                    .ToList();

            // These four fields take the group Adoalap sums, not Osszeg, and do not apply Kerekit.
            szem["EU_szemely_tiszteletdij"].ValueD_Ures += SZEJUT07ek.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_404).Sum(e => e.Adoalap);
            szem["EU_szemely_ingatlan"].ValueD_Ures += SZEJUT07ek.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_406).Sum(e => e.Adoalap);
            szem["EU_mastagallam_jovedelem"].ValueD_Ures += SZEJUT07ek.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_403).Sum(e => e.Adoalap);
            szem["EU_szemely_jogdij"].ValueD_Ures += SZEJUT07ek.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_410).Sum(e => e.Adoalap);

            // The abroad exemption amount is added only when the flag is set and the amount is not
            // null.
            if (sz.KulfoldonDolgozik && sz.KulfoldonDolgozikAdomentesOsszeg != null)
            {
                szem["kulf_dolgozik_adomentes_osszeg"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.KulfoldonDolgozikAdomentesOsszeg);
            }

            // Row "57" items add to the same exemption field, so both sources accumulate there.
            var SZEJUTadomentes = sz.SZEJUT.Where(e => e.AdatlapSor == "57").Sum(e => e.KeziOsszeg ?? e.OSSZEG);
            if (SZEJUTadomentes != null && SZEJUTadomentes != 0)
            {
                szem["kulf_dolgozik_adomentes_osszeg"].ValueD += ClassExtensions.MyExtensions.Kerekit(SZEJUTadomentes);
            }
        }
    }
}
