/*
 * Lets the user select people in a grid and filter them by certificate type, preview one person's
 * M30 certificate on the second tab, print the selection through NyomtatasBeallitasForm, or render
 * each person to PDF for SZJAAdatM30EmailForm. Every path builds an SZJAM30IgazolasRiport the same
 * way: the text "I" in CsakKitoltottChBox passes false as the second argument, and any other text
 * passes true. All paths reuse the single RTFViewer, replacing its Riport and calling Betolt for
 * each person in turn. MegjelentEvent loads the grid first and then applies the type filter.
 */
using Ber.CustomControls;
using log4net;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class SZJAM30Form : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before Close, so subscribers run while the form is
        /// still open.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public SZJAM30Form()
        {
            InitializeComponent();

            // Hands the close and print buttons and the main tab control to the OsForm base class;
            // the button texts advertise Esc and Ctrl-N.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlNyomtatGomb = NyomtatasButton;
            FoTabControl = tabControl;

            // The designer leaves EMailButton at its default enabled state, so this branch alone
            // decides whether e-mail sending is available.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                EMailButton.Enabled = true;         //maxosoknál mindig
            }
            else
            {
                EMailButton.Enabled = false;
            }

            // Runs after InitializeComponent, so it overrides the designer's Kivalasztas = false.
            GridView.Kivalasztas = true;
        }


        /// <summary>
        /// Shows the print settings popup with this form disabled and waits for it to finish. A
        /// Cancel returns before the progress bar or cursor are touched. Otherwise it prints each
        /// selected (or active) person with the same viewer, then joins the outputs with
        /// OsszefuzesElkeszit.
        /// </summary>
        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nbeallForm = new NyomtatasBeallitasForm(false, true, false);
            nbeallForm.FileNev = Segedeszkoz.CegDatumosString("M30_igazolasok") + ".pdf";
            this.Enabled = false;
            PopupFormBeallitas(nbeallForm, OsForm.MegjelenitesiMod.Lentrol, false);
            nbeallForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nbeallForm.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            try
            {
            // Maximum is set to the person count, and Value is incremented before each person, so
            // with 3 people the bar ends at 3/3.
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Maximum = 0;
            this.Cursor = Cursors.WaitCursor;
            Program.foForm.progressBar.Maximum += GridView.KivalsztottVagyAktivSzemelyek().Count();
            // Must be visible before the loop: tabControl_SelectedIndexChanged checks this flag
            // and skips its own preview load while a batch is running.
            Program.foForm.progressBar.Visible = true;
            this.Enabled = false;

            foreach (int kivSzemelyAzon in GridView.KivalsztottVagyAktivSzemelyek())
            {
                Program.foForm.progressBar.Value++;
                // Lets the progress bar repaint between persons, because the loop runs on the UI
                // thread.
                Application.DoEvents();
                SZEMELY kivSzemely = null;
                kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                RTFViewer.Clear();
                SZJAM30IgazolasRiport riport;

                // "I" (only filled rows) maps to false, so the flag passed to the report is the
                // inverse of the box.
                if (CsakKitoltottChBox.Text == "I")
                {
                    riport = new SZJAM30IgazolasRiport(kivSzemely, false);
                }
                else
                {
                    riport = new SZJAM30IgazolasRiport(kivSzemely, true);
                }

                RTFViewer.Riport = riport;
                // The first switch from the settings tab fires SelectedIndexChanged, which returns
                // early because the progress bar is visible. Later iterations are already on this
                // tab and raise nothing.
                tabControl.SelectedTab = M30TabPage;
                RTFViewer.Betolt();
                // Each file name is "M30_igazolas_" followed by the full name, an underscore and
                // ADOAZON. The copy count comes from PeldanyUpDown, which allows 1 to 5 and
                // defaults to 2.
                string nyomtFileNev = "M30_igazolas_";
                nyomtFileNev += Segedeszkoz.TeljesNev(kivSzemely) + "_" + kivSzemely.ADOAZON;
                nbeallForm.RiportNyomtatasElkeszit(ref RTFViewer, nyomtFileNev, (short)this.PeldanyUpDown.Value);
            }
            nbeallForm.OsszefuzesElkeszit();
            }
            finally
            {
                // Runs on both success and exception, so the cursor, progress bar and form state
                // are always restored.
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                Program.foForm.progressBar.Visible = false;
                this.Enabled = true;
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        /// <summary>
        /// Leaving the settings tab focuses nothing here; entering it puts focus on the grid.
        /// Entering the preview tab loads the current row's person. If AktualisSzemely returns null
        /// or an unknown id, no person is found and the viewer keeps its previous content.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == beallitasokTabPage)
            {
                this.ActiveControl = GridView;
            }
            else if (tabControl.SelectedTab == M30TabPage)
            {
                if (!Program.foForm.progressBar.Visible)
                {
                    int? kivSzemelyAzon = GridView.AktualisSzemely();
                    SZEMELY kivSzemely = null;
                    kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                    if (kivSzemely != null)
                    {
                        RTFViewer.Clear();
                        SZJAM30IgazolasRiport riport;
                        if (CsakKitoltottChBox.Text == "I")
                        {
                            riport = new SZJAM30IgazolasRiport(kivSzemely, false);
                        }
                        else
                        {
                            riport = new SZJAM30IgazolasRiport(kivSzemely, true);
                        }
                        RTFViewer.Riport = riport;
                        tabControl.SelectedTab = M30TabPage;
                        RTFViewer.Betolt();
                    }

                }
            }
        }

        /// <summary>
        /// Does nothing when KovetkezoKivalasztottSorAktivalasa returns false, meaning there is no
        /// next selected row. If pressed via the K key from the settings tab, the tab switch below
        /// also fires the tab handler, which loads the same, already advanced person before this
        /// Betolt runs.
        /// </summary>
        private void kovBerlapButton_Click(object sender, EventArgs e)
        {
            if (GridView.KovetkezoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();
                SZEMELY kivSzemely = null;
                kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (kivSzemely != null)
                {
                    RTFViewer.Clear();
                    SZJAM30IgazolasRiport riport;
                    if (CsakKitoltottChBox.Text == "I")
                    {
                        riport = new SZJAM30IgazolasRiport(kivSzemely, false);
                    }
                    else
                    {
                        riport = new SZJAM30IgazolasRiport(kivSzemely, true);
                    }
                    RTFViewer.Riport = riport;
                    tabControl.SelectedTab = M30TabPage;
                    RTFViewer.Betolt();
                }
            }
        }

        /// <summary>
        /// Mirror of kovBerlapButton_Click using the previous selected row.
        /// </summary>
        private void elozoBerlapButton_Click(object sender, EventArgs e)
        {
            if (GridView.ElozoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();
                SZEMELY kivSzemely = null;
                kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (kivSzemely != null)
                {
                    RTFViewer.Clear();
                    SZJAM30IgazolasRiport riport;

                    if (CsakKitoltottChBox.Text == "I")
                    {
                        riport = new SZJAM30IgazolasRiport(kivSzemely, false);
                    }
                    else
                    {
                        riport = new SZJAM30IgazolasRiport(kivSzemely, true);
                    }

                    RTFViewer.Riport = riport;
                    tabControl.SelectedTab = M30TabPage;
                    RTFViewer.Betolt();
                }
            }
        }

        private void SZJAM30Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Already handled keys and text-like focused controls are ignored, so typing E, K or L
            // into an input is not turned into navigation.
            if (e.Handled) return;

            if (EzTextBoxJellegu(ActiveControl)) return;

            // E and K check no modifier, so Ctrl-E and Ctrl-K also navigate; only L requires Ctrl.
            if (e.KeyCode == Keys.E)
            {
                e.Handled = true;
                elozoBerlapButton.PerformClick();
            }
            else if (e.KeyCode == Keys.K)
            {
                e.Handled = true;
                kovBerlapButton.PerformClick();
            }
            else if (e.KeyCode == Keys.L && e.Control)
            {
                e.Handled = true;
                EMailButton.PerformClick();
            }
        }

        /// <summary>
        /// Filtering runs after GridBetoltese because ListaSzures walks the loaded rows. With the
        /// designer defaults, M and K rows start selected and E rows do not.
        /// </summary>
        void SZJAM30Form_MegjelentEvent()
        {
            using (new HourGlass())
            {
                this.GridView.GridBetoltese(null);
                ListaSzures();
                this.GridView.Focus();
            }
        }

        private void ChBox_CheckedChanged(object sender, EventArgs e)
        {
            // ListaSzures only adds selections, so everything is cleared first; otherwise
            // unchecking a box would leave its rows selected.
            GridView.MindentKivalaszt(false);
            ListaSzures();
        }


        /// <summary>
        /// Selects each row whose type matches a checked box. Only the first SzemelySZJAAdat
        /// entry's IgazolasTipus is considered, and the three checks are independent. Nothing is
        /// deselected here.
        /// </summary>
        private void ListaSzures()
        {
            foreach (DataGridViewRow row in GridView.Rows)
            {
                string igazTipus = GridView.SorSzemelye(row).SzemelySZJAAdat.First().IgazolasTipus;
                if (igazTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M && MunkaltatoiChBox.Checked)
                {
                    GridView.KivalasztSor(row);
                }
                if (igazTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K && KifizetoiChBox.Checked)
                {
                    GridView.KivalasztSor(row);
                }
                if (igazTipus == Allando.SZJAIgazolasTipus.Egyeb_E && EgyebChBox.Checked)
                {
                    GridView.KivalasztSor(row);
                }
            }
        }

        private void EMailButton_Click(object sender, EventArgs e)
        {
            List<SZEMELY> kivSzemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();
            // Switching tabs and pumping events first lets the tab handler's preview load finish
            // before the loop takes over the viewer.
            tabControl.SelectedTab = M30TabPage;
            Application.DoEvents();
            List<SZJAAdatM30EmailForm.SzemelyNyomtatando> szemelyNyomtatandok = new List<SZJAAdatM30EmailForm.SzemelyNyomtatando>();
            using (new HourGlass())
            {
                foreach (SZEMELY szem in kivSzemelyek)
                {
                    RTFViewer.Clear();
                    SZJAM30IgazolasRiport riport;

                    if (CsakKitoltottChBox.Text == "I")
                    {
                        riport = new SZJAM30IgazolasRiport(szem, false);
                    }
                    else
                    {
                        riport = new SZJAM30IgazolasRiport(szem, true);
                    }

                    RTFViewer.Riport = riport;
                    RTFViewer.Betolt();
                    // Print must run before the next iteration's Clear, because the viewer is
                    // shared. Each person gets one PDF copy paired with its SZEMELY.
                    szemelyNyomtatandok.Add(new SZJAAdatM30EmailForm.SzemelyNyomtatando(szem, RTFViewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF)));
                }
            }

            SZJAAdatM30EmailForm M30Email = new SZJAAdatM30EmailForm(szemelyNyomtatandok);

            // Same disable, show, wait and re-enable pattern as the print settings popup, so this
            // form cannot be used while the e-mail form is open.
            this.Enabled = false;
            PopupFormBeallitas(M30Email, OsForm.MegjelenitesiMod.Lentrol, false);
            M30Email.VarAmigKeszenlesz();
            this.Enabled = true;
            szemelyNyomtatandok.Clear();
            this.ActiveControl = EMailButton;
        }
    }
}
