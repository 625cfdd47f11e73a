/*
 * Drives the user-defined report editor and certificate printing against the demo database that
 * ProgramFixture sets up. The first test defines a five-field report through its forms, checks
 * that it is stored and listed, prints it to PDF, and checks the labels, values, hidden column and
 * company filter in the text. The second test prints a simplified-employment registration
 * certificate and checks the worker, period and employer. Both tests require ReportTests.Uzenetek
 * to collect no message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Ber.Tests.ProgramFixture;

namespace Ber.Tests
{
    /// <summary>User-defined lists: a parameterised report made through its own forms and run.</summary>
    public class TemplateReportTests
    {
        /// <summary>
        /// Subfolder of the fixture's temporary data folder for the PDFs that both tests write;
        /// each test creates it before printing.
        /// </summary>
        private static readonly string Mappa = Path.Combine(ProgramFixture.Mappa, "sablonok");

        /// <summary>A person with one employment in the company, as the person and employment forms save them.</summary>
        private static void Dolgozo(string vazon, string vezNev, string taj)
        {
            ProgramFixture.Ceg(vazon, "Sablon " + vazon + " Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            // Ceg returns an existing company unchanged, so calling Dolgozo again for the same
            // code adds no second person once Szemelyek() yields any after the company is made
            // current.
            if (Adatbazis.DB.Szemelyek().Any()) return;
            var sz = new SZEMELY
            {
                VAzon = vazon, VEZNEV = vezNev, UTONEV = "Anna", ADOAZON = "8123456789", ALLAMPOLG = "348", TAJ = taj, NEME = false,
                TELEFON = "", EMAIL = "", BANKSZ = "", NYUGTSZ = "", NYUGDKOD = Allando.NyugdijKod08.NemReszesul0,
            };
            Adatbazis.DB.vallalat.SZEMELY.Add(sz);
            // The employment is attached to the person and saved by the one SaveDB call below; its
            // monthly wage of 432100 is what the printed report must show.
            sz.JOGVISZONY.Add(new JOGVISZONY
            {
                KERETHO = 0, NAPKEZD = "0800", NAPVEG = "1630", KIFNAP = "", FEORREGI = "", MinimumJarulekAlap = "", MinimumJarulekAlapTagSzocho = "",
                FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1,
                BELEPES = Globalis.SzamfejtesiEvElso, HAVIBER = 432100, HETIMIDO = 40, TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT,
            });
            Assert.True(Adatbazis.DB.SaveDB(false));
        }

        [Fact]
        public void ParameterisedReportIsDefinedThroughItsFormAndRuns()
        {
            ProgramFixture.Inditas();
            Dolgozo("T28", "Masikceges", "111111110");
            Dolgozo("T27", "Sablonos", "123456788");
            // Makes T27 the current company and March of the payroll year the current month, so
            // the report runs in that context and should leave out the T28 person.
            Globalis.AktualisVAzon = "T27";
            Globalis.AktualisHonap = "03";
            Globalis.AktualisSzamfejtesiDatum = new DateTime(Globalis.SzamfejtesiEvInt, 3, 31);

            // Message boxes (modal) are closed and kept, so an error shows as a failure instead of blocking.
            using var uzenetek = new ReportTests.Uzenetek();

            // ParameterezhetoRiportForm's "Új" opens the editor (shown here on its own, as the main window is not).
            var szerk = new ParameterezhetoRiportSzerkForm(null);
            szerk.Show();
            Vezerlo<TextBox>(szerk, "nevTextBox").Text = "Bérlista";
            var mezok = Vezerlo<ListBox>(szerk, "MezokListBox");
            var racs = Vezerlo<DataGridView>(szerk, "GridView");
            foreach (string asNev in new[] { "SZEMELY_TELJESNEV", "JOGVISZONY_HAVIBER", "SZEMELY_NEME", "ELTARTOTTAK_SZAMA", "SZEMELY_TAJ" })
            {
                // Selecting the item by its ASNev and clicking add appends one grid row per field,
                // in this order.
                mezok.SelectedItem = mezok.Items.Cast<ParamRiportMezoTipus>().Single(t => t.ASNev == asNev);
                Vezerlo<Button>(szerk, "hozzaadButton").PerformClick();
            }
            racs.Rows[0].Cells["FELIRAT"].Value = "Dolgozó";
            // Row 4 is the fifth field added, SZEMELY_TAJ: it is hidden from the output but still
            // used as the first sort key.
            racs.Rows[4].Cells["REJTETT"].Value = true;   // TAJ only sorts
            racs.Rows[4].Cells["RENDEZES"].Value = "1";
            Vezerlo<Button>(szerk, "OKbutton").PerformClick();
            // A disposed editor shows that OK went through and closed the form without stopping on
            // a message.
            Assert.True(szerk.IsDisposed);

            ParamRiport r = Adatbazis.DB.PellaLorBer.ParamRiport.Single(p => p.Nev == "Bérlista");
            Assert.True(r.Szerkesztheto);
            Assert.Equal(5, r.ParamRiportMezo.Count);
            var lista = new ParameterezhetoRiportForm();
            lista.Show();
            Assert.Contains(Vezerlo<DataGridView>(lista, "GridView").Rows.Cast<DataGridViewRow>(), s => (string)s.Cells["NEV"].Value == "Bérlista");
            lista.Close();

            // RiportButton_Click runs the saved query in ReportForm; here printed as its print button does.
            Directory.CreateDirectory(Mappa);
            string file = Path.Combine(Mappa, "parameterezheto.pdf");
            // The report is built from the stored SQL, name and identifier, then written to the
            // PDF file by RiportNyomtatas, which is disposed afterwards.
            using (var rny = new RiportNyomtatas(new ParameterezhetoRiport(r.SQL, r.Nev, r.Azonosito)))
                rny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, file, false, null, 0, 0, "", false);
            string szoveg = ReportTests.PdfSzoveg(file);
            Assert.Contains("Dolgozó", szoveg);           // the label given in the editor
            Assert.Contains("Sablonos Anna", szoveg);
            Assert.Contains("432100", szoveg);
            Assert.Contains("NŐ", szoveg);                // SZEMELY_NEME
            Assert.Contains("Eltartottak száma", szoveg);
            // TAJ 123456788 belongs to the T27 person, so its absence shows that the hidden column
            // is not printed.
            Assert.DoesNotContain("123456788", szoveg);   // hidden
            Assert.DoesNotContain("Masikceges", szoveg);  // another company's person
            Assert.Empty(uzenetek.Szovegek);
        }

        [Fact]
        public void SimplifiedRegistrationCertificateNamesWorkerPeriodAndEmployer()
        {
            PayrollTests.Belepes("T29");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, Allando.FoglalkoztatasModja.Alkalmi6, 0, 2000);
            j.SZEMELY.TAJ = "123456788";
            // Entry and exit on the same day make a one-day period, printed as 2025.03.10., and
            // the TAJ set above appears grouped as 123 456 788.
            j.BELEPES = j.KILEPES = new DateTime(2025, 3, 10);
            Assert.True(Adatbazis.DB.SaveDB(false));
            using var uzenetek = new ReportTests.Uzenetek();

            // BejelentesEgyszFoglForm.okButton_Click with "Összesítő lista" N: one certificate per worker, to PDF.
            using var viewer = new Ber.CustomControls.RTFViewer { Riport = new BejelentesEgyszFogl(j.JOGAZON) };
            viewer.Betolt(true, false);
            Directory.CreateDirectory(Mappa);
            string file = Path.Combine(Mappa, "egysz_bejelentes.pdf");
            viewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, file);
            string szoveg = ReportTests.PdfSzoveg(file);
            foreach (string s in new[] { "Próba Péter", "8412345678", "123 456 788", "2025.03.10.", "Bér T29 Kft." })
                Assert.Contains(s, szoveg);
            Assert.DoesNotContain("HIBA!", szoveg);
            Assert.Empty(uzenetek.Szovegek);
        }
    }
}
