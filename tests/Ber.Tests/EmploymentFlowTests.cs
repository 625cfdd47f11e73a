/*
 * Opens the employment form for a new employment of a freshly saved person, closes it with Close
 * instead of Mégse, and checks that the close event reaches the caller and no employment stays
 * attached or pending.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The employment form opened by the person form for a new employment and closed as an MDI window
    /// (Ctrl+F4) instead of with Mégse.
    /// </summary>
    public class EmploymentFlowTests
    {
        [Fact]
        public void NewEmploymentClosedWithoutMegseLeavesNothingAndReleasesTheCaller()
        {
            ProgramFixture.Inditas();
            const string vazon = "832";
            ProgramFixture.Ceg(vazon, "Bezárás Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Jenő", "8432231002", vazon, false);
            Adatbazis.DB.PellaLorBer.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));

            var form = new JogviszonyTorzsForm(null, sz);
            bool felszabadult = false;
            form.JogviszonyTorzsBezarEvent += () => felszabadult = true;
            form.Show();
            // Pumps messages so the shown form's load handling runs before it is closed.
            Application.DoEvents();
            form.Close();
            Application.DoEvents();

            Assert.True(felszabadult);
            Assert.Empty(sz.JOGVISZONY);
            // The person's collection alone could miss an employment still queued for insert, so
            // the context's Added entries are checked too.
            Assert.Empty(Adatbazis.DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<JOGVISZONY>());
        }
    }
}
