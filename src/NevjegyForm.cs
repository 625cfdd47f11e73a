/*
 * Builds an about box: the constructor fills the labels once from the executing assembly's version
 * and the global owner record, and the OK button closes the form.
 */
using System;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// About box: program, version and the licence owner.
    /// </summary>
    public partial class NevjegyForm : OsForm
    {
        public NevjegyForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = okButton;
            EnterGomb = okButton;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            Version verzio = Assembly.GetExecutingAssembly().GetName().Version;
            LogoPictureBox.Image = Properties.Resources.logo;
            ProgramLabel.Text = "Bérszámfejtés " + Globalis.SzamfejtesiEvInt;
            VerzioLabel.Text = "Verzió: " + verzio.Major + "." + verzio.Minor + "." + verzio.Build;
            TulajdonosLabel.Text = Globalis.Tulajdonos.Demo ? "Demó verzió" : Globalis.Tulajdonos.Nev + " (" + Globalis.Tulajdonos.Adoszam + ")";
            // In demo mode this line is left empty. Otherwise it joins two flags: Egyceges false
            // and LokalisAdatbazis true gives "Többcéges, helyi adatbázis".
            LicenszLabel.Text = Globalis.Tulajdonos.Demo ? "" : (Globalis.Tulajdonos.Egyceges ? "Egycéges" : "Többcéges") + (Globalis.Tulajdonos.LokalisAdatbazis ? ", helyi adatbázis" : ", hálózati adatbázis");
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
