/*
 * Requests an activation code from a remote service through a small dialog. A registration string
 * is derived from the company name and tax number. That string is sent through ServiceFSClient
 * together with the account number the user typed and the operating system, user and machine
 * names. On success the dialog result is OK and the reply is exposed through ValaszKod. On failure
 * an error box is shown and the failure is logged. KodUjrakeres repeats the request without any
 * UI, using the globally stored owner's data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Microsoft.Win32;
using log4net;
using System.Net.Http;
using Ber;
using NormeNia;
using Newtonsoft.Json;
using System.Text;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace Ber
{
    /// <summary>
    /// Online kóddal való aktiválás
    /// </summary>
    public class OnlineKodigenylesForm : OsForm
    {
        private const string SzervizUrl = "http://activation.example/ServiceFS.svc";        

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// This is set only when the service reports success, and it then holds the code text the
        /// service returned.
        /// </summary>
        public string ValaszKod { get; private set; }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox ugyfelkodTextBox;
        private Label labelFH3;
        private Button OKButton;
        private Label label14;

        public OnlineKodigenylesForm(string cegnev, string adoszam)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;

            Cegnev = cegnev;
            Adoszam = adoszam;
        }

        private string Cegnev;
        private string Adoszam;
        private void OKButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Processing pending messages lets the wait cursor appear before the blocking service
            // call.
            Application.DoEvents();

            try
            {
                string hiba = "";
                string mireAktival = Globalis.Tulajdonos.RegisztraciosKod(Cegnev, Adoszam, true, true, true, true, ref hiba);
                ServiceFSClient sc = new ServiceFSClient("BasicHttpBinding_IServiceFS", SzervizUrl);
                bool Sikeres;
                // The returned string is the activation code when Sikeres is true, and the
                // service's error text otherwise.
                string Error = sc.KodKeres(out Sikeres, mireAktival, this.ugyfelkodTextBox.Text, Environment.OSVersion.ToString(), Environment.UserName, Environment.MachineName);

                if (Sikeres)
                {
                    DialogResult = DialogResult.OK;
                    ValaszKod = Error;
                }
                else
                {
                    DialogResult = DialogResult.Abort;
                    MsgBox.Hiba(Error, "Hiba!");
                    log.Error("Sikertelen on-line aktiváló kód keres:" + Error);
                }
            }
            catch
            {
                MsgBox.Hiba("Sikertelen on-line aktiválás!", "Hiba!");
                log.Error("Sikertelen on-line aktiváló kód keres.");
            }

            Cursor = Cursors.Default;
            Close();
        }


        /// <summary>
        /// Újra lekéri az aktiváló kódot a szervizről.
        /// </summary>
        /// <param name="Sikeres">Sikeres volt-e a lekérés.</param>
        /// <returns>A szerviz válasza vagy a hiba szövege.</returns>
        public static string KodUjrakeres(out bool Sikeres)
        {
            // Starting at false ensures the exception path reports failure.
            Sikeres = false;
            try
            {
                string hiba = "";
                string mireAktival = Globalis.Tulajdonos.RegisztraciosKod(Globalis.Tulajdonos.Nev, Globalis.Tulajdonos.Adoszam, true, true, true, true, ref hiba);
                ServiceFSClient sc = new ServiceFSClient("BasicHttpBinding_IServiceFS", SzervizUrl);
                bool sikeres;
                string Error = sc.KodUjrakeres(out sikeres, mireAktival, Environment.OSVersion.ToString(), Environment.UserName, Environment.MachineName);
                if (sikeres)
                {
                    Sikeres = true;
                }
                else
                {
                    Sikeres = false;
                    log.Error("Sikertelen on-line aktiváló kód keres:" + Error);
                }

                // On success this is the new code; otherwise it is the error text that was just
                // logged.
                return Error;
            }
            catch(Exception ex)
            {
                log.Error("Sikertelen on-line aktiváló kód keres.", ex);
                // If the exception wraps an inner exception with message M, the caller gets
                // "Hiba:M". Without an inner exception the result is just "Hiba:".
                return "Hiba:" + (ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The account number box accepts at most 15 characters. The info label's colour is
        /// data-bound to the InfoTextColor setting, so it follows changes to that setting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineKodigenylesForm));
            this.label1 = new Label();
            this.ugyfelkodTextBox = new TextBox();
            this.labelFH3 = new Label();
            this.OKButton = new Button();
            this.label14 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(38, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(102, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Számlaszám*:";
            // 
            // ugyfelkodTextBox
            // 
            this.ugyfelkodTextBox.Location = new Point(146, 48);
            this.ugyfelkodTextBox.MaxLength = 15;
            this.ugyfelkodTextBox.Name = "ugyfelkodTextBox";
            this.ugyfelkodTextBox.Size = new Size(159, 23);
            this.ugyfelkodTextBox.TabIndex = 0;
            // 
            // labelFH3
            // 
            this.labelFH3.BackColor = Color.Transparent;
            this.labelFH3.Dock = DockStyle.Top;
            this.labelFH3.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelFH3.Location = new Point(0, 0);
            this.labelFH3.Name = "labelFH3";
            this.labelFH3.Size = new Size(420, 35);
            this.labelFH3.TabIndex = 3;
            this.labelFH3.Text = "Online aktiváló kód igénylése";
            this.labelFH3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.Location = new Point(146, 235);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(116, 25);
            this.OKButton.TabIndex = 2;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Elindít (Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.DataBindings.Add(new Binding("ForeColor", Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
            this.label14.Font = new Font("Verdana", 9.75F, FontStyle.Italic);
            this.label14.ForeColor = Properties.Settings.Default.InfoTextColor;
            this.label14.Location = new Point(12, 74);
            this.label14.Name = "label14";
            this.label14.Size = new Size(396, 157);
            this.label14.TabIndex = 63;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // OnlineKodigenylesForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderColor = Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new Size(420, 273);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFH3);
            this.Controls.Add(this.ugyfelkodTextBox);
            this.Controls.Add(this.label1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "OnlineKodigenylesForm";
            this.Text = "OnlineKodigenylesForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
