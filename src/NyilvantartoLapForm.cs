/*
 * Picks relationships of one payroll kind in GridView and a month range in TolUpDown and IgUpDown,
 * then previews or prints a NyilvantartoLap for them. The constructor maps the payroll kind to the
 * sheet kind once. Riport reads both spinners on every call, so preview and print use the months
 * set at that moment. Printing asks for settings first, then passes one report per relationship to
 * NyomtatasBeallitasForm and joins them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Contribution register sheets (NyilvantartoLap) of the chosen relationships of one payroll kind, for a month range.
    /// </summary>
    public partial class NyilvantartoLapForm : OsForm
    {
        /// <summary>
        /// This event hides OsForm.BezarEvent; only megseButton_Click raises this one.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private readonly Szamfejtes.Tipus tipus;
        private readonly NyilvantartoLap.Tipus lapTipus;

        public NyilvantartoLapForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            tipus = Tipus;
            // Any kind other than Vallalkozo, Egyeb or Egyszerusitett gets the Alkalmazott sheet.
            lapTipus = tipus == Szamfejtes.Tipus.Vallalkozo ? NyilvantartoLap.Tipus.Vallakozo
                     : tipus == Szamfejtes.Tipus.Egyeb ? NyilvantartoLap.Tipus.Egyeb
                     : tipus == Szamfejtes.Tipus.Egyszerusitett ? NyilvantartoLap.Tipus.Egysz
                     : NyilvantartoLap.Tipus.Alkalmazott;
            // The spinner's minimum is 1, so a current month below 1 (for example 0) is raised to
            // 1. The start month keeps its designer value of 1.
            IgUpDown.Value = Math.Max(1, Globalis.AktualisHonapInt);
        }

        /// <summary>
        /// Runs once after the first show, through MegjelentEvent. Tipus is set before
        /// GridBetoltese so that the grid loads this payroll kind.
        /// </summary>
        private void NyilvantartoLapForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.Tipus = tipus;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        private RiportAlap Riport(JOGVISZONY jogviszony)
        {
            // Builds a new report object on every call, using the spinner values read now.
            return new NyilvantartoLap(jogviszony.JOGAZON, lapTipus, false, (int)TolUpDown.Value, (int)IgUpDown.Value);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            JOGVISZONY jogviszony = GridView.AktualisJogviszonyObjektum();
            if (tabControl.SelectedTab == RiportTabPage && jogviszony != null)
            {
                ReportViewer.FoRiport = Riport(jogviszony);
                // The sheet is shown on its own, with no sub-report.
                ReportViewer.AlRiport = null;
                ReportViewer.Betolt();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("nyilvantarto_lap");
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            // Only Cancel aborts; any other dialog result continues to printing.
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            // One document per checked relationship (or the current one when none is checked).
            using (new HourGlass())
            {
                foreach (JOGVISZONY jogviszony in GridView.KivalsztottVagyAktivJogviszonyObjektumok())
                {
                    RiportNyomtatas nyomtat = new RiportNyomtatas(Riport(jogviszony));
                    // Each file name carries the person's current full name and tax id, with one
                    // copy per sheet.
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, Segedeszkoz.CegDatumosString("nyilvantarto_lap_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON), 1);
                }
                // Joins the documents produced in the loop.
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
