/*
 * Shows a company record card report in an RTF viewer and prints it. The constructor keeps the
 * identifier and binds Esc and Ctrl-P to the exit and print buttons. The report is built and
 * loaded only when the form raises its appeared event, and printing goes through a settings popup.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy vállalat törzskartonja (CegTorzsKarton RTF riport) megtekintésre és nyomtatásra.
    /// </summary>
    public partial class CegTorzsKartonForm : OsForm
    {
        private readonly string vAzon;

        public CegTorzsKartonForm(string vAzon)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = KilepButton;
            CtrlNyomtatGomb = NyomtatButton;
            this.vAzon = vAzon;
        }

        private void CegTorzsKartonForm_MegjelentEvent()
        {
            RTFViewer.Riport = new CegTorzsKarton(vAzon);
            RTFViewer.DokumentumNev = Segedeszkoz.CegDatumosString("ceg_torzskarton");
            RTFViewer.Betolt(true, true);
            ActiveControl = NyomtatButton;
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasbe = new NyomtatasBeallitasForm(false, false, false);
            nyomtatasbe.FileNev = RTFViewer.DokumentumNev;
            // The form stays disabled while the popup waits. It is re-enabled and refocused before
            // the result check, so a cancel also leaves it usable.
            Enabled = false;
            PopupFormBeallitas(nyomtatasbe, MegjelenitesiMod.Lentrol, false, true);
            nyomtatasbe.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatasbe.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            nyomtatasbe.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatasbe.FileNev, 1);
        }

        private void KilepButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
