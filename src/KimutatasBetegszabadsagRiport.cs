/*
 * Collects, for the current company and a month range, the type-16 absence rows from current
 * payrolls plus payroll-level correction days and amounts, and passes them to an RDLC report as a
 * single data source. Rows are first built in employment order, and each row is merged into the
 * previous row of the same employment. Rows that are then equal apart from the amount are grouped
 * with their amounts summed, split by cost center or not, optionally filtered to chosen cost
 * center codes, and sorted by name. A range of more than one month counts as yearly mode.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    using ClassExtensions;

    public class KimutatasBetegszabadsagRiport : RiportAlap
    {
        private int HonapTol;
        private int HonapIg;
        private bool Koltseghelyenkent;
        private bool KoltseghelySzures;
        /// <summary>
        /// Read only when both KoltseghelySzures and Koltseghelyenkent are set, so it may be null
        /// otherwise.
        /// </summary>
        private List<string> SzurtKodok;

        public KimutatasBetegszabadsagRiport(int honapTol, int honapIg, bool koltseghelyenkent, bool koltseghelySzures, List<string> szurtKodok)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            Koltseghelyenkent = koltseghelyenkent;
            KoltseghelySzures = koltseghelySzures;
            SzurtKodok = szurtKodok;

            DefinicioNev = "KimutatasBetegszabadsagReport.rdlc";
            AdatForrasNev = "DataSet";
            // For months 3 to 5 the name ends in _03_05; for month 3 alone it ends in _03.
            FileNev = "betegszabadsagk_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }

        /// <summary>
        /// One report row. The fields ending in an underscore carry the mode flags and the
        /// employment id used for merging and grouping.
        /// </summary>
        public struct Betegszabadsag
        {
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string TAJ { get; set; }
            public string Datumok { get; set; }
            public decimal Nap { get; set; }
            public decimal Osszeg { get; set; }
            public bool koltseghelyenkent_ { get; set; }
            public bool Havi_ { get; set; }
            public int JogAzon_ { get; set; }

        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);
            Microsoft.Reporting.WinForms.ReportDataSource ds = new Microsoft.Reporting.WinForms.ReportDataSource();

            ds.Name = AdatForrasNev;

            // Ordering by employment id, then start date, puts all rows of one employment next to
            // each other, which the merge in the loop below relies on.
            var tavollet = Adatbazis.DB.PellaLorBer.SZTAVOL
                .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon && p.SZAMFEJT.AKTUALIS == true && p.TAVOKAZ == 16 && (p.SZAMFEJT.IDOSZAK >= HonapTol && p.SZAMFEJT.IDOSZAK <= HonapIg))
                .OrderBy(p => p.SZAMFEJT.JOGVISZONY.JOGAZON)
                .ThenBy(p => p.TOL)
                .ToList();

            List<Betegszabadsag> l = new List<Betegszabadsag>();

            foreach (var t in tavollet)
            {
                Betegszabadsag t2 = new Betegszabadsag();
                t2.JogAzon_ = t.SZAMFEJT.JOGVISZONY.JOGAZON;
                t2.SzemelyNev = Segedeszkoz.TeljesNev(t.SZAMFEJT);
                t2.KoltseghelyKod = t.SZAMFEJT.KTGHELY == null ? "" : t.SZAMFEJT.KTGHELY.Kod;
                t2.KoltseghelyNev = t.SZAMFEJT.KTGHELY == null ? "" : t.SZAMFEJT.KTGHELY.KTGNEV;
                t2.TAJ = Segedeszkoz.TAJFormazas(t.SZAMFEJT.JOGVISZONY.SZEMELY.TAJ);
                t2.Datumok = ((t.TOL == null) ? "" : t.TOL.ToString()) + "-" + ((t.IG == null) ? "" : t.IG.ToString());
                // Manually entered days and amount override the computed ones. A missing amount
                // counts as 0, and the result is rounded with Kerekit.
                t2.Nap = (decimal)(t.KeziNapokSzama != null ? t.KeziNapokSzama : t.NapokSzama);
                t2.Osszeg = (t.KeziOsszeg != null ? t.KeziOsszeg.Value : t.Osszeg ?? 0).Kerekit();
                t2.koltseghelyenkent_ = Koltseghelyenkent;
                t2.Havi_ = !Eves;

                // Merges into the previous row when it has the same employment and, in
                // per-cost-center mode, the same cost center. Dates are joined with ";" and days
                // and amounts added, so 2 days/1000 followed by 3 days/1500 give one row of 5
                // days/2500 listing both date ranges.
                if (l.Count > 0)
                {
                    Betegszabadsag t3 = l.LastOrDefault();
                    if (t3.JogAzon_ == t2.JogAzon_)
                    {
                        if (t3.KoltseghelyKod == t2.KoltseghelyKod || Koltseghelyenkent == false)
                        {
                            t2.Datumok = t3.Datumok + ";" + t2.Datumok;
                            t2.Osszeg += t3.Osszeg;
                            t2.Nap += t3.Nap;

                            l.Remove(t3);
                        }
                    }    
                }

                l.Add(t2);
            }


            // Each payroll in the range with a nonzero day or money correction adds a row whose
            // Datumok is "korr."; in yearly mode the name also gets "(korr.)".
            var sfs = Adatbazis.DB.Szamfejtesek((short)HonapTol, (short)HonapIg).Where(sz => sz.BetegszabadsagKorrekcioNap != 0 || sz.BetegszabadsagKorrekcioPenz != 0).OrderBy(a => a.JOGAZON).ToList();
            foreach (var sf in sfs)
            {
                Betegszabadsag t2 = new Betegszabadsag();
                t2.JogAzon_ = sf.JOGVISZONY.JOGAZON;
                t2.SzemelyNev = Eves ? Segedeszkoz.TeljesNev(sf) + "(korr.)" : Segedeszkoz.TeljesNev(sf);
                t2.KoltseghelyKod = sf.KTGHELY == null ? "" : sf.KTGHELY.Kod;
                t2.KoltseghelyNev = sf.KTGHELY == null ? "" : sf.KTGHELY.KTGNEV;
                t2.TAJ = Segedeszkoz.TAJFormazas(sf.JOGVISZONY.SZEMELY.TAJ);
                t2.Datumok = "korr.";
                t2.Nap = (decimal)sf.BetegszabadsagKorrekcioNap;
                t2.Osszeg = sf.BetegszabadsagKorrekcioPenz;
                t2.koltseghelyenkent_ = Koltseghelyenkent;
                t2.Havi_ = !Eves;

                if (l.Count > 0)
                {
                    Betegszabadsag t3 = l.LastOrDefault();
                    // A correction merges only with a previous correction row of the same
                    // employment, never with an absence row, since absence rows hold dates rather
                    // than "korr.".
                    if (t3.JogAzon_ == t2.JogAzon_ && t3.Datumok == "korr." && (t3.KoltseghelyKod == t2.KoltseghelyKod || Koltseghelyenkent == false))
                    {
                        t2.Osszeg += t3.Osszeg;
                        t2.Nap += t3.Nap;

                        l.Remove(t3);
                    }
                }

                l.Add(t2);
            }


            if (Koltseghelyenkent)
            {
                // Rows equal in every field except Osszeg collapse into one with the summed
                // amount. Only this branch keeps the cost center in the key.
                var k = l
                        .GroupBy(p => new
                        {
                            p.SzemelyNev,
                            p.KoltseghelyKod,
                            p.KoltseghelyNev,
                            p.TAJ,
                            p.Datumok,
                            p.Nap,
                            p.Havi_,
                            p.JogAzon_,
                            p.koltseghelyenkent_
                        },

                        (key, group) => new
                        {
                            key.SzemelyNev,
                            key.KoltseghelyKod,
                            key.KoltseghelyNev,
                            key.TAJ,
                            key.Datumok,
                            key.Nap,
                            Osszeg = group.Sum(g => g.Osszeg),
                            key.Havi_,
                            key.JogAzon_,
                            key.koltseghelyenkent_
                        }
                    );

                if (KoltseghelySzures)
                {
                    // Filtering runs after grouping and only in per-cost-center mode. Rows without
                    // a cost center have code "" and pass only if "" is in the list.
                    k = k.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                }

                // ds.Value receives a deferred query, which runs when the report enumerates it.
                ds.Value = k.OrderBy(a => a.SzemelyNev);
            }
            else
            {
                // The cost center is left out of the key and blanked, so rows that differ only in
                // cost center and amount become one row with the summed amount.
                var k =  l
                .GroupBy(p => new
                {
                    p.SzemelyNev,
                    p.TAJ,
                    p.Datumok,
                    p.Nap,
                    p.Havi_,
                    p.JogAzon_,
                    p.koltseghelyenkent_
                },

                (key, group) => new
                {
                    key.SzemelyNev,
                    KoltseghelyKod = "",
                    KoltseghelyNev="",
                    key.TAJ,
                    key.Datumok,
                    key.Nap,
                    Osszeg = group.Sum(g => g.Osszeg),
                    key.Havi_,
                    key.JogAzon_,
                    key.koltseghelyenkent_
                });

                ds.Value = k.OrderBy(a => a.SzemelyNev);
            }

            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { ds };
        }

        private bool Eves
        {
            // True when the range spans more than one month.
            get { return HonapTol != HonapIg; }
        }
    }
}
