using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A mentett paraméterezhető riportok (ParamRiport) listája; a kiválasztottat a ParameterezhetoRiport
    /// futtatja le és a ReportForm mutatja meg.
    /// </summary>
    public partial class ParameterezhetoRiportForm : OsForm
    {
        public ParameterezhetoRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = KilepButton;
            CtrlEnterGomb = RiportButton;
            EnterGomb = RiportButton;
        }

        private void ParameterezhetoRiportForm_Load(object sender, EventArgs e)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.ParamRiport);
            foreach (var r in Adatbazis.DB.PellaLorBer.ParamRiport.OrderBy(r => r.Nev).ToList())
            {
                int i = GridView.Rows.Add(r.Azonosito, r.Nev);
                GridView.Rows[i].Tag = r;
            }
            ActiveControl = GridView;
        }

        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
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
            ReportForm reportForm = new ReportForm(new ParameterezhetoRiport(r.SQL, r.Nev, r.Azonosito));
            reportForm.BezarEvent += ReportBezar;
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
