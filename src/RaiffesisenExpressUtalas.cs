using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Átutalások végrehajtásáért felelős osztály
    /// Raiffeisen Express formátum
    /// </summary>
    class RaiffesisenExpressUtalas
    {

        /// <summary>
        /// Átutalandó tételek
        /// </summary>
        List<global::Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;


        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        /// <param name="atutalandok">Átutalandó tételek</param>
        public RaiffesisenExpressUtalas(List<global::Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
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


            foreach (var att in Atutalandok)
            {
                string sor;

                // The whole raldenor amount is right-aligned in 12 characters with a fixed ".00"
                // after it. The int cast drops any fraction, and Right cuts longer numbers from
                // the left.
                sor = Segedeszkoz.Right("            " + (int)att.Osszeg, 12) + ".00";
                // If the order date is missing, the payroll date is used.
                sor += (att.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                sor += "".FixHossz(13);
                sor += att.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += att.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += att.Kedvezmenyezett.FixHossz(32);
                sor += "  ";
                sor += "   ";
                sor += "".FixHossz(15);
                sor += att.Kozlemeny.FixHossz(70);
                sor += "".FixHossz(6); // AmlAdat bizonylatszám
                sor += "".FixHossz(10);
                sor += "".FixHossz(6);
                sor += "".FixHossz(20);
                sorok.Add(sor);
            }


            // The file name is "U", the company code, the last two digits of the payroll year, the
            // payroll month, and ".TXT".
            var allomanynev = "U" + Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + (Globalis.AktualisSzamfejtesiDatum.ToString("MM") + ".TXT");
            Ment(Path.Combine(MentesiUtvonal, allomanynev), sorok);

            return Path.Combine(MentesiUtvonal, allomanynev);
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
                    // Code page 852 is the DOS Central European encoding. Lines end with CRLF.
                    using (StreamWriter writer = new StreamWriter(ostream, Encoding.GetEncoding(852)))
                    {
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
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
