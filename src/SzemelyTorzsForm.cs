/*
 * Event handlers for a person-record form: inline editing of dependents (ELTARTOTT) and reminders
 * (EMLEKEZ), opening, creating and deleting legal relationships (JOGVISZONY) in a child form, tab
 * navigation, and field validation. The dependent and reminder editors share one pattern: a group
 * box is shown while the page's Next button is hidden, and the save and discard handlers reverse
 * this. Blocking field errors are written into errorProviderAll, which the save paths inspect.
 * Birth date and tax ID mismatches, and temporary tax IDs, are flagged in errorProviderSzulDatum
 * instead. The handlers share the fields szemely, eltartott, emlekezteto, AktualisSzemelyAzon and
 * SzemlyeJogvFelvElottMenteve. Deletions go through Adatbazis.DB.PellaLorBer.
 */
using Ber.CustomControls;
using ClassExtensions;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ber
{
    [GuidAttribute("A89AE4C4-A925-48B4-8B0D-54EAF7ACAA81")]
    public partial class SzemelyTorzsForm : OsForm
    {

        #region Eltartottak
        /// <summary>
        /// Saves the dependent being edited, which must already be held in the eltartott field. On
        /// any validation error the offending control goes to HibasKontrolKezeles, and nothing is
        /// copied into the entity.
        /// </summary>
        private void EltartottElmentButton_Click(object sender, EventArgs e)
        {
            // This must run before VaneHiba, because each field's Validating handler is what
            // writes the error text into errorProviderAll. Fields the user never visited would
            // otherwise show no error.
            ValidateChildren(EltartottgroupBox);

            Control hibásControl;
            if (!VaneHiba(EltartottgroupBox, errorProviderAll, out hibásControl))
            {
                HibasKontrolKezeles(hibásControl);
                return;
            }

            // Text fields are trimmed, but the tax ID and postal code are stored exactly as typed.
            eltartott.VNEV = gyerVezNevTextBox.Text.Trim();
            eltartott.KNEV = gyerKerNevTextBox.Text.Trim();
            eltartott.ACSNEV = aCsNevTextBox.Text.Trim();
            eltartott.AUTONEV1 = aUto1TextBox.Text.Trim();
            eltartott.AUTONEV2 = aUto2TextBox.Text.Trim();
            eltartott.TAJ = eTajTextBox.Text.Trim();
            eltartott.ADOAZON = eAdoTextBox.Text;
            eltartott.SZULIDO = DatumDBFormara(eSzulIdoTextBox.Text);
            eltartott.SZULHELY = eSzulHelyTextBox.Text.Trim();
            eltartott.IRSZAM = eIrszamTextBox.Text;
            eltartott.HELYSEG = eHelysegTextBox.Text.Trim();
            eltartott.KOZTER = eKozterulTextBox.Text.Trim();
            eltartott.KOZTJEL = eKoztJellListaControl.KivalasztottElem;
            eltartott.ELTKOD = eKodListaControl.KivalasztottAzon;
            // These check boxes hold text, so each flag is true only when the text equals the
            // given literal exactly.
            eltartott.Anyak4Kedvezmenybe = Anyak4ChBox.Text == "X";
            eltartott.FogyatekkalElo = FogyatekkalEloChBox.Text == "I";
            eltartott.Orokbefogadott = OrokbefogadottChBox.Text == "I";
            eltartott.JogosultsagJogcim = jogcimLista.KivalasztottAzon;
            eltartott.HAZSZAM = eHSzTextBox.Text.Trim();
            eltartott.EPULET = eEpuletTextBox.Text.Trim();
            eltartott.LEPCSO = eLepcsoTextBox.Text.Trim();
            eltartott.EMELET = eEmeletTextBox.Text.Trim();
            eltartott.AJTO = eAjtoTextBox.Text.Trim();

            // Stamps the modification time and the current user's name before attaching the entity
            // to the person.
            eltartott.MODDATE = DateTime.Now;
            eltartott.MODNEV = Globalis.Felhasznalo.Nev;
            // Adding to szemely.ELTARTOTT attaches the entity to the person's graph, so it is
            // persisted with the person on the next save.
            szemely.ELTARTOTT.Add(eltartott);

            // Restores list navigation and both hides and disables the edit box, so Tab cannot
            // reach its fields.
            eltartottListaPageNextButton.Visible = true;
            EltartottgroupBox.Visible = false;
            EltartottgroupBox.Enabled = false;

            // The fields are reset before the grid is reloaded, so the new row appears with an
            // empty editor.
            EltartottGroupAlaphelyzet(false);

            EltartottGridBetoltese();

            ActiveControl = eltartottDataGridView;
            eltartottDataGridView.Focus();
        }

        /// <summary>
        /// Discards the edit by dropping the reference. Field values reach the entity only in the
        /// save handler, so nothing typed here is written anywhere.
        /// </summary>
        private void EltartottElvetButton_Click(object sender, EventArgs e)
        {
            eltartott = null;
            EltartottGroupAlaphelyzet(false);
            eltartottListaPageNextButton.Visible = true;
            EltartottgroupBox.Visible = false;
            EltartottgroupBox.Enabled = false;

            ActiveControl = eltartottDataGridView;
            eltartottDataGridView.Focus();
        }
        #endregion

        #region Emlékeztetők
        /// <summary>
        /// Starts a new reminder with a fresh EMLEKEZ. It clears the editor and hides the Next
        /// button until save or discard restores it.
        /// </summary>
        private void EmlekUjButton_Click(object sender, EventArgs e)
        {
            emlekezteto = new EMLEKEZ();
            EmlekeztetoGroupAlaphelyzet();
            emlekListaPageNextButton.Visible = false;
            EmlekSzovegGroupBox.Visible = true;
            EmlekSzovegGroupBox.Enabled = true;

            emlekSzovTextBox.Focus();
        }

        private void EmlekeztetoGroupAlaphelyzet()
        {
            emlekSzovTextBox.Text = "";
            emlekDatumTextBox.Text = "";
            // Also clears any earlier date error, so a marker from a previous edit does not remain
            // on the empty box.
            errorProviderAll.SetError(emlekDatumTextBox, "");
        }

        /// <summary>
        /// Edits the first selected reminder. It takes the row's data-bound entity, so a later save
        /// writes into that same object.
        /// </summary>
        private void EmlekModositButton_Click(object sender, EventArgs e)
        {
            if (emlekztDataGridView.SelectedRows.Count == 0) return;

            emlekezteto = (EMLEKEZ)emlekztDataGridView.SelectedRows[0].DataBoundItem;
            emlekListaPageNextButton.Visible = false;
            EmlekSzovegGroupBox.Visible = true;
            EmlekSzovegGroupBox.Enabled = true;
            emlekSzovTextBox.Text = emlekztDataGridView.SelectedRows[0].Cells["emleksz"].Value.ToString();
            // The grid's formatted date is converted with DatumDBFormara and then rendered with
            // toStringSpecHu(false), so the text box receives the same format it produces when a
            // date is entered.
            emlekDatumTextBox.Text = DatumDBFormara(emlekztDataGridView.SelectedRows[0].Cells["emlekd"].FormattedValue.ToString()).toStringSpecHu(false);

            emlekSzovTextBox.Focus();
        }

        private void EmlekElvetButton_Click(object sender, EventArgs e)
        {
            emlekezteto = null;
            emlekListaPageNextButton.Visible = true;
            EmlekSzovegGroupBox.Visible = false;
            EmlekSzovegGroupBox.Enabled = false;
            EmlekeztetoGroupAlaphelyzet();
        }

        /// <summary>
        /// Only the date is validated; the reminder text is accepted as it is, including empty
        /// text. The Validating handler is called directly with null arguments, which it does not
        /// use.
        /// </summary>
        private void EmlekElmentButton_Click(object sender, EventArgs e)
        {
            emlekDatumTextBox_Validating(null, null);

            if (errorProviderAll.GetError(emlekDatumTextBox) != "")
            {
                HibasKontrolKezeles(emlekDatumTextBox);
                return;
            }

            emlekezteto.EMLEKSZ = emlekSzovTextBox.Text;
            emlekezteto.EMLEKD = DatumDBFormara(emlekDatumTextBox.Text);
            // AKTIV is set to true on every save, both for new and for modified reminders.
            emlekezteto.AKTIV = true;

            emlekezteto.MODDATE = DateTime.Now;
            emlekezteto.MODNEV = Globalis.Felhasznalo.Nev;
            szemely.EMLEKEZ.Add(emlekezteto);

            emlekListaPageNextButton.Visible = true;
            EmlekSzovegGroupBox.Visible = false;
            EmlekSzovegGroupBox.Enabled = false;
            EmlekeztetoGroupAlaphelyzet();

            EmlekeztetoGridBetoltese();
            emlekztDataGridView.Focus();
        }

        /// <summary>
        /// Deletes the selected dependent after a confirmation whose default answer is No. It
        /// refuses if any relationship of the person links the dependent with a Tipus other than
        /// NemSzamit0, empty or null. For example, with one link of type NemSzamit0 and another
        /// with a null Tipus, the count is 0 and deletion proceeds: both links are deleted first,
        /// then the dependent.
        /// </summary>
        private void EltartottTorolButton_Click(object sender, EventArgs e)
        {
            if (eltartottDataGridView.SelectedRows.Count == 0) return;

            if (MsgBox.Kerdes("Biztos hogy törli a kiválasztott személyt?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            // The row is taken from the owning row of the first selected cell. A null
            // DataBoundItem skips every deletion step.
            ELTARTOTT dbsor = (ELTARTOTT)eltartottDataGridView.SelectedCells[0].OwningRow.DataBoundItem;
            if (dbsor != null)
            {
                int elt = szemely.JOGVISZONY.SelectMany(j => j.JOGEltartott).Where(el => el.ELTARTAZ == dbsor.ELTARTAZ && el.Tipus != Allando.EltartottTipus.NemSzamit0 && el.Tipus != "" && el.Tipus != null).Count();
                if (elt > 0)
                {
                    MsgBox.Hiba("Nem lehet olyan eltartottat törölni, aki a személy bármely jogviszonyában nem '0-Kedvezménybe nem számít' típussal szerepel!", "Hiba!");
                    return;
                }

                // ToList takes a snapshot of the matching links before the loop, so DeleteObject
                // does not change the sequence while it is being enumerated.
                foreach (var f in szemely.JOGVISZONY.SelectMany(j => j.JOGEltartott).Where(el => el.ELTARTAZ == dbsor.ELTARTAZ).ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(f);
                }
            } 
            // DeleteObject only marks the entity as deleted in the context; the database changes
            // when the context is saved.
            if (dbsor != null)
                Adatbazis.DB.PellaLorBer.DeleteObject(dbsor);

            eltartottListaPageNextButton.Visible = true;
            EltartottgroupBox.Visible = false;
            EltartottgroupBox.Enabled = false;
        }

        /// <summary>
        /// The reminder is removed only on an explicit Yes, and then the grid is reloaded so the
        /// deleted row disappears.
        /// </summary>
        private void EmlekTorlesButton_Click(object sender, EventArgs e)
        {
            if (emlekztDataGridView.SelectedRows.Count == 0) return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott emlékeztetőt?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                EMLEKEZ emlek = (EMLEKEZ)emlekztDataGridView.SelectedCells[0].OwningRow.DataBoundItem;
                if (emlek != null)
                    Adatbazis.DB.PellaLorBer.DeleteObject(emlek);

                emlekListaPageNextButton.Visible = true;
                EmlekSzovegGroupBox.Visible = false;
                EmlekSzovegGroupBox.Enabled = false;

                EmlekeztetoGridBetoltese();
                emlekztDataGridView.Focus();
            }
        }
        #endregion

        #region Adatlap
        /// <summary>
        /// Discards every pending change with Adatbazis.CancelAll. It asks first, unless
        /// SzemlyeJogvFelvElottMenteve shows that the person was already saved when a relationship
        /// was added.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            //Mentés nélküli kilépésnél figyelmeztetünk.
            //Ha a Személyes adatlap nincs felvive, akkor a kilépés az utoljára kiválasztott Személlyel jelenítjük meg a Formot.
            if (!SzemlyeJogvFelvElottMenteve && MsgBox.Kerdes("Kilép mentés nélkül?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;

            Adatbazis.CancelAll();

            // Setting the display mode, raising the event and closing all happen inside this
            // check, so the form closes only when SzemelyTorzsBezarEvent has a subscriber.
            if (this.SzemelyTorzsBezarEvent != null)
            {
                this.Megjelenites = MegjelenitesiMod.Jobbrol;
                SzemelyTorzsBezarEvent();
                Close();
            }
        }

        /// <summary>
        /// Opens the selected relationship for editing, but only after the person saves
        /// successfully through Mentes(false) and only if the key still exists in the context.
        /// </summary>
        private void JogviszonyModositasButton_Click(object sender, EventArgs e)
        {
            if (jogViszDataGridView.AktualisJogviszony() == null) return;

            if (Mentes(false))
            {
                // A null value was already excluded above, so GetValueOrDefault returns the real
                // key here.
                int jogazon = jogViszDataGridView.AktualisJogviszony().GetValueOrDefault();
                if (Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon) != null)
                {
                    JogviszonyMegnyit(jogazon, szemely);
                }
                else
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található","Hiba!");
            }
        }

        /// <summary>
        /// Needs two Yes answers, both defaulting to No. The relationship is deleted and saved at
        /// once with SaveDB, while dependent and reminder deletions wait for the form's own save.
        /// </summary>
        private void JogviszonyTorlesButton_Click(object sender, EventArgs e)
        {
            if (jogViszDataGridView.AktualisJogviszony() == null) return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott jogviszonyt, és a hozzá tartozó összes adatot?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes
                && MsgBox.Show("Figyelem!\n" +
                                "Ez egy nem visszavonható művelet! Amennyiben folytatja, a kiválasztott jogviszonyhoz tartozó összes adat törlődni fog, beleértve a számfejtéseket is!\n\n" +
                                "" +
                                "Biztosan folytatni kívánja a műveletet?", "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                try
                {
                    int jogazon = jogViszDataGridView.AktualisJogviszony().GetValueOrDefault();
                    JOGVISZONY jog = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon);
                    if (jog != null)
                    {
                        Adatbazis.DB.PellaLorBer.JOGVISZONY.DeleteObject(jog);
                        // If the delete or the save throws, the catch below shows the message and
                        // the grid is not reloaded.
                        Adatbazis.DB.SaveDB();

                        jogViszDataGridView.GridBetoltese(Ber.CustomControls.JogviszonyGrid.SpecTipus.Nincs);
                        EgyszerusitettNapokBetolt();
                    }
                    else
                        MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                }
                catch (Exception ex)
                {
                    MsgBox.Show(string.Format("A törlés sikertelen, hibaüzenet:{0}", ex.Message),"Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Moves to the next tab and stops at the last one; the guard means the modulo never wraps.
        /// Example: with 3 tabs, index 1 becomes 2, and at index 2 the handler returns.
        /// </summary>
        private void KovetkezoButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == tabControl.TabCount - 1) return;

            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }

        private void ElozoButton_Click(object sender, EventArgs e)
        {
            // The guard at index 0 keeps the value passed to the modulo at zero or more, so the
            // selection never wraps to a negative index.
            if (tabControl.SelectedIndex == 0) return;

            tabControl.SelectedIndex = (tabControl.SelectedIndex - 1) % tabControl.TabCount;
        }

        /// <summary>
        /// Runs when the relationship child form closes. It reloads the data that form could have
        /// changed and re-enables this form, which JogviszonyMegnyit disabled.
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            VegzettsegGridBetoltese();
            CsatolmanyGridBetoltese();

            EgyszerusitettNapokBetolt();
            jogViszDataGridView.GridBetoltese(Ber.CustomControls.JogviszonyGrid.SpecTipus.Nincs);
            // Restores the grid state saved in JogviszonyMegnyit. It runs after GridBetoltese, so
            // the state is applied to the freshly loaded rows.
            jogViszDataGridView.AllapotVisszatoltese();

            ActiveControl = jogViszDataGridView;
            jogViszDataGridView.Focus();

            Enabled = true;
        }

        /// <summary>
        /// Looks up the relationship by key and passes the result, null when no row matches, to a
        /// new JogviszonyTorzsForm together with the person. This form's close callback is
        /// subscribed to its close event before it is shown.
        /// </summary>
        private void JogviszonyMegnyit(int jogazon, SZEMELY szemely)
        {
            JOGVISZONY joganyag = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon);
            jogviszonyTorzsForm = new JogviszonyTorzsForm(joganyag, szemely);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += new JogviszonyTorzsForm.JogviszonyTorzsBezarEventHandler(JogviszonyBezarEvent);

            // This form stays disabled while the child is open, and its grid state is saved so
            // JogviszonyBezarEvent can restore it.
            Enabled = false;
            jogViszDataGridView.AllapotElmentese();

            PopupFormBeallitas(jogviszonyTorzsForm,MegjelenitesiMod.Fentrol,false,true);
        }

        /// <summary>
        /// For a person not yet stored (EntityState.Added), the child form opens only after a
        /// successful save. The flag set here also suppresses the exit prompt in the cancel
        /// handler.
        /// </summary>
        private void FelvitelJogviszonyButton_Click(object sender, EventArgs e)
        {
            if (szemely.EntityState == System.Data.EntityState.Added)
            {
                //Ügy felvitelénél ellenőrizni kell a helyes azonosítót
                if (Mentes(false))
                {
                    SzemlyeJogvFelvElottMenteve = true;
                    JogviszonyMegnyit(-1, szemely);
                }
            }
            else
            {
                // For an existing person, the result of Mentes is ignored and the child form opens
                // either way.
                Mentes(false);
                //Ha modosítot eseten hibás adatot adnak akkor nincs elmentve a személy -> másik személyt mentett Form miatt
                JogviszonyMegnyit(-1, szemely);
            }
        }
        #endregion

        #region Adatok megjelenítése

        /// <summary>
        /// When the grid has no rows, focus moves on to the next control in tab order instead of
        /// stopping on the empty grid.
        /// </summary>
        private void eltartottDataGridView_Enter(object sender, EventArgs e)
        {
            if (eltartottDataGridView.Rows.Count == 0)
                SelectNextControl(this.ActiveControl, true, true, true, false);
        }

        private void emlekztDataGridView_Enter(object sender, EventArgs e)
        {
            if (emlekztDataGridView.Rows.Count == 0)
                SelectNextControl(this.ActiveControl, true, true, true, false);
        }
        #endregion

        #region Control-okhoz társított metódusok
        /// <summary>
        /// The name-change date is reachable by Tab only when at least one of the two name boxes
        /// has text.
        /// </summary>
        private void eKnevTextBox_Leave(object sender, EventArgs e)
        {
            if (eVnevTextBox.Text == "" && eKnevTextBox.Text == "")
                nevValtDatumMTextBox.TabStop = false;
            else
                nevValtDatumMTextBox.TabStop = true;
        }

        /// <summary>
        /// Copies the name parts into the birth-name boxes only when those are still empty, so
        /// values the user entered are not overwritten.
        /// </summary>
        private void kNevTextBox_Leave(object sender, EventArgs e)
        {
            if (szVezNevTextBox.Text == "")
                szVezNevTextBox.Text = vNevTextBox.Text;
            if (szKerNevTextBox.Text == "")
                szKerNevTextBox.Text = kNevTextBox.Text;
        }

        /// <summary>
        /// Removes every tooltip, including those shown by SetErrorToolTip during tax ID
        /// validation.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            toolTip.RemoveAll();

        }

        private void ErvenytelenDBErtek_Leave(object sender, EventArgs e)
        {
            if (sender is Control)
            {
                errorProviderAll.SetError(sender as Control, ""); ;
            }
        }
        #endregion

        #region Validáló metódusok

        /// <summary>
        /// Checks only the date format, and the result goes into errorProviderAll.
        /// </summary>
        private void emlekDatumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(emlekDatumTextBox, errorProviderAll);
        }

        /// <summary>
        /// Clears the previous mismatch notice first. If the format is invalid, DatumValidalas
        /// returns MinValue and the comparison with the dependent's tax ID is skipped.
        /// </summary>
        private void eSzulIdoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderSzulDatum.SetError(eSzulIdoTextBox, "");
            DateTime masik = DatumValidalas(eSzulIdoTextBox, errorProviderAll);
            if (DateTime.MinValue == masik) return;

            SzuldatumAdoszambol(eAdoTextBox.Text, eSzulIdoTextBox);
        }

        /// <summary>
        /// A disabled box is never flagged. An enabled box has its text trimmed back into it before
        /// the empty check.
        /// </summary>
        private void vNevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb.Enabled == false)
            {
                errorProviderAll.SetError(tb, "");
                return;
            }
            tb.Text = tb.Text.Trim();
            errorProviderAll.SetError(tb, tb.Text == "" ? "A vezetéknév nem lehet üres!" : "");
        }

        private void kNevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb.Enabled == false)
            {
                errorProviderAll.SetError(tb, "");
                return;
            }
            tb.Text = tb.Text.Trim (); 
            errorProviderAll.SetError(tb, tb.Text == "" ? "A keresztnév nem lehet üres!" : "");
        }

        /// <summary>
        /// A 10-character ID starting with '0' is accepted with only a notice, skipping every later
        /// check. Other IDs must pass AdoAzonositoEllenorzes, which also returns the birth date
        /// encoded in them.
        /// </summary>
        private void adoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Ideiglenes adó(2015.06.04.)
            if (adoTextBox.Text.Length == 10 && adoTextBox.Text[0] == '0')
            {
                errorProviderAll.SetError(adoTextBox, "");
                errorProviderSzulDatum.SetError(adoTextBox, "ideiglenes adóazonosító jel");
                return;
            }
            else
                errorProviderSzulDatum.SetError(adoTextBox, "");

            DateTime szuletes = new DateTime();
            if (!Segedeszkoz.AdoAzonositoEllenorzes(adoTextBox.Text, ref szuletes))
            {
                errorProviderAll.SetError(adoTextBox, "Hibás azonosító");
                return;
            }

            // ellenőrizni, hogy létezik-e már ilyen adóazonosítójú személy ebben a cégben
            if (Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon && v.ADOAZON == adoTextBox.Text && v.SZEMELYAZ != AktualisSzemelyAzon) != null)
            {
                errorProviderAll.SetErrorToolTip(adoTextBox, "Ez az adóazonosító már szerepel az adatbázisban ennél a cégnél!", 1000);
                return;
            }

            // Applies only to a person not yet stored whose birth date mask has no characters
            // entered. In that case the user may copy a person with the same ID from another
            // company.
            if (szemely.EntityState == System.Data.EntityState.Added && szulDatumTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
            {
                SZEMELY ez1 = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(v => v.VAzon != Globalis.AktualisVAzon && v.ADOAZON == adoTextBox.Text);
                if (ez1 != null)
                {
                    if (MsgBox.Kerdes("Létezik már személy ezzel az azonosító jellel másik cégben! Kívánja átvenni az adatait?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        // The new entity is detached and replaced by a clone of the other person.
                        // Its dependents and qualifications are cloned one by one; no other
                        // collection is copied.
                        Adatbazis.DB.PellaLorBer.SZEMELY.Detach(szemely);
                        szemely = (SZEMELY)ez1.Clone();
                        Adatbazis.DB.vallalat.SZEMELY.Add(szemely);

                        foreach (var elt in ez1.ELTARTOTT)
                        {
                            ELTARTOTT ez = (ELTARTOTT)elt.Clone();
                            szemely.ELTARTOTT.Add(ez);
                        }
                        foreach (var v in ez1.Vegzettseg)
                        {
                            Vegzettseg ez = (Vegzettseg)v.Clone();
                            szemely.Vegzettseg.Add(ez);
                        }

                        // Resetting the key to 0 on both the entity and AktualisSzemelyAzon marks
                        // the clone as a new person. AdatokBetoltese then refills every control
                        // from it.
                        AktualisSzemelyAzon = szemely.SZEMELYAZ = 0;
                        AdatokBetoltese();
                    }
                }
            }

            // The initial new DateTime() has year 1, so the encoded date is used only when the
            // check wrote a real one, and only into an empty mask.
            if (szuletes.Year > 1900 && szulDatumTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
                szulDatumTextBox.Text = szuletes.toStringSpecHu(false);

            // This point is reached only after every check above passed, so any earlier error is
            // cleared.
            errorProviderAll.SetError(adoTextBox, "");
        }

        /// <summary>
        /// Only MaskedTextBox senders are checked. The message has the text from KotelezoSzoveg for
        /// that box appended to it.
        /// </summary>
        private void tajTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is MaskedTextBox)
            {
                MaskedTextBox tajBox = sender as MaskedTextBox;

                // taj szám formai ellenőrzése
                errorProviderAll.SetError(tajBox, !Segedeszkoz.TajSzamEllenorzes(tajBox.Text.Trim(), true) ? "Hibás TAJ szám!" + Segedeszkoz.KotelezoSzoveg(tajBox) : "");
            }
        }

        /// <summary>
        /// Works like the dependent's birth date check, but compares against the person's own tax
        /// ID and passes false as the third argument to DatumValidalas.
        /// </summary>
        private void szulDatumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderSzulDatum.SetError(szulDatumTextBox, "");
            DateTime masik = DatumValidalas(szulDatumTextBox, errorProviderAll, false);
            if (DateTime.MinValue == masik) return;

            SzuldatumAdoszambol(adoTextBox.Text, szulDatumTextBox);
        }

        /// <summary>
        /// The mismatch notice is set only when the tax ID is valid and its encoded date differs
        /// from the parsed box value. An invalid tax ID therefore clears the notice rather than
        /// setting it.
        /// </summary>
        private void SzuldatumAdoszambol(string Adoszam, MaskedTextBox DatumBox)
        {
            //Ha valid százletési napot adtak meg akkor azt hasonlítjuk össze az adóazonosítóból levezetett születési
            //dátummal.
            DateTime szuldatum = new DateTime();
            if (Segedeszkoz.AdoAzonositoEllenorzes(Adoszam, ref szuldatum) && szuldatum != DatumValidalas(DatumBox))
                errorProviderSzulDatum.SetError(DatumBox, $"Az adóazonosítóban kódolt születési dátum({szuldatum.toStringSpecHu(false)}) nem egyezik az itt megadottal!");
            else
                errorProviderSzulDatum.SetError(DatumBox, "");
        }

        private void nevValtDatumMTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(nevValtDatumMTextBox, errorProviderAll);
        }

        private void szamalaszamTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SzamlaszamValidalas(szamalaszamTextBox, errorProviderAll);
        }

        private void nyKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(nyKezdTextBox, errorProviderAll);
        }

        /// <summary>
        /// The end date must be valid and strictly later than a valid start date; an end on the
        /// same day as the start is rejected. When the end is invalid, DatumValidalas has already
        /// set its own error.
        /// </summary>
        private void nyVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime idoszakveg = DatumValidalas(nyVegTextBox, errorProviderAll);

            if (idoszakveg != DateTime.MinValue)
            {
                DateTime idoszakkezd = DatumValidalas(nyKezdTextBox, errorProviderAll);
                if (idoszakkezd == DateTime.MinValue || idoszakkezd >= idoszakveg)
                    errorProviderAll.SetError(nyVegTextBox, "Csak a érvényes kezdő dátumnál réggebi dátum lehet!");
                else
                    errorProviderAll.SetError(nyVegTextBox, "");
            }
        }

        /// <summary>
        /// The pause fields appear only when the text equals "I". Otherwise they are hidden and
        /// emptied, so values left in hidden fields are not kept.
        /// </summary>
        private void nySzunTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nySzunTextBox.Text == "I")
            {
                NyugSzunKezdLabel.Visible = true;
                NyugSzunVegLabel.Visible = true;
                nyugSzunKezdTextBox.Visible = true;
                nyugSzunVegTextBox.Visible = true;
            }
            else
            {
                NyugSzunKezdLabel.Visible = false;
                NyugSzunVegLabel.Visible = false;
                nyugSzunKezdTextBox.Visible = false;
                nyugSzunVegTextBox.Visible = false;
                nyugSzunKezdTextBox.Text = nyugSzunVegTextBox.Text = "";
            }
        }

        /// <summary>
        /// The other dates are parsed without a provider, so their own error markers stay
        /// untouched. The checks run in order: the pension start must be valid, the pause start
        /// must fall after it and before any pension end, before any pause end, and on day 1.
        /// Example: a pause starting on the pension start day fails the second check.
        /// </summary>
        private void nyugSzunKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime szuneletkezdet = DatumValidalas(nyugSzunKezdTextBox, errorProviderAll);
            if (szuneletkezdet == DateTime.MinValue) return;
            DateTime szuneletveg = DatumValidalas(nyugSzunVegTextBox);

            DateTime nyugdijkezd = DatumValidalas(nyKezdTextBox);
            DateTime nyugdijveg = DatumValidalas(nyVegTextBox);

            if (nyugdijkezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdetének érvényes dátumnak kell lennie!");
                return;
            }
            else if (szuneletkezdet <= nyugdijkezd || (szuneletkezdet >= nyugdijveg && nyugdijveg != DateTime.MinValue))
            {
                errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdeténél későbbi és végénél korábbi dátumot adjon meg!");
                return;
            }
            else if (szuneletveg != DateTime.MinValue && szuneletveg <= szuneletkezdet)
            {
                errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdete korábbi kell hogy legyen a végénél!");
                return;
            }
            else if (szuneletkezdet != DateTime.MinValue && szuneletkezdet.Day != 1)
            {
                errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak csak hónap elején kezdődhet!");
                return;
            }

            errorProviderAll.SetError(nyugSzunKezdTextBox, "");
        }

        /// <summary>
        /// The pause end must be later than the pension start, and the pause start must be valid
        /// and earlier. The end must also fall on the last day of a month.
        /// </summary>
        private void nyugSzunVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime szuneletveg = DatumValidalas(nyugSzunVegTextBox, errorProviderAll);
            if (szuneletveg == DateTime.MinValue)
                return;
            DateTime szuneletkezdet = DatumValidalas(nyugSzunKezdTextBox);
            DateTime nyugdijkezd = DatumValidalas(nyKezdTextBox);

            if (szuneletveg <= nyugdijkezd)
            {
                errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak kezdeténél későbbi dátumot adjon meg!");
                return;
            }

            else if (szuneletkezdet == DateTime.MinValue || szuneletveg <= szuneletkezdet)
            {
                errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak kezdete dátum érvényes kell legyem és korábbi a végénél!");
                return;
            }

            else if (szuneletveg != DateTime.MinValue)
            {
                // Adding one day tests for the end of the month. The 30th of a 30-day month
                // becomes day 1 and passes; the 30th of a 31-day month becomes day 31 and fails.
                DateTime next = szuneletveg.AddDays(1);
                if (next.Day != 1)
                {
                    errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak csak hónap végén fejeződhet be!");
                    return;
                }
            }

            errorProviderAll.SetError(nyugSzunVegTextBox, "");
        }

        /// <summary>
        /// An empty tax ID is allowed for a dependent. A valid one fills the birth date box, but
        /// only when that mask is still empty.
        /// </summary>
        private void eAdoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime elso = new DateTime();
            if (eAdoTextBox.Text != "" && !Segedeszkoz.AdoAzonositoEllenorzes(eAdoTextBox.Text, ref elso))
            {
                errorProviderAll.SetError(eAdoTextBox, "Hibás azonosító" + Segedeszkoz.KotelezoSzoveg(eAdoTextBox));
                return;
            }

            if (elso.Year > 1900 && eSzulIdoTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
                eSzulIdoTextBox.Text = elso.toStringSpecHu(false);

            errorProviderAll.SetError(eAdoTextBox, "");
        }

        /// <summary>
        /// Validated is raised only after Validating is not cancelled, so the locality is looked up
        /// from the postal code after each successful validation of this box.
        /// </summary>
        private void cimIrszamTextBox_Validated(object sender, System.EventArgs e)
        {
            HelysegIrszambol(cimIrszamTextBox.Text, cimHelysegTextBox);
        }

        private void lCimIrszamTextBox_Validated(object sender, System.EventArgs e)
        {
            HelysegIrszambol(lCimIrszamTextBox.Text, lCimHelysegTextBox);
        }

        private void eIrszamTextBox_Validated(object sender, System.EventArgs e)
        {
            HelysegIrszambol(eIrszamTextBox.Text, eHelysegTextBox);
        }

        /// <summary>
        /// Runs only when the birth date has no error. It recomputes ALAPSZAB for each relationship
        /// whose IALAPSZAB is true, using szemely.SZULIDO as the entity holds it.
        /// </summary>
        private void szulDatumTextBox_Validated(object sender, System.EventArgs e)
        {
            if (errorProviderAll.GetError(szulDatumTextBox) == "")
            {
                foreach (var jog in szemely.JOGVISZONY.Where(j => j.IALAPSZAB == true).ToList())
                {
                    jog.ALAPSZAB = (short)(Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jog.FoglalkozasJellege, jog.SzakkepzesiSzerzodesMtModosNelkul, jog.SzakkepzesiSzerzodesTipus.GetValueOrDefault()));
                }
            }
        }

        #endregion

        /// <summary>
        /// A non-empty KivalasztottAzon shows and enables the amount box and its label. An empty
        /// one hides them and zeroes the amount, so a hidden value is not kept.
        /// </summary>
        private void ekhoMaxLista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ekhoMaxLista.KivalasztottAzon != "")
            {
                HozottEKHOCalcBox.Enabled = true;
                HozottEKHOCalcBox.Visible = true;
                HozottEKHOLabel.Enabled = true;
                HozottEKHOLabel.Visible = true;
            }
            else
            {
                HozottEKHOCalcBox.Enabled = false;
                HozottEKHOCalcBox.Visible = false;
                HozottEKHOLabel.Enabled = false;
                HozottEKHOLabel.Visible = false;

                HozottEKHOCalcBox.ValueDecimal = decimal.Zero;
            }
        }
    }
}
