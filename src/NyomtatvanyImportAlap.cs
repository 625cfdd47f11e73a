/*
 * Base for importing filled-in forms: subclasses open a file, list its taxpayers and transfer
 * chosen people into a company record. The base resolves a field by action id. It looks up the
 * CSVReader.Nyomtatvany row for the current form identifier, takes that row's EAzon and finds the
 * matching field in AktualisNyomtatvany.mezok. The value is returned as a string, date or decimal.
 * Errors collect in hibaLista, tagged with the person stored in FeldolgozottSzemelyNev and
 * FeldolgozottSzemelyAdoszam. These must be set before Hibauzenet is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Reflection;
using System.Xml.Schema;
using Ionic.Zip;

namespace Ber
{
    abstract class NyomtatvanyImportAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One recorded import error. Hibauzenet leaves Cim unset.
        /// </summary>
        public struct HibaLista
        {
            public string Cim { get; set; }
            public string Nev { get; set; }
            public string Adoazon { get; set; }
            public string Uzenet { get; set; }
        }

        public struct Adozo
        {
            public string Nev;
            public string Adozonosito;
            public string TAJ;
            public string SzuletesiIdo;
        }

        /// <summary>
        /// Accumulates errors across calls; the base class never clears it.
        /// </summary>
        public List<HibaLista> hibaLista = new List<HibaLista>();

        protected string FileNev;
        protected nyomtatvanyok Nyomtatvanyok;
        protected nyomtatvany AktualisNyomtatvany;
        protected string FeldolgozottSzemelyNev = "";
        protected string FeldolgozottSzemelyAdoszam = "";
        abstract public bool Megnyit(out string CegNev, out string Azonosito);
        abstract public List<Adozo> AdozoLista();
        abstract public VALLAL Atvesz(List<string> szemelyek, string VAzon);

        /// <summary>
        /// Copies whichever person fields are current at call time, so an error logged before they
        /// are updated is attributed to the previous person.
        /// </summary>
        protected void Hibauzenet(string uzenet)
        {
            HibaLista h = new HibaLista();
            h.Nev = FeldolgozottSzemelyNev;
            h.Adoazon = FeldolgozottSzemelyAdoszam;
            h.Uzenet = uzenet;
            hibaLista.Add(h);
        }

        protected NyomtatvanyImportAlap()
        {
        }


        /// <summary>
        /// Dátum konverzió yyyyhhnn-ről (PIR) DateTime-ra
        /// </summary>
        protected DateTime? KonvertalDatum(string datum)
        {
            // Year comes from the first 4 characters, month from characters 4–5 and day from the
            // last 2, so "20240315" gives 15 March 2024. Any exception from a short, non-numeric
            // or impossible date yields null.
            try
            {
                return new DateTime(Int32.Parse(ClassExtensions.MyExtensions.Left(datum, 4)), Int32.Parse(datum.Substring(4, 2)), Int32.Parse(Segedeszkoz.Right(datum, 2)));
            }
            catch { return null; }
        }

        protected virtual string StringErtek(string AkcioAzon, int? jogazon = null)
        {
            // Matches both the current form identifier and the action id. An unknown pair is
            // logged and yields "".
            NyomtatvanyM nym = CSVReader.Nyomtatvany.FirstOrDefault(n => n.Nyomtatvany1 == AktualisNyomtatvany.nyomtatvanyinformacio.nyomtatvanyazonosito && n.AkcioAzon == AkcioAzon);
            if (nym == null)
            {
                log.Error("Import filebol, ismeretlen mezonev:" + AkcioAzon);
                return "";
            }

            // An EAzon containing "XXXX" is a template for numbered fields. With jogazon 7 it
            // becomes "0007". Without jogazon, numbers 0 to 99 are tried in order and the first
            // field that exists wins; if none exists, "" is returned at the end.
            if (nym.EAzon.IndexOf("XXXX")!=-1)
            {
                if (jogazon != null)
                {
                    string eazon = nym.EAzon.Replace("XXXX", jogazon.Value.ToString("D4"));
                    return MezoErtek(eazon, AkcioAzon) ?? "";
                }
                else
                {
                    for (int i = 0; i <= 99; i++)
                    {
                        string eazon = nym.EAzon.Replace("XXXX", i.ToString("D4"));
                        string ertek = MezoErtek(eazon, AkcioAzon);
                        if (ertek != null)
                        {
                            return ertek;
                        }
                    }
                }
            }
            else
            {
                return MezoErtek(nym.EAzon, AkcioAzon) ?? "";
            }
            return "";
        }

        /// <summary>
        /// Returns null rather than "" when no field has this eazon, so the search loop above can
        /// tell a missing field from an empty one.
        /// </summary>
        private string MezoErtek(string EAzon, string AkcioAzon)
        {
            mezo m = AktualisNyomtatvany.mezok.FirstOrDefault(mezo => mezo.eazon == EAzon);
            if (m != null)
            {
                return m.Value;
            }

            return null;
        }

        /// <summary>
        /// A missing field gives "", which KonvertalDatum turns into null.
        /// </summary>
        protected DateTime? DatumErtek(string AkcioAzon, int? jogazon = null)
        {
            string s = StringErtek(AkcioAzon, jogazon);
            return KonvertalDatum(s);
        }

        /// <summary>
        /// Returns null when Segedeszkoz.tryToDecimal rejects the text, including the "" returned
        /// for a missing field.
        /// </summary>
        protected decimal? DecimalErtek(string AkcioAzon, int? jogazon = null)
        {
            string s = StringErtek(AkcioAzon, jogazon);
            if (Segedeszkoz.tryToDecimal(s))
            {
                return Segedeszkoz.toDecimal(s);
            }
            return null;
        }
    }
}
