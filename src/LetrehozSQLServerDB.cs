/*
 * Creates a new SQL Server database under the fixed name NevAz, on the server configured for the
 * previous year, then builds its schema from SQL scripts embedded in the assembly. Lehetseges
 * checks owner flags and loads the previous year's connection settings. Letrehoz calls it first,
 * then connects, refuses if the database already exists, creates it, and runs the scripts; if a
 * later step throws, it drops the database again. The Uj properties expose the new connection
 * settings and return empty strings until Lehetseges has loaded them.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using System.Reflection;
using System.Data.SqlClient;

namespace Ber
{
    class LetrehozSQLServerDB
    {
        private const string NevAz = "Galnodor2025";

        /// <summary>
        /// Filled by Lehetseges and read by CsatlakozikDB, FuttatScript and the Uj properties, so
        /// all of them rely on Lehetseges having loaded it.
        /// </summary>
        private KozoasApplikaciosAdatok elozoEviKozoasApplikaciosAdatok;

        /// <summary>
        /// Opened by CsatlakozikDB and shared by every command and transaction in this class.
        /// Letrehoz closes it in its finally block.
        /// </summary>
        private SqlConnection Connection;

        readonly static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns an empty string when creation is possible, otherwise a Hungarian reason text;
        /// Letrehoz treats any non-empty result as a refusal. It also loads the previous year's
        /// settings and requires all four server values to be non-empty. Any exception is logged
        /// and returns a short error text.
        /// </summary>
        public string Lehetseges()
        {
            string eredmeny = "";

            try
            {
                if (Globalis.Tulajdonos.Demo)
                {
                    eredmeny = "Csak regisztrált programnál használható a szerveres adatbázis!";
                    return eredmeny;
                }

                if (Globalis.Tulajdonos.LokalisAdatbazis)
                {
                    eredmeny = "Ennnél a verziónál nem használható a szerveres adatbázis!";
                    return eredmeny;
                }

                //Az elozőévi adatokhoz hozzáférek
                string elozoEviIni = BeallitasokForm.ElozoIniFile();
                elozoEviKozoasApplikaciosAdatok = new(elozoEviIni);
                if (!elozoEviKozoasApplikaciosAdatok.AdatokBetoltese())
                {
                    eredmeny = $"Nem érhetőek el az előző évi adatbázis adatai, állítsa be ezeket az 'előző év' fülön!";
                    return eredmeny;
                }

                if (elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString.NullOrEmpty() ||
                    elozoEviKozoasApplikaciosAdatok.SQLServerDBNev.NullOrEmpty() ||
                    elozoEviKozoasApplikaciosAdatok.SQLServerUserNev.NullOrEmpty() ||
                    elozoEviKozoasApplikaciosAdatok.SQLServerJelszo.NullOrEmpty())
                {
                    eredmeny = $"Nem minden szükséges paraméter érhető el az előző évi adatbázis adatai közül!";
                    return eredmeny;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                eredmeny = "Hiba!";
            }

            return eredmeny;
        }

        public bool Letrehoz()
        {
            bool created = false;
            try
            {
                if (Lehetseges().NotNullOrEmpty())
                    return false;

                // Fails without creating anything when the previous year's server cannot be
                // reached.
                if (!CsatlakozikDB(ref this.Connection))
                    return false;

                //Vajon már létezik egy ilyen
                if (VanemarDB())
                {
                    log.Error("Nem lehet létrehozni az adatbázist, mert már létezik ezen a néven!");
                    return false;
                }

                // Set once the CREATE has succeeded, so that a failure anywhere later drops the
                // half-built database.
                LetrehozDB();
                created = true;
                // The first script runs without a transaction and the zipped table script inside
                // one. If a table batch fails, that script's earlier batches are rolled back
                // before the database is dropped.
                FuttatScript("createDatabase.sql", false, false);
                FuttatScript("createTables.zip", true, true);

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                if (created)
                {
                    try
                    {
                        TorolDB();
                    }
                    catch (Exception dropEx)
                    {
                        log.Error(dropEx);
                    }
                }
            }
            finally
            {
                // Closes the shared connection on every path, including the early returns above.
                if (this.Connection != null && this.Connection.State == System.Data.ConnectionState.Open)
                    this.Connection.Close();
            }

            return false;
        }

        /// <summary>
        /// Loads the embedded resource Ber.SQLScriptek plus scriptNev, taking only the first
        /// archive entry when zipped. It replaces _DB_NAME_ with NevAz and _USER_ with the previous
        /// year's user name, then runs the text batch by batch on the shared connection.
        /// </summary>
        private void FuttatScript(string scriptNev, bool zipped, bool useTransaction)
        {
            System.IO.Stream blobStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream($"Ber.SQLScriptek.{scriptNev}");

            string scriptTartalom = "";
            if (zipped)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(blobStream))
                {
                    zip[0].Extract(ms);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                }
                scriptTartalom = new System.IO.StreamReader(ms).ReadToEnd();
            }
            else
            {
                scriptTartalom = new System.IO.StreamReader(blobStream).ReadToEnd();
            }

            scriptTartalom = scriptTartalom.Replace("_DB_NAME_", NevAz);
            scriptTartalom = scriptTartalom.Replace("_USER_", elozoEviKozoasApplikaciosAdatok.SQLServerUserNev);

            var scriptstring = string.Empty;

            SqlCommand Command = new SqlCommand(string.Empty, Connection);

            SqlTransaction tr = null;
            if (useTransaction)
            {
                tr = Connection.BeginTransaction();
                Command.Transaction = tr;
            }
            // The added GO line makes the final batch run even when the script does not end with
            // GO.
            scriptTartalom += "\nGO";

            try
            {
                // Splitting on CR and LF with empty entries removed drops blank lines. A line that
                // reads GO in any letter case, after trimming, ends a batch. For example, the
                // lines CREATE A, GO, CREATE B give two ExecuteNonQuery calls, the second
                // triggered by the added GO.
                foreach (string line in scriptTartalom.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (line.ToUpperInvariant().Trim() == "GO")
                    {
                        if (scriptstring.Trim().NotNullOrEmpty())
                        {
                            Command.CommandText = scriptstring;
                            Command.ExecuteNonQuery();
                        }
                        scriptstring = string.Empty;
                    }
                    else
                    {
                        scriptstring += line + "\n";
                    }
                }
                if (tr != null)
                    tr.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back any open transaction and passes the exception up to Letrehoz, which
                // then drops the database.
                if(tr != null)
                    tr.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// USE succeeds only when the database exists and the login can enter it, so any exception
        /// counts as not existing. On success, the connection's current database becomes NevAz.
        /// </summary>
        private bool VanemarDB()
        {
            try
            {
                var Command = new SqlCommand($"USE [{NevAz}]", Connection);
                Command.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }

            return true;
        }

        private void LetrehozDB()
        {
            // The connection starts in the previous year's database, so it switches to master
            // before CREATE DATABASE.
            var Command = new SqlCommand($"USE [master]", Connection);
            Command.ExecuteNonQuery();            
            
            Command.CommandText = $"CREATE DATABASE[{NevAz}]";
            Command.ExecuteNonQuery();
        }

        private void TorolDB()
        {
            // SQL Server cannot drop the database the connection is currently using, so the
            // connection switches to master first.
            SqlCommand Command = new SqlCommand($"USE [master]", this.Connection);
            Command.ExecuteNonQuery();

            Command.CommandText = $"DROP DATABASE [{NevAz}]";
            Command.ExecuteNonQuery();
        }

        public string UjSQLServerConnectionString
        {
            get
            {
                if (elozoEviKozoasApplikaciosAdatok != null)
                {
                    return elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Always the fixed NevAz, whether or not Lehetseges has run.
        /// </summary>
        public string UjSQLServerDBNev
        {
            get
            {
                return NevAz;
            }
        }

        public string UjSQLServerUserNev
        {
            get
            {
                if (elozoEviKozoasApplikaciosAdatok != null)
                {
                    return elozoEviKozoasApplikaciosAdatok.SQLServerUserNev;
                }
                else
                {
                    return "";
                }
            }
        }

        public string UjSQLServerJelszo
        {
            get
            {
                if (elozoEviKozoasApplikaciosAdatok != null)
                {
                    return elozoEviKozoasApplikaciosAdatok.SQLServerJelszo;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Builds the connection string from the previous year's settings:
        /// SQLServerConnectionString serves as the Data Source and SQLServerDBNev as the initial
        /// catalog. Opens the connection into the ref argument, and logs and returns false on any
        /// failure.
        /// </summary>
        private bool CsatlakozikDB(ref SqlConnection conn)
        {
            try
            {
                //in the connection string: multipleactiveresultsets better be True and the App parameter is a must for EntityFramework
                string connstr = $"Data Source={elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString};Initial Catalog={elozoEviKozoasApplikaciosAdatok.SQLServerDBNev};Integrated Security=False;User Id={elozoEviKozoasApplikaciosAdatok.SQLServerUserNev};Password={elozoEviKozoasApplikaciosAdatok.SQLServerJelszo};multipleactiveresultsets=True;App=EntityFramework";

                conn = new SqlConnection(connstr);
                conn.Open();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }

            return true;
        }
    }
}
