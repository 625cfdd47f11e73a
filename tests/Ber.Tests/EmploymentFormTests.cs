using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Ber.Tests.ProgramFixture;

namespace Ber.Tests
{
    /// <summary>
    /// The employment form (JogviszonyTorzsForm) as the person form opens it for a new employment: filled on
    /// its pages, saved with its own OK button, then the March payroll of the employment.
    /// </summary>
    public class EmploymentFormTests : HonapVisszaallitas
    {
        private const int Ho = 3;

        [Fact]
        public void NewEmploymentWithDependantsSupplementAndDeductionReachesThePayroll()
        {
            const string vazon = "821";
            PayrollTests.Belepes(vazon);
            var db = Adatbazis.DB.PellaLorBer;
            // The catalogue rows as their own forms save them, and the person with two children from the person form.
            db.POTLEK.AddObject(new POTLEK { POTAZON = 821, POTNEV = "Műszakpótlék", POTMOD = Allando.BerpotlekSzamitasModja.FixOsszeg1, VAzon = vazon });
            db.Levonas.AddObject(new Levonas { LEVAZON = 821, LEVNEV = "Letiltás", VAzon = vazon, BRUNET = "N" });
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Ilona", "8432231002", vazon, false);
            sz.SZULIDO = new DateTime(1985, 5, 5);
            foreach (string nev in new[] { "Anna", "Bence" })
            {
                sz.ELTARTOTT.Add(new ELTARTOTT { VNEV = "Próba", KNEV = nev, KOZTJEL = "", ELTKOD = Allando.EltartottTipus.Kedvezmenyezett1 });
            }
            db.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));

            var form = new JogviszonyTorzsForm(null, sz);
            form.Show();
            Application.DoEvents();
            Mezo<MaskedTextBox>(form, "belepesTextBox").Text = "2025.01.01";
            Mezo<CalcBox>(form, "haviberCalcBox").ValueDecimal = 450000;
            var panel = Mezo<CustomControls.EltarottPanel>(form, "eltartottPanel");
            Mezo<ListaUserControl>(panel, "CsaladiKedvErvenyesitesModjaLista").KivalasztottAzon = Allando.CsaladiKedvErvenyesitesMod.Egyedul1;
            Mezo<ListaUserControl>(form, "potlekLista").KivalasztottAzon = "821";
            Esemeny(Mezo<TabPage>(form, "tetelLap").Controls.OfType<Button>().First(b => b.Text == "Felvesz"), "OnClick");
            Mezo<GridViewControl>(form, "potlekRacs").Rows[0].Cells["POTMERT"].Value = "20000";
            Mezo<ListaUserControl>(form, "levonLista").KivalasztottAzon = "821";
            Esemeny(Mezo<TabPage>(form, "levonLap").Controls.OfType<Button>().First(b => b.Text == "Felvesz"), "OnClick");
            GridViewControl levon = Mezo<GridViewControl>(form, "levonRacs");
            levon.Rows[0].Cells["LEVFT"].Value = "30000";
            levon.Rows[0].Cells["LEVHAT"].Value = "12.Vh.1/2025";
            levon.CurrentCell = levon.Rows[0].Cells["LEVFT"];
            GridViewControl reszlet = Mezo<GridViewControl>(form, "reszletRacs");
            reszlet.Rows.Add("1", "Tartozás", "Végrehajtó Iroda", "", "11773016-11111018", "300000");
            // A message box would wait for a user: it is closed and its text kept.
            using (var uzenetek = new ReportTests.Uzenetek())
            {
                Esemeny(Mezo<Button>(form, "OKButton"), "OnClick");
                Application.DoEvents();
                Assert.Empty(uzenetek.Szovegek);
            }
            Assert.Equal(DialogResult.OK, form.DialogResult);

            JOGVISZONY j = sz.JOGVISZONY.Single();
            // The import's defaults for a new employment, so paid leave is valued by the T method.
            Assert.Equal(Allando.TavolletiDijSzamMod.TModszerT.Azon, j.TavolletiDijSzamitasiMod);
            Assert.Equal(20000m, j.JOGPOTLEK.Single().POTMERT);
            Assert.Equal("Végrehajtó Iroda", j.JOGLEVON.Single().JOGLevonasReszlet.Single().Jogosult);
            Assert.Equal(2, j.JOGEltartott.Count(e => e.Honap == Ho && e.Tipus == Allando.EltartottTipus.Kedvezmenyezett1));

            SZAMFEJT uj = PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, Ho, false));
            // 450000 + the 20000 supplement; two children's allowance; the 30000 deduction.
            Assert.Equal(20000m, uj.SZBERPOT.Single().Osszeg);
            Assert.Equal(2, uj.KedvezEltartottakSzama);
            Assert.True(uj.EltartottKedvezmenyErteke > 0);
            Assert.Equal(30000m, uj.SZLEVON.Single().TENYLEV);
        }

        /// <summary>
        /// An employment with no dependants but an expected child from June, stored with the family allowance not taken
        /// from contributions ("N") in every month, opened in the employment form in March and saved with OK.
        /// </summary>
        [Fact]
        public void StoredMonthlyAllowanceSettingsSurviveASaveOfAnExpectantEmployment()
        {
            PayrollTests.Belepes("823");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 450000);
            j.Magzat1Szam = 1;
            j.Magzat1Kezdet = new DateTime(2025, 6, 1);
            j.Magzat1Veg = new DateTime(2025, 9, 30);
            j.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Egyedul1;
            for (int honap = 1; honap <= 12; honap++)
            {
                j.JOGEltartottKedvezmeny.Add(new JOGEltartottKedvezmeny
                {
                    Honap = honap, CsaladiKedvJarulekokbol = false, KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1,
                    MODDATE = DateTime.Now, MODNEV = "teszt",
                });
            }
            Assert.True(Adatbazis.DB.SaveDB(false));

            var form = new JogviszonyTorzsForm(j);
            form.Show();
            Application.DoEvents();
            using (var uzenetek = new ReportTests.Uzenetek())
            {
                Esemeny(Mezo<Button>(form, "OKButton"), "OnClick");
                Application.DoEvents();
                Assert.Empty(uzenetek.Szovegek);
            }
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // June to September, the months of the expected child, keep the stored "N" instead of the form's default "I".
            Assert.Equal(12, j.JOGEltartottKedvezmeny.Count);
            Assert.DoesNotContain(j.JOGEltartottKedvezmeny, k => k.CsaladiKedvJarulekokbol);
        }

        /// <summary>A new employment of a person born in 1970, chosen as a home worker in the employment form.</summary>
        [Fact]
        public void NewHomeWorkerEmploymentOffersTwentyDaysOfBasicLeave()
        {
            PayrollTests.Belepes("G11");
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Próba", "Irén", "8432231003", "G11", false);
            sz.SZULIDO = new DateTime(1970, 5, 5);
            Adatbazis.DB.PellaLorBer.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));

            var form = new JogviszonyTorzsForm(null, sz);
            form.Show();
            Application.DoEvents();
            Mezo<ListaUserControl>(form, "fogjelLista").KivalasztottAzon = Allando.FoglalkoztatasJellege.Bedolgozo7;
            var alapszab = (CalcBox)Mezo<System.Collections.Generic.Dictionary<Control, string>>(form, "mezok").First(m => m.Value == "ALAPSZAB").Key;
            Assert.Equal(20m, alapszab.ValueDecimal);
            form.Close();
        }
    }
}
