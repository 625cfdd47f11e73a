/*
 * Shows the relationships of the given payroll type in a grid. Switching to the certificate or
 * supplement page reloads that page for the relationship selected in the grid. The print button
 * asks for print settings in a popup and then builds a report from the active page. The file name
 * comes from a page prefix and the person's current full name. The exit button raises BezarEvent
 * and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Income certificate for sick pay (OEPIgazolas) with its supplement sheet for non-regular
    /// income (OEPPotlapRiport) for the current relationship; the pages hold the editable figures.
    /// </summary>
    public partial class TappenzIgazolasForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from megseButton_Click, just before Close.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private readonly Szamfejtes.Tipus tipus;

        public TappenzIgazolasForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            tipus = Tipus;
        }

        /// <summary>
        /// Loading the grid waits for the shown event and uses the type passed to the constructor.
        /// </summary>
        private void TappenzIgazolasForm_MegjelentEvent()
        {
            GridView.Tipus = tipus;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selected relationship, switching pages leaves the page content unchanged.
            int? jogAzon = GridView.AktualisJogviszony();
            if (jogAzon == null) return;

            // Each page reloads on every switch, so after picking another grid row the page shows
            // that row's data.
            if (tabControl.SelectedTab == igazolasTabPage)
            {
                oepIgazolasControl.JogAzon = jogAzon.Value;
                oepIgazolasControl.GridBetolt();
                oepIgazolasControl.IgazolasMegjelenites();
            }
            else if (tabControl.SelectedTab == potlapTabPage)
            {
                oepPotlap.JogAzon = jogAzon.Value;
                oepPotlap.GridBetolt();
                oepPotlap.PotlapMegjelenites();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            JOGVISZONY jogviszony = GridView.AktualisJogviszonyObjektum();
            if (jogviszony == null) return;
            // Any page other than the supplement is replaced by the certificate page. Setting
            // SelectedTab fires tabControl_SelectedIndexChanged, which loads the certificate; for
            // example, printing from the grid tab prints the certificate.
            if (tabControl.SelectedTab != potlapTabPage) tabControl.SelectedTab = igazolasTabPage;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, false, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString((tabControl.SelectedTab == potlapTabPage ? "tappenz_potlap_" : "tappenz_igazolas_")
                + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani));
            // The form stays disabled while VarAmigKeszenlesz waits for the popup, so no other
            // action can start in the meantime.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            RiportAlap riport;
            // The supplement report is built from the page's grid rows; the certificate report
            // comes from its control.
            if (tabControl.SelectedTab == potlapTabPage)
            {
                riport = new OEPPotlapRiport(jogviszony.JOGAZON, oepPotlap.GridAdatokFeldolgozasa());
            }
            else
            {
                riport = oepIgazolasControl.RiportElkeszit(true);
            }
            RiportNyomtatas nyomtat = new RiportNyomtatas(riport);
            nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev, 1);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
