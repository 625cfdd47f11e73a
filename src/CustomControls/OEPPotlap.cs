/*
 * Builds an editable grid of non-regular income items for one employment relationship (JogAzon)
 * and turns it into a report. GridBetolt fills the grid from three sources: the current year's
 * contribution-liable non-regular items, overtime-type wage supplements under the -4 code, and
 * previous-year data, either stored items or, if there are none, monthly contribution bases. The
 * user edits the grid, and GridView_CellValidated marks bad cells. The button or the F key
 * validates the grid, collapses it and calls PotlapMegjelenites, which converts the rows with
 * GridAdatokFeldolgozasa and loads the report. JogAzon must be set before GridBetolt, and
 * Kiszamolt tracks whether a report has been built from the current grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class OEPPotlap : UserControl
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Splitter distances for the grid panel: collapsed after a report is shown, expanded after
        /// the grid is loaded.
        /// </summary>
        private const int BecsukottGridMagassag = 60;
        private const int KinyitottGridMagassag = 180;

        /// <summary>
        /// Combo value that marks overtime rows; GridAdatokFeldolgozasa turns it into OEP code 4
        /// and GridBetolt shows it under the name below.
        /// </summary>
        public const int Tulora_Azon = -4;
        private const int Tulora_OEP_Kod = 4;
        private const string Tulora_OEP_Nev = "túlóra";

        /// <summary>
        /// Starts at -1 in the constructor; it drives every database query in GridBetolt and is
        /// passed to each report.
        /// </summary>
        public int JogAzon { get; set; }
        /// <summary>
        /// Set to false by GridBetolt and to true when PotlapMegjelenites or RiportElkeszit builds
        /// a report.
        /// </summary>
        public bool Kiszamolt { get; set; }
        /// <summary>
        /// Copied from the report after each build, so it stays null until the first report.
        /// </summary>
        public List<OEPPotlapRiport.NemRendsz> NemRendszJov { get; set; }

        public OEPPotlap()
        {
            InitializeComponent();

            // The designer leaves the grid's errorProvider null; BetoltButton_Click reads errors
            // through GridView.errorProvider, so it must be wired here.
            GridView.errorProvider = errorProvider;

            JogAzon = -1;
            Kiszamolt = false;
        }

        /// <summary>
        /// Builds the report from the current grid contents, makes it the viewer's main report and
        /// loads it, then exposes the report's item list.
        /// </summary>
        public void PotlapMegjelenites()
        {
            var gridAdat = GridAdatokFeldolgozasa();
            OEPPotlapRiport riport = new OEPPotlapRiport(JogAzon, gridAdat);

            PotlapReportViewer.FoRiport = riport;
            PotlapReportViewer.Betolt();
            NemRendszJov = riport.NemRendszJov;
            Kiszamolt = true;
        }

        /// <summary>
        /// A grid feldolgozása OEP adatokká.
        /// </summary>
        /// <returns>A gridben szereplő tételek listája.</returns>
        public List<OEPPotlapRiport.NemRendsz> GridAdatokFeldolgozasa()
        {
            var gridAdat = new List<OEPPotlapRiport.NemRendsz>();
            var _emelletesNemRendsz = Adatbazis.DB.PellaLorBer.NemRend.ToList();

            DateTime datum;

            // The placeholder row for new entries is skipped, so only real rows become items.
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    var nemR = new OEPPotlapRiport.NemRendsz();

                    nemR.KifizetesDatum = row.Cells["KIFIZETES"].FormattedValue.ToString();
                    // When parsing fails the out variable is left at DateTime.MinValue, so an
                    // empty or invalid date gives the minimum date while the displayed text is
                    // kept as is.
                    DateTime.TryParse(nemR.KifizetesDatum, out datum);
                    nemR.KifizetesDatumDatum = datum;

                    nemR.IdoszakKezdet = row.Cells["KEZDETE"].FormattedValue.ToString();
                    DateTime.TryParse(nemR.IdoszakKezdet, out datum);
                    nemR.IdoszakKezdetDatum = datum;

                    nemR.IdoszakVeg = row.Cells["VEGE"].FormattedValue.ToString();
                    DateTime.TryParse(nemR.IdoszakVeg, out datum);
                    nemR.IdoszakVegDatum = datum;

                    nemR.Jogcim = row.Cells["JOGCIM"].FormattedValue.ToString();


                    // The cell value is compared as text because it may hold an int or another
                    // type. For -4 the OEP code becomes "4"; for other rows it is the displayed
                    // jogcím name, not the numeric id.
                    if (Convert.ToString(row.Cells["JOGCIM"].Value) == Tulora_Azon.ToString())
                        nemR.OEPKod = Tulora_OEP_Kod.ToString();
                    else
                        nemR.OEPKod = row.Cells["JOGCIM"].FormattedValue.ToString();

                    decimal osszeg;
                    Segedeszkoz.tryToDecimal(row.Cells["OSSZEG"].FormattedValue.ToString(), out osszeg);
                    nemR.Osszeg = osszeg;

                    gridAdat.Add(nemR);
                }
            }

            return gridAdat;
        }

        /// <summary>
        /// Returns false until a report has been assigned; after that it reads the flag from the
        /// report.
        /// </summary>
        public bool VanNemRendszseres()
        {
            if (PotlapReportViewer == null || PotlapReportViewer.FoRiport == null)
                return false;
            else
                return ((OEPPotlapRiport)PotlapReportViewer.FoRiport).VanNemRendszseres;
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so manual edits are lost. Returns true if at least one
        /// row was added from any source.
        /// </summary>
        public bool GridBetolt()
        {
            PotlapReportViewer.Clear();

            //A kombóba betöltjük a jogcímeket és a Tulora_Azon (mínusz 4-es) jogcímet.
            var cb = ((DataGridViewComboBoxColumn)GridView.Columns["JOGCIM"]);
            // Fills the jogcím list only the first time, while the column still has no items.
            if (cb.Items.Count == 0)
            {
                cb.Items.Clear();
                cb.ValueMember = "Azon";
                cb.DisplayMember = "Szoveg";
                // The blank entry lets a cell show an empty jogcím, which validation then rejects
                // as a required field.
                cb.Items.Add(new { Azon = 0, Szoveg = String.Empty });
                // Only the current company's jogcímek and the shared ones (VAzon null) are
                // offered.
                foreach (var item in Adatbazis.DB.PellaLorBer.NemRend.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null))
                {
                    cb.Items.Add(new { Azon = item.NEMRAZ, Szoveg = item.NEMRNEV });
                }
            }
            // Added outside the once-only block; the overtime rows below need a matching item to
            // display "túlóra".
            cb.Items.Add(new { Azon = Tulora_Azon, Szoveg = Tulora_OEP_Nev });

            // Reloads the employment and non-regular item data before reading, so values saved
            // elsewhere are picked up.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SZNEMREND);

            GridView.Rows.Clear();
            bool vanAdat = false;

            //A nem rendszeres jövedelmek:
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).SelectMany(s => s.SZNEMREND).Where(n => n.TbJarulekKoteles == true).ToList().OrderBy(n => n.SZAMFEJT.IDOSZAK);
            foreach (var rendsz in szamfejtesek)
            {
                // Items from calculations that count as pensioner are left out.
                if (!Szamfejtes.Nyugdijas(rendsz.SZAMFEJT, true ))
                {
                    vanAdat = true;

                    int row_index = GridView.Rows.Add();

                    GridView.Rows[row_index].Cells["EV"].Value = Globalis.szamfejtesiEv;
                    // Two-digit month, for example period 3 becomes "03".
                    GridView.Rows[row_index].Cells["HONAP"].Value = rendsz.SZAMFEJT.IDOSZAK.ToString("D2");
                    GridView.Rows[row_index].Cells["KIFIZETES"].Value = rendsz.SZAMFEJT.KIFNAP.toStringSpecHu();
                    // For holiday compensation the period runs from entry to exit. If entry is in
                    // an earlier year, the start is clamped to the beginning of the first month of
                    // the calculation year.
                    if (rendsz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                    {
                        //Ha a belépés korábbi évre esik, akkor az időszakot
                        //az első hónap elején kezdjük.
                        DateTime tmp = rendsz.SZAMFEJT.Belepes;
                        if (tmp.Year < Globalis.SzamfejtesiEvInt)
                        {
                            GridView.Rows[row_index].Cells["KEZDETE"].Value = Segedeszkoz.HonapEleje(1).toStringSpecHu();
                        }
                        else
                        {
                            GridView.Rows[row_index].Cells["KEZDETE"].Value = rendsz.SZAMFEJT.Belepes.toStringSpecHu();
                        }
                        GridView.Rows[row_index].Cells["VEGE"].Value = rendsz.SZAMFEJT.Kilepes.toStringSpecHu();
                    }
                    else
                    {
                        GridView.Rows[row_index].Cells["KEZDETE"].Value = rendsz.SZAMFEJT.SzamfejtesKezdet.toStringSpecHu();
                        GridView.Rows[row_index].Cells["VEGE"].Value = rendsz.SZAMFEJT.SzamfejtesVeg.toStringSpecHu();
                    }
                    // A manually entered amount overrides the calculated one.
                    GridView.Rows[row_index].Cells["OSSZEG"].Value = (rendsz.KeziOsszeg ?? rendsz.OSSZEG).toStringOsszeg();
                    GridView.Rows[row_index].Cells["JOGCIM"].Value = rendsz.NEMRAZ;
                }
            }

            //A túlóra jellegű bérpótlékokat is betöltjük
            //a Tulora_Azon jogcímmel.
            foreach (var berpot in Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).ToList().OrderBy(n => n.SZAMFEJT.IDOSZAK))
            {
                // Manual amount first, then the calculated one, then 0; rows that come out as zero
                // are not added.
                decimal tmpOsszeg = berpot.KeziOsszeg ?? berpot.Osszeg ?? 0;

                if (tmpOsszeg != 0)
                {
                    vanAdat = true;

                    int row_index = GridView.Rows.Add();

                    GridView.Rows[row_index].Cells["EV"].Value = Globalis.szamfejtesiEv;
                    GridView.Rows[row_index].Cells["HONAP"].Value = berpot.SZAMFEJT.IDOSZAK.ToString("D2");
                    GridView.Rows[row_index].Cells["KIFIZETES"].Value = berpot.SZAMFEJT.KIFNAP.toStringSpecHu();
                    GridView.Rows[row_index].Cells["KEZDETE"].Value = berpot.SZAMFEJT.SzamfejtesKezdet.toStringSpecHu();
                    GridView.Rows[row_index].Cells["VEGE"].Value = berpot.SZAMFEJT.SzamfejtesVeg.toStringSpecHu();
                    GridView.Rows[row_index].Cells["OSSZEG"].Value = tmpOsszeg.toStringOsszeg();
                    // Uses the -4 value, which shows as "túlóra" through the item added earlier.
                    GridView.Rows[row_index].Cells["JOGCIM"].Value = Tulora_Azon;
                }
            }

            //Az előtárolt előző évi adatok:
            var elozotechDB = Adatbazis.DB.PellaLorBer.ElozoEvNemRend.Where(j => j.JOGAZON == JogAzon).OrderBy(j => j.IdoszakKezdete).ToList();
            if (elozotechDB.Count > 0)
            {
                foreach (var elozd in elozotechDB)
                {
                    vanAdat = true;

                    int row_index = GridView.Rows.Add();

                    GridView.Rows[row_index].Cells["EV"].Value = elozd.Ev.ToString("D4");
                    GridView.Rows[row_index].Cells["HONAP"].Value = elozd.Honap.ToString("D2");
                    GridView.Rows[row_index].Cells["KIFIZETES"].Value = elozd.KifizetesNapja.toStringSpecHu();
                    GridView.Rows[row_index].Cells["KEZDETE"].Value = elozd.IdoszakKezdete.toStringSpecHu();
                    GridView.Rows[row_index].Cells["VEGE"].Value = elozd.IdoszakVege.toStringSpecHu();
                    GridView.Rows[row_index].Cells["OSSZEG"].Value = elozd.Osszeg.toStringOsszeg();
                    GridView.Rows[row_index].Cells["JOGCIM"].Value = elozd.JogCim;
                }
            }
            else
            {
                //Ha nincs előző évi előtárolt adat, akkor az előző évi járulékadatok
                //nem rendszeres járulékalapját jelenítjük meg havonta.
                foreach (var bj in Adatbazis.DB.PellaLorBer.EGBiztJarulekElozoEv.Where(j => j.JOGAZON == JogAzon).ToList())
                {
                    // Months with a zero non-regular base are skipped.
                    if (bj.NemRendszeresJarulekAlap != 0)
                    {
                        vanAdat = true;

                        int row_index = GridView.Rows.Add();

                        GridView.Rows[row_index].Cells["EV"].Value = (Globalis.SzamfejtesiEvInt -1).ToString("D4");
                        GridView.Rows[row_index].Cells["HONAP"].Value = bj.Ho.ToString("D2");
                        // Last day of the month of the previous year: the first of the month plus
                        // one month minus one day. For Ho = 2 this gives the last day of February,
                        // leap years included.
                        GridView.Rows[row_index].Cells["KIFIZETES"].Value = new DateTime(Globalis.SzamfejtesiEvInt -1, bj.Ho, 1).AddMonths(1).AddDays(-1).toStringSpecHu();
                        GridView.Rows[row_index].Cells["KEZDETE"].Value = new DateTime(Globalis.SzamfejtesiEvInt -1, bj.Ho, 1).toStringSpecHu();
                        // The period ends on the same last day as the payment date.
                        GridView.Rows[row_index].Cells["VEGE"].Value = GridView.Rows[row_index].Cells["KIFIZETES"].Value;
                        GridView.Rows[row_index].Cells["OSSZEG"].Value = bj.NemRendszeresJarulekAlap.toStringOsszeg();
                        //Megkeressük a jutalom jogcímet, ha létezik.
                        var NrAzon = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(nr => nr.NEMRJELL == Allando.NemRendszJelleg.Jutalom1);
                        if (NrAzon != null)
                            GridView.Rows[row_index].Cells["JOGCIM"].Value = NrAzon.NEMRAZ;

                    }
                }

            }

            // Expands the grid for editing and marks that any earlier report no longer matches the
            // grid.
            splitContainer.SplitterDistance = KinyitottGridMagassag;
            Kiszamolt = false;
            GridView.CurrentCell = GridView.Rows[0].Cells[0];
            // The cells hold strings, so the sort follows the text produced by toStringSpecHu.
            GridView.Sort(KEZDETE, System.ComponentModel.ListSortDirection.Ascending);

            return vanAdat;
        }

        /// <summary>
        /// Sets the cell's ErrorText according to its column. Each check clears the error when the
        /// value is valid, so correcting a value removes the mark.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            //Új sorban nem kell vizsgálat:
            if (cell.OwningRow.IsNewRow)
                return;

            decimal oszegDec = 0;

            //EV     HONAP   KIFIZETES   KEZDETE VEGE        OSSZEG      JOGCIM
            if (cell.OwningColumn.Name == "OSSZEG")
            {
                // Whether or not parsing succeeds, the cell is rewritten with the rounded amount
                // in print format.
                if (Segedeszkoz.tryToDecimal(cell.FormattedValue.ToString(), out oszegDec))
                {
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás számformátum!";
                }
                cell.Value = oszegDec.Kerekit().toStringNyomtatvany();
            }

            int evInt;
            if (cell.OwningColumn.Name == "EV")
            {
                // Empty is allowed; otherwise the year must be from 2001 up to the calculation
                // year, for example up to Y when the calculation year is Y.
                if (cell.FormattedValue.ToString() == "" || (int.TryParse(cell.FormattedValue.ToString(), out evInt) && evInt > 2000 && evInt < Globalis.SzamfejtesiEvInt + 1))
                {
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás évszám!";
                }
            }

            if (cell.OwningColumn.Name == "HONAP")
            {
                // Empty is allowed; otherwise the month must be 1 to 12.
                if (cell.FormattedValue.ToString() == "" || (int.TryParse(cell.FormattedValue.ToString(), out evInt) && evInt > 0 && evInt <= 12))
                {
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás hónap!";
                }
            }

            if (cell.OwningColumn.Name == "KIFIZETES" || cell.OwningColumn.Name == "KEZDETE" || cell.OwningColumn.Name == "VEGE")
            {
                if (!Segedeszkoz.DatumEllenorzes(cell.FormattedValue.ToString(), true))
                {
                    cell.ErrorText = "Hibás dátum!";
                }
                else
                {
                    cell.ErrorText = "";
                }

            }

            if (cell.OwningColumn.Name == "JOGCIM")
            {
                // An empty display text, including the blank combo entry, is rejected.
                if (cell.FormattedValue.ToString() == "" )
                {
                    cell.ErrorText = "Kötelező mező!";
                   
                }
                else
                {
                    cell.ErrorText = "";

                }
            }

        }

        private void BetoltButton_Click(object sender, EventArgs e)
        {
            // All cells and child controls are validated first; the report is built only when the
            // grid's error provider shows no error on the grid.
            GridView.ValidateAllCell();
            ValidateChildren();
            if (GridView.errorProvider.GetError(GridView) != "")
            {
                return;
            }

            // Collapses the grid so the report viewer gets most of the height.
            splitContainer.SplitterDistance = BecsukottGridMagassag;
            this.PotlapMegjelenites();
            this.ActiveControl = PotlapReportViewer;
        }

        /// <summary>
        /// A plain F key with no modifiers triggers the button and returns true, so the key never
        /// reaches the focused control; every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool vissza = true;
            if (keyData == (Keys.F))
            {
                BetoltButton.PerformClick();
            }
            else
            {
                vissza = base.ProcessCmdKey(ref msg, keyData);
            }
            return vissza;
        }

        /// <summary>
        /// If asked, first runs the button path, which validates and loads the viewer. It then
        /// always rebuilds the report from the grid without loading it, replaces the viewer's main
        /// report and returns it.
        /// </summary>
        public RiportAlap RiportElkeszit(bool RiportMegjelenit = false)
        {
            if (RiportMegjelenit)
            {
                BetoltButton.PerformClick();
            }

            var gridAdat = GridAdatokFeldolgozasa();

            OEPPotlapRiport riport = new OEPPotlapRiport(JogAzon, gridAdat);

            PotlapReportViewer.FoRiport = riport;
            NemRendszJov = riport.NemRendszJov;
            Kiszamolt = true;
            return PotlapReportViewer.FoRiport;
        }

        /// <summary>
        /// Handling this event stops the grid's default error dialog; Cancel set to false lets
        /// editing end despite the bad value.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
