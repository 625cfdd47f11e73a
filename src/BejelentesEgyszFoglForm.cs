/*
 * Lists the current month's simplified-employment relationships and turns them into certificates,
 * either one per relationship or one summary list. The grid loads with checkboxes when the form
 * appears. Opening the report tab previews the output, and OK prints it. ListaChBox holding "I"
 * chooses the summary list in both places. Both paths share RTFViewer through Betolt: each report
 * is loaded into it before the print-settings form prepares output from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Certificates of the simplified-employment notifications of the current month: one
    /// certificate per person (BejelentesEgyszFogl) or one summary list of the checked people
    /// (BejelentesEgyszFoglLista).
    /// </summary>
    public partial class BejelentesEgyszFoglForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public BejelentesEgyszFoglForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
        }

        private void BejelentesEgyszFoglForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.Tipus = Szamfejtes.Tipus.Egyszerusitett;
            // Only relationships of the current month, from its first to its last day, are
            // offered.
            GridView.GridBetoltese(CustomControls.JogviszonyGrid.SpecTipus.BejelentEgyszFogl, Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
            ActiveControl = GridView;
        }

        private void Betolt(RTFRiportAlap riport, bool lathato)
        {
            RTFViewer.Clear();
            RTFViewer.Riport = riport;
            RTFViewer.Betolt(true, lathato);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A preview is built only when the report tab is the one selected and the grid has a
            // current row; any other tab change does nothing.
            if (tabControl.SelectedTab != RiportTabPage || GridView.AktualisJogviszony() == null) return;
            if (ListaChBox.Text == "I")
                Betolt(new BejelentesEgyszFoglLista(GridView.KivalsztottVagyAktivJogviszonyObjektumok()), true);
            else
                Betolt(new BejelentesEgyszFogl(GridView.AktualisJogviszony().Value), true);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<JOGVISZONY> jogviszonyok = GridView.KivalsztottVagyAktivJogviszonyObjektumok();
            if (jogviszonyok == null || jogviszonyok.Count == 0) return;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("bejelentes_egyszerusitett");
            // The form stays disabled while the print-settings popup is open, and
            // VarAmigKeszenlesz blocks until that popup finishes, so the grid cannot change
            // meanwhile.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            using (new HourGlass())
            {
                if (ListaChBox.Text == "I")
                {
                    // The report is loaded without being shown, only so that the print-settings
                    // form can prepare it from RTFViewer.
                    Betolt(new BejelentesEgyszFoglLista(jogviszonyok), false);
                    nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev, 1);
                }
                else
                {
                    foreach (JOGVISZONY jogviszony in jogviszonyok)
                    {
                        Betolt(new BejelentesEgyszFogl(jogviszony.JOGAZON), false);
                        // Each certificate gets its own name: the base file name, an underscore
                        // and the person's current full name.
                        nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev + "_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), 1);
                    }
                }
                // Runs once, after every report has been prepared, whichever mode was used.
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
