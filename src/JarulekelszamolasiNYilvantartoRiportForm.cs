/*
 * Lists employee relationships in a JogviszonyGrid and shows or prints the contribution accounting
 * register for them. The grid is loaded for Alkalmazott once the form appears, and selecting the
 * preview page builds a report for the current relationship through Riport. Printing opens a
 * NyomtatasBeallitasForm popup and, unless cancelled, writes one document per relationship before
 * calling OsszefuzesElkeszit.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Contribution accounting register (JarulekelszamolasiNyilvantartoRiport) of the chosen employees' relationships.
    /// </summary>
    public partial class JarulekelszamolasiNYilvantartoRiportForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public JarulekelszamolasiNYilvantartoRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
        }

        private void JarulekelszamolasiNYilvantartoRiportForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.Tipus = Szamfejtes.Tipus.Alkalmazott;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        /// <summary>
        /// Builds a fresh report on every call; both the preview and each printed document go
        /// through here, so a change to the report kind applies to both.
        /// </summary>
        private RiportAlap Riport(JOGVISZONY jogviszony)
        {
            return new JarulekelszamolasiNyilvantartoRiport(jogviszony);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            JOGVISZONY jogviszony = GridView.AktualisJogviszonyObjektum();
            // The preview is rebuilt only on the report page and only with a current relationship;
            // AlRiport is set to null so the viewer gets the main report alone.
            if (tabControl.SelectedTab == RiportTabPage && jogviszony != null)
            {
                ReportViewer.FoRiport = Riport(jogviszony);
                ReportViewer.AlRiport = null;
                ReportViewer.Betolt();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("jarulek_nyilvantarto_lap");
            // The form is disabled until VarAmigKeszenlesz returns, then re-enabled and focused
            // before a Cancel result ends the click.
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
                    RiportNyomtatas nyomtat = new RiportNyomtatas(Riport(jogviszony));
                    // Each relationship gets its own name, jarulek_nyilvantarto_lap_ followed by
                    // the current full name and ADOAZON, passed through CegDatumosString
                    // separately from nyomtatas.FileNev.
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, Segedeszkoz.CegDatumosString("jarulek_nyilvantarto_lap_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON), 1);
                }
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
