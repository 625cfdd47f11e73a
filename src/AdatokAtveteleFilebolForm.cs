/*
 * Loads the taxpayers listed in an XML form file and copies the ones the user ticks into a new
 * company, stored under a three-digit company code. The user browses to the file and opens it,
 * which creates the importer in nyomtatvanyImport, fills SzemelyGridView with every row ticked and
 * proposes a free company code. Only a successful open enables the Átvétel button, which checks
 * that the code is unused, hands the ticked tax IDs to the importer and shows its error list in
 * HibaGridView. The error list can then be printed as a report titled with RiportCim.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Ber.Properties;

namespace Ber
{
    using ClassExtensions;

    public partial class AdatokAtveteleFilebolForm : OsForm
    {
        /// <summary>
        /// Class-wide logger; both catch blocks write the exception here as well as showing a
        /// message box.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Report title. It starts generic and, after an import that returns a company, is replaced
        /// by that company's display code and name; ListaButton_Click copies it into each report
        /// row.
        /// </summary>
        private string RiportCim;

        public enum Tipus
        {
            NyomtatvanyElozo08
        }

        public delegate void BezarEventHandler();
        /// <summary>
        /// In the shown code this is raised only from the exit button, just before Close.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private Tipus tipus;

        /// <summary>
        /// Stays null until the 2408 radio button is checked when the file is opened. The Átvétel
        /// button stays disabled until an open succeeds, so the import never runs without it.
        /// </summary>
        NyomtatvanyImportAlap nyomtatvanyImport;

        /// <summary>
        /// The base form maps Esc to the exit button and Ctrl-N to the print button. The path box
        /// starts with the last directory used, falling back to the ANYK path.
        /// </summary>
        public AdatokAtveteleFilebolForm(string fejlec, Tipus Tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            CtrlNyomtatGomb = ListaButton;
            fejlecLabel.Text = fejlec;
            RiportCim = "Adatátvételi lista";
            tipus = Tipus;
            if (Properties.Settings.Default.UtolsoFileAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Settings.Default.UtolsoFileAtvetelUtvonal;
            }
            else
            {
                eleresiUtTextBox.Text = Segedeszkoz.ANYKPath(false);
            }
            // A single-company owner always imports into code "001" (the mask allows three
            // digits), so the box is locked.
            if (Globalis.Tulajdonos.Egyceges)
            {
                TesztUjVAzonTextBox.Text = "001";
                TesztUjVAzonTextBox.ReadOnly = true;
            }
        }

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        /// <summary>
        /// Refuses to overwrite an existing company, imports the ticked people, lists the
        /// importer's errors, links the company to a payroll user and saves.
        /// </summary>
        private void atvetelButton_Click(object sender, EventArgs e)
        {
            try
            {
                string celVAzon = Segedeszkoz.VAzonAdatbazisFormara(TesztUjVAzonTextBox.Text);
                // meg kell nezni, hogy letezik e ilyen vallalat, mert felul fogja irni
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
                VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.Where(v => v.VAzon == celVAzon).FirstOrDefault();
                if (vallalat != null)
                {
                    MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    return;
                }

                // The person grid is swapped for the error grid and the form is disabled until the
                // import finishes; the finally block re-enables it even after an exception.
                HibaGridView.Rows.Clear();
                SzemelyGridView.Visible = false;
                HibaGridView.Visible = true;
                Enabled = false;
                using (new HourGlass())
                {
                    List<string> adozonositok = new List<string>();
                    foreach (DataGridViewRow dr in SzemelyGridView.Rows)
                    {
                        // The tick box's FormattedValue is a bool, and the row Tag holds the tax
                        // ID stored when the file was opened.
                        if ((bool)dr.Cells["KELL"].FormattedValue)
                        {
                            adozonositok.Add((string)dr.Tag);
                        }
                    }
                    vallalat = nyomtatvanyImport.Atvesz(adozonositok, celVAzon);
                    if (vallalat != null)
                    {
                        RiportCim = string.Format("Adatátvételi lista({0}-{1})", Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon), vallalat.VNEV);
                    }
                    HibaGridView.Rows.Clear();
                    foreach (var item in nyomtatvanyImport.hibaLista)
                    {
                        HibaGridView.Rows.Add(new object[] {
                            item.Nev,
                            item.Adoazon,
                            item.Uzenet
                        });
                    }
                    // A berszamfejto átvétele után, vagy korábban be kell állítani a felhasználó cégeit.
                    if (Globalis.Felhasznalo.Berszamfejto())
                    {
                        Felhasznalo felhasznalo = Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == Globalis.Felhasznalo.Nev);
                        if (felhasznalo != null)
                        {
                            FelhasznaloCege felhasznaloCege = felhasznalo.FelhasznaloCege.FirstOrDefault(c => c.VAzon == vallalat.VAzon);
                            if (felhasznaloCege == null)
                            {
                                felhasznaloCege = new FelhasznaloCege();
                                felhasznaloCege.VAzon = vallalat.VAzon;
                                felhasznalo.FelhasznaloCege.Add(felhasznaloCege);
                            }
                        }
                    }
                    // One save persists both the imported data and any new user-company link.
                    Adatbazis.DB.SaveDB();
                    Enabled = true;
                    ListaButton.Visible = true;
                }
                MsgBox.Informacio("Az alapadatok átvétele megtörtént. Kérjük szíveskedjen az adatokat felülvizsgálni, különös tekintettel az alábiakra:\n" +
                                    "- bér összege (pl. órabéres dolgozók),\n" +
                                    "- több jogviszonnyal rendelkező személyek.", "Információ");
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, az átvétel közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error("Hiba, az átvétel közben!", ex);
            }
            finally
            {
                Enabled = true;
                Cursor = Cursors.Default;
                // Runs on success and on failure, so the cursor and the main form's progress bar
                // are always reset.
                Program.foForm.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Handles Ctrl-T, Ctrl-A and Ctrl-E by clicking the matching button.
        /// </summary>
        private void AdatokAtveteleFilebolForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }
            // The event is marked handled up front, and only the default branch clears the flag.
            // Any other key therefore still reaches the form's other key handling.
            e.Handled = true;
            switch (true)
            {
                case true when e.KeyCode == Keys.T && e.Control:
                    tallozButton.PerformClick();
                    break;

                case true when e.KeyCode == Keys.A && e.Control:
                    atvetelButton.PerformClick();
                    break;

                case true when e.KeyCode == Keys.E && e.Control:
                    UtvonalMegnyitButton.PerformClick();
                    break;

                default:
                    e.Handled = false;
                    break;
            }
        }

        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the 2408 form type builds an importer; the 2508 radio button is disabled in
                // the designer.
                if (NTavaly08RButton.Checked)
                {
                    nyomtatvanyImport = new Nyomtatvany2408Import(eleresiUtTextBox.Text);
                }
                SzemelyGridView.Visible = true;
                HibaGridView.Visible = false;
                ListaButton.Visible = false;
                using (new HourGlass())
                {
                    // If Megnyit returns false, the grids are not refilled and the Átvétel button
                    // is not enabled by this call.
                    if (nyomtatvanyImport.Megnyit(out string cegNev, out string cegAdoszam))
                    {
                        // An empty tax number means only the company name is shown, for example
                        // "Név" instead of "Név (12345678)".
                        if (cegAdoszam == "")
                        {
                            CegNevLabel.Text = cegNev;
                        }
                        else
                        {
                            CegNevLabel.Text = string.Format("{0} ({1})", cegNev, cegAdoszam);
                        }
                        List<NyomtatvanyImportAlap.Adozo> lista = nyomtatvanyImport.AdozoLista();
                        SzemelyGridView.Rows.Clear();
                        foreach (NyomtatvanyImportAlap.Adozo item in lista)
                        {
                            // The leading 1 ticks every row's checkbox, so by default everyone is
                            // selected.
                            int r = SzemelyGridView.Rows.Add(new object[] {
                               1,
                               item.Nev,
                               item.Adozonosito,
                               item.TAJ,
                               item.SzuletesiIdo
                            });
                            // The tax ID is kept in the Tag so the import can read it no matter
                            // how the columns are ordered.
                            SzemelyGridView.Rows[r].Tag = item.Adozonosito;
                        }
                        // Proposes the first free code. For example, if codes 1 and 2 are taken,
                        // i=3 gives "0003", which is not found, so the box shows the last three
                        // characters, "003". If all 999 are taken, the loop ends on "999", and the
                        // Átvétel check then refuses it.
                        if (!Globalis.Tulajdonos.Egyceges && TesztUjVAzonTextBox.Text.NullOrEmpty())
                        {
                            string ujVAzon = "   ";
                            for (int i = 1; i <= 999; i++)
                            {
                                ujVAzon = i.ToString("D4");
                                if (Adatbazis.DB.PellaLorBer.VALLAL.Where(va => va.VAzon == ujVAzon).FirstOrDefault() == null)
                                {
                                    break;
                                }
                            }
                            TesztUjVAzonTextBox.Text = Segedeszkoz.Right(ujVAzon, 3);
                        }
                        atvetelButton.Enabled = true;
                    }
                }
                // Only the directory is remembered. It is saved even when Megnyit returns false,
                // but not when an exception is thrown.
                Settings.Default.UtolsoFileAtvetelUtvonal = PathEx.GetDirectoryNameEx(eleresiUtTextBox.Text);
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a vállalat adatbázist!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", ex);
            }
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens in whatever the path box holds, which may be the directory saved at
            // the last open.
            openFileDialog.InitialDirectory = eleresiUtTextBox.Text;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            eleresiUtTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// A double-click on the KELL header flips every editable tick box. The current cell is
        /// cleared first so that no cell is left in edit mode while values change, then restored.
        /// </summary>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell aktCella = SzemelyGridView.CurrentCell;
            SzemelyGridView.CurrentCell = null;
            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            {
                foreach (DataGridViewRow row in SzemelyGridView.Rows)
                {
                    if (!row.Cells["KELL"].ReadOnly)
                    {
                        row.Cells["KELL"].Value = !(bool)row.Cells["KELL"].FormattedValue;
                    }
                }
            }            
            SzemelyGridView.CurrentCell = aktCella;
        }

        /// <summary>
        /// Builds one report row per error-grid row, each carrying RiportCim. It shows them with
        /// AtvetelHibaLista.rdlc under the data set name "DataSet".
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            // Létrehoz egy adatgridset.
            var hibaLista = new List<object>();
            foreach (DataGridViewRow row in HibaGridView.Rows)
            {
                NyomtatvanyImportAlap.HibaLista item = new NyomtatvanyImportAlap.HibaLista();
                item.Cim = RiportCim;
                item.Nev = row.Cells["NEV1"].FormattedValue.ToString();
                item.Adoazon = row.Cells["ADOAZON1"].FormattedValue.ToString();
                item.Uzenet = row.Cells["UZENET"].FormattedValue.ToString();
                hibaLista.Add(item);
            }
            ReportForm RepForm = new ReportForm(new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", hibaLista.AsQueryable()), null);
            // This form stays disabled until VarAmigKeszenlesz returns on the report form; then it
            // is re-enabled and refocused.
            Enabled = false;
            PopupFormBeallitas(RepForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            RepForm.VarAmigKeszenlesz();
            Enabled = true;
            this.Focus();
        }
    }
}
