namespace Ber
{
    partial class SzamfejtesiJegyzekForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.jegyzekTabPage = new System.Windows.Forms.TabPage();
            this.berlapTabPage = new System.Windows.Forms.TabPage();
            this.GridView = new Ber.CustomControls.SzamfejtesGrid(this.components);
            this.KifnapLabel = new System.Windows.Forms.Label();
            this.KifnapTextBox = new System.Windows.Forms.TextBox();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new Ber.ChooseBox();
            this.UjLapLabel = new System.Windows.Forms.Label();
            this.UjLapChBox = new Ber.ChooseBox();
            this.CimletLabel = new System.Windows.Forms.Label();
            this.CimletChBox = new Ber.ChooseBox();
            this.IdoszakLabel = new System.Windows.Forms.Label();
            this.IdoszakChBox = new Ber.ChooseBox();
            this.JegyzekViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.BerlapViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.megseButton = new System.Windows.Forms.Button();
            this.EMailButton = new System.Windows.Forms.Button();
            this.BerlapButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1000, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Számfejtési jegyzék";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.jegyzekTabPage);
            this.tabControl.Controls.Add(this.berlapTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 40);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1000, 570);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            this.beallitasokTabPage.Controls.Add(this.GridView);
            this.beallitasokTabPage.Controls.Add(this.KifnapLabel);
            this.beallitasokTabPage.Controls.Add(this.KifnapTextBox);
            this.beallitasokTabPage.Controls.Add(this.KoltseghelyLabel);
            this.beallitasokTabPage.Controls.Add(this.KoltseghelyChBox);
            this.beallitasokTabPage.Controls.Add(this.UjLapLabel);
            this.beallitasokTabPage.Controls.Add(this.UjLapChBox);
            this.beallitasokTabPage.Controls.Add(this.CimletLabel);
            this.beallitasokTabPage.Controls.Add(this.CimletChBox);
            this.beallitasokTabPage.Controls.Add(this.IdoszakLabel);
            this.beallitasokTabPage.Controls.Add(this.IdoszakChBox);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.TabIndex = 2;
            this.beallitasokTabPage.Text = "Beállítások";
            // 
            // jegyzekTabPage
            // 
            this.jegyzekTabPage.UseVisualStyleBackColor = true;
            this.jegyzekTabPage.Controls.Add(this.JegyzekViewer);
            this.jegyzekTabPage.Name = "jegyzekTabPage";
            this.jegyzekTabPage.TabIndex = 3;
            this.jegyzekTabPage.Text = "Jegyzék";
            // 
            // berlapTabPage
            // 
            this.berlapTabPage.UseVisualStyleBackColor = true;
            this.berlapTabPage.Controls.Add(this.BerlapViewer);
            this.berlapTabPage.Name = "berlapTabPage";
            this.berlapTabPage.TabIndex = 4;
            this.berlapTabPage.Text = "Bérlap";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(5, 5);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(980, 420);
            this.GridView.TabIndex = 5;
            // 
            // KifnapLabel
            // 
            this.KifnapLabel.AutoSize = true;
            this.KifnapLabel.BackColor = System.Drawing.Color.Transparent;
            this.KifnapLabel.Location = new System.Drawing.Point(10, 440);
            this.KifnapLabel.Name = "KifnapLabel";
            this.KifnapLabel.TabIndex = 6;
            this.KifnapLabel.Text = "Kifizetés napja (üres = mind):";
            // 
            // KifnapTextBox
            // 
            this.KifnapTextBox.Location = new System.Drawing.Point(260, 437);
            this.KifnapTextBox.Name = "KifnapTextBox";
            this.KifnapTextBox.Size = new System.Drawing.Size(110, 23);
            this.KifnapTextBox.TabIndex = 7;
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(10, 470);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.TabIndex = 8;
            this.KoltseghelyLabel.Text = "Költséghelyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
            this.KoltseghelyChBox.Location = new System.Drawing.Point(260, 467);
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 9;
            this.KoltseghelyChBox.Text = "N";
            // 
            // UjLapLabel
            // 
            this.UjLapLabel.AutoSize = true;
            this.UjLapLabel.BackColor = System.Drawing.Color.Transparent;
            this.UjLapLabel.Location = new System.Drawing.Point(10, 500);
            this.UjLapLabel.Name = "UjLapLabel";
            this.UjLapLabel.TabIndex = 10;
            this.UjLapLabel.Text = "Minden költséghely új lapra:";
            // 
            // UjLapChBox
            // 
            this.UjLapChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.UjLapChBox.MaxLength = 1;
            this.UjLapChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UjLapChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.UjLapChBox.ToolTipString = "I - Igen\nN - Nem";
            this.UjLapChBox.Location = new System.Drawing.Point(260, 497);
            this.UjLapChBox.Name = "UjLapChBox";
            this.UjLapChBox.Size = new System.Drawing.Size(19, 23);
            this.UjLapChBox.TabIndex = 11;
            this.UjLapChBox.Text = "N";
            // 
            // CimletLabel
            // 
            this.CimletLabel.AutoSize = true;
            this.CimletLabel.BackColor = System.Drawing.Color.Transparent;
            this.CimletLabel.Location = new System.Drawing.Point(400, 470);
            this.CimletLabel.Name = "CimletLabel";
            this.CimletLabel.TabIndex = 12;
            this.CimletLabel.Text = "Címletjegyzék:";
            // 
            // CimletChBox
            // 
            this.CimletChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.CimletChBox.MaxLength = 1;
            this.CimletChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CimletChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CimletChBox.ToolTipString = "I - Igen\nN - Nem";
            this.CimletChBox.Location = new System.Drawing.Point(620, 467);
            this.CimletChBox.Name = "CimletChBox";
            this.CimletChBox.Size = new System.Drawing.Size(19, 23);
            this.CimletChBox.TabIndex = 13;
            this.CimletChBox.Text = "N";
            // 
            // IdoszakLabel
            // 
            this.IdoszakLabel.AutoSize = true;
            this.IdoszakLabel.BackColor = System.Drawing.Color.Transparent;
            this.IdoszakLabel.Location = new System.Drawing.Point(400, 500);
            this.IdoszakLabel.Name = "IdoszakLabel";
            this.IdoszakLabel.TabIndex = 14;
            this.IdoszakLabel.Text = "Számfejtési időszak is:";
            // 
            // IdoszakChBox
            // 
            this.IdoszakChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.IdoszakChBox.MaxLength = 1;
            this.IdoszakChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IdoszakChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.IdoszakChBox.ToolTipString = "I - Igen\nN - Nem";
            this.IdoszakChBox.Location = new System.Drawing.Point(620, 497);
            this.IdoszakChBox.Name = "IdoszakChBox";
            this.IdoszakChBox.Size = new System.Drawing.Size(19, 23);
            this.IdoszakChBox.TabIndex = 15;
            this.IdoszakChBox.Text = "N";
            // 
            // JegyzekViewer
            // 
            this.JegyzekViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JegyzekViewer.Name = "JegyzekViewer";
            this.JegyzekViewer.TabIndex = 16;
            // 
            // BerlapViewer
            // 
            this.BerlapViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BerlapViewer.Name = "BerlapViewer";
            this.BerlapViewer.TabIndex = 17;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 620);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 18;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // EMailButton
            // 
            this.EMailButton.BackColor = System.Drawing.Color.Transparent;
            this.EMailButton.UseVisualStyleBackColor = false;
            this.EMailButton.Location = new System.Drawing.Point(480, 620);
            this.EMailButton.Name = "EMailButton";
            this.EMailButton.Size = new System.Drawing.Size(150, 27);
            this.EMailButton.TabIndex = 19;
            this.EMailButton.Text = "Bérlap e-mail";
            this.EMailButton.Click += new System.EventHandler(this.EMailButton_Click);
            // 
            // BerlapButton
            // 
            this.BerlapButton.BackColor = System.Drawing.Color.Transparent;
            this.BerlapButton.UseVisualStyleBackColor = false;
            this.BerlapButton.Location = new System.Drawing.Point(640, 620);
            this.BerlapButton.Name = "BerlapButton";
            this.BerlapButton.Size = new System.Drawing.Size(170, 27);
            this.BerlapButton.TabIndex = 20;
            this.BerlapButton.Text = "Bérlapok nyomtatása";
            this.BerlapButton.Click += new System.EventHandler(this.BerlapButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(820, 620);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(170, 27);
            this.okButton.TabIndex = 21;
            this.okButton.Text = "Jegyzék nyomtatása (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // SzamfejtesiJegyzekForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.BerlapButton);
            this.Controls.Add(this.EMailButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzamfejtesiJegyzekForm";
            this.Text = "SzamfejtesiJegyzekForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesiJegyzekForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private System.Windows.Forms.TabPage jegyzekTabPage;
        private System.Windows.Forms.TabPage berlapTabPage;
        private Ber.CustomControls.SzamfejtesGrid GridView;
        private System.Windows.Forms.Label KifnapLabel;
        private System.Windows.Forms.TextBox KifnapTextBox;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private Ber.ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Label UjLapLabel;
        private Ber.ChooseBox UjLapChBox;
        private System.Windows.Forms.Label CimletLabel;
        private Ber.ChooseBox CimletChBox;
        private System.Windows.Forms.Label IdoszakLabel;
        private Ber.ChooseBox IdoszakChBox;
        private Ber.CustomControls.ReportViewerEx JegyzekViewer;
        private Ber.CustomControls.ReportViewerEx BerlapViewer;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button EMailButton;
        private System.Windows.Forms.Button BerlapButton;
        private System.Windows.Forms.Button okButton;
    }
}
