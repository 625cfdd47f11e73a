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
    public class SimplifiedPayrollTests : IDisposable
    {
        private readonly string elozoHonap = Globalis.AktualisHonap;

        public void Dispose()
        {
            Globalis.AktualisHonap = elozoHonap;
        }

        /// <summary>Enters the company for March as UgyfelKivalasztForm does and gives it the month's calendar.</summary>
        private static void Belepes(string vazon)
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg(vazon, "Egysz " + vazon + " Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            Globalis.AktualisHonap = "3";
            Globalis.AktualisSzamfejtesiDatum = new DateTime(2025, 4, 10);
            Adatbazis.DB.vallalat.TBj56ATipus = "";
            if (!Adatbazis.DB.vallalat.NAPTAR.Any(n => n.HONAP == 3))
            {
                // As NaptarForm saves a month: weekdays M, Saturday S, Sunday P.
                var naptar = new NAPTAR { EV = 2025, HONAP = 3, VAzon = vazon };
                for (int nap = 1; nap <= 31; nap++)
                {
                    DayOfWeek d = new DateTime(2025, 3, nap).DayOfWeek;
                    typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
                }
                Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
            }
            Assert.True(Adatbazis.DB.SaveDB(false));
        }

        /// <summary>A person with one simplified employment of 40 hours a week, as the person and employment forms save them.</summary>
        private static JOGVISZONY Jogviszony(string fogmod, DateTime belepes, DateTime? kilepes, decimal oraber)
        {
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Ede", "8412345679", Globalis.AktualisVAzon, false);
            sz.SZULIDO = new DateTime(1980, 5, 5);
            JOGVISZONY j = JOGVISZONY.CreateJOGVISZONY(0, 0, 40, 0, Allando.MinJarulekAlap.MinimalberM, false, true, false, false, false, false, false, 0, Allando.MinJarulekAlapTagSzocho.NincsN);
            j.FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
            j.FOGMOD = fogmod;
            j.BELEPES = belepes;
            j.KILEPES = kilepes;
            j.ORABER = oraber;
            j.BERFORM = Allando.BerezesiForma.Ido1;
            j.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            j.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            j.KIFNAP = "10";
            j.ALKMINAZON = "";
            sz.JOGVISZONY.Add(j);
            Adatbazis.DB.PellaLorBer.SZEMELY.AddObject(sz);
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
            typeof(Form).GetMethod("OnShown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            Var(300);
        }

        /// <summary>Clicks a form's button as PerformClick does (the main window is not shown here).</summary>
        private static void Kattint(Form form, string gomb)
        {
            Button b = (Button)form.Controls.Find(gomb, true).Single();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PayrollFormOpensFromTheListAndSavesThePayroll()
        {
            // Casual work on Monday to Wednesday, 10-12 March, 8 hours a day at 2000 an hour.
            Belepes("0821");
            JOGVISZONY j = Jogviszony(Allando.FoglalkoztatasModja.Alkalmi6, new DateTime(2025, 3, 10), new DateTime(2025, 3, 12), 2000);

            // Egysz. fogl. jövedelem számfejtés › Felvitel › OK opens the payroll form as SzamfejtesMeghiv does.
            var lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            OsForm.PopupFormBeallitas(lista);
            Megjelent(lista);
            typeof(SzamfejtettListaForm).GetMethod("SzamfejtesMeghiv", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(lista, new object[] { j.JOGAZON, null, false, false });
            Var(500);
            var form = (SzamfejtesEgyszerusitettForm)typeof(SzamfejtettListaForm)
                .GetField("szamfejtesEgyszerusitettForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lista);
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
            Belepes("0822");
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
