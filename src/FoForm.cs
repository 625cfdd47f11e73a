/*
 * Acts as the MDI shell of the payroll application: it owns the status strip, holds the window to
 * the aspect ratio it had at load, and swaps one active child screen in and out. Startup runs in
 * two stages: Load records baselines, scales for DPI, shows the logo and applies a theme, then
 * Shown checks the database, runs the login loop, warns about automatic backups and opens the
 * first screen. MenuKivalasztas maps the chosen menu text to one of the many *Megjelenitese
 * methods. Each of those calls EltuntetesAblakMenu, builds a form, hooks its close event back to
 * the main or the company menu, and hands it to FormBeallitas. FoForm_FormClosing may refuse the
 * close, offer a quick save, wait for the update worker and store downloaded interest rates.
 */
using Ber.Konstans;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class FoForm : Form
    {
        /// <summary>
        /// Logger named after the declaring type. It records failed logins, memory readings,
        /// restarts and exit.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The menu currently on screen, either the main menu or a company menu.
        /// EltuntetesAblakMenu closes it and sets it to null. FoForm_FormClosing treats a null or
        /// hidden menu as a sign that another screen has taken its place.
        /// </summary>
        public MenuForm menuForm = null;
        /// <summary>
        /// Chart window shown beside the company menu. It is hidden and closed together with the
        /// menu in EltuntetesAblakMenu and FoMenuMegjelintese.
        /// </summary>
        public GrafikonForm grafikonForm = null;
        /// <summary>
        /// Last client picker created. UgyfelKivalasztFormMegjelenitese checks it so that a second
        /// picker is not opened while this one is still visible.
        /// </summary>
        private UgyfelKivalasztForm ugyfelKivalasztForm = null;
        public string UtolsoMenupontFomenu;

        /// <summary>
        /// Update checker. Shown creates it either when the database is unreachable or when update
        /// checks are enabled, and FoForm_FormClosing reads its Kamatok list. The three background
        /// worker handlers forward to it.
        /// </summary>
        private Frissites frissites = null;

        //Statuszsor méretezéséhez használt értékek
        private int statusbarEredetiMagassag;
        /// <summary>
        /// Status strip height and font size captured in Load. statusStripMeretezes always scales
        /// from these fixed values rather than from the current ones, so repeated resizing does not
        /// add up rounding errors.
        /// </summary>
        private float statusbarEredetiFontMeret;
        /// <summary>
        /// Reference DPI that dpiArany is measured against. On a 96 DPI screen the ratio is exactly
        /// 1 and no scaling happens.
        /// </summary>
        private const float dpiNomal = 96F;

        //fő ablak méretezéshez szükséges értékek
        private bool MaximizaltKepernyo = false;
        /// <summary>
        /// Bounds of the normal window, restored when the window leaves the aspect-fitted maximized
        /// state. MaximizaltKepernyo is true while that fitted state is active, and while it is
        /// true these bounds are not overwritten.
        /// </summary>
        private Size NemMaximizaltUtolsoMeret;
        private Point NemMaximizaltPozicio;
        /// <summary>
        /// Client size recorded in Load before any DPI scaling. FoForm_Resize uses it for the
        /// aspect check and the fitted size, and statusStripMeretezes uses it as the height
        /// baseline. It is zero until Load runs.
        /// </summary>
        internal Size eredetiMeret { get; set; }
        /// <summary>
        /// Outer width divided by outer height, taken at load. FoForm_ResizeEnd uses it to lock the
        /// aspect ratio after a drag.
        /// </summary>
        internal double foAblakEredetiArany { get; set; }
        /// <summary>
        /// Current client size. It is refreshed on every resize that is not a minimize and is read
        /// by statusStripMeretezes.
        /// </summary>
        internal Size mostaniMeret { get; set; }
        /// <summary>
        /// Outer size when a drag-resize started. FoForm_ResizeEnd compares against it to tell
        /// which dimension the user dragged.
        /// </summary>
        private Size AtmeretezesInduloMeret;
        /// <summary>
        /// The single child screen placed by FormBeallitas. EltuntetAblak and EltuntetesAblakMenu
        /// hide it and then set it back to null.
        /// </summary>
        private OsForm aktualisForm = null;
        /// <summary>
        /// Timer created on first use that clears infoLabel five seconds after the label's last
        /// change.
        /// </summary>
        private Timer szovegTorlo = null;

        /// <summary>
        /// 96 divided by the screen's horizontal DPI: 1.0 at 96 DPI and 0.8 at 120 DPI. It stays
        /// zero until Load sets it, and statusStripMeretezes does nothing while it is zero.
        /// </summary>
        public double dpiArany { get; private set; }

        /// <summary>
        /// When true, FoForm_FormClosing returns at once, skipping every check, prompt, the
        /// settings save and the interest rate update. Shown sets it to false, so a normal close
        /// later goes through all the checks.
        /// </summary>
        public bool mindenkeppenBezar { get; set; }

        /// <summary>
        /// Write-only shortcut for the status text. Each assignment raises infoLabel_TextChanged,
        /// which restarts the five-second clearing timer.
        /// </summary>
        public string InfoSav
        {
            set
            {
                // Writes through Program.foForm rather than this, so it targets whichever form
                // instance is stored there.
                Program.foForm.infoLabel.Text = value;
            }
        }

        #region Ablak eszközök
        /// <summary>
        /// Rebuilds the window caption and the company status label from the current company, month
        /// and program state. It is called after anything that changes those: entering or leaving a
        /// company, returning to a menu, closing the settings form at startup, or toggling test
        /// mode.
        /// </summary>
        public void CaptionEsStatuszSavFrissites()
        {
            // Finds the company whose VAzon equals Globalis.AktualisVAzon. The result is null when
            // no company is selected, for example right after FoMenuMegjelintese has cleared it.
            VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon);
            string DemoVerzii = Globalis.Tulajdonos.Demo ? " DEMO verzió " : "";
            // With no company, the caption holds only the year and the demo marker, and the
            // company label is emptied.
            if (vallalat == null)
            {
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + DemoVerzii;
                CegStatusLabel.Text = "";
            }
            else
            {
                // The locked marker appears when the company's LEZARTHO is at or after the current
                // month. With LEZARTHO 3, months 2 and 3 show the marker and month 4 does not. The
                // same test feeds the status label below, so the two always agree.
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + "     »     " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + "  " + vallalat.VNEV
                    + "    | Aktuális hónap: " + Globalis.AktualisHonap + (vallalat.LEZARTHO >= Globalis.AktualisHonapInt ? " -> Zárolt" : "") + DemoVerzii;
                CegStatusLabel.Text = "Hónap: " + Globalis.AktualisHonap + (vallalat.LEZARTHO >= Globalis.AktualisHonapInt ? " -> Zárolt" : "")
                    + "   |   " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + "  " + vallalat.VNEV;
            }

            // The suffixes that follow are appended one after another to the base caption. A local
            // database, test mode and the user name can therefore all appear together, in that
            // order.
            if (!Globalis.Tulajdonos.LokalisAdatbazis && Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                Text += " - Lokális adatbázis";
            }
            if (Program.TestMod)
            {
                Text += " - TESZT MÓD";
            }
            // The user name is added only when the user table has more than one row and
            // Globalis.Felhasznalo has been created, which Shown does before the login loop.
            if (Adatbazis.DB.PellaLorBer.Felhasznalo.Count() > 1 && Globalis.Felhasznalo != null)
            {
                Text += " - " + Globalis.Felhasznalo.Nev;
            }
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Only builds the designer controls. All sizing and startup work waits for Load and Shown.
        /// </summary>
        public FoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears pending tooltips when the main window loses activation: those of an active child
        /// screen and the shared ChooseBox tooltip. Either one is skipped when absent.
        /// </summary>
        private void FoForm_Deactivate(object sender, EventArgs e)
        {
            if (ActiveControl != null && ActiveControl is OsForm)
            {
                ((OsForm)ActiveControl).toolTip.RemoveAll();
            }

            if (ChooseBox.toolTip != null)
            {
                ChooseBox.toolTip.RemoveAll();
            }
        }

        /// <summary>
        /// Records the sizing baselines, scales the window to the screen DPI and finishes the
        /// visual setup before the window first appears. Database and login work is left to
        /// FoForm_Shown.
        /// </summary>
        private void FoForm_Load(object sender, EventArgs e)
        {
            //mérethez szükséges "alapok" eltárolása
            eredetiMeret = ClientSize;
            // Uses the outer size, unlike eredetiMeret, which is the client size. FoForm_ResizeEnd
            // needs the outer ratio because it assigns Size directly.
            foAblakEredetiArany = (double)Size.Width / Size.Height;
            mostaniMeret = ClientSize;
            // These baselines are taken before the DPI resize below, so they describe the designer
            // layout rather than the scaled window.
            statusbarEredetiMagassag = statusStrip.Size.Height;
            statusbarEredetiFontMeret = statusStrip.Font.Size;
            NemMaximizaltUtolsoMeret = Size;
            NemMaximizaltPozicio = Location;

            //winform scalektól való függetlenség
            using (Graphics graphics = CreateGraphics())
            {
                // At 120 DPI this gives 0.8. The window is then enlarged by dividing by it, so
                // 1024 by 728 becomes 1280 by 910. At 96 DPI the ratio is 1.0 and the size is left
                // alone. The zero test guards the division.
                dpiArany = dpiNomal / graphics.DpiX;
                if (dpiArany != 1.0 && dpiArany != 0)
                {
                    Size = new Size((int)(Size.Width / dpiArany), (int)(Size.Height / dpiArany));
                }
            }

            // The logo form is modal, so the rest of Load waits until the user or the form closes
            // it.
            LogoForm logoForm = new LogoForm();
            logoForm.ShowDialog();

            // Maximizing here raises FoForm_Resize, whose aspect check can replace the true
            // maximize with the screen-fitted normal window.
            if (Properties.Settings.Default.MaximizeStart)
            {
                WindowState = FormWindowState.Maximized;
            }
            // Shows only the major and minor parts of the assembly version, separated by " . ".
            versionStatusLabel.Text = "Verzió: " + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + " . " + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();

            // The caption needs a query against the database. When the connection is not open, the
            // caption is built later in Shown, after the settings form.
            if (Adatbazis.DB.PellaLorBer != null && Adatbazis.DB.PellaLorBer.Connection.State == System.Data.ConnectionState.Open)
            {
                CaptionEsStatuszSavFrissites();
            }
            // The random-theme setting picks one of the five listed themes on every start. Next(0,
            // Length) returns 0 to 4, so each entry can be chosen.
            if (Properties.Settings.Default.Theme == "Véletlenszerű")
            {
                string[] Temak = { "Zöld", "Notesz", "Kék", "Windows", "Fekete-Fehér" };
                Random random = new Random();
                BeallitasokForm.Temak(Temak[random.Next(0, Temak.Length)]);
            }

            Segedeszkoz.ANYKHelymeghatarozas();

            //Statuszsor méretezéséhez szükséges beállítás
            statusStripMeretezes();
        }

        /// <summary>
        /// Runs the startup sequence once the window is visible: connection check, login, automatic
        /// backup warnings, the first screen, the update check and the topmost setting.
        /// </summary>
        private void FoForm_Shown(object sender, EventArgs e)
        {
            // With no open connection, the update checker is started and the settings form is
            // placed as the active child. The caption is refreshed only after the form's
            // VarAmigKeszenlesz call has returned.
            if (Adatbazis.DB.PellaLorBer == null || Adatbazis.DB.PellaLorBer.Connection.State != System.Data.ConnectionState.Open)
            {
                // Assigning frissites here means the update check near the end of Shown finds it
                // set and does not start a second checker.
                frissites = new Frissites();
                frissites.Indit();

                InfoSav = "Nem sikerült csatlakozni az adatbázishoz!";
                // Clears any menu or child first, so the settings form is the only screen in the
                // workspace.
                EltuntetesAblakMenu();
                BeallitasokForm adbeallitasok = new BeallitasokForm();
                FormBeallitas(adbeallitasok);
                adbeallitasok.VarAmigKeszenlesz();
                CaptionEsStatuszSavFrissites();
            }

            // Reset here so that a later normal close goes through every check in
            // FoForm_FormClosing.
            mindenkeppenBezar = false;
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            // The login loop repeats until Belepes succeeds or the user picks the second button in
            // the error box. A success breaks out before that box is shown, and each failed
            // attempt is logged with the entered user name.
            if(Globalis.Felhasznalo.KellBeleptetes())
            {
                BejelentkezesForm bejelForm = new BejelentkezesForm();
                bool sikeresBelepes = false;
                do
                {
                    bejelForm.ShowModal();
                    // The name and password are read from the login form after ShowModal returns,
                    // so they reflect the user's last entry.
                    if (Globalis.Felhasznalo.Belepes(bejelForm.FelhasznaloNev, bejelForm.Jelszo))
                    {
                        sikeresBelepes = true;
                        break;
                    }
                    else
                    {
                        log.WarnFormat("Rossz belépési kísérlet {0}", bejelForm.FelhasznaloNev);
                    }
                } while (MsgBox.Show("Nem sikerült a belépés helytelen felhasználó név vagy jelszó miatt!", "Hiba!", MsgButtons.Custom2Buttons,
                    MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Újra", "Kilép")
                    != MsgBoxDialogResult.CustomButton2);

                // Giving up detaches the closing handler first, so Application.Exit is not blocked
                // by that handler's open-screen checks and confirmation prompt. The return stops
                // Shown before any screen is opened.
                if (!sikeresBelepes)
                {
                    FormClosing -= FoForm_FormClosing;
                    Application.Exit();
                    return;
                }
            }

            // Automatic backup warnings apply only when a backup machine name other than the none
            // constant is stored. A stored error result is reported first, then the
            // outdated-version result. Only when neither matches does the age check run, and only
            // if a last-backup time exists.
            string mentesGepeNev = KozosParameter.Lekerdez("AutoMentesPCNev");
            if (mentesGepeNev != BeallitasokForm.AUTOMENTES_NINCS)
            {
                string eredmeny = KozosParameter.Lekerdez("AutoMentesUtolsoMentes");
                // The same parameter key is read twice: once as text, to compare against the
                // result constants, and once as a date, for the age check.
                DateTime? ido = KozosParameter.LekerdezDatum("AutoMentesUtolsoMentes");
                if (eredmeny == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_HIBA)
                {
                    MsgBox.Hiba(string.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, ellenőrizze a beállításokat!", mentesGepeNev), "Hiba!");
                }
                else if (eredmeny == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_DBVER)
                {
                    MsgBox.Hiba(string.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, mert az program verziója régi! Frissítse a bérprogramot a {0} nevű gépen!", mentesGepeNev), "Hiba!");
                }
                else if (ido.HasValue)
                {
                    DateTime now = DateTime.Now;
                    // TimeSpan.Days counts whole days only. A gap of 6 days and 23 hours gives 6
                    // and no warning, while a gap of exactly 7 days shows the message.
                    if ((now - ido.Value).Days >= 7)
                    {
                        MsgBox.Hiba(string.Format("Az utolsó automatikus mentés régebbi mint egy hét, ellenőrizze a beállításokat a {0} nevű gépen!", mentesGepeNev), "Hiba!");
                    }
                }
            }

            // Company-independent messages are shown before any menu or form opens.
            SpecialisUzenetek.CegfuggetlenUzenetek();
            // With ShowChanges set, the changes screen opens first, and its close handler leads to
            // the main menu and client picker. Otherwise those open directly.
            if (Properties.Settings.Default.ShowChanges)
            {
                ValtozasokMegjFormMegjelenitese();
            }
            else
            {
                FoMenuEsUgyfelAblakMegjelenitese();
            }

            // frissites is still null here only when the database was reachable at start, so the
            // checker is never started twice.
            if (Properties.Settings.Default.CheckUpdates && frissites == null)
            {
                frissites = new Frissites();
                frissites.Indit();
            }

            // TopMost is only switched on here, never off. A false setting leaves the designer
            // default in place.
            if (Properties.Settings.Default.TopMost)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Decides whether the application may close. The guards run in order and each refusal sets
        /// e.Cancel: bypass flags, running animation, open company, open function, then the user's
        /// confirmation. Only after all of them pass are settings saved, the update worker stopped
        /// and downloaded interest rates written to the database.
        /// </summary>
        private void FoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either flag skips everything below, including Settings.Save and the interest rate
            // replacement.
            if (this.mindenkeppenBezar || Globalis.HibaMiattKozvetlenulKiLehetLepni)
            {
                return;
            }

            // A close during a form animation is cancelled with no message, so the user simply has
            // to try again.
            if (OsForm.AnimacioFolyamatban)
            {
                e.Cancel = true;
                return;
            }

            // The close is refused while Adatbazis.DB.vallalat is set. The user has to leave the
            // company first.
            if (Adatbazis.DB.vallalat != null)
            {
                MsgBox.Show("Megnyitott vállalat esetén nem tud kilépni, zárja be előbb!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // A missing or hidden menu means another screen is in its place, so the close is
            // refused with a warning.
            if (this.menuForm == null || !this.menuForm.Visible)
            {
                MsgBox.Show("Megnyitott funkció esetén nem tud kilépni, zárja be előbb!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            // In local use the user has three choices. The first button closes. The second
            // cancels. The third closes after a quick save. The quick save path goes on to close
            // even when the folder dialog is cancelled or the save reports an error.
            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                //lokalis használat esetén kérdezünk
                MsgBoxDialogResult result = MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés", MsgButtons.Custom3Buttons, MsgBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Gyorsmentéssel");
                if (result == MsgBoxDialogResult.CustomButton2)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == MsgBoxDialogResult.CustomButton3)
                {
                    // The folder dialog starts at the last save path. The new choice is written to
                    // settings, which the Save call below then persists.
                    folderBrowserDialog.SelectedPath = Properties.Settings.Default.UtolsoMentesUtvonal;
                    if (DialogResult.OK == folderBrowserDialog.ShowDialog())
                    {
                        Properties.Settings.Default.UtolsoMentesUtvonal = folderBrowserDialog.SelectedPath;
                        Mentes mentes = new Mentes(Properties.Settings.Default.UtolsoMentesUtvonal, null, true);
                        // The wait cursor covers only the synchronous GyorsMentes call and is
                        // reset right after it.
                        Cursor = Cursors.WaitCursor;
                        string eredmeny = mentes.GyorsMentes();
                        Cursor = Cursors.Default;
                        // GyorsMentes signals success with an empty string. Any other text is
                        // shown as the error message before closing continues.
                        if (eredmeny != "")
                        {
                            MsgBox.Show(eredmeny, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                // Outside local use there is a plain Yes/No prompt, and No cancels the close.
                if (MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only on a confirmed close. The bypass return at the top of the method does
            // not save settings.
            Properties.Settings.Default.Save();

            // CancelAsync only requests cancellation, and the worker has to notice the request
            // itself. The loop below waits for it to finish.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                InfoSav = "Kérem várjon amíg leáll háttérben futó frissítés ellenőrzése folyamat.";
            }
            var sw = new Stopwatch();
            sw.Start();
            // Waits at most 30 seconds, checking every 500 ms. Application.DoEvents keeps this UI
            // thread processing messages, so the worker's completion, which BackgroundWorker
            // delivers on this thread, can run during the wait and clear IsBusy.
            while (backgroundWorker.IsBusy && sw.ElapsedMilliseconds < 30000)
            {
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
            }

            // kamat
            lock (Frissites.syncLock)
            {
                // Runs under Frissites.syncLock, the lock shared with the update checker. When
                // rates were downloaded, the whole table is replaced: every existing row is
                // deleted, the new rows are numbered 1, 2, 3 in list order, and one SaveDB call
                // stores both the deletes and the inserts.
                if (frissites != null && frissites.Kamatok != null)
                {

                    // ToList copies the rows first, so deleting objects does not change the
                    // sequence being enumerated.
                    foreach (JegybankiAlapKamat jba in Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(jba);
                    }
                    int i = 0;
                    foreach (NormeNia.JegybankiAlapkamat elem in frissites.Kamatok)
                    {
                        JegybankiAlapKamat jba = new JegybankiAlapKamat();
                        // The pre-increment makes the first ID 1. IDs restart from 1 on every such
                        // close because all old rows were deleted above.
                        jba.ID = ++i;
                        jba.Kamat = elem.Kamat;
                        jba.Datumig = elem.Datumig;
                        Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.AddObject(jba);
                    }
                    Adatbazis.DB.SaveDB(true, true, false);
                }
            }
            log.Info("Kilépés");
        }

        /// <summary>
        /// Tracks the normal window position, but not while the fitted maximized state is active.
        /// Leaving that state therefore puts the window back where the user last placed it.
        /// </summary>
        private void FoForm_Move(object sender, EventArgs e)
        {
            if (!MaximizaltKepernyo && WindowState == FormWindowState.Normal)
            {
                NemMaximizaltPozicio = Location;
            }
        }

        /// <summary>
        /// Stops maximizing from distorting the layout. A real maximize whose client ratio differs
        /// from the load-time ratio by more than 0.01 becomes a normal window sized to the screen
        /// at the original ratio. Maximizing again from that fitted state restores the saved normal
        /// bounds.
        /// </summary>
        private void FoForm_Resize(object sender, EventArgs e)
        {
            // A minimize returns early, so neither the saved bounds nor the status strip react to
            // the tiny minimized size.
            if (WindowState == FormWindowState.Minimized)
            {
                return;
            }

            if (WindowState == FormWindowState.Maximized)
            {
                // The ratio compared is height over width. For an original client of 1008 by 690
                // that is about 0.685. A maximized client on a wide screen is well beyond 0.01
                // away from it, so the fitted branch runs.
                if (Math.Abs((double)ClientSize.Height / ClientSize.Width - (double)eredetiMeret.Height / eredetiMeret.Width) > 0.01)
                {
                    // Already in the fitted state, so the normal size and position are restored.
                    // The flag is cleared last, so the Resize and Move events raised by these
                    // assignments do not save intermediate bounds.
                    if (MaximizaltKepernyo)
                    {
                        WindowState = FormWindowState.Normal;
                        Size = NemMaximizaltUtolsoMeret;
                        Location = NemMaximizaltPozicio;
                        MaximizaltKepernyo = false;
                    }
                    else
                    {
                        // The flag is set before leaving the maximized state. The Resize and Move
                        // events raised by the following assignments therefore skip saving the
                        // fitted bounds as the normal ones.
                        MaximizaltKepernyo = true;
                        WindowState = FormWindowState.Normal;
                        // Width that fits the full screen height at the original ratio. For a
                        // 1080-pixel-high screen and a 1008 by 690 original that is 1080 × 1008 /
                        // 690 ≈ 1577.7. This fits a 1920-wide screen, giving 1577 by 1080. On a
                        // narrower screen the else branch keeps the full width and derives the
                        // height instead.
                        double magassag = (double)Screen.FromControl(this).Bounds.Height * eredetiMeret.Width / eredetiMeret.Height;
                        if (magassag <= Screen.FromControl(this).Bounds.Width)
                        {
                            Size = new Size((int)magassag, Screen.FromControl(this).Bounds.Height);
                        }
                        else
                        {
                            Size = new Size(Screen.FromControl(this).Bounds.Width, (int)((double)Screen.FromControl(this).Bounds.Width * eredetiMeret.Height / eredetiMeret.Width));
                        }
                        // Centres the window on the current screen. With a 1920-wide screen and a
                        // 1577-wide window, the left edge is the screen X plus 171, because
                        // integer division drops the half pixel.
                        Location = new Point(Screen.FromControl(this).Bounds.X + (Screen.FromControl(this).Bounds.Width - Width) / 2, Screen.FromControl(this).Bounds.Y + (Screen.FromControl(this).Bounds.Height - Height) / 2);
                    }
                }
            }
            else if(!MaximizaltKepernyo)
            {
                // A normal window outside the fitted state: remember its bounds so a later restore
                // can return to them.
                NemMaximizaltUtolsoMeret = Size;
                NemMaximizaltPozicio = Location;
            }
            // Runs for every state except minimized, so the status strip follows each size change,
            // including the fitted and restored ones.
            mostaniMeret = ClientSize;
            statusStripMeretezes();
        }

        /// <summary>
        /// Scales the status strip height and font in proportion to the current client height
        /// compared with the load-time client height.
        /// </summary>
        private void statusStripMeretezes()
        {
            // Returns while any baseline is still zero, which is the case before Load has recorded
            // them. This also keeps the division below from using a zero height.
            if(Program.foForm.eredetiMeret.Height == 0
                || statusbarEredetiMagassag == 0
                || dpiArany == 0
                || statusbarEredetiFontMeret == 0)
            {
                return;
            }
            // Worked example: a load height of 690 and a current height of 1035 give a ratio of
            // 1.5, so a 22-pixel strip becomes 33. The font is the base size × dpiArany × ratio,
            // so a 9 pt base at 120 DPI (0.8) with a ratio of 1.5 becomes 10.8 pt.
            double arany = (double)Program.foForm.mostaniMeret.Height / Program.foForm.eredetiMeret.Height;
            double ujMagassag = arany * statusbarEredetiMagassag;
            // The height is truncated to int. Because each call starts again from the stored
            // baseline, at most one pixel is lost per call and the loss never accumulates.
            statusStrip.Size = new Size(statusStrip.Size.Width, (int)ujMagassag);
            statusStrip.Font = new Font(statusStrip.Font.FontFamily, (float)(statusbarEredetiFontMeret * dpiArany * arany), statusStrip.Font.Style);
        }

        /// <summary>
        /// Stored so FoForm_ResizeEnd can tell whether the width changed during the drag.
        /// </summary>
        private void FoForm_ResizeBegin(object sender, EventArgs e)
        {
            AtmeretezesInduloMeret = Size;
        }

        /// <summary>
        /// After a drag-resize, derives one dimension from the other using foAblakEredetiArany, so
        /// the window keeps its load-time aspect. Setting Size here raises FoForm_Resize again,
        /// which rescales the status strip.
        /// </summary>
        private void FoForm_ResizeEnd(object sender, EventArgs e)
        {
            //lekerekitési hibák miatt van szükség rá, hogy ne nőjön ill csökkenjen a méret
            if (Size.Width == AtmeretezesInduloMeret.Width)
            {
                //magasság módosítás okozta méretváltozás
                Size = new Size((int)(Size.Height * foAblakEredetiArany), Size.Height);
            }
            else
            {
                // The width changed, so the height follows it. With a ratio of 1.4 and a new width
                // of 1400 the height becomes 1000. A height-only drag to 800 goes through the
                // branch above instead and gives a width of 1120.
                Size = new Size(Size.Width, (int)(Size.Width / foAblakEredetiArany));
            }
        }

        /// <summary>
        /// Repaints the strip at once so the new text shows even while the UI thread stays busy. It
        /// then starts or restarts a five-second countdown, so each message stays for five seconds
        /// after the latest change.
        /// </summary>
        private void infoLabel_TextChanged(object sender, EventArgs e)
        {
            statusStrip.Refresh();
            // The timer is created on the first text change and reused afterwards, so only one
            // Tick handler is ever attached.
            if (szovegTorlo == null)
            {
                szovegTorlo = new Timer();
                szovegTorlo.Interval = 5000;
                szovegTorlo.Tick += szovegTorlo_Tick;
            }
            // Stopping before Start restarts the countdown, so an earlier message's countdown
            // cannot clear a newer message early.
            if (szovegTorlo.Enabled)
            {
                szovegTorlo.Stop();
            }
            szovegTorlo.Start();
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which restarts the timer. The Stop after the
        /// assignment cancels that restart, so the timer does not keep firing on an empty label.
        /// </summary>
        private void szovegTorlo_Tick(object sender, EventArgs e)
        {
            infoLabel.Text = "";
            szovegTorlo.Stop();
        }
        #endregion

        #region FormElemek eseménykezelői
        /// <summary>
        /// Click handler of the version link in the status strip. It opens the about form modally.
        /// </summary>
        private void NevjegyMegjelenitese(object sender, EventArgs e)
        {
            NevjegyForm nevjegy = new NevjegyForm();
            nevjegy.ShowDialog();
        }

        private void bejelentkezes_Click(object sender, EventArgs e)
        {
            this.EltuntetesAblakMenu();
        }
        #endregion
        #region Form megjelenítése kezelése
        /// <summary>
        /// Centres the form in the client area, makes it an MDI child and records it as
        /// aktualisForm before showing it. EltuntetAblak and EltuntetesAblakMenu later hide the
        /// form through that reference. Example: in a 1008 by 690 area, a 600 by 400 form is placed
        /// at 204, 145.
        /// </summary>
        private void FormBeallitas(OsForm form)
        {
            form.Location = new Point((ClientRectangle.Width - form.Width) / 2, (ClientRectangle.Height - form.Height) / 2);
            form.MdiParent = this;
            aktualisForm = form;
            aktualisForm.Show(false);
        }

        /// <summary>
        /// Hides only the tracked child screen. It serves as the client picker's close handler, so
        /// closing the picker leaves the menu in place.
        /// </summary>
        private void EltuntetAblak()
        {
            if (aktualisForm != null)
            {
                //form lassú eltüntetése
                aktualisForm.Eltuntet();
                aktualisForm = null;
            }
        }

        /// <summary>
        /// Clears the workspace before another screen opens. It hides the tracked child, and hides
        /// and then closes the menu and chart windows. All three references end up null, so callers
        /// rebuild from scratch. When nothing is open, it does nothing.
        /// </summary>
        public void EltuntetesAblakMenu()
        {
            if (aktualisForm != null)
            {
                //form lassú eltüntetése
                aktualisForm.Eltuntet();
                aktualisForm = null;
            }

            if (menuForm != null)
            {
                //form lassú eltüntetése
                menuForm.Eltuntet();
                // The menu and chart windows are closed after the fade-out. The child screen is
                // only hidden here and is not closed.
                menuForm.Close();
                menuForm = null;
            }

            if (grafikonForm != null)
            {
                //form lassú eltüntetése
                grafikonForm.Eltuntet();
                grafikonForm.Close();
                grafikonForm = null;
            }
        }
        #endregion
        #region Menü megjelenítés
        /// <summary>
        /// Shows the company-independent main menu. The chart is closed and the workspace cleared
        /// first. The selected company is then reset before the caption refresh, so the caption
        /// shows no company. A new Enter-key handler is attached to each new menu tree.
        /// </summary>
        public void FoMenuMegjelintese()
        {
            if (grafikonForm != null)
            {
                //form lassú eltüntetése
                grafikonForm.Eltuntet();
                grafikonForm.Close();
                grafikonForm = null;
            }

            // Resets the direct-exit flag so that closing goes through the normal checks again.
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
            EltuntetesAblakMenu();
            // An empty id deselects the company. CaptionEsStatuszSavFrissites then finds no
            // matching VALLAL row and shows the bare caption.
            Adatbazis.DB.AktualisVallalatBeallitasa("");
            menuForm = new MenuForm(MenuForm.MenuTipus.FoMenu);
            menuForm.menuTreeView.KeyDown += menuTreeView_KeyDown;
            menuForm.MdiParent = this;
            CaptionEsStatuszSavFrissites();
            menuForm.Show(false);
        }

        /// <summary>
        /// Returns to the main menu and places the client picker on top of it. VAzon and
        /// cegbolVisszalepett are passed through to the picker unchanged.
        /// </summary>
        private void FoMenuEsUgyfelAblakMegjelenitese(string VAzon = "", bool cegbolVisszalepett = false)
        {
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
            this.EltuntetesAblakMenu();
            if (menuForm != null)
            {
                menuForm.Close();
            }
            this.FoMenuMegjelintese();
            UgyfelKivalasztFormMegjelenitese(VAzon, cegbolVisszalepett);
        }

        /// <summary>
        /// Handler for entering a client from the picker. If the current month has reminders, the
        /// reminders form is shown first and the company menu opens when that form closes. Because
        /// of the early return, SpecialisUzenetek.Uzenetek runs only on the path without reminders.
        /// </summary>
        private void CegesMenuMegjeleniteseBelepes()
        {
            // Forgets the remembered company menu item, so a newly entered company starts without
            // it.
            menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
            if (EmlekeztetokForm.AktualisHonapEmlekeztetok().Count() > 0)
            {
                EltuntetesAblakMenu();
                CaptionEsStatuszSavFrissites();
                EmlekeztetokForm emlekeztetokForm = new EmlekeztetokForm();
                emlekeztetokForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(emlekeztetokForm);
                return;
            }
            CegesMenuMegjelenitese();
            SpecialisUzenetek.Uzenetek();
        }

        /// <summary>
        /// Shows the company menu, and beside it the chart window when the chart setting and
        /// MaxVerziosFunkciok are both on. Most company screens use this method as their close
        /// handler to return to the company context. It ends with a memory check that may offer a
        /// restart.
        /// </summary>
        private void CegesMenuMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            CaptionEsStatuszSavFrissites();
            menuForm = new MenuForm(MenuForm.MenuTipus.CegesMenu);
            menuForm.menuTreeView.KeyDown += menuTreeView_KeyDown;
            menuForm.MdiParent = this;
            menuForm.Show(false);
            if (Properties.Settings.Default.LatszanakGrafikonok && grafikonForm == null && Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                grafikonForm = new GrafikonForm();
                grafikonForm.MdiParent = this;
                // The chart window sits at the menu's right edge, at the top of the client area.
                grafikonForm.Location = new Point(menuForm.Right, 0);
                grafikonForm.Show(false);
                grafikonForm.Enabled = true;
            }
            // Gives the new menu the focus, so its tree reacts to the keyboard right away.
            ActiveControl = menuForm;
            MemoriaEllenorzes();
        }

        /// <summary>
        /// Opens the client picker unless one is already visible. The picker's close event only
        /// hides it. Entering a client leads to the company menu, and the list request opens the
        /// client list form.
        /// </summary>
        private void UgyfelKivalasztFormMegjelenitese(string VAzon = "", bool cegbolVisszalepett = false)
        {
            if (ugyfelKivalasztForm != null && ugyfelKivalasztForm.Visible)
            {
                return;
            }
            ugyfelKivalasztForm = new UgyfelKivalasztForm(VAzon, cegbolVisszalepett);
            ugyfelKivalasztForm.BezarasEvent += EltuntetAblak;
            ugyfelKivalasztForm.UgyfelbeBelepesEvent += CegesMenuMegjeleniteseBelepes;
            ugyfelKivalasztForm.UgyfelListaMegjeleniteseEvent += UgyfelListaMegjelenitese;
            FormBeallitas(ugyfelKivalasztForm);
            ugyfelKivalasztForm.Focus();
        }

        /// <summary>
        /// Opens the client list for the given id. Closing the list returns to the main menu with
        /// the client picker.
        /// </summary>
        private void UgyfelListaMegjelenitese(string VAzon = "")
        {
            this.EltuntetesAblakMenu();
            UgyfelListaForm ugyfelListaForm = new UgyfelListaForm(VAzon);
            ugyfelListaForm.BezarasEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(ugyfelListaForm);
        }

        /// <summary>
        /// Person master form. Like most company screens below, it opens after the workspace is
        /// cleared and returns to the company menu when closed.
        /// </summary>
        private void SzemelyekListaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzemelyekListaForm szemelyekForm = new SzemelyekListaForm();
            szemelyekForm.BezarasEvent += CegesMenuMegjelenitese;
            FormBeallitas(szemelyekForm);
        }

        /// <summary>
        /// Settings screen opened from the main menu. Closing it returns to the main menu. Applying
        /// settings clears the workspace and rebuilds the main menu, so changed settings show up
        /// there at once.
        /// </summary>
        private void BeallitasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BeallitasokForm adbeallitasok = new BeallitasokForm();
            adbeallitasok.BezarEvent += FoMenuMegjelintese;
            adbeallitasok.BeallitasokAlkalmazEvent += BeallitasokAlkalmazasaEvent;
            FormBeallitas(adbeallitasok);
        }

        private void BeallitasokAlkalmazasaEvent()
        {
            EltuntetesAblakMenu();
            FoMenuMegjelintese();
        }

        /// <summary>
        /// Screens that do not depend on a company, such as this one, return to FoMenuMegjelintese
        /// on close instead of the company menu.
        /// </summary>
        private void AtvetelElozoEvFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleElozoEvForm adataktolForm = new AdatokAtveteleElozoEvForm();
            adataktolForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(adataktolForm);
        }
        private void Atvetel2024DOSbolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            UgyfelekAtveteleDosbol2024Form adataktolForm = new UgyfelekAtveteleDosbol2024Form();
            adataktolForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(adataktolForm);
        }
        /// <summary>
        /// Unlike the other import screens around it, the CSV import returns to the company menu on
        /// close.
        /// </summary>
        private void AtvetelCSVMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatImportCSVForm adataktolForm = new AdatImportCSVForm();
            adataktolForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(adataktolForm);
        }

        private void AtvetelElozo08bolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleFilebolForm adataktolForm = new AdatokAtveteleFilebolForm("Ügyfelek törzsadatainak átvétele '08-as nyomtatványból", AdatokAtveteleFilebolForm.Tipus.NyomtatvanyElozo08);
            adataktolForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(adataktolForm);
        }

        /// <summary>
        /// One form serves both directions. MenuKivalasztas passes true for creating a backup and
        /// false for restoring one.
        /// </summary>
        private void AdatokArchivalasaFormMegjelenitese(bool Mentes)
        {
            this.EltuntetesAblakMenu();
            AdatokArchivalasaForm adatokArchivForm = new AdatokArchivalasaForm(Mentes);
            adatokArchivForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(adatokArchivForm);
        }

        /// <summary>
        /// Allowance screen opened from the main menu. The false argument is passed to
        /// BerpotlekokForm unchanged, and closing returns to the main menu.
        /// </summary>
        private void BerpotlekokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BerpotlekokForm berpotlekForm = new BerpotlekokForm(false);
            berpotlekForm.BerPotlekokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(berpotlekForm);
        }

        private void NemRendszeresFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NemRendszeresForm nemRendszForm = new NemRendszeresForm(false);
            nemRendszForm.NemRendszeresBezarEvent += FoMenuMegjelintese;
            FormBeallitas(nemRendszForm);
        }

        private void EgyebJuttatasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyebJuttatasokForm egyebJuttForm = new EgyebJuttatasokForm(false);
            egyebJuttForm.EgyebJuttatasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(egyebJuttForm);
        }

        /// <summary>
        /// Company variant of the deduction screen. The second constructor argument is true and
        /// closing returns to the company menu, whereas LevonasokFormMegjelenitese below passes
        /// false and returns to the main menu.
        /// </summary>
        private void LevonasokFormMegjeleniteseCeges()
        {
            this.EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, true);
            levonasokForm.LevonasokBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(levonasokForm);
        }

        private void LevonasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, false);
            levonasokForm.LevonasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(levonasokForm);
        }

        private void TBellatasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TBellatasokForm tbellatLong = new TBellatasokForm(false);
            tbellatLong.TBellatasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(tbellatLong);
        }

        private void EuroArfolyamFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EUROArfolyamForm euroArfolyamForm = new EUROArfolyamForm();
            euroArfolyamForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(euroArfolyamForm);
        }

        private void JegybakniAlapkamatFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            JegybankiAlapkamatForm jbAlapkamatForm = new JegybankiAlapkamatForm();
            jbAlapkamatForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(jbAlapkamatForm);
        }

        private void BiztositokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BiztositokForm biztoForm = new BiztositokForm(false);
            biztoForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(biztoForm);
        }

        private void KoltesghelyekFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            KoltseghelyekForm formkolt = new KoltseghelyekForm();
            formkolt.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(formkolt);
        }

        private void NaptarFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NaptarForm naptarForm = new NaptarForm();
            naptarForm.NaptarFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(naptarForm);
        }

        private void NemMaganszemelyFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NemMaganszemelyekForm nemMaganszemelyForm = new NemMaganszemelyekForm(false);
            nemMaganszemelyForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nemMaganszemelyForm);
        }

        /// <summary>
        /// Employee payroll list. bereloleg selects the advance variant: MenuKivalasztas passes
        /// false for the month-end item and true for the advance item.
        /// </summary>
        private void SzamfejtettAlkalmazottakFormMegjelenitese(bool bereloleg)
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, bereloleg);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettListaForm);
        }

        /// <summary>
        /// tipus arrives as the menu node's Tag and is cast straight to Szamfejtes.Tipus. The Tag
        /// values on these menu nodes therefore have to match that enum.
        /// </summary>
        private void NyilvantartoLapFormMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            NyilvantartoLapForm nyilvantartoLapForm = new NyilvantartoLapForm((Szamfejtes.Tipus)tipus);
            nyilvantartoLapForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nyilvantartoLapForm);
        }

        /// <summary>
        /// The register form receives both the payroll type and the advance flag. The month-end and
        /// advance menu items pass type 1 with false and with true respectively.
        /// </summary>
        private void SzamfejtesiJegyzekFormMegjelenitese(int tipus, bool bereloleg)
        {
            this.EltuntetesAblakMenu();
            SzamfejtesiJegyzekForm szamfejtesiJegyzekForm = new SzamfejtesiJegyzekForm((Szamfejtes.Tipus)tipus, bereloleg);
            szamfejtesiJegyzekForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtesiJegyzekForm);
        }

        private void CsoportosBeremelesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            CsoportosBeremelesForm csoportosBeremelesForm = new CsoportosBeremelesForm();
            csoportosBeremelesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(csoportosBeremelesForm);
        }

        private void TavolletiAdatokFelvitelFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            ElozmenyAdatokFelvitelForm elozmenyAdatokFelvitelForm = new ElozmenyAdatokFelvitelForm();
            elozmenyAdatokFelvitelForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(elozmenyAdatokFelvitelForm);
        }

        private void HaviJarulekbevallesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            HaviJarulekbevallasForm haviJarulekbevForm = new HaviJarulekbevallasForm();
            haviJarulekbevForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(haviJarulekbevForm);
        }
        private void T044DBevallasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            T44DBevallasForm t44DBevallasForm = new T44DBevallasForm();
            t44DBevallasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(t44DBevallasForm);
        }

        private void NAVM2MDokumentumStatuszFormmMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NAVM2MDokumentumStatuszForm nAVM2MDokumentumStatuszForm = new NAVM2MDokumentumStatuszForm();
            nAVM2MDokumentumStatuszForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nAVM2MDokumentumStatuszForm);
        }

        private void NY01BevallasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NY01BevallasForm nY01BevallasForm = new NY01BevallasForm();
            nY01BevallasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nY01BevallasForm);
        }

        private void TarifaAdatszolgaltatas()
        {
            this.EltuntetesAblakMenu();
            TarifaAdatszolgaltatasForm tarifaAdatszolgaltatasForm = new TarifaAdatszolgaltatasForm();
            tarifaAdatszolgaltatasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(tarifaAdatszolgaltatasForm);
        }

        private void TBKifHelyXMLFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TBKifhelyAdatlapForm tBKifhelyAdatlapForm = new TBKifhelyAdatlapForm();
            tBKifhelyAdatlapForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(tBKifhelyAdatlapForm);
        }

        private void HonapLezarasaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            HonapLezarasaForm honapLezarasaForm = new HonapLezarasaForm();
            honapLezarasaForm.HonapLezarasaBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(honapLezarasaForm);
        }

        private void OLMExportFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            OLMExportForm oLMExportForm = new OLMExportForm();
            oLMExportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(oLMExportForm);
        }

        /// <summary>
        /// Opens the company master record for Globalis.AktualisVAzon, the company currently
        /// entered.
        /// </summary>
        private void CegtorzsFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            CegTorzsForm cegTorzsForm = new CegTorzsForm(Globalis.AktualisVAzon);
            cegTorzsForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(cegTorzsForm);
        }

        /// <summary>
        /// Same list form as for employees, with the Vallalkozo type and the advance option always
        /// off.
        /// </summary>
        private void SzamfejtettVallakozokMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Vallalkozo, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettListaForm);
        }

        private void SzamfejtettEgyebMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettListaForm);
        }

        private void SzamfejtettEgyszerusitettMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettListaForm);
        }

        private void JaruleknyilvantartoLapMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            JarulekelszamolasiNYilvantartoRiportForm jarulekelszamolasiNYilvantartoRiportForm = new JarulekelszamolasiNYilvantartoRiportForm();
            jarulekelszamolasiNYilvantartoRiportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(jarulekelszamolasiNYilvantartoRiportForm);
        }

        private void EgyszerusitettJovedelemIgMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyszJovedelemIgForm egyszJovedelemIgForm = new EgyszJovedelemIgForm();
            egyszJovedelemIgForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyszJovedelemIgForm);
        }

        private void KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus tipus)
        {
            this.EltuntetesAblakMenu();
            KimutatasForm kimutatasForm = new KimutatasForm(tipus);
            kimutatasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(kimutatasForm);
        }

        private void RehabHjRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            RehabHjRiportForm riportForm = new RehabHjRiportForm();
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        /// <summary>
        /// Builds a report frame with a fixed title plus the payroll year and no month range, then
        /// shows the report inside ReportForm. This report has no parameter form.
        /// </summary>
        private void NemPenzbeliListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            RiportKeretVallalati riportkeret = new RiportKeretVallalati("Nem pénzbeli juttatások " + Globalis.szamfejtesiEv,
                    null, null, false,"", false);

            NemPenzbeliJuttatasokRiport riport = new NemPenzbeliJuttatasokRiport();

            ReportForm riportForm = new ReportForm(riportkeret, riport);
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        /// <summary>
        /// Parameter flow shared by several reports. The parameter form is placed as the child and
        /// awaited. On OK the report is built for the chosen months; on any other result the
        /// company menu is restored instead.
        /// </summary>
        private void SzochoListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            RiportParameterForm formRiport = new RiportParameterForm(false, true, null, null);
            FormBeallitas(formRiport);
            formRiport.VarAmigKeszenlesz();
            if (formRiport.DialogResult == DialogResult.OK)
            {
                // The frame's full-year flag is true only for months 1 to 12. A range of 1 to 6
                // gives false.
                RiportKeretVallalati riportkeret = new RiportKeretVallalati("SZOCIÁLIS HOZZÁJÁRULÁSI ADÓ, SZAKKÉPZÉSI HOZZÁJÁRULÁS ÉS KEDVEZMÉNYEK",
                    formRiport.HonapTol, formRiport.HonapIg, formRiport.HonapTol == 1 && formRiport.HonapIg == 12, "", false);

                SzochoAdoKedvRiport riport = new SzochoAdoKedvRiport(formRiport.HonapTol, formRiport.HonapIg);

                ReportForm riportForm = new ReportForm(riportkeret, riport);
                riportForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(riportForm);
                return;
            }
            CegesMenuMegjelenitese();
        }

        /// <summary>
        /// Same parameter flow as SzochoListaMegjelenitese, building the KIVA allowance report
        /// instead.
        /// </summary>
        private void KIVAListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            RiportParameterForm formRiport = new RiportParameterForm(false, true, null, null);
            FormBeallitas(formRiport);
            formRiport.VarAmigKeszenlesz();
            if (formRiport.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportkeret = new RiportKeretVallalati("KISVÁLLALATI ADÓKEDVEZMÉNYEK",
                    formRiport.HonapTol, formRiport.HonapIg, formRiport.HonapTol == 1 && formRiport.HonapIg == 12, "", false);

                KIVAKedvRiport riport = new KIVAKedvRiport(formRiport.HonapTol, formRiport.HonapIg);

                ReportForm riportForm = new ReportForm(riportkeret, riport);
                riportForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(riportForm);
                return;
            }
            CegesMenuMegjelenitese();
        }

        private void KIVABevallas()
        {
            this.EltuntetesAblakMenu();
            KIVABevallasForm kIVABevallas = new KIVABevallasForm();
            kIVABevallas.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(kIVABevallas);
        }

        private void JovIgazolasTappenzMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            TappenzIgazolasForm tappenzIgazolasForm = new TappenzIgazolasForm((Szamfejtes.Tipus)tipus);
            tappenzIgazolasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(tappenzIgazolasForm);
        }

        /// <summary>
        /// Sets the wait cursor and processes pending messages, so the cursor is drawn before the
        /// form is built. The default cursor is restored once the form is shown.
        /// </summary>
        private void IgazolasokRiportMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            IgazolasokForm igazolasokForm = new IgazolasokForm((Szamfejtes.Tipus)tipus);
            igazolasokForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(igazolasokForm);
            Cursor = Cursors.Default;
        }

        private void SzabadsagReszletezesRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzabadsagReszletezesForm szabadsagReszletezesForm = new SzabadsagReszletezesForm();
            szabadsagReszletezesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szabadsagReszletezesForm);
        }

        private void GyermekPotszabadsagMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            GyermekPotszabadsagForm szabadsagReszletezesForm = new GyermekPotszabadsagForm();
            szabadsagReszletezesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szabadsagReszletezesForm);
        }

        private void JarulekIgazolasRiportMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            JarulekIgazolasForm jarulekIgazolasForm = new JarulekIgazolasForm((Szamfejtes.Tipus)tipus);
            jarulekIgazolasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(jarulekIgazolasForm);
        }

        /// <summary>
        /// TavolletAzon and HaviBontas are passed to SzabadsagForm unchanged. The summary item
        /// passes -1 without a monthly split, and the two monthly items pass their own fixed ids
        /// with the split on.
        /// </summary>
        private void SzabadsagRiportMegjelenitese(int TavolletAzon, bool HaviBontas)
        {
            this.EltuntetesAblakMenu();
            SzabadsagForm szabadsagForm = new SzabadsagForm(TavolletAzon, HaviBontas);
            szabadsagForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szabadsagForm);
        }

        private void TavolletHavibontasbanRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TavolletHavibontasban tavolletHavibontasban = new TavolletHavibontasban();
            tavolletHavibontasban.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(tavolletHavibontasban);
        }

        /// <summary>
        /// Same parameter flow as the other reports, but the first form argument is true and the
        /// form's KellKoltseghely value is passed to the report.
        /// </summary>
        private void KimutatasJarulekokSzemelyenkentRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            RiportParameterForm formRiport = new RiportParameterForm(true, true, null, null);
            FormBeallitas(formRiport);
            formRiport.VarAmigKeszenlesz();
            if (formRiport.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportkeret = new RiportKeretVallalati("Járulékok személyenként",
                    formRiport.HonapTol, formRiport.HonapIg, formRiport.HonapTol == 1 && formRiport.HonapIg == 12, "", false);

                KimutatasJarulekokSzemelyenkentRiport riport = new KimutatasJarulekokSzemelyenkentRiport(formRiport.KellKoltseghely, formRiport.HonapTol, formRiport.HonapIg);

                ReportForm riportForm = new ReportForm(riportkeret, riport);
                riportForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(riportForm);
                return;
            }
            CegesMenuMegjelenitese();
        }

        private void HozottKilepoAdatlapMegjelenitese()
        {
            EltuntetesAblakMenu();
            HozottKilepoAdatlapForm hozottKilepoAdatlapForm = new HozottKilepoAdatlapForm();
            hozottKilepoAdatlapForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(hozottKilepoAdatlapForm);
        }

        private void OsszesitoKimutatasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            OsszesitoKimutatasForm osszesitoKimutatasForm = new OsszesitoKimutatasForm();
            osszesitoKimutatasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(osszesitoKimutatasForm);
        }

        private void BejelentesBiztoFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BejelentesBiztForm bejelentesBiztForm = new BejelentesBiztForm();
            bejelentesBiztForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(bejelentesBiztForm);
        }

        private void BejelentesEgyszFoglFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BejelentesEgyszFoglForm bejelentesEgyszFoglForm = new BejelentesEgyszFoglForm();
            bejelentesEgyszFoglForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(bejelentesEgyszFoglForm);
        }

        private void ReszletezettLevonasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            LevonasReszletezesRiportForm levonasReszletezesRiportForm = new LevonasReszletezesRiportForm();
            levonasReszletezesRiportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(levonasReszletezesRiportForm);
        }

        private void NyilatkozatokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NyilatkozatokForm nyilatkozatokForm = new NyilatkozatokForm();
            nyilatkozatokForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nyilatkozatokForm);
        }

        private void EgyediRFTRiportFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyediRTFRiportForm egyediRTFRiportForm = new EgyediRTFRiportForm();
            egyediRTFRiportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyediRTFRiportForm);
        }

        /// <summary>
        /// The ledger transfer screens from here on differ only in the form they open. Each clears
        /// the workspace first and returns to the company menu when closed.
        /// </summary>
        private void AtadasFokonyvbeFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeForm atadasFokonyvbeForm = new AtadasFokonyvbeForm();
            atadasFokonyvbeForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeForm);
        }
        private void AtadasFokonyvbeMinovelFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeMinovelForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeMinovelForm();
            atadasFokonyvbeMinovelForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }
        private void AtadasFokonyvbeQualitySoftFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeQualitySoftForm AtadasFokonyvbeQualitySoftForm = new AtadasFokonyvbeQualitySoftForm();
            AtadasFokonyvbeQualitySoftForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(AtadasFokonyvbeQualitySoftForm);
        }
        private void AtadasFokonyvbeRevolutionFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeRevolutionForm atadasFokonyvbeRevolutionForm = new AtadasFokonyvbeRevolutionForm();
            atadasFokonyvbeRevolutionForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeRevolutionForm);
        }
        private void AtadasFokonyvbeCombosoftFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeCombosoftForm atadasFokonyvbeCombosoftForm = new AtadasFokonyvbeCombosoftForm();
            atadasFokonyvbeCombosoftForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeCombosoftForm);
        }

        private void AtadasFokonyvbeSAPFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeSAPForm atadasFokonyvbeSAPForm = new AtadasFokonyvbeSAPForm();
            atadasFokonyvbeSAPForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeSAPForm);
        }
        private void AtadasFokonyvbeVectoryFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeVectoryForm AtadasFokonyvbeVectoryForm = new AtadasFokonyvbeVectoryForm();
            AtadasFokonyvbeVectoryForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(AtadasFokonyvbeVectoryForm);
        }

        private void AtadasFokonyvbeTenSoftFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeTenSoftForm atadasFokonyvbeTenSoftForm = new AtadasFokonyvbeTenSoftForm();
            atadasFokonyvbeTenSoftForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeTenSoftForm);
        }
        private void AtadasFokonyvbeBMDFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeBMDForm atadasFokonyvbeBMDForm = new AtadasFokonyvbeBMDForm();
            atadasFokonyvbeBMDForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeBMDForm);
        }
        private void AtadasFokonyvbeRLBFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeRLBForm atadasFokonyvbeRLBForm = new AtadasFokonyvbeRLBForm();
            atadasFokonyvbeRLBForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeRLBForm);
        }
        private void AtadasFokonyvbeNovitaxFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeNovitaxForm atadasFokonyvbeNovitaxForm = new AtadasFokonyvbeNovitaxForm();
            atadasFokonyvbeNovitaxForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeNovitaxForm);
        }
        private void AtadasFokonyvbeKulcsSoftFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeKulcsSoftForm atadasFokonyvbeKulcsSoftForm = new AtadasFokonyvbeKulcsSoftForm();
            atadasFokonyvbeKulcsSoftForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeKulcsSoftForm);
        }
        private void AtadasFokonyvbeCRelaxFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeCRelaxForm atadasFokonyvbeCRelaxForm = new AtadasFokonyvbeCRelaxForm();
            atadasFokonyvbeCRelaxForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbeCRelaxForm);
        }
        private void AtadasUnit4FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasUnti4Form atadasUnti4Form = new AtadasUnti4Form();
            atadasUnti4Form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasUnti4Form);
        }

        private void AtadasFokonyvbePRECIZFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbePRECIZForm atadasFokonyvbePRECIZ = new AtadasFokonyvbePRECIZForm();
            atadasFokonyvbePRECIZ.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atadasFokonyvbePRECIZ);
        }

        private void AdatokModositasaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokModositasaForm adatokModositasaForm = new AdatokModositasaForm();
            adatokModositasaForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(adatokModositasaForm);
        }

        private void AdatokAtveteleCegtolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleCegtolForm adatokAtveteleCegtolForm = new AdatokAtveteleCegtolForm();
            adatokAtveteleCegtolForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(adatokAtveteleCegtolForm);
        }
        /// <summary>
        /// Multi-company screens return to the main menu, because no single company is entered
        /// while they are open.
        /// </summary>
        private void TobbcegesOsszesitoFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesOsszesitoForm tobbcegesOsszesitoForm = new TobbcegesOsszesitoForm();
            tobbcegesOsszesitoForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesOsszesitoForm);
        }

        private void TobbcegesSzamfejtettLetszamFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesSzamfejtettLetszamForm tobbcegesSzamfejtettLetszamForm = new TobbcegesSzamfejtettLetszamForm();
            tobbcegesSzamfejtettLetszamForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesSzamfejtettLetszamForm);
        }

        private void TobbcegesNemSzamfejtettJogviszonyokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesNemSzamfejtettJogviszonyokForm tobbcegesNemSzamfejtettJogviszonyokForm = new TobbcegesNemSzamfejtettJogviszonyokForm();
            tobbcegesNemSzamfejtettJogviszonyokForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesNemSzamfejtettJogviszonyokForm);
        }

        private void TobbcegesCsaladiKedvEllFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesCsaladiKedvEllForm tobbcegesCsaladiKedvEllForm = new TobbcegesCsaladiKedvEllForm();
            tobbcegesCsaladiKedvEllForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesCsaladiKedvEllForm);
        }

        private void TobbcegesSzemelyKeresesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesSzemelyKeresesForm tobbcegesSzemelyKeresesForm = new TobbcegesSzemelyKeresesForm();
            tobbcegesSzemelyKeresesForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesSzemelyKeresesForm);
        }
        private void TobbcegesEgyebKedvFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesEgyebKedvForm tobbcegesEgyebKedvForm = new TobbcegesEgyebKedvForm();
            tobbcegesEgyebKedvForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(tobbcegesEgyebKedvForm);
        }
        /// <summary>
        /// TobbcegesNyomtatvanyForm serves both return types; the NyomtatvanyTipus value passed
        /// here selects which one.
        /// </summary>
        private void TobbcegesNyomtatvanyFormMegjelenitese08()
        {
            this.EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm nyomtatvformMegjForm = new TobbcegesNyomtatvanyForm(TobbcegesNyomtatvanyForm.NyomtatvanyTipus.ny08);
            nyomtatvformMegjForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(nyomtatvformMegjForm);
        }
        private void TobbcegesNyomtatvanyFormMegjelenitese58()
        {
            this.EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm nyomtatvformMegjForm = new TobbcegesNyomtatvanyForm(TobbcegesNyomtatvanyForm.NyomtatvanyTipus.ny58);
            nyomtatvformMegjForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(nyomtatvformMegjForm);
        }
        private void AtutalasiMegbizasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtutalasForm atutalForm = new AtutalasForm();
            atutalForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(atutalForm);
        }

        private void BerstatisztikaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BerstatisztikaForm berstatisztikaForm = new BerstatisztikaForm();
            berstatisztikaForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(berstatisztikaForm);
        }

        /// <summary>
        /// User management and registration return to the main menu with the client picker, the
        /// same layout as after startup.
        /// </summary>
        private void FelhasznalokezelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            FelhasznalokezelesForm felhasznalokezelesForm = new FelhasznalokezelesForm();
            felhasznalokezelesForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(felhasznalokezelesForm);
        }

        private void MegrendelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            MegrendelesForm megrendelesForm = new MegrendelesForm(true,null);
            megrendelesForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(megrendelesForm);
        }

        /// <summary>
        /// Also opened from Shown when ShowChanges is set. Its close handler then leads on to the
        /// first regular screen.
        /// </summary>
        private void ValtozasokMegjFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            ValtozasokForm valtozasokForm = new ValtozasokForm();
            valtozasokForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(valtozasokForm);
        }

        /// <summary>
        /// Opens the calendar for the fixed company id "1000" and month 01 instead of the entered
        /// company. The month is set both as text and as a number because the caption reads the
        /// text form and the lock test reads the number.
        /// </summary>
        private void KozosNaptar()
        {
            EltuntetesAblakMenu();
            Adatbazis.DB.AktualisVallalatBeallitasa("1000");
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 01;
            NaptarFormMegjelenitese();
        }

        /// <summary>
        /// Enter activates the selected menu node: its text selects the action, its Tag is cast to
        /// int as the code, and a GrayText fore colour marks the item as disabled. Ctrl+Alt+T
        /// toggles test mode, refreshes the caption and, when no company is entered and the main
        /// menu is showing, rebuilds the main menu.
        /// </summary>
        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MenuKivalasztas(menuForm.menuTreeView.SelectedNode.Text, (int)menuForm.menuTreeView.SelectedNode.Tag, menuForm.menuTreeView.SelectedNode.ForeColor != System.Drawing.SystemColors.GrayText);
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.T)
            {
                Program.TestMod = !Program.TestMod;
                Program.foForm.CaptionEsStatuszSavFrissites();
                if(Globalis.AktualisVAzon.NullOrEmpty() && Program.foForm.menuForm != null && Program.foForm.menuForm.menuTipus == MenuForm.MenuTipus.FoMenu)
                {
                    Program.foForm.FoMenuMegjelintese();
                }
            }
        }

        /// <summary>
        /// Parameter flow without a month range. Only KellKoltseghely from the parameter form
        /// reaches the report.
        /// </summary>
        public void MunkaidokeretRiportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            RiportParameterForm formRiport = new RiportParameterForm(true, false, null, null);
            FormBeallitas(formRiport);
            formRiport.VarAmigKeszenlesz();
            if (formRiport.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportkeret = new RiportKeretVallalati("Munkaidőkeret óráinak száma", null,
                    null, false, "", false);

                MunkaidokeretRiport riport = new MunkaidokeretRiport(formRiport.KellKoltseghely);

                ReportForm riportForm = new ReportForm(riportkeret, riport);
                riportForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(riportForm);
                return;
            }
            CegesMenuMegjelenitese();
        }

        public void OraszamRiportFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            RiportParameterForm formRiport = new RiportParameterForm(false, true, 1, null);
            FormBeallitas(formRiport);
            formRiport.VarAmigKeszenlesz();
            if (formRiport.DialogResult == DialogResult.OK)
            {
                string cimIdeg = "";
                // A month suffix is added to the title unless the range runs from month 1 to the
                // current month. For example, months 3 to 5 give " 03.-05. hó", while 1 to the
                // current month gives no suffix.
                if (formRiport.HonapTol != 1 || formRiport.HonapIg != Globalis.AktualisHonapInt)
                {
                    cimIdeg = " " + formRiport.HonapTol.ToString("D2") + ".-" + formRiport.HonapIg.ToString("D2") + ". hó";
                }

                RiportKeretVallalati riportkeret = new RiportKeretVallalati("Lista óraszámról" + cimIdeg, null,
                    null, false, "", false);

                OraszamRiport riport = new OraszamRiport(formRiport.HonapTol, formRiport.HonapIg);

                ReportForm riportForm = new ReportForm(riportkeret, riport);
                riportForm.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(riportForm);
                return;
            }
            CegesMenuMegjelenitese();
        }

        public void EgyebTetelesListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TetelesAnalitikaRiportForm teteles = new TetelesAnalitikaRiportForm();
            teteles.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(teteles);
        }

        public void EgyebJelenletListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            RiportKeretVallalati riportkeret = new RiportKeretVallalati("Lista jelenlétről", null,
                    null, false, "", false);

            JelenletJogcimesRiport riport = new JelenletJogcimesRiport();

            ReportForm riportForm = new ReportForm(riportkeret, riport);
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        /// <summary>
        /// Unlike the reports that use the parameter form, this one builds the report whatever the
        /// cost centre picker returns, using its Koltseghelyenkent and Koltseghely values.
        /// </summary>
        public void EgyebOrakJOvedelmekListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            //paraméterek lekérdezezése
            KoltseghelyKivalasztoForm koltKivalasztForm = new KoltseghelyKivalasztoForm();
            FormBeallitas(koltKivalasztForm);
            koltKivalasztForm.VarAmigKeszenlesz();
            RiportKeretVallalati riportkeret = new RiportKeretVallalati("Lista órákról, jövedelmekről", null,
                    null, false, "", false);
            OrakJovedelmekRiport riport = new OrakJovedelmekRiport(koltKivalasztForm.Koltseghelyenkent, koltKivalasztForm.Koltseghely);
            ReportForm riportForm = new ReportForm(riportkeret, riport);
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        public void EgyszFoglJovedelmeListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyszFoglJovedelme egyszFoglJovedelme = new EgyszFoglJovedelme();
            egyszFoglJovedelme.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyszFoglJovedelme);
        }

        public void EgyszFoglNapjaiListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            RiportKeretVallalati riportkeret = new RiportKeretVallalati("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI\r\n(HAVI BONTÁSBAN)", null,
                    null, false, "", false);

            EgyszFoglNapokRiport riport = new EgyszFoglNapokRiport();

            ReportForm riportForm = new ReportForm(riportkeret, riport);
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        private void SZJAAdatSzListaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAAdatSzListaForm szJAAdatSzListaForm = new SZJAAdatSzListaForm();
            szJAAdatSzListaForm.SZJAAdatSzListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szJAAdatSzListaForm);
        }
        private void SZJAM30FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAM30Form sZJAM30Form = new SZJAM30Form();
            sZJAM30Form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJAM30Form);
        }

        private void SZJAEKHOFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAEKHOForm sZJAEKHOForm = new SZJAEKHOForm();
            sZJAEKHOForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJAEKHOForm);
        }

        private void SZJAK71FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAK71AdatszolgForm sZJAK71AdatszolgForm = new SZJAK71AdatszolgForm();
            sZJAK71AdatszolgForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJAK71AdatszolgForm);
        }

        private void SZJAK91FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAK91AdatszolgForm sZJAK91AdatszolgForm = new SZJAK91AdatszolgForm();
            sZJAK91AdatszolgForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJAK91AdatszolgForm);
        }
        private void SZJAN53FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAN53Form sZJAN53Form = new SZJAN53Form();
            sZJAN53Form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJAN53Form);
        }

        /// <summary>
        /// The title ends with the previous payroll year, formatted as four digits and followed by
        /// a period.
        /// </summary>
        private void SZJAKisereoNyilRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            RiportKeretVallalati riportkeret = new RiportKeretVallalati("KÍSÉRŐJEGYZÉK A RENDELKEZŐ NYILATKOZATOKHOZ " +
                Globalis.ElozoSzamfejtesiEvInt.ToString("D4") + ".", null, null, false, "", false);

            SZJAKiseroNyilatkozatRiport riport = new SZJAKiseroNyilatkozatRiport();

            ReportForm riportForm = new ReportForm(riportkeret, riport);
            riportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(riportForm);
        }

        private void TablazatosRogzitesMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyszTablazatosRogzitesForm egyszTablazatosRogzitesForm = new EgyszTablazatosRogzitesForm();
            egyszTablazatosRogzitesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyszTablazatosRogzitesForm);
        }

        private void SZJABEVTERVKFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJABEVTERVKForm sZJABEVTERVKForm = new SZJABEVTERVKForm();
            sZJABEVTERVKForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(sZJABEVTERVKForm);
        }

        /// <summary>
        /// Dispatches a menu choice by its exact display text. kod is the node's Tag and enabled
        /// reflects the node's colour. Disabled items return at once, and text that matches no
        /// branch does nothing. Renaming a menu label therefore also means changing the matching
        /// string here.
        /// </summary>
        public void MenuKivalasztas(string menuSzoveg, int kod, bool enabled)
        {
            if (!enabled)
            {
                return;
            }
            else if (menuSzoveg == "Ügyfél, hónap kiválasztása")
            {
                this.UgyfelKivalasztFormMegjelenitese();
            }
            else if (menuSzoveg == "Ügyféltörzs")
            {
                this.UgyfelListaMegjelenitese();
            }
            else if (menuSzoveg == "Pótlék jogcímek")
            {
                this.BerpotlekokFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb juttatások")
            {

                this.EgyebJuttatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Levonás jogcímek")
            {
                this.LevonasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Levonás jogcímek ")
            {
                // The label with a trailing space is the company menu's deduction item and opens
                // the company variant. The label without the space opens the main-menu variant.
                this.LevonasokFormMegjeleniteseCeges();
            }
            else if (menuSzoveg == "TB ellátás jogcímek")
            {
                this.TBellatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Euró árfolyam")
            {
                this.EuroArfolyamFormMegjelenitese();
            }
            else if (menuSzoveg == "Jegybanki alapkamat")
            {
                this.JegybakniAlapkamatFormMegjelenitese();
            }
            else if (menuSzoveg == "Biztosítók adatai")
            {
                this.BiztositokFormMegjelenitese();
            }
            else if (menuSzoveg == "Nem magánszemélyek")
            {
                this.NemMaganszemelyFormMegjelenitese();
            }
            else if (menuSzoveg == "Költséghelyek")
            {
                this.KoltesghelyekFormMegjelenitese();
            }
            else if (menuSzoveg == "Nem rendszeres jogcímek")
            {
                this.NemRendszeresFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel az előző évi programból")
            {
                this.AtvetelElozoEvFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel 2024-es DOS-os programból")
            {
                this.Atvetel2024DOSbolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel 2025-ös DOS-os programból")
            {
            }
            else if (menuSzoveg == "Átvétel '08-as nyomtatványból")
            {
                this.AtvetelElozo08bolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel csv állományból")
            {
                this.AtvetelCSVMegjelenitese();
            }
            else if (menuSzoveg == "Mentés készítése")
            {
                // Creating and restoring backups are both skipped in demo mode.
                if (!Globalis.Tulajdonos.Demo)
                {
                    this.AdatokArchivalasaFormMegjelenitese(true);
                }
            }
            else if (menuSzoveg == "Mentés visszatöltése")
            {
                if (!Globalis.Tulajdonos.Demo)
                {
                    this.AdatokArchivalasaFormMegjelenitese(false);
                }
            }
            else if (menuSzoveg == "Beállítások")
            {
                this.BeallitasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Felhasználókezelés")
            {
                this.FelhasznalokezelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Változások megjelenítése")
            {
                this.ValtozasokMegjFormMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás nyomtatása")
            {
                this.TobbcegesOsszesitoFormMegjelenitese();
            }
            else if (menuSzoveg == "Járulékbevallás '08")
            {
                this.TobbcegesNyomtatvanyFormMegjelenitese08();
            }
            else if (menuSzoveg == "Járulékbevallás '58")
            {
                this.TobbcegesNyomtatvanyFormMegjelenitese58();
            }
            else if (menuSzoveg == "Számfejtett létszám")
            {
                this.TobbcegesSzamfejtettLetszamFormMegjelenitese();
            }
            else if (menuSzoveg == "Nem számfejtett jogviszonyok")
            {
                this.TobbcegesNemSzamfejtettJogviszonyokFormMegjelenitese();
            }
            else if (menuSzoveg == "Családi kedvezmény lista")
            {
                this.TobbcegesCsaladiKedvEllFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb kedvezmények lista")
            {
                this.TobbcegesEgyebKedvFormMegjelenitese();
            }
            else if (menuSzoveg == "Személy keresése")
            {
                this.TobbcegesSzemelyKeresesFormMegjelenitese();
            }
            else if (menuSzoveg == "Közös naptár")
            {
                this.KozosNaptar();
            }
            else if (menuSzoveg == "Személytörzs")
            {
                this.SzemelyekListaFormMegjelenitese();
            }
            else if (menuSzoveg == "Cégadatok")
            {
                this.CegtorzsFormMegjelenitese();
            }
            else if (menuSzoveg == "Naptár")
            {
                this.NaptarFormMegjelenitese();
            }
            else if (menuSzoveg == "Új ügyfél/hónap választás")
            {
                // Forgets the last company menu item, then returns to the main menu and opens the
                // picker with cegbolVisszalepett set to true.
                menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
                this.FoMenuEsUgyfelAblakMegjelenitese("", true);
            }
            else if (menuSzoveg == "Hó végi számfejtés")
            {
                this.SzamfejtettAlkalmazottakFormMegjelenitese(false);
            }
            else if (menuSzoveg == "Hó végi számfejtési jegyzék")
            {
                SzamfejtesiJegyzekFormMegjelenitese(1, false);//1=alkalmazott
            }
            else if (menuSzoveg == "Bérelőleg")
            {
                this.SzamfejtettAlkalmazottakFormMegjelenitese(true);
            }
            else if (menuSzoveg == "Bérelőleg számfejtési jegyzék")
            {
                SzamfejtesiJegyzekFormMegjelenitese(1, true);//1=alkalmazott
            }
            else if (menuSzoveg == "Számfejtési jegyzék")
            {
                // For the generic register item, kod from the menu node selects the payroll type
                // and the advance flag is off.
                SzamfejtesiJegyzekFormMegjelenitese(kod, false);//jogviszony
            }
            else if (menuSzoveg == "Nyilvántartó lap")
            {
                NyilvantartoLapFormMegjelenitese(kod);
            }
            else if (menuSzoveg == "Járulékigazolás")
            {
                JarulekIgazolasRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Szabadság részletes")
            {
                SzabadsagReszletezesRiportMegjelenitese();
            }
            else if (menuSzoveg == "Gyermek utáni pótszabadság")
            {
                GyermekPotszabadsagMegjelenitese();
            }
            else if (menuSzoveg == "Kilépők igazolásai" || menuSzoveg == "Igazolások nyomtatása")
            {
                // Two labels lead to the same certificate form; the type comes from kod.
                IgazolasokRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Jövedelemigazolás táppénzhez")
            {
                JovIgazolasTappenzMegjelenitese(kod);
            }
            else if (menuSzoveg == "Előzmény adatok")
            {
                TavolletiAdatokFelvitelFormMegjelenitese();
            }
            else if (menuSzoveg == "Csoportos béremelés")
            {
                // Gated on MaxVerziosFunkciok. Without it, the item does nothing.
                if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                {
                    CsoportosBeremelesFormMegjelenitese();
                }
            }
            else if (menuSzoveg == "Havi járulékbevallás '08\\'58")
            {
                this.HaviJarulekbevallesFormMegjelenitese();
            }
            else if (menuSzoveg == "'01, NY bevallás")
            {
                this.NY01BevallasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés iskolaszöv.")
            {
                this.T044DBevallasFormMegjelenitese();
            }
            else if (menuSzoveg == "NAV M2M nyomtatványok állapota")
            {
                this.NAVM2MDokumentumStatuszFormmMegjelenitese();
            }
            else if (menuSzoveg == "TB kifizetőhelyi XML")
            {
                this.TBKifHelyXMLFormMegjelenitese();
            }
            else if (menuSzoveg == "Hónap lezárása")
            {
                this.HonapLezarasaFormMegjelenitese();
            }
            else if(menuSzoveg == "OLM dolgozói import készítése")
            {
                this.OLMExportFormMegjelenitese();
            }
            else if (menuSzoveg == "Vállalkozók jövedelem számfejtés")
            {
                this.SzamfejtettVallakozokMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb jövedelem számfejtése")
            {
                this.SzamfejtettEgyebMegjelenitese();
            }
            else if (menuSzoveg == "Egysz. fogl. jövedelem számfejtés")
            {
                this.SzamfejtettEgyszerusitettMegjelenitese();
            }
            else if (menuSzoveg == "Táblázatos rögzítés")
            {
                this.TablazatosRogzitesMegjelenitese();
            }
            else if (menuSzoveg == "Jövedelemigazolás")
            {
                this.EgyszerusitettJovedelemIgMegjelenitese();
            }
            else if (menuSzoveg == "Lista a bérpótlékokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Berpotlek);
            }
            else if (menuSzoveg == "Lista nem rendszeres jövedelmekről")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.NemRendszJovedelem);
            }
            else if (menuSzoveg == "Lista nem pénzbeli juttatásokról")
            {
                NemPenzbeliListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista az egyéb juttatásokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.EgyebJuttatas);
            }
            else if (menuSzoveg == "Lista a levonásokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Levonas);
            }
            else if (menuSzoveg == "Lista a részletezett levonásokról")
            {
                ReszletezettLevonasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Lista a TB ellátásokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.TBEllatas);
            }
            else if (menuSzoveg == "Lista a betegszabadságokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Betegszabadsag);
            }
            else if (menuSzoveg == "Járuléknyilvántartó lap")
            {
                JaruleknyilvantartoLapMegjelenitese();
            }
            else if (menuSzoveg == "Rehabilitációs hozzájárulás")
            {
                RehabHjRiportMegjelenitese();
            }
            else if (menuSzoveg == "Lista szoc.ho.adóról és kedvezményről")
            {
                SzochoListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista KIVA-kedvezményről")
            {
                KIVAListaMegjelenitese();
            }
            else if (menuSzoveg == "KIVA")
            {
                KIVABevallas();
            }
            else if (menuSzoveg == "Járulékok személyenként")
            {
                KimutatasJarulekokSzemelyenkentRiportMegjelenitese();
            }
            else if (menuSzoveg == "Szabadság összesítés")
            {
                SzabadsagRiportMegjelenitese(-1, false);
            }
            else if (menuSzoveg == "Szabadság havi bontásban")
            {
                SzabadsagRiportMegjelenitese(17, true);
            }
            else if (menuSzoveg == "Betegszabadság havi bontásban")
            {
                SzabadsagRiportMegjelenitese(16, true);
            }
            else if (menuSzoveg == "Távollétek havi bontásban")
            {
                this.TavolletHavibontasbanRiportMegjelenitese();
            }
            else if (menuSzoveg == "Hozott kilépő adatlap")
            {
                HozottKilepoAdatlapMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás")
            {
                OsszesitoKimutatasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés a biztosítottakról")
            {
                BejelentesBiztoFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés egysz. foglalkozt.")
            {
                BejelentesEgyszFoglFormMegjelenitese();
            }
            else if (menuSzoveg == "Nyilatkozatok")
            {
                NyilatkozatokFormMegjelenitese();
            }
            else if (menuSzoveg == "Átadás a főkönyvbe")
            {
                // From here on, each of the transfer labels opens its own export form.
                this.AtadasFokonyvbeFormMegjelenitese();
            }
            else if (menuSzoveg == "Infotéka / Microcomp Luxor")
            {
                this.AtadasFokonyvbeMinovelFormMegjelenitese();
            }
            else if (menuSzoveg == "QualitySoft")
            {
                this.AtadasFokonyvbeQualitySoftFormMegjelenitese();
            }
            else if (menuSzoveg == "PRECÍZ - Clean-Soft")
            {
                AtadasFokonyvbePRECIZFormMegjelenitese();
            }
            else if (menuSzoveg == "BMD")
            {
                this.AtadasFokonyvbeBMDFormMegjelenitese();
            }
            else if (menuSzoveg == "UNIT4")
            {
                this.AtadasUnit4FormMegjelenitese();
            }
            else if (menuSzoveg == "Vectory")
            {
                this.AtadasFokonyvbeVectoryFormMegjelenitese();
            }
            else if (menuSzoveg == "Ten-Soft")
            {
                this.AtadasFokonyvbeTenSoftFormMegjelenitese();
            }
            else if (menuSzoveg == "RLB")
            {
                this.AtadasFokonyvbeRLBFormMegjelenitese();
            }
            else if (menuSzoveg == "Novitax")
            {
                this.AtadasFokonyvbeNovitaxFormMegjelenitese();
            }
            else if (menuSzoveg == "Kulcs-Soft")
            {
                this.AtadasFokonyvbeKulcsSoftFormMegjelenitese();
            }
            else if (menuSzoveg == "C Relax")
            {
                this.AtadasFokonyvbeCRelaxFormMegjelenitese();
            }
            else if (menuSzoveg == "ComboSoft")
            {
                this.AtadasFokonyvbeCombosoftFormMegjelenitese();
            }
            else if (menuSzoveg == "rEvolution")
            {
                this.AtadasFokonyvbeRevolutionFormMegjelenitese();
            }
            else if (menuSzoveg == "SAP")
            {
                this.AtadasFokonyvbeSAPFormMegjelenitese();
            }
            else if (menuSzoveg == "Számított adatok módosítása")
            {
                this.AdatokModositasaFormMegjelenitese();
            }
            else if (menuSzoveg == "Adatok átvétele másik cégtől")
            {
                this.AdatokAtveteleCegtolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átutalási megbízás")
            {
                this.AtutalasiMegbizasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bérstatisztika")
            {
                this.BerstatisztikaFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyedi listák")
            {
                this.EgyediRFTRiportFormMegjelenitese();
            }
            else if (menuSzoveg == "Regisztráció")
            {
                this.MegrendelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Adatbevitel, módosítás")
            {
                SZJAAdatSzListaFormMegjelenitese();
            }
            else if (menuSzoveg == "M30 igazolás")
            {
                SZJAM30FormMegjelenitese();
            }
            else if (menuSzoveg == "EKHO-s igazolás")
            {
                SZJAEKHOFormMegjelenitese();
            }
            else if (menuSzoveg == "K71 nyomtatvány")
            {
                SZJAK71FormMegjelenitese();
            }
            else if (menuSzoveg == "K91 nyomtatvány")
            {
                SZJAK91FormMegjelenitese();
            }
            else if (menuSzoveg == "Kísérőjegyzék 1% nyilatkozat")
            {
                SZJAKisereoNyilRiportMegjelenitese();
            }
            else if (menuSzoveg == "SZJA-bevallás")
            {
                this.SZJAN53FormMegjelenitese();
            }
            else if (menuSzoveg == "BEVTERVK nyomtatvány")
            {
                this.SZJABEVTERVKFormMegjelenitese();
            }
            else if (menuSzoveg == "Kilépés")
            {
                Close();
                // A cancelled close leaves the menu without focus under Mono; this gives it back.
                Activate();
            }
            else if (menuSzoveg == "Tételes lista")
            {
                this.EgyebTetelesListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista jelenlétről")
            {
                this.EgyebJelenletListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista órákról, jövedelmekről")
            {
                this.EgyebOrakJOvedelmekListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista az egysz. foglalkoztatás napjairól")
            {
                this.EgyszFoglNapjaiListaMegjelenitese();
            }
            else if (menuSzoveg == "Egysz. fogl. jövedelme")
            {
                this.EgyszFoglJovedelmeListaMegjelenitese();
            }
            else if (menuSzoveg == "Cég törlés")
            {
                // Maintenance entries: company deletion, the form database tool, the consistency
                // check and the backup information display.
                this.CegTorles();
            }
            else if (menuSzoveg == "DB eszközök")
            {
                this.NyomtatvanyDBForm();
            }
            else if (menuSzoveg == "Összesítő def.")
            {
                this.OsszesitoEllenorzes();
            }
            else if(menuSzoveg == "Backup adatok")
            {
                this.BackupAdatokMegjelenitese();
            }
            else if (menuSzoveg == "Tarifa adatszolgáltatás")
            {
                this.TarifaAdatszolgaltatas();
            }
            else if (menuSzoveg == "Lista munkaidőkeretről")
            {
                if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                {
                    this.MunkaidokeretRiportFormMegjelenitese();
                }
            }
            else if (menuSzoveg == "Lista óraszámról")
            {
                this.OraszamRiportFormMegjelenitese();
            }
        }

        #endregion

        /// <summary>
        /// The three worker handlers forward to frissites and do not check it. They therefore need
        /// frissites to be set whenever the worker runs.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            frissites.backgroundWorker_DoWork(sender, e);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frissites.backgroundWorker_ProgressChanged(sender, e);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frissites.backgroundWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Logs private memory in decimal megabytes and offers a restart at 900 or more. Example:
        /// 950,000,000 bytes gives 950 and the prompt, while 899,999,999 bytes gives 899 and no
        /// prompt.
        /// </summary>
        private void MemoriaEllenorzes()
        {
            using (Process p = Process.GetCurrentProcess())
            {
                long memoria = p.PrivateMemorySize64 / 1000 / 1000;
                log.InfoFormat("CMEM {0}", memoria);
                if (memoria >= 900)
                {
                    if (MsgBox.Show("Adatok rendezése, memória felszabadítása miatt indítsa újra a programot!", "", MsgButtons.Custom2Buttons,
                        MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.ZoomIn, "Újraindítás most", "Újraindítás később")
                        == MsgBoxDialogResult.CustomButton1)
                    {
                        log.Info("Újraindítás");
                        // The closing handler is detached so Application.Restart is not held up by
                        // its checks and prompts. Environment.Exit(0) then ends this process at
                        // once.
                        FormClosing -= FoForm_FormClosing;
                        Application.Restart();
                        Environment.Exit(0);
                    }
                    else
                    {
                        log.Info("Az újraindítást a felhasználó megtagadta!");
                    }
                }
            }
        }

        /// <summary>
        /// Company deletion returns to the main menu, like the other maintenance screens.
        /// </summary>
        public void CegTorles()
        {
            EltuntetesAblakMenu();
            CegTorlesForm cegt = new CegTorlesForm();
            cegt.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(cegt);
        }


        public void NyomtatvanyDBForm()
        {
            EltuntetesAblakMenu();
            NyomtatvanyDBForm nydb = new NyomtatvanyDBForm();
            nydb.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(nydb);
        }
        /// <summary>
        /// Compares the KonstansKontirElem list from CSVReader with the KontirElem table by
        /// Azonosito in both directions, each side sorted by Azonosito. Every id missing on either
        /// side is reported in one error box, and an information box appears when nothing differs.
        /// Example: CSV ids A and B against table ids B and C give two lines, A missing from the
        /// database and C missing from the CSV.
        /// </summary>
        public void OsszesitoEllenorzes()
        {
            string hiba = "";
            List<Konstans.KonstansKontirElem> elemek = CSVReader.KonstansKontirElem;
            foreach(Konstans.KonstansKontirElem elem in elemek.OrderBy(c => c.Azonosito))
            {
                if(Adatbazis.DB.PellaLorBer.KontirElem.FirstOrDefault(k => k.Azonosito == elem.Azonosito) == null)
                {
                    hiba += elem.Azonosito + " hiányzik az adatbázisból\n";
                }
            }
            foreach (KontirElem elem in Adatbazis.DB.PellaLorBer.KontirElem.OrderBy(c => c.Azonosito))
            {
                if (elemek.FirstOrDefault(k => k.Azonosito == elem.Azonosito) == null)
                {
                    hiba += elem.Azonosito + " hiányzik a csv-ből\n";
                }
            }

            if (hiba.NotNullOrEmpty())
            {
                MsgBox.Hiba(hiba, "Hiba!");
            }
            else
            {
                MsgBox.Informacio("OK :)","Információ");
            }
        }

        /// <summary>
        /// Shows the stored BCKDA parameter, or a not-found text when the lookup returns null.
        /// </summary>
        public void BackupAdatokMegjelenitese()
        {
            MsgBox.Informacio(KozosParameter.Lekerdez("BCKDA", true) ?? "Nem található.", "Információ");
        }

        /// <summary>
        /// One-shot handler: the timer stops before frissitesLabel is cleared, so the label is
        /// cleared once, 60 seconds after whatever started the timer.
        /// </summary>
        private void frissitesStatuszTimer_Tick(object sender, EventArgs e)
        {
            frissitesStatuszTimer.Stop();
            frissitesLabel.Text = "";
        }
    }
}
