/*
 * Provides two data sources for one employment relationship's contribution record. "DataSet" holds
 * a single header row of company and person data. "HonapSor" holds twelve monthly rows. Each
 * monthly row sums the contribution bases and amounts of that month's current, non-intra-month
 * payroll records and lists its unpaid absences.
 */
using System.Management;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public class JarulekelszamolasiNyilvantartoRiport : RiportAlap
    {
        /// <summary>
        /// One row per month. Ho is the month number formatted by toStringHu(2), and Ellatatlan
        /// holds one line per unpaid absence.
        /// </summary>
        public struct HonapSor
        {
            public string Ho { get; set; }
            public string Ellatatlan { get; set; }
            public decimal TBAlap { get; set; }
            public decimal TBJArulek { get; set; }
            public decimal NyugAlap { get; set; }
            public decimal NyugJarulek { get; set; }
            public decimal EGBiztAlap { get; set; }
            public decimal EGBiztTerm { get; set; }
            public decimal EGBiztPenzb { get; set; }
            public decimal EGBiztMunkPiac { get; set; }
        }

        private JOGVISZONY jogviszony;

        public string Cegnev { get; set; }
        public string Szekely { get; set; }
        public string Adoszam { get; set; }
        public string TBTorzsszam { get; set; }
        public string TAJ { get; set; }
        public string SzemelyNev { get; set; }
        public string SzulNev { get; set; }
        public string AnyjaNEve { get; set; }
        public string SzulhelyIdo { get; set; }
        public string BiztKezdet { get; set; }
        public string BiztVeg { get; set; }
        public string Kelt { get; set; }

        public JarulekelszamolasiNyilvantartoRiport(JOGVISZONY Jogviszony)
        {
            jogviszony = Jogviszony;
            this.DefinicioNev = "JarulekelszamolasiNyilvantartoReport.rdlc";
            this.AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource adat1 = new ReportDataSource();
            adat1.Name = this.AdatForrasNev;

            List<object> dataSourceList = new List<object>();

            // One anonymous row, so the header source always has exactly one item.
            var valami = new {
                Cegnev = Adatbazis.DB.vallalat.VNEV,
                Szekely = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                TBTorzsszam = Adatbazis.DB.vallalat.TBTORZSSZ,
                TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                SzulNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Szuletesi),
                AnyjaNEve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                SzulhelyIdo = jogviszony.SZEMELY.SZULHELY + ", " + jogviszony.SZEMELY.SZULIDO.toStringSpecHu(true),
                BiztKezdet = jogviszony.BELEPES.toStringSpecHu(),
                BiztVeg = jogviszony.KILEPES.toStringSpecHu(),
                Kelt = Adatbazis.DB.vallalat.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
            };

            dataSourceList.Add(valami);

            adat1.Value = dataSourceList;

            ReportDataSource adat2 = new ReportDataSource();
            // This source uses its own name rather than AdatForrasNev and carries the monthly
            // rows.
            adat2.Name = "HonapSor";
            adat2.Value = ReszletesAdatokEloallitasa();

            return new List<ReportDataSource>
            {
                { adat1 },
                { adat2 }
            };
        }

        public List<HonapSor> ReszletesAdatokEloallitasa()
        {
            List<HonapSor> l = new List<HonapSor>();

            // Always yields twelve rows. A month without matching payroll records gets zero sums
            // and an empty Ellatatlan.
            for (int ho = 1; ho <= 12; ho++)
            {
                HonapSor honapSor = new HonapSor();
                honapSor.Ho = ho.toStringHu(2);

                // Only records flagged current and not intra-month count. The query is lazy, so
                // each Sum below enumerates it again.
                var szfLista = jogviszony.SZAMFEJT.Where(sz => sz.IDOSZAK == ho && sz.AKTUALIS == true && sz.HOKOZI == false);
                // Collects absences from every matching record, keeping only those not marked
                // paid.
                var sztLista = szfLista.SelectMany(sz => sz.SZTAVOL).Where(t => t.FIZETETT == false);

                honapSor.Ellatatlan = "";
                foreach(var r in sztLista.OrderBy(t => t.TOL))
                {
                    // Skips an absence whose start or end day is missing or zero. Otherwise, TOL 3
                    // and IG 7 give both day numbers joined by a hyphen, then a space, the absence
                    // type's RNEV and a newline.
                    if(r.TOL != null && r.TOL != 0 && r.IG != null && r.IG != 0)
                        honapSor.Ellatatlan = $"{honapSor.Ellatatlan}{((int)r.TOL.Value).toStringHu(2)}-{((int)r.IG.Value).toStringHu(2)} {r.TAVOK.RNEV}\n";
                }

                // Sum over an empty month gives zero.
                honapSor.TBAlap = szfLista.Sum(sz => sz.TbJarulekAlap);
                honapSor.TBJArulek = szfLista.Sum(sz => sz.TbJarulekOsszeg);

                honapSor.NyugAlap = szfLista.Sum(sz => sz.NyugdijJarulekAlap);
                honapSor.NyugJarulek = szfLista.Sum(sz => sz.NyugdijjJarulekOsszeg);

                honapSor.EGBiztAlap = szfLista.Sum(sz => sz.TermEgeszsegBiztJarulekAlap);
                honapSor.EGBiztTerm = szfLista.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg);
                honapSor.EGBiztPenzb = szfLista.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg);
                honapSor.EGBiztMunkPiac = szfLista.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg);

                l.Add(honapSor);
            }

            return l;
        }
    }
}
