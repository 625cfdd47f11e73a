/*
 * Event handlers for an employee payroll form, all working on the shared payroll object szamfejtes
 * and its record szDB. Detail buttons disable this form and open popup subforms. Validation
 * handlers copy edited control values into szDB and call Szamol, which recalculates and refreshes
 * the form unless SzamitasTiltas or CsoportosValidalas is set. kifizetendoTextBox_Validated
 * searches for the gross pay that yields a net amount the user typed in. NapokOrakMagyarazat
 * builds a per-period table of hours and pay, either for display or as tab-separated text for the
 * clipboard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        #region Form beállítás

        #region button_click
        /// <summary>
        /// Each detail button follows the same pattern: disable this form, build a popup over the
        /// current payroll with the view-only flag, subscribe to its BezarEvent, then show it with
        /// PopupFormBeallitas sliding in from the given side. Nothing in these handlers re-enables
        /// this form.
        /// </summary>
        private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            EgyebjuttatForm = new Szamfejtes_EgyebJuttat(szamfejtes, CsakMegtekintes);
            EgyebjuttatForm.BezarEvent += new Szamfejtes_EgyebJuttat.BezarEventHandler(EgyebjuttatBezarEvent);
            OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Jobbrol);
        }

        private void NemRendszeresJovedelmekButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // The `as` cast passes null to the popup when szamfejtes is not a
            // SzamfejtesAlkalmazott.
            NemRendszeresForm = new SzamfejtesAlkalmazott_NemRendszeres(szamfejtes as SzamfejtesAlkalmazott,CsakMegtekintes);
            NemRendszeresForm.BezarEvent += new SzamfejtesAlkalmazott_NemRendszeres.BezarEventHandler(NemRendszeresBezarEvent);
            OsForm.PopupFormBeallitas(NemRendszeresForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        private void TBEllatasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            TBEllatasForm = new Szamfejtes_TBEllatas(szamfejtes, CsakMegtekintes);
            TBEllatasForm.BezarEvent += new Szamfejtes_TBEllatas.BezarEventHandler(TBEllatasBezarEvent);
            OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Lentrol);
        }

        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
            LevonasForm.BezarEvent += new Szamfejtes_Levonas.BezarEventHandler(LevonasBezarEvent);
            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        private void BerPotlekButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            BerpotlekForm = new SzamfejtesAlkalmazott_Berpotlek(szamfejtes as SzamfejtesAlkalmazott,CsakMegtekintes);
            BerpotlekForm.BezarEvent += new SzamfejtesAlkalmazott_Berpotlek.BezarEventHandler(BerpotlekBezarEvent);
            OsForm.PopupFormBeallitas(BerpotlekForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        private void TeljesitmenyBerButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // Unlike the other popups, this constructor gets no view-only flag.
            TeljesitmenyBerForm = new SzamfejtesAlkalmazott_TeljBer(szamfejtes as SzamfejtesAlkalmazott);
            TeljesitmenyBerForm.BezarEvent += new SzamfejtesAlkalmazott_TeljBer.BezarEventHandler(TeljesitmenyBerBezarEvent);
            OsForm.PopupFormBeallitas(TeljesitmenyBerForm, OsForm.MegjelenitesiMod.Fentrol);
        }
        #endregion button_click

        #region TextBoxs_Leave
        protected void TextBoxs_Leave(object sender, System.EventArgs e)
        {
            // Clears every tooltip of this form's toolTip when a text box loses focus.
            toolTip.RemoveAll();
        }
        #endregion TextBoxs_Leave
        #endregion Form beállítás

        #region szamfejtesalkalmazottform metódusok
        #region Form_KeyDown
        /// <summary>
        /// e.Handled is set to true up front and reset to false only in the final else, so an
        /// unmatched key passes on unhandled. A key that is already handled is ignored. F1 and
        /// Ctrl+J both open the employment relation. PageDown (Keys.Next) moves focus to the save
        /// button.
        /// </summary>
        private void SzamfejtesAlkalmazottForm_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled) { return; }
            e.Handled = true;
            // `is` binds tighter than `==`, so this reads (ActiveControl is RichTextBox) == false.
            // A plain S starts the calculation except while a rich text box has focus, so S can
            // still be typed there.
            if (e.KeyCode == Keys.S && !e.Control && ActiveControl is RichTextBox == false)
            {
                SzamolButton.PerformClick();
            }
            else if (e.KeyCode == Keys.F1)
            {
                JogviszonyButton.PerformClick();
            }
            else if (e.KeyCode == Keys.J && e.Control)
            {
                JogviszonyButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Next)
            {
                ActiveControl = MentesButton;
            }
            else if (e.KeyCode == Keys.F && e.Control)
            {
                FelosztasButton.PerformClick();
            }
            else { e.Handled = false; }
        }
        #endregion Form_KeyDown

        #region kifnapTextBox_Validating
        private void kifnapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // DatumValidalas returns DateTime.MinValue for an invalid entry. In that case KIFNAP
            // keeps its old value, but Szamol still runs, and the event is never cancelled.
            DateTime datum = OsForm.DatumValidalas(kifnapTextBox, errorProviderAll, true, false);
            if (datum != DateTime.MinValue)
            {
                szamfejtes.szDB.KIFNAP = datum;
            }
            Szamol();
        }
        #endregion kifnapTextBox_Validating

        #region SzamolButton_Click
        private void SzamolButton_Click(object sender, EventArgs e)
        {
            // If computed values were edited by hand, the user must confirm before they are lost.
            // Yes hides the modified marker, removes the modified-data tab and clears the edits
            // before recalculating. No returns without calculating.
            if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
            {

                if (MsgBox.Show("A számított adatok módosítva lettek, ha újraszámol ezek a módosítások elvesznek! Újraszámol?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
                {
                    ModositottPicture.Visible = false;
                    tabControl.TabPages.Remove(ModositottTabPage);
                    Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                }
                else { return; }
            }

            Szamol();

        }
        #endregion SzamolButton_Click

        #region LedolgozottOrakCalcBox_Validated
        private void LedolgozottOrakCalcBox_Validated(object sender, System.EventArgs e)
        {
            // The computed value and the manual (Kezi) value are both compared. They are written
            // and Szamol runs only when one of them changed, so simply leaving the box causes no
            // recalculation. The other CalcBox handlers below follow the same pattern.
            if (szamfejtes.szDB.LedolgozottOrakSzama != LedolgozottOrakCalcBox.ValueDecimal ||
                szamfejtes.szDB.KeziLedolgozottOrakSzama != LedolgozottOrakCalcBox.ValueDecimal_Kezi)
            {
                szamfejtes.szDB.LedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal;
                szamfejtes.szDB.KeziLedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        #endregion LedolgozottOrakCalcBox_Validated

        #region LedolgozotIdoreCalcBox_Validated
        private void LedolgozotIdoreCalcBox_Validated(object sender, System.EventArgs e)
        {
            if (szamfejtes.szDB.AlapBer != LedolgozotIdoreCalcBox.ValueDecimal ||
                szamfejtes.szDB.KeziAlapBer != LedolgozotIdoreCalcBox.ValueDecimal_Kezi)
            {
                szamfejtes.szDB.AlapBer = LedolgozotIdoreCalcBox.ValueDecimal;
                szamfejtes.szDB.KeziAlapBer = LedolgozotIdoreCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        #endregion LedolgozotIdoreCalcBox_Validated

        #region LedolgozottOrakCalcBox_Leave
        private void LedolgozottOrakCalcBox_Leave(object sender, System.EventArgs e)
        {
        }
        #endregion LedolgozottOrakCalcBox_Leave     

        #region LedolgozottNapokCalcBox_Validated
        private void LedolgozottNapokCalcBox_Validated(object sender, System.EventArgs e)
        {
            if (szamfejtes.szDB.LedolgozottNapokSzama != LedolgozottNapokCalcBox.ValueDecimal ||
                szamfejtes.szDB.KeziLedolgozottNapokSzama != LedolgozottNapokCalcBox.ValueDecimal_Kezi)
            {
                szamfejtes.szDB.LedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal;
                szamfejtes.szDB.KeziLedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        #endregion LedolgozottNapokCalcBox_Validated

        #region LedolgozottNapokCalcBox_Leave
        private void LedolgozottNapokCalcBox_Leave(object sender, System.EventArgs e)
        {
        }
        #endregion LedolgozottNapokCalcBox_Leave

        #region betSzabKorrCalcBox_Validated
        private void betSzabKorrCalcBox_Validated(object sender, System.EventArgs e)
        {
            // The box value is parsed with decimal.Parse under the current culture. Text that
            // cannot be parsed raises a FormatException from here.
            if (szamfejtes.szDB.BetegszabadsagKorrekcioPenz != decimal.Parse(betSzabKorrCalcBox.Value))
            {
                szamfejtes.szDB.BetegszabadsagKorrekcioPenz = decimal.Parse(betSzabKorrCalcBox.Value);
                Szamol();
            }
        }
        #endregion betSzabKorrCalcBox_Validated

        #region betSzabKorrNapCalcBox_Validated
        private void betSzabKorrNapCalcBox_Validated(object sender, System.EventArgs e)
        {
            // int.Parse is used, so text with a fractional part does not parse.
            if (szamfejtes.szDB.BetegszabadsagKorrekcioNap != int.Parse(betSzabKorrNapCalcBox.Value))
            {
                szamfejtes.szDB.BetegszabadsagKorrekcioNap = int.Parse(betSzabKorrNapCalcBox.Value);
                Szamol();
            }
        }
        #endregion betSzabKorrNapCalcBox_Validated

        #region AdokotelesOsszegCalcBox_Validated
        private void AdokotelesOsszegCalcBox_Validated(object sender, System.EventArgs e)
        {
            // Only the computed value is compared here; this box has no manual counterpart in
            // szDB.
            if (szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg != AdokotelesOsszegCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg = AdokotelesOsszegCalcBox.ValueDecimal;
                Szamol();
            }
        }
        #endregion AdokotelesOsszegCalcBox_Validated

        #region KulfoldonDolgozikJarulekAlapCalcBox_Validated
        private void KulfoldonDolgozikJarulekAlapCalcBox_Validated(object sender, System.EventArgs e)
        {
            if (szamfejtes.szDB.KeziKulfoldonDolgozikJarulekAlap != KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal_Kezi ||
                szamfejtes.szDB.KulfoldonDolgozikJarulekAlap != KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.KeziKulfoldonDolgozikJarulekAlap = KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal_Kezi;
                szamfejtes.szDB.KulfoldonDolgozikJarulekAlap = KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal;
                Szamol();
            }
        }
        #endregion KulfoldonDolgozikJarulekAlapCalcBox_Validated

        #region Szamol
        private void Szamol()
        {
            // Szamol does nothing while a recalculation is blocked or a group validation is
            // running. In view-only mode the payroll is not recalculated, but the form is still
            // refreshed from its data.
            if (!SzamitasTiltas && !CsoportosValidalas)
            {
                this.Cursor = Cursors.WaitCursor;
                if (!CsakMegtekintes)
                {
                    szamfejtes.Szamol();
                }
                FormAdatokFrissitese();
                // A pay warning is shown only when the payroll reports pay made imprecise by a
                // mid-period pay or working-time change and the box is not in manual mode.
                // ELTEROMUNK selects which of the two texts is shown. In every other case the
                // error is cleared by setting an empty string.
                if (szamfejtes.BerNemPontosBervagyMIdoValtasMiatt && !LedolgozotIdoreCalcBox.KeziMod)
                {
                    // Moves the error icon 15 pixels away from the box.
                    errorProviderBer.SetIconPadding(LedolgozotIdoreCalcBox, 15);

                    if (szamfejtes.szDB.ELTEROMUNK == true)
                    {
                        errorProviderBer.SetError(LedolgozotIdoreCalcBox, "A dolgozónak hóközi munkaidő- és/vagy bérváltozása van. Ha módosítja a ledolgozott órák számát,\n" +
                                                                          "akkor az egyedi naptárba írt értékek nélkül nem dönthető el, hogy az egyes időszakokra hány óra jut,\n" +
                                                                          "így a bér összege pontatlan lehet. A helyes számításhoz töltse ki a naptárban az óraszámokat!");
                    }
                    else
                    {
                        errorProviderBer.SetError(LedolgozotIdoreCalcBox, "A ledolgozott időre járó bér az általános munkarend szerint került megállapításra.\n" +
                                                                          "A többletórákra járó alapbért bérpótlékként kell számfejteni.\n");
                    }
                }
                else
                {
                    errorProviderBer.SetError(LedolgozotIdoreCalcBox, "");
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion Szamol

        #region tabControl_SelectedIndexChanged
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The report is rebuilt each time its tab is selected. The simplified-employment type
            // selects the Egysz layout; every other employment type uses Alkalmazott. Selecting
            // the data tab only refreshes the fields.
            if (tabControl.SelectedTab == reportTabPage)
            {
                if (szamfejtes.szDB.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Egysz, true, 1, 12);
                }
                else
                {
                    reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, true, 1, 12);
                }
                reportViewer.Betolt();
            }
            else if (tabControl.SelectedTab == adatokTabPage)
            {
                FormAdatokFrissitese();
            }
        }
        #endregion tabControl_SelectedIndexChanged

        #region kltsHelyListaControl_Validated
        private void kltsHelyListaControl_Validated(object sender, System.EventArgs e)
        {
            // FirstOrDefault yields null when no cost centre has the selected code, which leaves
            // KTGHELY null.
            szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kltsHelyListaControl.KivalasztottAzon);

            // A missing cost centre is flagged only when the company setting makes it mandatory.
            // The error is only displayed; the focus change is not cancelled.
            if (Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3 && szamfejtes.szDB.KTGHELY == null)
            {
                errorProviderAll.SetError(kltsHelyListaControl, "A költséghely kitöltése kötelező!");
            }
            else
            {
                errorProviderAll.SetError(kltsHelyListaControl, "");
            }
        }
        #endregion kltsHelyListaControl_Validated

        #region MegseButton_Click
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // In view-only mode there is nothing to lose, so the form closes without a prompt and
            // without restoring data.
            if (!CsakMegtekintes)
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo,
                                MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
                { return; }
                // The flag is set before restoring, so from here on Szamol and the net-pay handler
                // skip all work.
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }


            // BezarEvent is raised only when someone subscribed, and always before the form closes
            // downward.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close(OsForm.MegjelenitesiMod.Lentrol);
        }
        #endregion MegseButton_Click

        #region berElolegLevonasJogcimListaControl_Validated
        private void berElolegLevonasJogcimListaControl_Validated(object sender, System.EventArgs e)
        {
            // This runs only in advance-payment mode. The selected id is converted through
            // toDecimal and then cast to int. It is also saved to user settings as the default for
            // next time, with 1 used when the value is null.
            if (berEloleg)
            {
                szamfejtes.szDB.BerelolegLevonasAzonosito = (int)Segedeszkoz.toDecimal(berElolegLevonasJogcimListaControl.KivalasztottAzon);
                Ber.Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon = szamfejtes.szDB.BerelolegLevonasAzonosito.GetValueOrDefault(1);
                Ber.Properties.Settings.Default.Save();
            }
        }
        #endregion berElolegLevonasJogcimListaControl_Validated

        #region AdomentesOsszegCalcBox_Validated
        private void AdomentesOsszegCalcBox_Validated(object sender, System.EventArgs e)
        {
            // SzakkepzesiSzerzodes decides which pair of fields receives the tax-free amount. Each
            // pair holds the automatic value and whether the box is in manual mode, and Szamol
            // runs only when either one differs.
            if (szamfejtes.szDB.SzakkepzesiSzerzodes)
            {
                if (szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA != AdomentesOsszegCalcBox.ValueDecimal_Auto ||
                    szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi != AdomentesOsszegCalcBox.KeziMod)
                {
                    szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA = AdomentesOsszegCalcBox.ValueDecimal_Auto;
                    szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi = AdomentesOsszegCalcBox.KeziMod;
                    Szamol();
                }
            }
            else
            {
                if (szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA != AdomentesOsszegCalcBox.ValueDecimal_Auto ||
                    szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi != AdomentesOsszegCalcBox.KeziMod)
                {
                    szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA = AdomentesOsszegCalcBox.ValueDecimal_Auto;
                    szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi = AdomentesOsszegCalcBox.KeziMod;
                    Szamol();
                }
            }
        }
        #endregion AdomentesOsszegCalcBox_Validated

        #region SzakkepzesiSzerzodesMtSzerintBereCalcBox_Validated
        private void SzakkepzesiSzerzodesMtSzerintBereCalcBox_Validated(object sender, EventArgs e)
        {
            // Stores the box's automatic value and its manual-mode flag. Szamol runs only when one
            // of them changed.
            if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerint == true)
            {
                if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere != SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Auto ||
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi != SzakkepzesiSzerzodesMtSzerintBereCalcBox.KeziMod)
                {
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere = SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Auto;
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi = SzakkepzesiSzerzodesMtSzerintBereCalcBox.KeziMod;
                    Szamol();
                }
            }
            else
            {
                if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere != SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Auto ||
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi != SzakkepzesiSzerzodesMtSzerintBereCalcBox.KeziMod)
                {
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere = SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Auto;
                    szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi = SzakkepzesiSzerzodesMtSzerintBereCalcBox.KeziMod;
                    Szamol();
                }
            }
        }
        #endregion SzakkepzesiSzerzodesMtSzerintBereCalcBox_Validated

        #region kifizetendoTextBox_Validated
        /// <summary>
        /// Goal seek from net to gross. It runs only when editing is allowed and calculation is not
        /// blocked, and only if the rounded net entered differs from the computed net. A No answer
        /// refreshes the form, which puts the computed net back into the box.
        /// </summary>
        private void kifizetendoTextBox_Validated(object sender, System.EventArgs e)
        {
            if (!SzamitasTiltas && !CsoportosValidalas && !CsakMegtekintes)
            {
                if (kifizetendoTextBox.ValueDecimal.Kerekit() != Segedeszkoz.toDecimal(Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB)))
                {
                    if (MsgBox.Kerdes("Számítsa ki a program azt a bruttó bért, ami ehhez a kifizetendő összeghez a legközelebbi eredményt adja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        FormAdatokFrissitese();
                        return;
                    }

                    using (new HourGlass())
                    {
                        // At most 11 passes (i = 0..10). Each pass measures the gap Ksz between
                        // the target and the computed net, and stops as soon as the gap is zero.
                        // If no pass hits zero, the value from the last recalculation stays.
                        for (int i = 0; i <= 10; i++)
                        {
                            decimal Ksz = kifizetendoTextBox.ValueDecimal.Kerekit() - Segedeszkoz.toDecimal(Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB));
                            if (Ksz == 0m)
                            {
                                break;
                            }

                            if (i == 0)
                            {
                                // First guess: the manual gross pay is set to the target net
                                // itself.
                                szamfejtes.szDB.KeziAlapBer = kifizetendoTextBox.ValueDecimal.Kerekit(); // a kerekítés azért kell, mert a kifizetendo = alapber * ..., így egy pontatlan érték bekerülne a bruttóbérbe
                            }
                            else
                            {
                                // The gap is divided by 0.665 to turn a net difference into a
                                // gross step. When the gap is 5 or less the divisor becomes 1.33,
                                // which halves the step near the target. Example: a gap of 67000
                                // adds 67000 / 0.665 ≈ 100752 to the gross; a gap of 4 adds about
                                // 3.
                                decimal Szorzo = 0.665M;
                                if (Math.Abs(Ksz) <= 5)
                                {
                                    Szorzo *= 2;
                                }

                                szamfejtes.szDB.KeziAlapBer = (szamfejtes.szDB.KeziAlapBer.GetValueOrDefault() + (Ksz / Szorzo)).Kerekit();
                            }

                            // The manual gross pay is clamped at zero, so a large negative step
                            // cannot make it negative.
                            if (szamfejtes.szDB.KeziAlapBer < 0)
                            {
                                szamfejtes.szDB.KeziAlapBer = 0;
                            }

                            // Calls the payroll's own Szamol, not the form's, so the pay warning
                            // icon is not updated during the search.
                            szamfejtes.Szamol();
                        }

                        FormAdatokFrissitese();
                    }
                }
            }
        }
        #endregion kifizetendoTextBox_Validated

        #region FelosztasButton_Click
        private void FelosztasButton_Click(object sender, EventArgs e)
        {
            // Unlike the other detail buttons, this one waits. VarAmigKeszenlesz blocks until the
            // split form is done, then this form re-enables itself and takes focus. The split form
            // works directly on szDB.
            SzamfejtesFelosztasForm form = new SzamfejtesFelosztasForm(szamfejtes.szDB, CsakMegtekintes);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Lentrol);
            form.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();
        }
        #endregion FelosztasButton_Click

        #region KifizetendoLabel_DoubleClick
        private void KifizetendoLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the label forces a recalculation, subject to the same guards as
            // Szamol.
            Szamol();
        }
        #endregion KifizetendoLabel_DoubleClick

        #region NapokOrakMagyarazat
        public string NapokOrakMagyarazat(bool vagolapra = false)
        {
            // Period boundaries are collected from three sources: the payroll start, plus the end
            // of each merged pay-history segment and each working-time segment within the payroll
            // period.
            List<DateTime> vegek = new List<DateTime>();
            vegek.Add(szamfejtes.szDB.SzamfejtesKezdet);

            foreach (Segedeszkoz.OsszefuzottHistory p in Segedeszkoz.OsszefuzBer(szamfejtes.szDB.JOGVISZONY, szamfejtes.szDB.SzamfejtesKezdet, szamfejtes.szDB.SzamfejtesVeg, szamfejtes.szDB.JOGVISZONY.Oraberes))
            {
                vegek.Add(p.Veg);
            }
            foreach (Segedeszkoz.OsszefuzottHistory p in Segedeszkoz.OsszefuzMunkaido(szamfejtes.szDB.JOGVISZONY, szamfejtes.szDB.SzamfejtesKezdet, szamfejtes.szDB.SzamfejtesVeg))
            {
                vegek.Add(p.Veg);
            }

            string ret = "kezdet        vég                      óra       egyedi óra    táv. óra      bér                  egyedi bér          távollétre              összesen                  egyedi összesen\n";
            if (vagolapra) { ret = "kezdet-vég\tóra\tegyedi óra\ttáv. óra\tbér\tegyedi bér\ttávollétre\tösszesen\tegyedi összesen\n"; }

            DateTime kezdetD = szamfejtes.szDB.SzamfejtesKezdet;
            // Boundaries are deduplicated and sorted, and each one closes a range that starts at
            // kezdetD. The first boundary equals the start, so it is skipped without producing a
            // row. Example: start on the 1st, a pay change ending on the 10th and a period end on
            // the 31st give two rows, 1–10 and 11–31.
            foreach (DateTime vegD in vegek.Distinct().OrderBy(d => d))
            {
                if (kezdetD == vegD) { continue; }

                decimal orak = 0, egyediOrak = 0, taviOrak = 0;
                decimal berek = 0, egyediBerek = 0, taviBerek = 0;
                // Both ends of the range are inclusive. Absence days add only to the absence hours
                // and amounts. All other days add to the hours, individual hours, pay and
                // individual pay.
                foreach (Szamfejtes.NapokOrakReszlet o in szamfejtes.NapokOrakReszletekRiport.Where(r => r.Datum >= kezdetD && r.Datum <= vegD))
                {
                    if (!o.Tavollet)
                    {
                        orak += o.Ora;
                        egyediOrak += o.EgyediOra;
                        berek += o.Osszeg;
                        egyediBerek += o.EgyediOsszeg;
                    }
                    else
                    {
                        taviOrak += o.Ora;
                        taviBerek += o.Osszeg;
                    }
                }

                // The totals add the absence pay to both the regular pay and the individual pay.
                string sor = kezdetD.toStringSpecHu(false) + "-" +
                             vegD.toStringSpecHu(false) + "\t" +
                             orak.toStringHu(10, 0, false) + "\t" +
                             egyediOrak.toStringHu(10, 0, false) + "\t" +
                             taviOrak.toStringHu(10, 0, false) + "\t" +
                             berek.toStringHu(12, 0, false) + "\t" +
                             egyediBerek.toStringHu(12, 0, false) + "\t" +
                             taviBerek.toStringHu(12, 0, false) + "\t" +
                             (berek + taviBerek).toStringHu(12, 0, false) + "\t" +
                             (egyediBerek + taviBerek).toStringHu(12, 0, false) +
                             "\n";
                if (vagolapra)
                {
                    // For the clipboard, non-breaking spaces are first turned into plain spaces,
                    // then every space is removed. This strips the padding from numbers and dates
                    // and leaves only tab-separated cells.
                    sor = sor.Replace('\u00A0', ' ').Replace(" ", "");
                }
                ret += sor;

                // The next range begins the day after this end, so consecutive ranges never
                // overlap.
                kezdetD = vegD.AddDays(1);
            }


            // Display mode adds up to three lines, one for each non-null ratio. Each line is that
            // ratio times the TB contribution base minus the pension base from TB benefits.
            if (!vagolapra)
            {
                decimal jarulekAlap = szamfejtes.szDB.TbJarulekAlap - Szamfejtes.TBEllatasokNyugdijJarulekAlap(szamfejtes.szDB);
                if (szamfejtes.szDB.MIdo08Arany1 != null) { ret += "A '08-as bevallás M09-es lapján az első időszakra eső járulékalap:" + (szamfejtes.szDB.MIdo08Arany1 * jarulekAlap).toStringHu(15, 0, false) + "\n"; }
                if (szamfejtes.szDB.MIdo08Arany2 != null) { ret += "A '08-as bevallás M09-es lapján az második időszakra eső járulékalap:" + (szamfejtes.szDB.MIdo08Arany2 * jarulekAlap).toStringHu(15, 0, false) + "\n"; }
                if (szamfejtes.szDB.MIdo08Arany3 != null) { ret += "A '08-as bevallás M09-es lapján az harmadik időszakra eső járulékalap:" + (szamfejtes.szDB.MIdo08Arany3 * jarulekAlap).toStringHu(15, 0, false) + "\n"; }
            }

            return ret;
        }
        #endregion NapokOrakMagyarazat

        #region LedolgozotIdoreLabel_DoubleClick
        private void LedolgozotIdoreLabel_DoubleClick(object sender, EventArgs e)
        {
            // Copies the tab-separated variant of the breakdown to the clipboard.
            Clipboard.SetText(NapokOrakMagyarazat(true));
        }
        #endregion LedolgozotIdoreLabel_DoubleClick
        #endregion szamfejtesalkalmazottform metódusok

        #region Dispose
        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
