/*
 * Builds fixed-width transfer files, one for each group of items. The public Elkeszit splits the
 * items by the first three characters of the beneficiary account. For each group, the private
 * Elkeszit builds a header, one record per non-zero item and a footer. Ment then writes them and
 * adds the path to AllomanyNevek. Both groups share a daily sequence number passed by ref, which
 * goes into the header, the footer and the file name. The Atutalandok field is reassigned to the
 * current group, so the private overload reads only that group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Átutalások végrehajtásáért felelős osztály
    /// OTP178Utalas
    /// </summary>
    class EOTP178Utalas
    {
        /// <summary>
        /// Elkészített és mentett állományok nevei a teljes elérési úttal berakva
        /// </summary>
        public List<string> AllomanyNevek { get; private set; } = new List<string>();

        /// <summary>
        /// Átutalandó tételek
        /// </summary>
        List<AtutalandoElem> Atutalandok;

        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        /// <param name="atutalandok">Átutalandó tételek</param>
        public EOTP178Utalas(List<AtutalandoElem> atutalandok)
        {
            // Only the list reference is kept. Elkeszit later replaces the field with new filtered
            // lists from ToList, so after Elkeszit the field no longer refers to this list.
            Atutalandok = atutalandok;
        }

        /// <summary>
        /// Átutalandó tételek szétválasztása mivel más-más állományba kell menteni azokat, utólagosan
        /// </summary>
        /// <param name="MentesiUtvonal">Elérési útvonal ahová mentjük az állományt</param>
        /// <param name="datum">Kifizetés napja</param>
        /// <returns>Sikerült-e végrehajtani</returns>
        public bool Elkeszit(string MentesiUtvonal, System.DateTime datum)
        {
            // Starts at 1 and goes up only after a private call writes a file. An empty group
            // returns before the increment, so with no prefix-matched items the remaining items
            // still get number 1.
            int napSorszam = 1;

            // Keeps the full list, because the next line overwrites the field with the first group
            // and the second filter must still see every item.
            var atutalandok = Atutalandok;

            // Appending three spaces lets Substring(0, 3) succeed on accounts shorter than three
            // characters. A two-character "11" becomes "11 " and a null account becomes "   ", so
            // both fall into the second group.
            Atutalandok = Atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) == "117").ToList();

            // The boolean result of this first call is not kept. Only the second call decides what
            // the public method returns.
            Elkeszit(MentesiUtvonal, ref napSorszam, datum);

            // Filters the saved full list with the opposite condition, so every item lands in
            // exactly one of the two groups.
            Atutalandok = atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) != "117").ToList();

            return Elkeszit(MentesiUtvonal, ref napSorszam, datum);
        }

        /// <summary>
        /// Csak az előre meghatározott feltételeknek eleget tevő belső vagy külső utalások elkészítése és mentése állományba
        /// </summary>
        /// <param name="MentesiUtvonal">Elérési útvonal ahová mentjük az állományt</param>
        /// <param name="napiSorszam">Állományok napi sorszámának lekérése és visszaadása</param>
        /// <param name="datum">Kifizetés napja</param>
        /// <returns>Sikerült-e végrehajtani</returns>
        bool Elkeszit(string MentesiUtvonal, ref int napiSorszam, System.DateTime datum)
        {
            // The header carries only the first item's payer account, so a group is written under
            // that one payer account.
            AtutalandoElem elemFizeto = Atutalandok.FirstOrDefault();
            // An empty group writes no file, leaves the sequence number unchanged and counts as
            // success.
            if (elemFizeto == null) return true; // nincsenek elemek 

            string Fizeto_szamlaszam = Segedeszkoz.BankszamlaszamFormazasEBank(elemFizeto.FizetoSzamlaszamFormazott, true);

            List<UtalsSor> sorok = new List<UtalsSor>();

            UtalsFejlec fejlec = new UtalsFejlec();
            fejlec.Tranzakcio_kod_M1 = new ElectraString("80201", 5);
            // The initiator id is a literal prefix, then Left(8) of ADOSZAM, then four spaces, in
            // a 16-wide field. The footer builds the same id but ends in "T001" instead of the
            // spaces.
            fejlec.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "    ", 16);
            // The header and footer dates come from Globalis.AktualisSzamfejtesiDatum. M7 carries
            // the payment day passed in as datum.
            fejlec.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8);
            // Uses the value from before this method's increment, the same value that the footer
            // and the file name use.
            fejlec.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2);
            fejlec.Sztorno_jel_M5 = new ElectraString("", 10);
            fejlec.Kotegsorszam_M6 = new ElectraString("00000000", 8);
            fejlec.Kifizetes_napja_M7 = new ElectraString(datum.ToString("yyyyMMdd"), 8);
            fejlec.Vissza_allamony_datuma_M8 = new ElectraString("00000000", 8);
            fejlec.Ures_M9_M10 = new ElectraString("", 26);
            fejlec.Kezdemenyezo_szamlaszama_M11 = new ElectraString(Fizeto_szamlaszam, 24);
            fejlec.Jogcim_kod_M12 = new ElectraString("ELL", 3);
            fejlec.Kezdemenyezo_ceg_neve_M13 = new ElectraString(Adatbazis.DB.vallalat.VNEV, 32);
            fejlec.Ures_M14 = new ElectraString("", 25);
            fejlec.Output_eloall_jelzo_M15 = new ElectraString("", 1);
            fejlec.Ures_M16 = new ElectraString("", 2);

            // rekordsorszam counts only written records, so it gives both the 1-based record
            // numbers and the footer's item count. For example, amounts 1500, 0 and 2500 give
            // records 1 and 2, a count of 2 and a total of 4000.
            int rekordsorszam = 0;
            long osszegOsszes = 0;
            foreach (var att in Atutalandok)
            {
                // A zero amount produces no record and does not advance the record number.
                if (att.Osszeg == 0) continue;
                rekordsorszam++;
                UtalsSor elem = new UtalsSor();
                elem.Tranzakcio_kod_M1 = new ElectraString("88000", 5);
                elem.Rekord_sorszam_M2 = new ElectraString(rekordsorszam, 7);
                // The int cast drops any fraction. The same cast value is added to the total
                // below, so the footer total matches the written amounts.
                elem.Osszeg_M3 = new ElectraString((int)att.Osszeg, 14, 3, '0');
                // The total is a long sum of the truncated amounts, so it matches the sum of the
                // written records.
                osszegOsszes += (int)att.Osszeg;
                elem.Valuta_kod_M4 = new ElectraString("HUF ", 4);
                elem.Ures_M5 = new ElectraString("", 9);
                elem.Kedvezmenyezett_azonosito_M6 = new ElectraString(att.FizetoAdoazonosito.Left(20), 20);
                // Dashes and spaces are stripped, so only the account characters fill the 24-wide
                // field.
                elem.Kedvezmenyezett_szamlaszam_M7 = new ElectraString(att.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 24);
                // The name and the address are joined with one space into a single 32-wide field.
                elem.Kedvezmenyezett_neve_cime_M8 = new ElectraString(att.Kedvezmenyezett + " " + att.KedvezmenyezettCime, 32);
                elem.Erteknap_M9 = new ElectraString("", 8);
                elem.Statusz_kod_M10 = new ElectraString("0", 1);
                elem.Informacios_kod_M11 = new ElectraString("00", 2);
                // Each record has a single 18-wide remittance field.
                elem.Kozlemeny_M12 = new ElectraString(att.Kozlemeny, 18);
                elem.Ures_M13 = new ElectraString("", 3);
                // Characters 21 to 24 of the tax id padded to 24 (M6 holds the first 20), so an
                // id of up to 20 characters gives spaces here. For example, "8123456789" gives "    ".
                elem.Kedvezmenyezett_azonosito2_M14 = new ElectraString(Segedeszkoz.Right(att.FizetoAdoazonosito.PadRight(24, ' '), 4), 4);
                elem.Ures_M15 = new ElectraString("", 24);
                sorok.Add(elem);
            }

            // The footer repeats the header's initiator prefix, date and sequence number, then
            // ends with the record count and total. Both must therefore be computed over exactly
            // the records in sorok.
            UtalsLablec lablec = new UtalsLablec();
            lablec.Tranzakcio_kod_M1 = new ElectraString("88888", 5);
            lablec.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "T001", 16); // T001 !!!
            lablec.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8);
            lablec.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2);
            lablec.Sztorno_jel_M5 = new ElectraString("", 10);
            lablec.Kotegsorszam_M6 = new ElectraString(0, 8);
            lablec.Ures_M7_M8 = new ElectraString(0, 24);
            lablec.Tetelek_darabszama_M9 = new ElectraString(rekordsorszam, 7);
            lablec.Tetelek_osszege_osszesen_M10 = new ElectraString(osszegOsszes, 14, 3, '0');
            lablec.Ures_M11 = new ElectraString("", 81);
            // The name is "M", then ADOSZAM padded with spaces or cut to seven characters, a dot,
            // the two-digit day of the payroll date and the sequence number. For ADOSZAM
            // "12345678", day 05 and sequence 2, the name is "M1234567.052".
            var allomanynev = "M" + Adatbazis.DB.vallalat.ADOSZAM.PadRight(7, ' ').Left(7) + "." + Globalis.AktualisSzamfejtesiDatum.ToString("dd") + (napiSorszam).ToString("D1");

            // Incremented only after the name is built. Because the parameter is ref, the caller's
            // next group gets the next number in its header, footer and file name.
            napiSorszam += 1;

            // Ment's result is returned unchanged.
            return Ment(Path.Combine(MentesiUtvonal, allomanynev), fejlec, sorok, lablec);
        }


        /// <summary>
        /// Az elkészített sorok kiírása állományba
        /// </summary>
        /// <param name="TeljesFileNev">Teljes elérési útvonal az állomány nevével együtt</param>
        /// <param name="fejlec">Kiírandó fejléc</param>
        /// <param name="sorok">Kiírandó sorok</param>
        /// <param name="lablec">Kiírandó lábléc</param>
        /// <returns>Sikerült-e végrehajtani</returns>
        private bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {
            // Any exception from creating the directory, opening the file or writing goes to the
            // catch below.
            try
            {
                // Directory.CreateDirectory does nothing when the directory already exists, so the
                // call only matters when the directory is missing.
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx())) Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                // FileMode.Create replaces an existing file with the same name, such as one from
                // an earlier run with the same day and sequence.
                using (FileStream ostream = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (BinaryWriter writer = new BinaryWriter(ostream))
                    {
                        // ElectraString.Value is a byte[], which BinaryWriter writes as raw bytes with
                        // no length prefix, so every field keeps its fixed width.
                        writer.Write(fejlec.Tranzakcio_kod_M1.Value);
                        writer.Write(fejlec.Kezdemenyezo_azonosito_M2.Value);
                        writer.Write(fejlec.Datum_M3.Value);
                        writer.Write(fejlec.Napi_sorszam_M4.Value);
                        writer.Write(fejlec.Sztorno_jel_M5.Value);
                        writer.Write(fejlec.Kotegsorszam_M6.Value);
                        writer.Write(fejlec.Kifizetes_napja_M7.Value);
                        writer.Write(fejlec.Vissza_allamony_datuma_M8.Value);
                        writer.Write(fejlec.Ures_M9_M10.Value);
                        writer.Write(fejlec.Kezdemenyezo_szamlaszama_M11.Value);
                        writer.Write(fejlec.Jogcim_kod_M12.Value);
                        writer.Write(fejlec.Kezdemenyezo_ceg_neve_M13.Value);
                        writer.Write(fejlec.Ures_M14.Value);
                        writer.Write(fejlec.Output_eloall_jelzo_M15.Value);
                        writer.Write(fejlec.Ures_M16.Value);
                        // BinaryWriter.Write(char) uses the writer's default UTF-8 encoding, so CR
                        // and LF are one byte each and end the header line.
                        writer.Write('\r');
                        writer.Write('\n');
                        // Records are written in list order, which matches their record numbers.
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor.Tranzakcio_kod_M1.Value);
                            writer.Write(sor.Rekord_sorszam_M2.Value);
                            writer.Write(sor.Osszeg_M3.Value);
                            writer.Write(sor.Valuta_kod_M4.Value);
                            writer.Write(sor.Ures_M5.Value);
                            writer.Write(sor.Kedvezmenyezett_azonosito_M6.Value);
                            writer.Write(sor.Kedvezmenyezett_szamlaszam_M7.Value);
                            writer.Write(sor.Kedvezmenyezett_neve_cime_M8.Value);
                            writer.Write(sor.Erteknap_M9.Value);
                            writer.Write(sor.Statusz_kod_M10.Value);
                            writer.Write(sor.Informacios_kod_M11.Value);
                            writer.Write(sor.Kozlemeny_M12.Value);
                            writer.Write(sor.Ures_M13.Value);
                            writer.Write(sor.Kedvezmenyezett_azonosito2_M14.Value);
                            writer.Write(sor.Ures_M15.Value);
                            writer.Write('\r');
                            writer.Write('\n');

                        }
                        // The footer follows the last record. The file has no separators, so the
                        // write order of every field here and above fixes the column layout.
                        writer.Write(lablec.Tranzakcio_kod_M1.Value);
                        writer.Write(lablec.Kezdemenyezo_azonosito_M2.Value);
                        writer.Write(lablec.Datum_M3.Value);
                        writer.Write(lablec.Napi_sorszam_M4.Value);
                        writer.Write(lablec.Sztorno_jel_M5.Value);
                        writer.Write(lablec.Kotegsorszam_M6.Value);
                        writer.Write(lablec.Ures_M7_M8.Value);
                        writer.Write(lablec.Tetelek_darabszama_M9.Value);
                        writer.Write(lablec.Tetelek_osszege_osszesen_M10.Value);
                        writer.Write(lablec.Ures_M11.Value);
                        writer.Write('\r');
                        writer.Write('\n');
                    }
                }
            }
            catch
            {
                // The error is shown to the user and false is returned, so the path of a file that
                // was not written is not added to AllomanyNevek.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }

            // Reached only after the using blocks have closed the file without an exception.
            AllomanyNevek.Add(TeljesFileNev);

            return true;
        }

        /// <summary>
        /// Feldabolandó állomány fejléc struktúrája
        /// </summary>
        struct UtalsFejlec
        {
            /// <summary>
            /// Each field holds one column value built in Elkeszit. The order of the writes in
            /// Ment, not the order of these declarations, decides the file layout.
            /// </summary>
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Kifizetes_napja_M7;
            public ElectraString Vissza_allamony_datuma_M8;
            public ElectraString Ures_M9_M10;
            public ElectraString Kezdemenyezo_szamlaszama_M11;
            public ElectraString Jogcim_kod_M12;
            public ElectraString Kezdemenyezo_ceg_neve_M13;
            public ElectraString Ures_M14;
            public ElectraString Output_eloall_jelzo_M15;
            public ElectraString Ures_M16;
        }

        /// <summary>
        /// Feldabolandó állomány lábléc struktúrája
        /// </summary>
        struct UtalsLablec
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Ures_M7_M8;
            public ElectraString Tetelek_darabszama_M9;
            public ElectraString Tetelek_osszege_osszesen_M10;
            public ElectraString Ures_M11;
        }

        /// <summary>
        /// Feldabolandó állomány sorainak struktúrája
        /// </summary>
        struct UtalsSor
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Rekord_sorszam_M2;
            public ElectraString Osszeg_M3;
            public ElectraString Valuta_kod_M4;
            public ElectraString Ures_M5;
            public ElectraString Kedvezmenyezett_azonosito_M6;
            public ElectraString Kedvezmenyezett_szamlaszam_M7;
            public ElectraString Kedvezmenyezett_neve_cime_M8;
            public ElectraString Erteknap_M9;
            public ElectraString Statusz_kod_M10;
            public ElectraString Informacios_kod_M11;
            public ElectraString Kozlemeny_M12;
            public ElectraString Ures_M13;
            public ElectraString Kedvezmenyezett_azonosito2_M14;
            public ElectraString Ures_M15;
        }
    }
}
