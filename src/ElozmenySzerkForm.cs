/*
 * Edits per-month historical payroll figures of one employment record in a grid whose columns are
 * the given months and whose rows are fixed kinds of figure, each identified by a string tag. When
 * the base form raises MegjelentEvent, GridBetoltese reloads the record's TavolletAdatok, builds
 * the columns and rows, and fills the cells from the record whose Idoszak matches each column's
 * date. CellValidated checks and reformats each edited cell, and Validating raises any cell error
 * to the grid on errorProviderAll. The save button runs both checks before AdatokMentese writes
 * every column back and saves the database. Only the last 12 months show unless the checkbox or
 * Ctrl+T reveals the earlier ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Ber.Segedeszkoz;

namespace Ber
{
    using ClassExtensions;

    public partial class ElozmenySzerkForm : OsForm
    {
        /// <summary>
        /// Employment record whose TavolletAdatok collection is reloaded when the grid is built and
        /// updated in place on save.
        /// </summary>
        readonly private JOGVISZONY jogviszony;
        /// <summary>
        /// Months shown as columns, in list order. A column matches a stored record only when its
        /// date equals Idoszak exactly, and all but the last 12 columns start hidden.
        /// </summary>
        readonly List<DateTime> honapok;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Eventek, események
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by both buttons just before the form closes itself. When nothing is subscribed,
        /// neither button handler calls Close.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        #endregion

        public ElozmenySzerkForm(JOGVISZONY Jogviszony, List<DateTime> Honapok)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // The base form's Ctrl-Enter and Esc buttons are set to the save button and to the
            // close-without-saving button, matching the keys their captions name.
            CtrlEnterGomb = this.BezarButton;
            EscGomb = this.Megsebutton;
            jogviszony = Jogviszony;
            honapok = Honapok;
        }


        private void GridBetoltese()
        {
            try
            {
                // Ujratolt is called on the record's collection before the grid is rebuilt.
                // Clearing the columns also makes a repeated call start from an empty grid.
                Adatbazis.DB.Ujratolt(jogviszony.TavolletAdatok);
                this.GridView.Columns.Clear();
                this.GroupBox.HeaderText = "Előzmény adatok - " + jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV;
                DataGridViewColumn oszlop;
                DataGridViewRow sor;

                // Each month becomes one column named and captioned year.month, with the DateTime
                // kept in Tag for the lookups in the fill loop and in AdatokMentese.
                foreach (DateTime date in honapok)
                {
                    oszlop = new DataGridViewTextBoxColumn();
                    oszlop.Name = date.Year.ToString() + "." + date.Month.ToString();
                    oszlop.Tag = date;
                    oszlop.HeaderText = date.Year.ToString() + "." + date.Month.ToString();
                    oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    oszlop.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.GridView.Columns.Add(oszlop);
                    // Right after Add, Count is this column's 1-based position. With 36 months,
                    // positions 1 to 24 are hidden and 25 to 36 show; with 12 or fewer months
                    // nothing is hidden. Honap36ChBox_CheckedChanged uses the same boundary.
                    if (this.GridView.Columns.Count <= honapok.Count() - 12) oszlop.Visible = false;
                }

                // Each row's Tag string is the key that the fill loop, AdatokMentese and
                // GridView_CellValidated match against TavolletAdatok properties; the header text
                // is only a caption.
                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Ledolgozott óra";
                sor.Tag = "LedolgozottOra";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Beosztás szerinti munkaidő órában";
                sor.Tag = "BeosztasSzerintiOra";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Teljesítménybér órában";
                sor.HeaderCell.ToolTipText = "mely órákra vonatkozik a teljesítménybér";
                sor.Tag = "TeljesitmenyberesOra";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Teljesítménybér összege";
                sor.Tag = "TeljesitmenyberOsszege";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Vasárnapi pótlék napjai";
                sor.Tag = "VasarnapPotlekNap";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Vasárnapi pótlék összege";
                sor.Tag = "VasarnapPotlekOsszeg";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Műszaki és éjszakai pótlék órában";
                sor.Tag = "MuszakiEjszakaiPotlekOra";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Műszaki és éjszakai pótlék összege";
                sor.Tag = "MuszakiEjszakaiPotlekOsszeg";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Ügyeleti és készenléti pótlék órában";
                sor.Tag = "UgyeletiKeszenletiPotlekOra";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Ügyeleti és készenléti pótlék összege";
                sor.Tag = "UgyeletiKeszenletiPotlekOsszeg";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Egyéb pótlék összege";
                sor.Tag = "EgyebPotlekOsszeg";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Nettó bér";
                sor.HeaderCell.ToolTipText = "kereseti igazoláshoz";
                sor.Tag = "NettoBerOsszeg";
                this.GridView.Rows.Add(sor);

                sor = new DataGridViewRow();
                sor.HeaderCell.Value = "Fizetett távollét órában";
                sor.HeaderCell.ToolTipText = "Éven átnyúló munkaidőkerethez";
                sor.Tag = "FizetettTavolletOra";
                this.GridView.Rows.Add(sor);

                // A column with no stored record for its month keeps empty cells.
                foreach (DataGridViewColumn oszlopcella in this.GridView.Columns)
                {
                    TavolletAdatok tav = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == (DateTime)oszlopcella.Tag);
                    if (tav != null)
                    {
                        for (int i = 0; i < this.GridView.Rows.Count; i++)
                        {
                            DataGridViewRow sori = this.GridView.Rows[i];
                            decimal tavolletAdat = 0;
                            // A tag that matches none of these leaves 0, and a null
                            // FizetettTavolletOra also reads as 0.
                            if (sori.Tag.ToString() == "UgyeletiKeszenletiPotlekOsszeg") tavolletAdat = tav.UgyeletiKeszenletiPotlekOsszeg;
                            else if (sori.Tag.ToString() == "UgyeletiKeszenletiPotlekOra") tavolletAdat = tav.UgyeletiKeszenletiPotlekOra;
                            else if (sori.Tag.ToString() == "LedolgozottOra") tavolletAdat = tav.LedolgozottOra;
                            else if (sori.Tag.ToString() == "VasarnapPotlekNap") tavolletAdat = tav.VasarnapPotlekNap;
                            else if (sori.Tag.ToString() == "VasarnapPotlekOsszeg") tavolletAdat = tav.VasarnapPotlekOsszeg;
                            else if (sori.Tag.ToString() == "MuszakiEjszakaiPotlekOra") tavolletAdat = tav.MuszakiEjszakaiPotlekOra;
                            else if (sori.Tag.ToString() == "MuszakiEjszakaiPotlekOsszeg") tavolletAdat = tav.MuszakiEjszakaiPotlekOsszeg;
                            else if (sori.Tag.ToString() == "TeljesitmenyberOsszege") tavolletAdat = tav.TeljesitmenyberOsszege;
                            else if (sori.Tag.ToString() == "BeosztasSzerintiOra") tavolletAdat = tav.BeosztasSzerintiOra;
                            else if (sori.Tag.ToString() == "EgyebPotlekOsszeg") tavolletAdat = tav.EgyebPotlekOsszeg;
                            else if (sori.Tag.ToString() == "TeljesitmenyberesOra") tavolletAdat = tav.TeljesitmenyberesOra;
                            else if (sori.Tag.ToString() == "NettoBerOsszeg") tavolletAdat = tav.NettoBerOsszeg;
                            else if (sori.Tag.ToString() == "FizetettTavolletOra") tavolletAdat = tav.FizetettTavolletOra ?? 0;

                            // Hour rows use toStringHu(0, 2) and the rest use the default format,
                            // the same split as in GridView_CellValidated. A value of zero shows
                            // as an empty cell rather than 0.
                            if (sori.Tag.ToString() == "UgyeletiKeszenletiPotlekOra" || sori.Tag.ToString() == "LedolgozottOra" || sori.Tag.ToString() == "MuszakiEjszakaiPotlekOra" || sori.Tag.ToString() == "BeosztasSzerintiOra" || sori.Tag.ToString() == "TeljesitmenyberesOra" || sori.Tag.ToString() == "FizetettTavolletOra")
                                sori.Cells[oszlopcella.Name].Value = tavolletAdat != 0 ? tavolletAdat.toStringHu(0, 2) : "";
                            else
                                sori.Cells[oszlopcella.Name].Value = tavolletAdat != 0 ? tavolletAdat.toStringHu() : "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or filling the grid is logged and reported, and the
                // grid keeps whatever had been built up to that point.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on the base form's MegjelentEvent, so the grid is built when the form appears
        /// rather than in the constructor; focus then moves to the grid.
        /// </summary>
        private void TavolletiAdatokSzerkForm_MegjelentEvent()
        {
            GridBetoltese();
            this.ActiveControl = this.GridView;          
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            // Cells are validated first, and then ValidateChildren raises GridView_Validating.
            // This way the grid-level error on errorProviderAll reflects every cell before
            // VaneHiba reads it.
            this.GridView.ValidateAllCell();
            ValidateChildren();
            // When VaneHiba returns false, the control it reports goes to HibasKontrolKezeles, and
            // nothing is saved or closed.
            if (!VaneHiba(this, this.errorProviderAll, out Control focusMegy))
            {
                HibasKontrolKezeles(focusMegy);
                return;
            }

            // Saving happens before BezarEvent, so subscribers see the updated collection.
            AdatokMentese();

            if (BezarEvent != null)
            {
                BezarEvent();
                this.Close();
            }
        }

        /// <summary>
        /// Writes every column back into the record's collection, hidden ones included, and then
        /// saves once.
        /// </summary>
        private void AdatokMentese()
        {
            foreach (DataGridViewColumn oszlop in this.GridView.Columns)
            {
                TavolletAdatok tav = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == (DateTime)oszlop.Tag);
                // A month with no stored record gets a new TavolletAdatok added. After a save,
                // every displayed month therefore has a record, even if all its cells were empty.
                if (tav == null)
                {
                    tav = new TavolletAdatok();
                    jogviszony.TavolletAdatok.Add(tav);
                }

                tav.Idoszak = (DateTime)oszlop.Tag;
                for (int i = 0; i < this.GridView.Rows.Count; i++)
                {
                    DataGridViewRow sor = this.GridView.Rows[i];
                    // A null cell value becomes an empty string before toDecimal. The text parsed
                    // is the formatted text written by the load or by GridView_CellValidated.
                    decimal ertek = (sor.Cells[oszlop.Name].Value ?? "").ToString().toDecimal();
                    if (sor.Tag.ToString() == "UgyeletiKeszenletiPotlekOsszeg") tav.UgyeletiKeszenletiPotlekOsszeg = ertek;
                    else if (sor.Tag.ToString() == "UgyeletiKeszenletiPotlekOra") tav.UgyeletiKeszenletiPotlekOra = ertek;
                    else if (sor.Tag.ToString() == "LedolgozottOra") tav.LedolgozottOra = ertek;
                    else if (sor.Tag.ToString() == "VasarnapPotlekNap") tav.VasarnapPotlekNap = ertek;
                    else if (sor.Tag.ToString() == "VasarnapPotlekOsszeg") tav.VasarnapPotlekOsszeg = ertek;
                    else if (sor.Tag.ToString() == "MuszakiEjszakaiPotlekOra") tav.MuszakiEjszakaiPotlekOra = ertek;
                    else if (sor.Tag.ToString() == "MuszakiEjszakaiPotlekOsszeg") tav.MuszakiEjszakaiPotlekOsszeg = ertek;
                    else if (sor.Tag.ToString() == "TeljesitmenyberOsszege") tav.TeljesitmenyberOsszege = ertek;
                    else if (sor.Tag.ToString() == "BeosztasSzerintiOra") tav.BeosztasSzerintiOra = ertek;
                    else if (sor.Tag.ToString() == "EgyebPotlekOsszeg") tav.EgyebPotlekOsszeg = ertek;
                    else if (sor.Tag.ToString() == "TeljesitmenyberesOra") tav.TeljesitmenyberesOra = ertek;
                    else if (sor.Tag.ToString() == "NettoBerOsszeg") tav.NettoBerOsszeg = ertek;
                    else if (sor.Tag.ToString() == "FizetettTavolletOra") tav.FizetettTavolletOra = ertek;
                }
            }
            // A single SaveDB call after the loop persists all months together.
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Closes without calling AdatokMentese, so edits made in the grid never reach the record's
        /// collection.
        /// </summary>
        private void Megsebutton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
                this.Close();
            }
        }


        /// <summary>
        /// Never cancels. It only sets or clears one error on the grid itself, which VaneHiba in
        /// BezarButton_Click can then find. Any cell with non-empty ErrorText sets that error.
        /// </summary>
        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            errorProviderAll.SetError(this.GridView, "");
            foreach (DataGridViewRow sor in this.GridView.Rows)
            {
                foreach (DataGridViewCell oszlopcella in sor.Cells)
                {
                    if (oszlopcella.ErrorText != "")
                    {
                        errorProviderAll.SetError(this.GridView, "Hibás mezők!");
                    }
                }
            }
        }

 
        /// <summary>
        /// Runs after each cell edit. Blank text is accepted and clears the error. Unparsable text
        /// and negative numbers keep the typed text and get an ErrorText. A valid number is
        /// rewritten in its row's display format.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = this.GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cella.FormattedValue.ToString().Trim() == "")
            {
                cella.ErrorText = "";
                return;
            }

            if (!cella.FormattedValue.ToString().Trim().tryToDecimal(out decimal ertek))
            {
                cella.ErrorText = "Hiba!";
                return;
            }
            if (ertek < 0)
            {
                cella.ErrorText = "Nem lehet negatív";
                return;
            }

            // Same hour-row split as in GridBetoltese, so a reformatted cell matches what a fresh
            // load shows.
            if (cella.OwningRow.Tag.ToString() == "UgyeletiKeszenletiPotlekOra" || cella.OwningRow.Tag.ToString() == "LedolgozottOra" ||  cella.OwningRow.Tag.ToString() == "MuszakiEjszakaiPotlekOra" || cella.OwningRow.Tag.ToString() == "BeosztasSzerintiOra" || cella.OwningRow.Tag.ToString() == "TeljesitmenyberesOra" || cella.OwningRow.Tag.ToString() == "FizetettTavolletOra")
                cella.Value = ertek.toStringHu(0, 2);
            else
                cella.Value = ertek.toStringHu();
            cella.ErrorText = "";
        }

        /// <summary>
        /// Toggles all but the last 12 columns: with 36 columns, indices 0 to 23 follow the
        /// checkbox and 24 to 35 stay visible.
        /// </summary>
        private void Honap36ChBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.GridView.Columns.Count; i++)
            {
                if (i +1 <= this.GridView.Columns.Count - 12)
                    this.GridView.Columns[i].Visible = Honap36ChBox.Checked;
            }
        }

        private void ElozmenySzerkForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T flips the checkbox, which in turn fires Honap36ChBox_CheckedChanged; the key
            // is marked as handled.
            if (e.KeyCode == Keys.T && e.Control)
            {
                e.Handled = true;
                Honap36ChBox.Checked = !Honap36ChBox.Checked;
            }
        }




    }
}
