/*
 * Lets the user review and edit a contribution base and a month count for each calendar quarter of
 * one employment relationship (JogAzon) that has an exit date, then renders a report from their
 * totals in the RTF viewer. GridBetolt fills the grid from the MunkPJarulekNegyedevek table for
 * the quarters before the exit quarter. Before reading the current settlement year's quarters, it
 * has IdeiErtekekKiszamol recalculate and save them from payroll records. BetoltButton_Click, also
 * reached by Ctrl-F, writes the edited rows back, saves, collapses the grid and shows the report.
 * JogAzon must be set before GridBetolt, the button or RiportElkeszit is used.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    public partial class AllaskeresesiJaradekControl : UserControl
    {
        private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Splitter distances: the grid panel is narrowed to 30 px once the report is shown and
        /// widened to 300 px when data is reloaded.
        /// </summary>
        private const int BecsukottGridSzelesseg = 30;
        private const int KinyitottGridSzelesseg = 300;

        public int JogAzon { get; set; }
        /// <summary>
        /// True once a report has been built from the current grid contents; the constructor and
        /// GridBetolt set it back to false.
        /// </summary>
        public bool Kiszamolt { get; set; }

        public AllaskeresesiJaradekControl()
        {
            InitializeComponent();
            Kiszamolt = false;
        }

        /// <summary>
        /// Totals the grid and passes them with JogAzon to a new AllaskeresesiJaradekRiport, which
        /// the viewer then renders; RiportElkeszit repeats the same steps.
        /// </summary>
        public void IgazolasMegjelenites()
        {
            decimal OsszesJarulekAlap;
            decimal HonapokOsszege;

            GridAdatokFeldolgozasa(out OsszesJarulekAlap, out HonapokOsszege);

            AllaskeresesiJaradekRiport allaskeresesiJaradekRiport = new AllaskeresesiJaradekRiport();
            allaskeresesiJaradekRiport.JogAzon = JogAzon;
            allaskeresesiJaradekRiport.OsszesJArulekAlap = OsszesJarulekAlap;
            allaskeresesiJaradekRiport.HonapokOsszege = HonapokOsszege;
            AllaskerJarRTFViewer.Riport = allaskeresesiJaradekRiport;
            AllaskerJarRTFViewer.Betolt(true, true);

            Kiszamolt = true;
        }

        /// <summary>
        /// Sums the displayed text of the JARALAP and HONAPOK cells over every grid row, so the
        /// totals include unsaved edits as well as loaded values.
        /// </summary>
        public void GridAdatokFeldolgozasa(out decimal OsszesJArulekAlap, out decimal HonapokOsszege)
        {
            OsszesJArulekAlap = 0M;
            HonapokOsszege = 0M;

            foreach (DataGridViewRow dataGridViewRow in GridView.Rows)
            {
                OsszesJArulekAlap += dataGridViewRow.Cells["JARALAP"].FormattedValue.ToString().toDecimal();
                HonapokOsszege += dataGridViewRow.Cells["HONAPOK"].FormattedValue.ToString().toDecimal();
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch; when the relationship is missing or has no exit date,
        /// the grid and viewer stay empty after clearing.
        /// </summary>
        public void GridBetolt()
        {
            AllaskerJarRTFViewer.Clear();
            GridView.Rows.Clear();

            //Jogviszony lekérdezése
            JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony == null) return;
            if (!jogviszony.KILEPES.HasValue) return;

            // Reloads the quarter table so that values saved elsewhere replace cached ones before
            // the rows below are read.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.MunkPJarulekNegyedevek);

            //Tábla rekordok lekérdezése
            IOrderedQueryable<MunkPJarulekNegyedevek> r = Adatbazis.DB.PellaLorBer
               .MunkPJarulekNegyedevek
               .Where(j => j.JOGAZON == JogAzon)
               .OrderBy(j => j.Ev)
               .ThenBy(j => j.Negyed);

            // Offsets -4 and -1 from the exit date mark the first and the last quarter of the
            // period shown.
            Segedeszkoz.NegyedEv ElozoEv = Segedeszkoz.NegyedEvKiszamol(-4, jogviszony.KILEPES);
            Segedeszkoz.NegyedEv AktualsEv = Segedeszkoz.NegyedEvKiszamol(-1, jogviszony.KILEPES);

            //Előző naptári év adatainak feltöltése
            if (ElozoEv.Ev != Globalis.SzamfejtesiEvInt)
            {
                // When the period starts in an earlier year, the previous year gets rows from its
                // starting quarter through quarter 4; a quarter with no stored record gets a row
                // with only its label, leaving both values for the user to fill.
                for (int i = ElozoEv.Negyed; i <= 4; i++)
                {
                    MunkPJarulekNegyedevek munkPJarulekNegyedevek = r.FirstOrDefault(t => t.Ev == Globalis.SzamfejtesiEvInt - 1 && t.Negyed == i);
                    if (munkPJarulekNegyedevek == null)
                    {
                        // Labels are a 4-digit year, a dash and a 2-digit quarter, e.g. 2023-03;
                        // BetoltButton_Click parses them back from this exact layout.
                        GridView.Rows.Add(new object[] { (Globalis.SzamfejtesiEvInt - 1).ToString("D4") + "-" + i.ToString("D2") });
                    }
                    else
                    {
                        GridView.Rows.Add(
                            new object[]
                            {
                                (Globalis.SzamfejtesiEvInt - 1).ToString("D4") + "-" + i.ToString("D2"),
                                munkPJarulekNegyedevek.JarulekAlap.toStringOsszegUres(0, true),
                                munkPJarulekNegyedevek.HonapokSzama.toStringOsszegUres(2)
                            }
                        );
                    }
                }
            }

            // This year's quarters are recalculated and saved before they are read, so each
            // quarter from 1 to AktualsEv.Negyed that falls in the period has a record when the
            // loop dereferences it; r is a query, so each FirstOrDefault runs against the saved
            // data.
            if (AktualsEv.Ev == Globalis.SzamfejtesiEvInt)
            {
                IdeiErtekekKiszamol();

                for (int i = 1; i <= AktualsEv.Negyed; i++)
                {
                    MunkPJarulekNegyedevek munkPJarulekNegyedevek = r.FirstOrDefault(t => t.Ev == Globalis.SzamfejtesiEvInt && t.Negyed == i);
                    GridView.Rows.Add(
                        new object[]
                        {
                            Globalis.SzamfejtesiEvInt.ToString("D4") + "-" + i.ToString("D2"),
                            munkPJarulekNegyedevek.JarulekAlap.toStringOsszegUres(0, true),
                            munkPJarulekNegyedevek.HonapokSzama.toStringOsszegUres(2)
                        }
                    );
                }
            }
            
            // Widens the grid so the freshly loaded rows can be edited; Kiszamolt turns false
            // because no report matches them yet.
            splitContainer.SplitterDistance = KinyitottGridSzelesseg;
            Kiszamolt = false;
        }

        /// <summary>
        /// For each of the four quarters before exit that falls in the settlement year, recomputes
        /// JarulekAlap and HonapokSzama from payroll records, creating a missing quarter record
        /// where needed, and saves once at the end.
        /// </summary>
        private void IdeiErtekekKiszamol()
        {
            JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony == null) return;

            for (int napt = -4; napt < 0; napt++)
            {
                Segedeszkoz.NegyedEv napt1 = Segedeszkoz.NegyedEvKiszamol(napt, jogviszony.KILEPES);
                if (napt1.Ev == Globalis.SzamfejtesiEvInt)
                {
                    int honapTol = napt1.Kezdet.Month;
                    int honapIg = napt1.Veg.Month;

                    // Payroll records for periods 1 to 12 are narrowed to the quarter's months by
                    // IDOSZAK, e.g. months 4 to 6 for a quarter starting in April.
                    List<SZAMFEJT> sz = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12).Where(s => s.IDOSZAK >= honapTol && s.IDOSZAK <= honapIg).ToList();

                    MunkPJarulekNegyedevek munkPJarulekNegyedevek = Adatbazis.DB.PellaLorBer.MunkPJarulekNegyedevek.FirstOrDefault(r => r.JOGAZON == JogAzon && r.Ev == napt1.Ev && r.Negyed == napt1.Negyed);
                    if (munkPJarulekNegyedevek == null)
                    {
                        munkPJarulekNegyedevek = new MunkPJarulekNegyedevek();
                        munkPJarulekNegyedevek.Ev = napt1.Ev;
                        munkPJarulekNegyedevek.Negyed = napt1.Negyed;
                        jogviszony.MunkPJarulekNegyedevek.Add(munkPJarulekNegyedevek);
                    }
                    // The base is the labour-market base plus the TB base plus the TBJA56 base
                    // minus INTCegetTerheloTbJarulekAlap; an empty sum counts as 0.
                    munkPJarulekNegyedevek.JarulekAlap = sz.Sum(s => (decimal?)s.MunkaeroPiaciJarulekAlap).GetValueOrDefault();
                    munkPJarulekNegyedevek.JarulekAlap += sz.Sum(s => (decimal?)s.TbJarulekAlap).GetValueOrDefault();
                    munkPJarulekNegyedevek.JarulekAlap += sz.Sum(s => (decimal?)(s.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - s.INTCegetTerheloTbJarulekAlap.GetValueOrDefault())).GetValueOrDefault();
                    // The month count restarts at zero on each run, so repeated calculation
                    // replaces the stored value instead of adding to it.
                    munkPJarulekNegyedevek.HonapokSzama = 0;

                    // Külön van kezelve a szakképzésben résztvevő 
                    if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        // Each month of the quarter adds the share of its calendar days that lie
                        // inside the employment, clipped to the entry and exit dates (or to the
                        // quarter bounds where those are missing); a month with zero days is
                        // skipped to avoid dividing by zero.
                        for (int honap = napt1.Kezdet.Month; honap <= napt1.Veg.Month; honap++)
                        {
                            DateTime honapKezdete = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
                            DateTime honapVege = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1).AddMonths(1).AddDays(-1);
                            decimal ny = Segedeszkoz.NaptariNapokSzama(
                                honapKezdete.Kesobbi(jogviszony.BELEPES ?? napt1.Kezdet),
                                honapVege.Korabbi(jogviszony.KILEPES ?? napt1.Veg)
                                );
                            decimal hny = Segedeszkoz.NaptariNapokSzama(honapKezdete, honapVege);
                            if (hny != 0)
                                munkPJarulekNegyedevek.HonapokSzama += ny / hny;
                        }
                    }
                    else
                    {
                        // Other relationships add, for each payroll record with a positive base,
                        // its paid days over the days of its month, rounded to 2 places: e.g. a
                        // 30-day span with 6 unpaid-absence days in a 30-day month gives (30 - 6)
                        // / 30 = 0.80.
                        foreach (SZAMFEJT s in sz)
                        {
                            decimal naptariNapokSzama = ((decimal)(Segedeszkoz.HonapVege(s.IDOSZAK, null) - Segedeszkoz.HonapEleje(s.IDOSZAK, null)).TotalDays + 1);
                            decimal naptariNapokSzamaSzzFizetes = (decimal)((s.SzamfejtesVeg - s.SzamfejtesKezdet).TotalDays + 1);
                            decimal nemFizTavolletNapokSzama = s.NemFizTavolletNapokSzama;
                            if (naptariNapokSzamaSzzFizetes != 0 && (s.MunkaeroPiaciJarulekAlap > 0 || s.TbJarulekAlap > 0 || s.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - s.INTCegetTerheloTbJarulekAlap.GetValueOrDefault() > 0))
                            {
                                decimal honapokSzama = decimal.Round((naptariNapokSzamaSzzFizetes - nemFizTavolletNapokSzama) / naptariNapokSzama, 2);
                                munkPJarulekNegyedevek.HonapokSzama += honapokSzama;
                            }
                        }
                    }
                }
            }
            // One save covers every quarter updated above, including new records added through the
            // relationship's collection.
            Adatbazis.DB.SaveDB();
        }

        /// <summary>
        /// Stores the grid as the relationship's quarter records and then shows the report; without
        /// an exit date it warns and stops, and without a relationship it returns silently.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            //Jogviszony lekérdezése
            JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony == null) return;
            if (!jogviszony.KILEPES.HasValue)
            {
                MsgBox.Show("Csak olyan jogviszonynál értelmezhető, ahol a kilépés dátuma kitöltött!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning);
                return;
            }

            //Kitöltött adatok adatbázisban történő rögzítése
            foreach (DataGridViewRow dataGridViewRow in GridView.Rows)
            {
                // Label 2023-03 gives year 2023 from its first four characters and quarter 3 from
                // the "03" after the dash.
                int ev = int.Parse(dataGridViewRow.Cells["EVNEGYEDEV"].FormattedValue.ToString().Left(4));
                int negyed = int.Parse(dataGridViewRow.Cells["EVNEGYEDEV"].FormattedValue.ToString().Substring(5));

                MunkPJarulekNegyedevek munkPJarulekNegyedevek = Adatbazis.DB.PellaLorBer.MunkPJarulekNegyedevek.FirstOrDefault(j => j.JOGAZON == JogAzon && j.Ev == ev && j.Negyed == negyed);
                if (munkPJarulekNegyedevek == null)
                {
                    munkPJarulekNegyedevek = new MunkPJarulekNegyedevek();
                    munkPJarulekNegyedevek.Ev = ev;
                    munkPJarulekNegyedevek.Negyed = negyed;
                    jogviszony.MunkPJarulekNegyedevek.Add(munkPJarulekNegyedevek);
                }
                
                // Values come from the displayed text, as normalised by GridView_CellValidated.
                munkPJarulekNegyedevek.JarulekAlap = dataGridViewRow.Cells["JARALAP"].FormattedValue.ToString().toDecimal();
                munkPJarulekNegyedevek.HonapokSzama = dataGridViewRow.Cells["HONAPOK"].FormattedValue.ToString().toDecimal();
            }
            
            //Adatbázis rekorodok mentése
            Adatbazis.DB.SaveDB();

            //Gomb becsukása
            splitContainer.SplitterDistance = BecsukottGridSzelesseg;

            //Igazolás megjelenítése
            IgazolasMegjelenites();
        }

        /// <summary>
        /// Checks edits in the two numeric columns: text that is neither empty nor a decimal gets
        /// an error marker. The cell is then rewritten from d with the same formatting GridBetolt
        /// uses; empty input skips parsing, so d stays 0.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell Cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            decimal d = 0;

            if (Cell.OwningColumn.Name == "JARALAP" || Cell.OwningColumn.Name == "HONAPOK")
            {
                if (Cell.FormattedValue.ToString() == "" || Cell.FormattedValue.ToString().tryToDecimal(out d)) Cell.ErrorText = "";
                else Cell.ErrorText = "Hibás számformátum!";

                if (Cell.OwningColumn.Name == "HONAPOK")
                {
                    Cell.Value = d.toStringOsszegUres(2);
                }
                else
                {
                    Cell.Value = d.toStringOsszegUres(0, true);
                }
            }
        }

        /// <summary>
        /// Focuses the grid whenever the control becomes visible, so keyboard input goes straight
        /// to it.
        /// </summary>
        private void AllaskeresesiJaradekControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ActiveControl = GridView;
            }
        }

        //Ctrl-F lenyomására frissít
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl-F runs the button handler and returns true, marking the key as handled; all
            // other keys go through normal processing.
            bool result = true;

            if (keyData == (Keys.Control | Keys.F))
            {
                BetoltButton.PerformClick();
            }
            else
            {
                result = base.ProcessCmdKey(ref msg, keyData);
            }

            return result;
        }

        /// <summary>
        /// Builds the report from the grid and returns the viewer holding it. With
        /// RiportMegjelenit, the button handler runs first and saves the grid, or stops at its
        /// warning; otherwise nothing is saved, and the report uses the grid as it stands.
        /// </summary>
        public RTFViewer RiportElkeszit(bool RiportMegjelenit = false)
        {
            if (RiportMegjelenit)
            {
                BetoltButton.PerformClick();
            }

            decimal OsszesJarulekAlap;
            decimal HonapokOsszege;

            GridAdatokFeldolgozasa(out OsszesJarulekAlap, out HonapokOsszege);

            AllaskeresesiJaradekRiport allaskeresesiJaradekRiport = new AllaskeresesiJaradekRiport();
            allaskeresesiJaradekRiport.JogAzon = JogAzon;
            allaskeresesiJaradekRiport.OsszesJArulekAlap = OsszesJarulekAlap;
            allaskeresesiJaradekRiport.HonapokOsszege = HonapokOsszege;
            AllaskerJarRTFViewer.Riport = allaskeresesiJaradekRiport;
            AllaskerJarRTFViewer.Betolt(true, true);

            Kiszamolt = true;

            return AllaskerJarRTFViewer;
        }
    }
}
