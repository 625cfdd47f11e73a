/*
 * Builds the rows of a leave-summary report. The constructor picks one of three report definitions
 * from two flags and stores whether only active relationships are wanted. AdatForras refreshes the
 * payroll base tables, then takes each employment relationship in surname and given-name order.
 * For each it works out the days of leave taken, cashed out and remaining, and adds an anonymous
 * row whose field names match the public properties. All rows go into one data source named by
 * AdatForrasNev.
 */
namespace Ber
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using static Ber.Allando;
    using Microsoft.Reporting.WinForms;

    public class SzabadsagOsszesitoRiport : RiportAlap
    {
        /// <summary>
        /// Set in the constructor and read by AdatForras, which passes it to the relationship
        /// query.
        /// </summary>
        bool csakAktivak;

        public string SzemelyNev { get; set; }

        public string KoltseghelyKod { get; set; }

        public string KoltseghelyNev { get; set; }

        public string Adoazonosito { get; set; }

        public decimal ElozoEvrol { get; set; }

        public decimal Alap { get; set; }

        public decimal GyermekUtan { get; set; }

        public decimal Tanulmanyi { get; set; }

        public decimal Egyeb { get; set; }

        public decimal Idoaranyos { get; set; }

        public decimal Kivet { get; set; }

        public decimal PenzbenMegvaltott { get; set; }

        public decimal Maradek { get; set; }

        public SzabadsagOsszesitoRiport(bool Koltseghelyenkent, 
            bool CsakAktivak,
            bool UjLap)
        {
            csakAktivak = CsakAktivak;
            // UjLap matters only when Koltseghelyenkent is true; without cost-centre grouping it
            // is ignored.
            if (Koltseghelyenkent)
            {
                if (UjLap)
                {
                    DefinicioNev = "SzabadsagOsszesitoReportKoltsUjLap.rdlc";
                }
                else
                {
                    DefinicioNev = "SzabadsagOsszesitoReportKolts.rdlc";
                }
            }
            else
            {
                DefinicioNev = "SzabadsagOsszesitoReport.rdlc";
            }

            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            var szrd = new ReportDataSource();
            szrd.Name = AdatForrasNev;

            IQueryable<JOGVISZONY> jogv = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, csakAktivak, 0, 0, "", false);
            List<object> forrasok = new List<object>();

            foreach (JOGVISZONY jo in jogv.OrderBy(jo => jo.SZEMELY.VEZNEV).ThenBy(jo => jo.SZEMELY.UTONEV))
            {
                // Only current payroll records count. For each absence with code 17, a manually
                // entered day count is used in place of NapokSzama when it is set.
                decimal kivett = jo.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 17).Sum(t => t.KeziNapokSzama ?? t.NapokSzama);
                // A null sum is treated as zero, so a relationship with no matching entries adds
                // nothing.
                decimal penzMeg = jo.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND).Where(nr => nr.NEMRJELL == (string)NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK) ?? 0;
                decimal tulv = jo.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND).Where(nr => nr.NEMRJELL == (string)NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK) ?? 0;

                int? alap = jo.ALAPSZAB;
                int? plusz = jo.SZABGYER;
                int? egyeb = jo.SzabadsagEgyebAranyositando;
                decimal idoaranyos = Segedeszkoz.IdoaranyosSzabadsag(jo, alap, plusz, egyeb, jo.SZABELEV, jo.SZABEGY, jo.BELEPES, jo.KILEPES);

                string szem = Segedeszkoz.TeljesNev(jo.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                // A relationship with no cost centre gets an empty code and the name "üres", so it
                // still yields a row.
                string ke = jo.KTGHELY1 != null ? jo.KTGHELY1.Kod : "";
                string kn = jo.KTGHELY1 != null ? jo.KTGHELY1.KTGNEV : "üres";
                string ad = jo.SZEMELY.ADOAZON;
                decimal el = jo.SZABELEV ?? 0;
                short al = jo.ALAPSZAB ?? 0;
                short gy = jo.SZABGYER ?? 0;
                int eg = jo.SzabadsagEgyebAranyositando ?? 0;
                short eo = jo.SZABEGY ?? 0;
                // Example: with 20 prorated days, 8 taken, 2 cashed out and 1 overtaken,
                // PenzbenMegvaltott is 2 - 1 = 1 and Maradek is 20 - 8 - 2 + 1 = 11.
                var forras = 
                    new { SzemelyNev = szem, KoltseghelyKod = ke, KoltseghelyNev = kn, Adoazonosito = ad, ElozoEvrol = el, Alap = al, GyermekUtan = gy, Tanulmanyi = eg, Egyeb = eo, Idoaranyos = idoaranyos, Kivet = kivett, PenzbenMegvaltott = penzMeg - tulv, Maradek = idoaranyos - kivett - penzMeg + tulv };
                forrasok.Add(forras);
            }

            szrd.Value = forrasok;

            // The report gets a single data source holding every row.
            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { szrd };
        }
    }
}
