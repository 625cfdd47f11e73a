/*
 * Edits the transfer entries of type EgyediE that belong to the current company or to no company,
 * in a grid. GridBetoltese loads the entities into grid rows and keeps each entity in its row's
 * Tag. Cell handlers check and normalise what the user types. Mentes copies every row back into an
 * entity, creating one when the Tag is null, and saves. ElvetButton_Click instead reloads pending
 * deletions and changes from the store. Both close paths raise BezarEvent before Close.
 */
using Ber.CustomControls;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class AtutalasEgyediForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok = new List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem>();

        /// <summary>
        /// Raised just before the form closes, both after a successful save and after a discard, so
        /// the caller can react to the closing.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public AtutalasEgyediForm()
        {
            InitializeComponent();


            // Lets the base form handle keys, with Ctrl-Enter pressing OKButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;

            AltalanosEventekBeallitasa(this);

            // The grid reports its cell errors through the form-wide error provider, the same one
            // OKButton_Click checks with VaneHiba.
            GridView.errorProvider = errorProviderAll;
            GridBetoltese();

            this.ActiveControl = GridView;
        }

        /// <summary>
        /// Clears and refills the grid, ordered by AdonemRovidNev. The month column shows only the
        /// month of Datum, and PRIVAT is ticked when NVAzon is null. Each row's Tag holds its
        /// entity, which TorolButton_Click deletes and Mentes updates. If loading fails, a message
        /// is shown and the grid may stay partly filled.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();
                ObjectSet<Atutalas> objectset = Adatbazis.DB.PellaLorBer.Atutalas;
                foreach (var at in objectset.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE && (a.NVAzon == Globalis.AktualisVAzon || a.NVAzon == null)).OrderBy(a => a.AdonemRovidNev))
                {

                    int i = GridView.Rows.Add(new object[] {
                        at.AdonemRovidNev,
                        Segedeszkoz.BankszamlaszamFormazas(at.Szamlaszam),
                        at.Datum == null ? "" : at.Datum.Value.Month.toStringHu(),
                        at.Osszeg.toStringHu(),
                        at.NVAzon == null,
                        at.Kozlemeny });
                    GridView.Rows[i].Tag = at;
                }
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!", hiba);
            }
        }

        /// <summary>
        /// ValidateChildren runs first so the edit still in progress is validated. The save happens
        /// only when VaneHiba returns true. Otherwise the offending control is handled and the form
        /// stays open.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            Control hibasControl;
            if (!VaneHiba(this, errorProviderAll, out hibasControl))
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }

            Mentes();
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        /// <summary>
        /// The new row has no Tag, so Mentes will create a new entity for it.
        /// </summary>
        private void UjButton_Click(object sender, EventArgs e)
        {
            var uj = GridView.Rows.Add();
            GridView.Rows[uj].Cells[NEV_EGYEDI.Index].Selected = true;
            this.ActiveControl = GridView;
        }

        /// <summary>
        /// The confirmation defaults to No. A row with an entity marks that entity deleted in the
        /// context, but the database changes only at the next save. An unsaved row has no entity
        /// and is just removed from the grid.
        /// </summary>
        private void TorolButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow && MsgBox.Kerdes("Biztosan törli a sort?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                var at = (Atutalas)GridView.CurrentRow.Tag;
                if (at != null)
                {
                    Adatbazis.DB.PellaLorBer.Atutalas.DeleteObject(at);
                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        /// <summary>
        /// Deleted or modified entities get their store values back, which undoes TorolButton
        /// deletions. Grid edits never reach the entities before Mentes, so closing is enough to
        /// drop them.
        /// </summary>
        private void ElvetButton_Click(object sender, EventArgs e)
        {
            foreach (var at in Adatbazis.DB.PellaLorBer.Atutalas)
            {
                if (at.EntityState == EntityState.Deleted)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, at);
                }
                else if (at.EntityState != EntityState.Unchanged)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, at);
                }
            }
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        /// <summary>
        /// Rows for the current month, or with month 0 (which Mentes treats as no month), stay
        /// visible. Other rows are hidden only while the box reads "I".
        /// </summary>
        private void EHaviChBox_TextChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in GridView.Rows)
            {
                int honap = r.Cells[HONAP_EGYEDI.Index].FormattedValue.ToString().toInt();
                if (honap == Globalis.AktualisHonapInt || honap == 0)
                    r.Visible = true;
                else
                    r.Visible = EHaviChBox.Text != "I";
            }
        }

        private void AtutalasEgyediForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Assumes the key is handled and resets this at the end, so only the listed Ctrl
            // combinations are swallowed.
            e.Handled = true;
            if (e.KeyCode == Keys.M && e.Control)
            {
                MasolButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.T && e.Control)
            {
                TorolButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.U && e.Control)
            {
                UjButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.L && e.Control)
            {
                ElvetButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.S && e.Control)
            {
                // Toggling the text fires EHaviChBox_TextChanged, which refilters the rows.
                if (EHaviChBox.Text == "I") EHaviChBox.Text = "N";
                else EHaviChBox.Text = "I";
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Each column gets its own check, and valid values are written back in normalised form.
        /// The new-row placeholder is skipped.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Rows[e.RowIndex].IsNewRow)
                return;
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (e.ColumnIndex == NEV_EGYEDI.Index)
            {
                if (cell.FormattedValue.ToString() == "")
                    cell.ErrorText = "A megnevezés mező nem lehet üres!";
                else
                    cell.ErrorText = "";
            }
            if (e.ColumnIndex == SZAMLASZAM_EGYEDI.Index)
            {
                // Dashes and spaces are removed before the check. An empty account number passes,
                // and a valid one is reformatted for display.
                string s = cell.FormattedValue.ToString().Replace("-", "").Replace(" ", "");
                if (s.NotNullOrEmpty() && !s.BankszamlaEllenorzes(false, false))
                    cell.ErrorText = "Hibás bankszámlaszám!";
                else
                {
                    cell.Value = Segedeszkoz.BankszamlaszamFormazas(s);
                    cell.ErrorText = "";
                }
            }
            if (e.ColumnIndex == HONAP_EGYEDI.Index)
            {
                // A non-empty month must parse to 1–12; for example "03" is stored back as "3".
                if (cell.FormattedValue.ToString() != "" && (cell.FormattedValue.ToString().toInt() < 1 || cell.FormattedValue.ToString().toInt() > 12))
                    cell.ErrorText = "A hónap értéke 1 és 12 között lehet vagy üres!";
                else
                {
                    cell.Value = cell.FormattedValue.ToString() == "" ? "" : cell.FormattedValue.ToString().toInt().toStringHu();
                    cell.ErrorText = "";
                }
            }
            if (e.ColumnIndex == OSSZEG_EGYEDI.Index)
            {
                // Negative amounts are rejected. Anything else is rewritten through toInt, so the
                // value shown matches what Mentes will save.
                if (cell.FormattedValue.ToString() != "" && cell.FormattedValue.ToString().toInt() < 0)
                    cell.ErrorText = "Az összeg pozitív egész szám vagy nulla lehet!";
                else
                {
                    cell.Value = cell.FormattedValue.ToString().toInt().toStringHu();
                    cell.ErrorText = "";
                }
            }
        }

        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Checks every cell of the row, not just the edited one, so an untouched empty name in
            // a new row still gets its error.
            GridView.ValidateRowAllCells(e.RowIndex);
        }

        /// <summary>
        /// New rows are skipped, and a row with no Tag gets a new entity added to the context. The
        /// name goes into both AdonemMegnevezes and AdonemRovidNev. The account number is saved
        /// without separators.
        /// </summary>
        private void Mentes()
        {
            foreach (DataGridViewRow r in GridView.Rows)
            {
                if (r.IsNewRow)
                    continue;
                var at = (Atutalas)r.Tag;
                if (at == null)
                {
                    at = new Atutalas();
                    Adatbazis.DB.PellaLorBer.AddToAtutalas(at);
                }
                at.AdonemKod = "";
                at.Bizsonylatszam = "";
                at.AdonemMegnevezes = at.AdonemRovidNev = r.Cells[NEV_EGYEDI.Index].FormattedValue.ToString();
                at.Szamlaszam = r.Cells[SZAMLASZAM_EGYEDI.Index].FormattedValue.ToString().Replace("-", "").Replace(" ", "");
                at.Kozlemeny = r.Cells[KOZL_EGYEDI.Index].FormattedValue.ToString().Trim();
                at.Tipus = Allando.BankszamlaTipus.EgyediE;
                at.Osszeg = r.Cells[OSSZEG_EGYEDI.Index].FormattedValue.ToString().toInt();
                // A ticked PRIVAT maps to NVAzon null. An unticked one ties the entry to the
                // current company.
                at.NVAzon = (bool)r.Cells[PRIVAT.Index].FormattedValue ? null : Adatbazis.DB.vallalat.VAzon;
                int honap = r.Cells[HONAP_EGYEDI.Index].FormattedValue.ToString().toInt();
                // Month 0 gives a null date. Month 5 gives the first of May in the payroll year,
                // SzamfejtesiEvInt.
                at.Datum = honap == 0 ? (DateTime?)null : new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        private void MasolButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null)
                return;
            var kijeloltsor = GridView.CurrentRow;
            // The source row is validated first, and a row with any cell error cannot be copied.
            GridView.ValidateRowAllCells(kijeloltsor.Index);
            for (int i = 0; i < kijeloltsor.Cells.Count; i++)
            {
                if (kijeloltsor.Cells[i].ErrorText != "")
                {
                    MsgBox.Hiba("Hibás sort nem lehet másolni!", "Hiba!");
                    return;
                }
            }
            // Any answer other than the second or third button gives one copy: step 12 from the
            // current month, so the loop runs once. For "Negyedéves" with current month 4 the
            // copies fall on months 7 and 10. For "Havi" they fall on months 5 through 12.
            MsgBoxDialogResult vlasz = MsgBox.Show("Milyen másolat legyen?", "Kérdés", MsgButtons.Custom3Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Egyszeri", "Negyedéves", "Havi");
            int ugras = 12;
            int tolt = Globalis.AktualisHonapInt;
            if (vlasz == MsgBoxDialogResult.CustomButton2)
            {
                ugras = 3;
                tolt += ugras;
            }
            else if (vlasz == MsgBoxDialogResult.CustomButton3)
            {
                ugras = 1;
                tolt += ugras;
            }
            int ide = kijeloltsor.Index;
            // With "Havi" or "Negyedéves" in a late month, the start can pass 12 and no copy is
            // made. The copies have no Tag, so they become new entities on save.
            for (int i = tolt; i <= 12; i += ugras)
            {
                ide = GridView.Rows.Add(new object[] { kijeloltsor.Cells[NEV_EGYEDI.Index].FormattedValue,
                                                         kijeloltsor.Cells[SZAMLASZAM_EGYEDI.Index].FormattedValue,
                                                         i.ToString(),
                                                         kijeloltsor.Cells[OSSZEG_EGYEDI.Index].FormattedValue,
                                                         kijeloltsor.Cells[PRIVAT.Index].FormattedValue,
                                                         kijeloltsor.Cells[KOZL_EGYEDI.Index].FormattedValue
                                                                      });
            }
            // Selects the last copy, or the source row again when nothing was added.
            GridView.Rows[ide].Cells[NEV_EGYEDI.Index].Selected = true;
            this.ActiveControl = GridView;
        }

        private void MasolButton_MouseHover(object sender, EventArgs e)
        {
            // The hint explaining the three copy modes stays up for 30 seconds.
            toolTip.Show("\nEgyszeri: az aktuális hónapra egy másolatot készít" +
                          "\nNegyedéves: az aktuális hónaptól kezdve negyedévente készít egy másolatot" +
                          "\nHavi: az aktuális hónaptól kezdve havonta készít egy másolatot", MasolButton, 30000);
        }
    }
}
