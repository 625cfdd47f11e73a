/*
 * Shows the current month's simplified employment relationships in a grid and calculates the
 * ticked rows into SZAMFEJT payroll records. GridBetoltese fills the grid and finds each
 * relationship's record through Szamfejtese. okButton_Click first checks the day counts of all
 * ticked rows, then creates any missing records, runs SzamfejtesEgyszerusitett on each row and
 * saves them all with one SaveDB call. On failure the error is logged and the shared PellaLorBer
 * context is reset, and the grid is reloaded in both cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Table entry for simplified employment: one row per simplified relationship in force in the
    /// current month. The checked rows are calculated (SzamfejtesEgyszerusitett) in one go, a new
    /// payroll run being created where there is none; a day count typed in the "Fogl. napok"
    /// column overrides the calculated days, and the hours and wage follow it in proportion.
    /// </summary>
    public partial class EgyszTablazatosRogzitesForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before Close, with no arguments.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public EgyszTablazatosRogzitesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.errorProvider = errorProviderAll;
            // A closed month cannot be calculated again.
            okButton.Enabled = !Segedeszkoz.LezartHonap();
        }

        private void EgyszTablazatosRogzitesForm_MegjelentEvent()
        {
            // Loads the grid and gives it the focus, so the user can tick rows and type days
            // straight away.
            GridBetoltese();
            ActiveControl = GridView;
        }

        /// <summary>
        /// Returns the relationship's first SZAMFEJT for the current month, which is passed as both
        /// month arguments, or null when there is none; loading and saving use the same lookup.
        /// </summary>
        private SZAMFEJT Szamfejtese(JOGVISZONY jogviszony)
        {
            short honap = (short)Globalis.AktualisHonapInt;
            return Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, honap, honap).FirstOrDefault();
        }

        private void GridBetoltese()
        {
            GridView.Rows.Clear();
            foreach (JOGVISZONY jogviszony in Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Egyszerusitett, true).ToList()
                .OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ThenBy(j => j.BELEPES))
            {
                SZAMFEJT sz = Szamfejtese(jogviszony);
                // Manual days take precedence over calculated ones in the days column: with
                // KeziLedolgozottNapokSzama null and LedolgozottNapokSzama 12, the cell shows 12.
                // A missing KifizetedoOsszeg shows 0, and a relationship with no record shows
                // blanks.
                GridView.Rows.AddTagged(jogviszony, sz == null,
                    Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), jogviszony.SZEMELY.ADOAZON,
                    jogviszony.BELEPES.toStringSpecHu(), jogviszony.KILEPES.toStringSpecHu(),
                    sz == null ? "" : (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama).toStringHu(0, 0),
                    sz == null ? "" : sz.OsszesBer.toStringHu(0, 0),
                    sz == null ? "" : sz.EgyszerusitettKozteher.toStringHu(0, 0),
                    sz == null ? "" : (sz.KifizetedoOsszeg ?? 0).toStringHu(0, 0));
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so the checkbox and days values read below are
            // current.
            GridView.EndEdit();
            List<DataGridViewRow> sorok = GridView.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[KIVALASZT.Index].FormattedValue).ToList();
            // With nothing ticked, nothing is saved and the grid is not reloaded.
            if (sorok.Count == 0) return;

            // All ticked rows are checked before any record is touched; the first bad day count
            // gets the focus and stops the whole run.
            foreach (DataGridViewRow sor in sorok)
            {
                string napok = (sor.Cells[NAPOK.Index].FormattedValue ?? "").ToString().Trim();
                if (napok != "" && !Segedeszkoz.tryToDecimal(napok))
                {
                    GridView.CurrentCell = sor.Cells[NAPOK.Index];
                    MsgBox.Hiba("Hibás napok száma!", "Hiba!");
                    return;
                }
            }

            try
            {
                using (new HourGlass())
                {
                    foreach (DataGridViewRow sor in sorok)
                    {
                        JOGVISZONY jogviszony = (JOGVISZONY)sor.Tag;
                        SZAMFEJT szDB = Szamfejtese(jogviszony);
                        // A missing record is created for the relationship and the current
                        // GyorsVAzon and added to the context, to be inserted by the SaveDB call
                        // below.
                        if (szDB == null)
                        {
                            szDB = new SZAMFEJT { JOGAZON = jogviszony.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon };
                            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szDB);
                        }
                        // A new record is filled from the relationship by the constructor.
                        SzamfejtesEgyszerusitett szamfejtes = new SzamfejtesEgyszerusitett(szDB, (short)Globalis.AktualisHonapInt);
                        string napok = (sor.Cells[NAPOK.Index].FormattedValue ?? "").ToString().Trim();
                        // Clearing earlier overrides makes the first Szamol work from calculated
                        // values, and a row whose days cell is empty is left with no override.
                        szDB.KeziLedolgozottNapokSzama = szDB.KeziLedolgozottOrakSzama = szDB.KeziAlapBer = null;
                        szamfejtes.Szamol();
                        // The typed days are worked and paid as the period's days are: the manual
                        // hours and wage for worked time are the computed ones in proportion.
                        if (napok != "" && szDB.LedolgozottNapokSzama != 0)
                        {
                            // For example, with 20 computed days, 160 hours and an AlapBer of
                            // 200000, typing 15 gives hours of 160/20*15 = 120 and a wage of
                            // 200000/20*15 = 150000, and Szamol then runs again on these values.
                            szDB.KeziLedolgozottNapokSzama = Segedeszkoz.toDecimal(napok);
                            szDB.KeziLedolgozottOrakSzama = (szDB.LedolgozottOrakSzama / szDB.LedolgozottNapokSzama * szDB.KeziLedolgozottNapokSzama).Kerekit2();
                            szDB.KeziAlapBer = (szDB.AlapBer / szDB.LedolgozottNapokSzama * szDB.KeziLedolgozottNapokSzama).Kerekit();
                            szamfejtes.Szamol();
                        }
                        szDB.MODDATE = DateTime.Now;
                        szDB.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    Adatbazis.DB.SaveDB(true, true, false);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                MsgBox.Hiba("Hiba a számfejtés közben, az adatbázis nem változott!", "Hiba!");
            }
            // The grid is reloaded after success and after failure alike, so it shows what is
            // stored.
            GridBetoltese();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
