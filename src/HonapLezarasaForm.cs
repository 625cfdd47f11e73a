/*
 * Offers a month in HonapUpDown, starting at the later of the last closed month and the current
 * month, asks for confirmation and stores the choice as the company's LEZARTHO. If saving fails,
 * the error is logged and the form stays open. After a successful save, OK closes through the
 * cancel handler, so HonapLezarasaBezarEvent is raised on every close.
 */
using System;
using System.Reflection;
using log4net;

namespace Ber
{
    /// <summary>
    /// Closes the company's months up to a chosen month (VALLAL.LEZARTHO). A closed month cannot be
    /// recalculated in the payroll list; 0 reopens every month.
    /// </summary>
    public partial class HonapLezarasaForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void HonapLezarasaBezarEventHandler();
        public event HonapLezarasaBezarEventHandler HonapLezarasaBezarEvent;

        public HonapLezarasaForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;

            int utolso = Segedeszkoz.UtolsoLezartHonap();
            // A last closed month of 0 shows as "nincs"; 3 shows as "03. hó".
            UtolsoErtekLabel.Text = utolso == 0 ? "nincs" : utolso.ToString("D2") + ". hó";
            // The current month is offered, so one step closes the month being worked on.
            HonapUpDown.Value = Math.Max(utolso, Globalis.AktualisHonapInt);
            ActiveControl = HonapUpDown;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int honap = (int)HonapUpDown.Value;
            string kerdes = honap == 0 ? "Minden hónap lezárását feloldja?" : "Lezárja a hónapokat " + honap.ToString("D2") + ". hóval bezárólag?";
            if (MsgBox.Kerdes(kerdes, "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return;
            }

            try
            {
                // Choosing 0 stores null, not 0; choosing 5 stores (short)5.
                Adatbazis.DB.vallalat.LEZARTHO = honap == 0 ? (short?)null : (short)honap;
                Adatbazis.DB.SaveDB();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a hónap lezárása közben!", "Hiba!");
                return;
            }
            // Closing goes through the cancel handler, so listeners get the event after the save.
            megseButton.PerformClick();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            HonapLezarasaBezarEvent?.Invoke();
            Close();
        }
    }
}
