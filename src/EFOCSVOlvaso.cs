/*
 * Reads a semicolon-separated export of employment periods into EFOSor rows, and can turn a row
 * into a new SZEMELY record. Beolvas skips the header row and parses each later row with
 * OlvasEFOSor. OlvasEFOSor collects every problem as text in FeldolgozasiEredmeny instead of
 * throwing. Beolvas then counts error-free rows whose tax id has no SZEMELY yet, and can merge
 * back-to-back periods through Osszefuz. Dates pass through TobbnyelvuDatumKonvertalas, which
 * keeps the USADatum answer on the instance, so one reader asks about slash dates at most once.
 * SzemelyHozzád writes to the database and saves at once.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static Ber.Allando;

namespace Ber
{
    public class EFOCSVOlvaso
    {
        private readonly string fileNev;

        /// <summary>
        /// Set by Beolvas from the unmerged rows. It counts distinct tax ids among rows with no
        /// processing error that match no SZEMELY.ADOAZON, so three clean rows for the same unknown
        /// person count as one.
        /// </summary>
        public int UjSzemelyekSzama { get; private set; }

        public EFOCSVOlvaso(string fileNev)
        {
            this.fileNev = fileNev;
        }

        public List<EFOSor> Beolvas(string fileName, bool egymastKovetoNapokOsszevonasa)
        {
            List<EFOSor> eredmeny = new();
            List<Array> adatok = CSVReader.OlvasCSVFile(fileName, ';', null, null);
            // The first row of the file is treated as a header and skipped, whatever it contains.
            bool feje = false;

            List<string> ujSzemelyek = new();
            foreach (Array sor in adatok)
            {
                if (!feje)
                {
                    feje = true;
                    continue;
                }
                EFOSor efoSor = OlvasEFOSor(sor);
                // Rows with errors are still returned, so their FeldolgozasiEredmeny stays visible
                // to the caller; only the new-person count leaves them out.
                eredmeny.Add(efoSor);
                if (efoSor.FeldolgozasiEredmeny.NullOrEmpty()
                    && Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz =>
                       sz.ADOAZON == efoSor.Adoazonosito) == null)
                    ujSzemelyek.Add(efoSor.Adoazonosito);
            }

            UjSzemelyekSzama = ujSzemelyek.Distinct().Count();

            // Merging runs after the count, so it never changes UjSzemelyekSzama.
            if (egymastKovetoNapokOsszevonasa)
                eredmeny = Osszefuz(eredmeny);

            return eredmeny;
        }

        private List<EFOSor> Osszefuz(List<EFOSor> forras)
        {
            List<EFOSor> eredmeny = new();
            EFOSor rekord = null;
            // Sorting by tax id, then by start date, puts each person's periods in date order,
            // which the adjacency test below needs. The result comes back in this sorted order,
            // not file order.
            foreach (EFOSor efoSor in forras.OrderBy(f => f.Adoazonosito).ThenBy(f => f.KezdoDatum))
            {
                if (rekord == null)
                {
                    rekord = new EFOSor(efoSor);
                }
                else if (rekord.Adoazonosito != efoSor.Adoazonosito || rekord.FoglalkoztatasModja != efoSor.FoglalkoztatasModja
                    || rekord.VegDatum.AddDays(1) != efoSor.KezdoDatum)
                {
                    eredmeny.Add(rekord);
                    rekord = new EFOSor(efoSor);
                }
                else
                {
                    // The merged record keeps the first row's start date and personal data. It
                    // takes the later end date, joins the error texts, and sums pay and day
                    // counts.
                    rekord.VegDatum = efoSor.VegDatum;
                    rekord.FeldolgozasiEredmeny += efoSor.FeldolgozasiEredmeny;
                    rekord.KifizetettBer += efoSor.KifizetettBer;
                    rekord.NapokSzama += efoSor.NapokSzama;
                }
            }

            // Adds the last open group. An empty input leaves rekord null and returns an empty
            // list.
            if (rekord != null)
                eredmeny.Add(rekord);

            return eredmeny;
        }

        /// <summary>
        /// Creates a SZEMELY from one parsed row and saves it at once. Names, ids, sex, birth data
        /// and citizenship come from the row; address, bank, spouse and pension fields get blank or
        /// fixed defaults. It does not search for an existing person with the same ADOAZON, and
        /// each call runs SaveDB on its own.
        /// </summary>
        public SZEMELY SzemelyHozzád(EFOSor eFOSor)
        {
            SZEMELY szem = new();

            szem.VEZNEV = eFOSor.CsaladiNev;
            szem.UTONEV = eFOSor.UtonevNevek;
            szem.TITULUS = eFOSor.Titulus ?? "";
            szem.ADOAZON = eFOSor.Adoazonosito;
            szem.TAJ = eFOSor.TAJ;
            szem.NEVVALTDATUM = null;
            szem.LVEZNEV = eFOSor.SzuletesiCsaladiNev;
            szem.LUTONEV = eFOSor.SzuletesiUtonevNevek;
            szem.AVEZNEV = eFOSor.AnyjaCsaladiNev;
            szem.AUTONEV = eFOSor.AnyjaUtonevNevek;
            szem.SZULHELY = eFOSor.SzuletesiHely;
            szem.NEME = eFOSor.Nem;
            szem.ALLAMPOLG = eFOSor.Allampolgarsag;
            szem.ISKVEGZ = Allando.IskolaiVegzettseg.Ismeretlen;
            szem.IRSZAM = "";
            szem.HELYSEG = "";
            szem.KOZTNEV = "";
            szem.KOZTER = "utca";
            szem.HAZSZAM = "";
            szem.EPULET = "";
            szem.LEPCSO = "";
            szem.EMELET = "";
            szem.AJTO = "";

            szem.LEVVAN = false;
            szem.LIRSZAM = "";
            szem.LHELYSEG = "";
            szem.LKOZTNEV = "";
            szem.LKOZTER = "utca";
            szem.LHAZSZAM = "";
            szem.LEPULET = "";
            szem.LLEPCSO = "";
            szem.LEMELET = "";
            szem.LAJTO = "";

            szem.Diak = false;
            szem.SZULIDO = eFOSor.SzuletesiIdo;
            szem.TELEFON = "";
            szem.BANKSZ = "";
            szem.SzamlavezetoBankNeve = "";
            szem.EMAIL = "";

            szem.EKHOMaximum = 60000000;

            szem.EGTTagallambanBiztositott = false;
            szem.HozottEKHO = null;

            szem.NyugdijasIdoszakSzuneteltetes = false;
            szem.NyugdijasIdoszakSzunetKezdet = null;
            szem.NyugdijasIdoszakSzunetVeg = null;
            szem.NyugdijasIdoszakKezdet = null;
            szem.NyugdijasIdoszakVeg = null;

            szem.HazasTTipus = HazastarsTipus.Nincs0;
            szem.HazasTVezeteknev = "";
            szem.HazasTUtonev = "";
            szem.HazasTAdoazonosito = "";
            szem.HazasTValtozasDatum = null;
            szem.HazasTSzuletesiNev = "";
            szem.HazasTSzuletesiHely = "";
            szem.HazasTAnyjaNeve = "";
            szem.HazasTTaj = "";

            szem.NYUGTSZ = "";
            szem.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;

            // The change stamp records the current local time and the logged-in user's name.
            szem.MODDATE = DateTime.Now;
            szem.MODNEV = Globalis.Felhasznalo.Nev;

            Adatbazis.DB.vallalat.SZEMELY.Add(szem);
            Adatbazis.DB.SaveDB();
            return szem;
        }

        /// <summary>
        /// Maps columns 0 to 14 of one CSV row by position. Each failed check appends a sentence to
        /// FeldolgozasiEredmeny and usually blanks the bad value, so a null or empty result means a
        /// clean row. A short row or a null cell throws inside the try. That adds a generic message
        /// and returns the row with whatever fields were read before the exception.
        /// </summary>
        private EFOSor OlvasEFOSor(Array sor)
        {
            EFOSor efosor = new();

            try
            {
                efosor.CegAdoszam = sor.GetValue(0).ToString().Trim();
                // A tax number different from the company's is only flagged; the remaining columns
                // are still read.
                if (efosor.CegAdoszam != Adatbazis.DB.vallalat.ADOSZAM)
                    efosor.FeldolgozasiEredmeny += "A megadott adószám nem ehhez a vállalathoz tartozik. ";

                // NevBontas splits the full name into title, family name and given names through
                // ref fields. The two name parts are then cut with Left(30), and a lone minus sign
                // becomes empty.
                Segedeszkoz.NevBontas(sor.GetValue(1).ToString(), ref efosor.Titulus, ref efosor.CsaladiNev, ref efosor.UtonevNevek);

                efosor.CsaladiNev = MinuszjelTorol(efosor.CsaladiNev.Left(30));
                if (efosor.CsaladiNev.NullOrEmpty())
                    efosor.FeldolgozasiEredmeny += "Nincs családi név. ";

                efosor.UtonevNevek = MinuszjelTorol(efosor.UtonevNevek.Left(30));
                if (efosor.UtonevNevek.NullOrEmpty())
                    efosor.FeldolgozasiEredmeny += "Nincs utónév. ";

                // The title slot is discarded, so titles in the birth name and, further down, in
                // the mother's name are lost.
                string titulus = "";
                Segedeszkoz.NevBontas(sor.GetValue(2).ToString(), ref titulus, ref efosor.SzuletesiCsaladiNev, ref efosor.SzuletesiUtonevNevek);
                efosor.SzuletesiCsaladiNev = MinuszjelTorol(efosor.SzuletesiCsaladiNev.Left(30));
                efosor.SzuletesiUtonevNevek = MinuszjelTorol(efosor.SzuletesiUtonevNevek.Left(30));

                // Any value other than 2, including an empty cell, sets Nem to true; only 2 leaves
                // the default false.
                if(sor.GetValue(3).ToString().Trim() != "2")
                    efosor.Nem = true;

                efosor.Adoazonosito = sor.GetValue(4).ToString().Trim();
                // AdoAzonositoEllenorzes also fills SzuletesiIdo through ref. An invalid id is
                // cleared after the error is recorded.
                if (!Segedeszkoz.AdoAzonositoEllenorzes(efosor.Adoazonosito, ref efosor.SzuletesiIdo))
                {
                    efosor.FeldolgozasiEredmeny += "Hibás adóazonosító. ";
                    efosor.Adoazonosito = "";
                }

                // Equals signs and quotes are removed, so a cell exported as ="123456789" is
                // checked as 123456789.
                efosor.TAJ = sor.GetValue(5).ToString().Trim().Replace("=", "").Replace("\"", "");
                if (!Segedeszkoz.TajSzamEllenorzes(efosor.TAJ, true))
                {
                    efosor.FeldolgozasiEredmeny += "Hibás TAJ-szám. ";
                    efosor.TAJ = "";
                }

                efosor.Allampolgarsag = sor.GetValue(6).ToString().Trim();
                // The word magyar in any letter case becomes the code 348. Any other name must
                // match an AllamNev exactly; with no match, citizenship is left empty and no error
                // text is added.
                if (efosor.Allampolgarsag.ToLower() == "magyar")
                {
                    efosor.Allampolgarsag = "348";
                }
                else
                {
                    Konstans.Orszag orszag = CSVReader.Orszag.FirstOrDefault(o => o.AllamNev == efosor.Allampolgarsag);
                    if (orszag != null)
                        efosor.Allampolgarsag = orszag.OrszagAzon;
                    else
                        efosor.Allampolgarsag = "";
                }

                Segedeszkoz.NevBontas(sor.GetValue(7).ToString(), ref titulus, ref efosor.AnyjaCsaladiNev, ref efosor.AnyjaUtonevNevek);
                efosor.AnyjaCsaladiNev = MinuszjelTorol(efosor.AnyjaCsaladiNev.Left(30));
                efosor.AnyjaUtonevNevek = MinuszjelTorol(efosor.AnyjaUtonevNevek.Left(30));

                efosor.SzuletesiHely = MinuszjelTorol(sor.GetValue(8).ToString().Trim().Left(30));
                // The birth date column wins when DatumStringbol parses it. Otherwise the date
                // taken from the tax id check is kept.
                efosor.SzuletesiIdo = Segedeszkoz.DatumStringbol(sor.GetValue(9).ToString().Trim()) ?? efosor.SzuletesiIdo;

                // Only the codes 03, 05, 06 and 07 are accepted, and each is replaced by its
                // FoglalkoztatasModja constant. Osszefuz compares these replaced values. Any other
                // code keeps its raw text and is flagged.
                efosor.FoglalkoztatasModja = sor.GetValue(10).ToString().Trim().Replace("=", "").Replace("\"", "");
                if (efosor.FoglalkoztatasModja == "03")
                    efosor.FoglalkoztatasModja = FoglalkoztatasModja.MezogazdIdeny7;
                else if (efosor.FoglalkoztatasModja == "05")
                    efosor.FoglalkoztatasModja = FoglalkoztatasModja.TurisztIdeny8;
                else if (efosor.FoglalkoztatasModja == "06")
                    efosor.FoglalkoztatasModja = FoglalkoztatasModja.Alkalmi6;
                else if (efosor.FoglalkoztatasModja == "07")
                    efosor.FoglalkoztatasModja = FoglalkoztatasModja.FilmipariStatiszta9;
                else
                    efosor.FeldolgozasiEredmeny += "Hibás foglalkoztatás jele mező. ";

                // Each call returns an empty string on success or an error sentence on failure, so
                // the result can be appended directly.
                efosor.FeldolgozasiEredmeny += TobbnyelvuDatumKonvertalas(out efosor.KezdoDatum, sor.GetValue(11).ToString());
                efosor.FeldolgozasiEredmeny += TobbnyelvuDatumKonvertalas(out efosor.VegDatum, sor.GetValue(12).ToString());

                efosor.NapokSzama = sor.GetValue(13).ToString().Trim().toInt();
                efosor.KifizetettBer = sor.GetValue(14).ToString().Trim().toDecimal();
            }
            catch
            {
                efosor.FeldolgozasiEredmeny += "Nem feldolgozható vagy hiányzó adatmezők. ";
            }

            return efosor;
        }

        readonly static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Answer to the USA-format question for this instance. It is null until the user has
        /// answered, then fixed for every later date this reader parses.
        /// </summary>
        private bool? USADatum = null;
        /// <summary>
        /// First reads the text as month name plus day within the payroll year, with dots removed:
        /// Hungarian, then British English, then German. For example, "március 5." becomes
        /// "&lt;year&gt; március 5" and parses under hu-HU. For German, the text is lower-cased and
        /// marz becomes märz, so the spelling without umlaut still matches. Only if all three fail
        /// is the raw text parsed as a general date, under en-GB or en-US as USADatum decides.
        /// </summary>
        private string TobbnyelvuDatumKonvertalas(out DateTime datum, string datumStr)
        {
            string vizsgalandoDatum = Globalis.szamfejtesiEv + " " + datumStr.Trim().Replace(".", "");
            if (DateTime.TryParseExact(vizsgalandoDatum, "yyyy MMMM d",
                    new System.Globalization.CultureInfo("hu-HU"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }
            else if (DateTime.TryParseExact(vizsgalandoDatum, "yyyy MMMM d",
                   new System.Globalization.CultureInfo("en-GB"),
                   System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }
            else if (DateTime.TryParseExact(vizsgalandoDatum.ToLower().Replace("marz", "märz"), "yyyy MMMM d",
                 new System.Globalization.CultureInfo("de-DE"),
                 System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }

            string vizsgalandoDatum2 = datumStr.Trim();
            // The user is asked once, and only when the first fallback date parses under en-GB or
            // en-US. A date like 3/4 is day 3 of month 4 under en-GB but month 3, day 4 under
            // en-US. If neither culture parses it, USADatum stays null and the question can come
            // with a later date.
            if (USADatum == null)
            {
                if (DateTime.TryParse(vizsgalandoDatum2,
                 new System.Globalization.CultureInfo("en-GB"),
                 System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum)
                 ||
                 DateTime.TryParse(vizsgalandoDatum2,
                 new System.Globalization.CultureInfo("en-US"),
                 System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    if (MsgBox.Kerdes("Az állomány USA formátumú dátumokat tartalmaz?", "Kérdés",
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        USADatum = true;
                    }
                    else
                    {
                        USADatum = false;
                    }
                }
            }

            if (USADatum == false)
            {
                if (DateTime.TryParse(vizsgalandoDatum2,
                    new System.Globalization.CultureInfo("en-GB"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    return "";
                }
            }
            else if (USADatum == true)
            {
                if (DateTime.TryParse(vizsgalandoDatum2,
                    new System.Globalization.CultureInfo("en-US"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    return "";
                }
            }

            // Reached when every attempt failed; the out parameter then holds DateTime.MinValue
            // from the last failed parse.
            return "Hibás vagy hiányzó kezdő/végdátum dátum. ";
        }

        /// <summary>
        /// Turns a value that is only a minus sign, with any surrounding spaces, into an empty
        /// string. Anything else is returned unchanged and untrimmed. A null argument throws at
        /// Trim.
        /// </summary>
        private string MinuszjelTorol(string ertek)
        {
            if (ertek.Trim() == "-")
                return "";

            return ertek;
        }

        /// <summary>
        /// One parsed row. FeldolgozasiEredmeny holds the joined error sentences and is null or
        /// empty for a clean row.
        /// </summary>
        public class EFOSor
        {
            public string CegAdoszam;
            public string Titulus;
            public string CsaladiNev;
            public string UtonevNevek;
            public string SzuletesiCsaladiNev;
            public string SzuletesiUtonevNevek;
            public bool Nem;
            public string Adoazonosito;
            public string TAJ;
            public string Allampolgarsag;
            public string AnyjaCsaladiNev;
            public string AnyjaUtonevNevek;
            public string SzuletesiHely;
            public DateTime SzuletesiIdo;
            public string FoglalkoztatasModja;
            public DateTime KezdoDatum;
            public DateTime VegDatum;
            public int NapokSzama;
            public decimal KifizetettBer;
            public string FeldolgozasiEredmeny;

            public EFOSor()
            {
            }

            /// <summary>
            /// Used by Osszefuz to start each group, so merging changes copies and never the rows
            /// Beolvas parsed.
            /// </summary>
            public EFOSor(EFOSor p)
            {
                this.Titulus = p.Titulus;
                this.CsaladiNev = p.CsaladiNev;
                this.UtonevNevek = p.UtonevNevek;
                this.SzuletesiCsaladiNev = p.SzuletesiCsaladiNev;
                this.SzuletesiUtonevNevek = p.SzuletesiUtonevNevek;
                this.Nem = p.Nem;
                this.Adoazonosito = p.Adoazonosito;
                this.TAJ = p.TAJ;
                this.Allampolgarsag = p.Allampolgarsag;
                this.AnyjaCsaladiNev = p.AnyjaCsaladiNev;
                this.AnyjaUtonevNevek = p.AnyjaUtonevNevek;
                this.SzuletesiHely = p.SzuletesiHely;
                this.SzuletesiIdo = p.SzuletesiIdo;
                this.FoglalkoztatasModja = p.FoglalkoztatasModja;
                this.KezdoDatum = p.KezdoDatum;
                this.VegDatum = p.VegDatum;
                this.NapokSzama = p.NapokSzama;
                this.KifizetettBer = p.KifizetettBer;
                this.FeldolgozasiEredmeny = p.FeldolgozasiEredmeny;
            }
        }
    }
}
