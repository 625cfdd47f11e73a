using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Ber.Grafikon;
using Xunit;

namespace Ber.Tests
{
    public class ChartTests : HonapVisszaallitas
    {
        /// <summary>
        /// The company menu's chart window (GrafikonForm with the settings' two charts) after a March payroll:
        /// the headcount chart shows the employee in March, the wages chart the wage, and the chart saves as JPEG.
        /// </summary>
        [Fact]
        public void ChartWindowShowsThePayrollAndSavesAJpeg()
        {
            PayrollTests.Belepes("G01");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, 3, false));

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
