using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Alap riport adatok
    /// </summary>
    public abstract class RiportAlap
    {
        public enum RiportIdoszak { Havi, Negyedeves, Eves }

        /// <summary>
        /// Fájlmentés
        /// </summary>
        public string FileNev { get; set; }

        protected string AdatForrasNev;
        protected IQueryable<Object> Adatok;
        protected string DefinicioNev;
        protected List<ReportParameter> Parameter;

        protected RiportIdoszak _riportIdoszak;
        /// <summary>
        /// Only derived reports can read the period. It defaults to Havi.
        /// </summary>
        public RiportIdoszak riportIdoszak { protected get { return _riportIdoszak; } set { _riportIdoszak = value; } }


        /// <summary>
        /// Konstruktor
        /// </summary>
        public RiportAlap()
        {
            _riportIdoszak = RiportIdoszak.Havi;
            Parameter = new List<ReportParameter>();
        }

        /// <summary>
        /// Riport definíció nevének lekérdezése
        /// </summary>
        /// <returns></returns>
        public string RiportDefinicioNev()
        {
            return DefinicioNev;
        }

        /// <summary>
        /// Paraméterek lekérdezése
        /// </summary>
        /// <returns></returns>
        public List<ReportParameter> Parameterek()
        {
            // Returns the live list, so anything a caller adds to it becomes part of this report's
            // parameters.
            return Parameter;
        }

        /// <summary>
        /// Parméterek hozzáadása
        /// </summary>
        /// <param name="parameter"></param>
        public void ParameterHozzaad(ReportParameter parameter)
        {
            Parameter.Add(parameter);
        }

        /// <summary>
        /// Adatforrás lekérdezése
        /// </summary>
        /// <returns></returns>
        public abstract List<ReportDataSource> AdatForras();

        /// <summary>
        /// Százalék kiíratás formázása
        /// </summary>
        /// <param name="ertek"></param>
        /// <param name="tizedesjegy"></param>
        /// <returns></returns>
        public static string Sz(decimal? ertek, int tizedesjegy = 0)
        {
            // Formats the value with toStringHu and appends "%". The number of decimals is set by
            // tizedesjegy.
            return ertek.toStringHu(0, tizedesjegy) + "%";
        }
    }
}
