/*
 * Holds the field values for an RTF-style report: text values in Mezok, decimal values in
 * MezoErtekek and MezokD, and the company, person, employment and payroll records that a derived
 * class uses in Letrehoz. OsszegekDokumentumba formats each decimal through toStringHu and writes
 * the text into Mezok under the same key, so decimal values must be set before it is called.
 * Takaritas is an empty virtual hook that derived classes may override.
 */
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    public class MezoErtek
    {
        public Dictionary<string, decimal> dict = new();

        /// <summary>
        /// Reading a missing name returns 0 instead of throwing, so a total can be built with += on
        /// a new key: the get yields 0 and the set then stores the sum.
        /// </summary>
        public decimal this[string nev]
        {
            get
            {
                if (!dict.ContainsKey(nev))
                {
                    return 0;
                }
                return dict[nev];
            }
            set
            {
                dict[nev] = value;
            }
        }
    }

    public abstract class RTFRiportAlap
    {
        public string DokumentumNev { get; set; }
        public string RiportFileNev { get; set; }
        public VALLAL vallalat { get; set; }
        public SZEMELY szemely { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }

        public RTFRiportAlap Riport { get; set; }

        protected MezoErtek MezoErtekek = new();
        public Dictionary<string, string> Mezok = new();
        public Dictionary<string, decimal> MezokD = new();

        public RTFRiportAlap()
        {
        }


        protected void OsszegekDokumentumba(int tizedesjegy = 0, bool UresHa0 = false, bool VizsgaljaSzoveget = false)
        {
            foreach (var Rec in MezoErtekek.dict)
            {
                // MezokD is processed after MezoErtekek. When a key is in both and
                // VizsgaljaSzoveget is false, the MezokD value ends up in Mezok. When it is true,
                // the text written by the first loop keeps the second loop from overwriting it, as
                // does any non-empty text set earlier.
                if (!VizsgaljaSzoveget || !Mezok.ContainsKey(Rec.Key) || Mezok[Rec.Key] == null || Mezok[Rec.Key] == "")
                {
                    Mezok[Rec.Key] = SzoveggeAlakit(Rec.Value, tizedesjegy, UresHa0);
                }
            }
            foreach (var Rec in MezokD)
            {
                if (!VizsgaljaSzoveget || !Mezok.ContainsKey(Rec.Key) || Mezok[Rec.Key] == null || Mezok[Rec.Key] == "")
                {
                    Mezok[Rec.Key] = SzoveggeAlakit(Rec.Value, tizedesjegy, UresHa0);
                }
            }
        }

        /// <summary>
        /// Adds or overwrites, so a second call with the same name keeps only the last value.
        /// </summary>
        public void MezoHozzaad(string mezoNev, string Ertek)
        {
            if (Mezok.ContainsKey(mezoNev))
            {
                Mezok[mezoNev] = Ertek;
            }
            else
            {
                Mezok.Add(mezoNev, Ertek);
            }
        }


        public abstract void Letrehoz();

        /// <summary>
        /// Zero becomes "" only when UresHa0 is set; with UresHa0 false, 0 is still formatted with
        /// the given number of decimals.
        /// </summary>
        public static string SzoveggeAlakit(decimal Ertek, int tizedesjegy, bool UresHa0)
        {
            if (Ertek == 0 && UresHa0)
            {
                return "";
            }
            return Ertek.toStringHu(0, tizedesjegy);
        }

        public virtual void Takaritas()
        {
        }



    }
}
