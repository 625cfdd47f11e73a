/*
 * Edits the monthly TB payment-office data through three tabs: a grid of company-level totals, a
 * grid of per-employment detail records, and a headcount report. The totals grid is built row by
 * row with a label stored in each value cell's Tag, and that label is the key that joins a cell to
 * its TBKifhelyCegAdat record for the current month, both when loading and when saving. If no
 * company records exist yet, they are imported first, summed and stored before the grid is shown.
 * Editing a value triggers validation and recalculation of the derived rows and marks the data as
 * changed. The export and detail-record buttons save or reload data and then rebuild the detail
 * grid from the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using ClassExtensions;
using log4net;
using System.Data.Entity;
using System.Xml.Serialization;



namespace Ber
{
    public partial class TBKifhelyAdatlapForm : OsForm
    {
        #region Fields

        /// <summary>
        /// Logger for load and save problems that are recorded without stopping the form.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by every finished cell edit and cleared by AdatokMentese; the exit button asks for
        /// confirmation only while it is true.
        /// </summary>
        private bool CegesAdatValtozott = false;

        #endregion Fields

        #region Public Constructors

        /// <summary>
        /// Detail and company records are reloaded before the controls exist, so that the loading
        /// below reads current database values.
        /// </summary>
        public TBKifhelyAdatlapForm()
        {

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.TBKifhelyReszletAdat));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.TBKifhelyCegAdat);
            InitializeComponent();

            // Hands the exit and save buttons and the tab control to OsForm's keyboard handling,
            // so Esc and Ctrl-Enter act on them.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            // Appends the payroll year and current month to the title label, separated by a dot.
            labelFH90.Text += Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            AltalanosEventekBeallitasa(this);

            KontrollokInitializalasa();

            // Must run after KontrollokInitializalasa, because filling the grid looks up the
            // tagged rows that it creates.
            AdatokBetoltese();

            // The export button is shown in test mode or when the owner has the special
            // permission, and hidden otherwise.
            if (Program.TestMod || Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_LandaDex_UNIT4_Abacus_export))
                VTSoftExportButton.Visible = true;
            else
                VTSoftExportButton.Visible = false;

            ActiveControl = AdatokGridView;
            // Row 0 always exists here because AdatokGridLetrehozasa adds its rows before this
            // point. Focus starts on the value cell of the first row, which is the headcount row.
            AdatokGridView.CurrentCell = AdatokGridView.Rows[0].Cells[ERTEK.Index];

        }

        #endregion Public Constructors

        #region Public Events

        /// <summary>
        /// Raised just before the form closes, both after a save and after exiting, so the opener
        /// can react.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public delegate void BezarEventHandler();

        #endregion Public Events

        #region Protected Methods

        /// <summary>
        /// Ctrl-A and Ctrl-B work on every tab. The bare letter keys and Enter are taken only while
        /// the detail tab is selected, where they press that tab's buttons or toggle the month
        /// filter. Plain B creates a deletion entry, while Ctrl-B creates the declaration.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true stops the key from reaching the focused control. Any key not matched
            // here goes on to OsForm's own handling.
            if (keyData == (Keys.A | Keys.Control)) { AtvetelButton.PerformClick(); return true; }
            else if (keyData == (Keys.B | Keys.Control)) { BevallasButton.PerformClick(); return true; }
            else if (keyData == (Keys.M) && tabControl.SelectedTab == ReszletezoTabPage) { modositButton.PerformClick(); return true; }
            else if (keyData == (Keys.S) && tabControl.SelectedTab == ReszletezoTabPage) { SzukitesHonapracheckBox.Checked = !SzukitesHonapracheckBox.Checked; return true; }
            else if (keyData == (Keys.B) && tabControl.SelectedTab == ReszletezoTabPage) { TorloBejegyzesButton.PerformClick(); return true; }
            else if (keyData == (Keys.F) && tabControl.SelectedTab == ReszletezoTabPage) { felvitelButton.PerformClick(); return true; }
            else if (keyData == (Keys.T) && tabControl.SelectedTab == ReszletezoTabPage) { torlesButton.PerformClick(); return true; }
            else if (keyData == (Keys.Enter) && tabControl.SelectedTab == ReszletezoTabPage) { megtekintButton.PerformClick(); return true; }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Loads the company grid and the detail grid under a wait cursor.
        /// </summary>
        private void AdatokBetoltese()
        {
            using (new HourGlass())
            {
                // On the first opening for a company, the data is imported and the derived totals
                // are computed and stored. This way the table holds a complete record set before
                // the normal load below reads it.
                if (Adatbazis.DB.vallalat.TBKifhelyCegAdat.Count() == 0)
                {
                    CegesAdatokImportalasa();
                    AdatokGridFeltoltese();
                    CellaSummakSzamitasa();
                    AdatokMentese();
                }
                // Runs in both cases. After the import branch it reloads what was just saved.
                AdatokGridFeltoltese();
                ReszletGridFeltoltese();
                // Runs the cell validation handlers so that ErrorText reflects the values just
                // loaded.
                ValidateChildren();
            }
        }

        /// <summary>
        /// Runs the import from payroll data. A false result only triggers a warning that some
        /// benefit amounts could not be derived, and the database is saved either way.
        /// </summary>
        private static void CegesAdatokImportalasa()
        {
            if (!new TBKifhelyAdatImport().Import())
                MsgBox.Figyelmeztetes("Nézze át a számfejtésekből átvett adatokat, nem minden esetben lehetett a távollét és TB ellátás adatok összevetésével meghatározni az ellátás összegét!", "Figyelem");
            Adatbazis.DB.SaveDB();
        }

        /// <summary>
        /// Writes each stored record of the current month into the grid cell whose Tag equals the
        /// record's Cimke. A label with no matching cell is logged and skipped. Values are
        /// formatted with no decimals, and the derived rows are then recomputed from the values
        /// just loaded.
        /// </summary>
        private void AdatokGridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.TBKifhelyCegAdat);

            foreach (TBKifhelyCegAdat rekord in Adatbazis.DB.vallalat.TBKifhelyCegAdat.Where(t => t.Honap == Globalis.AktualisHonapInt))
            {
                DataGridViewCell cell = AdatokGridView.FindCellbyTag(rekord.Cimke);
                if (cell != null)
                    cell.Value = rekord.SzamErtek.toStringHu(0, 0);
                else
                    log.ErrorFormat("hiányzó mező az TB kifizetőhelyi adatszolgáltatás adatlapnál: {0}", rekord.Cimke);
            }
            CellaSummakSzamitasa();

        }


        /// <summary>
        /// Rebuilds the rows of the company grid. The grid stays hidden while the rows are added so
        /// it does not repaint for each row. The labels given here are the keys used by the load,
        /// save and sum methods. Any of these labels that is renamed must be changed in all of
        /// those places together.
        /// </summary>
        private void AdatokGridLetrehozasa()
        {
            AdatokGridView.Visible = false;
            AdatokGridView.Rows.Clear();

            SorHozzaadAdatlap("2", "Biztosítottak létszáma (fő)", "MAKTotalInsuredEmployees");
            // This heading row has no label, so SorHozzaadAdatlap makes its value cell read-only
            // and the save skips it.
            SorHozzaadAdatlap("3", "Folyósított ellátások", null);
            SorHozzaadAdatlap("3.1 ", "Csecsemőgondozási díj (CSED)", "MAKTotalCSED");
            SorHozzaadAdatlap("3.2 ", "Gyermekgondozási díj (GYED)", "MAKTotalGYED");
            SorHozzaadAdatlap("3.3 ", "Hallgatói GYED", "MAKTotalStudentGYED");
            SorHozzaadAdatlap("3.4 ", "Nevelőszülői GYED", "MAKTotalFosterParentGYED");
            SorHozzaadAdatlap("3.5 ", "Örökbefogadói díj", "MAKTotalAdoptionFee");
            SorHozzaadAdatlap("3.6 ", "Táppénz", "MAKTotalSickpay");
            SorHozzaadAdatlap("3.7 ", "ÜB elbírálásáig folyósított táppénz", "MAKTotalUBDecSickpay");
            SorHozzaadAdatlap("3.8 ", "7-es kódos táppénz", "MAKTotalSevenCodeSickpay");
            SorHozzaadAdatlap("3.9 ", "Gyermekápolási táppénz (GYÁP)", "MAKTotalGYAP");
            SorHozzaadAdatlap("3.10", "Baleseti táppénz", "MAKTotalAccidentalSickpay");
            SorHozzaadAdatlap("3.11", "Kifizetőhelyi költségtérítés", "MAKTotalPaymentOfficeExpenses");

            // Marked with SzamitottMezo because CellaSummakSzamitasa writes this cell, at 1% of
            // rows 3.1 to 3.10.
            AdatokGridView.FindCellbyTag("MAKTotalPaymentOfficeExpenses").SzamitottMezo();

            SorHozzaadAdatlap("3.12", "Postaköltség", "MAKTotalPostalCharges");
            SorHozzaadAdatlap("3.13", "Egészségbizt. Alap kiadásai összesen", "MAKTotalHealthInsExpenses");

            // Holds the sum of rows 3.1 to 3.12, filled by CellaSummakSzamitasa.
            AdatokGridView.FindCellbyTag("MAKTotalHealthInsExpenses").SzamitottMezo();

            SorHozzaadAdatlap("3.14", "Táppénz-hozzájárulás (3.6. 1/3-a)", "MAKTotalSickpayContribution");
            // Holds one third of the sick pay in row 3.6, filled by CellaSummakSzamitasa.
            AdatokGridView.FindCellbyTag("MAKTotalSickpayContribution").SzamitottMezo();
            SorHozzaadAdatlap("3.15", "Kamat jogalap nélküli ellátás után", "MAKTotalJANInterest");
            SorHozzaadAdatlap("3.16", "GYED-ből levont GYES, GYET nettó összege", "MAKGYESGYETDeductedFromGYED");
            SorHozzaadAdatlap("3.17", "CSED-ből levont GYES, GYET nettó összege", "MAKGYESGYETDeductedFromCSED");
            SorHozzaadAdatlap("3.18", "Táppénzből levont GYES, GYET nettó összege", "MAKGYESGYETDeductedFromSickpay");
            SorHozzaadAdatlap("3.19", "Baleseti táppénzből levont GYES, GYET nettó összege", "MAKGYESGYETDeductedFromAccSickpay");
            SorHozzaadAdatlap("3.20", "Kiutalandó összesen 3.13.-(3.14.+3.15.+3.16.+3.17.+3.18.+3.19.)", "MAKAmountAllocated");
            // Holds row 3.13 minus rows 3.14 to 3.19, as the row name states, filled by
            // CellaSummakSzamitasa.
            AdatokGridView.FindCellbyTag("MAKAmountAllocated").SzamitottMezo();

            AdatokGridView.Visible = true;
        }

        /// <summary>
        /// Adds a row with its number and name, and returns the row's index.
        /// </summary>
        private int SorHozzaadAdatlap(string Sorszam, string Nev, string CellaAzonosito)
        {
            int indpex = AdatokGridView.Rows.Add(Sorszam, Nev);

            // A tagged value cell is tied to a stored record. An untagged one can't be edited, and
            // AdatokMentese never writes it.
            if (CellaAzonosito != null)
                AdatokGridView.Rows[indpex].Cells["ERTEK"].Tag = CellaAzonosito;
            else
                AdatokGridView.Rows[indpex].Cells["ERTEK"].ReadOnly = true;

            return indpex;
        }


        /// <summary>
        /// Rebuilds the detail grid from every employment's detail records. When the checkbox is
        /// cleared, all months are listed. Otherwise only the current month is listed.
        /// </summary>
        private void ReszletGridFeltoltese()
        {
            ReszletGridView.Rows.Clear();
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.TBKifhelyReszletAdat);

            bool OsszesHonap = !SzukitesHonapracheckBox.Checked;

            // Sorted by month, then surname, then TAJ number, then first day of entitlement, so
            // records of the same person stay together.
            foreach (var rekord in Adatbazis.DB.Jogviszonyok()
                .SelectMany(j => j.TBKifhelyReszletAdat)
                .Where(t => t.Honap == Globalis.AktualisHonapInt || OsszesHonap == true)
                .OrderBy(r => r.Honap)
                .ThenBy(r => r.JOGVISZONY.SZEMELY.VEZNEV)
                .ThenBy(r => r.JOGVISZONY.SZEMELY.TAJ)
                .ThenBy(r=>r.MAKFirstDayOfEntitlement)
                .ToList())
            {
                // Each row's Tag is the record itself, and the edit, view, delete and
                // deletion-entry buttons read it back from there. An X in the first column marks a
                // record that points at an entry to be deleted.
                int indpex = ReszletGridView.Rows.AddTagged(rekord,
                    rekord.MAKIdToBeDeleted.NotNullOrEmpty() ? "X" : "",
                    rekord.JOGVISZONY.SZEMELY.TeljesNev(),
                    rekord.Honap.ToString(),
                    rekord.JOGVISZONY.SZEMELY.TAJ.TAJFormazas(),
                    new Allando.TBKif_MAKBenefitPlanType().KeresSzoveg(rekord.MAKBenefitPlanType),
                    rekord.MAKFirstDayOfEntitlement.toStringSpecHu(),
                    rekord.MAKLastDayOfEntitlement.toStringSpecHu(),
                    rekord.MAKBenefitExtId);
                // Checked records get the OK icon and all others get the warning icon. This covers
                // both false and null.
                if (rekord.Leellenorzott == true)
                    ReszletGridView.Rows[indpex].Cells[ELLENORIZVE.Index].Value = Properties.Resources.OK_level;
                else
                    ReszletGridView.Rows[indpex].Cells[ELLENORIZVE.Index].Value = Properties.Resources.figyelem;

            }

        }

        /// <summary>
        /// Writes every tagged cell of the company grid into the current month's record with the
        /// same label, creating the record when it is missing. A null cell value is stored as 0,
        /// while other values go through toDecimalNull.
        /// </summary>
        private void AdatokMentese()
        {
            try
            {
                // Each cell needs a Tag to be saved. Untagged cells, such as row numbers, names
                // and the heading row, are skipped.
                foreach (var cell in AdatokGridView.AllCells())
                {
                    string mezoCimke;
                    if (cell.Tag != null)
                    {
                        mezoCimke = cell.Tag.ToString();
                        TBKifhelyCegAdat rekord = Adatbazis.DB.vallalat.TBKifhelyCegAdat.FirstOrDefault(
                            t => t.Honap == Globalis.AktualisHonapInt && t.Cimke == mezoCimke);
                        if (rekord == null)
                        {
                            rekord = new TBKifhelyCegAdat();
                            rekord.Cimke = mezoCimke;
                            rekord.Honap = Globalis.AktualisHonapInt;
                            Adatbazis.DB.vallalat.TBKifhelyCegAdat.Add(rekord);
                        }
                        rekord.SzamErtek = cell.Value == null ? 0 : cell.Value.ToString().toDecimalNull();
                        rekord.MODDATE = DateTime.Now;
                        rekord.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop and is only logged. Records changed before that
                // point are still saved below, and the change flag is still cleared.
                log.Error("tb kifizetőhelyi adatlap mentési hiba", ex);
            }

            Adatbazis.DB.SaveDB();
            CegesAdatValtozott = false;
        }

        /// <summary>
        /// Builds the grid rows, then gives the grid the form-wide error provider used by its
        /// validation.
        /// </summary>
        private void KontrollokInitializalasa()
        {
            AdatokGridLetrehozasa();
            AdatokGridView.errorProvider = errorProviderAll;
        }

        /// <summary>
        /// Validates all child controls first so every cell's error state is current. When VaneHiba
        /// returns true, the data is saved and the form closes. Otherwise the failing control is
        /// passed to HibasKontrolKezeles.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            Control hibasControl;
            if (VaneHiba(this, errorProviderAll, out hibasControl))
            {
                Cursor = Cursors.WaitCursor;
                // Lets the wait cursor appear before the save blocks the UI thread.
                Application.DoEvents();
                AdatokMentese();
                Cursor = Cursors.Default;
                BezarEvent();
                Close();
            }
            else
            {
                HibasKontrolKezeles(hibasControl);
            }
        }

        /// <summary>
        /// Closes at once if nothing was edited since the last save. Otherwise it closes only after
        /// the user confirms. The dialog's default button is No.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (CegesAdatValtozott == false || MsgBox.Kerdes("Biztosan kilép a céges adatok mentése nélkül?", "Bezárás", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            { BezarEvent(); Close(); }
        }

        /// <summary>
        /// Normalises an editable tagged cell after validation. An empty cell is stored as an empty
        /// string with no error. A value that Decimal.TryParse accepts is reformatted with
        /// toStringHu. Any other value keeps its text and gets an error mark.
        /// </summary>
        private void AdatokGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!cell.ReadOnly && cell.Tag != null)
            {

                // Combo box cells are left as they are, and only the current cell is reset for
                // them.
                if (!(cell is DataGridViewComboBoxCell))
                {
                    if (cell.FormattedValue.ToString() == "")
                    {
                        cell.Value = "";
                        cell.ErrorText = "";
                    }
                    else
                    {
                        Decimal ujErtek;
                        if (Decimal.TryParse(cell.FormattedValue.ToString(), out ujErtek))
                        { cell.Value = ujErtek.toStringHu(); cell.ErrorText = ""; }
                        else
                            cell.ErrorText = "Hibás érték!";
                    }
                }
                // Keeps the validated cell current after validation has run.
                AdatokGridView.CurrentCell = cell;
            }
        }

        /// <summary>
        /// Asks first, with No as the default, because the import overwrites values that were
        /// edited by hand.
        /// </summary>
        private void AtvetelButton_Click(object sender, EventArgs e)
        {

            if (MsgBox.Kerdes("Az átvétel a módosított adatokat törli! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;
            using (new HourGlass())
            {
                // After the import, the company table is no longer empty, so AdatokBetoltese below
                // skips its own import branch and only reloads the grids.
                CegesAdatokImportalasa();
                // Clears and re-adds the rows, which drops cell values and error marks before the
                // reload.
                AdatokGridLetrehozasa();
                AdatokBetoltese();
                CellaSummakSzamitasa();
                ActiveControl = AdatokGridView;
            }
        }

        /// <summary>
        /// Recomputes the derived rows only after an editable tagged cell is edited. The change
        /// flag is set after any finished edit.
        /// </summary>
        private void AdatokGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!cell.ReadOnly && cell.Tag != null)
                CellaSummakSzamitasa();

            CegesAdatValtozott = true;
        }


        /// <summary>
        /// The order of these steps matters: rows 3.14 and 3.11 must be written before row 3.13
        /// reads 3.11, and row 3.20 reads 3.13 and 3.14 last. Example: with CSED at 10000, sick pay
        /// at 3000 and all other inputs at 0, row 3.14 is Kerekit(1000), which is 1000; row 3.11 is
        /// Kerekit(130), which is 130; row 3.13 is 13130; and row 3.20 is 13130 - 1000 = 12130.
        /// </summary>
        private void CellaSummakSzamitasa()
        {
            // Row 3.14 is one third of the sick pay, passed through Kerekit.
            LegyenAMezoErteke("MAKTotalSickpayContribution", (MezoErteke("MAKTotalSickpay") / 3).Kerekit());

            // Row 3.11 is 1% of the ten benefit rows, 3.1 to 3.10, passed through Kerekit.
            LegyenAMezoErteke("MAKTotalPaymentOfficeExpenses", ((MezoErteke("MAKTotalCSED") + MezoErteke("MAKTotalGYED") + MezoErteke("MAKTotalStudentGYED") + MezoErteke("MAKTotalFosterParentGYED") + MezoErteke("MAKTotalAdoptionFee") + MezoErteke("MAKTotalSickpay") + MezoErteke("MAKTotalUBDecSickpay") + MezoErteke("MAKTotalSevenCodeSickpay")
                + MezoErteke("MAKTotalGYAP") + MezoErteke("MAKTotalAccidentalSickpay")) * 0.01M).Kerekit());
            // Row 3.13 adds the ten benefit rows, row 3.11 and the postage in row 3.12. This sum
            // is not rounded again.
            LegyenAMezoErteke("MAKTotalHealthInsExpenses",
                MezoErteke("MAKTotalCSED") + MezoErteke("MAKTotalGYED") + MezoErteke("MAKTotalStudentGYED") + MezoErteke("MAKTotalFosterParentGYED") + MezoErteke("MAKTotalAdoptionFee") + MezoErteke("MAKTotalSickpay") + MezoErteke("MAKTotalUBDecSickpay") + MezoErteke("MAKTotalSevenCodeSickpay")
                + MezoErteke("MAKTotalGYAP") + MezoErteke("MAKTotalAccidentalSickpay") + MezoErteke("MAKTotalPaymentOfficeExpenses") + MezoErteke("MAKTotalPostalCharges"));
            // Row 3.20 subtracts rows 3.14 to 3.19 from row 3.13.
            LegyenAMezoErteke("MAKAmountAllocated",
                MezoErteke("MAKTotalHealthInsExpenses") - (MezoErteke("MAKTotalSickpayContribution") + MezoErteke("MAKTotalJANInterest") + MezoErteke("MAKGYESGYETDeductedFromGYED") + MezoErteke("MAKGYESGYETDeductedFromCSED") + MezoErteke("MAKGYESGYETDeductedFromSickpay") + MezoErteke("MAKGYESGYETDeductedFromAccSickpay")));
        }

        /// <summary>
        /// Writes a computed value into the cell with the given label, and does nothing when no
        /// such cell exists. Zero is shown as an empty cell unless NullaIsLatszik is true. Every
        /// caller in this class leaves it false.
        /// </summary>
        private void LegyenAMezoErteke(string mezoNev, decimal ertek, bool NullaIsLatszik = false)
        {
            DataGridViewCell c = AdatokGridView.FindCellbyTag(mezoNev);
            if (c != null)
            {
                if (ertek == 0 && !NullaIsLatszik)
                {
                    c.Value = "";
                    return;
                }
                else
                    c.Value = ertek.toStringHu();
            }
        }

        /// <summary>
        /// Reads a cell's displayed text back as a number using toDecimal. A label with no matching
        /// cell yields 0. Values therefore pass through the displayed format between steps of
        /// CellaSummakSzamitasa.
        /// </summary>
        private decimal MezoErteke(string mezoNev)
        {
            decimal ertek = new Decimal();
            DataGridViewCell c = AdatokGridView.FindCellbyTag(mezoNev);
            if (c != null)
            {
                ertek = c.FormattedValue.ToString().toDecimal();
            }
            return ertek;
        }

        /// <summary>
        /// Cancels the failing operation when the grid cannot convert a cell value, instead of
        /// leaving the error unhandled.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Moves to the next tab. On the last tab the early return applies, so the modulo never
        /// wraps around to the first tab.
        /// </summary>
        private void PageNextButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == tabControl.TabCount - 1)
                return;
            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }


        /// <summary>
        /// Saves the company data first so the export reads the values shown on screen. Export is
        /// refused if any detail record is unchecked. A mismatch between the detail totals and rows
        /// 3.1 to 3.10 only asks for confirmation, with No as the default.
        /// </summary>
        private void BevallasButton_Click(object sender, EventArgs e)
        {
            try
            {
                AdatokMentese();
                TBKifhelyAdatExport XML = new TBKifhelyAdatExport();

                if (!XML.MindenLeellenorizve)
                {
                    MsgBox.Hiba("Nem ellenőrzött részletező adatok esetén nem lehet az elszámolást elkészíteni!", "Hiba!");
                    return;
                }

                if (!XML.SumakEgyeznek && MsgBox.Kerdes("A részletező adatok bruttó értékeinek összege nem egyezik az összesítő 3.1-3.10 sorainak összegével! Folytatja?", "Figyelmeztetés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    return;


                saveFileDialog.Title = "TB kifizetőhelyi elszámolás mentése";
                // Suggests a file in the last used export folder, or in the current folder if none
                // is stored, with a name built by CegDatumosString.
                saveFileDialog.FileName = Path.Combine(Properties.Settings.Default.TBKifhelyMentesiUtvonal ?? "", Segedeszkoz.CegDatumosString("TB_kifhely_elszamolas") + ".xml");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {


                    using (new HourGlass())
                    {
                        // Disables the form during the write. The finally block re-enables it and
                        // focuses the detail grid on every path.
                        Enabled = false;

                        var fi = Path.Combine(saveFileDialog.FileName);
                        XML.Letrehoz();
                        if (!File.Exists(fi.GetDirectoryNameEx()))
                        {
                            Directory.CreateDirectory(fi.GetDirectoryNameEx());
                        }
                        // Serialises the built document as SiebelMessage XML in UTF-8.
                        // UTF8Encoding(false) leaves out the byte order mark.
                        XmlSerializer writer = new XmlSerializer(typeof(TBKifhely.SiebelMessage));
                        StreamWriter filewriter = new StreamWriter(fi, false, new UTF8Encoding(false));
                        writer.Serialize(filewriter, XML.dokumentum);
                        filewriter.Close();
                        // Remembers the chosen folder for the next export.
                        Properties.Settings.Default.TBKifhelyMentesiUtvonal = saveFileDialog.FileName.GetDirectoryNameEx();
                        Properties.Settings.Default.Save();
                        // The grid state is saved before the rebuild and restored after it, so the
                        // position is kept while the detail grid reloads from the database.
                        ReszletGridView.AllapotElmentese();
                        ReszletGridFeltoltese();
                        ReszletGridView.AllapotVisszatoltese(true);
                    }
                    MsgBox.Informacio("Az állomány létrehozása sikeresen megtörtént!", "Információ");
                }
            }
            catch (Exception Ex)
            {
                // Any failure while saving, checking or writing is shown to the user here and does
                // not close the form.
                MsgBox.Hiba("Hiba a dokumentum generálása közben!", Ex);
            }
            finally
            {
                Enabled = true;
                ActiveControl = ReszletGridView;
            }

        }

        /// <summary>
        /// Opens the current detail record in the detail form. The second argument is true when the
        /// record is a deletion entry. The main form stays disabled until the detail form finishes,
        /// and then the grid is reloaded and its position restored.
        /// </summary>
        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (ReszletGridView.CurrentRow == null) return;
            var rekord = (TBKifhelyReszletAdat)ReszletGridView.CurrentRow.Tag;
            var form = new TBKifhelyReszletForm(rekord, rekord.MAKIdToBeDeleted.NotNullOrEmpty());
            Enabled = false;
            PopupFormBeallitas(form);
            form.VarAmigKeszenlesz();
            ReszletGridView.AllapotElmentese();
            ReszletGridFeltoltese();
            ReszletGridView.AllapotVisszatoltese(true);
            Enabled = true;
            ActiveControl = ReszletGridView;
        }

        /// <summary>
        /// Deletes the selected detail record from the database after a confirmation that defaults
        /// to No. The grid is then rebuilt, with its position kept.
        /// </summary>
        private void torlesButton_Click(object sender, EventArgs e)
        {
            if (ReszletGridView.CurrentRow == null) return;
            if (MsgBox.Kerdes("Valóban törölni akarja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;

            Adatbazis.DB.PellaLorBer.DeleteObject(ReszletGridView.CurrentRow.Tag);
            Adatbazis.DB.SaveDB();

            ReszletGridView.AllapotElmentese();
            ReszletGridFeltoltese();
            ReszletGridView.AllapotVisszatoltese(true);
        }

        /// <summary>
        /// Opens the detail form with no record and false as the second argument, waits for it,
        /// then reloads the grid.
        /// </summary>
        private void felvitelButton_Click(object sender, EventArgs e)
        {
            var form = new TBKifhelyReszletForm(null, false);
            Enabled = false;
            PopupFormBeallitas(form);
            form.VarAmigKeszenlesz();
            ReszletGridView.AllapotElmentese();
            ReszletGridFeltoltese();
            ReszletGridView.AllapotVisszatoltese(true);
            Enabled = true;
            ActiveControl = ReszletGridView;
        }

        /// <summary>
        /// Opens the selected record with true as the second argument, the same value the
        /// deletion-entry path below passes. The grid is reloaded afterwards, like the other detail
        /// actions.
        /// </summary>
        private void megtekintButton_Click(object sender, EventArgs e)
        {
            if (ReszletGridView.CurrentRow == null) return;
            var form = new TBKifhelyReszletForm((TBKifhelyReszletAdat)ReszletGridView.CurrentRow.Tag, true);
            Enabled = false;
            PopupFormBeallitas(form);
            form.VarAmigKeszenlesz();
            ReszletGridView.AllapotElmentese();
            ReszletGridFeltoltese();
            ReszletGridView.AllapotVisszatoltese(true);
            Enabled = true;
            ActiveControl = ReszletGridView;

        }

        /// <summary>
        /// Creates a deletion entry for an earlier submission. The source record must be checked,
        /// must belong to a month before the current one, must have an external ID, must not itself
        /// be a deletion entry, and must not already be referenced by another deletion entry. Only
        /// then is it cloned.
        /// </summary>
        private void TorloBejegyzesButton_Click(object sender, EventArgs e)
        {
            if (ReszletGridView.CurrentRow == null)
                return;
            var masolando = (TBKifhelyReszletAdat)ReszletGridView.CurrentRow.Tag;
            if (masolando.Leellenorzott != true)
            {
                MsgBox.Hiba("Nem ellenőrzött részletező bejegyzéseíről nem készíthető törlő bejegyzés!", "Hiba!");
                return;
            }
            if (masolando.Honap >= Globalis.AktualisHonapInt)
            {
                MsgBox.Hiba("Csak a megelőző hónapokban beküldütt bejegyzéseíről készíthető törlő bejegyzés!", "Hiba!");
                return;
            }
            if (masolando.MAKBenefitExtId.NullOrEmpty())
            {
                MsgBox.Hiba("Csak már beküldött azonosítóval redndelkező bejegyzéseíről készíthető törlő bejegyzés!", "Hiba!");
                return;
            }
            if (masolando.MAKIdToBeDeleted.NotNullOrEmpty())
            {
                MsgBox.Hiba("Törlő bejegyzésről nem készíthető törlő bejegyzés!", "Hiba!");
                return;
            }
            // Searches every employment's detail records, so one external ID can be targeted by at
            // most one deletion entry.
            if (Adatbazis.DB.Jogviszonyok().SelectMany(j => j.TBKifhelyReszletAdat).Any(t => t.MAKIdToBeDeleted == masolando.MAKBenefitExtId))
            {
                MsgBox.Hiba("Már készült törlő bejegyzésről erről a bejegyzésről!", "Hiba!");
                return;
            }
            // The clone is moved to the current month and marked as a deletion operation. It
            // points at the original's external ID and has its own external ID cleared, so the
            // next export sends it as a new entry.
            var ujsor = (TBKifhelyReszletAdat)masolando.Clone();
            ujsor.Honap = Globalis.AktualisHonapInt;
            ujsor.MAKOperationType = (string)Allando.TBKif_MAKOperationType.Torles;
            ujsor.MAKIdToBeDeleted = masolando.MAKBenefitExtId;
            ujsor.MAKBenefitExtId = "";
            ujsor.KezzelRogzitett = true;
            ujsor.MODDATE = DateTime.Now;
            ujsor.MODNEV = Globalis.Felhasznalo.Nev;
            // Added to the same employment and saved before the form opens, so the record already
            // exists when it is edited.
            masolando.JOGVISZONY.TBKifhelyReszletAdat.Add(ujsor);
            Adatbazis.DB.SaveDB();


            var form = new TBKifhelyReszletForm(ujsor, true);
            Enabled = false;
            PopupFormBeallitas(form);
            form.VarAmigKeszenlesz();
            ReszletGridView.AllapotElmentese();
            ReszletGridFeltoltese();
            ReszletGridView.AllapotVisszatoltese(true);
            Enabled = true;
            ActiveControl = ReszletGridView;

        }

        /// <summary>
        /// Rebuilds the detail grid whenever the month filter is toggled, including by the S key.
        /// </summary>
        private void SzukitesHonapracheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ReszletGridFeltoltese();
            
        }

        /// <summary>
        /// Suggests a CSV name made of "NAV08" followed by the payroll year and month as yyMM. The
        /// DateTime constructor throws when the month is outside 1 to 12. Nothing is written if the
        /// dialog is cancelled.
        /// </summary>
        private void VTSoftExportButton_Click(object sender, EventArgs e)
        {
            
            saveFileDialog.FileName = "NAV08"+new DateTime(Globalis.SzamfejtesiEvInt,Globalis.AktualisHonapInt,1).ToString("yyMM")+".csv";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            var VTSoft = new VTSoftExport();
            VTSoft.VTExportFileLEtrehoz(saveFileDialog.FileName);

        }

        #endregion Private Methods

        /// <summary>
        /// Prints only while the headcount tab is selected. The reports used here are set up by
        /// tabControl_SelectedIndexChanged the first time that tab is shown.
        /// </summary>
        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == LetszamTabPage)
            {
                var NyomtatasiBeallito = new NyomtatasBeallitasForm(true, false, false);
                NyomtatasiBeallito.FileNev = Segedeszkoz.CegDatumosString("TB kifizetohelyi elszamolas letszam");

                Enabled = false;
                PopupFormBeallitas(NyomtatasiBeallito);

                NyomtatasiBeallito.VarAmigKeszenlesz();
                Enabled = true;
                Focus();
                // Cancelling the print settings form ends the method without printing.
                if (NyomtatasiBeallito.DialogResult == DialogResult.Cancel)
                    return;
                var r = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport);
                NyomtatasiBeallito.RiportNyomtatasElkeszit(ref r, NyomtatasiBeallito.FileNev, 1);
            }
        }

        /// <summary>
        /// Builds the headcount report only the first time its tab is selected, when FoRiport is
        /// still null. Later visits reuse the loaded report. The main report gets the company tax
        /// number as an extra parameter, and the headcount report is its sub-report.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == LetszamTabPage)
                if (reportViewer.FoRiport == null)
                {
                    var foRiport = new RiportKeretVallalati("LÉTSZÁMADATOK");
                    foRiport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString","Adószám:"+
                        Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
                    reportViewer.FoRiport = foRiport;
                    reportViewer.AlRiport = new TBKifLetszamRiport();
                    reportViewer.Betolt();
                }
        }


    }
}
