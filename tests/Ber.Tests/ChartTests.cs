using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Ber.Grafikon;
using Xunit;

namespace Ber.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// The company menu's chart window (GrafikonForm with the settings' two charts) after a March payroll:
        /// the headcount chart shows the employee in March, the wages chart the wage, and the chart saves as JPEG.
        /// </summary>
        [Fact]
        public void ChartWindowShowsThePayrollAndSavesAJpeg()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("G01", "Grafikon Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("G01"));
            Globalis.AktualisSzamfejtesiDatum = new DateTime(2025, 4, 10);
            var naptar = new NAPTAR { EV = 2025, HONAP = 3, VAzon = "G01" };
            for (int nap = 1; nap <= 31; nap++)
            {
                DayOfWeek d = new DateTime(2025, 3, nap).DayOfWeek;
                typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, d == DayOfWeek.Sunday ? "P" : d == DayOfWeek.Saturday ? "S" : "M", null);
            }
            Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, "Grafikon", "Gréta", "8412345670", "G01", false);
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
            var uj = new SZAMFEJT { JOGAZON = j.JOGAZON, GyorsVAzon = "G01" };
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(uj);
            Assert.True(new SzamfejtesAlkalmazott(uj, 3, false).Szamol());
            Assert.True(Adatbazis.DB.SaveDB(false));

            using (var form = new GrafikonForm())
            {
                Chart[] charts = form.Controls.OfType<GrafikonAlap>().Select(g => g.Controls.OfType<Chart>().Single()).ToArray();
                Assert.Equal(new[] { "SZÁMFEJTETT LÉTSZÁM (FŐ)", "BÉREK ÉS KÖZTERHEK (ezer Ft)" }, charts.Select(c => c.Titles[0].Text));
                Assert.Equal(1, charts[0].Series[0].Points[2].YValues[0]);
                Assert.Equal(600, charts[1].Series[0].Points[2].YValues[0]);

                string kep = Path.Combine(ProgramFixture.Mappa, "grafikon.jpg");
                charts[0].SaveImage(kep, ChartImageFormat.Jpeg);
                using (Image i = Image.FromFile(kep))
                    Assert.Equal(ImageFormat.Jpeg, i.RawFormat);
            }
        }
    }
}
