/*
 * Permanently removes companies, together with everything CegTorleseAlap deletes for each of them,
 * from a grid that starts with nothing checked. The delete button acts on the checked companies,
 * or on the current one, after a confirmation whose default answer is No. All deletions and the
 * save run in one database transaction. Any exception rolls the transaction back, resets the data
 * context, logs the error and tells the user. The grid is reloaded after either outcome.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using log4net;

namespace Ber
{
    /// <summary>
    /// Test tool: removes the checked companies (or the current one) for good with all their
    /// relationships and payroll runs (Adatbazis.CegTorleseAlap), including companies parked by an
    /// earlier ordinary deletion.
    /// </summary>
    public partial class CegTorlesForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public CegTorlesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            TorlesGomb = torlesButton;
            GridView.Kivalasztas = true;
        }

        private void CegTorlesForm_MegjelentEvent()
        {
            GridView.Vallalatok = null;
            GridView.GridBetoltese();
            // Everything starts unchecked, so unless the user checks rows the delete acts on the
            // current company.
            GridView.MindentKivalaszt(false);
            ActiveControl = GridView;
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            List<string> vallalatok = GridView.KivalsztottVallalatVagyAktivVallalat();
            if (vallalatok == null || vallalatok.Count == 0) return;
            // The second button is the default, so pressing Enter answers No and nothing is
            // deleted.
            if (MsgBox.Kerdes("A kiválasztott " + vallalatok.Count + " cég minden adata véglegesen törlődik. Folytatja?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return;
            }

            using (new HourGlass())
            using (DbTransaction transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction())
            {
                try
                {
                    foreach (string vazon in vallalatok)
                    {
                        VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vazon);
                        // A code with no matching company row is skipped and does not raise an
                        // error.
                        if (vallalat != null) Adatbazis.DB.CegTorleseAlap(vallalat);
                    }
                    // The save happens before the commit, so every company's deletions go through
                    // the same transaction, and a failure on any one of them undoes them all.
                    Adatbazis.DB.SaveDB(true, true, false);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // The context is reset so that its pending deletions do not outlive the
                    // rolled-back database state.
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(ex);
                    MsgBox.Hiba("A törlés sikertelen, az adatbázis nem változott!", "Hiba!");
                }
            }
            // The grid is reloaded on success and on failure alike.
            GridView.Vallalatok = null;
            GridView.GridBetoltese();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
