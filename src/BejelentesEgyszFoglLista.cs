/*
 * Builds the text of an RTF report on simplified-employment relationships. For each relationship
 * in the given list it appends a numbered block with the name, tax id, TAJ, employment type,
 * period, days worked and the kind of mandatory wage. The whole text is then stored under a single
 * field name. Before the loop it refreshes the payroll base tables and clears the shared field
 * dictionary, so no field values from an earlier report carry over.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public class BejelentesEgyszFoglLista : RTFRiportAlap
    {
        private List<JOGVISZONY> jogviszonyok;

        /// <summary>
        /// Keeps the caller's list as passed. It is read only when Letrehoz runs.
        /// </summary>
        public BejelentesEgyszFoglLista(List<JOGVISZONY> Jogviszonyok)
        {
            this.jogviszonyok = Jogviszonyok;
            this.RiportFileNev = "lista_egyszerusitett_foglalkoztatott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            MezoErtekek.dict.Clear();

            int szam = 1;
            string foglEgyszSzsz = "";

            foreach (JOGVISZONY j in this.jogviszonyok)
            {
                // Sets the inherited person field for each relationship in turn, so after the loop
                // it refers to the last one.
                this.szemely = j.SZEMELY;

                foglEgyszSzsz += string.Format("{0}.foglalkoztatott adatai: \r\n", szam);
                foglEgyszSzsz += string.Format("- név: {0}\r\n", Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
                foglEgyszSzsz += string.Format("- adóazonosító jel:  {0}\t- TAJ: {1}\r\n", j.SZEMELY.ADOAZON, Segedeszkoz.TAJFormazas(j.SZEMELY.TAJ));

                string uj = new Allando.FoglalkoztatasModja().KeresSzoveg(j.FOGMOD);
                foglEgyszSzsz += string.Format("- egyszerűsített fogl.típusa: {0}\r\n", uj);
                foglEgyszSzsz += string.Format("- időszak: {0} - {1}\r\n", j.BELEPES.toStringSpecHu(), j.KILEPES.toStringSpecHu());

                // Only the first payroll record of the relationship is used. With none, szamfejt
                // is null and the else branch below applies.
                this.szamfejt = j.SZAMFEJT.FirstOrDefault();

                decimal lednap = 0;
                // Manually entered days take precedence over computed days. Without a payroll
                // record, the days are counted from entry to exit, and Allando.EvElsoNapja stands
                // in for a missing date.
                if (this.szamfejt != null)
                    lednap = this.szamfejt.KeziLedolgozottNapokSzama ?? this.szamfejt.LedolgozottNapokSzama;
                else
                    lednap = Segedeszkoz.NaptariNapokSzama(j.BELEPES ?? Allando.EvElsoNapja, j.KILEPES ?? Allando.EvElsoNapja);

                foglEgyszSzsz += string.Format("- foglalkoztatás napjainak száma: {0}\r\n", lednap.toStringHu());

                // Minimum wage is the default. Only the GarantalberminimumG setting switches the
                // text to guaranteed wage minimum.
                string predanObj = "minimálbér";
                if (j.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG)
                    predanObj = "garantált bérminimum";
                                
                foglEgyszSzsz += string.Format("- kötelezően fizetendő bér: {0}\r\n", predanObj);
                foglEgyszSzsz += "\r\n";
                szam++;
            }
            // An empty list stores an empty string under this field.
            this.MezoHozzaad("EGYSZ_FOGLALKOZTATOTTAK", foglEgyszSzsz);
        }
    }
}
