/*
 * Fills the per-person sheets 09, 10 and 11 of a payroll return from one SZAMFEJT record. Values
 * go into the per-person dictionary szem, and a few totals are added into the company-wide
 * dictionary ceges. Each sheet routine finds a free repeat slot with ElsoSzabadOldal and sets
 * szem.JogviszonySorszam before writing, so later indexer writes land on that slot. Amounts are
 * scaled by the period share arany through AranytSzamol. Lap08M_10 and Lap08M_11 loop over the
 * merged periods from Osszefuz08Munkaido and advance the slot once per period, while the 09
 * routine handles one period per call and passes the 0901 benefit part to Lap08M_9FolytUjTbj.
 */
using ClassExtensions;
using System;
using System.Data;
using System.Linq;
using static Ber.Allando;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Writes one slot of sheet 09. A true FejlesztoFoglalkoztatas fills only 0901 here. Egyeb5
        /// records with absence code "3" items fill only 0901, through the continuation. Every
        /// other record fills 0902 and then calls the continuation, which may add 0901 fields on
        /// the same slot number. KorriglatSzamitas reads szem.JogviszonySorszam, so that property
        /// must hold the current slot before it is called.
        /// </summary>
        private void Lap08M_9UjTbj_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool felmentesIdoszak)
        {
            // The incoming jogviszonySzama is discarded. The slot is the first free 0901 page
            // counted from 1, and it must be stored in JogviszonySorszam before any field is
            // written.
            jogviszonySzama = ElsoSzabadOldal(szem, "0901", 1);
            szem.JogviszonySorszam = jogviszonySzama;
            // Only a true value takes this branch. Any other value falls through to the 0902 logic
            // below.
            if (sz.FejlesztoFoglalkoztatas == true) //9/1
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = (sz.AlkMinNyugdijKod ?? "0");
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                // D3 pads the slot number to three digits, so slot 7 becomes "007".
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap, arany);
                // The benefit pension contribution is 10% of the pension base, scaled and then
                // rounded. For example, a base of 300000 gives 30000 before the share is applied.
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NyugdijJarulekAlap * 10 / 100, arany).Kerekit();
                // On this path nothing is deducted for the family allowance, so the payable amount
                // equals the computed amount.
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
            }
            else
            {
                // This case skips sheet 0902 entirely. jogviszonySzama still holds the 0901 slot
                // number when it is passed on.
                if (sz.FOGJEL == FoglalkoztatasJellege.Egyeb5 && sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "3"))
                {
                    Lap08M_9FolytUjTbj(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany);
                    return;
                }
                // The slot is searched again among the 0902 pages, so its number can differ from
                // the 0901 slot chosen above.
                jogviszonySzama = ElsoSzabadOldal(szem, "0902", 1);
                szem.JogviszonySorszam = jogviszonySzama;
                MLapFejlec("0902", sz, szem);
                szem["biztositas_tol_fejlec_0902"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec_0902"].Value = datumforma(veg);
                szem["nyugdijkod_0902"].Value = (sz.AlkMinNyugdijKod ?? "0");
                szem["alk_minosege_azonosito_0902"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec_0902"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam_0902"].Value = jogviszonySzama.ToString("D3");
                // The unused family allowance is the sum of the unclaimed SZJA allowance and the
                // dependant, marriage and personal allowance values, minus the combined tax base.
                // For example, 50000 + 20000 + 0 + 0 − 30000 = 40000.
                decimal csaladiKedvBekezelendo = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke + sz.SzemelyiKedvErteke - sz.OsszevontAdoAlap;
                // If neither the pension nor the TB contribution part of the allowance was used,
                // the remainder is zeroed, which forces the flag below to "N".
                if (sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvTbJarulekOsszeg == 0)
                    csaladiKedvBekezelendo = 0;
                if (sz.CsaladiKedvJarulekokbol == true && csaladiKedvBekezelendo > 0)
                    szem["csalad_jarkedv_igenybevetele_0902"].Value = "I";
                else
                    szem["csalad_jarkedv_igenybevetele_0902"].Value = "N";
                // On this route only the company-borne fields are filled, from the TBJA56 values.
                // The family-allowance block and the company total below are not touched.
                if (vallalat.TBj56ATipus == Tbj56A.Munkavallalokent2)
                {
                    // Pension codes other than 0, 4, 5 and 11 report the base in the pensioner
                    // field without splitting off the bonus. A null code also passes all four
                    // inequality tests and lands here, although the header shows it as "0".
                    if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11") //0410-11-11
                    {
                        szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD = AranytSzamol((sz.TBJA56BiztFoglJarulekAlap ?? 0), arany);
                    }
                    else
                    {
                        // The regular base excludes the bonus, which is written separately on the
                        // next line. A base of 400000 with a 50000 bonus gives 350000 and 50000
                        // before scaling.
                        szem["tbj_alap_ceget_0902"].ValueD = AranytSzamol((sz.TBJA56BiztFoglJarulekAlap ?? 0) - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                        szem["tbj_koteles_jutalom_ceget_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                    }
                    szem["tbjarulek_osszege_ceget_0902"].ValueD = AranytSzamol((sz.TBJA56BiztFoglJarulekOsszeg ?? 0), arany);
                }
                else
                {
                    if (sz.EUSzolgaltatasiJarulekOsszeg != null)
                    {
                        szem["eu_szolgaltatasi_jarulek_0902"].ValueD = AranytSzamol((sz.EUSzolgaltatasiJarulekOsszeg ?? 0), arany);
                        szem["eu_szolgaltatasi_jarulek_kedv_0902"].ValueD_Ures = AranytSzamol((sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0), arany);
                    }
                    // Social cooperative members and church persons report a pension contribution
                    // base and amount instead of the TB fields.
                    if (sz.SzocSzovetkezetTagja || sz.EgyhaziSzemely)
                    {
                        if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11") //0410-11-11
                        {
                            szem["nyugellatmanyban_reszes_nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                        }
                        else if (sz.EgyhaziSzemely)
                        {
                            // Church persons with codes 0, 4, 5 or 11 report the full base without
                            // separating the bonus.
                            szem["nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                        }
                        else
                        {
                            szem["nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);
                            szem["nyugdij_jar_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);
                        }
                        // The family-allowance pension part is added back into the reported
                        // contribution amount.
                        szem["nyugdijjarulek_osszege_0902"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany);
                    }
                    else
                    {
                        // The daily-fee fields are written first because the base and amount
                        // calculations below subtract them after scaling.
                        szem["felsz_dij_tbjar_alap_0902"].ValueD_Ures = AranytSzamol(sz.TbJarulekAlapFelszDij, arany);
                        szem["felsz_dij_tbjar_osszeg_0902"].ValueD_Ures = AranytSzamol(sz.TbJarulekOsszegFelszDij, arany);
                        if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11") //0410-11-11
                        {
                            // The employee-side base is the scaled TB base minus the company-borne
                            // base, minus the already scaled daily-fee base.
                            szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                            // In an exemption period with a positive share, the company-borne part
                            // is the period minimum base minus the employee part. A minimum of
                            // 300000 and an employee part of 200000 give 100000.
                            szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany,
                                "nyugellatmanyban_reszes_tb_jar_alap_ceget_0902", sz.CegetTerheloTbJarulekAlap, AlklamazottMinimumJArulekAlap(sz.IDOSZAK) - szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD, felmentesIdoszak);
                        }
                        else
                        {
                            // For the Alkalmazott type, non-regular other contribution-liable
                            // benefits are moved from the regular base into the bonus field.
                            if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott)
                            {
                                szem["tbj_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom - sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                                szem["tbj_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom + sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, arany);
                            }
                            else
                            {
                                szem["tbj_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                                szem["tbj_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                            }
                            // The corrected company base subtracts both the regular base and the
                            // bonus from the minimum base.
                            szem["tbj_alap_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany,
                                "tbj_alap_ceget_0902", sz.CegetTerheloTbJarulekAlap, AlklamazottMinimumJArulekAlap(sz.IDOSZAK) - szem["tbj_alap_0902"].ValueD - szem["tbj_koteles_jutalom_0902"].ValueD, felmentesIdoszak);
                        }
                        szem["tbjarulek_osszege_0902"].ValueD = AranytSzamol(sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg + sz.CsaladiKedvTbJarulekOsszeg, arany) - szem["felsz_dij_tbjar_osszeg_0902"].ValueD;
                        // The corrected company amount is 18.5% of the two company bases. For
                        // example, (100000 + 0) × 18.5 / 100 = 18500.
                        szem["tbjarulek_osszege_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany,
                                "tbjarulek_osszege_ceget_0902", sz.CegetTerheloTbJarulekOsszeg, (((szem["tbj_alap_ceget_0902"].ValueD + szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD) * (decimal)18.5)) / 100, felmentesIdoszak);
                        // For these worker types, company fields that were filled with zero are
                        // reset to null so they stay blank on the form.
                        if ((sz.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == VallalkozasTipusa.Tarsas1) || sz.FOGJEL == FoglalkoztatasJellege.Egyeb5)
                        { //Nem mindig tölti ki az 5-ös személyeknél
                            if (szem["tbj_alap_ceget_0902"].KiVanToltve && szem["tbj_alap_ceget_0902"].ValueD == 0) szem["tbj_alap_ceget_0902"].Value = null;
                            if (szem["tbj_koteles_jutalom_ceget_0902"].KiVanToltve && szem["tbj_koteles_jutalom_ceget_0902"].ValueD == 0) szem["tbj_koteles_jutalom_ceget_0902"].Value = null;
                            if (szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].KiVanToltve && szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD == 0) szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].Value = null;
                            if (szem["tbjarulek_osszege_ceget_0902"].KiVanToltve && szem["tbjarulek_osszege_ceget_0902"].ValueD == 0) szem["tbjarulek_osszege_ceget_0902"].Value = null;
                        }
                        // This tests the string written just above, so it is true only when the
                        // allowance was claimed from contributions and some of it remained.
                        if (szem["csalad_jarkedv_igenybevetele_0902"].Value == "I")
                        {
                            szem["csaladi_jarkedv_alapja_0902"].ValueD = AranytSzamol(csaladiKedvBekezelendo, arany);
                            // The allowance amount is 15% of its base. A remaining allowance of
                            // 40000 gives 6000 before the share is applied.
                            szem["csaladi_jarkedv_osszege_0902"].ValueD = AranytSzamol((csaladiKedvBekezelendo * (decimal)0.15), arany);
                            if (vallalat.VTIPUS == VallalkozasTipusa.Tarsas1 && sz.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                            {
                                szem["tarsas_vall_szemelyes_kozremuk_dija_0902"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg, arany);
                                // At a Tarsas1 company the actual allowance is capped at 18.5% of
                                // the personal contribution fee, rounded. A fee of 20000 caps it
                                // at 3700, so min(6000, 3700) = 3700.
                                szem["csaladi_jarkedv_tenyleges_osszeg_0902"].ValueD = Math.Min(szem["csaladi_jarkedv_osszege_0902"].ValueD, (szem["tarsas_vall_szemelyes_kozremuk_dija_0902"].ValueD * (decimal)18.5 / 100).Kerekit());
                            }
                            else
                                szem["csaladi_jarkedv_tenyleges_osszeg_0902"].ValueD = szem["csaladi_jarkedv_osszege_0902"].ValueD;
                            szem["tbjarulek_cskedv_osszeg_0902"].ValueD = AranytSzamol(sz.CsaladiKedvTbJarulekOsszeg, arany);
                        }
                        szem["tbj_befiz_osszeg_0902"].ValueD = szem["tbjarulek_osszege_0902"].ValueD + szem["felsz_dij_tbjar_osszeg_0902"].ValueD - szem["tbjarulek_cskedv_osszeg_0902"].ValueD;
                        // The summed base is filled only when the minimum-base exemption field is
                        // empty, the worker type is not Ostermelo_Vallakozo1 or SzakmunkasTanulo3,
                        // and the identifier is not "41".
                        if (szem["tbj_minjar_nemkellalkalmazni"].KiVanToltve == false
                            && sz.FOGJEL != FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGJEL != FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.AlkMinAzonosito != "41")
                        {
                            szem["tbj_osszesitett_alap_0902"].ValueD = szem["tbj_alap_0902"].ValueD + szem["tbj_koteles_jutalom_0902"].ValueD + szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD + szem["felsz_dij_tbjar_alap_0902"].ValueD;
                        }
                    }
                    // ceges is shared across persons and slots, so this adds to a running company
                    // total rather than replacing it.
                    ceges["csaladi_jarkedv_tbjarulek_osszeg_osszesen"].ValueD_Ures += szem["tbjarulek_cskedv_osszeg_0902"].ValueD;
                }
                // The continuation runs after 0902 on both routes, with the 0902 slot number and
                // the same period and share.
                Lap08M_9FolytUjTbj(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany);
            }
        }

        /// <summary>
        /// Returns the company-borne value for one field. With a zero share, a zero value or
        /// outside an exemption period, it returns the plainly scaled value. A positive share
        /// returns korrigaltErtek unscaled. A negative share returns ertek minus the rounded values
        /// already written for cimke on earlier slots, so the last slot takes the remainder. For
        /// example, 90000 − (30000 + 30000) = 30000.
        /// </summary>
        private decimal KorriglatSzamitas(SZAMFEJT sz, NyomtatvanyElemDictionary szem, decimal arany, string cimke, decimal ertek, decimal korrigaltErtek, bool felmentesIdoszak)
        {
            if (arany == 0 || ertek == 0 || !felmentesIdoszak)
                return AranytSzamol(ertek, arany);
            decimal ret;
            if (arany > 0)
                ret = korrigaltErtek; //1/1 előtti korrekció nélkül
            else
            {
                // csak out arány és korrigált számítás esetén van ilyen
                // összegyüjtjük a maradék jogviszonyokat ahol szerepel a max jövedelem parmétere
                // és kivonjuk értékét a max jöv parméterból.
                decimal temp = 0;
                // The loop runs over slots 1 to JogviszonySorszam − 1. The caller must already
                // have set the current slot, or the wrong earlier slots are summed.
                for (int i = 1; i < szem.JogviszonySorszam; i++)
                {
                    temp = temp + szem[cimke, i].ValueD.Kerekit();
                }
                ret = ertek - temp;
            }
            return ret;
        }

        private void Lap08M_9FolytUjTbj(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            // Section 0901 is filled only if at least one of these is nonzero: the pension-liable
            // benefit total or the benefit totals for absence codes 3, 4 or 13.
            if (sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) != 0
                || sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) != 0
                || sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) != 0
                || sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) != 0)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = (sz.AlkMinNyugdijKod ?? "0");
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");

                //Az adott SZTBEL adatokat bármelyik (GYED, GYES) összesítő mezőbe beírhatjuk
                if (sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) != 0) //GYED
                    szem["GYED_osszeg"].ValueD = AranytSzamol(sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => tb.ELLATAS), arany);
                if (sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) != 0) //GYES
                    szem["GYES_osszeg"].ValueD = AranytSzamol(sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => tb.ELLATAS), arany);
                if (sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) != 0) //GYET_áp
                    szem["GYET_aplasidij_osszeg"].ValueD = AranytSzamol(sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => tb.ELLATAS), arany);
                // The contribution is 10% of the pension-liable benefits, rounded, then scaled and
                // rounded again. Benefits of 150000 give 15000 before the share is applied.
                szem["ellatas_nyugjar_osszeg"].ValueD = AranytSzamol((sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => tb.ELLATAS) * 10 / 100).Kerekit(), arany).Kerekit();
                decimal csaladiKedvBekezelendo = sz.CsaladiKedvSZJAIgenybeNemVett - (sz.CsaladiKedvTbJarulekOsszeg / (decimal)0.15).Kerekit() + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke + sz.SzemelyiKedvErteke - sz.OsszevontAdoAlap;
                if (sz.CsaladiKedvJarulekokbol == true && csaladiKedvBekezelendo > 0)
                {
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                    szem["ellatas_cskedv_osszes_alapja"].ValueD = AranytSzamol(csaladiKedvBekezelendo, arany);
                    szem["ellatas_cskedv_osszes_osszege"].ValueD = AranytSzamol((csaladiKedvBekezelendo * (decimal)0.15).Kerekit(), arany);
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany);
                    // Only the pension part of the allowance is added to the company-wide pension
                    // total.
                    ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
                }
                else
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = (decimal)szem["ellatas_nyugjar_osszeg"] - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD; //csak a családi kedvezmény miatt kell több mező
                // The payer-place field is written only for AltalanosI. Otherwise it is left
                // unwritten.
                if (vallalat.TBKIFHELY == TBKifizetoHely.AltalanosI)
                    szem["kifizetohely_0901"].Value = "1";
            }
        }

        /// <summary>
        /// Sheet 10 is skipped for simplified employment and when the last working day falls before
        /// the payroll start. A null last working day does not skip. The sheet is filled only if
        /// the record has an EKHO-taxed part, with one slot per merged period, starting at the
        /// first free page from 1.
        /// </summary>
        private void Lap08M_10(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            if ((sz.UtolsoMunkanap != null && (sz.UtolsoMunkanap < sz.SzamfejtesKezdet)))
                return;
            jogviszonySzama = ElsoSzabadOldal(szem, "10", 1);
            if (SzamfejtesAlkalmazott.VanEKHOSzerintAdozoResz(sz) == true) //10-es lapon
            {
                foreach (var h in Osszefuz08Munkaido(sz))
                {
                    Lap08M_10_Ismetlodo(sz, szem, ceges, jogviszonySzama, h.Kezdet, h.Veg, h.Arany);
                    jogviszonySzama++;
                }
            }
        }

        /// <summary>
        /// Writes one sheet-10 slot. The EKHO amounts are summed over the record itself and its
        /// SZEJUT items, then scaled by the period share.
        /// </summary>
        private void Lap08M_10_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            //adott munkavállaló: adott jogviszonyhoz tartozó adatokat megadja
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("10", sz, szem);
            szem["biztositas_tol_fejlec10"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec10"].Value = datumforma(veg);
            szem["nyugdijkod10"].Value = (sz.AlkMinNyugdijKod ?? "0");
            szem["alk_minosege_azonosito10"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec10"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam10"].Value = jogviszonySzama.ToString("D3");
            // A missing limit defaults to 60,000,000. Limits of 60, 250 and 500 million map to
            // codes 1, 2 and 3, and any other value leaves the field unwritten.
            decimal ekhoHatar = sz.EKHOFelsoHatara ?? 6 * 10_000_000;
            if (ekhoHatar == 60 * 1_000_000)
                szem["ekho_ertekhatar_10"].Value = "1";
            else
                if (ekhoHatar == 250 * 1_000_000)
                szem["ekho_ertekhatar_10"].Value = "2";
            else
                    if (ekhoHatar == 500 * 1_000_000)
                szem["ekho_ertekhatar_10"].Value = "3";
            // The ?? 0 turns a null sum over the SZEJUT items into zero before it is added to the
            // record's own amount.
            decimal ekhoJovedelem = AranytSzamol(sz.EKHOsJovedelem + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOsJovedelem) ?? 0), arany);
            decimal ekhoOsszeg = AranytSzamol(sz.EKHOEGTOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOEGTOsszeg) ?? 0), arany);
            // Each EKHO block is written only when its amount is nonzero. The same scaled income
            // is shown as the base in every block.
            if (ekhoOsszeg != 0)
            {
                szem["EKHO_EGT_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_EGT_osszeg"].ValueD = ekhoOsszeg;
            }
            decimal ekhoOsszegMegemeltNyugugydijas = AranytSzamol(sz.EKHONyugdijasOssszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHONyugdijasOssszeg) ?? 0), arany);
            if (ekhoOsszegMegemeltNyugugydijas != 0)
            {
                szem["EKHO_nyugdijas_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_nyugdijas_osszeg"].ValueD = ekhoOsszegMegemeltNyugugydijas;
            }
            decimal ekhoSzjaMaganszemelyOsszeg = AranytSzamol(sz.EKHOSZJAMaganszemelyOszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOSZJAMaganszemelyOszeg) ?? 0), arany);
            decimal ekhoTbjMaganszemelyOsszeg = AranytSzamol(sz.EKHOTbJarulekMaganszemelyOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOTbJarulekMaganszemelyOsszeg) ?? 0), arany);
            // The private-person total is the SZJA part plus the TB part. The total and both parts
            // are written together.
            decimal ekhoMaganszemelyOsszeg = ekhoSzjaMaganszemelyOsszeg + ekhoTbjMaganszemelyOsszeg;
            if (ekhoMaganszemelyOsszeg != 0)
            {
                szem["EKHO_maganszemely_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_maganszemely_osszeg"].ValueD = ekhoMaganszemelyOsszeg;
                szem["EKHO_maganszemely_SZJA_osszeg"].ValueD = ekhoSzjaMaganszemelyOsszeg;
                szem["EKHO_maganszemely_tbj_osszeg"].ValueD = ekhoTbjMaganszemelyOsszeg;
            }
            // The flag field holds "X" when the EKHO public-burden option is set and an empty
            // string otherwise.
            szem["ekho_tv_3_jelolese"].Value = sz.EKHOsKozteherTeljesites ? "X" : "";
        }

        /// <summary>
        /// Sheet 11 is skipped for simplified employment and for pensioner employees.
        /// </summary>
        private void Lap08M_11(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            if (Szamfejtes.NyugdijasAlkalmazottF(sz))
                return;
            // Unlike sheet 10, the free-slot search starts at the slot number passed in rather
            // than at 1.
            jogviszonySzama = ElsoSzabadOldal(szem, "11", jogviszonySzama);
            foreach (var h in Osszefuz08Munkaido(sz))
            {
                Lap08M_11_Ismetlodo(sz, szem, jogviszonySzama, h.Kezdet, h.Veg, h.Arany);
                jogviszonySzama++;
            }
        }
    }
}
