/*
 * Shows the saved ParamRiport rows in a read-only grid, sorted by Nev, and keeps each row's
 * ParamRiport object in the row's Tag. The buttons, and the keys the constructor assigns to them,
 * then add, modify, delete or run the report in the current row. Modify and delete both go through
 * Szerkesztheto, which refuses reports not flagged as editable. Editing and deletion both end by
 * rebuilding the list. Running a report disables this form until the ReportForm raises BezarEvent,
 * which ReportBezar handles.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A mentett paraméterezhető riportok (ParamRiport) listája; a kiválasztottat a ParameterezhetoRiport
    /// futtatja le és a ReportForm mutatja meg. Új riportot a ParameterezhetoRiportSzerkForm állít össze; a
    /// szerkeszthetőket (Szerkesztheto) ugyanott lehet módosítani, vagy törölni.
    /// </summary>
    public partial class ParameterezhetoRiportForm : OsForm
    {
        public ParameterezhetoRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = KilepButton;
            // Ctrl-Enter and Enter both point at RiportButton, so either key runs the selected
            // report.
            CtrlEnterGomb = RiportButton;
            EnterGomb = RiportButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            TorlesGomb = TorlesButton;
        }

        private void ParameterezhetoRiportForm_Load(object sender, EventArgs e)
        {
            ListaBetoltese(null);
        }

        /// <summary>
        /// Refills the grid after calling Ujratolt on the ParamRiport set, and makes the row
        /// holding aktualis current; with null no row is chosen, so the grid keeps its default
        /// current cell.
        /// </summary>
        private void ListaBetoltese(ParamRiport aktualis)
        {
            GridView.Rows.Clear();
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.ParamRiport);
            foreach (var r in Adatbazis.DB.PellaLorBer.ParamRiport.OrderBy(r => r.Nev).ToList())
            {
                int i = GridView.Rows.Add(r.Azonosito, r.Nev);
                // The handlers read the report back from CurrentRow.Tag, so they never look it up
                // by the shown Azonosito.
                GridView.Rows[i].Tag = r;
                if (r == aktualis)
                {
                    GridView.CurrentCell = GridView.Rows[i].Cells[0];
                }
            }
            ActiveControl = GridView;
        }

        /// <summary>
        /// With no current row this returns null silently; a locked report shows an error first and
        /// then returns null, so callers only need to check for null.
        /// </summary>
        private ParamRiport Szerkesztheto()
        {
            if (!(GridView.CurrentRow?.Tag is ParamRiport r))
            {
                return null;
            }
            if (!r.Szerkesztheto)
            {
                MsgBox.Hiba("Ez a riport nem módosítható!", "Hiba!");
                return null;
            }
            return r;
        }

        /// <summary>
        /// A null r opens the editor for a new report. This form stays disabled while
        /// VarAmigKeszenlesz waits, and the list is reloaded whether the editor saved or was
        /// cancelled.
        /// </summary>
        private void Szerkesztes(ParamRiport r)
        {
            var szerk = new ParameterezhetoRiportSzerkForm(r);
            Enabled = false;
            PopupFormBeallitas(szerk);
            szerk.VarAmigKeszenlesz();
            Enabled = true;
            ListaBetoltese(r);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            Szerkesztes(null);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            ParamRiport r = Szerkesztheto();
            if (r != null)
            {
                Szerkesztes(r);
            }
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            ParamRiport r = Szerkesztheto();
            if (r == null || MsgBox.Kerdes("Törli a(z) \"" + r.Nev + "\" riportot?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
            {
                return;
            }
            // ToList takes a snapshot, so the loop does not enumerate a collection that the
            // deletions may change; the field rows are deleted before their report, and one SaveDB
            // commits both.
            foreach (var m in r.ParamRiportMezo.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(m);
            }
            Adatbazis.DB.PellaLorBer.DeleteObject(r);
            Adatbazis.DB.SaveDB();
            ListaBetoltese(null);
        }

        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so a double-click there does not run a report.
            if (e.RowIndex >= 0)
            {
                RiportButton.PerformClick();
            }
        }

        private void RiportButton_Click(object sender, EventArgs e)
        {
            if (!(GridView.CurrentRow?.Tag is ParamRiport r))
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(r.SQL))
            {
                MsgBox.Hiba("A riporthoz nincs lekérdezés megadva!", "Hiba!");
                return;
            }
            // The report runs from the stored SQL text alone; the field rows are not read again
            // here.
            ReportForm reportForm = new ReportForm(new ParameterezhetoRiport(r.SQL, r.Nev, r.Azonosito));
            reportForm.BezarEvent += ReportBezar;
            // Unlike Szerkesztes this does not wait, so re-enabling is left to ReportBezar when
            // BezarEvent fires.
            Enabled = false;
            PopupFormBeallitas(reportForm, MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = GridView;
        }

        private void KilepButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
