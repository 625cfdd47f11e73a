/*
 * Starts the Windows Forms program: reads the first command-line argument to pick a mode, installs
 * message and exception handling, upgrades stored user settings, picks a license and loads or
 * creates the shared application data. With MENT and at least two arguments it runs a background
 * save without showing the main form and then ends the process; otherwise it runs the main form
 * and closes the database context once that form's loop ends. Results pass through static fields
 * here and in Globalis, so the license number must be set before the save branch authorizes with
 * it. UIThreadException handles exceptions raised on the UI thread.
 */
using log4net;
using log4net.Config;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Ber.Properties;


namespace Ber
{
    static class Program
    {
        /// <summary>
        /// Logger named after the declaring type, Program; lines with the [M] prefix come from the
        /// background save branch.
        /// </summary>
        static readonly log4net.ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only when the first argument is TEST; it also turns on per-monitor DPI awareness in
        /// Main.
        /// </summary>
        public static bool TestMod = false;
        /// <summary>
        /// Set only when the first argument is NOUAC; Main does not read it again after setting it.
        /// </summary>
        public static bool NOUAC = false;
        /// <summary>
        /// Filled from the second argument when the first is FRISSIT and exactly two are given; it
        /// stays 0 if parsing fails, because TryParse writes 0 on failure.
        /// </summary>
        public static int FrissitTestModVerzio = 0;
        /// <summary>
        /// A program JELSZO paraméterrel indítva egy véletlen számot ír, ehhez kell a jelszót beírni és engedi csak beengedni
        /// </summary>
        public static int ElfelejtettJeszloSzam = -1;

        /// <summary>
        /// A main fő formja, ez fogja irányítani majd a programot
        /// </summary>
        public static FoForm foForm;

        /// <summary>
        /// Values passed to the native SetProcessDpiAwareness; their numbers must match the ones
        /// the Windows API expects.
        /// </summary>
        private enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }
        /// <summary>
        /// Imported from the Windows shell core library; it is called only in test mode, before any
        /// form is created.
        /// </summary>
        [DllImport("SHCore.dll", SetLastError = true)]
        static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        static void Main(string[] args)
        {
            // Every mode switch looks only at args[0], so a single run can select at most one of
            // TEST, FRISSIT, NOUAC, MENT or JELSZO.
            if (args.GetLength(0) > 0 && string.Compare(args[0], "TEST", StringComparison.OrdinalIgnoreCase) == 0)
            {
                TestMod = true;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (TestMod)
            {
                // DPI awareness has to be set before the first window exists, so it comes right
                // after the visual style setup and before any form is built.
                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_Per_Monitor_DPI_Aware);
            }

            if (args.GetLength(0) == 2 && string.Compare(args[0], "FRISSIT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                int.TryParse(args[1], out FrissitTestModVerzio);
            }

            if (args.GetLength(0) > 0 && string.Compare(args[0], "NOUAC", StringComparison.OrdinalIgnoreCase) == 0)
            {
                NOUAC = true;
            }

            // The filter is added before any form runs, so it sees messages for the whole life of
            // the message loop.
            System.Windows.Forms.Application.AddMessageFilter(new MessageFilter());
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadException);
            // With CatchException, an exception on the UI thread goes to UIThreadException instead
            // of ending the process.
            Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);

            try
            {
                // Frissítve volt e a Setting
                if (Ber.Properties.Settings.Default.UpgradeRequired)
                {
                    // Upgrade copies user settings kept by an earlier build; clearing the flag and
                    // saving makes this happen only on the first start after the change.
                    Ber.Properties.Settings.Default.Upgrade();
                    Ber.Properties.Settings.Default.UpgradeRequired = false;
                    Ber.Properties.Settings.Default.Save();
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("A program nem találja a konfigurációs állományt vagy a konfigurációs állomány sérült! Indítsa újra a programot, az újraindítás során a program megpróbálja kijavítani a hibát.");
                log.Error(ex);
                // The damaged configuration file's name is read from the inner exception, and the
                // file is deleted so that the next start can build a fresh one.
                string titkosFileNev = ((ConfigurationErrorsException)ex.InnerException).Filename;

                try
                {
                    File.Delete(titkosFileNev);
                }
                catch (Exception ex2)
                {
                    log.Error(ex2);
                }

                // Exit code -2 marks a start that stopped because of the configuration file;
                // nothing after this runs.
                Environment.Exit(-2);
            }

            /// Összeállítjuk a licensz adatokat
            Globalis.Tulajdonos = new Tulajdonos();

            // Ha csak egy licensz van, akkor azonnal odaírjuk, nem kérdezünk rá hogy melyiket akarja
            if (Globalis.Tulajdonos.LicenszekSzama() <= 1 || (args.GetLength(0) > 0 && string.Compare(args[0], "MENT", StringComparison.OrdinalIgnoreCase) == 0 /* Háttérben fut */))
            {
                // Picks the first entry of the list; in MENT mode this is only a default, which an
                // explicit LICENSZ argument can replace further down. If the list is empty,
                // LicenszSorszam is left unchanged.
                List<Tulajdonos.RegisztraciosAdat> licenszekInternal = Globalis.Tulajdonos.Licenszek(true);

                if (licenszekInternal.Count > 0)
                {
                    Globalis.LicenszSorszam = licenszekInternal[0].Sorszam;
                }
            }
            else
            {
                // Shown above other windows when there is more than one license; Cancel ends Main
                // before any shared data is loaded or any form is created.
                LicenszValasztoForm licFormInternal = new LicenszValasztoForm();
                licFormInternal.TopMost = true;
                if (licFormInternal.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                Globalis.LicenszSorszam = licFormInternal.Index;
            }

            // The shared data must be checked and loaded or created before the save branch and the
            // main form run, because the Run failure handler reads LokalisHasznalat from it.
            Globalis.kozoasApplikaciosAdatok = new KozoasApplikaciosAdatok();
            Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletFileokEllenorzese();

            if (Globalis.kozoasApplikaciosAdatok.Letezik())
            {
                // Beolvassuk a fájlból az adatokat
                if (!Globalis.kozoasApplikaciosAdatok.AdatokBetoltese())
                {
                    // Nem sikerült beolvasni az adatokat a fájlból. Null szeriált adatokat nem érdemes menteni, mert úgy a .Save()-nél hibára fog futni
                    MsgBox.Show("A program nem tudja olvasni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelmezett elérési úton!" ,"Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                }
            }
            else
            {
                // Ha valamiért a file nem létezik vagy sérült, helyreáll, ehhez az adatok betöltésére szükség NINCS, sőt nem is szabad, mert ekkor hibát fog eredményezni
                if (!Globalis.kozoasApplikaciosAdatok.FileesMappaLetrehozas())
                {
                    MsgBox.Show("A program nem tudja létrehozni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelmezett elérési úton!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                }
                else
                {
                    // Adatok mentése (alapértelmezett értékek) hogy legközelebb betöltődjenek
                    Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                }
            }

            // Jelszó elfelejtés: ezzel generálok 100 és 118 közötti véletlen számot
            if (args.GetLength(0) > 0 && string.Compare(args[0], "JELSZO", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // The upper bound of Random.Next is exclusive, so the result is 100 to 118
                // inclusive, which matches the range in the comment above.
                ElfelejtettJeszloSzam = (new Random()).Next(100, 119);
                MsgBox.Show(string.Format("A {0} számú jelszót írja be!", ElfelejtettJeszloSzam), "Elfelejtett jelszó", MsgButtons.OK, MsgBoxIcon.Shield, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

            // The main form is created in both modes; in the MENT branch it is never run, because
            // that branch always ends the process.
            foForm = new FoForm();

            // Ha tömeges mentés
            // ARGUMENTUMOK:
            //      0: mentés típusa (MENT / MENT2)
            //      1: változók neve
            // licensz lekérdezés esetén:
            //      2: LICENSZ
            //      3: lekérdezendő licensz ID-je
            // cég azonosító esetén:
            //      2: COMPANY
            //      3: Cég azonosító
            // cég azonosító esetén licensz azonosító megadása:
            //      2: COMPANY
            //      3: Cég azonosító
            //      2: LICENSZ
            //      3: lekérdezendő licensz ID-je
            if (args.GetLength(0) >= 2 && string.Compare(args[0], "MENT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                try
                {
                    // -1 means no license was given on the command line, so the one chosen at
                    // startup is kept.
                    int licenszIndex = -1;

                    // For example, "MENT x LICENSZ 2" puts the keyword at args[2] and the number
                    // at args[3]; "MENT x C LICENSZ 2" puts it at args[3] and args[4], and then
                    // args[2] ("C") is read below as the company.
                    if (args.GetLength(0) >= 4 && string.Compare(args[2], "LICENSZ", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Beírtuk a licensz: 2. index helyen a LICENSSZ szót, 3. index lesz a licensz száma
                        licenszIndex = Segedeszkoz.toInt(args[3]);
                    }
                    else if (args.GetLength(0) >= 5 && string.Compare(args[3], "LICENSZ", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Beírtuk a licensz: 3. index helyen a LICENSSZ szót, 4. index lesz a licensz száma
                        licenszIndex = Segedeszkoz.toInt(args[4]);
                    }

                    if (licenszIndex != -1)
                    {
                        // Index 0 is rejected; the bare exception is caught below, which logs it
                        // and records the error result.
                        if (licenszIndex == 0)
                        {
                            log.Fatal("[M]Nem értelmezhető licensz index!");
                            throw new Exception();  
                        }

                        List<Tulajdonos.RegisztraciosAdat> lic = Globalis.Tulajdonos.Licenszek(true);

                        // Values from 1 up to the license count pass this check; for example, with
                        // 3 licenses, 4 is rejected.
                        if (licenszIndex > lic.Count)
                        {
                            log.Fatal("[M]Túl nagy licensz index!");
                            throw new Exception();
                        }

                        Globalis.LicenszSorszam=licenszIndex;
                    }

                    Globalis.Felhasznalo = new FelhasznaloKezelo();

                    if (licenszIndex != -1)
                    {
                        log.Info("[M]Mentes a háttérben elkezdődött. Licensz index:" + licenszIndex);
                    }
                    else
                    {
                        log.Info("[M]Mentes a háttérben elkezdődött.");
                    }

                    // Authorization uses LicenszSorszam, so it must run after the license number
                    // has been settled above.
                    Globalis.Tulajdonos.Authorizal(Globalis.LicenszSorszam);

                    if (Globalis.Tulajdonos.Demo)
                    {
                        log.Error("[M]A háttérben mentés funkció nem érhető el demó verzióban!");
                        Environment.Exit(0);
                    }

                    // The flag is cleared before the silent version check; if the versions differ,
                    // the DBVER result is stored and the return still goes through the finally
                    // block, which logs the end and exits.
                    Adatbazis.kellVerzioHiba=false;
                    if (!Adatbazis.DB.AdatbazisVerzioEllenorzesUzenetNelkul())
                    {
                        // Ha a verzió eltér
                        KozosParameter.Elment("AutoMentesUtolsoMentes", BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_DBVER);
                        log.Fatal("[M]Az adatbázis verziója nem egyezik a program verziójával!");
                        return;
                    }

                    List<string> vAzonok = new List<string>();

                    // Any third argument other than LICENSZ is taken as one company id and
                    // converted to the database form; otherwise every company in the database is
                    // saved.
                    if (args.GetLength(0) >= 3 && string.Compare(args[2], "LICENSZ", StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        vAzonok.Add(Segedeszkoz.VAzonAdatbazisFormara(args[2]));
                    }
                    else
                    {
                        // Mindet visszaadjuk
                        foreach (var v in Adatbazis.DB.Vallalatok())
                        {
                            vAzonok.Add(v.VAzon);
                        }
                    }

                    // args[1] is handed to Mentes unchanged; an empty string from Ment means
                    // success, and any other text is logged as the error.
                    Mentes mentes = new Mentes(args[1], vAzonok);
                    string hibausz = mentes.Ment(true);
                    if (hibausz == "")
                    {
                        log.Info("[M]A mentés sikeres.");
                        KozosParameter.Elment("AutoMentesUtolsoMentes", BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_OK);
                    }
                    else
                    {
                        log.Fatal("[M]A mentés hibával leállt: " + hibausz);
                        KozosParameter.Elment("AutoMentesUtolsoMentes", BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_HIBA);
                    }                    
                }
                catch (Exception exc)
                {
                    log.Fatal("[M]A mentés hibával leállt!",exc);
                    KozosParameter.Elment("AutoMentesUtolsoMentes", BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_HIBA);
                }
                finally
                {
                    log.Info("[M]Mentés a háttérben befejeződött.");
                    // Being in the finally block, this exit ends the process after success,
                    // failure or the version return, so the save branch never reaches
                    // Application.Run.
                    Environment.Exit(0);
                }
            }

            try
            {
                Application.Run(foForm);
            }
            catch (Exception e)
            {
                log.Error("Nem kezelt kivétel.", e);
                // The message depends on how the data is stored: a general error for local use,
                // and otherwise a warning that another running instance may have changed or
                // deleted the object.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    MsgBox.Hiba("Hiba !", "Hiba!");
                }
                else
                {
                    MsgBox.Figyelmeztetes("Lehetséges hogy a kezelt objektumot a program egy párhuzamosan futó példányából törölték vagy megváltoztatták!", "Figyelem");
                }
            }

            // Töröljük a programot
            foForm = null;

            // Runs after the main form's loop has ended; the context field is passed by reference
            // so that the close call can act on the field itself.
            Adatbazis.AdatbazisContextClose(ref Adatbazis.DB.PellaLorBer);

        }

        /// <summary>
        /// Logs the exception and sets the global flag that allows leaving directly; other code may
        /// read this flag.
        /// </summary>
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            log.Error("Nem kezelt UI kivétel.", t.Exception);
            Globalis.HibaMiattKozvetlenulKiLehetLepni = true;

            // Exceptions whose message contains "txkernel" are treated as a missing system
            // component needed for reports; the process then ends with code -1, whichever button
            // was pressed.
            if (t.Exception.Message.Contains("txkernel"))
            {
                if (MsgBox.Show("Az ön gépén nincs telepítve egy olyan Windows komponens, ami szükséges a riportok elkészítéséhez! Ha a letölt gombra kattint, a program a Microsoft honlapjára irányítja, ahonnan le tudja tölteni és telepíteni a 'Microsoft Visual C++ 2008 Redistributable Package' komponenst.", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Letölt", "Kilép", "") == MsgBoxDialogResult.CustomButton1)
                {
                    System.Diagnostics.Process.Start("https://www.microsoft.com/en-us/download/details.aspx?id=26368");
                }

                Environment.Exit(-1);
            }

            // The cursor is shown again because the failed action may have left it hidden.
            Cursor.Show();

            MsgBox.Hiba("Hiba: " + t.Exception.Message, "Hiba!");

            // The active control is enabled again so that the user can go on after the error,
            // since the failed action may have left it disabled.
            if (foForm != null && foForm.ActiveControl != null)
            {
                foForm.ActiveControl.Enabled = true;
            }
        }
    }
}
