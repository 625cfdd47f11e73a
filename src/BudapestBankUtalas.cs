/*
 * Builds a fixed-width bank transfer file from a list of transfer items. Elkeszit turns each item
 * into one text line, with the fields always in the same order, and passes the lines to Ment. Ment
 * writes them to ATUTAL.TXT in the given folder. Elkeszit returns that path in any case. Ment
 * signals a failed write only through an error message box, not to the caller.
 */
using Ber.CustomControls;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace Ber
{
    internal class BudapestBankUtalas
    {
        /// <summary>
        /// Items to write, in the order their lines appear in the file. The constructor stores the
        /// caller's list reference, so later changes to that list show up in the next Elkeszit
        /// call.
        /// </summary>
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public BudapestBankUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {
            List<string> sorok = new List<string>();
            int i = 0;
            foreach (AtutalasiMegbizasControl.AtutalandoElem elem in Atutalandok)
            {
                // The counter starts at 1 for the first item. It is prefixed with eight zeros and
                // cut by Segedeszkoz.Right to width 8, forming the record number at the start of
                // each line.
                i++;

                string sor = Segedeszkoz.Right(("00000000" + i.ToString()), 8) + "".FixHossz(12);
                sor += "410";
                // Dashes and spaces are removed from the account numbers before FixHossz sets them
                // to width 24, so a formatted number and a plain one produce the same field.
                sor += elem.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += elem.CegNev.FixHossz(32);
                sor += "    ";
                sor += elem.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += elem.Kedvezmenyezett.FixHossz(32);
                // An item without its own order date gets the payroll date from Globalis, written
                // as yyyyMMdd.
                sor += (elem.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The integer amount is prefixed with twelve zeros, cut to width 12, and followed
                // by a literal .00.
                sor += Segedeszkoz.Right("000000000000" + ((int)elem.Osszeg).ToString(), 12) + ".00";
                sor += "HUF";
                sor += elem.Kozlemeny.FixHossz( 96);
                sor += "".FixHossz( 8);
                sor += "".FixHossz( 12);
                sor += " ";
                sor += "HU000";
                sor += "".FixHossz(4);
                sorok.Add(sor);
            }

            string filename = "ATUTAL.TXT";

            Ment(System.IO.Path.Combine(MentesiUtvonal, filename), sorok);

            return System.IO.Path.Combine(MentesiUtvonal, filename);
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    // Lines are encoded in code page 1250 and each is ended with CR LF. A single
                    // character with code 26 follows the last line.
                    using (StreamWriter w = new StreamWriter(fs, System.Text.Encoding.GetEncoding(1250)))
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
