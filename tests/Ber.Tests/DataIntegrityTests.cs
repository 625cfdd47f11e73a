using System;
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
    public class DataIntegrityTests : HonapVisszaallitas
    {
        /// <summary>A company entered for March with the month's calendar and one employee, as PayrollTests sets them up.</summary>
        private static JOGVISZONY CegEsDolgozo(string vazon)
        {
            PayrollTests.Belepes(vazon);
            return PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
        }

        [Fact]
        public void DeletedPayrollTakesItsLeaveRows()
        {
            JOGVISZONY j = CegEsDolgozo("0871");
            // A month's payroll as the payroll form opens, calculates and saves it, with three days of leave (days 10-12).
            SZAMFEJT szf = PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, 3, false));
            szf.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = Allando.SzabadsagAzon, TOL = 10, IG = 12, NapokSzama = 3, FIZETETT = true });
            Assert.True(Adatbazis.DB.SaveDB(false));
            int azon = szf.SZAMFAZON;

            // The payroll list's own delete, confirmed.
            var lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, false);
            lista.Show();
            try
            {
                var grid = ProgramFixture.Mezo<DataGridView>(lista, "GridView");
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
        public void RefusedDeductionDeleteKeepsItsCodeMapping()
        {
            JOGVISZONY j = CegEsDolgozo("0873");
            var db = Adatbazis.DB.PellaLorBer;
            // A company deduction that the employment still uses, and its code mapping (type 4) as the DOS transfer writes it.
            db.Levonas.AddObject(new Levonas { LEVAZON = 873, LEVNEV = "Tagdij", VAzon = "0873", BRUNET = "N", MODDATE = DateTime.Now, MODNEV = "teszt" });
            j.JOGLEVON.Add(new JOGLEVON { LEVAZON = 873, LEVFT = 1000, Sorrend = 1 });
            db.TorzsKodSzotar.AddObject(new TorzsKodSzotar { TorzsTipus = 4, UjAzon = 873, RegiAzon = 73 });
            Assert.True(Adatbazis.DB.SaveDB(false));

            // The deduction list's own delete, confirmed; the store refuses it because of the employment.
            var lista = new LevonasokForm(false, true);
            lista.Show();
            try
            {
                var grid = ProgramFixture.Mezo<DataGridView>(lista, "levonasokDataGridView");
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Kód"].Value.ToString() == "873");
                grid.CurrentCell = sor.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                grid.ClearSelection();
                sor.Selected = true;
                using (var valaszolo = new Valaszolo())
                {
                    typeof(LevonasokForm).GetMethod("TorlesButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { null, EventArgs.Empty });
                    Assert.Contains(valaszolo.Uzenetek, u => u.Contains("A törlés sikertelen"));
                }
            }
            finally { lista.Close(); }

            // A later save elsewhere leaves the deduction and its mapping in place.
            j.MEGJ = "törlés után";
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.Equal(1, db.Levonas.Count(l => l.LEVAZON == 873));
            Assert.Equal(1, db.TorzsKodSzotar.Count(t => t.TorzsTipus == 4 && t.UjAzon == 873));
        }

        [Fact]
        public void CompanyCopyOfOneMonthKeepsTheOtherMonthsSelfCheckSheets()
        {
            PayrollTests.Belepes("0614");
            // The source company's self-check sheet for March, and the open company's sheets for January and March.
            Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Add(new OnellenorzesAdatlapAdat { Cimke = "A1", StringErtek = "forrás március", Idoszak = 3, Nyomtatvany = Allando.NyomtatvanyTipus.Ny08 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            PayrollTests.Belepes("0613");
            var db = Adatbazis.DB.PellaLorBer;
            Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Add(new OnellenorzesAdatlapAdat { Cimke = "A1", StringErtek = "január", Idoszak = 1, Nyomtatvany = Allando.NyomtatvanyTipus.Ny08 });
            Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Add(new OnellenorzesAdatlapAdat { Cimke = "A1", StringErtek = "március", Idoszak = 3, Nyomtatvany = Allando.NyomtatvanyTipus.Ny08 });
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Payroll runs taken over from the source for March only, as OKButton_Click runs the copy per company and saves.
            var form = new AdatokAtveteleCegtolForm();
            try
            {
                typeof(AdatokAtveteleCegtolForm).GetMethod("VallaltAtvetele", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { db.VALLAL.Single(v => v.VAzon == "0614"), false, false, true, (short)3, (short)3, false });
                Assert.True(Adatbazis.DB.SaveDB(false, false, false));
            }
            finally { form.Close(); }

            Assert.Equal(new[] { "január", "forrás március" },
                db.OnellenorzesAdatlapAdat.Where(o => o.VAzon == "0613").OrderBy(o => o.Idoszak).Select(o => o.StringErtek).ToArray());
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
