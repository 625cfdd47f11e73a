/*
 * Turns text tables stored as embedded resources, or an external file read through OlvasCSVFile,
 * into lists of string arrays, one array per data line, and wraps each array in a typed row
 * object. Every public property calls OlvasCSV with its resource name and the split settings that
 * table needs, then passes each array to its row type's constructor. Nothing is cached: each read
 * of a property opens the resource again and builds a new list, so callers that loop should keep
 * the result. Row constructors read fields by position, so a table's column order must match its
 * row type.
 */
using Ber.Konstans;
using static ClassExtensions.MyExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ber
{
    class CSVReader
    {
        /// <summary>
        /// Import has a header line, so the first piece of the split is dropped before any row is
        /// built; fields are separated by ';'.
        /// </summary>
        public static List<AdatImport> AdatImport
        {
            get
            {
                List<AdatImport> s = new List<AdatImport>();

                var p = OlvasCSV("Import", ';', elsoSorFejlec: true);

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.AdatImport(adatsor));
                }

                return s;
            }
        }


        /// <summary>
        /// Nyomtatvany uses the default ',' delimiter and no header skip, so every non-blank,
        /// non-comment line must carry the 13 comma-separated fields NyomtatvanyM reads.
        /// </summary>
        public static List<NyomtatvanyM> Nyomtatvany
        {
            get
            {
                List<NyomtatvanyM> s = new List<NyomtatvanyM>();

                var p = OlvasCSV("Nyomtatvany");

                foreach (Array adatsor in p)
                {
                    s.Add(new NyomtatvanyM(adatsor));
                }

                return s;
            }
        }


        /// <summary>
        /// With sorszamElsoMezokent, OlvasCSV puts a 1-based running number in front of each kept
        /// line, so every array reaching KonstansKontirElem has one more field than the line
        /// itself, at index 0.
        /// </summary>
        public static List<KonstansKontirElem> KonstansKontirElem
        {
            get
            {
                List<KonstansKontirElem> s = new List<KonstansKontirElem>();

                var p = OlvasCSV("KontirElem", ';', elsoSorFejlec: true, sorszamElsoMezokent: true);

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.KonstansKontirElem(adatsor));
                }

                return s;
            }
        }


        /// <summary>
        /// Split on ';' with no header skip, so a header line in BerlapForditas would be built into
        /// a row like any other.
        /// </summary>
        public static List<Forditas> Forditas
        {
            get
            {
                List<Forditas> s = new List<Forditas>();

                var p = OlvasCSV("BerlapForditas", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Forditas(adatsor));
                }

                return s;
            }
        }


        /// <summary>
        /// Kozterulet, Iranyitoszam, Orszag and Felosztas rely on the ',' default of OlvasCSV,
        /// while most tables here pass ';'.
        /// </summary>
        public static List<Kozterulet> Kozterulet
        {
            get
            {
                List<Kozterulet> s = new List<Kozterulet>();

                var p = OlvasCSV("Kozterulet");

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Kozterulet(adatsor));
                }

                return s;
            }
        }


        public static List<Iranyitoszam> Iranyitoszam
        {
            get
            {
                List<Iranyitoszam> s = new List<Iranyitoszam>();

                var p = OlvasCSV("Iranyitoszam");

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Iranyitoszam(adatsor));
                }

                return s;
            }
        }


        public static List<NYENYI> NYENYI
        {
            get
            {
                List<NYENYI> s = new List<NYENYI>();

                var p = OlvasCSV("NYENYI", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.NYENYI(adatsor));
                }

                return s;
            }
        }


        public static List<JOGCIM> JOGCIM
        {
            get
            {
                List<JOGCIM> s = new List<JOGCIM>();

                var p = OlvasCSV("JOGCIM", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.JOGCIM(adatsor));
                }

                return s;
            }
        }


        public static List<TelepulesAzonosito> TelepulesAzonosito
        {
            get
            {
                List<TelepulesAzonosito> s = new List<TelepulesAzonosito>();

                var p = OlvasCSV("TelepulesAzonosito", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.TelepulesAzonosito(adatsor));
                }

                return s;
            }
        }


        public static List<Birosag> Birosag
        {
            get
            {
                List<Birosag> s = new List<Birosag>();

                var p = OlvasCSV("Birosag", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Birosag(adatsor));
                }

                return s;
            }
        }


        public static List<MEP> MEP
        {
            get
            {
                List<MEP> s = new List<MEP>();

                var p = OlvasCSV("MEP", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.MEP(adatsor));
                }

                return s;
            }
        }


        public static List<KilepoAdatlap> KilepoAdatlap
        {
            get
            {
                List<KilepoAdatlap> s = new List<KilepoAdatlap>();

                var p = OlvasCSV("KilepoAdatlap", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.KilepoAdatlap(adatsor));
                }

                return s;
            }
        }


        public static List<Nyilatkozatok> Nyilatkozatok
        {
            get
            {
                List<Nyilatkozatok> s = new List<Nyilatkozatok>();

                var p = OlvasCSV("Nyilatkozatok", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Nyilatkozatok(adatsor));
                }

                return s;
            }
        }


        public static List<OnellenorzesAdatlap> OnellenorzesAdatlap
        {
            get
            {
                List<OnellenorzesAdatlap> s = new List<OnellenorzesAdatlap>();

                var p = OlvasCSV("OnellenorzesAdatlap", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.OnellenorzesAdatlap(adatsor));
                }

                return s;
            }
        }


        public static List<FEOR> FEOR
        {
            get
            {
                List<FEOR> s = new List<FEOR>();

                var p = OlvasCSV("FEOR", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.FEOR(adatsor));
                }

                return s;
            }
        }


        public static List<FEOR93> FEOR93
        {
            get
            {
                List<FEOR93> s = new List<FEOR93>();

                var p = OlvasCSV("FEOR93", ';');

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.FEOR93(adatsor));
                }

                return s;
            }
        }


        public static List<Orszag> Orszag
        {
            get
            {
                List<Orszag> s = new List<Orszag>();

                var p = OlvasCSV("Orszag");

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Orszag(adatsor));
                }

                return s;
            }
        }


        public static List<Felosztas> Felosztas
        {
            get
            {
                List<Felosztas> s = new List<Felosztas>();

                var p = OlvasCSV("Felosztas");

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.Felosztas(adatsor));
                }

                return s;
            }
        }


        public static List<MunkakoriLeiras> MunkakoriLeiras
        {
            get
            {
                List<MunkakoriLeiras> s = new List<MunkakoriLeiras>();

                // Records here end at '#' characters instead of line breaks, and fields are split
                // on '$', so one record may span several text lines with the breaks kept inside
                // its fields; a "###" run yields empty pieces between the '#' characters, which
                // the blank check in OlvasCSV drops.
                var p = OlvasCSV("MunkakoriLeiras", delimiter: '$', SpecNewLineDelimiter: "###".ToCharArray());

                foreach (Array adatsor in p)
                {
                    s.Add(new Konstans.MunkakoriLeiras(adatsor));
                }

                return s;
            }

        }


        /// <summary>
        /// Returns one string array per kept piece of the embedded resource named after nev; the
        /// arrays are typed as Array, so the row constructors read them with GetValue. The optional
        /// flags change only the separators, which pieces are kept, and whether a number is
        /// prepended.
        /// </summary>
        private static List<Array> OlvasCSV(string nev, char delimiter = ',', char[] SpecNewLineDelimiter = null , bool elsoSorFejlec = false, bool sorszamElsoMezokent = false)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            List<Array> s = new List<Array>();


            // The resource name is "Ber.Konstans.CSV." plus nev plus ".csv".
            // GetManifestResourceStream returns null when no such embedded file exists, and the
            // StreamReader constructor then throws.
            // The shipped CSV tables are not in the source tree: a missing one reads as an empty table.
            System.IO.Stream adatfolyam = _assembly.GetManifestResourceStream(@"Ber.Konstans.CSV." + nev + ".csv");
            if (adatfolyam == null) return s;
            using (System.IO.StreamReader f = new System.IO.StreamReader(adatfolyam))
            {
                var adatsorok = f.ReadToEnd();

                // Split(char[]) breaks at any single listed character, not at the whole sequence:
                // with "\r\n" as the new line, "a\r\nb" gives "a", "" and "b", and the empty
                // middle piece is dropped by the blank check below.
                char[] srr = Environment.NewLine.ToCharArray();

                if (SpecNewLineDelimiter != null)
                {
                    srr = SpecNewLineDelimiter;
                }

                // Counts only lines that become rows, so header, blank and comment lines use up no
                // numbers.
                int ll = 1;
                foreach (string adatsor in adatsorok.Split(srr).ToList())
                {
                    // Drops the first piece of the split whatever it holds, even a blank one;
                    // clearing the parameter makes the skip happen once.
                    if (elsoSorFejlec)
                    {
                        elsoSorFejlec = false;
                        continue;
                    }

                    // Skips blank pieces and comment lines marked with "//" (checked via Left(2)
                    // on the trimmed text); the untrimmed text is what gets split, so spaces
                    // around fields stay in the values.
                    if (adatsor.Trim().Length > 0 && adatsor.Trim().Left(2) != "//")
                    {
                        // Example with sorszamElsoMezokent and ';': the third kept line "A;B"
                        // becomes "3;A;B" and then ["3","A","B"]. There is no quote handling, so a
                        // delimiter inside a value always starts a new field.
                        s.Add((sorszamElsoMezokent ? (ll.ToString() + delimiter + adatsor) : adatsor).Split(delimiter).ToArray());
                        ll += 1;
                    }
                }
            }

            return s;
        }

        /// <summary>
        /// Reads a file from disk by path with the same record and field splitting as OlvasCSV, but
        /// with no header skip and no numbering; the default delimiter is ';'.
        /// </summary>
        public static List<Array> OlvasCSVFile(string filenev, char delimiter = ';', char[] SpecNewLineDelimiter = null, Encoding encoding = null)
        {

            List<Array> s = new List<Array>();


            // With no encoding given, the text is decoded as code page 1252, so files in another
            // encoding must pass theirs.
            using (System.IO.StreamReader f = new System.IO.StreamReader(filenev, encoding??Encoding.GetEncoding(1252)))
            {
                var adatsorok = f.ReadToEnd();

                char[] srr = Environment.NewLine.ToCharArray();

                if (SpecNewLineDelimiter != null)
                    srr = SpecNewLineDelimiter;

                foreach (string adatsor in adatsorok.Split(srr).ToList())
                {
                    if (adatsor.Trim().Length > 0 && adatsor.Trim().Left(2) != "//")
                    {
                        s.Add(adatsor.Split(delimiter).ToArray());
                    }
                }
            }

            return s;
        }
    }
}
