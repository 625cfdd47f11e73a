/*
 * Builds the data set for the non-cash benefits report from payroll benefit rows of the current
 * payroll run (Globalis.AktualisVAzon). AdatForras filters and sums the rows per person and
 * benefit type, then merges the types into one row per person and employment. It then adds a
 * pro-rated recreation limit from IdoaranyosErtekek. The constructor's names tie the rows to the
 * report definition and its "DataSet" data source.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Nem penzbeli juttatások adatlapihoz
    /// </summary>
    public class NemPenzbeliJuttatasokRiport : RiportAlap
    {

        #region Properties

        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Belepes { get; set; }
        public string Kielepes { get; set; }
        public decimal IdoaranyosKeretRekreacios { get; set; }
        public decimal SzamfejtettBerenKivuli { get; set; }
        public decimal SzamfejtettSZEPKartya { get; set; }
        public decimal SzamfejtettEgyebMegh { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        public NemPenzbeliJuttatasokRiport()
        {
            // The report definition, export file name and data source name are read by the base
            // class; AdatForrasNev must match the data set name the definition expects.
            DefinicioNev = "NemPenzbeliJuttatasokRiport.rdlc";
            FileNev = "nem_penzbeli_juttatasok";
            AdatForrasNev = "DataSet";
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Az adatok összeállítása
        /// </summary>
        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Runs before the query so the sums read the tables after the refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource();
            rds.Name = AdatForrasNev;
            List<object> adatok = new List<object>();

            // Keeps only non-interim payroll rows of the current run whose calculation mode is
            // NemPenzbeli3. It groups them per person, employment and benefit type. In each sum a
            // manual (Kezi) value overrides the calculated one, and the nullable cast with ?? 0
            // turns a null sum into 0. A BerenKivuli1 row feeds both SzamfejtettBerenKivuli and,
            // through its tax base, SzamfejtettEgyebMegh. EgyesMeghatarozott3 and Egyeb4 rows
            // count their amount in SzamfejtettEgyebMegh2.
            var query = Adatbazis.DB.PellaLorBer.SZEJUT
                .Where(s => s.SZAMFEJT.GyorsVAzon == Globalis.AktualisVAzon &&
                    s.SZAMFEJT.HOKOZI == false &&
                    s.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                .GroupBy(g => new
                {
                    g.SZAMFEJT.JOGVISZONY.KILEPOK,
                    g.SZAMFEJT.JOGVISZONY.BELEPES,
                    g.SZAMFEJT.JOGVISZONY.KILEPES,
                    g.SZAMFEJT.Adoazonosito,
                    g.SZAMFEJT.NevTitulus,
                    g.SZAMFEJT.NevVezeteknev,
                    g.SZAMFEJT.NevUtonev,
                    g.TermeszetbeniTipus
                },
                (key, group) => new
                {
                    KilepOk = key.KILEPOK,
                    Titulus = key.NevTitulus,
                    VezeteknevUtonev = key.NevVezeteknev + " " + key.NevUtonev,
                    key.Adoazonosito,
                    Belepes = key.BELEPES,
                    Kilepes = key.KILEPES,
                    TermeszetbeniTipus = key.TermeszetbeniTipus,
                    SzamfejtettBerenKivuli = key.TermeszetbeniTipus == Allando.TermeszetbeniTipus.BerenKivuli1 ?
                        group.Sum(g => (decimal?)(g.KeziBerenKivuliOsszeg ?? g.BerenKivuliOsszeg)) ?? 0 : 0,
                    SzamfejtettSZEPKartya = key.TermeszetbeniTipus == Allando.TermeszetbeniTipus.SZEPKartya2 ?
                        group.Sum(g => (decimal?)(g.KeziBerenKivuliOsszeg ?? g.BerenKivuliOsszeg)) ?? 0 : 0,
                    SzamfejtettEgyebMegh = key.TermeszetbeniTipus != Allando.TermeszetbeniTipus.EgyesMeghatarozott3 &&
                    key.TermeszetbeniTipus != Allando.TermeszetbeniTipus.Egyeb4 ?
                        group.Sum(g => (decimal?)(g.KeziAdoAlap ?? g.AdoAlap)) ?? 0 : 0,
                    SzamfejtettEgyebMegh2 = key.TermeszetbeniTipus == Allando.TermeszetbeniTipus.EgyesMeghatarozott3 ||
                    key.TermeszetbeniTipus == Allando.TermeszetbeniTipus.Egyeb4 ?
                        group.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0 : 0,
                })
                .ToList()
                .GroupBy(g => new
                {
                    g.KilepOk,
                    g.Titulus,
                    g.VezeteknevUtonev,
                    g.Adoazonosito,
                    g.Belepes,
                    g.Kilepes
                },
                (key, group) => new
                {
                    key.KilepOk,
                    key.Titulus,
                    key.VezeteknevUtonev,
                    key.Adoazonosito,
                    key.Belepes,
                    key.Kilepes,
                    SzamfejtettBerenKivuli = group.Sum(g => g.SzamfejtettBerenKivuli),
                    SzamfejtettSZEPKartya = group.Sum(g => g.SzamfejtettSZEPKartya),
                    SzamfejtettEgyebMegh = group.Sum(g => g.SzamfejtettEgyebMegh + g.SzamfejtettEgyebMegh2)
                })
                .ToList()
                .OrderBy(j => j.VezeteknevUtonev)
                .ThenBy(j => j.Belepes);

            // The second grouping has already dropped the benefit type, so each person and
            // employment yields one row: EgyebMegh adds both columns. For example, tax bases 10000
            // and 5000 plus amount 2000 give 17000.
            foreach (var sor in query)
            {
                decimal idoaranyosKeretRekreacios;
                // A missing entry date is replaced with the result of Segedeszkoz.HonapEleje(1,
                // null) before pro-rating.
                IdoaranyosErtekek(sor.Belepes ?? Segedeszkoz.HonapEleje(1, null), sor.Kilepes, sor.KilepOk, out idoaranyosKeretRekreacios);
                // Member names match the report's field names, including the Kielepes spelling, so
                // renaming one breaks the binding.
                var tetelSor = new
                {
                    SzemelyNev = (sor.Titulus + " " + sor.VezeteknevUtonev).Trim(),
                    sor.Adoazonosito,
                    Belepes = sor.Belepes.toStringSpecHu(),
                    Kielepes = sor.Kilepes.toStringSpecHu(),
                    IdoaranyosKeretRekreacios = idoaranyosKeretRekreacios,
                    sor.SzamfejtettBerenKivuli,
                    sor.SzamfejtettSZEPKartya,
                    sor.SzamfejtettEgyebMegh,
                    };
                adatok.Add(tetelSor);
            }

            // All rows go into the single data source that the base class hands to the report.
            rds.Value = adatok;
            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { rds };
        }

        #region Idoaranyos ertekek
        /// <summary>
        /// Idoaranyos kerekek kiszamitasa
        /// </summary>
        /// <param name="belepes"></param>
        /// <param name="kilepes"></param>
        /// <param name="kilepOk"></param>
        /// <param name="RekreaciosFelsoHatarEgyebJuttatasAranyos"></param>
        private void IdoaranyosErtekek(DateTime belepes, DateTime? kilepes, int? kilepOk,
            out decimal RekreaciosFelsoHatarEgyebJuttatasAranyos)
        {
            // 450000 is the full annual limit. It is kept unchanged only when an exit date exists
            // and the exit reason equals Elhunyt11.
            RekreaciosFelsoHatarEgyebJuttatasAranyos = 450000;
            if ((kilepes == null) || (kilepOk.ToString() != Allando.KilepesOk.Elhunyt11))
            {
                // The limit is scaled by the year ratio of calendar days between entry and exit,
                // then rounded by Kerekit. For example, a ratio of 0.5 gives 225000.
                decimal ev_aranya = Segedeszkoz.NaptariNapAranyEv(belepes, kilepes);
                RekreaciosFelsoHatarEgyebJuttatasAranyos = (RekreaciosFelsoHatarEgyebJuttatasAranyos
                    * ev_aranya).Kerekit();
            }
        }

        #endregion Idoaranyos ertekek

        #endregion Methods
    }
}
