/*
 * Checks for program updates, downloads them and launches them in two passes of the main form's
 * background worker. The first pass also refreshes licence data, special permissions, form
 * versions and central bank base rates from a web service. At startup, Indit treats the data file
 * fr.dat as an already downloaded package if it is larger than 100 bytes and offers to install it;
 * otherwise it starts the worker. In the first pass fr.dat receives the latest version number. If
 * that is newer than the assembly's minor version, the completion handler flips verizoLekerdezes
 * and reruns the worker to download the package into the same fr.dat. FrissitesTelepitese
 * optionally archives the data, starts the external updater with fr.dat's path and exits the
 * application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using log4net;

using System.ComponentModel;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Its handlers must be wired to Program.foForm.backgroundWorker, because every pass is started
    /// through that worker and reports to that form's controls.
    /// </summary>
    class Frissites
    {
        /// <summary>
        /// These credentials are passed to the downloader for both the version file and the
        /// package.
        /// </summary>
        private const string LetoltesJelszo = "<download-password>";
        private const string LetoltesFelhasznalo = "<download-user>";

        /// <summary>
        /// The downloaded content is parsed as a plain integer in the completion handler; anything
        /// unparsable counts as version 0, so no update is offered.
        /// </summary>
        private const string VerizoFileUrl = "https://updates.example/Berprogram2025/Release/verzio.dat";
        /// <summary>
        /// The [V] placeholder is replaced with the target version number, e.g. version 7 gives a
        /// URL ending in Ber2025_7.zip.
        /// </summary>
        private const string FrissitoFileUrl = "https://updates.example/Berprogram2025/Release/Ber2025_[V].zip";
        /// <summary>
        /// This is used together with the endpoint configuration name BasicHttpBinding_IServiceFS
        /// when the service client is created.
        /// </summary>
        private const string ServiceUrl = "http://service.example/ServiceFS.svc";
        private const string frissitoProgram = "frissit.exe";

        /// <summary>
        /// When true, the worker runs the version check and service queries; when false, it
        /// downloads the package. It is only ever set to false, just before the worker is rerun,
        /// and nothing in this class sets it back to true.
        /// </summary>
        private bool verizoLekerdezes = true;

        /// <summary>
        /// This is assigned on the worker thread under syncLock. It holds only the rates whose ID
        /// is above the highest one already stored, and it is cleared at each Indit call.
        /// </summary>
        public NormeNia.JegybankiAlapkamat[] Kamatok;

        /// <summary>
        /// If the licence check returns exactly this value, the registration file is overwritten
        /// with an empty code instead of a new code being requested.
        /// </summary>
        private const string LETILT = "LETILTVA";

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        public void Indit()
        {
            try
            {
                // Demo owners get no update check, no package offer and no service refresh at all.
                if(Globalis.Tulajdonos.Demo)
                {
                    return;
                }
                Kamatok = null;
                // The file is opened only to read its length; a missing fr.dat throws and ends up
                // in the catch below.
                long hossz = 0;
                using (StreamReader sr = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
                {
                    hossz = sr.BaseStream.Length;
                }
                // A version file holds just a few digits, so a length over 100 bytes distinguishes
                // a downloaded package from a version number.
                if (hossz > 100)
                {
                    MsgBoxDialogResult ver = MsgBox.Show("Új frissítés áll rendelkezésre, kívánja most telepíteni?", "Frissítés", MsgButtons.Custom3Buttons, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,MsgBoxAnimateStyle.FadeIn,"Igen", "Nem", "Törlöm");
                    if (ver == MsgBoxDialogResult.CustomButton1)
                    {
                        FrissitesTelepitese();
                    }
                    else if(ver == MsgBoxDialogResult.CustomButton3)
                    {
                        // Opening with append set to false truncates fr.dat to zero bytes. This
                        // discards the package, so the next start does not offer it again, and a
                        // fresh check then runs.
                        using (StreamWriter letolt = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false))
                        { 
                            letolt.Close();
                        }
                        Program.foForm.backgroundWorker.RunWorkerAsync();
                    }
                    else
                    {
                        // Choosing No keeps the package and skips the check; the offer returns at
                        // the next start.
                        Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
                    }

                }
                else
                {
                    Program.foForm.backgroundWorker.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                log.Error("Frissítési hiba!", ex);
                Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
            }
        }

        public static object syncLock = new object();


        public void backgroundWorker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // An empty result means no licence change. The completion handler acts only on a
            // non-empty string, so it also stays empty if the service call fails.
            e.Result = "";
            Letoltes let = new Letoltes(LetoltesFelhasznalo, LetoltesJelszo);
            if (verizoLekerdezes)
            {
                // Truncating first ensures that a failed download leaves an empty file, which
                // parses to version 0, instead of an old package or number.
                using (StreamWriter letolt = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false))
                {
                    letolt.Close();
                }
                let.Letolt(VerizoFileUrl, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, false);
                try
                {
                    NormeNia.ServiceFSClient ws = new NormeNia.ServiceFSClient("BasicHttpBinding_IServiceFS", ServiceUrl);
                    // The tax number is suffixed with the Windows user and machine name, e.g.
                    // "/user/PC1", before it is sent to the licence check.
                    string muvelet = "/" + System.Environment.UserName + "/" + System.Environment.MachineName;
                    string frissitheto = ws.VanLicencValtozasBerprogram(Globalis.Tulajdonos.Adoszam + muvelet, 13, Globalis.Tulajdonos.Egyceges, Globalis.Tulajdonos.LokalisAdatbazis, Globalis.Tulajdonos.BankiModul, Globalis.Tulajdonos.EVZARModul, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor);
                    e.Result = frissitheto;
                    Globalis.Tulajdonos.SpecialisEngedelyekBeallit(ws.SpecialisEngedelyekLekerdez(Globalis.Tulajdonos.Adoszam, 13).ToList());
                    NyomtatvanyVerzioWrapper.Wrapper.ListaFeltoltes(ws.NyomtatvanyVerzio());

                    // Casting to nullable int lets Max return null on an empty table, which
                    // becomes 0, so all rates are requested.
                    Int32 may = Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.Max(j => (int?)j.ID) ?? 0;            // Az utolsó rögzített alapkamat kodja
                    lock (syncLock)
                    {
                        Kamatok = ws.JegybakniAlapkamat(may);            // A  kodja feletti alapkamatok lkérdezése inicializáláshoz
                    }
                }
                catch
                {
                    // Any service failure is only logged; the version comparison still runs in the
                    // completion handler.
                    log.Error("WS hiba: jegybanki alapkamat lekérdezés, spec. engedélyek, nyomtatvány verziók!");
                }
            }
            else
            {
                // The argument is the target version passed by RunWorkerAsync in the completion
                // handler.
                int verzio = (int)e.Argument;
                string localUrl = FrissitoFileUrl.Replace("[V]", verzio.ToString());
                if (let.Letolt(localUrl, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, true) == 0)               // Ha nem, akkor megszakítás
                {
                    e.Cancel = true;
                }
            }
        }



     
        public void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

            // UserState tells what ProgressPercentage carries: for FileHossz it is the file length
            // used as the bar maximum, not a percentage.
            if ((Letoltes.ProgressTipus)e.UserState == Letoltes.ProgressTipus.FileHossz)       // File hossza letöltés előtt
            {
                Program.foForm.letoltesProgressBar.Maximum = e.ProgressPercentage;
                Program.foForm.letoltesProgressBar.Visible = true;
            }
            else if ((Letoltes.ProgressTipus)e.UserState == Letoltes.ProgressTipus.LetoltottAdat)  // Letöltött adatrész
            {
                Program.foForm.letoltesProgressBar.Value = e.ProgressPercentage;
            }
            else if((Letoltes.ProgressTipus)e.UserState == Letoltes.ProgressTipus.Hiba)   // Letöltési hiba
            {
                // A failed download hides the bar and shows a failure text; the status timer is
                // started as well.
                Program.foForm.frissitesStatuszTimer.Start();
                Program.foForm.letoltesProgressBar.Visible = false;
                Program.foForm.frissitesLabel.Text = "Frissítés ellenőrzés sikertelen!";
            }
        }


        public void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The animation flag is cleared while this handler may show dialogs and is restored in
            // finally, even after an exception.
            bool animacio = OsForm.AnimacioFolyamatban;
            OsForm.AnimacioFolyamatban = false;
            try
            {
                if (verizoLekerdezes)
                {
                    string tartalom;
                    using (StreamReader sr = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
                    {
                        tartalom = sr.ReadToEnd();
                    }
                    int ujVerzio = 0;
                    // If parsing fails, ujVerzio stays 0, so no update is offered.
                    int.TryParse(tartalom, out ujVerzio);
                    // A nonzero test version both replaces the downloaded number and forces the
                    // download branch below, even if it is not newer.
                    if (Program.FrissitTestModVerzio != 0)
                    {
                        ujVerzio = Program.FrissitTestModVerzio;
                    }
                    int sajatVerzio = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
                    if (ujVerzio > sajatVerzio || Program.FrissitTestModVerzio != 0)
                    {
                        if (Properties.Settings.Default.AutoUpdates)
                        {
                            // The worker is rerun from its own completion handler, now in package
                            // mode. The version is passed as the argument and builds the package
                            // URL.
                            verizoLekerdezes = false;
                            Program.foForm.letoltesProgressBar.Value = 0;
                            Program.foForm.letoltesProgressBar.Visible = true;
                            Program.foForm.backgroundWorker.RunWorkerAsync(ujVerzio);
                        }
                        else if (MsgBox.Show(string.Format("Az Ön által használt verziónál van újabb!\n Az Ön verziója: {0}, a legfrissebb: {1}.\nHa igennel válaszol, a program megkezdi a frissítés letöltését, közben dolgozhat tovább.", sajatVerzio, ujVerzio), "Frissítés", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
                        {
                            verizoLekerdezes = false;
                            Program.foForm.letoltesProgressBar.Value = 0;
                            Program.foForm.letoltesProgressBar.Visible = true;
                            Program.foForm.backgroundWorker.RunWorkerAsync(ujVerzio);
                        }
                        else
                        {
                            Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
                        }
                    }
                    else
                    {
                        try
                        {
                            // The licence result is only handled when no newer version was found;
                            // during an update pass it is ignored.
                            string eredmeny = e.Result as string;
                            if (eredmeny != null && eredmeny != "")
                            {
                                Application.UseWaitCursor = true;
                                Application.DoEvents();
                                if (eredmeny == LETILT)
                                {
                                    Globalis.Tulajdonos.RegisztraciosFileMentese("", 1);
                                }
                                else
                                {
                                    bool sikeres;
                                    string valasz = OnlineKodigenylesForm.KodUjrakeres(out sikeres);
                                    if (sikeres)
                                    {
                                        // The markers are removed and the remainder is trimmed,
                                        // leaving just the code text for authorisation.
                                        string kod = valasz.Replace("====REGISZTRÁCIÓS KÓD ELEJE=======", "");
                                        kod = kod.Replace("====REGISZTRÁCIÓS KÓD VÉGE=======", "");
                                        kod = kod.Trim();
                                        Tulajdonos.RegisztraciosAdat regAdat;
                                        // The code is saved only if authorisation succeeds;
                                        // afterwards the user is required to log in again.
                                        if (Globalis.Tulajdonos.Authorizal(kod, out regAdat, false) && Globalis.Tulajdonos.RegisztraciosFileMentese(kod, Globalis.LicenszSorszam))
                                        {
                                            Globalis.Felhasznalo.KellBeleptetes();
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.Hiba(valasz, "Hiba!");
                                    }
                                }
                                Application.UseWaitCursor = false;
                            }
                        }
                        catch
                        {
                            log.Error("WS hiba:!");
                        }
                    }
                }
                else if (!e.Cancelled)
                {
                    Program.foForm.letoltesProgressBar.Visible = false;
                    if (Properties.Settings.Default.AutoUpdates)
                    {
                        Program.foForm.frissitesLabel.Text = "Új verzió letöltve! Kérjük, indítsa újra a programot!";
                    }
                    else
                    {
                        // The package stays in fr.dat, and its size makes Indit offer installation
                        // at the next start.
                        MsgBox.Show("A frissítés letöltése befejeződött. A program legközelebbi újraindításnál fel fogja kínálni az automatikus telepítést.", "Frissítés", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Frissitesi hiba!", ex);
                Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
            }
            finally
            {
                OsForm.AnimacioFolyamatban = animacio;
            }
        }


        /// <summary>
        /// Ellenőrzi, hogy történt-e új verzió és ha igen, akkor elindítja a frissítőt.
        /// </summary>
        public void FrissitesTelepitese()
        {
            // The backup offer is skipped when the database version is flagged as too high.
            if (!Adatbazis.TulMagasVerziojuAdatbazisHiba)
            {
                if (MsgBox.Show("Érdemes biztonsági mentést készíteni az összes cégről. Menti az adatbázist?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
                {
                    Program.foForm.EltuntetesAblakMenu();           // Ha volt menü, akkor azt eltünteti
                    AdatokArchivalasaForm aaf = new AdatokArchivalasaForm(true);                // Adatok archiválása
                    OsForm.PopupFormBeallitas(aaf, OsForm.MegjelenitesiMod.Lentrol, false, true);
                    // This blocks until archiving has finished, so the updater does not start
                    // while the data is still being saved.
                    aaf.VarAmigKeszenlesz();
                }
            }


            try
            {
                ProcessStartInfo frissito = new ProcessStartInfo(Application.StartupPath + "\\" + frissitoProgram);

                if (!Program.NOUAC)
                {
                    // The runas verb requests elevation for the updater unless Program.NOUAC is
                    // set.
                    frissito.Verb = "runas";
                }
                string fr = Allando.AdatKonyvtar + "fr.dat";
                string ew = Application.StartupPath;
                string ee = Application.ExecutablePath;
                string pt = "ElviTo Bér 2025 frissítés...";
                // The updater receives the package path, the install directory, the current
                // executable path and a window title, each in quotes.
                frissito.Arguments = "\"" + fr + "\" \"" + ew + "\" \"" + ee + "\" \"" + pt;
                Process.Start(frissito);
            }
            catch (System.ComponentModel.Win32Exception wex)
            {
                // A Win32Exception from Process.Start gets its own message, which explains that
                // the updater executable may have been quarantined.
                MsgBox.Hiba("Hiba történt a frissítési folyamat alatt! A program telepítéséhez szükséges frissit.exe állomány nem található. Lehetséges, hogy a vírusirtója tévesen fertőzöttnek jelölte a fájlt és karanténba zárta. Kérjük, állítsa vissza az állományt és tegye a vírusirtó beállításainál a kivételek közé.", wex);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba történt a frissítési folyamat alatt!", ex);
            }
            finally
            {
                // The application exits whether or not the updater started, and the forced-close
                // flag is set first so the main form can close.
                Program.foForm.mindenkeppenBezar = true;
                Application.Exit();
            }

        }
    }
}
