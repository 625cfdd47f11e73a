using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ber.Tests
{
    /// <summary>
    /// Sets up what Program.Main and FoForm_Load set up before the first job: the owner (demo without a
    /// licence file), the settings pointing at a fresh data folder, the user, the main window, and the
    /// demo database laid down from the shipped schema script through the SQL Server Compact replacement.
    /// </summary>
    public class ProgramFixture
    {
        public static readonly string Mappa = Path.Combine(Path.GetTempPath(), "ber-teszt-" + Guid.NewGuid().ToString("N"));
        private static bool kesz;

        public static void Inditas()
        {
            if (kesz) return;
            Directory.CreateDirectory(Mappa);
            AdatbazisLetrehozasa(Path.Combine(Mappa, "GalnoDor_Demo.sdf"));
            Globalis.Tulajdonos = new Tulajdonos();
            Globalis.kozoasApplikaciosAdatok = new KozoasApplikaciosAdatok { SQLCEDBEleresiUt = Path.Combine(Mappa, "GalnoDor.sdf") };
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Program.foForm = new FoForm();
            Assert.True(Adatbazis.DB.VanAdatbaziskapcsolat());
            kesz = true;
        }

        public static void AdatbazisLetrehozasa(string ut)
        {
            File.WriteAllBytes(ut, new byte[0]);
            using (DbConnection c = DbProviderFactories.GetFactory("System.Data.SqlServerCe.4.0").CreateConnection())
            {
                c.ConnectionString = "Data Source=" + ut;
                c.Open();
                DbCommand k = c.CreateCommand();
                k.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PellaLorBer.sql"));
                k.ExecuteNonQuery();
            }
        }

        /// <summary>A company as the company master form saves it (only the columns the jobs need).</summary>
        public static VALLAL Ceg(string vazon, string nev)
        {
            var db = Adatbazis.DB.PellaLorBer;
            VALLAL v = db.VALLAL.FirstOrDefault(x => x.VAzon == vazon);
            if (v != null) return v;
            v = VALLAL.CreateVALLAL(vazon, nev, "1", "", 0, false, "", "", "", 1);
            v.KELLKTG = Allando.KoltseghelyTipusa.Nincs1;
            v.TBj56ATipus = "";
            db.VALLAL.AddObject(v);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return v;
        }

        /// <summary>A form's or control's private field.</summary>
        internal static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>A control of the form found by its name.</summary>
        internal static T Vezerlo<T>(Form f, string nev) where T : Control => (T)f.Controls.Find(nev, true).Single();

        /// <summary>Raises a control's event through its protected On... method (the main window is not shown here).</summary>
        internal static void Esemeny(Control c, string metodus) =>
            c.GetType().GetMethod(metodus, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>Puts back the month that the tests of a class enter.</summary>
    public abstract class HonapVisszaallitas : IDisposable
    {
        private readonly string elozoHonap = Globalis.AktualisHonap;

        public void Dispose()
        {
            Globalis.AktualisHonap = elozoHonap;
        }
    }

    /// <summary>Answers "Igen" to the form's question and closes any other message, keeping its text.</summary>
    internal sealed class Valaszolo : IDisposable
    {
        private readonly Timer ora = new Timer { Interval = 200 };
        public readonly List<string> Uzenetek = new List<string>();
        public Valaszolo()
        {
            ora.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button igen = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Igen");
                    if (igen != null) igen.PerformClick();
                    else { Uzenetek.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                }
            };
            ora.Start();
        }
        public void Dispose() { ora.Dispose(); }
    }
}
