/*
 * Asks one I/N question and opens the rehabilitation contribution report for that choice in a
 * popup ReportForm; Enter and Ctrl-Enter both press OK, while Esc presses Cancel, which raises
 * BezarEvent and closes the form.
 */
using System;

namespace Ber
{
    /// <summary>
    /// Asks whether the rehabilitation contribution is wanted as the quarterly advance or for the
    /// whole year, and shows RehabHjRiport.
    /// </summary>
    public partial class RehabHjRiportForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public RehabHjRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            EnterGomb = okButton;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the text "I" selects the quarterly advance; "N", the designer default, or any
            // other text gives false.
            ReportForm riportForm = new ReportForm(new RiportKeretVallalati("Rehabilitációs hozzájárulás", null, null, true), new RehabHjRiport(ElolegChBox.Text == "I"));
            // This form stays disabled until VarAmigKeszenlesz returns, and then takes the focus
            // back.
            Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
