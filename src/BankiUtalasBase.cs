/*
 * Turns a list of transfer items into a bank transfer file in one of two formats and saves it
 * under a given folder. CIBBusinessOnlineCSVUtalas writes one semicolon-separated line per item.
 * ElectraUnicreditUtalas writes a fixed-width file: one header record, one record per item, and a
 * footer with check sums and the total amount. In both classes, Elkeszit builds the rows and
 * derives the file name from the current company identifier, the cleaned company name and the
 * payroll date. It then passes the rows to the private Ment and returns the full path. An empty
 * list returns an empty string and writes no file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ionic.Zip;
using System.IO;
using Ber.CustomControls;

namespace Ber
{
    using ClassExtensions;

    class CIBBusinessOnlineCSVUtalas
    {
        /// <summary>
        /// Holds the caller's list by reference. Elkeszit reads it only when called, so changes
        /// made to the list after construction appear in the file.
        /// </summary>
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public CIBBusinessOnlineCSVUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {

            // An empty list, or a null first element, returns "" before any folder or file is
            // touched.
            if (Atutalandok.FirstOrDefault() == null)
            {
                return "";
            }


            List<string> sorok = new List<string>();

            foreach (var a in Atutalandok)
            {
                // Account fields lose their dashes, get eight zeros appended and are cut with
                // Left(24). A 16-digit account plus eight zeros is exactly 24 characters.
                string sor = (a.FizetoSzamlaszamFormazott.Replace("-", "") + "00000000").Left(24) + ";";
                // Name and note are wrapped in double quotes and shortened with Left to 70 and 140
                // characters.
                sor = sor + "\"" + a.Kedvezmenyezett.Left(70) + "\";";
                // Unlike the payer account above, the beneficiary account also loses its spaces.
                sor = sor + (a.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "") + "00000000").Left(24) + ";";
                // Casting to int drops any fraction of the amount, so 1234.75 is written as 1234.
                sor = sor + ((int)a.Osszeg).ToString() + ";";
                sor = sor + "\"" + a.Kozlemeny.Left(140) + "\";";
                // Thirteen more separators leave the remaining columns of each row empty.
                sor += ";;;;;;;;;;;;;";

                sorok.Add(sor);
            }


            // Same naming scheme as the Electra file, apart from the .csv extension. A second run
            // for the same company and date overwrites the earlier file, because Ment opens it
            // with FileMode.Create.
            string filenev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";
            
            Ment(Path.Combine(MentesiUtvonal, filenev), sorok);

            return Path.Combine(MentesiUtvonal, filenev);
        }


        /// <summary>
        /// Writes the rows as UTF-8 without a byte order mark, each ended by CR LF, and replaces
        /// any existing file. Any exception, such as a bad path or a locked file, is caught and
        /// reported only through an error message box.
        /// </summary>
        bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                // File.Exists is given the folder path. Directory.CreateDirectory also creates
                // missing parent folders and does nothing if the folder already exists.
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(fs, new UTF8Encoding(false)))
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




    /// <summary>
    /// Fixed-width export. The three nested structs hold the fields of the header, item and footer
    /// records, and Ment writes them field by field.
    /// </summary>
    class ElectraUnicreditUtalas
    {

        /// <summary>
        /// Header record, written once with record type "23".
        /// </summary>
        struct UtalsFejlec
        {
            public ElectraString Rekord_tipus;
            public ElectraString Megbizo_szamlaszam;
            public ElectraString Devizanem;
            public ElectraString Megbizas_tipus;
            public ElectraString Ugyfelprogram_indikator;
            public ElectraString Letrehozas_datum;
            public ElectraString Fenntartott;
        }

        /// <summary>
        /// Footer record, written once after all items with record type "63".
        /// </summary>
        struct UtalsLablec
        {
            public ElectraString Rekord_tipus;
            public ElectraString Rekord_ellenorzo_osszeg;
            public ElectraString Kedvezményezett_bankszamla_ell_osszeg;
            public ElectraString Fenntartott;
            public ElectraString Penzosszegek_osszege;
            public ElectraString Fenntartott2;
        }

        /// <summary>
        /// Item record, one per transfer with record type "43".
        /// </summary>
        struct UtalsSor
        {
            public ElectraString Rekord_tipus;
            public ElectraString Rekord_szam;
            public ElectraString Kedvezmenyezett_szamlaszam;
            public ElectraString Kedvezmenyezett_neve;
            public ElectraString Bizonylatszam;
            public ElectraString Kozlemeny1;
            public ElectraString Kozlemeny2;
            public ElectraString Kozlemeny3;
            public ElectraString Osszeg;
            public ElectraString Devizanem;
            public ElectraString Erteknap;
            public ElectraString Jogcimkod;
            public ElectraString Jogosult_orszag_kodja;
            public ElectraString Fenntartott;
            public ElectraString Tranzakcio_tipusa;
            public ElectraString Tranzakcio_hordozo;
            public ElectraString Fenntartott2;
        }

        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;


        public ElectraUnicreditUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {

            List<UtalsSor> sorok = new List<UtalsSor>();

            // Only the first item's payer account goes into the header. Item records carry no
            // payer account of their own.
            AtutalasiMegbizasControl.AtutalandoElem atutalando = Atutalandok.FirstOrDefault();
            if (atutalando == null)
            {
                return "";
            }

            string bankszlszam = Segedeszkoz.BankszamlaszamFormazasEBank(atutalando.FizetoSzamlaszamFormazott, true);

  

            UtalsFejlec fejlec = new UtalsFejlec()
            {
                Rekord_tipus = new ElectraString("23", 2, 0),
                Megbizo_szamlaszam = new ElectraString(bankszlszam, 24, 0),
                Devizanem = new ElectraString("HUF", 3, 0),
                Megbizas_tipus = new ElectraString("1", 1, 0),
                Ugyfelprogram_indikator = new ElectraString("0", 1, 0),
                Letrehozas_datum = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8, 0),
                Fenntartott = new ElectraString("", 0, 217)
            };

            // sorszam numbers the items from 1. kedvesekOsszege is the running sum of those
            // numbers, osszOsszeg the sum of the amounts, and szamlaszamokOsszege the sum of the
            // beneficiary accounts read as numbers.
            int sorszam = 0;
            int kedvesekOsszege = 0;
            long osszOsszeg = 0;
            decimal szamlaszamokOsszege = 0;

            foreach (var a in Atutalandok)
            {

                sorszam++;

                // After three items this holds 1+2+3 = 6, which the footer writes as 000006.
                kedvesekOsszege += sorszam;

                // This padded 24-character form feeds only the check sum; the record field below
                // receives the account digits without the added zeros.
                string kedvSzamlaszam = (a.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "") + "00000000").Left(24);
                szamlaszamokOsszege += Segedeszkoz.toDecimal(kedvSzamlaszam);

                // The note is brought to 96 characters with FixHossz and split into three
                // 32-character fields: the first 32, the 32 starting at index 32, and the last 32.
                // Erteknap uses the order date when present, otherwise the payroll date.
                UtalsSor sor = new UtalsSor()
                {
                    Rekord_tipus = new ElectraString("43", 2, 0),
                    Rekord_szam = new ElectraString(sorszam, 6, 0, ' '),
                    Kedvezmenyezett_szamlaszam = new ElectraString(a.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 24, 0),
                    Kedvezmenyezett_neve = new ElectraString(a.Kedvezmenyezett, 32, 0),
                    Bizonylatszam = new ElectraString(a.BizonylatSzam, 6, 0),
                    Kozlemeny1 = new ElectraString(a.Kozlemeny.FixHossz(96).Left(32), 32, 0),
                    Kozlemeny2 = new ElectraString(a.Kozlemeny.FixHossz(96).Substring(32, 32), 32, 0),
                    Kozlemeny3 = new ElectraString(Segedeszkoz.Right(a.Kozlemeny.FixHossz(96), 32), 32, 0),
                    Osszeg = new ElectraString((int)a.Osszeg, 13, 2, '0'),
                    Devizanem = new ElectraString("HUF", 3, 0),
                    Erteknap = new ElectraString((a.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), 8, 0),
                    Jogcimkod = new ElectraString("MUN", 3, 0),
                    Jogosult_orszag_kodja = new ElectraString("HU", 2, 0),
                    Fenntartott = new ElectraString("", 0, 7),
                    Tranzakcio_tipusa = new ElectraString("000", 3, 0),
                    Tranzakcio_hordozo = new ElectraString("000", 3, 0),
                    Fenntartott2 = new ElectraString("", 0, 46)

                };

                // Adds the same truncated amounts, so the footer total matches the item records.
                osszOsszeg += (int)a.Osszeg;

                sorok.Add(sor);
            }

            // The record check sum is zero-padded and cut to its last six digits with Right. The
            // account check sum keeps only its last 24 digits, so a longer sum loses its leading
            // digits.
            UtalsLablec lablec = new UtalsLablec()
            {
                Rekord_tipus = new ElectraString("63", 2, 0),
                Rekord_ellenorzo_osszeg = new ElectraString(Segedeszkoz.Right("000000" + kedvesekOsszege.ToString(), 6), 6, 0),
                Kedvezményezett_bankszamla_ell_osszeg = new ElectraString(Segedeszkoz.Right(szamlaszamokOsszege.ToString(), 24), 24, 0),
                Fenntartott = new ElectraString("", 0, 134),
                Penzosszegek_osszege = new ElectraString(osszOsszeg, 13, 2, '0'),
                Fenntartott2 = new ElectraString("", 0, 75)

            };


            // Same name as the CSV export but with a .PAY extension, so both exports for one date
            // can sit in the same folder.
            string filenev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".PAY";

            Ment(Path.Combine(MentesiUtvonal, filenev), fejlec, sorok, lablec);

            return Path.Combine(MentesiUtvonal, filenev);
        }

    

        /// <summary>
        /// Writes the header, then the items, then the footer, each record ended by CR LF. The
        /// Write calls set each record's layout, so a field added to a struct is not written until
        /// a matching Write call is added here. Any existing file is replaced, and exceptions
        /// appear only in a message box.
        /// </summary>
        bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    // BinaryWriter uses its default UTF-8 encoding for the '\r' and '\n'
                    // characters, so each record ends with the two bytes 0x0D 0x0A.
                    using (BinaryWriter writer = new BinaryWriter(fs))
                    {

                        //header
                        writer.Write(fejlec.Rekord_tipus.Value);
                        writer.Write(fejlec.Megbizo_szamlaszam.Value);
                        writer.Write(fejlec.Devizanem.Value);
                        writer.Write(fejlec.Megbizas_tipus.Value);
                        writer.Write(fejlec.Ugyfelprogram_indikator.Value);
                        writer.Write(fejlec.Letrehozas_datum.Value);
                        writer.Write(fejlec.Fenntartott.Value);
                        writer.Write('\r');
                        writer.Write('\n');


                        //sorok
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor.Rekord_tipus.Value);
                            writer.Write(sor.Rekord_szam.Value);
                            writer.Write(sor.Kedvezmenyezett_szamlaszam.Value);
                            writer.Write(sor.Kedvezmenyezett_neve.Value);
                            writer.Write(sor.Bizonylatszam.Value);
                            writer.Write(sor.Kozlemeny1.Value);
                            writer.Write(sor.Kozlemeny2.Value);
                            writer.Write(sor.Kozlemeny3.Value);
                            writer.Write(sor.Osszeg.Value);
                            writer.Write(sor.Devizanem.Value);
                            writer.Write(sor.Erteknap.Value);
                            writer.Write(sor.Jogcimkod.Value);
                            writer.Write(sor.Jogosult_orszag_kodja.Value);
                            writer.Write(sor.Fenntartott.Value);
                            writer.Write(sor.Tranzakcio_tipusa.Value);
                            writer.Write(sor.Tranzakcio_hordozo.Value);
                            writer.Write(sor.Fenntartott2.Value);
                            writer.Write('\r');
                            writer.Write('\n');
                        }


                        //lablec
                        writer.Write(lablec.Rekord_tipus.Value);
                        writer.Write(lablec.Rekord_ellenorzo_osszeg.Value);
                        writer.Write(lablec.Kedvezményezett_bankszamla_ell_osszeg.Value);
                        writer.Write(lablec.Fenntartott.Value);
                        writer.Write(lablec.Penzosszegek_osszege.Value);
                        writer.Write(lablec.Fenntartott2.Value);
                        writer.Write('\r');
                        writer.Write('\n');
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
