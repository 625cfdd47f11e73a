/*
 * Builds the rows for a report of payroll contributions per person over an inclusive month range,
 * optionally split by cost centre. The constructor stores the range and mode and picks the report
 * definition and export file name from them. AdatForras first refreshes the base tables, then
 * reads the current, non-interim payroll rows of the active entity for those months. It computes
 * per-row amounts, sums them per person and legal relationship (and per cost centre when
 * requested), and replaces codes with display text.
 */
using static Ber.Allando;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Ber
{
    public class KimutatasJarulekokSzemelyenkentRiport : RiportAlap
    {
        public string SzemelyNev { get; set; }
        public string Jelleg { get; set; }
        public string Mod { get; set; }
        public string TAJ { get; set; }
        public decimal SzochoAlap { get; set; }
        public decimal SzochoAdoSZ1 { get; set; }
        public decimal SzochoKedvezmeny { get; set; }
        public decimal SzochoFizetendo { get; set; }
        public decimal NyugJarAlap { get; set; }
        public decimal NyugJar { get; set; }
        public decimal EgbiztJarAlap { get; set; }
        public decimal EgbiztJar { get; set; }
        public decimal LevontSzochj { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }

        /// <summary>
        /// Chooses the report layout and decides whether the cost-centre level of grouping survives
        /// into the output.
        /// </summary>
        bool koltseghelyenkent;
        /// <summary>
        /// HonapTol and HonapIg are inclusive bounds on IDOSZAK in the query.
        /// </summary>
        int HonapTol;
        int HonapIg;

        public KimutatasJarulekokSzemelyenkentRiport(bool Koltseghelyenkent, int honapTol, int honapIg)
        {
            koltseghelyenkent = Koltseghelyenkent;
            HonapTol = honapTol;
            HonapIg = honapIg;

            if (Koltseghelyenkent)
                DefinicioNev = "KimutatasJarulekokSzemelyenkentKolts.rdlc";
            else
                DefinicioNev = "KimutatasJarulekokSzemelyenkent.rdlc";

            AdatForrasNev = "DataSet";

            // A range of 3 to 5 gives "jarulekok_szemelyenkent_03_05". A single month 3 to 3 gives
            // only "jarulekok_szemelyenkent_03", because the second part is added only when the
            // bounds differ.
            FileNev = "jarulekok_szemelyenkent_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Runs before the query. It passes true only when the range covers a single month.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(HonapTol == HonapIg);

            Microsoft.Reporting.WinForms.ReportDataSource sdc = new Microsoft.Reporting.WinForms.ReportDataSource();
            sdc.Name = AdatForrasNev;

            RoviditettFoglalkoztatasModja fModLista = new RoviditettFoglalkoztatasModja();
            RoviditettFoglalkoztatasJellege fJellLista = new RoviditettFoglalkoztatasJellege();

            // Filters to rows of the active entity that are marked AKTUALIS and not HOKOZI, with a
            // period inside the inclusive range. Rows with the excluded employment type are left
            // out.
            var q0 = Adatbazis.DB.PellaLorBer.SZAMFEJT
                .Where(s => (s.GyorsVAzon == Globalis.AktualisVAzon)
                    && (s.AKTUALIS == true)
                    && (s.HOKOZI == false)
                    && (s.IDOSZAK >= HonapTol)
                    && (s.IDOSZAK <= HonapIg)
                    && (s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6));

            // The title and its trailing space are added only when NevTitulus is non-empty.
            // SzochoAdoSZ1 equals SzochoFizetendo plus SzochoKedvezmeny. The health base and
            // amount include the TB contribution minus its company-borne part. A row without a
            // cost centre gets code "" and name "nincs".
            var q1 = q0.Select(s => new
            {
                JOGAZON = s.JOGAZON,
                SzemelyNev = (s.NevTitulus == "" ? "" : s.NevTitulus + " ") + s.NevVezeteknev + " " + s.NevUtonev,
                Jelleg = s.FOGJEL,
                Mod = s.FOGMOD,
                TAJ = s.JOGVISZONY.SZEMELY.TAJ,
                SzochoAlap = s.SzocHoAdoAlap + s.SzochjMunkaltatoSzakmunkasTanuloAlap + s.SzochjMunkaltatoOsszevonandoAlap,
                SzochoAdoSZ1 = s.SzocHoKedvezmeny + s.SzocHoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg + s.SzochjMunkaltatoOsszevonandoOsszeg,
                SzochoKedvezmeny = s.SzocHoKedvezmeny,
                SzochoFizetendo = s.SzocHoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg + s.SzochjMunkaltatoOsszevonandoOsszeg,
                NyugJarAlap = s.NyugdijJarulekAlap,
                NyugJar = s.NyugdijjJarulekOsszeg,
                EgbiztJarAlap = s.TermEgeszsegBiztJarulekAlap + (s.TbJarulekAlap - s.CegetTerheloTbJarulekAlap),
                EgbiztJar = s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg + (s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg),
                LevontSzochj = s.SzochjMaganszemelyOsszeg,
                KoltseghelyKod = (s.KTGHELY != null ? s.KTGHELY.Kod : ""),
                KoltseghelyNev = (s.KTGHELY != null ? s.KTGHELY.KTGNEV : "nincs")
            });

            // ToList moves the rest into memory. In cost-centre mode the second OrderBy becomes
            // the primary key, and ThenBy keeps names ordered inside each cost centre.
            var q2 = q1.ToList().OrderBy(a => a.SzemelyNev);
            if (koltseghelyenkent) 
                q2 = q2.OrderBy(a => a.KoltseghelyKod).ThenBy(a => a.SzemelyNev);

            // In-memory GroupBy emits groups in order of first appearance, so the sort above
            // carries into the output. JOGAZON is part of the key, so one person with two legal
            // relationships yields two rows. Months with the same key are summed: NyugJar of 10000
            // in month 3 and 12000 in month 4 gives 22000.
            var q3 = q2.GroupBy(g => new { g.JOGAZON, g.SzemelyNev, g.Jelleg, g.Mod, g.TAJ, g.KoltseghelyKod, g.KoltseghelyNev })
                .Select(g => new { g.Key.JOGAZON, g.Key.SzemelyNev, g.Key.Jelleg, g.Key.Mod, g.Key.TAJ, 
                    SzochoAlap = g.Sum(x => x.SzochoAlap), 
                    SzochoAdoSZ1 = g.Sum(x => x.SzochoAdoSZ1), 
                    SzochoKedvezmeny = g.Sum(x => x.SzochoKedvezmeny), 
                    SzochoFizetendo = g.Sum(x => x.SzochoFizetendo), 
                    NyugJarAlap = g.Sum(x => x.NyugJarAlap), 
                    NyugJar = g.Sum(x => x.NyugJar), 
                    EgbiztJarAlap = g.Sum(x => x.EgbiztJarAlap), 
                    EgbiztJar = g.Sum(x => x.EgbiztJar), 
                    LevontSzochj = g.Sum(x => x.LevontSzochj), 
                    g.Key.KoltseghelyKod, 
                    g.Key.KoltseghelyNev });

            // Without cost centres, rows are regrouped without them, merging a person's cost
            // centres into one row with blank cost-centre columns. The projection keeps the same
            // anonymous shape, so it can be assigned back to q3.
            if (!koltseghelyenkent) 
                q3 = q3.GroupBy(g => new { g.JOGAZON, g.SzemelyNev, g.Jelleg, g.Mod, g.TAJ })
                .Select(g => new { g.Key.JOGAZON, g.Key.SzemelyNev, g.Key.Jelleg, g.Key.Mod, g.Key.TAJ, 
                    SzochoAlap = g.Sum(x => x.SzochoAlap),
                    SzochoAdoSZ1 = g.Sum(x => x.SzochoAdoSZ1),
                    SzochoKedvezmeny = g.Sum(x => x.SzochoKedvezmeny),
                    SzochoFizetendo = g.Sum(x => x.SzochoFizetendo),
                    NyugJarAlap = g.Sum(x => x.NyugJarAlap),
                    NyugJar = g.Sum(x => x.NyugJar),
                    EgbiztJarAlap = g.Sum(x => x.EgbiztJarAlap),
                    EgbiztJar = g.Sum(x => x.EgbiztJar),
                    LevontSzochj = g.Sum(x => x.LevontSzochj), KoltseghelyKod = "", KoltseghelyNev = "" });

            // JOGAZON is dropped here. Type and mode codes become text through the lookup lists,
            // and TAJ is reformatted for display.
            var q4 = new List<object>();

            foreach (var s in q3)
                q4.Add(
                    new
                    {
                        SzemelyNev = s.SzemelyNev,
                        Jelleg = fJellLista.KeresSzoveg(s.Jelleg),
                        Mod = fModLista.KeresSzoveg(s.Mod),
                        TAJ = Segedeszkoz.TAJFormazas(s.TAJ),
                        SzochoAlap = s.SzochoAlap,
                        SzochoAdoSZ1 = s.SzochoAdoSZ1,
                        SzochoKedvezmeny = s.SzochoKedvezmeny,
                        SzochoFizetendo = s.SzochoFizetendo,
                        NyugJarAlap = s.NyugJarAlap,
                        NyugJar = s.NyugJar,
                        EgbiztJarAlap = s.EgbiztJarAlap,
                        EgbiztJar = s.EgbiztJar,
                        LevontSzochj = s.LevontSzochj,
                        KoltseghelyKod = s.KoltseghelyKod,
                        KoltseghelyNev = s.KoltseghelyNev,
                    }
                );

            // Only one data source is returned, named with the value set in the constructor.
            sdc.Value = q4;

            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { sdc };
        }

    }
}
