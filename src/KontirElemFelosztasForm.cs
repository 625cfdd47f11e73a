/*
 * Splits one month's value of a single kontír elem among cost centres and saves the parts as
 * KontirElemAdatErtek rows. On load, the grid shows the month's stored parts. If there is no
 * stored element at all, the grid instead shows one row with no cost centre that holds the value
 * passed in. Each edit is checked against the cost-centre table and re-summed. OK replaces all of
 * the month's stored parts with the grid rows that have a non-zero value. After a successful save,
 * Felosztott and Osszertek describe what was saved for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egy kontír elem egy havi értékének felosztása költséghelyek között (KontirElemAdatErtek sorok).
    /// Üres költséghely kód a költséghely nélküli részt jelenti.
    /// </summary>
    public partial class KontirElemFelosztasForm : OsForm
    {
        /// <summary>
        /// These declarations hide the base form's members, so only handlers attached to this
        /// class's event are raised by its buttons.
        /// </summary>
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        private readonly KontirElem kontirElem;
        private readonly int honap;
        /// <summary>
        /// Shown for comparison and used as the starting row only when no KontirElemAdat exists
        /// yet.
        /// </summary>
        private readonly decimal eredetiErtek;

        /// <summary>
        /// Igaz, ha a mentett érték több részből áll vagy költséghelyhez kötött.
        /// </summary>
        public bool Felosztott { get; private set; }

        /// <summary>
        /// A részek összege.
        /// </summary>
        public decimal Osszertek { get; private set; }

        public KontirElemFelosztasForm(KontirElem kontirelem, int honap, decimal be)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            kontirElem = kontirelem;
            this.honap = honap;
            eredetiErtek = be;
        }

        /// <summary>
        /// Runs a fresh lookup on every access instead of caching the element.
        /// </summary>
        private KontirElemAdat Elem => Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == kontirElem.Azonosito);

        private void KontirElemFelosztasForm_Load(object sender, EventArgs e)
        {
            megnevezesLabel.Text = kontirElem.Megnevezes + " - " + honap + ". hónap";
            eredetiLabel.Text = eredetiErtek.toStringHu(0);
            var elem = Elem;
            if (elem != null)
            {
                foreach (var ertek in elem.KontirElemAdatErtek.Where(k => k.Honap == honap).OrderBy(k => k.ID))
                {
                    GridView.Rows.Add(ertek.KTGHELY?.Kod ?? "", ertek.KTGHELY?.KTGNEV ?? "", ertek.Ertek.toStringHu(0));
                }
            }
            else if (eredetiErtek != 0)
            {
                GridView.Rows.Add("", "", eredetiErtek.toStringHu(0));
            }
            Osszegez();
        }

        private KTGHELY Koltseghely(string kod)
        {
            return Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kod);
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string ertek = (e.FormattedValue ?? "").ToString().Trim();
            var sor = GridView.Rows[e.RowIndex];
            sor.ErrorText = "";
            // An empty code is accepted and means the part belongs to no cost centre. An unknown
            // code cancels validation, which keeps the user in the cell.
            if (e.ColumnIndex == KOD.Index && ertek != "" && Koltseghely(ertek) == null)
            {
                sor.ErrorText = "Nincs ilyen kódú költséghely!";
                e.Cancel = true;
            }
            else if (e.ColumnIndex == ERTEK.Index && ertek != "" && !ertek.tryToDecimal())
            {
                sor.ErrorText = "Az érték csak szám lehet!";
                e.Cancel = true;
            }
        }

        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var sor = GridView.Rows[e.RowIndex];
            if (e.ColumnIndex == KOD.Index)
            {
                // Fills in the cost-centre name, or clears it when the code is empty or unknown.
                sor.Cells[NEV.Index].Value = Koltseghely((sor.Cells[KOD.Index].Value ?? "").ToString().Trim())?.KTGNEV ?? "";
            }
            Osszegez();
        }

        /// <summary>
        /// Skips the new-row placeholder and any row whose value is empty or not a number; codes
        /// are trimmed. For example, rows ("A", 100), ("", 50) and ("B", blank) give two parts with
        /// a total of 150.
        /// </summary>
        private List<(string Kod, decimal Ertek)> Reszek()
        {
            return GridView.Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow && (r.Cells[ERTEK.Index].Value ?? "").ToString().tryToDecimal())
                .Select(r => ((r.Cells[KOD.Index].Value ?? "").ToString().Trim(), (r.Cells[ERTEK.Index].Value ?? "").ToString().toDecimal()))
                .ToList();
        }

        private void Osszegez()
        {
            osszesenLabel.Text = Reszek().Sum(r => r.Ertek).toStringHu(0);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            var reszek = Reszek();
            // Zero-value parts also count here, and two rows without a code count as a duplicate
            // too.
            if (reszek.GroupBy(r => r.Kod).Any(g => g.Count() > 1))
            {
                MsgBox.Hiba("Egy költséghely csak egyszer szerepelhet a felosztásban!", "Hiba!");
                return;
            }

            var elem = Elem;
            if (elem == null)
            {
                elem = new KontirElemAdat { KontirAzon = kontirElem.Azonosito, DinamukisAzon = "" };
                Adatbazis.DB.vallalat.KontirElemAdat.Add(elem);
            }
            // The month's parts are replaced as a whole by the rows of the grid.
            foreach (var regi in elem.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(regi);
            }
            // Zero parts are not stored, so a grid with only zeros leaves the month with no parts.
            foreach (var resz in reszek.Where(r => r.Ertek != 0))
            {
                elem.KontirElemAdatErtek.Add(new KontirElemAdatErtek
                {
                    Honap = honap,
                    Ertek = resz.Ertek,
                    KTGHELY = resz.Kod == "" ? null : Koltseghely(resz.Kod),
                });
            }
            // If the save fails, the form stays open and its result properties stay unchanged.
            if (!Adatbazis.DB.SaveDB(true, true, false))
            {
                return;
            }

            var mentett = reszek.Where(r => r.Ertek != 0).ToList();
            // A single part without a cost centre counts as not split. One part with a code, or
            // two or more parts, counts as split.
            Felosztott = mentett.Count > 1 || mentett.Any(r => r.Kod != "");
            Osszertek = mentett.Sum(r => r.Ertek);
            DialogResult = DialogResult.OK;
            BezarEvent?.Invoke();
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            BezarEvent?.Invoke();
            Close();
        }
    }
}
