/*
 * Builds the data source for an attendance report that, for each current-month employee payroll
 * record, lists runs of consecutive worked days. AdatForras refreshes the payroll base tables,
 * loads the month's records and walks each day of every record's period. A day counts as worked
 * either from its per-day hour value in NORA or, when NORA is null, from the NAPTAR calendar and
 * absence entries. Consecutive worked days merge into one NapElem with summed days and hours, and
 * a non-worked day closes the run. All rows go into a single ReportDataSource named by
 * AdatForrasNev.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Jelenléti Jogcímes Riport
    /// </summary>
    public class JelenletJogcimesRiport : RiportAlap
    {
        public JelenletJogcimesRiport()
            : base()
        {
            // AdatForras names its ReportDataSource with AdatForrasNev, so DefinicioNev and
            // AdatForrasNev are set together here.
            DefinicioNev = "JelenletJogcimesReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("jelenlet_lista");
        }

        /// <summary>
        /// One report row: an unbroken run of worked days for one person, with first and last date,
        /// a fixed label, the day count and the rounded hour sum.
        /// </summary>
        public class NapElem
        {
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public DateTime KezdodDatum { get; set; }
            public DateTime VegDatum { get; set; }
            public string Jogcim { get; set; }
            public decimal NapokSzama { get; set; }
            public decimal OrakSzama { get; set; }
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Runs before the query below, so the records read afterwards reflect the refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            ReportDataSource r = new ReportDataSource
            {
                Name = AdatForrasNev
            };

            List<NapElem> napElemek = new List<NapElem>();

            var sz = Szamfejtes.Tipus.Alkalmazott;
            // Both month bounds are the current month, so only that month's records are loaded.
            List<SZAMFEJT> szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(sz, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();
            // Reflected once, outside the loops, and then searched by name for each day.
            PropertyInfo[] p = typeof(NORA).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            // Ordering by surname keeps each person's rows together and in that order.
            foreach (SZAMFEJT s in szamfejtesek.OrderBy(s => s.NevVezeteknev))
            {
                // The run currently open for this record; null means none is open.
                NapElem ne = null;

                for (DateTime indDatum = s.SzamfejtesKezdet; indDatum <= s.SzamfejtesVeg; indDatum = indDatum.AddDays(1)) 
                {
                    // TOL and IG are compared with the day of the month, and null bounds become 0.
                    // A null TOL therefore always matches, while a null IG never does, since the
                    // day is at least 1.
                    SZTAVOL t = s.SZTAVOL.FirstOrDefault(tav => tav.TOL.GetValueOrDefault() <= indDatum.Day && tav.IG.GetValueOrDefault() >= indDatum.Day);
                    decimal nora = 0;
                    decimal napokSzama = 0;
                    bool vegigv = false;

                    // Hour branch: day 7 reads property N7, and any positive value marks the day
                    // as worked with one day counted.
                    if (s.NORA != null)
                    {
                        // óra alapján
                        PropertyInfo pi = p.FirstOrDefault(p1 => p1.Name == "N" + indDatum.Day.ToString());
                        if (pi != null)
                        {
                            // A null hour value becomes 0, so the day is treated as not worked.
                            nora = ((decimal?)pi.GetValue(s.NORA, null)).GetValueOrDefault();
                            if (nora > 0)
                            {
                                vegigv = true;
                                napokSzama = 1;
                            }
                        }
                    }
                    else
                    {
                        // naptár alapján
                        if (s.NAPTAR[indDatum.Day-1].ToString() == "M" && t == null)
                        {
                            vegigv = true;
                            nora = Szamfejtes.NapiMunkaido(s.JOGVISZONY, indDatum);
                            napokSzama = 1;
                        }
                    }

                    // In the hour branch vegigv stays true here, so a day with both hours and an
                    // absence extends the run with its hours but adds 0 days.
                    if (t != null)
                    {
                        // távollét alapján
                        napokSzama = 0;
                    }

                    if (vegigv)
                    {
                        // The first worked day opens a run with that day as its start date; later
                        // worked days only add to the sums.
                        if (ne == null)
                        {
                            ne = new NapElem();
                            ne.Nev = Segedeszkoz.TeljesNev(s);
                            ne.Adoazonosito = s.Adoazonosito;
                            ne.KezdodDatum = indDatum;
                            ne.Jogcim = "Ledolgozott napok";
                            ne.NapokSzama = napokSzama;
                            ne.OrakSzama = nora;
                        }
                        else
                        {
                            ne.NapokSzama += napokSzama;
                            ne.OrakSzama += nora;
                        }

                    }
                    else
                    {
                        // A non-worked day closes the run on the previous day. For example, with
                        // days 1–3 worked and day 4 not worked, VegDatum is day 3. Hours are
                        // rounded only at closing, after summing.
                        if (ne != null)
                        {
                            ne.VegDatum = indDatum.AddDays(-1);
                            ne.OrakSzama = ne.OrakSzama.Kerekit();
                            napElemek.Add(ne);
                            ne = null;
                        }

                    }
                }

                // A run still open after the last day ends at SzamfejtesVeg; without this step it
                // would be lost.
                if (ne != null)
                {
                    ne.VegDatum = s.SzamfejtesVeg;
                    ne.OrakSzama = ne.OrakSzama.Kerekit();
                    napElemek.Add(ne);
                }
            }

            r.Value = napElemek;
            return new List<ReportDataSource>() { r };
        }

    }
}
