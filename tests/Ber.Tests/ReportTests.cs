/*
 * These tests drive the program's report jobs and check what each one produces: PDF files read
 * back as text, an RTF card saved as Word, report data sources, statistics fields and return-form
 * fields. Belepes and Dolgozo prepare shared global state before any report is built: the current
 * company in Adatbazis.DB and the payroll month in Globalis. Most print tests call
 * ProgramFixture.Inditas first, then create an Uzenetek before the job runs so that any message
 * box is closed and recorded. PdfSzoveg hands a finished PDF to the external pdftotext tool so the
 * assertions can search its text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Report jobs: an RDLC list, a company-frame report with its subreport, an RTF template, each written to a file.</summary>
    public class ReportTests
    {
        /// <summary>
        /// Each printing test writes its output file under the fixture's folder, in a "riportok"
        /// subfolder, using its own file name.
        /// </summary>
        private static readonly string Mappa = Path.Combine(ProgramFixture.Mappa, "riportok");

        /// <summary>Enters the company as UgyfelKivalasztForm does, in March of the payroll year.</summary>
        private static void Belepes(string vazon)
        {
            // The company name is built from the code, so company "R03" is named "Riport R03
            // Kft.". The frame test looks for exactly this in the PDF.
            ProgramFixture.Ceg(vazon, "Riport " + vazon + " Kft.");
            // The month is set as text and as a date, and both are set before the company becomes
            // current. The date is the last day of March in the payroll year.
            Globalis.AktualisHonap = "3";
            Globalis.AktualisSzamfejtesiDatum = new DateTime(Globalis.SzamfejtesiEvInt, 3, 31);
            // The test fails here if the company cannot be made current. Otherwise every later
            // query runs against the wrong company.
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
        }

        /// <summary>A person with one employment as the person and employment master forms save them.</summary>
        private static JOGVISZONY Dolgozo(string vazon, string vezNev, string utoNev, decimal haviber)
        {
            // Belepes runs on every call, so the company and the month are current even when an
            // existing employment is returned.
            Belepes(vazon);
            // The first employment already in the company is reused. A repeated call therefore
            // adds no second person, and the name and wage passed in are then ignored.
            JOGVISZONY j = Adatbazis.DB.Szemelyek().SelectMany(s => s.JOGVISZONY).FirstOrDefault();
            if (j != null) return j;
            var sz = new SZEMELY
            {
                VAzon = vazon, VEZNEV = vezNev, UTONEV = utoNev, ADOAZON = "8123456789", ALLAMPOLG = "348", TAJ = "123456788",
                TELEFON = "", EMAIL = "", BANKSZ = "", NYUGTSZ = "", NYUGDKOD = Allando.NyugdijKod08.NemReszesul0,
                IRSZAM = "1111", HELYSEG = "Budapest", KOZTNEV = "Fo", KOZTER = "utca", HAZSZAM = "1",
            };
            // The person goes into the current company's SZEMELY collection. Nothing is written
            // until SaveDB below.
            Adatbazis.DB.vallalat.SZEMELY.Add(sz);
            j = new JOGVISZONY
            {
                KERETHO = 0, NAPKEZD = "0800", NAPVEG = "1630", KIFNAP = "", FEORREGI = "", MinimumJarulekAlap = "", MinimumJarulekAlapTagSzocho = "",
                FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1,
                BELEPES = Globalis.SzamfejtesiEvElso, HAVIBER = haviber, HETIMIDO = 40,
                TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT, ALAPSZAB = 20,
                SZABELEV = 0, SZABGYER = 0, SZABEGY = 0, SzabadsagEgyebAranyositando = 0, SzabadsagApasagi = 0, SzabadsagSzuloi = 0,
            };
            // A raise from April 1 keeps the old wage up to March 31 (JogviszonyTorzsForm.ValtozasTortenetRogzitese).
            j.EHAVIBER.Add(new EHAVIBER { EBER = haviber - 50000, DATUM = new DateTime(Globalis.SzamfejtesiEvInt, 3, 31), MODDATE = DateTime.Now, MODNEV = "teszt" });
            // Both records are saved by one SaveDB call once the employment is attached to the
            // person. A failed save fails the test.
            sz.JOGVISZONY.Add(j);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        /// <summary>Closes the message boxes a job shows (their modal loop would block the test) and keeps their text.</summary>
        internal sealed class Uzenetek : IDisposable
        {
            /// <summary>
            /// This is the Windows Forms timer, so Tick runs on the UI thread. It still fires while
            /// a modal dialog runs its own message loop, which is what lets it close that dialog.
            /// </summary>
            private readonly Timer ora = new Timer { Interval = 300 };
            public readonly List<string> Szovegek = new List<string>();
            public Uzenetek()
            {
                ora.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList before any is closed, because closing
                    // a form changes Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { Szovegek.Add(Szoveg(f)); f.Close(); }
                };
                ora.Start();
            }
            /// <summary>
            /// The text is read depth-first: the control's own Text, then the texts of all its
            /// children, joined with spaces. A dialog's caption and label text therefore both end
            /// up in Szovegek.
            /// </summary>
            private static string Szoveg(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Szoveg));
            /// <summary>
            /// Disposing stops the timer. The using var declarations in the tests keep it running
            /// until the test method ends.
            /// </summary>
            public void Dispose() => ora.Dispose();
        }

        /// <summary>
        /// pdftotext must be on the PATH. The trailing "-" sends the text to standard output, and
        /// -upw passes the user password of a protected file.
        /// </summary>
        internal static string PdfSzoveg(string file, string jelszo = null)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", (jelszo == null ? "" : "-upw " + jelszo + " ") + "\"" + file + "\" -")
            { RedirectStandardOutput = true, UseShellExecute = false });
            // Standard output is read to its end before WaitForExit. Otherwise a full pipe could
            // leave the tool blocked while the test waits for it to exit.
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        [Fact]
        public void DeductionListPrintsThisCompanysRowsToPasswordProtectedPdf()
        {
            ProgramFixture.Inditas();
            using var uzenetek = new Uzenetek();
            // R02 is created first and R01 is made current afterwards. R02's deduction is
            // therefore the row that must stay out of the list.
            ProgramFixture.Ceg("R02", "Masik Kft.");
            Belepes("R01");
            var db = Adatbazis.DB.PellaLorBer;
            // As LevonasokSzerkForm saves a company deduction, one for each company.
            foreach (var (kod, vazon, nev) in new[] { (901, "R01", "Szakszervezeti tagdij"), (902, "R02", "Masik ceg levonasa") })
                if (!db.Levonas.Any(l => l.LEVAZON == kod))
                    db.Levonas.AddObject(new Levonas { LEVAZON = kod, VAzon = vazon, LEVNEV = nev, BRUNET = "N", MODDATE = DateTime.Now, MODNEV = "teszt" });
            // Each deduction is added only if its code is missing, so a rerun on the same database
            // adds no duplicates.
            Assert.True(Adatbazis.DB.SaveDB(false));

            // LevonasokForm.ListaButton_Click with "only this company's" (I) rows.
            var sorok = db.Levonas.OrderBy(l => l.LEVAZON).Where(l => l.VAzon == Globalis.AktualisVAzon);
            // The data set name "DataSet" and LevonasokReport.rdlc are passed to RiportEgyszeru
            // with the filtered rows. Print below gets "titok" as the PDF password.
            string file = Path.Combine(Mappa, "levonasok.pdf");
            using (var rny = new RiportNyomtatas(new RiportEgyszeru("DataSet", "LevonasokReport.rdlc", sorok)))
                rny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, file, false, null, 0, 0, "titok", false);
            // An empty list means the job finished without showing any message box.
            Assert.Empty(uzenetek.Szovegek);

            // Opening without a password must throw. The next line then proves the file opens with
            // "titok" and has at least one page.
            Assert.ThrowsAny<Exception>(() => PdfReader.Open(file, PdfDocumentOpenMode.Import).Dispose());
            Assert.True(PdfReader.Open(file, "titok", PdfDocumentOpenMode.Import).PageCount >= 1);
            string szoveg = PdfSzoveg(file, "titok");
            Assert.Contains("Szakszervezeti tagdij", szoveg);
            Assert.Contains("901", szoveg);
            // Only company R01 is current, so R02's deduction must be filtered out by VAzon.
            Assert.DoesNotContain("Masik ceg levonasa", szoveg);
        }

        [Fact]
        public void PersonListPrintsInCompanyFrameWithSubreport()
        {
            ProgramFixture.Inditas();
            using var uzenetek = new Uzenetek();
            // 450000 is the stored wage, and its history row keeps 400000 up to the end of March.
            Dolgozo("R03", "Kiss", "Anna", 450000);

            // SzemelyekListaForm.listaButton_Click, then ReportForm's print to an unprotected PDF file.
            var keret = new RiportKeretVallalati("SZEMÉLYTÖRZS LISTA");
            var szemelyek = new SzemelyekRiport(false);
            // DatumEltuntet is set to "True" before printing, as the list form does.
            szemelyek.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("DatumEltuntet", "True"));
            string file = Path.Combine(Mappa, "szemelyek.pdf");
            using (var rny = new RiportNyomtatas(keret, szemelyek))
                rny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, file, false, null, 0, 0, "", false);

            Assert.Empty(uzenetek.Szovegek);
            // This PDF was printed with an empty password, so it is read without -upw.
            string szoveg = PdfSzoveg(file);
            Assert.Contains("SZEMÉLYTÖRZS LISTA", szoveg);
            Assert.Contains("R03 Riport R03 Kft.", szoveg);   // frame: VAzonMegjelenitFormara(VAzon) + " " + VNEV
            Assert.Contains("Kiss Anna", szoveg);            // subreport row
            Assert.Contains("123 456 788", szoveg);          // TAJ formatted in threes
            Assert.Contains("400000", szoveg);               // wage in force on March 31: the stored 450000 - 50000
            // The current wage must not appear, which shows the March wage came from the history
            // row.
            Assert.DoesNotContain("450000", szoveg);
        }

        [Fact]
        public void LeaveStatementRowsShowTheDaysAndHoursOfEachPeriod()
        {
            // PayrollTests.Belepes and Jogviszony are used here, not this class's Dolgozo. So this
            // test builds on the payroll tests' setup.
            PayrollTests.Belepes("R07");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            // March's payroll with three days of leave (days 10-12) of 8 hours each.
            SZAMFEJT szf = PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, 3, false));
            // The leave covers days 10 to 12: three days with 8 hours each, 24 hours in all, all
            // paid.
            szf.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = Allando.SzabadsagAzon, TOL = 10, IG = 12, NapokSzama = 3, OrakSzama = 24, FIZETETT = true });
            Assert.True(Adatbazis.DB.SaveDB(false));

            // SzabadsagReszletezesForm's report: the period row and the total row.
            var reszletek = ((List<object>)new SzabadsagReszletezes(j).AdatForras().Single(r => r.Name == "Reszletek").Value).Cast<SzabadsagReszletezes.Reszletek>().ToList();
            // There are two rows: the one leave period, then the total.
            Assert.Equal(2, reszletek.Count);
            // Values are formatted with a decimal comma and two decimals and may be padded, hence
            // Trim.
            Assert.Equal("3,00", reszletek[0].Nap.Trim());
            Assert.Equal("24,00", reszletek[0].Ora.Trim());
            // The total row carries "Összesen" in the period column. Its day sum equals the single
            // period's 3,00.
            Assert.Equal("Összesen", reszletek[1].Idoszak);
            Assert.Equal("3,00", reszletek[1].Nap.Trim());
        }

        [Fact]
        public void AttendanceSheetOfAnotherMonthTakesThatMonthsCalendar()
        {
            ProgramFixture.Inditas();
            // Dolgozo sets the start time "0800" and end time "1630", which give the working-time
            // text checked below.
            JOGVISZONY j = Dolgozo("R05", "Toth", "Eva", 380000);
            // As NaptarForm saves March and April: weekdays M, Saturday S, Sunday P.
            foreach (int ho in new[] { 3, 4 })
                if (!Adatbazis.DB.vallalat.NAPTAR.Any(n => n.HONAP == ho))
                {
                    // EV and HONAP are short, so the year and month are cast.
                    var naptar = new NAPTAR { EV = (short)Globalis.SzamfejtesiEvInt, HONAP = (short)ho, VAzon = "R05" };
                    // All 31 day properties N1..N31 are set every month. Days past the month's end
                    // take "M", so April's N31 is "M".
                    for (int nap = 1; nap <= 31; nap++)
                    {
                        DayOfWeek d = nap > DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, ho) ? DayOfWeek.Monday : new DateTime(Globalis.SzamfejtesiEvInt, ho, nap).DayOfWeek;
                        // The day codes are written by reflection to the NAPTAR property named "N"
                        // plus the day number.
                        typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
                    }
                    Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
                }
            Assert.True(Adatbazis.DB.SaveDB(false));

            // JelenletiIvForm.RiportButton_Click in March for April, not from the payroll.
            var riport = new JelenletiIvRiport(false, true, null, false, 4) { jogviszonyok = new List<JOGVISZONY> { j } };
            // The report has one data source. Its rows are read through reflection because only
            // the property name Munkaido is known here.
            var sorok = ((IEnumerable<object>)riport.AdatForras().Single().Value).ToList();
            string Munkaido(int nap) => (string)sorok[nap - 1].GetType().GetProperty("Munkaido").GetValue(sorok[nap - 1], null);

            // One row per day of April: 30 rows, even though the current month is March.
            Assert.Equal(30, sorok.Count);
            for (int nap = 1; nap <= 30; nap++)
            {
                DayOfWeek d = new DateTime(Globalis.SzamfejtesiEvInt, 4, nap).DayOfWeek;
                // Working days show the 08:00 to 16:30 hours of the employment, Sundays
                // "Pihenőnap" and Saturdays "Szabadnap". This follows April's calendar saved
                // above, not March's.
                Assert.Equal(d == DayOfWeek.Sunday ? "Pihenőnap" : d == DayOfWeek.Saturday ? "Szabadnap" : "08 : 00 - 16 : 30", Munkaido(nap));
            }
        }

        [Fact]
        public void PersonnelCardIsFilledAndSaved()
        {
            ProgramFixture.Inditas();
            using var uzenetek = new Uzenetek();
            JOGVISZONY j = Dolgozo("R04", "Nagy", "Bela", 350000);

            // TorzskartonForm.okButton_Click: the viewer fills the card, then RiportNyomtatasElkeszit saves it as Word.
            using var viewer = new RTFViewer();
            viewer.Riport = new TorzsKarton(j);
            // The card is filled by Betolt before Print, which saves the filled RTF as a Word
            // file.
            viewer.Betolt(true, false);
            string file = Path.Combine(Mappa, "torzskarton.doc");
            viewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.WORD, file);

            Assert.Empty(uzenetek.Szovegek);
            // A RichTextBox turns the saved RTF into plain text for the searches below.
            string szoveg = new RichTextBox { Rtf = File.ReadAllText(file) }.Text;
            Assert.Contains("Nagy Bela", szoveg);
            Assert.Contains("08.00-16.30", szoveg);   // MUNKAIDO: NAPKEZD "0800", NAPVEG "1630" -> first two + "." + last two
            Assert.Contains("alap:20 ", szoveg);      // SZABADSAGOK: "- alap:" + ALAPSZAB
            Assert.DoesNotContain("[!", szoveg);
            Assert.DoesNotContain("HIBA!", szoveg);
        }

        /// <summary>
        /// Bérstatisztika for March made in a later month (BerstatisztikaForm, months 3 to 3): an apprentice under an
        /// insured apprenticeship contract who left on March 15 counts 15/31 in row 3.12.
        /// </summary>
        [Fact]
        public void WageStatisticsCountsAnApprenticeWhoLeftInTheReportedMonth()
        {
            PayrollTests.Belepes("R06");
            using var uzenetek = new Uzenetek();
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, Allando.FoglalkoztatasModja.FoFoglalkozas1, 150000);
            // The apprentice left on day 15 of March, the month the statistics report covers.
            j.KILEPES = new DateTime(Globalis.SzamfejtesiEvInt, 3, 15);
            j.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
            Assert.True(Adatbazis.DB.SaveDB(false));
            PayrollTests.Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, 3, false));

            // The current month moves to April so the March statistics are made from a later
            // month. The finally block restores "3" even if an assertion fails.
            Globalis.AktualisHonap = "4";
            try
            {
                var statisztika = new Berstatisztika { HonapTol = 3, HonapIg = 3, Tizedesjegy = 2 };
                statisztika.Letrehoz();
                // 15 of March's 31 days are counted for the leaver, so the "3.12" field holds
                // 15/31.
                Assert.Equal(15m / 31, statisztika.MezokD["3.12"]);
            }
            finally
            {
                Globalis.AktualisHonap = "3";
            }
        }

        /// <summary>
        /// The other-payment certificate (EgyebKifizetesekIgazolas) of a March employee run paying two pooled items: the run's
        /// tax base is shown once.
        /// </summary>
        [Fact]
        public void OtherPaymentCertificateShowsTheTaxBaseOfARunWithTwoPooledItemsOnce()
        {
            PayrollTests.Belepes("R08");
            var db = Adatbazis.DB.PellaLorBer;
            // As EgyebJuttatasokSzerkForm saves two pooled payment types.
            foreach (var (kod, nev) in new[] { (8071, "Megbízási díj"), (8072, "Jutalom") })
            {
                var jogcim = EGYEBJUT.CreateEGYEBJUT(kod, false, true);
                jogcim.EGYEBNEV = nev;
                // Both payment types use the pooled calculation mode, so both items go into the
                // run's pooled tax base.
                jogcim.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                jogcim.VAzon = Globalis.AktualisVAzon;
                db.AddToEGYEBJUT(jogcim);
            }
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 300000m);
            // The two items pay 100000 and 50000 alongside the 300000 monthly wage.
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 8071, OSSZEG = 100000, OsszegSzamitasiMod = "" });
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 8072, OSSZEG = 50000, OsszegSzamitasiMod = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            SZAMFEJT sz = PayrollTests.Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, 3, false));
            // Each item gives one SZEJUT row in the March run.
            Assert.Equal(2, sz.SZEJUT.Count);

            var sorok = (IEnumerable<EgyebKifizetesekIgazolas.EgyebReszletek>)new EgyebKifizetesekIgazolas(j.JOGAZON).AdatForras().Single(r => r.Name == "EgyebReszletek").Value;
            // Single fails if the tax-base row appears more than once. The row's value must equal
            // the run's SZJAAlap.
            Assert.Equal(sz.SZJAAlap, sorok.Single(r => r.Megnvezes == "Összevonandó SZJA-alap").Ertek);
        }

        /// <summary>
        /// The "09" row of the monthly contribution return (08) for a record under the old contribution rules that
        /// also carries an EU service contribution: the health and labour-market bases are written beside it.
        /// </summary>
        [Fact]
        public void ContributionReturnRowKeepsTheHealthAndLabourMarketBasesBesideTheEuServiceContribution()
        {
            PayrollTests.Belepes("R16");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000m);
            SZAMFEJT sz = PayrollTests.Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, 3, false));
            // These values overwrite the ones the payroll run computed and are saved. The return
            // sheet then shows exactly these amounts.
            sz.RegiTbjSzerint = true;
            sz.TermEgeszsegBiztJarulekAlap = 600000m;
            sz.TermEgeszsegBiztJarulekOsszeg = 24000m;
            sz.PenzbeliEgeszsegBiztJarulekAlap = 600000m;
            sz.PenzbeliEgeszsegBiztJarulekOsszeg = 18000m;
            sz.MunkaeroPiaciJarulekAlap = 600000m;
            sz.MunkaeroPiaciJarulekOsszeg = 9000m;
            sz.EUSzolgaltatasiJarulekOsszeg = 5000m;
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Letrehoz sets the current person and LetrehozSzemelyes fills the person's sheets; under the old rules page 9 is Lap08M_09.
            var nyomtatvany = new Nyomtatvany08(new List<SZEMELY> { j.SZEMELY }, new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), NyomtatvanyAlap.BevallasTipus.normal);
            // Letrehoz is not called here, so the person it would set is written by reflection
            // into the private aktualisSzemely field.
            typeof(Nyomtatvany08).GetField("aktualisSzemely", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(nyomtatvany, j.SZEMELY);
            // The personal (08M) and company (08A) sheets are keyed by the payroll year followed
            // by the sheet code.
            var szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", nyomtatvany);
            var ceges = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08A", nyomtatvany);
            // The private sheet-9 filler is invoked directly with the run, both dictionaries and
            // 1, the row index read back below.
            typeof(Nyomtatvany08).GetMethod("Lap08M_09", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(nyomtatvany, new object[] { sz, szem, ceges, 1 });

            // Each field is read by name and row 1. The EU contribution and the health and
            // labour-market bases and amounts are all written in the same row.
            Assert.Equal(5000m, szem["eu_szolgaltatasi_jarulek", 1].ValueD);
            Assert.Equal(600000m, szem["term_egbizt_alap_09", 1].ValueD);
            Assert.Equal(18000m, szem["penzbeli_egbizt_osszeg_09", 1].ValueD);
            Assert.Equal(600000m, szem["munkaerpiaci_jar_alap", 1].ValueD);
            Assert.Equal(9000m, szem["munkaerpiaci_jar_osszeg", 1].ValueD);
        }
    }
}
