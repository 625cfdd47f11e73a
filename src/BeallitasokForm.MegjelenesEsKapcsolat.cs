/*
 * Backs the appearance and connection parts of the settings form. Temak writes a named theme's
 * colours into Settings.Default, and TulajdonsagokBeallitasa copies the stored settings into the
 * form's controls and preview samples. Most control handlers write their value into
 * Settings.Default as soon as the user edits it, so the preview and the settings change before
 * anything is confirmed. OKButton_Click switches or reopens the database connection if the choice
 * changed, then persists the application data and the SMTP parameters and closes;
 * MegseButton_Click puts back the values captured in nyitaskoriBeallitasok. Other buttons export a
 * database script, write out an embedded guide and add firewall rules through netsh.
 */
using Ber.Properties;
using ClassExtensions;
using ErikEJ.SqlCeScripting;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    public partial class BeallitasokForm : OsForm
    {
        // The settings as they were when the form was created; the handlers change
        // Settings.Default while the form is open, and cancelling puts these values back.
        private readonly Dictionary<string, object> nyitaskoriBeallitasok = Settings.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);

        /// <summary>
        /// Sets every colour setting and Theme for a known theme name. The first four names must
        /// match exactly, while the last two are compared after ToLower, so "Kék-Fehér" matches but
        /// "zöld" does not. "Véletlenszerű" only records the name and leaves the colours as they
        /// are. Any other name changes nothing, not even Theme. SecondFormColor follows ModernStyle
        /// as it stands at the time of the call, so changing ModernStyle later has no effect until
        /// a theme is applied again.
        /// </summary>
        public static void Temak(string tema)
        {
            if (tema == "Zöld")
            {
                // Ablak háttere
                Settings.Default.FormColor = Color.FromArgb(193, 221, 199);
                // With ModernStyle on, the second colour is white, so the preview gradient runs
                // from white to FormColor; otherwise both ends get the same form colour.
                Settings.Default.SecondFormColor = Settings.Default.ModernStyle ? Color.White : Color.FromArgb(193, 221, 199);
                // Felirat betűszíne
                Settings.Default.HeaderLabelColor = System.Drawing.Color.Black;
                Settings.Default.LabelColor = Color.FromArgb(0, 64, 64);
                // Tabpage háttere
                Settings.Default.TabColor = Color.FromArgb(204, 220, 199);
                // Szövegdoboz betűszíne
                Settings.Default.TextBoxColor = Color.FromArgb(0, 64, 0);
                // A csoportfejlécek háttere
                Settings.Default.GroupboxHeaderColor = Color.FromArgb(13, 115, 15);
                Settings.Default.MenuHeaderColor = Color.FromArgb(172, 221, 207);
                // A menüfejlécek betűszíne
                Settings.Default.MenuHeaderTextColor = System.Drawing.Color.FromArgb(0, 64, 64);
                // Menülista háttere
                Settings.Default.MenuColor = Color.FromArgb(193, 221, 199);
                //Gombok színe
                Settings.Default.ButtonColor = Color.FromArgb(64, 0, 64);
                // Theme is written last in each branch; TulajdonsagokBeallitasa later reads it
                // back into the theme list.
                Settings.Default.Theme = tema;
            }
            else if (tema == "Notesz")
            {
                Settings.Default.FormColor = Color.FromArgb(254, 217, 184);
                Settings.Default.SecondFormColor = Settings.Default.ModernStyle ? Color.White : Color.FromArgb(254, 217, 184);
                Settings.Default.HeaderLabelColor = Color.FromArgb(83, 0, 35);
                Settings.Default.LabelColor = Color.FromArgb(83, 0, 35);
                Settings.Default.TabColor = Color.FromArgb(252, 249, 209);
                Settings.Default.TextBoxColor = Color.FromArgb(55, 23, 77);
                Settings.Default.GroupboxHeaderColor = Color.FromArgb(72, 43, 2);
                Settings.Default.MenuHeaderColor = Color.FromArgb(251, 146, 140);
                Settings.Default.MenuHeaderTextColor = Color.FromArgb(55, 23, 77);
                Settings.Default.MenuColor = Color.FromArgb(255, 217, 217);
                Settings.Default.ButtonColor = Color.FromArgb(64, 0, 64);
                Settings.Default.Theme = tema;
            }
            else if (tema == "Windows")
            {
                Settings.Default.FormColor = System.Drawing.SystemColors.Control;
                Settings.Default.SecondFormColor = Settings.Default.ModernStyle ? Color.White : System.Drawing.SystemColors.Control;
                Settings.Default.HeaderLabelColor = System.Drawing.SystemColors.ControlText;
                Settings.Default.LabelColor = System.Drawing.SystemColors.ControlText;
                Settings.Default.TabColor = Color.White;
                Settings.Default.TextBoxColor = System.Drawing.SystemColors.ControlText;
                Settings.Default.GroupboxHeaderColor = System.Drawing.Color.Black;
                Settings.Default.MenuHeaderColor = System.Drawing.Color.Silver;
                Settings.Default.MenuHeaderTextColor = System.Drawing.Color.White;
                Settings.Default.MenuColor = System.Drawing.Color.Gainsboro;
                Settings.Default.ButtonColor = System.Drawing.SystemColors.ControlText;
                Settings.Default.Theme = tema;
            }
            else if (tema == "Kék")
            {
                Settings.Default.FormColor = Color.FromArgb(193, 207, 255);
                Settings.Default.SecondFormColor = Settings.Default.ModernStyle ? Color.White : Color.FromArgb(193, 207, 255);
                Settings.Default.HeaderLabelColor = Color.FromArgb(83, 0, 35);
                Settings.Default.LabelColor = Color.FromArgb(55, 28, 33);
                Settings.Default.TabColor = Color.FromArgb(231, 237, 254);
                Settings.Default.TextBoxColor = Color.FromArgb(55, 23, 77);
                Settings.Default.GroupboxHeaderColor = Color.FromArgb(0, 51, 2);
                Settings.Default.MenuHeaderColor = Color.FromArgb(128, 128, 255);
                Settings.Default.MenuHeaderTextColor = Color.Black;
                Settings.Default.MenuColor = Color.FromArgb(147, 179, 253);
                Settings.Default.ButtonColor = Color.Black;
                Settings.Default.Theme = tema;
            }
            else if (tema.ToLower() == "fekete-fehér")
            {
                Settings.Default.FormColor = Color.Gray;
                Settings.Default.SecondFormColor = Settings.Default.ModernStyle ? Color.White : Color.Gray;
                Settings.Default.HeaderLabelColor = Color.Black;
                Settings.Default.LabelColor = Color.Black;
                Settings.Default.TabColor = Color.White;
                Settings.Default.TextBoxColor = Color.Black;
                Settings.Default.GroupboxHeaderColor = Color.Black;
                Settings.Default.MenuHeaderColor = Color.FromArgb(55, 55, 55);
                Settings.Default.MenuHeaderTextColor = Color.White;
                Settings.Default.MenuColor = Color.Silver;
                Settings.Default.ButtonColor = Color.Black;
                Settings.Default.Theme = tema;
            }
            else if (tema.ToLower() == "kék-fehér")
            {
                Settings.Default.FormColor = Color.FromArgb(235, 236, 232);
                // Unlike the other themes, this one sets a fixed second colour whatever
                // ModernStyle is.
                Settings.Default.SecondFormColor = Color.FromArgb(143, 161, 188);
                Settings.Default.HeaderLabelColor = Color.Black;
                Settings.Default.LabelColor = Color.FromArgb(9, 32, 53);
                Settings.Default.TabColor = Color.FromArgb(235, 236, 232);
                Settings.Default.TextBoxColor = Color.FromArgb(9, 32, 53);
                Settings.Default.GroupboxHeaderColor = Color.FromArgb(9, 32, 53);
                Settings.Default.MenuHeaderColor = Color.FromArgb(55, 55, 55);
                Settings.Default.MenuHeaderTextColor = Color.FromArgb(235, 236, 232);
                Settings.Default.MenuColor = Color.FromArgb(235, 236, 232);
                Settings.Default.ButtonColor = Color.Black;
                Settings.Default.Theme = tema;
            }
            else if (tema == "Véletlenszerű")
                Settings.Default.Theme = tema;
        }

        /// <summary>
        /// Copies the stored settings into the controls, with "I"/"N" for most flags and "X"/"" for
        /// the PgDn box, and paints the preview samples from the colour settings. It runs again
        /// after each colour or theme change and on cancel, so the preview always shows
        /// Settings.Default as it currently is.
        /// </summary>
        private void TulajdonsagokBeallitasa()
        {
            animacioSebCalcBox.Text = Settings.Default.AnimationSpeed.ToString();
            checkUpdatesCooseBox.Text = Settings.Default.CheckUpdates ? "I" : "N";
            // Auto update is disabled before its text is set, which matches what
            // checkUpdatesCooseBox_TextChanged does when checking is off.
            if (checkUpdatesCooseBox.Text == "N") { autoUpdatesCooseBox.Enabled = false; }
            autoUpdatesCooseBox.Text = Settings.Default.AutoUpdates ? "I" : "N";
            BoldFontcooseBox.Text = Settings.Default.BoldFont ? "I" : "N";
            PgDnChBox.Text = Settings.Default.PgDnVegereVisz ? "X" : "";
            showChangesCooseBox.Text = Settings.Default.ShowChanges ? "I" : "N";
            maximizeStartCooseBox.Text = Settings.Default.MaximizeStart ? "I" : "N";
            topMostCooseBox.Text = Settings.Default.TopMost ? "I" : "N";
            enableAnimationCooseBox.Text = Settings.Default.EnableAnimations ? "I" : "N";
            KotelezoenFizetendoBer.KivalasztottAzon = Settings.Default.DefKotelezoenFizetendoBer;
            // Menü minta
            menuMintaPanel.BackColor = Settings.Default.MenuHeaderColor;
            // Nagy bezárható csoport
            nagyGroupMintaBox.GradientEndColor = Settings.Default.FormColor;
            nagyGroupMintaBox.GradientStartColor = Settings.Default.SecondFormColor;
            // Csoportfejléc
            csoportfejlecMintaGroupBox.GradientEndColor = Settings.Default.FormColor;
            csoportfejlecMintaGroupBox.GradientStartColor = Settings.Default.SecondFormColor;
            csoportfejlecMintaGroupBox.HeaderColor = Settings.Default.GroupboxHeaderColor;
            // Címsor minta
            cimsorMintaLabel.ForeColor = Settings.Default.HeaderLabelColor;
            // Csoportban minta
            csoportbanMintaLabel.ForeColor = Settings.Default.LabelColor;
            // Háttérszín
            nagyGroupMintaBox.BackColor = Settings.Default.TabColor;
            csoportfejlecMintaGroupBox.BackColor = Settings.Default.TabColor;
            Minta1TabPage.BackColor = Settings.Default.TabColor;
            textMintaBox.ForeColor = Settings.Default.TextBoxColor;
            // Menüháttér
            menuMintaPanel.BackColor = Settings.Default.MenuHeaderColor;
            menuCimsorMintaLabel.ForeColor = Settings.Default.MenuHeaderTextColor;
            menuMintaTreeView.BackColor = Settings.Default.MenuColor;
            // Megjelenés modern témából
            modernTemaChBox.Text = Settings.Default.ModernStyle ? "I" : "N";
            // Téma betöltése
            temakListaUserControl.KivalasztottElem = Settings.Default.Theme;
            // Grafikonok
            GrafikonokMegjeleniteseChBox.Text = Settings.Default.LatszanakGrafikonok ? "I" : "N";
            Grafikon1Lista.KivalasztottElem = Settings.Default.Grafikon1;
            Grafikon2Lista.KivalasztottElem = Settings.Default.Grafikon2;

            #region E-MAIL SMTP
            // The SMTP values are shared parameters read through the database, so they are loaded
            // only when a connection exists; otherwise the boxes keep whatever text they already
            // had.
            if (Adatbazis.DB.VanAdatbaziskapcsolat())
            {
                SMTPSrvNevTextBox.Text = KozosParameter.Lekerdez("SMTPSrvNev", false);
                // Where Lekerdez returns null, ?? supplies a default: an unsaved port shows 587,
                // an unsaved SSL flag shows "I" and an unsaved TLS flag shows "N". The server
                // name, sender name and footer have no default.
                SMTPPortCalcBox.Text = KozosParameter.Lekerdez("SMTPPort", false) ?? "587";
                SMTPSSLChBox.Text = KozosParameter.Lekerdez("SMTPSSL", false) ?? "I";
                ValidateControl(SMTPSSLChBox);
                SMTPTLS12ChBox.Text = KozosParameter.Lekerdez("SMTPTLS12", false) ?? "N";
                // Sender address, login and password are read with true as the second argument,
                // and SMTPMentes writes the same three keys with true, so both sides must keep
                // that flag in step.
                SMTPFeladoCimTextBox.Text = KozosParameter.Lekerdez("SMTPFeladoCim", true);
                SMTPFeladoNevTextBox.Text = KozosParameter.Lekerdez("SMTPFeladoNev", false);
                SMTPLoginTextBox.Text = KozosParameter.Lekerdez("SMTPLogin", true);
                SMTPPwdTextBox.Text = KozosParameter.Lekerdez("SMTPPwd", true);
                EMailFleladoalairasLista.KivalasztottAzon = KozosParameter.Lekerdez("EMailFeladoTipus", false);
                EMailMasolatChBox.Text = KozosParameter.Lekerdez("EMailMasolatCegnek", false) ?? "N";
                EMailLablecTextBox.Text = KozosParameter.Lekerdez("EMailLablec", false);
                EMailIntervallumCalcBox.Text = KozosParameter.Lekerdez("EMailIntervallum", false) ?? "0";
                PDFMeretLista.KivalasztottAzon = KozosParameter.Lekerdez("PDFMeret", false) ?? Allando.PDFMeret.Normal2;
            }
            #endregion

            // Frissítés, hogy minden menü színe jó legyen
            this.Refresh();
        } // TulajdonsagokBeallitasa

        /// <summary>
        /// Applies the form. After a Yes, it makes sure the connection matches the chosen mode and
        /// stops, with the form still open, if no connection exists. It then stores the NAV
        /// settings, copies the connection fields into the global data and saves them, saves the
        /// SMTP parameters, raises BeallitasokAlkalmazEvent and closes. Earlier handlers have
        /// already changed Settings.Default, so a stop at the connection check leaves those changes
        /// in place.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Szeretné érvényesíteni a beállításokat?", "Beállítások érvényesítése", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.No) { return; }

            // SQL szerverre kapcsolódás
            if (!Globalis.Tulajdonos.LokalisAdatbazis)
            {
                // The mode is switched only when the checked box disagrees with the mode in use,
                // and only when Globalis.Tulajdonos.LokalisAdatbazis is not set. For example,
                // LokalisHasznalat true with the server box checked clicks the server button,
                // whose handler re-reads the controls (making LokalisHasznalat false) and resets
                // the context. PerformClick raises Click only for a button that can be selected,
                // and the check handlers keep the chosen mode's button enabled.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat && SzerverChBox.Checked)
                    SzerverKapcsolodasButton.PerformClick();
                else if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat && LokalisChBox.Checked)
                    CEKapcsolodasButton.PerformClick();
            }
            // SQL CE-hez kapcsolódás
            if (Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt != DBUtvonalTextBox.Text && LokalisChBox.Checked) { CEKapcsolodasButton.PerformClick(); }
            // Without a working connection, the error box from AdatbaziskapcsolatEllenorzese is
            // shown and none of the saving steps below run.
            if (!AdatbaziskapcsolatEllenorzese()) { return; }
            NAVM2MMEntes();
            // Re-reads the connection fields so that AdatokMentese saves what the controls show,
            // even when no connect button ran.
            KozosApplAdatokLeolvas();
            Globalis.kozoasApplikaciosAdatok.AdatokMentese();
            #region E-MAIL SMTP
            // SMTPMentes writes through the database, which the check above has just found
            // connected.
            SMTPMentes();
            #endregion

            // Listeners are notified only after everything is saved, just before the form closes.
            BeallitasokAlkalmazEvent?.Invoke();
            this.Close();
        }

        /// <summary>
        /// Copies the NAV PDF save path and switch from the controls into Settings.Default.
        /// </summary>
        private void NAVM2MMEntes()
        {
            Settings.Default.NAVM2MPDFMentesUtvonal = NAVM2MPDFUtvonalTextBox.Text;
            Settings.Default.NAVM2MPDFMentes = NAVM2MPDFChBox.IGEN;
        }

        /// <summary>
        /// Writes each SMTP and e-mail control back under the same key that TulajdonsagokBeallitasa
        /// reads. Text is trimmed except for the SSL and TLS flags, the password and the footer, so
        /// spaces in a password are stored as typed. Only the footer is saved with a fourth
        /// argument, true.
        /// </summary>
        private void SMTPMentes()
        {
            KozosParameter.Elment("SMTPSrvNev", SMTPSrvNevTextBox.Text.Trim(), false);
            KozosParameter.Elment("SMTPPort", SMTPPortCalcBox.Text.Trim(), false);
            KozosParameter.Elment("SMTPSSL", SMTPSSLChBox.Text, false);
            KozosParameter.Elment("SMTPTLS12", SMTPTLS12ChBox.Text, false);
            KozosParameter.Elment("SMTPFeladoCim", SMTPFeladoCimTextBox.Text.Trim(), true);
            KozosParameter.Elment("SMTPFeladoNev", SMTPFeladoNevTextBox.Text.Trim(), false);
            KozosParameter.Elment("SMTPLogin", SMTPLoginTextBox.Text.Trim(), true);
            KozosParameter.Elment("EMailFeladoTipus", EMailFleladoalairasLista.KivalasztottAzon, false);
            KozosParameter.Elment("EMailMasolatCegnek", EMailMasolatChBox.Text.Trim(), false);
            KozosParameter.Elment("SMTPPwd", SMTPPwdTextBox.Text, true);
            KozosParameter.Elment("EMailIntervallum", EMailIntervallumCalcBox.Text.Trim(), false);
            KozosParameter.Elment("PDFMeret", PDFMeretLista.KivalasztottAzon, false);
            KozosParameter.Elment("EMailLablec", EMailLablecTextBox.Text, false, true);
        }

        /// <summary>
        /// Picking any single colour marks the theme as "Egyedi". TulajdonsagokBeallitasa then
        /// shows that name in the theme list and repaints the preview. Cancelling the dialog
        /// changes nothing. The other colour buttons below follow the same pattern for their own
        /// setting.
        /// </summary>
        private void ablakElsoSzinButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.FormColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// This button is disabled while the modern style box reads "N" (see
        /// modernTemaChBox_TextChanged).
        /// </summary>
        private void ablakMasodSzinButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.SecondFormColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        private void feliratBetuSzineButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.LabelColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        private void szovegdobozBetuSzineButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.TextBoxColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        private void lapokSzineButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.TabColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        private void menuHatterSzineButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.MenuColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        private void menuCimsorBetuSzineButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.Theme = "Egyedi";
                Settings.Default.MenuHeaderTextColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Any text other than "I" turns checking off. Auto update is then forced to "N" and
        /// locked, so it can never stay on while checking is off.
        /// </summary>
        private void checkUpdatesCooseBox_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.CheckUpdates = checkUpdatesCooseBox.Text == "I" ? true : false;
            if (checkUpdatesCooseBox.Text == "I") { autoUpdatesCooseBox.Enabled = true; }
            else { autoUpdatesCooseBox.Enabled = false; autoUpdatesCooseBox.Text = "N"; }
        }

        private void showChangesCooseBox_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.ShowChanges = showChangesCooseBox.Text == "I" ? true : false;
        }

        private void topMostCooseBox_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.TopMost = topMostCooseBox.Text == "I" ? true : false;
        }

        private void enableAnimationCooseBox_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.EnableAnimations = enableAnimationCooseBox.Text == "I" ? true : false;
        }

        /// <summary>
        /// Returns whether Adatbazis.DB currently has a connection. With kellHiba false the error
        /// box is not shown, which lets the cancel button ask its own question instead.
        /// </summary>
        private bool AdatbaziskapcsolatEllenorzese(bool kellHiba = true)
        {
            if (Adatbazis.DB.VanAdatbaziskapcsolat())
                return true;
            if (kellHiba)
            {
                MsgBox.Show("Nincs adatbázis kapcsolat!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Without a connection the form cannot be left normally: Yes ends the whole process with
        /// exit code -1, and No keeps the form open.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (!AdatbaziskapcsolatEllenorzese(false))
            {
                if (MsgBox.Show("Nincs adatbázis kapcsolat, kilép a programból?\n\n", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
                    Environment.Exit(-1);
                else
                    return;
            }

            if (MsgBox.Show("Kilép mentés nélkül?\n\n", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
            {
                // The settings are put back as they were when the form opened, dropping the
                // changes the handlers made while it was open, and the preview is refreshed.
                foreach (KeyValuePair<string, object> beallitas in nyitaskoriBeallitasok)
                    if (!Equals(Settings.Default[beallitas.Key], beallitas.Value)) Settings.Default[beallitas.Key] = beallitas.Value;
                TulajdonsagokBeallitasa();
                // BezarEvent is raised here instead of BeallitasokAlkalmazEvent, so listeners can
                // tell a cancel from an OK.
                BezarEvent?.Invoke();
                Close();
            }
        }

        /// <summary>
        /// Only a positive whole number is stored. For "abc", TryParse leaves value at 0, and "-5"
        /// fails the test, so either keeps the previous speed. The event is never cancelled, so
        /// focus can still leave the box.
        /// </summary>
        private void animacioSebCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int value = 0;
            int.TryParse(animacioSebCalcBox.Text, out value);
            if (value > 0) Settings.Default.AnimationSpeed = value;
        }

        /// <summary>
        /// An empty selection clears Theme but keeps the current colours. Any other entry goes
        /// through Temak and the preview is reloaded. For a name Temak does not know, nothing
        /// changes, and the reload puts the previous Theme back into the list.
        /// </summary>
        private void temakListaUserControl_Validated(object sender, EventArgs e)
        {
            if (temakListaUserControl.KivalasztottElem != "")
            {
                Temak(temakListaUserControl.KivalasztottElem.ToString());
                TulajdonsagokBeallitasa();
            }
            else
            {
                Settings.Default.Theme = "";
            }
        }

        private void maximizeStartCooseBox_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.MaximizeStart = maximizeStartCooseBox.Text == "I" ? true : false;
        }

        /// <summary>
        /// Only "N" turns the modern style off and disables the second colour button; any other
        /// text turns it on. The new value affects SecondFormColor only when a theme is next
        /// applied through Temak.
        /// </summary>
        private void modernTemaChBox_TextChanged(object sender, EventArgs e)
        {
            if (modernTemaChBox.Text == "N")
            {
                ablakMasodSzinButton.Enabled = false;
                Settings.Default.ModernStyle = false;
            }
            else
            {
                ablakMasodSzinButton.Enabled = true;
                Settings.Default.ModernStyle = true;
            }
        }

        /// <summary>
        /// This box reads the flag the other way round from the boxes above: only "N" gives false.
        /// An empty BoldFont box therefore means true, while an empty ShowChanges box means false.
        /// </summary>
        private void BoldFontcooseBox_TextChanged(object sender, EventArgs e)
        {
            if (BoldFontcooseBox.Text == "N") Settings.Default.BoldFont = false;
            else Settings.Default.BoldFont = true;
        }

        /// <summary>
        /// The current path is preset as the file name only if that file exists, and the dialog
        /// starts in the path's folder. Cancel leaves the path unchanged. Nothing connects until
        /// CEKapcsolodasButton or OK runs.
        /// </summary>
        private void TallozButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(DBUtvonalTextBox.Text)) { openFileDialog.FileName = DBUtvonalTextBox.Text; }
            openFileDialog.InitialDirectory = DBUtvonalTextBox.Text.GetDirectoryNameEx();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                DBUtvonalTextBox.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// The two boxes are kept opposite. Setting the other box's Checked raises its handler only
        /// when the value actually changes, so the pair settles after one round. The local box
        /// enables the local connect and schema buttons, and the server box enables the server
        /// connect button.
        /// </summary>
        private void LokalisChBox_CheckStateChanged(object sender, EventArgs e)
        {
            SzerverChBox.Checked = !LokalisChBox.Checked;
            CEKapcsolodasButton.Enabled = CESemaButton.Enabled = LokalisChBox.Checked;
            SzerverKapcsolodasButton.Enabled = !LokalisChBox.Checked;
        }

        private void SzerverChBox_CheckedChanged(object sender, EventArgs e)
        {
            LokalisChBox.Checked = !SzerverChBox.Checked;
            CEKapcsolodasButton.Enabled = CESemaButton.Enabled = LokalisChBox.Checked;
            SzerverKapcsolodasButton.Enabled = !LokalisChBox.Checked;
        }

        /// <summary>
        /// Copies the controls into the global data first, so the context reset builds its
        /// connection from what the user typed. It does nothing when the local box is not checked.
        /// On failure, AdatbaziskapcsolatEllenorzese shows the error and
        /// SpecialisUzenetek.CegfuggetlenUzenetek is not called.
        /// </summary>
        private void CEKapcsolodasButton_Click(object sender, EventArgs e)
        {
            KozosApplAdatokLeolvas();
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat) return;
            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = DBUtvonalTextBox.Text;
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
            if (AdatbaziskapcsolatEllenorzese())
            {
                MsgBox.Show("A kapcsolódás sikeres!", "", MsgButtons.OK, MsgBoxIcon.Information);
                SpecialisUzenetek.CegfuggetlenUzenetek();
            }
        }

        /// <summary>
        /// Server counterpart of the local connect button. It returns at once when the local box is
        /// checked.
        /// </summary>
        private void SzerverKapcsolodasButton_Click(object sender, EventArgs e)
        {
            KozosApplAdatokLeolvas();
            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat) return;
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
            if (AdatbaziskapcsolatEllenorzese())
            {
                MsgBox.Show("A kapcsolódás sikeres!", "", MsgButtons.OK, MsgBoxIcon.Information);
                SpecialisUzenetek.CegfuggetlenUzenetek();
            }
        }

        /// <summary>
        /// Copies the connection, logo, prior-year INI and ANYK path fields into
        /// Globalis.kozoasApplikaciosAdatok in memory only. AdatokMentese in OKButton_Click
        /// persists them, and the cancel button does not restore these fields.
        /// </summary>
        private void KozosApplAdatokLeolvas()
        {
            Globalis.kozoasApplikaciosAdatok.LokalisHasznalat = LokalisChBox.Checked;
            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = DBUtvonalTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString = SzerverConStringTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerDBNev = SzerverDBNevTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerUserNev = SzerverFelhnevTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerJelszo = SzerverJelszoTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = ElozoEviIniFileTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.HasznalCegLogo = LogochBox.Checked;
            Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt = LogoTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.ANYKHelye = ANYKPathTextBox.Text;
        }

        /// <summary>
        /// Writes an SQL script of the schema and data of the database reached through
        /// SQLConnectStringGalnoDor to the chosen file, using the SqlCeScripting repository and
        /// generator. Any failure is logged and reported. The wait cursor is reset in finally, so
        /// it is also reset after a failure.
        /// </summary>
        private void CESemaButton_Click(object sender, EventArgs e)
        {
            if (!AdatbaziskapcsolatEllenorzese()) return;
            try
            {
                // The dialog is shared with TelepitesiUtmButton_Click, so the extension and title
                // are set each time. The file name from an earlier use is kept.
                saveFileDialog.DefaultExt = "sql";
                saveFileDialog.Title = "Adatbázis séma mentése";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    using (IRepository repository = new DB4Repository(Adatbazis.DB.SQLConnectStringGalnoDor))
                    {
                        var scriptGenerator = new Generator4(repository, saveFileDialog.FileName);
                        scriptGenerator.ScriptDatabaseToFile(Scope.SchemaData);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a szkript generálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void TelepitesiUtmButton_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog.DefaultExt = "doc";// word
                saveFileDialog.Title = "Szerver telepítési útmutató mentése";
                saveFileDialog.FileName = "Szerver telepítés.doc";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The guide is an embedded resource looked up by its full manifest name. If
                    // the name does not match, the stream is null and the read throws, which the
                    // catch logs and reports.
                    var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Szerver_telepites.doc");
                    byte[] bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);
                    File.WriteAllBytes(saveFileDialog.FileName, bytes);

                    // Opens the saved file with the program the shell associates with its
                    // extension.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a telepítési útmutató mentése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds firewall permissions for the running executable by launching netsh three times with
        /// elevation: an inbound rule, an outbound rule, and then the same program through the
        /// older netsh firewall context. The runas verb needs UseShellExecute true, and each Start
        /// can show its own elevation prompt. If a prompt is declined or netsh cannot start, Start
        /// throws, the later runs are skipped, and the error is logged and shown.
        /// </summary>
        private void TuzfalButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process()
                {
                    StartInfo =
                {
                    Verb = "runas",
                    FileName = "netsh.exe",
                    UseShellExecute = true,
                    RedirectStandardOutput = false,
                    Arguments = "advfirewall firewall add rule" +
                    " name=\"GALNODOR\"" +
                    " dir=in" +
                    " action=allow" +
                    " program=\"" + Application.ExecutablePath + "\"" +
                    " enable=yes"
                }
            };
                // Each Start launches a new netsh run with the current arguments. WaitForExit waits
                // for that run to finish, so the rules are added one after another.
                process.Start();
                process.WaitForExit();

                process.StartInfo.Arguments = "advfirewall firewall add rule" +
                    " name=\"GALNODOR\"" +
                    " dir=out" +
                    " action=allow" +
                    " program=\"" + Application.ExecutablePath + "\"" +
                    " enable=yes";
                process.Start();
                process.WaitForExit();

                // The arguments are replaced, not appended to, because this run uses the older
                // firewall command set with its own syntax.
                process.StartInfo.Arguments = " firewall add allowedprogram \"" + Application.ExecutablePath + "\" GALNODOR";
                process.Start();
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a tűzfalszkript futtatása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
            }
        }

    } // public partial class BeallitasokForm : OsForm
} // namespace Ber
