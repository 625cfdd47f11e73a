/*
 * Shows the Levonas records in a read-only grid and lets the user add, edit, delete, print or pick
 * one. GridFeltoltese reloads the Levonas set from the database and rebinds the grid. When
 * csakCeges is set, the grid is filtered by company according to the ChooseBox. Every data change,
 * popup close and toggle change reruns it between the grid's AllapotElmentese and
 * AllapotVisszatoltese calls. Add and edit open a LevonasokSzerkForm popup while this form is
 * disabled, and PopupBezarva re-enables and refreshes it. OK and cancel store the toggle in the
 * settings and raise LevonasokBezarEvent, leaving the chosen code or -1 in AktualisLevonasAzon.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class LevonasokForm : OsForm
    {
        /// <summary>
        /// Logger named after this class; it is written only when a delete fails.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The add/edit popup; a new instance is created on each add or edit click.
        /// </summary>
        private LevonasokSzerkForm levonasokSzerkForm;

        public delegate void LevonasokBezarEventHandler();
        /// <summary>
        /// Raised by both OK and cancel just before Close, so a subscriber can still read
        /// AktualisLevonasAzon.
        /// </summary>
        public event LevonasokBezarEventHandler LevonasokBezarEvent;
        
        /// <summary>
        /// When true, the grid and the report are limited by company and the toggle with its label
        /// stays visible.
        /// </summary>
        bool csakCeges;

        /// <summary>
        /// Code of the chosen record. It is -1 after construction and after cancel. OK sets it only
        /// when a row is selected and its Kód parses, and otherwise keeps the earlier value. Load
        /// reads it to preselect a row.
        /// </summary>
        public int AktualisLevonasAzon
        {
            get;
            set;
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Button ModositButton;
        private System.Windows.Forms.Button FelvitelButton;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.Label labelFH90;
        private Ber.GridViewControl levonasokDataGridView;
        private ChooseBox CsakVallalatiTextBox;
        private System.Windows.Forms.Label CsakVallalatiLabel;
        #endregion Windows Form Designer generated code

        /// <summary>
        /// KellValsztGomb shows the OK button and binds Enter and Ctrl+Enter to it, otherwise the
        /// button is hidden; CsakCeges is kept in csakCeges.
        /// </summary>
        public LevonasokForm(bool KellValsztGomb, bool CsakCeges)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            levonasokDataGridView.DuplaKattGomb = ModositButton;

            csakCeges = CsakCeges;

            // Users who are not admins cannot edit or delete; users with Riportkeszito set cannot
            // add.
            if (!(Globalis.Felhasznalo.Admin()))
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            if (Globalis.Felhasznalo.Riportkeszito)
            {
                FelvitelButton.Enabled = false;
            }

            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            if (!csakCeges)
            {
                CsakVallalatiLabel.Visible = CsakVallalatiTextBox.Visible = false;
            }
            // When the saved setting gives "I", this changes the text from the designer's "N" and
            // raises TextChanged, which already fills the grid here in the constructor.
            CsakVallalatiTextBox.Text = Ber.Properties.Settings.Default.CsakVallalthozRendeltLevonasokLatszanak ? "I" : "N";
            AktualisLevonasAzon = -1;
        }

        /// <summary>
        /// The parameter hides the property. At -1 the previous row index is restored; any other
        /// value selects the row whose Kód equals it.
        /// </summary>
        private void GridFeltoltese(int AktualisLevonasAzon = -1)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Levonas);

            // Row index captured before rebinding; stays -1 when the grid has no current row.
            int eredetisor = -1;

            if (levonasokDataGridView.CurrentRow != null)
            {
                eredetisor = levonasokDataGridView.CurrentRow.Index;
            }

            // "I" keeps only the current company's records, any other text also keeps records with
            // a null VAzon, and without csakCeges all records show. Each branch orders by LEVAZON
            // and projects to Kód and Megnevezés, column names the rest of the form reads.
            if (csakCeges)
            {
                if (CsakVallalatiTextBox.Text == "I")
                {
                    levonasokDataGridView.DataSource = Adatbazis.DB.PellaLorBer.Levonas.Where(
                        l => l.VAzon == Globalis.AktualisVAzon).OrderBy(l => l.LEVAZON)
                        .Select(l => new { Kód = l.LEVAZON, Megnevezés = l.LEVNEV });
                }
                else
                {
                    levonasokDataGridView.DataSource = Adatbazis.DB.PellaLorBer.Levonas.Where(
                        l => l.VAzon == null || l.VAzon == Globalis.AktualisVAzon).OrderBy(l => l.LEVAZON)
                        .Select(l => new { Kód = l.LEVAZON, Megnevezés = l.LEVNEV });
                }
            }
            else
            {
                levonasokDataGridView.DataSource = Adatbazis.DB.PellaLorBer.Levonas.OrderBy(l => l.LEVAZON)
                    .Select(l => new { Kód = l.LEVAZON, Megnevezés = l.LEVNEV});
            }
            // The Kód column fits its contents while the rest of the width goes to the columns in
            // Fill mode.
            levonasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisLevonasAzon == -1)
            {
                // The empty catch swallows the index error when eredetisor is -1 or now past the
                // end, for example after the last row was deleted, so no row is restored.
                try
                {
                    levonasokDataGridView.CurrentCell = levonasokDataGridView.Rows[eredetisor].Cells[0];
                }
                catch
                {
                }
            }
            else
            {
                foreach (DataGridViewRow dgvr in levonasokDataGridView.Rows)
                {
                    // Codes are compared as text; the loop stops at the first match, and if none
                    // matches this loop selects nothing.
                    if (dgvr.Cells["Kód"].Value.ToString() == AktualisLevonasAzon.ToString())
                    {
                        dgvr.Selected = true;
                        levonasokDataGridView.CurrentCell = dgvr.Cells["Kód"];
                        break;
                    }
                }
            }
            levonasokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int tokod;
            // With no selected row, or a Kód that does not parse, AktualisLevonasAzon keeps its
            // previous value.
            if (levonasokDataGridView.SelectedRows.Count > 0)
            {
                if (int.TryParse(levonasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out tokod))
                {
                    AktualisLevonasAzon = tokod;
                }
            }
            // Stores the toggle state in the settings so the next constructor starts with it.
            Ber.Properties.Settings.Default.CsakVallalthozRendeltLevonasokLatszanak = (CsakVallalatiTextBox.Text == "I");
            if (LevonasokBezarEvent != null)
            {
                LevonasokBezarEvent();
            }
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Cancel clears the chosen code before notifying the subscriber.
            AktualisLevonasAzon = -1;
            Ber.Properties.Settings.Default.CsakVallalthozRendeltLevonasokLatszanak = CsakVallalatiTextBox.Text == "I";
            if (LevonasokBezarEvent != null)
            {
                LevonasokBezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row and a Yes answer; the default button is the second
            // one, No.
            if (levonasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) != MsgBoxDialogResult.Yes)
            {
                return;
            }

            // Declared outside the try so the catch knows whether the record was found and which
            // code to search references for.
            Levonas tl = null;

            int levonAzon = -1;
            try
            {
                levonAzon = int.Parse(levonasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                tl = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(l => l.LEVAZON == levonAzon);
                if (tl == null)
                {
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }
                // The record and every TorzsKodSzotar entry of type 4 whose UjAzon is this code
                // are deleted together in one SaveDB. ToList fixes the matches before any are
                // deleted.
                Adatbazis.DB.PellaLorBer.Levonas.DeleteObject(tl);

                foreach (TorzsKodSzotar tks in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.Where(s => s.TorzsTipus == 4 && s.UjAzon == levonAzon).ToList())
                {
                    Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(tks);
                }

                Adatbazis.DB.SaveDB(false, true, false);
            }
            catch (Exception ex)
            {
                // Only when the record was found were deletions marked, so only then are Levonas,
                // JOGLEVON and TorzsKodSzotar reloaded from the store, dropping the pending
                // deletes.
                if (tl != null)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.Levonas);
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.JOGLEVON);
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
                }
                string uzenet = "";
                using (new HourGlass())
                {
                    // Lists each JOGLEVON that uses this code, ordered by company and then
                    // surname, showing the company code and current full name; the hourglass
                    // cursor covers the query.
                    foreach (JOGLEVON jogl in Adatbazis.DB.PellaLorBer.JOGLEVON.Where(p => p.LEVAZON == levonAzon)
                        .OrderBy(p => p.JOGVISZONY.SZEMELY.VALLAL.VAzon).ThenBy(p => p.JOGVISZONY.SZEMELY.VEZNEV))
                    {
                        uzenet += string.Format("\nvállalat kód: {0}, személy: {1}",
                            Segedeszkoz.VAzonMegjelenitFormara(jogl.JOGVISZONY.SZEMELY.VAzon),
                            Segedeszkoz.TeljesNev(jogl.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani));
                    }
                }
                MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre. {0}", uzenet),
                    "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                log.Error(ex);
            }

            // The grid is rebuilt whether the delete succeeded or not, with its saved view state
            // restored.
            levonasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            levonasokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            levonasokSzerkForm = new LevonasokSzerkForm(csakCeges);

            levonasokSzerkForm.BezarEvent += new LevonasokSzerkForm.BezarEventHandler(PopupBezarva);
            // This form stays disabled until the popup's BezarEvent calls PopupBezarva.
            this.Enabled = false;
            OsForm.PopupFormBeallitas(levonasokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (levonasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            levonasokSzerkForm = new LevonasokSzerkForm(csakCeges);
            int tlazon;
            // If the Kód text does not parse, tlazon is 0 and that value is passed to the edit
            // form.
            int.TryParse(levonasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out tlazon);
            levonasokSzerkForm.AktualisLevonasAzon = tlazon;

            levonasokSzerkForm.BezarEvent += new LevonasokSzerkForm.BezarEventHandler(PopupBezarva);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(levonasokSzerkForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        private void PopupBezarva()
        {
            // Shared by the add and edit popups; the reload picks up whatever the popup saved,
            // then focus returns to the grid.
            this.Enabled = true;
            levonasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            levonasokDataGridView.AllapotVisszatoltese(true);
            this.ActiveControl = levonasokDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report gets whole Levonas records with the same company filters as the grid,
            // bound as "DataSet" in LevonasokReport.rdlc.
            var sor = Adatbazis.DB.PellaLorBer.Levonas.OrderBy(l => l.LEVAZON).AsQueryable();
            if (csakCeges)
            {
                if (CsakVallalatiTextBox.Text == "I")
                {
                    sor = sor.Where(l => l.VAzon == Globalis.AktualisVAzon);
                }
                else
                {
                    sor = sor.Where(l => l.VAzon == Globalis.AktualisVAzon || l.VAzon == null);
                }
            }

            RiportEgyszeru eredm = new RiportEgyszeru("DataSet", "LevonasokReport.rdlc", sor);
            ReportForm repform = new ReportForm(eredm, null);
            repform.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(repform, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            // Closing the report only re-enables the form and refocuses the grid; no reload
            // happens here.
            this.Enabled = true;
            this.ActiveControl = levonasokDataGridView;
        }

        private void LevonasokForm_Load(object sender, EventArgs e)
        {
            // The first fill selects the code a caller set before showing the form; -1 falls back
            // to restoring the row index.
            GridFeltoltese(this.AktualisLevonasAzon);
        }

        private void CsakVallalatiTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each change of the toggle rebuilds the grid with the new filter.
            levonasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            levonasokDataGridView.AllapotVisszatoltese(true);
        }
    }
}
