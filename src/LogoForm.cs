using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Start-up logo, shown modally by FoForm; it closes itself after a short time or on a click.
    /// </summary>
    public partial class LogoForm : OsForm
    {
        private readonly Timer idozito;

        public LogoForm()
        {
            InitializeComponent();
            idozito = new Timer(components);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            LogoPictureBox.Image = Properties.Resources.intro2;
            Version verzio = Assembly.GetExecutingAssembly().GetName().Version;
            VerzioLabel.Text = "Verzió: " + verzio.Major + " . " + verzio.Minor;

            idozito.Interval = 2000;
            idozito.Tick += LogoForm_Click;
            idozito.Start();
        }

        private void LogoForm_Click(object sender, EventArgs e)
        {
            idozito.Stop();
            Close();
        }
    }
}
