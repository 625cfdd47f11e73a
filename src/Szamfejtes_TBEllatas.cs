/*
 * Edits the benefit rows (SZTBEL entities) of one payroll calculation in a grid and shows five
 * read-only tax and contribution totals. The constructor stores the calculation and the view-only
 * flag. Load fills the combo item lists, and MegjelentEvent then loads the rows and totals.
 * Leaving an edited cell runs CellValidating, which sets error texts, and then CellValidated,
 * which writes the row back to its entity, recalculates through szamfejtes.Szamol and refreshes
 * the totals. F1 opens a TBellatasokForm picker whose close callback reloads everything and fills
 * in the chosen code. The close button validates, copies the totals back, saves and raises
 * BezarEvent.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Type = System.Type;

namespace Ber
{
    public partial class Szamfejtes_TBEllatas : Ber.OsForm
    {
        /// <summary>
        /// Both catch blocks log the exception here before showing a message box.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set once in the constructor; szDB.SZTBEL holds the entities that the grid rows point to
        /// through their Tag.
        /// </summary>
        private Szamfejtes szamfejtes;
        /// <summary>
        /// When true, the delete button is disabled, the grid is read-only, F1 and Delete do
        /// nothing and closing saves no row data.
        /// </summary>
        public bool CsakMegtekintes { get; set; }

        /// <summary>
        /// Raised by the close button only when something has subscribed; the form then hides
        /// itself instead of closing.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Kept so that TBellatasokBezarva can read the picker's chosen AktualisTBEllatasAzon after
        /// it closes.
        /// </summary>
        private TBellatasokForm tBellatasokForm;
        /// <summary>
        /// Row index at the moment F1 was pressed, restored after the grid reload if that row still
        /// exists.
        /// </summary>
        private int utolsoAktivSorIndex;

        public Szamfejtes_TBEllatas(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = BezarButton;
            this.CtrlTorlesGomb = TorlesButton;

            GridView.AtugorjaNemolvashatoCellakat = true;
            GridView.errorProvider = errorProviderAll;
            CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes) // Csak megtekintés van
            {
                TorlesButton.Enabled = false;
            }
            szamfejtes = Szamfejtes;

            // szamfejtes must already be assigned here: if this changes the text,
            // RendezesABCTextBox_TextChanged runs GridComboBetoltese, which reads szamfejtes.szDB.
            RendezesABCTextBox.Text = Ber.Properties.Settings.Default.TBEllatasMegnvezesSorrendABC ? "I" : "N";
        }

        private void GridBetoltese()
        {
            try
            {
                // Clearing first lets TBellatasokBezarva call this again without duplicating rows.
                GridView.Rows.Clear();

                foreach (SZTBEL TBE in szamfejtes.szDB.SZTBEL)
                {
                    // KOD shows the id as text, and the NEV combo gets the same id, which it
                    // resolves to a name through ValueMember "Azon".
                    string kod = TBE.ELLAZON.ToString();
                    // A zero amount is shown as an empty cell rather than 0.
                    string osszeg = TBE.ELLATAS == 0 ? "" : ClassExtensions.MyExtensions.toStringOsszeg(TBE.ELLATAS);
                    // Padding, inserting a dash after two characters and cutting to five turns
                    // "1403" into "1403     ", then "14-03    ", then "14-03", which matches the
                    // EVHO combo items.
                    string evho = TBE.EVHO + "     ";
                    evho = evho.Insert(2, "-");
                    evho = evho.Substring(0, 5);
                    // A missing dependant becomes 0, which matches the blank item that
                    // GridComboBetoltese adds first.
                    int rowIndex = GridView.Rows.Add(new object[] { kod, TBE.ELLAZON, osszeg, TBE.ELTARTOTT != null ? TBE.ELTARTOTT.ELTARTAZ : 0, evho });
                    // The Tag links the row to its entity: CellValidated updates it, and Delete
                    // and TorlesButton remove it.
                    GridView.Rows[rowIndex].Tag = TBE;
                }
                CSEDSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_TGYESSZJAEloleg;
                TappenzSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_TappenzSZJAEloleg;
                BTappenzSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_BTappenzSZJAEloleg;
                GYEDSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_GYEDSZJAEloleg;
                GYEDNyugdijCalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            catch (Exception ex)
            {
                // The grid may be left partly filled; the error is only reported.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        private void Szamfejtes_TBEllatas_MegjelentEvent()
        {
            // Runs after Load, so the combo items already exist and the row values resolve to
            // display texts.
            GridBetoltese();
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            GridView.ReadOnly = CsakMegtekintes;
            ActiveControl = GridView; if (GridView.Rows.Count > 0) GridView.CurrentCell = GridView.Rows[0].Cells[0];
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {

			// The sort preference is stored even in view-only mode and even if validation below
			// stops the close.
			Ber.Properties.Settings.Default.TBEllatasMegnvezesSorrendABC = RendezesABCTextBox.Text == "I";
			Ber.Properties.Settings.Default.Save();

            if (!CsakMegtekintes) // A form nem csak megtekintésre van.
            {
                // ValidateChildren triggers GridView_Validating, which puts "Hibás mezők!" on
                // errorProvider if any row still has an error.
                ValidateChildren();
                Control hibasControl;
                // A false result stops the close and passes the offending control to
                // HibasKontrolKezeles.
                if (!VaneHiba(this, errorProvider, out hibasControl))
                {
                    HibasKontrolKezeles(hibasControl);
                    return;
                }
                // Csak akkor mentek el a szamfejtes.szDB-be, ha nincs hiba.
                szamfejtes.szDB.TBEllatas_TGYESSZJAEloleg = CSEDSZJACalcBox.ValueDecimal;
                // The boxes are read-only, so these are the totals last loaded or last computed by
                // Szamol in CellValidated; note that the CSED box maps to the TGYES field.
                szamfejtes.szDB.TBEllatas_TappenzSZJAEloleg = TappenzSZJACalcBox.ValueDecimal;
                szamfejtes.szDB.TBEllatas_BTappenzSZJAEloleg = BTappenzSZJACalcBox.ValueDecimal;
                szamfejtes.szDB.TBEllatas_GYEDSZJAEloleg = GYEDSZJACalcBox.ValueDecimal;
                szamfejtes.szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = GYEDNyugdijCalcBox.ValueDecimal;

                Adatbazis.DB.SaveDB(true, true, false);
            }
            if (BezarEvent != null) // Ha volt hozzárendelve esemény
            {
                // The form is hidden, not disposed, so the subscriber can show it again.
                Megjelenites = OsForm.MegjelenitesiMod.Lentrol; Eltuntet(); BezarEvent(); Hide();
			}
        }

        private void SzamfejtesAlkalmazott_TBEllatas_Load(object sender, EventArgs e)
        {
            // Filled on Load so the items exist before MegjelentEvent adds rows that refer to
            // them.
            GridComboBetoltese();
        }

        private void GridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn NevColumn = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                NevColumn.Items.Clear();
                NevColumn.ValueMember = "Azon";
                NevColumn.DisplayMember = "Szoveg";
                // The blank item with Azon 0 comes first, so id 0 and rows with no selection
                // display as empty.
                NevColumn.Items.Add(new { Azon = 0, Szoveg = "" });
                List<TBELLATAS> TBE = Adatbazis.DB.PellaLorBer.TBELLATAS.ToList();
                // "I" sorts the names alphabetically, and anything else sorts by id.
                if (RendezesABCTextBox.Text == "I")
                {
                    TBE = TBE.OrderBy(e => e.ELLNEV).ToList();
				}
				else
				{
                    TBE = TBE.OrderBy(e => e.ELLAZON).ToList();
				}
                foreach (TBELLATAS tbe in TBE)
                {
                    NevColumn.Items.Add(new { Azon = tbe.ELLAZON, Szoveg = tbe.ELLNEV });
                }

                DataGridViewComboBoxColumn EltartottColumn = (DataGridViewComboBoxColumn)GridView.Columns["GYTAJ"];
                EltartottColumn.Items.Clear();
                EltartottColumn.ValueMember = "Azon";
                EltartottColumn.DisplayMember = "Szoveg";
                EltartottColumn.Items.Add(new { Azon = 0, Szoveg = "" });
                // Only the dependants of the person in this calculation's JOGVISZONY are offered;
                // an empty TAJ gets a visible placeholder so it does not look like the blank item.
                foreach (ELTARTOTT eltartott in szamfejtes.szDB.JOGVISZONY.SZEMELY.ELTARTOTT)
                {
                    EltartottColumn.Items.Add(new { Azon = eltartott.ELTARTAZ, Szoveg = eltartott.TAJ == "" ? "nincs kitöltve" : eltartott.TAJ });
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        private void SzamfejtesAlkalmazott_TBEllatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;

            // Without a current row, or in view-only mode, F1 falls through to the Delete handling
            // below.
            if (e.KeyCode == Keys.F1)
            {
                if (GridView.CurrentRow != null && !CsakMegtekintes) //Ha van aktuális sora
                {
                    e.Handled = true;
                    tBellatasokForm = new TBellatasokForm(true);
                    utolsoAktivSorIndex = GridView.CurrentRow.Index;
                    int npp;
                    // A null NEV value or an unparsable one both give 0.
                    int.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? (object)0).ToString(), out npp);
                    tBellatasokForm.AktualisTBEllatasAzon = npp;
                    // The form stays disabled until TBellatasokBezarva enables it again.
                    Enabled = false;
                    tBellatasokForm.TBellatasokBezarEvent += TBellatasokBezarva;
                    PopupFormBeallitas(tBellatasokForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                    return;
                }
            }

            // Delete is acted on only while the grid or its combo editor has focus.
            if (!(ActiveControl is DataGridView || ActiveControl is DataGridViewComboBoxEditingControl))
            {
                return;
            }
            if (e.KeyCode == Keys.Delete && !CsakMegtekintes)
            {
                // A single selected saved row is deleted from the database and saved at once; a
                // row without a Tag was never stored and is only removed from the grid.
                if (GridView.SelectedRows.Count == 1 && !GridView.SelectedRows[0].IsNewRow)
                {
                    SZTBEL sztbe = (SZTBEL)GridView.SelectedRows[0].Tag;
                    if (sztbe != null)
                    {
                        Adatbazis.DB.PellaLorBer.SZTBEL.DeleteObject(sztbe);
                        Adatbazis.DB.SaveDB(true, true, false);
                    }
                    GridView.Rows.Remove(GridView.SelectedRows[0]);
                    e.Handled = true;
                }
                else
                {
                    // Az aktuális megnézése
                    if (GridView.CurrentCell != null && ActiveControl is DataGridView)
                    {
                        GridView.CurrentCell.Value = null;
                        e.Handled = true;
                    }
                }
            }
        }

        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event at all suppresses the grid's default data-error dialog.
            e.Cancel = false;
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new-row placeholder is not validated.
            if (GridView.Rows[e.RowIndex].IsNewRow) return;

            DataGridViewRow Sor = GridView.Rows[e.RowIndex];
            DataGridViewCell Cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            //*************************
            // A megnevezés mezőre vonatkozó esetek.
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    Cella.ErrorText = "A megnevezés nem lehet üres!";
                }
                // Choosing a different name resets every other cell in the row, so no code,
                // amount, dependant or month from the previous item is left behind.
                if (e.FormattedValue.ToString() != Cella.FormattedValue.ToString())
                {
                    // A megnevezés type megváltozott.
                    foreach (DataGridViewCell item in GridView.Rows[e.RowIndex].Cells)
                    {
                        if (item.OwningColumn.Name != "NEV")
                        {
                            item.Value = null;
                            item.ErrorText = "";
                        }
                    }
                }
                Cella.ErrorText = "";
            }

            //*************************
            // Az összegre vonatkozó esetek.
            int kod = 0;
            int.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);   // Nem ellenőrzés végeztem, mert ez nullára állítja default esetben
            decimal Osszeg = GridView.Rows[e.RowIndex].Cells["OSSZEG"].FormattedValue.ToString().toDecimal().Kerekit(); // Nem ellenőrzés végeztem, mert ez nullára állítja default esetben

            // For example, typing 12 where TBELLATAS has id 12 sets NEV to 12, and the combo then
            // shows that item's name.
            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                if (e.FormattedValue.ToString() != "" && !int.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    Cella.ErrorText = "Hibás kód érték!";
                }
                else if (Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault(tbe => tbe.ELLAZON == kod) == null)
                {
                    Cella.ErrorText = "Nem létező kód érték!";
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod;
                    Cella.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "OSSZEG")
            {
                if (!e.FormattedValue.ToString().tryToDecimal(out Osszeg))
                {
                    Cella.ErrorText = "Hibás összeg érték!";
                }
                else
                {
                    Cella.ErrorText = "";
                }
            }

            // The row error becomes the last non-empty cell error; CellValidated and
            // GridView_Validating both read it.
            string error = "";
            foreach (DataGridViewCell cell in Sor.Cells)
            {
                if (cell.ErrorText != "") error = cell.ErrorText;
            }
            Sor.ErrorText = error;
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            if (GridView.Rows[e.RowIndex].ErrorText != "") return;
            // A row without a selected item (0) never creates or changes an entity.
            int ELLAZON = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0;

            if (ELLAZON == 0) return;
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }
            string evho = GridView.Rows[e.RowIndex].Cells["EVHO"].FormattedValue.ToString();
            decimal Osszeg = GridView.Rows[e.RowIndex].Cells["OSSZEG"].FormattedValue.ToString().toDecimal().Kerekit();

            // The first valid edit of a new row creates the entity, adds it to szDB.SZTBEL and
            // tags the row, so later edits update that same entity.
            SZTBEL sztbel = (SZTBEL)GridView.Rows[e.RowIndex].Tag;
            if (sztbel == null)
            {
                sztbel = new SZTBEL();
                szamfejtes.szDB.SZTBEL.Add(sztbel);
                sztbel.ELLAZON = ELLAZON;
                GridView.Rows[e.RowIndex].Tag = sztbel;
            }
            int? ELTARTAZ = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["GYTAJ"]).Value;

            // MasolTBEll2Szamf copies master data into the entity; the assignments after it
            // overwrite those fields with the grid's values.
            TBELLATAS tBELLATAS = Adatbazis.DB.PellaLorBer.TBELLATAS.First(tb => tb.ELLAZON == ELLAZON);
            if (tBELLATAS != null) Szamfejtes.MasolTBEll2Szamf(tBELLATAS, ref sztbel);
            sztbel.ELLAZON = ELLAZON;
            sztbel.ELLATAS = Osszeg;
            // This is the reverse of the GridBetoltese formatting: "14-03" becomes "1403".
            sztbel.EVHO = evho.Replace("-", "");
            // The blank dependant item (0) is stored as null.
            sztbel.ELTARTAZ = (ELTARTAZ == 0 ? null : ELTARTAZ);
            sztbel.MODDATE = DateTime.Now;
            sztbel.MODNEV = Globalis.Felhasznalo.Nev;
            // Only new entities are saved here; changes to existing ones wait for the next SaveDB,
            // for example the close button's.
            if (sztbel.EntityState == System.Data.EntityState.Added)
            {
                Adatbazis.DB.SaveDB(true, true, false);
            }
            string error = "";
            foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
            {
                if (cell.ErrorText != "") error = cell.ErrorText;
            }
            GridView.Rows[e.RowIndex].ErrorText = error;

            // Recalculation updates the szDB totals, which are then copied into the five read-only
            // boxes.
            szamfejtes.Szamol();

            CSEDSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_TGYESSZJAEloleg;
            TappenzSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_TappenzSZJAEloleg;
            BTappenzSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_BTappenzSZJAEloleg;
            GYEDSZJACalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_GYEDSZJAEloleg;
            GYEDNyugdijCalcBox.ValueDecimal = szamfejtes.szDB.TBEllatas_GYEDNyugdijjarulekOsszeg;
        }

        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            errorProvider.SetError(GridView, "");
            // A new-row placeholder that has an error but whose visible cells are all empty is
            // cleared and ignored; any other row with an error marks the whole grid as faulty.
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.Visible)
                {
                    if (row.ErrorText != "")
                    {
                        if (row.IsNewRow)
                        {
                            bool ures = true;
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible) ures = false;
                            }
                            if (ures)
                            {
                                row.ErrorText = ""; continue;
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
        }

        private void TBellatasokBezarva()
        {
            // Saves changes made in the picker, then reloads the combo items before the rows so
            // that newly added items resolve.
            Adatbazis.DB.SaveDB(true, true, false);
            Enabled = true;
            GridComboBetoltese();
            GridBetoltese();
            // Bounds-checked because the reload may have produced fewer rows.
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
            {
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];
            }
            // -1 means nothing was chosen; on the new-row placeholder a real row is added first,
            // then the id is written to KOD and NEV, and two right-arrow presses move from KOD to
            // the amount column.
            if (tBellatasokForm != null && tBellatasokForm.AktualisTBEllatasAzon != -1 && GridView.CurrentCell != null)
            {
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
                }
                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = tBellatasokForm.AktualisTBEllatasAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = tBellatasokForm.AktualisTBEllatasAzon;
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Works like the Delete key, but on the current row rather than on the selection.
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZTBEL sztbe = (SZTBEL)GridView.CurrentRow.Tag;
                if (sztbe != null)
                {
                    Adatbazis.DB.PellaLorBer.SZTBEL.DeleteObject(sztbe);
                    Adatbazis.DB.SaveDB(true, true, false);
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After a valid code is entered, the cursor moves right onto the NEV column.
            if (GridView.Columns[e.ColumnIndex].Name == "KOD" && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
            {
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
            }
        }

        private void RendezesABCTextBox_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the name list in the chosen order; existing rows keep their values because
            // items are matched by Azon.
            GridComboBetoltese();
        }
	}
}
