/*
 * Holds process-wide static state for the payroll application: the current owner, user and shared
 * application data, the fixed payroll year in several forms, the current identifier and month, and
 * one stopwatch with logging helpers.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using static Ber.Segedeszkoz;
using log4net;

namespace Ber
{
    public static class Globalis
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal static Tulajdonos Tulajdonos;
        internal static FelhasznaloKezelo Felhasznalo;
        internal static KozoasApplikaciosAdatok kozoasApplikaciosAdatok;
        internal static bool HibaMiattKozvetlenulKiLehetLepni = false;
        /// <summary>
        /// The string year and the int year are separate literals, so changing the year means
        /// changing both. ElozoSzamfejtesiEvInt follows the int, so 2025 gives 2024.
        /// </summary>
        public static readonly string szamfejtesiEv = "2025";
        public static readonly int SzamfejtesiEvInt = 2025;
        public static readonly int ElozoSzamfejtesiEvInt = SzamfejtesiEvInt - 1;
        /// <summary>First day of the payroll year.</summary>
        public static readonly DateTime SzamfejtesiEvElso = new DateTime(SzamfejtesiEvInt, 1, 1);
   
        internal static int LicenszSorszam = 1;
        /// <summary>
        /// One shared stopwatch: StopperIndul restarts it, StopperReszido reports without stopping,
        /// and StopperVege stops and reports. Overlapping measurements therefore reset each other.
        /// </summary>
        internal static Stopwatch stopper = new Stopwatch();
        internal static string ANYKHelye = "";

        private static string _AktualisVAzon = "";
        internal static string AktualisVAzon
        {
            get
            {
                return _AktualisVAzon;
            }
            set
            {
                // Null is stored as an empty string and other values are trimmed, so the getter
                // never returns null.
                _AktualisVAzon = value == null ? "" : value.Trim();
            }
        }

        internal static int AktualisHonapInt { get; set; } = 0;
        private static string _AktualisHonap = "";
        internal static string AktualisHonap
        {
            get
            {
                return _AktualisHonap;
            }
            set
            {
                // Keeps a two-character text form and an int form in step, so "3" gives "03" and
                // 3. The int comes from TryParse on the untrimmed value, which leaves 0 for null
                // or non-numeric text.
                _AktualisHonap = value == null ? "" : (("00" + value.Trim()).Right(2));
                int aktHonap = 0;
                Int32.TryParse(value, out aktHonap);
                AktualisHonapInt = aktHonap;
            }
        }

        internal static DateTime AktualisSzamfejtesiDatum { get; set; }

        internal static void StopperIndul()
        {
            stopper.Restart();
        }
        internal static void StopperVege(string cimke = "")
        {
            stopper.Stop();
            String st = "Stopper  " + cimke + ":" + stopper.ElapsedMilliseconds.ToString("N0") + " msec";
            log.Debug(st);
            System.Console.WriteLine(st);
        }
        internal static void StopperReszido(string cimke = "")
        {
            // Uses the "N" format here, against "N0" in StopperVege, so split times print with the
            // culture's default decimal places.
            String st = "Stopper részidő " + cimke + ":" + stopper.ElapsedMilliseconds.ToString("N") + "msec";
            log.Debug(st);
            System.Console.WriteLine(st);
        }




    }
}
