using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using www.mnb.hu.webservices;
using Xunit;

namespace Ber.Tests
{
    /// <summary>The MNB download of Közös állományok › Euró árfolyam, against the stand-in's code served in-process.</summary>
    public class ExchangeRateTests
    {
        [Fact]
        public void MnbDownloadReplacesEuroRatesWithTheServedOnes()
        {
            ProgramFixture.Inditas();
            int ev = Globalis.SzamfejtesiEvInt;
            string fajl = Path.Combine(ProgramFixture.Mappa, "arfolyamok.txt");
            // Rows outside the asked range (from December of the previous year) and of other currencies are not asked for.
            File.WriteAllLines(fajl, new[] { "# date;currency;unit;rate", (ev - 1) + "-11-29;EUR;1;390,00", ev + "-01-02;EUR;1;401,25",
                ev + "-01-02;USD;1;380,10", ev + "-02-03;EUR;1;402,50" });
            var db = Adatbazis.DB.PellaLorBer;
            db.EUROArfolyam.AddObject(new EUROArfolyam { Datumig = new DateTime(ev, 1, 1), Arfolyam = 1m });
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Once EF has loaded the model, Mono runs System.Web's configuration system, which in the test host's
            // AppDomain (no entry assembly) does not read this assembly's config file; the program reads Ber.exe.config.
            // The client configuration system is put back for the service client while the job runs.
            MethodInfo csere = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object regi = csere.Invoke(null, new[] { Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
            System.Net.HttpListener figyelo = null;
            try
            {
                string cim = new MNBArfolyamServiceSoapClient("BasicHttpBinding_MNBArfolyamServiceSoap").Endpoint.Address.Uri.ToString();
                figyelo = MnbArfolyam.Program.Inditas(cim, fajl);
                // Answers the form's question with "Igen" and closes (and keeps) any other message.
                using (var valaszolo = new Valaszolo())
                using (var form = new EUROArfolyamForm())
                {
                    typeof(EUROArfolyamForm).GetMethod("MNBLetoltButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Empty(valaszolo.Uzenetek);
                    Assert.Equal(2, form.Controls.Find("GridView", true).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
            }
            finally
            {
                figyelo?.Close();
                csere.Invoke(null, new[] { regi });
            }
            Adatbazis.DB.Ujratolt(db.EUROArfolyam);
            Assert.Equal(new[] { new DateTime(ev, 1, 2) + "=401.25", new DateTime(ev, 2, 3) + "=402.50" },
                db.EUROArfolyam.ToList().OrderBy(a => a.Datumig).Select(a => a.Datumig + "=" + a.Arfolyam.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
