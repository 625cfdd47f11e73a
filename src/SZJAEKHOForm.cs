/*
 * Prints, previews and e-mails EKHO certificates for people chosen in the grid. When the form
 * appears, the grid is loaded and rows are pre-selected by certificate type according to the three
 * check boxes. Changing any box clears the selection and filters again. The second tab shows one
 * person's certificate at a time, and the previous and next buttons move between selected rows.
 * Printing builds one report per chosen person and joins the outputs at the end. E-mail sending
 * hands the chosen person objects to a separate form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class SZJAEKHOForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the close button before the form closes, so subscribers run while the form
        /// still exists.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        #region Constructor (iniializálás)

        public SZJAEKHOForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // These base-form properties wire Esc to closing, the print shortcut to the print
            // button, and the tab control as the main tabs.
            EscGomb = megseButton;
            CtrlNyomtatGomb = NyomtatasButton;
            FoTabControl = tabControl;

            // E-mail sending is enabled only when the owner's MaxVerziosFunkciok flag is set.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                EMailButton.Enabled = true;
            }
            else
            {
                EMailButton.Enabled = false;
            }
            // Overrides the designer's false value so rows in the grid can be marked as selected.
            GridView.Kivalasztas = true;
        }

        #endregion Constructor

        #region Nyomtatás
        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            // Nyomatási beállítások
            NyomtatasBeallitasForm nyomatasBeallitasokForm = new NyomtatasBeallitasForm(true, true, false);
            nyomatasBeallitasokForm.FileNev = Segedeszkoz.CegDatumosString("EKHO_igazolasok") + ".pdf";
            // The form stays disabled until the modal settings form is finished; Cancel ends
            // printing without touching the progress bar.
            this.Enabled = false;
            PopupFormBeallitas(nyomatasBeallitasokForm, MegjelenitesiMod.Lentrol, false, true);
            nyomatasBeallitasokForm.VarAmigKeszenlesz();
            this.Enabled = true;

            if (nyomatasBeallitasokForm.DialogResult == DialogResult.Cancel)
                return;

            // Value is reset before Maximum so Value never exceeds Maximum; Maximum then equals
            // the person count. With 3 people, Value goes 1, 2, 3.
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Maximum = 0;
            Cursor = Cursors.WaitCursor;

            Program.foForm.progressBar.Maximum += GridView.KivalsztottVagyAktivSzemelyek().Count;
            Program.foForm.progressBar.Visible = true;
            this.Enabled = false;

            #region foreach
  
            foreach (int kivSzemelyAzon in GridView.KivalsztottVagyAktivSzemelyek())
            {
                Program.foForm.progressBar.Value++;
                // Lets the progress bar repaint during the long loop.
                Application.DoEvents();

                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);

                #region Nyomtatás

                // Each person gets a separate report covering all of their JOGVISZONY rows,
                // filtered to that one person's id.
                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                            kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),new List<int>() {kivSzemelyAzon},true);
                ekhoReportViewer.Betolt();


                RiportNyomtatas riport = new RiportNyomtatas(ekhoReportViewer.FoRiport, ekhoReportViewer.AlRiport);
                // Adds the loaded report to the print job under a name built from the person's
                // full name and ADOAZON.
                nyomatasBeallitasokForm.RiportNyomtatasElkeszit(ref riport, "EKHO_igazolas_" 
                    + Segedeszkoz.TeljesNev(kivSzemely) + "_" + kivSzemely.ADOAZON);
                #endregion
            }
            #endregion
            // Called once after the loop to finish the combined output of all per-person reports.
            nyomatasBeallitasokForm.OsszefuzesElkeszit();
            Cursor = Cursors.Default;
            Application.DoEvents();
            Program.foForm.progressBar.Visible = false;
            this.Enabled = true;
        }

        #endregion

        #region Init, Bezárás
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (this.BezarEvent != null)
            {
                this.BezarEvent();
            }
            this.Close();
        }

        #endregion

        #region TabControl - Fül váltás

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning to the settings tab puts focus on the grid so keyboard selection works at
            // once.
            if (tabControl.SelectedTab == beallitasokTabPage)
                this.ActiveControl = GridView;

            if (tabControl.SelectedTab == EKHOTabPage)
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();

                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);

                // If no person matches the current id, the viewer keeps whatever report it showed
                // before.
                if (kivSzemely == null)
                    return;

                // The cast is reached only after a person matched the id.
                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                            kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),new List<int>() { (int)kivSzemelyAzon},true);
                ekhoReportViewer.Betolt();
            }
        }

        private void kovBerlapButton_Click(object sender, EventArgs e)
        {
            // The report is reloaded only when the grid actually moved to another selected row.
            if (GridView.KovetkezoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();

                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);

                if (kivSzemely == null)
                    return;
                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                            kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),new List<int>() { (int)kivSzemelyAzon},true);
                ekhoReportViewer.Betolt();
            }
        }

        private void elozoBerlapButton_Click(object sender, EventArgs e)
        {
            if (GridView.ElozoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();

                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);

                if (kivSzemely == null)
                    return;

                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                            kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),new List<int>() { (int)kivSzemelyAzon},true);
                ekhoReportViewer.Betolt();
            }
        }
        #endregion

        #region Billentyükezelés

        private void SZJAEKHOForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys typed into text-like controls are left alone, so letters typed there do not
            // trigger navigation.
            if (e.Handled)
                return;

            if (EzTextBoxJellegu(ActiveControl))
                return;

            // E and K act without a modifier key, while L needs Ctrl, matching the button
            // captions.
            if (e.KeyCode == Keys.E)
            {
                e.Handled = true;
                elozoBerlapButton.PerformClick();
            }

            if (e.KeyCode == Keys.K)
            {
                e.Handled = true;
                kovBerlapButton.PerformClick();
            }

            if (e.KeyCode == Keys.L)
            {
                if (e.Control == true)
                {
                    e.Handled = true;
                    EMailButton.PerformClick();
                }
            }

        }
        #endregion

        #region Betöltés

        private void SZJAEKHOForm_MegjelentEvent()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor appear before the grid loads.
            Application.DoEvents();

            GridView.GridBetoltese();
            // Must run after the grid is loaded, because it selects existing rows.
            ListaSzures();

            Cursor = Cursors.Default;
            this.ActiveControl = GridView;
        }
        #endregion
        
        #region ChBox stuff

        private void ChBox_CheckedChanged(object sender, EventArgs e)
        {
            // ListaSzures only adds selections, so the selection is cleared first; otherwise rows
            // of an unchecked type would stay selected.
            GridView.MindentKivalaszt(false);
            ListaSzures();
        }

        private void ListaSzures()
        {
            foreach (DataGridViewRow r in GridView.Rows)
            {
                var szemely = GridView.SorSzemelye(r);
                // Only the first SzJA record of the person decides the row's type.
                String igaz = ((SzemelySZJAAdat)szemely.SzemelySZJAAdat.First()).IgazolasTipus;

                // A row is selected when its type's box is checked. With the designer defaults, M
                // and K rows are selected and E rows are not.
                if (igaz == (String)Allando.SZJAIgazolasTipus.Munkaltatoi_M && MunkaltatoiChBox.Checked)
                    GridView.KivalasztSor(r, true);

                if (igaz == (String)Allando.SZJAIgazolasTipus.Kifizetoi_K && KifizetoiChBox.Checked)
                    GridView.KivalasztSor(r, true);

                if (igaz == (String)Allando.SZJAIgazolasTipus.Egyeb_E && EgyebChBox.Checked)
                    GridView.KivalasztSor(r, true);
            }
        }

        #endregion

        #region E-mail küldés
        private void EMailButton_Click(object sender, EventArgs e)
        {
            // Passes the full person objects to the e-mail form.
            List<SZEMELY> kivalasztottSzemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();

            SZJAEKHOEmailForm szjaADEmailForm = new SZJAEKHOEmailForm(kivalasztottSzemelyek);

            this.Enabled = false;
            PopupFormBeallitas(szjaADEmailForm, MegjelenitesiMod.Lentrol, false, true);
            szjaADEmailForm.VarAmigKeszenlesz();
            this.Enabled = true;
            // Focus returns to the e-mail button after the popup is done.
            this.ActiveControl = EMailButton;
        }

        #endregion
    }
}
