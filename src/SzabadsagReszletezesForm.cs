/*
 * Builds a per-employee detailed leave report from the employees chosen in the grid, which is
 * loaded once the form is shown. Selecting the preview tab renders the grid's current row, and the
 * print button builds one document per chosen row. Both paths create the report through Riport, so
 * the preview and the printout share the same content.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Detailed leave statement (SzabadsagReszletezes) of the chosen employees: entitlement, days taken per month, remainder.
    /// </summary>
    public partial class SzabadsagReszletezesForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public SzabadsagReszletezesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
        }

        private void SzabadsagReszletezesForm_MegjelentEvent()
        {
            // Selection mode and type are set before GridBetoltese so that the load uses them.
            GridView.Kivalasztas = true;
            GridView.Tipus = Szamfejtes.Tipus.Alkalmazott;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        private RiportAlap Riport(JOGVISZONY jogviszony)
        {
            return new SzabadsagReszletezes(jogviszony);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            JOGVISZONY jogviszony = GridView.AktualisJogviszonyObjektum();
            // The preview is rebuilt each time its tab is selected. With no current row, the
            // viewer keeps whatever it last showed.
            if (tabControl.SelectedTab == RiportTabPage && jogviszony != null)
            {
                ReportViewer.FoRiport = new RiportKeretVallalati("Szabadság részletes");
                ReportViewer.AlRiport = Riport(jogviszony);
                ReportViewer.Betolt();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("szabadsag_reszletezes");
            // The form stays disabled until VarAmigKeszenlesz returns from the settings dialog. On
            // Cancel, nothing is built.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            // One document per checked relationship (or the current one when none is checked).
            using (new HourGlass())
            {
                foreach (JOGVISZONY jogviszony in GridView.KivalsztottVagyAktivJogviszonyObjektumok())
                {
                    RiportNyomtatas nyomtat = new RiportNyomtatas(new RiportKeretVallalati("Szabadság részletes"), Riport(jogviszony), false);
                    // The name and tax ID in each file name keep every employee's file distinct.
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, Segedeszkoz.CegDatumosString("szabadsag_reszletezes_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON), 1);
                }
                // Runs once after the loop, over all the documents prepared above.
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes. With no subscriber, the call is
            // skipped.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
