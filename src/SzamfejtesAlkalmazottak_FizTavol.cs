/*
 * Edits the paid absences of one employee's payroll run. The grid lists the run's SZTAVOL records
 * that have FIZETETT set, and each row keeps its record in Tag. Cell validation writes manual day,
 * hour and pay values onto that record; row validation writes the period and type, then
 * recalculates the computed values through szamfejtes. After each change, the calendar strip and
 * the four remaining-leave labels are refreshed from szamfejtes. The save button validates, warns
 * on paternity-leave totals, saves and raises BezarEvent. In view-only mode the grid is read-only
 * and nothing is saved.
 */
namespace Ber
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Ber.CustomControls;
    using ClassExtensions;
    using log4net;

    public class SzamfejtesAlkalmazottak_FizTavol : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Payroll run being edited. It supplies the database context (szDB), the calendars, the
        /// leave balances and the per-record calculations used by every handler.
        /// </summary>
        private SzamfejtesAlkalmazott szamfejtes;

        /// <summary>
        /// Background of the type cell on notice rows that SorKitolt locks.
        /// </summary>
        private static readonly System.Drawing.Color FELMONDASI_HATTERSZIN = System.Drawing.Color.FromArgb(245, 241, 163);

        /// <summary>
        /// When true, the grid is read-only, combos don't drop down, and closing skips validation
        /// and saving. Deletes leave the database untouched.
        /// </summary>
        public bool CsakMegtekintes { get; set; }

        public delegate void BezarEventHandler();
        /// <summary>
        /// The close button hides the form only when a handler is attached; without one, the form
        /// stays visible even after saving.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Ctrl+Enter is bound to the save button and the delete shortcut to TorlesButton. The grid
        /// reports into the form's shared errorProviderAll, which VaneHiba inspects on save.
        /// </summary>
        public SzamfejtesAlkalmazottak_FizTavol(SzamfejtesAlkalmazott Szamfejtes, bool csakMegtekintes)
        {
            this.szamfejtes = Szamfejtes;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = BezarButton;
            this.CtrlTorlesGomb = TorlesButton;

            GridView.errorProvider = errorProviderAll;
            CsakMegtekintes = csakMegtekintes;

            if (CsakMegtekintes)
            {
                TorlesButton.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the run's paid absences, ordered by start day. Each row's Tag
        /// holds its SZTAVOL so later handlers can write back to the same object. The index
        /// returned by AddTagged goes to SorKitolt, which shows days, hours and pay. Failures are
        /// logged and reported, keeping any rows already added.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();
                foreach (var tavol in (from t in this.szamfejtes.szDB.SZTAVOL
                                       where t.FIZETETT == true
                                       orderby t.TOL
                                       select t))
                {
                    this.SorKitolt(GridView.Rows.AddTagged(tavol, tavol.TOL, tavol.IG, tavol.TAVOKAZ));

                }

            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Runs when the form is shown. It shows the run's calendars, recomputes the balances,
        /// reloads the grid and then applies view-only mode.
        /// </summary>
        private void SzamfejtesAlkalmazottak_FizTavol_MegjelentEvent()
        {
            this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
            this.MaradekSzabadsagokKiszamitasa();
            this.GridBetoltese();

            GridView.ReadOnly = CsakMegtekintes;
            GridView.ComboBoxLenyilik = !CsakMegtekintes;

            this.ActiveControl = GridView;
            // Focus goes to the first cell of the last row, when the grid has at least one row.
            if (GridView.RowCount > 0)
                GridView.CurrentCell = GridView.Rows[GridView.RowCount - 1].Cells[0];
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                // Rows and the form's other controls are validated first, so errorProviderAll
                // holds every current error before VaneHiba reads it.
                GridView.ValidateAllRows();
                this.ValidateChildren();

                Control hibasControl;
                // A false result sends the user to the faulty control and aborts the save.
                if (!VaneHiba(this, errorProviderAll, out hibasControl))
                {
                    HibasKontrolKezeles(hibasControl);
                    return;
                }
                // Runs only when this run has a paternity-leave record. It then sums paid
                // paternity days over every run of the employment, preferring manual counts. For
                // example, 3 plus a manual 4 gives 7, which is over 5, so the warning shows. The
                // warning does not stop the save.
                if (this.szamfejtes.szDB.SZTAVOL.Any(szt=> szt.TAVOKAZ == (int) TavollétTipus.ApasagiSzabad))
                {
                    decimal apasagiNapokSzama = this.szamfejtes.szDB.JOGVISZONY.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(ek => ek.FIZETETT == true && ek.TAVOKAZ == (int)TavollétTipus.ApasagiSzabad).Sum(t => t.KeziNapokSzama ?? t.NapokSzama);
                    if (apasagiNapokSzama > 5)
                    {
                        MsgBox.Figyelmeztetes("Idén már " + apasagiNapokSzama.toStringHu() + " 100%-os apasági szabadságot számfejtett!", "Figyelem");
                    }
                }
                Adatbazis.DB.SaveDB(true, true, false);
            }
            if (BezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                this.BezarEvent();
                this.Hide();
            }
        }


        /// <summary>
        /// Fills the type combo, bound by Azon, so a row's TAVOKAZ selects its entry. A blank entry
        /// with ID 0 comes first, then each paid absence type labelled as NEV (RNEV). RowValidated
        /// rejects ID 0 unless the type table holds it.
        /// </summary>
        private void SzamfejtesAlkalmazottak_FizTavol_Load(object sender, EventArgs e)
        {
            try
            {
                DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)GridView.Columns["TAVOK"];
                combo.ValueMember = "Azon";
                combo.DisplayMember = "Szoveg";
                combo.Items.Add(new { Azon = 0, Szoveg = "" });
                foreach (var tavok in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.FIZETETT==true))
                {
                    var szoveg = tavok.NEV;
                    if (tavok.TAVOKAZ == (int)TavollétTipus.KesoOrvosigLogozott) szoveg += " (a bérlapon nem látszanak a napok)";
                    combo.Items.Add(new { Azon = tavok.TAVOKAZ, Szoveg = szoveg + " (" + tavok.RNEV + ")" });
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a táblázat inicializálása közben!", "Hiba!");
            }
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default data-error dialog.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The placeholder new row is never checked, so it collects no errors.
            if (GridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            int tol = 0;
            int ig = 0;
            DataGridViewRow r = GridView.Rows[e.RowIndex];
            DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            SZTAVOL szt = (SZTAVOL)(GridView.Rows[e.RowIndex].Tag);
            string entryText = e.FormattedValue.ToString();

            // Day cells accept 1 to AktualisHonapMaxNap. Text that fails to parse becomes 0 and is
            // rejected the same way. Read-only day cells, as on locked notice rows, are not
            // checked.
            if (GridView.Columns[e.ColumnIndex].Name == "TOL" && !c.ReadOnly)
            {
                Int32.TryParse(entryText, out tol);
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
                if (tol < 1 || tol > Segedeszkoz.AktualisHonapMaxNap)
                {
                    c.ErrorText = "Csak a hónapban érvényes napokat lehet beírni!";
                    return;
                }
                c.ErrorText = "";

            }

            else if (GridView.Columns[e.ColumnIndex].Name == "IG" && !c.ReadOnly)
            {
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                Int32.TryParse(entryText, out ig);
                if (ig < 1 || ig > Segedeszkoz.AktualisHonapMaxNap)
                {
                    c.ErrorText = "Csak a hónapban érvényes napokat lehet beírni!";
                    return;
                }
                c.ErrorText = "";
            }

            else
            {
                // Other columns re-read both days so the period check below runs on every cell
                // edit.
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out tol);
                Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out ig);
            }
            // For example, TOL 10 and IG 5 gives "Hibás időszak". Rows whose IG cell is read-only
            // are exempt; SorKitolt locks it on notice rows with IG 0.
            if (tol == 0 || ig == 0 || tol > ig)
            {

                if (!r.Cells[this.IG.Index].ReadOnly)
                {
                    r.ErrorText = "Hibás időszak!";
                    return;
                }
            }
            r.ErrorText = "";


            if (GridView.Columns[e.ColumnIndex].CellType == typeof(DataGridViewComboBoxCell))
            {
                if (entryText == "")
                {
                    c.ErrorText = "Nem lehet üres!";
                    return;
                }
                c.ErrorText = "";
            }


            // A non-negative day count that differs from the computed NapokSzama is stored, after
            // Kerekit2, as a manual override. Typing the computed value back, or clearing the
            // cell, removes the override. For example, computed 5 and typed 4,5 gives
            // KeziNapokSzama 4,5, while typed 5 gives null.
            if (e.ColumnIndex == NAP.Index)
            {

                decimal napok = entryText.toDecimal();
                if (entryText.Trim().NotNullOrEmpty())
                {
                    if (napok < 0)
                    {
                        c.ErrorText = "Pozitív tört szám  és nulla lehet!!";
                        return;
                    }
                    c.ErrorText = "";
                    if (szt != null)
                    {
                        if (napok != szt.NapokSzama) szt.KeziNapokSzama = napok.Kerekit2();
                        else szt.KeziNapokSzama = null;
                    }
                    
                }
                else
                {
                    if (szt != null)
                        szt.KeziNapokSzama = null;
                }
                // The balance labels are redrawn after every day edit that passes, including a
                // cleared cell.
                MaradekSzabadsagokKiszamitasa();
            }
            // Same override rule for hours, without rounding and without a balance refresh.
            if (e.ColumnIndex == ORA.Index)
            {
                decimal orak = entryText.toDecimal();
                if (entryText.Trim().NotNullOrEmpty())
                {
                    if (orak < 0)
                    {
                        c.ErrorText = "Pozitív tört szám  és nulla lehet!!";
                        return;
                    }
                    c.ErrorText = "";
                    if (szt!=null)
                    {
                        if (orak != szt.OrakSzama) szt.KeziOrakSzama = orak;
                        else szt.KeziOrakSzama = null;
                    }
                    
                }
                else
                {
                    if (szt != null)
                        szt.KeziOrakSzama = null;
                }
            }
            // Same override rule for pay, parsed as a whole number.
            if (e.ColumnIndex == DIJ.Index)
            {

                int osszeg = entryText.toInt();
                if (entryText.Trim().NotNullOrEmpty())
                {
                    if (osszeg < 0)
                    {
                        c.ErrorText = "Pozitív egész szám és nulla lehet!";
                        return;
                    }
                    c.ErrorText = "";
                    if (szt!=null)
                    {
                        if(osszeg != szt.Osszeg) szt.KeziOsszeg = osszeg;
                        else szt.KeziOsszeg = null;
                    }
                    
                }
                else
                {
                    if (szt != null)
                        szt.KeziOsszeg = null;
                }
            }
            {
                // The row error is rebuilt from the cell errors, and the last non-empty one wins.
                // An empty result clears the row error. Early returns above skip this step.
                string error = "";
                foreach (DataGridViewCell cb in r.Cells)
                {
                    if (cb.ErrorText != "")
                    {
                        error = cb.ErrorText;
                    }
                }
                r.ErrorText = error;
            }
        }

        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {

            // Rows with an error, or whose visible cells are all empty, are left alone, so no
            // record is written for them.
            if (GridView.Rows[e.RowIndex].ErrorText != "") return;
            {
                bool uresSor = true;
                foreach (DataGridViewCell cell in GridView.Rows[e.RowIndex].Cells)
                {
                    if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible)
                        uresSor = false;
                }
                if (uresSor) return;
            }

            SZTAVOL szt = (SZTAVOL)(GridView.Rows[e.RowIndex].Tag);
            Int32.TryParse(GridView.Rows[e.RowIndex].Cells["TOL"].FormattedValue.ToString(), out var tol);
            Int32.TryParse(GridView.Rows[e.RowIndex].Cells["IG"].FormattedValue.ToString(), out var ig);

            // A null combo value counts as 0. The lookup below rejects 0 unless the type table has
            // that ID.
            int TAVOKAZ = (int)(((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["TAVOK"]).Value ?? 0);
            if (GridView.Rows[e.RowIndex].ErrorText == "")
            {
                {
                    if (Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == TAVOKAZ) == null)
                    {
                        GridView.Rows[e.RowIndex].ErrorText = "A típus nem lehet üres!";
                        return;
                    }
                    

                }
                // The calendar is rebuilt with this record's ID before UtkozoIdoszak tests the
                // period. A new row has no record yet, so the calendar from the last refresh is
                // used.
                if (szt != null) szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, szt.ID);
                // A false result marks the row as overlapping, except on locked notice rows.
                if (!szamfejtes.UtkozoIdoszak(tol, ig, false)&&!GridView.Rows[e.RowIndex].Cells[this.IG.Index].ReadOnly)
                {
                    GridView.Rows[e.RowIndex].ErrorText = "Átfedő időszakok!";
                    return;

                }
                GridView.Rows[e.RowIndex].ErrorText = "";

            }

            if (!GridView.Rows[e.RowIndex].IsNewRow)
            {
                // A row without a record gets a new SZTAVOL, added to the run's context and tagged
                // to the row, so later edits update that object.
                if (szt == null)
                {
                    szt = new SZTAVOL();
                    this.szamfejtes.szDB.SZTAVOL.Add(szt);
                    GridView.Rows[e.RowIndex].Tag = szt;
                }

                szt.TOL = (short)tol;
                szt.IG = (short)ig;
                szt.FIZETETT = true;
                szt.TAVOKAZ = TAVOKAZ;
                // Days, hours and pay are recomputed from the new period and type before SorKitolt
                // redraws the row.
                szamfejtes.TavolletNapOraDijSzamitas(szt);
                szt.MODDATE = DateTime.Now;
                szt.MODNEV = Globalis.Felhasznalo.Nev;
                // Only records still in the Added state are saved here. Changes to existing
                // records wait for the save button or a delete.
                if (szt.EntityState == EntityState.Added) Adatbazis.DB.SaveDB(true, true, false);
                // Balances are recomputed only when the type is one of these five.
                if (szt.TAVOKAZ == (int)TavollétTipus.ApasagiSzabad40 || szt.TAVOKAZ == (int)TavollétTipus.Betegszabadság ||
                    szt.TAVOKAZ == (int)TavollétTipus.ApasagiSzabad || szt.TAVOKAZ == (int)TavollétTipus.Szabadság ||
                    szt.TAVOKAZ == (int)TavollétTipus.SzuloiSzabadsag)
                {
                    MaradekSzabadsagokKiszamitasa();
                }
                SorKitolt(e.RowIndex);

            }

            // Rebuilt with -1 and shown again even when the row was new.
            this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
        }


        /// <summary>
        /// Shows each manual value where one exists, otherwise the computed one, and marks manual
        /// cells through Kezire. A notice record with IG 0 is locked: its day and type cells become
        /// read-only, its day numbers are hidden by painting the text in the background colour, and
        /// the type cell gets a tooltip and the notice background.
        /// </summary>
        private void SorKitolt(int sorSzam)
        {
            DataGridViewRow r = GridView.Rows[sorSzam];
            SZTAVOL szt = (SZTAVOL)r.Tag;
            if (szt != null)
            {
                r.Cells[NAP.Index].Value = (szt.KeziNapokSzama ?? szt.NapokSzama).toStringHu();

                r.Cells[NAP.Index].Kezire(szt.KeziNapokSzama!=null);

                r.Cells[ORA.Index].Value = (szt.KeziOrakSzama ?? szt.OrakSzama).toStringHu();
                r.Cells[ORA.Index].Kezire(szt.KeziOrakSzama != null);

                r.Cells[DIJ.Index].Value = (szt.KeziOsszeg ?? szt.Osszeg).toStringHu(0, 0);
                r.Cells[DIJ.Index].Kezire(szt.KeziOsszeg != null);

                if (szt.TAVOKAZ == (int)TavollétTipus.Felmondas && szt.IG == 0)
                {
                    r.Cells[this.TOL.Index].ReadOnly = true;
                    r.Cells[this.TOL.Index].Style.ForeColor = GridView.DefaultCellStyle.BackColor;
                    r.Cells[this.IG.Index].ReadOnly = true;
                    r.Cells[this.IG.Index].Style.ForeColor = GridView.DefaultCellStyle.BackColor;
                    r.Cells[this.TAVOK.Index].ReadOnly = true;
                    r.Cells[this.TAVOK.Index].ToolTipText = "az egész időszakra vonatkozó felmentési idő adatok";
                    r.Cells[this.TAVOK.Index].Style.BackColor = FELMONDASI_HATTERSZIN;
                }
            }
        }
        /// <summary>
        /// Each of the four balances is shown from szamfejtes. Its label turns red when the value
        /// is negative, for example -1,5 sick days, and transparent otherwise.
        /// </summary>
        private void MaradekSzabadsagokKiszamitasa()
        {
            this.MaxBetegszabadsagLabel.Text = this.szamfejtes.FelhasznalhatoBetegszabadsag().toStringHu();
            if (szamfejtes.FelhasznalhatoBetegszabadsag() < 0)
            {
                this.MaxBetegszabadsagLabel.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                this.MaxBetegszabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            }
            this.MaxSzabadsagLabel.Text = this.szamfejtes.FelhasznalhatoSzabadsag().toStringHu();
            if (this.szamfejtes.FelhasznalhatoSzabadsag() < 0)
            {
                this.MaxSzabadsagLabel.BackColor =System.Drawing.Color.Red;
            }
            else
            {
                this.MaxSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            }
            this.MaxApasagiSzabadsagLabel.Text = this.szamfejtes.FelhasznalhatoApasagiSzabadsagNapok.toStringHu();
            if (this.szamfejtes.FelhasznalhatoApasagiSzabadsagNapok < 0)
            {
                this.MaxApasagiSzabadsagLabel.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                this.MaxApasagiSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            }
            this.MaxSzuloiSzabadsagLabel.Text = this.szamfejtes.FelhasznalhatoSzuloiSzabadsagNapok.toStringHu();
            if (this.szamfejtes.FelhasznalhatoSzuloiSzabadsagNapok < 0)
            {
                this.MaxSzuloiSzabadsagLabel.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                this.MaxSzuloiSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            }
        }
        /// <summary>
        /// Sets "Hibás mezők!" on the grid while any visible row still has an error. This is the
        /// error the save button's VaneHiba check reads. A new row whose visible cells are all
        /// empty just has its error cleared.
        /// </summary>
        private void GridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow r in GridView.Rows)
            {
                if (r.Visible && r.ErrorText != "")
                {
                    // Ellenőrzés, hogy üres sor volt-e
                    if (r.IsNewRow)
                    {
                        bool ures = true;
                        foreach (DataGridViewCell cb in r.Cells)
                        {
                            if (cb.Value != null && cb.Value.ToString() != "" && cb.Visible)
                                ures = false;
                        }
                        if (ures)
                        {
                            r.ErrorText = "";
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
        /// On the Delete key, the current cell's record is removed from the context and saved at
        /// once, then the calendar and balances are refreshed. A row without a record is only
        /// removed from the grid.
        /// </summary>
        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!CsakMegtekintes)
            {
                if (GridView.CurrentCell != null && !GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    {
                        SZTAVOL szt = (SZTAVOL)GridView.CurrentCell.OwningRow.Tag;
                        if (szt != null)
                        {
                            Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(szt);
                            Adatbazis.DB.SaveDB(true, true, false);

                            this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                            this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;

                            this.MaradekSzabadsagokKiszamitasa();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same deletion as the Delete key, but the row is removed here. A row never written to a
        /// record is simply dropped.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                SZTAVOL szt = (SZTAVOL)GridView.CurrentRow.Tag;
                if (szt != null)
                {
                    Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(szt);
                    Adatbazis.DB.SaveDB(true, true, false);
                    this.szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                    this.naptarGridView.Naptarak = this.szamfejtes.Naptarak;
                    this.MaradekSzabadsagokKiszamitasa();

                }
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        /// <summary>
        /// After a type change, the whole row is validated at once, so the record is updated
        /// without leaving the row.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.TAVOK.Index) GridView.ValidateRow(e.RowIndex);
            else if (e.ColumnIndex == NAP.Index || e.ColumnIndex == ORA.Index|| e.ColumnIndex==this.DIJ.Index)
            {
                if (e.ColumnIndex == ORA.Index)
                {
                    SZTAVOL szt = (SZTAVOL)GridView.Rows[e.RowIndex].Tag;

                    if (szt != null)
                    {
                        {
                            // A manual hour count with no manual day or pay value scales both by
                            // the same ratio. For example, 4 of 8 computed hours turns 5 days into
                            // 2,5 and a pay of 20000 into 10000.
                            if (szt.KeziNapokSzama == null && szt.KeziOsszeg == null && szt.KeziOrakSzama != null && szt.OrakSzama != 0)
                            {
                                szt.KeziNapokSzama = ((szt.KeziOrakSzama / szt.OrakSzama) * szt.NapokSzama).Kerekit2();
                                szt.KeziOsszeg = (szt.KeziOrakSzama / szt.OrakSzama) * szt.Osszeg;
                            }
                        }
                    }
                }
                // Redraws the row so manual values and their Kezire marks show.
                this.SorKitolt(e.RowIndex);
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button BezarButton;
        private GroupBoxControl FizetettTávollétGroupBox;
        private Ber.CustomControls.NaptarGridView naptarGridView;
        private System.Windows.Forms.Label MaxSzabadsagLabel;
        private System.Windows.Forms.Label MaxBetegszabadsagLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        public GridViewControl GridView;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Label MaxApasagiSzabadsagLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MaxSzuloiSzabadsagLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IG;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAVOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIJ;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The grid's six columns are named TOL, IG, TAVOK, NAP, ORA and DIJ,
        /// which the handlers look up by name. The grid's validation and delete events are wired
        /// here, along with the form's MegjelentEvent and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FizetettTávollétGroupBox = new GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.BezarButton = new System.Windows.Forms.Button();
            this.naptarGridView = new Ber.CustomControls.NaptarGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.MaxBetegszabadsagLabel = new System.Windows.Forms.Label();
            this.MaxSzabadsagLabel = new System.Windows.Forms.Label();
            this.MaxApasagiSzabadsagLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MaxSzuloiSzabadsagLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.FizetettTávollétGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FizetettTávollétGroupBox
            // 
            this.FizetettTávollétGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.FizetettTávollétGroupBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FizetettTávollétGroupBox.Controls.Add(this.TorlesButton);
            this.FizetettTávollétGroupBox.Controls.Add(this.GridView);
            this.FizetettTávollétGroupBox.Controls.Add(this.BezarButton);
            this.FizetettTávollétGroupBox.GradientEndColor = System.Drawing.Color.White;
            this.FizetettTávollétGroupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.FizetettTávollétGroupBox.HeaderBoxFill = false;
            this.FizetettTávollétGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.FizetettTávollétGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FizetettTávollétGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.FizetettTávollétGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.FizetettTávollétGroupBox.HeaderText = "Fizetett távollét";
            this.FizetettTávollétGroupBox.Image = null;
            this.FizetettTávollétGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.FizetettTávollétGroupBox.IsInfoBox = false;
            this.FizetettTávollétGroupBox.Location = new System.Drawing.Point(0, 0);
            this.FizetettTávollétGroupBox.MinimumSize = new System.Drawing.Size(126, 2);
            this.FizetettTávollétGroupBox.ModernStyle = true;
            this.FizetettTávollétGroupBox.Name = "FizetettTávollétGroupBox";
            this.FizetettTávollétGroupBox.Size = new System.Drawing.Size(971, 291);
            this.FizetettTávollétGroupBox.TabIndex = 0;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(684, 253);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 28;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToResizeColumns = false;
            this.GridView.AllowUserToResizeRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TOL,
            this.IG,
            this.TAVOK,
            this.NAP,
            this.ORA,
            this.DIJ});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(5, 24);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(944, 223);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
            this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(815, 253);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(134, 25);
            this.BezarButton.TabIndex = 27;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // naptarGridView
            // 
            this.naptarGridView.Location = new System.Drawing.Point(10, 342);
            this.naptarGridView.Margin = new System.Windows.Forms.Padding(4);
            this.naptarGridView.Name = "naptarGridView";
            this.naptarGridView.Size = new System.Drawing.Size(952, 110);
            this.naptarGridView.TabIndex = 0;
            this.naptarGridView.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(13, 294);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(337, 16);
            this.label13.TabIndex = 11;
            this.label13.Text = "A fel nem használt betegszabadság napok száma:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(103, 318);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(247, 16);
            this.label14.TabIndex = 12;
            this.label14.Text = "A kivehető szabadság napok száma:";
            // 
            // MaxBetegszabadsagLabel
            // 
            this.MaxBetegszabadsagLabel.AutoSize = true;
            this.MaxBetegszabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaxBetegszabadsagLabel.Location = new System.Drawing.Point(357, 294);
            this.MaxBetegszabadsagLabel.Name = "MaxBetegszabadsagLabel";
            this.MaxBetegszabadsagLabel.Size = new System.Drawing.Size(15, 16);
            this.MaxBetegszabadsagLabel.TabIndex = 13;
            this.MaxBetegszabadsagLabel.Text = "0";
            // 
            // MaxSzabadsagLabel
            // 
            this.MaxSzabadsagLabel.AutoSize = true;
            this.MaxSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaxSzabadsagLabel.Location = new System.Drawing.Point(357, 318);
            this.MaxSzabadsagLabel.Name = "MaxSzabadsagLabel";
            this.MaxSzabadsagLabel.Size = new System.Drawing.Size(15, 16);
            this.MaxSzabadsagLabel.TabIndex = 14;
            this.MaxSzabadsagLabel.Text = "0";
            // 
            // MaxApasagiSzabadsagLabel
            // 
            this.MaxApasagiSzabadsagLabel.AutoSize = true;
            this.MaxApasagiSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaxApasagiSzabadsagLabel.Location = new System.Drawing.Point(781, 294);
            this.MaxApasagiSzabadsagLabel.Name = "MaxApasagiSzabadsagLabel";
            this.MaxApasagiSzabadsagLabel.Size = new System.Drawing.Size(15, 16);
            this.MaxApasagiSzabadsagLabel.TabIndex = 16;
            this.MaxApasagiSzabadsagLabel.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(463, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "A kivehető apasági szabadság napok száma:";
            // 
            // MaxSzuloiSzabadsagLabel
            // 
            this.MaxSzuloiSzabadsagLabel.AutoSize = true;
            this.MaxSzuloiSzabadsagLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaxSzuloiSzabadsagLabel.Location = new System.Drawing.Point(781, 318);
            this.MaxSzuloiSzabadsagLabel.Name = "MaxSzuloiSzabadsagLabel";
            this.MaxSzuloiSzabadsagLabel.Size = new System.Drawing.Size(15, 16);
            this.MaxSzuloiSzabadsagLabel.TabIndex = 18;
            this.MaxSzuloiSzabadsagLabel.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(477, 318);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(288, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "A kivehető szülői szabadság napok száma:";
            // 
            // TOL
            // 
            this.TOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TOL.HeaderText = "-tól";
            this.TOL.MaxInputLength = 2;
            this.TOL.Name = "TOL";
            // 
            // IG
            // 
            this.IG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IG.HeaderText = "-ig";
            this.IG.MaxInputLength = 2;
            this.IG.Name = "IG";
            // 
            // TAVOK
            // 
            this.TAVOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TAVOK.FillWeight = 500F;
            this.TAVOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TAVOK.HeaderText = "a távollét oka";
            this.TAVOK.Name = "TAVOK";
            this.TAVOK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAVOK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // NAP
            // 
            this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NAP.DefaultCellStyle = dataGridViewCellStyle2;
            this.NAP.HeaderText = "nap";
            this.NAP.MaxInputLength = 6;
            this.NAP.Name = "NAP";
            // 
            // ORA
            // 
            this.ORA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ORA.DefaultCellStyle = dataGridViewCellStyle3;
            this.ORA.HeaderText = "óra";
            this.ORA.MaxInputLength = 5;
            this.ORA.Name = "ORA";
            // 
            // DIJ
            // 
            this.DIJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DIJ.DefaultCellStyle = dataGridViewCellStyle4;
            this.DIJ.FillWeight = 200F;
            this.DIJ.HeaderText = "bér";
            this.DIJ.MaxInputLength = 23;
            this.DIJ.Name = "DIJ";
            // 
            // SzamfejtesAlkalmazottak_FizTavol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 464);
            this.Controls.Add(this.MaxSzuloiSzabadsagLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MaxApasagiSzabadsagLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaxSzabadsagLabel);
            this.Controls.Add(this.MaxBetegszabadsagLabel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.naptarGridView);
            this.Controls.Add(this.FizetettTávollétGroupBox);
            this.Name = "SzamfejtesAlkalmazottak_FizTavol";
            this.Text = "SzamfejtesAlkalmazottak_FizTavol";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazottak_FizTavol_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazottak_FizTavol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.FizetettTávollétGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
