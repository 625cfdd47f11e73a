/*
 * Builds the two data sources for a parental leave certificate covering one employment record. The
 * first source holds a single header row with company and employee details. The second lists each
 * paternity or parental leave period, taken both from earlier absence records and from the payroll
 * absences of every payroll run of the record. The list ends with a totals block.
 * VanSzuloiSzabadsag only turns true once AdatForras has run and found at least one such period.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Szülői szabadságot kapó dolgozó részére szülői szabadság igazolás céljából
    /// Célja, hogy a számfejtési adatokból kilistázza szükséges/használt szülői szabadság
    /// időpontjait
    /// </summary>
    public class SzuloiSzabIgazolas : RiportAlap
    {
        /// <summary>
        /// Key of the employment record that AdatForras looks up in JOGVISZONY; it is set once in
        /// the constructor.
        /// </summary>
        private int JogAzon;

        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Kelt { get; set; }
        public string Datum { get; set; }

        /// <summary>
        /// A new instance reads false; only AdatForras can set it to true, when it finds a matching
        /// absence.
        /// </summary>
        public bool VanSzuloiSzabadsag { get; private set; }

        public SzuloiSzabIgazolas(int jogAzon)
        {
            JogAzon = jogAzon;

            // The header source takes AdatForrasNev as its name, while the detail source is always
            // named "Reszlet", so the report definition must use both names.
            DefinicioNev = "SzuloiSzabIgazolas.rdlc";
            AdatForrasNev = "DataSet";

            VanSzuloiSzabadsag = false;
        }

        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource ds = new ReportDataSource();
            ds.Name = AdatForrasNev;

            // FirstOrDefault returns null for an unknown key, and the header row below
            // dereferences jv at once.
            JOGVISZONY jv = DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            List<object> l = new List<object>();
            var cim = new
            {
             CegNev = DB.vallalat.VNEV,
             CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
             Adoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),
             SzemelyNev = Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani),
             Adoazonosito = jv.SZEMELY.ADOAZON,
             Kelt = (DB.vallalat.HELYSEG != "" ? DB.vallalat.HELYSEG + ", " : ""),
             Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
            };
            // The header is a single row inside a list, so the report's main dataset always
            // has exactly one row.
            l.Add(cim);
            ds.Value = l;

            decimal szabSzuloi = 0;
            decimal szabApa = 0;
            List<Reszlet> reszletek = new List<Reszlet>();
            // Only the two paternity codes and the parental code are kept from earlier absences;
            // every other absence type is skipped.
            foreach (ElozoTavollet et in jv.ElozoTavollet.Where(t => t.TavolletOKAzonosito == Allando.ApasagiSzabadsagAzon || t.TavolletOKAzonosito == Allando.ApasagiSzabadsag40SZAzon || t.TavolletOKAzonosito == Allando.SzuloiSzabadsagAzon))
            {
                VanSzuloiSzabadsag = true;
                Reszlet reszlet = new Reszlet();
                // Both paternity codes get the same label; only the parental code is labelled
                // separately.
                reszlet.Tipus = (et.TavolletOKAzonosito == Allando.SzuloiSzabadsagAzon ? "szülői szabadság" : "apasági szabadság");
                reszlet.Kezdete = et.DatumTol.toStringSpecHu(true);
                reszlet.Vege = et.DatumIg.toStringSpecHu(true);
                // A null or zero day count is shown as blank, and the totals add zero for it.
                reszlet.Nap = (et.Napok.GetValueOrDefault() == 0 ? "" : et.Napok.toStringHu(0,2));
                reszletek.Add(reszlet);
                if (et.TavolletOKAzonosito == Allando.ApasagiSzabadsagAzon || et.TavolletOKAzonosito == Allando.ApasagiSzabadsag40SZAzon)
                    szabApa += et.Napok.GetValueOrDefault();
                else
                    szabSzuloi += et.Napok.GetValueOrDefault();
            }
            // Payroll absences from all payroll runs of this record are filtered by the same three
            // codes as the earlier absences.
            foreach (SZTAVOL st in jv.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == Allando.ApasagiSzabadsagAzon || t.TAVOKAZ == Allando.ApasagiSzabadsag40SZAzon || t.TAVOKAZ == Allando.SzuloiSzabadsagAzon))
            {
                VanSzuloiSzabadsag = true;
                Reszlet reszlet = new Reszlet();
                reszlet.Tipus = (st.TAVOKAZ == Allando.SzuloiSzabadsagAzon ? "szülői szabadság" : "apasági szabadság");
                // These records hold only day numbers, so each date is built from the payroll
                // year, the run's month and the day; for month 3 with TOL 5 and IG 9, the period
                // runs from day 5 to day 9 of month 3.
                reszlet.Kezdete = new DateTime(Globalis.SzamfejtesiEvInt, st.SZAMFEJT.IDOSZAK, (int)st.TOL).toStringSpecHu(true);
                reszlet.Vege = new DateTime(Globalis.SzamfejtesiEvInt, st.SZAMFEJT.IDOSZAK, (int)st.IG).toStringSpecHu(true);
                // A manual day count, when set, replaces the computed one both in the displayed
                // value and in the totals below.
                reszlet.Nap = ((st.KeziNapokSzama ?? st.NapokSzama) == 0 ? "" : (st.KeziNapokSzama ?? st.NapokSzama).toStringHu(0,2));
                reszletek.Add(reszlet);
                if (st.TAVOKAZ == Allando.ApasagiSzabadsagAzon || st.TAVOKAZ == Allando.ApasagiSzabadsag40SZAzon)
                    szabApa += st.KeziNapokSzama ?? st.NapokSzama;
                else
                    szabSzuloi += st.KeziNapokSzama ?? st.NapokSzama;
            }
            // Sorting compares the formatted start texts as strings. The summary rows are added
            // after sorting so they stay at the end.
            reszletek = reszletek.OrderBy(r => r.Kezdete).ToList();
            // The grand total is paternity plus parental days; for example, 5 paternity and 10
            // parental days give 15. A heading row and the two parts follow it.
            reszletek.Add(new Reszlet() { Tipus = "Összesen", Nap = (szabApa + szabSzuloi).toStringHu(0,2) });
            reszletek.Add(new Reszlet() { Tipus = "- ebből:" });
            reszletek.Add(new Reszlet() { Tipus = "apasági szabadság", Nap = szabApa.toStringHu(0, 2) });
            reszletek.Add(new Reszlet() { Tipus = "szülői szabadság", Nap = szabSzuloi.toStringHu(0, 2) });

            return new List<ReportDataSource>()
            {
                ds,
                new ReportDataSource(){ Name = "Reszlet", Value = reszletek }
            };
        }

        /// <summary>
        /// One row of the detail source, with every field a preformatted string; summary rows leave
        /// both dates empty.
        /// </summary>
        public struct Reszlet
        {
            public string Tipus { get; set; }
            public string Kezdete { get; set; }
            public string Vege { get; set; }
            public string Nap { get; set; }

        }

    }
}
