/*
 * Builds the row data for a monthly attendance sheet report, with one row per person per calendar
 * day. The constructor chooses the RDLC definition (one person per page or several people
 * together) and stores the month, the blank flag, the payment-date filter and the source mode.
 * AdatForras refreshes the base tables and then fills a single ReportDataSource. In payroll mode,
 * rows come from SZAMFEJT records restricted to the JOGAZON values in jogviszonyok, using each
 * record's own NAPTAR string and absences; otherwise rows come from jogviszonyok directly, using
 * the company calendar. jogviszonyok must be set before AdatForras runs, because both branches
 * read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public class JelenletiIvRiport : RiportAlap
    {
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Nap { get; set; }
        public string Munkaido { get; set; }
        public string TavolletOk { get; set; }

        /// <summary>
        /// Copied unchanged into every row's Ures field.
        /// </summary>
        public bool Ures { get; set; }

        /// <summary>
        /// Month number used both to filter IDOSZAK and to build dates with
        /// Globalis.SzamfejtesiEvInt; a value outside 1–12 makes DateTime.DaysInMonth throw.
        /// </summary>
        int Honap;

        bool Szamfejtesbol;

        public List<JOGVISZONY> jogviszonyok { get; set; }

        /// <summary>
        /// Null disables the KIFNAP filter in payroll mode.
        /// </summary>
        DateTime? KifizetesNapja;

        /// <summary>
        /// When honap is omitted or null, the month falls back to Globalis.AktualisHonapInt.
        /// </summary>
        public JelenletiIvRiport(bool ures, bool egyEmberEgyLapra, DateTime? kifizetesNapja, bool szamfejtesbol, int? honap = null)
        {
            Honap = honap ?? Globalis.AktualisHonapInt;
            Ures = ures;
            KifizetesNapja = kifizetesNapja;
            Szamfejtesbol = szamfejtesbol;

            if (egyEmberEgyLapra)
            {
                DefinicioNev = "JelenletiIvReport.rdlc";
            }
            else
            {
                DefinicioNev = "JelenletiIvTobbEmberReport.rdlc";
            }
            // ReportViewer binds data by name, so this must match the dataset name inside both
            // RDLC definitions.
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs on every call, before any query reads the tables.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource rr = new ReportDataSource { Name = AdatForrasNev };
            List<object> jelenletiIvRiport = new List<object>();
            if (Szamfejtesbol)
            {
                List<int> Jogazonok = jogviszonyok.Select(j => j.JOGAZON).ToList();

                List<string> jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);

                // The first Where runs in the database before ToList; the FOGJEL filter and the
                // ordering by NevVezeteknev then run in memory on the loaded records.
                foreach (SZAMFEJT s in Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(
                    s => s.IDOSZAK == Honap && s.AKTUALIS == true && s.HOKOZI == false &&
                    s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon &&
                    (KifizetesNapja == null || s.KIFNAP == KifizetesNapja)
                    ).ToList().Where(s => jellegek.Contains(s.FOGJEL)).OrderBy(s => s.NevVezeteknev))
                {
                    // Only records whose JOGAZON was passed in produce rows, and each matching
                    // record yields a full month of rows.
                    if (Jogazonok.Contains(s.JOGAZON))
                    {
                        // Null TOL or IG become 0, so an absence with a null IG never matches any
                        // day, because 0 >= napSzam is false for napSzam ≥ 1.
                        var SzTavol = s.SZTAVOL.OrderBy(t => t.TOL).Select(t => new { tol = t.TOL ?? 0, ig = t.IG ?? 0, ok = t.TAVOK.NEV, FIZETETT = t.FIZETETT }).ToList();

                        // Every day of the month gets a row; days outside the employment period
                        // keep empty Munkaido and TavolletOk.
                        for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
                        {
                            DateTime actDateTime = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);
                            // Produces a label such as "05  " followed by the HetNapjai name; the
                            // cast maps DayOfWeek's numeric value, where Sunday is 0.
                            string Nap = actDateTime.Day.ToString("D2") + "  " + Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)actDateTime.DayOfWeek);
                            string Munkaido = "";
                            string TavolletOk = "";

                            // A null Kilepes counts as still employed; dates are compared at
                            // midnight.
                            if (s.Belepes <= actDateTime && (s.Kilepes ?? DateTime.MaxValue) >= actDateTime)
                            {
                                if (s.JOGVISZONY.NAPKEZD != null && s.JOGVISZONY.NAPKEZD.Count() >= 4)
                                {
                                    // A NAPKEZD of "0800" gives "08 : 00 - "; values shorter than
                                    // 4 characters get a blank placeholder instead.
                                    Munkaido = s.JOGVISZONY.NAPKEZD.Left(2) + " : " + Segedeszkoz.Right(s.JOGVISZONY.NAPKEZD, 2) + " - ";
                                }
                                else
                                {
                                    Munkaido = "   :    - ";
                                }

                                if (s.JOGVISZONY.NAPVEG != null && s.JOGVISZONY.NAPVEG.Count() >= 4)
                                {
                                    Munkaido += s.JOGVISZONY.NAPVEG.Left(2) + " : " + Segedeszkoz.Right(s.JOGVISZONY.NAPVEG, 2);
                                }
                                else
                                {
                                    Munkaido += "   :   ";
                                }

                                // NAPTAR holds one character per day; "P" and "S" replace the
                                // working hours, and the length check skips days past the end of
                                // the string.
                                if (s.NAPTAR.Count() >= napSzam)
                                {
                                    if (s.NAPTAR[napSzam - 1].ToString() == "P")
                                    {
                                        Munkaido = "Pihenőnap";
                                    }
                                    else if (s.NAPTAR[napSzam - 1].ToString() == "S")
                                    {
                                        Munkaido = "Szabadnap";
                                    }
                                }

                                // When absences overlap, the one with the earliest TOL wins
                                // because of the ordering above.
                                var t = SzTavol.FirstOrDefault(x => x.tol <= napSzam && x.ig >= napSzam);

                                if (t != null)
                                {
                                    // A paid absence on a "P" or "S" day leaves the rest or free
                                    // label in place. For example, paid leave on days 3–7 with day
                                    // 6 marked "P" shows the reason on days 3–5 and 7, and
                                    // Pihenőnap on day 6.
                                    if (!((t.FIZETETT ?? false) && (s.NAPTAR[napSzam - 1].ToString() == "P" || s.NAPTAR[napSzam - 1].ToString() == "S")))
                                    {
                                        TavolletOk = t.ok;
                                        Munkaido = "";
                                    }
                                }
                            }

                            var AktRiport = new { SzemelyNev = Segedeszkoz.TeljesNev(s), Adoazonosito = s.Adoazonosito, Nap = Nap, Munkaido = Munkaido, TavolletOk = TavolletOk, Ures = Ures };
                            jelenletiIvRiport.Add(AktRiport);
                        }
                    }
                }
            }
            else
            {
                // Rest and free days here come from the company calendar for Honap.
                string naptarHonap = NaptarForm.NaptarStringbe(Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap));
                                                 
                // People are sorted by surname, then by given name.
                foreach (JOGVISZONY s in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                {                    
                    for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
                    {
                        DateTime actDateTime = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);
                        string Nap = actDateTime.Day.ToString("D2") + "  " + Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)actDateTime.DayOfWeek);
                        string TavolletOk = "";

                        if (s.BELEPES <= actDateTime && (s.KILEPES ?? DateTime.MaxValue) >= actDateTime)
                        {
                            // In this branch the working hours are built in the TavolletOk
                            // variable but written to the Munkaido field below, so the row's
                            // TavolletOk field is always empty.
                            if (s.NAPKEZD != null && s.NAPKEZD.Count() >= 4)
                            {
                                TavolletOk = s.NAPKEZD.Left(2) + " : " + Segedeszkoz.Right(s.NAPKEZD, 2) + " - ";
                            }
                            else
                            {
                                TavolletOk = "   :    - ";
                            }

                            if (s.NAPVEG != null && s.NAPVEG.Count() >= 4)
                            {
                                TavolletOk += s.NAPVEG.Left(2) + " : " + Segedeszkoz.Right(s.NAPVEG, 2);
                            }
                            else
                            {
                                TavolletOk += "   :   ";
                            }

                            // One company calendar string applies to everyone; days beyond its
                            // length keep the working hours.
                            if (naptarHonap.Length >= napSzam)
                            {
                                if (naptarHonap[napSzam - 1].ToString() == "P")
                                {
                                    TavolletOk = "Pihenőnap";
                                }
                                else if (naptarHonap[napSzam - 1].ToString() == "S")
                                {
                                    TavolletOk = "Szabadnap";
                                }
                            }
                        }
                        // The Adoazonosito field holds the tax number, a run of spaces,
                        // FoglalkozasJellege and FOGMOD joined together.
                        object AktRiport2 = new { SzemelyNev = Segedeszkoz.TeljesNev(s.SZEMELY, Segedeszkoz.NevTipus.Mostani), Adoazonosito = s.SZEMELY.ADOAZON + "            " + s.FoglalkozasJellege + s.FOGMOD, Nap = Nap, Munkaido = TavolletOk, TavolletOk = "", Ures = Ures };                           
                        jelenletiIvRiport.Add(AktRiport2);                        
                    }                 
                }                
            }
            // Both branches fill the same list, which stays empty when nothing matches.
            rr.Value = jelenletiIvRiport;

            List<ReportDataSource> ReportDataSources = new List<ReportDataSource>
            {
                rr
            };
            return ReportDataSources;
        }
    }
}
