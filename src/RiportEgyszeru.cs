using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Adatforrás definiálása egy sor adathoz (Létszám, Munkahely, Adóügyi számlaszám, stb)
    /// </summary>
    public class RiportEgyszeru : RiportAlap
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="adatForrasNev"></param>
        /// <param name="riportDefinicioNev"></param>
        /// <param name="adatok"></param>
        public RiportEgyszeru(string adatForrasNev, string riportDefinicioNev, IQueryable<Object> adatok)
        {
            // The data source name must match the dataset name in the report definition.
            AdatForrasNev = adatForrasNev;
            DefinicioNev = riportDefinicioNev;
            Adatok = adatok;
        }// RiportEgyszeru

        /// <summary>
        /// Adatok összerendelése
        /// </summary>
        /// <returns></returns>
        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource RDS;

            RDS = new ReportDataSource();
            RDS.Name = AdatForrasNev;
            // The query is assigned without being run, so it executes only when the report reads
            // it.
            RDS.Value = Adatok;

            return new List<ReportDataSource>() { RDS };

        }// AdatForras
    }
}
