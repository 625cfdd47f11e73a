/*
 * Shows the SZNEMREND entries of one SzamfejtesAlkalmazott in a four-column grid (KOD, NEV combo,
 * NAP, OSSZEG), lets the user add, change and delete them, and writes every validated cell back to
 * its entity. Load fills the NEV combo items from NemRend, and MegjelentEvent then fills the rows,
 * so each row's code finds a matching item. Each row's Tag holds its SZNEMREND entity.
 * CellValidating sets error texts, and CellValidated copies the row into its entity and
 * recalculates OSSZEG for rows whose jelleg is SzabadsagMegv5 or TulvettSzabadsag7. F1 opens a
 * NemRendszeresForm popup and disables this form until NemRendszeresBezarva reloads everything.
 * The close button saves through Adatbazis.DB.SaveDB and raises BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Properties;
using ClassExtensions;
using log4net;

namespace Ber
{
    public class SzamfejtesAlkalmazott_NemRendszeres : OsForm
    {

        #region Privát tagváltozók

        /// <summary>
        /// Supplies the szDB.SZNEMREND collection shown in the grid, plus FelhasznalhatoSzabadsag
        /// for the label and SzabadsagDija for the recalculated amounts.
        /// </summary>
        private SzamfejtesAlkalmazott szamfejtes;
        /// <summary>
        /// Kept after F1 so that NemRendszeresBezarva can read the AktualisNemRendszAzon chosen in
        /// the popup.
        /// </summary>
        private NemRendszeresForm nemRendszeresForm;
        /// <summary>
        /// An index rather than a row object, because NemRendszeresBezarva rebuilds every row
        /// before it restores the position.
        /// </summary>
        private int utolsoAktivSorIndex;
        private IContainer components;

        private GroupBoxControl groupBox7;
        public GridViewControl GridView;
        private Button BezarButton;
        private Label MaxSzabadsagLabel;
        private Label label14;
        private Button TorlesButton;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewComboBoxColumn NEV;
        private DataGridViewTextBoxColumn NAP;
        private DataGridViewTextBoxColumn OSSZEG;
        private ChooseBox RendezesABCTextBox;
        private Label CsakVallalatiLabel;

        #endregion

        #region Konstruktor, Grid alapbeállítások
        /// <summary>
        /// In view-only mode the delete button is disabled, the grid is ReadOnly, F1 and Delete are
        /// ignored, and closing skips validation and saving.
        /// </summary>
        public bool CsakMegtekintes { get; set; }

        public SzamfejtesAlkalmazott_NemRendszeres(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
        {
            InitializeComponent();
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.BezarButton;
            this.CtrlTorlesGomb = this.TorlesButton;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes)
                TorlesButton.Enabled = false;
            this.szamfejtes = Szamfejtes;
            // Setting Text raises TextChanged only when the value changes. The designer default is
            // "N", so a stored ABC preference ("I") reloads the combo items here, and Load reloads
            // them again.
            RendezesABCTextBox.Text = Settings.Default.NemRendMegnvezesSorrendABC ? "I" : "N";
            // InitializeComponent sets the grid's errorProvider to null, so it must be set again
            // after that call.
            GridView.errorProvider = errorProviderAll;
        }

        /// <summary>
        /// A grid feltöltése a GridView-on
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                // Clearing first lets NemRendszeresBezarva call this method again without
                // duplicating rows.
                GridView.Rows.Clear();
                foreach (SZNEMREND nr in this.szamfejtes.szDB.SZNEMREND)
                {

                    // A grid feltöltése
                    string NEMRAZ = nr.NEMRAZ.ToString();
                    string OSSZEG;
                    // A manual KeziOsszeg takes precedence over the stored OSSZEG. Any exception
                    // in the loop is logged, and the rows added before it stay in the grid.
                    if (nr.KeziOsszeg != null)
                    {
                        OSSZEG = ((decimal)nr.KeziOsszeg).toStringOsszeg();
                    }
                    else
                    {
                        OSSZEG = ((decimal)nr.OSSZEG).toStringOsszeg();
                    }

                    string NAPOK = nr.NAPOK.toStringHu(0, 2, false);

                    // The argument order follows the designer's column order KOD, NEV, NAP,
                    // OSSZEG. NEV gets the integer code so that it matches the Azon ValueMember of
                    // the combo items.
                    int row = GridView.Rows.Add(NEMRAZ, nr.NEMRAZ, NAPOK, OSSZEG);
                    // Delete, CellValidated and SorUjraszamolas find the entity through Tag. Rows
                    // typed in by the user have a null Tag until CellValidated creates an entity
                    // for them.
                    GridView.Rows[row].Tag = nr;
                    SorBeallitas(row);

                    // A loaded manual amount is marked with Kezire, so that CellValidated later
                    // writes the edited value back into KeziOsszeg instead of OSSZEG.
                    if (nr.KeziOsszeg != null)
                    {
                        Kezire(row, C_OSSZEG, GridView);
                    }
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }
        #endregion

        /// <summary>
        /// One logger for the class; both grid-loading methods send their caught exceptions here.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        #region Események

        /// <summary>
        /// Column name shared by every Kezi, Kezire and Automatikusra call and by the OSSZEG cell
        /// lookups.
        /// </summary>
        private static readonly string C_OSSZEG = "OSSZEG";

        public delegate void BezarEventHandler();
        /// <summary>
        /// Closing hides the form only when something has subscribed to this event.
        /// </summary>
        public event BezarEventHandler BezarEvent = null;

        /// <summary>
        /// A bezárás gomb bezárja az ablakot.
        /// </summary>
        private void BezarButton_Click(object sender, EventArgs e)
        {
            // The ordering preference is stored before anything else, so it is saved even in
            // view-only mode and even when validation stops the close.
            Settings.Default.NemRendMegnvezesSorrendABC = RendezesABCTextBox.Text == "I";
            Settings.Default.Save();
            if (!CsakMegtekintes)
            {
                // ValidateChildren runs GridView_Validating, which puts "Hibás mezők!" on
                // errorProviderAll when any visible row still has an error text.
                this.ValidateChildren();

                Control hibasOsszetevo;
                // A false result from VaneHiba is treated as an error being present. The faulty
                // control is handled and the form stays open without saving.
                if (!VaneHiba(this, errorProviderAll, out hibasOsszetevo))
                {
                    // Ha hibás a mező, akkor már ott is fejeződik be a gombnyomás események feldolgozása.
                    HibasKontrolKezeles(hibasOsszetevo);
                    return;
                }
                else
                {
                    // Az adatok adatbázisba mentése
                    Adatbazis.DB.SaveDB(true, true, false);

                    // The warning appears after saving, and only when at least one entry has the
                    // TulvettSzabadsag7 jelleg.
                    if (this.szamfejtes.szDB.SZNEMREND.FirstOrDefault(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7) != null)
                    {
                        MsgBox.Figyelmeztetes("Az Mt. alapján a túlvett szabadságra járó díjazás nem vonható vissza!", "Figyelem");
                    }
                }
            }

            if (BezarEvent != null)
            {
                // The display mode is set before Eltuntet, then subscribers are notified, and the
                // form is hidden last.
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                this.BezarEvent();
                this.Hide();
            }

        }
        private void SzamfejtesAlkalmazott_NemRendszeres_Load(object sender, EventArgs e)
        {
            // Filling the combo items here, before MegjelentEvent fills the rows, means the NEV
            // values already have matching items when they are loaded.
            GridComboBetoltese();
        }

        /// <summary>
        /// A sorok megnevezésében a combo értékeinek felvitele
        /// </summary>
        private void GridComboBetoltese()
        {
            try
            {
                // The items are anonymous objects, so ValueMember and DisplayMember must name
                // their Azon and Szoveg properties exactly.
                DataGridViewComboBoxColumn nev = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                nev.Items.Clear();
                nev.ValueMember = "Azon";
                nev.DisplayMember = "Szoveg";

                // Minden rendszerben legyenek üres kihagyhatóak
                nev.Items.Add(new { Azon = 0, Szoveg = "" });

                // Only NemRend entries of the current vallalat, or entries with a null VAzon, are
                // offered. The blank item with Azon 0 stays first whichever ordering is chosen.
                var nemRendek = Adatbazis.DB.PellaLorBer.NemRend.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null);
                // "I" orders by NEMRNEV and any other text orders by NEMRAZ. The same test decides
                // the saved preference when the form closes.
                if (RendezesABCTextBox.Text == "I")
                {
                    nemRendek = nemRendek.OrderBy(e => e.NEMRNEV);
                }
                else
                {
                    nemRendek = nemRendek.OrderBy(e => e.NEMRAZ);
                }
                foreach (NemRend nemRend in nemRendek)
                {
                    nev.Items.Add(new { Azon = nemRend.NEMRAZ, Szoveg = nemRend.NEMRNEV });
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Toolstrip listából kivett funkciók: F1 a nem rendszeres jövedelmek karbantartása
        /// </summary>
        private void SzamfejtesAlkalmazott_NemRendszeres_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already handled by another handler is left alone.
            if (e.Handled)
            {
                return;
            }

            if (e.KeyCode == Keys.F1)
            {
                // F1 does nothing without a current row or in view-only mode.
                if (GridView.CurrentRow != null && !CsakMegtekintes)
                {
                    e.Handled = true;
                    nemRendszeresForm = new NemRendszeresForm(true);
                    utolsoAktivSorIndex = GridView.CurrentRow.Index;
                    // A null NEV value becomes 0, and text that does not parse also leaves 0. This
                    // pre-selects the row's code in the popup.
                    int.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out int aktAzon);

                    nemRendszeresForm.AktualisNemRendszAzon = aktAzon;
                    // This form stays disabled until NemRendszeresBezarva re-enables it. Each F1
                    // press builds a new popup and subscribes its close event again.
                    this.Enabled = false;
                    nemRendszeresForm.NemRendszeresBezarEvent += new NemRendszeresForm.NemRendszeresBezarEventHandler(NemRendszeresBezarva);
                    PopupFormBeallitas(nemRendszeresForm, MegjelenitesiMod.Fentrol, false, true);
                }
            }
            else if (this.ActiveControl is DataGridView || this.ActiveControl is DataGridViewComboBoxEditingControl)
            {
                // Delete is honoured only while the grid or its combo editor has focus.
                if (e.KeyCode == Keys.Delete && !CsakMegtekintes)
                {
                    // Sort törlünk
                    if (GridView.SelectedRows.Count == 1 && !GridView.SelectedRows[0].IsNewRow)
                    {
                        // A row that never passed CellValidated has a null Tag. It is only removed
                        // from the grid, with no database call.
                        SZNEMREND sznv = (SZNEMREND)GridView.SelectedRows[0].Tag;
                        if (sznv != null)
                        {
                            Adatbazis.DB.PellaLorBer.SZNEMREND.DeleteObject(sznv);
                            Adatbazis.DB.SaveDB(true, true, false);
                        }
                        // The entity is deleted and saved before the grid row is removed, so the
                        // row is dropped even when it had no entity.
                        GridView.Rows.Remove(GridView.SelectedRows[0]);
                        e.Handled = true;
                    }
                    else if (GridView.CurrentCell != null && this.ActiveControl is DataGridView)
                    {
                        GridView.CurrentCell.Value = null;
                        e.Handled = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Return && !(this.ActiveControl is Button))
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }

        /// <summary>
        /// Runs each time the form is shown: it refreshes the leave label, reloads the rows, then
        /// applies the view-only flags and focuses the first cell.
        /// </summary>
        private void SzamfejtesAlkalmazott_NemRendszeres_MegjelentEvent()
        {
            // Ennél meg tudjuk majd nézni, hogy nem lépe túl a maximális szabadságnapok számát.
            MaxSzabadsagLabel.Text = szamfejtes.FelhasznalhatoSzabadsag().toStringHu(0, 2, false);
            // A negative remaining balance, for example -1.5 days, colours the label red. Zero or
            // more resets it to transparent.
            if (szamfejtes.FelhasznalhatoSzabadsag() < 0)
            {
                MaxSzabadsagLabel.BackColor = Color.Red;
            }
            else
            {
                MaxSzabadsagLabel.BackColor = Color.Transparent;
            }

            GridBetoltese();

            // Set after GridBetoltese, so view-only mode also blocks the combo drop-down on the
            // freshly loaded rows.
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            GridView.ReadOnly = CsakMegtekintes;

            ActiveControl = GridView;
            if (GridView.Rows.Count > 0)
            {
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
            }

        }

        /// <summary>
        /// A táblázatban hiba volt az adatok beadása közben 
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because this handler exists, the grid does not show its default data-error dialog
            // for unparsable cell values.
            e.Cancel = false;
        }

        /// <summary>
        /// A grid-ben a cella validálása
        /// </summary>
        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The blank new row is never validated, so leaving it does not produce errors.
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow aktivSor = GridView.Rows[e.RowIndex];
            DataGridViewCell aktivCella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal osszeg;
            decimal napok;

            #region A kód validálása
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    aktivCella.ErrorText = "A megnevezés nem lehet üres!";
                }

                // When the committed NEV text differs from the current one, the user picked
                // another entry. The other cells and their errors are cleared so that values from
                // the previous entry are not saved with the new code.
                if (e.FormattedValue.ToString() != aktivCella.FormattedValue.ToString())
                {
                    // A keresőben cserélődött ki a névválasztás, hiba esetén törölnünk kell obszolét adatokat
                    foreach (DataGridViewCell cella in GridView.Rows[e.RowIndex].Cells)
                    {
                        if (cella.OwningColumn.Name != "NEV")
                        {
                            cella.Value = null;
                            cella.ErrorText = "";
                        }

                    }
                }
                aktivCella.ErrorText = "";
            }
            #endregion

            int kod = 0;
            // These read the row's current committed values. The cell being validated is then
            // re-read from e.FormattedValue inside its own section.
            int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);
            osszeg = MyExtensions.Kerekit(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal());
            napok = 0;
            GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString().tryToDecimal(out napok);

            #region A kód validálása
            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                // Non-numeric input such as "12a" gives "Hibás kód érték!". Empty input skips the
                // parse and keeps kod from the current cell, which is then looked up. A known code
                // is copied into NEV so the combo shows its name.
                if (e.FormattedValue.ToString().Length > 0 && !int.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    aktivCella.ErrorText = "Hibás kód érték!";
                }
                else if (Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(l => l.NEMRAZ == kod) == null)
                {
                    aktivCella.ErrorText = "Nem létező kód érték!";
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
                    aktivCella.ErrorText = "";
                }
            }
            #endregion

            #region Összeg mező adatainak validálása

            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                // Text that does not parse as a decimal gives an error. Blank text additionally
                // calls Automatikusra first, so the next recalculation may fill the amount again.
                if (!e.FormattedValue.ToString().tryToDecimal(out osszeg))
                {
                    // Ez azért kell, mert ha egy kézi visszajelölés, vagy beégetett összeg modósításakor után nem számított
                    // termék maradna vissza, akkor visszaszámoltatjuk.
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        Automatikusra(e.RowIndex, C_OSSZEG, GridView);
                    }

                    aktivCella.ErrorText = "Hibás összeg érték!";
                }
                else
                {
                    aktivCella.ErrorText = "";
                }
            }

            #endregion

            #region Napok mező adatainak validálása
            // NAP is checked only while editable and must be strictly positive: "0", "-1" or "x"
            // give "Hibás nap/hónap érték!".
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && !aktivCella.ReadOnly)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out napok) || napok <= 0)
                {
                    aktivCella.ErrorText = "Hibás nap/hónap érték!";
                }
                else
                {
                    aktivCella.ErrorText = "";
                }
            }
            #endregion

            #region A grid valamely rekordjának hibaüzenetben való megjelenítése

            // The row's error becomes the last non-empty cell error in column order, or is cleared
            // when no cell has an error.
            string hibauzenet = "";

            foreach (DataGridViewCell cell in aktivSor.Cells)
            {
                if (cell.ErrorText != "")
                {
                    hibauzenet = cell.ErrorText;
                }
            }

            aktivSor.ErrorText = hibauzenet;

            #endregion
        }

        /// <summary>
        /// A sor validálása
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            // A null NEV value or the blank item (0) means no entry is chosen, so nothing is
            // recalculated or saved for that row.
            int kod = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0;
            if (kod == 0) return;
            // After a NEV change, the NAP cell is reconfigured and KOD is synchronised. After a
            // KOD change, CellValidating has already set NEV, so only the reconfiguration is
            // needed.
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                SorBeallitas(e.RowIndex);

                // Ha valid a sor, akkor igazítunk a kód mezőn!
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }
            else if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                SorBeallitas(e.RowIndex);
            }

            // Every row is recalculated, not just this one. This runs before this row's entity is
            // updated below, so this row uses the jelleg stored on the previous pass. A row
            // without an entity yet is skipped until it is validated again.
            for (int i = 0; i < GridView.Rows.Count; i++)
            {
                SorUjraszamolas(i);
            }

            // Adatbázis mentés
            decimal napok = 0;
            GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString().tryToDecimal(out napok);
            decimal osszeg = MyExtensions.Kerekit(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal());

            // The first valid edit of a user-added row creates its entity, adds it to
            // szDB.SZNEMREND and keeps it in Tag for later edits and deletes.
            SZNEMREND szNemRend = (SZNEMREND)GridView.Rows[e.RowIndex].Tag;
            if (szNemRend == null)
            {
                szNemRend = new SZNEMREND();
                szamfejtes.szDB.SZNEMREND.Add(szNemRend);
                GridView.Rows[e.RowIndex].Tag = szNemRend;
            }

            szNemRend.NEMRAZ = kod;
            // The flags are copied from the linked NemRend only when it is resolved. Otherwise
            // they keep their previous values.
            if (szNemRend.NemRend != null)
            {
                szNemRend.SzocHoKoteles = szNemRend.NemRend.SZOCHOKOT ?? false;
                szNemRend.NyugdijJarulekKoteles = szNemRend.NemRend.NYJKOT ?? false;
                szNemRend.TbJarulekKoteles = szNemRend.NemRend.TbJarulekKoteles;
                szNemRend.NEMRJELL = szNemRend.NemRend.NEMRJELL;
                szNemRend.Anyak4GyermekNEMErvenyesitheto = szNemRend.NemRend.Anyak4GyermekNEMErvenyesitheto ?? false;
                szNemRend.AdatlapSor = szNemRend.NemRend.ADLAPSOR;
            }
            // A manual amount goes into KeziOsszeg. An automatic one goes into OSSZEG and clears
            // KeziOsszeg, so GridBetoltese falls back to OSSZEG.
            if (Kezi(e.RowIndex, C_OSSZEG, GridView))
            {
                szNemRend.KeziOsszeg = osszeg;
            }
            else
            {
                szNemRend.OSSZEG = osszeg;
                szNemRend.KeziOsszeg = null;
            }
            szNemRend.NAPOK = napok;
            szNemRend.MODDATE = DateTime.Now;
            szNemRend.MODNEV = Globalis.Felhasznalo.Nev;

            // Only newly added entities are saved immediately. Changes to existing ones wait for a
            // later SaveDB call, such as the one on closing.
            if (szNemRend.EntityState == EntityState.Added)
            {
                Adatbazis.DB.SaveDB(true, true, false);
            }

            #region A grid valamely rekordjának hibaüzenetben való megjelenítése

            // Recomputed here as well because SorBeallitas and SorUjraszamolas may have changed
            // cell errors after CellValidating ran.
            string hibauzenet = "";

            foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
            {
                if (cell.ErrorText != "")
                {
                    hibauzenet = cell.ErrorText;
                }
            }

            GridView.Rows[e.RowIndex].ErrorText = hibauzenet;

            #endregion
        }

        /// <summary>
        /// Sorok bizonyos értékeinek újraszámolása, pld. cserélődés nem rendszeresek nevén jelöléskor
        /// </summary>
        /// <param name="sorIndex">A grid sor indexe ahol vagyunk</param>
        private void SorUjraszamolas(int sorIndex)
        {
            // Rows without an entity are skipped. Amounts are rewritten only when the OSSZEG cell
            // is neither manual nor ReadOnly.
            SZNEMREND sznr = (SZNEMREND)GridView.Rows[sorIndex].Tag;
            if (sznr == null) return;

            // Ha nem volt kézi bejegyzés csak akkor frissítünk, vagy ha nem állítható kézire.
            if (!Kezi(sorIndex, C_OSSZEG, GridView) && !GridView.Rows[sorIndex].Cells[C_OSSZEG].ReadOnly)
            {
                decimal napok;
                napok = 0;
                GridView.Rows[sorIndex].Cells["NAP"].FormattedValue.ToString().tryToDecimal(out napok);
                // The amount comes from SzabadsagDija for the NAP days. For example, if
                // SzabadsagDija(2) gives 30000, a SzabadsagMegv5 row shows 30000 and a
                // TulvettSzabadsag7 row shows -30000. Other jellegs keep their amount.
                if (sznr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                {
                    decimal osszeg = szamfejtes.SzabadsagDija(napok).Kerekit();

                    GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = osszeg.toStringOsszeg();
                    GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
                }
                else if (sznr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                {
                    decimal osszeg = -1 * szamfejtes.SzabadsagDija(napok).Kerekit();

                    GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = osszeg.toStringOsszeg();
                    GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
                }
            }
        }

        /// <summary>
        /// Table valdiálása
        /// </summary>
        private void GridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error is cleared first and set again if any visible row still has an error text.
            // On the new row, an error is dropped when all its visible cells are empty.
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.Visible && row.ErrorText != "")
                {
                    if (row.IsNewRow)
                    {
                        bool uresE = true;
                        foreach (DataGridViewCell cella in row.Cells)
                        {
                            if (cella.Value != null && cella.Value.ToString() != "" && cella.Visible)
                            {
                                uresE = false;
                            }
                        }

                        if (uresE)
                        {
                            row.ErrorText = "";
                        }
                        else
                        {
                            errorProviderAll.SetError(GridView, "Hibás mezők!");
                        }
                    }
                    else
                    {
                        errorProviderAll.SetError(GridView, "Hibás mezők!");
                    }
                }
            }

        }


        // Összegnek kézzel beleírandó érték a visszajelölt zöld szín miatt
        // A szabadságmegváltás összegét és a túlvett szabadságot is átállítjuk erre.
        private void GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs when editing of OSSZEG begins. For SzabadsagMegv5 and TulvettSzabadsag7 rows,
            // the cell is put through Kezire before the typed value reaches CellValidated.
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                int NEMRAZ = (int?)GridView.Rows[e.RowIndex].Cells["NEV"].Value ?? 0;
                NemRend nemRend = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(nr => nr.NEMRAZ == NEMRAZ);
                if (nemRend != null)
                {
                    if (nemRend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5 || nemRend.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                    {
                        Kezire(e.RowIndex, C_OSSZEG, GridView);
                    }
                }
            }
        }

        /// <summary>
        /// Sorok beállítása  az azon szerepén keresztül.
        /// </summary>
        /// <param name="sorIndex"></param>
        private void SorBeallitas(int sorIndex)
        {
            // Rows whose NEV does not resolve to a NemRend keep their current NAP setup. NAP
            // validation and CellEnter both react to the NAP cell's ReadOnly flag.
            DataGridViewRow sor = GridView.Rows[sorIndex];
            NemRend nemRend = SorNemRend(sor);

            if (nemRend == null)
            {
                return;
            }

            // Only these three jellegs get VakMezo(false) on NAP. Every other jelleg gets
            // VakMezo(true).
            if (nemRend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5 || nemRend.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6 || nemRend.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
            {
                sor.Cells["NAP"].VakMezo(false);
            }
            else
            {
                sor.Cells["NAP"].VakMezo(true);
            }
        }

        /// <summary>
        /// Adott sorhoz (sorral megegyező azonosítójú) nemrendszerest adunk vissza
        /// </summary>
        /// <param name="sor">A DataGridView sora</param>
        /// <returns>Az adott sorhoz tartozó Nem rendszeres</returns>
        private NemRend SorNemRend(DataGridViewRow sor)
        {

            // A null or non-numeric NEV value is looked up as code 0.
            int.TryParse((sor.Cells["NEV"].Value ?? 0).ToString(), out int NEMRAZ);
            return Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(e => e.NEMRAZ == NEMRAZ);

        }


        /// <summary>
        /// Nem rendszeresből visszajöttünk, ehhez frissíteni kell a gridcombókat
        /// </summary>
        private void NemRendszeresBezarva()
        {
            // Saves first, then reloads the combo items before the rows, because the popup may
            // have changed the NemRend list.
            Adatbazis.DB.SaveDB(true, true, false);
            this.Enabled = true;
            GridComboBetoltese();
            GridBetoltese();

            // The saved index is restored only while it still fits. For example, index 5 is
            // skipped when only 3 rows were reloaded.
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
            {
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
            }

            // -1 from the popup means no entry was chosen. On the new row, a real row is added
            // first so that the values have a row to land on.
            if (nemRendszeresForm != null && nemRendszeresForm.AktualisNemRendszAzon != -1 && GridView.CurrentCell != null)
            {
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
                }
                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = nemRendszeresForm.AktualisNemRendszAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = nemRendszeresForm.AktualisNemRendszAzon;

                SorBeallitas(GridView.CurrentCell.OwningRow.Index);
                GridView.NemKellCombotNyitniLegkozelebb = true;
                // Moving right twice from the current cell commits the values and moves past NEV,
                // so CellValidating and CellValidated write the entity. The combo is told not to
                // open on the way.
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }

        }
        #endregion

        #region Egyéb függvények
        /// <summary>
        /// Törlés
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Does the same as the Delete key, but works on CurrentRow instead of the selection.
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZNEMREND sznr = (SZNEMREND)GridView.CurrentRow.Tag;
                if (sznr != null)
                {
                    Adatbazis.DB.PellaLorBer.SZNEMREND.DeleteObject(sznr);
                    Adatbazis.DB.SaveDB(true, true, false);
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        /// <summary>
        /// Fókusz váltása legytöbbször a megnevezésben a combo lenyitása miatt kell
        /// </summary>
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After a valid KOD edit, focus moves right onto NEV without opening its combo.
            if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
            {
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container's components before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Ne engedje, hogy TAB-pal ne legyen válassztható cella. (Ezt a default style alapból tiltja)
        /// </summary>
        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A ReadOnly NAP cell is skipped by moving right, so Tab does not stop on it.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{RIGHT}"); // A READONLY cellákra nem szabadna rátabbolni. (Ha beviszem a default style-ban akkor sor közbe sem enged rátabbolni)
            }
        }

        private void RendezesABCTextBox_TextChanged(object sender, EventArgs e)
        {
            // Changing the "I"/"N" choice rebuilds the combo items in the new order right away.
            GridComboBetoltese();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The column order KOD, NEV, NAP, OSSZEG set here is the order
        /// GridBetoltese passes to Rows.Add, and the grid, key and display events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.groupBox7 = new GroupBoxControl();
            this.TorlesButton = new Button();
            this.MaxSzabadsagLabel = new Label();
            this.label14 = new Label();
            this.BezarButton = new Button();
            this.GridView = new GridViewControl();
            this.KOD = new DataGridViewTextBoxColumn();
            this.NEV = new DataGridViewComboBoxColumn();
            this.NAP = new DataGridViewTextBoxColumn();
            this.OSSZEG = new DataGridViewTextBoxColumn();
            this.RendezesABCTextBox = new ChooseBox();
            this.CsakVallalatiLabel = new Label();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.BorderColor = Color.Gray;
            this.groupBox7.Controls.Add(this.RendezesABCTextBox);
            this.groupBox7.Controls.Add(this.CsakVallalatiLabel);
            this.groupBox7.Controls.Add(this.TorlesButton);
            this.groupBox7.Controls.Add(this.MaxSzabadsagLabel);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.BezarButton);
            this.groupBox7.Controls.Add(this.GridView);
            this.groupBox7.GradientEndColor = Color.White;
            this.groupBox7.GradientStartColor = Color.Gray;
            this.groupBox7.HeaderBoxFill = false;
            this.groupBox7.HeaderColor = Color.Black;
            this.groupBox7.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.HeaderMargin = new Size(0, 0);
            this.groupBox7.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox7.HeaderText = "Nem rendszeres jövedelem";
            this.groupBox7.Image = null;
            this.groupBox7.ImageLocation = new Point(4, 4);
            this.groupBox7.IsInfoBox = false;
            this.groupBox7.Location = new Point(0, 0);
            this.groupBox7.MinimumSize = new Size(205, 2);
            this.groupBox7.ModernStyle = true;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(607, 280);
            this.groupBox7.TabIndex = 9;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = Color.Transparent;
            this.TorlesButton.Location = new Point(307, 246);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new Size(137, 25);
            this.TorlesButton.TabIndex = 33;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new EventHandler(this.TorlesButton_Click);
            // 
            // MaxSzabadsagLabel
            // 
            this.MaxSzabadsagLabel.AutoSize = true;
            this.MaxSzabadsagLabel.BackColor = Color.Transparent;
            this.MaxSzabadsagLabel.Location = new Point(257, 251);
            this.MaxSzabadsagLabel.Name = "MaxSzabadsagLabel";
            this.MaxSzabadsagLabel.Size = new Size(16, 16);
            this.MaxSzabadsagLabel.TabIndex = 32;
            this.MaxSzabadsagLabel.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(6, 251);
            this.label14.Name = "label14";
            this.label14.Size = new Size(248, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "A kivehető szabadság napok száma:";
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = Color.Transparent;
            this.BezarButton.DialogResult = DialogResult.OK;
            this.BezarButton.Location = new Point(446, 246);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new Size(137, 25);
            this.BezarButton.TabIndex = 4;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToResizeColumns = false;
            this.GridView.AllowUserToResizeRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.NAP,
            this.OSSZEG});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new Point(6, 23);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new Size(573, 199);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.GridView_CellBeginEdit);
            this.GridView.CellEndEdit += new DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellEnter += new DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.Validating += new CancelEventHandler(this.GridView_Validating);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.HeaderText = "Kód";
            this.KOD.MaxInputLength = 4;
            this.KOD.Name = "KOD";
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FlatStyle = FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // NAP
            // 
            this.NAP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.NAP.DefaultCellStyle = dataGridViewCellStyle3;
            this.NAP.HeaderText = "Nap/Hónap";
            this.NAP.MaxInputLength = 12;
            this.NAP.Name = "NAP";
            this.NAP.Width = 105;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle4;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 12;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.Width = 80;
            // 
            // RendezesABCTextBox
            // 
            this.RendezesABCTextBox.BackColor = Color.FromArgb(234, 255, 205);
            this.RendezesABCTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.RendezesABCTextBox.Location = new Point(283, 224);
            this.RendezesABCTextBox.MaxLength = 1;
            this.RendezesABCTextBox.Name = "RendezesABCTextBox";
            this.RendezesABCTextBox.Size = new Size(19, 23);
            this.RendezesABCTextBox.TabIndex = 35;
            this.RendezesABCTextBox.Text = "N";
            this.RendezesABCTextBox.TextAlign = HorizontalAlignment.Center;
            this.RendezesABCTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.RendezesABCTextBox.ToolTipString = "I-ABC sorrend N-kód szerinti sorrend";
            this.RendezesABCTextBox.TextChanged += new EventHandler(this.RendezesABCTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = Color.Transparent;
            this.CsakVallalatiLabel.Location = new Point(8, 227);
            this.CsakVallalatiLabel.Margin = new Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new Size(268, 16);
            this.CsakVallalatiLabel.TabIndex = 34;
            this.CsakVallalatiLabel.Text = "Megnevezés rendezése ABC sorrendbe:";
            // 
            // SzamfejtesAlkalmazott_NemRendszeres
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(605, 281);
            this.Controls.Add(this.groupBox7);
            this.Name = "SzamfejtesAlkalmazott_NemRendszeres";
            this.Text = "SzamfejtesAlkalmazott_Egyeb";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_MegjelentEvent);
            this.Load += new EventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_Load);
            this.KeyDown += new KeyEventHandler(this.SzamfejtesAlkalmazott_NemRendszeres_KeyDown);
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
