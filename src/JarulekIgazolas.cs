/*
 * Builds the row data for the JarulekIgazolas.rdlc report, with one row per employment holding
 * company, person and period details, an absence note and payroll totals. The constructor only
 * records which employments to include (an explicit code list, or all of one Tipus) and whether to
 * group them by cost centre. AdatForras does the work in order: it refreshes the payroll
 * calculations, queries and sorts the employments, and sums each employment's current non-interim
 * payroll calculations, optionally adding brought-in figures. Each row also carries flags that let
 * the report hide sections whose totals are zero.
 */
using Ber;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using static ClassExtensions.MyExtensions;
using static Ber.Szamfejtes;
using static Ber.Globalis;

namespace Ber
{
    public class JarulekIgazolas : RiportAlap
    {
        #region Adatok
        /// <summary>
        /// Used to select employments only when KodLista is null.
        /// </summary>
        private Tipus Tipus;
        /// <summary>
        /// JOGAZON values of the employments to report on; null means all employments of Tipus.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// When true, rows are ordered by cost-centre code and then by family name. Employments
        /// with no cost centre sort as an empty code, so they come first.
        /// </summary>
        private bool Koltseghelyenkent;

        /// <summary>
        /// None of the public properties below is assigned in this class; their names match the
        /// members of the anonymous row object built in AdatForras.
        /// </summary>
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string CegAdoszam { get; set; }

        public string IdoszakTol { get; set; }
        public string IdoszakIg { get; set; }

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string TAJ { get; set; }
        public string Cim { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string Beleps { get; set; }
        public string Kilepes { get; set; }
        public string BiztSzunet { get; set; }

        public string NyugAlap { get; set; }
        public string CsKedvNyugJar { get; set; }
        public string NyugJar { get; set; }
        public string EgbiztAlap { get; set; }
        public string TermEgbiztJar { get; set; }
        public string CsKEdvTermEgbiztJar { get; set; }
        public string PenzEgbiztJar { get; set; }
        public string CsKEdvPenzEgbiztJar { get; set; }
        public string MunkaeroPiaciJar { get; set; }
        public string TbJarAlap { get; set; }
        public string CsKedvTbJar { get; set; }
        public string TbJArOsszeg { get; set; }
        public string FoglFizEgbiztMunkaAlap { get; set; }
        public string FoglFizEgbiztMunkaJar { get; set; }
        public string FoglEUSzolgJar { get; set; }
        public string FoglEUSzolgJarKedv { get; set; }
        public string SzochjMaganszemelyAlap { get; set; }
        public string SzochjMaganszemelyOsszeg { get; set; }
        public string CegTbJAlap { get; set; }
        public string CegTbJOsszeg { get; set; }

        public bool Box_CegTb_Elrejt { get; set; }
        public string Datum { get; set; }

        public bool Box_VI_Elrejt { get; set; }

        public bool Box_VII_Elrejt { get; set; }

        public bool Box_RegiTbj_Elrejt { get; set; }
        #endregion

        /// <summary>
        /// Only stores the selection options and the report definition and dataset names; nothing
        /// is read until AdatForras runs. For example, new JarulekIgazolas(null) covers every
        /// Vallalkozo employment without cost-centre grouping.
        /// </summary>
        public JarulekIgazolas(List<int> kodLista, Tipus tipus = Tipus.Vallalkozo, bool koltseghelyenkent = false)
        {
            Tipus = tipus;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "JarulekIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        /// <summary>
        /// Each employment triggers its own payroll query and TAVOK lookups, so the running time
        /// grows with the number of selected employments.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // Payroll calculations are refreshed before anything is read, so the sums below use
            // up-to-date figures.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource Reportdataforras = new ReportDataSource();
            Reportdataforras.Name = AdatForrasNev;

            IQueryable<JOGVISZONY> jogok;
            if (KodLista == null)
            {
                jogok = DB.Jogviszonyok(Tipus, false);
            }
            else
            {
                // With an explicit list, Tipus is ignored. A code that matches no employment
                // yields no row, and a code repeated in the list still yields only one row,
                // because it is only used in a Contains test.
                jogok = DB.Jogviszonyok(false).Where(j => KodLista.Contains(j.JOGAZON));
            }
            if (Koltseghelyenkent)
            {
                // The null check keeps employments without a cost centre in the result instead of
                // failing on KTGHELY1.Kod.
                jogok = jogok.OrderBy(j => j.KTGHELY1 == null ? "" : j.KTGHELY1.Kod).ThenBy(j => j.SZEMELY.VEZNEV);
            }
            List<object> adat = new List<object>();
            // Each employment becomes one report row, in family-name order (within each cost
            // centre when requested). The loop runs the per-row queries one employment at a time.
            foreach (JOGVISZONY jogok_sor in Koltseghelyenkent ? jogok : jogok.OrderBy(j => j.SZEMELY.VEZNEV))
            {
                // Processes pending Windows messages between employments so the form stays
                // responsive while the loop runs.
                Application.DoEvents();
                // Only calculations flagged AKTUALIS and not HOKOZI count. ToList runs the query
                // once, because the row below sums over the same list many times. If the list is
                // empty, every sum is zero.
                List<SZAMFEJT> szamfejtesek = DB.PellaLorBer.SZAMFEJT.Where(sz => sz.JOGAZON == jogok_sor.JOGAZON && sz.AKTUALIS == true && sz.HOKOZI == false).ToList();
                string megjegyzes = "";
                // The heading is added only when at least one absence with one of the listed codes
                // exists, so employees without one get an empty note. The same code set is
                // filtered again for the merge below.
                if (szamfejtesek.SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 6
                                                                                || t.TAVOKAZ == 9
                                                                                || t.TAVOKAZ == 11
                                                                                || t.TAVOKAZ == 12
                                                                                || t.TAVOKAZ == 14
                                                                                || t.TAVOKAZ == 40
                                                                                || t.TAVOKAZ == 43
                                                                                || t.TAVOKAZ == 1000
                                                                      ).Count() > 0)
                {
                    megjegyzes += "\n    - biztosítás szünetel:";
                }

                // TavolletekOsszefuzese turns the matching absences from all calculations into
                // OsszefuzottTavollet spans. Each span appends an indented "start-end name" line,
                // where the name is the lower-cased TAVOK name for its code. First throws if the
                // code is absent from TAVOK.
                foreach (Segedeszkoz.OsszefuzottTavollet elem in Segedeszkoz.TavolletekOsszefuzese(szamfejtesek.SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 6
                                                                                || t.TAVOKAZ == 9
                                                                                || t.TAVOKAZ == 11
                                                                                || t.TAVOKAZ == 12
                                                                                || t.TAVOKAZ == 14
                                                                                || t.TAVOKAZ == 40
                                                                                || t.TAVOKAZ == 43
                                                                                || t.TAVOKAZ == 1000
                                                                      ).ToList()))
                {
                    megjegyzes += "\n      " + elem.Kezdet.toStringSpecHu() + "-" + elem.Veg.toStringSpecHu(true) + " " + DB.PellaLorBer.TAVOK.First(t => t.TAVOKAZ == elem.TAVOKAZ).NEV.ToLower();
                }

                // The period starts at the later of the entry date and HonapEleje(1) and ends at
                // the earlier of the exit date and HonapVege(12). A missing entry date falls back
                // to HonapEleje(1), and a missing exit date to TavoliJovo, so the end becomes
                // HonapVege(12). Each employee total adds the brought-in value, with null counted
                // as 0, only when HozottJarulekAdatokIgazolasra is set. Per calculation, TbJarAlap
                // is TbJarulekAlap − CegetTerheloTbJarulekAlap + TBJA56BiztFoglJarulekAlap −
                // INTCegetTerheloTbJarulekAlap, with nulls as 0: for example 300000 − 50000 +
                // 20000 − 0 = 270000. The company-borne part goes to CegTbJAlap/CegTbJOsszeg
                // instead. Both FoglFiz fields are always zero.
                var item = new
                {
                    Cegnev = DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
                    CegAdoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),

                    IdoszakTol = Segedeszkoz.Kesobbi(jogok_sor.BELEPES ?? Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapEleje(1)).toStringSpecHu(),
                    IdoszakIg = Segedeszkoz.Korabbi(jogok_sor.KILEPES ?? Segedeszkoz.TavoliJovo, Segedeszkoz.HonapVege(12)).toStringSpecHu(),

                    SzemelyNev = Segedeszkoz.TeljesNev(jogok_sor.SZEMELY),
                    KoltseghelyKod = jogok_sor.KTGHELY1 != null ? jogok_sor.KTGHELY1.Kod : "",
                    KoltseghelyNev = jogok_sor.KTGHELY1 != null ? jogok_sor.KTGHELY1.KTGNEV : "",
                    TAJ = Segedeszkoz.TAJFormazas(jogok_sor.SZEMELY.TAJ),
                    Cim = Segedeszkoz.TeljesCim(jogok_sor.SZEMELY),
                    SzuletesiNev = Segedeszkoz.TeljesNev(jogok_sor.SZEMELY, Segedeszkoz.NevTipus.Szuletesi),
                    AnyjaNeve = Segedeszkoz.TeljesNev(jogok_sor.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = jogok_sor.SZEMELY.SZULHELY,
                    SzuletesiDatum = jogok_sor.SZEMELY.SZULIDO.toStringSpecHu(true),
                    Beleps = jogok_sor.BELEPES.toStringSpecHu(true),
                    Kilepes = jogok_sor.KILEPES.toStringSpecHu(true),
                    BiztSzunet = megjegyzes,

                    NyugAlap = (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottElozoNyugdijJarulekAlap ?? 0 : 0)).toStringHu(),
                    CsKedvNyugJar = (szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottNyugdijJarulekKedv ?? 0 : 0)).toStringHu(),
                    NyugJar = (szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottNyugdijJarulekLevont ?? 0 : 0)).toStringHu(),
                    EgbiztAlap = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottElozoEgbiztJarulekAlap ?? 0 : 0)).toStringHu(),
                    TermEgbiztJar = (szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottTermEgbiztJarulekKedv ?? 0 : 0)).toStringHu(),
                    CsKEdvTermEgbiztJar = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottTermEgbiztJarulekLevont ?? 0 : 0)).toStringHu(),
                    PenzEgbiztJar = (szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottPenzbEgbiztJarulekKedv ?? 0 : 0)).toStringHu(),
                    CsKEdvPenzEgbiztJar = (szamfejtesek.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottPenzbEgbiztJarulekLevont ?? 0 : 0)).toStringHu(),
                    MunkaeroPiaciJar = (szamfejtesek.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottMunkaPiaciJarLevont ?? 0 : 0)).toStringHu(),
                    TbJarAlap = (szamfejtesek.Sum(sz => sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap + (sz.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - sz.INTCegetTerheloTbJarulekAlap.GetValueOrDefault())) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottTbJarulekAlap ?? 0 : 0)).toStringHu(),
                    CsKedvTbJar = (szamfejtesek.Sum(sz => sz.CsaladiKedvTbJarulekOsszeg) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottTbJarulekKedv ?? 0 : 0)).toStringHu(),
                    TbJArOsszeg = (szamfejtesek.Sum(sz => sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg + sz.TBJA56BiztFoglJarulekOsszeg.GetValueOrDefault() - sz.INTCegetTerheloTbJarulekOsszeg.GetValueOrDefault()) + (jogok_sor.HozottJarulekAdatokIgazolasra ? jogok_sor.HozottTbJarulekLevont ?? 0 : 0)).toStringHu(),

                    CegTbJAlap = szamfejtesek.Sum(sz => sz.CegetTerheloTbJarulekAlap).toStringHu(),
                    CegTbJOsszeg = szamfejtesek.Sum(sz => sz.CegetTerheloTbJarulekOsszeg).toStringHu(),
                    Box_CegTb_Elrejt = szamfejtesek.Sum(sz => sz.CegetTerheloTbJarulekAlap) == 0 && szamfejtesek.Sum(sz => sz.CegetTerheloTbJarulekOsszeg) == 0,

                    FoglFizEgbiztMunkaAlap = 0m.toStringHu(),
                    FoglFizEgbiztMunkaJar = 0m.toStringHu(),
                    FoglEUSzolgJar = szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg).GetValueOrDefault().toStringHu(),
                    FoglEUSzolgJarKedv = szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny).GetValueOrDefault().toStringHu(),

                    SzochjMaganszemelyAlap = szamfejtesek.Sum(sz => (decimal?)sz.SzochjMaganszemelyAlap).GetValueOrDefault().toStringHu(),
                    SzochjMaganszemelyOsszeg = szamfejtesek.Sum(sz => sz.SzochjMaganszemelyOsszeg).toStringHu(),

                    Box_VI_Elrejt = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg)).GetValueOrDefault() == 0 && (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny)).GetValueOrDefault() == 0,

                    Box_VII_Elrejt = szamfejtesek.Sum(sz => sz.SzochjMaganszemelyAlap) == 0,

                    Box_RegiTbj_Elrejt = !szamfejtesek.Any(sz => sz.RegiTbjSzerint) && szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap + sz.TermEgeszsegBiztJarulekAlap) == 0 && !jogok_sor.HozottJarulekAdatokIgazolasra,

                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
                };



                // The row's four Box_..._Elrejt flags work as follows. The CegTb box hides when
                // both company-borne sums are zero. VI hides when both EU service sums are zero.
                // VII hides when the SzochjMaganszemelyAlap sum is zero. RegiTbj hides only when
                // three things hold: no calculation has RegiTbjSzerint, the pension and in-kind
                // health bases sum to zero, and no brought-in data is flagged.
                adat.Add(item);


            }

            // With no selected employments this is an empty list, so the report still receives its
            // dataset, just with no rows.
            Reportdataforras.Value = adat;

            // A single data source is returned, named AdatForrasNev as set in the constructor.
            return new List<ReportDataSource>() { Reportdataforras };


        }


    }
}
