
/*
 * Compares the rows of two form names in the Nyomtatvany table by Kod and writes a text report to
 * nyomtatvany_.txt. The first pass checks old rows that have an AkcioAzon against the new form,
 * reporting missing or repeated codes and differing Adoazon, Adattipus or Dinamikus values. The
 * second pass lists new codes that are absent from the old form. With atir set, matched new rows
 * take over AkcioAzon and Kotelezo, and the database is saved after the report is closed.
 */
namespace Ber {
    using System;
    using System.Linq;
    using System.IO;
    using ClassExtensions;
    using log4net;
    using System.Reflection;

    internal class NyomtatvanyHasonlit {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public const string FileNev = "nyomtatvany_.txt";
        public static void Hasonlit(string regiNev, string ujNev, bool atir) {
            // Relative path, so the report goes to the current working directory and, with append
            // false, replaces any earlier report.
            TextWriter outFile = new StreamWriter(FileNev, false);
            var regiNyomtatvanyok = Ber.Adatbazis.DB.PellaLorBer.Nyomtatvany.Where(n => n.Nyomtatvany1 == regiNev);
            var ujNyomtatvanyok = Ber.Adatbazis.DB.PellaLorBer.Nyomtatvany.Where(n => n.Nyomtatvany1 == ujNev);
            outFile.WriteLine(regiNev + " kereses");
            String hibak = "";
            String adattipusHiba = "";
            foreach (var regi in regiNyomtatvanyok.OrderBy(r => r.Lap).ThenBy(r => r.Sor)) {
                // Old rows without an AkcioAzon are not compared at all; the second pass below has
                // no such filter.
                if (regi.AkcioAzon != null && regi.AkcioAzon != "") {
                    var ujNyomtatvany = ujNyomtatvanyok.Where(n => n.Kod == regi.Kod);
                    // Each Kod must occur exactly once in the new form; zero or several matches
                    // are reported and nothing is copied.
                    if (ujNyomtatvany.Count() > 1) {
                        hibak += "tobb " + regi.Kod + " kod van a " + ujNev + "-ban\r\n";
                    } else if (ujNyomtatvany.Count() == 0) {
                        hibak += "nincs " + regi.Kod + " kod a " + ujNev + "-ban akcioAzon: " + regi.AkcioAzon + " lap: " + regi.Lap + "\r\n";
                    } else {
                        var uj = ujNyomtatvany.First();
                        if (uj.Adoazon != regi.Adoazon) {
                            adattipusHiba += "nem egyezik az adoazon " + regi.Kod + " kod , " + uj.Adoazon + "/" + ujNev + "   " + regi.Adoazon + "/" + regiNev + "\r\n";
                            // Fixed-width lines, E for the old row and S for the new one, showing
                            // Adoazon, Adattipus, Lap, Sor, Oszlop, Dinamikus, EAzon and
                            // AkcioAzon.
                            adattipusHiba += string.Format("E: {0,30}, {1,2}, {3,5}, {4,15} {5,5} {6,5} {7,20}-{8,30}\r\n",
                                regi.Adoazon, regi.Adattipus, regi.MaxHossz, regi.Lap, regi.Sor, regi.Oszlop, regi.Dinamikus, regi.EAzon, regi.AkcioAzon);
                            adattipusHiba += string.Format("S: {0,30}, {1,2}, {3,5}, {4,15} {5,5} {6,5} {7,20}-{8,30}\r\n",
                                uj.Adoazon, uj.Adattipus, uj.MaxHossz, uj.Lap, uj.Sor, uj.Oszlop, uj.Dinamikus, uj.EAzon, uj.AkcioAzon);
                        }
                        if (uj.Adattipus != regi.Adattipus) {
                            adattipusHiba += "nem egyezik az adattipus " + regi.Kod + " kod , " + uj.Adattipus + "/" + ujNev + "   " + regi.Adattipus + "/" + regiNev + "\r\n";
                        }
                        if (uj.Dinamikus != regi.Dinamikus) {
                            adattipusHiba += "nem egyezik az dinamikus " + regi.Kod + " kod , " + uj.Dinamikus + "/" + ujNev + "   " + regi.Dinamikus + "/" + regiNev + "\r\n";
                        }
                        // Only the single-match case reaches this point, so values are copied only
                        // to a row whose Kod is unique in the new form.
                        if (atir) {
                            uj.AkcioAzon = regi.AkcioAzon;
                            uj.Kotelezo = regi.Kotelezo;
                        }
                    }
                }

            }
            outFile.Write(hibak);
            outFile.WriteLine("==================================================\r\n\r\n");
            outFile.Write(adattipusHiba);
            outFile.WriteLine("==================================================\r\n\r\n");
            outFile.WriteLine();
            outFile.WriteLine();
            outFile.WriteLine(ujNev + " kereses");
            foreach (var uj in ujNyomtatvanyok.OrderBy(u => u.Lap).ThenBy(u => u.Sor)) {
                if (regiNyomtatvanyok.Where(n => n.Kod == uj.Kod).Count() == 0) {
                    outFile.WriteLine("nincs " + uj.Kod + " kod a " + regiNev + "-ban, adoAzon: " + uj.Adoazon + " lap: " + uj.Lap);
                }
            }
            outFile.Close();
            if (atir) {
                // Runs only after the report has been closed, so the report is already written
                // even if saving throws.
                Ber.Adatbazis.DB.SaveDB(true, true, false);
            }
        }
    }
}
