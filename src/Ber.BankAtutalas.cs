/*
 * Builds a CSV of bank transfer orders from a list of transfer items and writes it under a given
 * folder in ISO-8859-2 encoding. TagoltUtalas keeps the list it is given. Elkeszit turns each item
 * into one eight-column row after two header lines. It then builds the file name from
 * Globalis.AktualisVAzon, the cleaned VNEV value and the payroll date, and passes the lines to
 * Ment. Ment creates the folder and writes each line with a CR LF ending. If writing fails, Ment
 * shows an error box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    class TagoltUtalas
    {
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public TagoltUtalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {
            // An empty list returns an empty string before any file is written.
            CustomControls.AtutalasiMegbizasControl.AtutalandoElem elso = Atutalandok.FirstOrDefault();
            if (elso == null)
            {
                return "";
            }

            // Every row uses the first item's payer account as its source account. Dashes are
            // stripped from it before BankszamlaszamFormazas reformats it, and the payer accounts
            // of the other items are not read.
            String FoSzamla = elso.FizetoSzamlaszamFormazott.Replace("-", "");

            List<string> Sorok = new List<string>();
            string SorElem;

            // The first row holds the Atutalas marker padded with seven commas, so it has the same
            // eight fields as the data rows.
            Sorok.Add("Atutalas ,,,,,,,");
            Sorok.Add("Forrásszámla,Célszámla,Kedvezményezett neve,Összeg,Dátum,Közlemény1,Közlemény2,Közlemény3");

            foreach (CustomControls.AtutalasiMegbizasControl.AtutalandoElem elem in Atutalandok)
            {
                SorElem = Segedeszkoz.BankszamlaszamFormazas(FoSzamla, false) + ",";
                SorElem += elem.KedvSzamlaszamFormazott.Replace(" ", "") + ",";
                SorElem += "\"" + elem.Kedvezmenyezett.Left(32) + "\",";
                // The (int) cast drops any fraction, so an amount of 1234.99 is written as 1234.
                SorElem += ((int)elem.Osszeg).ToString() + ",";
                // Items without MegbizasKelte take the current payroll date. The dots in the
                // format are literal characters, giving year, month and day joined by dots.
                SorElem += (elem.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd") + ",";
                // Kozlemeny is spread over three quoted columns, each passed through Left(32). The
                // first starts at index 0, the second at index 32 and the third at index 64, and a
                // column is left empty when the text is not long enough to reach it. For example,
                // a 70-character text gives 38 characters from index 32 for the second column and
                // 6 characters from index 64 for the third.
                SorElem += "\"" + elem.Kozlemeny.Left(32) + "\",";
                if (elem.Kozlemeny.Length > 32)
                {
                    SorElem += "\"" + elem.Kozlemeny.Substring(32).Left(32) + "\",";
                }
                else
                {
                    SorElem += "\"\",";
                }
                if (elem.Kozlemeny.Length > 64)
                {
                    SorElem += "\"" + elem.Kozlemeny.Substring(64).Left(32) + "\"";
                }
                else
                {
                    SorElem += "\"\"";
                }
                Sorok.Add(SorElem);
            }

            // The name has the form atutalas_, then the VAzon value, the cleaned company name and
            // the payroll date as yyyyMMdd, with a .csv extension.
            string fileName = "atutalas_" + Globalis.AktualisVAzon + "_" +
                              Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" +
                              Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";

            Ment(Path.Combine(MentesiUtvonal, fileName), Sorok);
            return Path.Combine(MentesiUtvonal, fileName);
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                // FileMode.Create overwrites any file of the same name, so a second run for the
                // same company and payroll date replaces the earlier export.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    // CR and LF are written explicitly after each line, so the line ending does
                    // not depend on the platform newline.
                    using (StreamWriter Streamwriter = new StreamWriter(fs, Encoding.GetEncoding("ISO-8859-2")))
                    {
                        foreach (string sor in sorok)
                        {
                            Streamwriter.Write(sor);
                            Streamwriter.Write('\x0D');
                            Streamwriter.Write('\x0A');
                        }
                    }
                }
            }
            catch
            {
                // A failure while creating the folder or writing the file is shown in a message
                // box rather than rethrown.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
            }

            return true;
        }

    }
}
