/*
 * Extends DataGridView with keyboard-driven data entry: arrow keys can skip read-only cells, Enter
 * and Tab move to the next editable cell or on to the next control on the form, Ctrl+K starts an
 * incremental search that highlights matching cells, and Ctrl+E copies the whole grid to the
 * clipboard as tab-separated text. Optional numeric-only checking and a form ErrorProvider report
 * bad cells, and AllapotElmentese/AllapotVisszatoltese save and restore the sort order and current
 * cell around a reload. A second layer makes Mono behave like .NET: check box integers become
 * bools, keyed combo items keep their key, and Mono's cell and row validation events are held
 * back, replayed or raised by hand. The held-back cell events pass from OnCellValidating through
 * shared fields and are raised later from OnCellEndEdit or SetCurrentCellAddressCore.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class GridViewControl : DataGridView
    {
        public static readonly Color VakMezoSzin = SystemColors.ControlDark;
        /// <summary>
        /// The current cell position, sort column and sort direction here, with sorokUjlenyomata,
        /// are written by AllapotElmentese and read back by AllapotVisszatoltese.
        /// </summary>
        int utolsoAktivSor = 0;
        int utolsoAktivOszlop = 0;
        int? utolsoRendeztOszlop = null;
        /// <summary>
        /// Holds one string per row, made by joining the formatted values of all its cells. It is
        /// null until the first save, and a restore does nothing while it is null.
        /// </summary>
        List<string> sorokUjlenyomata = null;
        SortOrder utolsoRendezetIrany = SortOrder.None;
        /// <summary>
        /// One-shot flag: GridViewControl_CellEnter clears it and skips opening the drop-down that
        /// one time.
        /// </summary>
        public bool NemKellCombotNyitniLegkozelebb { get; set; } = false;
        /// <summary>
        /// Any cell double-click calls PerformClick on this button when it is set.
        /// </summary>
        public Button DuplaKattGomb { get; set; } = null;
        private static readonly Color TalalatHatterSzin = Color.LightSalmon;
        /// <summary>
        /// When true, Enter or Tab on a check box cell leaves the grid for the next control.
        /// </summary>
        public bool CheckBoxbolKiugrik { get; set; } = true;
        /// <summary>
        /// When true, the arrow keys skip read-only or invisible cells, and a mouse press on a
        /// read-only cell is ignored.
        /// </summary>
        public bool AtugorjaNemolvashatoCellakat { get; set; } = false;
        /// <summary>
        /// True from Ctrl+K until KeresesVege. While it is true, ProcessCmdKey sends letters,
        /// digits, Enter, Escape and Backspace to the search.
        /// </summary>
        [Browsable(false)]
        public bool KeresesAktiv { get; private set; } = false;
        public bool KeresesEngedelyezett { get; set; } = true;
        public bool ComboBoxLenyilik { get; set; } = false;
        /// <summary>
        /// When false, Enter or Tab on an empty cell that is not being edited leaves the grid
        /// instead of moving on.
        /// </summary>
        public bool UresCellabolEnterreKovetkezoCella { get; set; } = false;
        /// <summary>
        /// Set by the owner. The Validating handler puts a single message on the grid itself, not
        /// on each cell.
        /// </summary>
        public ErrorProvider errorProvider { get; set; } = null;
        /// <summary>
        /// Each match keeps the back colour its cell had before highlighting, so KeresesVisszaAllit
        /// can put it back.
        /// </summary>
        private List<Talalat> Talalatok = new List<Talalat>();
        /// <summary>
        /// Set to -1 after each new search, so the next step lands on match 0.
        /// </summary>
        int aktualisTalaltKijelolt = -1;
        bool dynamicBackGround = true;
        public bool DynamicBackGround { get => dynamicBackGround; set => dynamicBackGround = value; }
        /// <summary>
        /// Turns on the number check in GridViewControl_CellValidated. The two lists below exempt
        /// single cells or whole columns from it.
        /// </summary>
        bool csakSzamTipusuMezok = false;
        public bool CsakSzamTipusuMezok { get => csakSzamTipusuMezok; set => csakSzamTipusuMezok = value; }
        public List<DataGridViewCell> NemKEllEllenorizniSzamraMezo = null;
        public List<DataGridViewColumn> NemKEllEllenorizniSzamraOszlop = null;
        /// <summary>
        /// Only key-down messages add characters to the search text.
        /// </summary>
        const Int32 WM_KEYDOWN = 0x100, WM_KEYUP = 0x101;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent and parented to the grid. It is shown only while a search
        /// is active.
        /// </summary>
        private TextBox KeresesTextBox;

        private struct Talalat
        {
            public Color Hatterszin;
            public int sor;
            public int oszlop;
        }

        /// <summary>
        /// Turns a key code into a character for the search box.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern Int32 MapVirtualKey(UInt32 uCode, UInt32 uMapType);
        /// <summary>
        /// InitializeComponent must run before KeresesTextBox is touched, because that is where it
        /// is created. The exemption lists are made here, so the Contains calls in the
        /// CellValidated handler never meet null.
        /// </summary>
        public GridViewControl()
        {
            AtugorjaNemolvashatoCellakat = false;
            KeresesEngedelyezett = true;
            KeresesAktiv = false;
            ComboBoxLenyilik = false;
            InitializeComponent();
            KeresesTextBox.Parent = this;
            KeresesTextBox.Visible = false;

            NemKEllEllenorizniSzamraMezo = new List<DataGridViewCell>();
            NemKEllEllenorizniSzamraOszlop = new List<DataGridViewColumn>();
          
        }
        // The forms fill check box cells with 1/0 and read them back as (bool)FormattedValue. .NET formats
        // the number to a bool; Mono hands back the number itself, so such values are stored as bools here.
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            // The loop stops at Rows.Count even if e.RowCount reaches past the current rows.
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount && i < Rows.Count; i++)
                foreach (DataGridViewCell c in Rows[i].Cells)
                    JeloloErtekBoolra(c);
            // .NET widens the row headers to their texts as the rows come; Mono leaves them at their first width.
            if (RowHeadersWidthSizeMode == DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders)
                AutoResizeRowHeadersWidth(RowHeadersWidthSizeMode);
            // The base event is raised only after the conversion, so RowsAdded subscribers already
            // see bools.
            base.OnRowsAdded(e);
        }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // While KulcsSzovegre writes a key's text into the cell, that change is neither turned
            // back into a key nor passed on.
            if (kulcsCsere) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                JeloloErtekBoolra(Rows[e.RowIndex].Cells[e.ColumnIndex]);
                // The key set there raised this event already.
                if (ComboErtekKulcsra(Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell)) return;
            }
            base.OnCellValueChanged(e);
        }

        // The forms fill combo columns with Items.Add(new { Azon, Szoveg }) and ValueMember/DisplayMember.
        // Mono's combo cell ignores both for such items: it shows the value as it is, stores the text of
        // the chosen item, and parses that text with the converter of the value it holds (an int key
        // fails). Here the cell keeps the item's value member and shows its display member; just before
        // Mono commits an edit, a key is turned into its text, so the chosen item's text can be stored
        // and turned into its key again.
        private bool kulcsCsere;
        /// <summary>
        /// A combo cell counts as keyed when it has no DataSource and a value member, taken from
        /// the cell or else its column.
        /// </summary>
        private static bool Kulcsos(DataGridViewComboBoxCell c) => c != null && c.DataSource == null && !string.IsNullOrEmpty(ErtekTag(c));
        // Mono gives the members set on the column to its template only, not to the cells made before.
        private static string ErtekTag(DataGridViewComboBoxCell c) => string.IsNullOrEmpty(c.ValueMember) ? (c.OwningColumn as DataGridViewComboBoxColumn)?.ValueMember : c.ValueMember;
        private static string SzovegTag(DataGridViewComboBoxCell c) => string.IsNullOrEmpty(c.DisplayMember) ? (c.OwningColumn as DataGridViewComboBoxColumn)?.DisplayMember : c.DisplayMember;
        /// <summary>
        /// Reads a property by name through reflection. It yields null when the item is null or has
        /// no such property.
        /// </summary>
        private static object Tag(object elem, string nev) => elem?.GetType().GetProperty(nev)?.GetValue(elem, null);
        /// <summary>
        /// Compares string forms, so an int key 3 and a stored "3" both find the item whose value
        /// member is 3.
        /// </summary>
        private static object ComboElem(DataGridViewComboBoxCell c, object ertek) =>
            ertek == null ? null : c.Items.Cast<object>().FirstOrDefault(i => Equals(Tag(i, ErtekTag(c))?.ToString(), ertek.ToString()));
        /// <summary>
        /// Returns true only when it wrote a new value. The item is looked up by key first, then by
        /// the item itself, its ToString, or its display text. Example: items {Azon=3,
        /// Szoveg="Alma"} with Value "Alma" find the item by its text and store 3; Value "3" finds
        /// it by key and stores int 3; Value 3 already matches, so the method returns false.
        /// </summary>
        private static bool ComboErtekKulcsra(DataGridViewComboBoxCell c)
        {
            if (!Kulcsos(c) || c.Value == null) return false;
            object elem = ComboElem(c, c.Value) ?? c.Items.Cast<object>().FirstOrDefault(i => Equals(i, c.Value) || Equals(i.ToString(), c.Value.ToString()) || Equals(Tag(i, SzovegTag(c))?.ToString(), c.Value.ToString()));
            if (elem == null || Equals(Tag(elem, ErtekTag(c)), c.Value)) return false;
            c.Value = Tag(elem, ErtekTag(c));
            return true;
        }
        /// <summary>
        /// Acts only on the current keyed combo cell while it is being edited and holds a
        /// non-string value, e.g. 3 becomes "3" so Mono's commit can parse it.
        /// </summary>
        private void KulcsSzovegre()
        {
            DataGridViewComboBoxCell c = CurrentCell as DataGridViewComboBoxCell;
            if (!Kulcsos(c) || !c.IsInEditMode || c.Value == null || c.Value is string) return;
            kulcsCsere = true;
            c.Value = c.Value.ToString();
            kulcsCsere = false;
        }
        /// <summary>
        /// Shows the display text of the item matching the cell value. When no item matches, the
        /// value passes to the base unchanged.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxCell c = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell : null;
            object elem = Kulcsos(c) ? ComboElem(c, e.Value) : null;
            if (elem != null)
            {
                e.Value = Tag(elem, SzovegTag(c))?.ToString() ?? "";
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        // Mono's CommitEdit raises CellValidated before it stores the typed value, and raises both cell
        // events for the first cell typed into the new row while that row still counts as new (it becomes
        // a real row only at the end of EndEdit). .NET raises them on a real row, CellValidated after the
        // value is stored; the forms' handlers are written for that, so the events are held back until then.
        private bool veglegesites;
        /// <summary>
        /// The CellValidating arguments held back for a commit in the new row. They are replayed
        /// once that row has become a real row.
        /// </summary>
        private DataGridViewCellValidatingEventArgs ujSorValidating;
        private DataGridViewCellEventArgs halasztottValidated;
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // True only when the cell being validated is the one in edit mode, i.e. a commit.
            // Validation while moving off a cell that is not being edited is raised straight away.
            veglegesites = IsCurrentCellInEditMode && CurrentCell.ColumnIndex == e.ColumnIndex && CurrentCell.RowIndex == e.RowIndex;
            ujSorValidating = null;
            if (veglegesites && Rows[e.RowIndex].IsNewRow)
            {
                ujSorValidating = e;
                return;
            }
            base.OnCellValidating(e);
            // A cancelled validation keeps the edit open, so no CellValidated is held back for it.
            veglegesites &= !e.Cancel;
        }
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            // A held-back CellValidated is raised later by HalasztottValidalas, once the value is
            // stored.
            if (veglegesites) halasztottValidated = e;
            else base.OnCellValidated(e);
            veglegesites = false;
        }
        // Mono's EndEdit, having made the new row real, moves the current cell on into the new row it adds
        // below; .NET leaves it in place. There the combo of ComboBoxLenyilik opens, and the next move
        // commits that empty edit as a second, empty row; so that move is refused.
        private bool ujSorLezarva;
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // With no new-row validation pending, the held events are raised now, after the value
            // is stored. Otherwise they wait until the row is real.
            if (ujSorValidating == null) HalasztottValidalas();
            base.OnCellEndEdit(e);
            // Read once by SetCurrentCellAddressCore: whether the edited row still counted as the
            // new row when the edit ended.
            ujSorLezarva = e.RowIndex < Rows.Count && Rows[e.RowIndex].IsNewRow;
        }
        /// <summary>
        /// While the held row is still the new row, it returns early and keeps both events for a
        /// later call. CellValidating is always raised before CellValidated. A Validated whose row
        /// no longer exists is dropped.
        /// </summary>
        private void HalasztottValidalas()
        {
            if (ujSorValidating != null)
            {
                if (ujSorValidating.RowIndex >= Rows.Count || Rows[ujSorValidating.RowIndex].IsNewRow) return;
                // A cell of the new row reads as empty until the row is real.
                ComboErtekKulcsra(Rows[ujSorValidating.RowIndex].Cells[ujSorValidating.ColumnIndex] as DataGridViewComboBoxCell);

                // Calls the base directly, so the event is raised rather than held back again.
                base.OnCellValidating(ujSorValidating);
                ujSorValidating = null;
            }
            DataGridViewCellEventArgs v = halasztottValidated;
            halasztottValidated = null;
            if (v != null && v.RowIndex < Rows.Count) base.OnCellValidated(v);
        }

        // Mono never raises RowValidating/RowValidated. As in .NET, they are raised for the row being left
        // (after its cell is committed) and for the current row when the grid is validated; not for the new
        // row, for a move to no cell (clearing, re-binding) or for a row being removed.
        private int sorTorles;
        /// <summary>
        /// Returns true when no row validation applies: no current cell, a removal in progress, or
        /// the new row. It returns false when the commit fails or RowValidating is cancelled. A
        /// keyed combo value is turned to text first, so EndEdit can store it.
        /// </summary>
        private bool SorValidalas()
        {
            if (CurrentCell == null || sorTorles > 0 || Rows[CurrentCell.RowIndex].IsNewRow) return true;
            KulcsSzovegre();
            if (IsCurrentCellInEditMode && !EndEdit()) return false;
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
            OnRowValidating(e);
            if (!e.Cancel) OnRowValidated(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            return !e.Cancel;
        }
        /// <summary>
        /// Steps, in order: raise the held events, consume the one-shot ujSorLezarva, normalise the
        /// combo value, then validate the row being left. A false return refuses the move.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // EndEdit, having turned the new row into a real row, tries to move the current cell on; the
            // held-back events run here first.
            HalasztottValidalas();
            bool lezartUjSorbol = ujSorLezarva;
            ujSorLezarva = false;
            // Example: after the new row at index 4 is committed, Mono tries to move to row 5
            // (NewRowIndex), and the move is refused.
            if (lezartUjSorbol && rowIndex == NewRowIndex) return false;
            if (IsCurrentCellInEditMode) KulcsSzovegre();
            else ComboErtekKulcsra(CurrentCell as DataGridViewComboBoxCell);
            // A move to no cell (rowIndex -1) or within the same row skips row validation.
            if (rowIndex >= 0 && CurrentCell != null && rowIndex != CurrentCell.RowIndex && !SorValidalas()) return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
        protected override void OnLeave(EventArgs e)
        {
            KulcsSzovegre();
            base.OnLeave(e);
        }
        /// <summary>
        /// When row validation fails, the grid's own validation is cancelled and focus stays in the
        /// grid.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!SorValidalas()) e.Cancel = true;
            base.OnValidating(e);
        }
        /// <summary>
        /// The custom collection makes every Clear, Remove and RemoveAt raise sorTorles while it
        /// runs.
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance() => new SorGyujtemeny(this);
        private class SorGyujtemeny : DataGridViewRowCollection
        {
            public SorGyujtemeny(DataGridView grid) : base(grid) { }
            public override void Clear() => Torles(() => base.Clear());
            public override void Remove(DataGridViewRow dataGridViewRow) => Torles(() => base.Remove(dataGridViewRow));
            public override void RemoveAt(int index) => Torles(() => base.RemoveAt(index));
            /// <summary>
            /// The finally block restores the counter even when the removal throws.
            /// </summary>
            private void Torles(Action torles)
            {
                GridViewControl grid = (GridViewControl)DataGridView;
                grid.sorTorles++;
                try { torles(); }
                finally { grid.sorTorles--; }
            }
        }

        // Mono builds the form's BindingContext on first use, and the first combo cell opened uses it; the
        // grid is then re-bound, which ends that edit and clears the current cell, so the combo gets no
        // editing control. It is built when the grid is shown.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _ = BindingContext;
        }
        /// <summary>
        /// Converts only int, short, long and byte values, e.g. 1 becomes true and 0 becomes false.
        /// Nulls, DBNull, bools, CheckStates and other types are left as they are.
        /// </summary>
        private static void JeloloErtekBoolra(DataGridViewCell c)
        {
            if (c is DataGridViewCheckBoxCell && c.Value != null && c.Value != DBNull.Value && !(c.Value is bool) && !(c.Value is CheckState)
                && (c.Value is int || c.Value is short || c.Value is long || c.Value is byte))
                c.Value = Convert.ToBoolean(c.Value);
        }
        /// <summary>
        /// The selection colour changes even when dynamicBackGround is off. Alternating rows take
        /// the plain row colour while unfocused.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (dynamicBackGround)
            {
                this.BackgroundColor = SystemColors.AppWorkspace;
                this.AlternatingRowsDefaultCellStyle.BackColor = this.DefaultCellStyle.BackColor;
            }
            this.DefaultCellStyle.SelectionBackColor = SystemColors.ControlLight;

            base.OnLostFocus(e);
        }
        /// <summary>
        /// Alternating rows are 6 units darker per channel, e.g. a white 255,255,255 becomes
        /// 249,249,249. If any channel is 6 or less, the alternating colour is left unchanged.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (dynamicBackGround)
            {
                this.BackgroundColor = SystemColors.ControlDarkDark;
                Color hatterContrl = this.DefaultCellStyle.BackColor;
                Color hatter = ColumnHeadersDefaultCellStyle.BackColor;
                if (hatterContrl.R > 6 && hatterContrl.G > 6 && hatterContrl.B > 6)
                {
                    Color alterRow = Color.FromArgb(hatterContrl.R - 6, hatterContrl.G - 6, hatterContrl.B - 6);
                    this.AlternatingRowsDefaultCellStyle.BackColor = alterRow;
                }
            }
            this.DefaultCellStyle.SelectionBackColor = SystemColors.GradientActiveCaption;


            base.OnGotFocus(e);
        }
        private void KovetkezoTalaltKijelol()
        {
            if (Talalatok.Count == 0) return;

            aktualisTalaltKijelolt++;
            if (Talalatok.Count <= aktualisTalaltKijelolt) aktualisTalaltKijelolt = 0;

            // A match jumps to the first visible column of its row, not to the matching cell
            // itself. The index wraps to 0 after the last match.
            DataGridViewColumn elsoLathato = Columns.Cast<DataGridViewColumn>().Where(o => o.Visible).OrderBy(o => o.DisplayIndex).FirstOrDefault();
            // With no visible column, the match index still advances but the current cell stays.
            if (elsoLathato == null) return;
            CurrentCell = Rows[Talalatok[aktualisTalaltKijelolt].sor].Cells[elsoLathato.Index];
        }
        /// <summary>
        /// Previous highlights are undone first, so the list holds only the current matches. The
        /// search is a case-insensitive substring test on the formatted value of every cell in
        /// every row, hidden columns included. An empty text leaves no matches.
        /// </summary>
        private void UjKereses(string szoveg)
        {
            KeresesVisszaAllit();
            if (szoveg == "") return;

            foreach (DataGridViewRow dr in Rows)
            {
                foreach (DataGridViewCell dc in dr.Cells)
                {
                    if (dc.FormattedValue.ToString().ToLower().IndexOf(szoveg.ToLower()) != -1)
                    {
                        Talalat t;
                        t.Hatterszin = dc.Style.BackColor;
                        t.oszlop = dc.OwningColumn.Index;
                        t.sor = dc.OwningRow.Index;
                        Talalatok.Add(t);
                        dc.Style.BackColor = TalalatHatterSzin;

                    }
                }
            }
            aktualisTalaltKijelolt = -1;
        }

        /// <summary>
        /// Restores each cell by its stored row and column index, then empties the list.
        /// </summary>
        private void KeresesVisszaAllit()
        {
            foreach (Talalat t in Talalatok)
            {
                if (Rows[t.sor] != null && Rows[t.sor].Cells[t.oszlop] != null)
                {
                    Rows[t.sor].Cells[t.oszlop].Style.BackColor = t.Hatterszin;
                }
            }
            Talalatok.Clear();
        }

        /// <summary>
        /// Also runs when the grid is left, through GridViewControl_Leave.
        /// </summary>
        private void KeresesVege()
        {
            KeresesVisszaAllit();
            KeresesTextBox.Visible = false;
            KeresesTextBox.SendToBack();
            KeresesAktiv = false;
        }

        /// <summary>
        /// In search mode, Escape ends the search and Enter goes to the next match. Backspace
        /// searches again with one character less but is not consumed here. Delete is swallowed. A
        /// letter or digit key-down is added in lower case and the search rerun. Other keys go on
        /// to the normal handling below.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (KeresesAktiv)
            {
                if (keyData == Keys.Escape)
                {
                    KeresesVege();
                    this.Focus();
                    return true;
                }
                else if (keyData == Keys.Return)
                {
                    KovetkezoTalaltKijelol();
                    return true;
                }
                else if (keyData == Keys.Back)
                {

                    String szoveg = KeresesTextBox.Text;
                    if (szoveg.Length > 0)
                    {
                        UjKereses(szoveg.Substring(0, szoveg.Length - 1));

                        KovetkezoTalaltKijelol();

                    }

                }
                else if (keyData == Keys.Delete)
                {
                    return true;
                }
                else if (keyData == Keys.Return)
                {
                    KovetkezoTalaltKijelol();
                    return true;
                }
                if (msg.Msg == WM_KEYDOWN)
                {
                    // Only letters and digits are accepted, so punctuation and control keys never
                    // reach the search text.
                    var c = Convert.ToChar(MapVirtualKey((UInt32)keyData & 0xFFFEFFFF, 2));
                    if (c >= 'a' && c <= 'z' || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                    {
                        KeresesTextBox.AppendText(c.ToString().ToLower());
                        UjKereses(KeresesTextBox.Text);
                        KovetkezoTalaltKijelol();
                        return true;
                    }
                }
            }
            // Clears an editable current cell: false for a check box, "" otherwise. The key is
            // then still passed to the base.
            if (keyData == Keys.Delete)
            {
                if (CurrentCell != null && !CurrentCell.ReadOnly)
                {
                    BeginEdit(false);
                    if (CurrentCell is DataGridViewCheckBoxCell)
                    {
                        CurrentCell.Value = false;
                    }
                    else
                    {
                        CurrentCell.Value = "";
                    }
                    EndEdit();
                }
                return base.ProcessCmdKey(ref msg, keyData);

            }
            else if (keyData == (Keys.K | Keys.Control) && KeresesEngedelyezett)
            {
                KeresesTextBox.Text = "";
                KeresesTextBox.Visible = true;
                KeresesTextBox.BringToFront();
                KeresesTextBox.Focus();
                KeresesAktiv = true;
                return true;
            }
            else if (keyData == (Keys.E | Keys.Control))
            {
                TartalomVagolapra();
                return true;
            }
            else if ((keyData == Keys.Down) && AtugorjaNemolvashatoCellakat && CurrentCell != null && !(CurrentCell is DataGridViewComboBoxCell))
            {
                bool megvan = false;
                for (int j = CurrentCell.OwningRow.Index + 1; j < this.Rows.Count; j++)
                {
                    if (!Rows[j].Cells[CurrentCell.OwningColumn.Index].ReadOnly && this.Rows[j].Cells[CurrentCell.OwningColumn.Index].Visible)
                    {
                        this.CurrentCell = Rows[j].Cells[CurrentCell.OwningColumn.Index];
                        megvan = true;
                        break;
                    }
                }
                if (!megvan)
                {
                    JobbraUgrik();
                }



                return true;

            }
            else if ((keyData == Keys.Up) && AtugorjaNemolvashatoCellakat && CurrentCell != null && !(CurrentCell is DataGridViewComboBoxCell))
            {
                for (int j = CurrentCell.OwningRow.Index - 1; j >= 0; j--)
                {
                    if (!Rows[j].Cells[CurrentCell.OwningColumn.Index].ReadOnly && this.Rows[j].Cells[CurrentCell.OwningColumn.Index].Visible)
                    {
                        this.CurrentCell = Rows[j].Cells[CurrentCell.OwningColumn.Index];
                        break;
                    }
                }
                return true;
            }
            else if ((keyData == Keys.Right) && AtugorjaNemolvashatoCellakat && CurrentCell != null)
            {

                JobbraUgrik();
                return true;

            }
            else if ((keyData == Keys.Left) && AtugorjaNemolvashatoCellakat && CurrentCell != null)
            {
                for (int j = CurrentCell.OwningColumn.Index - 1; j >= 0; j--)
                {
                    if (!Rows[CurrentCell.OwningRow.Index].Cells[j].ReadOnly && this.Rows[CurrentCell.OwningRow.Index].Cells[j].Visible)
                    {
                        this.CurrentCell = Rows[CurrentCell.OwningRow.Index].Cells[j];
                        break;
                    }
                }

                return true;
            }
            else if (keyData == Keys.Return || keyData == Keys.Tab)
            {

                if (CurrentCell != null && !this.ReadOnly)
                {

                    // Leaves the grid when, outside edit mode, the cell is empty (unless allowed)
                    // or read-only, or when it is a check box and CheckBoxbolKiugrik is set.
                    if (((((CurrentCell.FormattedValue.ToString().Trim() == "" && !UresCellabolEnterreKovetkezoCella) || CurrentCell.ReadOnly) && !CurrentCell.IsInEditMode) ||
                        (CurrentCell is DataGridViewCheckBoxCell && CheckBoxbolKiugrik)))
                    {

                        Form f = FindForm();
                        f.SelectNextControl(f.ActiveControl, true, true, true, true);
                        return true;
                    }
                    else
                    {
                        // An open combo editor has its list closed, and the move may then land on
                        // read-only cells too.
                        if (CurrentCell.EditType == (typeof(DataGridViewComboBoxEditingControl)) && EditingControl != null)
                        {
                            (EditingControl as ComboBox).DroppedDown = false;

                            JobbraUgrik(true);
                        }
                        else
                            JobbraUgrik();
                        return true;

                    }
                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Scans row by row from the cell right of the current one, starting again at column 0 on
        /// each later row, never back at the top. Hidden cells are always skipped; read-only cells
        /// are skipped unless ReadOnlyraIS. Example: in the last of 5 columns on row 2, the scan
        /// goes on at row 3, column 0. If nothing is found, the edit is committed and focus goes to
        /// the next control. The return value says whether a cell was found.
        /// </summary>
        private bool JobbraUgrik(bool ReadOnlyraIS = false)
        {
            bool megvan = false;
            int nextColum = CurrentCell.OwningColumn.Index + 1;
            for (int j = CurrentCell.OwningRow.Index; j < this.Rows.Count; j++)
            {
                for (int i = nextColum; i < this.Columns.Count; i++)
                {
                    if (!Rows[j].Cells[i].ReadOnly || ReadOnlyraIS)
                    {
                        if (Rows[j].Cells[i].Visible)
                        {
                            this.CurrentCell = Rows[j].Cells[i];
                            megvan = true;
                            break;
                        }
                    }
                }

                if (megvan) break;
                nextColum = 0;
            }

            if (!megvan)
            {
                KulcsSzovegre();
                if (EditingControl != null) EndEdit();
                Form f = FindForm();
                f.SelectNextControl(f.ActiveControl, true, true, true, true);
            }
            return megvan;
        }

        /// <summary>
        /// Turns a row into a header inside the grid: check boxes become text cells, and every cell
        /// becomes read-only, control-coloured, wrapped and centred. An index past the last row is
        /// ignored.
        /// </summary>
        public void BelsoFejlecSor(int sorSzam)
        {
            if (Rows.Count <= sorSzam) return;

            for (int oszlop = 0; oszlop < Rows[sorSzam].Cells.Count; oszlop++)
            {
                DataGridViewCell cell = Rows[sorSzam].Cells[oszlop];
                if (cell is DataGridViewCheckBoxCell)
                {
                    Rows[sorSzam].Cells[oszlop] = new DataGridViewTextBoxCell();
                    if (Rows[sorSzam].Cells.Count > Columns.Count) Rows[sorSzam].Cells.RemoveAt(oszlop + 1); // Mono's setter inserts without removing the old cell
                    cell = Rows[sorSzam].Cells[oszlop];
                }

                cell.ReadOnly = true;
                cell.Style.BackColor = SystemColors.Control;
                cell.Style.WrapMode = DataGridViewTriState.True;
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


            }

        }

        /// <summary>
        /// In skip mode, a press on a read-only cell is swallowed, so clicking cannot select it.
        /// Header presses (index -1) still pass.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {

            if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0 && AtugorjaNemolvashatoCellakat && Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly))
            {
                base.OnCellMouseDown(e);

            }
            else
            {
                return;
            }

        }


        private void GridViewControl_Leave(object sender, EventArgs e)
        {
            KeresesVege();
        }



        /// <summary>
        /// Clears the message, then sets it at the first cell with error text outside the new row.
        /// It never cancels validation.
        /// </summary>
        private void GridViewControl_Validating(object sender, CancelEventArgs e)
        {
            if (errorProvider == null) return;

            errorProvider.SetError(this, "");
            foreach (DataGridViewRow sor in Rows)
            {
                if (!sor.IsNewRow)
                {
                    foreach (DataGridViewCell cell in sor.Cells)
                    {
                        if (cell.ErrorText != "")
                        {
                            errorProvider.SetError(this, "Hibás mezők!");
                            return;
                        }

                    }
                }

            }
        }


        /// <summary>
        /// The drop-down opens only while the grid has focus, so moves made by code while focus is
        /// elsewhere leave it closed.
        /// </summary>
        private void GridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ComboBoxLenyilik && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell &&
               !Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                if (NemKellCombotNyitniLegkozelebb)
                {
                    NemKellCombotNyitniLegkozelebb = false;
                    return;
                }
                if (Focused)
                {
                    BeginEdit(true);
                    (EditingControl as ComboBox).DroppedDown = true;
                }
            }

        }

        /// <summary>
        /// Calls OnCellValidated directly for every editable cell of each real row. Outside a
        /// commit, the override raises CellValidated at once, which runs the number check.
        /// </summary>
        public void ValidateAllCell()
        {
            for (int sor = 0; sor < Rows.Count; sor++)
            {

                var row = Rows[sor];
                if (!row.IsNewRow)
                {
                    for (int oszlop = 0; oszlop < Columns.Count; oszlop++)
                    {
                        if (!row.Cells[oszlop].ReadOnly)
                        {
                            DataGridViewCellEventArgs me = new DataGridViewCellEventArgs(oszlop, sor);

                            OnCellValidated(me);


                        }
                    }
                }
            }

        }
        /// <summary>
        /// Same as ValidateAllCell for a single row. An out-of-range index or the new row is
        /// ignored.
        /// </summary>
        public void ValidateRowAllCells(int sor)
        {
            if (sor < 0 || sor >= Rows.Count) return;

            var row = Rows[sor];
            if (row.IsNewRow) return;

            for (int oszlop = 0; oszlop < Columns.Count; oszlop++)
            {
                if (!row.Cells[oszlop].ReadOnly)
                {
                    DataGridViewCellEventArgs me = new DataGridViewCellEventArgs(oszlop, sor);

                    OnCellValidated(me);
                }
            }
        }

        /// <summary>
        /// Raises only RowValidated, with column 0. RowValidating is not raised.
        /// </summary>
        public void ValidateRow(int sor)
        {
            if (sor < 0 || sor >= Rows.Count) return;

            var row = Rows[sor];
            if (row.IsNewRow) return;


            DataGridViewCellEventArgs me = new DataGridViewCellEventArgs(0, sor);

            OnRowValidated(me);

        }
        public void ValidateAllRows()
        {
            foreach (DataGridViewRow sor in Rows)
            {
                if (!sor.IsNewRow)
                {
                    DataGridViewCellEventArgs me = new DataGridViewCellEventArgs(0, sor.Index);

                    OnRowValidated(me);
                }
            }
        }

        /// <summary>
        /// Also returns false for an out-of-range index and for the new row, not only for a cell
        /// with error text.
        /// </summary>
        public bool NincsSorHiba(int sor)
        {
            if (sor < 0 || sor >= Rows.Count) return false;

            var row = Rows[sor];
            if (row.IsNewRow) return false;

            for (int oszlop = 0; oszlop < Columns.Count; oszlop++)
            {
                if (row.Cells[oszlop].ErrorText != "")
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// The sort is saved only while a column is sorted. Otherwise the values from an earlier
        /// save stay in place.
        /// </summary>
        public void AllapotElmentese()
        {
            sorokUjlenyomata = new List<string>(); ;
            foreach (DataGridViewRow dr in Rows)
            {
                String sor = "";
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    sor += cell.FormattedValue.ToString();
                }
                sorokUjlenyomata.Add(sor);
            }

            if (CurrentCell != null)
            {
                utolsoAktivSor = CurrentCell.OwningRow.Index;
                utolsoAktivOszlop = CurrentCell.OwningColumn.Index;

            }
            if (SortedColumn != null)
            {
                utolsoRendeztOszlop = SortedColumn?.Index;
                utolsoRendezetIrany = SortOrder;
            }
        }

        /// <summary>
        /// Reapplies the saved sort, then picks the current cell. If there are more rows than saved
        /// fingerprints, it picks a row whose fingerprint is new, the last such row winning.
        /// Otherwise it returns to the saved row, or the last row if that row is gone. The column
        /// falls back to 0 when the saved one no longer exists. Example: 3 rows saved, 4 now, the
        /// new one at index 2, so the cell moves to row 2.
        /// </summary>
        public void AllapotVisszatoltese(bool ujSortValaszt = true)
        {
            if (sorokUjlenyomata == null) return;
            if (utolsoRendeztOszlop != null && utolsoRendeztOszlop < Columns.Count)
                Sort(Columns[utolsoRendeztOszlop.Value],
                    utolsoRendezetIrany == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);


            if (Rows.Count > 0 && Columns.Count > 0)
            {
                int sor = Rows.Count - 1;
                int oszlop = 0;

                if (Columns.Count > utolsoAktivOszlop)
                {
                    oszlop = utolsoAktivOszlop;
                }

                if (ujSortValaszt && Rows.Count > sorokUjlenyomata.Count)
                {
                    foreach (DataGridViewRow dr in Rows)
                    {
                        String sorElement = "";
                        foreach (DataGridViewCell cell in dr.Cells)
                        {
                            sorElement += cell.FormattedValue.ToString();
                        }
                        if (!sorokUjlenyomata.Contains(sorElement))
                        {
                            if (Rows[dr.Index].Cells[oszlop].Visible)
                                CurrentCell = Rows[dr.Index].Cells[oszlop];
                        }
                    }

                    // The last row is used only when no current cell was set at all, including one
                    // from before the call.
                    if (CurrentCell == null && this.RowCount > 0)
                    {
                        CurrentCell = Rows[this.RowCount - 1].Cells[oszlop];
                        return;
                    }
                }
                else
                {

                    if (Rows.Count > utolsoAktivSor)
                    {
                        sor = utolsoAktivSor;
                    }

                    if (Rows[sor].Cells[oszlop].Visible)
                        CurrentCell = Rows[sor].Cells[oszlop];
                }
            }



        }

        private void GridViewControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox cb)
            {
                // The editing combo takes the grid's normal cell colour.
                e.CellStyle.BackColor = this.DefaultCellStyle.BackColor;
                // Mono's editing combo gets the items without their display member (see ComboElem).
                if (CurrentCell is DataGridViewComboBoxCell c && Kulcsos(c))
                {
                    cb.DisplayMember = SzovegTag(c);
                    cb.SelectedItem = ComboElem(c, c.Value);
                }
            }
        }


        /// <summary>
        /// Only text box cells are parsed, with decimal.TryParse in the current culture. An empty
        /// cell clears its error. A number is rewritten through toStringHu. Anything else gets the
        /// error text and keeps its value. Because the handler is subscribed to CellValidated, it
        /// runs when the held-back event is finally raised.
        /// </summary>
        private void GridViewControl_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!csakSzamTipusuMezok) return;
            if (NemKEllEllenorizniSzamraOszlop.Contains(Columns[e.ColumnIndex])) return;

            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (NemKEllEllenorizniSzamraMezo.Contains(cell)) return;
            if (cell.ReadOnly) return;

            decimal dec = 0;
            if (cell is DataGridViewTextBoxCell)
            {
                if (cell.FormattedValue.ToString() == "")
                {
                    cell.Value = "";
                    cell.ErrorText = "";

                }
                else if (decimal.TryParse(cell.FormattedValue.ToString(), out dec))
                {
                    cell.Value = dec.toStringHu(0, 0, false);
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás érték!";
                }
            }
            // When the checked cell holds an error, the current cell is set back to it once the
            // current cell change has finished, which keeps focus on that cell.
            if (cell.ErrorText != "")
            {
                // Without a window handle nothing can be posted, so the cell is set at once. The
                // posted action is skipped if the cell has left the grid in the meantime.
                if (IsHandleCreated)
                    BeginInvoke(new Action(() => { if (cell.DataGridView == this) CurrentCell = cell; }));
                else
                    CurrentCell = cell;
            }
        }

        /// <summary>
        /// Builds one header line, then one line per row, the new row included. Every cell of every
        /// column, hidden ones too, is followed by a tab, and each line ends in CRLF. Any failure,
        /// such as a busy clipboard, is swallowed.
        /// </summary>
        private void TartalomVagolapra()
        {
            try
            {
                string kijelolt = "";
                foreach (DataGridViewColumn dc in Columns)
                {
                    kijelolt += dc.HeaderText + "\t";
                }

                kijelolt += "\r\n";


                foreach (DataGridViewRow dr in Rows)
                {

                    foreach (DataGridViewCell dc in dr.Cells)
                    {

                        if (dc.FormattedValue == null)
                        {
                            kijelolt += "" + "\t";
                        }
                        else
                            kijelolt += dc.FormattedValue.ToString() + "\t";
                    }
                    kijelolt += "\r\n";



                }

                Clipboard.SetText(kijelolt, TextDataFormat.Text);

            }
            catch
            {
            }
        }

        private void GridViewControl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DuplaKattGomb != null)
            {
                DuplaKattGomb.PerformClick();
            }
        }

        /// <summary>
        /// components is never assigned here, so it stays null and only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the search box, sets the grid's default sizing and cell style, and subscribes
        /// the handlers above to the grid's own events. They therefore run when the base On methods
        /// raise those events.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.KeresesTextBox = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // KeresesTextBox
            // 
            this.KeresesTextBox.BackColor = SystemColors.Info;
            this.KeresesTextBox.Font = new Font("Verdana", 9.75F);
            this.KeresesTextBox.Location = new Point(0, 0);
            this.KeresesTextBox.Name = "KeresesTextBox";
            this.KeresesTextBox.Size = new Size(200, 23);
            this.KeresesTextBox.TabIndex = 0;
            this.KeresesTextBox.Visible = false;
            // 
            // GridViewControl
            // 
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle1;
            this.CellDoubleClick += new DataGridViewCellEventHandler(this.GridViewControl_CellDoubleClick);
            this.CellEnter += new DataGridViewCellEventHandler(this.GridViewControl_CellEnter);
            this.CellValidated += new DataGridViewCellEventHandler(this.GridViewControl_CellValidated);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.GridViewControl_EditingControlShowing);
            this.Leave += new EventHandler(this.GridViewControl_Leave);
            this.Validating += new CancelEventHandler(this.GridViewControl_Validating);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
