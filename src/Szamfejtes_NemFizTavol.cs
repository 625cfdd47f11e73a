/*
 * Shows the unpaid absence periods of one payroll calculation (SZTAVOL entries with FIZETETT
 * false) in an editable grid and keeps them in sync with the calculation's data. Each grid row
 * carries its SZTAVOL entity in Tag, which is how later validation and deletion find the record
 * behind a row. Cell validation checks the day range, the order of the two days and the reason,
 * while row validation writes the values back to the tagged entity, creating one for a new row,
 * and then refreshes the calendar strip. Deleting a row removes its entity and saves the database
 * at once. The close button proceeds only if validation left no error, and then it raises
 * BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    public partial class Szamfejtes_NemFizTavol : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public bool CsakMegtekintes { get; set; }

        private Szamfejtes szamfejtes;

        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised by the close button after the form has been hidden; if there is no subscriber,
        /// the click does nothing after validating.
        /// </summary>
        public event BezarEventHandler BezarEvent;


        /// <summary>
        /// The grid's ReadOnly flag is applied later, in the appear handler; here only the delete
        /// button is disabled for view-only mode. Attaching errorProviderAll lets the grid's error
        /// state be seen by the check in BezarButton_Click.
        /// </summary>
        public Szamfejtes_NemFizTavol(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            this.szamfejtes = Szamfejtes;
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.BezarButton;
            this.CtrlTorlesGomb = this.TorlesButton;

            this.GridView.errorProvider = this.errorProviderAll;
            this.CsakMegtekintes = csakMegtekintes;

            if (this.CsakMegtekintes)
            {
                this.TorlesButton.Enabled = false;
            }

        }


        private void GridBetoltese()
        {
            try
            {
                this.GridView.Rows.Clear();
                // Only unpaid entries are loaded, ordered by start day; storing each entity in Tag
                // makes RowValidated update that entity instead of adding a new one.
                foreach (var t in this.szamfejtes.szDB.SZTAVOL.Where(t => t.FIZETETT == false).OrderBy(t => t.TOL))
                {
                    var rowID = this.GridView.Rows.Add(new object[]
                                                        {
                                                            t.TOL,
                                                            t.IG,
                                                            t.TAVOKAZ,
                                                        });
                    this.GridView.Rows[rowID].Tag = t;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }

        }

        /// <summary>
        /// The combo items added in the Load handler are what let the TAVOKAZ values placed in the
        /// rows here be shown as reason text.
        /// </summary>
        private void Szamfejtes_NemFizTavol_MegjelentEvent()
        {
            this.GridBetoltese();
            this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;

            this.GridView.ReadOnly = this.CsakMegtekintes;
            this.GridView.ComboBoxLenyilik = !this.CsakMegtekintes;

            this.ActiveControl = this.GridView;
            // A read-only grid with no lines has no rows, so there is then no cell to select.
            if (this.GridView.Rows.Count > 0)
                this.GridView.CurrentCell = this.GridView.Rows[0].Cells[0];
        }


        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // ValidateChildren raises GridView_Validating, which puts the "Hibás mezők!" error
                // on the grid that VaneHiba then looks for; a false result means an error was
                // found.
                this.ValidateChildren();

                Control ctrlHiba;
                if (!VaneHiba(this, this.errorProviderAll, out ctrlHiba))
                {
                    this.HibasKontrolKezeles(ctrlHiba);
                    return;
                }
            }

            if (this.BezarEvent != null)
            {
                // The display mode is set before Eltuntet so that the form is hidden in that mode;
                // subscribers are notified only after it has disappeared.
                this.Megjelenites = OsForm.MegjelenitesiMod.Lentrol;

                this.Eltuntet();
                this.BezarEvent();
            }
        }

        private void SzamfejtesAlkalmazott_NemFizTavol_Load(object sender, EventArgs e)
        {
            try
            {
                var tavokCol = (DataGridViewComboBoxColumn)this.GridView.Columns["TAVOK"];
                tavokCol.ValueMember = "Azon";
                tavokCol.DisplayMember = "Szoveg";
                // The blank item with Azon 0 gives an empty or zero cell value a matching display
                // entry.
                tavokCol.Items.Add(new { Azon = 0, Szoveg = "" });
                foreach (var sz in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.FIZETETT == false))
                {
                    // The reason with code 1000 is offered only when EgyeniVallalkozoSajatmaga()
                    // is true.
                    if (this.szamfejtes.EgyeniVallalkozoSajatmaga() || sz.TAVOKAZ != 1000)
                        tavokCol.Items.Add(new { Azon = sz.TAVOKAZ, Szoveg = sz.NEV + " (" + sz.RNEV + ")" });
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }


        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The placeholder row for new entries is not checked, so it stays free of errors until
            // the user types into it.
            if (this.GridView.Rows[e.RowIndex].IsNewRow)
                return;

            string hiba = "";
            int tol = 0;
            int ig = 0;

            DataGridViewRow row = this.GridView.Rows[e.RowIndex];
            DataGridViewCell cell = this.GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (this.GridView.Columns[e.ColumnIndex].Name == "TOL")
            {
                // Text that does not parse leaves 0, which fails the range check; with
                // MaxInputLength 2, for example, "ab" gives 0 and "45" gives 45, and both are
                // rejected.
                int.TryParse(e.FormattedValue.ToString(), out tol);
                int.TryParse(this.GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
                if (tol < 1 || tol > Segedeszkoz.AktualisHonapMaxNap)
                {
                    cell.ErrorText = "Csak a hónapban és az adott számfejtésre érvényes napokat lehet beírni!";
                    return;
                }
                cell.ErrorText = "";
            }
            else if (this.GridView.Columns[e.ColumnIndex].Name == "IG")
            {
                int.TryParse(this.GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                int.TryParse(e.FormattedValue.ToString(), out ig);
                if (ig < 1 || ig > Segedeszkoz.AktualisHonapMaxNap)
                {
                    cell.ErrorText = "Csak a hónapban és az adott számfejtésre érvényes napokat lehet beírni!";
                    return;
                }
                cell.ErrorText = "";
            }
            else
            {
                int.TryParse(this.GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                int.TryParse(this.GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
            }

            // Each branch ends up here with both days set. For example, TOL 10 and IG 5 give
            // "Hibás időszak!". On a fresh row whose IG is still empty, ig is 0, so the row stays
            // in error until both days are filled in.
            if ((tol == 0 || ig == 0) || tol > ig)
            {
                row.ErrorText = "Hibás időszak!";
                return;
            }

            row.ErrorText = "";
            // The reason is checked only once the period is valid, because the period check
            // returns first.
            if (this.GridView.Columns[e.ColumnIndex].CellType == typeof(DataGridViewComboBoxCell))
            {
                if (e.FormattedValue.ToString() == "")
                {
                    cell.ErrorText = "Az ok nem lehet üres!";
                    return;
                }
                cell.ErrorText = "";
            }

            // Each cell's error text overwrites the one found before it, so the row shows the
            // error of the last cell that has one.
            foreach (DataGridViewCell vizsgaltCell in row.Cells)
            {
                if (vizsgaltCell.ErrorText != "")
                    hiba = vizsgaltCell.ErrorText;
            }

            row.ErrorText = hiba;
        }

        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            var t = (SZTAVOL)this.GridView.Rows[e.RowIndex].Tag;

            int tol = 0;
            int ig = 0;

            int.TryParse(this.GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
            int.TryParse(this.GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);

            // A null value counts as 0, which matches the blank combo item.
            int tavokaz = (int)(((DataGridViewComboBoxCell)this.GridView.Rows[e.RowIndex].Cells["TAVOK"]).Value ?? 0);


            if (this.GridView.Rows[e.RowIndex].ErrorText == "")
            {
                // A code with no matching TAVOK entry, such as the blank item's 0, is rejected
                // here.
                if (Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t1 => t1.TAVOKAZ == tavokaz) == null)
                {
                    this.GridView.Rows[e.RowIndex].ErrorText = "A tipus nem lehet üres!";
                    return;
                }

                if (this.szamfejtes is SzamfejtesAlkalmazott)
                {
                    if (t != null)
                    {
                        // For an existing entity the calendar is rebuilt with its ID before
                        // UtkozoIdoszak is asked; a false result from UtkozoIdoszak is reported as
                        // an overlap.
                        this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, t.ID);
                    }

                    if (!this.szamfejtes.UtkozoIdoszak(tol, ig, true))
                    {
                        this.GridView.Rows[e.RowIndex].ErrorText = "Átfedő időszakok!";
                        return;
                    }
                    this.GridView.Rows[e.RowIndex].ErrorText = "";
                }
            }

            // This block does not depend on the error check above, so an existing entity is
            // updated even when the row has an error. What stops the user from leaving with errors
            // is the check done when the form is closed.
            if (!this.GridView.Rows[e.RowIndex].IsNewRow)
            {
                if (t == null)
                {
                    t = new SZTAVOL();
                    this.szamfejtes.szDB.SZTAVOL.Add(t);
                    this.GridView.Rows[e.RowIndex].Tag = t;

                    log.Debug("NF tavollet hozzaadva (szamfejtes:" + this.szamfejtes.szDB.SZAMFAZON + ",t:" + tavokaz + ")");
                }

                t.TOL = (short)tol;
                t.IG = (short)ig;
                t.FIZETETT = false;

                t.TAVOKAZ = tavokaz;
                // TOL and IG are nullable shorts, so GetValueOrDefault turns a missing value into
                // 0 before the day count is asked for.
                t.NapokSzama = (decimal)this.szamfejtes.NapokSzamaNemFizetettTavollethez(t.TOL.GetValueOrDefault(), t.IG.GetValueOrDefault());
                t.MODDATE = DateTime.Now;
                t.MODNEV = Globalis.Felhasznalo.Nev;
            }


            // The calendar is rebuilt with -1 and then assigned to the control again, so the strip
            // shows the edited period.
            this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
        }


        /// <summary>
        /// Any visible row with an error puts one error on the whole grid. The exception is the
        /// new-entry row: if all of its visible cells are empty, its stale error is cleared
        /// instead.
        /// </summary>
        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            this.errorProviderAll.SetError(this.GridView, "");

            foreach (DataGridViewRow row in this.GridView.Rows)
            {
                if (row.Visible && row.ErrorText != "")
                {
                    if (row.IsNewRow)
                    {
                        bool cellakKitoltve = true;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible==true)
                                cellakKitoltve = false;
                        }

                        if (cellakKitoltve)
                        {
                            row.ErrorText = "";
                        }
                        else
                        {
                            errorProviderAll.SetError(this.GridView, "Hibás mezők!");
                        }
                    }
                    else
                    {
                        errorProviderAll.SetError(this.GridView, "Hibás mezők!");
                    }
                }
            }
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default data-error dialog.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }


        /// <summary>
        /// The entity comes from the current cell's row, not from e.Row. The entity is deleted and
        /// saved at once, and the grid then removes the row itself because the deletion is not
        /// cancelled.
        /// </summary>
        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!CsakMegtekintes)
            {
                if ((this.GridView.CurrentCell != null) || (!this.GridView.CurrentCell.OwningRow.IsNewRow))
                {
                    var t = (SZTAVOL)this.GridView.CurrentCell.OwningRow.Tag;
                    if (t != null)
                    { 
                        Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(t);
                        Adatbazis.DB.SaveDB(true, true);

                        this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
                        this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
                    }
                }
            }
        }

        /// <summary>
        /// A row without an entity, one that was never validated into the data, is only removed
        /// from the grid. A row with an entity is deleted from the database and saved first, and
        /// then removed from the grid.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (this.GridView.CurrentRow != null)
            {
                if (!this.GridView.CurrentRow.IsNewRow)
                {
                    var t = (SZTAVOL)this.GridView.CurrentCell.OwningRow.Tag;
                    if (t != null)
                    {
                        Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(t);
                        Adatbazis.DB.SaveDB(true, true);

                        this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
                        this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
                    }

                    this.GridView.Rows.Remove(this.GridView.CurrentRow);
                }
            }

        }


    }
}
