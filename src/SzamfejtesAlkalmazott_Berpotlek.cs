/*
 * Shows the SZBERPOT records of the SzamfejtesAlkalmazott passed to the constructor in a grid, one
 * row per record, with each record kept in its row's Tag. Load fills the NEV combo with POTLEK
 * entries, and MegjelentEvent then builds the rows through GridBetoltese. Each cell edit passes
 * CellValidating, which sets error texts and keeps KOD and NEV in step, and then CellValidated,
 * which writes the row back to its record, creating one for a new row, and recomputes every row's
 * amounts. F1 opens a BerpotlekokForm picker whose close handler reloads the combo and grid and
 * writes the chosen id into the last active row. The save button validates and saves unless the
 * form is view-only, then raises BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Ber.Properties;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott_Berpotlek : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Column names used both to look up cells and as the column argument of Kezi, Kezire and
        /// Automatikusra.
        /// </summary>
        private static readonly string C_OSSZEG = "OSSZEG";
        private static readonly string C_ORABER = "ORABER";
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by BezarButton_Click after the save; with no subscriber the button neither hides
        /// the form nor raises anything.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        private SzamfejtesAlkalmazott szamfejtes;
        /// <summary>
        /// The last F1 popup, read in BerpotlekBezarva to learn which id was chosen there.
        /// </summary>
        private BerpotlekokForm berpotlekokForm;
        /// <summary>
        /// Row index recorded when F1 opens the popup, so the current cell can be put back after
        /// the grid is rebuilt.
        /// </summary>
        private int utolsoAktivSorIndex;
        /// <summary>
        /// View-only mode: disables the delete button, makes the grid read-only, and skips saving,
        /// F1, the Delete key and the frame-end check.
        /// </summary>
        public bool CsakMegtekintes { get; set; }

        public SzamfejtesAlkalmazott_Berpotlek(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
        {
            // Must run first, because every following line uses controls it creates.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton;
            CtrlTorlesGomb = TorlesButton;
            GridView.AtugorjaNemolvashatoCellakat = true;
            CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes)
            {
                TorlesButton.Enabled = false;
            }
            szamfejtes = Szamfejtes;
            // Setting the text raises TextChanged and so GridComboBetoltese, but only if the text
            // differs from the designer's "N"; with the setting true the combo is therefore
            // already filled here and is filled again in Load.
            RendezesABCTextBox.Text = Settings.Default.PotlekMegnvezesSorrendABC ? "I" : "N";
            // The grid reports to errorProviderAll, while the save path checks the separate
            // errorProvider set in GridView_Validating.
            GridView.errorProvider = errorProviderAll;
        }

        /// <summary>
        /// Rebuilds the rows from scratch out of szamfejtes.szDB.SZBERPOT; any unsaved row on
        /// screen is dropped.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();
                foreach (SZBERPOT ber in szamfejtes.szDB.SZBERPOT)
                {
                    string KOD, NAP, ORA, ORABER, MERTEK, OSSZEG;
                    int kivalasztottIndex;
                    int POTAZON = ber.POTAZON;
                    KOD = POTAZON.ToString();
                    NAP = ber.Nap.toStringOsszegUres(0);
                    ORA = ber.ORA == 0 ? "" : ber.ORA.toStringHu(0, 2);
                    // A manual hourly rate wins over the stored one; with no manual rate, a stored
                    // rate of 0 or null shows as empty text rather than 0.
                    ORABER = ber.KeziOraber != null ? ber.KeziOraber.Value.toStringOsszeg() : (ber.ORABER != 0 && ber.ORABER != null) ? ber.ORABER.Value.toStringOsszeg() : "";
                    MERTEK = ber.Mertek != 0 && ber.Mertek != null ? ber.Mertek.Value.toStringHu(0, 2) : "";
                    // Same rule for the amount: KeziOsszeg null and Osszeg 0 give an empty cell.
                    OSSZEG = ber.KeziOsszeg != null ? ber.KeziOsszeg.Value.toStringOsszeg() : (ber.Osszeg != 0 && ber.Osszeg != null) ? ber.Osszeg.Value.toStringOsszeg() : "";
                    // Values follow the column order KOD, NEV, NAP, ORA, ORABER, MERTEK, OSSZEG;
                    // NEV gets the integer POTAZON, which must match an Azon in the combo items or
                    // the grid raises DataError.
                    kivalasztottIndex = GridView.Rows.Add(new object[] { KOD, ber.POTAZON, NAP, ORA, ORABER, MERTEK, OSSZEG });
                    GridView.Rows[kivalasztottIndex].Tag = ber;
                    // Flags the rate cell through Kezire so that later Kezi checks treat it as
                    // manual and SorUjraszamolas leaves it alone.
                    if (ber.KeziOraber != null)
                    {
                        Kezire(kivalasztottIndex, C_ORABER, GridView);
                    }
                    if (ber.KeziOsszeg != null)
                    {
                        Kezire(kivalasztottIndex, C_OSSZEG, GridView);
                    }
                    // Applies the per-mode cell layout to the row as soon as its record is known.
                    SorBeallitasPotlekModSzerint(kivalasztottIndex);
                }
                // Runs control validation, which includes GridView_Validating, so the grid's error
                // mark is set for the loaded rows.
                ValidateChildren();
            }
            catch (Exception e)
            {
                // The grid may be left partly filled; the error is logged and reported but not
                // rethrown.
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", Ber.MsgButtons.OK, MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, Ber.MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // The sort choice is stored even in view-only mode.
            Settings.Default.PotlekMegnvezesSorrendABC = RendezesABCTextBox.Text == "I";
            Settings.Default.Save();
            if (!CsakMegtekintes)
            {
                // Validates every cell first, so CellValidating sets row errors before
                // ValidateChildren makes GridView_Validating collect them into errorProvider.
                GridView.ValidateAllCell();
                ValidateChildren();
                Control ctrlHibas;
                // A true result leads to saving; a false one passes the offending control to
                // HibasKontrolKezeles and keeps the form open.
                if (VaneHiba(this, errorProvider, out ctrlHibas))
                {                   
                    Adatbazis.DB.SaveDB(true, true, false);
                }
                else
                {
                    HibasKontrolKezeles(ctrlHibas);
                    return;
                }
            }
            if (BezarEvent != null)
            {
                // The form is hidden only when a handler is attached, after the exit animation
                // mode is set to bottom.
                Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();
                this.Hide();
            }
        }

        private void SzamfejtesAlkalmazott_Berpotlek_Load(object sender, EventArgs e)
        {
            GridComboBetoltese();
        }

        /// <summary>
        /// Fills the NEV combo items; it is called on Load, whenever the sort box changes and after
        /// the F1 popup closes.
        /// </summary>
        private void GridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn comboBoxColumn = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                comboBoxColumn.Items.Clear();
                comboBoxColumn.ValueMember = "Azon";
                comboBoxColumn.DisplayMember = "Szoveg";
                // The Azon 0 entry is the blank choice; a row whose NEV is 0 shows empty,
                // CellValidating rejects the empty name and CellValidated skips such rows.
                comboBoxColumn.Items.Add(new { Azon = 0, Szoveg = "" });
                // Takes the POTLEK entries of the current company plus those with no company set.
                var q = from p in Adatbazis.DB.PellaLorBer.POTLEK where p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null select p;
                // "I" sorts by name; any other text, including an empty one, sorts by code.
                if (RendezesABCTextBox.Text == "I")
                {
                    q = q.OrderBy(e => e.POTNEV);
                }
                else
                {
                    q = q.OrderBy(e => e.POTAZON);
                }
                foreach (POTLEK pot in q)
                {
                    comboBoxColumn.Items.Add(new { Azon = pot.POTAZON, Szoveg = pot.POTNEV });
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", Ber.MsgButtons.OK, MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, Ber.MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void SzamfejtesAlkalmazott_Berpotlek_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already handled by another handler is ignored.
            if (e.Handled)
            {
                return;
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 needs a current row and an editable form.
                if (GridView.CurrentRow != null && !CsakMegtekintes)
                {
                    e.Handled = true;
                    berpotlekokForm = new BerpotlekokForm(true);
                    utolsoAktivSorIndex = GridView.CurrentRow.Index;
                    // A new row's NEV may be null, which becomes 0 for the popup's current id.
                    int.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out int tmp);
                    berpotlekokForm.AktualisBerpotlekAzon = tmp;
                    // The form stays disabled until BerpotlekBezarva re-enables it.
                    Enabled = false;
                    berpotlekokForm.BerPotlekokBezarEvent += new BerpotlekokForm.BerPotlekokBezarEventHandler(BerpotlekBezarva);
                    PopupFormBeallitas(berpotlekokForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
                }
            }
            else if (ActiveControl is DataGridView || ActiveControl is DataGridViewComboBoxEditingControl)
            {
                // Only when the grid or its combo editor has focus.
                if (e.KeyCode == Keys.Delete && !CsakMegtekintes)
                {
                    // SelectedRows holds only fully selected rows; with exactly one such row that
                    // is not the new row, its record is deleted and saved and the row removed, and
                    // a row with no record in its Tag is just removed.
                    if (GridView.SelectedRows.Count == 1 && !GridView.SelectedRows[0].IsNewRow)
                    {
                        SZBERPOT ber = (SZBERPOT)GridView.SelectedRows[0].Tag;
                        if (ber != null)
                        {
                            Adatbazis.DB.PellaLorBer.SZBERPOT.DeleteObject(ber);
                            Adatbazis.DB.SaveDB(true, true, false);
                        }
                        GridView.Rows.Remove(GridView.SelectedRows[0]);
                        e.Handled = true;
                    }
                    else
                    {
                        // Otherwise only the current cell is cleared, and only when the grid
                        // itself rather than the combo editor has focus.
                        if (GridView.CurrentCell != null && ActiveControl is DataGridView)
                        {
                            GridView.CurrentCell.Value = null;
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void SzamfejtesAlkalmazott_Berpotlek_MegjelentEvent()
        {
            // The rows are built first, then the read-only state is applied on top of them.
            GridBetoltese();
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            GridView.ReadOnly = CsakMegtekintes;
            ActiveControl = GridView;
            // A read-only grid with no lines has no rows, so there is then no cell to select.
            if (GridView.Rows.Count > 0)
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
            // The frame-end summary is shown only for editable forms.
            if (!CsakMegtekintes && szamfejtes.KerethoVegeVagyKilep())
            {
                KerethoVegiTeendok();
            }
        }

        private void KerethoVegiTeendok()
        {
            decimal orakSzamaNormalora;
            decimal orakSzamaLehetetlen;
            decimal orakSzamaTeljes;
            // Counts from the frame start, or from the first day of the year when
            // MunkaidokeretKezdete gives null, up to the payroll end date.
            decimal tulora = SzamfejtesAlkalmazott.TulorakSzama((SzamfejtesAlkalmazott.MunkaidokeretKezdete(szamfejtes.szDB) ?? Allando.EvElsoNapja), szamfejtes.szDB.SzamfejtesVeg, out orakSzamaNormalora, out orakSzamaLehetetlen, out orakSzamaTeljes, false, szamfejtes.szDB);
            if (tulora > 0)
            {
                TuloraLabel.Text = "A munkaidőkeret végén a túlórák száma:" + tulora.toStringHu(0, 2);
            }
            else if (tulora < 0)
            {
                // A negative result is shown as missing hours with its sign flipped, so -3.5
                // prints as 3.5.
                TuloraLabel.Text = "A munkaidőkeret végén a hiányzó órák száma:" + ((-1) * tulora).toStringHu(0, 2);
            }
            else
            {
                TuloraLabel.Text = "Az órák száma megfelel a munkaidőkeretnek.";
            }
            // The label is hidden by the designer and shown only here.
            TuloraLabel.Visible = true;
        }

        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event keeps the grid from showing its default data-error dialog, for
            // example when a NEV value is not among the combo items.
            e.Cancel = false;
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new row is not checked while it is being passed through.
            if (GridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            DataGridViewRow KijeloltSor = GridView.Rows[e.RowIndex];
            DataGridViewCell KijeloltCella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    KijeloltCella.ErrorText = "A megnevezes nem lehet üres!";
                }
                else
                {
                    // Picking another name compares the new formatted value with the cell's
                    // current one and clears every other cell and its error, so values of the old
                    // entry do not carry over.
                    if (e.FormattedValue.ToString() != KijeloltCella.FormattedValue.ToString())
                    {
                        foreach (DataGridViewCell cella in GridView.Rows[e.RowIndex].Cells)
                        {
                            if (cella.OwningColumn.Name != "NEV")
                            {
                                cella.Value = null;
                                cella.ErrorText = "";
                            }
                        }
                    }
                    KijeloltCella.ErrorText = "";
                }
            }
            int kod = 0;
            // Reads the row's current values, before this edit; the branches below replace the one
            // for the edited column with the newly entered text.
            int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);
            decimal nap = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString());
            decimal ora = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["ORA"].FormattedValue.ToString());
            decimal oraber = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_ORABER].FormattedValue.ToString()).Kerekit();
            decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString()).Kerekit();
            decimal mertek = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["MERTEK"].FormattedValue.ToString());
            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                // Non-numeric text is an error; empty text skips the parse, so kod keeps the value
                // read above.
                if (e.FormattedValue.ToString() != "" && !int.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    KijeloltCella.ErrorText = "Hibás kód érték!";
                }
                else
                {
                    // Searches every POTLEK, not only the company-filtered set the combo shows; on
                    // a match NEV is set to the same id, so typing 12 selects the entry with
                    // POTAZON 12.
                    if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == kod) == null)
                    {
                        KijeloltCella.ErrorText = "Nem létező kód érték!";
                    }
                    else
                    {
                        GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
                        KijeloltCella.ErrorText = "";
                    }
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "NAP")
            {
                // Blank days and hours are allowed.
                if (e.FormattedValue.ToString().Trim() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out nap))
                {
                    KijeloltCella.ErrorText = "Hibás nap érték!";
                }
                else
                {
                    KijeloltCella.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "ORA")
            {
                if (e.FormattedValue.ToString().Trim() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out ora))
                {
                    KijeloltCella.ErrorText = "Hibás óra érték!";
                }
                else
                {
                    KijeloltCella.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_ORABER)
            {
                // The outer test lets only non-empty text through, so the inner blank check is
                // reached by text of spaces only that tryToDecimal rejects; such text calls
                // Automatikusra instead of setting an error.
                if (e.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out oraber))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        Automatikusra(e.RowIndex, C_ORABER, GridView);
                    }
                    else
                    {
                        KijeloltCella.ErrorText = "Hibás órabér érték!";
                    }
                }
                else
                {
                    KijeloltCella.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == "MERTEK")
            {
                if (e.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out mertek))
                {
                    KijeloltCella.ErrorText = "Hibás mérték érték!";
                }
                else
                {
                    KijeloltCella.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                // Unlike the other columns, empty text fails here: blank text calls Automatikusra
                // and still gets the error text, which SorUjraszamolas later clears if the cell is
                // no longer treated as manual.
                if (!Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out osszeg))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        Automatikusra(e.RowIndex, C_OSSZEG, GridView);
                    }
                    KijeloltCella.ErrorText = "Hibás összeg érték!";
                }
                else
                {
                    KijeloltCella.ErrorText = "";
                }
            }
            // The row's error becomes the last non-empty cell error in column order, or empty when
            // all cells are clean.
            string hiba = "";
            foreach (DataGridViewCell cell in KijeloltSor.Cells)
            {
                if (cell.ErrorText != "")
                {
                    hiba = cell.ErrorText;
                }
            }
            KijeloltSor.ErrorText = hiba;
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // New rows and rows without a chosen entry (NEV null or 0) are not written to any
            // record.
            if (GridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            // The cast needs NEV to hold an int or null, which holds for the Azon values the combo
            // and the code put there.
            int POTAZON = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0;
            if (POTAZON == 0)
            {
                return;
            }
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                // A new name re-applies the layout and copies the id into KOD, the reverse of the
                // KOD branch of CellValidating.
                SorBeallitasPotlekModSzerint(e.RowIndex);
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }
            else if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                SorBeallitasPotlekModSzerint(e.RowIndex);
            }
            else if (GridView.Columns[e.ColumnIndex].Name == "MERTEK")
            {
                DataGridViewCell CELLA = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (CELLA.Value != null && CELLA.ErrorText.NullOrEmpty())
                {
                    // Rewrites a valid rate in the two-decimal display form.
                    CELLA.Value = Segedeszkoz.toDecimalNull(CELLA.Value.ToString()).toStringHu(0,2);
                }
            }
            decimal nap = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString());
            decimal ora = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["ORA"].FormattedValue.ToString());
            // The hourly rate is rounded to two decimals, while the amount goes through Kerekit.
            decimal oraber = Math.Round(Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_ORABER].FormattedValue.ToString()), 2);
            decimal mertek = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["MERTEK"].FormattedValue.ToString());
            decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString()).Kerekit();
            SZBERPOT ber = (SZBERPOT)GridView.Rows[e.RowIndex].Tag;
            // A row without a record gets a new SZBERPOT, added to the payroll's collection and
            // tied to the row.
            if (ber == null)
            {
                ber = new SZBERPOT();
                szamfejtes.szDB.SZBERPOT.Add(ber);
                GridView.Rows[e.RowIndex].Tag = ber;
            }
            ber.POTAZON = POTAZON;
            // Calculation settings are copied from the linked POTLEK; without one the mode becomes
            // empty, and a null TAVDIJBA falls back to the NemSzamit0 constant parsed as an int.
            if (ber.POTLEK != null)
            {
                ber.TulorabaSzamit = ber.POTLEK.TULORABA;
                ber.SzamitasoMod = ber.POTLEK.POTMOD;
                ber.Szorzo = ber.POTLEK.POTSZORZO;
                ber.Tulora100AlattAltMunkarend = ber.POTLEK.Tulora100AlattAltMunkarend;
                ber.TavolletiDijbaSzamit = ber.POTLEK.TAVDIJBA ?? int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
            }
            else
            {
                ber.SzamitasoMod = "";
            }
            ber.Nap = nap;
            ber.ORA = ora;
            // A manual rate goes to KeziOraber; an automatic one goes to ORABER and clears
            // KeziOraber, so GridBetoltese later shows the stored value again.
            if (Kezi(e.RowIndex, C_ORABER, GridView))
            {
                ber.KeziOraber = oraber;
            }
            else
            {
                ber.ORABER = oraber;
                ber.KeziOraber = null;
            }
            ber.Mertek = mertek;
            if (Kezi(e.RowIndex, C_OSSZEG, GridView))
            {
                ber.KeziOsszeg = osszeg;
            }
            else
            {
                ber.Osszeg = osszeg;
                ber.KeziOsszeg = null;
            }
            ber.MODDATE = DateTime.Now;
            ber.MODNEV = Globalis.Felhasznalo.Nev;
            // Only a newly added record is saved here; changes to existing records wait for the
            // save button or another SaveDB call.
            if (ber.EntityState == EntityState.Added)
            {
                Adatbazis.DB.SaveDB(true, true, false);
            }
            // Every row is recomputed, not only the edited one.
            for (int i = 0; i < GridView.Rows.Count; i++)
            {
                SorUjraszamolas(i);
            }
            string hiba = "";
            foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
            {
                if (cell.ErrorText != "")
                {
                    hiba = cell.ErrorText;
                }
            }
            GridView.Rows[e.RowIndex].ErrorText = hiba;
        }

        /// <summary>
        /// Refreshes the automatic values of one row from its record; rows with no record are left
        /// untouched.
        /// </summary>
        private void SorUjraszamolas(int sorIndex)
        {
            SZBERPOT ber = (SZBERPOT)GridView.Rows[sorIndex].Tag;
            if (ber == null)
            {
                return;
            }
            // In the hourly-rate mode a non-manual rate is recalculated, using a multiplier of 1
            // when Szorzo is null.
            if (ber.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4 && !Kezi(sorIndex, C_ORABER, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_ORABER].Value = szamfejtes.OraberBerpotlekhoz(ber.Szorzo ?? 1, ber.Tulora100AlattAltMunkarend).ToString();                
            }
            // A manual amount is kept as typed; otherwise it is recomputed from the record and its
            // error cleared.
            if (!Kezi(sorIndex, C_OSSZEG, GridView))
            {
                decimal oszeg = szamfejtes.BerpotlekOsszegKiszamitas(ber);
                GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = oszeg.toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";

            }
        }

        private void GridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The grid's error mark is cleared first and set again if any visible row still has an
            // error.
            errorProvider.SetError(GridView, "");
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.Visible && sor.ErrorText != "")
                {
                    if (sor.IsNewRow)
                    {
                        // The new row counts as an error only when some visible cell has text; an
                        // empty new row just has its error text cleared.
                        bool valami = true;
                        foreach (DataGridViewCell cell in sor.Cells)
                        {
                            if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible)
                            {
                                valami = false;
                            }
                        }
                        if (valami)
                        {
                            sor.ErrorText = "";
                        }
                       else
                        { 
                            errorProvider.SetError(GridView, "Hibás mezők!");
                        }
                    }
                    else
                    { 
                        errorProvider.SetError(GridView, "Hibás mezők!");
                    }
                }
            }
        }

        /// <summary>
        /// Calls VakMezo on ORA, ORABER and MERTEK according to the POTLEK's POTMOD; the
        /// hourly-rate mode passes false for ORA and ORABER and true for MERTEK, every other listed
        /// mode the reverse, and an empty or unlisted mode leaves the three cells as they were.
        /// </summary>
        private void SorBeallitasPotlekModSzerint(int sorIndex)
        {
            DataGridViewRow sor = GridView.Rows[sorIndex];
            POTLEK Pot = SorBerPotleka(sor);
            string potMod = Pot == null ? "" : Pot.POTMOD;
            if (potMod == Allando.BerpotlekSzamitasModja.FixOsszeg1)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.HaviOsszegNapArany2)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.Szazalek3)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], false);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], false);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], true);
                // A non-manual rate is filled in at once for the hourly-rate mode.
                if (!Kezi(sorIndex, C_ORABER, GridView) && Pot != null)
                {
                    sor.Cells[C_ORABER].Value = szamfejtes.OraberBerpotlekhoz(Pot.POTSZORZO ?? 1, Pot.Tulora100AlattAltMunkarend).ToString();
                }
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.Napiosszeg5)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.HaviOsszegNapTavolletArany6)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            else if (potMod == Allando.BerpotlekSzamitasModja.LedolgozottoraOsszegSzorzo7)
            {
                MyExtensions.VakMezo(sor.Cells["ORA"], true);
                MyExtensions.VakMezo(sor.Cells[C_ORABER], true);
                MyExtensions.VakMezo(sor.Cells["MERTEK"], false);
            }
            // NAP is passed false only when TAVDIJBA equals the VasarnapiPotlek4 constant; a null
            // TAVDIJBA counts as 0.
            if (Pot != null && Pot.TAVDIJBA.GetValueOrDefault().ToString() == Allando.BerpotlekTavolletTipus.VasarnapiPotlek4)
            {
                MyExtensions.VakMezo(sor.Cells["NAP"], false);
            }
            else
            {
                MyExtensions.VakMezo(sor.Cells["NAP"], true);
            }
        }

        /// <summary>
        /// A null or non-numeric NEV becomes 0; null is returned when no POTLEK has that id.
        /// </summary>
        private POTLEK SorBerPotleka(DataGridViewRow sor)
        {
            int.TryParse((sor.Cells["NEV"].Value ?? 0).ToString(), out int POTAZON);
            POTLEK Pot = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == POTAZON);
            if (Pot == null)
            {
                return null;
            }
            return Pot;
        }

        /// <summary>
        /// Starting to edit the amount or rate flags that cell through Kezire even if nothing is
        /// changed, so its value is then kept as manual.
        /// </summary>
        private void GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                Kezire(e.RowIndex, C_OSSZEG, GridView);
            }
            else if (GridView.Columns[e.ColumnIndex].Name == C_ORABER)
            {
                Kezire(e.RowIndex, C_ORABER, GridView);
            }
        }
       
        private void BerpotlekBezarva()
        {
            // Saves first, then reloads the combo before the grid, because the popup may have
            // changed the POTLEK list and the rows need those ids.
            Adatbazis.DB.SaveDB(true, true, false);
            Enabled = true;
            GridComboBetoltese();
            GridBetoltese();
            // Restores the row active when F1 was pressed, if it still exists after the rebuild.
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
            {
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
            }
            // An id of -1 means nothing was chosen in the popup.
            if ((berpotlekokForm != null) && (berpotlekokForm.AktualisBerpotlekAzon != -1) && (GridView.CurrentCell != null))
            {
                // The new row cannot take values directly, so a real row is added and made
                // current.
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
                }
                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = berpotlekokForm.AktualisBerpotlekAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = berpotlekokForm.AktualisBerpotlekAzon;
                SorBeallitasPotlekModSzerint(GridView.CurrentCell.OwningRow.Index);
                GridView.NemKellCombotNyitniLegkozelebb = true;
                // Two right moves go from KOD past NEV to NAP, with the flag set to keep the combo
                // closed on the way.
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }
        }

        /// <summary>
        /// Like the Delete key, but acts on the current row without needing a full-row selection;
        /// the button is disabled in view-only mode.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZBERPOT ber = (SZBERPOT)GridView.CurrentRow.Tag;
                if (ber != null)
                {
                    Adatbazis.DB.PellaLorBer.SZBERPOT.DeleteObject(ber);
                    Adatbazis.DB.SaveDB(true, true, false);
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After a valid code the caret moves on to NEV, with the combo kept closed.
            if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
            {
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
            }
        }

        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a read-only NAP cell moves straight on to the next cell.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{RIGHT}");
            }
        }

        private void RendezesABCTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only the item order changes; rows keep their NEV ids.
            GridComboBetoltese();
        }
    }
}
