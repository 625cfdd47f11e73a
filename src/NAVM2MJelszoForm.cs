using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A NAV M2M kapcsolat jelszavának és aláíró kulcsának bekérése (NAVM2MCredentials, modálisan).
    /// Mégse esetén mindkettő null marad, így a következő használat újra kérdez.
    /// </summary>
    public partial class NAVM2MJelszoForm : OsForm
    {
        public string AlairoKulcs { get; private set; }
        public string Jelszo { get; private set; }

        public NAVM2MJelszoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AcceptButton = OKButton;
            felhasznaloLabel.Text = "Felhasználó: " + NAVM2MCmd.NAVM2MCredentials.FelhasznaloNev;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (jelszoTextBox.Text == "")
            {
                errorProviderAll.SetError(jelszoTextBox, "A jelszó megadása kötelező");
                return;
            }
            Jelszo = jelszoTextBox.Text;
            AlairoKulcs = alairoKulcsTextBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
