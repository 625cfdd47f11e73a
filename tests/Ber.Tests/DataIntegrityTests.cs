using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Rows that belong to another row go with it: a deleted payroll takes its leave rows, a deleted
    /// company's persons, employments and calendar follow its key when it is parked at +1000.
    /// </summary>
    public class DataIntegrityTests : IDisposable
    {
        private readonly string elozoHonap = Globalis.AktualisHonap;

        public void Dispose()
        {
            Globalis.AktualisHonap = elozoHonap;
        }

        /// <summary>A company entered for March with the month's calendar and one employee, as PayrollTests sets them up.</summary>
        private static JOGVISZONY CegEsDolgozo(string vazon)
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg(vazon, "Adat " + vazon + " Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            Globalis.AktualisHonap = "3";
            Globalis.AktualisSzamfejtesiDatum = new DateTime(2025, 4, 10);
            Adatbazis.DB.vallalat.TBj56ATipus = "";
            var naptar = new NAPTAR { EV = 2025, HONAP = 3, VAzon = vazon };
            for (int nap = 1; nap <= 31; nap++)
            {
                DayOfWeek d = new DateTime(2025, 3, nap).DayOfWeek;
                typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
            }
            Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Péter", "8412345678", vazon, false);
            sz.SZULIDO = new DateTime(1980, 5, 5);
            JOGVISZONY j = JOGVISZONY.CreateJOGVISZONY(0, 0, 40, 0, Allando.MinJarulekAlap.MinimalberM, false, true, false, false, false, false, false, 0, Allando.MinJarulekAlapTagSzocho.NincsN);
            j.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2;
            j.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            j.BELEPES = new DateTime(2024, 1, 1);
            j.HAVIBER = 600000;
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

        /// <summary>Answers "Igen" to the form's question and closes any other message, keeping its text.</summary>
        private sealed class Valaszolo : IDisposable
        {
            private readonly Timer ora = new Timer { Interval = 200 };
            public readonly List<string> Uzenetek = new List<string>();
            public Valaszolo()
            {
                ora.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        Button igen = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Igen");
                        if (igen != null) igen.PerformClick();
                        else { Uzenetek.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                    }
                };
                ora.Start();
            }
            public void Dispose() { ora.Dispose(); }
        }

        [Fact]
        public void DeletedPayrollTakesItsLeaveRows()
        {
            JOGVISZONY j = CegEsDolgozo("0871");
            // A month's payroll as the payroll form opens, calculates and saves it, with three days of leave (days 10-12).
            var szf = new SZAMFEJT { JOGAZON = j.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon };
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szf);
            Assert.True(new SzamfejtesAlkalmazott(szf, 3, false).Szamol());
            szf.MODDATE = DateTime.Now;
            szf.MODNEV = Globalis.Felhasznalo.Nev;
            szf.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = Allando.SzabadsagAzon, TOL = 10, IG = 12, NapokSzama = 3, FIZETETT = true });
            Assert.True(Adatbazis.DB.SaveDB(false));
            int azon = szf.SZAMFAZON;

            // The payroll list's own delete, confirmed.
            var lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, false);
            lista.Show();
            try
            {
                var grid = (DataGridView)typeof(SzamfejtettListaForm).GetField("GridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lista);
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is int && (int)r.Tag == azon);
                grid.CurrentCell = sor.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                using (var valaszolo = new Valaszolo())
                {
                    typeof(SzamfejtettListaForm).GetMethod("torlesButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { null, EventArgs.Empty });
                    Assert.Empty(valaszolo.Uzenetek);
                }
            }
            finally { lista.Close(); }

            Assert.Equal(0, Adatbazis.DB.PellaLorBer.SZAMFEJT.Count(s => s.SZAMFAZON == azon));
            Assert.Equal(0, Adatbazis.DB.PellaLorBer.SZTAVOL.Count(t => t.SZAMFAZON == azon));
            // Later saves of the run go through.
            j.MEGJ = "törlés után";
            Assert.True(Adatbazis.DB.SaveDB(false));
        }

        [Fact]
        public void DeletedCompanyTakesItsRowsToTheParkedKey()
        {
            JOGVISZONY j = CegEsDolgozo("0872");
            int jogazon = j.JOGAZON;

            Assert.True(Adatbazis.DB.CegTorlese("0872"));

            var db = Adatbazis.DB.PellaLorBer;
            Assert.Equal("1872", db.JOGVISZONY.Single(x => x.JOGAZON == jogazon).SZEMELY.VAzon);
            Assert.Equal(1, db.NAPTAR.Count(n => n.VAzon == "1872" && n.HONAP == 3));
            // A new company under the freed code starts with nothing of the deleted one's.
            ProgramFixture.Ceg("0872", "Új Kft.");
            Assert.Equal(0, db.SZEMELY.Count(s => s.VAzon == "0872"));
            Assert.Equal(0, db.NAPTAR.Count(n => n.VAzon == "0872"));
        }
    }
}
