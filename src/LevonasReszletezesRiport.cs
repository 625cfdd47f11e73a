/*
 * Produces the report data for one wage deduction, held in a JOGLEVON. AdatForras returns two data
 * sources. The first, named DataSet, holds a single header row with company, person, beneficiary,
 * decision number and note. The second, named ReszletSor, holds one line per deduction item,
 * ordered by sequence number, with monthly paid amounts in twelve columns. Those month columns are
 * filled through reflection on a boxed struct. The collection commission is summed per month
 * across all items and, when nonzero, appended as a final line.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using ClassExtensions;
using static Ber.Adatbazis;
using System.Windows.Forms;

namespace Ber
{
    public class LevonasReszletezesRiport : RiportAlap
    {
        JOGLEVON levonas;
        public string Cegnev { get; set; }
        public string SzemelyNev { get; set; }
        public string VegrehajtoNeve { get; set; }   //AD_JOG.VEGNEV
        public string HatarozatSzam { get; set; }       // a mezőt ki lehet cserélni Letiltás/Államilag elismert esetén Nyilvántartási/Képesítési számra
        public string HivatkozasiSzam { get; set; }     //AD_JOG.VEGAZON
        public string Megjegyzes { get; set; }    //AD_JOG.VEGMEGJ + "A letiltás kódja:" + AD_JOG.JOGAZON

        public LevonasReszletezesRiport(JOGLEVON Levonas)
        {
            // All report data is read from this deduction when AdatForras runs.
            levonas = Levonas;
            DefinicioNev = "LevonasReszletezesReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource adat1 = new ReportDataSource();
            adat1.Name = AdatForrasNev;
            List<object> elemek = new List<object>();
            // A line break separates the note from the code text only when the note is non-empty.
            // With an empty note, the result starts directly with A letiltás kódja: followed by
            // LEVAZON.
            string megjegyzes = levonas.Megjegyzes + (levonas.Megjegyzes.NullOrEmpty() ? "" : "\r\n") + "A letiltás kódja:" + levonas.LEVAZON.ToString();
            // The header values go in as a one-element list holding an anonymous object. Its
            // property names are what the report definition binds to.
            var par1 = new
            {
                Cegnev = DB.vallalat.VNEV,
                SzemelyNev = Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY),
                VegrehajtoNeve = levonas.JutalekJogosult,
                HatarozatSzam = levonas.LEVHAT,
                Megjegyzes = megjegyzes
            };
            elemek.Add(par1);
            adat1.Value = elemek;
            ReportDataSource adatSor = new ReportDataSource();
            // This data source name must match the second dataset name in the report definition.
            adatSor.Name = "ReszletSor";
            adatSor.Value = ReszletesAdatokEloallitasa();
            return new List<ReportDataSource>() { adat1, adatSor };
        }

        public List<ReszletSor> ReszletesAdatokEloallitasa()
        {
            List<ReszletSor> elemek = new List<ReszletSor>();
            // Held as a boxed object so the reflection setters below change this single instance.
            // A struct changed through an unboxed copy would lose the writes.
            object Behajtasijutalek = new ReszletSor()
            {
                Sorszam = "",
                Megnevezes = "Behajtási jutalék",
                JutalekAlapja = "",
                Jogosult = levonas.JutalekJogosult,
                JogosultSzamlaszam = Segedeszkoz.BankszamlaszamFormazas(levonas.JutalekJogosultBankszamlaszam, false)
            };
            {
                // The commission total starts from previous years' commission, and a null sum
                // gives 0.
                decimal osszbehajtasijutalek = levonas.JOGLevonasReszlet.Sum(r => r.ElozoEvekJutalekOsszeg) ?? 0;
                foreach (JOGLevonasReszlet reszlet in levonas.JOGLevonasReszlet.OrderBy(r => r.Sorszam))
                {
                    ReszletSor s = new ReszletSor();
                    // Sequence number 999 prints as blank; all others are formatted to three
                    // digits.
                    s.Sorszam = (reszlet.Sorszam == 999 ? "" : reszlet.Sorszam.toStringHu(3, false));
                    s.Megnevezes = reszlet.Megnevezes;
                    s.JutalekAlapja = reszlet.BehajtasiJutalekAlapja ? "IGEN" : "NEM";
                    s.Jogosult = reszlet.Jogosult;
                    s.JogosultSzamlaszam = Segedeszkoz.BankszamlaszamFormazas(reszlet.Bankszamlaszam, false);
                    // The total deductible includes amounts paid in previous years, and the
                    // deducted total is that minus arrears. For example, 100000 plus 20000 with
                    // 30000 in arrears gives 90000.
                    s.OsszesLevonando = reszlet.OsszesLevonandoOsszeg + (reszlet.ElozoEvekKifizetettOsszeg ?? 0);
                    s.Hatralek = reszlet.OsszesHatralek;
                    s.OsszesLevont = s.OsszesLevonando - s.Hatralek;
                    s.KellHaviReszletezes = reszlet.CsakOlvashato ?? false;
                    // The struct is boxed before the month loop so SetValue writes into the boxed
                    // instance, which is then unboxed into the list.
                    object dynRow = s;
                    for (int honap = 1; honap <= 12; honap++)
                    {
                        // Fills Ho01 to Ho12 by name. Renaming any of these properties makes
                        // GetProperty return null and the call throw.
                        dynRow.GetType().GetProperty("Ho" + honap.ToString("D2")).SetValue(dynRow, reszlet.KifizetettOsszeg(honap), null);
                        decimal jutalek = reszlet.Jutalek(honap);
                        if (jutalek > 0)
                        {
                            osszbehajtasijutalek += jutalek;
                            // Adds this item's commission for the month to what earlier items put
                            // in the same column. For example, 500 from one item and 300 from
                            // another in month 3 give Ho03 of 800.
                            decimal eddigiOssz = (decimal)Behajtasijutalek.GetType().GetProperty("Ho" + honap.ToString("D2")).GetValue(Behajtasijutalek, null);
                            Behajtasijutalek.GetType().GetProperty("Ho" + honap.ToString("D2")).SetValue(Behajtasijutalek, jutalek + eddigiOssz, null);
                        }
                    }
                    elemek.Add((ReszletSor)dynRow);
                }
                // The commission line is added last, and only when some commission exists. Its
                // OsszesLevont holds previous-year commission plus the monthly commissions.
                if (osszbehajtasijutalek > 0)
                {
                    Behajtasijutalek.GetType().GetProperty("OsszesLevont").SetValue(Behajtasijutalek, osszbehajtasijutalek, null);
                    elemek.Add((ReszletSor)Behajtasijutalek);
                }

                return elemek;
            }
        }

        /// <summary>
        /// One report line. Because it is a struct, it must be changed through a boxed reference
        /// when it is set by reflection.
        /// </summary>
        public struct ReszletSor
        {
            public string Sorszam { get; set; }
            public string JutalekAlapja { get; set; }
            public string Megnevezes { get; set; }
            public string Jogosult { get; set; }
            public string JogosultSzamlaszam { get; set; }
            public decimal OsszesLevonando { get; set; }
            public decimal OsszesLevont { get; set; }
            public decimal Hatralek { get; set; }
            public decimal Jutalek { get; set; }
            public decimal Ho01 { get; set; }
            public decimal Ho02 { get; set; }
            public decimal Ho03 { get; set; }
            public decimal Ho04 { get; set; }
            public decimal Ho05 { get; set; }
            public decimal Ho06 { get; set; }
            public decimal Ho07 { get; set; }
            public decimal Ho08 { get; set; }
            public decimal Ho09 { get; set; }
            public decimal Ho10 { get; set; }
            public decimal Ho11 { get; set; }
            public decimal Ho12 { get; set; }
            public bool KellHaviReszletezes { get; set; }
        }
    }
}
