/*
 * Builds a fixed-width bank transfer file from a list of items. Elkeszit turns each item into an
 * UtalsSor record, sums the whole amounts and counts the items, then fills one UtalsFejlec header
 * from those totals and company data. Ment writes the header and then every record field by field,
 * in code page 852, with no separators or line breaks, so each width set in Elkeszit moves
 * everything written after it. The file name comes from Globalis.AktualisVAzon and
 * Globalis.AktualisSzamfejtesiDatum, and Elkeszit returns the full path.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    using ClassExtensions;

    using static Ber.CustomControls.AtutalasiMegbizasControl;

    /// <summary>
    /// Construct with the items, then call Elkeszit; apart from the item list, no state is kept
    /// between calls.
    /// </summary>
    class CommerzbankUtalas
    {
        /// <summary>
        /// UtalsFejlec:
        /// Konsatns1 : konstans, érték= ":01:"
        /// Globalihivatkozas : Konstans, érték = 6 db szóköz ("      ")
        /// Konstans2 = konstans , érték= ":02:"
        /// Megbizasok_osszege = mindegy, mert nem egyezik meg a kiutalás összegével
        /// Konstans3 = konstans , érték= ":03:"
        /// Megbizasok_szama: a tételek száma 5 hosszan
        /// Konstans4 = konstans , érték= ":04:"
        /// Megbizo_bankszama: a fizető számlaszám első 8 jegye 12 hosszan
        /// Konstans5 : konstans, érték= ":05:"
        /// Megbizo_Neve: videkes név 16 hosszan
        /// Megbizo_címe: videkes cím 16 hosszan
        /// Konstant6: konstans , érték= ":06:"
        /// Felhasznalo_azonositoja: 8 db space ("        ") 
        /// Konstans7: konstans, érték= ":07:"
        /// Allomany_file_neve: "u" + VAzon + hónap, nap + ".ung", 12 hosszan
        /// Konstans8: konstans, érték= ":08:"
        /// Megbizas_tipusa: 1
        /// Konstans9: 229 db szóköz
        /// 
        /// </summary>
        #region struct UtalsFejlec
        private struct UtalsFejlec
        {
            public string Konstans1;
            public string Globalihivatkozas;
            public string Konstans2;
            public string Megbizasok_osszege;
            public string Konstans3;
            public string Megbizasok_szama;
            public string Konstans4;
            public string Megbizo_bankszama;
            public string Konstans5;
            public string Megbizo_Neve;
            public string Megbizo_címe;
            public string Konstans6;
            public string Felhasznalo_azonositoja;
            public string Konstans7;
            public string Allomany_file_neve;
            public string Konstans8;
            public string Megbizas_tipusa;
            public string Konstans9;
        }
        #endregion
        #region  struct UtalsSor
        /// <summary>
        /// One record per item. Ment writes these fields in exactly this declaration order with
        /// nothing between them, so adding, removing or reordering a field here must be matched in
        /// Ment and in the widths set in Elkeszit.
        /// </summary>
        private struct UtalsSor
        {
            public string Tetel_kod;
            public string Tranzakcio_kod;
            public string Tranzakcio_alkod;
            public string Megbizo_bankjanak_szama;
            public string Tranzakcio_Beviteli_datum;
            public string Tranzakcio_Sorszam;
            public string Tranzakcio_Kotegszam;
            public string Kedvezmenyezett_bankjanak_szama;
            public string Osszeg;
            public string Penznem_ISO_kod;
            public string Penznem_Decimalis_szam;
            public string Erteknap;
            public string Megbizo_orszagkodja;
            public string Jogcimkod;
            public string Jovahagyo_kodja1;
            public string Tartalekterulet1;
            public string Hiba_kod;
            public string Jovahagyo_kodja2;
            public string Tartalekterulet2;
            public string Megbizo_hivatkozasi_szama;
            public string Megbizo_Szamlaszama;
            public string Megbizo_Nev;
            public string Megbizo_Cim;
            public string Penzforgalmi_jelolo_adat;
            public string Kedvezmenyezett_Szamlaszama;
            public string Kedvezmenyezett_Nev;
            public string Kedvezmenyezett_Cim;
            public string Értéknap;
            public string Kozlemeny1;
            public string Kozlemeny2;
            public string Kozlemeny3;
            public string Megbizo_kiegeszito_szamlaszama;
            public string Cimzett_kiegeszíto_szamlaszama;
            public string Tartalekterulet3;
            public string Kedvezmenyezett_orszagkodja;
        }

        #endregion

        /// <summary>
        /// Set only by the constructor; the items become the file's records in this order, and the
        /// list itself is not modified.
        /// </summary>
        private List<AtutalandoElem> Atutalandok;

        public CommerzbankUtalas(List<AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }

        /// <summary>
        /// Builds all records, then the header, saves them under MentesiUtvonal and returns the
        /// combined path. The path is returned whatever Ment's outcome, because Ment reports its
        /// own errors in a message box.
        /// </summary>
        public string Elkeszit(string MentesiUtvonal)
        {
            // The name is "u", the formatted Globalis.AktualisVAzon, the month and day of the
            // payroll date, and ".ung"; the header stores it through FixHossz(12).
            string AllomanyNev = "u" + Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + Globalis.AktualisSzamfejtesiDatum.ToString("MMdd")+".ung";
            
            // Running total of the truncated whole amounts; only its integer part reaches the
            // header.
            decimal Osszeg = 0;
            // Overwritten for every item, so after the loop it holds the bank code of the last
            // item, which the header then uses; for an empty list it stays empty.
            string Megbizo_bankszama = "";

            // Item counter, written into the 5-character count field of the header.
            decimal db = 0;

            List<UtalsSor> sorok = new List<UtalsSor>();
            foreach(var atutalando in Atutalandok)
            {
                db++;
                // The bank code is the first 8 characters of the payer account after hyphens are
                // removed; spaces are stripped only for the account field further down.
                Megbizo_bankszama = atutalando.FizetoSzamlaszamFormazott.Replace("-","");
                Megbizo_bankszama = Megbizo_bankszama.Left(8);
                UtalsSor sor = new UtalsSor();
                sor.Tetel_kod = "02";
                sor.Tranzakcio_kod = "001";
                sor.Tranzakcio_alkod = "00";
                // Prefixes 12 filler characters and keeps the rightmost 12, so the 8-character
                // code ends up right-aligned behind 4 filler characters.
                sor.Megbizo_bankjanak_szama = Segedeszkoz.Right(("".FixHossz(12) + Megbizo_bankszama), 12);
                // Falls back to Globalis.AktualisSzamfejtesiDatum when the item has no
                // MegbizasKelte.
                sor.Tranzakcio_Beviteli_datum = (atutalando.MegbizasKelte??Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                sor.Tranzakcio_Sorszam = "0000000";
                sor.Tranzakcio_Kotegszam = "00";

                // Taken from the formatted beneficiary account without stripping hyphens or
                // spaces, then right-aligned in 12 like the payer bank code.
                string KedvezmenyezettBank = atutalando.KedvSzamlaszamFormazott.Left(8);
                
                sor.Kedvezmenyezett_bankjanak_szama = Segedeszkoz.Right(("".FixHossz(12) + KedvezmenyezettBank), 12);
                // The (int) cast drops any fraction and "00" adds two implied decimal places; e.g.
                // 1234.56 becomes 1234, giving "0000000000000000123400", whose right 18 characters
                // are "000000000000123400".
                sor.Osszeg = Segedeszkoz.Right(("0000000000000000" + ((int)atutalando.Osszeg) + "00"), 18);

                // Adds the same truncated value as the record, so the header total matches the sum
                // of the record amounts.
                Osszeg += (Int32)atutalando.Osszeg;
                sor.Penznem_ISO_kod = "HUF";
                sor.Penznem_Decimalis_szam = "2";
                // Same fallback as the entry date, but from ErtekNap; the identical value is
                // written again in the Értéknap field later in the record.
                sor.Erteknap = (atutalando.ErtekNap??Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                sor.Megbizo_orszagkodja = "HU";
                sor.Jogcimkod = "000";
                sor.Jovahagyo_kodja1 = "".FixHossz(8);
                sor.Tartalekterulet1 = "".FixHossz(2);
                sor.Hiba_kod = "00";
                sor.Jovahagyo_kodja2 = "".FixHossz(8);
                sor.Tartalekterulet2 = "".FixHossz(1);
                sor.Megbizo_hivatkozasi_szama = "".FixHossz(6);
                // Strips separators, pads to 24 and keeps the right 16, so the digits after the
                // bank code are left-aligned in a 16-wide field.
                sor.Megbizo_Szamlaszama = Segedeszkoz.Right(atutalando.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").ToString().FixHossz(24), 16);
                // The payer name comes from the item's CegNev, while the header uses the company
                // VNEV; the address in both places comes from the company record in the database.
                sor.Megbizo_Nev = atutalando.CegNev.FixHossz(16);
                sor.Megbizo_Cim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat).FixHossz(16);
                sor.Penzforgalmi_jelolo_adat = "0000";
                sor.Kedvezmenyezett_Szamlaszama = Segedeszkoz.Right(atutalando.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").ToString().FixHossz(24), 16);
                sor.Kedvezmenyezett_Nev = atutalando.Kedvezmenyezett.FixHossz(16);
                sor.Kedvezmenyezett_Cim = atutalando.KedvezmenyezettCime.FixHossz(16);
                sor.Értéknap = (atutalando.ErtekNap ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The message is brought to 96 characters and split into three consecutive
                // 32-character slices: positions 0–31, 32–63 and the last 32. A message longer
                // than 96 characters loses its end.
                sor.Kozlemeny1 = atutalando.Kozlemeny.FixHossz(96).Left(32);
                sor.Kozlemeny2 = atutalando.Kozlemeny.FixHossz(96).Substring(32,32);
                sor.Kozlemeny3 = Segedeszkoz.Right(atutalando.Kozlemeny.FixHossz(96),32);
                sor.Megbizo_kiegeszito_szamlaszama = "".FixHossz(4);
                sor.Cimzett_kiegeszíto_szamlaszama = "".FixHossz(4);
                sor.Tartalekterulet3 = "".FixHossz(31);
                sor.Kedvezmenyezett_orszagkodja = "HU";

                sorok.Add(sor);
            }

            // The header is filled only after the loop because it needs the total, the count and
            // the last bank code.
            UtalsFejlec fejlec = new UtalsFejlec();
            fejlec.Konstans1 = ":01:";
            fejlec.Globalihivatkozas = "".FixHossz(6);
            fejlec.Konstans2 = ":02:";
            // Whole-raldenor total right-aligned in 15 characters plus ",00"; e.g. 1234 gives
            // "000000000001234,00".
            fejlec.Megbizasok_osszege = Segedeszkoz.Right(("000000000000" + (long)Osszeg),15) + ",00";
            fejlec.Konstans3 = ":03:";
            // Prefixes zeros and keeps the rightmost 5 characters, so the count is zero-padded on
            // the left.
            fejlec.Megbizasok_szama = Segedeszkoz.Right(("00000" + db.toStringHu(0, 0)),5);
            fejlec.Konstans4 = ":04:";
            // Same right-aligned 12-character form as in the records, taken from the last item's
            // payer account.
            fejlec.Megbizo_bankszama = Segedeszkoz.Right(("".FixHossz(12) + Megbizo_bankszama), 12);
            fejlec.Konstans5 = ":05:";
            fejlec.Megbizo_Neve = Adatbazis.DB.vallalat.VNEV.FixHossz(16);
            fejlec.Megbizo_címe = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat).FixHossz(16);
            fejlec.Konstans6 = ":06:";
            fejlec.Felhasznalo_azonositoja = "".FixHossz(8);
            fejlec.Konstans7 = ":07:";
            fejlec.Allomany_file_neve = AllomanyNev.FixHossz(12);
            fejlec.Konstans8 = ":08:";
            fejlec.Megbizas_tipusa = "1";
            // The header ends with 229 filler characters, and the first record follows directly
            // after them.
            fejlec.Konstans9 = "".FixHossz(229);
            
            
            Ment(System.IO.Path.Combine(MentesiUtvonal, AllomanyNev), fejlec, sorok);

            return System.IO.Path.Combine(MentesiUtvonal, AllomanyNev);
        }



        /// <summary>
        /// Ment egy txt fájlba az eltárolt infókat.
        /// </summary>
        /// <param name="TeljesFileNev">Fájl teljes útvonala.</param>
        /// <param name="fejlec">azonositók, hivatkozások</param>
        /// <param name="sorok">sorok rekordstruktúrában</param>
        /// <returns>Sikerült-e a fájlba mentés?</returns>
        bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok)
        {

            // Any exception during directory creation or writing is caught and shown to the user
            // as an error message; nothing is rethrown.
            try
            {
                // CreateDirectory leaves an existing directory as it is, so repeated runs into the
                // same folder work.
                if (!System.IO.File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
                {
                    System.IO.Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
                }

                // FileMode.Create replaces an earlier file of the same name, e.g. from a second
                // run with the same payroll date.
                using (System.IO.FileStream fswall = new System.IO.FileStream(TeljesFileNev, System.IO.FileMode.Create))
                {
                    // Code page 852 is used for the text. No line terminator is written anywhere,
                    // so the whole file is one continuous stream of fixed-width fields.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fswall, Encoding.GetEncoding(852)))
                    {
                        writer.Write(fejlec.Konstans1           );
                        writer.Write(fejlec.Globalihivatkozas   );
                        writer.Write(fejlec.Konstans2           );
                        writer.Write(fejlec.Megbizasok_osszege  );
                        writer.Write(fejlec.Konstans3           );
                        writer.Write(fejlec.Megbizasok_szama    );
                        writer.Write(fejlec.Konstans4           );
                        writer.Write(fejlec.Megbizo_bankszama   );
                        writer.Write(fejlec.Konstans5           );
                        writer.Write(fejlec.Megbizo_Neve        );
                        writer.Write(fejlec.Megbizo_címe        );
                        writer.Write(fejlec.Konstans6           );
                        writer.Write(fejlec.Felhasznalo_azonositoja);
                        writer.Write(fejlec.Konstans7           );
                        writer.Write(fejlec.Allomany_file_neve    );
                        writer.Write(fejlec.Konstans8           );
                        writer.Write(fejlec.Megbizas_tipusa     );
                        writer.Write(fejlec.Konstans9           );
                        // Records are appended in list order directly after the header.
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor.Tetel_kod);
                            writer.Write(sor.Tranzakcio_kod);
                            writer.Write(sor.Tranzakcio_alkod);
                            writer.Write(sor.Megbizo_bankjanak_szama);
                            writer.Write(sor.Tranzakcio_Beviteli_datum);
                            writer.Write(sor.Tranzakcio_Sorszam);
                            writer.Write(sor.Tranzakcio_Kotegszam);
                            writer.Write(sor.Kedvezmenyezett_bankjanak_szama);
                            writer.Write(sor.Osszeg);
                            writer.Write(sor.Penznem_ISO_kod);
                            writer.Write(sor.Penznem_Decimalis_szam);
                            writer.Write(sor.Erteknap);
                            writer.Write(sor.Megbizo_orszagkodja);
                            writer.Write(sor.Jogcimkod);
                            writer.Write(sor.Jovahagyo_kodja1);
                            writer.Write(sor.Tartalekterulet1);
                            writer.Write(sor.Hiba_kod);
                            writer.Write(sor.Jovahagyo_kodja2);
                            writer.Write(sor.Tartalekterulet2);
                            writer.Write(sor.Megbizo_hivatkozasi_szama);
                            writer.Write(sor.Megbizo_Szamlaszama );
                            writer.Write(sor.Megbizo_Nev);
                            writer.Write(sor.Megbizo_Cim );
                            writer.Write(sor.Penzforgalmi_jelolo_adat);
                            writer.Write(sor.Kedvezmenyezett_Szamlaszama );
                            writer.Write(sor.Kedvezmenyezett_Nev);
                            writer.Write(sor.Kedvezmenyezett_Cim);
                            writer.Write(sor.Értéknap);
                            writer.Write(sor.Kozlemeny1);
                            writer.Write(sor.Kozlemeny2);
                            writer.Write(sor.Kozlemeny3);
                            writer.Write(sor.Megbizo_kiegeszito_szamlaszama);
                            writer.Write(sor.Cimzett_kiegeszíto_szamlaszama);
                            writer.Write(sor.Tartalekterulet3);
                            writer.Write(sor.Kedvezmenyezett_orszagkodja);
                        }

                        
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");


            }

            // Returns true even when the catch block ran, so the value does not signal success.
            return true;
        }
    }
}
