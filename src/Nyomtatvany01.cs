/*
 * Builds the "01" return for the company in Adatbazis.DB.vallalat over a chosen range of months,
 * with a rehabilitation contribution page and a company car tax page. The constructor narrows the
 * period to the company's start and end dates. Letrehoz first checks for a suspension that covers
 * the whole period. It then runs an OsszesitoSzamitas summary and fills the header, the main page
 * and both pages into one NyomtatvanyElemDictionary, loads that into a single nyomtatvany and
 * saves the database. Lap01 and Lap02 read the summary, so they depend on Letrehoz creating it
 * first; every step reports the hibaLista count.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// "01-es bevallás"
    ///     rehabilitációsjáruléki lap (01)
    ///     cégautóadó lap (03)
    /// </summary>
    class Nyomtatvany01 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Company record captured once in the constructor; every page reads its tax number, name
        /// and dates from here.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// Start of the declared period: the first month's start, or the company's ALAKUL date when
        /// that falls inside the range.
        /// </summary>
        private DateTime KezdoDatum;
        /// <summary>
        /// End of the declared period: the last month's end, or the company's CEGVEGE date when
        /// that falls inside the range.
        /// </summary>
        private DateTime VegDatum;

        /// <summary>
        /// HonapTol and HonapIg are month numbers of the payroll year and decide which months and
        /// which quarter the pages cover.
        /// </summary>
        private short HonapTol;
        private short HonapIg;
        /// <summary>
        /// Compared with Allando.BevallasGyakorisaga.Havi_H and Negyedeves_N to choose monthly or
        /// quarterly handling in Lap01.
        /// </summary>
        private string Gyakorisag;
        /// <summary>
        /// Created in Letrehoz and queried by Lap01 and Lap02 with a key and a month number.
        /// </summary>
        private OsszesitoSzamitas Osszesito;

        public Nyomtatvany01(short honapTol, short honapIg, string gyakorisag) 
        {
            this.vallalat = Adatbazis.DB.vallalat;
            this.Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();
            this.HonapTol = honapTol;
            this.HonapIg = honapIg;
            this.Gyakorisag = gyakorisag;

            // st and ut are the range bounds from Segedeszkoz; the company dates replace them only
            // when they fall between these bounds.
            var st = Segedeszkoz.HonapEleje(honapTol);
            var ut = Segedeszkoz.HonapVege(honapIg);
            if (vallalat.ALAKUL.In(st, ut))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = st;
            if (vallalat.CEGVEGE.In(st, ut))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ut;
        }

        /// <summary>
        /// Returns the number of entries in hibaLista; the form is only built and the database only
        /// saved when no suspension covers the period.
        /// </summary>
        public override int Letrehoz()
        {
            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);

            if (jogviszony != null)
            {
                // Az egyéni vállalkozás szüneteltetése alatt nem kell bevallást benyújtania
                var huzamosAtmenetileniTavollet = jogviszony.HuzamosTavollet.Where(ht => ht.TAVOKAZ == 1000);
                foreach (var huzamosTavollet in huzamosAtmenetileniTavollet)
                {
                    if (Segedeszkoz.VanAtfedesazIdoszakokKozott(huzamosTavollet.DATUMTOL, huzamosTavollet.DATUMIG, KezdoDatum, VegDatum))
                    {
                        // A suspension that merely overlaps is not enough: it must start on or
                        // before KezdoDatum and end on or after VegDatum, so a suspension ending
                        // mid-period still lets the return be built.
                        if (huzamosTavollet.DATUMTOL <= KezdoDatum && huzamosTavollet.DATUMIG >= VegDatum)
                        {
                            hibaLista.Add("Az egyéni vállalkozás szüneteltetése alatt nem kell 01-as bevallást benyújtania!");
                            return hibaLista.Count();  // Ilyenkor visszatérünk, és nem is csináljuk meg a bevallást
                        }
                    }
                }
            }

            // The form identifier is the payroll year followed by "01"; FejlecKitoltes writes the
            // same identifier into the header.
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "01", this);
            nyomtatvany Nyomtatvany1 = new nyomtatvany();
            nyomtatvanyLista.Add(Nyomtatvany1);

            // The summary must exist before Lap01 and Lap02 run, because both query it per month.
            Osszesito = new OsszesitoSzamitas(null);
            Osszesito.Szamol(false, "", null, null);

            FejlecKitoltes(Nyomtatvany1);

            LapFoOldal(ny);
            Lap01(ny);
            Lap02(ny);

            // Copies the filled fields into Nyomtatvany1, so the pages must all be filled before
            // this call.
            NyomtatvanybaFeltolt(ref Nyomtatvany1, ref ny);

            Adatbazis.DB.SaveDB();

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the form header: identifier, version looked up for the payroll year, taxpayer data
        /// and the period bounds set in the constructor.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny1)
        {
            ny1.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny1.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "01";
            ny1.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "01");
            ny1.nyomtatvanyinformacio.adozo = new adozo();
            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            // The personal tax identifier is only set when the company has an
            // individual-entrepreneur main relationship.
            if (jogviszony != null)
                ny1.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;
            ny1.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny1.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny1.nyomtatvanyinformacio.idoszak = new idoszak();
            ny1.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny1.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
        }

        /// <summary>
        /// Fills the main page; it adds no errors itself and returns the current hibaLista count.
        /// </summary>
        public int LapFoOldal(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["adozo_neve"].Value = vallalat.VNEV;

            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jogviszony != null)
            {
                ny["adoazonosito_jel"].Value = jogviszony.SZEMELY.ADOAZON;
                // Family farm register number and NEBIH identifier are filled only for the
                // Ostermelo3 company type.
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    ny["csaladigazd_ig_szama"].Value = OStermeloNyilvSzamKonvertal(jogviszony.CSALGAZD);
                    ny["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(jogviszony.NEBIHTevekenysegAzon);
                }
            }

            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;

            // Countersigner fields stay untouched unless the company has a countersigner.
            if (vallalat.VanBevEllenjegyz)
            {
                ny["ellenjegyzo_neve"].Value = vallalat.BevEllenjegyzNev;
                ny["ellenjegyzo_adoazonosito"].Value = vallalat.BevEllenjegyzAdoszm;
                ny["ellenjegyzo_igazolvany"].Value = vallalat.BevEllenjegyzIgszam;
            }

            ny["bev_kezdet"].Value = datumforma(KezdoDatum);
            ny["bev_veg"].Value = datumforma(VegDatum);
            ny["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            ny["bev_fajta"].Value = !Adatbazis.DB.vallalat.FELSZKOD.HasValue ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();                    //Felszkod: ha nincs értéke, üres
            ny["alairas_hely"].Value = vallalat.HELYSEG;
            // The signature date is the current payroll date, not the end of the declared period.
            ny["alairas_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["stat_bekuldes_modja"].Value = "2"; //Elektronikus aláírással

            return hibaLista.Count;
        }

        public int Lap01(NyomtatvanyElemDictionary ny)
        {
            // For a quarterly return ending in month 10 or later, page 01 is left empty.
            if ((Gyakorisag == Allando.BevallasGyakorisaga.Negyedeves_N) && (HonapIg >= 10))
                return hibaLista.Count;

            decimal rehabjar;

            // Ha a negyedév legalább egy hónapjában volt alkalmazott, kitöltjük. Ha sehol nem volt, nem töltjük ki.

            rehabjar = 0;

            for (int i = HonapTol; i <= 12; i++)                   // Ez ugye a következő negyedéven is végigmegy, de így egyben megvan
                rehabjar += (Osszesito.AdatLekerdez("i_rehab", i) ?? 0m);

            // If every month from HonapTol to December has zero or missing i_rehab, the page is
            // left unfilled.
            if (rehabjar == 0)
                return hibaLista.Count;

            // Resets the total so only the declared months are summed below.
            rehabjar = 0;

            ny["adoszam_01"].Value = vallalat.ADOSZAM;

            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jogviszony != null)
                ny["adoazonosito_jel_01"].Value = jogviszony.SZEMELY.ADOAZON;
            ny["adozo_neve_01"].Value = vallalat.VNEV;

            if (Gyakorisag == Allando.BevallasGyakorisaga.Havi_H)
                rehabjar += ((Osszesito.AdatLekerdez("i_rehab", HonapIg) ?? 0m) / 1000).Kerekit();   //2017.03.07. Az melléktáblázatos ODOO-s minta szerint számított kerekített érték kell
            else
            {
                // Finds the quarter containing HonapIg; e.g. HonapIg 8 gives a quarter from July
                // to September.
                var ne = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, HonapIg, 1));
                for (int i = ne.Kezdet.Month; i <= ne.Veg.Month; i++)       //Itt a választott negyedév minden hónapján végigmehetünk
                    rehabjar += ((Osszesito.AdatLekerdez("i_rehab", i) ?? 0m) / 1000).Kerekit();
            }

            ny["rehab_hozz"].ValueD = rehabjar;

            if (rehabjar != 0)   //Ha volt hozzájárulás levonás,akkor a nullázás helyett töltsük ki, hogy oda lehessen a kitöltöttek számát is írni. 
                ny["kitoltott_lapok_szama_01"].Value = "1";    //Csak 1 lap van, jelenleg ele nem  részletezi
            else
                ny["kitoltott_lapok_szama_01"].Value = "";

            //2017.05.24. Az ODOO-s segédlet 4.6.106-a szerint:  rehab_elolag_eves 12-es negyedéves esetén a "negyedéves" vagy az "éves" mezőt töltjük (1: negyedéves 2: éves)
            if ((HonapIg == 12) || ((vallalat.CEGVEGE.HasValue) && (vallalat.CEGVEGE.Value.Month == HonapIg)))
                ny["rehab_elolag_eves"].Value = "2";
            else
                ny["rehab_elolag_eves"].Value = "1";

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the company car tax page only for a quarter that some company car overlaps, when
        /// HonapIg is the quarter's last month and the range is not January to December.
        /// </summary>
        public int Lap02(NyomtatvanyElemDictionary ny)
        {
            var ne = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, HonapIg, 1));
            if (vallalat.CegAutoAdo.Where(a => a.Tol <= ne.Veg && a.Ig >= ne.Kezdet).Count() == 0)
                return hibaLista.Count;

            //Ha fél éves időszakot választottunk és/vagy nem a negyedév utolsó hónapjában akarjuk kitölteni, visszatérünk
            if ((HonapTol == 1 && HonapIg == 12) || (!ne.NegyedevUtolsoHonapja))
                return hibaLista.Count;

            ny["adoszam_03"].Value = vallalat.ADOSZAM;

            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if(jogviszony !=null)
                ny["adoazonosito_jel_03"].Value = jogviszony.SZEMELY.ADOAZON;

            ny["adozo_neve_03"].Value = vallalat.VNEV;
            ny["kitoltott_lapok_szama_03"].Value = "1";
            ny["bev_cegautoado"].Value = "E";

            // The month loop stops at CEGVEGE's month when the company ends earlier in the payroll
            // year; e.g. CEGVEGE in August cuts a July–September quarter to two months.
            int utolsoHonap = ne.Veg.Month;
            if (vallalat.CEGVEGE.HasValue) 
            {
                if(vallalat.CEGVEGE.Value.Year == Globalis.SzamfejtesiEvInt)
                {
                    if (vallalat.CEGVEGE.Value.Month < utolsoHonap)
                        utolsoHonap = vallalat.CEGVEGE.Value.Month;
                }
            }

            // Counts the months within the quarter from 1, giving the two-digit suffix in field
            // names; July in the third quarter becomes "_ho_01".
            int negyedevbenSzereploHonapok = 1;
            for (int Honap = ne.Kezdet.Month; Honap <= utolsoHonap; Honap++)
            {
                ny["szam_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegausz", Honap).Kerekit();
                // Each monthly rounded value is added into the matching quarterly total, so the
                // totals accumulate over the loop.
                ny["szam_cegauto_ado_osszesen"].ValueD_Ures += ny["szam_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD;

                ny["levonhato_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegaule", Honap).Kerekit();
                ny["levonhato_cegauto_ado_osszesen"].ValueD_Ures += ny["levonhato_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD;

                ny["fizetendo_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD_Ures = Osszesito.AdatLekerdez("g_cegauku", Honap).Kerekit();
                ny["fizetendo_cegauto_ado_osszesen"].ValueD_Ures += ny["fizetendo_cegauto_ado_ho_" + negyedevbenSzereploHonapok.ToString("D2")].ValueD;

                DateTime Tol = Segedeszkoz.HonapEleje(Honap);
                DateTime Ig = Segedeszkoz.HonapVege(Honap);

                // Cars active in the month are split into four power bands: up to 50 KW, over 50
                // up to 90, over 90 up to 120, and over 120, labelled "50", "90", "120" and "N" in
                // the field names.
                var aktivautok100KW = vallalat.CegAutoAdo.Where(a => a.Tol <= Ig && a.Ig >= Tol).Where(a => a.KW <= 50);
                AutoEgyTeljOsztalyKitolt(ny, Honap, aktivautok100KW, "50", negyedevbenSzereploHonapok);

                var aktivautok150KW = vallalat.CegAutoAdo.Where(a => a.Tol <= Ig && a.Ig >= Tol).Where(a => a.KW > 50 && !(a.KW > 90));
                AutoEgyTeljOsztalyKitolt(ny, Honap, aktivautok150KW, "90", negyedevbenSzereploHonapok);

                var aktivautok200KW = vallalat.CegAutoAdo.Where(a => a.Tol <= Ig && a.Ig >= Tol).Where(a => a.KW > 90 && !(a.KW > 120));
                AutoEgyTeljOsztalyKitolt(ny, Honap, aktivautok200KW, "120", negyedevbenSzereploHonapok);

                var aktivautok240KW = vallalat.CegAutoAdo.Where(a => a.Tol <= Ig && a.Ig >= Tol).Where(a => a.KW > 120);
                AutoEgyTeljOsztalyKitolt(ny, Honap, aktivautok240KW, "N", negyedevbenSzereploHonapok);

                negyedevbenSzereploHonapok++;
            }
            return hibaLista.Count();
        }

        /// <summary>
        /// Adds one month's cars of one power band into the counters and amounts; e.g. KW "90",
        /// class 7 and month index 2 update "db_90_6-10_ho_02".
        /// </summary>
        private static void AutoEgyTeljOsztalyKitolt(NyomtatvanyElemDictionary ny, int honap, IEnumerable<CegAutoAdo> autokKW, string KW, int negyedevHonapja)
        {
            foreach (var autoKW in autokKW)
            {
                // Cars not wholly owned (share other than 100) are also counted in the
                // shared-ownership field.
                if (autoKW.TulajdoniHanyad != 100)
                    ny["megosztas_" + KW + "KW_ho_" + negyedevHonapja.ToString("D2")].ValueD++;

                // Classes up to 4 go to the "0-4" fields, 6 to 10 to the "6-10" fields, and any
                // other class, 5 or above 10, to the "5" fields.
                if (autoKW.KornyVedelmiOsztaly <= 4)
                {
                    ny["db_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    // The tax amount for each car comes from CegautoAdoSzamitas.Szamitas for that
                    // car and month and is added into the band's monthly sum.
                    ny["osszeg_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD += CegautoAdoSzamitas.Szamitas(autoKW, honap);

                    // Cars flagged NyilvNemSzerepel are counted once more in the matching
                    // "hatosag_nem" field.
                    if (autoKW.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_0-4_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
                else if ((autoKW.KornyVedelmiOsztaly >= 6) && (autoKW.KornyVedelmiOsztaly <= 10))
                {
                    ny["db_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD += CegautoAdoSzamitas.Szamitas(autoKW, honap);

                    if (autoKW.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_6-10_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
                else
                {
                    ny["db_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                    ny["osszeg_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD += CegautoAdoSzamitas.Szamitas(autoKW, honap);

                    if (autoKW.NyilvNemSzerepel)
                        ny["hatosag_nem_" + KW + "_5_ho_" + negyedevHonapja.ToString("D2")].ValueD++;
                }
            }
        }
    }
}
