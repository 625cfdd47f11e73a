/*
 * Holds the program's settings, such as the local database path and the SQL Server connection
 * details, and keeps them in a key=value text file under the common application data folder. A
 * constructor fixes the folder and file name. FileesMappaLetrehozas makes sure the folders and an
 * empty file exist and gives the Builtin Users group Modify rights. AdatokBetoltese fills the
 * properties from the file line by line, and AdatokMentese rewrites the whole file from the
 * properties. The S-prefixed constants are the keys shared by loading and saving, so both sides
 * must use the same constant for a setting.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO;
using System.Reflection;
using log4net;
using ClassExtensions;

namespace Ber
{
    public class KozoasApplikaciosAdatok
    {
        //
        // Attributes :
        //

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Root of every path; CompanyFolderPath and ApplicationFolderPath are built on it.
        /// </summary>
        private static readonly string directory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        public const string BeallitasokFileNevAlap = "beallitasok.ini";
        /// <summary>
        /// Either a folder name below companyFolder, or, from the single-path constructor, the
        /// directory part of a full file path.
        /// </summary>
        private string applicationFolder;
        private string companyFolder;


        //
        // Public statics :
        //
        public const string SLokalis = "LokalisAdatbazis";
        /// <summary>
        /// Saved as "1" or "0" under SLokalis; on load any value other than "1" gives false, and
        /// HasznalCegLogo follows the same rule.
        /// </summary>
        public bool LokalisHasznalat { get; set; }

        public const string SSQLCEDBEleresiUt = "SQLCEDBEleresiUt";
        public string SQLCEDBEleresiUt { get; set; }

        public const string SSQLServerConnectionString = "SQLServerConnectionString";
        public string SQLServerConnectionString { get; set; }

        public const string SSQLServerDBNev = "SQLServerDBNev";
        public string SQLServerDBNev { get; set; }

        public const string SSQLServerUserNev = "SQLServerUserNev";
        public string SQLServerUserNev { get; set; }

        public const string SSQLServerJelszo = "SQLServerJelszo";
        /// <summary>
        /// Kept as plain text in memory; the file holds its UTF-8 bytes in Base64, so "abc" is
        /// written as "YWJj".
        /// </summary>
        public string SQLServerJelszo { get; set; }

        public const string SHasznalCegLogo = "HasznalCegLogo";
        public bool HasznalCegLogo { get; set; }

        public const string SCegLogoEleresiUt = "CegLogoEleresiUt";
        public string CegLogoEleresiUt { get; set; }

        public const string SElozoEviINIFile = "ElozoEviINIFile";
        public string ElozoEviINIFile { get; set; }

        public const string SANYKHelye = "ANYKHelye";
        public string ANYKHelye { get; set; }


        /// <summary>
        /// Holds the file name only, combined with ApplicationFolderPath for every read, write and
        /// existence check.
        /// </summary>
        public string BeallitasokFileNev { get; set; }

        /// <summary>
        /// Uses fixed company and application folder names and appends Segedeszkoz.IndexeltPostfix
        /// of Globalis.LicenszSorszam to the base file name, so the settings file name depends on
        /// that value.
        /// </summary>
        public KozoasApplikaciosAdatok()
            : this("ElviTo", "Ber2025", KozoasApplikaciosAdatok.BeallitasokFileNevAlap + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam), true)
        {
 
        }

        /// <summary>
        /// Sets the defaults that remain for any key the settings file lacks: local use on, the
        /// .sdf database under Allando.AdatKonyvtar, and an empty connection string, password and
        /// ANYKHelye.
        /// </summary>
        public KozoasApplikaciosAdatok(string companyFolder, string applicationFolder, string fileName, bool allUsers)
        {
            BeallitasokFileNev = fileName;
            LokalisHasznalat = true;
            SQLCEDBEleresiUt = System.IO.Path.Combine(Allando.AdatKonyvtar,"GalnoDor.sdf");
            SQLServerConnectionString = "";
            SQLServerDBNev = "GalnoDor";
            SQLServerUserNev = "galnodor";
            SQLServerJelszo = "";
            ANYKHelye = "";
            this.applicationFolder = applicationFolder;
            this.companyFolder = companyFolder;
        }


        /// <summary>
        /// Splits a full path into folder and file name and sets companyFolder to empty, so
        /// CompanyFolderPath is the common data folder itself. Because Path.Combine returns its
        /// second argument when that is rooted, C:\Ber\a.ini gives ApplicationFolderPath C:\Ber and
        /// file a.ini. Other properties keep their type defaults, null or false, apart from the
        /// empty password.
        /// </summary>
        public KozoasApplikaciosAdatok(string fileName)
        {
            companyFolder = "";
            applicationFolder = System.IO.Path.GetDirectoryName(fileName);
            BeallitasokFileNev = System.IO.Path.GetFileName(fileName);
            SQLServerJelszo = "";
        }


        //
        // Public properties

        public string ApplicationFolderPath
        {
            get { return Path.Combine(CompanyFolderPath, applicationFolder); }
        }

        public string CompanyFolderPath
        {
            get { return Path.Combine(directory, companyFolder); }
        }

        /// <summary>
        /// Creates the empty fs.dat file with the index postfix, together with any missing folders,
        /// only when it is absent; an existing file is left untouched and the bool result is
        /// discarded.
        /// </summary>
        public void KozosAdatTeruletKodFile(int index)
        {
            if (!System.IO.File.Exists(Path.Combine(ApplicationFolderPath, "fs.dat" +  Segedeszkoz.IndexeltPostfix(index))))
            {
                FileesMappaLetrehozas(true, "fs.dat" + Segedeszkoz.IndexeltPostfix(index));
            }
        }

        /// <summary>
        /// Checks fr.dat and log.txt separately, so each missing one is created on its own.
        /// </summary>
        public void KozosAdatTeruletFileokEllenorzese()
        {
            if (!System.IO.File.Exists(Path.Combine(ApplicationFolderPath, "fr.dat")))
            {
                FileesMappaLetrehozas(true, "fr.dat");
            }
            if (!System.IO.File.Exists(Path.Combine(ApplicationFolderPath, "log.txt")))
            {
                FileesMappaLetrehozas(true, "log.txt");
            }
        }

        /// <summary>
        /// Létrehozza az alkalmazás mappáját. Sikeresség esetén
        /// rendszergazda esetén elvégzi a megfelelő jogosultságok
        /// módosítását a létrehozott mappa(-k)ban.
        /// </summary>
        /// 
        public bool FileesMappaLetrehozas()
        {
            // Creates the settings file and always applies the Users group rules to new items.
            return FileesMappaLetrehozas(true, BeallitasokFileNev);
        }

        /// <summary>
        /// Létrehozza az alkalmazás mappáját. Sikeresség esetén
        /// rendszergazda esetén elvégzi a megfelelő jogosultságok
        /// módosítását a létrehozott mappa(-k)ban, és beírja az
        /// alap beviteli értékeket az alkalmazások konfigurációs
        /// fájljába.
        /// Visszatérési érték: Sikeresség esetén igaz, ellenkező esetben
        ///                     hamis.
        /// </summary>
        public bool FileesMappaLetrehozas(bool allUsers,string FileName)
        {
            try
            {
                // SID of the Builtin Users group, which receives every rule added below.
                IdentityReference authUsersSid = new SecurityIdentifier(
                    WellKnownSidType.BuiltinUsersSid, null);

                /////////////////////////////////////////////////////////////
                // A munkamappa létrehozása
                /////////////////////////////////////////////////////////////
                if (!Directory.Exists(CompanyFolderPath))
                {
                    // Ha nem létezik, létrehozzuk
                    DirectoryInfo directoryInfo = Directory.CreateDirectory(CompanyFolderPath);

                    // The company folder gets Modify on itself with no inheritance flags, and this
                    // happens whether or not allUsers is set.
                    DirectorySecurity folderAcl = directoryInfo.GetAccessControl();
                    FileSystemAccessRule accessRule = new FileSystemAccessRule(authUsersSid,
                        FileSystemRights.Modify
                        , AccessControlType.Allow);
                    bool modified;
                    folderAcl.ModifyAccessRule(
                        AccessControlModification.Add, accessRule, out modified);
                    directoryInfo.SetAccessControl(folderAcl);
                }
                if (!Directory.Exists(ApplicationFolderPath))
                {
                    // Ha nem létezik, létrehozzuk
                    DirectoryInfo directoryInfo = Directory.CreateDirectory(ApplicationFolderPath);

                    if (allUsers)
                    {
                        DirectorySecurity folderAcl = directoryInfo.GetAccessControl();
                        // ContainerInherit and ObjectInherit with InheritOnly mean the rule does
                        // not apply to the application folder itself but is inherited by the
                        // subfolders and files later created in it.
                        FileSystemAccessRule accessRule = new FileSystemAccessRule(authUsersSid,
                            FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly
                            , AccessControlType.Allow);
                        bool modified;
                        folderAcl.ModifyAccessRule(
                            AccessControlModification.Add, accessRule, out modified);
                        directoryInfo.SetAccessControl(folderAcl);
                    }
                }


                /////////////////////////////////////////////////////////////
                // Konfigurációs fájl létrehozása
                /////////////////////////////////////////////////////////////
                if (!File.Exists(Path.Combine(ApplicationFolderPath, FileName)))
                {
                    // Ha nem létezik, létrehozzuk
                    using (StreamWriter config = File.CreateText(Path.Combine(ApplicationFolderPath, FileName)))
                    {
                    }
                    // The empty using block only creates the file and closes it, so its ACL can
                    // then be read and changed; the rule added here gives the Users group Modify
                    // on this file.
                    if (allUsers)
                    {
                        FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationFolderPath, FileName));
                        bool modified;
                        FileSecurity fileAcl = fileInfo.GetAccessControl();
                        FileSystemAccessRule accessRule = new FileSystemAccessRule(authUsersSid,
                            FileSystemRights.Modify, InheritanceFlags.None, PropagationFlags.InheritOnly
                            , AccessControlType.Allow);
                        fileAcl.ModifyAccessRule(
                            AccessControlModification.Add, accessRule, out modified);
                        fileInfo.SetAccessControl(fileAcl);
                    }
                }
                // Folders and a file that already exist are left as they are, and their access
                // rules are not changed.
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // On any failure, including a failed ACL change, the exception is only logged. The
                // file at this path is then deleted, whether this call created it or it was
                // already there, and false is returned.
                if (File.Exists(Path.Combine(ApplicationFolderPath, FileName)))
                {
                    File.Delete(Path.Combine(ApplicationFolderPath, FileName));
                }
                return false;
            }
        }

        public bool Letezik()
        {
            // Checks only the settings file, not the folders or the other data files.
            return File.Exists(Path.Combine(ApplicationFolderPath, BeallitasokFileNev));
        }

        public override string ToString()
        {
            return ApplicationFolderPath;
        }



        public bool AdatokBetoltese()
        {
            {
                try
                {
                    // Sets a marker first, so the result is true only when the file sets
                    // SQLCEDBEleresiUt to some other value. A missing or unreadable file, or a bad
                    // Base64 password, logs the exception and returns false. Keys absent from the
                    // file keep their current values.
                    this.SQLCEDBEleresiUt = "NEM DEFINIALT";
                    // Create an instance of StreamReader to read from a file.
                    // The using statement also closes the StreamReader.
                    using (StreamReader sr = new StreamReader(Path.Combine(ApplicationFolderPath, BeallitasokFileNev)))
                    {
                        string line;

                        while ((line = sr.ReadLine()) != null)
                        {
                            ErtelmezSor(line);
                        }
                    }
                    return this.SQLCEDBEleresiUt != "NEM DEFINIALT";
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    return false;
                }
            }
        }

        private void ErtelmezSor(string sor)
        {
            // Splits at the first '=', so later '=' characters, such as those in a connection
            // string or Base64 padding, stay in the value. For "a=bc" idx is 1 and the right part
            // is 4-1-1 = 2 characters. Lines without '=' are ignored.
            int idx = sor.IndexOf('=');
            if (idx != -1)
            {
                ErtelmezErtek(sor.Left(idx).Trim(), Segedeszkoz.Right(sor, sor.Length - idx - 1).Trim());
            }
        }

        private void ErtelmezErtek(string azonosito, string ertek)
        {
            // Keys are matched exactly and case-sensitively against the S-constants; unknown keys
            // are ignored and a repeated key keeps its last value.
            if (azonosito == SLokalis)
            {
                this.LokalisHasznalat = ertek == "1";
            }
            else if (azonosito == SSQLCEDBEleresiUt)
            {
                SQLCEDBEleresiUt = ertek;
            }
            else if (azonosito == SSQLServerConnectionString)
            {
                SQLServerConnectionString = ertek;
            }
            else if (azonosito == SSQLServerDBNev)
            {
                SQLServerDBNev = ertek;
            }
            else if (azonosito == SSQLServerUserNev)
            {
                SQLServerUserNev = ertek;
            }
            else if (azonosito == SSQLServerJelszo)
            {
                // An empty value decodes to an empty password; an invalid Base64 value throws and
                // ends the whole load with false.
                SQLServerJelszo = Encoding.UTF8.GetString(Convert.FromBase64String(ertek));
            }
            else if (azonosito == SHasznalCegLogo)
            {
                this.HasznalCegLogo = ertek == "1";
            }
            else if (azonosito == SCegLogoEleresiUt)
            {
                CegLogoEleresiUt = ertek;
            }
            else if (azonosito == SElozoEviINIFile)
            {
                ElozoEviINIFile = ertek;
            }
            else if (azonosito == SANYKHelye)
            {
                ANYKHelye = ertek;
            }
        }

        public bool AdatokMentese()
        {
            // Overwrites the file with all ten keys in a fixed order, and a null value is written
            // as an empty one. A missing folder or a null SQLServerJelszo makes a call throw; the
            // exception is logged and false is returned.
            try
            {
                // StreamWriter becsukja a fájlt
                using (StreamWriter sw = new StreamWriter(Path.Combine(ApplicationFolderPath, BeallitasokFileNev), false))
                {
                    sw.WriteLine(LetrehozErtek(SLokalis, this.LokalisHasznalat ? "1" : "0"));
                    // When Globalis.Tulajdonos.Demo is true, the saved database path is always the
                    // default under Allando.AdatKonyvtar, whatever SQLCEDBEleresiUt holds.
                    if (Globalis.Tulajdonos.Demo)
                    {
                        sw.WriteLine(LetrehozErtek(SSQLCEDBEleresiUt, Path.Combine(Allando.AdatKonyvtar, "GalnoDor.sdf")));
                    }
                    else
                    {
                        sw.WriteLine(LetrehozErtek(SSQLCEDBEleresiUt, SQLCEDBEleresiUt));
                    }
                    sw.WriteLine(LetrehozErtek(SSQLServerConnectionString, this.SQLServerConnectionString));
                    sw.WriteLine(LetrehozErtek(SSQLServerDBNev, this.SQLServerDBNev));
                    sw.WriteLine(LetrehozErtek(SSQLServerUserNev, this.SQLServerUserNev));
                    string jelszo = Convert.ToBase64String(Encoding.UTF8.GetBytes(SQLServerJelszo));
                    sw.WriteLine(LetrehozErtek(SSQLServerJelszo, jelszo));
                    sw.WriteLine(LetrehozErtek(SHasznalCegLogo, this.HasznalCegLogo ? "1" : "0"));
                    sw.WriteLine(LetrehozErtek(SCegLogoEleresiUt, CegLogoEleresiUt));
                    sw.WriteLine(LetrehozErtek(SElozoEviINIFile, ElozoEviINIFile));
                    sw.WriteLine(LetrehozErtek(SANYKHelye, ANYKHelye));
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }
        }

        private string LetrehozErtek(string azonosito, string ertek)
        {
            // Values are written as they stand; since ErtelmezSor splits at the first '=', an '='
            // inside a value survives a save and load, but a line break would split the entry.
            return azonosito + "=" + ertek;
        }
    }
}
