/*
 * Builds an attendance-sheet report for employment records picked in a grid, using a month, a
 * payout date and checkbox options. The constructor sets the Esc/Ctrl-Enter buttons and defaults
 * the month, and the shown event loads the grid in selection mode. The Validating handlers record
 * errors on errorProviderAll. The report click reads those errors, builds the report and disables
 * this form until the report window's close event re-enables it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Jelenléti ív nyomtatása a kiválasztott jogviszonyokra (JelenletiIvRiport).
    /// </summary>
    public partial class JelenletiIvForm : OsForm
    {
        public JelenletiIvForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = KilepButton;
            CtrlEnterGomb = RiportButton;
            honapCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
        }

        private void JelenletiIvForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        private void honapCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any value outside 1–12 sets the message, so 0 or 13 is flagged, while 12 clears the
            // error with an empty string.
            errorProviderAll.SetError(honapCalcBox, honapCalcBox.ValueDecimal < 1 || honapCalcBox.ValueDecimal > 12 ? "A hónap 1 és 12 közötti szám" : "");
        }

        private void kifnapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(kifnapTextBox, errorProviderAll, true);
        }

        private void RiportButton_Click(object sender, EventArgs e)
        {
            // Running all Validating handlers first refreshes the error provider, so VaneHiba sees
            // current errors. A false result hands back the faulty control.
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }
            var jogviszonyok = GridView.KivalsztottVagyAktivJogviszonyObjektumok();
            if (jogviszonyok.Count == 0)
            {
                MsgBox.Figyelmeztetes("Nincs kiválasztott jogviszony!", "Figyelem");
                return;
            }

            // The month cast to int is safe because the validation above has held it to 1–12.
            var riport = new JelenletiIvRiport(uresCheckBox.Checked, egyLapraCheckBox.Checked, DatumDBFormara(kifnapTextBox.Text),
                                               szamfejtesbolCheckBox.Checked, (int)honapCalcBox.ValueDecimal)
            {
                jogviszonyok = jogviszonyok
            };
            ReportForm reportForm = new ReportForm(riport);
            reportForm.BezarEvent += ReportBezar;
            Enabled = false;
            PopupFormBeallitas(reportForm, MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = GridView;
        }

        private void KilepButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
