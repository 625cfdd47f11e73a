/*
 * Lists the TB ellátás entries in a read-only grid and lets the user choose, add, edit, delete or
 * print them. The constructor assigns buttons to OsForm's key slots and disables actions according
 * to the user's rights. Load fills the grid through GridFeltoltese, preselecting
 * AktualisTBEllatasAzon when a caller has set it. Add and edit open TBellatasokSzerkForm as a
 * popup while this form is disabled; the popup's close callback re-enables the form and reloads
 * the grid with its saved state. Choosing or exiting stores the result in AktualisTBEllatasAzon,
 * where -1 means none, and then raises TBellatasokBezarEvent.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Objects;

using log4net;

namespace Ber
{
    public partial class TBellatasokForm : OsForm
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Editor popup for the current add or edit; a new instance replaces it each time the
        /// editor opens.
        /// </summary>
        TBellatasokSzerkForm tBellatasokSzerkForm;
        
        #region Publikus esemény, metódus

        /// <summary>
        /// Raised on choose and on exit; subscribers can read AktualisTBEllatasAzon inside the
        /// handler, before the form closes.
        /// </summary>
        public event TBellatasokBezarEventHandler TBellatasokBezarEvent;
        public delegate void TBellatasokBezarEventHandler();

        /// <summary>
        /// ELLAZON of the chosen entry, or -1 for none; a caller may set it before Load to
        /// preselect that row.
        /// </summary>
        public int AktualisTBEllatasAzon { get; set;}

        #endregion

        #region Konstruktor

        /// <summary>
        /// With KellValsztGomb false the form only browses: the choose button is hidden, and Enter
        /// and Ctrl+Enter are left unassigned.
        /// </summary>
        public TBellatasokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();
            
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;

            tbEllatasokDataGridView.DuplaKattGomb = ModositButton;

            // Non-admin users may not modify or delete, and Riportkeszito users may not add.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }

            if (Globalis.Felhasznalo.Riportkeszito)
            { FelvitelButton.Enabled = false; }

            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            // -1 marks no selection until the user chooses or a caller sets a value.
            AktualisTBEllatasAzon = -1;
        }

        #endregion

        #region Publikus metódus

        /// <summary>
        /// Reloads TBELLATAS from the store and rebinds the grid ordered by ELLAZON. With -1 it
        /// reselects the previously current row index. Otherwise the row whose Kód matches the
        /// given identifier becomes current, and if none matches, the current cell is not moved.
        /// The parameter shadows the property of the same name.
        /// </summary>
        void GridFeltoltese(int AktualisTBEllatasAzon = -1)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.TBELLATAS);

            // Captured before rebinding, because the new DataSource rebuilds the rows.
            int sorindex = -1;
            if (tbEllatasokDataGridView.CurrentRow != null)
            {
                sorindex = tbEllatasokDataGridView.CurrentRow.Index;
            }

            tbEllatasokDataGridView.DataSource =
                (from t in Adatbazis.DB.PellaLorBer.TBELLATAS
                 orderby t.ELLAZON
                 select new
                 {
                     Kód = t.ELLAZON,
                     Megnevezés = t.ELLNEV
                 });

            tbEllatasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisTBEllatasAzon == -1)
            {
                // sorindex stays -1 on the first load, and after a delete it can equal the new row
                // count (for example, index 5 with 5 rows left). The resulting exception is
                // swallowed, and the grid keeps its default current cell.
                try
                {
                    tbEllatasokDataGridView.CurrentCell = tbEllatasokDataGridView.Rows[sorindex].Cells[0];
                }
                catch { }
            }
            else
            {
                foreach (DataGridViewRow row in tbEllatasokDataGridView.Rows)
                {
                    // Compared as strings because the cell value of the anonymous type's Kód is
                    // read as an object.
                    if (row.Cells["Kód"].Value.ToString() == AktualisTBEllatasAzon.ToString())
                    {
                        row.Selected = true;
                        tbEllatasokDataGridView.CurrentCell = row.Cells["Kód"];
                        break;
                    }
                }
            }

            tbEllatasokDataGridView.Focus();
        }

        #endregion

        /// <summary>
        /// If no row is selected or its Kód does not parse, the previous AktualisTBEllatasAzon is
        /// kept.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            int azon;
            if (tbEllatasokDataGridView.SelectedRows.Count > 0 &&
                int.TryParse(tbEllatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out azon))
            {
                AktualisTBEllatasAzon = azon;
            }

            // Close runs only when a listener is attached, and only after the listener has run.
            if (TBellatasokBezarEvent != null)
            {
                TBellatasokBezarEvent();
                this.Close();
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Reset before raising the event so the listener sees no selection; unlike choosing,
            // this closes the form whether or not a listener exists.
            AktualisTBEllatasAzon = -1;
            if (TBellatasokBezarEvent != null)
            {
                TBellatasokBezarEvent();
            }
            this.Close();

        }

        /// <summary>
        /// Deletes the selected entry and its TorzsKodSzotar mappings of type TBellatas in one
        /// SaveDB call, after a confirmation whose default is No. On any exception the context is
        /// refreshed, and the user is shown the JOGTBELL rows that reference the entry, ordered by
        /// company code and surname. The grid is reloaded in both cases.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (tbEllatasokDataGridView.SelectedRows.Count != 1)
            { return; }

            if (MsgBox.Show("Biztosan törli?", "Törlés", 
                MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) != MsgBoxDialogResult.Yes)
            { return; }

            TBELLATAS _tbellatas = null;
            int tbellAzon = -1;
            try
            {
                if (_tbellatas != null)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TBELLATAS);
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.JOGTBELL);
                }

                tbellAzon = int.Parse(tbEllatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());

                _tbellatas = (from t in Adatbazis.DB.PellaLorBer.TBELLATAS
                              where t.ELLAZON == tbellAzon
                              select t).FirstOrDefault();
                if (_tbellatas == null)
                {
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }

                Adatbazis.DB.PellaLorBer.TBELLATAS.DeleteObject(_tbellatas);
                // ToList gathers all matching mappings first; each one is then marked for deletion
                // alongside the entry.
                foreach (TorzsKodSzotar tks in (from s in Adatbazis.DB.PellaLorBer.TorzsKodSzotar
                                 where s.TorzsTipus == (int)Allando.TorzsTipus.TBellatas && s.UjAzon == tbellAzon
                                 select s).ToList())
                {
                    Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(tks);
                }

                // mentés a DB-be
                Adatbazis.DB.SaveDB(false, true, false);
            }
            catch (Exception ex)
            {
                // The refresh drops the pending deletions, so a later save does not remove the
                // entry or its code mappings.
                if (_tbellatas != null)
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TBELLATAS);
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.JOGTBELL);
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
                }
                string kiiras = "";
                using (new HourGlass())
                {
                    // The hourglass covers the lookup of referencing JOGTBELL rows and the walk
                    // through each row's JOGVISZONY and SZEMELY to build the message.
                    foreach (JOGTBELL jtb in (from p in Adatbazis.DB.PellaLorBer.JOGTBELL
                                              where p.ELLAZON == tbellAzon
                                              orderby p.JOGVISZONY.SZEMELY.VALLAL.VAzon,
                                              p.JOGVISZONY.SZEMELY.VEZNEV
                                              select p).ToList())
                    {
                        kiiras += string.Format("\nvállalat kód: {0}, személy: {1}",
                            Segedeszkoz.VAzonMegjelenitFormara(jtb.JOGVISZONY.SZEMELY.VAzon),
                            Segedeszkoz.TeljesNev(jtb.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani));
                    }
                }
                MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre. {0}", kiiras), 
                    "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                log.Error(ex);
            }

            // Grid state is saved around the reload so the user's view is restored after the rows
            // are rebuilt.
            tbEllatasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            tbEllatasokDataGridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // This form stays disabled until PopupBezarva runs from the editor's BezarEvent.
            tBellatasokSzerkForm = new TBellatasokSzerkForm();
            tBellatasokSzerkForm.BezarEvent += new TBellatasokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(tBellatasokSzerkForm, MegjelenitesiMod.Fentrol);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (tbEllatasokDataGridView.SelectedRows.Count != 1)
            { return; }

            tBellatasokSzerkForm = new TBellatasokSzerkForm();
            
            int id;
            // A Kód that does not parse leaves id at 0, and that value is passed to the editor.
            int.TryParse(tbEllatasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out id);
            tBellatasokSzerkForm.AktualisTBEllatasAzon = id;
            
            tBellatasokSzerkForm.BezarEvent += new TBellatasokSzerkForm.BezarEventHandler(PopupBezarva);
            Enabled = false;

            PopupFormBeallitas(tBellatasokSzerkForm, MegjelenitesiMod.Fentrol);
        }

        /// <summary>
        /// Close callback for both add and edit: re-enables the form and reloads the grid so that
        /// changes made in the editor appear.
        /// </summary>
        void PopupBezarva()
        {
            Enabled = true;

            tbEllatasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            tbEllatasokDataGridView.AllapotVisszatoltese(true);

            ActiveControl = tbEllatasokDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report gets every TBELLATAS entry ordered by ELLAZON, the same order as the
            // grid.
            ReportForm RepForm = new ReportForm(new RiportEgyszeru("DataSet", "TBEllatasokReport.rdlc", 
                (from t in Adatbazis.DB.PellaLorBer.TBELLATAS
                 orderby t.ELLAZON
                select t).AsQueryable()), null);
            RepForm.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;

            PopupFormBeallitas(RepForm, MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// Re-enables the form and refocuses the grid; unlike PopupBezarva, it does not reload.
        /// </summary>
        void ReportBezar()
        {
            this.Enabled = true;
            ActiveControl = tbEllatasokDataGridView;
        }


        /// <summary>
        /// Passes the property so that an identifier set by the caller preselects its row; with the
        /// default -1, nothing is reselected on the first load.
        /// </summary>
        private void TBellatasokForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese(AktualisTBEllatasAzon);
        }
    }
}
