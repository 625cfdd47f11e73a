/*
 * Feeds a summary report with one header row and caller-supplied summary rows whose monthly values
 * are already formatted strings. The constructor chooses between two report definitions. When the
 * month range covers a single month, it uses the single-month definition and copies that month's
 * column into Ho01 of every row. AdatForras builds the header from company data and a cost-centre
 * label, then returns it together with the row list.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;

namespace Ber
{
    public class OsszesitoKimutatasRiport : RiportAlap
    {
        public struct OsszesitoSor
        {
            public string Megnevezes { get; set; }
            public bool Kozeprerendez { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }
            public string Konyveles { get; set; }
            public bool Kiemelt { get; set; }
        }

        public struct OsszesitoExportSor
        {
            public string Megnevezes { get; set; }
            public decimal? Osszeg { get; set; }
            public string Tartozik { get; set; }
            public string Kovetel { get; set; }
        }

        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string Koltseghely_ { get; set; }
        public string EgyetlenHonap { get; set; }
        public string NapiDatum { get; set; }

        /// <summary>
        /// Rows are adjusted in place by the constructor and handed to the report unchanged by
        /// AdatForras.
        /// </summary>
        private List<OsszesitoSor> OsszesitoSorok;
        private string Koltseghely;

        /// <summary>
        /// honapIg is used only to test whether the range is a single month; the range itself is
        /// not stored.
        /// </summary>
        public OsszesitoKimutatasRiport(List<OsszesitoSor> osszesitoSorok, string koltseghely, int honapTol, int honapIg)
        {
            OsszesitoSorok = osszesitoSorok;
            Koltseghely = koltseghely;
            if (honapTol == honapIg)
            {
                DefinicioNev = "OsszesitoKimutatasAllo.rdlc";
                // For example, month 3 gives "3.".
                EgyetlenHonap = honapTol + ".";
                for (int i = 0; i < OsszesitoSorok.Count; i++)
                {
                    var oSor = OsszesitoSorok[i];
                    // Month 1 has no case because its value is already in Ho01; values outside
                    // 2–12 leave the row unchanged. Example: honapTol 7 copies Ho07 into Ho01 and
                    // leaves the other columns as they were.
                    switch (honapTol)
                    {
                        case 2: oSor.Ho01 = OsszesitoSorok[i].Ho02; break;
                        case 3: oSor.Ho01 = OsszesitoSorok[i].Ho03; break;
                        case 4: oSor.Ho01 = OsszesitoSorok[i].Ho04; break;
                        case 5: oSor.Ho01 = OsszesitoSorok[i].Ho05; break;
                        case 6: oSor.Ho01 = OsszesitoSorok[i].Ho06; break;
                        case 7: oSor.Ho01 = OsszesitoSorok[i].Ho07; break;
                        case 8: oSor.Ho01 = OsszesitoSorok[i].Ho08; break;
                        case 9: oSor.Ho01 = OsszesitoSorok[i].Ho09; break;
                        case 10: oSor.Ho01 = OsszesitoSorok[i].Ho10; break;
                        case 11: oSor.Ho01 = OsszesitoSorok[i].Ho11; break;
                        case 12: oSor.Ho01 = OsszesitoSorok[i].Ho12; break;
                    }
                    // OsszesitoSor is a struct, so the changed copy has to be stored back into the
                    // list.
                    OsszesitoSorok[i] = oSor;
                }
            }
            else
            {
                DefinicioNev = "OsszesitoKimutatas.rdlc";
            }
            AdatForrasNev = "DataSet";

            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            var dataList = new List<object>();
            string koltseg = "Költséghely:" + Koltseghely;
            // The "Költséghely:" prefix is dropped for the company-total label and for an empty
            // cost centre, which is shown as is.
            if (Koltseghely == "Cég összesen" || Koltseghely == "")
            {
                koltseg = Koltseghely;
            }
            var cel = new
            {
                RiportNev = "ÖSSZESÍTŐ KIMUTATÁS",
                Cegnev = Segedeszkoz.Right(Adatbazis.DB.vallalat.VAzon, 3) + " " + Adatbazis.DB.vallalat.VNEV,
                CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                Koltseghely_ = koltseg,
                EgyetlenHonap = EgyetlenHonap,
                NapiDatum = Globalis.AktualisSzamfejtesiDatum == DateTime.MinValue ? DateTime.Now.toStringSpecHu() : Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
            };
            dataList.Add(cel);

            adatForras.Value = dataList;

            ReportDataSource adatForras2 = new ReportDataSource();
            adatForras2.Name = "OsszesitoSor";
            adatForras2.Value = OsszesitoSorok;

            return new List<ReportDataSource>() { adatForras, adatForras2 };
        }


    }
}
