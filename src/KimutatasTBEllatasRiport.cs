/*
 * Builds the data set for a benefit payments report over a month range. The constructor stores the
 * filters and names the definition, data source and output file; AdatForras loads matching benefit
 * rows and returns one sorted data source. Each row is first turned into a TBRiportElem in a loop
 * that attaches the period of a related absence and the run-level tax and pension totals, and only
 * then are the elements grouped and summed.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Ber
{
    public class KimutatasTBEllatasRiport : RiportAlap
    {
        private int HonapTol;
        private int HonapIg;
        private List<int> KodLista;
        private bool Koltseghelyenkent;
        private bool KoltseghelySzures;
        private List<string> SzurtKodok;

        public KimutatasTBEllatasRiport(int honapTol, int honapIg, List<int> kodLista, bool koltseghelyenkent, bool koltseghelySzures, List<string> szurtKodok)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            KoltseghelySzures = koltseghelySzures;
            SzurtKodok = szurtKodok;

            DefinicioNev = @"KimutatasTBEllatasReport.rdlc";
            AdatForrasNev = "DataSet";
            // Months are zero-padded and the upper month is added only for a range: months 4 to 6
            // give TB_ellatasok_kimutatas_04_06.
            FileNev = @"TB_ellatasok_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Passes true only for a single-month report.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            // Code, AKTUALIS and HOKOZI filters run in the query; after ToList the company test
            // and the inclusive period test run in memory. The sequence is enumerated once, by the
            // loop below.
            var adatok = Adatbazis.DB.PellaLorBer.SZTBEL
                .Where(p => KodLista.Contains(p.ELLAZON)
                            && p.SZAMFEJT.AKTUALIS == true && p.SZAMFEJT.HOKOZI == false).ToList()
                .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon && (p.SZAMFEJT.IDOSZAK >= HonapTol && !(p.SZAMFEJT.IDOSZAK > HonapIg)));

            List<TBRiportElem> Eredmenyek = new List<TBRiportElem>();
            // IDs of absences already attached to a row, shared across the whole loop so each
            // absence is matched at most once.
            List<int> marHasznaltNemFizTavolletIDk = new List<int>();
            // Payroll runs whose tax and pension totals are already on a benefit row.
            HashSet<object> marSzamoltSzamfejtesek = new HashSet<object>();

            foreach (var adat in adatok)
            {
                string Idoszak = "";
                // Takes the first absence of the same run whose code, as text, equals the row's
                // linked code and that no earlier row has taken, so two rows linked to the same
                // code get successive absences in list order. With no match the period stays
                // empty.
                SZTAVOL tavollet = adat.SZAMFEJT.SZTAVOL.FirstOrDefault(szt => szt.TAVOKAZ.ToString() == adat.KapcsolodoTavolletKod && !marHasznaltNemFizTavolletIDk.Contains(szt.ID));
                if (tavollet != null)
                {
                    // Dates use the payroll year and the run's month, with a missing day taken as
                    // 1; e.g. month 4 with TOL 3 and IG 10 gives April 3 and April 10 of that
                    // year.
                    DateTime NapTol = new DateTime(Globalis.SzamfejtesiEvInt, (int) tavollet.SZAMFEJT.IDOSZAK, tavollet.TOL ?? 1);
                    DateTime NapIg = new DateTime(Globalis.SzamfejtesiEvInt, (int) tavollet.SZAMFEJT.IDOSZAK, tavollet.IG ?? 1);
                    Idoszak = NapTol.toStringSpecHu() + "-" + NapIg.toStringSpecHu();
                    marHasznaltNemFizTavolletIDk.Add(tavollet.ID);
                }

                TBRiportElem Elem = new TBRiportElem();

                Elem.SzemelyNev = Segedeszkoz.TeljesNev(adat.SZAMFEJT);
                // No cost centre gives null here, not an empty string.
                Elem.KoltseghelyKod = adat.SZAMFEJT.KTGHELY == null ? null : adat.SZAMFEJT.KTGHELY.Kod;
                Elem.KoltseghelyNev = adat.SZAMFEJT.KTGHELY == null ? null : adat.SZAMFEJT.KTGHELY.KTGNEV;
                Elem.TAJ = adat.SZAMFEJT.JOGVISZONY.SZEMELY.TAJ;
                Elem.EltartottTAJ = adat.ELTARTOTT == null ? null : adat.ELTARTOTT.TAJ;
                Elem.Idoszak = Idoszak;
                Elem.Osszeg = (adat.ELLATAS);
                // Tax and pension are read from the whole payroll run, not the single benefit.
                // The run totals are carried only by the first benefit row of each run.
                bool elsoSorAFutasban = marSzamoltSzamfejtesek.Add(adat.SZAMFEJT);
                // Add returns true only the first time a given SZAMFEJT is added; a run with three
                // benefit rows gives totals on the first and 0 on the other two. A missing EB
                // amount counts as 0. After grouping, the totals sit in the group of whichever row
                // came first, so other codes of the same run show 0.
                Elem.SZJA = elsoSorAFutasban ? (adat.SZAMFEJT.TBEllEBLevontSZJA ?? 0) + adat.SZAMFEJT.TBEllatas_TGYESSZJAEloleg + adat.SZAMFEJT.TBEllatas_BTappenzSZJAEloleg + adat.SZAMFEJT.TBEllatas_GYEDSZJAEloleg + adat.SZAMFEJT.TBEllatas_TappenzSZJAEloleg : 0;
                Elem.NyugdijJar = elsoSorAFutasban ? (adat.SZAMFEJT.TBEllEBLevontNyugdijJar ?? 0) + adat.SZAMFEJT.TBEllatas_GYEDNyugdijjarulekOsszeg : 0;
                Elem.Kod = adat.TBELLATAS.ELLAZON;
                Elem.Megnevezes = adat.TBELLATAS.ELLNEV;
                Elem.koltseghelyenkent_ = Koltseghelyenkent;

                Eredmenyek.Add(Elem);
            }

            if (Koltseghelyenkent)
            {
                // Rows sharing name, TAJ, dependant's TAJ, absence period, code and cost centre
                // merge, with amount, tax and pension summed; person identity here rests on name
                // and TAJ, not employment.
                var v = Eredmenyek.GroupBy(g => new {g.SzemelyNev, g.KoltseghelyKod, g.KoltseghelyNev, g.TAJ, g.EltartottTAJ, g.Idoszak, g.Kod, g.Megnevezes, g.koltseghelyenkent_})
                                      .Select(key => new
                                                     {
                                                         key.Key.SzemelyNev,
                                                         key.Key.KoltseghelyKod,
                                                         key.Key.KoltseghelyNev,
                                                         key.Key.TAJ,
                                                         key.Key.EltartottTAJ,
                                                         key.Key.Idoszak,
                                                         Osszeg = key.Sum(g => g.Osszeg),
                                                         SzJa = key.Sum(g => g.SZJA),
                                                         NyugdijJar = key.Sum(g => g.NyugdijJar),
                                                         key.Key.Kod,
                                                         key.Key.Megnevezes,
                                                         key.Key.koltseghelyenkent_
                                                     });

                if (KoltseghelySzures)
                {
                    // Applied after grouping; rows without a cost centre carry null and are kept
                    // only if SzurtKodok contains null.
                    v = v.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                }

                adatForras.Value = v.OrderBy(a => a.SzemelyNev);
            }
            else
            {
                // Cost centre is left out of the key and both fields come out empty, so amounts
                // from different cost centres merge.
                adatForras.Value = Eredmenyek.GroupBy(g => new {g.SzemelyNev, g.TAJ, g.EltartottTAJ, g.Idoszak, g.Kod, g.Megnevezes, g.koltseghelyenkent_})
                                      .Select(key => new
                                                     {
                                                         key.Key.SzemelyNev,
                                                         KoltseghelyKod = "",
                                                         KoltseghelyNev = "",
                                                         key.Key.TAJ,
                                                         key.Key.EltartottTAJ,
                                                         key.Key.Idoszak,
                                                         Osszeg = key.Sum(g => g.Osszeg),
                                                         SzJa = key.Sum(g => g.SZJA),
                                                         NyugdijJar = key.Sum(g => g.NyugdijJar),
                                                         key.Key.Kod,
                                                         key.Key.Megnevezes,
                                                         key.Key.koltseghelyenkent_
                                                     }).OrderBy(a => a.SzemelyNev);
            }

            return new List<ReportDataSource> {adatForras};
        }

        /// <summary>
        /// True when the range covers more than one month.
        /// </summary>
        private bool Eves => !(HonapTol == HonapIg);

        /// <summary>
        /// One benefit row as built by the loop, before grouping and summing.
        /// </summary>
        public class TBRiportElem
        {
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string EltartottTAJ { get; set; }
            public string TAJ { get; set; }
            public string Idoszak { get; set; }
            public string Nap { get; set; }
            public decimal Osszeg { get; set; }
            public decimal SZJA { get; set; }
            public decimal NyugdijJar { get; set; }
            public int Kod { get; set; }
            public string Megnevezes { get; set; }
            public bool koltseghelyenkent_ { get; set; }
        }
    }
}
