/*
 * Lists the selected employees' current monthly wages in a grid, computes a new wage for each
 * ticked row and saves the new wages in one database transaction. The constructor fills the grid,
 * and each row keeps its JOGVISZONY in Tag. SzamolButton writes suggested amounts into the UJBER
 * column, and the user may still edit them. OKButton validates the date and stores an EHAVIBER
 * history entry plus the new HAVIBER for each ticked row with a parsable UJBER value. It then
 * shows a report built from the grid and closes the form through megseButton, which also raises
 * BezarEvent.
 */
using log4net;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class CsoportosBeremelesForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Esc and Ctrl-Enter are routed to the close and save buttons, and the grid is loaded
        /// here, so the form is populated before it is shown.
        /// </summary>
        public CsoportosBeremelesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            // The default effective date is the first day of the current month, the earliest value
            // DatumTextBox_Validating accepts.
            DatumTextBox.Text = Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt).toStringSpecHu();
            GridBetolt();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        /// <summary>
        /// Rebuilds the grid from scratch after refreshing the relationships, sorted by family name
        /// and then given name. Rows whose Oraberes is true are left out. Any exception is logged
        /// and reported, and the grid keeps whatever rows were added before the failure.
        /// </summary>
        private void GridBetolt()
        {
            Adatbazis.DB.JogviszonyokFrissitese();
            try
            {
                using (new HourGlass())
                {
                    GridView.Rows.Clear();
                    Allando.FoglalkoztatasJellege FJ = new Allando.FoglalkoztatasJellege();

                    foreach (JOGVISZONY jv in Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                    {
                        // The leading 1 ticks KIVALASZT, so every listed row starts selected.
                        // Weekly hours come from the working-time interval with the latest Veg in
                        // the current month, and the old wage is the one valid on the month's
                        // first day.
                        if (!jv.Oraberes)
                            GridView.Rows.AddTagged(jv,
                                1,
                                Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                                FJ.KeresSzoveg(jv.FoglalkozasJellege),
                                jv.SZEMELY.ADOAZON,
                                Segedeszkoz.OsszefuzMunkaido(jv, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt)).OrderBy(m => m.Veg).Last().Ertek.toStringHu(0, 1),
                                jv.HaviberIdopontban(Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt)).toStringHu()
                                );
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!");
            }

        }

        /// <summary>
        /// ValidateChildren triggers DatumTextBox_Validating. A false result from VaneHiba sends
        /// focus to the first control with an error and cancels saving, so
        /// DatumDBFormara(...).Value below runs only on a date that passed validation.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren(this);
            Control first;
            if (!VaneHiba(this, errorProviderAll, out first))
            {
                HibasKontrolKezeles(first);
                return;
            }

            // The confirmation defaults to No, so pressing Enter does not save.
            if (MsgBox.Kerdes("Rögzíteni akarja az új összegeket?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            using (var transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                // This flag separates failures after Commit, which must not roll back, from
                // failures before it; the exception filter on the first catch depends on it.
                bool rogzitve = false;
                try
                {
                    using (new HourGlass())
                    {
                        foreach (DataGridViewRow row in GridView.Rows)
                        {
                            if ((bool)row.Cells[KIVALASZT.Index].FormattedValue)
                            {
                                string beresemeles = row.Cells[UJBER.Index].FormattedValue.ToString();
                                // A ticked row whose new-wage text does not parse as a decimal is
                                // skipped, and its wage stays unchanged.
                                if (Segedeszkoz.tryToDecimal(beresemeles))
                                {
                                    JOGVISZONY jv = (JOGVISZONY)row.Tag;
                                    // The old wage is archived dated one day before the new wage
                                    // takes effect. For example, an effective date on the 1st
                                    // stores the old wage on the last day of the previous month. A
                                    // missing old wage is stored as 0.
                                    EHAVIBER mostani = new EHAVIBER
                                    {
                                        EBER = jv.HaviberIdopontban(Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt)) ?? 0,
                                        DATUM = DatumDBFormara(DatumTextBox.Text).Value.AddDays(-1),
                                        MODDATE = DateTime.Now,
                                        MODNEV = Globalis.Felhasznalo.Nev
                                    };
                                    jv.EHAVIBER.Add(mostani);
                                    jv.HAVIBER = Segedeszkoz.toDecimal(beresemeles);
                                }
                            }
                        }
                        // This timestamp is what CsoportosBeremelesForm_MegjelentEvent checks to
                        // warn on the next opening.
                        Adatbazis.DB.vallalat.CsoportosBeremelesDatum = DateTime.Now;
                        Adatbazis.DB.SaveDB();
                        transaction.Commit();
                        rogzitve = true;
                    }
                    MsgBox.Informacio("Sikeres rögzítés!", "Információ");
                    Riport();
                }
                catch (Exception ex) when (rogzitve)
                {
                    log.Error(ex);
                    MsgBox.Hiba("Az új adatok rögzítése megtörtént, de utána hiba történt!", "Hiba!");
                }
                catch (Exception ex)
                {
                    // Besides rolling back, the context is reset so the EHAVIBER additions and
                    // HAVIBER changes made in memory are not saved by a later SaveDB.
                    transaction.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer);
                    log.Error(ex);
                    MsgBox.Hiba("Hiba az új adatok rögzítése közben, az adatbázis nem változott!", "Hiba!");
                }
            }

            // The form closes whatever the outcome, including after a rollback.
            megseButton.PerformClick();
        }

        /// <summary>
        /// Holds one ticked grid row's displayed values as a report dataset item.
        /// </summary>
        public class BeremelesRiport
        {
            public string Nev { get; set; }
            public string FoglalkozasJellege { get; set; }
            public string Adoazonosito { get; set; }
            public decimal RegiBer { get; set; }
            public decimal UjBer { get; set; }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Builds the report from the grid's displayed cells, not from the database, so it shows
        /// exactly what was ticked and entered.
        /// </summary>
        private void Riport()
        {
            List<BeremelesRiport> riport = new List<BeremelesRiport>();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if ((bool)row.Cells[KIVALASZT.Index].FormattedValue)
                {
                    BeremelesRiport br = new BeremelesRiport
                    {
                        Nev = row.Cells[NEV.Index].FormattedValue.ToString(),
                        FoglalkozasJellege = row.Cells[FOGJEL.Index].FormattedValue.ToString(),
                        Adoazonosito = row.Cells[ADOAZON.Index].FormattedValue.ToString(),
                        RegiBer = Segedeszkoz.toDecimal(row.Cells[MOSTBER.Index].FormattedValue.ToString()),
                        UjBer = Segedeszkoz.toDecimal(row.Cells[UJBER.Index].FormattedValue.ToString())
                    };
                    riport.Add(br);
                }
            }
            RiportKeretVallalati fejl = new RiportKeretVallalati("Béremelés Riport");
            fejl.ParameterHozzaad(new ReportParameter("ExtraString", "A változás dátuma: " + DatumTextBox.Text));
            fejl.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
            RiportEgyszeru rp = new RiportEgyszeru("DataSet", "BeremelesReport.rdlc", riport.AsQueryable())
            {
                FileNev = Segedeszkoz.CegDatumosString("beremeles")
            };
            ReportForm paneForm = new ReportForm(fejl, rp);

            // This form stays disabled until VarAmigKeszenlesz returns, which keeps the user from
            // interacting with it while the report pane is open.
            Enabled = false;
            PopupFormBeallitas(paneForm, MegjelenitesiMod.Lentrol);
            paneForm.VarAmigKeszenlesz();
            Enabled = true;
        }

        /// <summary>
        /// A double-click on the KIVALASZT header inverts every editable checkbox. The current cell
        /// is cleared first so no cell stays in edit mode while values change, and it is restored
        /// afterwards.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var save = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow r in GridView.Rows)
                {
                    if (!r.Cells["KIVALASZT"].ReadOnly)
                        r.Cells["KIVALASZT"].Value = !(bool)r.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.CurrentCell = save;
        }

        /// <summary>
        /// When DatumValidalas returns DateTime.MinValue, the month-start range check is skipped
        /// and the error DatumValidalas set is kept. Otherwise a date before the current month's
        /// first day sets an error and an accepted date clears it.
        /// </summary>
        private void DatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime ki = DatumValidalas(DatumTextBox, errorProviderAll);
            if (ki != DateTime.MinValue)
            {
                if (ki < Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt))
                    errorProviderAll.SetError(DatumTextBox, "A dátum nem lehet korábbi, mint a hónap eleje!");
                else
                    errorProviderAll.SetError(DatumTextBox, "");
            }
        }

        /// <summary>
        /// Increase = old wage × percent / 100, raised to the minimum amount if smaller. For
        /// example, an old wage of 300000 at 5% gives 15000, and a minimum of 20000 makes the new
        /// wage 320000.
        /// </summary>
        private void SzamolButton_Click(object sender, EventArgs e)
        {
            // If the date does not parse, the current month's start decides which month's minimum
            // wage applies.
            DateTime ujdat = DatumDBFormara(DatumTextBox.Text) ?? Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt);
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if ((bool)row.Cells[KIVALASZT.Index].FormattedValue)
                {
                    decimal mostani = Segedeszkoz.toDecimal(row.Cells[MOSTBER.Index].FormattedValue.ToString());
                    decimal beremeles = mostani;
                    decimal szazportozott = mostani * szazalekCalcBox.ValueDecimal / 100;
                    if (szazportozott < OsszegCalcBox.ValueDecimal) szazportozott = OsszegCalcBox.ValueDecimal;
                    beremeles = mostani + szazportozott;

                    // The wage floor applies only when the box shows "X" and the relationship is
                    // of type Alkalmazott2.
                    if (MinimalberChBox.Text == "X")
                    {
                        JOGVISZONY jv = (JOGVISZONY)row.Tag;
                        if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2)
                        {
                            string feor = Segedeszkoz.AktualisFEOR(jv);
                            // A FEOR code not starting with '9' selects the guaranteed minimum,
                            // while a '9' or an empty code selects the minimum wage. The floor is
                            // prorated by weekly hours over 40, so 20 hours halves it.
                            bool voltgarantalt = feor.Length > 0 && feor[0] != '9';
                            decimal heti = Segedeszkoz.toDecimal(row.Cells[HETIORA.Index].FormattedValue.ToString());
                            decimal minimalber = (voltgarantalt ? Allando.GarantltBerminimum(ujdat.Month) : Allando.MinimalBer(ujdat.Month)) * heti / 40m;
                            minimalber = minimalber.Kerekit();
                            if (beremeles < minimalber) beremeles = minimalber;
                        }
                    }

                    // This overwrites any earlier value in UJBER, including a manual edit.
                    row.Cells[UJBER.Index].Value = beremeles.toStringHu(0);
                }
            }
        }

        /// <summary>
        /// Warns on display whenever a previous group raise timestamp exists; saving again adds new
        /// history entries instead of replacing the earlier ones.
        /// </summary>
        private void CsoportosBeremelesForm_MegjelentEvent()
        {
            if (Adatbazis.DB.vallalat.CsoportosBeremelesDatum.HasValue)
                MsgBox.Figyelmeztetes("Volt már csoportos béremelés a tárgyévben, az újabb emelés nem írja felül az előzőt!", "Figyelem");
        }
    }
}
