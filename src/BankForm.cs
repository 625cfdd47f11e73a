/*
 * Lets the user edit the company's secondary bank accounts in a grid and write them back. On load,
 * the company's BANKSZAM collection is reloaded, and each secondary account becomes one grid row,
 * ordered by ID, with the entity kept in the row's Tag. While the user types, CellValidating
 * rejects an account number whose digits fail the bank account check. On OK, rows are synced to
 * entities and new rows become new accounts. Any secondary account left unmatched is deleted, and
 * the form closes only if the save succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A vállalat további (nem elsődleges) bankszámlái (BANKSZAM sorok NemElsodleges = true jelöléssel); az
    /// elsődleges számlát a CegTorzsForm kezeli.
    /// </summary>
    public partial class BankForm : OsForm
    {
        private readonly VALLAL vallalat;

        public BankForm(VALLAL vallalat)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            this.vallalat = vallalat;
        }

        private void BankForm_Load(object sender, EventArgs e)
        {
            Adatbazis.DB.Ujratolt(vallalat.BANKSZAM);
            foreach (BANKSZAM b in vallalat.BANKSZAM.Where(b => b.NemElsodleges == true).OrderBy(b => b.ID))
            {
                int i = GridView.Rows.Add(b.BANKNEV, b.SZAMLASZAM);
                // The Tag links a row to its stored entity, so OK updates that entity rather than
                // adding a duplicate. Rows the user adds have no Tag.
                GridView.Rows[i].Tag = b;
            }
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var sor = GridView.Rows[e.RowIndex];
            sor.ErrorText = "";
            if (e.ColumnIndex == SZAMLASZAM.Index)
            {
                // Only the digits are checked. For example, "1177-3016-1111" is checked as
                // "117730161111". An empty or digit-free cell passes, and a failing one keeps
                // focus in the cell.
                string szam = new string((e.FormattedValue ?? "").ToString().Where(char.IsDigit).ToArray());
                if (szam != "" && !Segedeszkoz.BankszamlaEllenorzes(szam, false, false))
                {
                    sor.ErrorText = "Hibás számlaszám!";
                    e.Cancel = true;
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is read below.
            GridView.EndEdit();
            var megmarad = new System.Collections.Generic.List<BANKSZAM>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.IsNewRow)
                {
                    continue;
                }
                string nev = (sor.Cells[BANKNEV.Index].Value ?? "").ToString().Trim();
                // The value is stored trimmed but keeps any separators; only validation strips
                // them.
                string szam = (sor.Cells[SZAMLASZAM.Index].Value ?? "").ToString().Trim();
                if (szam == "")
                {
                    continue;
                }
                BANKSZAM b = sor.Tag as BANKSZAM;
                if (b == null)
                {
                    // The new account is marked as secondary, so the delete filter and the next
                    // load include it.
                    b = new BANKSZAM { VAzon = vallalat.VAzon, NemElsodleges = true };
                    vallalat.BANKSZAM.Add(b);
                }
                b.BANKNEV = nev;
                b.SZAMLASZAM = szam;
                b.MODDATE = DateTime.Now;
                b.MODNEV = Globalis.Felhasznalo.Nev;
                megmarad.Add(b);
            }
            // Rows removed from the grid (or emptied) are deleted.
            foreach (BANKSZAM b in vallalat.BANKSZAM.Where(b => b.NemElsodleges == true && !megmarad.Contains(b)).ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(b);
            }
            // If the save fails, the form stays open with the user's edits.
            if (Adatbazis.DB.SaveDB(true))
            {
                Close();
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
