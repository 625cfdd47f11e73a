/*
 * Edits base rate rows in a grid where each row's Tag holds its stored JegybankiAlapKamat entity,
 * or null for a row the user added. The constructor fills the grid at once, and RowValidated marks
 * bad dates and rates. The save button refuses to write while the grid's error provider reports an
 * error. It then creates entities for untagged rows, copies cell values into the rows the user may
 * change, and closes the form if SaveDB succeeds. Deletion removes a stored row from the database
 * immediately, without waiting for save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Edits the central bank base rate table (JegybankiAlapKamat): one row per rate with the date
    /// from which it applies, like the euro rate table.
    /// </summary>
    public partial class JegybankiAlapkamatForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public JegybankiAlapkamatForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = okButton;
            TorlesGomb = TorlesButton;
            EscGomb = megseButton;

            // Non-admins may only add rates, as with the euro rates.
            if (!Globalis.Felhasznalo.Admin()) TorlesButton.Enabled = false;
            // The grid reports its validation errors through the form's shared provider, which
            // okButton_Click reads back.
            GridView.errorProvider = errorProviderAll;
            GridBetoltese();
        }

        private void GridBetoltese()
        {
            // Rows are rebuilt from scratch in ascending Datumig order, and AddTagged keeps the
            // entity on each row so saving and deleting can tell stored rows from new ones.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.JegybankiAlapKamat);
            GridView.Rows.Clear();
            foreach (var kamat in Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.OrderBy(k => k.Datumig))
            {
                GridView.Rows.AddTagged(kamat, kamat.Kamat.toStringHu(0, 2), kamat.Datumig.toStringSpecHu());
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Every cell is validated and ValidateChildren runs; any non-empty error on GridView
            // stops the save before anything is written.
            GridView.ValidateAllCell();
            ValidateChildren();
            if (GridView.errorProvider.GetError(GridView) != "") return;

            // A new rate takes the next code after the stored ones, as FoForm numbers the downloaded rates
            // (Frissites asks for the rates above the highest code).
            int kovetkezoID = Adatbazis.DB.PellaLorBer.JegybankiAlapKamat.Max(k => (int?)k.ID) ?? 0;
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.IsNewRow) continue;
                JegybankiAlapKamat kamat = (JegybankiAlapKamat)row.Tag;
                // Non-admins skip stored rows, so their edits to existing rates are not written
                // and only rows they added are saved.
                if (!Globalis.Felhasznalo.Admin() && kamat != null) continue;
                if (kamat == null)
                {
                    // The Tag is set at once, so a failed save followed by another click does not
                    // create the entity a second time.
                    kamat = new JegybankiAlapKamat { ID = ++kovetkezoID };
                    Adatbazis.DB.PellaLorBer.AddToJegybankiAlapKamat(kamat);
                    row.Tag = kamat;
                }
                // The METTOL cell is written into Datumig; when DatumStringbol returns null the
                // value falls back to Segedeszkoz.TavoliJovo.
                kamat.Datumig = Segedeszkoz.DatumStringbol(row.Cells[METTOL.Index].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
                kamat.Kamat = Segedeszkoz.toDecimal(row.Cells[KAMAT.Index].FormattedValue.ToString());
            }
            // Closing goes through megseButton, so BezarEvent fires as on a normal exit; a failed
            // save leaves the form open.
            if (Adatbazis.DB.SaveDB())
                megseButton.PerformClick();
        }

        private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow sor = GridView.Rows[e.RowIndex];
            if (sor.IsNewRow) return;
            DataGridViewCell datum = sor.Cells[METTOL.Index], kamat = sor.Cells[KAMAT.Index];
            // An empty ErrorText clears an earlier mark, and the placeholder new row is never
            // checked.
            datum.ErrorText = Segedeszkoz.DatumEllenorzes(datum.FormattedValue.ToString()) ? "" : "Érvénytelen dátum!";
            kamat.ErrorText = Segedeszkoz.tryToDecimal(kamat.FormattedValue.ToString()) ? "" : "Hibás kamat érték!";
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            if (MsgBox.Kerdes("Biztosan törli?", "Törlés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            // A row without a Tag was never saved and is only removed from the grid; a stored one
            // is deleted and saved at once, independently of the save button.
            JegybankiAlapKamat kamat = (JegybankiAlapKamat)GridView.CurrentRow.Tag;
            if (kamat != null)
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(kamat);
                Adatbazis.DB.SaveDB();
            }
            GridView.Rows.Remove(GridView.CurrentRow);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
