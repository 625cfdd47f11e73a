/*
 * Writes the transfer items as a semicolon-separated text file in ISO-8859-2, one line per item.
 * Elkeszit maps every item to the nine columns of UtalsSor, several of which are always empty, and
 * Ment writes them. Elkeszit returns the path of the single file, or an empty string when there
 * are no items.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    using ClassExtensions;

    using static Ber.CustomControls.AtutalasiMegbizasControl;
    
    /// <summary>
    /// Electrás csv-s kiiratás
    /// xxxx xxxx xxxx xxxx ← Feladó számlaszáma
    ///xx Zrt ← Ügyfél neve
    ///460 000 ← Átutalandó
    ///xxxx xxxx xxxx xxxx ← Jogosult számlaszáma
    ///2013.12.10. ← Aláírás dátuma
    ///xxxxxxxxxxxx ← Bizonylat száma (ID az Electrás oldalon)
    ///Helység 2013.12.10 ← Észrevétel 1
    ///Hitelcél: Hitelhivatkozási szám ← Észrevétel 2
    ///Folyó számla ← Észrevétel 3
    /// </summary>
    class ElectraCSUtalas2
    {
                #region  struct UtalsSor

        /// <summary>
        /// Column order of a CSV line; Ment writes the fields in this order.
        /// </summary>
        private struct UtalsSor
        {
            public string Felado_Szamlaszam;
            public string Ugyfel_neve;
            public string Atutalando_osszeg;
            public string Jogosult_Szamlaszam;
            public string Datum;
            public string Bizonylatszam;
            public string Kozlemeny;
            public string Kozlemeny2;
            public string Kozlemeny3;
        }

        #endregion

        private List<AtutalandoElem> Atutalandok;

        public ElectraCSUtalas2(List<AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }

        /// <summary>
        /// Returns the combined path whenever the list is not empty, whatever Ment's outcome.
        /// </summary>
        public string Elkeszit(string MentesiUtvonal)
        {
            //egyetlen file-t készítünk

            List<UtalsSor> sorok = new List<UtalsSor>();


            var elso = Atutalandok.FirstOrDefault();
            if (elso == null) return "";


            // The sender column is the same on every line: the e-bank formatted payer account of
            // the first item.
            string electraSzam = Segedeszkoz.BankszamlaszamFormazasEBank(elso.FizetoSzamlaszamFormazott, true);




            foreach (var item in Atutalandok)
            {
                UtalsSor uj = new UtalsSor();
                uj.Felado_Szamlaszam = electraSzam;
                // This column is filled with the beneficiary name.
                uj.Ugyfel_neve = item.Kedvezmenyezett;
                // (Int32) drops the fraction and ToString gives plain digits; e.g. 460000.75
                // becomes "460000".
                uj.Atutalando_osszeg = ((Int32)item.Osszeg).ToString();
                uj.Jogosult_Szamlaszam = item.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "");
                uj.Datum = "";
                uj.Bizonylatszam = "";
                // The message is cut to at most 32 characters, and the date, document number and
                // the two extra message columns are left empty.
                uj.Kozlemeny = item.Kozlemeny.Left(32);
                uj.Kozlemeny2 = "";
                uj.Kozlemeny3 = "";

                sorok.Add(uj);
            }

            // The name is the formatted Globalis.AktualisVAzon, the payroll date as yyyyMMdd and
            // ".csv", so a rerun with the same values overwrites the earlier file.
            string AllomanyNev = Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";

            Ment(System.IO.Path.Combine(MentesiUtvonal, AllomanyNev), sorok);

            return System.IO.Path.Combine(MentesiUtvonal, AllomanyNev);
        }

        /// <summary>
        /// Ment egy txt fájlba az eltárolt infókat.
        /// </summary>
        /// <param name="TeljesFileNev">Fájl teljes útvonala.</param>
        /// <param name="sorok">sorok rekordstruktúrában</param>
        /// <returns>Sikerült-e a fájlba mentés?</returns>
        bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
        {

            try
            {
                if (!System.IO.File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
                {
                    System.IO.Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                }

                using (System.IO.FileStream fswall = new System.IO.FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    // Every field, including the last, is followed by a semicolon, and lines end
                    // with LF only.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fswall, Encoding.GetEncoding("ISO-8859-2")))
                    {
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor.Felado_Szamlaszam + ";");
                            writer.Write(sor.Ugyfel_neve + ";");
                            writer.Write(sor.Atutalando_osszeg + ";");
                            writer.Write(sor.Jogosult_Szamlaszam + ";");
                            writer.Write(sor.Datum + ";");
                            writer.Write(sor.Bizonylatszam + ";");
                            writer.Write(sor.Kozlemeny + ";");
                            writer.Write(sor.Kozlemeny2 + ";");
                            writer.Write(sor.Kozlemeny3+";");
                            writer.Write('\n');
                        }


                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");


            }

            // Returns true even after the catch block has shown its message.
            return true;
        }

    }
}
