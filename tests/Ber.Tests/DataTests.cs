/*
 * Tests for the data layer: login against a stored user, validation of a masked date field,
 * opening a new previous-year database, and reads, writes and store commands through Entity
 * Framework contexts on the fixture's .sdf file. The store tests start with ProgramFixture.Inditas
 * and create a company with ProgramFixture.Ceg, whose code the added persons carry in VAzon. Each
 * test writes in one context and checks in a fresh one, so the checks read what reached the file
 * rather than objects the first context still tracks.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>The data layer the jobs stand on: login, the two EF models on the SQL Server Compact replacement.</summary>
    public class DataTests
    {
        /// <summary>
        /// Builds a new context on GalnoDor_Demo.sdf in the fixture folder; every caller disposes
        /// it in a using block.
        /// </summary>
        private static PellaLorBerEntities UjContext()
        {
            PellaLorBerEntities ctx = null;
            Adatbazis.AdatbazisContextFelepiteseEF(ref ctx, Path.Combine(ProgramFixture.Mappa, "GalnoDor_Demo.sdf"));
            return ctx;
        }

        /// <summary>
        /// Adds a person with one employment, entered on 2025-01-01, to the context without saving
        /// it, so both keys stay 0 until SaveChanges.
        /// </summary>
        private static SZEMELY Szemely(PellaLorBerEntities ctx, string vazon, string vezeteknev)
        {
            SZEMELY sz = SZEMELY.CreateSZEMELY(0, vezeteknev, "Anna", "8123456789", vazon, false);
            JOGVISZONY j = JOGVISZONY.CreateJOGVISZONY(0, 0, 40, 1, "", false, false, false, false, false, false, false, 0, "");
            j.BELEPES = new DateTime(2025, 1, 1);
            sz.JOGVISZONY.Add(j);
            ctx.SZEMELY.AddObject(sz);
            return sz;
        }

        [Fact]
        public void LoginAcceptsOnlyTheRightPassword()
        {
            ProgramFixture.Inditas();
            // As FelhasznalokezelesForm saves a new user.
            Felhasznalo felh = new Felhasznalo { FelhasznaloNev = "bérszámfejtő", SzemelyNev = "Teszt", JogosultsagCsoport = Allando.FelhasznaloCsoport.Berszamfejto2.Azon, Jelszo = FelhasznaloKezelo.JelszoKodolas("titok") };
            // The user has to be in the store before FelhasznaloKezelo is created, so that
            // KellBeleptetes can find it.
            Adatbazis.DB.PellaLorBer.AddToFelhasznalo(felh);
            Assert.True(Adatbazis.DB.SaveDB(false));
            try
            {
                var kezelo = new FelhasznaloKezelo();
                Assert.True(kezelo.KellBeleptetes());
                // A wrong password and an unknown name both fail; only the stored name with its
                // own password logs in.
                Assert.False(kezelo.Belepes("bérszámfejtő", "rossz"));
                Assert.False(kezelo.Belepes("senki", "titok"));
                Assert.True(kezelo.Belepes("bérszámfejtő", "titok"));
                // The role comes from the Berszamfejto2 group the user was saved with, which is
                // not the admin group.
                Assert.True(kezelo.Berszamfejto());
                Assert.False(kezelo.Admin());
            }
            finally
            {
                // Removing the user in finally keeps it out of the store for the other tests, even
                // when an assertion fails.
                Adatbazis.DB.PellaLorBer.DeleteObject(felh);
                Adatbazis.DB.SaveDB(false);
            }
        }

        [Fact]
        public void DateValidationFlagsBadAndMissingDates()
        {
            var mezo = new MaskedTextBox { Mask = "0000.00.00" };
            var hibajelzo = new ErrorProvider();
            // Month 13 cannot be parsed, so the validator returns DateTime.MinValue and sets the
            // error text.
            mezo.Text = "2025.13.45";
            Assert.Equal(DateTime.MinValue, OsForm.DatumValidalas(mezo, hibajelzo));
            Assert.Equal("Hibás dátum!", hibajelzo.GetError(mezo));
            mezo.Text = "";
            // With the third argument false, an empty field gets the required-date error.
            OsForm.DatumValidalas(mezo, hibajelzo, false);
            Assert.Equal("A dátum megadása kötelező!", hibajelzo.GetError(mezo));
            mezo.Text = "2025.02.28";
            Assert.Equal(new DateTime(2025, 2, 28), OsForm.DatumValidalas(mezo, hibajelzo, false));
            // A valid date clears the error to an empty string.
            Assert.Equal("", hibajelzo.GetError(mezo));
        }

        [Fact]
        public void PreviousYearModelOpensItsDatabase()
        {
            ProgramFixture.Inditas();
            string ut = Path.Combine(ProgramFixture.Mappa, "ElozoEv.sdf");
            // The connection string points at the previous-year model's metadata resources and the
            // SQL Server Compact 4.0 provider.
            var csb = new System.Data.EntityClient.EntityConnectionStringBuilder { Provider = "System.Data.SqlServerCe.4.0", ProviderConnectionString = "Data source =" + ut,
                Metadata = "res://*/ElozoEviDB.PellaLorBerElozoEv.csdl|res://*/ElozoEviDB.PellaLorBerElozoEv.ssdl|res://*/ElozoEviDB.PellaLorBerElozoEv.msl" };
            // CreateDatabase makes an empty database file from that model before the program's own
            // builder opens it.
            using (var uj = new ElozoEviDB.PellaLorBerElozoEvEntities(csb.ToString()))
                uj.CreateDatabase();
            ElozoEviDB.PellaLorBerElozoEvEntities elozo = null;
            Assert.True(Adatbazis.AdatbazisContextFelepiteseElozoEvi(ref elozo, new KozoasApplikaciosAdatok { SQLCEDBEleresiUt = ut }));
            // The new file is empty, so both counts are 0; the Include also runs the query over
            // the JOGVISZONY navigation.
            Assert.Equal(0, elozo.VALLAL.Count());
            Assert.Equal(0, elozo.SZAMFEJT.Include("JOGVISZONY").Count());
        }

        [Fact]
        public void CompanyPersonAndEmploymentRoundTrip()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("101", "Kör Kft.");
            int azon;
            using (var ctx = UjContext())
            {
                SZEMELY sz = Szemely(ctx, "101", "Kovács");
                ctx.SaveChanges();
                // SaveChanges fills in the store-generated keys of both the person and its
                // employment.
                azon = sz.SZEMELYAZ;
                Assert.True(azon > 0);
                Assert.True(sz.JOGVISZONY.Single().JOGAZON > 0);
            }
            using (var ctx = UjContext())
            {
                SZEMELY sz = ctx.SZEMELY.Single(s => s.SZEMELYAZ == azon);
                // The company navigation resolves through VAzon "101" to the row
                // ProgramFixture.Ceg created.
                Assert.Equal("Kör Kft.", sz.VALLAL.VNEV);
                Assert.Equal(new DateTime(2025, 1, 1), sz.JOGVISZONY.Single().BELEPES);
                // Assert.Same shows that the context links both ends of the relation to one
                // object.
                Assert.Same(sz, sz.JOGVISZONY.Single().SZEMELY);
            }
        }

        [Fact]
        public void QueriesUpdatesAndTransactionsOnTheStore()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("102", "Lekérdező Bt.");
            using (var ctx = UjContext())
            {
                foreach (string nev in new[] { "Áron", "Béla", "Csaba", "Dénes" })
                    Szemely(ctx, "102", nev).JOGVISZONY.Single().HETIMIDO = nev.Length * 10;
                ctx.SaveChanges();

                var sajat = ctx.SZEMELY.Where(s => s.VAzon == "102");
                // In name order Áron, Béla, Csaba, Dénes, so Skip(1).Take(2) gives Béla and Csaba.
                Assert.Equal(new[] { "Béla", "Csaba" }, sajat.OrderBy(s => s.VEZNEV).Skip(1).Take(2).Select(s => s.VEZNEV).ToArray());
                Assert.Equal(new[] { "Csaba", "Dénes" }, sajat.Where(s => s.VEZNEV.StartsWith("C") || s.VEZNEV.EndsWith("es")).OrderBy(s => s.VEZNEV).Select(s => s.VEZNEV).ToArray());
                // HETIMIDO = 10 * name length: 40 + 40 + 50 + 50.
                Assert.Equal(180m, ctx.JOGVISZONY.Where(j => j.SZEMELY.VAzon == "102").Sum(j => j.HETIMIDO));
                // HETIMIDO is 40 for Áron and Béla and 50 for Csaba and Dénes, so there are two
                // groups of two each.
                var csoportok = ctx.JOGVISZONY.Where(j => j.SZEMELY.VAzon == "102").GroupBy(j => j.HETIMIDO).OrderBy(g => g.Key).Select(g => new { g.Key, Db = g.Count() }).ToList();
                Assert.Equal(2, csoportok.Count);
                Assert.Equal(2, csoportok[0].Db);
                var nevek = new[] { "Áron", "Zoltán" };
                // The local array's Contains runs as a store query; only Áron is in both lists.
                Assert.Equal(1, sajat.Count(s => nevek.Contains(s.VEZNEV)));
                Assert.True(ctx.JOGVISZONY.Any(j => j.SZEMELY.VAzon == "102" && j.BELEPES.Value.Year == 2025));
                // No person matches, and the nullable cast lets FirstOrDefault return null instead
                // of failing.
                Assert.Null(sajat.Where(s => s.VEZNEV == "Nincs").Select(s => (DateTime?)s.JOGVISZONY.FirstOrDefault().BELEPES).FirstOrDefault());

                // Update and delete.
                SZEMELY bela = sajat.Single(s => s.VEZNEV == "Béla");
                bela.UTONEV = "Bálint";
                SZEMELY denes = sajat.Single(s => s.VEZNEV == "Dénes");
                // Both the employment and the person are deleted, so Dénes leaves no row behind.
                ctx.DeleteObject(denes.JOGVISZONY.Single());
                ctx.DeleteObject(denes);
                ctx.SaveChanges();
            }
            using (var ctx = UjContext())
            {
                Assert.Equal("Bálint", ctx.SZEMELY.Single(s => s.VAzon == "102" && s.VEZNEV == "Béla").UTONEV);
                // Four persons were added and one deleted, leaving three.
                Assert.Equal(3, ctx.SZEMELY.Count(s => s.VAzon == "102"));

                // A rolled-back transaction, opened as the payroll summary does.
                using (DbTransaction tr = ctx.Connection.BeginTransaction(IsolationLevel.Serializable))
                {
                    ctx.SZEMELY.First(s => s.VAzon == "102").UTONEV = "Visszavont";
                    ctx.SaveChanges();
                    // The rollback undoes the row that SaveChanges wrote inside the transaction; a
                    // third context checks this.
                    tr.Rollback();
                }
            }
            using (var ctx = UjContext())
                Assert.Equal(0, ctx.SZEMELY.Count(s => s.UTONEV == "Visszavont"));
        }

        [Fact]
        public void StoreCommandsOfRenumberingAndRestore()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("103", "Régi Kft.");
            using (var ctx = UjContext())
            {
                // As Visszatoltes sets the next employment key before inserting restored rows.
                int kovetkezo = ctx.JOGVISZONY.Max(j => (int?)j.JOGAZON).GetValueOrDefault() + 100;
                // The identity restarts at the largest key plus 100; with a largest key of 250,
                // the next employment gets 350.
                ctx.ExecuteStoreCommand("ALTER TABLE JOGVISZONY ALTER COLUMN JOGAZON IDENTITY (" + kovetkezo + ", 1)");
                SZEMELY sz = Szemely(ctx, "103", "Szabó");
                ctx.SaveChanges();
                Assert.Equal(kovetkezo, sz.JOGVISZONY.Single().JOGAZON);

                // As Adatbazis.VallalatAtsorszamozasa moves a company to a new code; its rows follow the key.
                Assert.Equal(1, ctx.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", "104", "103"));
            }
            using (var ctx = UjContext())
                Assert.Equal("Szabó", ctx.SZEMELY.Single(s => s.VAzon == "104").VEZNEV);
        }
    }
}
