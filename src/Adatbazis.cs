/*
 * Holds the single shared Entity Framework context for the payroll database and the operations
 * around it: building the connection, checking the stored schema version, saving or reverting
 * pending changes, and filtering payroll, employment and company rows for the current company. The
 * lazily created instance reached through DB opens the context in its constructor, either against
 * a local SQL CE file or against SQL Server, and then compares the VERZIO row with the program's
 * version. Most query methods filter on Globalis.AktualisVAzon, which AktualisVallalatBeallitasa
 * sets, so a company has to be selected before they return meaningful rows. Methods that rebuild
 * the context dispose the old one, so entities read from it must not be reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Methods reach the context through the static DB instance rather than through this, so a
    /// second instance would still read and write the singleton's context.
    /// </summary>
    internal class Adatbazis
    {
        /// <summary>
        /// Provider-level connection string (SQL CE data source or SQL Server login string) last
        /// built by AdatbazisContextFelepitese; it does not contain the entity metadata part.
        /// </summary>
        public string SQLConnectStringGalnoDor { get; set; }
        /// <summary>
        /// Lazily created on first access; creating it runs the constructor, which connects and
        /// checks the database version.
        /// </summary>
        internal static Adatbazis DB
        {
            get
            {
                if (db == null)
                    db = new Adatbazis();
                return db;
            }
        }

        /// <summary>
        /// Replaced whenever the context is rebuilt, so callers should read it again after
        /// AdatbazisContextReset rather than keeping their own copy.
        /// </summary>
        public PellaLorBerEntities PellaLorBer;
        /// <summary>
        /// Alias that returns the same context object as PellaLorBer.
        /// </summary>
        public PellaLorBerEntities DbGalnoDor { get { return PellaLorBer; } }
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); 
        /// <summary>
        /// A DB-hez tartozó válllalat
        /// </summary>
        internal VALLAL vallalat;
        /// <summary>
        /// Expected value of AdatbazisVerzioKonverzio for the connected VERZIO row; lower values
        /// trigger an update and higher ones block use.
        /// </summary>
        public const int AdatBazisVerzio = 1;
        /// <summary>
        /// Version constant kept for the previous-year database model; no method in this class
        /// compares against it.
        /// </summary>
        public const int ElozoEviAdatBazisVerzio = 6;
        private static Adatbazis db = null;
        /// <summary>
        /// Set to Serializable for local files and to ReadUncommitted for SQL Server when the
        /// context is built; this class only stores it.
        /// </summary>
        public System.Data.IsolationLevel TransactionIsolationLevel;
        /// <summary>
        /// Added to the numeric company id when a company is deleted, so "0005" becomes "1005" and
        /// drops out of Vallalatok, which only lists ids starting with "0".
        /// </summary>
        public static readonly int ToroltVAzonEltolas = 1000;
        /// <summary>
        /// Second shift used for the older deleted copy of a company: a company already shifted to
        /// id+1000 is moved on to id+2000 when the same id is deleted again.
        /// </summary>
        public static readonly int ToroltVAzonEltolas2 = 2000;
        /// <summary>
        /// Set when the database reports a newer schema than AdatBazisVerzio, so the rest of the
        /// program can tell that case from other connection failures.
        /// </summary>
        public static bool TulMagasVerziojuAdatbazisHiba = false;
        /// <summary>
        /// When false, building the context skips the VERZIO check entirely.
        /// </summary>
        public static bool kellVerzioHiba = true;
        /// <summary>
        /// Starts with "1", so Vallalatok never lists it.
        /// </summary>
        public readonly string PeldaCegVAzon = "1000";

        /// <summary>
        /// A context változásainak mentése, riportkészítőnél a változások visszavonása
        /// </summary>
        internal bool SaveDB(bool KellUzenet = true, bool KellLog = true, bool riportkeszitonekIs = false)
        {
            // For report-writer users the changes are discarded instead of saved: modified and
            // deleted entities are reloaded from the store and added ones detached, and the method
            // still returns true. The log lines run before SaveChanges, so they are written even
            // when the save then fails.
            try
            {
                // riportkeszitonekIs lets a caller force a real save even for report-writer users.
                if (Globalis.Felhasznalo.Riportkeszito && !riportkeszitonekIs)
                {
                    foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                        DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
                    foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
                        DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
                    foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added))
                        DB.PellaLorBer.Detach(x.Entity);
                    return true;
                }
                // Only modified and deleted rows are logged, and only by the first key value of
                // each entity key; added rows are not logged.
                if (KellLog)
                {
                    foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                        log.InfoFormat(Globalis.Felhasznalo.Nev + " módosította a " + x.Entity.ToString() + " tábla " + x.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                    foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
                        log.InfoFormat(Globalis.Felhasznalo.Nev + " törölte a " + x.Entity.ToString() + " tábla " + x.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                }
                DB.PellaLorBer.SaveChanges();
            }
            catch (OptimisticConcurrencyException hiba)
            {
                // On a concurrency conflict the conflicting entities are reloaded with StoreWins,
                // so the user's edits on them are lost and the context matches the store again.
                log.Error("Adatbázis hiba!", hiba);
                if (hiba.StateEntries != null)
                    foreach (ObjectStateEntry x in hiba.StateEntries)
                        DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
                // With KellUzenet false the exception is rethrown so the caller can handle it;
                // with true the user is told and false is returned.
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show("Az adatok az adatbázisban megváltoztak a szerkesztés ideje alatt, sajnos a változások elvesznek.", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                    throw hiba;
                return false;
            }
            catch (UpdateException hiba)
            {
                log.Error("Adatbázis hiba!", hiba);
                // Rows the store rejected are put back in sync: existing rows are reloaded from
                // the store, while added rows are detached because they have no stored version to
                // reload.
                if (hiba.StateEntries != null)
                    foreach (ObjectStateEntry x in hiba.StateEntries)
                    {
                        if (x.State != EntityState.Added)
                            DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
                        else
                            DB.PellaLorBer.Detach(x.Entity);
                    }
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""),
                        "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                    throw hiba;
                return false;
            }
            catch (Exception hiba)
            {
                // Any other failure leaves the context's pending changes untouched; only the
                // message or rethrow differs by KellUzenet.
                log.Error("Adatbázis hiba!", hiba);
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""),
                        "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                    throw hiba;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the context right away; if the connection or version check fails, PellaLorBer may
        /// be null or hold a closed connection, which VanAdatbaziskapcsolat reports as false.
        /// </summary>
        public Adatbazis()
        {
            TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;
            // Passing the field by reference lets AdatbazisContextFelepitese assign the new
            // context straight into this instance.
            if (AdatbazisContextFelepitese(ref PellaLorBer))
                Program.foForm.InfoSav = "Adatok betöltve, üdvözöljük!";
        }

        public bool VanAdatbaziskapcsolat()
        {
            // True only when a context exists and its connection is currently open.
            if (PellaLorBer!=null && PellaLorBer.Connection.State == ConnectionState.Open)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A globális objektum context felépítése
        /// </summary>
        public bool AdatbazisContextFelepitese(ref PellaLorBerEntities PellaLorBer)
        {
            // The status bar text is updated along the way so the main form shows progress while
            // connecting.
            try
            {
                Program.foForm.InfoSav = "Kapcsolódás...";
                EntityConnectionStringBuilder csbADO = new EntityConnectionStringBuilder();
                // Local use connects through SQL CE with the metadata read from the embedded
                // resources named in the connection string; server use builds its metadata
                // workspace through Create so the SSDL provider, manifest token and schema can be
                // rewritten.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;
                    // Demo mode opens a separate demo database file located in the same folder as
                    // the configured SQL CE file.
                    if (!Globalis.Tulajdonos.Demo)
                    {
                        SQLConnectStringGalnoDor = "Data source =" + Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt + ";Max Database Size=1024";
                        Segedeszkoz.MD5Log("1");
                    }
                    else
                        SQLConnectStringGalnoDor = "Data source =" + Path.GetDirectoryName(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt) + "\\GalnoDor_Demo.sdf";
                    csbADO.Provider = "System.Data.SqlServerCe.4.0";
                    csbADO.Metadata = "res://*/PellaLorBer.csdl" +
                        "|res://*/PellaLorBer.ssdl" +
                        "|res://*/PellaLorBer.msl";
                    csbADO.ProviderConnectionString = SQLConnectStringGalnoDor;

                    PellaLorBer = new PellaLorBerEntities(csbADO.ToString());
                    log.Info(csbADO.ToString());
                }
                else
                {
                    // The server connection reads with ReadUncommitted, while the local file uses
                    // Serializable.
                    TransactionIsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    SQLConnectStringGalnoDor = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                        Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString,
                        Globalis.kozoasApplikaciosAdatok.SQLServerDBNev,
                        Globalis.kozoasApplikaciosAdatok.SQLServerUserNev,
                        Globalis.kozoasApplikaciosAdatok.SQLServerJelszo);
                    csbADO.Provider = "System.Data.SqlClient";
                    csbADO.Metadata = "res://*/PellaLorBer.csdl" +
                        "|res://*/PellaLorBer.ssdl" +
                        "|res://*/PellaLorBer.msl";
                    csbADO.ProviderConnectionString = SQLConnectStringGalnoDor;

                    // EF2.0+:
                    EntityConnection conn;
                    // Create rewrites the embedded SSDL to the SqlClient provider, manifest token
                    // "2008" and schema "dbo" before the context uses it.
                    conn = Adatbazis.Create("dbo", csbADO.ToString(), "PellaLorBer", "System.Data.SqlClient", "2008");

                    PellaLorBer = new PellaLorBerEntities(conn);
                    String sra = csbADO.ToString();
                    // Only the part of the connection string before the Password key is logged.
                    String sra2 = sra.Left(csbADO.ToString().IndexOf("Password"));
                    log.Info(sra2);
                }
                // The connection is opened explicitly so it stays open for the context's lifetime
                // and BeginTransaction can be called on it directly.
                if (PellaLorBer.Connection.State != ConnectionState.Open)
                    PellaLorBer.Connection.Open();
                
                Program.foForm.InfoSav = "Adatok betöltése...";
                // The version check reads the PellaLorBer field, which is the new context here
                // because the constructor and AdatbazisContextReset pass that field by reference.
                if (kellVerzioHiba)
                {
                    if (!AdatbazisVerzioEllenorzes())
                    {
                        // A failed check leaves the context assigned but with its connection
                        // closed, and false stops callers such as AdatbazisContextReset from
                        // selecting the company.
                        PellaLorBer.Connection.Close();
                        return false;
                    }
                }
                Program.foForm.InfoSav = "";
                return true;
            }
            catch (Exception hiba)
            {
                // Any failure, including a missing embedded resource or a failed open, is shown to
                // the user and turned into false rather than thrown.
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", hiba);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""),
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Lokális SQLCE-hez tartozó context felépítése Ez csak azért überfüggvény mert a felhasználó cserélés előtt kell hívni!!!!
        /// </summary>
        public static bool AdatbazisContextFelepiteseElozoEvi(ref Ber.ElozoEviDB.PellaLorBerElozoEvEntities PellaLorBer,
            KozoasApplikaciosAdatok applikaciosAdatok)
        {
            // Builds the previous-year model's context from the given settings instead of
            // Globalis; it runs no version check and does not change TransactionIsolationLevel or
            // SQLConnectStringGalnoDor.
            try
            {
                EntityConnectionStringBuilder csbADO = new EntityConnectionStringBuilder();
                string strConnection;
                if (applikaciosAdatok.LokalisHasznalat)
                {
                    strConnection = "Data source =" + applikaciosAdatok.SQLCEDBEleresiUt + ";Max Database Size=1024";
                    csbADO.Provider = "System.Data.SqlServerCe.4.0";
                    csbADO.Metadata = "res://*/ElozoEviDB.PellaLorBerElozoEv.csdl" +
                        "|res://*/ElozoEviDB.PellaLorBerElozoEv.ssdl" +
                        "|res://*/ElozoEviDB.PellaLorBerElozoEv.msl";
                    csbADO.ProviderConnectionString = strConnection;
                    PellaLorBer = new ElozoEviDB.PellaLorBerElozoEvEntities(csbADO.ToString());
                    log.Info(csbADO.ToString());
                }
                else
                {
                    strConnection = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                        applikaciosAdatok.SQLServerConnectionString,
                        applikaciosAdatok.SQLServerDBNev,
                        applikaciosAdatok.SQLServerUserNev,
                        applikaciosAdatok.SQLServerJelszo);
                    csbADO.Provider = "System.Data.SqlClient";
                    csbADO.Metadata = "res://*/ElozoEviDB.PellaLorBerElozoEv.csdl" +
                        "|res://*/ElozoEviDB.PellaLorBerElozoEv.ssdl" +
                        "|res://*/ElozoEviDB.PellaLorBerElozoEv.msl";
                    csbADO.ProviderConnectionString = strConnection;
                    // EF2.0+:
                    EntityConnection conn;
                    // Create reads the embedded resources named "ElozoEviDB.PellaLorBerElozoEv"
                    // with the .csdl, .msl and .ssdl suffixes.
                    conn = Adatbazis.Create("dbo", csbADO.ToString(), "ElozoEviDB.PellaLorBerElozoEv", "System.Data.SqlClient", "2008");

                    PellaLorBer = new ElozoEviDB.PellaLorBerElozoEvEntities(conn);
                    String sra = csbADO.ToString();
                    String sra2 = sra.Left(csbADO.ToString().IndexOf("Password"));
                    log.Info(sra2);
                }
                if (PellaLorBer.Connection.State != ConnectionState.Open)
                    PellaLorBer.Connection.Open();
                return true;
            }
            catch (Exception hiba)
            {
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", hiba);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""),
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
        }

        public static void AdatbazisContextFelepiteseEF(ref PellaLorBerEntities DB, string EleresiUt)
        {
            // An existing context is kept and only reopened if needed, so the path is used only
            // when DB is null; the new context always uses SQL CE.
            if (DB == null)
            {
                string SQLConnectStringGalnoDor = "Data source =" + EleresiUt + ";Max Database Size=1024";
                EntityConnectionStringBuilder csbADO = new EntityConnectionStringBuilder();
                csbADO.Provider = "System.Data.SqlServerCe.4.0";
                csbADO.ProviderConnectionString = SQLConnectStringGalnoDor;
                csbADO.Metadata = "res://*/PellaLorBer.csdl" +
                 "|res://*/PellaLorBer.ssdl" +
                 "|res://*/PellaLorBer.msl";

                DB = new PellaLorBerEntities(csbADO.ToString());
            }
            if (DB.Connection.State != ConnectionState.Open)
                DB.Connection.Open();
        }

        /// <summary>
        /// Verzió info számmá konvertálása
        /// </summary>
        public static int AdatbazisVerzioKonverzio(VERZIO ver)
        {
            // The stored version number packs the year and the schema version as Ev*100+version;
            // for example Ev 5 and Verzio1 503 give 3.
            return ver.Verzio1 - ver.Ev * 100;
        }
        public static int AdatbazisVerzioKonverzio(ElozoEviDB.VERZIO ver)
        {
            return ver.Verzio1 - ver.Ev * 100;
        }
        /// <summary>
        /// Ellenőrzi a kapcsolt adatbázist
        /// </summary>
        /// <returns>bejelentkezhet e az adatbázisban</returns>
        private bool AdatbazisVerzioEllenorzes()
        {
            // Returns false on a year mismatch, a too-new database or a missing VERZIO row; on an
            // older database the result of the update decides.
            bool Eredmeny = false;
            VERZIO ver = PellaLorBer.VERZIO.FirstOrDefault();
            if (ver != null)
            {
                // The database must belong to the payroll year currently selected in
                // Globalis.SzamfejtesiEvInt, whatever its version.
                if (ver.Ev != Globalis.SzamfejtesiEvInt)
                {
                    MsgBox.Hiba("Az adatbázis nem ehhez az évhez tartozik!", "Hiba!");
                    return false;
                }
                string Hibaszoveg = string.Format("A kapcsolódott adatbázis verziója {0}, a program viszont csak a {1} verziójú adatbázissal tud együttműködni!\n",
                AdatbazisVerzioKonverzio(ver), AdatBazisVerzio);
                if (AdatbazisVerzioKonverzio(ver) < AdatBazisVerzio)
                {
                    // On SQL Server the user is asked first and answering No ends the process with
                    // exit code -1; a local file is updated without asking.
                    if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                    {
                        if (MsgBox.Show(Hibaszoveg + "Frissíti az adatbázist?\n" +
                            "Ha jelen pillanatban más munkaállomáson is fut a bérprogram, akkor előbb azokból lépjen ki, csak azután nyomja meg az igen gombot!",
                            "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.No)
                            Environment.Exit(-1);
                    }
                    // The update is run with a context reset, which rebuilds the context and,
                    // while kellVerzioHiba is set, runs this check again on the new context.
                    Eredmeny = AdatbazisFrissitese(AdatbazisVerzioKonverzio(ver), ref PellaLorBer, true, true);
                }
                else if (AdatbazisVerzioKonverzio(ver) > AdatBazisVerzio)
                {
                    MsgBox.Show(Hibaszoveg + "Frissítse a programot!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation);
                    TulMagasVerziojuAdatbazisHiba = true;
                    return false;
                }
                else
                    Eredmeny = true;
            }
            else
            {
                // No VERZIO row at all is treated as a damaged database and Eredmeny stays false.
                MsgBox.Show("Figyelem!\n\nAz adatbázis sérült! Ha van teljes mentése, próbálja visszatölteni!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Error);
            }
            return Eredmeny;
        }
        public bool AdatbazisVerzioEllenorzesUzenetNelkul()
        {
            // True only when both the converted version equals AdatBazisVerzio and the year
            // matches; it never shows a message or starts an update.
            bool Eredmeny = false;
            VERZIO ver = PellaLorBer.VERZIO.FirstOrDefault();
            if (AdatbazisVerzioKonverzio(ver) == AdatBazisVerzio && ver.Ev == Globalis.SzamfejtesiEvInt)
                Eredmeny = true;
            return Eredmeny;
        }
        /// <summary>
        /// Az SQL-ben tárolt adatbázis típusa és a program típusa közötti eltérést oldja fel
        /// </summary>
        public bool AdatbazisFrissitese(int regiVerzio, ref PellaLorBerEntities context, bool KellHibauzenet, bool kellReset)
        {
            // The transaction is opened on the context's own store connection, which
            // AdatbazisContextFelepitese has already opened.
            using (var transaction = context.Connection.BeginTransaction())
            {
                try
                {
                    transaction.Commit();
                }
                catch (Exception hiba)
                {
                    log.Error("Adatbázis frissítési hiba!", hiba);
                    transaction.Rollback();
                    if (KellHibauzenet)
                        MsgBox.Show(string.Format("Az adatbázis frissítés sikertelen volt!", hiba.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    return false;
                }
            }
            // With kellReset the context is rebuilt, which also re-selects the current company.
            if (kellReset)
                AdatbazisContextReset(ref context, true);
            return true;
        }

        /// <summary>
        /// Olyan SQL scripteket olvas be, ahol a sorvégződés "\r\n"!!
        /// </summary>
        public static List<string> OlvasUpdaeSQLScript(string nev, string domain)
        {
            //Töltsük be az szql scriptet
            List<string> Sorok = new StreamReader(Assembly.GetExecutingAssembly().
                GetManifestResourceStream(domain + "." + nev)).ReadToEnd().Split(Environment.NewLine.ToCharArray()).ToList();
            List<string> Parancsok = new List<string>() { };
            // A trimmed line is dropped when it starts with "--" or with "GO" (case-sensitive);
            // everything else is kept as it stands, untrimmed.
            foreach (string sor in Sorok)
            if(
                sor.Trim().IndexOf(@"--") != 0 &&
                sor.Trim().IndexOf((@"GO")) != 0 &&
                sor.Trim().Length != 0)
                Parancsok.Add(sor);
            return Parancsok;
        }
        private void FrissitScriptFuttat(PellaLorBerEntities context, int ujVerzio)
        {
            // For ujVerzio 2 the resource read is "Ber.AdatbazisUpdate.V2.sql".
            string scriptFile = @"V" + ujVerzio.ToString() + ".sql"; 
            List<string> Parancsok = OlvasUpdaeSQLScript(scriptFile, "Ber.AdatbazisUpdate");
            //Hozzáadjuk a verzió módosító sort.
            Parancsok.Add("UPDATE [VERZIO] SET [Verzio] = " + (Globalis.SzamfejtesiEvInt * 100 + ujVerzio).ToString() + ";");
            SQLParancsok(Parancsok, context, scriptFile);
        }
        private void SQLParancsok(List<string> parancsok, PellaLorBerEntities context, string fileNev)
        {
            // hibakod is the 1-based position of the command in the filtered list, not the line
            // number in the script file.
            int hibakod = 0;
            foreach (string parancs in parancsok)
            {
                try
                {
                    hibakod++;
                    // Commands run one by one; after a failure the earlier commands stay executed
                    // unless the caller's transaction is rolled back.
                    context.ExecuteStoreCommand(parancs);
                }
                catch (Exception hiba)
                {
                    log.Error("Adatbázis frissítési hiba, állomány: "+fileNev+", sorszám: "+ hibakod + ", parancs:"+parancs);
                    throw hiba;
                }
            }
        }
        /// <summary>
        /// Átállítja a megadott adatbázisnál a globális vállalatot
        /// </summary>
        /// <param name="VAzon"></param>
        /// <returns></returns>
        public bool AktualisVallalatBeallitasa(string VAzon, bool DBFrissitesNelkul = false)
        {
            // An empty id clears the current company both globally and here, and returns false.
            if (VAzon == "")
            {
                Globalis.AktualisVAzon = "";
                vallalat = null;
                return false;
            }
            // The reset is called with VallalatBeallitassal false, since a reset with true would
            // call back into this method.
            if (!DBFrissitesNelkul) 
                AdatbazisContextReset(ref DB.PellaLorBer, false);
            // On a miss the previous Globalis.AktualisVAzon is kept but vallalat becomes null, and
            // false is returned.
            vallalat = PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            if (vallalat != null)
            {
                Globalis.AktualisVAzon = vallalat.VAzon;
                return true;
            }
            else
                return false;
        }
        internal void SorokKlonozasa(System.Collections.IEnumerable Rows, string Azon, string AzonNev)
        {
            // Each row is detached, given the new id through its public setter found by
            // reflection, and added again as a new object under the entity set named after its CLR
            // type, so the set name must match the type name and the property must accept a
            // string.
            foreach (object row in Rows)
            {
                PellaLorBer.Detach(row);
                row.GetType().GetProperty(AzonNev).GetSetMethod().Invoke(row, new object[] { Azon });
                PellaLorBer.AddObject(row.GetType().Name, row);
            }
        }

        /// <summary>
        /// Vállalat átsorszámozása végig kell menni a táblákon és mindenhol ki kell NULL-ra állítani, illetve be kell állítani az új azonosítót.
        /// </summary>
        public bool VallalatAtsorszamoazasa(string RegiVAzon, string UjVazon)
        {
            //Már végkén befogadtuk az idegenkulcsok NO ACTION felvételét az adatbázisba
            //Nem ez volt mindig is a cél, az lett volna hogy az adatbázisból ne hivatkozzanak sehova.
            //Törlődni biztosan nem fog de módosuljon a VAzon
            try
            {
                // The ids of the company's EGYEBJUT, Levonas, NemRend and POTLEK rows are
                // collected first, because once their VAzon is nulled and saved they can no longer
                // be found through the company.
                List<int> EGYEBJUTok = new List<int>(), Levonasok= new List<int>(), NemRendek= new List<int>(), POTLEKOK= new List<int>();
                // A missing RegiVAzon makes the navigation calls throw, which the catch turns into
                // a message and false.
                VALLAL RegiVallalat = DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon);
                EGYEBJUTok = RegiVallalat.EGYEBJUT.Select(e => e.EGYEBAZ).ToList();
                Levonasok = RegiVallalat.Levonas.Select(e => e.LEVAZON).ToList();
                NemRendek = RegiVallalat.NemRend.Select(e => e.NEMRAZ).ToList();
                POTLEKOK = RegiVallalat.POTLEK.Select(e => e.POTAZON).ToList();
                //Noll rekordok elmentése mert a DB.SaveDB(true, true, false); után nem fogjuk már tudni listázni a RegivAzon - nal no rekordokat
                foreach (EGYEBJUT rekord in DB.PellaLorBer.EGYEBJUT)
                    if (rekord.VAzon == RegiVAzon) rekord.VAzon = null;
                foreach (Levonas rekord in DB.PellaLorBer.Levonas)
                    if (rekord.VAzon == RegiVAzon) rekord.VAzon = null;
                foreach (NemRend rekord in DB.PellaLorBer.NemRend)
                    if (rekord.VAzon == RegiVAzon) rekord.VAzon = null;
                foreach (POTLEK rekord in DB.PellaLorBer.POTLEK)
                    if (rekord.VAzon == RegiVAzon) rekord.VAzon = null;
                //Ezzel végeztünk folytatjuk mert a UjRekord.VAzon = RegiVAzon már felülírva
                foreach (FelhasznaloCege rekord in DB.PellaLorBer.FelhasznaloCege)
                    if (rekord.VAzon == RegiVAzon) rekord.VAzon = UjVazon;
                // Saves with KellLog on and no riportkeszito bypass; with KellUzenet true a failed
                // save shows a message and the method returns false without the steps that follow.
                if (!DB.SaveDB(true, true, false)) return false;//mentünk
                //Mivel a context nem engedd a kulcsok felülírását nem lesz hajlandó mentésre sem.
                DB.PellaLorBer.ExecuteStoreCommand("UPDATE [Atutalas] SET [NVAzon] = {0} WHERE [NVAzon] = {1}", UjVazon, RegiVAzon);
                // Payroll rows are moved with direct SQL before the company's own key is changed.
                DB.PellaLorBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", UjVazon, RegiVAzon);
                if (!DB.SaveDB(true, true, false)) return false;
                DB.PellaLorBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", UjVazon, RegiVAzon);
                if (!DB.SaveDB(true, true, false)) return false;
                // The context is rebuilt so it no longer tracks the company under its old key and
                // the following lookups read fresh rows.
                AdatbazisContextReset(ref DB.PellaLorBer, true);
                VALLAL ujVallalat = DB.PellaLorBer.VALLAL.FirstOrDefault(v=>v.VAzon==UjVazon);
                // The collected rows are pointed at the new id by their saved keys; a row that can
                // no longer be found throws and ends in the catch.
                foreach (int azon in EGYEBJUTok)
                    DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == azon).VAzon = UjVazon;
                foreach (int azon in Levonasok)
                    DB.PellaLorBer.Levonas.FirstOrDefault(e => e.LEVAZON == azon).VAzon = UjVazon;
                foreach (int azon in NemRendek)
                    DB.PellaLorBer.NemRend.FirstOrDefault(e => e.NEMRAZ == azon).VAzon = UjVazon;
                foreach (int azon in POTLEKOK)
                    DB.PellaLorBer.POTLEK.FirstOrDefault(e => e.POTAZON == azon).VAzon = UjVazon;
                DB.SaveDB(true, true, false);
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba(string.Format("A művelet sikertelen, a hibaüzenet:{0}", hiba.Message), "Hiba!");
                log.Error(hiba);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Vállalat törlése, ez csak úgy lehet hogy lemondjuk a feltöltött éveket (Tranzakciós feldolgozással) és töröljük
        /// ezt siettetni kellett mert nem volt lehetőség az ügyfél igényére ezzel egy időben kivezettem a jogviszonyok küzül kivett személyeket, azok azonosítója egyedi, más cégben is ugyanarra a kódra lehet hivakozni.
        /// Később fejleszteni kellene, első körben meg kell vizsgálni hogy ugyanerről a felhasználóról van szó e
        /// </summary>
        public bool CegTorlese(string VAzon)
        {
            // Every step runs inside one transaction on the shared connection, so a failure
            // anywhere rolls the store back to before the deletion.
            using (DbTransaction transaction = DB.PellaLorBer.Connection.BeginTransaction())
            {
                try
                {
                    // Example with VAzon "0005": ToroltVAzon2 is "2005" and ToroltVAzon is "1005";
                    // int.Parse throws for a non-numeric id, which ends in the catch.
                    string ToroltVAzon2 = (int.Parse(VAzon) + ToroltVAzonEltolas2).ToString();
                    VALLAL toParent = DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == ToroltVAzon2);
                    // A company already at the second shift is deleted for good with its
                    // employment and payroll rows, freeing its id for the next step.
                    if (toParent != null)
                    {
                        CegTorleseAlap(toParent);
                        DB.SaveDB(true, true, false);
                    }
                    string ToroltVAzon = (int.Parse(VAzon) + ToroltVAzonEltolas).ToString();
                    // The company deleted earlier (at id+1000) and its payroll rows move on to
                    // id+2000.
                    DB.PellaLorBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", ToroltVAzon2, ToroltVAzon);
                    DB.PellaLorBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", ToroltVAzon2, ToroltVAzon);
                    //Noll rekordok elmentése##########
                    foreach (EGYEBJUT rekord in DB.PellaLorBer.EGYEBJUT)
                        if (rekord.VAzon == VAzon) rekord.VAzon = null;
                    foreach (Levonas rekord in DB.PellaLorBer.Levonas)
                        if (rekord.VAzon == VAzon) rekord.VAzon = null;
                    foreach (NemRend rekord in DB.PellaLorBer.NemRend)
                        if (rekord.VAzon == VAzon) rekord.VAzon = null;
                    foreach (POTLEK rekord in DB.PellaLorBer.POTLEK)
                        if (rekord.VAzon == VAzon) rekord.VAzon = null;
                    //Ezzel végeztünk
                    DB.SaveDB(true, true, false);

                    // Finally the company itself and its payroll rows move to id+1000, which hides
                    // it from Vallalatok while keeping its data.
                    DB.PellaLorBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", ToroltVAzon, VAzon);
                    DB.PellaLorBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", ToroltVAzon, VAzon);
                    DB.SaveDB(true, true, false);
                    transaction.Commit();
                    // The reset after commit drops entities still tracked under the old keys.
                    AdatbazisContextReset(ref DB.PellaLorBer, true);
                }
                catch (Exception hiba)
                {
                    transaction.Rollback();
                    MsgBox.Show(string.Format("A törlés sikertelen, a hibaüzenet:{0}", hiba.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A vállalathoz tartozó mindenfajta adatot törli, úgy hogy csak drop table nem megy, kaszkád törlések és minőségbiztosítás
        /// </summary>
        public void CegTorleseAlap(VALLAL torlendoVallalat)
        {
            // Payroll rows are deleted before their employment records and those before the
            // company; ToList takes a copy first so deleting does not change the collections being
            // walked. Persons are not deleted here, and nothing is saved until the caller calls
            // SaveDB.
            foreach (SZAMFEJT x in torlendoVallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).SelectMany(j => j.SZAMFEJT).ToList())
                DB.PellaLorBer.DeleteObject(x);

            foreach (JOGVISZONY x in torlendoVallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).ToList())
                DB.PellaLorBer.DeleteObject(x); ;

            DB.PellaLorBer.DeleteObject(torlendoVallalat);
        }
        /// <summary>
        /// Adatbáziscontext lezárása
        /// </summary>
        public static void AdatbazisContextClose(ref PellaLorBerEntities context)
        {
            // The connection and the context are both disposed, but the caller's reference is not
            // set to null, so it must not be used afterwards.
            if (context != null && context.Connection.State == ConnectionState.Open)
                context.Connection.Close();
            if (context != null)
            {
                context.Connection.Dispose();
                context.Dispose();
                Segedeszkoz.MD5Log("2");
            }
        }
        /// <summary>
        /// Teljes contextreset, újabb adatbáziskapcsolat létrahozása
        /// </summary>
        public void AdatbazisContextReset(ref PellaLorBerEntities context, bool VallalatBeallitassal = true)
        {
            // The old context is disposed before the new one is built, so entities read from it
            // are detached from any context.
            if (context != null && context.Connection.State == ConnectionState.Open)
                context.Connection.Close();
            if (context != null)
            {
                context.Connection.Dispose();
                context.Dispose();
            }
            // When VallalatBeallitassal is true the company lookup resets the context once more
            // before reading VALLAL, so the context is built twice.
            if (AdatbazisContextFelepitese(ref context))
                if (VallalatBeallitassal)
                    AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false);
        }
        /// <summary>
        /// Visszaadja a kilépő adatlap pontos azonosítóját
        /// </summary>
        public string KilepoAdatlapAzonosito(string Sorszam)
        {
            int sorszam=0;
            // Returns the Azonosito of the KilepoAdatlap entry whose Sorszam equals the parsed
            // number, for example "12" gives entry 12; a non-number or an unknown number gives "".
            if (int.TryParse(Sorszam, out sorszam))
            {
                Konstans.KilepoAdatlap adatlap = CSVReader.KilepoAdatlap.FirstOrDefault(k => k.Sorszam == sorszam);
                if (adatlap != null)
                    return adatlap.Azonosito;
            }
            return "";
        }
        /// <summary>
        /// Gyors verzió, nem DB lekérés
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese(bool csakEHavi = false)
        {
            // The hourglass is switched on only if no wait cursor is already shown, and only then
            // switched off again, so an outer caller's wait state is left alone.
            bool HourGlassVanEBeallitva = !Application.UseWaitCursor;
            if (HourGlassVanEBeallitva)
                HourGlass.Enabled = true;
            // Requires a selected company, since DB.vallalat is dereferenced directly; Ujratolt
            // does nothing in local mode, so there only the cursor changes.
            Ujratolt(DB.vallalat);
            Ujratolt(DB.vallalat.SZEMELY);
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
            Ujratolt(DB.PellaLorBer.SzamfejtModositottAdat);
            // csakEHavi limits the reload to the current company's payroll rows for
            // Globalis.AktualisHonapInt; otherwise all of its months are reloaded, each child
            // collection through its own query.
            if (csakEHavi)
            {
                IQueryable<SZAMFEJT> szamfejtesek = DB.PellaLorBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == Globalis.AktualisVAzon && sz.IDOSZAK == Globalis.AktualisHonapInt);
                Ujratolt(szamfejtesek);
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZBERPOT));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZEJUT));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZLEVON));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZNEMREND));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTAVOL));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTBEL));
            }
            else
            {
                IQueryable<SZAMFEJT> szamfejtesek = DB.PellaLorBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == Globalis.AktualisVAzon);
                Ujratolt(szamfejtesek);
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZBERPOT));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZEJUT));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZLEVON));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZNEMREND));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTAVOL));
                Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTBEL));
            }
            if (HourGlassVanEBeallitva)
                HourGlass.Enabled = false;
        }
        /// <summary>
        /// Ez a gyors verzió, nem DB lekérés
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese(SZEMELY sz)
        {
            // Reloads only the given person, their employment records, payroll rows and the rows
            // under them, plus the company and SzamfejtModositottAdat.
            bool HourGlassVanEBeallitva = !Application.UseWaitCursor;
            if (HourGlassVanEBeallitva)
                HourGlass.Enabled = true;
            Ujratolt(DB.vallalat);
            Ujratolt(sz);
            Ujratolt(sz.JOGVISZONY);
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s=>s.SZBERPOT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZEJUT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZLEVON));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZNEMREND));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZTAVOL));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZTBEL));
            Ujratolt(DB.PellaLorBer.SzamfejtModositottAdat);
            if (HourGlassVanEBeallitva)
                HourGlass.Enabled = false;
        }
        /// <summary>
        /// Csak a jogviszonyok frissítése a teljesítmény javítása végett
        /// </summary>
        public void JogviszonyokFrissitese()
        {
            // Reloads the employment records of every person of the current company without
            // touching payroll rows.
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
        }
        /// <summary>
        /// Elvégzi a paraméterként kapott view frissítését
        /// </summary>
        public void Ujratolt(IEnumerable frissitendo)
        {
            // Reloads from the store only on SQL Server; StoreWins overwrites unsaved edits on the
            // reloaded entities, and for a query it runs the query to get the entities.
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                PellaLorBer.Refresh(RefreshMode.StoreWins, frissitendo);
        }
        public void Ujratolt(object frissitendo)
        {
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                PellaLorBer.Refresh(RefreshMode.StoreWins, frissitendo);
        }
        /// <summary>
        /// Az aktuális vállalatra vonatkozó számfejtéseket adja vissza
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            // Tol and ig are an inclusive month range on IDOSZAK, defaulting to the whole year
            // 1..12; only AKTUALIS rows of the current company are returned.
            IQueryable<SZAMFEJT> eredmeny = DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(eredmeny);
            return eredmeny;
        }
        /// <summary>
        /// Az aktuális vállalatra vonatkozó számfejtéseket adja vissza kapcsolt járulék-jogviszony-személy listákkal
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekPreload()
        {
            // Only current, non-HOKOZI rows of the current month are returned, with JOGVISZONY
            // loaded in the same query.
            return DB.PellaLorBer.SZAMFEJT
                .Include("JOGVISZONY")
                .Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == Globalis.AktualisHonapInt && s.GyorsVAzon == Globalis.AktualisVAzon);
        }
        /// <summary>
        /// Az aktuális vállalatra vonatkozó számfejtéseket adja vissza
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, string Include = "", bool DBFrissites = false)
        {
            IQueryable<SZAMFEJT> eredmeny;
            // Unlike AktualisSzamfejtesek this does not filter on AKTUALIS; a non-empty Include
            // names a navigation path to load together with the rows.
            if (Include == "")
                eredmeny = DB.PellaLorBer.SZAMFEJT.Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            else
                eredmeny = DB.PellaLorBer.SZAMFEJT.Include(Include).Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(eredmeny);
            // The type is turned into a list of FOGJEL codes and a row is kept only if its FOGJEL
            // is in that list.
            List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
            return eredmeny.Where(s => jellegek.Contains(s.FOGJEL));
        }
        /// <summary>
        /// Az aktuális vállalatra vonatkozó számfejtéseket adja vissza
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            IQueryable<SZAMFEJT> eredmeny = DB.PellaLorBer.SZAMFEJT.Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(eredmeny);
            return eredmeny;
        }
        /// <summary>
        /// Az aktuális vállalatra vonatkozó számfejtéseket adja vissza
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            IQueryable<SZAMFEJT> eredmeny = DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(eredmeny);
            List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
            return eredmeny.Where(s => jellegek.Contains(s.FOGJEL));
        }
        /// <summary>
        /// Az aktuális vállalat és a megadott személy számfejtéseit adja vissza
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(int SzemelyAzon, short Tol = 1, short ig = 12)
        {
            // Filters on the person's id through JOGVISZONY rather than on GyorsVAzon, so the
            // company comes from the person's own rows.
            return DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.JOGVISZONY.SZEMELYAZ == SzemelyAzon);
        }
        /// <summary>
        /// Az aktuális vállalat megadott időszakra vonatkozó szem számfejtéseit adja vissza
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemelyek(List<SZEMELY> szemlyek, short Tol = 1, short ig = 12)
        {
            // Works on the persons' loaded navigation collections in memory, not through a store
            // query, so AsQueryable only wraps an in-memory sequence.
            return szemlyek.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT)
                .Where(s => s.AKTUALIS && !s.HOKOZI && s.IDOSZAK >= Tol && s.IDOSZAK <= ig).AsQueryable();
        }
        /// <summary>
        /// Az aktuális vállalat és a megadott jogviszony számfejtéseit adja vissza
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(int Jogazon, short Tol = 1, short ig = 12, bool Hokozi = false)
        {
            return DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.JOGAZON == Jogazon);
        }

        /// <summary>
        /// Az adott vállaltból visszaadja az megfelelő feltételreknek megfelelő jogviszonyokat
        /// </summary>
        /// <param name="tipus">Visszaadandó jogviszony típusa</param>
        /// <param name="CsakAktualis"> Csak aktuális, vagy a kiadása volt időszakban lévo is</param>
        /// <param name="tol">Lekérdezési felt. mettol</param>
        /// <param name="ig">Lekérdezési felt. meddig</param>
        /// <param name="VAzon">Visszaadandó vállalat azonosítója, ha üres string akkor az aktuális</param>
        public IQueryable<JOGVISZONY> Jogviszonyok(Szamfejtes.Tipus? tipus, bool CsakAktualis = false, short tol = 0, short ig = 0, string VAzon = "", bool DBFrissites = false)
        {
            // An empty VAzon selects the current company; tol or ig of 0 selects the current month
            // for that bound.
            if (VAzon == "") VAzon = Globalis.AktualisVAzon;
            DateTime idoszakEleje = Segedeszkoz.HonapEleje(tol == 0 ? Globalis.AktualisHonapInt : tol), idoszakVege = Segedeszkoz.HonapVege(ig == 0 ? Globalis.AktualisHonapInt : ig);
            // With CsakAktualis the employment must overlap the period: a missing exit date counts
            // as Segedeszkoz.TavoliJovo and a missing entry date as the period start. For example
            // with tol 3 and ig 5, a record that ended in month 2 is left out, while one with no
            // exit date that began in month 4 is kept.
            IQueryable<JOGVISZONY> eredmeny =
                 DB.PellaLorBer.JOGVISZONY
                        .Where(j => j.SZEMELY.VAzon == VAzon &&
                        (CsakAktualis == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= idoszakEleje && (j.BELEPES ?? idoszakEleje) <= idoszakVege)));
            if (DBFrissites)
                Ujratolt(eredmeny);
            // A null type returns every matching employment record; otherwise FoglalkozasJellege
            // must be among the codes for that type.
            if (tipus != null)
            {
                List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
                return eredmeny.Where(j => jellegek.Contains(j.FoglalkozasJellege));
            }
            else
                return eredmeny;
        }
        /// <summary>
        /// Az adott vállaltból visszaadja az megfelelő feltételreknek megfelelő jogviszonyokat
        /// </summary>
        /// <param name="CsakAktualis"> Csak aktuális, vagy a kiadása volt időszakban lévo is</param>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool CsakAktualis = false, bool DBFrissites = false)
        {
            // Same overlap test as the other overload, for the month given by the parameterless
            // HonapEleje and HonapVege, always for the current company.
            DateTime honapEleje = Segedeszkoz.HonapEleje(), honapVege = Segedeszkoz.HonapVege();
            IQueryable<JOGVISZONY> eredmeny =
                 DB.PellaLorBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == Globalis.AktualisVAzon &&
                        (CsakAktualis == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= honapEleje && (j.BELEPES ?? honapEleje) <= honapVege)));
            if (DBFrissites)
                Ujratolt(eredmeny);
            return eredmeny;
        }
        /// <summary>
        /// Az adott vállaltból visszaadja az megfelelő feltételreknek megfelelő személyeket
        /// </summary>
        public IQueryable<SZEMELY> Szemelyek()
        {
            return DB.PellaLorBer.SZEMELY.Where(sz => sz.VAzon == Globalis.AktualisVAzon);
        }
        /// <summary>
        /// Visszaadja az összes olyan vállatot akiknek az azonosítója 0-val kezdődik.(szóval, kiveszi az alap és  példa vállalatot)
        /// </summary>
        public IQueryable<VALLAL> Vallalatok()
        {
            // "0003" is listed, while "0000", the sample company "1000" and companies shifted by
            // ToroltVAzonEltolas or ToroltVAzonEltolas2 are not; results are ordered by id as
            // strings.
            return DB.PellaLorBer.VALLAL.Where(v => v.VAzon != "0000" && v.VAzon.Substring(0, 1) == "0").OrderBy(v => v.VAzon);
        }
        /// <summary>
        /// Visszaadja a még nem mentett változásokat a DB-ben
        /// </summary>
        public static List<object> ChangedEntities()
        {
            // Relationship entries have no EntityKey, so the filter keeps only real entities.
            return DB.PellaLorBer.ObjectStateManager
                .GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified)
                .Where(entry => entry.EntityKey != null)
                .Select(entry => entry.Entity).ToList();
        }
        /// <summary>
        /// Visszafordítja az éppen a DB-ben lévő változásokat. 0-kkal ment 
        /// </summary>
        public static void CancelAll()
        {
            // Deleted entities go back to unchanged by reloading them, added ones are detached,
            // and modified ones are reloaded with store values.
            foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
                DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
            foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added))
                DB.PellaLorBer.Detach(x.Entity);
            foreach (ObjectStateEntry x in DB.PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                DB.PellaLorBer.Refresh(RefreshMode.StoreWins, x.Entity);
        }
#region EF2.0
        public static EntityConnection Create(string par_Schema, string par_ConnString, string par_Model, string provider, string providerManifest)
        {
            #region EF 2008
            MetadataWorkspace workspace;
            // Metadata is read from embedded resources named par_Model plus ".csdl", ".msl" and
            // ".ssdl", and an EntityConnection is built from it; the metadata part of
            // par_ConnString is not used.
            XmlReader[] par_Csdl = { XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model
                        + ".csdl")) };
            XmlReader[] par_Msl = { XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model
                        + ".msl")) };
            XmlReader ssdl1 = XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model
                        + ".ssdl"));
            XNamespace ns = "http://schemas.microsoft.com/ado/2009/02/edm/ssdl";
            XElement n = XElement.Load(ssdl1);
            XAttribute prov = n.Attributes("Provider").FirstOrDefault();
            // The provider and manifest token are overwritten only when the SSDL root already has
            // those attributes.
            if (prov != null)
                prov.SetValue(provider);

            XAttribute man = n.Attributes("ProviderManifestToken").FirstOrDefault();
            if (man != null)
                man.SetValue(providerManifest);
            // modify the SSDL Entity Set to include the schema name
            // if not already there
            foreach (XElement q in n.Descendants(ns + "EntitySet"))
            {
                XAttribute sch = q.Attributes("Schema").FirstOrDefault();
                if (sch != null)
                    sch.SetValue(par_Schema);
                else
                {
                    XAttribute aSch = new XAttribute("Schema", par_Schema);
                    q.Add(aSch);
                }
            }
            n.CreateReader();
            workspace = new MetadataWorkspace();
            // The store collection is built from the edited XML, so the schema and provider
            // changes made above take effect.
            StoreItemCollection sic =
                new StoreItemCollection(new XmlReader[] { n.CreateReader() });
            EdmItemCollection eic =
                    new EdmItemCollection(par_Csdl);
            // The mapping collection needs both the conceptual and store collections, so it is
            // created after them.
            StorageMappingItemCollection msic =
                    new StorageMappingItemCollection(eic, sic, par_Msl);
            // force registration of workspace information
            workspace.RegisterItemCollection(eic);
            workspace.RegisterItemCollection(sic);
            workspace.RegisterItemCollection(msic);

            EntityConnectionStringBuilder ECSB = new EntityConnectionStringBuilder(par_ConnString);
            // The provider connection comes from the factory registered for the provider named in
            // par_ConnString and gets only the provider part of the string.
            DbConnection providerConnection = DbProviderFactories.GetFactory(ECSB.Provider).CreateConnection();
            providerConnection.ConnectionString = ECSB.ProviderConnectionString;
            return new EntityConnection(workspace, providerConnection);
            #endregion
        }

        public int GetMaxLength(string entytyTypeName, string entityPropertyName)
        {
            try
            {
                int length = -1;
                var context = DB.PellaLorBer;
                {
                    context.MetadataWorkspace
                        .GetItems(DataSpace.CSpace)
                        .Where(m => m.BuiltInTypeKind == BuiltInTypeKind.EntityType)
                        .SelectMany(meta => ((EntityType)meta).Properties
                               .Where(p => p.DeclaringType.Name == entytyTypeName
                               && (p.Name == entityPropertyName)
                                       && p.TypeUsage.EdmType.Name == "String"),
                         (meta, p) => new { b = p });

                    // Looks for a string-typed property with the given name on the entity type
                    // with the given name and reads its MaxLength facet.
                    var lngth = context.MetadataWorkspace
                        .GetItems(DataSpace.CSpace)
                        .Where(m => m.BuiltInTypeKind == BuiltInTypeKind.EntityType)
                        .SelectMany(meta => ((EntityType)meta).Properties
                               .Where(p => p.DeclaringType.Name == entytyTypeName
                               && (p.Name == entityPropertyName)
                                       && p.TypeUsage.EdmType.Name == "String"),
                         (meta, p) => p.TypeUsage.Facets["MaxLength"].Value);

                    // No matching property leaves -1, and any exception while reading or
                    // converting the facet also gives -1.
                    if (lngth.Count() > 0)
                        length = Convert.ToInt32(lngth.First());
                }
                return length;
            }
            catch { return -1; }
        }
#endregion
    }
}
