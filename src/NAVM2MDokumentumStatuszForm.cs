/*
 * Shows the NAV M2M documents that NAVM2MAdatbazisManager returns, newest upload first, and lets
 * the user tick rows and ask the NAV service for their current status. The grid is filled when the
 * form appears and again whenever the filter box text changes. Ctrl-F changes that text, so it
 * also reloads the grid. A refresh calls ContinueFileUpload once per ticked document and stores
 * any returned status in the database. It then rebuilds the grid while keeping the grid's saved
 * state. The frissitesFolyamatban flag keeps a second refresh from starting while one is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class NAVM2MDokumentumStatuszForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Needed because Application.DoEvents inside the refresh loop lets another click or
        /// Ctrl-Enter reach frissitButton_Click before the first run ends.
        /// </summary>
        private bool frissitesFolyamatban;

        #region Delegate-ek és események

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        #endregion

        public NAVM2MDokumentumStatuszForm()
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.EscGomb = bezarButton;
            this.CtrlEnterGomb = frissitButton;
            AltalanosEventekBeallitasa(this);

            this.ActiveControl = GridView;
        }

        private void GridBetoltese()
        {
            try
            {
                using (HourGlass h = new HourGlass())
                {
                    GridView.Rows.Clear();
                    // The filter box's IGEN value is passed straight to DokumentumLista. The
                    // result is sorted by FeltoltesiIdo, latest first.
                    IEnumerable<NAVM2MDokumentum> lista = NAVM2MCmd.NAVM2MAdatbazisManager.DokumentumLista(CsakNyitottakChBox.IGEN).OrderByDescending(s => s.FeltoltesiIdo);

                    foreach (NAVM2MDokumentum sor in lista)
                    {
                        // The document object is stored as the row's Tag, and frissitButton_Click
                        // casts it back from there. The values that follow fill the columns in
                        // their designer order.
                        int index = GridView.Rows.AddTagged(
                            sor,
                            0,
                            sor.Nev,
                            sor.FileID,
                            sor.FeltoltesiIdo.toStringSpecHu(false),
                            sor.UtolsoStatuszLekerdezesiIdo.ToString("yyyy.MM.dd HH:mm.ss"),
                            NAVM2MCmd.NAVM2MAdatbazisManager.StatuszSzoveg(sor),
                            sor.ErkeztetesiSzam
                            );

                        // Rows whose document is not open get a read-only tick cell. This means
                        // neither clicking nor the header double-click inversion can select them.
                        GridView.Rows[index].Cells[KIVALASZT.Index].ReadOnly = !NAVM2MCmd.NAVM2MAdatbazisManager.Nyitott(sor);
                        // The cell shows the short form of the upload time, and the tooltip gives
                        // the full timestamp.
                        GridView.Rows[index].Cells[FELTOLTES.Index].ToolTipText = sor.FeltoltesiIdo.ToString("yyyy.MM.dd HH:mm.ss");
                    }
                }
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!", hiba);
            }
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            this.Close();
        }

        private void frissitButton_Click(object sender, EventArgs e)
        {
            if (frissitesFolyamatban)
            {
                return;
            }

            int bejelolt = 0;
            List<NAVM2MDokumentum> kijeloltek = new List<NAVM2MDokumentum>();
            foreach (DataGridViewRow r in GridView.Rows)
            {
                // FormattedValue yields a bool for the check box column, so the cast works without
                // reading the raw Value.
                if ((bool)r.Cells[KIVALASZT.Index].FormattedValue)
                {
                    bejelolt++;
                    kijeloltek.Add((NAVM2MDokumentum)r.Tag);
                }
            }

            if (bejelolt == 0)
            {
                return;
            }

            // The estimate assumes 30 seconds per row, using integer division: 7 rows give 7/2 = 3
            // minutes. The question is only asked above 3 rows, and No is the default button.
            if (bejelolt > 3 && MsgBox.Kerdes($"Egy sor frissítése akár 30 mp-t is igénybe vehet, így a művelet akár {bejelolt / 2} percig is eltarthat. Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return;
            }

            frissitesFolyamatban = true;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The progress bar lives on the main form. Its maximum is the ticked count and it
                // steps once per document.
                Program.foForm.progressBar.Maximum = bejelolt;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                foreach (NAVM2MDokumentum d in kijeloltek)
                {
                    SorFrissitese(d);
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();
                }
            }
            finally
            {
                // This cleanup also runs if the loop throws, so the progress bar, cursor and guard
                // flag never stay in their busy state.
                Program.foForm.progressBar.Visible = false;
                this.Cursor = Cursors.Default;
                frissitesFolyamatban = false;
            }

            // GridBetoltese clears all rows, so the grid state is saved before the reload and
            // restored after it.
            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese(true);
            this.ActiveControl = bezarButton;
        }

        private void SorFrissitese(NAVM2MDokumentum sor)
        {
            try
            {
                NAVM2MCmd.NAVM2MManager manager = new NAVM2MCmd.NAVM2MManager();

                // A null status leaves the database record untouched. An exception is shown in a
                // message box, and the caller's loop then moves on to the next document.
                NAVM2MCmd.NAVM2MStatusz statusz = manager.ContinueFileUpload(NAVM2MCmd.NAVM2MCredentials.FelhasznaloNev, NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo, NAVM2MCmd.NAVM2MCredentials.AlairoKulcs, sor.FileID, 10);
                if (statusz != null)
                {
                    NAVM2MCmd.NAVM2MAdatbazisManager.DokumentumFrissit(sor, statusz);
                }
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba!:", hiba);
            }
        }

        private void NAVM2MDokumentumStatuszForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing the current cell ends editing in it, so a pending edit cannot overwrite the
            // inverted value. The cell is restored afterwards.
            DataGridViewCell cell = GridView.CurrentCell;
            GridView.CurrentCell = null;

            // Only a double-click on the tick column header inverts the selection, and read-only
            // rows are skipped.
            if (GridView.Columns[e.ColumnIndex].Name == KIVALASZT.Name)
            {
                foreach (DataGridViewRow r in GridView.Rows)
                {
                    if (!r.Cells[KIVALASZT.Name].ReadOnly)
                    {
                        r.Cells[KIVALASZT.Name].Value = !(bool)r.Cells[KIVALASZT.Name].FormattedValue;
                    }
                }
            }

            GridView.ValidateAllCell();
            GridView.CurrentCell = cell;
        }

        private void CsakNyitottakChBox_TextChanged(object sender, EventArgs e)
        {
            GridBetoltese();
        }

        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }

            // Handled is set first and put back to false for any key other than Ctrl-F, so the
            // grid still processes every other key.
            e.Handled = true;
            if (e.KeyCode == Keys.F && e.Control)
            {
                // Changing the text raises TextChanged, and that handler reloads the grid with the
                // new filter.
                CsakNyitottakChBox.Text = CsakNyitottakChBox.IGEN ? "N" : "I";
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
