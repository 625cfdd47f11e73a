/*
 * Lists the employment records to be shown in a grid, with each person's child-related extra leave
 * days, and lets the user tick rows, change the day counts and save them in one database
 * transaction. GridBetolt fills the grid once, from the constructor, and stores each JOGVISZONY in
 * its row's Tag. Both saving and the report read the records back from those row tags, so they see
 * the rows and order GridBetolt produced. Opening the report tab builds per-child report rows, and
 * printing uses whatever reports the viewer holds at that moment. After a save attempt, whether it
 * succeeds or fails, the form closes through the close button's handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public partial class GyermekPotszabadsagForm : OsForm
    {
        /*************************/
        /***     Constants     ***/
        /*************************/
        #region Constants

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion 

        /*************************/
        /***     Variables     ***/
        /*************************/
        #region Variables

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised just before the form closes, both from the close button and after a save attempt.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        #endregion 

        /*************************/
        /***     Property     ***/
        /*************************/
        #region Property
        #endregion 

        /*************************/
        /***    Init/Disp/F    ***/
        /*************************/
        #region Init/Disp/F
        public GyermekPotszabadsagForm()
        {
            InitializeComponent();

            // Hands these buttons and the tab control to the OsForm base for keyboard handling;
            // the button texts advertise Esc, Ctrl-Ent and N.
            BillentyukezelesOsFormon = true;
            EscGomb      = megseButton;
            CtrlEnterGomb= OKButton;
            NyomtatGomb  = NyomtatButton;
            FoTabControl = tabControl;

            // The grid is loaded only here, because a save closes the form instead of reloading
            // it.
            GridBetolt();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Skipped when no handler is subscribed, so closing still works.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        #endregion 

        /*************************/
        /*** Methods/Functions ***/
        /*************************/
        #region Methods/Functions

        private void GridBetolt()
        {
            // This refresh runs outside the try, so a failure here is not caught by the message
            // box below.
            Adatbazis.DB.JogviszonyokFrissitese();
            try
            {
                using (new HourGlass())
                {
                    GridView.Rows.Clear();
                    Allando.FoglalkoztatasJellege fogjelAll = new Allando.FoglalkoztatasJellege();

                    // Only records of type Alkalmazott, sorted by surname and then given name; the
                    // report follows the same order because it walks the grid rows.
                    foreach (JOGVISZONY jogv in Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                    {
                        // Records of these two employment types never appear in the grid, so they
                        // are neither saved nor reported.
                        if ((jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                         && (jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4))
                        {
                            // The values follow the column order, so the leading 1 fills the
                            // KIVALASZT checkbox and the last value is the current day count with
                            // no decimals.
                            GridView.Rows.AddTagged(jogv, 1
                                                        , Segedeszkoz.TeljesNev(jogv.SZEMELY, Segedeszkoz.NevTipus.Mostani)
                                                        , fogjelAll.KeresSzoveg(jogv.FoglalkozasJellege)
                                                        , jogv.BELEPES.toStringSpecHu()
                                                        , jogv.SZEMELY.ADOAZON
                                                        , jogv.SZEMELY.GyermekUtaniPotszabadsag.toStringHu(0,0)
                                                        );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // When VaneHiba returns false, the reported control is handled and nothing is saved.
            ValidateChildren(this);
            Control ctr;
            if (!VaneHiba(this, errorProviderAll, out ctr))
            {
                HibasKontrolKezeles(ctr);
                return;
            }

            // The second button, No, is the default, so pressing Enter by accident does not save.
            if (MsgBox.Kerdes("Rögzíteni akarja az új értékeket?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return;
            }

            // One transaction covers both the row changes and SaveDB, so either everything is
            // written or nothing is.
            using (var transactionContext = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    using (new HourGlass())
                    {
                        foreach (DataGridViewRow ro in GridView.Rows)
                        {
                            // Only ticked rows are written, and the formatted value is cast
                            // straight to bool.
                            if ((bool)ro.Cells[this.KIVALASZT.Index].FormattedValue)
                            {
                                string pot = ro.Cells[this.POTSZABADSAG.Index].FormattedValue.ToString();
                                // Entries that are not integers are skipped without any message;
                                // for example "5" becomes 5, and MaxInputLength keeps the entry to
                                // two characters.
                                if (Segedeszkoz.tryToInt(pot))
                                {
                                    JOGVISZONY jv = (JOGVISZONY)ro.Tag;
                                    jv.SZABGYER  = (short)Segedeszkoz.toInt(pot);

                                    // This must come after SZABGYER is set, because the new child
                                    // days are part of the pro-rated total.
                                    jv.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jv, jv.ALAPSZAB, jv.SZABGYER, jv.SzabadsagEgyebAranyositando
                                                            , jv.SZABELEV, jv.SZABEGY
                                                            , jv.BELEPES, jv.KILEPES);
                                }
                            }
                        }

                        // Saves before Commit, so a failure in SaveDB still reaches the rollback
                        // below.
                        Adatbazis.DB.SaveDB(true, true);
                        transactionContext.Commit();
                    }

                    MsgBox.Informacio("Sikeres rögzítés!", "Információ");
                }
                catch (Exception ex)
                {
                    // Rolls back, then resets the PellaLorBer context before logging; the message
                    // tells the user the database is unchanged.
                    transactionContext.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(ex);
                    MsgBox.Hiba("Hiba az új adatok rögzítése közben, az adatbázis nem változott!", "Hiba!");
                }
            }

            // Runs on both success and failure, so it raises BezarEvent and closes the form.
            this.megseButton.PerformClick();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The current cell is cleared while values are overwritten and then restored, so no
            // cell stays in edit mode with a stale value.
            DataGridViewCell cella = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow ro in this.GridView.Rows)
                {
                    // ha nem readonly:
                    if (!(ro.Cells["KIVALASZT"].ReadOnly))
                    {
                        // Each cell that is not read-only is inverted on its own, so a ticked row
                        // becomes unticked and an unticked row becomes ticked.
                        ro.Cells["KIVALASZT"].Value = !(bool)(ro.Cells["KIVALASZT"].FormattedValue);
                    }
                }
            }
            GridView.CurrentCell = cella;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The report data is rebuilt every time this tab is selected, from the current grid
            // rows and the loaded person data.
            if (tabControl.SelectedTab == riportTabPage)
            {
                RiportKeretVallalati foRiport = new RiportKeretVallalati("Gyermekek utáni pótszabadság");
                foRiport.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));

                List<GyermekPotszabadsagRiport> data = new List<GyermekPotszabadsagRiport>();

                foreach (DataGridViewRow ro in GridView.Rows)
                {
                    JOGVISZONY jv = (JOGVISZONY)ro.Tag;
                    // A person with no dependents gets no report rows at all, not even a summary
                    // row.
                    if (jv.SZEMELY.ELTARTOTT.Count <= 0)
                    {
                        continue;
                    }

                    int gyerekSzam = 0;
                    // Children are taken by birth date, then by name; gyerekSzam counts only those
                    // with positive theoretical leave, in that order.
                    foreach (var eltart in jv.SZEMELY.ELTARTOTT.OrderBy(l => l.SZULIDO).ThenBy(l => l.VNEV).ThenBy(l => l.KNEV))
                    {
                        if (eltart.GyermekUtaniElviPotszabadsag > 0)
                        {
                            gyerekSzam++;
                        }

                        GyermekPotszabadsagRiport sor = new GyermekPotszabadsagRiport();
                        sor.Nev                = ro.Cells[NEV.Index].FormattedValue.ToString();
                        sor.Adoazonosito       = "";
                        sor.GyermekenkentNap   = eltart.GyermekUtaniElviPotszabadsag.toStringHu(0, 0);
                        sor.GyermekekUtanNap   = "";
                        sor.GyermekNeve        = eltart.VNEV + " " + eltart.KNEV;
                        sor.SzulDatum          = eltart.SZULIDO.toStringSpecHu();
                        sor.FogyElo            = eltart.FogyatekkalElo == true ? "Igen" : "Nem";
                        sor.Jogos              = "Igen";
                        // For example, with four children all above zero, the fourth in birth
                        // order gets "Nem" unless FogyatekkalElo is true; any child with 0 days is
                        // "Nem".
                        if ((eltart.GyermekUtaniElviPotszabadsag == 0) || (gyerekSzam >= 4 && eltart.FogyatekkalElo != true))
                        {
                            sor.Jogos = "Nem";
                        }

                        data.Add(sor);
                    }

                    // After a person's child rows comes one summary row, the only row carrying the
                    // tax ID and the total days.
                    GyermekPotszabadsagRiport sor2 = new GyermekPotszabadsagRiport();
                    sor2.Nev               = ro.Cells[NEV.Index].FormattedValue.ToString();
                    sor2.Adoazonosito      = ro.Cells[ADOAZON.Index].FormattedValue.ToString();
                    sor2.GyermekenkentNap  = "";
                    sor2.GyermekekUtanNap  = jv.SZEMELY.GyermekUtaniPotszabadsag.toStringHu(0, 0);
                    sor2.GyermekNeve       = "";
                    sor2.SzulDatum         = "";
                    sor2.FogyElo           = "";
                    sor2.Jogos             = "";
                    data.Add(sor2);
                }

                // Al Riport létrehozása
                RiportEgyszeru alRiport = new RiportEgyszeru("DataSet", "GyermekPotszabadsagReport.rdlc", data.AsQueryable());

                // Both reports must be assigned before Betolt, which displays them.
                reportViewer.FoRiport = foRiport;
                reportViewer.AlRiport = alRiport;

                reportViewer.Betolt();
            }
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            // The form stays disabled while the print settings popup is open; VarAmigKeszenlesz
            // blocks until that popup finishes.
            NyomtatasBeallitasForm nyomtatasBeallitas = new NyomtatasBeallitasForm(true, false, false);
            nyomtatasBeallitas.FileNev = Segedeszkoz.CegDatumosString("gyermekek_utani_potszabadsag");
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasBeallitas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatasBeallitas.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();

            // Cancelling the settings prints nothing.
            if (nyomtatasBeallitas.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            // Uses the viewer's current reports, which are only set once the report tab has been
            // opened.
            RiportNyomtatas nyomtat = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport, false);
            nyomtatasBeallitas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatasBeallitas.FileNev, 1);
        }

        #endregion

        /// <summary>
        /// A flat, all-string row for the report data source; child rows and summary rows share
        /// this type and set the fields they do not use to empty strings.
        /// </summary>
        public class GyermekPotszabadsagRiport
        {
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public string GyermekenkentNap { get; set; }
            public string GyermekekUtanNap { get; set; }
            public string GyermekNeve { get; set; }
            public string SzulDatum { get; set; }
            public string FogyElo { get; set; }
            public string Jogos { get; set; }
        }
    }
}
