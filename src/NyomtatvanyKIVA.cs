/*
 * Builds one KIVA return from the company record and a monthly payroll summary. The constructor
 * turns the period code into a reporting window, either a quarter or the whole year, and narrows
 * it to the company's ALAKUL and CEGVEGE dates when they fall inside it. Letrehoz computes the
 * summary, fills the header and main page, and then fills either the advance page (any non-annual
 * code) or the settlement page (the annual code). It then copies the dictionary into the form,
 * saves the database and returns the count of collected messages. The page methods read Osszesito,
 * so they depend on Letrehoz having created it first.
 */
using ClassExtensions;
using Ionic.Zip;
using Ionic.Zlib;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyKIVA : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        VALLAL vallalat;
        /// <summary>
        /// Set once in the constructor; the header and main page print these dates, and both page
        /// loops use only their Month parts.
        /// </summary>
        DateTime KezdoDatum, VegDatum;
        string Gyakorisag;
        /// <summary>
        /// Null until Letrehoz creates and computes it; LapELOLEG and LapELSZAMOLAS dereference it,
        /// so calling them first throws a NullReferenceException.
        /// </summary>
        OsszesitoSzamitas Osszesito;

        public NyomtatvanyKIVA(string gyakorisag)
        {
            
            vallalat = Adatbazis.DB.vallalat;

            this.Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();

            Gyakorisag = gyakorisag;

            // A quarter code maps to the start of its first month and the end of its third, e.g.
            // Negyedev_N2 gives month 4 start to month 6 end; any other code, the annual one
            // included, falls through to months 1 to 12.
            if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N1)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(1);
                VegDatum = Segedeszkoz.HonapVege(3);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N2)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(4);
                VegDatum = Segedeszkoz.HonapVege(6);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N3)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(7);
                VegDatum = Segedeszkoz.HonapVege(9);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N4)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(10);
                VegDatum = Segedeszkoz.HonapVege(12);
            }
            else
            {
                KezdoDatum = Segedeszkoz.HonapEleje(1);
                VegDatum = Segedeszkoz.HonapVege(12);
            }

            // A company founded inside the window starts it at ALAKUL, e.g. a company formed in
            // month 5 under the annual code reports from that day; CEGVEGE inside the window ends
            // it the same way.
            if (vallalat.ALAKUL.In(KezdoDatum, VegDatum)) KezdoDatum = vallalat.ALAKUL.Value;
            if (vallalat.CEGVEGE.In(KezdoDatum, VegDatum)) VegDatum = vallalat.CEGVEGE.Value;
        }

        public override int Letrehoz()
        {
            // The form code is the last two digits of the zero-padded four-digit payroll year plus
            // "KIVA", the same string FejlecKitoltes writes as the identifier.
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.SzamfejtesiEvInt.ToString("D4"), 2) + "KIVA", this);

            nyomtatvany ny1 = new nyomtatvany();
            nyomtatvanyLista.Add(ny1);

            // The summary must be computed here, before LapELOLEG or LapELSZAMOLAS query monthly
            // values from it.
            Osszesito = new OsszesitoSzamitas(null);
            Osszesito.Szamol(false, "");

            FejlecKitoltes(ny1);

            LapFoOldal(ny);
            // Only the annual code selects the settlement page; every other code gets the advance
            // page.
            if (Gyakorisag != Allando.KIVABevallasIdoszak.Eves_E)
                LapELOLEG(ny);
            else
                LapELSZAMOLAS(ny);                

            // The pages are filled before this call, which takes both the form and the dictionary
            // by reference.
            NyomtatvanybaFeltolt(ref ny1, ref ny, null);

            Adatbazis.DB.SaveDB();

            // The return value is the number of collected messages, so zero means none were
            // recorded.
            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.SzamfejtesiEvInt.ToString("D4"), 2) + "KIVA";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "KIVA");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
        }

        /// <summary>
        /// Writes "E" for the annual code and "N" for every other code, with the window bounds as
        /// the from and to dates.
        /// </summary>
        public int LapFoOldal(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["adozo_neve"].Value = vallalat.VNEV;
            ny["ugyintezo_telszama"].Value = vallalat.TELEFON;
            ny["ugyinzetezo_neve"].Value = vallalat.UGYINT;
            ny["bevtól"].Value = datumforma(KezdoDatum);
            ny["bevig"].Value = datumforma(VegDatum);
            if (Gyakorisag == Allando.KIVABevallasIdoszak.Eves_E)
                ny["bev_gyakoriság"].Value = "E";
            else
                ny["bev_gyakoriság"].Value = "N";

            ny["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            ny["stat_bekuldes_modja"].Value = "2";


            return hibaLista.Count();
        }

        /// <summary>
        /// Sums five summary items over the window's months, e.g. months 7 to 9 for Negyedev_N3;
        /// GetValueOrDefault makes a missing month count as 0. The loop runs from the start Month
        /// to the end Month, so it assumes the window lies within one year.
        /// </summary>
        public int LapELOLEG(NyomtatvanyElemDictionary ny)
        {
            for (int i = KezdoDatum.Month; i <= VegDatum.Month; i++)
            {
                ny["KIVA_alap_teljes"].ValueD = ny["KIVA_alap_teljes"].ValueD + Osszesito.AdatLekerdez("jarulekalap_jov_K", i).GetValueOrDefault();
                ny["KIVA_kedvezmeny"].ValueD = ny["KIVA_kedvezmeny"].ValueD + Osszesito.AdatLekerdez("KIVA_kedv_K", i).GetValueOrDefault();
                ny["KIVA_jova_fiz_oszt"].ValueD = ny["KIVA_jova_fiz_oszt"].ValueD + Osszesito.AdatLekerdez("jova_fiz_oszt_KIVA_K", i).GetValueOrDefault();
                ny["KIVA_bev_elsza_oszt"].ValueD = ny["KIVA_bev_elsza_oszt"].ValueD + Osszesito.AdatLekerdez("bev_elsza_oszt_KIVA_K", i).GetValueOrDefault();
                ny["KIVA_osszeg"].ValueD = ny["KIVA_osszeg"].ValueD + Osszesito.AdatLekerdez("KIVA_osszeg_k", i).GetValueOrDefault();
            }
            // Totals are scaled to thousands only after the loop, so each month is added
            // unrounded.
            ny["KIVA_alap_teljes"].ValueD = ny["KIVA_alap_teljes"].ValueD / 1000.0M;
            ny["KIVA_kedvezmeny"].ValueD = ny["KIVA_kedvezmeny"].ValueD / 1000.0M;
            ny["KIVA_jova_fiz_oszt"].ValueD = ny["KIVA_jova_fiz_oszt"].ValueD / 1000.0M;
            ny["KIVA_bev_elsza_oszt"].ValueD = ny["KIVA_bev_elsza_oszt"].ValueD / 1000.0M;
            // Derived from the scaled totals as full base minus discount plus one adjustment minus
            // the other, e.g. 5000 - 1000 + 300 - 200 = 4100.
            ny["KIVA_alap"].ValueD = ny["KIVA_alap_teljes"].ValueD - ny["KIVA_kedvezmeny"].ValueD + ny["KIVA_jova_fiz_oszt"].ValueD - ny["KIVA_bev_elsza_oszt"].ValueD;
            ny["KIVA_osszeg"].ValueD = ny["KIVA_osszeg"].ValueD / 1000.0M;

            return hibaLista.Count();
        }

        /// <summary>
        /// Sums the same monthly items as LapELOLEG into the _E fields, except that the monthly
        /// KIVA_osszeg_k values go into the local advance total. It then derives the bases, the
        /// tax, the amount still due and the headcounts.
        /// </summary>
        public int LapELSZAMOLAS(NyomtatvanyElemDictionary ny)
        {
            decimal ElozoevenBevallottEloleg = 0.0M;

            for (int i = KezdoDatum.Month; i <= VegDatum.Month; i++)
            {
                ny["KIVA_alap_teljes_E"].ValueD = ny["KIVA_alap_teljes_E"].ValueD + Osszesito.AdatLekerdez("jarulekalap_jov_K", i).GetValueOrDefault();
                ny["KIVA_kedvezmeny_E"].ValueD = ny["KIVA_kedvezmeny_E"].ValueD + Osszesito.AdatLekerdez("KIVA_kedv_K", i).GetValueOrDefault();
                ny["KIVA_jova_fiz_oszt_E"].ValueD = ny["KIVA_jova_fiz_oszt_E"].ValueD + Osszesito.AdatLekerdez("jova_fiz_oszt_KIVA_K", i).GetValueOrDefault();
                ny["KIVA_bev_elsza_oszt_E"].ValueD = ny["KIVA_bev_elsza_oszt_E"].ValueD + Osszesito.AdatLekerdez("bev_elsza_oszt_KIVA_K", i).GetValueOrDefault();
                ElozoevenBevallottEloleg = ElozoevenBevallottEloleg + Osszesito.AdatLekerdez("KIVA_osszeg_k", i).GetValueOrDefault();
            }
            ny["KIVA_alap_teljes_E"].ValueD = ny["KIVA_alap_teljes_E"].ValueD / 1000.0M;
            ny["KIVA_kedvezmeny_E"].ValueD = ny["KIVA_kedvezmeny_E"].ValueD / 1000.0M;
            ny["KIVA_jova_fiz_oszt_E"].ValueD = ny["KIVA_jova_fiz_oszt_E"].ValueD / 1000.0M;
            ny["KIVA_bev_elsza_oszt_E"].ValueD = ny["KIVA_bev_elsza_oszt_E"].ValueD / 1000.0M;

            // The discounted base is the full base minus the discount; the adjustment is one
            // scaled item minus the other, and it can be negative.
            ny["KIVA_kedv_csokk_alap"].ValueD = ny["KIVA_alap_teljes_E"].ValueD - ny["KIVA_kedvezmeny_E"].ValueD;
            ny["KIVA_mod_tetel_osszeg"].ValueD = ny["KIVA_jova_fiz_oszt_E"].ValueD - ny["KIVA_bev_elsza_oszt_E"].ValueD;

            // Only a positive adjustment raises E1, e.g. base 4000 with adjustment -200 gives E1 =
            // 4000, while szem_kif on the next lines becomes 3800.
            if (ny["KIVA_mod_tetel_osszeg"].ValueD > 0.0M)
                ny["KIVA_alap_E1"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD + ny["KIVA_mod_tetel_osszeg"].ValueD;
            else
                ny["KIVA_alap_E1"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD;

            ny["KIVA_elhatarolt_veszt"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD;
            ny["KIVA_szem_kif"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD + ny["KIVA_mod_tetel_osszeg"].ValueD;
            // E2 is the larger of the two values, floored at zero by HaNegativLegyenNulla.
            ny["KIVA_alap_E2"].ValueD = System.Math.Max(ny["KIVA_elhatarolt_veszt"].ValueD, ny["KIVA_szem_kif"].ValueD);
            ny["KIVA_alap_E2"].ValueD = ny["KIVA_alap_E2"].ValueD.HaNegativLegyenNulla();
            ny["KIVA_eloleg_bevallott"].ValueD = ElozoevenBevallottEloleg / 1000.0M;
            // The tax is 10% of the larger of E1 and szem_kif, rounded by Kerekit, e.g. max(4000,
            // 3800) * 0.1 = 400. The amount to settle is that tax minus the declared advances, so
            // it is negative when the advances exceed it.
            ny["KIVA_osszeg_E"].ValueD = (System.Math.Max(ny["KIVA_alap_E1"].ValueD, ny["KIVA_szem_kif"].ValueD) * 0.1M).Kerekit();
            ny["KIVA_elszamolando"].ValueD = ny["KIVA_osszeg_E"].ValueD - ny["KIVA_eloleg_bevallott"].ValueD;

            // The next-year carry-forward fields are written as zero.
            ny["KIVA_kovadoev_elhatarolt"].ValueD = 0.0M;
            ny["KIVA_kovadoev_felhaszn"].ValueD = 0.0M;

            // Payroll items for months 1 to 12 with a positive KIVAKedvAlap. Each count below
            // takes the distinct persons among the items that pass its own amount filter, so a
            // person with several qualifying months counts once per category but can appear in
            // more than one category.
            var LJkTetelek = Adatbazis.DB.AktualisSzamfejtesek(1, 12).Where(sz => sz.KIVAKedvAlap > 0);

            //Szakképzési támogatás alapján számol
            ny["KIVA_kezd_fogl_szama_mezogazd1"].ValueD =
                LJkTetelek.Where(sz => sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg > 0).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            //Munkaerőpiacra visszavárás alapján számol
            ny["KIVA_kezd_fogl_szama_mukpiacra2"].ValueD =
                LJkTetelek.Where(sz => sz.KIVAMunkaeroPiacraKedv1Osszeg > 0 || sz.KIVAMunkaeroPiacraKedv2Osszeg > 0 || sz.KIVAMunkaeroPiacra3Gyer1KedvOsszeg > 0 || sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg > 0).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            //Megváltozott munkaképesség alapján számol
            ny["KIVA_kezd_fogl_szama_megvaltmunk3"].ValueD =
                LJkTetelek.Where(sz => sz.KIVAMegvaltozottMunkakepessegKedvOsszeg > 0).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            //Doktor jelölt utáni, vagy Kutatók utáni kedvezmény alapján számol
            ny["KIVA_kezd_fogl_szama_doktor4"].ValueD =
                LJkTetelek.Where(sz => sz.KIVADoktorjeloltUtaniKedvOsszeg > 0 || sz.KIVAKutatokUtaniKedvOsszeg > 0).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            // Adds i_kutat_tev_fo for all twelve months and always divides by 12, e.g. 3 in each
            // of six months gives 18 / 12 = 1.5 before Kerekit.
            decimal KIVAKutatoFloAtlag = 0.0M;
            for (int ho = 1; ho <= 12; ho++)
            {
                KIVAKutatoFloAtlag += Osszesito.AdatLekerdez("i_kutat_tev_fo", ho).GetValueOrDefault();
            }

            ny["KIVA_kezd_fogl_szama_kutatas5"].ValueD = (KIVAKutatoFloAtlag / 12).Kerekit();

            // The total adds the five category figures as they stand, so a person counted in two
            // categories adds two.
            ny["KIVA_kezd_fogl_szama"].ValueD =
                ny["KIVA_kezd_fogl_szama_mezogazd1"].ValueD +
                ny["KIVA_kezd_fogl_szama_mukpiacra2"].ValueD +
                ny["KIVA_kezd_fogl_szama_megvaltmunk3"].ValueD +
                ny["KIVA_kezd_fogl_szama_doktor4"].ValueD +
                ny["KIVA_kezd_fogl_szama_kutatas5"].ValueD;

            // Configured for the whole year with zero decimals and no cost-centre split; Letrehoz
            // runs before the average headcount is read.
            var Stat = new Berstatisztika();
            Stat.HonapTol = 1;
            Stat.HonapIg = 12;
            Stat.Tizedesjegy = 0;
            Stat.Koltseghelyenkent = false;
            Stat.KoltseghelySzuresKodok = null;
            Stat.Letrehoz();

            ny["KIVA_stat_letszam"].ValueD = Stat.AtlagosStatisztikaiLetszam();

            return hibaLista.Count();
        }

    }
}
