/*
 * A dialog that hosts a CegautoAdoControl: the constructor hands the control the form's error
 * provider, loads its grid and binds Ctrl-Enter and the delete key to the two buttons. Closing
 * waits on AdatokMentese: only when it returns true is BezarEvent raised and the form closed.
 */
using Ber.CustomControls;
using System.Windows.Forms;

namespace Ber
{
    public partial class CegautoAdoForm : OsForm
    {
        public event BezarEventHandler BezarEvent;

        public delegate void BezarEventHandler();

        public CegautoAdoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            CtrlEnterGomb = OKButton;
            TorlesGomb = TorolButton;
            cegautoAdo.errorProvider = errorProviderAll;
            cegautoAdo.GridBetolt();
            this.ActiveControl = cegautoAdo;
        }

        #region Események
        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // A failed save leaves the form open and skips BezarEvent.
            if (!cegautoAdo.AdatokMentese())
            {
                return;
            }
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void Nyomtatbutton_Click(object sender, System.EventArgs e)
        {
            cegautoAdo.SorTorles(null, false);
        }
        #endregion
    }
}
