/*
 * Shows a report in a read-only RTF viewer and lets the user close it or print it. Printing opens
 * a settings popup from below, waits for it to finish, and prints the viewer unless the popup was
 * cancelled.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class RTFViewerForm : OsForm
    {
        private string riportFileNev;

        public RTFViewerForm(string RiportFileNev)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = NyomtatasButton;
            EscGomb = MegseButton;
            riportFileNev = RiportFileNev;
        }
        
        private void OKButton_Click(object sender, EventArgs e)
        {
            Eltuntet();
            Close();
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm frmNyomtBeallito = new NyomtatasBeallitasForm(false, false, false);
            //Beállítások form felkonfigolása
            frmNyomtBeallito.FileNev = riportFileNev;
            // The form stays disabled until the popup finishes, so a second print cannot start in
            // the meantime.
            this.Enabled = false;
            PopupFormBeallitas(frmNyomtBeallito, MegjelenitesiMod.Lentrol, false, true);

            frmNyomtBeallito.VarAmigKeszenlesz();
            this.Enabled = true; this.Focus();

            // Ha a mégsem gombot választotta
            if (frmNyomtBeallito.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            // The file name is read back from the popup, so a name changed there is used instead
            // of the stored one.
            frmNyomtBeallito.RiportNyomtatasElkeszit(ref RTFViewer, frmNyomtBeallito.FileNev, 1);
        }
    }
}
