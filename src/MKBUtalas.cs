/*
 * Writes a semicolon-separated text file with one line per transfer item. Elkeszit builds each
 * line and derives the payee's IBAN with the IBAN method. Ment writes the lines in ISO-8859-2 with
 * LF line ends. Every line carries the payer account of the first item. Elkeszit returns "" when
 * there are no items, and otherwise the path, whatever Ment reports.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Átutalások végrehajtásáért felelős osztály
    /// MKB Utalas
    /// </summary>
    class MKBUtalas
    {
        /// <summary>
        /// Átutalandó tételek
        /// </summary>
        List<global::Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        /// <summary>
        /// Mezőelválasztó
        /// </summary>
        const string SEP = ";";


        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        /// <param name="atutalandok">Átutalandó tételek</param>
        public MKBUtalas(List<global::Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }



        /// <summary>
        /// Állomány elkészítése
        /// </summary>
        /// <param name="MentesiUtvonal">Elérési útvonal ahová mentjük az állományt</param>
        /// <returns>Az elkészített állomány teljes elérési útja</returns>
        public string Elkeszit(string MentesiUtvonal)
        {
            List<string> sorok = new List<string>();

            var elemFizeto = Atutalandok.FirstOrDefault();
            // With no items, nothing is written and "" is returned instead of a path.
            if (elemFizeto == null) return ""; // nincsenek elemek 

            string Fizeto_szamlaszam = Segedeszkoz.BankszamlaszamFormazasEBank(elemFizeto.FizetoSzamlaszamFormazott, true);
            // Appending eight zeros and keeping 24 characters turns a 16-digit account into 24
            // digits and leaves a 24-digit one unchanged.
            Fizeto_szamlaszam = (Fizeto_szamlaszam + "00000000").Left(24);

            int rekordsorszam = 0;
            foreach (var att in Atutalandok)
            {
                string sor2 = "";
                // Post-increment, so the first line is numbered 0.
                sor2 += (rekordsorszam++) + SEP;
                sor2 += Fizeto_szamlaszam + SEP;
                sor2 += att.FizetoNev.Left(70) + SEP;
                sor2 += "000" + SEP;
                sor2 += "" + SEP;
                // An item without a value date uses the current system date.
                sor2 += (att.ErtekNap ?? DateTime.Now).ToString("yyyyMMdd") + SEP;
                sor2 += "" + SEP; // ügyfélhivatkozás
                sor2 += "" + SEP; // bizonylatszám
                sor2 += (int)att.Osszeg + SEP;
                sor2 += "ORG" + SEP;
                sor2 += "" + SEP; // névtelen utalás fizet
                sor2 += "" + SEP; // címtelen utalás fizet
                // Parentheses in the payee name become spaces before the name is cut to 70
                // characters.
                sor2 += att.Kedvezmenyezett.Replace("(", " ").Replace(")"," ").Left(70) + SEP;
                sor2 += "" + SEP; // névtelen utalás kap
                sor2 += "PRV" + SEP;
                sor2 += IBAN(att.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "")) + SEP;
                sor2 += "" + SEP;
                sor2 += "" + SEP;
                sor2 += "" + SEP;
                sor2 += "" + SEP;
                sor2 += att.Kozlemeny.Left(35) + SEP;
                // The remittance text is split into extra fields at offsets 35, 70 and 105. Each
                // later chunk takes up to 35 characters.
                if (att.Kozlemeny.Length > 35) sor2 += att.Kozlemeny.Substring(35).Left(35);
                sor2 += SEP;
                if (att.Kozlemeny.Length > 70) sor2 += att.Kozlemeny.Substring(70).Left(35);
                sor2 += SEP;
                if (att.Kozlemeny.Length > 105) sor2 += att.Kozlemeny.Substring(105).Left(35);
                sor2 += SEP;
                sor2 += "" + SEP;
                sor2 += "" + SEP; // InterInfo
                sor2 += "" + SEP; // Evvegi info
                // The last field has no trailing separator.
                sor2 += ""; // AmlInfo
                
                sorok.Add(sor2);
            }



            // The name is the AktualisVAzon value formatted by VAzonMegjelenitFormara, then the
            // payroll date as yyyyMMdd, then ".HUF".
            var allomanynev = $"{Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon)}{Globalis.AktualisSzamfejtesiDatum:yyyyMMdd}.HUF";
            Ment(Path.Combine(MentesiUtvonal, allomanynev), sorok);

            return Path.Combine(MentesiUtvonal, allomanynev);
        }

        /// <summary>
        /// Builds an IBAN from the padded account with check digits found by mod 97 over the
        /// account followed by the fixed digits "17", "30" and "00".
        /// </summary>
        private string IBAN(string szamlaszam)
        {
            // An input shorter than 16 characters yields only "HU", with no check digits or
            // account.
            if (szamlaszam.Length < 16) return "HU";
            szamlaszam = (szamlaszam + "00000000").Left(24);
            string hunszaml = szamlaszam + "17" + "30" + "00";
            // The 30-digit number is too large for a long, so the remainder is taken in three
            // 10-digit chunks. Each chunk is prefixed with the previous remainder, which gives the
            // same result as mod 97 over the whole number.
            long maradek1 = long.Parse(hunszaml.Substring(0, 10)) % 97;
            long maradek2 = long.Parse(maradek1.ToString() + hunszaml.Substring(10, 10)) % 97;
            long maradek3 = long.Parse(maradek2.ToString() + hunszaml.Substring(20, 10)) % 97;
            // The check digits are 98 minus the remainder, padded to two digits. A remainder of 95
            // gives "003", cut to "03". A remainder of 1 gives "97".
            string vezerlokod1 = "00" + (98 - maradek3).ToString();
            string vezerlokod = Segedeszkoz.Right(vezerlokod1, 2);
            return "HU" + vezerlokod + szamlaszam;
        }

        /// <summary>
        /// Az elkészített sorok kiírása állományba
        /// </summary>
        /// <param name="TeljesFileNev">Teljes elérési útvonal az állomány nevével együtt</param>
        /// <param name="sorok">Kiírandó sorok</param>
        /// <returns>Sikerült-e végrehajtani</returns>
        bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx())) Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                using (FileStream ostream = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(ostream, Encoding.GetEncoding("ISO-8859-2")))
                    {
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor);
                            // Each line ends with LF only.
                            writer.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                // The error is only shown, and the method still returns true.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
            }

            return true;
        }

    }

}
