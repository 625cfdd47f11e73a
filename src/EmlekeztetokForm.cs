/*
 * Lists the current company's active reminders dated in the current month in a grid and lets the
 * user untick the Aktív column. Each row keeps its EMLEKEZ entity in the row's Tag. Saving writes
 * back only the rows whose tick changed, stamping the change time and user, then saves the
 * database once. It then closes through the same handler as the Esc button, so BezarEvent fires on
 * both exits.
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
    /// Shows the active reminders (EMLEKEZ) of the current company's people that fall due in the
    /// current month; unticking "Aktív" and saving marks a reminder done.
    /// </summary>
    public partial class EmlekeztetokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised just before the form closes, whether by saving or by Esc, so a caller can react
        /// to the closing.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public EmlekeztetokForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;

            // Rows follow the query's date order; the entity goes into Tag so okButton_Click can
            // map each row back to it.
            foreach (EMLEKEZ emlek in AktualisHonapEmlekeztetok())
            {
                GridView.Rows.AddTagged(emlek, Segedeszkoz.TeljesNev(emlek.SZEMELY, Segedeszkoz.NevTipus.Mostani), emlek.EMLEKD.toStringSpecHu(), emlek.EMLEKSZ, emlek.AKTIV);
            }
            ActiveControl = GridView;
        }

        /// <summary>Active reminders of the current company dated in the current payroll month, by date.</summary>
        public static List<EMLEKEZ> AktualisHonapEmlekeztetok()
        {
            // Without a selected company there is nothing to filter by, so the grid stays empty.
            if (Adatbazis.DB.vallalat == null) return new List<EMLEKEZ>();
            DateTime eleje = Segedeszkoz.HonapEleje(), vege = Segedeszkoz.HonapVege();
            string vazon = Adatbazis.DB.vallalat.VAzon;
            return Adatbazis.DB.PellaLorBer.EMLEKEZ
                .Where(e => e.AKTIV && e.SZEMELY.VAzon == vazon && e.EMLEKD >= eleje && e.EMLEKD <= vege)
                .OrderBy(e => e.EMLEKD).ToList();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited; without it the last click would not show in
            // FormattedValue.
            GridView.EndEdit();
            try
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    EMLEKEZ emlek = (EMLEKEZ)sor.Tag;
                    bool aktiv = (bool)sor.Cells[AKTIV.Index].FormattedValue;
                    // Unchanged rows are skipped so their modification stamp stays as it was.
                    if (emlek.AKTIV == aktiv) continue;
                    emlek.AKTIV = aktiv;
                    emlek.MODDATE = DateTime.Now;
                    emlek.MODNEV = Globalis.Felhasznalo.Nev;
                }
                Adatbazis.DB.SaveDB();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba az emlékeztetők mentése közben!", "Hiba!");
                // On failure the form stays open, so the user can retry or leave with Esc.
                return;
            }
            megseButton.PerformClick();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
