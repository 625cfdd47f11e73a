using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Ber.Tests.ProgramFixture;

namespace Ber.Tests
{
    /// <summary>A catalogue entry made through its edit form, as the list form opens it, used by the payroll and a list.</summary>
    public class CatalogueTests
    {
        [Fact]
        public void SzepCardBenefitFromTheCatalogueShowsOnTheNonCashList()
        {
            PayrollTests.Belepes("804");
            // EgyebJuttatasokForm.FelvitelButton_Click: a new entry, filled as a user fills it, saved with OK.
            var uj = new EgyebJuttatasokSzerkForm(-1);
            uj.Show();
            int kod = (int)Mezo<CalcBox>(uj, "kodTextBox").ValueDecimal;
            Mezo<TextBox>(uj, "nevTextBox").Text = "SZÉP-kártya vendéglátás";
            Mezo<ListaUserControl>(uj, "modLista").KivalasztottAzon = Allando.EgyebjutSzamitasiMod.NemPenzbeli3;
            Mezo<ListaUserControl>(uj, "termTipusLista").KivalasztottAzon = Allando.TermeszetbeniTipus.SZEPKartya2;
            Mezo<CalcBox>(uj, "berenKivuliFtCalcBox").Value = "450000";
            Mezo<CheckBox>(uj, "kifizetendoCheckBox").Checked = false;
            Mezo<Button>(uj, "OKButton").PerformClick();
            Assert.True(uj.IsDisposed);

            // ModositButton_Click: the entry reopened shows what was saved.
            using (var modosit = new EgyebJuttatasokSzerkForm(kod))
            {
                modosit.Show();
                Assert.Equal((string)Allando.TermeszetbeniTipus.SZEPKartya2, Mezo<ListaUserControl>(modosit, "termTipusLista").KivalasztottAzon);
                Assert.Equal(450000m, Mezo<CalcBox>(modosit, "berenKivuliFtCalcBox").ValueDecimalUres);
                Assert.Null(Mezo<CalcBox>(modosit, "szjaCalcBox").ValueDecimalUres);
            }

            // A March payroll of an employee given 15000 of it, then Lista nem pénzbeli juttatásokról.
            var j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000m);
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = kod, OSSZEG = 15000, OsszegSzamitasiMod = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, 3, false));
            object sor = ((System.Collections.IEnumerable)new NemPenzbeliJuttatasokRiport().AdatForras().Single().Value).Cast<object>().Single();
            Assert.Equal(15000m, sor.GetType().GetProperty("SzamfejtettSZEPKartya").GetValue(sor));
        }

        /// <summary>
        /// EgyebJuttatasokForm.TorlesButton_Click on an entry an employment still uses: the delete is refused, and the
        /// next save made elsewhere keeps the entry's code mapping (TorzsKodSzotar) row.
        /// </summary>
        [Fact]
        public void RefusedDeleteOfAnEntryInUseKeepsItsCodeMappingOnTheNextSave()
        {
            PayrollTests.Belepes("C02");
            var db = Adatbazis.DB.PellaLorBer;
            var uj = new EgyebJuttatasokSzerkForm(-1);
            uj.Show();
            int kod = (int)Mezo<CalcBox>(uj, "kodTextBox").ValueDecimal;
            Mezo<TextBox>(uj, "nevTextBox").Text = "Jutalom";
            Mezo<Button>(uj, "OKButton").PerformClick();
            Assert.True(uj.IsDisposed);
            int tipus = (int)Allando.TorzsTipus.EgyebJuttatas;
            // A code carried over from an earlier program, mapped to the new entry.
            TorzsKodSzotar kodSzotar = TorzsKodSzotar.CreateTorzsKodSzotar(0, tipus, 77);
            kodSzotar.UjAzon = kod;
            db.TorzsKodSzotar.AddObject(kodSzotar);
            var j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000m);
            // The employment's payment row, saved in an earlier session (not held in this context).
            db.ExecuteStoreCommand("INSERT INTO [JOGEJUT] ([JOGAZON], [EGYEBAZ], [OSSZEG], [OsszegSzamitasiMod]) VALUES ({0}, {1}, 1000, '')", j.JOGAZON, kod);

            using (var valaszolo = new Valaszolo())
            using (var form = new EgyebJuttatasokForm())
            {
                form.Show();
                DataGridView grid = Vezerlo<DataGridView>(form, "egyebJuttatasokDataGridView");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Kód"].Value.ToString() == kod.ToString()).Selected = true;
                typeof(EgyebJuttatasokForm).GetMethod("TorlesButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Contains(valaszolo.Uzenetek, u => u.Contains("A törlés sikertelen"));
            }
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.Equal(1, db.TorzsKodSzotar.Count(s => s.TorzsTipus == tipus && s.UjAzon == kod));
            Assert.Equal(1, db.EGYEBJUT.Count(e => e.EGYEBAZ == kod));
        }

        [Fact]
        public void SupplementInUseKeepsItsCodeMappingWhenItsDeleteFails()
        {
            PayrollTests.Belepes("C03");
            var db = Adatbazis.DB.PellaLorBer;
            // A supplement given to an employment, and the code mapping that a take-over left for it.
            db.POTLEK.AddObject(new POTLEK { POTAZON = 805, POTNEV = "Veszélyességi pótlék", POTMOD = Allando.BerpotlekSzamitasModja.FixOsszeg1, VAzon = "C03" });
            var j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000m);
            j.JOGPOTLEK.Add(new JOGPOTLEK { POTAZON = 805, POTMERT = 20000 });
            db.TorzsKodSzotar.AddObject(new TorzsKodSzotar { TorzsTipus = 1, RegiAzon = 55, UjAzon = 805 });
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Pótlék jogcímek: the supplement's row, Törlés, confirmed; the employment still uses it, so the delete fails.
            var lista = new BerpotlekokForm(false);
            lista.Show();
            try
            {
                var grid = Mezo<GridViewControl>(lista, "berpotlekokDataGridView");
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Kód"].Value.ToString() == "805");
                grid.CurrentCell = sor.Cells["Kód"];
                sor.Selected = true;
                using (var valaszolo = new Valaszolo())
                {
                    typeof(BerpotlekokForm).GetMethod("TorlesButton_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, new object[] { null, EventArgs.Empty });
                    Assert.Single(valaszolo.Uzenetek);
                }
            }
            finally { lista.Close(); }
            Assert.Equal(1, db.POTLEK.Count(p => p.POTAZON == 805));

            // A later save of other work leaves the supplement's code mapping in place.
            j.MEGJ = "törlés után";
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.Equal(1, db.TorzsKodSzotar.Count(t => t.TorzsTipus == 1 && t.UjAzon == 805));
        }
    }
}
