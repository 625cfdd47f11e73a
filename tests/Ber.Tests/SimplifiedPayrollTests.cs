using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Simplified employment (egyszerűsített foglalkoztatás) in March 2025, paid by the hour, entered through
    /// the program's own forms: the payroll form that the payroll list opens, and the table entry.
    /// </summary>
    public class SimplifiedPayrollTests : HonapVisszaallitas
    {
        /// <summary>A person with one simplified employment of 40 hours a week, as the person and employment forms save them.</summary>
        private static JOGVISZONY Jogviszony(string fogmod, DateTime belepes, DateTime? kilepes, decimal oraber)
        {
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, fogmod, 0, oraber);
            j.BELEPES = belepes;
            j.KILEPES = kilepes;
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        /// <summary>Pumps messages for a while, and closes the message boxes the forms show meanwhile.</summary>
        private static void Var(int ms)
        {
            for (DateTime v = DateTime.Now.AddMilliseconds(ms); DateTime.Now < v; Thread.Sleep(20))
            {
                Application.DoEvents();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
            }
        }

        /// <summary>The main window is not shown here, so a form's Shown step (OsForm.MegjelentEvent) is raised directly.</summary>
        private static void Megjelent(Form form)
        {
            ProgramFixture.Esemeny(form, "OnShown");
            Var(300);
        }

        /// <summary>Clicks a form's button as PerformClick does (the main window is not shown here).</summary>
        private static void Kattint(Form form, string gomb)
        {
            ProgramFixture.Esemeny(ProgramFixture.Vezerlo<Button>(form, gomb), "OnClick");
        }

        [Fact]
        public void PayrollFormOpensFromTheListAndSavesThePayroll()
        {
            // Casual work on Monday to Wednesday, 10-12 March, 8 hours a day at 2000 an hour.
            PayrollTests.Belepes("0821");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasModja.Alkalmi6, new DateTime(2025, 3, 10), new DateTime(2025, 3, 12), 2000);

            // Egysz. fogl. jövedelem számfejtés › Felvitel › OK opens the payroll form as SzamfejtesMeghiv does.
            var lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            OsForm.PopupFormBeallitas(lista);
            Megjelent(lista);
            typeof(SzamfejtettListaForm).GetMethod("SzamfejtesMeghiv", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(lista, new object[] { j.JOGAZON, null, false, false });
            Var(500);
            var form = ProgramFixture.Mezo<SzamfejtesEgyszerusitettForm>(lista, "szamfejtesEgyszerusitettForm");
            Assert.NotNull(form);
            Megjelent(form);

            Kattint(form, "MentesButton");
            Var(500);
            lista.Close();
            Var(300);

            Adatbazis.DB.Ujratolt(j.SZAMFEJT);
            SZAMFEJT sz = j.SZAMFEJT.Single();
            // Wage: 3 days * 8 hours * 2000 = 48000, paid in full; public charge 3 * 4400 = 13200.
            Assert.Equal(3, sz.LedolgozottNapokSzama);
            Assert.Equal(48000m, sz.OsszesBer);
            Assert.Equal(48000m, sz.KifizetedoOsszeg);
            Assert.Equal(3 * Allando.EgyszerusitettKozteherAlkalmimunka, sz.EgyszerusitettKozteher);
        }

        [Fact]
        public void TableEntryPaysTheTypedDays()
        {
            // Seasonal farm work under a relation open since January, 2500 an hour; 5 days typed for March.
            PayrollTests.Belepes("0822");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasModja.MezogazdIdeny7, new DateTime(2025, 1, 1), null, 2500);

            // Egyszerűsített foglalkoztatás › Táblázatos rögzítés, as FoForm.TablazatosRogzitesMegjelenitese opens it.
            var form = new EgyszTablazatosRogzitesForm();
            OsForm.PopupFormBeallitas(form);
            Megjelent(form);
            var grid = (DataGridView)form.Controls.Find("GridView", true).Single();
            DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == j);
            sor.Cells["NAPOK"].Value = "5";
            Kattint(form, "okButton");
            Var(300);
            form.Close();

            Adatbazis.DB.Ujratolt(j.SZAMFEJT);
            SZAMFEJT sz = j.SZAMFEJT.Single();
            // 5 days of 8 hours at 2500 = 100000, not the month's 21 days (420000); the public charge is
            // for the same 5 days.
            Assert.Equal(5m, sz.KeziLedolgozottNapokSzama);
            Assert.Equal(40m, sz.KeziLedolgozottOrakSzama);
            Assert.Equal(100000m, sz.OsszesBer);
            Assert.Equal(100000m, sz.KifizetedoOsszeg);
            Assert.Equal(5 * Allando.EgyszerusitettKozteherIdenymunka, sz.EgyszerusitettKozteher);
        }
    }
}
