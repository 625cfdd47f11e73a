/*
 * Lists the declaration forms from CSVReader.Nyilatkozatok in NyilatkozatGridView, tagging each
 * row with its entry so that AktualisNyilatkozat can read it back. Betolt builds an
 * RTFRiportEgyszeru for one relationship, has the contract and notice templates filled through a
 * dialog, and loads the result into the single RTFViewer. The preview tab calls Betolt for the
 * current relationship, and the print button calls it for each selected one. Each document is
 * printed straight after its Betolt, because the next call clears the viewer.
 * NyomtatasBeallitasForm collects the print settings first and joins the documents at the end.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Declaration forms for employees: the forms come from the embedded list
    /// (CSVReader.Nyilatkozatok, each naming its RTF template); the chosen one is filled with the
    /// data of the relationship in focus, or printed for every checked relationship.
    /// </summary>
    public partial class NyilatkozatokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This event is declared anew, so it hides OsForm.BezarEvent. megseButton_Click raises
        /// this one, while OsForm.OnFormClosed raises only the base event.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public NyilatkozatokForm()
        {
            InitializeComponent();
            // With this flag set, OsForm turns Esc into a click on megseButton and Ctrl+Enter into
            // a click on okButton.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;

            try
            {
                foreach (Konstans.Nyilatkozatok nyilatkozat in CSVReader.Nyilatkozatok)
                {
                    NyilatkozatGridView.Rows.AddTagged(nyilatkozat, nyilatkozat.Megnevezes, nyilatkozat.Megjegyzes);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a nyilatkozatok listájának betöltése közben!", "Hiba!");
            }
        }

        private void NyilatkozatokForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            ActiveControl = NyilatkozatGridView;
        }

        private Konstans.Nyilatkozatok AktualisNyilatkozat()
        {
            // Returns null when the grid has no current row, for example when the list is empty;
            // both callers stop in that case.
            return NyilatkozatGridView.CurrentRow == null ? null : (Konstans.Nyilatkozatok)NyilatkozatGridView.CurrentRow.Tag;
        }

        /// <summary>
        /// The contracts and the notice get the fields the person list's pages give them: the
        /// simplified contract its computed fields, the others the data typed in their dialogs.
        /// False when such a dialog is cancelled.
        /// </summary>
        private bool Betolt(Konstans.Nyilatkozatok nyilatkozat, int jogAzon, bool lathato)
        {
            // The viewer is cleared before any early return, so a cancelled dialog leaves it
            // empty.
            RTFViewer.Clear();
            RTFRiportEgyszeru riport = new RTFRiportEgyszeru(nyilatkozat.FileNev, jogAzon);
            // Filling runs only when the report found a relationship. Otherwise the template goes
            // to the viewer as RTFRiportEgyszeru built it.
            if (riport.jogviszony != null)
            {
                // The template is chosen by exact file name. Any other template gets only what
                // RTFRiportEgyszeru puts into it.
                if (nyilatkozat.FileNev == "egyszerusitett_munkaszerzodes.rtf")
                    SzemelyekListaForm.EgyszerusitettSzerzodesEloellait(riport.jogviszony, ref riport);
                else if (nyilatkozat.FileNev == "munkaszerzodes.rtf" && !Kitoltes(new SzerzodesForm(riport, riport.jogviszony)))
                    return false;
                else if (nyilatkozat.FileNev == "tajekoztato.rtf" && !Kitoltes(new TajekoztatoForm(riport, riport.jogviszony)))
                    return false;
            }
            RTFViewer.Riport = riport;
            // Templates that are not marked Szerkesztheto are shown read-only.
            RTFViewer.ReadOnly = !nyilatkozat.Szerkesztheto;
            // During batch printing lathato is false.
            RTFViewer.Betolt(true, lathato);
            return true;
        }

        /// <summary>
        /// Disables this form while the dialog is open and waits in VarAmigKeszenlesz until it
        /// closes. Only DialogResult.OK counts as filled.
        /// </summary>
        private bool Kitoltes(OsForm form)
        {
            Enabled = false;
            PopupFormBeallitas(form);
            form.VarAmigKeszenlesz();
            Enabled = true;
            return form.DialogResult == DialogResult.OK;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Konstans.Nyilatkozatok nyilatkozat = AktualisNyilatkozat();
            // The report is rebuilt every time the preview tab becomes selected. Switching to any
            // other tab does nothing.
            if (tabControl.SelectedTab == RiportTabPage && nyilatkozat != null)
            {
                // When no relationship is current, -1 is passed as the id.
                Betolt(nyilatkozat, GridView.AktualisJogviszony() ?? -1, true);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Konstans.Nyilatkozatok nyilatkozat = AktualisNyilatkozat();
            if (nyilatkozat == null) return;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, true, false);
            // The base file name is the template name without its extension, for example
            // "munkaszerzodes.rtf" gives "munkaszerzodes", passed through CegDatumosString.
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString(System.IO.Path.GetFileNameWithoutExtension(nyilatkozat.FileNev));
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            // Printing stops only on Cancel; any other result goes on.
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            // A missing Peldanyszam means one copy.
            short peldany = (short)(nyilatkozat.Peldanyszam ?? 1);
            using (new HourGlass())
            {
                // An edited declaration on the preview page is printed as it stands.
                if (tabControl.SelectedTab == RiportTabPage && nyilatkozat.Szerkesztheto)
                {
                    nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev, peldany);
                }
                else
                {
                    foreach (JOGVISZONY jogviszony in GridView.KivalsztottVagyAktivJogviszonyObjektumok())
                    {
                        // A cancelled fill-in dialog skips only that person, and the loop goes on
                        // with the rest. Each file name gets "_" and the person's current full
                        // name appended.
                        if (Betolt(nyilatkozat, jogviszony.JOGAZON, false))
                            nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev + "_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), peldany);
                    }
                }
                // Runs after either branch, joining whatever documents were produced.
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
