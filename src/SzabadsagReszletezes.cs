/*
 * Builds the three data sources for a leave-detail report on one JOGVISZONY. The constructor
 * stores that record and names the report definition and its data set; AdatForras then refreshes
 * the calculation base tables and keeps only payroll runs flagged AKTUALIS and not HOKOZI. From
 * those runs and the record's own leave fields it builds one summary row, a list of Szabadsag
 * absences, and a list of paternity and parental absences. Each list is closed with a total row,
 * and every number is formatted with toStringHu before it reaches the report.
 */
using static Ber.Allando;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber {
    public class SzabadsagReszletezes : RiportAlap {
        private JOGVISZONY jogviszony;

        public string Cegnev { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string ElozoEvrol { get; set; }
        public string Alap { get; set; }
        public string Gyermek { get; set; }
        public string EgyebAranyositando { get; set; }
        public string Osszesen { get; set; }
        public string Idoaranyos { get; set; }
        public string Egyeb { get; set; }
        public string Osszes { get; set; }
        public string MegvaltasNap { get; set; }
        public string MegvaltasOra { get; set; }
        public string Apasagi { get; set; }
        public string Szuloi { get; set; }
        public string Osszesen2 { get; set; }

        /// <summary>
        /// Row of the Reszletek list; all values are preformatted strings, so the report does no
        /// number formatting of its own.
        /// </summary>
        public struct Reszletek {
            public string Idoszak { get; set; }
            public string Nap { get; set; }
            public string Ora { get; set; }
        }
        public struct ReszletekApasagiSzuloi {
            public string Idoszak { get; set; }
            public string Tipus { get; set; }
            public string Nap { get; set; }
            public string Ora { get; set; }
        }

        /// <summary>
        /// Sets the definition file and data set names on the base class; no data is read until
        /// AdatForras runs.
        /// </summary>
        public SzabadsagReszletezes(JOGVISZONY Jogviszony) {
            jogviszony = Jogviszony;
            DefinicioNev = "SzabadsagReszletezes.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras() {
            // The base tables are refreshed before the relationship's payroll collections are read
            // below.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            var reports = new ReportDataSource();
            reports.Name = "DataSet";

            // Materialised once so that the summary sums and both absence lists work from the same
            // set of runs.
            var szamfejtek = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();

            // Sum over nullable NAPOK skips null entries; the ?? 0 keeps the later arithmetic
            // non-nullable.
            decimal alapAv = szamfejtek.SelectMany(sz => sz.SZNEMREND).Where(n => n.NEMRJELL == NemRendszJelleg.SzabadsagMegv5).Sum(n => n.NAPOK) ?? 0;
            decimal idoAranyosAv = szamfejtek.SelectMany(sz => sz.SZNEMREND).Where(n => n.NEMRJELL == NemRendszJelleg.TulvettSzabadsag7).Sum(n => n.NAPOK) ?? 0;
            decimal gyermekAv = jogviszony.SZABELEV ?? 0;
            decimal alapSzab = jogviszony.ALAPSZAB ?? 0;
            decimal pluszSzab = jogviszony.SZABGYER ?? 0;
            decimal egyebAranyositando = jogviszony.SzabadsagEgyebAranyositando ?? 0;
            decimal osszesen = jogviszony.SZABTENYL ?? 0;
            decimal megvalt = jogviszony.SZABEGY ?? 0;

            var cegNev = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + " " + Adatbazis.DB.vallalat.VNEV;
            var szemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            var adoAzon = jogviszony.SZEMELY.ADOAZON;
            var elozoEv = gyermekAv.toStringHu(5, 2);
            var alap = alapSzab.toStringHu(5, 0);
            var gyermek = pluszSzab.toStringHu(5, 0);
            var ebAr = egyebAranyositando.toStringHu(5, 0);
            // Sum of carried-over, base, child and other proportional days, e.g. 2.5 + 20 + 2 + 0
            // gives 24.50.
            var osszesenalap = (gyermekAv + alapSzab + pluszSzab + egyebAranyositando).toStringHu(5, 2);
            // Total minus SZABEGY, e.g. 26 − 1 gives 25.00.
            var idoAranyos = (osszesen - megvalt).toStringHu(5, 2);
            var egyeb = megvalt.toStringHu(5, 0);
            var osszesenSzabadsag = osszesen.toStringHu(5, 2);
            // Difference of the two payroll-entry day sums, e.g. 3 − 1 gives 2.00.
            var megvaltasNap = (alapAv - idoAranyosAv).toStringHu(5, 2);
            var megvaltasOra = "";
            var apasagi = jogviszony.SzabadsagApasagi.toStringHu(5, 2);
            var szuloi = jogviszony.SzabadsagSzuloi.toStringHu(5, 2);
            // Null paternity or parental values count as zero here, e.g. 26 + 5 + 2 gives 33.00.
            var osszesen2 = (osszesen + (jogviszony.SzabadsagApasagi ?? 0) + (jogviszony.SzabadsagSzuloi ?? 0)).toStringHu(5, 2);

            // The summary data set always holds exactly one row.
            object d = new {
                Cegnev = cegNev,
                SzemelyNev = szemelyNev,
                Adoazonosito = adoAzon,
                ElozoEvrol = elozoEv,
                Alap = alap,
                Gyermek = gyermek,
                EgyebAranyositando = ebAr,
                Osszesen = osszesenalap,
                Idoaranyos = idoAranyos,
                Egyeb = egyeb,
                Osszes = osszesenSzabadsag,
                MegvaltasNap = megvaltasNap,
                MegvaltasOra = megvaltasOra,
                Apasagi = apasagi,
                Szuloi = szuloi,
                Osszesen2 = osszesen2
            };
            reports.Value = new List<object>() { d };

            var report2 = new ReportDataSource();
            report2.Name = "Reszletek";
            var data2 = new List<object>();
            // Sorted by payroll period, then by start day, before filtering, so rows appear in
            // chronological order.
            var reszletek = szamfejtek.SelectMany(sz => sz.SZTAVOL).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).Where(t => t.TAVOKAZ == (short)TavolletKod.Szabadsag).ToList();
            decimal napokSzama = 0;
            decimal oraSzama = 0;
            foreach (var r in reszletek) {
                Reszletek dr = new Reszletek();
                // The date uses the global payroll year, the run's IDOSZAK as the month, and TOL
                // as the day, with day 1 when TOL is null; the flag passed to toStringSpecHu
                // differs between the start and end halves.
                dr.Idoszak = new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.TOL ?? 1).toStringSpecHu(false) + "-";
                dr.Idoszak += new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.IG ?? 1).toStringSpecHu(true);
                // A manually entered day count takes precedence over the computed one, and missing
                // hours become 0.
                dr.Nap = (r.KeziNapokSzama ?? r.NapokSzama).toStringHu(5, 2);
                dr.Ora = (r.KeziOrakSzama ?? r.OrakSzama ?? 0).toStringHu(5, 2);
                data2.Add(dr);
                // Totals use the same precedence as the displayed values, so the total row matches
                // the sum of the rows above it.
                napokSzama += r.KeziNapokSzama ?? r.NapokSzama;
                oraSzama += r.KeziOrakSzama ?? r.OrakSzama ?? 0;
            }
            // The total row is added even when no absences matched, giving a list with one zero
            // row.
            var dr2 = new Reszletek();
            dr2.Idoszak = "Összesen";
            dr2.Nap = napokSzama.toStringHu(5, 2);
            dr2.Ora = oraSzama.toStringHu(5, 2);
            data2.Add(dr2);
            report2.Value = data2;

            var report3 = new ReportDataSource();
            report3.Name = "ReszletekApasagiSzuloi";
            var data3 = new List<object>();
            var reszletekp = szamfejtek.SelectMany(sz => sz.SZTAVOL).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).Where(t => t.TAVOKAZ == (short)TavolletKod.Apasagi || t.TAVOKAZ == (short)TavolletKod.ApasagiReszleges || t.TAVOKAZ == (short)TavolletKod.Szuloi).ToList();
            // The counters are reset because they are reused for the second list.
            napokSzama = 0;
            oraSzama = 0;
            foreach (var r in reszletekp) {
                ReszletekApasagiSzuloi dr = new ReszletekApasagiSzuloi();
                dr.Idoszak = new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.TOL ?? 1).toStringSpecHu(false) + "-";
                dr.Idoszak += new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.IG ?? 1).toStringSpecHu(true);
                // Only three codes pass the filter, so every row that is neither Apasagi nor
                // ApasagiReszleges is labelled as Szuloi.
                if (r.TAVOKAZ == (short)TavolletKod.Apasagi) {
                    dr.Tipus = "apasági";
                } else if (r.TAVOKAZ == (short)TavolletKod.ApasagiReszleges) {
                    dr.Tipus = "apasági (40%)";
                } else {
                    dr.Tipus = "szülői";
                }
                dr.Nap = (r.KeziNapokSzama ?? r.NapokSzama).toStringHu(5, 2);
                dr.Ora = (r.KeziOrakSzama ?? r.OrakSzama ?? 0).toStringHu(5, 2);
                data3.Add(dr);
                napokSzama += r.KeziNapokSzama ?? r.NapokSzama;
                oraSzama += r.KeziOrakSzama ?? r.OrakSzama ?? 0;
            }
            var dr3 = new ReszletekApasagiSzuloi();
            dr3.Idoszak = "Összesen";
            dr3.Nap = napokSzama.toStringHu(5, 2);
            dr3.Ora = oraSzama.toStringHu(5, 2);
            data3.Add(dr3);
            report3.Value = data3;

            // The order is summary, Szabadsag details, then paternity and parental details.
            return new List<ReportDataSource>() { reports, report2, report3 };
        }
    }
}
