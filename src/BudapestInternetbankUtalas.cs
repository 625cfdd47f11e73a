/*
 * Builds one fixed-width line per transfer item and writes them all to ATUTAL.TXT in the given
 * folder, returning that path. Up to the amount, the layout matches BudapestBankUtalas. From
 * there, the amount is padded with spaces rather than zeros, and everything after the remittance
 * text is one blank field. Ment shows an error message box instead of throwing when the write
 * fails.
 */
using Ber.CustomControls;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace Ber
{
    internal class BudapestInternetbankUtalas
    {
        /// <summary>
        /// Held by reference and read once per Elkeszit call. The field itself cannot be reassigned
        /// after construction.
        /// </summary>
        readonly List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public BudapestInternetbankUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {
            List<string> sorok = new List<string>();
            int i = 0;
            foreach (AtutalasiMegbizasControl.AtutalandoElem elem in Atutalandok)
            {
                i++;
                // Sequence numbers start at 1 and follow list order. They are zero-prefixed and
                // cut to eight characters, as in the other transfer format.
                string sor = Segedeszkoz.Right(("00000000" + i.ToString()), 8) + "".FixHossz(12);
                sor += "410";
                sor += elem.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += elem.CegNev.FixHossz(32);
                sor += "    ";
                sor += elem.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += elem.Kedvezmenyezett.FixHossz(32);
                // Falls back to the payroll date from Globalis when the item has no order date.
                sor += (elem.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The integer amount is prefixed with twelve spaces, not zeros as in
                // BudapestBankUtalas, before Right cuts it to width 12 and .00 is appended.
                sor += Segedeszkoz.Right("            "+((int)elem.Osszeg).ToString(), 12) + ".00";
                sor += "HUF";
                sor += elem.Kozlemeny.FixHossz(96);
                // One blank field of width 30 closes the line. BudapestBankUtalas writes several
                // fields there, including a fixed country text.
                sor += "".FixHossz(30);
                sorok.Add(sor);
            }

            string filename = "ATUTAL.TXT";

            Ment(Path.Combine(MentesiUtvonal, filename), sorok);

            return Path.Combine(MentesiUtvonal, filename);
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    // Directory.CreateDirectory builds the folder from GetDirectoryNameEx when
                    // needed. FileMode.Create then replaces any earlier ATUTAL.TXT in that folder.
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    // Code page 1250, CR LF after every line, and a final character with code 26,
                    // the same as the other transfer file writer.
                    using (StreamWriter w = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        foreach (string sor in sorok)
                        {
                            w.Write(sor);
                            w.Write('\r');
                            w.Write('\n');
                        }
                        w.Write((char)26);
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
            }

            return true;
        }
    }
}
