using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Rows typed into the sub-grids of the employee payroll form (SzamfejtesAlkalmazottForm), opened as the
    /// payroll list opens it, saved with the form's own Mentés. The cells are filled as the keyboard does it:
    /// the cell is made current, edited, and left for the next one, which commits it.
    /// </summary>
    public class GridEntryTests
    {
        private const string VAzon = "0911";
        private static readonly List<Exception> kivetelek = new List<Exception>();
        static GridEntryTests() => Application.ThreadException += (s, e) => kivetelek.Add(e.Exception);

        private static void Var(int ms)
        {
            for (DateTime v = DateTime.Now.AddMilliseconds(ms); DateTime.Now < v; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>Company in March with its calendar, and one full-time employee on 600000 a month.</summary>
        private static JOGVISZONY Belepes()
        {
            PayrollTests.Belepes(VAzon);
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            j.ALAPSZAB = 20;
            j.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        /// <summary>Types into a cell as a user does: the cell becomes current and is edited; a combo cell gets the item with that text.</summary>
        private static void Beir(GridViewControl g, int sor, string oszlop, string szoveg)
        {
            g.CurrentCell = g.Rows[sor].Cells[oszlop];
            Assert.True(g.IsCurrentCellInEditMode || g.BeginEdit(true));
            if (g.EditingControl is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(szoveg);
            else g.EditingControl.Text = szoveg;
            Var(100);
        }

        private static void Kattint(Form f, string gomb)
        {
            ((Button)f.Controls.Find(gomb, true).Single()).PerformClick();
            Var(1500);
        }

        private static T Ablak<T>() where T : Form => Program.foForm.MdiChildren.OfType<T>().Single(f => f.Visible);

        [Fact]
        public void SupplementAndLeaveTypedInThePayrollFormAreSaved()
        {
            JOGVISZONY j = Belepes();
            var potlek = POTLEK.CreatePOTLEK(9110, false, Allando.BerpotlekSzamitasModja.FixOsszeg1, false);
            potlek.POTNEV = "Műszakpótlék";
            potlek.VAzon = VAzon;
            Adatbazis.DB.PellaLorBer.AddToPOTLEK(potlek);
            Assert.True(Adatbazis.DB.SaveDB(false));
            kivetelek.Clear();
            var uzenetek = new List<string>();
            // A question or warning the save shows is answered by closing it; none is expected.
            var ora = new System.Windows.Forms.Timer { Interval = 300 };
            ora.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "UzenetAblak") uzenetek.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            ora.Start();
            Program.foForm.Show();
            try
            {
                // As SzamfejtettListaForm.SzamfejtesMeghiv opens a new payroll of the employment.
                var form = new SzamfejtesAlkalmazottForm(j.JOGAZON, null, false, false, false);
                OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Fentrol);
                Var(1500);

                Kattint(form, "BerPotlekButton");
                GridViewControl g = Ablak<SzamfejtesAlkalmazott_Berpotlek>().GridView;
                Beir(g, 0, "NEV", "Műszakpótlék");
                Beir(g, 0, "OSSZEG", "12000");
                g.CurrentCell = g.Rows[1].Cells["KOD"];
                Kattint(Ablak<SzamfejtesAlkalmazott_Berpotlek>(), "BezarButton");

                Kattint(form, "FizetettTavolletButton");
                g = Ablak<SzamfejtesAlkalmazottak_FizTavol>().GridView;
                Beir(g, 0, "TOL", "10");
                Beir(g, 0, "IG", "12");
                TAVOK szabadsag = Adatbazis.DB.PellaLorBer.TAVOK.Single(t => t.TAVOKAZ == (int)TavollétTipus.Szabadság);
                Beir(g, 0, "TAVOK", szabadsag.NEV + " (" + szabadsag.RNEV + ")");
                g.CurrentCell = g.Rows[1].Cells["TOL"];
                Kattint(Ablak<SzamfejtesAlkalmazottak_FizTavol>(), "BezarButton");

                Kattint(form, "MentesButton");
            }
            finally
            {
                foreach (Form f in Program.foForm.MdiChildren.Where(f => !(f is MenuForm)).ToList()) f.Close();
                Program.foForm.Hide();
                ora.Dispose();
            }
            Assert.Empty(kivetelek);
            Assert.Empty(uzenetek);

            SZAMFEJT sz = Adatbazis.DB.PellaLorBer.SZAMFEJT.Single(s => s.JOGAZON == j.JOGAZON);
            SZBERPOT b = sz.SZBERPOT.Single();
            Assert.Equal(9110, b.POTAZON);
            Assert.Equal(12000m, b.KeziOsszeg ?? b.Osszeg);
            Assert.Equal(12000m, sz.BerpotlekokBere);
            // Leave on Monday to Wednesday, 10-12 March: 3 of the month's 21 working days, paid as absence
            // pay: 600000 / 21 * 3 = 85714.29 -> 85714.
            SZTAVOL t = sz.SZTAVOL.Single();
            Assert.Equal((int)TavollétTipus.Szabadság, t.TAVOKAZ);
            Assert.Equal(3m, t.NapokSzama);
            Assert.Equal(85714m, t.Osszeg);
            Assert.Equal(3m, sz.FizTavolletNapokSzama);
            Assert.Equal(t.Osszeg, sz.FizTavolletBere);
        }

        /// <summary>A benefit row left with a faulty tax base keeps the table open on Bezár after another row's benefit is changed.</summary>
        [Fact]
        public void FaultyOtherBenefitRowStopsClosingAfterAnotherRowChanges()
        {
            PayrollTests.Belepes("0913");
            foreach (var (kod, nev) in new[] { (9130, "Jutalom"), (9131, "Prémium"), (9132, "Bónusz") })
            {
                var jogcim = EGYEBJUT.CreateEGYEBJUT(kod, false, true);
                jogcim.EGYEBNEV = nev;
                jogcim.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                jogcim.VAzon = "0913";
                Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(jogcim);
            }
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 9130, OSSZEG = 100000, OsszegSzamitasiMod = "" });
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 9131, OSSZEG = 50000, OsszegSzamitasiMod = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            kivetelek.Clear();
            // The form's error message is closed as the user closes it.
            var ora = new System.Windows.Forms.Timer { Interval = 300 };
            ora.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            ora.Start();
            Program.foForm.Show();
            try
            {
                var form = new SzamfejtesAlkalmazottForm(j.JOGAZON, null, false, false, false);
                OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Fentrol);
                Var(1500);

                Kattint(form, "EgyebJuttatasokButton");
                var tabla = Ablak<Szamfejtes_EgyebJuttat>();
                GridViewControl g = tabla.GridView;
                int hibas = g.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && r.Cells["KOD"].FormattedValue.ToString() == "9130").Index;
                int masik = g.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && r.Cells["KOD"].FormattedValue.ToString() == "9131").Index;
                // A tax base above the 100000 amount.
                Beir(g, hibas, "ALAP", "200000");
                g.CurrentCell = g.Rows[masik].Cells["OSSZEG"];
                Var(300);
                Assert.NotEqual("", g.Rows[hibas].ErrorText);
                Beir(g, masik, "NEV", "Bónusz");
                g.CurrentCell = g.Rows[masik].Cells["OSSZEG"];
                Var(300);

                Kattint(tabla, "BezarButton");
                Assert.True(tabla.Visible);
                Assert.NotEqual("", g.Rows[hibas].ErrorText);
            }
            finally
            {
                foreach (Form f in Program.foForm.MdiChildren.Where(f => !(f is MenuForm)).ToList()) f.Close();
                Program.foForm.Hide();
                ora.Dispose();
            }
            Assert.Empty(kivetelek);
        }

        /// <summary>Jövedelemigazolás táppénzhez: a monthly base typed with a letter keeps its text and error, and neither Mentés nor Betölt stores it.</summary>
        [Fact]
        public void FaultyMonthlyBaseOfTheSickPayCertificateIsNotSaved()
        {
            PayrollTests.Belepes("0955");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            kivetelek.Clear();
            string szoveg, hiba;
            using (var form = new Form())
            using (new Valaszolo())
            {
                // As TappenzIgazolasForm shows its page for the current employment.
                var igazolas = new CustomControls.OEPIgazolasControl { Dock = DockStyle.Fill, JogAzon = j.JOGAZON };
                form.Controls.Add(igazolas);
                form.Show();
                igazolas.GridBetolt();
                Var(300);
                GridViewControl g = ProgramFixture.Vezerlo<GridViewControl>(form, "GridView");
                Beir(g, 0, "RENDSZERES", "12x000");
                g.CurrentCell = g.Rows[1].Cells["RENDSZERES"];
                Var(300);
                szoveg = g.Rows[0].Cells["RENDSZERES"].FormattedValue.ToString();
                hiba = g.Rows[0].Cells["RENDSZERES"].ErrorText;
                Kattint(form, "MentesButton");
                Assert.False(Adatbazis.DB.PellaLorBer.EGBiztJarulekElozoEv.Any(e => e.JOGAZON == j.JOGAZON));
                Kattint(form, "BetoltButton");
            }
            Assert.Empty(kivetelek);
            Assert.Equal("12x000", szoveg);
            Assert.NotEqual("", hiba);
            Assert.False(Adatbazis.DB.PellaLorBer.EGBiztJarulekElozoEv.Any(e => e.JOGAZON == j.JOGAZON));
        }

        /// <summary>OLM dolgozói import készítése: a person unticked with the mouse, then L, is left out of the copied sheet.</summary>
        [Fact]
        public void PersonUntickedWithTheMouseIsLeftOutOnL()
        {
            PayrollTests.Belepes("0912");
            PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000).SZEMELY.VEZNEV = "Vegso";
            Assert.True(Adatbazis.DB.SaveDB(false));
            using (var form = new OLMExportForm())
            using (new Valaszolo())
            {
                form.Show();
                GridViewControl g = ProgramFixture.Vezerlo<GridViewControl>(form, "Grid");
                g.Focus();
                Var(300);
                // The click on the second row's tick box, then L as the form's key preview gets it.
                System.Drawing.Rectangle r = g.GetCellDisplayRectangle(g.Columns["KIVALASZT"].Index, 1, false);
                var katt = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { katt });
                Clipboard.Clear();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.L) });
                Var(500);
            }
            string lap = Clipboard.GetText();
            Assert.Contains("Próba", lap);
            Assert.DoesNotContain("Vegso", lap);
        }
    }
}
