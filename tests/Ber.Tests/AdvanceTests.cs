/*
 * Three xUnit tests that drive the program's forms and reports on a fresh database: a wage advance
 * and the month's payroll that deducts it, a transfer list rendered to a PDF stream, and two
 * simplified-employment documents written as Word files. Each test first calls
 * PayrollTests.Belepes with its own code. Each then opens ReportTests.Uzenetek and ends by
 * asserting that its Szovegek stayed empty, so any message raised along the way fails the test.
 * The PDF and Word outputs are written under ProgramFixture.Mappa and read back as text for the
 * content checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    /// <summary>A wage advance on a fresh database, the transfer list's PDF for e-mail, and the simplified-employment documents.</summary>
    public class AdvanceTests : HonapVisszaallitas
    {
        /// <summary>
        /// Both payroll runs in the first test use this month, so the monthly run works on the
        /// month in which the advance was made.
        /// </summary>
        private const int Ho = 3;

        [Fact]
        public void AdvanceIsSavedUnderThePreselectedDeductionTypeAndDeductedInTheMonth()
        {
            PayrollTests.Belepes("A01");
            // Opened after Belepes and Jogviszony's setup starts, so only messages raised from
            // here on count toward the final Assert.Empty.
            using var uzenetek = new ReportTests.Uzenetek();
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            // Bérelőleg: 100000 typed; the form stores the deduction type it preselects from the user setting.
            SZAMFEJT eloleg = PayrollTests.Szamfejt(j, uj =>
            {
                // The last argument is true here and false in the monthly run below; that flag is
                // the only difference between the advance run and the monthly run.
                var sz = new SzamfejtesAlkalmazott(uj, Ho, true);
                uj.KeziAlapBer = 100000;
                uj.BerelolegLevonasAzonosito = Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon;
                return sz;
            });
            // The 66500 paid out, not the 100000 typed, is the amount the monthly run must deduct
            // at the check further down.
            Assert.Equal(66500m, eloleg.KifizetedoOsszeg);

            // The month's payroll deducts the advance paid under that type.
            SZAMFEJT ho = PayrollTests.Szamfejt(j, uj => new SzamfejtesAlkalmazott(uj, Ho, false));
            // Assert.Single fails if the advance is deducted twice or not at all in the month's
            // run.
            SZLEVON levonas = Assert.Single(ho.SZLEVON, l => l.BerelolegLevonasa == true);
            Assert.Equal(66500m, levonas.LEVFT);
            Assert.Equal("Bérelőleg", levonas.Levonas.LEVNEV);
            Assert.Empty(uzenetek.Szovegek);
        }

        [Fact]
        public void TransferListPdfForTheMailComesBackWithoutAFileName()
        {
            PayrollTests.Belepes("A02");
            using var uzenetek = new ReportTests.Uzenetek();
            var sor = new AtutalasiMegbizasControl.AtutalandoElem
            {
                tipus = AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus, Kedvezmenyezett = "Utalt Ubul", Osszeg = 399000,
                KedvSzamlaszamFormazott = "11773016-00000000-00000017",
            };
            // ElektronikusUtalasForm.EMailKuldes: the list rendered to PDF with no file name, to attach.
            Stream pdf;
            using (var R = new RiportNyomtatas(new RiportKeretVallalati("UTALÁS LISTA"), new RiportEgyszeru("DataSet", "AtutalasReport.rdlc", new[] { sor }.AsQueryable()), false))
                pdf = R.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF);

            Assert.Empty(uzenetek.Szovegek);
            string file = Path.Combine(ProgramFixture.Mappa, "utalas-level.pdf");
            // The cast throws InvalidCastException if Print returns any stream other than a
            // MemoryStream, which also fails the test.
            File.WriteAllBytes(file, ((MemoryStream)pdf).ToArray());
            string szoveg = ReportTests.PdfSzoveg(file);
            Assert.Contains("Utalt Ubul", szoveg);
            Assert.Contains("11773016-00000000-00000017", szoveg);
        }

        [Fact]
        public void SimplifiedEmploymentDocumentsPrintWithoutError()
        {
            PayrollTests.Belepes("A03");
            Adatbazis.DB.vallalat.KSHSZAM = "";   // as the company form saves it
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, Allando.FoglalkoztatasModja.Alkalmi6, 0, 2000);
            j.BELEPES = new DateTime(2025, 3, 10);
            j.KILEPES = new DateTime(2025, 3, 12);
            // The dates are saved before Uzenetek is opened, so messages raised while saving do
            // not count toward the final check.
            Assert.True(Adatbazis.DB.SaveDB(false));
            using var uzenetek = new ReportTests.Uzenetek();

            // EgyszJovedelemIgForm fills the certificate's income table; BejelentesEgyszFoglForm lists the registrations.
            var igazolas = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", j.JOGAZON);
            // Both table fields are given empty values, and the output must still contain no
            // "HIBA!".
            igazolas.MezoHozzaad("JOVEDELMEK_TABLAZAT", "");
            igazolas.MezoHozzaad("JOVEDELMEK_OSSZESITO", "");
            foreach (RTFRiportAlap riport in new RTFRiportAlap[] { igazolas, new BejelentesEgyszFoglLista(new List<JOGVISZONY> { j }) })
            {
                using var viewer = new RTFViewer();
                viewer.Riport = riport;
                viewer.Betolt(true, false);
                string file = Path.Combine(ProgramFixture.Mappa, riport.RiportFileNev + ".doc");
                // The Word output is written to a .doc name, but its content is RTF, which is why
                // the next line reads it back through a RichTextBox's Rtf.
                viewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.WORD, file);
                string szoveg = new RichTextBox { Rtf = File.ReadAllText(file) }.Text;
                // Both documents in the loop must contain this name and must not contain "HIBA!".
                Assert.Contains("Próba Péter", szoveg);
                Assert.DoesNotContain("HIBA!", szoveg);
            }
            Assert.Empty(uzenetek.Szovegek);
        }
    }
}
