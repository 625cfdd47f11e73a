using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Ber.Tests.ProgramFixture;

namespace Ber.Tests
{
    /// <summary>A new other-payment catalogue entry whose first save failed on a row another job left in the context.</summary>
    public class OtherPaymentTests : HonapVisszaallitas
    {
        [Fact]
        public void NewEntrySavesOnTheNextOkAfterASaveFailedOnAnotherRow()
        {
            PayrollTests.Belepes("807");
            var j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Egyeb5, Allando.FoglalkoztatasModja.FoFoglalkozas1, 0m);
            // Left unsaved in the shared context (as a payroll form stopped by an error leaves its payment row): a code not in the catalogue.
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 99999, OSSZEG = 1, OsszegSzamitasiMod = "" });
            using (var valaszolo = new Valaszolo())
            {
                var uj = new EgyebJuttatasokSzerkForm(-1);
                uj.Show();
                int kod = (int)Mezo<CalcBox>(uj, "kodTextBox").ValueDecimal;
                Mezo<TextBox>(uj, "nevTextBox").Text = "Jutalom";
                Mezo<Button>(uj, "OKButton").PerformClick();
                Assert.Contains(valaszolo.Uzenetek, u => u.Contains("constraint"));
                Mezo<Button>(uj, "OKButton").PerformClick();
                Assert.True(uj.IsDisposed);
                Assert.Equal("Jutalom", Adatbazis.DB.PellaLorBer.EGYEBJUT.Single(e => e.EGYEBAZ == kod).EGYEBNEV);
            }
        }
    }
}
