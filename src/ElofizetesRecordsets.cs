/*
 * Turns a list of pending transfer items into bank import files for CIB and Citibank. Each class
 * receives the list in its constructor and builds the file in Elkeszit. CIBBankUtalas writes
 * fixed-width records with a header, one record per item and a trailer, in code page 852.
 * CitibankUtalas writes one '#'-delimited line per item in Windows-1250, and Citibank2Utalas
 * changes only the payment method code. CIBBankExcelUtalas passes rows to Export2ExcelClass. File
 * names are built from Globalis.AktualisVAzon, the cleaned company name and the payroll date.
 */
using Ber;
using ClassExtensions;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// CIB fixed-width transfer file made of a type-1 header record, one type-2 record per item,
    /// and a type-9 trailer holding the item count and the total.
    /// </summary>
    class CIBBankUtalas
    {
        /// <summary>
        /// Elkeszit reads this list at call time. An empty list still yields a header and a trailer
        /// with a zero count and a zero total.
        /// </summary>
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        public CIBBankUtalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }
        /// <summary>
        /// Returns the full path of the file. Ment shows write errors in a message box instead of
        /// throwing, so the path is returned even when nothing was written.
        /// </summary>
        public string Elkeszit(string MentesiUtvonal)
        {
            List<string> sorok = new List<string>();
            string sor = "";

            sor += "1";
            sor += MyExtensions.FixHossz("CIB Bank Zrt.", 35);
            sor += MyExtensions.FixHossz("", 25);
            sor += MyExtensions.FixHossz("", 15);
            sor += MyExtensions.FixHossz("", 6);
            sor += Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
            sor += MyExtensions.FixHossz("", 264);
            // The header's sequence field is "000000". Item records continue with sorszam * 10 and
            // the trailer ends with "999999".
            sor += "000000";
            sorok.Add(sor);
            decimal osszeg = 0;
            int sorszam = 1;

            string fajlnev;
            foreach (var item in Atutalandok)
            {
                sor = "";

                sor += "2";
                sor += "2";
                sor += MyExtensions.FixHossz("", 17);
                sor += MyExtensions.FixHossz(item.FizetoNev, 27);
                // Dashes are removed and eight zeros are appended, so a 16-digit account fills the
                // 24-character field.
                sor += MyExtensions.FixHossz(item.FizetoSzamlaszamFormazott.Replace("-", "") + "00000000", 24);
                // The remittance text is spread over three fields. Characters 0–24 and 25–51 go
                // near the end of the record, and anything from 52 onward goes here, earlier in
                // the record.
                if (item.Kozlemeny.Length > 52)
                {
                    sor += MyExtensions.FixHossz(item.Kozlemeny.Substring(52), 44);
                }
                else
                {
                    sor += MyExtensions.FixHossz("", 44);
                }
                sor += MyExtensions.FixHossz("", 8);
                sor += MyExtensions.FixHossz(item.Kedvezmenyezett, 32);
                sor += "HU";
                sor += "MUN";
                sor += "HU";
                sor += MyExtensions.FixHossz("", 29);
                // The amount is rounded with Kerekit and cast to int. Prefixing zeros and keeping
                // the right 13 characters pads it, so 15000 becomes "0000000015000".
                sor += Segedeszkoz.Right("0000000000000" + ((int)item.Osszeg.Kerekit()).ToString(), 13);
                // The running total adds the same Kerekit-rounded amounts, and the trailer casts
                // it to int.
                osszeg += item.Osszeg.Kerekit();
                sor += item.Jel ? "X" : " ";
                sor += MyExtensions.FixHossz(item.Kozlemeny, 25);
                if (item.Kozlemeny.Length > 25)
                { sor += MyExtensions.FixHossz(item.Kozlemeny.Substring(25), 27); }
                else
                { sor += MyExtensions.FixHossz("", 27); }
                sor += MyExtensions.FixHossz("", 43);
                sor += MyExtensions.FixHossz("", 6);
                sor += MyExtensions.FixHossz("", 6);
                // The value date is the item's order date, or the payroll date when that is null.
                sor += (item.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                sor += " ";
                // The reference is AktualisVAzon followed by the five-digit item number; the third
                // item gets "00003".
                sor += Globalis.AktualisVAzon + Segedeszkoz.Right("00000" + sorszam.ToString(), 5);
                sor += "I";
                sor += MyExtensions.FixHossz(item.KedvSzamlaszamFormazott.Replace("-", "") + "00000000", 24);
                // The record sequence number is ten times the item number, so the third item gets
                // "000030".
                sor += Segedeszkoz.Right("000000" + (sorszam * 10).ToString(), 6);
                sorszam++;
                sorok.Add(sor);
            }
            sor = "";
            sor += "9";
            // At this point sorok holds the header plus the item records, so Count - 1 is the item
            // count; 12 items give "0012".
            sor += Segedeszkoz.Right("0000" + (sorok.Count - 1).ToString(), 4);
            sor += Segedeszkoz.Right("000000000000000000" + ((int)osszeg).ToString(), 18);
            sor += MyExtensions.FixHossz("", 331);
            sor += "999999";
            sorok.Add(sor);

            fajlnev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".INP";
            Ment(System.IO.Path.Combine(MentesiUtvonal, fajlnev), sorok);
            return System.IO.Path.Combine(MentesiUtvonal, fajlnev);
        }
        /// <summary>
        /// Writes each line followed by CR LF. Any exception only shows an error message box, and
        /// the method returns true in every case.
        /// </summary>
        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!System.IO.File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev))) System.IO.Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                // FileMode.Create replaces an existing file of the same name, so a second run for
                // the same company and date overwrites the first.
                using (var fs = new System.IO.FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    using (var sw = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(852)))
                    {
                        foreach (var item in sorok)
                        {
                            sw.Write(item);
                            sw.Write('\r');
                            sw.Write('\n');
                        }
                    }
                }
            }
            catch { MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!"); }
            return true;
        }
    }
    /// <summary>
    /// Citibank file with one '#'-delimited line per item and no header or trailer. The payment
    /// method code comes from the overridable FizetesiMod.
    /// </summary>
    class CitibankUtalas
    {
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        public CitibankUtalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }
        /// <summary>Payment method code of every line (DFT: domestic funds transfer).</summary>
        protected virtual string FizetesiMod { get { return "DFT"; } }

        public string Elkeszit(string MentesiUtvonal)
        {
            CustomControls.AtutalasiMegbizasControl.AtutalandoElem elso = Atutalandok.FirstOrDefault();
            // With no items, no file is written and an empty string is returned instead of a path.
            if (elso == null)
                return "";
            // The payer account is taken from the first item only and is written on every line;
            // just its right eight characters are used.
            string bankSzamlaSzam = Segedeszkoz.BankszamlaszamFormazasEBank(elso.FizetoSzamlaszamFormazott, true);
            List<string> sorok = new List<string>();
            // osszeg is a running reference number, not a total. It joins the last three
            // characters of AktualisVAzon, the payroll month, and the last five characters of the
            // time as "HHmms". For example, "…042", March and 14:05:37 give "042" + "03" +
            // "40537".
            decimal osszeg = Segedeszkoz.toDecimal(Segedeszkoz.Right(Globalis.AktualisVAzon, 3) + Globalis.AktualisSzamfejtesiDatum.ToString("MM") + Segedeszkoz.Right(DateTime.Now.ToString("HHmms"), 5));
            foreach (var item in Atutalandok)
            {
                string sor = "";
                sor += "#HU#" + FizetesiMod + "#";
                sor += (item.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd") + "####GT#HUF#";
                // The int cast truncates the amount; it is not rounded with Kerekit as in the CIB
                // formats.
                sor += ((int)item.Osszeg).ToString() + "##";
                sor += Segedeszkoz.Right(bankSzamlaSzam, 8) + "#############";
                sor += Segedeszkoz.Right(Globalis.AktualisVAzon, 3) + Globalis.AktualisSzamfejtesiDatum.ToString("MM") + "###################";
                // Padding to 24 and dropping the first eight characters leaves the account part
                // after the bank code. Those first eight digits go into a separate field a few
                // fields later.
                sor += item.KedvSzamlaszamFormazott.Replace("-", "").FixHossz(24).Substring(8);
                sor += "#";
                sor += item.Kedvezmenyezett.Left(32) + "######";
                sor += item.KedvSzamlaszamFormazott.Replace("-", "").Left(8);
                sor += "#####################";
                // The remittance text is split into 27, 27 and 32 characters at offsets 0, 27 and
                // 54. Later fields stay empty when the text is shorter.
                sor += item.Kozlemeny.Left(27) + "#";
                if (item.Kozlemeny.Length > 27)
                { sor += item.Kozlemeny.Substring(27).Left(27); }
                sor += "#";
                if (item.Kozlemeny.Length > 54)
                {
                    sor += item.Kozlemeny.Substring(54).Left(32);
                }
                sor += "##";
                // "A" followed by the first eight characters of the company tax number.
                sor += "A" + Adatbazis.DB.vallalat.ADOSZAM.Left(8);
                sor += "#";
                sor += "MUN";
                sor += "#";
                // Post-increment means the first line carries the seed from above and each later
                // line carries one more.
                sor += (osszeg++).ToString();
                sor += "############";
                sorok.Add(sor);
            }
            string fajlnev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".txt";
            Ment(System.IO.Path.Combine(MentesiUtvonal, fajlnev), sorok);
            return System.IO.Path.Combine(MentesiUtvonal, fajlnev);
        }
        /// <summary>
        /// Works like the CIB writer but encodes in Windows-1250. Errors also end in a message box
        /// and a true result.
        /// </summary>
        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!System.IO.File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev))) System.IO.Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                using (var fs = new System.IO.FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    using (var sw = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding("Windows-1250")))
                    {
                        foreach (var item in sorok)
                        {
                            sw.Write(item);
                            sw.Write('\r');
                            sw.Write('\n');
                        }
                    }
                }
            }
            catch { MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!"); }
            return true;
        }
    }

    /// <summary>
    /// Citibank import file for local-currency (LCY) payments: the same '#'-delimited lines as
    /// CitibankUtalas, with payment method LCY.
    /// </summary>
    class Citibank2Utalas : CitibankUtalas
    {
        public Citibank2Utalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok)
        {
        }

        protected override string FizetesiMod { get { return "LCY"; } }
    }

    /// <summary>
    /// CIB forint transfers as an Excel sheet (.xls): a header row, then one row per payee with
    /// the payer account, payee name and account, whole-forint amount, remittance text and date.
    /// </summary>
    class CIBBankExcelUtalas
    {
        /// <summary>
        /// Read when Elkeszit runs, not when the object is constructed.
        /// </summary>
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        public CIBBankExcelUtalas(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }
        /// <summary>
        /// Returns false without creating a file when the list is empty; otherwise returns whatever
        /// Export2Excel returns.
        /// </summary>
        public bool Elkeszit(string MentesiUtvonal)
        {
            if (Atutalandok.FirstOrDefault() == null)
                return false;
            // The first element carries the column titles under the same property names as the
            // data rows.
            var sorok = new List<object>
            {
                new { Terhelendo = "Terhelendő számla", Nev = "Kedvezményezett neve", Szamla = "Kedvezményezett számlaszáma",
                      Osszeg = "Összeg", Deviza = "Deviza", Kozlemeny = "Közlemény", Datum = "Értéknap" }
            };
            foreach (var item in Atutalandok)
                sorok.Add(new { Terhelendo = item.FizetoSzamlaszamFormazott, Nev = item.Kedvezmenyezett.Left(32), Szamla = item.KedvSzamlaszamFormazott,
                    Osszeg = ((int)item.Osszeg.Kerekit()).ToString(), Deviza = "HUF", Kozlemeny = item.Kozlemeny.Left(96),
                    Datum = (item.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd") });
            // The path has no extension, and the name pattern matches the two text formats apart
            // from the suffix.
            return Export2ExcelClass.Export2Excel(sorok, System.IO.Path.Combine(MentesiUtvonal, "atutalas_" + Globalis.AktualisVAzon + "_" +
                Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd")));
        }
    }
}
