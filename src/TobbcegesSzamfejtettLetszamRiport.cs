/*
 * Builds the one data source for a multi-company payroll headcount report over a range of months.
 * The constructor stores the company codes and the month range, and it names the report definition
 * and the dataset. AdatForras counts current SZAMFEJT records per company in two ways: non-HOKOZI
 * rows are counted per company and FOGJEL, and HOKOZI rows are counted per company under the
 * BERELOLEG label. Each count becomes a row with one category column plus its total. These rows
 * are then summed per company and ordered by code. IdoszakFejlecbe formats the same month range
 * for a header.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{


    public class TobbcegesSzamfejtettLetszamRiport : RiportAlap
    {
        private int TolHonap;
        private int IgHonap;
        private List<string> KodLista;

        /// <summary>
        /// AdatForras uses this text as the FogJel of HOKOZI counts and routes on it, so any count
        /// whose FogJel equals it goes into the Bereloleg column.
        /// </summary>
        private const string BERELOLEG = "bérelőleg";
        public TobbcegesSzamfejtettLetszamRiport(List<string> kodLista, int tolHonap, int igHonap)
        {
            TolHonap = tolHonap;
            IgHonap = igHonap;
            KodLista = kodLista;

            DefinicioNev = "TobbcegesSzamfejtettLetszamReport.rdlc";
            AdatForrasNev = "DataSet"; //Ezt mindig meg kell adni,
        }

        /// <summary>
        /// Datasource listat ad vissza
        /// </summary>
        /// <returns></returns>
        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource riportDataSource = new ReportDataSource();
            riportDataSource.Name = AdatForrasNev;

            // Keeps AKTUALIS, non-HOKOZI records whose IDOSZAK lies in the inclusive range
            // TolHonap..IgHonap, and counts them per company code and FOGJEL pair.
            var eszlelt =
                
                from g in Adatbazis.DB.PellaLorBer.SZAMFEJT
                where !g.HOKOZI && g.AKTUALIS && g.IDOSZAK >= TolHonap && g.IDOSZAK <= IgHonap
                group g by new
                {
                    g.GyorsVAzon,
                    g.FOGJEL

                } into g//összesítés GYORSVAZON ÉS FÓGJEL alapján
                select new
                {
                    VAzon = g.Key.GyorsVAzon,
                    FogJel = g.Key.FOGJEL,
                    Darab = g.Count()
                };

            // Counts HOKOZI records per company only. FogJel is fixed to BERELOLEG so that both
            // queries yield the same anonymous type, which the later Union requires.
            var eszlelt1 =
                
                from g in Adatbazis.DB.PellaLorBer.SZAMFEJT
                where g.HOKOZI && g.AKTUALIS && g.IDOSZAK >= TolHonap && g.IDOSZAK <= IgHonap
                group g by new
                {
                    g.GyorsVAzon
                }
                into g//Bérelők összesítése GYORSVAZON alapján
                select new
                {
                    VAzon = g.Key.GyorsVAzon,
                    FogJel = BERELOLEG,
                    Darab = g.Count()
                };

            // Loaded once into memory so the company-name lookup below does not query per row.
            // First throws if a listed code has counts but no VALLAL entry.
            List<VALLAL> vallalasLista = Adatbazis.DB.PellaLorBer.VALLAL.ToList();
            List<SzamfejtettRiportSor> adatLista = new List<SzamfejtettRiportSor>();
            /*Az egyes válllalasokból eszlelt számfejtett dolgozók szétválogatása listába*/
            foreach (var adat in eszlelt.Union(eszlelt1))
            {
                // Counts are computed for all companies, and only here are they narrowed to the
                // requested codes.
                if (KodLista.Contains(adat.VAzon))
                {
                    SzamfejtettRiportSor sor = new SzamfejtettRiportSor();
                    sor.VAzon = Segedeszkoz.VAzonMegjelenitFormara(adat.VAzon);
                    sor.Cegnev = vallalasLista.First(v => v.VAzon == adat.VAzon).VNEV;
                    // Each count fills exactly one category column. A FOGJEL whose type matches
                    // none of the four still adds to Osszesen.
                    if (adat.FogJel == BERELOLEG)
                    {
                        sor.Bereloleg = adat.Darab;

                    }
                    else if (Szamfejtes.TipusJellegbol(adat.FogJel) == Szamfejtes.Tipus.Alkalmazott)
                    {
                        sor.Alkalmazott = adat.Darab;
                    }
                    else if (Szamfejtes.TipusJellegbol(adat.FogJel) == Szamfejtes.Tipus.Vallalkozo)
                    {
                        sor.Vallakozo = adat.Darab;
                    }
                    else if (Szamfejtes.TipusJellegbol(adat.FogJel) == Szamfejtes.Tipus.Egyeb)
                    {
                        sor.Egyeb = adat.Darab;
                    }
                    else if (Szamfejtes.TipusJellegbol(adat.FogJel) == Szamfejtes.Tipus.Egyszerusitett)
                    {
                        sor.Egyszerusitett = adat.Darab;
                    }
                    sor.Osszesen = adat.Darab;
                    adatLista.Add(sor);
                }
            }

            // Merges the per-category rows of each company. For example, a company with 3
            // Alkalmazott, 2 Vallalkozo and 1 HOKOZI count gives three rows, which sum to
            // Alkalmazott 3, Vallakozo 2, Bereloleg 1 and Osszesen 6.
            var osszegzettAdatok =
                
                from g in adatLista
                group g by new
                {
                    g.VAzon,
                    g.Cegnev
                }
                into g
                select new SzamfejtettRiportSor
                {
                    VAzon = g.Key.VAzon,
                    Cegnev = g.Key.Cegnev,
                    Vallakozo = g.Sum(x => x.Vallakozo),
                    Alkalmazott = g.Sum(x => x.Alkalmazott),
                    Bereloleg = g.Sum(x => x.Bereloleg),
                    Egyeb = g.Sum(x => x.Egyeb),
                    Egyszerusitett = g.Sum(x => x.Egyszerusitett),
                    Osszesen = g.Sum(x => x.Osszesen)
                };

        
            
            // Ordering is by the display-formatted code string. The query stays deferred until the
            // report reads Value.
            riportDataSource.Value = osszegzettAdatok.OrderBy(a=>a.VAzon);


            return new List<ReportDataSource>() { riportDataSource };
        }

        /// <summary>
        /// Months are not zero-padded. With year Y, months 3 to 5 give "Y.3-5 hó", and a single
        /// month 3 gives "Y.3 hó".
        /// </summary>
        public string IdoszakFejlecbe()
        {
            string ido = "";
            if (TolHonap == IgHonap)
            {
                ido = Globalis.szamfejtesiEv + "." + TolHonap.ToString();
            }
            else
            {
                ido = Globalis.szamfejtesiEv + "." + TolHonap.ToString() + "-" + IgHonap.ToString();
            }

            return ido + " hó";
        }

        /*A dátaszetnek egy sora.*/
        public struct SzamfejtettRiportSor
        {

            /// <summary>
            /// As struct members, the unset count columns stay 0, so the per-company sums only add
            /// the one column each row filled.
            /// </summary>
            public string VAzon { get; set; }
            public string Cegnev { get; set; }
            public int Vallakozo { get; set; }
            public int Alkalmazott { get; set; }
            public int Bereloleg { get; set; }

            public int Egyeb { get; set; }

            public int Egyszerusitett { get; set; }

            public int Osszesen { get; set; }

        }
    }
}
