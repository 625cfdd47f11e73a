/*
 * Shows and prints leaver certificates for relationships in a JogviszonyGrid. The set of tab pages
 * is fixed by the payroll kind passed to the constructor. Once the form appears the grid is
 * loaded, and each page switch builds that page's report or control for the grid's current
 * relationship. Printing asks for settings in a NyomtatasBeallitasForm popup and, unless
 * cancelled, feeds one or more reports to it under a HourGlass before calling OsszefuzesElkeszit.
 * The data sheet and other-payments pages print once per relationship from
 * KivalsztottVagyAktivJogviszonyObjektumok, while the two control-driven pages print just the
 * report their control builds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Certificates for leavers of one payroll kind: the leaver's data sheet (KilepoAdatlapRiport),
    /// the jobseeker's allowance certificate and the parental leave certificate; for other payments
    /// the certificate of other payments (EgyebKifizetesekIgazolas). The pages follow the current
    /// relationship of the first page; printing prints the page in front.
    /// </summary>
    public partial class IgazolasokForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Payroll kind given to the constructor; it decides which pages are removed there and is
        /// handed to the grid when the form appears.
        /// </summary>
        private readonly Szamfejtes.Tipus tipus;

        public IgazolasokForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            tipus = Tipus;

            // Egyeb keeps egyebTabPage and drops the three leaver pages, while every other kind
            // drops egyebTabPage.
            if (tipus == Szamfejtes.Tipus.Egyeb)
            {
                labelFH90.Text = "Igazolások nyomtatása";
                tabControl.TabPages.Remove(adatlapTabPage);
                tabControl.TabPages.Remove(allaskeresesiTabPage);
                tabControl.TabPages.Remove(szuloiTabPage);
            }
            else
            {
                tabControl.TabPages.Remove(egyebTabPage);
                // Jobseeker's allowance and parental leave concern employees only.
                if (tipus != Szamfejtes.Tipus.Alkalmazott)
                {
                    tabControl.TabPages.Remove(allaskeresesiTabPage);
                    tabControl.TabPages.Remove(szuloiTabPage);
                }
            }
        }

        private void IgazolasokForm_MegjelentEvent()
        {
            // The grid is loaded here, after the form has appeared, rather than in the
            // constructor, and the kind it receives is the one kept in tipus.
            GridView.Kivalasztas = true;
            GridView.Tipus = tipus;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no current relationship nothing is rebuilt, so the selected page keeps whatever
            // it showed before.
            int? jogAzon = GridView.AktualisJogviszony();
            if (jogAzon == null) return;

            if (tabControl.SelectedTab == adatlapTabPage)
            {
                // The viewer is cleared before the new report is assigned, and the report is built
                // for a one-element list holding just the current relationship.
                AdatlapRTFViewer.Clear();
                KilepoAdatlapRiport adatlap = new KilepoAdatlapRiport(new List<int> { jogAzon.Value });
                adatlap.Szamol(false);
                AdatlapRTFViewer.Riport = adatlap;
                AdatlapRTFViewer.Betolt(true, true);
            }
            else if (tabControl.SelectedTab == allaskeresesiTabPage)
            {
                // JogAzon is set before GridBetolt and IgazolasMegjelenites are called, in the
                // same order as for the parental leave control below.
                allaskeresesiJaradekControl.JogAzon = jogAzon.Value;
                allaskeresesiJaradekControl.GridBetolt();
                allaskeresesiJaradekControl.IgazolasMegjelenites();
            }
            else if (tabControl.SelectedTab == szuloiTabPage)
            {
                szuloiSzabIgazolasControl.JogAzon = jogAzon.Value;
                szuloiSzabIgazolasControl.GridBetolt();
                szuloiSzabIgazolasControl.IgazolasMegjelenites();
            }
            else if (tabControl.SelectedTab == egyebTabPage)
            {
                // A new EgyebKifizetesekIgazolas is made on every switch to this page, so the
                // preview follows the current grid row.
                EgyebReportViewer.FoRiport = new EgyebKifizetesekIgazolas(jogAzon.Value);
                EgyebReportViewer.Betolt();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Without a current relationship the click does nothing and the settings dialog does
            // not open.
            if (GridView.AktualisJogviszony() == null) return;
            // Setting SelectedIndex raises SelectedIndexChanged, which loads the page at index 1
            // of those left after the constructor's removals for the current relationship before
            // the dialog opens.
            if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                // From the list the first certificate page is printed.
                tabControl.SelectedIndex = 1;
            }

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, true, false);
            // The file name comes from the page caption: "Egyéb kifizetések" becomes
            // "Egyéb_kifizetések", then goes through Segedeszkoz.Ekezetmentesites, is lowercased
            // and is passed to CegDatumosString.
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString(Segedeszkoz.Ekezetmentesites(tabControl.SelectedTab.Text.Replace(' ', '_')).ToLower());
            // The form stays disabled until VarAmigKeszenlesz returns, and it is re-enabled and
            // refocused before the Cancel check, so a cancelled dialog leaves it usable.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            using (new HourGlass())
            {
                // The two control pages print only the current relationship, whose id their
                // control received at the last page switch, into one file named FileNev.
                if (tabControl.SelectedTab == allaskeresesiTabPage)
                {
                    RTFViewer viewer = allaskeresesiJaradekControl.RiportElkeszit(true);
                    nyomtatas.RiportNyomtatasElkeszit(ref viewer, nyomtatas.FileNev, 1);
                }
                else if (tabControl.SelectedTab == szuloiTabPage)
                {
                    RiportNyomtatas nyomtat = new RiportNyomtatas(szuloiSzabIgazolasControl.RiportElkeszit(true));
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev, 1);
                }
                else
                {
                    // The data sheet and the other-payments certificate need no input, so every
                    // checked relationship gets one.
                    foreach (JOGVISZONY jogviszony in GridView.KivalsztottVagyAktivJogviszonyObjektumok())
                    {
                        // Each file name joins FileNev, the person's current full name and ADOAZON
                        // with underscores.
                        string fajl = nyomtatas.FileNev + "_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON;
                        if (tabControl.SelectedTab == egyebTabPage)
                        {
                            RiportNyomtatas nyomtat = new RiportNyomtatas(new EgyebKifizetesekIgazolas(jogviszony.JOGAZON));
                            nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, fajl, 1);
                        }
                        else
                        {
                            // AdatlapRTFViewer is reused and passed by ref for each relationship,
                            // so after the loop the data sheet page shows the last printed
                            // relationship.
                            KilepoAdatlapRiport adatlap = new KilepoAdatlapRiport(new List<int> { jogviszony.JOGAZON });
                            adatlap.Szamol(false);
                            AdatlapRTFViewer.Riport = adatlap;
                            AdatlapRTFViewer.Betolt(true, false);
                            nyomtatas.RiportNyomtatasElkeszit(ref AdatlapRTFViewer, fajl, 1);
                        }
                    }
                }
                // Called once after every RiportNyomtatasElkeszit call, for the single-file pages
                // as well.
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close; with none attached the null-conditional call
            // does nothing.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
