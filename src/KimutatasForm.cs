/*
 * Collects a month range, a set of codes and cost-centre options for one of six listings, then
 * builds the matching report and shows it in a ReportForm. The listing kind is fixed at
 * construction and drives everything else: the title from Cim, which options are visible, which
 * code table GridBetoltese fills the grid from, and which report class okButton_Click creates. The
 * ticked codes travel from the grid to the report by way of each row's Tag. While the report
 * window is open this form is disabled, and it is re-enabled when VarAmigKeszenlesz returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Asks the months, the codes and the cost-centre options of one of the "Lista a ..." reports
    /// and shows it in a ReportForm.
    /// </summary>
    public partial class KimutatasForm : OsForm
    {
        /// <summary>
        /// The value picks the title, the code table and the report class; TBEllatas is handled by
        /// the default branches of Cim and okButton_Click.
        /// </summary>
        public enum KimutatasTipus { Berpotlek, Betegszabadsag, EgyebJuttatas, Levonas, NemRendszJovedelem, TBEllatas }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Set once in the constructor, so a form instance always shows the same listing.
        /// </summary>
        private readonly KimutatasTipus tipus;

        public KimutatasForm(KimutatasTipus Tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            tipus = Tipus;
            koltsegHelyFilter.KellCegOsszesen = false;

            // Both months start at the current month, but never below 1, because the month boxes
            // start from 1.
            IgUpDown.Value = Math.Max(1, Globalis.AktualisHonapInt);
            TolUpDown.Value = IgUpDown.Value;

            labelFH90.Text = Cim();
            // The extra yes/no box means "csak béren kívüli" for benefits and "tartozás látszik"
            // for deductions; the other lists have no such option.
            ExtraLabel.Visible = ExtraChBox.Visible = tipus == KimutatasTipus.EgyebJuttatas || tipus == KimutatasTipus.Levonas;
            if (tipus == KimutatasTipus.Levonas) ExtraLabel.Text = "Tartozás látszik:";
            UjLapLabel.Visible = UjLapChBox.Visible = tipus == KimutatasTipus.EgyebJuttatas;
            // The sick-leave listing has no codes to choose, so its grid is hidden and
            // GridBetoltese leaves it empty.
            GridView.Visible = tipus != KimutatasTipus.Betegszabadsag;
            GridBetoltese();
        }

        private string Cim()
        {
            switch (tipus)
            {
                case KimutatasTipus.Berpotlek: return "Lista a bérpótlékokról";
                case KimutatasTipus.Betegszabadsag: return "Lista a betegszabadságokról";
                case KimutatasTipus.EgyebJuttatas: return "Lista az egyéb juttatásokról";
                case KimutatasTipus.Levonas: return "Lista a levonásokról";
                case KimutatasTipus.NemRendszJovedelem: return "Lista nem rendszeres jövedelmekről";
                default: return "Lista a TB ellátásokról";
            }
        }

        /// <summary>
        /// Fills the grid with every code of the chosen table, ordered by code, and ticks each one.
        /// </summary>
        private void GridBetoltese()
        {
            var db = Adatbazis.DB.PellaLorBer;
            IEnumerable<KeyValuePair<int, string>> kodok;
            switch (tipus)
            {
                // ToList runs the database query first, so the KeyValuePair objects are built in
                // memory rather than inside the query.
                case KimutatasTipus.Berpotlek: kodok = db.POTLEK.OrderBy(p => p.POTAZON).ToList().Select(p => new KeyValuePair<int, string>(p.POTAZON, p.POTNEV)); break;
                case KimutatasTipus.EgyebJuttatas: kodok = db.EGYEBJUT.OrderBy(p => p.EGYEBAZ).ToList().Select(p => new KeyValuePair<int, string>(p.EGYEBAZ, p.EGYEBNEV)); break;
                case KimutatasTipus.Levonas:
                    // Only deductions with no VAzon, or with the current VAzon, are offered.
                    kodok = db.Levonas.Where(l => l.VAzon == null || l.VAzon == Globalis.AktualisVAzon).OrderBy(p => p.LEVAZON).ToList().Select(p => new KeyValuePair<int, string>(p.LEVAZON, p.LEVNEV)); break;
                case KimutatasTipus.NemRendszJovedelem: kodok = db.NemRend.OrderBy(p => p.NEMRAZ).ToList().Select(p => new KeyValuePair<int, string>(p.NEMRAZ, p.NEMRNEV)); break;
                case KimutatasTipus.TBEllatas: kodok = db.TBELLATAS.OrderBy(p => p.ELLAZON).ToList().Select(p => new KeyValuePair<int, string>(p.ELLAZON, p.ELLNEV)); break;
                // Betegszabadsag ends up here, so no rows are added.
                default: return;
            }
            foreach (var kod in kodok)
            {
                // The code goes into the row Tag as well as into a visible cell, because
                // KivalasztottKodok reads the selection back from the Tag.
                GridView.Rows.AddTagged(kod.Key, true, kod.Key, kod.Value);
            }
        }

        private List<int> KivalasztottKodok()
        {
            // Reads FormattedValue, so the check state is read as a bool.
            return GridView.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[KIVALASZT.Index].FormattedValue).Select(r => (int)r.Tag).ToList();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits an edit still in progress, so a tick the user just clicked is counted.
            GridView.EndEdit();
            int tol = (int)TolUpDown.Value, ig = (int)IgUpDown.Value;
            // For example, a start month of 5 and an end month of 3 is refused here.
            if (tol > ig)
            {
                MsgBox.Hiba("A kezdő hónap nem lehet a záró hónap után!", "Hiba!");
                return;
            }
            List<int> kodok = KivalasztottKodok();
            // Every listing except sick leave needs at least one ticked code.
            if (tipus != KimutatasTipus.Betegszabadsag && kodok.Count == 0)
            {
                MsgBox.Hiba("Nincs kiválasztott jogcím!", "Hiba!");
                return;
            }

            // The option boxes hold "I" when the answer is yes.
            bool kolts = KoltseghelyChBox.Text == "I", extra = ExtraChBox.Text == "I";
            bool szures = koltsegHelyFilter.VanSzures;
            List<string> szurt = koltsegHelyFilter.KivalasztottKodok();
            RiportAlap riport;
            switch (tipus)
            {
                case KimutatasTipus.Berpotlek: riport = new KimutatasBerpotlekRiport(tol, ig, kodok, kolts, szures, szurt); break;
                case KimutatasTipus.Betegszabadsag: riport = new KimutatasBetegszabadsagRiport(tol, ig, kolts, szures, szurt); break;
                case KimutatasTipus.EgyebJuttatas: riport = new KimutatasEgyebJuttatasRiport(tol, ig, kodok, false, extra, kolts, szures, szurt, UjLapChBox.Text == "I"); break;
                case KimutatasTipus.Levonas: riport = new KimutatasLevonasRiport(tol, ig, kodok, kolts, szures, szurt, extra); break;
                case KimutatasTipus.NemRendszJovedelem: riport = new KimutatasNemRendszRiport(tol, ig, kodok, kolts, szures, szurt); break;
                default: riport = new KimutatasTBEllatasRiport(tol, ig, kodok, kolts, szures, szurt); break;
            }

            // The last argument is true only for the full range from month 1 to month 12.
            ReportForm riportForm = new ReportForm(new RiportKeretVallalati(Cim(), tol, ig, tol == 1 && ig == 12), riport);
            // The form stays disabled until the report window is ready, and then takes back the
            // focus.
            Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click on the tick column's header inverts every tick.
            if (e.ColumnIndex != KIVALASZT.Index) return;
            // Commits the current cell first, so its new value is inverted along with the rest.
            GridView.EndEdit();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                sor.Cells[KIVALASZT.Index].Value = !(bool)sor.Cells[KIVALASZT.Index].FormattedValue;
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
