/*
 * Builds the single data source for a headcount report from the current month's payroll
 * calculations. The constructor sets the report definition, the data source name and a file name
 * stamped with the company and date. AdatForras refreshes the base tables, reads the month's
 * calculations and splits them into an employee group and a group of partnership entrepreneurs.
 * Each group is counted in distinct persons and turned into three labelled rows, with one column
 * per group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Allando;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class TBKifLetszamRiport : RiportAlap
    {
        public string JogviszonyKod { get; set; }
        public decimal AlkalmazottFo { get; set; }
        public decimal VallakozoFo { get; set; }
        public TBKifLetszamRiport()
        {
            DefinicioNev = "TBKifLetszamReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("TB kifizetohelyi elszamolas letszam");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs first, so the calculation query below reads only after the base tables have
            // been refreshed.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            var kifLetszamAdat = new ReportDataSource
            {
                Name = AdatForrasNev
            };

            var lista = new List<object>();

            // The current month is passed as both bounds, so only that month's calculations are
            // read; the list is materialised once and then filtered twice below.
            var altSzamf = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false).ToList();
            // Employee group: codes Alkalmazott2, SzakmunkasTanulo3, Kozfoglalkoztatott4 and
            // Bedolgozo7 always count, while Egyeb5 counts only when its pension or TB
            // contribution base is positive, so an Egyeb5 calculation with both bases at zero is
            // left out.
            var szamfAlkAfa = altSzamf.Where(sz =>
                (sz.FOGJEL == (string)FoglalkoztatasJellege.Alkalmazott2) ||
                (sz.FOGJEL == (string)FoglalkoztatasJellege.SzakmunkasTanulo3) ||
                (sz.FOGJEL == (string)FoglalkoztatasJellege.Kozfoglalkoztatott4) ||
                (sz.FOGJEL == (string)FoglalkoztatasJellege.Bedolgozo7) ||
                (
                    (sz.FOGJEL == (string)FoglalkoztatasJellege.Egyeb5) && (sz.NyugdijJarulekAlap > 0 || sz.TbJarulekAlap > 0)
                )
            );
            // Counts persons, not calculations: a person with several relationships or
            // calculations in the month adds one, e.g. 3 calculations belonging to 2 people give
            // 2.
            var AlkalmazottFo = szamfAlkAfa.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            // vállalkozók, akik nem pénzbeli egészségb.jár. fizetők
            var szamfElm = altSzamf.Where(sz => (sz.FOGJEL == (string)FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                              && (sz.JOGVISZONY.SZEMELY.VALLAL.VTIPUS == (string)VallalkozasTipusa.Tarsas1));
            // Entrepreneurs qualify only with code Ostermelo_Vallakozo1 and a Tarsas1 company
            // type, and they are counted once per person in the same way as employees.
            var VallakozoFo = szamfElm.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            lista.Add(new
            {
                Oszlop1 = "5. A kifizetőhely létszáma összesen",
                Oszlop2 = AlkalmazottFo,
                Oszlop3 = VallakozoFo
            });

            // Within each group, foreign-exempt persons and pensioners are counted separately for
            // rows 6 and 7.
            var alkKulfAfa = szamfAlkAfa.Where(sz => sz.FOGMOD == (string)FoglalkoztatasModja.KulfoldiSZMentes4).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var vallKulfAfa = szamfElm.Where(sz => sz.FOGMOD == (string)FoglalkoztatasModja.KulfoldiSZMentes4).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var alkNyugdijasAfa = szamfAlkAfa.Where(sz => sz.FOGMOD == (string)FoglalkoztatasModja.Nyugdijas3).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var vallNyugdijasAfa = szamfElm.Where(sz => sz.FOGMOD == (string)FoglalkoztatasModja.Nyugdijas3).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            // Row 6 subtracts both counts from the group total, e.g. 10 employees with 2
            // foreign-exempt persons and 3 pensioners give 5.
            lista.Add(new
            {
                Oszlop1 = "6. Ebből: - pénzbeli egészségbiztosítási járulékot fizetők",
                Oszlop2 = AlkalmazottFo - alkKulfAfa - alkNyugdijasAfa,
                Oszlop3 = VallakozoFo - vallKulfAfa - vallNyugdijasAfa
            });

            // Row 7 shows the pensioner counts on their own.
            lista.Add(new
            {
                Oszlop1 = $"7.            – csak baleseti táppénzre jogosultak",
                Oszlop2 = alkNyugdijasAfa,
                Oszlop3 = vallNyugdijasAfa
            });

            // The anonymous rows are passed to the report as they are, so the names Oszlop1 to
            // Oszlop3 must match the field names in the report's dataset.
            kifLetszamAdat.Value = lista;
            var lst = new List<ReportDataSource>();
            lst.Add(kifLetszamAdat);
            return lst;

        }
    }
}
