/*
 * Lists one of two kinds of entries for non-individual partners, chosen when the form is
 * constructed, and lets the user add, edit or delete them. GridBetoltese rebuilds the grid from
 * the database, filtering by the chosen kind and, while the checkbox is checked, by the current
 * month; each row's Tag holds its entry object. The add and edit buttons open an editor form,
 * disable this form until the editor finishes, then reload the grid between saving and restoring
 * its state. Delete removes the tagged entry and saves before the same reload.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class NemMaganszemelyAdoForm : OsForm
    {
        #region Adattagok
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fixed at construction; it sets the column headers, the query filter and the kind passed
        /// to every editor form.
        /// </summary>
        private readonly NemMaganszemelyekTipus Tipus;
        #endregion

        #region Típusok
        public enum NemMaganszemelyekTipus
        {
            KATA = 1,
            Tarsashaz = 2,
        }
        #endregion

        #region Konstruktor
        public NemMaganszemelyAdoForm(NemMaganszemelyekTipus tipus)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            GridView.DuplaKattGomb = ModositButton;

            Tipus = tipus;

            // KATA keeps the designer texts, while Tarsashaz relabels the title and both amount
            // columns.
            if (Tipus == NemMaganszemelyekTipus.Tarsashaz)
            {
                labelFH90.Text = "Társasháznak kifizetett jövedelem";
                GridView.Columns[ALAP.Index].HeaderText = "Kifizetett jövedelem";
                GridView.Columns[OSSZEG.Index].HeaderText = "Levont SZJA";
            }

            // Report-maker users get a read-only view, because the add, edit and delete buttons
            // are disabled.
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
                FelvitelButton.Enabled = false;
            }
        }
        #endregion

        #region Gridbetöltés
        private void GridBetoltese()
        {
            try
            {
                // Reloads the entries of every NemMaganszemely from the database before the grid
                // is cleared and queried.
                Adatbazis.DB.Ujratolt(from m in Adatbazis.DB.PellaLorBer.NemMaganszemely from h in m.NemMaganszemelyTetel select h);

                GridView.Rows.Clear();
                var q = from m in Adatbazis.DB.vallalat.NemMaganszemely from h in m.NemMaganszemelyTetel select h;

                // With the box checked, only entries whose Honap equals Globalis.AktualisHonapInt
                // remain.
                if (SzukitesHonapracheckBox.Checked)
                {
                    q = from m in q where m.Honap == Globalis.AktualisHonapInt select m;
                }

                if (Tipus == NemMaganszemelyekTipus.KATA)
                {
                    q = from m in q where m.NemMaganszemely.Tipus == (string)Allando.NemMaganszemelyTipus.KATA select m;
                }
                else if (Tipus == NemMaganszemelyekTipus.Tarsashaz)
                {
                    q = from m in q where m.NemMaganszemely.Tipus == (string)Allando.NemMaganszemelyTipus.Tarsashsaz select m;
                }

                // Sorts by month, then partner code, then ID, so entries with the same month and
                // code keep a stable order.
                foreach (var m in q.OrderBy(m => m.Honap).ThenBy(m => m.NemMaganszemely.Kod).ThenBy(m => m.ID))
                {
                    GridView.Rows.AddTagged(m,
                        m.Honap,
                        m.NemMaganszemely.Kod,
                        m.NemMaganszemely.Nev,
                        m.Alap.toStringHu(),
                        m.Osszeg.toStringHu());
                }
            }
            catch (Exception hiba)
            {
                // On any failure the grid may stay empty or partly filled, and focus still moves
                // to it afterwards.
                log.Error(hiba);
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!");
            }

            GridView.Focus();
        }
        #endregion

        #region Gombok
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Returns when no row is selected or the selected row has no entry in its Tag.
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null)
            {
                return;
            }

            // The second button is the default, so pressing Enter does not confirm the delete.
            if (MsgBox.Kerdes("Biztosan törli?", "Törlés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
            {
                return;
            }

            try
            {
                // If saving fails, an error message is shown and the grid is still reloaded from
                // the database.
                Adatbazis.DB.PellaLorBer.NemMaganszemelyTetel.DeleteObject(GridView.CurrentCell.OwningRow.Tag as NemMaganszemelyTetel);
                Adatbazis.DB.SaveDB(true);
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("A törlés sikertelen!", hiba);
            }

            // Saves the grid state before the reload and restores it afterwards.
            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese();
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            NemMaganszemelyAdoSzerkForm szerkesztesForm = new NemMaganszemelyAdoSzerkForm(Tipus);

            // This form stays disabled while VarAmigKeszenlesz waits for the editor, and the
            // reload runs however the editor was closed.
            Enabled = false;

            PopupFormBeallitas(szerkesztesForm, MegjelenitesiMod.Lentrol, false, true);

            szerkesztesForm.VarAmigKeszenlesz();

            Enabled = true;

            Focus();

            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese();
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null)
            {
                return;
            }

            // Passing the selected entry as AktualisElem makes the editor work on that entry
            // instead of a new one.
            NemMaganszemelyAdoSzerkForm Form = new NemMaganszemelyAdoSzerkForm(Tipus)
            {
                AktualisElem = GridView.CurrentCell.OwningRow.Tag as NemMaganszemelyTetel
            };

            Enabled = false;

            PopupFormBeallitas(Form, MegjelenitesiMod.Lentrol, false, true);

            Form.VarAmigKeszenlesz();

            Enabled = true;

            Focus();

            GridView.AllapotElmentese();
            GridBetoltese();
            GridView.AllapotVisszatoltese();
        }

        private void NemMaganszemelyekAdoForm_Load(object sender, EventArgs e)
        {
            GridBetoltese();
        }

        private void SzukitesHonapracheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GridBetoltese();
        }

        private void NemMaganszemelyAdoForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys that were already handled elsewhere are ignored here.
            if (e.Handled)
            {
                return;
            }

            // Marked as handled in advance, then reset for any key other than S so that it passes
            // on.
            e.Handled = true;

            if (e.KeyCode == Keys.S)
            {
                // Changing Checked raises CheckedChanged, which reloads the grid.
                SzukitesHonapracheckBox.Checked = !SzukitesHonapracheckBox.Checked;
            }
            else
            {
                e.Handled = false;
            }
        }
        #endregion
    }
}
