/*
 * Gathers static helpers used across the application: Entity Framework metadata lookups, Hungarian
 * name, address and number formatting, checksum validation of tax numbers, TAJ numbers and bank
 * account numbers, date and quarter arithmetic, leave-day calculation, and reading or writing
 * dBase III files. Several helpers read shared state from Globalis (payroll year, current month,
 * configured folders) and from Adatbazis.DB (current company and entity context), and
 * ANYKHelymeghatarozas writes Globalis.ANYKHelye. The Osszefuz methods and the three Tavollet
 * merge methods share one pattern: sort rows by date, extend the open range while the next row
 * continues it, and start a new range otherwise. IdoaranyosSzabadsag builds on
 * HuzamosTavolletekOsszefuzese and on Korabbi and Kesobbi. BeolvasDFBTable reads dBase tables
 * through OLE DB and falls back to DBFLekerdezes and DBFBeolvas when the provider is missing,
 * while DBFParancs writes the same file format.
 */
using System;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ber.Konstans;
using ClassExtensions;
using log4net;
using Microsoft.Win32;

namespace Ber
{
    internal static class Segedeszkoz
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// End date given to current, open-ended values: OsszefuzMunkaido, OsszefuzBer and
        /// OsszefuzFEOR add the relationship's current value with this end so it sorts after every
        /// history row, and HuzamosTavolletekOsszefuzese uses it for ranges that have no DATUMIG.
        /// </summary>
        public static readonly DateTime TavoliJovo = new DateTime(2099, 12, 31);
        public static readonly DateTime RegesregiMult = new DateTime(1900, 1, 1);

        //Megkeresi az adatlapban megjelenő osztályhoz a properti maximális hosszát az adatbázis szerint. 
        //Az osztálynak és a propertinek meg kell feleltetheto module-on belül az edmxben
        public static int GetMaxLengthFromPellaLorber(string entityObject, string entityProperty)
        {
            try
            {
                // Stays int.MaxValue when no string property matches, so a caller that caps input
                // length gets no limit for unknown or non-string fields.
                int max = int.MaxValue;

                // Scans every entity type in the conceptual model and keeps the MaxLength facet of
                // string properties whose declaring type name and property name both equal the
                // arguments. Only the bare type name is compared, so if two entity types in the
                // workspace share a name, First() takes whichever match is enumerated first.
                var maxLengths = Adatbazis.DB.PellaLorBer.MetadataWorkspace.GetItems(DataSpace.CSpace)
                    .Where(m => m.BuiltInTypeKind == BuiltInTypeKind.EntityType)
                    .SelectMany(meta =>
                        ((EntityType)meta).Properties.Where(p => p.DeclaringType.Name == entityObject && p.Name == entityProperty && p.TypeUsage.EdmType.Name == "String"),
                        (meta, p) => p.TypeUsage.Facets["MaxLength"].Value);

                if (maxLengths.Count() > 0)
                {
                    max = Convert.ToInt32(maxLengths.First());
                }

                return max;
            }
            catch
            {
                // Any failure while reading the facet or the metadata is treated like an unknown
                // field and yields no limit.
                return int.MaxValue;
            }
        }

        public static void MD5Log(string param)
        {
            // Failures such as a missing or locked file are swallowed, so the method never throws
            // and then simply logs nothing.
            try
            {
                // Hashes the whole file at SQLCEDBEleresiUt and logs DBCHECKSUM, then param, a
                // colon and the hash as dash-separated hex pairs, so hashes logged at different
                // points with different param values can be compared.
                using (var md5 = MD5.Create())
                {
                    using (var stream = File.OpenRead(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt))
                    {
                        log.Info("DBCHECKSUM" + param + ":" + BitConverter.ToString(md5.ComputeHash(stream)));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Merged date range built by ElozoeviNemFizetettTavolletekOsszefuzese; it is a class, and
        /// that method creates a new instance when it extends a range.
        /// </summary>
        public class OsszefuzottElozoeviTavollet
        {
            public DateTime DatumTol;
            public DateTime DatumIg;
        }

        /// <summary>
        /// Merged date range from HuzamosTavolletekOsszefuzese; DatumIg holds TavoliJovo when the
        /// last merged row has no end date.
        /// </summary>
        public class OsszefuzottHuzamosTavollet
        {
            public DateTime DatumTol;
            public DateTime DatumIg;
        }

        /// <summary>
        /// One period of unchanged value produced by the Osszefuz methods. As a struct it is
        /// compared field by field by List.Remove, and changing a local copy leaves the copy stored
        /// in a list untouched; the merge loops therefore remove the stored copy and add the
        /// updated one.
        /// </summary>
        public struct OsszefuzottHistory
        {
            public string Kod;
            public decimal Ertek;
            public decimal Arany;
            public string ErtekS;
            public DateTime Kezdet;
            public DateTime Veg;
        }

        /// <summary>
        /// One merged absence range from TavolletekOsszefuzese. Being a struct, a copy changed
        /// after it was put into a list has to be written back into the list.
        /// </summary>
        public struct OsszefuzottTavollet
        {
            public bool Fizetett;
            public int TAVOKAZ;
            public DateTime Kezdet;
            public DateTime Veg;
            public decimal NaptariNapokSzama;
            public decimal MunkaNapokSzama;
            public decimal MunkaOrakSzama;
        }

        public static bool JoEmailFormatum(this string email)
        {
            try
            {
                // MailAddress throws on null, empty or malformed input, which the catch turns into
                // false. The parsed Address must equal the input exactly, so a string that also
                // carries a display name with the address in angle brackets is rejected.
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        public static string CegDatumosString(string dokumentumNev, Szamfejtes.Tipus? tipus = null, VALLAL vallalat = null,
            DateTime? datum = null)
        {
            // Falls back to the currently open company; with no company at all the name is an
            // empty string rather than a partial one.
            if (vallalat == null)
            {
                vallalat = Adatbazis.DB.vallalat;
            }

            if (vallalat == null)
            {
                return "";
            }

            // Without an explicit date the current payroll date is used.
            if (!datum.HasValue)
            {
                datum = Globalis.AktualisSzamfejtesiDatum;
            }

            // Joins the three-digit company id, the document name, the type label (which either
            // ends in its own underscore or is empty), the company name cleaned by CleanFileName
            // and the date as yyyyMMdd. Example: VAzon "7", dokumentumNev "lista", type Vallalkozo
            // and VNEV "Abc Def." give 007_lista_vall_Abc_Def_ followed by the date digits; with
            // no type the company name follows lista_ directly.
            return VAzonMegjelenitFormara(vallalat.VAzon)
                   + "_" + dokumentumNev
                   + "_" + TipusCimke(tipus)
                   + CleanFileName(vallalat.VNEV) + "_" +
                   datum.Value.ToString("yyyyMMdd");
        }

        public static string DatumosString()
        {
            // Only the payroll date's digits in yyyyMMdd form, for names that need no company
            // part.
            return Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
        }

        //Szamfejt ev utolso ketjegye
        public static string SzamfDatumEv => Right(Globalis.szamfejtesiEv, 2);

        //Szamfejt ev utolso ketjegye (Aktualis datum)
        public static string SzamfDatumEvNapi => Right(Globalis.AktualisSzamfejtesiDatum.ToString("yyyy"), 2);

        //Visszaadja a generált fájlnevek típus szerinti részét
        public static string TipusCimke(Szamfejtes.Tipus? tipus = null)
        {
            // Only the three listed types produce a label; null and every other type give an empty
            // string, which CegDatumosString can concatenate as it is.
            var result = "";
            if (tipus.HasValue)
            {
                if (tipus == Szamfejtes.Tipus.Vallalkozo)
                {
                    result = "vall_";
                }
                else if (tipus == Szamfejtes.Tipus.Egyeb)
                {
                    result = "egyeb_";
                }
                else if (tipus == Szamfejtes.Tipus.Egyszerusitett)
                {
                    result = "efo_";
                }
            }

            return result;
        }

        public static string IndexeltPostfix(int index)
        {
            // Index 1 gets no suffix, so the first of a series keeps the plain name; any other
            // index, including 0 or a negative one, is appended as its digits.
            return index == 1 ? "" : index.ToString();
        }

        //Visszaadja a név 1. elemét
        public static string Nev1(string nev)
        {
            // Null is treated as an empty name. Split always returns at least one element, so an
            // empty or blank name yields an empty string; only single spaces separate the parts.
            if (nev == null)
            {
                nev = "";
            }

            var ujNev = nev.Trim().Split(' ');

            if (ujNev.Count() > 0)
            {
                return ujNev[0];
            }

            return "";
        }

        //Visszaadja a név 2. elemét
        public static string Nev2(string nev)
        {
            if (nev == null)
            {
                nev = "";
            }

            // Runs of two or more whitespace characters are collapsed to one space before
            // splitting, so "Aaa  Bbb" with two spaces still gives Bbb; a single tab is not
            // treated as a separator.
            var ujNev = Regex.Replace(nev.Trim(), @"\s{2,}", " ").Split(' ');

            if (ujNev.Count() > 1)
            {
                return ujNev[1];
            }

            return "";
        }

        //Visszaadja a név 3. elemét
        public static string Nev3(string nev)
        {
            if (nev == null)
            {
                nev = "";
            }

            // Before splitting, runs of three or more whitespace characters are collapsed to one
            // space; the third space-separated element is returned, or an empty string when there
            // are fewer than three.
            var ujNev = Regex.Replace(nev.Trim(), @"\s{3,}", " ").Split(' ');

            if (ujNev.Count() > 2)
            {
                return ujNev[2];
            }

            return "";
        }

        //Visszaadja a második és az azt követő Nev blokkokat
        public static string Nev2Tobbi(string nev)
        {
            if (nev == null)
            {
                nev = "";
            }

            // The element count only decides whether anything follows the first word; the result
            // is taken from the original string with the first element's text removed and then
            // trimmed, so "Aaa Bbb Ccc" gives "Bbb Ccc".
            var ujNev = Regex.Replace(nev.Trim(), @"\s{2,}", " ").Split(' ');

            if (ujNev.Count() > 1)
            {
                return nev.Replace(ujNev[0], "").Trim();
            }

            return "";
        }

        public static string Utonevek(string nev)
        {
            if (nev == null)
            {
                nev = "";
            }

            var ujNev = nev.Trim().Split(' ');

            var Keresztnevek = "";
            // Every element after the first is joined with single spaces and the trailing space
            // trimmed: "Aaa Bbb Ccc" gives "Bbb Ccc", a one-word name gives an empty string.
            for (var i = 1; i < ujNev.Count(); i++)
            {
                Keresztnevek += ujNev[i] + " ";
            }

            return Keresztnevek.Trim();
        }

        public static void NevBontas(string teljesnev, ref string titulus, ref string vezeteknev, ref string utonevek)
        {
            // The ref arguments act as outputs; titulus keeps its incoming value when no title is
            // found, while vezeteknev and utonevek are always overwritten.
            var elsoresz = Nev1(teljesnev);

            var titulusok = new Allando.Titulus();

            // The first word counts as a title when the Allando.Titulus lookup returns a non-empty
            // result for it; the word is then cut from the name before the family and given names
            // are taken from the rest. Example: if the lookup recognises "Dr.", "Dr. Aaa Bbb"
            // gives titulus "Dr.", vezeteknev "Aaa" and utonevek "Bbb".
            if (titulusok.KeresSzoveg(elsoresz).NotNullOrEmpty())
            {
                titulus = elsoresz;
                teljesnev = teljesnev.Replace(elsoresz, "");
            }

            // Nev1 and Utonevek trim, so the space left where the title was cut does not turn into
            // an empty family name.
            vezeteknev = Nev1(teljesnev);
            utonevek = Utonevek(teljesnev);
        }

        public static List<OsszefuzottHistory> OsszefuzMunkaido(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            var result = new List<OsszefuzottHistory>();
            // Collects the working-time history rows whose MEDDIG is on or after kezdet, each
            // MEDDIG being used as the last day its values applied, and adds the relationship's
            // current weekly hours and code valid until TavoliJovo, so the current values close
            // the list.
            var munkidok = jogviszony.EMUNKAIDO
                .Where(e => e.MEDDIG >= kezdet)
                .Select(e => new { Ertek = e.HETIMIDO, Kod = e.MUNKATR, Meddig = e.MEDDIG }).ToList();

            munkidok.Add(new { Ertek = jogviszony.HETIMIDO, Kod = jogviszony.MUNKATR, Meddig = TavoliJovo });

            // Distinct drops rows identical in all three values, and sorting by end date lets the
            // loop walk the periods in time order; tol holds the first day of the next period.
            var list = (munkidok.Distinct().OrderBy(e => e.Meddig)).ToList();
            var tol = kezdet;
            // Starting sentinel: the first row opens a new period unless it also has hours 0 and
            // an empty code.
            var result1 = new OsszefuzottHistory
            {
                Ertek = 0,
                Kod = ""
            };
            foreach (var item in list)
            {
                // Same hours and code as the open period extend it instead of opening a new one:
                // the struct is found by field equality and removed, its end moved, and it is
                // added back if it starts no later than veg. Example: rows (40, A, until the
                // 10th), (40, A, until the 20th) and current (20, B) with kezdet on the 1st give
                // the 1st to the 20th with 40 and the 21st to veg with 20.
                if (item.Ertek == result1.Ertek && item.Kod == result1.Kod)
                {
                    result.Remove(result1);
                    result1.Veg = Korabbi(item.Meddig, veg);
                    if (result1.Kezdet <= veg)
                    {
                        result.Add(result1);
                    }
                    // tol advances even when the period was not added, so the next period always
                    // starts the day after this one ends.
                    tol = result1.Veg.AddDays(1);
                }
                else
                {
                    // A different value opens a new period from tol with its end clipped to veg by
                    // Korabbi; a period that would start after veg is not added but still moves
                    // tol.
                    var result2 = new OsszefuzottHistory
                    {
                        Ertek = item.Ertek,
                        Kod = item.Kod,
                        Kezdet = tol,
                        Veg = Korabbi(item.Meddig, veg)
                    };
                    result1 = result2;
                    tol = result2.Veg.AddDays(1);

                    if (result2.Kezdet <= veg)
                    {
                        result.Add(result2);
                    }
                }
            }

            return result;
        }

        public static List<OsszefuzottHistory> OsszefuzAlapkamat(DateTime kezdet, DateTime veg)
        {
            var result = new List<OsszefuzottHistory>();
            // JegybankiAlapKamat rows whose Datumig is on or after kezdet; each Datumig is used as
            // the last day its Kamat applied.
            var jegybankiKamatok = Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.Where(e => e.Datumig >= kezdet);

            // Materialised before Distinct and sorting, so duplicate removal and ordering run in
            // memory on (rate, end) pairs. No current-value row is added here, so when the last
            // row ends before veg the last period ends there as well.
            var list = (jegybankiKamatok.Select(e => new { Ertek = e.Kamat, Meddig = e.Datumig })
                .ToList().Distinct().OrderBy(e => e.Meddig)).ToList();
            var tol = kezdet;
            var result1 = new OsszefuzottHistory
            {
                Ertek = 0
            };
            foreach (var item in list)
            {
                // An equal rate extends the open period (removed by field equality and added
                // again), and the loop stops once a row reaches veg, since later rows lie outside
                // the range.
                if (item.Ertek == result1.Ertek)
                {
                    result.Remove(result1);
                    result1.Veg = Korabbi(item.Meddig, veg);
                    result.Add(result1);
                    tol = result1.Veg.AddDays(1);

                    if (item.Meddig >= veg)
                    {
                        break;
                    }
                }
                else
                {
                    var result2 = new OsszefuzottHistory
                    {
                        Ertek = item.Ertek,
                        Kezdet = tol,
                        Veg = item.Meddig
                    };
                    result1 = result2;
                    tol = result2.Veg.AddDays(1);

                    // The first new period that reaches veg is clipped to veg, added without the
                    // start check, and ends the loop.
                    if (item.Meddig >= veg)
                    {
                        result2.Veg = veg;
                        result.Add(result2);
                        break;
                    }

                    if (result2.Kezdet <= veg)
                    {
                        result.Add(result2);
                    }
                }
            }

            return result;
        }

        public static List<OsszefuzottHistory> OsszefuzBer(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg,
            bool Oraber = false)
        {
            var result = new List<OsszefuzottHistory>();
            // Wage history rows whose DATUM is on or after kezdet, each DATUM used as the last day
            // its EBER applied; depending on Oraber the current hourly or monthly wage, 0 when
            // null, is added as the open-ended last row.
            var berek = jogviszony.EHAVIBER.Where(e => e.DATUM >= kezdet).Select(e => new { Ertek = e.EBER, Meddig = e.DATUM })
                .ToList();

            if (Oraber)
            {
                berek.Add(new { Ertek = jogviszony.ORABER.GetValueOrDefault(), Meddig = TavoliJovo });
            }
            else
            {
                berek.Add(new { Ertek = jogviszony.HAVIBER.GetValueOrDefault(), Meddig = TavoliJovo });
            }

            var list = (berek.Distinct().OrderBy(e => e.Meddig)).ToList();
            var tol = kezdet;
            // Sentinel -1 differs from any non-negative wage, so such a first row always opens a
            // new period, a wage of 0 included.
            var result1 = new OsszefuzottHistory
            {
                Ertek = -1
            };
            foreach (var item in list)
            {
                // Consecutive rows with the same wage are merged as in OsszefuzMunkaido: the
                // stored struct copy is removed by field equality, its end moved, and it is added
                // back if it starts no later than veg.
                if (item.Ertek == result1.Ertek)
                {
                    result.Remove(result1);
                    result1.Veg = Korabbi(item.Meddig, veg);
                    if (result1.Kezdet <= veg)
                    {
                        result.Add(result1);
                    }
                    tol = result1.Veg.AddDays(1);
                }
                else
                {
                    var result2 = new OsszefuzottHistory
                    {
                        Ertek = item.Ertek,
                        Kezdet = tol,
                        Veg = Korabbi(item.Meddig, veg)
                    };
                    result1 = result2;
                    tol = result2.Veg.AddDays(1);

                    if (result2.Kezdet <= veg)
                    {
                        result.Add(result2);
                    }
                }
            }

            return result;
        }

        public static List<OsszefuzottHistory> OsszefuzFEOR(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            var result = new List<OsszefuzottHistory>();
            // Job history rows whose MEDDIG is on or after kezdet and whose FEORSZAM is not empty;
            // the current code from AktualisFEOR, which falls back to FEORREGI, is appended as
            // open-ended only when it is not empty, so without one the last period ends with the
            // last history row.
            var foorok = jogviszony.EMUNKAKOR.Where(e => e.MEDDIG >= kezdet && e.FEORSZAM != "")
                .Select(e => new { Kod = e.FEORSZAM, Meddig = e.MEDDIG, ErtekS = e.MUNKAKOR }).ToList();

            if (AktualisFEOR(jogviszony) != "")
            {
                foorok.Add(new { Kod = AktualisFEOR(jogviszony), Meddig = TavoliJovo, ErtekS = jogviszony.MUNKAKOR });
            }

            var list = (foorok.Distinct().OrderBy(e => e.Meddig)).ToList();
            var tol = kezdet;
            // Periods are merged on the code alone; a merged period keeps the MUNKAKOR text of its
            // first row.
            var result1 = new OsszefuzottHistory
            {
                Kod = ""
            };
            foreach (var item in list)
            {
                if (item.Kod == result1.Kod)
                {
                    result.Remove(result1);
                    result1.Veg = Korabbi(item.Meddig, veg);
                    if (result1.Kezdet <= veg)
                    {
                        result.Add(result1);
                    }
                    tol = result1.Veg.AddDays(1);
                }
                else
                {
                    var result2 = new OsszefuzottHistory
                    {
                        Kod = item.Kod,
                        ErtekS = item.ErtekS,
                        Kezdet = tol,
                        Veg = Korabbi(item.Meddig, veg)
                    };
                    result1 = result2;
                    tol = result2.Veg.AddDays(1);

                    // Here a new period is kept only when its start is not after its own clipped
                    // end, which also drops a period that would start after veg.
                    if (result2.Kezdet <= result2.Veg)
                    {
                        result.Add(result2);
                    }
                }
            }

            return result;
        }

        public static string EgyeniCegAdoazonosito(VALLAL vallalat)
        {
            // Tax id of the person behind the relationship chosen by EgyeniCegFoJogviszony, or an
            // empty string for other company types or when no such relationship exists.
            var foJogviszony = EgyeniCegFoJogviszony(vallalat);
            if (foJogviszony != null)
            {
                return foJogviszony.SZEMELY.ADOAZON;
            }

            return "";
        }

        public static string KifizetendoBerfizModSzerint(SZAMFEJT sz)
        {
            string result = "";
            // Only the cash payment mode is rounded to the nearest 5 by Kerekites5Ft, whose
            // difference is discarded; other modes show the exact amount. Both are formatted with
            // toStringHu(0), and a null amount is rounded as 0 in the cash branch.
            if (sz.JOGVISZONY.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
            {
                decimal kulonbozet;
                result = Kerekites5Ft(sz.KifizetedoOsszeg.GetValueOrDefault(), out kulonbozet).toStringHu(0);
            }
            else
            {
                result = sz.KifizetedoOsszeg.toStringHu(0);
            }

            return result;
        }

        public static JOGVISZONY EgyeniCegFoJogviszony(VALLAL vallalat, short honap = 0, bool honaponBelulElso = false)
        {
            // Only the Egyeni2 and Ostermelo3 company types are looked up; for any other type null
            // is returned without a query.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 ||
                vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                // Runs Jogviszonyok for Vallalkozo relationships of this company with honap as
                // both bounds, then takes the one with the latest BELEPES, or the earliest when
                // honaponBelulElso is set; null when the query returns nothing.
                return !honaponBelulElso ?
                    Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, honap, honap, vallalat.VAzon)
                        .OrderByDescending(j => j.BELEPES).FirstOrDefault() :
                    Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, honap, honap, vallalat.VAzon)
                        .OrderBy(j => j.BELEPES).FirstOrDefault();
            }

            return null;
        }

        //Naptári napok száma adott hónapban
        public static decimal NaptariNapokSzama(int ev, int honap)
        {   
            // Goes to the first of the next month and steps back one day, so the day number is the
            // month's length: 28 or 29 for February, 30 or 31 otherwise. A month outside 1 to 12
            // makes the DateTime constructor throw.
            DateTime Honapvege;
            DateTime Honapkezdet = new DateTime(ev, honap, 1);
            Honapkezdet = Honapkezdet.AddMonths(1);
            Honapvege = Honapkezdet.AddDays(-1);
            return Honapvege.Day;
        }

        public static decimal NaptariNapokSzama(int? tol, int? ig)
        {
            // Inclusive count of day numbers: tol 5 and ig 12 give 8. A missing bound counts as 0,
            // so both missing give 1, and the result is not limited to zero.
            return (ig.GetValueOrDefault() - tol.GetValueOrDefault() + 1);
        }

        public static decimal NaptariNapokSzama(DateTime Kezdes, DateTime Befejezes)
        {
            // Inclusive day count passed through HaNegativLegyenNulla: the 1st to the 10th gives
            // 10. Times of day make TotalDays fractional, so whole counts come only from midnight
            // values.
            return ((decimal)((Befejezes - Kezdes).TotalDays + 1)).HaNegativLegyenNulla();
        }

        public static decimal NaptariNapokSzama(DateTime? Kezdes, DateTime? Befejezes)
        {
            if (!(Kezdes.HasValue && Befejezes.HasValue))
            {
                // Either date missing gives 0.
                return 0;
            }

            return NaptariNapokSzama(Kezdes.Value, Befejezes.Value);
        }


        public static string KoltseghelyKodbol(this string Kod)
        {
            string result = "";
            // Searches only the cost centres of the currently open company by exact code; the
            // result is the code, a space and KTGNEV, or an empty string when nothing matches.
            var kt = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == Kod);
            if (kt != null)
            {
                result = kt.Kod + " " + kt.KTGNEV;
            }

            return result;
        }

        public static decimal? EuroArfolyamDatumon(DateTime datum)
        {
            // Picks the row with the latest Datumig that is not after datum, so the most recent
            // rate on or before that day; null when every row is later than datum.
            var sor = Adatbazis.DB.PellaLorBer.EUROArfolyam.Where(a => a.Datumig <= datum)
                .OrderByDescending(a => a.Datumig).FirstOrDefault();
            if (sor != null)
            {
                return sor.Arfolyam;
            }

            return null;
        }

        public static string[] BankszamlaszamSzetosztas(string szamlaszam)
        {
            string[] result = new string[3];
            // Spaces and hyphens are removed and the rest padded with spaces to 24 characters, so
            // the three Substring calls never run past the end. A 16-digit number gives a third
            // block of eight spaces; characters after the 24th are dropped, and null input throws.
            szamlaszam = szamlaszam.Replace(" ", "");
            szamlaszam = szamlaszam.Replace("-", "");
            szamlaszam = szamlaszam.PadRight(24);

            result[0] = (szamlaszam.Substring(0, 8));
            result[1] = (szamlaszam.Substring(8, 8));
            result[2] = (szamlaszam.Substring(16, 8));

            return result;
        }

        //Integer szam kiirasa szoveggel
        public static string SzovegesSzam(int szam)
        {
            // Zero is the only value with its own word; every other value is built below group by
            // group.
            if (szam == 0)
            {
                return "nulla";
            }

            // tizes at index 1 and 2 holds tizen and huszon, which are only used with a following
            // units word, so exact tens of 10 and 20 are written as tíz and húsz instead.
            string[] egyes = new string[] { "", "egy", "kettő", "három", "négy", "öt", "hat", "hét", "nyolc", "kilenc" };
            string[] tizes = new string[]
                { "", "tizen", "huszon", "harminc", "negyven", "ötven", "hatvan", "hetven", "nyolcvan", "kilencven" };
            var eredmeny = "";

            // Only digits up to the hundred-millions place are read; each group writes its
            // hundreds, tens and units and then its group word.
            eredmeny += egyes[(szam / 100000000) % 10] + ((szam / 100000000) % 10 != 0 ? "száz" : "");

            if (((szam / 1000000) % 100) == 10)
            {
                eredmeny += "tíz";
            }
            else if (((szam / 1000000) % 100) == 20)
            {
                eredmeny += "húsz";
            }
            else
            {
                eredmeny += tizes[(szam / 10000000) % 10];
            }

            eredmeny += egyes[(szam / 1000000) % 10];

            // millió follows whenever the millions group is non-zero; the three tests together
            // amount to (szam / 1000000) % 1000 != 0.
            eredmeny += ((szam / 1000000) % 10 != 0 || (szam / 1000000) % 100 != 0 || (szam / 1000000) % 1000 != 0
                ? "millió"
                : "");
            // A hyphen follows millió when the thousands group is non-zero and szam is above
            // 1000000.
            eredmeny += ((szam / 1000) % 1000) != 0 && szam > 1000000 ? "-" : "";

            eredmeny += egyes[(szam / 100000) % 10] + ((szam / 100000) % 10 != 0 ? "száz" : "");

            if (((szam / 1000) % 100) == 10)
            {
                eredmeny += "tíz";
            }
            else if (((szam / 1000) % 100) == 20)
            {
                eredmeny += "húsz";
            }
            else
            {
                eredmeny += tizes[(szam / 10000) % 10];
            }

            eredmeny += egyes[(szam / 1000) % 10];

            // Same group logic for thousands: ezer is written whenever the thousands group is
            // non-zero.
            eredmeny += ((szam / 1000) % 10 != 0 || (szam / 1000) % 100 != 0 || (szam / 1000) % 1000 != 0
                ? "ezer"
                : "");
            // A hyphen after ezer only above 2000 and only when the last three digits are not all
            // zero. Example: 2500 gives kettőezer-ötszáz, while 1234 gives
            // egyezerkettőszázharmincnégy with no hyphen.
            eredmeny += (szam % 1000) != 0 && szam > 2000 ? "-" : "";

            eredmeny += egyes[(szam / 100) % 10] + ((szam / 100) % 10 != 0 ? "száz" : "");

            if ((szam % 100) == 10)
            {
                eredmeny += "tíz";
            }
            else if ((szam % 100) == 20)
            {
                eredmeny += "húsz";
            }
            else
            {
                eredmeny += tizes[(szam / 10) % 10];
            }

            eredmeny += egyes[szam % 10];

            return eredmeny;
        }

        //Visszaadja a távollétek összevont idointervallumait
        public static List<OsszefuzottTavollet> TavolletekOsszefuzese(List<SZTAVOL> tavolletek)
        {
            var atmeneti = new List<OsszefuzottTavollet>();
            // Orders rows by payroll month (IDOSZAK) and start day so adjacent ranges follow each
            // other; every date is built in the payroll year with IDOSZAK as month and TOL or IG
            // as day, a missing day counting as 1.
            var rendezett = tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            var VanFeltoltesAlatt = false;
            var feltoltottTavollet = new OsszefuzottTavollet();
            foreach (var item in rendezett)
            {
                var tavkaz = item.TAVOKAZ;
                // Rows with TOL equal to 0 are skipped; a null TOL is not skipped and is read as
                // day 1.
                if (item.TOL != 0)
                {
                    if (VanFeltoltesAlatt)
                    {
                        // A row continues the open range only with the same TAVOKAZ and a start on
                        // the day after the range's end, which also joins ranges across months,
                        // e.g. the 25th to the 31st of one month and the 1st to the 5th of the
                        // next.
                        if (feltoltottTavollet.TAVOKAZ == tavkaz && feltoltottTavollet.Veg.AddDays(1) ==
                            new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK,
                                item.TOL ?? 1))
                        {
                            // The extended range keeps its start and code, takes this row's end
                            // and paid flag, and adds this row's work days and hours, preferring
                            // KeziNapokSzama and KeziOrakSzama when they are set.
                            feltoltottTavollet = new OsszefuzottTavollet
                            {
                                Fizetett = item.FIZETETT ?? false,
                                Veg = new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK,
                                    item.IG ?? 1),
                                Kezdet = feltoltottTavollet.Kezdet,
                                MunkaNapokSzama = feltoltottTavollet.MunkaNapokSzama +
                                                  (item.KeziNapokSzama ?? item.NapokSzama),
                                MunkaOrakSzama = feltoltottTavollet.MunkaOrakSzama +
                                                 (item.KeziOrakSzama ?? item.OrakSzama ?? 0),
                                TAVOKAZ = feltoltottTavollet.TAVOKAZ
                            };
                        }
                        else
                        {
                            // A break stores the open range; clearing VanFeltoltesAlatt lets the
                            // following block open a new range from this same row, which is why
                            // that block is a separate if and not an else.
                            atmeneti.Add(feltoltottTavollet);
                            feltoltottTavollet = new OsszefuzottTavollet();
                            VanFeltoltesAlatt = false;
                        }
                    }

                    if (!VanFeltoltesAlatt)
                    {
                        feltoltottTavollet.Fizetett = item.FIZETETT ?? false;
                        feltoltottTavollet.Veg = new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK,
                            item.IG ?? 1);
                        feltoltottTavollet.Kezdet = new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK,
                            item.TOL ?? 1);
                        feltoltottTavollet.MunkaNapokSzama = item.KeziNapokSzama ?? item.NapokSzama;
                        feltoltottTavollet.MunkaOrakSzama = item.KeziOrakSzama ?? item.OrakSzama ?? 0;
                        feltoltottTavollet.TAVOKAZ = tavkaz;
                        VanFeltoltesAlatt = true;
                    }
                }
            }

            if (VanFeltoltesAlatt)
            {
                atmeneti.Add(feltoltottTavollet);
            }

            // Calendar days are filled in after merging as the inclusive span of each range; the
            // copy is written back because changing tavol alone would leave the list entry
            // unchanged.
            for (var i = 0; i < atmeneti.Count; i++)
            {
                var tavol = atmeneti[i];
                tavol.NaptariNapokSzama = (int)((atmeneti[i].Veg - atmeneti[i].Kezdet).TotalDays + 1);
                atmeneti[i] = tavol;
            }

            return atmeneti;
        }

        public static List<OsszefuzottElozoeviTavollet> ElozoeviNemFizetettTavolletekOsszefuzese(
            List<ElozoTavollet> tavolletek)
        {
            var result = new List<OsszefuzottElozoeviTavollet>();
            // Only rows whose TAVOK has FIZETETT == false take part, sorted by start date.
            var rendezett = tavolletek.Where(t => t.TAVOK.FIZETETT == false).OrderBy(t => t.DatumTol);
            var VanFeltoltesAlatt = false;
            var feltoltottTavollet = new OsszefuzottElozoeviTavollet();
            foreach (var item in rendezett)
            {
                if (VanFeltoltesAlatt)
                {
                    // A range is extended only when the next row starts exactly the day after its
                    // end; overlapping or repeated rows start a new range instead.
                    if (feltoltottTavollet.DatumIg.AddDays(1) == item.DatumTol)
                    {
                        feltoltottTavollet = new OsszefuzottElozoeviTavollet
                        {
                            DatumIg = item.DatumIg,
                            DatumTol = feltoltottTavollet.DatumTol
                        };
                    }
                    else
                    {
                        // Storing the range and clearing the flag makes the next block open a new
                        // range from the current row.
                        result.Add(feltoltottTavollet);
                        feltoltottTavollet = new OsszefuzottElozoeviTavollet();
                        VanFeltoltesAlatt = false;
                    }
                }

                if (!VanFeltoltesAlatt)
                {
                    feltoltottTavollet.DatumTol = item.DatumTol;
                    feltoltottTavollet.DatumIg = item.DatumIg;
                    VanFeltoltesAlatt = true;
                }
            }

            if (VanFeltoltesAlatt)
            {
                result.Add(feltoltottTavollet);
            }

            return result;
        }


        /// <summary>
        /// Quarter computed by NegyedEvKiszamol: Kezdet and Veg are its first and last day, Veg
        /// possibly moved to CEGVEGE or KILEPES, and NegyedevUtolsoHonapja tells whether the base
        /// month counts as the quarter's last month.
        /// </summary>
        public struct NegyedEv
        {
            public int Ev;
            public int Negyed;
            public DateTime Kezdet;
            public DateTime Veg;
            public bool NegyedevUtolsoHonapja;
        }

        public static NegyedEv NegyedEvKiszamol(int VisszaSzamol = 0, DateTime? AlapDatum = null, bool CegVegeSzamit = false,
            JOGVISZONY jogviszony = null)
        {
            // Base date is AlapDatum or the first of the current payroll month, moved by whole
            // quarters; VisszaSzamol -1 gives the previous quarter.
            var datum = AlapDatum ?? new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1);
            datum = datum.AddMonths(VisszaSzamol * 3);

            NegyedEv result = new NegyedEv();
            result.Ev = datum.Year;
            // Decimal division then truncation maps months 1 to 3 to quarter 1, 4 to 6 to quarter
            // 2 and so on: month 5 gives 4 / 3 = 1.33, truncated to 1, plus 1 makes quarter 2,
            // with Kezdet on the 1st of month 4 and Veg on the last day of month 6.
            result.Negyed = (int)(((decimal)datum.Month - 1) / 3) + 1;
            result.Kezdet = new DateTime(result.Ev, ((result.Negyed - 1) * 3) + 1, 1);
            result.Veg = new DateTime(result.Ev, result.Negyed * 3,
                DateTime.DaysInMonth(result.Ev, result.Negyed * 3));
            result.NegyedevUtolsoHonapja = (datum.Month % 3) == 0;

            // When the company's CEGVEGE falls in the quarter (checked with In), the quarter ends
            // there, except for an Egyeni2 company whose FELVEG is SzuneteltetesS; the flag is
            // then true only if the base month is the month of CEGVEGE.
            if (CegVegeSzamit)
            {
                if (Adatbazis.DB.vallalat.CEGVEGE != null)
                {
                    if (Adatbazis.DB.vallalat.CEGVEGE.Value.In(result.Kezdet, result.Veg))
                    {
                        if (Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Egyeni2 ||
                            Adatbazis.DB.vallalat.FELVEG != Allando.FelszamolasTipus.SzuneteltetesS)
                        {
                            result.Veg = Adatbazis.DB.vallalat.CEGVEGE.Value;
                            if (datum.Month == Adatbazis.DB.vallalat.CEGVEGE.Value.Month)
                            {
                                result.NegyedevUtolsoHonapja = true;
                            }
                            else
                            {
                                result.NegyedevUtolsoHonapja = false;
                            }
                        }
                    }
                }
            }

            // KILEPES is checked against the quarter as possibly shortened by CEGVEGE, so the
            // order of the two blocks matters.
            if (jogviszony != null)
            {
                if (jogviszony.KILEPES != null)
                {
                    if (jogviszony.KILEPES.Value.In(result.Kezdet, result.Veg))
                    {
                        // For an Atalanyadozo relationship, another relationship of the same
                        // person starting the day after KILEPES, with FoglalkozasJellege
                        // Ostermelo_Vallakozo1, also Atalanyadozo and with FOGMOD not Nyugdijas3,
                        // takes its place; the quarter end then comes from that relationship's
                        // KILEPES and stays unchanged if it has none inside the quarter.
                        if (Szamfejtes.Atalanyadozo(jogviszony))
                        {
                            //átalányadózó, van-e a kilépés utáni napon kezdődő, nem nyugdíjas másik jogviszonya
                            DateTime kilepesUtaniNap = jogviszony.KILEPES.Value.AddDays(1);
                            var masikAVMENT = jogviszony.SZEMELY.JOGVISZONY.FirstOrDefault(j => j.BELEPES == kilepesUtaniNap && j.FoglalkozasJellege ==
                                Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
                            if (masikAVMENT != null && Szamfejtes.Atalanyadozo(masikAVMENT) && masikAVMENT.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                            {
                                jogviszony = masikAVMENT;
                            }
                        }

                        //A negyedév vége a kilépés napja, a kilépés hónapja a negyedév utolsó hónapja
                        if (jogviszony.KILEPES != null)
                        {
                            if (jogviszony.KILEPES.Value.In(result.Kezdet, result.Veg))
                            {
                                // In this branch the flag is only ever set to true; it is not
                                // cleared when the months differ.
                                result.Veg = jogviszony.KILEPES.Value;
                                if (datum.Month == jogviszony.KILEPES.Value.Month)
                                {
                                    result.NegyedevUtolsoHonapja = true;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        public static string ANYKPath(bool csakBinKonyvtar = false)
        {
            // Looks for the import folder, or with csakBinKonyvtar the folder itself, under two
            // folder names in the user profile and then under the configured ANYKHelye; the first
            // existing one is returned, otherwise an empty string.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile).ToString()
                            + "\\abevjava" + (!csakBinKonyvtar ? "\\import" : "");
            if (Directory.Exists(result))
            {
                return result;
            }

            result = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile).ToString() + "\\.abevjava" +
                     (!csakBinKonyvtar ? "\\import" : "");
            if (Directory.Exists(result))
            {
                return result;
            }

            // import is appended here without a separator, so the configured ANYKHelye must end
            // with one for the import folder to be found.
            result = Globalis.kozoasApplikaciosAdatok.ANYKHelye + (!csakBinKonyvtar ? "import" : "");
            if (Directory.Exists(result))
            {
                return result;
            }

            return "";
        }

        public static void ANYKHelymeghatarozas()
        {
            try
            {
                // Search order: the configured folder if it holds the start batch file, then three
                // registry command keys, then the settings files in the folder from
                // ANYKPath(true); if none succeeds the configured folder is used as a full path.
                // Each successful step sets Globalis.ANYKHelye and returns.
                if (File.Exists(Globalis.kozoasApplikaciosAdatok.ANYKHelye + "\\abevjava_start.bat"))
                {
                    Globalis.ANYKHelye = Path.GetFullPath(Globalis.kozoasApplikaciosAdatok.ANYKHelye + "\\");
                    return;
                }
                if (HelyARegistrybol("SOFTWARE\\Classes\\anyk_xkr\\Shell\\Open\\Command\\"))
                {
                    return;
                }
                if (HelyARegistrybol("SOFTWARE\\Classes\\anyk_xcz\\Shell\\Open\\Command\\"))
                {
                    return;
                }
                if (HelyARegistrybol("KEY_CLASSES_ROOT\\Applications\\abevjava_start.bat\\Shell\\Open\\Command\\"))
                {
                    return;
                }
                if (HelyAzANYKINIbol(ANYKPath(true)))
                {
                    return;
                }

                Globalis.ANYKHelye = Path.GetFullPath(Globalis.kozoasApplikaciosAdatok.ANYKHelye + "\\");
            }
            catch
            {
                // If an exception escapes, the configured value is used as given, without
                // GetFullPath.
                Globalis.ANYKHelye = Globalis.kozoasApplikaciosAdatok.ANYKHelye;
            }
        }

        private static bool HelyAzANYKINIbol(string hely)
        {
            try
            {
                // Every *.enyk file is read line by line; the text after prop.usr.root= becomes
                // the root folder, and a later file overrides an earlier one because the break
                // leaves only the inner loop.
                var abevjavaGyokerelérés = "";
                foreach (var fájl in Directory.GetFiles(hely, "*.enyk"))
                {
                    foreach (var sor in File.ReadLines(fájl))
                    {
                        if (sor.IndexOf(@"prop.usr.root=") == 0)
                        {
                            abevjavaGyokerelérés = sor.Replace(@"prop.usr.root=", "") + "\\";
                            break;
                        }
                    }
                }

                // The root is accepted only if it holds the start batch file; a missing folder or
                // unreadable file ends in the catch and returns false.
                if (File.Exists(Path.Combine(abevjavaGyokerelérés, "abevjava_start.bat")))
                {
                    Globalis.ANYKHelye = abevjavaGyokerelérés;

                    log.Info("ANYK helye: ANKY INI, " + abevjavaGyokerelérés);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        private static bool HelyARegistrybol(string kulcs)
        {
            try
            {
                var registry_path = "";
                // Reads the key's default value from HKEY_CURRENT_USER; a missing key or value
                // leaves registry_path empty.
                using (var Key = Registry.CurrentUser.OpenSubKey(kulcs))
                {
                    if (Key?.GetValue("") != null)
                    {
                        registry_path = Key.GetValue("").ToString();
                    }
                }

                // The command text is cut at its last backslash and its quotes removed, so a value
                // such as "X:\dir\start.bat" "%1" becomes X:\dir\; the folder counts only if it
                // holds the start batch file, and any exception along the way gives false.
                registry_path = registry_path.Left(registry_path.LastIndexOf('\\'));
                registry_path = registry_path.Replace("\"", "") + "\\";
                if (File.Exists(registry_path + "abevjava_start.bat"))
                {
                    Globalis.ANYKHelye = registry_path;
                    log.Info("ANYK helye: " + kulcs + "," + registry_path);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        public static decimal Kerekites5Ft(decimal osszeg, out decimal kulonbozet)
        {
            decimal result = new decimal();

            // Rounds to the nearest multiple of 5 by the remainder: remainders up to 2 round down,
            // larger ones up. Examples: 1002 gives 1000, 1003 gives 1005, and 1002.5 has remainder
            // 2.5 and rounds up to 1005.
            decimal maradek = osszeg % 5;

            if (maradek <= 2)
            {
                result = osszeg - maradek;
            }
            else
            {
                result = osszeg + (5 - maradek);
            }

            // kulonbozet is the rounded value minus the original: -2 for 1002, +2 for 1003.
            kulonbozet = result - osszeg;

            return result;
        }

        public static string AktualisFEOR(JOGVISZONY j)
        {
            // FEORSZAM is returned unless it is exactly an empty string; only then FEORREGI is
            // used.
            if (j.FEORSZAM != "")
            {
                return j.FEORSZAM;
            }

            return j.FEORREGI;
        }

        public static string AktualisFEORMegnevezes(JOGVISZONY j)
        {
            // Looks up FEORSZAM in CSVReader.FEOR first and FEORREGI in FEOR93 second; an empty
            // string when neither matches.
            var feor2008 = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == j.FEORSZAM);
            if (feor2008 != null)
            {
                return feor2008.FEORNEV;
            }

            var feor93 = CSVReader.FEOR93.FirstOrDefault(f => f.FEORSZAM == j.FEORREGI);
            if (feor93 != null)
            {
                return feor93.FEORNEV;
            }

            return "";
        }

        public static string FEORMegnevezes(string szam, bool Csak08 = false)
        {
            // The same code is tried in FEOR and, unless Csak08 is set, in FEOR93.
            var feor2008 = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == szam);
            if (feor2008 != null)
            {
                return feor2008.FEORNEV;
            }

            if (!Csak08)
            {
                var feor93 = CSVReader.FEOR93.FirstOrDefault(f => f.FEORSZAM == szam);
                if (feor93 != null)
                {
                    return feor93.FEORNEV;
                }
            }

            return "";
        }

        public static string JogvKodMegnevezes(string szam)
        {
            // Name for a JOGCIMAZON from CSVReader.JOGCIM, or an empty string.
            var jogv = CSVReader.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == szam);
            if (jogv != null)
            {
                return jogv.JOGCIMMEGN;
            }

            return "";
        }

        /// <summary>
        /// Selects which name fields TeljesNev and TeljesNevEltarott join.
        /// </summary>
        public enum NevTipus
        {
            Mostani,
            Szuletesi,
            Anyja,
            Elozo
        }

        public static string TeljesNev(this SZEMELY sz, NevTipus tipus = NevTipus.Mostani)
        {
            string result = "";
            if (sz == null)
            {
                return result;
            }

            // Mostani is built here and passes through the else-if chain below unchanged, which
            // handles the other three kinds; a title gets its trailing space only when it is not
            // an empty string, and Trim removes edge spaces left by empty parts.
            if (tipus == NevTipus.Mostani)
            {
                result = (sz.TITULUS == "" ? "" : sz.TITULUS + " ") + sz.VEZNEV + " " + sz.UTONEV;
            }

            if (tipus == NevTipus.Elozo)
            {
                result = (sz.ETITULUS == "" ? "" : sz.ETITULUS + " ") + sz.EVEZNEV + " " + sz.EUTONEV;
            }
            else if (tipus == NevTipus.Szuletesi)
            {
                result = sz.LVEZNEV + " " + sz.LUTONEV;
            }
            else if (tipus == NevTipus.Anyja)
            {
                result = sz.AVEZNEV + " " + sz.AUTONEV;
            }

            return result.Trim();
        }

        public static string TeljesNev(SZAMFEJT sz)
        {
            if (sz == null)
            {
                return "";
            }

            // Unlike the SZEMELY overload, the joined name is not trimmed.
            return (sz.NevTitulus == "" ? "" : sz.NevTitulus + " ") + sz.NevVezeteknev + " " + sz.NevUtonev;
        }

        public static string TeljesNevEltarott(ELTARTOTT el, NevTipus tipus = NevTipus.Mostani)
        {
            if (el == null)
            {
                return "";
            }

            string result = "";
            // Mostani and Szuletesi both use VNEV and KNEV; Anyja adds AUTONEV2 only when it is
            // not empty; Elozo yields an empty string.
            if (tipus == NevTipus.Mostani || tipus == NevTipus.Szuletesi)
            {
                result = el.VNEV + " " + el.KNEV;
            }
            else if (tipus == NevTipus.Anyja)
            {
                result = el.ACSNEV + " " + el.AUTONEV1 + (el.AUTONEV2 == "" ? "" : " " + el.AUTONEV2);
            }

            return result.Trim();
        }

        public static string TeljesCim(this VALLAL v)
        {
            if (v == null)
            {
                return "";
            }

            // An empty string when postal code, town and street name are all null or empty.
            if (v.IRSZAM.NullOrEmpty() && v.HELYSEG.NullOrEmpty() && v.UTCA.NullOrEmpty())
            {
                return "";
            }

            // Builds IRSZAM HELYSEG, UTCA KOZTER HAZSZAM, then /EPULET and LEPCSO; with both floor
            // and door set they become " EMELET/AJTO", with only a door " AJTO". Empty parts add
            // nothing, and Trim drops edge spaces.
            return (v.IRSZAM + " " + v.HELYSEG + ", " +
                    v.UTCA + " " + v.KOZTER + " " + v.HAZSZAM + (v.EPULET == "" ? "" : "/" + v.EPULET) +
                    (v.LEPCSO == "" ? "" : " " + v.LEPCSO) + (v.EMELET == "" ? "" : " " + v.EMELET) +
                    (v.EMELET == "" || v.AJTO == "" ? "" : "/") + (v.EMELET != "" || v.AJTO == "" ? "" : " ") +
                    (v.AJTO == "" ? "" : v.AJTO)).Trim();
        }

        public static string TeljesCim(NemMaganszemely m)
        {
            if (m == null)
            {
                return "";
            }

            // Same layout and empty check as the VALLAL overload, using the NemMaganszemely field
            // names.
            if (m.Iranyitoszam.NullOrEmpty() && m.Helyseg.NullOrEmpty() && m.KozteruletNeve.NullOrEmpty())
            {
                return "";
            }

            return (m.Iranyitoszam + " " + m.Helyseg + ", " +
                    m.KozteruletNeve + " " + m.KozteruletJellege + " " + m.Hazszam +
                    (m.Epulet == "" ? "" : "/" + m.Epulet) + (m.Lepcsohaz == "" ? "" : " " + m.Lepcsohaz) +
                    (m.Emelet == "" ? "" : " " + m.Emelet) + (m.Emelet == "" || m.Ajto == "" ? "" : "/") +
                    (m.Emelet != "" || m.Ajto == "" ? "" : " ") + (m.Ajto == "" ? "" : m.Ajto)).Trim();
        }

        public static string TeljesLevCim(VALLAL v)
        {
            if (v == null)
            {
                return "";
            }

            // Mailing-address variant of the VALLAL address, with the L-prefixed fields in both
            // the empty check and the layout.
            if (v.LIRSZAM.NullOrEmpty() && v.LHELYSEG.NullOrEmpty() && v.LUTCA.NullOrEmpty())
            {
                return "";
            }

            return (v.LIRSZAM + " " + v.LHELYSEG + ", " +
                    v.LUTCA + " " + v.LKOZTER + " " + v.LHAZSZAM + (v.LEPULET == "" ? "" : "/" + v.LEPULET) +
                    (v.LLEPCSO == "" ? "" : " " + v.LLEPCSO) + (v.LEMELET == "" ? "" : " " + v.LEMELET) +
                    (v.LEMELET == "" || v.LAJTO == "" ? "" : "/") + (v.LEMELET != "" || v.LAJTO == "" ? "" : " ") +
                    (v.LAJTO == "" ? "" : v.LAJTO)).Trim();
        }

        public static string TeljesCim(this SZEMELY sz)
        {
            if (sz == null)
            {
                return "";
            }

            // Same layout as the VALLAL address, except that an empty EMELET still adds one space.
            if (sz.IRSZAM.NullOrEmpty() && sz.HELYSEG.NullOrEmpty() && sz.KOZTNEV.NullOrEmpty())
            {
                return "";
            }

            return (sz.IRSZAM + " " + sz.HELYSEG + ", " +
                    sz.KOZTNEV + " " + sz.KOZTER + " " + sz.HAZSZAM + (sz.EPULET == "" ? "" : "/" + sz.EPULET) +
                    (sz.LEPCSO == "" ? "" : " " + sz.LEPCSO) + (sz.EMELET == "" ? " " : " " + sz.EMELET) +
                    (sz.EMELET == "" || sz.AJTO == "" ? "" : "/") + (sz.EMELET != "" || sz.AJTO == "" ? "" : " ") +
                    (sz.AJTO == "" ? "" : sz.AJTO)).Trim();
        }

        public static string TeljesCimEltartott(ELTARTOTT el)
        {
            if (el == null)
            {
                return "";
            }

            // Same layout for an ELTARTOTT, with KOZTJEL as the street part and in the empty
            // check.
            if (el.IRSZAM.NullOrEmpty() && el.HELYSEG.NullOrEmpty() && el.KOZTJEL.NullOrEmpty())
            {
                return "";
            }

            return (el.IRSZAM + " " + el.HELYSEG + ", " +
                    el.KOZTJEL + " " + el.KOZTER + " " + el.HAZSZAM + (el.EPULET == "" ? "" : "/" + el.EPULET) +
                    (el.LEPCSO == "" ? "" : " " + el.LEPCSO) + (el.EMELET == "" ? " " : " " + el.EMELET) +
                    (el.EMELET == "" || el.AJTO == "" ? "" : "/") + (el.EMELET != "" || el.AJTO == "" ? "" : " ") +
                    (el.AJTO == "" ? "" : el.AJTO)).Trim();
        }

        public static string TeljesLevCim(SZEMELY sz)
        {
            if (sz == null)
            {
                return "";
            }

            // The empty check comes first: when the mailing fields are all empty the result is an
            // empty string even if a home address is set; otherwise LEVVAN chooses between the
            // mailing address and TeljesCim.
            if (sz.LIRSZAM.NullOrEmpty() && sz.LHELYSEG.NullOrEmpty() && sz.LKOZTNEV.NullOrEmpty())
            {
                return "";
            }

            if (sz.LEVVAN == true)
            {
                return (sz.LIRSZAM + " " + sz.LHELYSEG + ", " +
                        sz.LKOZTNEV + " " + sz.LKOZTER + " " + sz.LHAZSZAM + (sz.LEPULET == "" ? "" : "/" + sz.LEPULET) +
                        (sz.LLEPCSO == "" ? "" : " " + sz.LLEPCSO) + (sz.LEMELET == "" ? " " : " " + sz.LEMELET) +
                        (sz.LEMELET == "" || sz.LAJTO == "" ? "" : "/") + (sz.LEMELET != "" || sz.LAJTO == "" ? "" : " ") +
                        (sz.LAJTO == "" ? "" : sz.LAJTO)).Trim();
            }

            return TeljesCim(sz);
        }

        public static string TAJFormazas(this string TAJ)
        {
            // Null or shorter than nine characters comes back unchanged; otherwise the first nine
            // are grouped 3-3-3, e.g. 123456789 gives 123 456 789, and any further characters are
            // dropped.
            if (TAJ == null || TAJ.Length < 9)
            {
                return TAJ;
            }

            return TAJ.Substring(0, 3) + " " + TAJ.Substring(3, 3) + " " + TAJ.Substring(6, 3);
        }

        public static string BankszamlaszamFormazasEBank(string Bankszamlaszam, bool KellNullaVegere = true)
        {
            string result = "";

            if (Bankszamlaszam != null)
            {
                // Hyphens are removed before validation, and an invalid number is returned exactly
                // as given. A valid one is returned without hyphens, and a 24-digit number whose
                // last block is eight zeros is cut to 16 digits when KellNullaVegere is false.
                if (!BankszamlaEllenorzes(Bankszamlaszam.Replace("-", ""), false, false))
                {
                    result = Bankszamlaszam;
                }
                else
                {
                    result = Bankszamlaszam.Replace("-", "");

                    if (!KellNullaVegere && result.Length == 24 && result.Right(8) == "00000000")
                    {
                        result = result.Left(16);
                    }
                }
            }

            return result;
        }

        //Adott bankszamlaszamot banki formata szerintt formazza
        public static string BankszamlaszamFormazas(string Bankszamlaszam, bool NullavalFeltolt = false)
        {
            string result = "";

            if (Bankszamlaszam != null)
            {
                // Validation gets the raw string, so hyphenated input fails it and is returned
                // unchanged.
                if (!BankszamlaEllenorzes(Bankszamlaszam, false, false))
                {
                    result = Bankszamlaszam;
                }
                else
                {
                    // Valid 16 digits become two hyphen-joined blocks, with a third 00000000 block
                    // when NullavalFeltolt is set; 24 digits become three blocks.
                    if (Bankszamlaszam.Length == 16)
                    {
                        if (NullavalFeltolt)
                        {
                            result = Bankszamlaszam.Left(8) + "-" + Bankszamlaszam.Right(8) + "-00000000";
                        }
                        else
                        {
                            result = Bankszamlaszam.Left(8) + "-" + Bankszamlaszam.Right(8);
                        }
                    }
                    else if (Bankszamlaszam.Length == 24)
                    {
                        result = Bankszamlaszam.Left(8) + "-" + Bankszamlaszam.Substring(8, 8) + "-" + Bankszamlaszam.Right(8);
                    }
                }
            }

            return result;
        }

        //Visszaadja, hogy a 2 idointervallumnak van-e kozos napja
        public static bool VanAtfedesazIdoszakokKozott(DateTime? elsoKezdet, DateTime? elsoVeg, DateTime? masodikKezdet,
            DateTime? masodikVeg)
        {
            // A missing bound is open-ended: missing starts become DateTime.MinValue and missing
            // ends DateTime.MaxValue.
            elsoKezdet = elsoKezdet ?? DateTime.MinValue;
            elsoVeg = elsoVeg ?? DateTime.MaxValue;
            masodikKezdet = masodikKezdet ?? DateTime.MinValue;
            masodikVeg = masodikVeg ?? DateTime.MaxValue;

            // A range whose start is after its end never overlaps anything.
            if (elsoKezdet > elsoVeg)
            {
                return false;
            }

            if (masodikKezdet > masodikVeg)
            {
                return false;
            }

            // Both ends are inclusive, so ranges ending and starting on the same day overlap: the
            // 1st to the 10th and the 10th to the 20th give true.
            if (masodikVeg < elsoKezdet)
            {
                return false;
            }

            if (masodikKezdet > elsoVeg)
            {
                return false;
            }

            return true;
        }

        //VanAtfedesazIdoszakokKozott napokban megadva kezdet-veg ebben a sorrendben
        public static bool VanAtfedesaNapokKozott(int? elsoKezdet, int? elsoVeg, int? masodikKezdet, int? masodikVeg)
        {
            // Same test on day numbers within a month: a missing start means 0 and a missing end
            // 31.
            elsoKezdet = elsoKezdet ?? 0;
            elsoVeg = elsoVeg ?? 31;
            masodikKezdet = masodikKezdet ?? 0;
            masodikVeg = masodikVeg ?? 31;

            if (elsoKezdet > elsoVeg)
            {
                return false;
            }

            if (masodikKezdet > masodikVeg)
            {
                return false;
            }

            if (masodikVeg < elsoKezdet)
            {
                return false;
            }

            if (masodikKezdet > elsoVeg)
            {
                return false;
            }

            return true;
        }

        public static decimal AtfedoNapokSzama(DateTime kezdet1, DateTime veg1, DateTime kezdet2, DateTime veg2)
        {
            // Inclusive count from the later start to the earlier end, passed through
            // HaNegativLegyenNulla: the 1st to the 10th and the 5th to the 20th share the 5th to
            // the 10th, 6 days.
            var tol = Kesobbi(kezdet1, kezdet2);
            return ((decimal)(Korabbi(veg1, veg2) - tol).TotalDays + 1).HaNegativLegyenNulla();
        }

        public static bool ElerteEaNyugdijKorhatart(DateTime szuletes, DateTime bazis)
        {
            var result = false;

            // korHonapban is MegkezdettEvKulonbseg minus one, a count of completed years in which
            // the birthday itself already counts; napok is the inclusive number of days from that
            // last birthday to bazis, so the birthday gives 1.
            var korHonapban = MegkezdettEvKulonbseg(szuletes, bazis) - 1;
            var napok = (int)(bazis - (szuletes.AddYears(korHonapban))).TotalDays + 1;

            // Thresholds by birth year: from 1957 on 65 years; 1956 65, or 64 with at least 183
            // days since the birthday; 1955 64; 1954 64, or 63 with 183 days; 1953 63; 1952 63, or
            // 62 with 183 days; 1951 and earlier 62. Example: born in 1954, 63 years and 200 days
            // gives true, 63 years and 100 days false.
            if (szuletes.Year >= 1957)
            {
                if (korHonapban >= 65)
                {
                    result = true;
                }
            }
            else if (szuletes.Year == 1956)
            {
                if (korHonapban >= 65)
                {
                    result = true;
                }

                if (korHonapban == 64 && napok >= 183)
                {
                    result = true;
                }
            }
            else if (szuletes.Year == 1955)
            {
                if (korHonapban >= 64)
                {
                    result = true;
                }
            }
            else if (szuletes.Year == 1954)
            {
                if (korHonapban >= 64)
                {
                    result = true;
                }

                if (korHonapban == 63 && napok >= 183)
                {
                    result = true;
                }
            }
            else if (szuletes.Year == 1953)
            {
                if (korHonapban >= 63)
                {
                    result = true;
                }
            }
            else if (szuletes.Year == 1952)
            {
                if (korHonapban >= 63)
                {
                    result = true;
                }

                if (korHonapban == 62 && napok >= 183)
                {
                    result = true;
                }
            }
            else
            {
                if (szuletes.Year <= 1951)
                {
                    if (korHonapban >= 62)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        public static int MegkezdettEvKulonbseg(DateTime szulido, DateTime datum)
        {
            // A reference date on or before the birth date gives 0.
            if (datum <= szulido)
            {
                return 0;
            }

            // Counts started years: the year difference, plus one once the reference day has
            // reached the birthday within its year. Example: born on the 15th of a month, the 14th
            // of that month thirty years later gives 30, the 15th gives 31.
            var ev = datum.Year - szulido.Year;

            // 29 February in a leap year cannot be rebuilt in a non-leap birth year, so the
            // reference is moved to 28 February first.
            if (DateTime.IsLeapYear(datum.Year) && !DateTime.IsLeapYear(szulido.Year) &&
                datum.Month == 2 && datum.Day == 29)
            {
                datum = datum.AddDays(-1);
            }

            // The reference month and day placed in the birth year are compared with the birth
            // date to see whether this year's birthday has come.
            if (new DateTime(szulido.Year, datum.Month, datum.Day) >= szulido)
            {
                ev++;
            }

            return ev;
        }

        public static int UtolsoLezartHonap()
        {
            int result = 0;
            // Last closed month of the current company; 0 when there is no company or no value.
            if (Adatbazis.DB.vallalat != null)
            {
                result = Adatbazis.DB.vallalat.LEZARTHO.GetValueOrDefault();
            }

            return result;
        }

        public static bool LezartHonap(int Honap = 0)
        {
            // 0 means the current payroll month; a month counts as closed when it is not after the
            // last closed one.
            if (Honap == 0)
            {
                Honap = Globalis.AktualisHonapInt;
            }

            if (UtolsoLezartHonap() >= Honap)
            {
                return true;
            }

            return false;
        }


        //visszaadja az aktualis honap napjainak szamat: 28-31, vagy -1, ha nincs aktualis honap
        internal static int AktualisHonapMaxNap
        {
            get
            {
                var result = -1;
                // Built from the payroll year and the current month the same way as
                // NaptariNapokSzama(int, int).
                if (Globalis.AktualisHonapInt != 0)
                {
                    DateTime Honapkezd = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1);
                    DateTime Honapvege;
                    Honapvege = Honapkezd.AddMonths(1);
                    Honapvege = Honapvege.AddDays(-1);
                    result = Honapvege.Day;
                }

                return result;
            }
        }

        //visszaadja a megadott ev honap elsejet
        public static DateTime HonapEleje(int? honap = null, int? ev = null)
        {
            // Missing parts default to the payroll year and the current month.
            return new DateTime(ev ?? Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt, 1);
        }

        public static DateTime? HonapEleje(DateTime? datum)
        {
            if (!datum.HasValue)
            {
                return null;
            }
            // Keeps year and month and drops the day and time of day.
            return new DateTime(datum.Value.Year, datum.Value.Month, 1);
        }

        //a megadott honap utolso napjat adja vissza
        public static DateTime HonapVege(int? honap = null, int? ev = null)
        {
            // Last day of the given or current payroll month, taken from DateTime.DaysInMonth.
            return new DateTime(ev ?? Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt,
                DateTime.DaysInMonth(ev ?? Globalis.SzamfejtesiEvInt, honap ?? Globalis.AktualisHonapInt));
        }

        public static decimal SZJAGyermekKedvezmeny(int GyermekSzam, int honap)
        {
            // Counts below 1 give 0; 1 and 2 use their own Allando values, and every count from 3
            // up uses GyermekKedvezmeny3, each for the given month.
            if (GyermekSzam < 1)
            {
                return 0;
            }
            else if (GyermekSzam < 2)
            {
                return Allando.GyermekKedvezmeny1(honap);
            }
            else if (GyermekSzam < 3)
            {
                return Allando.GyermekKedvezmeny2(honap);
            }
            else
            {
                return Allando.GyermekKedvezmeny3(honap);
            }
        }

        public static decimal toDecimal(this string ertek)
        {
            decimal szam = 0;
            // Dots become commas before parsing with hu-HU rules, so a dot is always read as the
            // decimal separator: "12.5" and "12,5" both give 12.5, and "1.000" gives 1. Unparsable
            // text gives 0; null throws.
            decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
            return szam;
        }

        public static decimal? toDecimalNull(this string ertek)
        {
            // Null is returned only for blank text; unparsable text still gives 0.
            if (ertek.Trim().NullOrEmpty())
            {
                return null;
            }
            decimal szam = 0;
            decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
            return szam;
        }

        public static bool tryToDecimal(this string ertek)
        {
            decimal szam = 0;
            // Tells whether toDecimal's parsing would succeed, with the same dot handling.
            return decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
        }

        public static int toInt(this string ertek)
        {
            int szam = 0;
            // hu-HU rules without the dot replacement; failure gives 0.
            int.TryParse(ertek, NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
            return szam;
        }

        public static int? toIntNull(string ertek)
        {
            int szam = 0;
            // Blank text gives null, unparsable text gives 0.
            if (ertek.Trim().NullOrEmpty())
            {
                return null;
            }
            int.TryParse(ertek, NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
            return szam;
        }

        public static bool tryToInt(string ertek)
        {
            int szam = 0;
            return int.TryParse(ertek, NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
        }

        public static bool tryToDecimal(this string ertek, out decimal szam)
        {
            szam = 0;
            // Null gives false with szam 0 instead of throwing as the other overloads do.
            if (ertek == null)
            {
                return false;
            }

            return decimal.TryParse(ertek.Replace(".", ","), NumberStyles.Any,
                new CultureInfo("hu-HU", false).NumberFormat, out szam);
        }

        public static int MonthDifference(this DateTime lValue, DateTime rValue)
        {
            // Difference in calendar months, ignoring the days: a date in January minus one in the
            // previous December gives 1, the first and last day of the same month give 0.
            return (lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year);
        }

        public static string KotelezoSzoveg(object sender)
        {
            // A control whose background differs from the configured mandatory colour gets the
            // optional-field hint; non-controls and mandatory fields get an empty string.
            if (sender is Control && ((Control)sender).BackColor != Properties.Settings.Default.KotelezoHatterSzin)
            {
                return "\nNem kötelezően kitöltendő, ha üresen hagyja nem jelez hibát.";
            }

            return "";
        }

        public static bool AdoszamEllenorzes(string adoszam, bool lehetUres = true)
        {
            // Trim runs before the try, so null throws; empty input passes only when lehetUres is
            // set.
            adoszam = adoszam.Trim();
            if (adoszam == "" & lehetUres)
            {
                return true;
            }

            try
            {
                // Only 11-character input is checked: the first seven digits are weighted 9, 7, 3,
                // 1, 9, 7, 3, and the eighth must be 10 minus the last digit of the sum, or 0 when
                // that digit is 0. Example: 1234567 sums to 144, so the eighth digit must be 6.
                // The last three characters are checked only by length; a non-digit in the first
                // eight gives false via the catch.
                if (adoszam.Length == 11)
                {
                    var szorzo = 0;
                    szorzo = int.Parse(adoszam[0].ToString()) * 9;
                    szorzo = szorzo + (int.Parse(adoszam[1].ToString()) * 7);
                    szorzo = szorzo + (int.Parse(adoszam[2].ToString()) * 3);
                    szorzo = szorzo + int.Parse(adoszam[3].ToString());
                    szorzo = szorzo + (int.Parse(adoszam[4].ToString()) * 9);
                    szorzo = szorzo + (int.Parse(adoszam[5].ToString()) * 7);
                    szorzo = szorzo + (int.Parse(adoszam[6].ToString()) * 3);
                    int ellenorzoosszeg = 0;
                    // The last digit is read from the sum's decimal text, which equals szorzo % 10
                    // for this non-negative value.
                    if (int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1)) == 0)
                    {
                        ellenorzoosszeg = 0;
                    }
                    else
                    {
                        ellenorzoosszeg =
                            10 - int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1));
                    }

                    if (ellenorzoosszeg != int.Parse(adoszam[7].ToString()))
                    {
                        return false;
                    }

                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        public static bool AdoAzonositoEllenorzes(string adoazon, ref DateTime szulDate)
        {
            try
            {
                // Needs exactly ten digits: the sum of the first nine weighted 1 to 9, modulo 11,
                // must equal the tenth. A remainder of 10 can never match a single digit. Example:
                // 1000000001 sums to 1 and passes.
                adoazon = adoazon.Trim();
                if (adoazon.Length == 10)
                {
                    // These parses only make a non-digit throw into the catch; their results are
                    // not used.
                    int.Parse(adoazon[0].ToString());
                    // Characters 2 to 6 are a day count added to the base date; the resulting
                    // birth date is written to szulDate only when the check passes.
                    int szulnap = int.Parse(adoazon.Substring(1, 5).ToString());
                    int.Parse(adoazon.Substring(6, 3).ToString());
                    int ellenorzoOsszeg = int.Parse(adoazon[9].ToString());
                    DateTime datumKezd = Convert.ToDateTime("1867.01.01");
                    int osszeg = 0;
                    for (int i = 0; i < 9; i++)
                    {
                        osszeg = osszeg + (int.Parse(adoazon[i].ToString()) * (i + 1));
                    }

                    if (osszeg % 11 == ellenorzoOsszeg)
                    {
                        szulDate = datumKezd.AddDays(szulnap);
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        public static bool TajSzamEllenorzes(string tajszam, bool lehetUres = true)
        {
            // Trim runs before the try, so null throws; blank input passes only with lehetUres.
            tajszam = tajszam.Trim();
            if (tajszam == "" & lehetUres)
            {
                return true;
            }

            try
            {
                if (tajszam.Length == 9)
                {
                    var paros = 0;
                    var paratlan = 0;
                    // Only nine-character input is checked: of the first eight digits those in odd
                    // positions are weighted 3 and those in even positions 7, and the sum's last
                    // digit must equal the ninth. Example: 12345678 sums to 188, so 123456788
                    // passes.
                    for (int i = 0; i < 8; i++)
                    {
                        if ((i + 1) % 2 == 0)
                        {
                            paros = paros + (int.Parse(tajszam[i].ToString()) * 7);
                        }
                        else
                        {
                            paratlan = paratlan + (int.Parse(tajszam[i].ToString()) * 3);
                        }
                    }

                    if ((paros + paratlan) % 10 == int.Parse(tajszam[8].ToString()))
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        public static int SzabadsagSzamitas(DateTime? nSzulIdo, string foglalkozasJellege, bool szakkepzesiSzerzodes,
            bool szakkepzesiTanuloiSzerzodes)
        {
            int result = 0;

            // A missing birth date gives 0 days.
            if (!nSzulIdo.HasValue)
            {
                return result;
            }

            DateTime szulido = nSzulIdo ?? DateTime.MinValue;
            // Age is the payroll year minus the birth year, ignoring month and day.
            int kor = Globalis.SzamfejtesiEvInt - szulido.Year;

            // Employment-type cases come first and override age: Bedolgozo7 and
            // Kozfoglalkoztatott4 get 20, SzakmunkasTanulo3 and Ostermelo_Vallakozo1 0, and
            // Alkalmazott2 with szakkepzesiSzerzodes 45 when szakkepzesiTanuloiSzerzodes is also
            // set, otherwise 30.
            if (foglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                result = 20;
            }
            else if (foglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                result = 20;
            }
            else if (foglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                result = 0;
            }
            else if (foglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                result = 0;
            }
            else if (foglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && szakkepzesiSzerzodes)
            {
                if (szakkepzesiTanuloiSzerzodes)
                {
                    result = 45;
                }
                else
                {
                    result = 30;
                }
            }
            else if (kor <= 18)
            {
                // From here age decides: up to 18 gives 25, 19 to 24 gives 20, then one more day
                // per band from 21 for 25 to 27 up to 29 for 43 to 44, and 30 from 45 on. Example:
                // age 30 falls under kor < 31 and gets 22.
                result = 25;
            }
            else if (kor < 25)
            {
                result = 20;
            }
            else if (kor < 28)
            {
                result = 21;
            }
            else if (kor < 31)
            {
                result = 22;
            }
            else if (kor < 33)
            {
                result = 23;
            }
            else if (kor < 35)
            {
                result = 24;
            }
            else if (kor < 37)
            {
                result = 25;
            }
            else if (kor < 39)
            {
                result = 26;
            }
            else if (kor < 41)
            {
                result = 27;
            }
            else if (kor < 43)
            {
                result = 28;
            }
            else if (kor < 45)
            {
                result = 29;
            }
            else
            {
                result = 30;
            }

            return result;
        }

        public static bool DatumEllenorzes(this string datum, bool LehetUres = true)
        {
            // Eight characters are read as yyyyMMdd and dotted into yyyy.MM.dd before parsing with
            // hu-HU rules; empty text passes only with LehetUres, and null throws.
            if (datum.Length == 8)
            {
                datum = datum.Left(4) + "." + datum.Substring(4, 2) + "." + datum.Right(2);
            }

            if (datum == "" && LehetUres)
            {
                return true;
            }

            DateTime dKezd;
            return DateTime.TryParse(datum,
                CultureInfo.CreateSpecificCulture("hu-Hu"), DateTimeStyles.None, out dKezd);
        }

        public static DateTime? DatumStringbol(this string szDatum)
        {
            // Same eight-digit handling; a failed parse leaves DateTime.MinValue, which is mapped
            // to null, as is a parse that really yields that value.
            if (szDatum.Length == 8)
            {
                szDatum = szDatum.Left(4) + "." + szDatum.Substring(4, 2) + "." + szDatum.Right(2);
            }

            DateTime d;
            DateTime.TryParse(szDatum,
                CultureInfo.CreateSpecificCulture("hu-Hu"), DateTimeStyles.None, out d);
            if (d == DateTime.MinValue)
            {
                return null;
            }
            return d;
        }

        public static bool BankszamlaEllenorzes(this string bankSzamlaSzam, bool lehetUres, bool kulfoldi)
        {
            // Empty text with lehetUres passes before any other check; a foreign account only has
            // to be non-empty.
            if (bankSzamlaSzam == "" & lehetUres)
            {
                return true;
            }

            if (kulfoldi == true)
            {
                if (bankSzamlaSzam.NullOrEmpty())
                {
                    return false;
                }

                return true;
            }

            bankSzamlaSzam = bankSzamlaSzam.Trim();
            // A 16-digit number gets eight zeros appended so both lengths share one check; any
            // other length fails. A non-digit character makes int.Parse throw out of this method,
            // since nothing here catches it.
            if (bankSzamlaSzam.Length == 16)
            {
                bankSzamlaSzam = bankSzamlaSzam + "00000000";
            }

            if (bankSzamlaSzam.Length == 24)
            {
                // First block: digits 1 to 7 weighted 9, 7, 3, 1, 9, 7, 3; the eighth must be 10
                // minus the last digit of the sum, which the ternary turns into 0 when that digit
                // is 0. Example: 1234567 sums to 144, so the eighth digit must be 6.
                var szorzo = 0;
                szorzo = int.Parse(bankSzamlaSzam[0].ToString()) * 9;
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[1].ToString()) * 7);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[2].ToString()) * 3);
                szorzo = szorzo + int.Parse(bankSzamlaSzam[3].ToString());
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[4].ToString()) * 9);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[5].ToString()) * 7);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[6].ToString()) * 3);
                int ellenorzoosszeg =
                    10 - (int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1)) == 0
                        ? 10
                        : int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1)));
                if (ellenorzoosszeg != int.Parse(bankSzamlaSzam[7].ToString()))
                {
                    return false;
                }

                // Second-block digits 9 to 15 get the same weights, and kulonbseg sums the third
                // block with weights 9, 7, 3, 1 repeated.
                szorzo = 0;
                szorzo = int.Parse(bankSzamlaSzam[8].ToString()) * 9;
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[9].ToString()) * 7);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[10].ToString()) * 3);
                szorzo = szorzo + int.Parse(bankSzamlaSzam[11].ToString());
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[12].ToString()) * 9);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[13].ToString()) * 7);
                szorzo = szorzo + (int.Parse(bankSzamlaSzam[14].ToString()) * 3);
                int kulonbseg = 0;
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[16].ToString()) * 9);
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[17].ToString()) * 7);
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[18].ToString()) * 3);
                kulonbseg = kulonbseg + int.Parse(bankSzamlaSzam[19].ToString());
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[20].ToString()) * 9);
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[21].ToString()) * 7);
                kulonbseg = kulonbseg + (int.Parse(bankSzamlaSzam[22].ToString()) * 3);
                kulonbseg = kulonbseg + int.Parse(bankSzamlaSzam[23].ToString());
                // kulonbseg is 0 only when the third block is all zeros, the 16-digit form: then
                // digit 16 is the check digit of the second block. Example: 1234567600000000
                // passes.
                if (kulonbseg == 0)
                {
                    if (10 - (int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1)) == 0
                            ? 10
                            : int.Parse(szorzo.ToString().Substring(szorzo.ToString().Length - 1, 1))) !=
                        int.Parse(bankSzamlaSzam[15].ToString()))
                    {
                        return false;
                    }
                }
                else
                {
                    // Otherwise digits 9 to 23 form one block checked by digit 24: the last
                    // digit's term is taken out and digit 16 added with weight 1, so the weights
                    // run 9, 7, 3, 1 across all fifteen digits.
                    kulonbseg = kulonbseg - int.Parse(bankSzamlaSzam[23].ToString());
                    kulonbseg = kulonbseg + int.Parse(bankSzamlaSzam[15].ToString());
                    if (
                        10 - (int.Parse((szorzo + kulonbseg).ToString()
                            .Substring((szorzo + kulonbseg).ToString().Length - 1, 1)) == 0
                            ? 10
                            : int.Parse((szorzo + kulonbseg).ToString()
                                .Substring((szorzo + kulonbseg).ToString().Length - 1, 1))) !=
                        int.Parse(bankSzamlaSzam[23].ToString()))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        public static string AdoszamFormazasa(this string adoszam)
        {
            string ujAdo = "";
            if (adoszam == null)
            {
                return ujAdo;
            }

            // Up to nine characters give an empty string; longer input gets hyphens after its 8th
            // and 9th characters, e.g. 12345678123 gives 12345678-1-23.
            if (adoszam.Length <= 9)
            {
                return ujAdo;
            }
            else
            {
                ujAdo = adoszam.Insert(8, "-").Insert(10, "-");
                return ujAdo;
            }
        }

        public static string VAzonAdatbazisFormara(string VAzon)
        {
            if (VAzon == "")
            {
                return "";
            }

            // Left-pads with zeros and keeps the last four characters: "7" gives "0007", "12345"
            // gives "2345".
            VAzon = "0000" + VAzon;
            return VAzon.Substring(VAzon.Length - 4, 4);
        }

        public static string VAzonMegjelenitFormara(this string VAzon)
        {
            if (VAzon == "")
            {
                return "";
            }

            // Same with three characters: "7" gives "007"; null is not equal to an empty string,
            // so it gives "000".
            VAzon = "000" + VAzon;
            return VAzon.Substring(VAzon.Length - 3, 3);
        }

        public static string Nevelo(string bejovo, bool nagybetu)
        {
            string kimenet = "";
            string kimenetkonv;
            try
            {
                // Keeps only the first character; an empty or null string throws and the catch
                // returns "A" without a trailing space.
                bejovo = bejovo.Remove(1, bejovo.Length - 1);
                kimenetkonv = bejovo.ToLower();
                // A vowel, accented or not, selects "Az ", anything else "A "; with nagybetu false
                // the result is lowercased.
                switch (kimenetkonv)
                {
                    case "a":
                        kimenet = "Az ";
                        break;
                    case "á":
                        kimenet = "Az ";
                        break;
                    case "e":
                        kimenet = "Az ";
                        break;
                    case "é":
                        kimenet = "Az ";
                        break;
                    case "i":
                        kimenet = "Az ";
                        break;
                    case "í":
                        kimenet = "Az ";
                        break;
                    case "o":
                        kimenet = "Az ";
                        break;
                    case "ó":
                        kimenet = "Az ";
                        break;
                    case "ö":
                        kimenet = "Az ";
                        break;
                    case "ő":
                        kimenet = "Az ";
                        break;
                    case "u":
                        kimenet = "Az ";
                        break;
                    case "ú":
                        kimenet = "Az ";
                        break;
                    case "ü":
                        kimenet = "Az ";
                        break;
                    case "ű":
                        kimenet = "Az ";
                        break;
                    default:
                        kimenet = "A ";
                        break;
                }

                if (!nagybetu)
                {
                    kimenetkonv = kimenet.ToLower();
                }
                else
                {
                    kimenetkonv = kimenet;
                }
            }
            catch
            {
                return "A";
            }

            return kimenetkonv;
        }

        public static string Ekezetmentesites(string szoveg)
        {
            if (szoveg == null)
            {
                return szoveg;
            }

            var result = szoveg;
            // Only the listed Hungarian accented vowels are mapped, in both cases; every other
            // character passes unchanged.
            result = result.Replace("á", "a");
            result = result.Replace("Á", "A");
            result = result.Replace("é", "e");
            result = result.Replace("É", "E");
            result = result.Replace("í", "i");
            result = result.Replace("Í", "I");
            result = result.Replace("ó", "o");
            result = result.Replace("Ó", "O");
            result = result.Replace("ö", "o");
            result = result.Replace("Ö", "O");
            result = result.Replace("ő", "o");
            result = result.Replace("Ő", "O");
            result = result.Replace("ú", "u");
            result = result.Replace("Ú", "U");
            result = result.Replace("ü", "u");
            result = result.Replace("Ü", "U");
            result = result.Replace("ű", "u");
            result = result.Replace("Ű", "U");

            return result;
        }

        public static void Kezire(this DataGridViewCell mezo, bool kezi)
        {
            // Manual values are shown in red, others in black.
            mezo.Style.ForeColor = kezi ? Color.Red : Color.Black;
        }

        public static string Right(this string szoveg, int hossz)
        {
            // A negative length gives an empty string and a length at or over the text's length
            // the whole text; null text throws.
            if (hossz < 0)
            {
                return "";
            }

            if (hossz >= szoveg.Length)
            {
                return szoveg;
            }

            return szoveg.Substring(szoveg.Length - hossz);
        }

        public static decimal NaptariNapAranyEv(DateTime Belepes, DateTime? Kilepes)
        {
            // An entry before the first day of the payroll year is moved to Allando.EvElsoNapja;
            // without an exit Allando.EvUtolsoNapja ends the range.
            if (Belepes < HonapEleje(1))
            {
                Belepes = Allando.EvElsoNapja;
            }

            // Inclusive days are capped at 365 and divided by 365, so a full year, leap or not,
            // gives 1 and 73 days give 0.2.
            decimal napok = (decimal)((Kilepes ?? Allando.EvUtolsoNapja) - Belepes).TotalDays + 1;
            if (napok > 365)
            {
                napok = 365;
            }

            return napok / 365;
        }

        public static decimal IdoaranyosSzabadsag(JOGVISZONY jogv, int? Alap, int? Gyermek, int? egyebAranyositando,
            decimal? elozoEvrol,
            int? egyeb, DateTime? Belepes, DateTime? Kilepes)
        {
            // Entry and exit are clipped to Allando.EvElsoNapja and Allando.EvUtolsoNapja; a
            // missing date defaults to the matching year bound when the days are counted.
            if (Belepes < HonapEleje(1))
            {
                Belepes = Allando.EvElsoNapja;
            }

            if (Kilepes > Allando.EvUtolsoNapja)
            {
                Kilepes = Allando.EvUtolsoNapja;
            }

            //a naptari napok szamanak meghatarozasa
            decimal napokSzama =
                (decimal)((Kilepes ?? Allando.EvUtolsoNapja) - (Belepes ?? Allando.EvElsoNapja)).TotalDays + 1;
            napokSzama.HaNegativLegyenNulla();

            // Absences from the relationship's payroll records, fetched by
            // AktualisSzamfejtesekJogviszony with 1, 12 and false, flattened into one list.
            var tavolletek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogv.JOGAZON, 1, 12, false)
                .SelectMany(sz => sz.SZTAVOL).ToList();

            //Távollétek
            decimal altalanosTavollet = tavolletek
                .Where(t => t.TAVOKAZ == 3 || t.TAVOKAZ == 4 || t.TAVOKAZ == 48)
                .Sum(t => t.KeziNapokSzama ?? t.NapokSzama);

            // Days with TAVOKAZ 3, 4 or 48, preferring KeziNapokSzama, are summed above; the long
            // absences with the same codes that start no later than the year end are merged into
            // continuous ranges here.
            var idoszaki = HuzamosTavolletekOsszefuzese(jogv.HuzamosTavollet
                .Where(t => (t.TAVOKAZ == 3 || t.TAVOKAZ == 4 || t.TAVOKAZ == 48) &&
                            t.DATUMTOL <= Allando.EvUtolsoNapja).ToList());

            decimal huzamosFelezettHelyetteSoronKivuli = 0;
            foreach (var item in idoszaki)
            {
                // For each merged range a window is counted from its start to six months later,
                // cut at the year end and at the range end; its start is moved to the later of the
                // year start and BELEPES and then kept no later than the year end.
                var huzamosTol = item.DatumTol;
                var huzamosIg = huzamosTol.AddMonths(6);

                huzamosIg = Korabbi(huzamosIg, Allando.EvUtolsoNapja);
                huzamosIg = Korabbi(huzamosIg, item.DatumIg);

                var csekkoltElsoNap = Kesobbi(Allando.EvElsoNapja, jogv.BELEPES ?? Allando.EvElsoNapja);

                huzamosTol = Kesobbi(huzamosTol, csekkoltElsoNap);

                huzamosTol = Korabbi(huzamosTol, Allando.EvUtolsoNapja);

                huzamosFelezettHelyetteSoronKivuli +=
                    ((decimal)(huzamosIg - huzamosTol).TotalDays + 1).HaNegativLegyenNulla();
            }

            // Those window days are taken off the summed absence, never below zero, so only
            // absence outside the windows reduces the leave.
            altalanosTavollet = (altalanosTavollet - huzamosFelezettHelyetteSoronKivuli).HaNegativLegyenNulla();

            // A second set of TAVOKAZ codes is summed the same way and reduces the proportional
            // leave in full.
            decimal soronKivuli = tavolletek
                .Where(t => t.TAVOKAZ == 5 || t.TAVOKAZ == 6 || t.TAVOKAZ == 9 || t.TAVOKAZ == 11 ||
                            t.TAVOKAZ == 12 || t.TAVOKAZ == 13 ||
                            t.TAVOKAZ == 15 || t.TAVOKAZ == 40 || t.TAVOKAZ == 43 || t.TAVOKAZ == 47)
                .Sum(t => t.KeziNapokSzama ?? t.NapokSzama);

            // Remaining days over 365 times Alap + Gyermek + egyebAranyositando, passed through
            // HaNegativLegyenNulla and rounded half away from zero, plus elozoEvrol and egyeb
            // unrounded. Example: 183 days with no absences and 20 + 2 days give 183 / 365 * 22 =
            // 11.03, so 11; with elozoEvrol 2.5 the result is 13.5.
            return
                Math.Round(((napokSzama - altalanosTavollet - soronKivuli)
                 / 365 * ((int)(Alap ?? 0) + (int)(Gyermek ?? 0) + (int)(egyebAranyositando ?? 0))).HaNegativLegyenNulla(),
                    MidpointRounding.AwayFromZero) + (elozoEvrol ?? 0) + (egyeb ?? 0);
        }

        //Visszadja a huzamosTavollet-listából összefűzött, rendezett időintervallumokat
        public static List<OsszefuzottHuzamosTavollet> HuzamosTavolletekOsszefuzese(List<HuzamosTavollet> tavolletek)
        {
            // Ranges are sorted by DATUMTOL; a missing DATUMIG means open-ended and becomes
            // TavoliJovo.
            var result = new List<OsszefuzottHuzamosTavollet>();
            var rendezett = tavolletek.OrderBy(t => t.DATUMTOL);
            var VanFeltoltesAlatt = false;
            var feltoltottTavollet = new OsszefuzottHuzamosTavollet();
            foreach (var item in rendezett)
            {
                if (VanFeltoltesAlatt)
                {
                    // Only a range starting exactly the day after the open one's end extends it;
                    // otherwise the open range is stored and the next block opens a new one from
                    // this row.
                    if (feltoltottTavollet.DatumIg.AddDays(1) == item.DATUMTOL)
                    {
                        feltoltottTavollet = new OsszefuzottHuzamosTavollet
                        {
                            DatumIg = item.DATUMIG ?? Segedeszkoz.TavoliJovo,
                            DatumTol = feltoltottTavollet.DatumTol
                        };
                    }
                    else
                    {
                        result.Add(feltoltottTavollet);
                        feltoltottTavollet = new OsszefuzottHuzamosTavollet();
                        VanFeltoltesAlatt = false;
                    }
                }

                if (!VanFeltoltesAlatt)
                {
                    feltoltottTavollet.DatumTol = item.DATUMTOL;
                    feltoltottTavollet.DatumIg = item.DATUMIG ?? Segedeszkoz.TavoliJovo;

                    VanFeltoltesAlatt = true;
                }
            }

            if (VanFeltoltesAlatt)
            {
                result.Add(feltoltottTavollet);
            }

            return result;
        }

        public static int Kerekit(decimal ertek)
        {
            // Adds 0.5 and truncates toward zero: 2.5 gives 3, 2.49 gives 2, and -2.6 gives -2.
            return (int)(ertek + 0.5M);
        }

        public static string EnumStringErteke(System.Enum value)
        {
            string result = "";
            // Reads the StringValueAttribute on the enum member's field; an empty string when the
            // member has none. A value that is not a single named member has no such field, and
            // the call then throws.
            var attributes = value.GetType().GetField(value.ToString())
                .GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
            if (attributes.Length > 0)
            {
                result = attributes[0].Value;
            }

            return result;
        }

        public static bool EzVasarnap(int ev, int honap, int nap)
        {
            try
            {
                // DayOfWeek 0 is Sunday; an impossible date such as day 31 of a 30-day month gives
                // false through the catch.
                if ((int)new DateTime(ev, honap, nap).DayOfWeek == 0)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        public static DateTime Korabbi(this DateTime datum1, DateTime datum2)
        {
            // On a tie datum1 is returned; Kesobbi returns datum2 on a tie, the same value either
            // way.
            if (datum1 > datum2)
            {
                return datum2;
            }

            return datum1;
        }

        public static DateTime Kesobbi(this DateTime datum1, DateTime datum2)
        {
            if (datum1 > datum2)
            {
                return datum1;
            }

            return datum2;
        }

        //Megszamolja, hany hetet erint a megadott intervallum
        public static int MegkezdettHetekSzamaHonapban(DateTime kezdet, DateTime vege)
        {
            int result = 0;
            // Week numbers come from the current culture's calendar with Monday-started weeks and
            // week 1 as the first full week. When the start's week number is higher than the end's
            // although the start is earlier, the range crosses a year's numbering and only the
            // end's weeks plus one are counted. Example: weeks 10 to 12 give 3.
            Calendar cal = DateTimeFormatInfo.CurrentInfo.Calendar;
            int kezdeteHete = cal.GetWeekOfYear(kezdet, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday);
            int vegeHete = cal.GetWeekOfYear(vege, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday);

            if (kezdeteHete > vegeHete && kezdet < vege)
            {
                result = vegeHete + 1;
            }
            else
            {
                result = vegeHete - kezdeteHete + 1;
            }

            return result;
        }

        public static DateTime HetEleje(DateTime datum)
        {
            // Sunday is treated as day 7 so weeks run Monday to Sunday: a Wednesday steps back 2
            // days, a Sunday 6, a Monday 0.
            int mennyit = (int)datum.DayOfWeek;
            mennyit = mennyit == 0 ? 7 : mennyit;
            return datum.AddDays(-mennyit + 1);
        }

        public static string CegLogo()
        {
            // The path is CegLogoEleresiUt, then \logo, the three-digit company id and .bmp; it is
            // returned only when logos are enabled and the file exists, otherwise an empty string.
            if (Globalis.kozoasApplikaciosAdatok.HasznalCegLogo)
            {
                string kepPath = Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt
                                 + "\\logo" + VAzonMegjelenitFormara(Globalis.AktualisVAzon) + ".bmp";

                if (File.Exists(kepPath))
                {
                    return kepPath;
                }
            }

            return "";
        }

        public static System.Data.DataTable BeolvasDFBTable(string Path, string SQL)
        {
            // Opens the folder as a dBASE III source and fills a table with the query's schema and
            // rows.
            // Mono has no OleDb: even constructing a connection throws, and so does its finalizer, which
            // ends the process. There the .dbf files are read directly.
            if (Type.GetType("Mono.Runtime") != null)
            {
                return DBFLekerdezes(Path, SQL);
            }
            // The folder is the data source, and the SQL names each .dbf file in it as a table.
            System.Data.OleDb.OleDbConnection myConnection
                 = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
        + Path + ";Extended Properties=dBASE III;");
            try
            {
                // An OleDbException means the provider exists but opening failed; it is not caught
                // here and reaches the caller.
                myConnection.Open();
            }
            catch (Exception ex) when (!(ex is System.Data.OleDb.OleDbException))
            {
                // No Jet OLE DB provider here (e.g. under Mono): the .dbf files are read directly.
                log.Info("Jet OLE DB nem érhető el, a dBase táblák közvetlen olvasása: " + ex.Message);
                return DBFLekerdezes(Path, SQL);
            }

            System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(SQL, myConnection);
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            // FillSchema runs first so the table gets the source's column types and keys before
            // Fill adds the rows.
            myCommand.FillSchema(myDataTable, System.Data.SchemaType.Mapped);
            myCommand.Fill(myDataTable);
            return myDataTable;
        }

        /// <summary>
        /// Runs the simple queries of the DOS imports on dBase III files without OLE DB:
        /// "select * | col,... FROM t1[,t2...] [WHERE filter]". Each table is the file t.dbf in the
        /// folder (DOS code page 852); several tables are cross-joined, their columns also named
        /// "t.col"; the WHERE part is evaluated as a DataTable filter expression.
        /// </summary>
        private static System.Data.DataTable DBFLekerdezes(string mappa, string sql)
        {
            // Groups: 1 the column list, 2 the comma-separated tables, 3 an optional WHERE filter,
            // 4 an optional ORDER BY; lazy matching lets the keywords split the text, and
            // Singleline lets the query span lines.
            Match m = Regex.Match(sql, @"^\s*select\s+(.+?)\s+from\s+(.+?)(?:\s+where\s+(.+?))?(?:\s+order\s+by\s+(.+?))?\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new NotSupportedException("Nem értelmezhető lekérdezés: " + sql);
            System.Data.DataTable eredmeny = null;
            foreach (string tablaNev in m.Groups[2].Value.Split(',').Select(s => s.Trim()))
            {
                System.Data.DataTable tabla = DBFBeolvas(mappa, tablaNev);
                // The first table is taken as it is; each further one is joined to the result so
                // far.
                if (eredmeny == null) { eredmeny = tabla; continue; }
                // Cross join: the qualified names let the filter tell same-named columns apart.
                var osszes = new System.Data.DataTable();
                // A column name already present gets the newer table's name as prefix: tables a
                // and b both holding ID give columns ID and b.ID.
                foreach (var t in new[] { eredmeny, tabla })
                    foreach (System.Data.DataColumn c in t.Columns)
                        osszes.Columns.Add(osszes.Columns.Contains(c.ColumnName) ? t.TableName + "." + c.ColumnName : c.ColumnName, c.DataType);
                // Every row of the result so far is paired with every row of the new table, and
                // the concatenated values follow the column order built above.
                foreach (System.Data.DataRow a in eredmeny.Rows)
                    foreach (System.Data.DataRow b in tabla.Rows)
                        osszes.Rows.Add(a.ItemArray.Concat(b.ItemArray).ToArray());
                eredmeny = osszes;
            }
            if (m.Groups[3].Success)
            {
                // "t.col" becomes [t.col], or plain col when the join did not need the qualifier.
                string szuro = Regex.Replace(m.Groups[3].Value, @"\b(\w+)\.(\w+)\b", k =>
                    eredmeny.Columns.Contains(k.Value) ? "[" + k.Value + "]" : k.Groups[2].Value);
                // Example of the rewrite: a.ID = b.ID becomes ID = [b.ID], since only b.ID exists
                // as a qualified column. The matching rows are copied into an empty clone with the
                // same columns.
                var szurt = eredmeny.Clone();
                foreach (System.Data.DataRow r in eredmeny.Select(szuro))
                    szurt.ImportRow(r);
                eredmeny = szurt;
            }
            if (m.Groups[4].Success)
            {
                // The ORDER BY text becomes the DataView sort expression, and ToTable materialises
                // the sorted rows.
                eredmeny.DefaultView.Sort = m.Groups[4].Value;
                eredmeny = eredmeny.DefaultView.ToTable();
            }
            string oszlopok = m.Groups[1].Value.Trim();
            // With * every column of the joined table is returned, qualified names included;
            // otherwise only the named columns, and an unknown name makes ToTable throw.
            if (oszlopok == "*")
                return eredmeny;
            // A column named twice (the 2024 import's person query names SZEMSZAM and EKHOHAT twice) is kept once; callers read it by name.
            return eredmeny.DefaultView.ToTable(false, oszlopok.Split(',').Select(s => s.Trim()).Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
        }

        /// <summary>
        /// Reads a dBase III table: C as text, N/F as decimal, D as date, L as bool (empty fields
        /// as DBNull); deleted records are skipped.
        /// </summary>
        private static System.Data.DataTable DBFBeolvas(string mappa, string tablaNev)
        {
            // The file name is matched case-insensitively within the folder; a missing table
            // throws FileNotFoundException.
            string fajl = Directory.GetFiles(mappa).FirstOrDefault(f => string.Equals(Path.GetFileName(f), tablaNev + ".dbf", StringComparison.OrdinalIgnoreCase));
            if (fajl == null)
                throw new FileNotFoundException("Hiányzó dBase tábla: " + tablaNev, Path.Combine(mappa, tablaNev + ".dbf"));
            byte[] adat = File.ReadAllBytes(fajl);
            System.Text.Encoding kodolas = System.Text.Encoding.GetEncoding(852);
            // dBase III header: record count as a 32-bit value at offset 4, header length and
            // record length as 16-bit values at 8 and 10.
            int rekordokSzama = BitConverter.ToInt32(adat, 4), fejHossz = BitConverter.ToInt16(adat, 8), rekordHossz = BitConverter.ToInt16(adat, 10);
            var tabla = new System.Data.DataTable(tablaNev);
            var mezok = new List<Tuple<char, int, int>>();
            // Field descriptors are 32 bytes each from offset 32 up to the 0x0D terminator: name
            // in the first 11 bytes cut at the first zero, type at 11, length at 16. eltolas
            // starts at 1 because each record begins with its deletion flag.
            for (int p = 32, eltolas = 1; p < fejHossz - 1 && adat[p] != 0x0D; p += 32)
            {
                string nev = kodolas.GetString(adat, p, 11).Split('\0')[0].Trim();
                char tipus = (char)adat[p + 11];
                tabla.Columns.Add(nev, tipus == 'N' || tipus == 'F' ? typeof(decimal) : tipus == 'D' ? typeof(DateTime) : tipus == 'L' ? typeof(bool) : typeof(string));
                mezok.Add(Tuple.Create(tipus, eltolas, (int)adat[p + 16]));
                eltolas += adat[p + 16];
            }
            for (int r = 0; r < rekordokSzama; r++)
            {
                int kezdet = fejHossz + r * rekordHossz;
                // A file shorter than its record count claims stops reading instead of throwing.
                if (kezdet + rekordHossz > adat.Length) break;
                // A record whose flag byte is '*' is skipped.
                if (adat[kezdet] == (byte)'*') continue;
                object[] sor = new object[mezok.Count];
                for (int i = 0; i < mezok.Count; i++)
                {
                    string s = kodolas.GetString(adat, kezdet + mezok[i].Item2, mezok[i].Item3).Trim();
                    char tipus = mezok[i].Item1;
                    DateTime d;
                    if (tipus == 'N' || tipus == 'F')
                        sor[i] = s == "" ? (object)DBNull.Value : decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                    else if (tipus == 'D')
                        sor[i] = DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : DBNull.Value;
                    else if (tipus == 'L')
                        sor[i] = s == "" || s == "?" ? (object)DBNull.Value : "TtYyIi".IndexOf(s[0]) >= 0;
                    else
                        sor[i] = kodolas.GetString(adat, kezdet + mezok[i].Item2, mezok[i].Item3).TrimEnd();
                }
                tabla.Rows.Add(sor);
            }
            return tabla;
        }

        /// <summary>
        /// Carries out, without OLE DB (under Mono), the two commands the ledger exports send to
        /// the Jet dBase driver: "Create Table t (col char(n)|date|float|decimal(p,s)|numeric(p,s)|
        /// logical, ...)" creates t.DBF in the folder (dBase III, code page 852; it fails if the
        /// file exists), and "Insert INTO t (col, ...) Values (?, ...)" appends one record with
        /// ertekek in the column order. Text longer than its field is cut.
        /// </summary>
        internal static void DBFParancs(string mappa, string sql, params object[] ertekek)
        {
            System.Text.Encoding kodolas = System.Text.Encoding.GetEncoding(852);
            // Only this CREATE TABLE shape and the INSERT shape below are recognised; anything
            // else throws NotSupportedException.
            Match m = Regex.Match(sql, @"^\s*create\s+table\s+(\S+)\s*\((.+)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                var mezok = new List<byte[]>();
                // Each "name type" item, with an optional length and scale in parentheses, becomes
                // one 32-byte descriptor.
                foreach (Match o in Regex.Matches(m.Groups[2].Value, @"(\w+)\s+(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?"))
                {
                    string tipus = o.Groups[2].Value.ToLowerInvariant();
                    // date maps to D, logical or bit to L, char, varchar or text to C, and every
                    // other type name, such as float, decimal or numeric, to N.
                    char t = tipus == "date" ? 'D' : tipus == "logical" || tipus == "bit" ? 'L' : tipus == "char" || tipus == "varchar" || tipus == "text" ? 'C' : 'N';
                    // D is 8 long and L 1; otherwise the given length is used, or 255 for text and
                    // 20 for numbers. N decimals come from the scale, 0 with a bare length and 5
                    // with none. Examples: char(30) gives C 30, decimal(10,2) N 10.2, float N
                    // 20.5.
                    int hossz = t == 'D' ? 8 : t == 'L' ? 1 : o.Groups[3].Success ? int.Parse(o.Groups[3].Value) : t == 'C' ? 255 : 20;
                    int tizedes = t != 'N' ? 0 : o.Groups[4].Success ? int.Parse(o.Groups[4].Value) : o.Groups[3].Success ? 0 : 5;
                    byte[] mezo = new byte[32];
                    // Names are uppercased and cut to 10 bytes, so the 11th byte stays zero as
                    // terminator.
                    byte[] nev = kodolas.GetBytes(o.Groups[1].Value.ToUpperInvariant());
                    Array.Copy(nev, mezo, Math.Min(nev.Length, 10));
                    mezo[11] = (byte)t;
                    mezo[16] = (byte)hossz;
                    mezo[17] = (byte)tizedes;
                    mezok.Add(mezo);
                }
                byte[] fej = new byte[32];
                // 0x03 is the version byte; bytes 1 to 3 carry today's date as years since 1900,
                // month and day, and the record count at offset 4 stays zero.
                fej[0] = 0x03;
                fej[1] = (byte)(DateTime.Today.Year - 1900); fej[2] = (byte)DateTime.Today.Month; fej[3] = (byte)DateTime.Today.Day;
                // Header length is 32 plus 32 per field plus the terminator byte; record length is
                // the deletion flag plus all field lengths, e.g. fields of 30 and 8 give 39.
                BitConverter.GetBytes((short)(32 + 32 * mezok.Count + 1)).CopyTo(fej, 8);
                BitConverter.GetBytes((short)(1 + mezok.Sum(f => f[16]))).CopyTo(fej, 10);
                fej[29] = 0x64; // language driver: code page 852
                // Without an extension the name is uppercased and .DBF appended; CreateNew throws
                // if the file already exists.
                string fajlNev = m.Groups[1].Value.Contains(".") ? m.Groups[1].Value : m.Groups[1].Value.ToUpperInvariant() + ".DBF";
                using (var fs = new FileStream(Path.Combine(mappa, fajlNev), FileMode.CreateNew))
                {
                    fs.Write(fej, 0, 32);
                    foreach (byte[] mezo in mezok)
                        fs.Write(mezo, 0, 32);
                    // 0x0D ends the descriptors and 0x1A marks the end of the file.
                    fs.WriteByte(0x0D);
                    fs.WriteByte(0x1A);
                }
                return;
            }
            // Only the table name and the column list are read; the VALUES part is not parsed, so
            // ertekek must follow the column order.
            m = Regex.Match(sql, @"^\s*insert\s+into\s+(\S+)\s*\((.+?)\)\s*values", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new NotSupportedException("Nem értelmezhető dBase parancs: " + sql);
            // A name without extension gets .dbf and is matched case-insensitively; a missing file
            // throws.
            string tabla = m.Groups[1].Value.Contains(".") ? m.Groups[1].Value : m.Groups[1].Value + ".dbf";
            string fajl = Directory.GetFiles(mappa).FirstOrDefault(f => string.Equals(Path.GetFileName(f), tabla, StringComparison.OrdinalIgnoreCase));
            if (fajl == null)
                throw new FileNotFoundException("Hiányzó dBase tábla: " + tabla, Path.Combine(mappa, tabla));
            // Column names are uppercased to match the names CREATE TABLE stored.
            List<string> oszlopok = m.Groups[2].Value.Split(',').Select(s => s.Trim().ToUpperInvariant()).ToList();
            using (var fs = new FileStream(fajl, FileMode.Open, FileAccess.ReadWrite))
            {
                byte[] fej = new byte[32];
                fs.Read(fej, 0, 32);
                int rekordokSzama = BitConverter.ToInt32(fej, 4), fejHossz = BitConverter.ToInt16(fej, 8), rekordHossz = BitConverter.ToInt16(fej, 10);
                byte[] leiras = new byte[fejHossz - 32];
                fs.Read(leiras, 0, leiras.Length);
                // The record starts as spaces, so its deletion flag marks it as not deleted and
                // unlisted fields stay blank.
                byte[] rekord = Enumerable.Repeat((byte)' ', rekordHossz).ToArray();
                for (int p = 0, eltolas = 1; p + 32 <= leiras.Length && leiras[p] != 0x0D; p += 32)
                {
                    string nev = kodolas.GetString(leiras, p, 11).Split('\0')[0].Trim();
                    char tipus = (char)leiras[p + 11];
                    int hossz = leiras[p + 16], tizedes = leiras[p + 17];
                    // Each descriptor looks up its column in the list; a field not listed, one
                    // whose position has no value, and null or DBNull values all stay blank.
                    int i = oszlopok.IndexOf(nev);
                    object ertek = i >= 0 && i < ertekek.Length ? ertekek[i] : null;
                    string szoveg = "";
                    if (ertek != null && ertek != DBNull.Value)
                    {
                        // Dates are written as yyyyMMdd, logicals as T or F, numbers with the
                        // field's decimals right-aligned to its length, and text as given.
                        if (tipus == 'D')
                            szoveg = Convert.ToDateTime(ertek).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                        else if (tipus == 'L')
                            szoveg = Convert.ToBoolean(ertek) ? "T" : "F";
                        else if (tipus == 'N' || tipus == 'F')
                            szoveg = Convert.ToDecimal(ertek).ToString("F" + tizedes, CultureInfo.InvariantCulture).PadLeft(hossz);
                        else
                            szoveg = Convert.ToString(ertek, CultureInfo.InvariantCulture);
                    }
                    byte[] bajtok = kodolas.GetBytes(szoveg);
                    // A number wider than its field throws OverflowException instead of being cut.
                    if (bajtok.Length > hossz && (tipus == 'N' || tipus == 'F'))
                        throw new OverflowException("A(z) " + nev + " mezőbe nem fér el az érték: " + szoveg);
                    Array.Copy(bajtok, 0, rekord, eltolas, Math.Min(bajtok.Length, hossz));
                    eltolas += hossz;
                }
                // The record goes after the last one, overwriting the old 0x1A end marker; a new
                // marker follows, and the record count at offset 4 is increased last.
                fs.Seek(fejHossz + (long)rekordokSzama * rekordHossz, SeekOrigin.Begin);
                fs.Write(rekord, 0, rekordHossz);
                fs.WriteByte(0x1A);
                fs.Seek(4, SeekOrigin.Begin);
                fs.Write(BitConverter.GetBytes(rekordokSzama + 1), 0, 4);
            }
        }

        public static string CleanFileName(string fileName)
        {
            // Drops every character invalid in a file name, then turns spaces, hyphens, & and
            // double quotes into underscores and removes dots: "Abc-Def Ghi." gives Abc_Def_Ghi.
            return Path.GetInvalidFileNameChars()
                .Aggregate(fileName, (current, c) => current.Replace(c.ToString(), string.Empty)).Replace(" ", "_")
                .Replace(".", "").Replace("-", "_").Replace("&", "_").Replace("\"", "_");
        }

        public static DateTime KovektezoMunkanap(DateTime datum)
        {
            // Starts from the next day and skips only Saturdays and Sundays: a Friday gives the
            // following Monday, and holidays are not considered.
            DateTime holnap = datum.AddDays(1);
            while (holnap.DayOfWeek == DayOfWeek.Saturday || (int)holnap.DayOfWeek == 0)
            {
                holnap = holnap.AddDays(1);
            }

            return holnap;
        }

        internal static string HonapNev(int month)
        {
            // Months 1 to 12 map to their Hungarian names; any other number gives an empty string.
            string result = "";

            if (month == 1)
            {
                result = "Január";
            }

            if (month == 2)
            {
                result = "Február";
            }

            if (month == 3)
            {
                result = "Március";
            }

            if (month == 4)
            {
                result = "Április";
            }

            if (month == 5)
            {
                result = "Május";
            }

            if (month == 6)
            {
                result = "Június";
            }

            if (month == 7)
            {
                result = "Július";
            }

            if (month == 8)
            {
                result = "Augusztus";
            }

            if (month == 9)
            {
                result = "Szeptember";
            }

            if (month == 10)
            {
                result = "Október";
            }

            if (month == 11)
            {
                result = "November";
            }

            if (month == 12)
            {
                result = "December";
            }

            return result;
        }

        internal static string Sorszamnev(int szam)
        {
            // Numbers 1 to 12 map to Hungarian ordinal words; any other number gives an empty
            // string.
            string result = "";

            if (szam == 1)
            {
                result = "első";
            }

            if (szam == 2)
            {
                result = "második";
            }

            if (szam == 3)
            {
                result = "harmadik";
            }

            if (szam == 4)
            {
                result = "negyedik";
            }

            if (szam == 5)
            {
                result = "ötödik";
            }

            if (szam == 6)
            {
                result = "hatodik";
            }

            if (szam == 7)
            {
                result = "hetedik";
            }

            if (szam == 8)
            {
                result = "nyolcadik";
            }

            if (szam == 9)
            {
                result = "kilencedik";
            }

            if (szam == 10)
            {
                result = "tizedik";
            }

            if (szam == 11)
            {
                result = "tizenegyedik";
            }

            if (szam == 12)
            {
                result = "tizenkettedik";
            }

            return result;
        }
    }
}
