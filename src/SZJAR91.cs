/*
 * Three report classes each supply one ReportDataSource of anonymous row objects for their report
 * definitions. SZJAK91Riport and SZJAK71Riport take a caller-supplied person list, order it by
 * surname, number each person and read that person's first SzemelySZJAAdat record. The 91 report
 * emits one row per quarter whose 60 or 250 limit amount is nonzero, and the 71 report one row per
 * nonzero face-value slot. SZJAKiseroNyilatkozatRiport queries the database itself and emits one
 * row per person of the current company with at least one declaration. The anonymous types'
 * property names form the report's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

namespace Ber
{
    /// <summary>
    /// Kulföldön szerzett jövedelmek riport
    /// </summary>
    public class SZJAK91Riport : RiportAlap
    {
        /// <summary>
        /// Stored by the constructor and read only when AdatForras runs.
        /// </summary>
        private List<SZEMELY> szemelyek;

        /// <summary>
        /// AdatForras never assigns these class properties; rows are separate anonymous objects
        /// with the same names.
        /// </summary>
        public int Sorszam { get; set; }        // visszavetített mező - IComparable miatt
        public string Jelleg { get; set; }      //E,V,N
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public int Negyedev { get; set; }
        public decimal OsszegH60 { get; set; }
        public decimal OsszegH250 { get; set; }
        public decimal OsszegH500 { get; set; }

        public SZJAK91Riport(List<SZEMELY> Szemelyek)
            : base()
        {
            szemelyek = Szemelyek;
            DefinicioNev = "SZJAK91Report.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            ReportDataSource r = new ReportDataSource
            {
                Name = AdatForrasNev
            };
            List<object> lR = new List<object>();


            int sorsz = 0;
            // sorsz increases for every person, including those with no rows, so numbers can skip.
            // All rows of one person share a number. For example, if the first person has no
            // amounts and the second has quarters 1 and 3, there are two rows, both numbered 2.
            foreach (SZEMELY sz in szemelyek.OrderBy(s => s.VEZNEV))
            {
                sorsz++;
                // First() throws when a person has no SzemelySZJAAdat record, so every listed
                // person needs one.
                var s = sz.SzemelySZJAAdat.First();
                // Only the 60 and 250 amounts decide whether a row is emitted. A quarter with only
                // a 500 amount produces no row, even though that amount is copied when a row
                // exists.
                if (s.K91Hatar60N1 != 0 || s.K91Hatar250N1 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = s.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        Negyedev = 1,
                        OsszegH60 = s.K91Hatar60N1,
                        OsszegH250 = s.K91Hatar250N1,
                        OsszegH500 = s.K91Hatar500N1
                    };

                    lR.Add(t);
                }

                if (s.K91Hatar60N2 != 0 || s.K91Hatar250N2 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = s.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        Negyedev = 2,
                        OsszegH60 = s.K91Hatar60N2,
                        OsszegH250 = s.K91Hatar250N2,
                        OsszegH500 = s.K91Hatar500N2
                    };

                    lR.Add(t);
                }

                if (s.K91Hatar60N3 != 0 || s.K91Hatar250N3 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = s.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        Negyedev = 3,
                        OsszegH60 = s.K91Hatar60N3,
                        OsszegH250 = s.K91Hatar250N3,
                        OsszegH500 = s.K91Hatar500N3
                    };

                    lR.Add(t);
                }

                // Quarters are tested in order 1 to 4, so a person's rows come out in quarter
                // order.
                if (s.K91Hatar60N4 != 0 || s.K91Hatar250N4 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = s.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        Negyedev = 4,
                        OsszegH60 = s.K91Hatar60N4,
                        OsszegH250 = s.K91Hatar250N4,
                        OsszegH500 = s.K91Hatar500N4
                    };

                    lR.Add(t);
                }
            }
            // The list holds rows in the order they were added: by surname, then by quarter.
            r.Value = lR;


            return new List<ReportDataSource>() { r };
        }

    }
    /// <summary>
    /// Vagyoni értékű jog juttatása riport
    /// </summary>
    public class SZJAK71Riport : RiportAlap
    {
        /// <summary>
        /// Stored by the constructor and read only when AdatForras runs.
        /// </summary>
        private List<SZEMELY> szemelyek;

        public int Sorszam { get; set; }        // visszavetített mező - IComparable miatt
        public string Jelleg { get; set; }      //E,V,N
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }

        public string ErtekpapirKodja { get; set; }
        public string Fajta { get; set; }
        public decimal Nevertek { get; set; }
        public string KibocsatasOka { get; set; }  

        public SZJAK71Riport(List<SZEMELY> Szemelyek)
            : base()
        {
            szemelyek = Szemelyek;            
            DefinicioNev = "SZJAK71Report.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            ReportDataSource r = new ReportDataSource
            {
                Name = AdatForrasNev
            };
            List<object> lR = new List<object>();

            int sorsz = 0;
            // Numbering follows the 91 report: one number per person, gaps for persons without
            // rows.
            foreach (SZEMELY sz in szemelyek.OrderBy(s => s.VEZNEV)) 
            {
                sorsz++;
                // As above, First() requires each person to have at least one SzemelySZJAAdat
                // record.
                var sza = sz.SzemelySZJAAdat.First();
                // A slot is emitted only when its face value is nonzero, whatever its code or name
                // fields hold.
                if (sza.K71Nevertek1 != 0)
                {
                    // KibocsatasOka joins K71Kovetoen1, "-" and "1" when K71Atalakit1 is true.
                    // Kovetoen "A" therefore gives "A-1" when true and "A-" when false.
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = sza.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        ErtekpapirKodja = sza.K71Kod1,
                        Fajta = sza.K71Nev1,
                        Nevertek = sza.K71Nevertek1,
                        KibocsatasOka = sza.K71Kovetoen1 + "-" + (sza.K71Atalakit1 ? "1" : "")
                   };

                    lR.Add(t);
                }

                // Same rule for slot 2; slots come out in order 1 to 3.
                if (sza.K71Nevertek2 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = sza.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        ErtekpapirKodja = sza.K71Kod2,
                        Fajta = sza.K71Nev2,
                        Nevertek = sza.K71Nevertek2,
                        KibocsatasOka = sza.K71Kovetoen2 + "-" + (sza.K71Atalakit2 ? "1" : "")
                    };

                    lR.Add(t);
                }

                if (sza.K71Nevertek3 != 0)
                {
                    var t = new
                    {
                        // visszavetített mezők
                        Sorszam = sorsz,
                        Jelleg = sza.Jelleg,
                        SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                        Adoazonosito = sz.ADOAZON,

                        ErtekpapirKodja = sza.K71Kod3,
                        Fajta = sza.K71Nev3,
                        Nevertek = sza.K71Nevertek3,
                        KibocsatasOka = sza.K71Kovetoen3 + "-" + (sza.K71Atalakit3 ? "1" : "")
                    };

                    lR.Add(t);
                }
            }
            // Rows are ordered by surname, then by slot.
            r.Value = lR;

            return new List<ReportDataSource>() { r };
        }

    }

    /// <summary>
    /// Kisebb gazdasági tevékenységből származó bevétel adminisztrálása
    /// https://nav.gov.hu/nyomtatvanykitolto/adozo/20170101/bennyi_kisegazd_tev_kiseroNyilatkozatok
    /// </summary>
    public class SZJAKiseroNyilatkozatRiport : RiportAlap
    {
        // visszavetített mezők

        public int Sorszam { get; set; }        
        /// <summary>
        /// As with Sorszam, AdatForras never sets these class properties.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }

        /// <summary>
        /// Needs no person list, because AdatForras loads its own data.
        /// </summary>
        public SZJAKiseroNyilatkozatRiport()
            : base()
        {
            DefinicioNev = "SZJAKiseroNyilatkozatReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            ReportDataSource r = new ReportDataSource
            {
                Name = AdatForrasNev
            };

            // Keeps records of the current company (VAzon equal to Globalis.AktualisVAzon) with a
            // positive declaration count. ToList runs the query once, and the surname ordering
            // below happens in memory.
            List<SzemelySZJAAdat> list = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon && s.RendelkezoNyilatkozatokSzama > 0).ToList();

            List<object> lR = new List<object>();
            int sorsz = 0;
            foreach (SzemelySZJAAdat s in list.OrderBy(s => s.SZEMELY.VEZNEV))
            {
                // Every record here yields exactly one row, so the numbers run 1, 2, 3 without
                // gaps.
                sorsz++;

                var t = new
                {
                    // visszavetített mezők
                    Sorszam = sorsz,
                    SzemelyNev = Segedeszkoz.TeljesNev(s.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = s.SZEMELY.ADOAZON
                };

                lR.Add(t);
            }

            // The list holds one row per record in surname order, or stays empty when no record
            // qualifies.
            r.Value = lR;

            return new List<ReportDataSource>() { r };
        }
    }
}
