/*
 * Holds one row of an import description read by position from an array: table, field, required
 * flag, name, default and value set. Kotelezo is true when the third element's text is not empty;
 * an array with fewer than six elements makes GetValue throw.
 */
using System;
using ClassExtensions;

namespace Ber.Konstans
{
    class AdatImport
    {
        public AdatImport(Array sor)
        {
            Tabla = sor.GetValue(0).ToString();
            Mezo = sor.GetValue(1).ToString();
            Kotelezo = sor.GetValue(2).ToString().ToString().NotNullOrEmpty();
            CSNev = sor.GetValue(3).ToString();
            Default = sor.GetValue(4).ToString();
            Ertekkeszlet = sor.GetValue(5).ToString();
        }

        public String Tabla { get; set; }
        public String Mezo { get; set; }
        public bool Kotelezo { get; set; }
        public String CSNev { get; set; }
        public String Default { get; set; }
        public String Ertekkeszlet { get; set; }
    }
}
