/*
 * Writes one fixed-width record per transfer item into a single file, named from
 * Globalis.AktualisVAzon, VNEV and the payroll date. Elkeszit builds the record fields in list
 * order and passes them to Ment. Ment writes the byte values of each record followed by CR and LF.
 * A shared document number given to the constructor replaces each item's own number. Elkeszit
 * returns the file path whatever Ment reports.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Átutalások végrehajtásáért felelős osztály
    /// Electra formátum
    /// </summary>
    class ElectraEUtalas
    {
        /// <summary>
        /// Átutalandó tételek
        /// </summary>
        List<AtutalandoElem> Atutalandok;

        /// <summary>
        /// Közös bizonylatszám, ha meg van adva
        /// </summary>
        string Bizonylatszam;

        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        /// <param name="atutalandok">Átutalandó tételek</param>
        /// <param name="bizonylatszam">Közös bizonylatszám</param>
        public ElectraEUtalas(List<AtutalandoElem> atutalandok, string bizonylatszam)
        {
            // Both values are only stored here and are read when Elkeszit runs.
            Atutalandok = atutalandok;
            // A null or empty value makes each record use its item's own document number.
            Bizonylatszam = bizonylatszam;
        }

        /// <summary>
        /// Állomány elkészítése
        /// </summary>
        /// <param name="MentesiUtvonal">Elérési útvonal ahová mentjük az állományt</param>
        /// <param name="datum">Kifizetés napja</param>
        /// <returns>Az elkészített állomány teljes elérési útja</returns>
        public string Elkeszit(string MentesiUtvonal, DateTime datum)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();

            // Every item gets a record, including zero amounts, numbered from 1 in list order.
            int rekordsorszam = 0;
            foreach (var att in Atutalandok)
            {
                rekordsorszam++;
                UtalsSor elem = new UtalsSor();
                elem.Rekord_tipus = new ElectraString("PAYORD", 6, 0);
                elem.Raldenor_atutalas = new ElectraString("DO", 2, 0);
                // Datum and Valutanap are both taken from the payment day passed in.
                elem.Datum = new ElectraString(datum.ToString("yyyyMMdd"), 8, 0);
                elem.Sorszam = new ElectraString(rekordsorszam, 6, 0, ' ');
                // Dashes and spaces are stripped from both account numbers before they fill their
                // 47-wide fields.
                elem.Felado_Szamlaszam = new ElectraString(att.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 47, 0);
                elem.Felado_Szamlaszam_tipusa = new ElectraString("0", 1, 0);
                elem.Felado_neve = new ElectraString(att.Fizeto, 140, 9);
                elem.Cimzett_Szamlaszam = new ElectraString(att.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 47, 0);
                elem.Cimzett_Szamlaszam_tipusa = new ElectraString("0", 1, 64);
                elem.Cimzett_neve = new ElectraString(att.Kedvezmenyezett, 32, 229);
                elem.Megjegyzes = new ElectraString(att.Kozlemeny, 96, 0);
                // The NullOrEmpty check chooses the source. With a shared value "123456", every
                // record gets "123456". With null or "", each record takes att.BizonylatSzam.
                if (!Bizonylatszam.NullOrEmpty())
                    elem.Bizonylatszam = new ElectraString(Bizonylatszam, 6, 111);
                else
                    elem.Bizonylatszam = new ElectraString(att.BizonylatSzam, 6, 111);
                elem.Atutalando_deviza = new ElectraString("HUF", 3, 0);
                // The decimal count is written as 0, which matches the amount below, where the int
                // cast drops any fraction.
                elem.Tizedesjegyek_szama = new ElectraString(0, 1, 0, ' ');
                elem.Atutalando_osszeg = new ElectraString((int)att.Osszeg, 13, 12, ' ');
                elem.Valutanap = new ElectraString(datum.ToString("yyyyMMdd"), 8, 95);
                elem.Statusz = new ElectraString("00", 2, 0);
                sorok.Add(elem);
            }

            // The name is "atutalas_", the AktualisVAzon value, VNEV passed through CleanFileName,
            // the payroll date as yyyyMMdd and the extension ".HUF". A second run with the same
            // values replaces the earlier file.
            var allomanynev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".HUF";
            // Ment's result is not used, so the path below is returned even after a write error
            // has been shown.
            Ment(Path.Combine(MentesiUtvonal, allomanynev), sorok);

            return Path.Combine(MentesiUtvonal, allomanynev);
        }

        /// <summary>
        /// Az elkészített sorok kiírása állományba
        /// </summary>
        /// <param name="TeljesFileNev">Teljes elérési útvonal az állomány nevével együtt</param>
        /// <param name="sorok">Kiírandó sorok</param>
        /// <returns>Sikerült-e végrehajtani</returns>
        bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
        {
            // A missing directory is created first, and FileMode.Create replaces any existing file
            // with the same name.
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx())) Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                using (FileStream ostream = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (BinaryWriter writer = new BinaryWriter(ostream))
                    {
                        foreach (var sor in sorok)
                        {
                            // Each field is a fixed-length byte[], which BinaryWriter writes raw, with
                            // no length prefix. Every record ends with CR and LF.
                            writer.Write(sor.Rekord_tipus.Value);
                            writer.Write(sor.Raldenor_atutalas.Value);
                            writer.Write(sor.Datum.Value);
                            writer.Write(sor.Sorszam.Value);
                            writer.Write(sor.Felado_Szamlaszam.Value);
                            writer.Write(sor.Felado_Szamlaszam_tipusa.Value);
                            writer.Write(sor.Felado_neve.Value);
                            writer.Write(sor.Cimzett_Szamlaszam.Value);
                            writer.Write(sor.Cimzett_Szamlaszam_tipusa.Value);
                            writer.Write(sor.Cimzett_neve.Value);
                            writer.Write(sor.Megjegyzes.Value);
                            writer.Write(sor.Bizonylatszam.Value);
                            writer.Write(sor.Atutalando_deviza.Value);
                            writer.Write(sor.Tizedesjegyek_szama.Value);
                            writer.Write(sor.Atutalando_osszeg.Value);
                            writer.Write(sor.Valutanap.Value);
                            writer.Write(sor.Statusz.Value);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                // The exception is only reported, and execution continues to the return below.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
            }

            // Returns true both after success and after a reported error.
            return true;
        }

        /// <summary>
        /// Kiírandó állomány sorainak struktúrája
        /// </summary>
        struct UtalsSor
        {
            /// <summary>
            /// Ment writes these fields in this order with no separators, so their widths set in
            /// Elkeszit fix each column's position.
            /// </summary>
            public ElectraString Rekord_tipus;
            public ElectraString Raldenor_atutalas;
            public ElectraString Datum;
            public ElectraString Sorszam;
            public ElectraString Felado_Szamlaszam;
            public ElectraString Felado_Szamlaszam_tipusa;
            public ElectraString Felado_neve;
            public ElectraString Cimzett_Szamlaszam;
            public ElectraString Cimzett_Szamlaszam_tipusa;
            public ElectraString Cimzett_neve;
            public ElectraString Megjegyzes;
            public ElectraString Bizonylatszam;
            public ElectraString Atutalando_deviza;
            public ElectraString Tizedesjegyek_szama;
            public ElectraString Atutalando_osszeg;
            public ElectraString Valutanap;
            public ElectraString Statusz;
        }
    }
}
