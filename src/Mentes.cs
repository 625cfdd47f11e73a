/*
 * Writes a backup of the application's SQL Server Compact database as a zipped .sdf file in a
 * chosen folder, returning an empty string on success or a Hungarian message for the user on
 * failure. GyorsMentes tears down the live context, copies the live database file whole, and then
 * rebuilds the context. Ment instead starts from the backup.sdf template and copies rows through
 * Entity Framework: constant tables, then shared tables, then each selected company in two passes.
 * It ends by rewriting ONELLSZAMF references through SZAMFDict. Both paths add a BCKDA log row,
 * zip the .sdf and delete it, and both set the file name fields and BackupDB anew on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Reflection;
using System.Data;
using System.Linq.Expressions;
using System.Text;
using ClassExtensions;
using Ionic.Zip;
using log4net;
namespace Ber
{
    class Mentes
    {
        /// <summary>
        /// Win32 error codes that the IOException handlers compare against the low 16 bits of the
        /// exception's HRESULT.
        /// </summary>
        private const Int64 ERROR_HANDLE_DISK_FULL = 0x27;
        private const Int64 ERROR_DISK_FULL = 0x70;
        private const Int64 ERROR_DISK_FULL2 = 0x1501;
        /// <summary>
        /// Context opened on the .sdf being written; the live database is always reached through
        /// Adatbazis.DB.PellaLorBer instead.
        /// </summary>
        PellaLorBerEntities BackupDB;
        string CelMappa;
        string FileNev;
        string TeljesFileNev;
        string TeljesFileNevZip;
        /// <summary>
        /// When false, Ment leaves out the Felhasznalo rows and their FelhasznaloCege children.
        /// </summary>
        bool FelhasznalokMentese;
        /// <summary>
        /// Company codes (VAzon) to back up. When there is exactly one, Ment appends it to the file
        /// name, and the shared tables that reference a VALLAL are filtered by this list.
        /// </summary>
        List<string> Vallalatok;

        /// <summary>
        /// Maps each source SZAMFEJT key to its clone in BackupDB. Entries are added across every
        /// company of a run and never removed, so the ONELLSZAMF remapping in Ment can resolve
        /// references between companies.
        /// </summary>
        Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>();

        public Mentes(string celMappa, List<string> vallalatok,bool felhasznalokMentese=true)
        {
            CelMappa = celMappa;
            Vallalatok = vallalatok;
            SZAMFDict.Clear();
            FelhasznalokMentese = felhasznalokMentese;
        }

        /// <summary>
        /// Takes a whole-file copy of the live database, with no filtering by company or user. The
        /// live context must be disposed before the copy and rebuilt afterwards; the
        /// eloKapcsolatLezarva flag tells the finally block whether that rebuild is still pending.
        /// </summary>
        public string GyorsMentes()
        {
            bool eloKapcsolatLezarva = false;
            try
            {
                
                // The name has minute resolution, so two backups started in the same minute get
                // the same zip name, and the second one stops at the existence check below.
                FileNev = "GalnoDor2025_Mentes_" + DateTime.Now.ToString("yyyyMMdd_HHmm");
                TeljesFileNev = Path.Combine(CelMappa, FileNev) + ".sdf";
                TeljesFileNevZip = Path.Combine(CelMappa, FileNev) + ".zip";

                
                // File.Exists returns false for a directory, so CreateDirectory runs on every
                // call; it does nothing when the folder already exists.
                if (!File.Exists(CelMappa))
                {
                    Directory.CreateDirectory(CelMappa);
                }
                // An existing zip is never overwritten; the caller gets a message naming the path
                // instead.
                if (File.Exists(TeljesFileNevZip))
                {
                    return "A mentési útvonalon már létezik egy " + TeljesFileNevZip + " !";
                }
                // The live connection is closed and its context disposed before the file is
                // copied, so the copy is taken while this context holds no open connection to the
                // database.
                if (Adatbazis.DB.PellaLorBer != null)
                {
                    if (Adatbazis.DB.PellaLorBer.Connection.State == ConnectionState.Open)
                        Adatbazis.DB.PellaLorBer.Connection.Close();
                }
                if (Adatbazis.DB.PellaLorBer != null)
                {
                    eloKapcsolatLezarva = true;
                    Adatbazis.DB.PellaLorBer.Connection.Dispose();
                    Adatbazis.DB.PellaLorBer.Dispose();
                }

                // Overwrites any leftover .sdf of the same name. That is an intermediate file;
                // only the zip is kept.
                File.Copy(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt, TeljesFileNev, true);
                // The copy gets its own context only so that BackupLogLetrehoz can add the BCKDA
                // row to it. The context is then closed, disposed and nulled before zipping.
                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);
                BackupLogLetrehoz();
                BackupDB.SaveChanges();
                if (BackupDB.Connection.State == System.Data.ConnectionState.Open)
                    BackupDB.Connection.Close();
                BackupDB.Connection.Dispose();
                BackupDB.Dispose();
                BackupDB = null;
                
                using (var zipfile = new ZipFile())
                {
                    // A value of -1 turns off DotNetZip's parallel deflate, so compression runs on
                    // a single thread.
                    zipfile.ParallelDeflateThreshold = -1;
                    zipfile.AddFile(TeljesFileNev, "");
                    zipfile.Save(TeljesFileNevZip);
                }
                File.Delete(TeljesFileNev);
                // Rebuilds the live context that was disposed above. If an earlier step fails,
                // the finally block below rebuilds it instead.
                eloKapcsolatLezarva = false;
                Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.PellaLorBer);
            }
            catch (IOException ex)
            {
                log.Error(ex);
                // The mask keeps the low 16 bits of the HRESULT. For example, 0x80070070 & 0xFFFF
                // gives 0x70, which matches ERROR_DISK_FULL and yields the disk-full message.
                var errorCode = Marshal.GetHRForException(ex) & ((1 << 16) - 1);
                if (errorCode == ERROR_HANDLE_DISK_FULL || errorCode == ERROR_DISK_FULL)
                {
                    return "Nincs elég üres hely a lemezen!";
                }
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            finally
            {
                if (eloKapcsolatLezarva)
                {
                    try
                    {
                        Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.PellaLorBer);
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                }
            }

            // An empty string means success to the caller; every failure path returns a non-empty
            // message.
            return "";
        }

        /// <summary>
        /// Builds the backup row by row so that only the selected companies, and optionally the
        /// users, are included. The order matters: the template is copied, then the log row,
        /// constant tables and shared tables are added, then company rows are added and saved, then
        /// company contents are copied. After the last save, ONELLSZAMF values are remapped.
        /// hatterben suppresses the status bar text and adds the "[M]" prefix to log lines.
        /// </summary>
        public string Ment(bool hatterben = false)
        {
            bool WriteError = false;
            try
            {
                string vallString = "";
                // With a single company, its formatted code is appended after an underscore; with
                // several companies, the name carries only the timestamp.
                if (Vallalatok.Count()==1)
                    vallString = "_" + Segedeszkoz.VAzonMegjelenitFormara(Vallalatok[0]);
                FileNev = "GalnoDor2025_Mentes_" + DateTime.Now.ToString("yyyyMMdd_HHmm")+ vallString;
                TeljesFileNev = Path.Combine(CelMappa, FileNev) + ".sdf";
                TeljesFileNevZip = Path.Combine(CelMappa, FileNev) + ".zip";

                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                var cegek = Adatbazis.DB.PellaLorBer.VALLAL.Where(v => Vallalatok.Contains(v.VAzon)).SelectMany(v => v.SZEMELY).SelectMany(s => s.JOGVISZONY);
                // The fixed increments add up to 18: three here before the company loops, twelve
                // in KozosTablakMasolasa and three after the loops. One more increment comes for
                // each JOGVISZONY copied. With 40 such rows the maximum is 58, and the last
                // increment reaches it exactly.
                Program.foForm.progressBar.Maximum = cegek.Count() + 18;

                if (!File.Exists(CelMappa))
                {
                    Directory.CreateDirectory(CelMappa);
                }
                if (File.Exists(TeljesFileNevZip))
                {
                    return "A mentési útvonalon már létezik egy " + TeljesFileNevZip + ", távolítsa el vagy válasszon másik útvonalat!";
                }

                Program.foForm.progressBar.Value++;
                log.InfoFormat((hatterben ? "[M]" : "") + "A mentés a következő állományba: {0}", Path.GetFullPath(TeljesFileNevZip));
                // backup.sdf in the startup folder is the starting file. Rows are copied into it
                // through BackupDB rather than by copying the live file.
                File.Copy(Path.Combine(System.Windows.Forms.Application.StartupPath, "backup.sdf"), TeljesFileNev, true);

                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);

                Program.foForm.progressBar.Value++;

                BackupLogLetrehoz();

                KonstansTablakMasolasa();

                Program.foForm.progressBar.Value++;
                KozosTablakMasolasa();

                // First pass: csakVallalat is true, so only the VALLAL row of each company is
                // cloned and added, and the method returns early.
                foreach (string vall in Vallalatok)
                {
                    VallaltMasolasa(vall,true,hatterben);
                }
                // This save stores the company rows. A LINQ query on BackupDB.VALLAL runs against
                // the store and does not return unsaved added objects. Without the save, the
                // second pass would not find these rows and would clone each company a second
                // time.
                BackupDB.SaveChanges();

                // Second pass: the saved VALLAL row is found by its code, and all dependent rows
                // are cloned under it.
                foreach (string vall in Vallalatok)
                {
                    VallaltMasolasa(vall,false,hatterben);
                }
                Program.foForm.progressBar.Value++;

                // From here until the final saves succeed, a non-IO exception's message and inner
                // message are shown to the user instead of the generic text.
                WriteError = true;
                Program.foForm.progressBar.Value++;

                BackupDB.SaveChanges();

                // Saved backup rows still hold source SZAMFEJT keys in ONELLSZAMF. Each one is
                // replaced by the key of the matching clone, looked up in SZAMFDict. A value
                // without an entry is logged and left unchanged, and a missing value maps to key 0
                // through GetValueOrDefault.
                var ToUpdateField = BackupDB.SZAMFEJT
                    .Where(o => o.ONELLSZAMF != null);
                foreach (var szf in ToUpdateField)
                {
                    if (SZAMFDict.ContainsKey(szf.ONELLSZAMF.GetValueOrDefault()))
                        szf.ONELLSZAMF = SZAMFDict[szf.ONELLSZAMF.GetValueOrDefault()].SZAMFAZON;
                    else
                        log.Error((hatterben ? "[M]" : "") + "Mentes - nem talált önellenorzés azonosító:" + szf.ONELLSZAMF.ToString());
                }

                Program.foForm.progressBar.Value++;

                BackupDB.SaveChanges();

                // The writes are finished, so later errors fall back to the generic message.
                // BackupDB is nulled so the finally block skips disposing it a second time.
                WriteError = false;
                if (BackupDB.Connection.State == System.Data.ConnectionState.Open)
                    BackupDB.Connection.Close();
                BackupDB.Connection.Dispose();
                BackupDB.Dispose();
                BackupDB = null;

                // Unlike GyorsMentes, this uses the default parallel deflate setting.
                using (var zipfile = new ZipFile())
                {
                    zipfile.AddFile(TeljesFileNev, "");
                    zipfile.Save(TeljesFileNevZip);
                }
                File.Delete(TeljesFileNev);
            }
            catch (IOException ex)
            {
                log.Error(ex);
                var errorCode = Marshal.GetHRForException(ex) & ((1 << 16) - 1);
                if (errorCode == ERROR_HANDLE_DISK_FULL || errorCode == ERROR_DISK_FULL)
                {
                    return "Nincs elég üres hely a lemezen!";
                }
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            catch (Exception ex)
            {
                log.Error(ex);
                if (WriteError)
                    return "Hiba a mentési folyamat alatt! \n(" + ex.Message + "," + (ex.InnerException != null ? ex.InnerException.Message : "") + ")";
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            finally
            {
                // Runs on success, failure and early return. It disposes a context that is still
                // open and deletes any leftover .sdf. Errors here are only logged, so they cannot
                // replace the message already chosen.
                try
                {
                    if (BackupDB != null)
                    {
                        if (BackupDB.Connection.State == System.Data.ConnectionState.Open)
                            BackupDB.Connection.Close();
                        BackupDB.Connection.Dispose();
                        BackupDB.Dispose();
                    }
                    if (TeljesFileNev != null && File.Exists(TeljesFileNev))
                    {
                        File.Delete(TeljesFileNev);
                    }
                    
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                // The progress bar is hidden on every exit, including the early return when the
                // zip already exists.
                Program.foForm.progressBar.Visible = false;
            }

            return "";
        }

        /// <summary>
        /// Adds one KozosParameter row named BCKDA to BackupDB. It holds the registered owner, the
        /// machine and Windows user, the assembly's major.minor version and the current time. A
        /// failure here is logged and swallowed, so the backup goes on without this row.
        /// </summary>
        private void BackupLogLetrehoz()
        {
            try
            {
                string log = "regisztralt felhasznalo: " + Globalis.Tulajdonos.Nev + "\nlogin: " + System.Environment.MachineName + "/" + System.Environment.UserName + "\nverzio: " + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + " ." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "\n" + DateTime.Now.ToString();
                KozosParameter kp = new KozosParameter();
                kp.Nev = "BCKDA";
                BackupDB.KozosParameter.AddObject(kp);
                // The text is Base64-encoded from its ASCII bytes. Encoding.ASCII turns every
                // non-ASCII character, such as accented letters in a name, into '?'.
                log = Convert.ToBase64String(Encoding.ASCII.GetBytes(log));
                kp.SErtek = log;
                kp.MODDATE = DateTime.Now;
                kp.MODNEV = Globalis.Felhasznalo.Nev;
            }
            catch
            {
                // The string local called log exists only inside the try block, so here log is the
                // class's static logger.
                log.Error("Nem sikerült menteni a backup logot!");
            }
        }

        /// <summary>
        /// Copies every row of these five tables with no company filter.
        /// </summary>
        private void KonstansTablakMasolasa()
        {
            foreach (KontirElem elem in Adatbazis.DB.PellaLorBer.KontirElem)
            {
                SorMasolasa(elem);
            }
            foreach (TAVOK elem in Adatbazis.DB.PellaLorBer.TAVOK)
            {
                SorMasolasa(elem);
            }
            foreach (VERZIO elem in Adatbazis.DB.PellaLorBer.VERZIO)
            {
                SorMasolasa(elem);
            }
            foreach (SzamfejtModosithatoMezo elem in Adatbazis.DB.PellaLorBer.SzamfejtModosithatoMezo)
            {
                SorMasolasa(elem);
            }

            foreach (ParamRiportMezoTipus elem in Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus)
            {
                SorMasolasa(elem);
            }
        }

        /// <summary>
        /// Copies the tables not tied to a single company. Tables with a VALLAL reference keep only
        /// rows that have no company or belong to a selected one; the others are copied whole.
        /// Progress increments sit between the tables.
        /// </summary>
        private void KozosTablakMasolasa()
        {
            if (FelhasznalokMentese)
            {
                foreach (Felhasznalo fh in Adatbazis.DB.PellaLorBer.Felhasznalo)
                {

                    // Users are cloned by hand so that each clone's FelhasznaloCege rows can be
                    // attached to it. Every row is kept, even rows for companies outside the
                    // selection.
                    var f = (Felhasznalo)fh.Clone();
                    BackupDB.AddToFelhasznalo(f);
                    foreach (FelhasznaloCege cs in fh.FelhasznaloCege)
                    {
                        var csx = (FelhasznaloCege)cs.Clone();

                        f.FelhasznaloCege.Add(csx);
                    }
                }
            }
            foreach (Atutalas fh in Adatbazis.DB.PellaLorBer.Atutalas)
                SorMasolasa(fh);
            Program.foForm.progressBar.Value++;
            foreach (EUROArfolyam fh in Adatbazis.DB.PellaLorBer.EUROArfolyam)
                SorMasolasa(fh);
            Program.foForm.progressBar.Value++;
            foreach (Biztosito fh in Adatbazis.DB.PellaLorBer.Biztosito)
                SorMasolasa(fh);
            Program.foForm.progressBar.Value++;
            foreach (EGYEBJUT fh in Adatbazis.DB.PellaLorBer.EGYEBJUT)
            {
                // A null VALLAL means the row is shared by all companies, so it is kept whatever
                // the selection.
                if (fh.VALLAL == null || Vallalatok.Contains(fh.VALLAL.VAzon))
                    SorMasolasa(fh);
            }
            Program.foForm.progressBar.Value++;
            foreach (Levonas fh in Adatbazis.DB.PellaLorBer.Levonas)
            {
                if (fh.VALLAL == null || Vallalatok.Contains(fh.VALLAL.VAzon))
                    SorMasolasa(fh);
            }
            Program.foForm.progressBar.Value++;
            foreach (NemRend fh in Adatbazis.DB.PellaLorBer.NemRend)
            {
                if (fh.VALLAL == null || Vallalatok.Contains(fh.VALLAL.VAzon))
                    SorMasolasa(fh);
            }
            Program.foForm.progressBar.Value++;
            foreach (POTLEK fh in Adatbazis.DB.PellaLorBer.POTLEK)
            {
                if (fh.VALLAL == null || Vallalatok.Contains(fh.VALLAL.VAzon))
                    SorMasolasa(fh);
            }
            Program.foForm.progressBar.Value++;
            foreach (TBELLATAS fh in Adatbazis.DB.PellaLorBer.TBELLATAS)
                    SorMasolasa(fh);
            Program.foForm.progressBar.Value++;
            foreach (ParamRiport p in Adatbazis.DB.PellaLorBer.ParamRiport)
                    SorMasolasa(p);
            Program.foForm.progressBar.Value++;
            foreach (ParamRiportMezo p in Adatbazis.DB.PellaLorBer.ParamRiportMezo)
                    SorMasolasa(p);
            Program.foForm.progressBar.Value++;

            foreach (EgyediListak e in Adatbazis.DB.PellaLorBer.EgyediListak)
                    SorMasolasa(e);
            // The two increments here bring this method's share of the progress bar's fixed 18
            // steps to twelve.
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Value++;
        }

        /// <summary>
        /// Clones one company and its whole row tree into BackupDB. The source company ve must
        /// exist, because Clone on a null reference throws NullReferenceException, which Ment
        /// reports as a generic failure. Clones get new keys when saved, so references between
        /// copied rows are reattached through dictionaries keyed by source ids, or by matching
        /// cost-centre code and name.
        /// </summary>
        private void VallaltMasolasa(string VAzon, bool csakVallalat,bool hatterben)
        {
            if (!csakVallalat)
                log.InfoFormat((hatterben ? "[M]" : "") + "Mentés({0})", VAzon);
            string penz = Segedeszkoz.VAzonMegjelenitFormara(VAzon) + " kódú cég mentése";
            if (!hatterben)
                Program.foForm.InfoSav = penz + "...";

            VALLAL ve = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            // This lookup queries the store, so it finds only companies saved by Ment's first
            // pass.
            VALLAL vb = BackupDB.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            if (vb == null)
            {
                vb = (VALLAL)ve.Clone();
                Clonehelper.ClearEntityReference(vb, true);
                BackupDB.AddToVALLAL(vb);
            }
            // In the first pass the method stops here, once the company row is in place.
            if (csakVallalat)
                return;
            foreach (KTGHELY e in ve.KTGHELY)
            {
                vb.KTGHELY.Add((KTGHELY)e.Clone());
            }
            foreach (BANKSZAM e in ve.BANKSZAM)
            {
                vb.BANKSZAM.Add((BANKSZAM)e.Clone());
            }
            foreach (BerstatisztikaBellaitas e in ve.BerstatisztikaBellaitas)
            {
                vb.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas)e.Clone());
            }
            foreach (CegAutoAdo e in ve.CegAutoAdo)
            {
                vb.CegAutoAdo.Add((CegAutoAdo)e.Clone());
            }
            foreach (NAPTAR e in ve.NAPTAR)
            {
                vb.NAPTAR.Add((NAPTAR)e.Clone());
            }
            foreach (OLMImportBeallitas e in ve.OLMImportBeallitas)
            {
                vb.OLMImportBeallitas.Add((OLMImportBeallitas)e.Clone());
            }
            foreach (OnellenorzesAdatlapAdat e in ve.OnellenorzesAdatlapAdat)
            {
                vb.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)e.Clone());
            }
            foreach (TBKifhelyCegAdat e in ve.TBKifhelyCegAdat)
            {
                vb.TBKifhelyCegAdat.Add((TBKifhelyCegAdat)e.Clone());
            }
            foreach (NAVM2MDokumentum e in ve.NAVM2MDokumentum)
            {
                vb.NAVM2MDokumentum.Add((NAVM2MDokumentum)e.Clone());
            }
            foreach (NemMaganszemely e in ve.NemMaganszemely)
            {
                var ex = (NemMaganszemely)e.Clone();
                vb.NemMaganszemely.Add(ex);
                foreach (NemMaganszemelyTetel e2 in e.NemMaganszemelyTetel)
                {
                    ex.NemMaganszemelyTetel.Add((NemMaganszemelyTetel)e2.Clone());
                }
            }
            foreach (KontirElemAdat ke in ve.KontirElemAdat)
            {
                var kx = (KontirElemAdat)ke.Clone();
                vb.KontirElemAdat.Add(kx);
                foreach (KontirElemAdatErtek e in ke.KontirElemAdatErtek)
                {
                    var kex = (KontirElemAdatErtek)e.Clone();
                    kx.KontirElemAdatErtek.Add(kex);
                    // A cloned cost centre is found by its Kod and KTGNEV among the clones already
                    // added to vb. If none matches, the reference is set to null.
                    if (e.KTGHELY != null)
                    {
                        var kt = vb.KTGHELY.FirstOrDefault(k => k.Kod == e.KTGHELY.Kod && k.KTGNEV == e.KTGHELY.KTGNEV);
                        kex.KTGHELY = kt;
                    }
                }
            }
            // These dictionaries map source keys to clones and last for one company. Their Add
            // calls throw ArgumentException on a repeated source key.
            Dictionary<int, ELTARTOTT> ElDict = new Dictionary<int, ELTARTOTT>();
            Dictionary<int, JOGLEVON> JogLevDict = new Dictionary<int, JOGLEVON>();
            Dictionary<int, JOGLevonasReszlet> JogLevRD = new Dictionary<int, JOGLevonasReszlet>();
            int i = 0;
            foreach (SZEMELY szem in ve.SZEMELY)
            {
                var szx = (SZEMELY)szem.Clone();
                vb.SZEMELY.Add(szx);
                foreach (ELTARTOTT el in szem.ELTARTOTT)
                {
                    var elx = (ELTARTOTT)el.Clone();
                    szx.ELTARTOTT.Add(elx);
                    ElDict.Add(el.ELTARTAZ, elx);
                }
                foreach (EMLEKEZ em in szem.EMLEKEZ)
                {
                    szx.EMLEKEZ.Add((EMLEKEZ)em.Clone());
                }
                foreach (Vegzettseg e in szem.Vegzettseg)
                {
                    szx.Vegzettseg.Add((Vegzettseg)e.Clone());
                }
                foreach (Csatolmany dok in szem.Csatolmany)
                {
                    szx.Csatolmany.Add((Csatolmany)dok.Clone());
                }
                foreach (SzemelySZJAAdat sza in szem.SzemelySZJAAdat)
                {
                    szx.SzemelySZJAAdat.Add((SzemelySZJAAdat)sza.Clone());
                }
                foreach (SZJAAdatlapAdat sza in szem.SZJAAdatlapAdat)
                {
                    szx.SZJAAdatlapAdat.Add((SZJAAdatlapAdat)sza.Clone());
                }
                foreach (JOGVISZONY jogvizony in szem.JOGVISZONY)
                {
                    // The progress bar advances once per employment row, matching the count added
                    // to the maximum in Ment. DoEvents lets the form repaint during this long loop
                    // on the UI thread.
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();
                    var jo = (JOGVISZONY)jogvizony.Clone();
                    szx.JOGVISZONY.Add(jo);
                    foreach (EGBiztJarulekElozoEv em in jogvizony.EGBiztJarulekElozoEv)
                    {
                        jo.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)em.Clone());
                    }
                    foreach (ElozoEvNemRend em in jogvizony.ElozoEvNemRend)
                    {
                        jo.ElozoEvNemRend.Add((ElozoEvNemRend)em.Clone());
                    }
                    foreach (EHAVIBER em in jogvizony.EHAVIBER)
                    {
                        jo.EHAVIBER.Add((EHAVIBER)em.Clone());
                    }
                    foreach (EMUNKAIDO em in jogvizony.EMUNKAIDO)
                    {
                        jo.EMUNKAIDO.Add((EMUNKAIDO)em.Clone());
                    }
                    foreach (EMUNKAKOR em in jogvizony.EMUNKAKOR)
                    {
                        jo.EMUNKAKOR.Add((EMUNKAKOR)em.Clone());
                    }
                    foreach (JOGEJUT em in jogvizony.JOGEJUT)
                    {
                        jo.JOGEJUT.Add((JOGEJUT)em.Clone());
                    }
                    foreach (JOGLEVON em in jogvizony.JOGLEVON)
                    {
                        var jl = (JOGLEVON)em.Clone();
                        jo.JOGLEVON.Add(jl);
                        // Recorded so that SZLEVON rows copied later under SZAMFEJT can point at
                        // the cloned deduction and its instalment detail.
                        JogLevDict.Add(em.JOGLEVAZ, jl);
                        foreach (JOGLevonasReszlet e in em.JOGLevonasReszlet)
                        {
                            var jlr = (JOGLevonasReszlet)e.Clone();
                            jl.JOGLevonasReszlet.Add(jlr);
                            JogLevRD.Add(e.ID, jlr);
                        }
                    }
                    foreach (JOGPOTLEK em in jogvizony.JOGPOTLEK)
                    {
                        jo.JOGPOTLEK.Add((JOGPOTLEK)em.Clone());
                    }
                    foreach (JOGTBELL em in jogvizony.JOGTBELL)
                    {
                        jo.JOGTBELL.Add((JOGTBELL)em.Clone());
                    }
                    foreach (KilepoAdatlapAdat em in jogvizony.KilepoAdatlapAdat)
                    {
                        jo.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)em.Clone());
                    }
                    foreach (MunkPJarulekNegyedevek em in jogvizony.MunkPJarulekNegyedevek)
                    {
                        jo.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)em.Clone());
                    }
                    foreach (TavolletAdatok em in jogvizony.TavolletAdatok)
                    {
                        jo.TavolletAdatok.Add((TavolletAdatok)em.Clone());
                    }

                    foreach (ElozoTavollet em in jogvizony.ElozoTavollet)
                    {
                        jo.ElozoTavollet.Add((ElozoTavollet)em.Clone());
                    }

                    foreach (HuzamosTavollet em in jogvizony.HuzamosTavollet)
                    {
                        jo.HuzamosTavollet.Add((HuzamosTavollet)em.Clone());
                    }
                    foreach (JOGEltartott em in jogvizony.JOGEltartott)
                    {
                        // This only logs when the dependant is not among this person's own
                        // dependants. The lookup below then reads ElDict, which spans the whole
                        // company, and throws KeyNotFoundException if the id is missing.
                        if (!szem.ELTARTOTT.Select(e => e.ELTARTAZ).Contains(em.ELTARTAZ))
                            log.FatalFormat("DBRep2 hiba! {0}", VAzon);
                        var jle = (JOGEltartott)em.Clone();
                        jle.ELTARTOTT = ElDict[em.ELTARTAZ];
                        jo.JOGEltartott.Add(jle);
                    }
                    foreach (JOGEltartottKedvezmeny em in jogvizony.JOGEltartottKedvezmeny)
                    {
                        jo.JOGEltartottKedvezmeny.Add((JOGEltartottKedvezmeny)em.Clone());
                    }
                    foreach (TBKifhelyReszletAdat em in jogvizony.TBKifhelyReszletAdat)
                    {
                        var tbrad = (TBKifhelyReszletAdat)em.Clone();
                        // Each of the three optional dependant ids is resolved to its clone. A
                        // null id leaves that reference empty.
                        if (em.EltartottAzonosito != null)
                            tbrad.ELTARTOTT = ElDict[em.EltartottAzonosito.Value];
                        if (em.Eltartott2Azonosito != null)
                            tbrad.ELTARTOTT1 = ElDict[em.Eltartott2Azonosito.Value];
                        if (em.Eltartott3Azonosito != null)
                            tbrad.ELTARTOTT2 = ElDict[em.Eltartott3Azonosito.Value];
                        jo.TBKifhelyReszletAdat.Add(tbrad);
                    }
                    if (jogvizony.KTGHELY != null)
                    {
                        KTGHELY kt = vb.KTGHELY.FirstOrDefault(k => k.Kod == jogvizony.KTGHELY1.Kod && k.KTGNEV == jogvizony.KTGHELY1.KTGNEV);
                        jo.KTGHELY1 = kt;
                    }

                    // Each cloned SZAMFEJT is recorded in SZAMFDict under its source key, for
                    // Ment's later ONELLSZAMF remapping.
                    foreach (SZAMFEJT szamfejtes in jogvizony.SZAMFEJT)
                    {
                        var sf = (SZAMFEJT)szamfejtes.Clone();
                        jo.SZAMFEJT.Add(sf);
                        if (szamfejtes.KTGHELY != null)
                        {
                            KTGHELY kt = vb.KTGHELY.FirstOrDefault(k => k.Kod == szamfejtes.KTGHELY.Kod && k.KTGNEV == szamfejtes.KTGHELY.KTGNEV);
                            sf.KTGHELY = kt;
                        }
                        SZAMFDict.Add(szamfejtes.SZAMFAZON, sf);
                        // The NORA row is linked to its parent by a key value, not by a navigation
                        // property. Saving first stores sf, so sf.SZAMFAZON holds its stored value
                        // before it is copied into the NORA clone.
                        if (szamfejtes.NORA != null)
                        {
                            var no = (NORA)szamfejtes.NORA.Clone();
                            BackupDB.SaveChanges();
                            no.SZAMFAZON = sf.SZAMFAZON;
                            BackupDB.AddToNORA(no);

                        }
                        foreach (SZBERPOT em in szamfejtes.SZBERPOT)
                        {
                            sf.SZBERPOT.Add((SZBERPOT)em.Clone());
                        }

                        foreach (SZEJUT em in szamfejtes.SZEJUT)
                        {
                            sf.SZEJUT.Add((SZEJUT)em.Clone());
                        }

                        foreach (SZLEVON em in szamfejtes.SZLEVON)
                        {
                            var sl = (SZLEVON)em.Clone();
                            sf.SZLEVON.Add(sl);
                            // A non-null JOGLEVAZ must be in JogLevDict, filled earlier in this
                            // same JOGVISZONY loop, otherwise KeyNotFoundException is thrown.
                            // Instalment rows are looked up the same way with no null check.
                            if (em.JOGLEVAZ != null)
                                sl.JOGLEVON = JogLevDict[em.JOGLEVAZ.Value];
                            foreach (SZLEVONReszletFizetes em2 in em.SZLEVONReszletFizetes)
                            {
                                var slr = (SZLEVONReszletFizetes)em2.Clone();
                                sl.SZLEVONReszletFizetes.Add(slr);
                                slr.JOGLevonasReszlet = JogLevRD[em2.JOGLevonasReszletID];
                            }
                        }

                        foreach (SZNEMREND em in szamfejtes.SZNEMREND)
                        {
                            sf.SZNEMREND.Add((SZNEMREND)em.Clone());
                        }

                        foreach (SZTAVOL em in szamfejtes.SZTAVOL)
                        {
                            sf.SZTAVOL.Add((SZTAVOL)em.Clone());
                        }

                        foreach (SZTBEL em in szamfejtes.SZTBEL)
                        {
                            var st = (SZTBEL)em.Clone();
                            // The check uses the ELTARTOTT navigation property, but the lookup
                            // uses the ELTARTAZ value.
                            if (em.ELTARTOTT != null)
                                st.ELTARTOTT = ElDict[em.ELTARTAZ.Value];
                            sf.SZTBEL.Add(st);
                        }
                        foreach (SzamfejtFelosztas elem in szamfejtes.SzamfejtFelosztas)
                        {
                            var sz = (SzamfejtFelosztas)elem.Clone();
                            sf.SzamfejtFelosztas.Add(sz);
                            if (elem.KTGHELY1 != null)
                            {
                                KTGHELY kt = vb.KTGHELY.FirstOrDefault(k => k.Kod == elem.KTGHELY1.Kod && k.KTGNEV == elem.KTGHELY1.KTGNEV);
                                sz.KTGHELY1 = kt;
                            }
                        }
                        foreach (TeljBerFelosztas em in szamfejtes.TeljBerFelosztas)
                        {
                            sf.TeljBerFelosztas.Add((TeljBerFelosztas)em.Clone());
                        }

                        foreach (SzamfejtModositottAdat em in szamfejtes.SzamfejtModositottAdat)
                        {
                            sf.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)em.Clone());
                        }
                    }
                }
                // i counts persons, and every 200th person triggers a save. For example, 450
                // persons are saved after the 200th and 400th, and the rest by the save that
                // follows the loop.
                i++;
                if (i % 200 == 0)
                    BackupDB.SaveChanges();
            }
            // After this save the cloned dependants have their stored keys. The JOGTBELL rows
            // still hold source ELTARTAZ values, so each non-null one is replaced with the
            // ELTARTAZ of its clone, found through ElDict. That change is stored by Ment's next
            // SaveChanges.
            BackupDB.SaveChanges();
            foreach (JOGTBELL kod in vb.SZEMELY.SelectMany(j => j.JOGVISZONY).SelectMany(t => t.JOGTBELL))
            {
                kod.ELTARTAZ = kod.ELTARTAZ != null ? (int?)ElDict[kod.ELTARTAZ.Value].ELTARTAZ : null;
            }
        }

        /// <summary>
        /// Adds a clone of an attached source entity to the entity set of the same name in
        /// BackupDB. The source needs an EntityKey, because its EntitySetName picks the target set.
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
            EntityObject ment = (EntityObject)sor.Clone();
            BackupDB.AddObject(sor.EntityKey.EntitySetName, ment);
        }



        #region log
        /// <summary>
        /// A single logger shared by every instance, named after this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
