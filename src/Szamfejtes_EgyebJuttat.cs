/*
 * Edits the pay run's other-benefit lines, held as SZEJUT records in szamfejtes.szDB, one grid row
 * per record with the record kept in the row's Tag. Load fills the NEV combo from the EGYEBJUT
 * table, and MegjelentEvent then loads the rows, so stored benefit codes find their combo items.
 * Each validated cell is written back to its record in GridView_CellValidated, which adds and
 * saves new records and, after any change, recalculates every row through szamfejtes. The base,
 * non-wage and total cells flagged with Kezire keep typed values, and clearing them hands them
 * back to the calculation. The close button saves the sort setting, validates, saves the database
 * and raises BezarEvent.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class Szamfejtes_EgyebJuttat : OsForm
    {
        /// <summary>
        /// Pay run whose SZEJUT collection backs the grid and whose methods do every amount
        /// calculation; set once in the constructor.
        /// </summary>
        private Szamfejtes szamfejtes;
        /// <summary>
        /// F1 picker, kept after it opens so EgyebJuttatasokBezarva can read the benefit chosen in
        /// it.
        /// </summary>
        private EgyebJuttatasokForm egyebJuttatasokForm;
        /// <summary>
        /// Row that was current when F1 opened the picker; after the grid is rebuilt, the current
        /// cell is put back on this index.
        /// </summary>
        private int utolsoAktivSorIndex;
        private static readonly log4net.ILog log =
          log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// These strings equal the designer Names of the amount columns and are also passed as the
        /// column argument of Kezi, Kezire and Automatikusra.
        /// </summary>
        private static readonly string C_OSSZEG = "OSSZEG";
        private static readonly string C_EURO = "EURO";
        private static readonly string C_ALAP = "ALAP";
        private static readonly string C_BERENKIVULI = "BERENKIVULI";
        /// <summary>
        /// View-only mode: disables the delete button, makes the grid read-only, skips validation
        /// and saving on close, blocks F1 and ignores row deletion.
        /// </summary>
        public bool CsakMegtekintes { get; set; }
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only after a successful save; with no subscriber the form is neither hidden nor
        /// notified.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The saved sort setting is applied here: when it is true, the text changes from the
        /// designer's N to I, which raises TextChanged and fills the combo already in the
        /// constructor, and Load fills it again.
        /// </summary>
        public Szamfejtes_EgyebJuttat(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // The button captions name Ctrl-Ent and Ctrl-T; these base-form properties hand the
            // two buttons to that key handling, which the line above turns on.
            CtrlEnterGomb = BezarButton;
            CtrlTorlesGomb = TorlesButton;
            GridView.AtugorjaNemolvashatoCellakat = true;
            CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes)
            {
                TorlesButton.Enabled = false;
            }
            szamfejtes = Szamfejtes;
            RendezesABCTextBox.Text = Ber.Properties.Settings.Default.EgyebjutMegnvezesSorrendABC ? "I" : "N";
            // The grid reports through the same provider that VaneHiba checks when the close
            // button is pressed.
            GridView.errorProvider = errorProviderAll;
            // The designer's column tooltip covers only the header; setting it on the cell
            // template gives it to the cells of rows created afterwards.
            GridView.Columns[NAP_ORA.Index].CellTemplate.ToolTipText = "N - nap, O - óra";
        }

        /// <summary>
        /// Rebuilds the grid from the pay run's records in ID order. A manual base or non-wage amount
        /// is shown instead of the calculated one; the stored total already holds a manual total,
        /// as the calculation writes it there. Manual values are marked manual again.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                // The method runs again when the F1 picker closes, so the old rows must go first
                // or every line would appear twice.
                GridView.Rows.Clear();
                // Rows follow record ID order, which is creation order, not code or name order.
                foreach (SZEJUT sze in szamfejtes.szDB.SZEJUT.OrderBy((sze) => sze.ID))
                {
                    // A record with hours gets O, otherwise N; a null or zero rate or euro value
                    // shows as an empty cell rather than 0.
                    string EGYEBAZ = sze.EGYEBAZ.ToString(),
                    NAP = (sze.NAP == null) ? "" : sze.NAP.toStringHu(0, 2),
                    NAP_ORA = (sze.Oraszam == null) ? "N" : "O",
                    ARFOLYAM = sze.ARFOLYAM != null && sze.ARFOLYAM != 0 ? sze.ARFOLYAM.Value.toStringHu(0, 2) : "",
                    EURO = sze.EURO != null && sze.EURO != 0 ? sze.EURO.Value.toStringHu(0, 2) : "",
                    OSSZEG = sze.OSSZEG.toStringOsszeg(),
                    ALAP = sze.KeziAdoAlap != null ? sze.KeziAdoAlap.GetValueOrDefault().toStringOsszeg() : sze.AdoAlap.toStringOsszeg(),
                    BERENKIVULI = sze.KeziBerenKivuliOsszeg != null ? sze.KeziBerenKivuliOsszeg.GetValueOrDefault().toStringOsszeg() : sze.BerenKivuliOsszeg.toStringOsszeg();

                    // Values are positional and must match the designer column order: KOD gets the
                    // code as text, NEV the int code that matches the combo's Azon, ALAPTIPUS
                    // starts empty and is labelled by SorBeallitasSzamitasiModSzerint.
                    int i = GridView.Rows.Add(
                        EGYEBAZ
                        ,
                        sze.EGYEBAZ
                        ,
                        NAP
                        ,
                        NAP_ORA
                        ,
                        ARFOLYAM
                        ,
                        EURO
                        ,
                        OSSZEG
                        ,
                        ""
                        ,
                        ALAP
                        ,
                        BERENKIVULI
                        );
                    // The Tag links the row to its record; CellValidated, SorUjraszamolas and both
                    // delete paths read it, and a null Tag marks a row with no record yet.
                    GridView.Rows[i].Tag = sze;
                    SorBeallitasSzamitasiModSzerint(i);

                    if (sze.KeziAdoAlap != null)
                    {
                        Kezire(i, C_ALAP, GridView);
                    }
                    if (sze.KeziBerenKivuliOsszeg != null)
                    {
                        Kezire(i, C_BERENKIVULI, GridView);
                    }
                    if (sze.KeziOsszeg != null)
                    {
                        Kezire(i, C_OSSZEG, GridView);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and reported, and the grid keeps whatever rows were added
                // before the error.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Runs after Load, so the combo items already exist when rows set their NEV values;
        /// read-only mode is applied after loading.
        /// </summary>
        private void Szamfejtes_EgyebJuttat_MegjelentEvent()
        {
            GridBetoltese();
            GridView.ReadOnly = CsakMegtekintes;
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            this.ActiveControl = GridView;
            // A read-only grid with no lines has no rows, so there is then no cell to select.
            if (GridView.Rows.Count > 0)
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
        }
        private void BezarButton_Click(object sender, EventArgs e)
        {
            // The sort choice is stored even in view-only mode and even when validation below
            // stops the close.
            Ber.Properties.Settings.Default.EgyebjutMegnvezesSorrendABC = RendezesABCTextBox.Text == "I";
            Ber.Properties.Settings.Default.Save();

            if (!CsakMegtekintes)
            {
                // Validation raises GridView_Validating, which puts the grid's summary error on
                // errorProviderAll for VaneHiba to find.
                ValidateChildren();
                Control hibasKontrol;
                // When VaneHiba returns false, the control it reports is passed on and the method
                // returns, so nothing is saved and the form stays open.
                if (!VaneHiba(this, errorProviderAll, out hibasKontrol))
                {
                    HibasKontrolKezeles(hibasKontrol);
                    return;
                }
                // Saves all pending changes of the shared context, including edits to existing
                // records, which CellValidated does not save on its own.
                DB.SaveDB();
            }
            if (BezarEvent != null)
            {
                Eltuntet();
                BezarEvent();
            }
        }
        private void SzamfejtesAlkalmazott_EgyebJuttat_Load(object sender, EventArgs e)
        {
            GridComboBetoltese();
        }
        /// <summary>
        /// Rebuilds the NEV combo items as Azon/Szoveg pairs; it runs on Load, whenever the sort
        /// box text changes, and after the F1 picker closes.
        /// </summary>
        private void GridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn combCol = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                combCol.Items.Clear();
                combCol.ValueMember = "Azon";
                combCol.DisplayMember = "Szoveg";
                // The empty item with Azon 0 lets a row hold no benefit; CellValidated treats 0 as
                // no benefit and leaves such rows unstored.
                combCol.Items.Add(new { Azon = 0, Szoveg = "" });
                // Offers the current company's own benefits plus those with no company.
                IQueryable<EGYEBJUT> ejList = DB.PellaLorBer.EGYEBJUT.Where(p => p.VAzon == DB.vallalat.VAzon || p.VAzon == null);
                if (RendezesABCTextBox.Text == "I")
                {
                    ejList = ejList.OrderBy((e) => e.EGYEBNEV);
                }
                else
                {
                    ejList = ejList.OrderBy((e) => e.EGYEBAZ);
                }

                foreach (EGYEBJUT ej in ejList)
                {
                    // Benefits with the NemOsszevon2 mode are never offered.
                    if (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)
                    {
                        continue;
                    }
                    // A simplified pay run offers only the Osszevon1, NemPenzbeli3 and Adomentes6
                    // modes.
                    if (szamfejtes is SzamfejtesEgyszerusitett)
                    {
                        if (ej.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1 &&
                            ej.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemPenzbeli3 &&
                            ej.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Adomentes6)
                        {
                            continue;
                        }
                    }
                    combCol.Items.Add(new { Azon = ej.EGYEBAZ, Szoveg = ej.EGYEBNEV });
                }
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// F1 opens the benefit picker for the current row, only in edit mode and only when a row
        /// is current.
        /// </summary>
        private void SzamfejtesAlkalmazott_EgyebJuttat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                if (GridView.CurrentRow != null && !CsakMegtekintes)
                {
                    e.Handled = true;
                    egyebJuttatasokForm = new EgyebJuttatasokForm(true);
                    utolsoAktivSorIndex = GridView.CurrentRow.Index;
                    // A null NEV value becomes 0, and TryParse also leaves 0 for text that is not
                    // a number.
                    int.TryParse(((GridView.CurrentRow.Cells["NEV"].Value) ?? (0)).ToString(), out int aktJut);
                    egyebJuttatasokForm.AktualisEgyebJutAzon = aktJut;
                    // This form stays disabled until EgyebJuttatasokBezarva runs on the picker's
                    // close event.
                    this.Enabled = false;
                    egyebJuttatasokForm.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(EgyebJuttatasokBezarva);
                    PopupFormBeallitas(egyebJuttatasokForm, MegjelenitesiMod.Lentrol, false, true);
                }
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Having a handler keeps the grid from showing its own error dialog, for example when a
        /// stored NEV value has no combo item because the filters in GridComboBetoltese left it
        /// out.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
        /// <summary>
        /// Checks the edited cell's new text and sets cell and row error texts; only KOD and NEV
        /// change other cells, and the editable cells are never rejected with e.Cancel, so focus
        /// can always move on.
        /// </summary>
        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The placeholder new row is not checked.
            if (GridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            var row = GridView.Rows[e.RowIndex];
            var cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    cella.ErrorText = "A megnevezés nem lehet üres!";
                }
                else
                {
                    // Choosing a different benefit clears every other cell of the row, values and
                    // errors, so amounts from the previous benefit do not carry over.
                    if (e.FormattedValue.ToString() != cella.FormattedValue.ToString())
                    {
                        foreach (DataGridViewCell cel in GridView.Rows[e.RowIndex].Cells)
                        {
                            if (cel.OwningColumn.Name != "NEV")
                            {
                                cel.Value = null;
                                cel.ErrorText = "";
                            }
                        }
                    }
                    cella.ErrorText = "";
                }
            }
            // These are the other cells' current values; for the column being edited the matching
            // local is overwritten below by the parsed new text.
            int kod = 0;
            int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);
            decimal nap = GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString().toDecimal();
            decimal arfolyam = GridView.Rows[e.RowIndex].Cells["ARFOLYAM"].FormattedValue.ToString().toDecimal();
            decimal euro = GridView.Rows[e.RowIndex].Cells[C_EURO].FormattedValue.ToString().toDecimal();
            decimal osszeg = GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal();
            decimal alap = GridView.Rows[e.RowIndex].Cells[C_ALAP].FormattedValue.ToString().toDecimal();
            decimal berenkivuli = GridView.Rows[e.RowIndex].Cells[C_BERENKIVULI].FormattedValue.ToString().toDecimal();
            // The code is looked up in the whole EGYEBJUT table. An empty entry skips TryParse and
            // keeps the code parsed from the cell's current value: clearing a cell that held 12
            // looks up 12 again, while clearing an empty one looks up 0.
            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                if (e.FormattedValue.ToString() != "" && !int.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    cella.ErrorText = ("Hibás kód érték!");
                }
                else if (DB.PellaLorBer.EGYEBJUT.FirstOrDefault((ej) => ej.EGYEBAZ == kod) == null)
                {
                    cella.ErrorText = ("Nem létező kód érték!");
                }
                else
                {
                    // Putting the code into NEV makes the combo show the benefit's name;
                    // CellValidated then copies NEV back into KOD.
                    GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
                    cella.ErrorText = "";
                }
            }
            // Days or hours may be left empty; hidden read-only cells are not checked.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP")
            {
                if (!cella.ReadOnly)
                {
                    if (e.FormattedValue.ToString().NotNullOrEmpty() && !e.FormattedValue.ToString().tryToDecimal(out nap))
                    {
                        cella.ErrorText = "Hibás nap/óra érték!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }
            // Accepts N or O in either case, and an empty value is an error; CellValidated
            // upper-cases the value.
            if (GridView.Columns[e.ColumnIndex].Name == "NAP_ORA")
            {
                if (!cella.ReadOnly)
                {
                    if (e.FormattedValue.ToString().ToUpper() != "N" && e.FormattedValue.ToString().ToUpper() != "O")
                    {
                        cella.ErrorText = "Ez a mező N vagy O lehet!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == "ARFOLYAM")
            {
                if (!cella.ReadOnly)
                {
                    if (!e.FormattedValue.ToString().tryToDecimal(out arfolyam))
                    {
                        cella.ErrorText = "Hibás árfolyam érték!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_EURO)
            {
                if (!cella.ReadOnly)
                {
                    if (!e.FormattedValue.ToString().tryToDecimal(out euro))
                    {
                        cella.ErrorText = "Hibás euró összeg érték!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }
            // Checked even when the cell is read-only. Blank text is not an error but returns the
            // value to the calculation, together with the base and non-wage amount when all three
            // were flagged.
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out osszeg))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        HaMindharomKeziAutomatikusra(e.RowIndex);
                        Automatikusra(e.RowIndex, C_OSSZEG, GridView);
                    }
                    else
                    {
                        cella.ErrorText = "Hibás összeg érték!";
                    }
                }
                else
                {
                    cella.ErrorText = "";
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_ALAP)
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out alap))
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        HaMindharomKeziAutomatikusra(e.RowIndex);
                        Automatikusra(e.RowIndex, C_ALAP, GridView);
                    }
                    else
                    {
                        cella.ErrorText = "Hibás adóalap érték!";
                    }
                }
                else if (alap > osszeg && osszeg > 0m)
                {
                    cella.ErrorText = "Az adóalap nem lehet nagyobb az összegnél!";
                }
                else
                {
                    cella.ErrorText = "";
                }
            }
            // Unlike the base, this limit also holds when the total is 0, so a non-wage amount of
            // 1 against a total of 0 is rejected.
            if (GridView.Columns[e.ColumnIndex].Name == C_BERENKIVULI)
            {
                if (!cella.ReadOnly)
                {
                    if (!e.FormattedValue.ToString().tryToDecimal(out berenkivuli))
                    {
                        if (e.FormattedValue.ToString().Trim() == "")
                        {
                            HaMindharomKeziAutomatikusra(e.RowIndex);
                            Automatikusra(e.RowIndex, C_BERENKIVULI, GridView);
                        }
                        else
                        {
                            cella.ErrorText = "Hibás béren kívüli összeg érték!";
                        }
                    }
                    else if (berenkivuli > osszeg)
                    {
                        cella.ErrorText = "A béren kívüli összeg nem lehet nagyobb az összegnél!";
                    }
                    else
                    {
                        cella.ErrorText = "";
                    }
                }
            }

            // The row shows the last non-empty cell error in column order, and no error once every
            // cell is clear.
            string cellError = "";
            foreach (DataGridViewCell celbb in row.Cells)
            {
                if (celbb.ErrorText != "")
                {
                    cellError = celbb.ErrorText;
                }
            }
            row.ErrorText = cellError;
        }
        /// <summary>
        /// Runs when the grid loses focus and from ValidateChildren; any visible row with an error
        /// puts Hibás mezők! on the grid, and a placeholder row counts only if a visible cell holds
        /// a value.
        /// </summary>
        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.Visible && row.ErrorText != "")
                {
                    if (row.IsNewRow)
                    {
                        bool ures = true;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible)
                            {
                                ures = false;
                            }
                        }
                        if (ures)
                        {
                            // An untouched placeholder row must not block saving, so its error is
                            // dropped.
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

        /// <summary>
        /// Copies the row into its SZEJUT record after a cell passes validation, creating the
        /// record on first use, and recalculates all rows when a stored value changed.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            // Rows with no benefit chosen, a null or 0 NEV value, are not stored.
            int EGYEBAZ = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0;
            if (EGYEBAZ == 0)
            {
                return;
            }
            bool valtozas = false;
            // A new benefit needs a new cell layout, and KOD is synced from NEV; a KOD edit
            // already set NEV during validation.
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                SorBeallitasSzamitasiModSzerint(e.RowIndex);
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }
            else if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                SorBeallitasSzamitasiModSzerint(e.RowIndex);
            }
            // Days stay null when empty so the record keeps no days; the three amounts are rounded
            // with Kerekit before they are stored.
            decimal? nap = GridView.Rows[e.RowIndex].Cells["NAP"].FormattedValue.ToString().toDecimalNull();
            decimal arfolyam = GridView.Rows[e.RowIndex].Cells["ARFOLYAM"].FormattedValue.ToString().toDecimal();
            decimal euro = GridView.Rows[e.RowIndex].Cells[C_EURO].FormattedValue.ToString().toDecimal();
            decimal osszeg = GridView.Rows[e.RowIndex].Cells[C_OSSZEG].FormattedValue.ToString().toDecimal().Kerekit();
            decimal alap = GridView.Rows[e.RowIndex].Cells[C_ALAP].FormattedValue.ToString().toDecimal().Kerekit();
            decimal berenkivuli = GridView.Rows[e.RowIndex].Cells[C_BERENKIVULI].FormattedValue.ToString().toDecimal().Kerekit();
            bool naporaOrabor = false;
            // Hours apply only when the N/O cell is editable and holds O; a hidden cell means
            // days.
            if (!GridView.Rows[e.RowIndex].Cells[NAP_ORA.Index].ReadOnly)
            {
                GridView.Rows[e.RowIndex].Cells[NAP_ORA.Index].Value = GridView.Rows[e.RowIndex].Cells[NAP_ORA.Index].FormattedValue.ToString().ToUpper();
                if (GridView.Rows[e.RowIndex].Cells[NAP_ORA.Index].FormattedValue.ToString() == "O")
                {
                    naporaOrabor = true;
                }
            }

            SZEJUT SorSzej = (SZEJUT)GridView.Rows[e.RowIndex].Tag;
            // For an EKHO benefit the check result becomes the total cell's error, and an empty
            // result clears it; it runs only while the total cell has no error of its own.
            if (GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText == "")
            {
                EGYEBJUT ej = (DB.PellaLorBer.EGYEBJUT.First((j) => j.EGYEBAZ == EGYEBAZ));
                if (ej != null && ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    string hiba = szamfejtes.EgyebjutEKHOHaterEllenorzes(alap, SorSzej);
                    GridView.Rows[e.RowIndex].Cells[C_OSSZEG].ErrorText = (hiba);
                }
            }
            // A row without a record gets a new one, added to the pay run with a zero relationship
            // amount and an empty amount mode, and tied to the row's Tag.
            if (SorSzej == null)
            {
                valtozas = true;
                SorSzej = new SZEJUT();
                szamfejtes.szDB.SZEJUT.Add(SorSzej);
                SorSzej.JogviszonyOsszeg = 0;
                SorSzej.OsszegSzamitasiMod = "";
                GridView.Rows[e.RowIndex].Tag = SorSzej;
            }
            // Switching benefit also drops the cumulated non-wage amount stored for the old one.
            if (SorSzej.EGYEBAZ != EGYEBAZ)
            {
                valtozas = true;
                SorSzej.GongyolitettBerenKivuliOsszeg = null;
            }
            SorSzej.EGYEBAZ = EGYEBAZ;
            // The benefit's settings are copied into the record; without a resolved benefit the
            // amount mode is emptied and a change is assumed.
            if (SorSzej.EGYEBJUT != null)
            {
                Szamfejtes.MasolEgyebJut2Szamf(SorSzej.EGYEBJUT, ref SorSzej);
            }
            else
            {
                SorSzej.OsszegSzamitasiMod = "";
                valtozas = true;
            }
            // Each field is compared before it is assigned, so valtozas is true only when
            // something stored actually differs.
            if (SorSzej.NAP != nap)
            {
                valtozas = true;
            }
            SorSzej.NAP = nap;
            if (SorSzej.Oraszam == null && naporaOrabor)
            {
                valtozas = true;
            }
            if (SorSzej.Oraszam != null && !naporaOrabor)
            {
                valtozas = true;
            }
            // In hours mode the NAP column carries hours. An empty editable euro cell is filled
            // with hours times the pay period's rate from NemetMinimalOraberEUR: 8 hours at a rate
            // of 12.00 give 96.00.
            if (naporaOrabor)
            {
                SorSzej.Oraszam = nap;
                if (GridView.Rows[e.RowIndex].Cells[C_EURO].FormattedValue.ToString().NullOrEmpty() && !GridView.Rows[e.RowIndex].Cells[C_EURO].ReadOnly)
                {
                    euro = SorSzej.Oraszam.GetValueOrDefault() * Allando.NemetMinimalOraberEUR(szamfejtes.szDB.IDOSZAK);
                    GridView.Rows[e.RowIndex].Cells[C_EURO].Value = euro.toStringHu(0, 2);
                    GridView.Rows[e.RowIndex].Cells[C_EURO].ErrorText = "";
                }
            }
            else
            {
                SorSzej.Oraszam = null;
            }
            if (SorSzej.ARFOLYAM != arfolyam)
            {
                valtozas = true;
            }
            SorSzej.ARFOLYAM = arfolyam;
            if (SorSzej.EURO != euro)
            {
                valtozas = true;
            }
            SorSzej.EURO = euro;

            // A flagged cell stores its value in the manual field and leaves the calculated field
            // alone; an unflagged one overwrites the calculated field and nulls the manual field,
            // which also counts as a change when a manual value existed.
            if (Kezi(e.RowIndex, C_ALAP, GridView))
            {
                if (SorSzej.KeziAdoAlap != alap)
                {
                    valtozas = true;
                }
                SorSzej.KeziAdoAlap = alap;
            }
            else
            {
                if (SorSzej.AdoAlap != alap || SorSzej.KeziAdoAlap != null)
                {
                    valtozas = true;
                }
                SorSzej.AdoAlap = alap;
                SorSzej.KeziAdoAlap = null;
            }
            if (Kezi(e.RowIndex, C_BERENKIVULI, GridView))
            {
                if (SorSzej.KeziBerenKivuliOsszeg != berenkivuli)
                {
                    valtozas = true;
                }
                SorSzej.KeziBerenKivuliOsszeg = berenkivuli;
            }
            else
            {
                if (SorSzej.BerenKivuliOsszeg != berenkivuli || SorSzej.KeziBerenKivuliOsszeg != null)
                {
                    valtozas = true;
                }
                SorSzej.BerenKivuliOsszeg = berenkivuli;
                SorSzej.KeziBerenKivuliOsszeg = null;
            }
            if (Kezi(e.RowIndex, C_OSSZEG, GridView))
            {
                if (SorSzej.KeziOsszeg != osszeg)
                {
                    valtozas = true;
                }
                SorSzej.KeziOsszeg = osszeg;
            }
            else
            {
                if (SorSzej.OSSZEG != osszeg || SorSzej.KeziOsszeg != null)
                {
                    valtozas = true;
                }
                SorSzej.OSSZEG = osszeg;
                SorSzej.KeziOsszeg = null;
            }

            // The modifier stamp is set on every validation, even when nothing changed.
            SorSzej.MODDATE = DateTime.Now;
            SorSzej.MODNEV = Globalis.Felhasznalo.Nev;

            // Only newly added records are saved here; edits to existing records wait for the
            // close button's save.
            if (SorSzej.EntityState == EntityState.Added)
            {
                DB.SaveDB();
            }

            // Every row is recalculated, not only the edited one, since each recalculation
            // re-initialises the pay run's benefit totals before calculating its row.
            if (valtozas)
            {
                for (int i = 0; i < GridView.Rows.Count; i++)
                {
                    SorUjraszamolas(i);
                }
            }

            // Recomputed because the EKHO check and the recalculation may have changed cell
            // errors.
            string rowError = "";
            foreach (DataGridViewCell celbb in GridView.Rows[e.RowIndex].Cells)
            {
                if (celbb.ErrorText != "")
                {
                    rowError = celbb.ErrorText;
                }
            }
            GridView.Rows[e.RowIndex].ErrorText = rowError;
        }
        /// <summary>
        /// Recalculates one row's record through szamfejtes and writes the results into its
        /// unflagged cells; rows with no record are skipped.
        /// </summary>
        private void SorUjraszamolas(int sorIndex)
        {
            SZEJUT szejut = (SZEJUT)GridView.Rows[sorIndex].Tag;
            if (szejut == null)
            {
                return;
            }
            // An empty editable N/O cell is set to N, so the row counts as days.
            if (!GridView.Rows[sorIndex].Cells[NAP_ORA.Index].ReadOnly && (GridView.Rows[sorIndex].Cells[NAP_ORA.Index].FormattedValue.ToString()).NullOrEmpty())
            {
                GridView.Rows[sorIndex].Cells[NAP_ORA.Index].Value = "N";
            }
            // For a combined benefit with an hourly euro rate, euro is hours times the rate, or
            // days times the rate times the daily work time. With 3 days, rate 10 and 8 daily
            // hours, euro is 240; at a rate of exchange of 400 the total is 96000, and 0 when
            // either factor is null.
            if (szejut.EGYEBJUT != null && szejut.EGYEBJUT.EUROradij > 0
                && szejut.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                szejut.EURO = szejut.Oraszam != null
                    ? (szejut.Oraszam * szejut.EGYEBJUT.EUROradij)
                    : (szejut.NAP * szejut.EGYEBJUT.EUROradij) * szamfejtes.NapiMunkaido();
                GridView.Rows[sorIndex].Cells[C_EURO].Value = szejut.EURO;
                szejut.OSSZEG = szejut.EURO * szejut.ARFOLYAM ?? 0;
            }
            // The amount calculation runs only without a deductible euro amount and when the total
            // is not flagged manual.
            if (szejut.LevonhatoEUR == null || szejut.LevonhatoEUR == 0)
            {
                if (!Kezi(sorIndex, C_OSSZEG, GridView))
                {
                    szamfejtes.EgyebuttatasOsszegKiszamitasa(szejut.OsszegSzamitasiMod, szejut.JogviszonyOsszeg.GetValueOrDefault());
                }
            }
            // The benefit totals are re-initialised before this record is calculated.
            szamfejtes.InitializalelozoEsEhaviEgyebJuttatasok();
            szamfejtes.EgyebJuttatasKiszamitas(szejut);
            // Calculated values go only into cells not flagged manual, and their old errors are
            // cleared; the non-wage amount also needs an editable cell.
            if (!Kezi(sorIndex, C_OSSZEG, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_OSSZEG].Value = szejut.OSSZEG.toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_OSSZEG].ErrorText = "";
            }
            if (!Kezi(sorIndex, C_ALAP, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_ALAP].Value = szejut.AdoAlap.toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_ALAP].ErrorText = "";
            }
            if (!GridView.Rows[sorIndex].Cells[C_BERENKIVULI].ReadOnly && !Kezi(sorIndex, C_BERENKIVULI, GridView))
            {
                GridView.Rows[sorIndex].Cells[C_BERENKIVULI].Value = szejut.BerenKivuliOsszeg.toStringOsszeg();
                GridView.Rows[sorIndex].Cells[C_BERENKIVULI].ErrorText = "";
            }
        }
        /// <summary>
        /// Because CellBeginEdit flags either one amount alone or all three together, clearing one
        /// of three flagged amounts unflags all three, while a lone flag is cleared only by the
        /// caller.
        /// </summary>
        private void HaMindharomKeziAutomatikusra(int sor)
        {
            if (Kezi(sor, C_OSSZEG, GridView) && Kezi(sor, C_ALAP, GridView) && Kezi(sor, C_BERENKIVULI, GridView))
            {
                Automatikusra(sor, C_OSSZEG, GridView);
                Automatikusra(sor, C_ALAP, GridView);
                Automatikusra(sor, C_BERENKIVULI, GridView);
            }
        }
        /// <summary>
        /// Sets which cells are shown and editable, and the label of the base, according to the
        /// benefit's calculation mode. Non-cash benefits only show the non-wage amount. For a
        /// combined benefit with a deductible or hourly euro amount, the amount is calculated from
        /// days or hours, rate and euro: the euro amount is read-only when an hourly rate exists.
        /// With a raldenor deductible, only days or hours are shown next to the amount.
        /// </summary>
        private void SorBeallitasSzamitasiModSzerint(int sorIndex)
        {
            DataGridViewRow sor = GridView.Rows[sorIndex];
            EGYEBJUT ej = SorEGYEBJUT(sor);
            // Rows whose NEV holds no known benefit keep their current layout.
            if (ej == null)
            {
                return;
            }
            string mod = ej.SzamitasiMod;
            if (mod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                sor.Cells["NAP"].VakMezo(true);
                sor.Cells[NAP_ORA.Index].VakMezo(true);
                sor.Cells["ARFOLYAM"].VakMezo(true);
                sor.Cells[C_EURO].VakMezo(true);
                sor.Cells[C_BERENKIVULI].VakMezo(false);
                sor.Cells["ALAPTIPUS"].Value = "egyéb,n.pénzbeli jut.:";
            }
            else
            {
                if (mod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    sor.Cells["ALAPTIPUS"].Value = "adóalap:";
                }
                else if (mod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
                {
                    sor.Cells["ALAPTIPUS"].Value = "járulék alap:";
                }
                else if (mod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    sor.Cells["ALAPTIPUS"].Value = "EKHO alap:";
                }
                // The total is read-only here because SorUjraszamolas computes it from the euro
                // amount and the rate.
                if ((ej.LevonhatoEUR != null && ej.LevonhatoEUR != 0 || ej.EUROradij != null && ej.EUROradij != 0)
                    && mod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    sor.Cells[C_OSSZEG].ReadOnly = true;
                    sor.Cells["NAP"].VakMezo(false);
                    sor.Cells[NAP_ORA.Index].VakMezo(false);
                    sor.Cells["ARFOLYAM"].VakMezo(false);
                    sor.Cells[C_EURO].VakMezo(false);
                    if (ej.EUROradij != null && ej.EUROradij != 0)
                    {
                        sor.Cells[C_EURO].ReadOnly = true;
                    }
                    else
                    {
                        sor.Cells[C_EURO].ReadOnly = false;
                    }
                    sor.Cells[C_BERENKIVULI].VakMezo(true);
                }
                else if (ej.LevonhatoFT != null && ej.LevonhatoFT != 0 && mod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    sor.Cells[C_OSSZEG].ReadOnly = false;
                    sor.Cells["NAP"].VakMezo(false);
                    sor.Cells[NAP_ORA.Index].VakMezo(false);
                    sor.Cells["ARFOLYAM"].VakMezo(true);
                    sor.Cells[C_EURO].VakMezo(true);
                    sor.Cells[C_BERENKIVULI].VakMezo(true);
                }
                else
                {
                    sor.Cells[C_OSSZEG].ReadOnly = false;
                    sor.Cells["NAP"].VakMezo(true);
                    sor.Cells[NAP_ORA.Index].VakMezo(true);
                    sor.Cells["ARFOLYAM"].VakMezo(true);
                    sor.Cells[C_EURO].VakMezo(true);
                    sor.Cells[C_BERENKIVULI].VakMezo(true);
                }
            }
            // The row's error is cleared because the visible column set of the row may have
            // changed.
            sor.ErrorText = "";
        }
        /// <summary>
        /// Resolves the row's benefit from its NEV value; null or non-numeric values become 0, and
        /// the result is null when no benefit has that code.
        /// </summary>
        private EGYEBJUT SorEGYEBJUT(DataGridViewRow sor)
        {
            int.TryParse(((sor.Cells["NEV"].Value) ?? (0)).ToString(), out int aktJut);
            return DB.PellaLorBer.EGYEBJUT.FirstOrDefault((e) => e.EGYEBAZ == aktJut);
        }

        /// <summary>
        /// Starting to edit one of the three amounts flags it; if another one is already flagged,
        /// all three become flagged. Editing the base and then the total first flags the base
        /// alone, then all three.
        /// </summary>
        private void GridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == C_BERENKIVULI)
            {
                Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                if (Kezi(e.RowIndex, C_ALAP, GridView) || Kezi(e.RowIndex, C_OSSZEG, GridView))
                {
                    Kezire(e.RowIndex, C_ALAP, GridView);
                    Kezire(e.RowIndex, C_OSSZEG, GridView);
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_ALAP)
            {
                Kezire(e.RowIndex, C_ALAP, GridView);
                if (Kezi(e.RowIndex, C_BERENKIVULI, GridView) || Kezi(e.RowIndex, C_OSSZEG, GridView))
                {
                    Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                    Kezire(e.RowIndex, C_OSSZEG, GridView);
                }
            }
            if (GridView.Columns[e.ColumnIndex].Name == C_OSSZEG)
            {
                Kezire(e.RowIndex, C_OSSZEG, GridView);
                if (Kezi(e.RowIndex, C_ALAP, GridView) || Kezi(e.RowIndex, C_BERENKIVULI, GridView))
                {
                    Kezire(e.RowIndex, C_ALAP, GridView);
                    Kezire(e.RowIndex, C_BERENKIVULI, GridView);
                }
            }
        }
        /// <summary>
        /// The picker may have changed the benefit list, so the combo and the rows are rebuilt
        /// after saving before the old row index is restored.
        /// </summary>
        private void EgyebJuttatasokBezarva()
        {
            DB.SaveDB();
            this.Enabled = true;
            GridComboBetoltese();
            GridBetoltese();
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
            {
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
            }
            // An AktualisEgyebJutAzon of -1 means nothing was chosen; on the placeholder row a
            // real row is added first so the code has a row to go into.
            if (egyebJuttatasokForm != null && egyebJuttatasokForm.AktualisEgyebJutAzon != -1 && GridView.CurrentCell != null)
            {
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
                }

                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                SorBeallitasSzamitasiModSzerint(GridView.CurrentCell.OwningRow.Index);
                // The flag is set before the keystrokes, so the two right moves go from KOD past
                // NEV to NAP without dropping the combo open.
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }
        }
        /// <summary>
        /// Deletes the record of a row removed by the user and saves at once; rows without a record
        /// just disappear.
        /// </summary>
        private void GridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (!CsakMegtekintes && !e.Row.IsNewRow)
            {
                SZEJUT sze = (SZEJUT)e.Row.Tag;
                if (sze != null)
                {
                    DB.PellaLorBer.SZEJUT.DeleteObject(sze);
                    DB.SaveDB();
                }
            }
        }

        /// <summary>
        /// Removing the row in code does not raise UserDeletedRow, so the record is deleted here
        /// and not a second time.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZEJUT sze = (SZEJUT)GridView.CurrentRow.Tag;
                if (sze != null)
                {
                    DB.PellaLorBer.SZEJUT.DeleteObject(sze);
                    DB.SaveDB();
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }
        /// <summary>
        /// After a valid code the cursor moves on to NEV, which already shows the benefit set
        /// during validation, without dropping the combo open.
        /// </summary>
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
            {
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
            }
        }
        /// <summary>
        /// A read-only NAP cell is skipped by moving one cell to the right.
        /// </summary>
        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == "NAP" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{RIGHT}");
            }
        }

        /// <summary>
        /// The new order takes effect at once, but the setting is stored only when the close button
        /// is pressed.
        /// </summary>
        private void RendezesABCTextBox_TextChanged(object sender, EventArgs e)
        {
            GridComboBetoltese();
        }
    }
}
