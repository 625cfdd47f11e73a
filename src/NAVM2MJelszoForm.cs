using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A NAV M2M kapcsolat jelszavának bekérése (NAVM2MCredentials, modálisan); a jelszó nyitja ki a tárolt aláíró kulcsot.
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
            // The signing key is kept encrypted with this password (BeallitasokForm.AktivalButton_Click); a wrong
            // password does not open it. Before activation there is no key yet.
            string kulcs = KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false);
            try
            {
                AlairoKulcs = kulcs == null ? null : EncryptionHelper.Decrypt(kulcs, jelszoTextBox.Text);
            }
            catch (Exception)
            {
                errorProviderAll.SetError(jelszoTextBox, "Hibás jelszó");
                return;
            }
            Jelszo = jelszoTextBox.Text;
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
