using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Átutalási megbízás › "Adók, járulékok": the month's tax transfers to the tax authority's accounts.</summary>
    public class TransferTests : IDisposable
    {
        private const int Ho = 3;
        private readonly string elozoHonap = Globalis.AktualisHonap;

        public void Dispose()
        {
            Globalis.AktualisHonap = elozoHonap;
        }

        [Fact]
        public void TaxTransfersOfAMonthWithPayroll()
        {
            // An employee's March payroll (600000 a month), entered and saved as PayrollTests does.
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("829", "Utalás 829 Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("829"));
            Globalis.AktualisHonap = Ho.ToString();
            Globalis.AktualisSzamfejtesiDatum = new DateTime(2025, 4, 10);
            var naptar = new NAPTAR { EV = 2025, HONAP = Ho, VAzon = "829" };
            for (int nap = 1; nap <= 31; nap++)
            {
                DayOfWeek d = new DateTime(2025, Ho, nap).DayOfWeek;
                typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
            }
            Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Utaló", "Ede", "8412345678", Globalis.AktualisVAzon, false);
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
            var uj = new SZAMFEJT { JOGAZON = j.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon };
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(uj);
            Assert.True(new SzamfejtesAlkalmazott(uj, Ho, false).Szamol());
            uj.MODDATE = DateTime.Now;
            uj.MODNEV = Globalis.Felhasznalo.Nev;
            Assert.True(Adatbazis.DB.SaveDB(false));

            // The transfer form opened as FoForm.AtutalasiMegbizasFormMegjelenitese opens it; once shown it
            // sums the summary items into the tax accounts and lists them ("Adók, járulékok" is ticked).
            // The main window is not shown here, so the form's Shown is raised directly.
            var form = new AtutalasForm { MdiParent = Program.foForm };
            form.Show();
            typeof(Form).GetMethod("OnShown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            var grid = (DataGridView)typeof(AtutalasForm).GetField("GridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var ado = grid.Rows.Cast<DataGridViewRow>().Select(r => (AtutalasiMegbizasControl.AtutalandoElem)r.Tag)
                .Where(a => a.tipus == AtutalasiMegbizasControl.AtutalandoElem.AdoTipus).ToDictionary(a => a.Kedvezmenyezett);
            form.Close();

            // SZJA 15% = 90000, tb-járulék 18.5% = 111000, szocho 13% = 78000, each to its NAV account.
            Assert.Equal(3, ado.Count);
            Assert.Equal(90000m, ado["NAV Személyi jövedelemadó"].Osszeg);
            Assert.Equal("10032000-06056353", ado["NAV Személyi jövedelemadó"].KedvSzamlaszamFormazott);
            Assert.Equal(111000m, ado["NAV Levont tb-járulék"].Osszeg);
            Assert.Equal("10032000-06055819", ado["NAV Levont tb-járulék"].KedvSzamlaszamFormazott);
            Assert.Equal(78000m, ado["NAV Szociális hozzájárulási adó"].Osszeg);
            Assert.Equal("10032000-06055912", ado["NAV Szociális hozzájárulási adó"].KedvSzamlaszamFormazott);
        }
    }
}
