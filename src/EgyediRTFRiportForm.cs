/*
 * Manages the user's RTF templates, stored as EgyediListak rows, and prints them for chosen
 * relationships. When the form is shown, it loads the template list and the relationship grid.
 * Switching to the Lista tab renders the current template for the grid's current relationship into
 * RTFViewer. New adds a row for a file picked in a dialog, and delete removes only the row. OK
 * asks for print settings, then reloads the viewer for each selected or active relationship and
 * passes it to the print form. Betolt is the only place where the viewer's report is rebuilt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Custom lists: the user's own RTF templates (EgyediListak, FileNev is the template's full
    /// path) filled with the data of the chosen relationships, like the built-in RTF documents.
    /// </summary>
    public partial class EgyediRTFRiportForm : OsForm
    {
        /// <summary>
        /// Used only when adding a template fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public EgyediRTFRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FelvitelGomb = UjButton;
            TorlesGomb = TorlesButton;
            FoTabControl = tabControl;
            RTFViewer.KulsoFiletHasznal = true;
        }

        private void EgyediRTFRiportForm_MegjelentEvent()
        {
            ListaBetoltes();
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            ActiveControl = ListaGridView;
        }

        private void ListaBetoltes()
        {
            // Each row is tagged with its entity, and AktualisLista reads the Tag back, so the
            // grid needs no lookup by name.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.EgyediListak);
            ListaGridView.Rows.Clear();
            foreach (EgyediListak lista in Adatbazis.DB.PellaLorBer.EgyediListak.OrderBy(l => l.Megnevezes))
            {
                ListaGridView.Rows.AddTagged(lista, lista.Megnevezes, lista.FileNev, lista.Megjegyzes);
            }
        }

        private EgyediListak AktualisLista()
        {
            // Null when the grid has no current row, for example when the list is empty; every
            // caller returns early in that case.
            return ListaGridView.CurrentRow == null ? null : (EgyediListak)ListaGridView.CurrentRow.Tag;
        }

        /// <summary>Fills the viewer; false (with a message) when the template file is gone.</summary>
        private bool Betolt(EgyediListak lista, int jogAzon, bool lathato)
        {
            // The file is checked on every call, so a template moved after it was registered is
            // reported here rather than when the viewer loads it.
            if (!File.Exists(lista.FileNev))
            {
                MsgBox.Hiba("A sablon nem található: " + lista.FileNev, "Hiba!");
                return false;
            }
            RTFViewer.Clear();
            // A fresh report object is built for each relationship and template pair.
            RTFViewer.Riport = new RTFRiportEgyszeru(lista.FileNev, jogAzon);
            RTFViewer.Betolt(true, lathato);
            return true;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            EgyediListak lista = AktualisLista();
            if (tabControl.SelectedTab == RiportTabPage && lista != null)
            {
                // When there is no current relationship, -1 is passed in place of a relationship
                // code.
                Betolt(lista, GridView.AktualisJogviszony() ?? -1, true);
            }
        }

        private void UjButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "RTF dokumentum (*.rtf)|*.rtf";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                try
                {
                    EgyediListak lista = new EgyediListak();
                    // The new ID is the largest existing ID plus one. For IDs 1 and 4 this gives
                    // 5; on an empty table the null maximum becomes 0, giving 1.
                    lista.ID = (Adatbazis.DB.PellaLorBer.EgyediListak.Max(l => (int?)l.ID) ?? 0) + 1;
                    // The display name is the file name without its folder or extension, so
                    // Szerzodes.rtf is listed as Szerzodes.
                    lista.Megnevezes = Path.GetFileNameWithoutExtension(dialog.FileName);
                    lista.FileNev = dialog.FileName;
                    Adatbazis.DB.PellaLorBer.AddToEgyediListak(lista);
                    Adatbazis.DB.SaveDB();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    MsgBox.Hiba("Hiba a lista felvitele közben!", "Hiba!");
                }
            }
            // Also runs after a failed add, but not after the dialog is cancelled, because that
            // path returns earlier.
            ListaBetoltes();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            EgyediListak lista = AktualisLista();
            if (lista == null) return;
            if (MsgBox.Kerdes("Törli a listát? (A sablon fájl megmarad.)", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            // Only the database row is deleted; the RTF file on disk is left in place.
            Adatbazis.DB.PellaLorBer.DeleteObject(lista);
            Adatbazis.DB.SaveDB();
            ListaBetoltes();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            EgyediListak lista = AktualisLista();
            if (lista == null) return;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString(Segedeszkoz.CleanFileName(lista.Megnevezes));
            // The form stays disabled while the print settings popup is waited on, then is
            // re-enabled and refocused whatever the result.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            // When Peldanyszam is null, one copy is printed.
            short peldany = (short)(lista.Peldanyszam ?? 1);
            using (new HourGlass())
            {
                foreach (JOGVISZONY jogviszony in GridView.KivalsztottVagyAktivJogviszonyObjektumok())
                {
                    // The first missing template ends the loop, so OsszefuzesElkeszit is not
                    // called for that run.
                    if (!Betolt(lista, jogviszony.JOGAZON, false)) return;
                    // Each output is named from the chosen file name, an underscore and the
                    // person's current full name.
                    nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev + "_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), peldany);
                }
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Raised before Close, so listeners run while the form is still open.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
