/*
 * Two payroll reports are built here: one for wage supplements and one for other benefits. Each
 * constructor stores the user's choices and sets the report definition file, the data source name
 * and the export file name. AdatForras first refreshes the base payroll tables. It then pulls
 * matching rows for the current employer and the chosen period range and groups them per employee
 * and code, optionally per cost centre, summing hours and amounts. Finally it sorts the rows by
 * person name and returns them as a single ReportDataSource. The Eves flag is true when the range
 * spans more than one period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32.TaskScheduler;

namespace Ber
{
    // ------------------------------------------------ KIMUTATÁSOK

    //---------------------------------------------- BÉRPÓTLÉKOK KIMUTATÁSA

    public class KimutatasBerpotlekRiport : RiportAlap
    {
        /// <summary>
        /// Inclusive period range compared with SZAMFEJT.IDOSZAK; when the two differ, Eves is true
        /// and rates are dropped from the grouping.
        /// </summary>
        private int HonapTol;
        private int HonapIg; //jav 2.4.4
        /// <summary>
        /// Supplement codes to include, matched against POTAZON inside the database part of the
        /// query.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// When true, cost centre code and name are part of the grouping key; when false, both
        /// columns are blanked to empty strings.
        /// </summary>
        private bool Koltseghelyenkent; //jav 2.4.0
        /// <summary>
        /// Only honoured in the per-cost-centre branches; rows without a cost centre carry "" and
        /// survive the filter only if SzurtKodok contains "".
        /// </summary>
        private bool KoltseghelySzures; //jav 2.4.0
        private List<string> SzurtKodok; //jav 2.4.0

        /// <summary>
        /// These properties have the same names as the columns of the anonymous rows handed to the
        /// report.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; } //jav 2.4.2
        public int Kod { get; set; }
        public string PotlekNev { get; set; }
        public decimal Oraber { get; set; }
        public decimal Ora { get; set; }
        public decimal Osszeg { get; set; }

        /// <summary>
        /// Copied onto every data row, so each row carries the per-cost-centre and yearly flags
        /// alongside its figures.
        /// </summary>
        public bool koltseghelyenkent_ { get; set; }
        public bool eves_ { get; set; }


        /// <summary>
        /// For example, honapTol 3 and honapIg 3 give the file name berpotlekok_kimutatas_03, while
        /// 1 and 12 give berpotlekok_kimutatas_01_12.
        /// </summary>
        public KimutatasBerpotlekRiport(int honapTol, int honapIg, List<int> kodLista, bool koltseghelyenkent, bool koltseghelySzures, List<string> szurtKodok) //jav 2.4.0
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent; //jav 2.4.0
            KoltseghelySzures = koltseghelySzures; //jav 2.4.0
            SzurtKodok = szurtKodok; //jav 2.4.0

            DefinicioNev = "KimutatBerPotlekReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = "berpotlekok_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }
        public override List<ReportDataSource> AdatForras()
        {
            // Must run before the query so the rows read below are current; the argument is true
            // only for a single-period report.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);


            ReportDataSource Source = new ReportDataSource();
            Source.Name = AdatForrasNev;
            // The filter before ToList runs in the database; the employer check and the period
            // range are applied afterwards to the loaded rows. KeziOraber and KeziOsszeg, when not
            // null, take priority over the computed rate and amount.
            var reslista_SZBERPOT = Adatbazis.DB.PellaLorBer.SZBERPOT

                .Where(p => KodLista.Contains(p.POTAZON) && p.SZAMFEJT.AKTUALIS == true)
                .ToList()
                .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon
                && p.SZAMFEJT.IDOSZAK >= HonapTol && p.SZAMFEJT.IDOSZAK <= HonapIg)
                .Select(p => new
                {
                    p.SZAMFEJT.JOGAZON,
                    SzemelyNev = (p.SZAMFEJT.NevTitulus == "" ? "" : p.SZAMFEJT.NevTitulus + " ") + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                    KoltseghelyKod = p.SZAMFEJT.KTGHELY?.Kod ?? "",
                    KoltseghelyNev = p.SZAMFEJT.KTGHELY?.KTGNEV ?? "",
                    p.SZAMFEJT.Adoazonosito, //jav 2.4.2
                    Kod = p.POTLEK.POTAZON,
                    PotlekNev = p.POTLEK.POTNEV,
                    Oraber = p.KeziOraber ?? p.ORABER, //jav 3.0.0
                    Ora = p.ORA,
                    Osszeg = p.KeziOsszeg ?? p.Osszeg, //jav 2.3.5
                    koltseghelyenkent_ = Koltseghelyenkent,
                    eves_ = Eves,
                });

            // In the yearly case the hourly rate is left out of the key and reported as 0. For
            // example, 10 hours at 2000 and 5 hours at 2500 for the same person and code collapse
            // into one line with Ora 15 and the two amounts added.
            if (Eves)
            {
                if (Koltseghelyenkent)
                {
                    // The (decimal?) cast and the identical property names and order keep the
                    // result the same anonymous type as the projection, which is what lets it be
                    // assigned back to reslista_SZBERPOT.
                    var result = reslista_SZBERPOT.GroupBy(
                        g => new
                        {
                            g.JOGAZON,
                            g.SzemelyNev,
                            g.KoltseghelyKod,
                            g.KoltseghelyNev,
                            g.Adoazonosito,
                            g.Kod,
                            g.PotlekNev,
                            g.koltseghelyenkent_,
                        },
                        (key, group) => new
                        {
                            key.JOGAZON,
                            key.SzemelyNev,
                            key.KoltseghelyKod,
                            key.KoltseghelyNev,
                            key.Adoazonosito,
                            key.Kod,
                            key.PotlekNev,
                            Oraber = (decimal?)0M,
                            Ora = group.Sum(g => g.Ora),
                            Osszeg = group.Sum(g => g.Osszeg),
                            key.koltseghelyenkent_,
                            eves_ = Eves,
                        });

                    // Filtering happens after grouping, on the cost centre code carried in each
                    // group key.
                    if (KoltseghelySzures)
                    {
                        result = result.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                    }
                    reslista_SZBERPOT = result;
                }
                else
                {
                    // Without cost centre in the key, a person's rows from different cost centres
                    // merge into one line, and KoltseghelySzures has no effect here.
                    var result = reslista_SZBERPOT.GroupBy(
                        g => new
                        {
                            g.JOGAZON,
                            g.SzemelyNev,
                            g.Adoazonosito,
                            g.Kod,
                            g.PotlekNev,
                            g.koltseghelyenkent_,
                        },
                        (key, group) => new
                        {
                            key.JOGAZON,
                            key.SzemelyNev,
                            KoltseghelyKod = "",
                            KoltseghelyNev = "",
                            key.Adoazonosito,
                            key.Kod,
                            key.PotlekNev,
                            Oraber = (decimal?)0M,
                            Ora = group.Sum(g => g.Ora),
                            Osszeg = group.Sum(g => g.Osszeg),
                            key.koltseghelyenkent_,
                            eves_ = Eves,
                        }
                        );
                    reslista_SZBERPOT = result;
                }
            }
            else //honapos
            {
                // Period-based case: Oraber stays in the key, so rows with different rates remain
                // separate lines, and only rows sharing a rate are summed.
                if (Koltseghelyenkent)
                {
                    var result = reslista_SZBERPOT.GroupBy(
                        g => new
                        {
                            g.JOGAZON,
                            g.SzemelyNev,
                            g.KoltseghelyKod,
                            g.KoltseghelyNev,
                            g.Adoazonosito,
                            g.Kod,
                            g.PotlekNev,
                            g.Oraber,
                            g.koltseghelyenkent_,
                        },
                        (key, group) => new
                        {
                            key.JOGAZON,
                            key.SzemelyNev,
                            key.KoltseghelyKod,
                            key.KoltseghelyNev,
                            key.Adoazonosito,
                            key.Kod,
                            key.PotlekNev,
                            key.Oraber,
                            Ora = group.Sum(g => g.Ora),
                            Osszeg = group.Sum(g => g.Osszeg),
                            key.koltseghelyenkent_,
                            eves_ = Eves,
                        });

                    if (KoltseghelySzures)
                    {
                        result = result.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                    }
                    reslista_SZBERPOT = result;
                }
                else
                {
                    // Same as the branch above but without cost centre in the key; the cost centre
                    // columns are blanked and no cost centre filter applies.
                    var result = reslista_SZBERPOT.GroupBy(
                        g => new
                        {
                            g.JOGAZON,
                            g.SzemelyNev,
                            g.Adoazonosito,
                            g.Kod,
                            g.PotlekNev,
                            g.Oraber,
                            g.koltseghelyenkent_,
                        },
                        (key, group) => new
                        {
                            key.JOGAZON,
                            key.SzemelyNev,
                            KoltseghelyKod = "",
                            KoltseghelyNev = "",
                            key.Adoazonosito,
                            key.Kod,
                            key.PotlekNev,
                            key.Oraber,
                            Ora = group.Sum(g => g.Ora),
                            Osszeg = group.Sum(g => g.Osszeg),
                            key.koltseghelyenkent_,
                            eves_ = Eves,
                        }
                        );
                    reslista_SZBERPOT = result;
                }
            }

            // LINQ ordering is stable, so rows with the same name keep their grouping order. The
            // grouping itself runs only when the report enumerates Source.Value.
            var adat_SZBERPOT = from q in reslista_SZBERPOT orderby q.SzemelyNev select q;

            Source.Value = adat_SZBERPOT;

            //átmásoljuk
            List<ReportDataSource> list = new List<ReportDataSource>();
            // The report viewer matches this source to the report's dataset by its Name,
            // AdatForrasNev, which the constructor set.
            list.Add(Source);
            return list;

        }
        //---------------------------------------------
        private bool Eves => HonapTol != HonapIg;

    }

    //---------------------------------------------- EGYÉB JUTTATÁSOK KIMUTATÁSA
    public class KimutatasEgyebJuttatasRiport : RiportAlap
    {
        /// <summary>
        /// Here Eves only selects the refresh argument; every branch sums amounts over the whole
        /// range regardless of it.
        /// </summary>
        private int HonapTol;
        private int HonapIg;
        private List<int> KodLista;
        /// <summary>
        /// Stored as given but written inverted into each row's alairasHely_.
        /// </summary>
        private bool AlairasHely;
        /// <summary>
        /// When true, only rows whose SzamitasiMod is NemPenzbeli3 are kept; when false, the
        /// calculation method is not checked.
        /// </summary>
        private bool CsakBerenkivuli; //jav 2.4.0: mutassuk-e az összes egyébjuttot, vagy csak a nem pénzben kifizetetteket?
        private bool Koltseghelyenkent; //jav 2.4.0
        private bool KoltseghelySzures; //jav 2.4.0
        private List<string> SzurtKodok; //jav 2.4.0

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string EgyebJutNev { get; set; }

        public bool alairasHely_ { get; set; }

        /// <summary>
        /// The report definition depends on two flags. Per cost centre with KTGUjLapra selects the
        /// UJLAP variant, per cost centre without it selects the plain cost-centre layout, and
        /// otherwise KTGUjLapra is ignored.
        /// </summary>
        public KimutatasEgyebJuttatasRiport(int honapTol, int honapIg, List<int> kodLista, bool alairasHely, bool csakBerenkivuli, bool koltseghelyenkent, bool koltseghelySzures, List<string> szurtKodok, bool KTGUjLapra)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            KodLista = kodLista;
            AlairasHely = alairasHely;
            CsakBerenkivuli = csakBerenkivuli;
            Koltseghelyenkent = koltseghelyenkent; //jav 2.4.0
            KoltseghelySzures = koltseghelySzures; //jav 2.4.0
            SzurtKodok = szurtKodok; //jav 2.4.0


            if (koltseghelyenkent) //jav 2.4.0
            {
                if (KTGUjLapra)
                {
                    DefinicioNev = "KimutatasEgyebJuttatasKoltsReportUJLAP.rdlc";
                }
                else
                {
                    DefinicioNev = "KimutatasEgyebJuttatasKoltsReport.rdlc";
                }
            }
            else
            {
                DefinicioNev = "KimutatasEgyebJuttatasReport.rdlc";
            }

            AdatForrasNev = "DataSet";
            // For example, honapTol 1 and honapIg 12 give egyeb_juttatasok_kimutatas_01_12.
            FileNev = "egyeb_juttatasok_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }
        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes base tables before reading; the argument is true for a single period.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);


            ReportDataSource Source = new ReportDataSource(); ;
            Source.Name = AdatForrasNev;
            // Rows whose settlement has HOKOZI set are excluded in the database query, as are
            // non-current settlements. Address lines are joined with single spaces from postal
            // code and locality, and from street name, street type and house number.
            var reslista_SZEJUT = Adatbazis.DB.PellaLorBer.SZEJUT
                    .Where(p => KodLista.Contains(p.EGYEBAZ) && p.SZAMFEJT.AKTUALIS == true && p.SZAMFEJT.HOKOZI == false)
                    .ToList()
                    .Where(p => p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon 
                    && (p.SZAMFEJT.IDOSZAK >= HonapTol && p.SZAMFEJT.IDOSZAK <= HonapIg) && (!CsakBerenkivuli || p.SzamitasiMod== Allando.EgyebjutSzamitasiMod.NemPenzbeli3))
                    .Select(p => new
                    {
                        p.SZAMFEJT.JOGAZON,
                        SzemelyNev = (p.SZAMFEJT.NevTitulus == "" ? "" : p.SZAMFEJT.NevTitulus + " ") + p.SZAMFEJT.NevVezeteknev + " " + p.SZAMFEJT.NevUtonev,
                        KoltseghelyKod = p.SZAMFEJT.KTGHELY?.Kod ?? "",
                        KoltseghelyNev = p.SZAMFEJT.KTGHELY?.KTGNEV ?? "",
                        Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG,
                        Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM,
                        Osszeg = p.KeziOsszeg ?? p.OSSZEG,
                        Kod = p.EGYEBJUT.EGYEBAZ,
                        EgyebJutNev = p.EGYEBJUT.EGYEBNEV,
                        alairasHely_ = !AlairasHely
                    });
            // The address and signature flag are part of the key, so they pass through unchanged,
            // while Osszeg is summed per person, cost centre and benefit code.
            if (Koltseghelyenkent)
            {
                var result = reslista_SZEJUT.GroupBy(
                    g => new
                    {
                        g.JOGAZON,
                        g.SzemelyNev,
                        g.KoltseghelyKod,
                        g.KoltseghelyNev,
                        g.Helyseg,
                        g.Utca_hazszam,
                        g.Kod,
                        g.EgyebJutNev,
                        g.alairasHely_
                    },
                    (key, group) => new
                    {
                        key.JOGAZON,
                        key.SzemelyNev,
                        key.KoltseghelyKod,
                        key.KoltseghelyNev,
                        key.Helyseg,
                        key.Utca_hazszam,
                        Osszeg = group.Sum(g => g.Osszeg),
                        key.Kod,
                        key.EgyebJutNev,
                        key.alairasHely_
                    });
                // Applied to the grouped rows, using the cost centre code kept in each key.
                if (KoltseghelySzures)
                {
                    result = result.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                }
                reslista_SZEJUT = result;
            }
            else
            {
                // Cost centre is dropped from the key, merging a person's benefits across cost
                // centres; the filter flag is ignored on this path.
                var result = reslista_SZEJUT.GroupBy(
                    g => new
                    {
                        g.JOGAZON,
                        g.SzemelyNev,
                        g.Helyseg,
                        g.Utca_hazszam,
                        g.Kod,
                        g.EgyebJutNev,
                        g.alairasHely_
                    },
                    (key, group) => new
                    {
                        key.JOGAZON,
                        key.SzemelyNev,
                        KoltseghelyKod = "",
                        KoltseghelyNev = "",
                        key.Helyseg,
                        key.Utca_hazszam,
                        Osszeg = group.Sum(g => g.Osszeg),
                        key.Kod,
                        key.EgyebJutNev,
                        key.alairasHely_
                    }
                    );
                reslista_SZEJUT = result;
            }
            //---
            var adat_SZEJUT = from q in reslista_SZEJUT orderby q.SzemelyNev select q;

            // Enumeration, and with it the in-memory grouping and sorting, happens when the report
            // reads this value.
            Source.Value = adat_SZEJUT;

            //átmásoljuk
            List<ReportDataSource> list = new List<ReportDataSource>();
            list.Add(Source);
            return list;

        }
        //---------------------------------------------
        private bool Eves => HonapTol != HonapIg;
    }
}
