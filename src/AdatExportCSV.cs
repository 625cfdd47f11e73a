/*
 * Builds a semicolon-separated text file with one header row and one row per JOGVISZONY record,
 * with the columns defined by the rule list taken from CSVReader.AdatImport. Exportal drives the
 * work: it shows progress on the main form, calls FejlecLetrehoz once, then ExportalJogviszony for
 * each record, and every row is added to kimenet as a string array. Ment then writes those arrays
 * in list order. MezoErtek reads a named property by reflection and turns dates and booleans into
 * text. Column j of every row comes from rule j, so the header and all data rows line up only
 * while the rule list stays the same.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Ber.Konstans;
using System.Windows.Forms;
namespace Ber
{
    class AdatExportCSV
    {
        /// <summary>
        /// Full target path, directory included, passed unchanged to Ment.
        /// </summary>
        private string FileNev;

        /// <summary>
        /// Each rule's CSNev is the header text, and its Tabla and Mezo pick the source entity and
        /// property.
        /// </summary>
        private List<AdatImport> importSzabalyok;
        /// <summary>
        /// Rows in output order; the first entry is the header.
        /// </summary>
        private List<Array> kimenet;
        public AdatExportCSV(string fileNev)
        {
            FileNev = fileNev;
            importSzabalyok = CSVReader.AdatImport;

        }

        /// <summary>
        /// Returns the number of data rows built, not counting the header.
        /// </summary>
        public int Exportal()
        {
            int sorszam = 0;
            // Flattens every person's JOGVISZONY records and sorts them by SZEMELYAZ, so one
            // person's records sit next to each other; the sequence is deferred, so Count() and
            // the foreach each evaluate it.
            IOrderedEnumerable<JOGVISZONY> jogviszonyok = Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).OrderBy(sz => sz.SZEMELYAZ);
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // Maximum equals the record count, so one step per record fills the bar exactly.
            Program.foForm.progressBar.Maximum = jogviszonyok.Count();

            // A new list on each call, so a second export does not append to the rows of the
            // first.
            kimenet = new List<Array>();

            // The header must go in first, because Ment writes rows in list order.
            FejlecLetrehoz();
            foreach (JOGVISZONY jr in jogviszonyok)
            {
                ExportalJogviszony(jr);
                sorszam++;
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Value + 1;               
            }
            Program.foForm.progressBar.Visible = false;
            Ment(FileNev, kimenet);

            return sorszam;
        }

        private void FejlecLetrehoz()
        {
            string[] sor = new string[importSzabalyok.Count()];
            for (int j = 0; j < importSzabalyok.Count; j++)
            {
                sor[j] = importSzabalyok[j].CSNev;
            }

            kimenet.Add(sor);
        }
        /// <summary>
        /// Fills one cell per rule, choosing the source by Tabla: the person, the record itself, or
        /// the n-th child entity; any other Tabla gives an empty cell, so the width stays fixed.
        /// </summary>
        private void ExportalJogviszony(JOGVISZONY jogviszony)
        {
            string[] sor = new string[importSzabalyok.Count()];
            for (int j = 0; j < importSzabalyok.Count; j++)
            {
                if (importSzabalyok[j].Tabla == "SZEMELY")

                    if (importSzabalyok[j].Mezo == "NEME")
                    {
                        // Handled here because MezoErtek would give "igen" or "nem": true gives
                        // "férfi", false gives "nő", null gives an empty cell.
                        sor[j] = (jogviszony.SZEMELY.NEME == true) ? "férfi" : (jogviszony.SZEMELY.NEME == false) ? "nő" : "";
                    }
                    else
                    {
                        string ertek = MezoErtek(jogviszony.SZEMELY, importSzabalyok[j].Mezo);
                        sor[j] = ertek;
                    }
                else if (importSzabalyok[j].Tabla == "JOGVISZONY")
                    if (importSzabalyok[j].Mezo == "HatarozottIdejuSzerzodes")
                    {
                        // true gives "2", false gives "1", null gives an empty cell.
                        sor[j] = (jogviszony.HatarozottIdejuSzerzodes == true) ? "2" : (jogviszony.HatarozottIdejuSzerzodes == false) ? "1" : "";
                    }
                    else
                    {
                        string ertek = MezoErtek(jogviszony, importSzabalyok[j].Mezo);
                        sor[j] = ertek;
                    }
                else if (importSzabalyok[j].Tabla == "ELTARTOTT")
                {
                    // The last character of the column name chooses the child: CSNev ending in "2"
                    // takes ElementAt(1), and a person with fewer children gets an empty cell;
                    // int.Parse throws if that character is not a digit.
                    int num = int.Parse(importSzabalyok[j].CSNev.Right(1));
                    if (jogviszony.SZEMELY.ELTARTOTT.Count() >= num)
                    {
                        ELTARTOTT el = jogviszony.SZEMELY.ELTARTOTT.ElementAt(num - 1);
                        string ertek = MezoErtek(el, importSzabalyok[j].Mezo);
                        sor[j] = ertek;
                    }
                    else
                    {
                        sor[j] = "";
                    }
                }
                else if (importSzabalyok[j].Tabla == "JOGEJUT")
                {
                    // Same indexing scheme as the ELTARTOTT branch, applied to this record's
                    // JOGEJUT collection.
                    int num = int.Parse(importSzabalyok[j].CSNev.Right(1));                   
                    if (jogviszony.JOGEJUT.Count() >= num)
                    {
                        JOGEJUT el = jogviszony.JOGEJUT.ElementAt(num - 1);
                        string ertek = MezoErtek(el, importSzabalyok[j].Mezo);
                        sor[j] = ertek;
                    }
                    else
                    {
                        sor[j] = "";
                    }
                }
                else if (importSzabalyok[j].Tabla == "JOGPOTLEK")
                {
                    // Same indexing scheme again, applied to JOGPOTLEK.
                    int num = int.Parse(importSzabalyok[j].CSNev.Right(1));
                    if (jogviszony.JOGPOTLEK.Count() >= num)
                    {
                        JOGPOTLEK el = jogviszony.JOGPOTLEK.ElementAt(num - 1);
                        string ertek = MezoErtek(el, importSzabalyok[j].Mezo);
                        sor[j] = ertek;
                    }
                    else
                    {
                        sor[j] = "";
                    }
                }
                else
                {
                    sor[j] = "";
                }
            }
            kimenet.Add(sor);
        }
        /// <summary>
        /// Looks the property up on the runtime type; if no public property has that name,
        /// PropertyInfo is null and the next line throws, while a null property value becomes an
        /// empty string.
        /// </summary>
        public string MezoErtek(System.Data.Objects.DataClasses.EntityObject Entity, string nev)
        {
            PropertyInfo PropertyInfo;
            PropertyInfo = Entity.GetType().GetProperty(nev);
            var value = PropertyInfo.GetValue(Entity, null);
            if (value == null)
            {
                return "";
            }

            if (PropertyInfo.PropertyType == typeof(Nullable<DateTime>) || PropertyInfo.PropertyType == typeof(DateTime))
            {
                Nullable<DateTime> date = (Nullable<DateTime>)value;
                // value is already known to be non-null here, so a date always goes through
                // toStringSpecHu(true).
                return (date.HasValue ? date.GetValueOrDefault().toStringSpecHu(true) : null) ?? "";
            }
            else if (PropertyInfo.PropertyType == typeof(Nullable<bool>) || PropertyInfo.PropertyType == typeof(bool))
            {
                // Nulls returned earlier, so only false gives "nem" and only true gives "igen".
                return (((Nullable<bool>)value).GetValueOrDefault() == false) ? "nem" : "igen";
            }
            else
            {
                return value?.ToString() ?? "";
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file, and UTF8Encoding(true) writes a byte order
        /// mark; any exception is caught and reported through MsgBox.Hiba.
        /// </summary>
        private bool Ment(string TeljesFileNev, List<Array> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (StreamWriter w = new StreamWriter(fs, new UTF8Encoding(true)))
                    {
                        foreach (Array sor in sorok)
                        {
                            string sortxt = "";

                            for (int i = 0; i < sor.Length; i++)
                            {
                                sortxt += sor.GetValue(i).ToString() + ";";
                            }

                            // Drops the trailing separator: cells "a","b" build "a;b;", and this
                            // writes "a;b".
                            w.Write(sortxt.Left(sortxt.Length - 1));
                            // Each line ends with CR then LF, written explicitly.
                            w.Write('\r');
                            w.Write('\n');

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
