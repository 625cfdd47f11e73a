/*
 * Lets the user import person data from a CSV file: they browse for or type a path, open it to
 * list the parsed taxpayers in a checkbox grid, then transfer the ticked ones. Any remarks from
 * the transfer appear in a second grid in the same place, and that grid can be printed as a
 * report. csvImport is created when the file is opened and reused by the transfer, so opening must
 * come first; the transfer button is enabled only after a successful open. After a transfer the
 * database is saved, unless there were remarks and the user declines, in which case all pending
 * changes are cancelled.
 */
using ClassExtensions;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Csv file-ból történő adatátvételi felület
    /// </summary>
    public partial class AdatImportCSVForm : OsForm
    {
        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised only by the exit button, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by atvetelButton_Click and used by ListaButton_Click as the title of every printed
        /// row, so printing relies on a prior transfer; ListaButton becomes visible only after a
        /// save.
        /// </summary>
        private string RiportCim;

        /// <summary>
        /// Replaced on every open, so a transfer always works on the most recently opened file.
        /// </summary>
        private AdatImportCSV csvImport;

        public AdatImportCSVForm()
        {
            InitializeComponent();
            // EscGomb and CtrlNyomtatGomb hand the exit and list buttons to the OsForm key
            // handling, matching their Esc and Ctrl-N captions.
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            CtrlNyomtatGomb = ListaButton;
            // Starts from the directory saved by the last successful open.
            eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoFileAtvetelUtvonal;
            if (Program.TestMod)
            { exportButton.Visible = true; }
        }

        /// <summary>
        /// Nincs átvétel - Kilépés
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            { BezarEvent(); }

            Close();
        }

        /// <summary>
        /// Ellenőrzi és létrehozza az új hibás rekordokat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atvetelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Swaps the person grid for the error grid and disables the form to block a second
                // run; the finally block turns it back on on every path, including the early
                // return.
                HibaGridView.Rows.Clear();
                SzemelyGridView.Visible = false;
                HibaGridView.Visible = true;
                atvetelButton.Enabled = false;
                Enabled = false;
                int atvettszam = 0;
                using (HourGlass Hglass = new HourGlass())
                {
                    List<string> adoazonosito = new List<string>();
                    System.Windows.Forms.DataGridViewRow selectedSor;
                    foreach (System.Windows.Forms.DataGridViewRow sor in SzemelyGridView.Rows)
                    {
                        // FormattedValue gives the checkbox state as bool; Tag holds the tax ID
                        // stored at open time, so rows are matched by tax ID and not by grid
                        // position.
                        if ((bool)sor.Cells["KELL"].FormattedValue)
                        {
                            selectedSor = sor;
                            adoazonosito.Add((string)selectedSor.Tag);
                        }
                    }

                    RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon).ToString() + "-" + Adatbazis.DB.vallalat.VNEV + ")";
                    // Atvesz returns the number of people or jogviszony records taken over and
                    // fills hibaLista, which is read right after.
                    atvettszam = csvImport.Atvesz(adoazonosito);

                    #region hibalista

                    HibaGridView.Rows.Clear();

                    foreach (AdatImportCSV.HibaLista sor in csvImport.hibaLista)
                    {
                        HibaGridView.Rows.Add(new object[] { sor.Sorszam, sor.Nev, sor.Adoazon, sor.Uzenet });
                    }

                    #endregion hibalista
                }
                // With remarks the user is asked first, and No is the default button; answering No
                // discards the pending changes, and ListaButton stays hidden.
                if (csvImport.hibaLista.Count > 0)
                {
                    if (MsgBox.Kerdes(string.Format("Az állomány feldolgozása során {0} észrevétel volt, szeretné menteni az adatokat?", csvImport.hibaLista.Count),
                        "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        Adatbazis.CancelAll();
                        return;
                    }
                }
                // Reached when there are no remarks or the user accepts them, so a zero count is
                // still saved before the "no transfer" error is shown.
                Adatbazis.DB.SaveDB(true, true, false);
                Enabled = true;
                ListaButton.Visible = true;

                if (atvettszam == 0)
                {
                    MsgBox.Hiba("Nem történt átvétel!", "Hiba!");
                }
                else
                {
                    MsgBox.Informacio($"Az adatok átvétele megtörtént ({atvettszam} személy/jogviszony). " +
                        $"Kérjük szíveskedjen az adatokat felülvizsgálni, különös tekintettel az alábiakra:" +
                        $"\n- bér összege (pl. órabéres dolgozók)," +
                        $"\n- több jogviszonnyal rendelkező személyek.", "Információ");
                }
            }
            catch (Exception ex)
            {
                // Any failure during selection, transfer or save rolls back the pending database
                // changes.
                Adatbazis.CancelAll();
                MsgBox.Hiba("Hiba, az átvétel közben!", ex);
            }
            finally
            {
                Enabled = true;
                Cursor = System.Windows.Forms.Cursors.Default;
                // Hides the main form's progress bar, which may have been left visible by the
                // transfer.
                Program.foForm.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// gyorsbillentyűk lekezelése
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdatImportCSVForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled) return;
            {
                // Marked handled up front; the flag is reset at the end only if no shortcut
                // matched, so other keys pass through.
                e.Handled = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.T && e.Control)      // Tallózás
            {
                tallozButton.PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.A && e.Control)      // Átvétel
            {
                atvetelButton.PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.E && e.Control)      // Megnyit
            {
                UtvonalMegnyitButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Fájl elérési útvonalának megnyitása és annak tartalmának listázása
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A new importer for each open, so the previous file's data is dropped.
                csvImport = new AdatImportCSV(eleresiUtTextBox.Text);

                SzemelyGridView.Visible = true;
                HibaGridView.Visible = false;
                ListaButton.Visible = false;
                using (HourGlass Hglass = new HourGlass())
                {
                    // The grid is cleared and refilled only when Megnyit succeeds.
                    if (csvImport.Megnyit())
                    {
                        List<AdatImportCSV.Adozo> adozoLista = csvImport.AdozoLista();
                        SzemelyGridView.Rows.Clear();
                        foreach (AdatImportCSV.Adozo sor in adozoLista)
                        {
                            // The value 1 ticks the KELL checkbox, so every person starts out
                            // selected.
                            int index = SzemelyGridView.Rows.Add(new object[] { 1, sor.Nev, sor.Adozonosito, sor.TAJ, sor.SzuletesiIdo });
                            SzemelyGridView.Rows[index].Tag = sor.Adozonosito;
                        }
                        atvetelButton.Enabled = true;
                    }
                }
                // Saved whenever no exception occurred, even if Megnyit returned false.
                Properties.Settings.Default.UtolsoFileAtvetelUtvonal = PathEx.GetDirectoryNameEx(eleresiUtTextBox.Text);
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba, az adatok átvétele közben!", ex);
            }
        }

        /// <summary>
        /// Fájl útvonal tallózása
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The text box may hold a full file path rather than a directory.
            openFileDialog.InitialDirectory = eleresiUtTextBox.Text;
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            eleresiUtTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        ///  Az "Kiválaszt" mező fejlécének duplakattintásakor invertálja a sorok "Kiválaszt" oszlopában lévő értékeket
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            System.Windows.Forms.DataGridViewCell currentCell = SzemelyGridView.CurrentCell;
            // Moving the current cell away ends any pending edit, so it cannot override the
            // toggled values; the old cell is restored afterwards.
            SzemelyGridView.CurrentCell = null;

            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            {
                foreach (System.Windows.Forms.DataGridViewRow sor in SzemelyGridView.Rows)
                {
                    // Read-only checkboxes keep their value; for example, a ticked editable row
                    // becomes unticked and an unticked one becomes ticked.
                    if (!sor.Cells["KELL"].ReadOnly)
                    {
                        sor.Cells["KELL"].Value = !(bool)sor.Cells["KELL"].FormattedValue;
                    }
                }
            }
            SzemelyGridView.CurrentCell = currentCell;
        }

        /// <summary>
        /// Listát nyomtat a hibalistából (csak új rekornál)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            List<object> lista = new List<object>();
            // Builds the report from the grid's current rows rather than from hibaLista, so
            // sorting the grid changes the printed order; the row number is not copied.
            foreach (System.Windows.Forms.DataGridViewRow sor in HibaGridView.Rows)
            {
                NyomtatvanyImportAlap.HibaLista hiba = default(NyomtatvanyImportAlap.HibaLista);
                hiba.Cim = RiportCim;
                hiba.Nev = sor.Cells["NEV1"].FormattedValue.ToString();
                hiba.Adoazon = sor.Cells["ADOAZON1"].FormattedValue.ToString();
                hiba.Uzenet = sor.Cells["UZENET"].FormattedValue.ToString();
                lista.Add(hiba);
            }

            ReportForm rep = new ReportForm(new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", lista.AsQueryable()), null);

            // The form stays disabled until the report popup is ready, then takes the focus back.
            Enabled = false;
            PopupFormBeallitas(rep, MegjelenitesiMod.Lentrol, false, true);
            rep.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            // A backslash is appended to the text box value before its directory name is taken,
            // and the file named by CegDatumosString("export") plus ".csv" is written into that
            // directory.
            AdatExportCSV export = new AdatExportCSV(PathEx.GetDirectoryNameEx(eleresiUtTextBox.Text + @"\") + @"\" + Segedeszkoz.CegDatumosString("export") + ".csv");
            export.Exportal();
        }

        private void linkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Hands the label text to the shell, which opens it with the default handler.
            System.Diagnostics.Process.Start(linkLabel.Text);
        }
    }
}
