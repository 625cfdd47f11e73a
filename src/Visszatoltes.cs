/*
 * Restores one or more VALLAL rows and everything under them from a zipped .sdf backup into the
 * destination context Adatbazis.DB.PellaLorBer. AllomanyOlvas must run first: it extracts the
 * single .sdf entry, opens it as BackupDB, checks its year and version, and lists the VALLAL rows
 * that can be restored. Visszatolt then opens one transaction, copies the shared tables, and
 * copies each chosen VALLAL graph through VallaltMasolasa. After each copy it remaps ONELLSZAMF
 * through SZAMFDict and rechecks master-row VAzon links; master ids are rewritten through
 * azonCsereLista by TorzsAzonosito throughout. Takaritas, reached from Dispose or the finalizer,
 * closes BackupDB and deletes the extracted file.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using log4net;
using ClassExtensions;
using Ionic.Zip;

namespace Ber
{
    /// <summary>
    /// Ez az osztály végzi egy vállalat adatainak visszatöltését egy mentés állományból
    /// </summary>
    internal class Visszatoltes : IDisposable
    {
        /// <summary>
        /// Logger named after this class; every catch block in the file writes its exception here
        /// before returning a message or carrying on.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One id remapping for a master table type: a row of type Tipus whose id equals
        /// cserelendoAzonosito is redirected to ujAzonosito. A null ujAzonosito makes
        /// TorzsAzonosito return 0, not the original id.
        /// </summary>
        public struct AzonCsere
        {
            public Allando.TorzsTipus Tipus;
            public int cserelendoAzonosito;
            public int? ujAzonosito;
        }

        /// <summary>
        /// A visszatöltendő vállalat azonosítója, a mentett és az új vállalat
        /// </summary>
        private sealed class MasolandoVallalat
        {
            /// <summary>
            /// VAzon is the key being restored. vallalat is the row read from BackupDB, and
            /// ujVallalat is its clone added to the destination, whose VAzon differs when a rename
            /// is requested.
            /// </summary>
            public string VAzon;
            public VALLAL vallalat;
            public VALLAL ujVallalat;
        }

        /// <summary>
        /// Win32 error codes compared against the low 16 bits of an IOException's HRESULT in
        /// AllomanyOlvas, to tell a full disk apart from other I/O failures.
        /// </summary>
        private const int ERROR_HANDLE_DISK_FULL = 0x27;
        private const int ERROR_DISK_FULL = 0x70;

        /// <summary>
        /// Filled by VallaltMasolasa with every copied SZAMFEJT and read by Visszatolt after the
        /// save, to turn backup ONELLSZAMF values into destination SZAMFAZON values. It is never
        /// cleared, so entries accumulate across all VALLAL rows restored through one instance, and
        /// Dictionary.Add throws if the same backup SZAMFAZON is added twice.
        /// </summary>
        Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>(); // index kulcs a mentett adatbázis SZAMFEJT-beli azonosítója

        /// <summary>
        /// A mentést tartalmazó datbázis kapcsolata
        /// </summary>
        private PellaLorBerEntities BackupDB;

        /// <summary>
        /// Munkamappa : ahova ideiglenesen kicsomagoljuk a mentést
        /// </summary>
        private string CelMappa;
        /// <summary>
        /// Mentés állomány neve
        /// </summary>
        private string TeljesFileNev;

        /// <summary>
        /// Mentő állomány neve
        /// </summary>
        private string FileNev;

        /// <summary>
        /// A tömörített állomány neve
        /// </summary>
        private string TeljesFileNevZip;


        /// <summary>
        /// A visszatöltésnél egyeztethető listák azonosító cseréjének listája
        /// </summary>
        List<AzonCsere> azonCsereLista;

        /// <summary>
        /// Visszatöltés osztály
        /// </summary>
        /// <param name="teljesFileNevZip">Zip állomány neve</param>
        public Visszatoltes(string teljesFileNevZip)
        {
            // Only stores the path; nothing is read or extracted until AllomanyOlvas runs.
            TeljesFileNevZip = teljesFileNevZip;
        }

        /// <summary>
        /// Destruktor
        /// </summary>
        ~Visszatoltes()
        {
            // The finalizer routes to the same cleanup as Dispose, so the extracted .sdf is also
            // deleted when Dispose is never called; Takaritas logs and swallows its own
            // exceptions.
            Dispose();
        }

        /// <summary>
        /// Dispose 
        /// </summary>
        public void Dispose()
        {
            Takaritas();
        }

        /// <summary>
        /// Ha adatbázis meg van nyitva, bezárja azt
        /// Ha TeljesFileNev nem null, kitörli azt, és feloldja a hozzá rendelt erőforrást
        /// </summary>
        public void Takaritas()
        {
            try
            {
                // BackupDB stays null until AllomanyOlvas builds it, so cleanup before a
                // successful read goes straight to the file deletion.
                if (BackupDB != null)
                {
                    if (BackupDB.Connection.State == System.Data.ConnectionState.Open)
                    {
                        BackupDB.Connection.Close();
                    }
                    BackupDB.Connection.Dispose();
                    BackupDB.Dispose();
                }
                // TeljesFileNev is set early in AllomanyOlvas and cleared only when the user
                // refuses to delete a pre-existing temporary file, so that file is left in place.
                // File.Delete does not throw when the path does not exist.
                if (TeljesFileNev != null) System.IO.File.Delete(TeljesFileNev);
            }
            catch (Exception e) { log.Error(e); }
        }

        /// <summary>
        /// Az elkészített zip file-t felveszi, kicsomagolja ,a kicsomagolt vállalatok listáját
        /// adja vissza, a kicsomagolt állomány nevét pedig a TeljesFileNev változóban.
        /// </summary>
        public string AllomanyOlvas(out List<AdatokArchivalasaForm.VallalatElem> vallalatok)
        {
            // The out list is assigned first, so callers get an empty, non-null list on every
            // early return and after any caught exception.
            vallalatok = new List<AdatokArchivalasaForm.VallalatElem>();
            try
            {
                CelMappa = PathEx.GetDirectoryNameEx(TeljesFileNevZip);
                // Provisional path derived from the zip name: with CelMappa D:\work, a zip named
                // backup.zip gives D:\work\backup.sdf. It is overwritten with the real entry name
                // after extraction.
                TeljesFileNev = System.IO.Path.Combine(CelMappa, System.IO.Path.GetFileNameWithoutExtension(TeljesFileNevZip) + ".sdf");
                FileNev = System.IO.Path.GetFileName(TeljesFileNev);
                // A missing zip returns a message instead of throwing. The provisional
                // TeljesFileNev is already set, which Takaritas tolerates because deleting a
                // missing file does nothing.
                if (!System.IO.File.Exists(TeljesFileNevZip))
                {
                    return "A megadott állomány " + TeljesFileNevZip + "nem található vagy nem olvasható!";
                }
                using (var zip = ZipFile.Read(TeljesFileNevZip))
                {
                    //Ebben a verzióban mindaddig ez a metódus kerül felhasználásra, amíg nem céges mentést is készítünk (a töltés is azokról indul)
                    if (zip.Entries.Count() != 1)
                    {
                        return "Nem megfelelő mentésállamlány!";
                    }
                    // Reached only when the archive holds exactly one entry, so this is the file
                    // ExtractAll will write. The extension test is an ordinal, case-sensitive
                    // string comparison, so an entry ending in .SDF is rejected.
                    var entry = zip.Entries.FirstOrDefault();
                    if (entry == null || System.IO.Path.GetExtension(entry.FileName) != ".sdf")
                    {
                        return "Nem megfelelő mentésállamlány!";
                    }
                    // Resolves the entry name against CelMappa and refuses it if it lands outside
                    // that folder, for example a name containing ..\ segments.
                    if (!MappanBelul(CelMappa, entry.FileName))
                    {
                        return "Nem megfelelő mentésállamlány!";
                    }
                    //Ha az ideiglenes állomány létezik, kérdezzen rá, ha kell töröljön hibával tér vissza.
                    if (System.IO.File.Exists(System.IO.Path.Combine(CelMappa, entry.FileName)))
                    {
                        // If a file with the entry's name already exists in CelMappa, the user
                        // decides: Yes deletes it before extraction, No aborts the restore.
                        if (Ber.MsgBox.Show("A visszaállítási útvonalon már létezik egy " + entry.FileName + "(ideiglenes állomány), törölhető?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.No)
                        {
                            // Clearing TeljesFileNev here keeps Takaritas from deleting the
                            // pre-existing file the user chose to keep.
                            TeljesFileNev = null;
                            return "A visszaállítás megszakítva!";
                        };
                        System.IO.File.Delete(System.IO.Path.Combine(CelMappa, entry.FileName));
                    };
                    // The archive has exactly one entry, so this writes only the .sdf into
                    // CelMappa.
                    zip.ExtractAll(CelMappa);
                    // From here on TeljesFileNev names the extracted entry, which can differ from
                    // the zip-derived provisional name. Both the context built below and Takaritas
                    // use this path.
                    TeljesFileNev = System.IO.Path.Combine(CelMappa, entry.FileName);
                    
                }

                // Builds BackupDB over the extracted file through the ref parameter; every later
                // read in this class goes through it.
                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);

                // The first VERZIO row decides acceptance. No row fails, and a year other than
                // Globalis.SzamfejtesiEvInt fails. A conversion result above 1 is rejected as a
                // newer format, below 1 triggers an upgrade, and exactly 1 passes unchanged.
                VERZIO verzio = BackupDB.VERZIO.FirstOrDefault();
                if (verzio == null)
                {
                    return "Nem lehet megállapítani a mentett adatbázis verzióját, a visszatöltés sikertelen!";
                }
                else if (verzio.Ev != Globalis.SzamfejtesiEvInt)
                {
                    return "Az adatbázis nem ehhez az évhez tartozik, a visszatöltés sikertelen!";
                }
                else if (Adatbazis.AdatbazisVerzioKonverzio(verzio) > 1)
                {
                    return "A mentett adatbázis egy későbbi verziójú programmal készült, előbb frissítse a programot!";
                }
                else if (Adatbazis.AdatbazisVerzioKonverzio(verzio) < 1)
                {
                    // The upgrade runs on BackupDB by reference, that is, on the extracted copy
                    // and not on the destination.
                    if (!Adatbazis.DB.AdatbazisFrissitese(Adatbazis.AdatbazisVerzioKonverzio(verzio), ref BackupDB, false, false))
                    {
                        return "Nem sikerült a kívánt verzióra frissíteni a mentett adatbázist, a visszatöltés sikertelen!";
                    }
                    else
                    {
                        // After a successful upgrade the context is closed, disposed and nulled,
                        // then rebuilt over the same file. The Felhasznalo and VALLAL reads below
                        // therefore go through a context created after the upgrade.
                        if (BackupDB != null)
                        {
                            if (BackupDB.Connection.State == System.Data.ConnectionState.Open)
                            {
                                BackupDB.Connection.Close();
                            }
                            BackupDB.Connection.Dispose();
                            BackupDB.Dispose();
                            BackupDB = null;
                        }

                        Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);
                    }
                }

                // Matched by the current user's name. It is dereferenced only for Berszamfejto
                // users; if no backup user has that name, the dereference throws and lands in the
                // general catch with the generic failure message.
                Felhasznalo forrasfelhasznalo = BackupDB.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == Globalis.Felhasznalo.Nev);

                foreach (VALLAL v in BackupDB.VALLAL)
                {
                    //Ha a Vallal kódja alacsonyabb, mint a torolt kezdődik azonosító, akkor "volt cég"
                    if ((int.Parse(v.VAzon)) < Adatbazis.ToroltVAzonEltolas)
                    {
                        // Only VALLAL rows whose numeric VAzon is below
                        // Adatbazis.ToroltVAzonEltolas are listed. A non-numeric VAzon makes
                        // int.Parse throw, and the whole read fails through the general catch.
                        AdatokArchivalasaForm.VallalatElem elem = new AdatokArchivalasaForm.VallalatElem();
                        elem.vallalat = v;
                        // Access defaults to granted and is restricted only for Berszamfejto
                        // users. For them it is granted only when their backup Felhasznalo has a
                        // FelhasznaloCege row with this VAzon.
                        elem.vanJoga = true;
                        if (Globalis.Felhasznalo.Berszamfejto())
                        {
                            if (forrasfelhasznalo.FelhasznaloCege.Any(fc => fc.VAzon == v.VAzon))
                            {
                                elem.vanJoga = true;
                            }
                            else
                            {
                                elem.vanJoga = false;
                            }
                        };
                        vallalatok.Add(elem);
                    }
                }

                // An empty string signals success; every failure reaches the caller as a non-empty
                // message rather than an exception.
                return "";
            }
            catch (System.IO.IOException e)
            {
                log.Error(e);
                // Keeps the low 16 bits of the HRESULT, where Win32-originated I/O errors carry
                // their code: 0x80070070 & 0xFFFF gives 0x70, which matches ERROR_DISK_FULL.
                long HR = System.Runtime.InteropServices.Marshal.GetHRForException(e) & 0xFFFF;
                if (HR == ERROR_HANDLE_DISK_FULL || HR == ERROR_DISK_FULL)
                {
                    return "Nincs elég üres hely a lemezen az átmeneti állomány létrehozásához!";

                }
                else
                {
                    return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
            }
        }

        /// <summary>
        /// A paraméterként megadott vállalatot visszatölti 
        /// </summary>
        /// <param name="Vallalatok">A visszatöltendő vállalatok listája</param>
        /// <param name="AzonCsereLista">Törzstábla azonosító csere. Ennek a listának a tartalmát alkalmazom a törzstáblák visszatöltésénél</param>
        /// <param name="ujVAzon">Egy vállalat esetén az azonosítót lehet cserélni a visszatöltésnél! Ennek hatására mindenhol, ahol az eredeti, ott az új vAzon kerül behelyettesítésre</param>
        /// <returns>Hiba, vagy nem hiba</returns>
        public string Visszatolt(List<string> Vallalatok, List<AzonCsere> AzonCsereLista, string ujVAzon = "")
        {
            // Every write to the destination happens inside this one transaction on its
            // connection, so a failure rolls back all VALLAL rows of the call together.
            // AllomanyOlvas must have succeeded first, because BackupDB is read throughout.
            using (var transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    // Stored in the field so that the two-argument TorzsAzonosito overload, used
                    // throughout VallaltMasolasa, sees this call's mappings.
                    azonCsereLista = AzonCsereLista;
                    Program.foForm.progressBar.Value = 0;
                    Program.foForm.progressBar.Visible = true;
                    // Maximum is the number of backup JOGVISZONY rows under the selected VALLAL
                    // rows. This matches VallaltMasolasa, which advances the bar once per
                    // JOGVISZONY: two VALLAL rows with 30 and 12 JOGVISZONY rows give 42.
                    var osszesJogoszony = BackupDB.VALLAL.Where(v => Vallalatok.Contains(v.VAzon))
                        .SelectMany(v => v.SZEMELY)
                        .SelectMany(s => s.JOGVISZONY);
                    Program.foForm.progressBar.Maximum = osszesJogoszony.Count();

                    // regiVAzon is set only when a single VALLAL is restored, so the
                    // FelhasznaloCege rename in the shared-table copy applies only in that case.
                    string regiVAzon = "";
                    if (Vallalatok.Count == 1)
                    {
                        regiVAzon = Vallalatok.First();
                    }

                    //Felhasználók, riports adatok, intéző állományok visszatöltése
                    KozosEgeszbenAtvehetoTablakMasolasa(regiVAzon, ujVAzon);

                    //Vállalatok iterálása
                    foreach (var vallalt in Vallalatok)
                    {
                        //Vállalat visszaállítása
                        if (Vallalatok.Count == 1)
                        {
                            // A rename through ujVAzon is passed only when exactly one VALLAL is
                            // restored; with several, each keeps its backup VAzon.
                            VallaltMasolasa(vallalt, ujVAzon);
                        }
                        else
                        {
                            VallaltMasolasa(vallalt);
                        }
                        // The save comes before the ONELLSZAMF remap, so the copied SZAMFEJT rows
                        // held in SZAMFDict carry the SZAMFAZON values they were stored with.
                        Adatbazis.DB.PellaLorBer.SaveChanges();

                        //Szamfejtesek ellenorzese. ha az onellenorzes szamfejt-ben letezik, de nem talaltam meg elemet, azaz 0-ra futtatjuk
                        string celVAzon = (Vallalatok.Count == 1 && ujVAzon != "") ? ujVAzon : vallalt;
                        // Scans SZAMFEJT rows under celVAzon. That is ujVAzon for a single renamed
                        // VALLAL (X restored as Y gives Y) and the backup VAzon otherwise.
                        var szamfejtesek = Adatbazis.DB.PellaLorBer.SZEMELY.Where(sze => sze.VAzon == celVAzon).SelectMany(sze => sze.JOGVISZONY).SelectMany(jo => jo.SZAMFEJT);
                        foreach (var szamfejtes in szamfejtesek.Where(o => o.ONELLSZAMF != null))
                        {
                            // ONELLSZAMF is looked up as a backup SZAMFAZON. A hit replaces it
                            // with the new row's key, so backup 15 copied as new 230 becomes 230;
                            // a miss is only logged and leaves the value as it was.
                            if (SZAMFDict.ContainsKey((int)szamfejtes.ONELLSZAMF))
                            {
                                szamfejtes.ONELLSZAMF = SZAMFDict[(int)szamfejtes.ONELLSZAMF].SZAMFAZON;
                            }
                            else
                            {
                                log.Error("Mentes - nem talált önellenőrzés azonosító:" + szamfejtes.ONELLSZAMF.ToString());
                            }
                        }
                        
                        // Runs after each VALLAL and scans every master row in the destination,
                        // not only the restored ones, clearing VAzon where references cross VALLAL
                        // boundaries.
                        TrozsadatokHozzarandelesenekVizsgalata();
                        Adatbazis.DB.PellaLorBer.SaveChanges();
                    }
                    // Commit happens only after every listed VALLAL has been copied and saved; any
                    // exception before this point rolls back all of them.
                    transaction.Commit();
                    System.Windows.Forms.Application.DoEvents(); //ne legyen szaggatott
                    // Blocks the UI thread for one second before the finally block hides the bar.
                    System.Threading.Thread.Sleep(1000); //a progressbar csak 1 másodperc múlva tűnik el a végén
                }
                catch (System.IO.IOException e)
                {
                    // Both catch blocks roll back, reset Adatbazis.DB.PellaLorBer through
                    // AdatbazisContextReset, log, and return the same generic message, so I/O and
                    // other failures look the same to the caller.
                    transaction.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(e);
                    return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(e);
                    return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                finally
                {
                    // Runs on every path, including the returns from the catch blocks.
                    Program.foForm.progressBar.Visible = false;
                }

            }
            // An empty string means the transaction committed.
            return "";
        }


        /// <summary>
        /// A céghez nem kötött adatok átmásolása
        /// </summary>
        private void KozosEgeszbenAtvehetoTablakMasolasa(string regiVAzon, string ujVAzon)
        {
            //Felhasználók
            foreach (var felhasznalo in BackupDB.Felhasznalo)
            {
                // Users are matched by FelhasznaloNev. An existing destination user is left
                // untouched, including its FelhasznaloCege rows; only missing users are cloned,
                // together with their FelhasznaloCege rows.
                var ujFelhasznalo = Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == felhasznalo.FelhasznaloNev);
                if (ujFelhasznalo == null)
                {
                    ujFelhasznalo = (Felhasznalo)felhasznalo.Clone();
                    Adatbazis.DB.PellaLorBer.AddToFelhasznalo(ujFelhasznalo);
                    foreach (FelhasznaloCege fc in felhasznalo.FelhasznaloCege)
                    {
                        FelhasznaloCege ujFc = (FelhasznaloCege)fc.Clone();
                        // With a single restored VALLAL renamed from regiVAzon to ujVAzon, links
                        // to the old VAzon follow the rename: X restored as Y turns a
                        // FelhasznaloCege row for X into one for Y.
                        if (ujFc.VAzon == regiVAzon && ujVAzon != "")
                        {
                            ujFc.VAzon = ujVAzon;
                        }
                        ujFelhasznalo.FelhasznaloCege.Add(ujFc);
                    }
                }
            }
            // Each shared table is saved separately, all inside the caller's transaction.
            Adatbazis.DB.PellaLorBer.SaveChanges();

            //Riport paraméterek
            foreach (var elem in BackupDB.ParamRiport)
            {
                // Reports are matched by Nev, and only missing ones are added.
                if (Adatbazis.DB.PellaLorBer.ParamRiport.FirstOrDefault(r => r.Nev == elem.Nev) == null)
                {
                    ParamRiport ujElem = (ParamRiport)elem.Clone();
                    Adatbazis.DB.PellaLorBer.AddToParamRiport(ujElem);
                    foreach (var reszElem in elem.ParamRiportMezo)
                    {
                        // A report field is copied only if its MezoTipusAzonosito exists in the
                        // destination ParamRiportMezoTipus table; other fields are left out of the
                        // copy.
                        if (Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus.FirstOrDefault(ma => ma.Azonosito == reszElem.MezoTipusAzonosito) != null)
                        {
                            ujElem.ParamRiportMezo.Add((ParamRiportMezo)reszElem.Clone());
                        }
                    }
                }
            }
            Adatbazis.DB.PellaLorBer.SaveChanges();

            //Intéző állományok
            foreach (var elem in BackupDB.EgyediListak)
            {
                // Matched by FileNev; existing entries are not overwritten.
                if (Adatbazis.DB.PellaLorBer.EgyediListak.FirstOrDefault(r => r.FileNev == elem.FileNev) == null)
                {
                    EgyediListak ujElem = (EgyediListak)elem.Clone();
                    Adatbazis.DB.PellaLorBer.AddToEgyediListak(ujElem);
                }
            }
            Adatbazis.DB.PellaLorBer.SaveChanges();
        }

        //A vállalat és alacsonybb szintü adatainak a visszatöltése
        private void VallaltMasolasa(string VAzon, string ujVAzon = "")
        {
            // Copies one VALLAL graph from BackupDB into the destination. It first deletes the
            // existing VALLAL when needed, then adds the clone with its child collections,
            // persons, JOGVISZONY and SZAMFEJT rows. Master ids are rewritten by TorzsAzonosito,
            // and cross-row links are redirected through dictionaries built along the way.
            var ado = new MasolandoVallalat
            {
                VAzon = VAzon,
            };


            string kiirando = Segedeszkoz.VAzonMegjelenitFormara(ado.VAzon) + " kódú cég visszatöltése";
            Program.foForm.InfoSav = kiirando + "...";
            log.Debug(kiirando);



            List<int> egyebjutAzonok = new List<int>(); //a jelenlegi adatbázisban a céghez tartozó törzsadatok azonosítóinak listája
            List<int> levonasAzonok = new List<int>();
            List<int> nemrendAzonok = new List<int>();
            List<int> potlekAzonok = new List<int>();

            // Master rows already linked to the existing VALLAL are recorded before CegTorleseAlap
            // runs, but only when that VALLAL will be replaced: the target VAzon is the same or
            // there is no rename. The loops after the copy set VAzon on these same rows to the new
            // VALLAL.
            VALLAL meglevoVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == ado.VAzon);
            if (meglevoVallalat != null && (ado.VAzon == ujVAzon || ujVAzon == ""))
            {
                egyebjutAzonok = meglevoVallalat.EGYEBJUT.Select(e => e.EGYEBAZ).ToList();
                levonasAzonok = meglevoVallalat.Levonas.Select(e => e.LEVAZON).ToList();
                nemrendAzonok = meglevoVallalat.NemRend.Select(e => e.NEMRAZ).ToList();
                potlekAzonok = meglevoVallalat.POTLEK.Select(e => e.POTAZON).ToList();
            }

            // When renaming to a different VAzon, an existing VALLAL with the backup VAzon is kept
            // and the copy is added next to it.
            if (meglevoVallalat != null)
            {
                if (ado.VAzon == ujVAzon || ujVAzon == "")
                {
                    //Az előző adatokat eldobom, hogy ne legyen duplikáció.
                    Program.foForm.InfoSav = kiirando + "- régi adatok törlése";
                    // The deletion is saved before the new VALLAL with the same VAzon is added to
                    // the context.
                    Adatbazis.DB.CegTorleseAlap(meglevoVallalat);
                    Adatbazis.DB.PellaLorBer.SaveChanges();
                };
            }

            // The source row is read from BackupDB by VAzon. The clone is what gets added, with
            // its VAzon replaced when ujVAzon is given.
            ado.vallalat = BackupDB.VALLAL.FirstOrDefault(v => v.VAzon == ado.VAzon);
            ado.ujVallalat = (VALLAL)ado.vallalat.Clone();
            if (ujVAzon != "")
            {
                ado.ujVallalat.VAzon = ujVAzon;
            }
            Adatbazis.DB.PellaLorBer.AddToVALLAL(ado.ujVallalat);

            //Banki utalások
            foreach (var elem in BackupDB.Atutalas.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE && (a.NVAzon == ado.vallalat.VAzon || a.NVAzon == null)))
            {
                // Only Atutalas rows of type EgyediE that belong to this VALLAL or to none are
                // considered.
                var ins = new {
                    ino = ado,
                    elem = elem,
                };
                // A row is skipped when the destination already has one with the same six text
                // fields and an NVAzon that is null or the new VAzon. Copies tied to a VALLAL are
                // retagged with the new VAzon; copies with a null NVAzon stay unassigned.
                if (Adatbazis.DB.PellaLorBer.Atutalas.FirstOrDefault(a => a.AdonemKod == ins.elem.AdonemKod && a.AdonemMegnevezes == ins.elem.AdonemMegnevezes && a.AdonemRovidNev == ins.elem.AdonemRovidNev && a.Bizsonylatszam == ins.elem.Bizsonylatszam && a.Kozlemeny == ins.elem.Kozlemeny && a.Szamlaszam == ins.elem.Szamlaszam && (a.NVAzon == null || a.NVAzon == ins.ino.ujVallalat.VAzon)) == null) //ha nem volt ilyen
                {
                    Atutalas ujElem = (Atutalas)elem.Clone();
                    if (ujElem.NVAzon != null)
                    {
                        ujElem.NVAzon = ins.ino.ujVallalat.VAzon;
                    }
                    Adatbazis.DB.PellaLorBer.AddToAtutalas(ujElem);
                }
            }

            //Vissza térünk a vállalathoz, és feltöltjük azt
            foreach (var kel in ado.vallalat.KTGHELY)
            {
                // KTGHELY rows are cloned before anything that points at them. The
                // KontirElemAdatErtek, JOGVISZONY, SZAMFEJT and SzamfejtFelosztas copies find
                // their KTGHELY by Kod and KTGNEV in ado.ujVallalat.KTGHELY, and no match leaves
                // the reference null.
                ado.ujVallalat.KTGHELY.Add((KTGHELY)kel.Clone());
            }
            foreach (var bank in ado.vallalat.BANKSZAM)
            {
                ado.ujVallalat.BANKSZAM.Add((BANKSZAM)bank.Clone());
            }
            foreach (var bst in ado.vallalat.BerstatisztikaBellaitas)
            {
                ado.ujVallalat.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas)bst.Clone());
            }
            foreach (var cau in ado.vallalat.CegAutoAdo)
            {
                ado.ujVallalat.CegAutoAdo.Add((CegAutoAdo)cau.Clone());
            }
            foreach (var nap in ado.vallalat.NAPTAR)
            {
                ado.ujVallalat.NAPTAR.Add((NAPTAR)nap.Clone());
            }

            foreach (var olb in ado.vallalat.OLMImportBeallitas)
            {
                OLMImportBeallitas ujelem = (OLMImportBeallitas)olb.Clone();
                // Azonosito is remapped through the master type chosen by Sorszam: up to 12 is
                // Berpotlek, 13 to 17 is EgyebJuttatas, and above 17 is NemRendszeresJovedelem.
                // For example, Sorszam 15 is remapped through the EgyebJuttatas pairs; a null
                // Azonosito stays null.
                if (ujelem.Azonosito != null)
                {
                    if (ujelem.Sorszam <= 12)
                    {
                        ujelem.Azonosito = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, (int)ujelem.Azonosito);
                    }
                    else if (ujelem.Sorszam <= 17)
                    {
                        ujelem.Azonosito = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, (int)ujelem.Azonosito);
                    }
                    else
                    {
                        ujelem.Azonosito = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, (int)ujelem.Azonosito);
                    }
                }
                ado.ujVallalat.OLMImportBeallitas.Add(ujelem);
            }
            foreach (var ono in ado.vallalat.OnellenorzesAdatlapAdat)
            {
                ado.ujVallalat.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)ono.Clone());
            }
            foreach (var elem in ado.vallalat.TBKifhelyCegAdat)
            {
                ado.ujVallalat.TBKifhelyCegAdat.Add((TBKifhelyCegAdat)elem.Clone());
            }

            foreach (var elem in ado.vallalat.NAVM2MDokumentum)
            {
                ado.ujVallalat.NAVM2MDokumentum.Add((NAVM2MDokumentum)elem.Clone());
            }


            //Cégfejadat nemmaganszemelyek
            foreach (var nemmagy in ado.vallalat.NemMaganszemely)
            {
                var ujNmyelem = (NemMaganszemely)nemmagy.Clone();
                ado.ujVallalat.NemMaganszemely.Add(ujNmyelem);

                foreach (var nmyrendelem in nemmagy.NemMaganszemelyTetel)
                {
                    ujNmyelem.NemMaganszemelyTetel.Add((NemMaganszemelyTetel)nmyrendelem.Clone());
                }
            }

            //Kontír elemek
            foreach (var kon in ado.vallalat.KontirElemAdat)
            {
                KontirElemAdat ujelem = (KontirElemAdat)kon.Clone();
                ado.ujVallalat.KontirElemAdat.Add(ujelem);
                
                foreach (KontirElemAdatErtek ertek in kon.KontirElemAdatErtek)
                {
                    KontirElemAdatErtek ujErtek = (KontirElemAdatErtek)ertek.Clone();
                    ujelem.KontirElemAdatErtek.Add(ujErtek);
                    if (ertek.KTGHELY != null)
                    {
                        // Points the copied value at the copied KTGHELY with the same Kod and
                        // KTGNEV instead of at the backup row.
                        var tmp = ado.ujVallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek.KTGHELY.Kod && k.KTGNEV == ertek.KTGHELY.KTGNEV);
                        ujErtek.KTGHELY = tmp;
                    }
                }
            }


            // These dictionaries are keyed by backup ids and hold the new copies; they span the
            // whole VALLAL, not one person. They are filled while walking persons and read later
            // to relink copies, so looking up an id not yet added throws KeyNotFoundException and
            // the whole restore rolls back.
            var eltartottAzonok = new Dictionary<int, ELTARTOTT>();
            var joglevonAzonok = new Dictionary<int, JOGLEVON>();
            var jlrAzonok = new Dictionary<int, JOGLevonasReszlet>();
            // Counts copied persons so the context is flushed every 200: with 450 persons it is
            // saved after the 200th and the 400th, and the rest at the final save.
            int Szamlalo = 0;
            foreach (var sze in ado.vallalat.SZEMELY)
            {
                SZEMELY ujSze = (SZEMELY)sze.Clone();
                ado.ujVallalat.SZEMELY.Add(ujSze);

                foreach (var elt in sze.ELTARTOTT)
                {
                    var ujelt = (ELTARTOTT)elt.Clone();
                    ujSze.ELTARTOTT.Add(ujelt);
                    // Filled before the person's JOGVISZONY loop, which needs it for JOGEltartott,
                    // TBKifhelyReszletAdat and SZTBEL. Add throws if the same ELTARTAZ appears
                    // twice.
                    eltartottAzonok.Add(elt.ELTARTAZ, ujelt);
                }
                foreach (var elem in sze.EMLEKEZ)
                {
                    ujSze.EMLEKEZ.Add((EMLEKEZ)elem.Clone());
                }
                foreach (var elem in sze.Vegzettseg)
                {
                    ujSze.Vegzettseg.Add((Vegzettseg)elem.Clone());
                }
                foreach (var elem in sze.Csatolmany)
                {
                    ujSze.Csatolmany.Add((Csatolmany)elem.Clone());
                }
                foreach (var elem in sze.SzemelySZJAAdat)
                {
                    ujSze.SzemelySZJAAdat.Add((SzemelySZJAAdat)elem.Clone());
                }
                foreach (var elem in sze.SZJAAdatlapAdat)
                {
                    ujSze.SZJAAdatlapAdat.Add((SZJAAdatlapAdat)elem.Clone());
                }

                foreach (var jogviszony in sze.JOGVISZONY)
                {
                    // Advanced once per JOGVISZONY to match the Maximum set in Visszatolt;
                    // DoEvents lets the form repaint between rows.
                    Program.foForm.progressBar.Value++;
                    Program.foForm.InfoSav = kiirando + "-" + Segedeszkoz.TeljesNev(sze);
                    System.Windows.Forms.Application.DoEvents();

                    if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                    {
                        //Lokális adatbázis esetén teljes feltöltés (önellenõrzés miatt szükséges)
                        Adatbazis.DB.PellaLorBer.ExecuteStoreCommand("ALTER TABLE JOGVISZONY ALTER COLUMN JOGAZON IDENTITY (" + (Adatbazis.DB.PellaLorBer.JOGVISZONY.Max(j => (int?)j.JOGAZON).GetValueOrDefault() + 1).ToString() + ", 1)");
                    }

                    // Just before this, under local use, the JOGAZON identity is reseeded to one
                    // past the current maximum: a largest JOGAZON of 41 gives IDENTITY (42, 1),
                    // and an empty table gives (1, 1).
                    var ujJogviszony = (JOGVISZONY)jogviszony.Clone();
                    ujSze.JOGVISZONY.Add(ujJogviszony);

                    foreach (var elem in jogviszony.EGBiztJarulekElozoEv)
                    {
                        ujJogviszony.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)elem.Clone());
                    }
                    foreach (var elem in jogviszony.ElozoEvNemRend)
                    {
                        ujJogviszony.ElozoEvNemRend.Add((ElozoEvNemRend)elem.Clone());
                    }
                    foreach (var elem in jogviszony.EHAVIBER)
                    {
                        ujJogviszony.EHAVIBER.Add((EHAVIBER)elem.Clone());
                    }
                    foreach (var elem in jogviszony.EMUNKAIDO)
                    {
                        ujJogviszony.EMUNKAIDO.Add((EMUNKAIDO)elem.Clone());
                    }
                    foreach (var elem in jogviszony.EMUNKAKOR)
                    {
                        ujJogviszony.EMUNKAKOR.Add((EMUNKAKOR)elem.Clone());
                    }

                    //Juttatások
                    foreach (var elem in jogviszony.JOGEJUT)
                    {
                        var ujElem = (JOGEJUT)elem.Clone();
                        // Each master id on copied rows passes through TorzsAzonosito, so an id
                        // with a pair in azonCsereLista is replaced and any other is kept. With a
                        // pair (EgyebJuttatas, 4, 9), EGYEBAZ 4 becomes 9.
                        ujElem.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, ujElem.EGYEBAZ);
                        ujJogviszony.JOGEJUT.Add(ujElem);
                    }

                    //Levonások
                    //Levonásoknál a részletezést az összegző tételre is le kell másolni, hogy a szamfejtesben követni tudjam
                    foreach (var elem in jogviszony.JOGLEVON)
                    {
                        var ujElem = (JOGLEVON)elem.Clone();
                        ujElem.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujElem.LEVAZON);
                        ujJogviszony.JOGLEVON.Add(ujElem);
                        // The copy is recorded under its backup JOGLEVAZ, and each detail under
                        // its backup ID. This lets the SZLEVON and SZLEVONReszletFizetes copies of
                        // this JOGVISZONY's SZAMFEJT rows point at the new rows.
                        joglevonAzonok.Add(elem.JOGLEVAZ, ujElem);
                        foreach (JOGLevonasReszlet reszElem in elem.JOGLevonasReszlet)
                        {
                            var ujReszElem = (JOGLevonasReszlet)reszElem.Clone();
                            ujElem.JOGLevonasReszlet.Add(ujReszElem);
                            jlrAzonok.Add(reszElem.ID, ujReszElem);
                        }
                    }

                    //Potlékok
                    foreach (var elem in jogviszony.JOGPOTLEK)
                    {
                        var ujElem = (JOGPOTLEK)elem.Clone();
                        ujElem.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, ujElem.POTAZON);
                        ujJogviszony.JOGPOTLEK.Add(ujElem);
                    }

                    //Tárgyévi biztosítók
                    foreach (var elem in jogviszony.JOGTBELL)
                    {
                        var ujElem = (JOGTBELL)elem.Clone();
                        ujElem.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, ujElem.ELLAZON);
                        ujJogviszony.JOGTBELL.Add(ujElem);
                    }

                    foreach (var elem in jogviszony.KilepoAdatlapAdat)
                    {
                        ujJogviszony.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)elem.Clone());
                    }
                    foreach (var elem in jogviszony.MunkPJarulekNegyedevek)
                    {
                        ujJogviszony.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)elem.Clone());
                    }
                    foreach (var elem in jogviszony.TavolletAdatok)
                    {
                        ujJogviszony.TavolletAdatok.Add((TavolletAdatok)elem.Clone());
                    }
                    foreach (var elem in jogviszony.ElozoTavollet)
                    {
                        ujJogviszony.ElozoTavollet.Add((ElozoTavollet)elem.Clone());
                    }
                    foreach (var elem in jogviszony.HuzamosTavollet)
                    {
                        ujJogviszony.HuzamosTavollet.Add((HuzamosTavollet)elem.Clone());
                    }
                    foreach (var elem in jogviszony.JOGEltartott)
                    {
                        var eltartott = (JOGEltartott)elem.Clone();
                        // Relinks to the copied ELTARTOTT by the backup ELTARTAZ. MODNEV gets a
                        // leading 2 and is passed to MyExtensions.Left with 50.
                        eltartott.ELTARTOTT = eltartottAzonok[elem.ELTARTAZ];
                        eltartott.MODNEV = MyExtensions.Left("2" + eltartott.MODNEV, 50);
                        ujJogviszony.JOGEltartott.Add(eltartott);
                    }
                    foreach (var elem in jogviszony.JOGEltartottKedvezmeny)
                    {
                        ujJogviszony.JOGEltartottKedvezmeny.Add((JOGEltartottKedvezmeny)elem.Clone());
                    }

                    foreach (var elem in jogviszony.TBKifhelyReszletAdat)
                    {
                        TBKifhelyReszletAdat ujElem = (TBKifhelyReszletAdat)elem.Clone();
                        // Each of the three optional links is relinked through eltartottAzonok
                        // only when it is set; a null link stays null.
                        if (elem.EltartottAzonosito != null)
                        {
                            ujElem.ELTARTOTT = eltartottAzonok[(int)elem.EltartottAzonosito];
                        }
                        if (elem.Eltartott2Azonosito != null)
                        {
                            ujElem.ELTARTOTT1 = eltartottAzonok[(int)elem.Eltartott2Azonosito];
                        }
                        if (elem.Eltartott3Azonosito != null)
                        {
                            ujElem.ELTARTOTT2 = eltartottAzonok[(int)elem.Eltartott3Azonosito];
                        }
                        ujJogviszony.TBKifhelyReszletAdat.Add(ujElem);
                    }

                    if (jogviszony.KTGHELY1 != null)
                    {
                        // The null check and the lookup both use KTGHELY1, read from the backup
                        // row.
                        var tmp = ado.ujVallalat.KTGHELY.FirstOrDefault(k => k.Kod == jogviszony.KTGHELY1.Kod && k.KTGNEV == jogviszony.KTGHELY1.KTGNEV);
                        // A backup KTGHELY1 with no copied KTGHELY of the same Kod and KTGNEV
                        // leaves the new reference null.
                        ujJogviszony.KTGHELY1 = tmp;
                    }

                    //Szamfejtesek
                    foreach (var szamfejtes in jogviszony.SZAMFEJT)
                    {
                        var ujszamfejtes = (SZAMFEJT)szamfejtes.Clone();
                        ujJogviszony.SZAMFEJT.Add(ujszamfejtes);

                        // GyorsVAzon is set to the new VAzon, which
                        // TrozsadatokHozzarandelesenekVizsgalata compares against the master rows'
                        // VAzon.
                        ujszamfejtes.GyorsVAzon = ado.ujVallalat.VAzon;

                        // Registers the copy under its backup SZAMFAZON for the ONELLSZAMF remap
                        // in Visszatolt.
                        SZAMFDict.Add(szamfejtes.SZAMFAZON, ujszamfejtes);

                        if (szamfejtes.KTGHELY != null)
                        {
                            var tmp = ado.ujVallalat.KTGHELY.FirstOrDefault(k => k.Kod == szamfejtes.KTGHELY.Kod && k.KTGNEV == szamfejtes.KTGHELY.KTGNEV);
                            ujszamfejtes.KTGHELY = tmp;
                        }

                        if (szamfejtes.BerelolegLevonasAzonosito != null)
                        {
                            // A nullable master reference, remapped only when present.
                            ujszamfejtes.BerelolegLevonasAzonosito = TorzsAzonosito(Allando.TorzsTipus.Levonas, (int)szamfejtes.BerelolegLevonasAzonosito);
                        }

                        foreach (var elem in szamfejtes.SzamfejtModositottAdat)
                        {
                            // Under local use, the SzamfejtModositottAdat identity is reseeded to
                            // one past its current maximum before each row, starting at 1 for an
                            // empty table. The copy's ID is then set to 0 before it is attached.
                            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                            {
                                Adatbazis.DB.PellaLorBer.ExecuteStoreCommand("ALTER TABLE SzamfejtModositottAdat ALTER COLUMN ID IDENTITY (" + Convert.ToString(Adatbazis.DB.PellaLorBer.SzamfejtModositottAdat.Max(sza => (int?)sza.ID).GetValueOrDefault() + 1) + ", 1)");
                            }
                            var telem = (SzamfejtModositottAdat)elem.Clone();
                            telem.ID = 0;
                            ujszamfejtes.SzamfejtModositottAdat.Add(telem);
                        }

                        if (szamfejtes.NORA != null)
                        {
                            NORA ujElem = (NORA)szamfejtes.NORA.Clone();
                            // Saving first means the new SZAMFEJT row has been written before its
                            // SZAMFAZON is read onto the NORA clone. That clone is added to the
                            // NORA set directly instead of through a navigation collection.
                            Adatbazis.DB.PellaLorBer.SaveChanges();
                            ujElem.SZAMFAZON = ujszamfejtes.SZAMFAZON;
                            Adatbazis.DB.PellaLorBer.AddToNORA(ujElem);
                        }
                        foreach (var elem in szamfejtes.SZBERPOT)
                        {
                            var telem = (SZBERPOT)elem.Clone();
                            telem.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, telem.POTAZON);
                            ujszamfejtes.SZBERPOT.Add(telem);
                        }
                        foreach (var elem in szamfejtes.SZEJUT)
                        {
                            var telem = (SZEJUT)elem.Clone();
                            telem.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, telem.EGYEBAZ);
                            if (telem.Biztosito != null)
                            {
                                // Biztosito is optional on SZEJUT and is remapped only when set.
                                telem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, (int)telem.Biztosito);
                            }
                            ujszamfejtes.SZEJUT.Add(telem);
                        }
                        foreach (var elem in szamfejtes.SZLEVON)
                        {
                            var telem = (SZLEVON)elem.Clone();
                            telem.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, telem.LEVAZON);
                            ujszamfejtes.SZLEVON.Add(telem);
                            if (elem.JOGLEVAZ != null)
                            {
                                // JOGLEVAZ refers to a JOGLEVON copied earlier for this VALLAL, so
                                // the copy is found in joglevonAzonok; a missing key throws.
                                telem.JOGLEVON = joglevonAzonok[(int)elem.JOGLEVAZ];
                            }

                            foreach (var relem in elem.SZLEVONReszletFizetes)
                            {
                                SZLEVONReszletFizetes rtelem = (SZLEVONReszletFizetes)relem.Clone();
                                telem.SZLEVONReszletFizetes.Add(rtelem);
                                // Each instalment copy is pointed at the copied detail found by
                                // its backup JOGLevonasReszletID in jlrAzonok.
                                rtelem.JOGLevonasReszlet = jlrAzonok[relem.JOGLevonasReszletID];
                            }
                        }
                        foreach (var elem in szamfejtes.SZNEMREND)
                        {
                            var telem = (SZNEMREND)elem.Clone();
                            telem.NEMRAZ = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, telem.NEMRAZ);
                            ujszamfejtes.SZNEMREND.Add(telem);
                        }
                        foreach (var elem in szamfejtes.SZTBEL)
                        {
                            var telem = (SZTBEL)elem.Clone();
                            telem.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, telem.ELLAZON);
                            if (elem.ELTARTOTT != null)
                            {
                                // Relinks by the backup ELTARTAZ only when the backup row has an
                                // ELTARTOTT.
                                telem.ELTARTOTT = eltartottAzonok[(int)elem.ELTARTAZ];
                            }
                            ujszamfejtes.SZTBEL.Add(telem);
                        }
                        foreach (var elem in szamfejtes.SZTAVOL)
                        {
                            var telem = (SZTAVOL)elem.Clone();
                            ujszamfejtes.SZTAVOL.Add(telem);
                        }

                        foreach (var elem in szamfejtes.SzamfejtFelosztas)
                        {
                            var telem = (SzamfejtFelosztas)elem.Clone();
                            ujszamfejtes.SzamfejtFelosztas.Add(telem);

                            if (elem.KTGHELY1 != null)
                            {
                                var tmp = ado.ujVallalat.KTGHELY.FirstOrDefault(k => k.Kod == elem.KTGHELY1.Kod && k.KTGNEV == elem.KTGHELY1.KTGNEV);
                                // Uses the same Kod and KTGNEV lookup as the other KTGHELY links;
                                // no match gives null.
                                telem.KTGHELY1 = tmp;
                            }
                        }
                        foreach (var elem in szamfejtes.TeljBerFelosztas)
                        {
                            var telem = (TeljBerFelosztas)elem.Clone();
                            ujszamfejtes.TeljBerFelosztas.Add(telem);
                        }
                    }
                }
                // Incremented once per person, after all of that person's rows have been added.
                Szamlalo++;
                if (Szamlalo % 200 == 0)
                {
                    Adatbazis.DB.PellaLorBer.SaveChanges();
                }
            }


            // These ids were recorded from the replaced VALLAL before deletion. Each destination
            // row is looked up by id and tagged with the new VAzon; if a row is no longer found,
            // FirstOrDefault returns null, the assignment throws, and the restore rolls back.
            foreach (var tmp in egyebjutAzonok)
            {
                var e = new { azon = tmp };
                Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(ej => ej.EGYEBAZ == e.azon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var tmp in levonasAzonok)
            {
                var e = new { azon = tmp };
                Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(ej => ej.LEVAZON == e.azon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var tmp in nemrendAzonok)
            {
                var e = new { azon = tmp };
                Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(ej => ej.NEMRAZ == e.azon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var tmp in potlekAzonok)
            {
                var e = new { azon = tmp };
                Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(ej => ej.POTAZON == e.azon).VAzon = ado.ujVallalat.VAzon;
            }

            //Létező juttatások, levonások, nemrendszeresek mentése
            foreach (var elem in BackupDB.EGYEBJUT.Where(v => v.VAzon == ado.VAzon))
            {
                var d = new
                {
                    ujAzon = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, elem.EGYEBAZ, azonCsereLista),
                };
                Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == d.ujAzon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var elem in BackupDB.Levonas.Where(v => v.VAzon == ado.VAzon))
            {
                var d = new
                {
                    ujAzon = TorzsAzonosito(Allando.TorzsTipus.Levonas, elem.LEVAZON, azonCsereLista),
                };
                Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(e => e.LEVAZON == d.ujAzon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var elem in BackupDB.NemRend.Where(v => v.VAzon == ado.VAzon))
            {
                var d = new
                {
                    ujAzon = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, elem.NEMRAZ, azonCsereLista),
                };
                Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(e => e.NEMRAZ == d.ujAzon).VAzon = ado.ujVallalat.VAzon;
            }
            foreach (var elem in BackupDB.POTLEK.Where(v => v.VAzon == ado.VAzon))
            {
                var d = new
                {
                    ujAzon = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, elem.POTAZON, azonCsereLista),
                };
                Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(e => e.POTAZON == d.ujAzon).VAzon = ado.ujVallalat.VAzon;
            }


            Program.foForm.InfoSav = kiirando + "- az adatbázis véglegesítése";
            // This save comes before the loop below, which reads the ELTARTAZ values of the saved
            // ELTARTOTT copies.
            Adatbazis.DB.PellaLorBer.SaveChanges();

            //NYILVÁNTARTÁS ALAPÚ TÁRGYÉVI BIZTOSÍTÓK azonosítójának hozzárendelése
            foreach (var jt in ado.ujVallalat.SZEMELY.SelectMany(j => j.JOGVISZONY).SelectMany(t => t.JOGTBELL))
            {
                // The ELTARTAZ on each JOGTBELL copy is treated as a backup ELTARTAZ and replaced
                // by the ELTARTAZ of the copied ELTARTOTT. A null value stays null, and a value
                // absent from eltartottAzonok throws.
                jt.ELTARTAZ = jt.ELTARTAZ.HasValue ? eltartottAzonok[(int)jt.ELTARTAZ].ELTARTAZ : (int?)null;
            }
        }

        /// <summary>
        /// Visszatöltés után megvizsgálja, hogy minden törzsadatra csak a saját cégéből hivatkoznak-e. Ha nem, akkor a cég hozzárendelését törli
        /// </summary>
        private void TrozsadatokHozzarandelesenekVizsgalata()
        {
            // A master row keeps its VAzon only while every JOG row using it belongs to a person
            // with that VAzon and every SZ row using it sits on a SZAMFEJT with that GyorsVAzon;
            // otherwise VAzon becomes null. The single | evaluates both Any calls. For example, a
            // POTLEK tagged X that is used by one JOGPOTLEK under a person of Y is cleared.
            foreach (var elem in Adatbazis.DB.PellaLorBer.POTLEK.Where(el => el.VAzon != null))
            {
                if (elem.JOGPOTLEK.Any(el => el.JOGVISZONY.SZEMELY.VAzon != elem.VAzon) |
                    elem.SZBERPOT.Any(el => el.SZAMFEJT.GyorsVAzon != elem.VAzon))
                {
                    elem.VAzon = null;
                }
            }
            foreach (var elem in Adatbazis.DB.PellaLorBer.EGYEBJUT.Where(el => el.VAzon != null))
            {
                if (elem.JOGEJUT.Any(el => el.JOGVISZONY.SZEMELY.VAzon != elem.VAzon) |
                    elem.SZEJUT.Any(el => el.SZAMFEJT.GyorsVAzon != elem.VAzon))
                {
                    elem.VAzon = null;
                }
            }
            foreach (var elem in Adatbazis.DB.PellaLorBer.Levonas.Where(el => el.VAzon != null))
            {
                if (elem.JOGLEVON.Any(el => el.JOGVISZONY.SZEMELY.VAzon != elem.VAzon) |
                    elem.SZLEVON.Any(el => el.SZAMFEJT.GyorsVAzon != elem.VAzon))
                {
                    elem.VAzon = null;
                }
            }
            foreach (var elem in Adatbazis.DB.PellaLorBer.NemRend.Where(el => el.VAzon != null))
            {
                // NemRend is checked only against SZNEMREND rows.
                if (elem.SZNEMREND.Any(el => el.SZAMFEJT.GyorsVAzon != elem.VAzon))
                {
                    elem.VAzon = null;
                }
            }
        }//TorzsadatokHozzarandelesenekVizsgalata()

        /// <summary>
        /// Visszaadja a típusoz tartozó összes elemet
        /// </summary>
        public IEnumerable<EntityObject> HasznaltTorzsBejegyzesek(Allando.TorzsTipus tipus)
        {
            // Returns the whole BackupDB set for the type, not filtered by VALLAL; a type with no
            // branch gets an empty list.
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                return BackupDB.POTLEK;
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                return BackupDB.EGYEBJUT;
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                return BackupDB.NemRend;
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                return BackupDB.Levonas;
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                return BackupDB.TBELLATAS;
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                return BackupDB.Biztosito;
            }
            return new List<EntityObject>();
        }//HasznaltTorzsBejegyzesek

        /// <summary>
        /// A paraméterként leírt típusú elemet hozzáadja a jelenlegi adatbázishoz
        /// </summary>
        /// <returns>A hozzáadott elem adatbázis azonosítója</returns>
        public static int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus, List<AzonCsere> azonCsereLista)
        {
            // Adds a clone of a backup master row to the destination and returns the id it ends up
            // with. A free id is kept; a taken one is replaced by the maximum plus one, so with
            // POTAZON 1 to 7 present an incoming 3 becomes 8, while an incoming 9 stays 9. POTLEK,
            // NemRend, Levonas and EGYEBJUT copies get a null VAzon. An unmatched type adds
            // nothing, still calls SaveDB, and returns 0.
            int regiAzon = 0;

            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                POTLEK ujElem = (POTLEK)elem.Clone();
                regiAzon = ujElem.POTAZON;
                ujElem.VAzon = null;
                if (Adatbazis.DB.PellaLorBer.POTLEK.Any(e => e.POTAZON == ujElem.POTAZON))
                {
                    // Any has just found a row, so Max is not null here and the ?? 0 fallback does
                    // not apply.
                    regiAzon = Adatbazis.DB.PellaLorBer.POTLEK.Max(e => (int?)e.POTAZON) + 1 ?? 0;
                    ujElem.POTAZON = regiAzon;
                }
                Adatbazis.DB.PellaLorBer.AddToPOTLEK(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                NemRend ujElem = (NemRend)elem.Clone();
                regiAzon = ujElem.NEMRAZ;
                ujElem.VAzon = null;
                if (Adatbazis.DB.PellaLorBer.NemRend.Any(e => e.NEMRAZ == ujElem.NEMRAZ))
                {
                    regiAzon = Adatbazis.DB.PellaLorBer.NemRend.Max(e => (int?)e.NEMRAZ) + 1 ?? 0;
                    ujElem.NEMRAZ = regiAzon;
                }
                Adatbazis.DB.PellaLorBer.AddToNemRend(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                Levonas ujElem = (Levonas)elem.Clone();
                regiAzon = ujElem.LEVAZON;
                ujElem.VAzon = null;
                if (Adatbazis.DB.PellaLorBer.Levonas.Any(e => e.LEVAZON == ujElem.LEVAZON))
                {
                    regiAzon = Adatbazis.DB.PellaLorBer.Levonas.Max(e => (int?)e.LEVAZON) + 1 ?? 0;
                    ujElem.LEVAZON = regiAzon;
                }
                Adatbazis.DB.PellaLorBer.AddToLevonas(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                TBELLATAS ujElem = (TBELLATAS)elem.Clone();
                regiAzon = ujElem.ELLAZON;
                if (Adatbazis.DB.PellaLorBer.TBELLATAS.Any(e => e.ELLAZON == ujElem.ELLAZON))
                {
                    regiAzon = Adatbazis.DB.PellaLorBer.TBELLATAS.Max(e => (int?)e.ELLAZON) + 1 ?? 0;
                    ujElem.ELLAZON = regiAzon;
                }
                Adatbazis.DB.PellaLorBer.AddToTBELLATAS(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                Biztosito ujElem = (Biztosito)elem.Clone();
                regiAzon = ujElem.Azon;
                if (Adatbazis.DB.PellaLorBer.Biztosito.Any(e => e.Azon == ujElem.Azon))
                {
                    regiAzon = Adatbazis.DB.PellaLorBer.Biztosito.Max(e => (int?)e.Azon) + 1 ?? 0;
                    ujElem.Azon = regiAzon;
                }
                Adatbazis.DB.PellaLorBer.AddToBiztosito(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                EGYEBJUT ujElem = (EGYEBJUT)elem.Clone();
                regiAzon = ujElem.EGYEBAZ;
                ujElem.VAzon = null;
                if (Adatbazis.DB.PellaLorBer.EGYEBJUT.Any(e => e.EGYEBAZ == ujElem.EGYEBAZ))
                {
                    regiAzon = Adatbazis.DB.PellaLorBer.EGYEBJUT.Max(e => (int?)e.EGYEBAZ) + 1 ?? 0;
                    ujElem.EGYEBAZ = regiAzon;
                }
                // The copy's Biztosito is itself remapped through the supplied list, so a pair for
                // that Biztosito redirects it; a null list skips this step.
                if (ujElem.Biztosito != null && azonCsereLista != null)
                {
                    ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, (int)ujElem.Biztosito, azonCsereLista);
                }
                Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(ujElem);
            }
            Adatbazis.DB.SaveDB();

            return regiAzon;
        }

        /// <summary>
        /// Instance shorthand over the azonCsereLista field. It can be used only after Visszatolt
        /// has stored a list there, since Enumerable.Where throws ArgumentNullException on a null
        /// source.
        /// </summary>
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon)
        {
            return TorzsAzonosito(tipus, mostaniAzon, azonCsereLista);
        }

        /// <summary>
        /// Megvizsgálja, hogy a megadott állomány a mappán belül helyezkedik-e el
        /// </summary>
        private static bool MappanBelul(string mappa, string fileNev)
        {
            // An empty folder means the current directory. The trailing separator on the base
            // keeps a sibling such as D:\work2 from passing as inside D:\work, and D:\work
            // combined with ..\x.sdf resolves to D:\x.sdf, which is refused. The comparison
            // ignores case.
            string alapMappa = string.IsNullOrEmpty(mappa) ? "." : mappa;
            string alap = System.IO.Path.GetFullPath(alapMappa);
            if (!alap.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                alap += System.IO.Path.DirectorySeparatorChar;
            }
            string teljes = System.IO.Path.GetFullPath(System.IO.Path.Combine(alapMappa, fileNev));
            return teljes.StartsWith(alap, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Visszatér azzal az azonosítóval amire le kell cserélni az adatot
        /// </summary>
        private static int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon, List<AzonCsere> lista)
        {
            // Finds pairs matching both the type and the id, and the first match wins when there
            // are several. A match returns ujAzonosito, or 0 when that is null; no match returns
            // the id unchanged. For example, (Levonas, 5, 12) turns Levonas 5 into 12 but leaves
            // Berpotlek 5 alone.
            var talalatok = lista.Where(l => l.Tipus == tipus && l.cserelendoAzonosito == mostaniAzon);
            if (talalatok.Count() > 0)
            {
                var elem = talalatok.First();
                return elem.ujAzonosito.GetValueOrDefault();
            }
            return mostaniAzon;
        }
    }
}
