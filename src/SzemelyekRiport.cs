/*
 * Builds the one data source for an RDLC report of employment relationships. A database refresh
 * runs first, then every person's relationships are flattened, ordered by surname and turned into
 * rows of formatted text and wages. The constructor fixes the report definition and data source
 * names, and its flag decides whether relationships of one employment type are left out.
 */
using static Ber.Allando;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class SzemelyekRiport : RiportAlap
    {
        public string Azonosito { get; set; }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string FoglJelleg { get; set; }
        public string Beleps { get; set; }
        public string Kilepes { get; set; }
        public decimal Haviber { get; set; }
        public decimal Oraber { get; set; }

        private bool EgyszfoglIs;

        /// <summary>
        /// When egyszfoglIs is true, relationships of type EgyszerusitettFoglalkoztats6 are kept;
        /// when false, AdatForras filters them out.
        /// </summary>
        public SzemelyekRiport(bool egyszfoglIs)
        {
            DefinicioNev = "SzemelyekReport.rdlc";
            AdatForrasNev = "DataSet";
            EgyszfoglIs = egyszfoglIs;
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Called before any query, so the reads that follow come after the refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource reportDataSource = new ReportDataSource();
            reportDataSource.Name = this.AdatForrasNev;
            FoglalkoztatasJellege JellegAdat = new FoglalkoztatasJellege();
            List<object> dataSource = new List<object>();
            List<JOGVISZONY> adatok = new List<JOGVISZONY>();
            // Each relationship becomes its own row, so a person with three relationships appears
            // three times.
            if (EgyszfoglIs)
                adatok = Adatbazis.DB.Szemelyek().SelectMany(sz => sz.JOGVISZONY).OrderBy(j => j.SZEMELY.VEZNEV).ToList();
            else
                adatok = Adatbazis.DB.Szemelyek().SelectMany(sz => sz.JOGVISZONY).Where(j => j.FoglalkozasJellege != FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).OrderBy(j => j.SZEMELY.VEZNEV).ToList();
            foreach (var item in adatok)
            {
                var szemelyekRiport = new
                {
                    Azonosito = item.SZEMELY.SZEMELYAZ.ToString(),
                    SzemelyNev = Segedeszkoz.TeljesNev(item.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    TAJ = Segedeszkoz.TAJFormazas(item.SZEMELY.TAJ),
                    Adoazonosito = item.SZEMELY.ADOAZON,
                    Cim = Segedeszkoz.TeljesCim(item.SZEMELY),
                    FoglJelleg = JellegAdat.KeresSzoveg(item.FoglalkozasJellege),
                    Beleps = item.BELEPES.toStringSpecHu(),
                    Kilepes = item.KILEPES.toStringSpecHu(),
                    Haviber = item.HaviberIdopontban(Segedeszkoz.HonapVege(Globalis.AktualisHonapInt)).GetValueOrDefault(),
                    Oraber = item.OraberIdopontban(Segedeszkoz.HonapVege(Globalis.AktualisHonapInt)).GetValueOrDefault()
                };
                dataSource.Add(szemelyekRiport);
            }
            // The report binds these anonymous rows by property name, so the names used here must
            // match the fields in the report definition.
            reportDataSource.Value = (object)dataSource;
            return new List<ReportDataSource>() { reportDataSource };
        }
    }
}
