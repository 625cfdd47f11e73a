/*
 * Builds and saves one ParamRiport. The list box offers the JOGVISZONY catalogue entries flagged
 * ListabanLatszik, and the grid holds the chosen fields, each row tagged with its
 * ParamRiportMezoTipus and carrying a caption, a hidden flag and a sort position. Rows can be
 * added once each, removed or moved, and an existing report fills the grid in Sorszam order on
 * load. OKbutton validates, replaces all the report's field rows with the grid rows, rebuilds the
 * SQL, stamps MODDATE and MODNEV and saves. The form closes only when SaveDB succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy paraméterezhető riport (ParamRiport) összeállítása: a neve és a katalógusból (ParamRiportMezoTipus)
    /// választott mezői felirattal, rejtett jelzővel, sorrenddel és rendezéssel (ParamRiportMezo). A lekérdezést a
    /// mezők OszlopSQL/ASNev párjaiból rakja össze, az aktuális cég jogviszonyaira; a rejtett mezők csak rendeznek.
    /// </summary>
    public partial class ParameterezhetoRiportSzerkForm : OsForm
    {
        /// <summary>The catalogue rows of this query are expressions over an employment j.</summary>
        public const string Lekerdezes = "JOGVISZONY";
        private const string Forras = " FROM PellaLorBerEntities.JOGVISZONY AS j WHERE j.SZEMELY.VAzon = @VAzon ORDER BY ";

        /// <summary>
        /// Null means a new report; OKbutton creates and adds it only when saving.
        /// </summary>
        private readonly ParamRiport riport;

        /// <param name="riport">The report to modify, or null for a new one.</param>
        public ParameterezhetoRiportSzerkForm(ParamRiport riport)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKbutton;
            this.riport = riport;
        }

        private void ParameterezhetoRiportSzerkForm_Load(object sender, EventArgs e)
        {
            MezokListBox.DisplayMember = "MegjelenitettNev";
            foreach (var t in Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus.Where(t => t.LekerdzesAzonosito == Lekerdezes && t.ListabanLatszik).OrderBy(t => t.Azonosito).ToList())
            {
                MezokListBox.Items.Add(t);
            }
            if (riport != null)
            {
                nevTextBox.Text = riport.Nev;
                // Sorszam is text, so this sort is textual; padding to three digits keeps numeric
                // order up to 999, e.g. "002" before "010".
                foreach (var m in riport.ParamRiportMezo.OrderBy(m => m.Sorszam).ToList())
                {
                    SorHozzaad(m.ParamRiportMezoTipus, m.NevRiporton, m.RiportonRejtettMezo, m.Rendezes);
                }
            }
            ActiveControl = nevTextBox;
        }

        private void SorHozzaad(ParamRiportMezoTipus tipus, string felirat, bool rejtett, int rendezes)
        {
            // A sort position of 0 is shown as an empty cell, which Rendezes reads back as 0.
            int i = GridView.Rows.Add(tipus.MegjelenitettNev, felirat, rejtett, rendezes == 0 ? "" : rendezes.ToString());
            GridView.Rows[i].Tag = tipus;
        }

        /// <summary>
        /// Every row comes from SorHozzaad, so Tag is always set.
        /// </summary>
        private static ParamRiportMezoTipus Tipus(DataGridViewRow sor) => (ParamRiportMezoTipus)sor.Tag;

        /// <summary>
        /// Anything other than a boolean true, such as a null cell, counts as not hidden.
        /// </summary>
        private static bool Rejtett(DataGridViewRow sor) => sor.Cells["REJTETT"].Value is bool b && b;

        /// <summary>The sort position typed in the row; 0 (empty) leaves the field out of the sort.</summary>
        private static int Rendezes(DataGridViewRow sor)
        {
            // A failed parse leaves r at 0: "abc" gives 0, "2" gives 2 and "-1" gives -1; OKbutton
            // rejects non-blank text whose result is 0 or less.
            int.TryParse(Convert.ToString(sor.Cells["RENDEZES"].Value), out int r);
            return r;
        }

        private void hozzaadButton_Click(object sender, EventArgs e)
        {
            // A field stands once in a report: the report names its columns after the field.
            if (MezokListBox.SelectedItem is ParamRiportMezoTipus t && !GridView.Rows.Cast<DataGridViewRow>().Any(r => r.Tag == t))
            {
                SorHozzaad(t, t.MegjelenitettNev, false, 0);
            }
        }

        private void MezokListBox_DoubleClick(object sender, EventArgs e)
        {
            hozzaadButton.PerformClick();
        }

        private void kiveszButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null)
            {
                GridView.Rows.Remove(GridView.CurrentRow);
            }
        }

        /// <summary>
        /// irany is -1 for up and +1 for down; moving the first row up gives uj = -1, and nothing
        /// happens.
        /// </summary>
        private void Mozgat(int irany)
        {
            DataGridViewRow sor = GridView.CurrentRow;
            if (sor == null) return;
            int uj = sor.Index + irany;
            if (uj < 0 || uj >= GridView.Rows.Count) return;
            // Commits any value being typed in the row before the row is detached and reinserted
            // as the same object, with its Tag and cells.
            GridView.EndEdit();
            GridView.Rows.Remove(sor);
            GridView.Rows.Insert(uj, sor);
            GridView.CurrentCell = sor.Cells[0];
        }

        private void felButton_Click(object sender, EventArgs e) => Mozgat(-1);

        private void leButton_Click(object sender, EventArgs e) => Mozgat(1);

        private void nevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Whitespace alone counts as empty; ValidateChildren in OKbutton triggers this check.
            errorProviderAll.SetError(nevTextBox, nevTextBox.Text.Trim() == "" ? "A megnevezést meg kell adni!" : "");
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // Commits an unfinished cell edit so that validation and saving see it.
            GridView.EndEdit();
            List<DataGridViewRow> sorok = GridView.Rows.Cast<DataGridViewRow>().Where(s => !s.IsNewRow).ToList();
            string hiba = "";
            // The SELECT list is built only from shown rows, so at least one is required; an empty
            // grid fails here too.
            if (!sorok.Any(s => !Rejtett(s)))
                hiba = "Legalább egy nem rejtett mezőt meg kell adni!";
            else if (sorok.Any(s => Convert.ToString(s.Cells["RENDEZES"].Value).Trim() != "" && Rendezes(s) <= 0))
                hiba = "A rendezés pozitív egész szám vagy üres!";
            // An empty message clears an error left by an earlier attempt.
            errorProviderAll.SetError(GridView, hiba);
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            ParamRiport r = riport;
            if (r == null)
            {
                // Szerkesztheto = true lets the list form modify or delete the report later.
                r = new ParamRiport { LekerdzesAzonosito = Lekerdezes, Szerkesztheto = true };
                Adatbazis.DB.PellaLorBer.AddToParamRiport(r);
            }
            r.Nev = nevTextBox.Text.Trim();
            // The old field rows are not matched against the grid; all of them are deleted and
            // recreated from it, using a ToList snapshot.
            foreach (var m in r.ParamRiportMezo.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(m);
            }
            // Numbering follows grid order, so three rows get "001", "002" and "003".
            int sorszam = 1;
            foreach (DataGridViewRow s in sorok)
            {
                string felirat = Convert.ToString(s.Cells["FELIRAT"].Value).Trim();
                r.ParamRiportMezo.Add(new ParamRiportMezo
                {
                    Sorszam = (sorszam++).ToString("D3"),
                    NevRiporton = felirat == "" ? Tipus(s).MegjelenitettNev : felirat,
                    ParamRiportMezoTipus = Tipus(s),
                    RiportonRejtettMezo = Rejtett(s),
                    Rendezes = Rendezes(s),
                });
            }
            // Shown fields in their order; sorted by the numbered fields, then by name.
            r.SQL = "SELECT " + string.Join(", ", sorok.Where(s => !Rejtett(s)).Select(s => Tipus(s).OszlopSQL + " AS " + Tipus(s).ASNev))
                + Forras + string.Join(", ", sorok.Where(s => Rendezes(s) > 0).OrderBy(Rendezes).Select(s => Tipus(s).OszlopSQL).Concat(new[] { "j.SZEMELY.VEZNEV", "j.SZEMELY.UTONEV" }));
            // Example: with A (shown, sort 2), B (hidden, sort 1) and C (shown, no sort), the SQL
            // selects A and C and orders by B, A, VEZNEV, UTONEV; OrderBy is stable, so equal sort
            // numbers keep their grid order.
            r.MODDATE = DateTime.Now;
            r.MODNEV = Globalis.Felhasznalo.Nev;
            if (!Adatbazis.DB.SaveDB())
            {
                return;
            }
            // The list form reloads whatever the result, so OK only tells the two outcomes apart.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is added to the context before OKbutton, so cancelling leaves no changes
            // behind.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
