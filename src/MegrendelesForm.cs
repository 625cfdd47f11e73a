using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Order / registration: builds the registration code of this computer for the licence
    /// requested (Tulajdonos.RegisztraciosKod) so that it can be sent to the vendor. It only
    /// produces the request; it accepts no activation code and changes no licence.
    /// </summary>
    public partial class MegrendelesForm : OsForm
    {
        public delegate void BezarEventHandler(string Vazon = "", bool cegbolVisszalepett = false);
        public event BezarEventHandler BezarEvent;

        private readonly bool elsoRegisztracio;
        private readonly int? licenszSorszam;

        /// <param name="ElsoRegisztracio">true from the main menu (demo program), false for a further licence from the settings</param>
        /// <param name="LicenszSorszam">the licence slot to be replaced, null for a new licence</param>
        public MegrendelesForm(bool ElsoRegisztracio, int? LicenszSorszam = null)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            elsoRegisztracio = ElsoRegisztracio;
            licenszSorszam = LicenszSorszam;

            if (licenszSorszam != null) labelFH90.Text = "Licensz csere (" + licenszSorszam + ".)";
            if (!elsoRegisztracio)
            {
                CegnevTextBox.Text = Globalis.Tulajdonos.Nev;
                AdoszamTextBox.Text = Globalis.Tulajdonos.Adoszam;
            }
            UtmutatoLabel.Text = "A kódot küldje el a(z) " + Allando.MegrendelesEMail + " címre:";
            masolButton.Enabled = false;
            ActiveControl = CegnevTextBox;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (CegnevTextBox.Text.Trim() == "" || AdoszamTextBox.Text.Trim() == "")
            {
                MsgBox.Hiba("A megrendelő nevét és adószámát meg kell adni!", "Hiba!");
                return;
            }

            string hwid = "";
            string kod = Globalis.Tulajdonos.RegisztraciosKod(CegnevTextBox.Text.Trim(), AdoszamTextBox.Text.Trim(),
                EgycegesChBox.Text == "I", LokalisChBox.Text == "I", licenszSorszam != null, BankiChBox.Text == "I", ref hwid);
            if (kod == "") return;

            KodTextBox.Text = Allando.RegisztraciosKodEleje + Environment.NewLine + kod + Environment.NewLine + Allando.RegisztraciosKodVege;
            masolButton.Enabled = true;
            ActiveControl = masolButton;
        }

        private void masolButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(KodTextBox.Text);
            MsgBox.Informacio("A regisztrációs kód a vágólapra került.", "Információ");
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
