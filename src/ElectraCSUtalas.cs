/*
 * Produces fixed-width transfer files made of one header line, one line per item and a trailer
 * line with the item count and total, each line ending in CR LF. Elkeszit either writes all items
 * to one file or splits them into two by comparing the first three characters of each beneficiary
 * account with the payer's. Elkeszit1Listat builds the fields and the file name for one group, and
 * Ment writes them. Every field is an ElectraString, which pads or cuts its text to a fixed width
 * and returns IBM852 bytes. Paths of the files written collect in AllomanyNevek.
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

    class ElectraCSUtalas
    {
        #region public fields
        /// <summary>
        /// Grows with every successful Ment call across all Elkeszit calls on this instance; the
        /// code shown never clears it.
        /// </summary>
        public List<string> AllomanyNevek { private set; get; } = new List<string>();
        #endregion

        #region  private fields
        /// <summary>
        /// Selects the short "utal…CAT" file name instead of the long ".121" name in
        /// Elkeszit1Listat.
        /// </summary>
        private bool MKBFileNev;
        #endregion

        /// <summary>
        /// UtalsFejlec:
        /// Tetel_tipus (2)     = érték: "01"
        /// Uzenet_tipus (6)    = érték: ATUTAL
        /// Duplum_kod (1)      = érték: 0
        /// Kezdemenyezo_azonosito (13) = érték: A + az adószám első 8 jegye + a telephely első 4 karaktere.
        /// Uzenet_sorszam (12) = yyyyMMddXXXX (számlakiírás + fájlsorszám(0001)
        /// Felado_Szamlaszam (24) = a fizető számlaszáma e-banki formában
        /// Terheles_datum (8)  = számlakiírás napja
        /// Jogcim (3)          = "MUN"
        /// Kezdemenyezo_cegnev (32) = Vállalat neve
        /// Kozlemeny (70)      = adószám formázottan
        /// </summary>
        #region struct UtalsFejlec
        private struct UtalsFejlec
        {
            public ElectraString Tetel_tipus      ;
            public ElectraString Uzenet_tipus     ;
            public ElectraString Duplum_kod       ;
            public ElectraString Kezdemenyezo_azonosito ;
            public ElectraString Uzenet_sorszam    ;
            public ElectraString Felado_Szamlaszam ;
            public ElectraString Terheles_datum    ;
            public ElectraString Jogcim            ;
            public ElectraString Kezdemenyezo_cegnev ;
            public ElectraString Kozlemeny         ;
        }
        #endregion
        #region struct UtalsLablec

        private struct UtalsLablec
        {
            public ElectraString Tetel_tipus;
            public ElectraString Tetel_szam;
            public ElectraString Telel_osszes_osszeg;
        }

        #endregion
        #region  struct UtalsSor

        private struct UtalsSor
        {
            public ElectraString Tetel_tipus       ;
            public ElectraString Tetel_sorszam     ;
            public ElectraString Datum             ;
            public ElectraString Atutalando_osszeg ;
            public ElectraString Jogosult_Szamlaszam;
            public ElectraString Ugyfelazonosito    ;
            public ElectraString Ugyfel_neve        ;
            public ElectraString Ugyfel_cime        ;
            public ElectraString Szamlatulajdonos_neve;
            public ElectraString Kozlemeny;
        }

        #endregion

        private List<AtutalandoElem> Atutalandok;

        public ElectraCSUtalas(List<AtutalandoElem> atutalandok, bool bankMKBFileNev)
        {
            this.Atutalandok = atutalandok;
            this.MKBFileNev = bankMKBFileNev;
        }

        /// <summary>
        /// Returns true when at least one group call returned true. With bontas the two groups get
        /// sequence numbers 0001 and 0002, which appear in the header and, after a space, in the
        /// file name.
        /// </summary>
        public bool Elkeszit(string MentesiUtvonal, string telephely, bool bontas)
        {
            var res = false;
            //szétbontjuk a kiírandó listát
            if (bontas)
            {
                //bontás előtt megnézzük van-e?
                var elso = Atutalandok.FirstOrDefault();
                // An empty list writes nothing and counts as success.
                if (elso == null) return true;


                // Only the first three characters of the first item's e-bank formatted payer
                // account are used; every item is grouped against this one prefix.
                string electraSzam = Segedeszkoz.BankszamlaszamFormazasEBank(elso.FizetoSzamlaszamFormazott, true).Left(3);
                
                List<AtutalandoElem> electra = new List<AtutalandoElem>();
                List<AtutalandoElem> egyeb = new List<AtutalandoElem>();


                foreach (var item in Atutalandok)
                {
                    // E.g. with payer prefix "123", every beneficiary whose formatted account
                    // starts with "123" goes to electra and all others go to egyeb.
                    if (item.KedvSzamlaszamFormazott.Left(3) == electraSzam)
                    {
                        electra.Add(item);
                    }
                    else
                    {
                        egyeb.Add(item);
                    }
                }

                //a listákat egyenként kiírjuk
                res = Elkeszit1Listat(MentesiUtvonal, telephely, electra, "0001", true);
                // An empty group returns true without writing a file, so the result is true
                // when either group is empty or written.
                res |= Elkeszit1Listat(MentesiUtvonal, telephely, egyeb, "0002", true);
            }
            else
            {
                //ha nem kell bontani, akkor minden mehet egy fájlba.
                res = Elkeszit1Listat(MentesiUtvonal, telephely, Atutalandok, "0001", false);
            }
            return res;
        }

        /// <summary>
        /// Builds the header, records and trailer for one group and saves them. An empty group
        /// returns true without creating a file; otherwise the result is Ment's result.
        /// </summary>
        private bool Elkeszit1Listat(string MentesiUtvonal, string telephely, List<AtutalandoElem> atutalandok, string uzenetSorszam, bool bontas)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();

            //a listához fejlécet és láblécet készítünk.
            var elso = atutalandok.FirstOrDefault();
            if (elso == null) return true;

            // The first item's payer account becomes the sender account for the whole file; the
            // payer accounts of the other items are not read.
            string electraSzam = Segedeszkoz.BankszamlaszamFormazasEBank(elso.FizetoSzamlaszamFormazott, true);

            UtalsFejlec fejlec = new UtalsFejlec();

            fejlec.Tetel_tipus = new ElectraString("01", 2, 0);
            fejlec.Uzenet_tipus = new ElectraString("ATUTAL", 6, 0);
            fejlec.Duplum_kod = new ElectraString("0", 1, 0);
            // 13 characters: "A", the first 8 characters of the company tax number and the first 4
            // of telephely; shorter parts leave the field space-padded on the right.
            fejlec.Kezdemenyezo_azonosito = new ElectraString("A" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + telephely.Left(4), 13, 0);
            // The payroll date as yyyyMMdd (8 characters) followed by the 4-character sequence
            // fills the 12-character field exactly.
            fejlec.Uzenet_sorszam = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + uzenetSorszam, 12, 0);
            fejlec.Felado_Szamlaszam = new ElectraString(electraSzam, 24, 0);

            fejlec.Terheles_datum = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8, 0); ;
            fejlec.Jogcim = new ElectraString("MUN", 3, 0);
            // toltoHossz 3 adds three more filler spaces, so the name takes 35 characters in
            // total.
            fejlec.Kezdemenyezo_cegnev = new ElectraString(Adatbazis.DB.vallalat.VNEV, 32, 3);
            fejlec.Kozlemeny = new ElectraString( Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM), 70, 0);

            int osszDb = 0;
            long OsszAtutalando = 0;

            foreach (var atutalando in atutalandok)
            {
                // The counter serves both as the record sequence number and as the trailer's item
                // count.
                osszDb++;

                UtalsSor sor = new UtalsSor();
                sor.Tetel_tipus = new ElectraString("02", 2, 0);
                // The numeric constructor pads with zeros on the left: record 7 becomes "000007".
                // A number longer than the width keeps only its leftmost digits.
                sor.Tetel_sorszam = new ElectraString(osszDb, 6, 0);
                sor.Datum = new ElectraString((atutalando.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), 8, 0);
                // (Int32) drops any fraction. A positive Int32 has at most 10 digits, so it fits
                // the 10-character field without being cut.
                sor.Atutalando_osszeg = new ElectraString((Int32)(atutalando.Osszeg), 10, 0);
                OsszAtutalando += (Int32)atutalando.Osszeg;

                // Hyphens and spaces are removed, so the field holds the bare account left-aligned
                // and space-padded to 24.
                sor.Jogosult_Szamlaszam = new ElectraString(atutalando.KedvSzamlaszamFormazott.Replace("-","").Replace(" ",""),24,0);
                // When NullOrEmpty reports the payer tax id as missing, the fixed value
                // "1111111111" is sent instead.
                sor.Ugyfelazonosito = new ElectraString(atutalando.FizetoAdoazonosito.NullOrEmpty() ? "1111111111" : atutalando.FizetoAdoazonosito, 24, 0);
                sor.Ugyfel_neve = new ElectraString(atutalando.FizetoNev, 32, 3);
                // The address is always blank: 35 spaces.
                sor.Ugyfel_cime = new ElectraString("",32,3);
                // Parentheses are replaced by spaces rather than removed, so the name keeps its
                // length.
                sor.Szamlatulajdonos_neve = new ElectraString(atutalando.Kedvezmenyezett.Replace("(", " ").Replace(")", " "), 32, 3);
                sor.Kozlemeny = new ElectraString(atutalando.Kozlemeny, 70, 0);

                sorok.Add(sor);
            }

            UtalsLablec lablec = new UtalsLablec();
            lablec.Tetel_tipus = new ElectraString("03",2,0);
            // The trailer count always equals the number of records because both come from osszDb.
            lablec.Tetel_szam = new ElectraString(osszDb,6,0);
            // Total is a long sum of the truncated amounts, padded to 16 digits.
            lablec.Telel_osszes_osszeg = new ElectraString(OsszAtutalando, 16, 0);


            string AllomanyNev;
            // With bontas, a space and the sequence number are inserted before the extension so
            // the two split files get different names. The ".121" name also includes
            // Globalis.AktualisVAzon and the company name after CleanFileName. A rerun with the
            // same inputs overwrites the earlier file.
            if (MKBFileNev)
            {
                AllomanyNev = "utal" + Globalis.AktualisSzamfejtesiDatum.ToString("MMdd") + (bontas ? " " + uzenetSorszam : "") + ".CAT";
            }
            else
            {
                AllomanyNev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + (bontas ? " " + uzenetSorszam : "") + ".121";
            }
            return Ment(System.IO.Path.Combine(MentesiUtvonal, AllomanyNev), fejlec, sorok, lablec);
        }

        /// <summary>
        /// Ment egy txt fájlba az eltárolt infókat.
        /// </summary>
        /// <param name="TeljesFileNev">Fájl teljes útvonala.</param>
        /// <param name="fejlec">Azonosítók, hivatkozások.</param>
        /// <param name="sorok">Sorok rekordstruktúrában.</param>
        /// <param name="lablec">Tételszám és összesen összeg.</param>
        /// <returns>Sikerült-e a fájlba mentés?</returns>
        bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {

            // Any failure in directory creation or writing shows an error message and returns
            // false, and the path is not added to AllomanyNevek; a partly written file may remain.
            try
            {
                if (!System.IO.File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
                {
                    System.IO.Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                }

                using (System.IO.FileStream fswall = new System.IO.FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    // BinaryWriter.Write(byte[]) writes the bytes raw without a length prefix, so
                    // each field occupies exactly its width. Write(char) uses the writer's default
                    // UTF-8 encoding, which gives one byte each for CR and LF.
                    using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(fswall))
                    {
                        writer.Write(fejlec.Tetel_tipus.Value           );
                        writer.Write(fejlec.Uzenet_tipus.Value          );
                        writer.Write(	fejlec.Duplum_kod.Value            );
                        writer.Write(	fejlec.Kezdemenyezo_azonosito.Value);
                        writer.Write(	fejlec.Uzenet_sorszam.Value        );
                        writer.Write(	fejlec.Felado_Szamlaszam.Value     );
                        writer.Write(	fejlec.Terheles_datum.Value        );
                        writer.Write(	fejlec.Jogcim.Value                );
                        writer.Write(	fejlec.Kezdemenyezo_cegnev.Value   );
                        writer.Write(	fejlec.Kozlemeny.Value             );
                        writer.Write('\r');
                        writer.Write('\n');
                        
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor.Tetel_tipus      .Value);
                            writer.Write(sor.Tetel_sorszam    .Value);
                            writer.Write(sor.Datum            .Value);
                            writer.Write(sor.Atutalando_osszeg.Value);
                            writer.Write(sor.Jogosult_Szamlaszam.Value);
                            writer.Write(sor.Ugyfelazonosito   .Value);
                            writer.Write(sor.Ugyfel_neve       .Value);
                            writer.Write(sor.Ugyfel_cime       .Value);
                            writer.Write(sor.Szamlatulajdonos_neve.Value);
                            writer.Write(sor.Kozlemeny         .Value);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
                        // The trailer follows the last record; an empty group never gets here,
                        // because Elkeszit1Listat returns before calling Ment.
                        writer.Write(lablec.Tetel_tipus     .Value);
                        writer.Write(lablec.Tetel_szam      .Value);
                        writer.Write(lablec.Telel_osszes_osszeg.Value);
                        writer.Write('\r');
                        writer.Write('\n');
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;

            }
            // Only a file that was written is recorded.
            AllomanyNevek.Add(TeljesFileNev);
            return true;
        }

    }

    /// <summary>
    /// A fixed-width field value. Each constructor pads and cuts the text once to hossz plus
    /// toltoHossz characters, and Value re-encodes that text on every read.
    /// </summary>
    class ElectraString
    {
        string _Value;

        public byte[] Value { get { return Konvertal(_Value);  } }


        public override string ToString()
        {
            return _Value;
        }

        public ElectraString(string ertek, int hossz, int toltoHossz = 0)
        {
            // Text is left-aligned: ("MUN", 3) stays "MUN", and a 40-character name with (32, 3)
            // is cut to its first 35 characters. A null ertek throws here.
            _Value = ertek.PadRight(hossz + toltoHossz, ' ');
            _Value = _Value.Left(hossz + toltoHossz);
        }

        /// <summary>
        /// The number is right-aligned with zeros inside hossz, then toltoKarakter fills toltoHossz
        /// more; e.g. (42, 6) gives "000042", and with toltoHossz 2 it gives "000042  ".
        /// </summary>
        public ElectraString(long value, int hossz, int toltoHossz = 0, char toltoKarakter = ' ')
        {
            _Value = value.ToString();
            _Value = _Value.PadLeft(hossz, '0');
            _Value = _Value.PadRight(hossz + toltoHossz, toltoKarakter);
            _Value = _Value.Left(hossz + toltoHossz);

        }

        /// <summary>
        /// Goes through UTF-8 bytes and Encoding.Convert to IBM852; characters IBM852 lacks are
        /// replaced by that encoding's fallback. IBM852 uses one byte per character, so the byte
        /// count equals the padded length.
        /// </summary>
        private byte[] Konvertal(string forras)
        {

            //DOS kódolás
            Encoding encDOS = Encoding.GetEncoding("IBM852");
            //UTF-8 kódolás
            Encoding encU8 = System.Text.Encoding.UTF8;

            byte[] u8bytes = encU8.GetBytes(forras);

            return Encoding.Convert(encU8, encDOS, u8bytes); ;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
