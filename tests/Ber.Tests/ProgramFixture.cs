using System;
using System.Data.Common;
using System.IO;
using System.Linq;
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
    }
}
