/*
 * Edits the current month's OnellenorzesAdatlapAdat rows for the 08 form as label and value pairs
 * in a grid. HaviAdatok is the shared query, filtered by the current VAzon, the month and the form
 * kind. Load fills the grid from that query in ID order. OK deletes every row the query returns
 * and writes the grid back before saving. Honap reads Globalis.AktualisHonapInt on every access,
 * so both steps use the month current at that time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A havi 08-as bevallás önellenőrzési lapjainak adatai (OnellenorzesAdatlapAdat sorok az aktuális
    /// hónapra). A Nyomtatvany08 a Cimke szerinti mezőbe írja őket: szám esetén SzamErtek, egyébként StringErtek.
    /// </summary>
    public partial class OnellenorzesForm : OsForm
    {
        /// <summary>
        /// The value is cast to short to match the Idoszak column.
        /// </summary>
        private short Honap => (short)Globalis.AktualisHonapInt;

        public OnellenorzesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
        }

        private IQueryable<OnellenorzesAdatlapAdat> HaviAdatok()
        {
            string ny08 = Allando.NyomtatvanyTipus.Ny08;
            short honap = Honap;
            return Adatbazis.DB.PellaLorBer.OnellenorzesAdatlapAdat.Where(o => o.VAzon == Globalis.AktualisVAzon && o.Idoszak == honap && o.Nyomtatvany == ny08);
        }

        private void OnellenorzesForm_Load(object sender, EventArgs e)
        {
            fejlecLabel.Text = "Önellenőrzés - " + Globalis.szamfejtesiEv + ". " + Honap + ". hónap";
            foreach (var adat in HaviAdatok().OrderBy(o => o.ID))
            {
                // Numeric values are shown through toStringHu(0), and text values appear as they
                // are stored.
                GridView.Rows.Add(adat.Cimke, adat.SzamErtek != null ? adat.SzamErtek.Value.toStringHu(0) : adat.StringErtek);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so that the loop reads its value.
            GridView.EndEdit();
            // The month's rows are replaced as a whole by the grid.
            foreach (var regi in HaviAdatok().ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(regi);
            }
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // An empty cell gives an empty string, and surrounding spaces are trimmed.
                string cimke = (sor.Cells[CIMKE.Index].Value ?? "").ToString().Trim();
                string ertek = (sor.Cells[ERTEK.Index].Value ?? "").ToString().Trim();
                // The grid's new-row placeholder and rows without a label are not saved.
                if (sor.IsNewRow || cimke == "")
                {
                    continue;
                }
                // Exactly one value column is filled for each row. Text that tryToDecimal accepts
                // goes to SzamErtek, and anything else goes to StringErtek.
                bool szam = ertek.tryToDecimal();
                Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Add(new OnellenorzesAdatlapAdat
                {
                    Cimke = cimke,
                    Idoszak = Honap,
                    Nyomtatvany = Allando.NyomtatvanyTipus.Ny08,
                    SzamErtek = szam ? ertek.toDecimal() : (decimal?)null,
                    StringErtek = szam ? null : ertek,
                });
            }
            // The form closes only when saving succeeds. Otherwise it stays open with the grid as
            // the user edited it.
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
