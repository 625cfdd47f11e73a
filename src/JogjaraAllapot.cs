/*
 * Builds the data for a report of payroll deductions over an inclusive range of months. The
 * constructor stores the filter options and sets the report definition, data source name and
 * output file name. AdatForras then refreshes base tables and loads the matching deduction rows.
 * It merges them per person and deduction, and also per cost centre when asked, then turns each
 * merged row into a flat object for the report. Merged rows whose summed amount is zero are left
 * out. The beneficiary and debt columns are worked out per row in the final loop.
 */
using ClassExtensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Ber
{
    public class KimutatasLevonasRiport : RiportAlap
    {
        /// <summary>
        /// When true, rows are also merged per cost centre and KoltseghelySzures can narrow them;
        /// when false, the cost-centre columns are blank.
        /// </summary>
        private bool Koltseghelyenkent;
        /// <summary>
        /// Inclusive bounds compared against SZAMFEJT.IDOSZAK; equal bounds mean a single month.
        /// </summary>
        private int HonapTol;
        private int HonapIg;
        /// <summary>
        /// Deduction codes matched against LEVAZON in the first query filter.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// Read only when Koltseghelyenkent is true; then rows whose cost-centre code is not in
        /// SzurtKodok are dropped.
        /// </summary>
        private bool KoltseghelySzures;
        private List<string> SzurtKodok;
        /// <summary>
        /// Turns on the per-row debt lookup that fills the Tartozas column.
        /// </summary>
        private bool TartozasLatszik;
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Helyseg { get; set; }
        public string Utca_hazszam { get; set; }
        public decimal Osszeg { get; set; }
        public int Kod { get; set; }
        public string Megnevezes { get; set; }
        /// <summary>
        /// AdatForras writes KedvSzamlaszam and KedvCime on this instance as scratch values for
        /// each output row, so after it returns they hold the values of the last row processed.
        /// </summary>
        public string KedvSzamlaszam { get; set; }
        public string KedvNeve { get; set; }
        public string KedvCime { get; set; }
        public string Kozlemeny { get; set; }
        public string HatarozatSzam { get; set; }
        public string FennalloTartozas { get; set; }
        public bool koltseghelyenkent_ { get; set; }
        public KimutatasLevonasRiport(int honapTol, int honapIg, List<int> kodLista, bool koltseghelyenkent,
             bool koltseghelySzures, List<string> szurtKodok,
             bool tartozasLatszik)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            KoltseghelySzures = koltseghelySzures;
            SzurtKodok = szurtKodok;
            TartozasLatszik = tartozasLatszik;
            DefinicioNev = "KimutatasLevonasReport.rdlc";
            AdatForrasNev = "DataSet";
            // Example: months 3 to 5 give levonasok_kimutatas_03_05, while month 3 alone gives
            // levonasok_kimutatas_03.
            FileNev = "levonasok_kimutatas_" + honapTol.ToString("D2") + (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");

        }
        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Passes true for a single-month report and false for a range, because Eves is true
            // only when the bounds differ.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(!Eves);
            var s1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            s1.Name = AdatForrasNev;
            // The code-list and AKTUALIS filter comes before ToList; the company and inclusive
            // period filters and the projection run in memory on the loaded rows. Beneficiary
            // fields come from the JOGLevonasReszlet entry with the lowest Sorszam. They are empty
            // when there is no JOGLEVON or no entry. A missing cost centre gives an empty code and
            // name, and a null TENYLEV counts as 0.
            var adat1 = Adatbazis.DB.PellaLorBer.SZLEVON
                .Where(p => KodLista.Contains(p.LEVAZON) && p.SZAMFEJT.AKTUALIS == true)
                .ToList()
                .Where(p =>
                    p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon
                    && p.SZAMFEJT.IDOSZAK >= HonapTol && p.SZAMFEJT.IDOSZAK <= HonapIg)
                .Select(p => new
                {
                    JOGAZON = p.SZAMFEJT.JOGAZON,
                    SzemelyAzon = p.SZAMFEJT.JOGVISZONY.SZEMELYAZ,
                    SzemelyNev = (p.SZAMFEJT.NevTitulus == "" ? ""
                    : p.SZAMFEJT.NevTitulus + " ")
                    + p.SZAMFEJT.NevVezeteknev + " "
                    + p.SZAMFEJT.NevUtonev,
                    KoltseghelyKod = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.Kod : "",
                    KoltseghelyNev = p.SZAMFEJT.KTGHELY != null ? p.SZAMFEJT.KTGHELY.KTGNEV : "",
                    Helyseg = p.SZAMFEJT.JOGVISZONY.SZEMELY.IRSZAM + " " + p.SZAMFEJT.JOGVISZONY.SZEMELY.HELYSEG,
                    Utca_hazszam = p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTNEV + " "
                                 + p.SZAMFEJT.JOGVISZONY.SZEMELY.KOZTER + " "
                                 + p.SZAMFEJT.JOGVISZONY.SZEMELY.HAZSZAM,
                    Osszeg = p.TENYLEV ?? 0,
                    Kod = p.Levonas.LEVAZON,
                    Megnevezes = p.Levonas.LEVNEV,
                    koltseghelyenkent_ = Koltseghelyenkent,
                    KedvSzamlaszam = p.JOGLEVON == null ? "" : p.JOGLEVON.JOGLevonasReszlet.Count() == 0 ? "" : p.JOGLEVON.JOGLevonasReszlet.OrderBy(r => r.Sorszam).First().Bankszamlaszam,
                    KedvNeve = p.JOGLEVON == null ? "" : p.JOGLEVON.JOGLevonasReszlet.Count() == 0 ? "" : p.JOGLEVON.JOGLevonasReszlet.OrderBy(r => r.Sorszam).First().Jogosult,
                    KedvCime = p.JOGLEVON == null ? "" : p.JOGLEVON.JOGLevonasReszlet.Count() == 0 ? "" : p.JOGLEVON.JOGLevonasReszlet.OrderBy(r => r.Sorszam).First().JogosultCim,
                    Kozlemeny = p.JOGLEVON == null ? "" : p.JOGLEVON.LEVKOZL,
                    HatarozatSzam = p.JOGLEVON == null ? "" : p.JOGLEVON.LEVHAT,
                    JOGLEVAZ = p.JOGLEVAZ

                });
            // Both branches build an anonymous type with the same property names, types and order
            // as the projection above, which C# needs for the result to be assigned back to adat1.
            // Adding or reordering a property in one place means changing all three.
            if (Koltseghelyenkent)
            {
                // Rows equal in every column but Osszeg are merged and their amounts summed, so
                // one person's deduction under one JOGLEVAZ and cost centre becomes a single row
                // across the months. For example, 12000 in March and 12000 in April give 24000.
                adat1 = adat1
                .GroupBy(g =>new
                    {
                        JOGAZON = g.JOGAZON,
                        SzemelyAzon = g.SzemelyAzon,
                        SzemelyNev = g.SzemelyNev,
                        KoltseghelyKod = g.KoltseghelyKod,
                        KoltseghelyNev = g.KoltseghelyNev,
                         Helyseg = g.Helyseg,
                        Utca_hazszam = g.Utca_hazszam,
                        Kod = g.Kod,
                        Megnevezes = g.Megnevezes,
                        koltseghelyenkent_ = g.koltseghelyenkent_,
                        KedvSzamlaszam = g.KedvSzamlaszam,
                        KedvNeve = g.KedvNeve,
                        KedvCime = g.KedvCime,
                        Kozlemeny = g.Kozlemeny,
                        HatarozatSzam = g.HatarozatSzam,
                        JOGLEVAZ = g.JOGLEVAZ
                    }
                ).Select(group => new
                {
                    JOGAZON = group.Key.JOGAZON,
                    SzemelyAzon = group.Key.SzemelyAzon,
                    SzemelyNev = group.Key.SzemelyNev,
                    KoltseghelyKod = group.Key.KoltseghelyKod,
                    KoltseghelyNev = group.Key.KoltseghelyNev,
                    Helyseg = group.Key.Helyseg,
                    Utca_hazszam = group.Key.Utca_hazszam,
                    Osszeg = group.Sum(g => g.Osszeg),
                    Kod = group.Key.Kod,
                    Megnevezes = group.Key.Megnevezes,
                    koltseghelyenkent_ = group.Key.koltseghelyenkent_,
                    KedvSzamlaszam = group.Key.KedvSzamlaszam,
                    KedvNeve = group.Key.KedvNeve,
                    KedvCime = group.Key.KedvCime,
                    Kozlemeny = group.Key.Kozlemeny,
                    HatarozatSzam = group.Key.HatarozatSzam,
                    JOGLEVAZ = group.Key.JOGLEVAZ

                });
                if (KoltseghelySzures)
                {
                    // The cost-centre filter is applied after merging, so it only sees merged
                    // rows.
                    adat1 = adat1.Where(a => SzurtKodok.Contains(a.KoltseghelyKod));
                }
            }
            else
            {
                // Here the key leaves out the cost-centre columns, so amounts a person had under
                // different cost centres are summed together. Those columns are then set to empty
                // strings to keep the same shape.
                adat1 = adat1
               .GroupBy(g => new
               {
                   JOGAZON = g.JOGAZON,
                   SzemelyAzon = g.SzemelyAzon,
                   SzemelyNev = g.SzemelyNev,
                   Helyseg = g.Helyseg,
                   Utca_hazszam = g.Utca_hazszam,
                   Kod = g.Kod,
                   Megnevezes = g.Megnevezes,
                   koltseghelyenkent_ = g.koltseghelyenkent_,
                   KedvSzamlaszam = g.KedvSzamlaszam,
                   KedvNeve = g.KedvNeve,
                   KedvCime = g.KedvCime,
                   Kozlemeny = g.Kozlemeny,
                   HatarozatSzam = g.HatarozatSzam,
                   JOGLEVAZ = g.JOGLEVAZ
               }
               ).Select(group => new
               {
                   JOGAZON = group.Key.JOGAZON,
                   SzemelyAzon = group.Key.SzemelyAzon,
                   SzemelyNev = group.Key.SzemelyNev,
                   KoltseghelyKod = "",
                   KoltseghelyNev = "",
                   Helyseg = group.Key.Helyseg,
                   Utca_hazszam = group.Key.Utca_hazszam,
                   Osszeg = group.Sum(g => g.Osszeg),
                   Kod = group.Key.Kod,
                   Megnevezes = group.Key.Megnevezes,
                   koltseghelyenkent_ = group.Key.koltseghelyenkent_,
                   KedvSzamlaszam = group.Key.KedvSzamlaszam,
                   KedvNeve = group.Key.KedvNeve,
                   KedvCime = group.Key.KedvCime,
                   Kozlemeny = group.Key.Kozlemeny,
                   HatarozatSzam = group.Key.HatarozatSzam,
                   JOGLEVAZ = group.Key.JOGLEVAZ

               });
            }
            var d = new List<object>();
            // Output rows are ordered by the display name built in the projection, title first
            // when present.
            foreach (var adat in adat1.OrderBy(a => a.SzemelyNev))
            {
                // The account number is formatted before the emptiness check, so the check sees
                // the formatted value.
                KedvSzamlaszam = Segedeszkoz.BankszamlaszamFormazas(adat.KedvSzamlaszam, false);
                KedvCime = adat.KedvCime;
                if (KedvSzamlaszam.NullOrEmpty())
                {
                    if (adat.KedvNeve.NotNullOrEmpty() || adat.KedvCime.NotNullOrEmpty() || adat.Kozlemeny.NotNullOrEmpty() || adat.HatarozatSzam.NotNullOrEmpty())
                    {
                        // A single space makes the account column non-empty when any other
                        // beneficiary detail exists. Rows with no beneficiary data at all keep it
                        // empty.
                        KedvSzamlaszam = " ";
                    }
                }
                else
                {
                    KedvCime = ""; // ha van számlaszám, elég azt tudni oda utalni, ne foglaljuk a címet is gondolom
                }
                string tartozas = "";
                if (TartozasLatszik == true)
                {
                    if (adat.JOGLEVAZ != null)
                    {
                        // Runs a separate lookup for each output row that has a JOGLEVAZ; a
                        // Hatralek of zero leaves the column empty.
                        var jjogosultsaghoz_kapcsolodo_levon = Adatbazis.DB.PellaLorBer.JOGLEVON.FirstOrDefault(jo => jo.JOGLEVAZ == adat.JOGLEVAZ);
                        var hatralek = jjogosultsaghoz_kapcsolodo_levon.Hatralek;
                        if (hatralek != 0)
                        {
                            tartozas = "Fennálló tartozás: " + hatralek.toStringHu();
                        }
                    }
                }

                var d2 = new
                {
                    SzemelyNev = adat.SzemelyNev,
                    KoltseghelyKod = adat.KoltseghelyKod,
                    KoltseghelyNev = adat.KoltseghelyNev,
                    Helyseg = adat.Helyseg,
                    Utca_hazszam = adat.Utca_hazszam,
                    Osszeg = adat.Osszeg,
                    Kod = adat.Kod,
                    Megnevezes = adat.Megnevezes,
                    koltseghelyenkent_ = adat.koltseghelyenkent_,
                    KedvSzamlaszam = KedvSzamlaszam,
                    KedvNeve = adat.KedvNeve,
                    KedvCime = KedvCime,
                    Kozlemeny = adat.Kozlemeny,
                    HatarozatSzam = adat.HatarozatSzam,
                    Tartozas = tartozas
                };
                // Rows whose summed amount is zero are dropped. For example, 5000 in one month and
                // -5000 in another merge to 0 and do not appear.
                if (d2.Osszeg != 0)
                    d.Add(d2);
            }
            // The report gets one data source, named by AdatForrasNev, holding these rows.
            s1.Value = d;
            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { s1 };
        }
        /// <summary>
        /// True when the bounds differ, e.g. 3 to 5; false for 3 to 3.
        /// </summary>
        private bool Eves { get { return HonapTol != HonapIg; } }
    }
}
