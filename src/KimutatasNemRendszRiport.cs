/*
 * Builds the data set for a report of non-regular income items over a month range. The constructor
 * only stores the filters and names the report definition, data source and output file. AdatForras
 * refreshes payroll base tables, loads matching income rows, sums them per employment and income
 * code (optionally per cost centre) and returns them sorted as one data source. The result stays a
 * lazy sequence, so grouping and filtering run when the report reads Value.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Ber
{
    public class KimutatasNemRendszRiport : RiportAlap
    {
        /// <summary>
        /// Inclusive range of payroll months; equal values mean a single month.
        /// </summary>
        private int HonapTol;
        private int HonapIg;

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string Megnevezes { get; set; }
        public bool koltseghelyenkent_ { get; set; }

        private List<int> KodLista;
        /// <summary>
        /// When Koltseghelyenkent is false, cost centres of the same employment are merged and
        /// KoltseghelySzures has no effect.
        /// </summary>
        private bool Koltseghelyenkent;
        private bool KoltseghelySzures;
        private List<string> SzurtKodok;

        public KimutatasNemRendszRiport(int honapTol, int honapIg, List<int> kodLista, bool koltseghelyenkent, bool koltseghelySzures, List<string> szurtKodok)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            KoltseghelySzures = koltseghelySzures;
            SzurtKodok = szurtKodok;

            DefinicioNev = @"KimutatasNemRendszReport.rdlc";
            AdatForrasNev = "DataSet";
            // Months are zero-padded and the upper month is appended only for a range: months 3 to
            // 5 give nem_rendszeres_jovedelmek_kimutatas_03_05, month 3 alone gives
            // nem_rendszeres_jovedelmek_kimutatas_03.
            FileNev = @"nem_rendszeres_jovedelmek_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Passes true for a single month and false for a range, since Eves is true only when
            // the two months differ.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            // The code, AKTUALIS and HOKOZI conditions run in the database query; after ToList the
            // company and period tests run in memory. The period test is inclusive at both ends,
            // so months 3 to 5 keep periods 3, 4 and 5.
            var adatok = Adatbazis.DB.PellaLorBer.SZNEMREND
                .Where(p => KodLista.Contains(p.NEMRAZ)
                            && p.SZAMFEJT.AKTUALIS == true && p.SZAMFEJT.HOKOZI == false).ToList()
                .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon && (p.SZAMFEJT.IDOSZAK >= HonapTol && !(p.SZAMFEJT.IDOSZAK > HonapIg)))
                .Select(p =>
                        {
                            int JOGAZON = p.SZAMFEJT.JOGAZON;

                            string SzemelyNev = (p.SZAMFEJT.NevTitulus == "" ? "" : p.SZAMFEJT.NevTitulus + " ") +
                                                p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev;
                            string KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "";
                            string KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "";

                            string Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG;
                            string Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " " +
                                                  p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM;
                            // A manually entered amount, when present, replaces OSSZEG.
                            decimal Osszeg = p.KeziOsszeg ?? p.OSSZEG;

                            int Kod = (int) p.NemRend.NEMRAZ;
                            string Megnevezes = p.NemRend.NEMRNEV;
                            bool koltseghelyenkent_ = Koltseghelyenkent;

                            return new
                                   {
                                       JOGAZON,
                                       SzemelyNev,
                                       KoltseghelyKod,
                                       KoltseghelyNev,
                                       Helyseg,
                                       Utca_hazszam,
                                       Osszeg,
                                       Kod,
                                       Megnevezes,
                                       koltseghelyenkent_
                                   };
                        });

            // Both branches must yield exactly the same anonymous type (same names, types and
            // order) to be assigned back to adatok, which is why the other branch fills the cost
            // centre fields with empty strings.
            if (Koltseghelyenkent)
            {
                // Rows sharing employment, person data, cost centre and code become one row with
                // summed Osszeg; e.g. 10000 in month 3 and 5000 in month 4 for the same code give
                // one row of 15000.
                adatok = adatok.GroupBy(g => new {g.JOGAZON, g.SzemelyNev, g.KoltseghelyKod, g.KoltseghelyNev, g.Helyseg, g.Utca_hazszam, g.Kod, g.Megnevezes, g.koltseghelyenkent_})
                               .Select(key => new
                                              {
                                                  key.Key.JOGAZON,
                                                  key.Key.SzemelyNev,
                                                  key.Key.KoltseghelyKod,
                                                  key.Key.KoltseghelyNev,
                                                  key.Key.Helyseg,
                                                  key.Key.Utca_hazszam,
                                                  Osszeg = key.Sum(g => g.Osszeg),
                                                  key.Key.Kod,
                                                  key.Key.Megnevezes,
                                                  key.Key.koltseghelyenkent_
                                              });

                // Applied after grouping and only in this branch; rows without a cost centre have
                // an empty code and survive only if SzurtKodok contains an empty string.
                if (KoltseghelySzures)
                {
                    adatok = adatok.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                }
            }
            else
            {
                // Cost centre is not in the key, so all cost centres of one employment and code
                // add up to one row.
                adatok = adatok.GroupBy(g => new { g.JOGAZON, g.SzemelyNev, g.Helyseg, g.Utca_hazszam, g.Kod, g.Megnevezes, g.koltseghelyenkent_})
                               .Select(key => new
                                              {
                                                  key.Key.JOGAZON,
                                                  key.Key.SzemelyNev,
                                                  KoltseghelyKod = "",
                                                  KoltseghelyNev = "",
                                                  key.Key.Helyseg,
                                                  key.Key.Utca_hazszam,
                                                  Osszeg = key.Sum(g => g.Osszeg),
                                                  key.Key.Kod,
                                                  key.Key.Megnevezes,
                                                  key.Key.koltseghelyenkent_
                                              });
            }

            // JOGAZON in the keys keeps different employments apart even when names match; sorting
            // uses the name only.
            adatForras.Value = adatok.OrderBy(a => a.SzemelyNev);
            return new List<ReportDataSource> {adatForras};
        }

        private bool Eves => !(HonapTol == HonapIg);
    }
}
