/*
 * Handles the backup-scheduling and NAV M2M parts of the settings form, along with a few smaller
 * field handlers. The scheduling path validates the password, start-time and target-folder fields
 * through their Validating handlers. It then registers a weekly Windows Task Scheduler task named
 * ID_FSBERAUTOBACKUP that reruns this executable with "MENT" and the folder. It also stores this
 * machine's name under AutoMentesPCNev so that only one computer holds the schedule;
 * IdozitoTorlese disables the task and releases that claim. The M2M path activates with a
 * dash-separated API key or imports and exports an encrypted registration file, and NAVM2MBetolt
 * redraws the controls from whether NAVM2MAlairoKulcs is stored.
 */
using ClassExtensions;
using Microsoft.Win32.TaskScheduler;
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;


namespace Ber
{
    public partial class BeallitasokForm : OsForm
    {
        private void mentesBeallitButton_Click(object sender, EventArgs e)
        {
            // The machine that last registered the schedule; null means nothing was ever stored,
            // and AUTOMENTES_NINCS means a deletion released it.
            string beallitottGepNev = KozosParameter.Lekerdez("AutoMentesPCNev", false);
            // Setup is refused only when another computer holds the schedule. For example, stored
            // "PC1" while running on "PC2" shows the error, while a match, null or
            // AUTOMENTES_NINCS lets the current machine create or overwrite the task.
            if (beallitottGepNev != Environment.MachineName && beallitottGepNev != null && beallitottGepNev != AUTOMENTES_NINCS)
            {
                MsgBox.Hiba(string.Format("Az automatikus mentés a {0} nevű számítógépről már be lett állítva. Ha ennél a gépnél szeretné beállítani, előtte a {0} nevű gépen törölni kell!", beallitottGepNev), "Hiba!");
                return;
            }

            // ValidateChildren fires the Validating handlers below, which leave a non-empty text
            // in errorProviderAll for each invalid field; reading those texts is how the next
            // check decides.
            ValidateChildren();
            if (errorProviderAll.GetError(MentesPwdTextBox) != "" || errorProviderAll.GetError(mentesKezdetTextBox) != "" || errorProviderAll.GetError(mentesHelyTextBox) != "")
            {
                MsgBox.Hiba("Nincs kitöltve minden kötelező mező vagy egyes mezők hibásan vannak kitöltve!", "Hiányzó adat!");
                return;
            }
            try
            {
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Description = "Automatikus mentés ütemezése a ElviTo bérprogram számára (" + Globalis.szamfejtesiEv + ").";
                    // The task runs as the current Windows user with a Password logon type, so the
                    // password typed into MentesPwdTextBox must be supplied at registration, which
                    // is why that field is mandatory.
                    td.Principal.UserId = WindowsIdentity.GetCurrent().Name;
                    td.Principal.LogonType = TaskLogonType.Password;

                    WeeklyTrigger wt = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1);
                    // The start boundary joins today's short date string with the typed start
                    // value; mentesKezdetTextBox_Validating has already checked that value through
                    // DatumValidalas.
                    wt.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + mentesKezdetTextBox.Text);
                    wt.WeeksInterval = 1;
                    // The Sunday given to the constructor is cleared here, so only the ticked
                    // boxes decide the days. For example, "X" in boxes 1 and 3 gives
                    // Monday|Wednesday.
                    wt.DaysOfWeek = (DaysOfTheWeek)0;
                    if (MentesChBox1.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Monday; }
                    if (MentesChBox2.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Tuesday; }
                    if (MentesChBox3.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Wednesday; }
                    if (MentesChBox4.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Thursday; }
                    if (MentesChBox5.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Friday; }
                    if (MentesChBox6.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Saturday; }
                    if (MentesChBox7.Text == "X") { wt.DaysOfWeek = wt.DaysOfWeek | DaysOfTheWeek.Sunday; }
                    // With no day ticked the method returns before anything is registered, and the
                    // using block still disposes the service.
                    if (wt.DaysOfWeek == 0)
                    {
                        MsgBox.Hiba("Egy nap sem lett mentésre kijelölve, így nem rögzíthető az időzítés!","Hiba!");
                        return;
                    }
                    td.Triggers.Add(wt);

                    // The scheduled action starts this same executable with "MENT " followed by
                    // the chosen folder as its arguments.
                    td.Actions.Add(new ExecAction(Application.ExecutablePath, "MENT " + mentesHelyTextBox.Text, null));
                    // CreateOrUpdate replaces any existing task with the same name, so re-saving
                    // changes the schedule instead of adding a second task.
                    ts.RootFolder.RegisterTaskDefinition(ID_FSBERAUTOBACKUP, td, TaskCreation.CreateOrUpdate, WindowsIdentity.GetCurrent().Name, MentesPwdTextBox.Text, TaskLogonType.Password);
                    MsgBox.Informacio("Az időzítő rögzítése sikeres!","Információ");
                    log.Info("[M]Az időzítő rögzítése sikeres!");
                    // These stores run only after registration succeeded, so a failed registration
                    // leaves the machine claim and last-result value unchanged.
                    KozosParameter.Elment("AutoMentesPCNev", Environment.MachineName, false, false);
                    KozosParameter.Elment("AutoMentesUtolsoMentes", AUTOMENTES_UTOLSO_EREDMENY_OK, false, true);
                }
                // The refresh runs after the using block, once the TaskService has been disposed.
                IdoztoBetoltese();
                AutomatikusMentesLogBetoltes();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba, az időzítő rögzítése SIKERTELEN: ", ex);
                log.Error("[M]Hiba, az időzítő rögzítése SIKERTELEN", ex);
            }
        }

        private void torlesAdminBeallitButton_Click(object sender, EventArgs e)
        {
            IdozitoTorlese(true);
        }


        private void mentesTorlesButton_Click(object sender, EventArgs e)
        {
            IdozitoTorlese(false);
        }

        /// <summary>
        /// Shared by both delete buttons. It disables the task rather than removing it, and its
        /// success path resets AutoMentesPCNev to AUTOMENTES_NINCS, which lifts the machine guard
        /// in mentesBeallitButton_Click. With admin false and no enabled task, nothing happens and
        /// no message is shown; with admin true, the claim is cleared even if no task is found.
        /// </summary>
        private void IdozitoTorlese(bool admin)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task fsberTask = ts.FindTask(ID_FSBERAUTOBACKUP, true);

                    if ((fsberTask != null && fsberTask.Enabled) | admin)
                    {
                        // The null check is repeated because in admin mode this branch is also
                        // reached when no task exists.
                        if (fsberTask != null && fsberTask.Enabled) { fsberTask.Enabled = false; }
                        MsgBox.Informacio("Az időzítő törlése sikeres!", "Információ");
                        log.Info("[M]Az időzítő törlése sikeres!");
                        KozosParameter.Elment("AutoMentesPCNev", AUTOMENTES_NINCS, false, true);
                        IdoztoBetoltese();
                        AutomatikusMentesLogBetoltes();
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba, az időzítő törlése SIKERTELEN: ", ex);
                log.Error("[M]Hiba, az időzítő törlése SIKERTELEN :", ex);
            }
        }


        private void mentesKezdetTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(mentesKezdetTextBox, errorProviderAll, false, true);
        }

        private void MentesPwdTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Only emptiness is checked; an empty error text clears the marker that
            // mentesBeallitButton_Click tests.
            if (MentesPwdTextBox.Text == "")
            {
                errorProviderAll.SetError(MentesPwdTextBox, "A jeszó megadása kötelező!");
            }
            else
            {
                errorProviderAll.SetError(MentesPwdTextBox, "");
            }
        }

        private void mentesHelyTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Existence is tested first, so the drive lookup below only runs for a folder that
            // exists.
            if (Directory.Exists(mentesHelyTextBox.Text) == false)
            {
                errorProviderAll.SetError(mentesHelyTextBox, "Nem létező útvonal!");
                return;
            }

            try
            {
                // The drive root is taken from the path, so a folder on a mapped network drive
                // reports DriveType.Network and is rejected.
                FileInfo fi = new FileInfo(mentesHelyTextBox.Text);
                DriveInfo di = new DriveInfo(fi.Directory.Root.FullName);
                if (di.DriveType == DriveType.Network)
                {
                    errorProviderAll.SetError(mentesHelyTextBox, "Nem lehet hálózati meghajtóra menteni!");
                    return;
                }
            }
            catch
            {
                errorProviderAll.SetError(mentesHelyTextBox, "Nem lehet a kiválasztott meghajtóra menteni!");
                return;
            }

            errorProviderAll.SetError(mentesHelyTextBox, "");
        }

        private void minJarAlapLista_Validated(object sender, EventArgs e)
        {
            // Copies the chosen item's KivalasztottAzon into the application settings.
            Properties.Settings.Default.DefKotelezoenFizetendoBer = KotelezoenFizetendoBer.KivalasztottAzon;
        }

        private void SMTPSSLChBox_Validating(object sender, CancelEventArgs e)
        {
            // The TLS 1.2 option is shown only while SSL is set to "I"; any other value hides it.
            if (SMTPSSLChBox.Text == "I")
            {
                SMTPTLS12ChBox.Visible = SMTPTLS12Label.Visible = true;
            }
            else
            {
                SMTPTLS12ChBox.Visible = SMTPTLS12Label.Visible = false;
            }
        }

        private void PDFMeretLista_Enter(object sender, EventArgs e)
        {
            // The tip is placed at the label's horizontal offset from the list and two list
            // heights above it.
            toolTip.Show("A kis méretű PDF-fájlok nyomtatása régi nyomtatók esetén problémát okozhat.\nHa ezt tapasztalja, akkor normál méretű PDF-fájlt készítsen az adott ügyfél részére.", PDFMeretLista, PDFMeretLabel.Location.X - PDFMeretLista.Location.X, -2 * PDFMeretLista.Size.Height);
        }

        private void MentesTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed folder if it exists, otherwise at the
            // UtolsoMentesUtvonal setting.
            if (Directory.Exists(mentesHelyTextBox.Text))
                mentesFolderBrowserDialog.SelectedPath = mentesHelyTextBox.Text;
            else
                mentesFolderBrowserDialog.SelectedPath = Properties.Settings.Default.UtolsoMentesUtvonal;
            if (mentesFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                mentesHelyTextBox.Text = mentesFolderBrowserDialog.SelectedPath;
            }
            // Validation runs even when the dialog is cancelled, so the error marker always
            // reflects the current text.
            ValidateControl(mentesHelyTextBox);
        }

        private void EMailIntervallumCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Egyes SMTP szerverek korlátozhatják az időegység alatt elküldhető levelek számát,\nha túl sok levelet küld rövid idő alatt, akkor megszakítja a kapcsolatot.\nIlyen esetben a küldési intervallum növelésével lassítani lehet a levélküldés sebességét.\nAz itt ezredmásodpercben megadott érték (0-1000) lesz a két levél elküldése közötti minimum várakozás.", EMailIntervallumCalcBox, 0, EMailIntervallumCalcBox.Height);
        }

        private void AktivalButton_Click(object sender, EventArgs e)
        {
            // M2MAktivalt is set by NAVM2MBetolt, so the button deletes when a signing key is
            // stored and activates otherwise.
            if (M2MAktivalt)
            {
                // Button2 makes the second button the default, so pressing Enter does not confirm
                // the deletion.
                if (MsgBox.Kerdes("Ez a művelet a bérprogramból törli az NAV M2M rendszerhez eltárolt paramétereket. \nÚjra aktiválás csak ÜPO felületén keresztül kért új API key-kóddal lehetséges. Folytatja?","Kérdés",MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) { return; }
                // Storing null for the signing key is what makes NAVM2MBetolt below treat the
                // program as not activated.
                KozosParameter.Elment("NAVM2MFelhasznaloNev", null, false, false);
                KozosParameter.Elment("NAVM2MAlairoKulcs", null, false, true);
                MsgBox.Informacio("A törlés sikeres volt!","Információ");
            }
            else      
            {
                NAVM2MCmd.NAVM2MManager manager = new NAVM2MCmd.NAVM2MManager();
                // The masked key is split on dashes. For "A-B-C-D", Activation receives A, B, D,
                // C, and the stored signing key is C joined with the returned signatureKey2Part,
                // encrypted with B.
                var keys = APIKeyMaskedTextBox.Text.Split('-');
                var result = manager.Activation(keys[0], keys[1], keys[3], keys[2]);
                if (result.result == true)
                {
                    KozosParameter.Elment("NAVM2MFelhasznaloNev", keys[0], true, false);
                    KozosParameter.Elment("NAVM2MAlairoKulcs", EncryptionHelper.Encrypt(keys[2] + result.signatureKey2Part, keys[1]), false, true);
                    MsgBox.Informacio("Az aktiválás sikeres volt!","Információ");
                }
                else if (result.errorMessage.NotNullOrEmpty())
                {
                    MsgBox.Hiba("Az aktiválás sikertelen!\nÜzenet a kiszolgálótól: " + result.errorMessage,"Hiba!");
                }
                else
                {
                    MsgBox.Hiba("Az aktiválás sikertelen! Ellenőrizze a megadott adatokat!","Hiba!");
                }
            }
            // Runs in every branch, including after failure or after declining the confirmation,
            // so the controls always match the stored state.
            NAVM2MBetolt();
        }

        private void NAVM2MPDFTallozButton_Click(object sender, EventArgs e)
        {
            // The typed path is passed to the dialog unchecked, and a cancelled dialog leaves the
            // text as it was.
            folderBrowserDialog.SelectedPath = NAVM2MPDFUtvonalTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {NAVM2MPDFUtvonalTextBox.Text = folderBrowserDialog.SelectedPath; }
        }

        private void NAVM2MBetolt()
        {
            // Activation state depends only on NAVM2MAlairoKulcs; the user name is not consulted.
            M2MAktivalt = KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false) != null;
            // The API key text is cleared on every load, so no key is left in the box after
            // activation or deletion.
            APIKeyMaskedTextBox.Text = "";
            if (M2MAktivalt) 
            {
                M2MAktivalvaLabel.Visible = true;
                APIKeyLabel.Visible = false;
                AktivalButton.Text = "Töröl (Ctrl-A)";
                M2MImportExportButton.Text = "Regisztráció export (Ctrl-X)";
                APIKeyMaskedTextBox.Enabled = APIKeyMaskedTextBox.Visible = false;
                NAVM2MMasolLabel1.Visible = NAVM2MMasolLabel2.Visible = NAVM2MMasolButton.Visible = false;
            } 
            else
            {
                M2MAktivalvaLabel.Visible = false;
                APIKeyLabel.Visible = true;
                AktivalButton.Text = "Aktivál (Ctrl-A)";
                M2MImportExportButton.Text = "Regisztráció import (Ctrl-X)";
                APIKeyMaskedTextBox.Enabled = APIKeyMaskedTextBox.Visible = true;
                NAVM2MMasolLabel1.Visible = NAVM2MMasolLabel2.Visible = NAVM2MMasolButton.Visible = true;
            }
            NAVM2MPDFUtvonalTextBox.Text = Properties.Settings.Default.NAVM2MPDFMentesUtvonal;
            // The boolean setting is shown as "I" for true and "N" for false.
            NAVM2MPDFChBox.Text = Properties.Settings.Default.NAVM2MPDFMentes ? "I" : "N";
        }

        private void M2MImportExportButton_Click(object sender, EventArgs e)
        {
            if (M2MAktivalt)
            {
                saveFileDialog.DefaultExt = "regx";
                saveFileDialog.Filter = "regisztrációs állományok(*.regx) | *.regx";
                saveFileDialog.FileName = "NAVM2M regisztracio export.regx";
                saveFileDialog.Title = "NAV M2M regisztrációs állomány mentése";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The export is the user name and the stored signing key separated by
                        // CRLF, encrypted as a whole with NAVM2MCredentials.FelhasznaloJelszo; the
                        // import branch reverses these steps.
                        string osszef = KozosParameter.Lekerdez("NAVM2MFelhasznaloNev", false) + "\r\n" + KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false);
                        osszef = EncryptionHelper.Encrypt(osszef, NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo);
                        File.WriteAllText(saveFileDialog.FileName, osszef);
                        MsgBox.Informacio("A regisztrációs állomány létrehozása sikeres.","Információ");
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Hiba("Nem sikerült a regisztrációs állomány létrehozása!","Hiba!");
                        log.Error("Nem sikerült a regisztrációs állomány létrehozása!", ex);
                    }
                }
            }
            else if (openFileDialogM2M.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Splitting on both CR and LF with RemoveEmptyEntries turns the CRLF separator
                    // into exactly two entries, the user name at index 0 and the signing key at
                    // index 1.
                    string[] osszef = EncryptionHelper.Decrypt(File.ReadAllText(openFileDialogM2M.FileName), NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo).Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    KozosParameter.Elment("NAVM2MFelhasznaloNev", osszef[0], false, false);
                    KozosParameter.Elment("NAVM2MAlairoKulcs", osszef[1], false, true);
                    MsgBox.Informacio("A regisztrációs állomány importja sikeres.", "Információ");
                    NAVM2MBetolt();
                }
                catch (Exception ex)
                {
                    // A failed decryption, read or store lands here, and NAVM2MCredentials.Reset
                    // is called before the error is shown.
                    NAVM2MCmd.NAVM2MCredentials.Reset();
                    MsgBox.Hiba("Nem sikerült a regisztrációs állomány importja!", "Hiba!");
                    log.Error("Nem sikerült a regisztrációs állomány importja!", ex);
                }
            }
        }

        private void NAVM2MMasolButton_Click(object sender, EventArgs e)
        {
            // Places a fixed client program identifier on the clipboard for pasting during
            // registration.
            Clipboard.SetText("CLIENT_PROGRAM_ID_PLACEHOLDER");
            MsgBox.Informacio("A másolt azonosítót az ÜPO-n az új regisztrációnál a Kliensprogram azonosító mezőbe illessze be!", "Információ");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container only when called from Dispose and not from a
            // finalizer, then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
