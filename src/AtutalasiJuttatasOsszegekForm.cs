/*
 * Shows (JOGEJUT, amount) pairs in a grid where only the amount can be edited, and writes the
 * edits back into the caller's list. Rows are tagged with their JOGEJUT, and each edited amount is
 * checked as an integer. OK rebuilds the list in place if no error remains. Mégse closes without
 * changing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using ClassExtensions;

namespace Ber
{
    public partial class AtutalasiJuttatasOsszegekForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This is the caller's own list object, so clearing and refilling it here is visible to
        /// the caller.
        /// </summary>
        private List<Tuple<JOGEJUT, decimal>> lista;

        public AtutalasiJuttatasOsszegekForm(ref List<Tuple<JOGEJUT, decimal>> Lista)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.lista = Lista;

            GridView.errorProvider = errorProviderAll;
            GridBetoltese();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EscGomb = megseButton;
        }

        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();
                foreach (var item in lista)
                {
                    // The row Tag holds the JOGEJUT, so saving can pair it with the edited amount.
                    // The other values fill the name, tax ID, benefit name and amount columns in
                    // order.
                    GridView.Rows.AddTagged(item.Item1, Segedeszkoz.TeljesNev(item.Item1.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani), item.Item1.JOGVISZONY.SZEMELY.ADOAZON, item.Item1.EGYEBJUT.EGYEBNEV, item.Item2.toStringHu(0, 0));
                }
                if (GridView.Rows.Count > 0)
                {
                    // Selects the first amount cell. This is skipped for an empty list, where row
                    // 0 does not exist.
                    GridView.Rows[0].Cells[OSSZEG.Index].Selected = true;
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            GridView.ValidateAllCell();
            ValidateChildren();
            // An error left on the grid stops here, so the list keeps its old contents and the
            // form stays open.
            if (GridView.errorProvider.GetError(GridView) != "") { return; }

            AdatokMentese();
            Close();
        }

        private void AdatokMentese()
        {
            // Clearing first leaves exactly one entry per grid row, in grid order.
            lista.Clear();
            foreach (DataGridViewRow item in GridView.Rows)
            {
                if (!item.IsNewRow)
                {
                    lista.Add(new Tuple<JOGEJUT, decimal>((JOGEJUT)item.Tag, Segedeszkoz.toDecimal(item.Cells[OSSZEG.Index].FormattedValue.ToString())));
                }
            }
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.OwningRow.IsNewRow)
            {
                return;
            }

            if (e.ColumnIndex == OSSZEG.Index)
            {
                if (Segedeszkoz.tryToInt(cell.FormattedValue.ToString()))
                {
                    cell.ErrorText = "";
                    // A valid entry is rewritten in normalized form. An invalid one keeps its text
                    // and gets an error marker.
                    cell.Value = Segedeszkoz.toInt(cell.FormattedValue.ToString()).toStringHu(0, false);
                }
                else
                {
                    cell.ErrorText = "Hibás összeg érték!";
                }
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
