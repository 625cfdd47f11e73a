using System;
using System.Linq;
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
    }
}
