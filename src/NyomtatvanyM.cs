/*
 * Holds one row of the Nyomtatvany table: the Array constructor reads thirteen fields by position
 * from a row built by CSVReader, turning three into numbers and one into a flag. The parameterless
 * constructor leaves the strings null and the numbers zero.
 */
using Ber.Konstans;
using System;
using System.Windows.Forms;

namespace Ber
{
    class NyomtatvanyM
    {
        public string Nyomtatvany1
        {
            get; set;
        }

        public string Kod
        {
            get; set;
        }

        public string Adoazon
        {
            get; set;
        }

        public string Adattipus
        {
            get; set;
        }

        public int MaxHossz
        {
            get; set;
        }

        public string Lap
        {
            get; set;
        }

        public int Sor
        {
            get; set;
        }

        public int Oszlop
        {
            get; set;
        }

        public string Dinamikus
        {
            get; set;
        }

        public string EAzon
        {
            get; set;
        }

        public string AkcioAzon
        {
            get; set;
        }

        public bool Kotelezo
        {
            get; set;
        }

        public string Hibauzenet
        {
            get; set;
        }

        public NyomtatvanyM()
        {
        }

        /// <summary>
        /// The row must have at least 13 fields or GetValue throws; int.Parse on fields 4, 6 and 7
        /// throws FormatException on non-numeric text, and the exception leaves the Nyomtatvany
        /// getter, so one bad line loses the whole list.
        /// </summary>
        public NyomtatvanyM(Array sor)
        {
            Nyomtatvany1 = sor.GetValue(0).ToString();
            Kod = sor.GetValue(1).ToString();
            Adoazon = sor.GetValue(2).ToString();
            Adattipus = sor.GetValue(3).ToString();
            MaxHossz = int.Parse(sor.GetValue(4).ToString());
            Lap = sor.GetValue(5).ToString();
            Sor = int.Parse(sor.GetValue(6).ToString());
            Oszlop = int.Parse(sor.GetValue(7).ToString());
            Dinamikus = sor.GetValue(8).ToString();
            EAzon = sor.GetValue(9).ToString();
            AkcioAzon = sor.GetValue(10).ToString();
            // Only the exact text "1" gives true; "0", "2" or an untrimmed " 1" all give false.
            Kotelezo = sor.GetValue(11).ToString()=="1"?true:false;
            Hibauzenet = sor.GetValue(12).ToString();
        }
    }

}
