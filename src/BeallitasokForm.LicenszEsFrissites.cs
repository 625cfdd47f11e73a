/*
 * Implements the license, update, database-connection, e-mail and automatic-backup parts of the
 * settings form. Keyboard shortcuts in the KeyDown handler only trigger the form's buttons, so
 * each shortcut follows the same path as a mouse click. Tab pages load their data only when they
 * are selected. The license grid stores each license's serial number in the row Tag, and the
 * delete and replace handlers read it back from there. The backup page combines the scheduled
 * Windows task with backup lines filtered out of the log4net file.
 */
using Ber.Segedeszkozok;
using ClassExtensions;
using Ionic.Zip;
using log4net;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    public partial class BeallitasokForm : OsForm
    {
        #region Billentyuparancs

            /// <summary>
            /// Handles letter shortcuts for the whole form. When a text-box-like control has focus
            /// and Ctrl is not held, the key is left for typing. Handled is set to true first and
            /// reset to false at the end only if no branch matched. The Ctrl+A and Ctrl+T checks
            /// must come before the plain A and T checks, because those later checks do not test
            /// Control. With that order, Ctrl+A goes to activation and plain A goes to logo
            /// browsing.
            /// </summary>
            private void BeallitasokForm_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.Handled) return;
                if (EzTextBoxJellegu(ActiveControl) && !e.Control) return;

                e.Handled = true;
                if (e.KeyCode == Keys.Z)
                {
                    ANYKTallozButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.A && e.Control)
                {
                    AktivalButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.T && e.Control)
                {
                    NAVM2MPDFTallozButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.A)
                {
                    LogoTallozButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.T)
                {
                    TallozButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.X)
                {
                    ElozoeEviIniFileButton.PerformClick();
                    M2MImportExportButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.Y)
                {
                    FrissitesTallozButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.K)
                {
                    CEKapcsolodasButton.PerformClick();
                    SzerverKapcsolodasButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.S && !e.Control)
                {
                    CESemaButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.U)
                {
                    TelepitesiUtmButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.P)
                {
                    TuzfalButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.L)
                {
                    UjLicenszButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.C)
                {
                    LicenszCsereButton.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.R)
                {
                    TorolButton.PerformClick();
                    return;
                }
                e.Handled = false;
            }
            #endregion


        private void ANYKTallozButton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ANYKPathTextBox.Text = folderBrowserDialog.SelectedPath;
                ValidateControl(ANYKPathTextBox);
            }
        }

        private void ANYKPathTextBox_Validated(object sender, EventArgs e)
        {
            if (File.Exists(ANYKPathTextBox.Text + "\\abevjava_start.bat"))
            {
                Globalis.ANYKHelye = ANYKPathTextBox.Text + "\\";
                errorProviderAll.SetError(ANYKPathTextBox, "");
            }
            else
            {
                errorProviderAll.SetError(ANYKPathTextBox, "Ezen az útvonalon nem található az ÁNYK indítható állománya!");
            }
        }


        private void LogoTallozButton_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(LogoTextBox.Text))
                LogoFolderBrowserDialog.SelectedPath = LogoTextBox.Text;
            else
                LogoFolderBrowserDialog.SelectedPath = Application.StartupPath;

            if (LogoFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                LogoTextBox.Text = LogoFolderBrowserDialog.SelectedPath;
            }
        }

        private void LogochBox_CheckedChanged(object sender, EventArgs e)
        {
            LogoTextBox.Enabled = LogochBox.Checked;
            LogoTallozButton.Enabled = LogochBox.Checked;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ha licensz tabpage-re megyünk át akkor a lecenszeket betöltjük
            if (tabControl.SelectedTab == LicenszTabPage)
            {
                LicenszGridFeltoltese();
                return;
            }
            // Ha az a tabpage aur es ügyfélkapu automatikus mentés beállítások betöltsük a lapot
            if (tabControl.SelectedTab == MentesTabPage)
            {
                AutomatikusMentesAdatokFeltoltese();
                return;
            }

            // NAV címtár mentési dolgok betöltése
            if (tabControl.SelectedTab == NAVM2MTabPage)
            {
                NAVM2MBetolt();
                ActiveControl = APIKeyMaskedTextBox;
                return;
            }
        }

        /// <summary>
        /// Ez tölti be a licenszeket és az adatokat is
        /// </summary>
        private void LicenszGridFeltoltese()
        {
            this.Cursor = Cursors.WaitCursor;
            LicenszGridView.Rows.Clear();
            List<Tulajdonos.RegisztraciosAdat> ralista = Globalis.Tulajdonos.Licenszek(true);

            int i = 1;
            foreach (Tulajdonos.RegisztraciosAdat ra in ralista)
            {
                int rowid = LicenszGridView.Rows.Add(
                                    ra.Cegnev,
                                    ra.Adoszam,
                                    ra.Egyceges ? "egycéges" : "többcéges",
                                    ra.LokalisAdatbazis ? "lokális" : "hálózatos");
                LicenszGridView.Rows[rowid].Tag = ra.Sorszam;
                i++;
            }
            this.Cursor = Cursors.Default;
        }

        private void TorolButton_Click(object sender, EventArgs e)
        {
            if (LicenszGridView.CurrentRow != null)
            {
                if (Globalis.Tulajdonos.LicenszekSzama() == 1)
                {
                    MsgBox.Hiba("Nem törölheti az utolsó licenszt!", "Hiba!");
                    return;
                }

                if (MsgBox.Kerdes("Ez a művelet nem visszafordítható!\nBiztosan törölni akarja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                {
                    return;
                }

                // The serial number comes from the Tag set in LicenszGridFeltoltese, not from the
                // visible cells.
                int sorszam = (int)LicenszGridView.CurrentRow.Tag;

                Globalis.Tulajdonos.LicenszTorles(sorszam);

                // The grid is reloaded so it reflects the deletion, and focus goes back to it.
                LicenszGridFeltoltese();
                this.ActiveControl = LicenszGridView;
            }
        }

        private void UjLicenszButton_Click(object sender, EventArgs e)
        {
            MegrendelesForm uj = new MegrendelesForm(false);
            // Letiltja a beállítás ablakot, különben a bezáráskor visszajövet kezdőállapotban lennének a TableLap-ok
            // vagyis minden beállítást újra betölt  
            Enabled = false;
            PopupFormBeallitas(uj, MegjelenitesiMod.Lentrol, false, true);
            // Megvárjuk amíg bezáródik
            uj.VarAmigKeszenlesz();
            Enabled = true;
            LicenszGridFeltoltese();
            this.ActiveControl = LicenszGridView;
        }

        private void SQLFuttatButton_Click(object sender, EventArgs e)
        {
            using (var tran = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction())
            {
                bool tranOK = false;
                SQLErdemenyTextBox.Text = "";
                foreach (string sql in SQLTextBox.Text.Split('\n'))
                {
                    // A line is skipped when its trimmed text is empty, begins with "--", or
                    // begins with "GO".
                    if (sql.Trim().IndexOf("--") != 0 && sql.Trim().IndexOf("GO") != 0 && sql.Trim().Length > 0)
                    {
                        try
                        {
                            Adatbazis.DB.PellaLorBer.ExecuteStoreCommand(sql);
                        }
                        catch (Exception ex)
                        {
                            SQLErdemenyTextBox.Text += "Hiba:" + ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "") + "\n";
                            tranOK = true;
                        }
                    }
                }
                if (!tranOK)
                {
                    try
                    {
                        // Commit is attempted only when no statement failed. A failed commit is
                        // reported and rolled back like any other error.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        SQLErdemenyTextBox.Text += "Hiba:" + ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "") + "\n";
                        tranOK = true;
                    }
                }
                if (tranOK)
                {
                    SQLErdemenyTextBox.Text += "Hibák a futtatás közben, az adatbázis helyre lett állítva a futtatás előtti állapotra!";
                    tran.Rollback();
                }
                else
                {
                    SQLErdemenyTextBox.Text += "A script sikeressen lefutott!";
                }
            }
        }

        private void ElozoeEviIniFileButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(ElozoEviIniFileTextBox.Text))
            {
                // Ha az elérési út rendben van akkor beállítjuk a mezőbe, hogy itt nézze
                openFileDialogINI.FileName = ElozoEviIniFileTextBox.Text;
            }
            else if (File.Exists(Path.Combine(Application.StartupPath, ElozoEviIniFileTextBox.Text)))
            {
                openFileDialogINI.FileName = Path.Combine(Application.StartupPath, ElozoEviIniFileTextBox.Text);
            }
            else
            {
                openFileDialogINI.InitialDirectory = Application.StartupPath;
            }
            if (openFileDialogINI.ShowDialog() == DialogResult.OK)
            {
                ElozoEviIniFileTextBox.Text = openFileDialogINI.FileName;
            }
            // The previous year's data is reloaded even if the dialog was cancelled, so the group
            // boxes always match the text box.
            ElozoEviAdatokBetoltese();
        }

        private void ElozoEviIniFileTextBox_Validated(object sender, EventArgs e)
        {
            ElozoIniFileMegtalal();
            if (File.Exists(ElozoEviIniFileTextBox.Text))
            {
                errorProviderAll.SetError(ElozoEviIniFileTextBox, "");
                ElozoEviAdatokBetoltese();
            }
            else
            {
                errorProviderAll.SetError(ElozoEviIniFileTextBox, "Ezen az útvonalon nem található az előző évi program konfigurációs állománya!");
            }
        }


        private void ElozoIniFileMegtalal()
        {
            if (ElozoEviIniFileTextBox.Text == "") ElozoEviIniFileTextBox.Text = ElozoIniFile();
        }

        public static string ElozoIniFile()
        {
            KozoasApplikaciosAdatok KozApAdElozo = new KozoasApplikaciosAdatok("ElviTo", "Ber2024", "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam), true);
            if (KozApAdElozo.Letezik()) return Path.Combine(KozApAdElozo.ApplicationFolderPath, KozApAdElozo.BeallitasokFileNev);
            return "";
        }

        private void ElozoEviAdatokBetoltese()
        {
            ElozolokalisGrBoxControl.Visible = false;
            ElozohallozatiGrBoxControl.Visible = false;
            if (File.Exists(ElozoEviIniFileTextBox.Text))
            {
                KozoasApplikaciosAdatok KozApAdElozo = new KozoasApplikaciosAdatok(ElozoEviIniFileTextBox.Text);
                if (KozApAdElozo.AdatokBetoltese())
                {
                    // A local setup fills only the local database path and clears the server
                    // fields. A server setup fills the server fields, clears the local path, and
                    // shows both group boxes.
                    if (KozApAdElozo.LokalisHasznalat)
                    {
                        ElozolokalisGrBoxControl.Visible = true;
                        ElozohallozatiGrBoxControl.Visible = false;
                        ElozoSzerverChBox.Checked = false;
                        ElozoLokalisChBox.Checked = true;
                        ElozoDBUtvonalTextBox.Text = KozApAdElozo.SQLCEDBEleresiUt;
                        ElozoSzerverConStringTextBox.Text = "";
                        ElozoSzerverDBNevTextBox.Text = "";
                        ElozoSzerverFelhnevTextBox.Text = "";
                        ElozoSzerverJelszoTextBox.Text = "";
                    }
                    else
                    {
                        ElozolokalisGrBoxControl.Visible = true;
                        ElozohallozatiGrBoxControl.Visible = true;
                        ElozoSzerverChBox.Checked = true;
                        ElozoLokalisChBox.Checked = false;
                        ElozoDBUtvonalTextBox.Text = "";
                        ElozoSzerverConStringTextBox.Text = KozApAdElozo.SQLServerConnectionString;
                        ElozoSzerverDBNevTextBox.Text = KozApAdElozo.SQLServerDBNev;
                        ElozoSzerverFelhnevTextBox.Text = KozApAdElozo.SQLServerUserNev;
                        ElozoSzerverJelszoTextBox.Text = KozApAdElozo.SQLServerJelszo;
                    }
                }
            }
        }

        private void FrissitesTallozButton_Click(object sender, EventArgs e)
        {
            openFileDialogFrissit.InitialDirectory = Ber.Properties.Settings.Default.UtolsoFrissitesiUtvonal;
            if (openFileDialogFrissit.ShowDialog() == DialogResult.OK)
            {
                FrissitésTextBox.Text = openFileDialogFrissit.FileName;
                Ber.Properties.Settings.Default.UtolsoFrissitesiUtvonal = Path.GetDirectoryName(openFileDialogFrissit.FileName);
            }
        }

        private void FrissitButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrissitésTextBox.Text.IndexOf(Globalis.szamfejtesiEv) == -1)
                {
                    MsgBox.Hiba("A frissítés nem a Ber2025 programhoz készült!", "Hiba!");
                    return;
                }
                // The package is copied, overwriting any old copy, to a fixed name in the data
                // folder, and the Frissites object installs it from there. Any failure in the copy
                // or the install is shown in one error message.
                File.Copy(FrissitésTextBox.Text, Allando.AdatKonyvtar + "fr.dat", true);
                Frissites f = new Frissites();
                f.FrissitesTelepitese();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a frissítési folyamat közben!", ex);
            }
        }

        private void KapcsProjButton_Click(object sender, EventArgs e)
        {
            string dbileltar = Path.GetDirectoryName(Application.ExecutablePath) + @"\..\..\Databases";
            string ibstring = Path.Combine(dbileltar, "GalnoDor.sdf");
            DBUtvonalTextBox.Text = ibstring;
            CEKapcsolodasButton.PerformClick();
        }

        private void KapProgDatabutton_Click(object sender, EventArgs e)
        {
            string dbileltar = Allando.AdatKonyvtar;
            string ibstring = Path.Combine(dbileltar, "GalnoDor.sdf");
            DBUtvonalTextBox.Text = ibstring;
            CEKapcsolodasButton.PerformClick();
        }

        private void KapDesktopbutton_Click(object sender, EventArgs e)
        {
            string desktop = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
            string[] files = Directory.GetFiles(desktop, "*.sdf");
            if (files.GetLength(0) > 0)
            {
                DBUtvonalTextBox.Text = files[0];
                CEKapcsolodasButton.PerformClick();
            }
            else
            {
                desktop = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
                files = Directory.GetFiles(desktop, "GalnoDor20*.zip");
                if (files.GetLength(0) > 0)
                {
                    using (ZipFile zip1 = ZipFile.Read(files[0]))
                    {
                        // The archive is used only if it holds exactly one entry and that entry
                        // has the .sdf extension. In any other case the method returns silently.
                        if (zip1.Entries.Count() != 1) return;
                        ZipEntry bejegyzes = zip1.Entries.FirstOrDefault<ZipEntry>();
                        if (bejegyzes == null) return;
                        if (Path.GetExtension(bejegyzes.FileName) != ".sdf") return;
                        // A file with the same name on the desktop is deleted only after the user
                        // agrees. Answering No cancels the whole restore.
                        if (File.Exists(Path.Combine(desktop, bejegyzes.FileName)))
                        {
                            if (MsgBox.Show("A visszaállítási útvonalon már létezik egy " + bejegyzes.FileName + "(ideiglenes állomány), törölhető?",
                                "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No) return;
                            File.Delete(Path.Combine(desktop, bejegyzes.FileName));
                        }
                        zip1.ExtractAll(desktop);
                        DBUtvonalTextBox.Text = Path.Combine(desktop, bejegyzes.FileName);
                        CEKapcsolodasButton.PerformClick();
                    }
                }
            }

        }

        private void autoUpdatesCooseBox_TextChanged(object sender, EventArgs e)
        {
            if (autoUpdatesCooseBox.Text == "I") Ber.Properties.Settings.Default.AutoUpdates = true;
            else Ber.Properties.Settings.Default.AutoUpdates = false;
        }

        private void PgDnChBox_TextChanged(object sender, EventArgs e)
        {
            if (PgDnChBox.Text == "X") Ber.Properties.Settings.Default.PgDnVegereVisz = true;
            else Ber.Properties.Settings.Default.PgDnVegereVisz = false;
        }

        private void UjDBLetrehozButton_Click(object sender, EventArgs e)
        {
            try
            {
                var lsql = new LetrehozSQLServerDB();
                string ureshiba = lsql.Lehetseges();
                if (ureshiba.NotNullOrEmpty())
                {
                    MsgBox.Hiba(string.Format("Nem lehet az adatbázist automatikusan létrehozni: {0}", ureshiba), "Hiba!");
                    return;
                }
                if (MsgBox.Kerdes("A sikeres végrehajtáshoz sysadmin jogokkal kell rendelkeznie az SQL szerveren (lásd szerver telepítési leírás). A művelet hosszabb ideig (10-15 perc) is eltarthat, ne szakítsa meg! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                {
                    return;
                }
                var ok = false;
                using (new HourGlass())
                    ok = lsql.Letrehoz();
                if (!ok)
                {
                    MsgBox.Hiba("Nem sikerült az adatbázis automatikus létrehozása !", "Hiba!");
                    return;
                }
                MsgBox.Informacio("Az adatbázis létrehozása sikeres! A kapcsolódás után a helyes beállításokat a 'Hálózatos adatbázis beállítás' szakaszban látja.", "Információ");
                // On success, the new server connection values are copied into the server fields
                // and a connection is made with them. The create button is then hidden, so the
                // creation cannot be started again from this form.
                SzerverChBox.Checked = true;
                SzerverConStringTextBox.Text = lsql.UjSQLServerConnectionString;
                SzerverDBNevTextBox.Text = lsql.UjSQLServerDBNev;
                SzerverFelhnevTextBox.Text = lsql.UjSQLServerUserNev;
                SzerverJelszoTextBox.Text = lsql.UjSQLServerJelszo;
                SzerverKapcsolodasButton.PerformClick();
                OKButton.Focus();
                UjDBLetrehozButton.Visible = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Nem sikerült az adatbázis automatikus létrehozása!", "Hiba!");
            }
        }

        private void GrafikonokMegjeleniteseChBox_TextChanged(object sender, EventArgs e)
        {
            // The charts are shown only when the text is "I".
            Ber.Properties.Settings.Default.LatszanakGrafikonok = GrafikonokMegjeleniteseChBox.Text == "I" ? true : false;
        }

        private void GrafikonLista_Validated(object sender, EventArgs e)
        {
            Ber.Properties.Settings.Default.Grafikon1 = Grafikon1Lista.KivalasztottElem;
            Ber.Properties.Settings.Default.Grafikon2 = Grafikon2Lista.KivalasztottElem;
        }

        private void SMTPTesztEmailButton_Click(object sender, EventArgs e)
        {
            // The {0} placeholder receives the footer read from the shared parameters.
            string message = "Gratulálunk!\n\nA bérprogramban az e-mail küldéséhez szükséges beállítás sikeresen megtörtént.\n\n{0}\n\nKészült a ElviTo Kft.rendszerével. Információ: www.elvito.hu";

            var Lablec = KozosParameter.Lekerdez("EMailLablec", false);
            // A non-empty footer starts on a new line and has its trailing whitespace removed. An
            // empty footer leaves {0} blank.
            if (Lablec.NotNullOrEmpty())
                Lablec = "\n" + Lablec.TrimEnd();

            try
            {
                using (new HourGlass())
                {
                    // Builds the client from the form fields as they are now, without saving them
                    // first. The SSL and TLS 1.2 flags are on only for "I", and the port is the
                    // calculator's decimal value cast to int.
                    var cli = new SMTPClientEx(SMTPSrvNevTextBox.Text,
                                (int)SMTPPortCalcBox.ValueDecimal,
                                SMTPSSLChBox.Text == "I",
                                SMTPLoginTextBox.Text,
                                SMTPPwdTextBox.Text,
                                SMTPTLS12ChBox.Text == "I");

                    // The sender's address is also the recipient, so the test mail should arrive
                    // in the sender's own mailbox. The display part of the sender is the name
                    // followed by the address.
                    var uz = new MailMessage(SMTPFeladoNevTextBox.Text + " " + SMTPFeladoCimTextBox.Text, SMTPFeladoCimTextBox.Text, "Teszt levél küldése bérprogramból", String.Format(message, Lablec));
                    uz.BodyEncoding = Encoding.UTF8;
                    uz.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                    cli.Send(uz);
                }
                // Reaching this line only means that Send returned without an exception. Whether
                // the mail actually arrived has to be checked in the mailbox.
                MsgBox.Informacio("A levél feladása sikeres, nézze meg a postaládáját, hogy megérkezett-e a teszt levél!", "Információ");

            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Nem sikerült a szerverhez kapcsolódni, ellenőrizze a paramétereket!", ex);
            }
        }

        private void SMTPszolgaltatoListaButton_Click(object sender, EventArgs e)
        {
            if (SMTPSzolgaltatoLista.KivalasztottAzon == (string)Allando.SMTPSzolgaltatok.Gmail)
            {
                SMTPSrvNevTextBox.Text = "smtp.gmail.com";
                SMTPPortCalcBox.Text = "587";
                SMTPSSLChBox.Text = "I";
                SMTPFeladoCimTextBox.Text = "@gmail.com";
                SMTPLoginTextBox.Text = SMTPFeladoCimTextBox.Text;
                SMTPFeladoCimTextBox.Focus();
                return;
            }

            if (SMTPSzolgaltatoLista.KivalasztottAzon == (string)Allando.SMTPSzolgaltatok.Telekom)
            {
                SMTPSrvNevTextBox.Text = "mail.t-email.hu";
                SMTPPortCalcBox.Text = "587";
                SMTPSSLChBox.Text = "I";
                SMTPFeladoCimTextBox.Text = "@t-online.hu";
                SMTPLoginTextBox.Text = SMTPFeladoCimTextBox.Text;
                SMTPFeladoCimTextBox.Focus();
                return;
            }

            if (SMTPSzolgaltatoLista.KivalasztottAzon == (string)Allando.SMTPSzolgaltatok.UPC)
            {
                SMTPSrvNevTextBox.Text = "smtp.upcmail.hu";
                SMTPPortCalcBox.Text = "25";
                SMTPSSLChBox.Text = "N";
                SMTPFeladoCimTextBox.Text = "@upcmail.hu";
                SMTPLoginTextBox.Text = SMTPFeladoCimTextBox.Text;
                SMTPFeladoCimTextBox.Focus();
                return;
            }

            if (SMTPSzolgaltatoLista.KivalasztottAzon == (string)Allando.SMTPSzolgaltatok.Invitel)
            {
                SMTPSrvNevTextBox.Text = "submit.invitel.hu";
                SMTPPortCalcBox.Text = "587";
                SMTPSSLChBox.Text = "I";
                SMTPFeladoCimTextBox.Text = "@invitel.hu";
                SMTPLoginTextBox.Text = SMTPFeladoCimTextBox.Text;
                SMTPFeladoCimTextBox.Focus();
                return;
            }

            if (SMTPSzolgaltatoLista.KivalasztottAzon == (string)Allando.SMTPSzolgaltatok.Office365)
            {
                SMTPSrvNevTextBox.Text = "smtp.office365.com";
                SMTPPortCalcBox.Text = "587";
                SMTPSSLChBox.Text = "I";
                SMTPFeladoCimTextBox.Text = "@outlook.com";
                SMTPLoginTextBox.Text = SMTPFeladoCimTextBox.Text;
                SMTPFeladoCimTextBox.Focus();
                return;
            }
        }

        private void LicenszCsereButton_Click(object sender, EventArgs e)
        {
            MegrendelesForm uj = new MegrendelesForm(false, (int?)LicenszGridView.CurrentRow.Tag);
            // Letiltja a beállítás ablakot, különben a bezáráskor visszajövet kezdőállapotban lennének a TableLap-ok
            // vagyis minden beállítást újra betölt  
            Enabled = false;
            PopupFormBeallitas(uj, MegjelenitesiMod.Lentrol, false, true);
            // Megvárjuk amíg bezáródik
            uj.VarAmigKeszenlesz();
            Enabled = true;
            LicenszGridFeltoltese();
            this.ActiveControl = LicenszGridView;
        }


        #region Automatikus mentés

        /// <summary>
        /// Ha még nem volt meghívva, akkor betölti a mentési alapadatokat
        /// </summary>
        private void AutomatikusMentesAdatokFeltoltese()
        {
            if (!AutomatikusMentesAdatokBetoltodtek)
            {
                AutomatikusMentesLogBetoltes();
                IdoztoBetoltese();
                AutomatikusMentesAdatokBetoltodtek = true;
            }
            mentesHelyTextBox.Select();
        }

        /// <summary>
        /// Itt töltöm be az időzítőt
        /// </summary>
        private void IdoztoBetoltese()
        {
            using (new HourGlass())
            using (TaskService ts = new TaskService())
            {
                Task feladat = ts.FindTask(ID_FSBERAUTOBACKUP, true);
                // Ha létezik és aktív
                if (feladat != null && feladat.Enabled)
                {
                    TaskDefinition ut_def = feladat.Definition;
                    // The backup path is the first action's arguments with the "MENT " prefix
                    // removed. The start time comes from the first trigger, which is expected to
                    // be a weekly trigger.
                    mentesHelyTextBox.Text = ((ExecAction)(ut_def.Actions[0])).Arguments.Replace("MENT ", "");
                    mentesKezdetTextBox.Text = ut_def.Triggers[0].StartBoundary.ToString("HH:mm");
                    DaysOfTheWeek hetnapok = ((WeeklyTrigger)ut_def.Triggers[0]).DaysOfWeek;
                    MentesChBox1.Text = MentesChBox2.Text = MentesChBox3.Text = MentesChBox4.Text = MentesChBox5.Text = MentesChBox6.Text = MentesChBox7.Text = "";
                    // Each day flag marks one box, numbered from Monday. For example,
                    // Monday|Friday puts X in boxes 1 and 5 and leaves the rest empty.
                    if ((hetnapok & DaysOfTheWeek.Monday) != 0) MentesChBox1.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Tuesday) != 0) MentesChBox2.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Wednesday) != 0) MentesChBox3.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Thursday) != 0) MentesChBox4.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Friday) != 0) MentesChBox5.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Saturday) != 0) MentesChBox6.Text = "X";
                    if ((hetnapok & DaysOfTheWeek.Sunday) != 0) MentesChBox7.Text = "X";
                    // The password field is always cleared, because the task itself does not give
                    // it back.
                    MentesPwdTextBox.Text = "";
                    mentesAktivLabel.Text = "AKTÍV";
                    mentesAktivLabel.ForeColor = Color.Green;

                    // Ha valamikor is meghívták, akkor lesz utolsó futása
                    string utolsofutas = feladat.LastRunTime == DateTime.MinValue ? "soha" : feladat.LastRunTime.ToString("yyyy.MM.dd. HH:mm");
                    string kovetkezofutas = feladat.NextRunTime.ToString("yyyy.MM.dd. HH:mm");
                    string utolsofutaseredmeny = "";
                    // Result 0 is shown as OK and result 1 as "--". Any other result is shown as
                    // an error code with its number.
                    if (feladat.LastTaskResult == 0) utolsofutaseredmeny = "OK";
                    else if (feladat.LastTaskResult == 1) utolsofutaseredmeny = "--";
                    else utolsofutaseredmeny = "hibakód: " + feladat.LastTaskResult.ToString();
                    MentesAdatokLabel.Text = "Utolsó futási idő : " + utolsofutas + " - következő futási idő: " + kovetkezofutas + " - utolsó futás eredménye: " + utolsofutaseredmeny;
                }
                else
                {
                    mentesHelyTextBox.Text = "";
                    mentesKezdetTextBox.Text = "";
                    MentesChBox1.Text = MentesChBox2.Text = MentesChBox3.Text = MentesChBox4.Text = MentesChBox5.Text = MentesChBox6.Text = MentesChBox7.Text = "X";
                    MentesPwdTextBox.Text = "";
                    mentesAktivLabel.Text = "NEM AKTÍV";
                    mentesAktivLabel.ForeColor = Color.Red;
                    MentesAdatokLabel.Text = "";
                }
            }
        }


        /// <summary>
        /// visszaadja a log fileba file-nevét
        /// </summary>
        public string GetLogFileName()
        {
            string docanyag = null;
            foreach (log4net.Appender.IAppender appender in log.Logger.Repository.GetAppenders())
            {
                Type t = appender.GetType();
                if (t.Equals(typeof(log4net.Appender.FileAppender)) || t.Equals(typeof(log4net.Appender.RollingFileAppender)))
                {
                    docanyag = ((log4net.Appender.FileAppender)appender).File;
                    break;
                }
            }
            return docanyag;
        }

        /// <summary>
        /// visszaadja a log file kódolását
        /// </summary>
        public Encoding GetLogFileEncoding()
        {
            Encoding enc = null;
            foreach (log4net.Appender.IAppender appender in log.Logger.Repository.GetAppenders())
            {
                Type t = appender.GetType();
                if (t.Equals(typeof(log4net.Appender.FileAppender)) || t.Equals(typeof(log4net.Appender.RollingFileAppender)))
                {
                    enc = ((log4net.Appender.FileAppender)appender).Encoding;
                    break;
                }
            }
            return enc;
        }


        /// <summary>
        /// Itt töltöm be a log fileból az automatikus mentéshez tartozó logakat 
        /// </summary>
        private void AutomatikusMentesLogBetoltes()
        {
            using (new HourGlass())
            {
                mentesLogBox.Clear();
                // ReadWrite sharing lets the log file be opened while log4net still holds it open
                // for writing. The StreamReader disposes the stream as well.
                FileStream fstr = new FileStream(GetLogFileName(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                using (var file = new StreamReader(fstr, GetLogFileEncoding()))
                {
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine();
                        if (line.IndexOf("[M]") != -1)
                        {
                            // Keeps the text before the first " - " and the text after "[M]". For
                            // example, "T - INFO [M] x" becomes "T  x" with two spaces, followed
                            // by a line break.
                            string ido_szam = line.Left(line.IndexOf(" - ")) + " " + line.Substring(line.IndexOf("[M]") + "[M]".Length) + "\r\n";
                            // The caret is moved to the end with nothing selected, so the color
                            // set next applies only to the text appended after it.
                            mentesLogBox.SelectionStart = mentesLogBox.TextLength;
                            mentesLogBox.SelectionLength = 0;
                            if (line.IndexOf("ERROR") != -1 || line.IndexOf("FATAL") != -1 || line.IndexOf("hiba") != -1) mentesLogBox.SelectionColor = Color.Red;
                            else mentesLogBox.SelectionColor = mentesLogBox.ForeColor;
                            mentesLogBox.AppendText(ido_szam);
                        }
                    }
                }
                // After loading, the box scrolls to the end so the newest entries are visible.
                mentesLogBox.SelectionStart = mentesLogBox.Text.Length;
                mentesLogBox.ScrollToCaret();
            }
        }

        #endregion

    }
}
