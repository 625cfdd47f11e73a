namespace Ber
{
    partial class MegrendelesForm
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
            this.CegnevLabel = new System.Windows.Forms.Label();
            this.CegnevTextBox = new System.Windows.Forms.TextBox();
            this.AdoszamLabel = new System.Windows.Forms.Label();
            this.AdoszamTextBox = new System.Windows.Forms.TextBox();
            this.EgycegesLabel = new System.Windows.Forms.Label();
            this.EgycegesChBox = new Ber.ChooseBox();
            this.LokalisLabel = new System.Windows.Forms.Label();
            this.LokalisChBox = new Ber.ChooseBox();
            this.BankiLabel = new System.Windows.Forms.Label();
            this.BankiChBox = new Ber.ChooseBox();
            this.KodTextBox = new System.Windows.Forms.TextBox();
            this.UtmutatoLabel = new System.Windows.Forms.Label();
            this.megseButton = new System.Windows.Forms.Button();
            this.masolButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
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
            this.labelFH90.Size = new System.Drawing.Size(640, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Regisztráció, megrendelés";
            // 
            // CegnevLabel
            // 
            this.CegnevLabel.AutoSize = true;
            this.CegnevLabel.BackColor = System.Drawing.Color.Transparent;
            this.CegnevLabel.Location = new System.Drawing.Point(20, 55);
            this.CegnevLabel.Name = "CegnevLabel";
            this.CegnevLabel.TabIndex = 1;
            this.CegnevLabel.Text = "Megrendelő neve:";
            // 
            // CegnevTextBox
            // 
            this.CegnevTextBox.Location = new System.Drawing.Point(220, 52);
            this.CegnevTextBox.Name = "CegnevTextBox";
            this.CegnevTextBox.Size = new System.Drawing.Size(390, 23);
            this.CegnevTextBox.TabIndex = 2;
            // 
            // AdoszamLabel
            // 
            this.AdoszamLabel.AutoSize = true;
            this.AdoszamLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdoszamLabel.Location = new System.Drawing.Point(20, 85);
            this.AdoszamLabel.Name = "AdoszamLabel";
            this.AdoszamLabel.TabIndex = 3;
            this.AdoszamLabel.Text = "Adószám:";
            // 
            // AdoszamTextBox
            // 
            this.AdoszamTextBox.Location = new System.Drawing.Point(220, 82);
            this.AdoszamTextBox.Name = "AdoszamTextBox";
            this.AdoszamTextBox.Size = new System.Drawing.Size(150, 23);
            this.AdoszamTextBox.TabIndex = 4;
            // 
            // EgycegesLabel
            // 
            this.EgycegesLabel.AutoSize = true;
            this.EgycegesLabel.BackColor = System.Drawing.Color.Transparent;
            this.EgycegesLabel.Location = new System.Drawing.Point(20, 115);
            this.EgycegesLabel.Name = "EgycegesLabel";
            this.EgycegesLabel.TabIndex = 5;
            this.EgycegesLabel.Text = "Egycéges változat:";
            // 
            // EgycegesChBox
            // 
            this.EgycegesChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EgycegesChBox.MaxLength = 1;
            this.EgycegesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EgycegesChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EgycegesChBox.ToolTipString = "I - Igen\nN - Nem";
            this.EgycegesChBox.Location = new System.Drawing.Point(220, 112);
            this.EgycegesChBox.Name = "EgycegesChBox";
            this.EgycegesChBox.Size = new System.Drawing.Size(19, 23);
            this.EgycegesChBox.TabIndex = 6;
            this.EgycegesChBox.Text = "N";
            // 
            // LokalisLabel
            // 
            this.LokalisLabel.AutoSize = true;
            this.LokalisLabel.BackColor = System.Drawing.Color.Transparent;
            this.LokalisLabel.Location = new System.Drawing.Point(20, 145);
            this.LokalisLabel.Name = "LokalisLabel";
            this.LokalisLabel.TabIndex = 7;
            this.LokalisLabel.Text = "Helyi adatbázis:";
            // 
            // LokalisChBox
            // 
            this.LokalisChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.LokalisChBox.MaxLength = 1;
            this.LokalisChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LokalisChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.LokalisChBox.ToolTipString = "I - Igen\nN - Nem";
            this.LokalisChBox.Location = new System.Drawing.Point(220, 142);
            this.LokalisChBox.Name = "LokalisChBox";
            this.LokalisChBox.Size = new System.Drawing.Size(19, 23);
            this.LokalisChBox.TabIndex = 8;
            this.LokalisChBox.Text = "I";
            // 
            // BankiLabel
            // 
            this.BankiLabel.AutoSize = true;
            this.BankiLabel.BackColor = System.Drawing.Color.Transparent;
            this.BankiLabel.Location = new System.Drawing.Point(20, 175);
            this.BankiLabel.Name = "BankiLabel";
            this.BankiLabel.TabIndex = 9;
            this.BankiLabel.Text = "Banki modul:";
            // 
            // BankiChBox
            // 
            this.BankiChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.BankiChBox.MaxLength = 1;
            this.BankiChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BankiChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.BankiChBox.ToolTipString = "I - Igen\nN - Nem";
            this.BankiChBox.Location = new System.Drawing.Point(220, 172);
            this.BankiChBox.Name = "BankiChBox";
            this.BankiChBox.Size = new System.Drawing.Size(19, 23);
            this.BankiChBox.TabIndex = 10;
            this.BankiChBox.Text = "N";
            // 
            // KodTextBox
            // 
            this.KodTextBox.Multiline = true;
            this.KodTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.KodTextBox.ReadOnly = true;
            this.KodTextBox.Location = new System.Drawing.Point(20, 240);
            this.KodTextBox.Name = "KodTextBox";
            this.KodTextBox.Size = new System.Drawing.Size(590, 190);
            this.KodTextBox.TabIndex = 11;
            // 
            // UtmutatoLabel
            // 
            this.UtmutatoLabel.AutoSize = true;
            this.UtmutatoLabel.BackColor = System.Drawing.Color.Transparent;
            this.UtmutatoLabel.Location = new System.Drawing.Point(20, 210);
            this.UtmutatoLabel.Name = "UtmutatoLabel";
            this.UtmutatoLabel.TabIndex = 12;
            this.UtmutatoLabel.Text = "";
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(20, 475);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 13;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // masolButton
            // 
            this.masolButton.BackColor = System.Drawing.Color.Transparent;
            this.masolButton.UseVisualStyleBackColor = false;
            this.masolButton.Location = new System.Drawing.Point(250, 475);
            this.masolButton.Name = "masolButton";
            this.masolButton.Size = new System.Drawing.Size(150, 27);
            this.masolButton.TabIndex = 14;
            this.masolButton.Text = "Másolás vágólapra";
            this.masolButton.Click += new System.EventHandler(this.masolButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(440, 475);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(170, 27);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "Kód készítése (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // MegrendelesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.masolButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.UtmutatoLabel);
            this.Controls.Add(this.KodTextBox);
            this.Controls.Add(this.BankiChBox);
            this.Controls.Add(this.BankiLabel);
            this.Controls.Add(this.LokalisChBox);
            this.Controls.Add(this.LokalisLabel);
            this.Controls.Add(this.EgycegesChBox);
            this.Controls.Add(this.EgycegesLabel);
            this.Controls.Add(this.AdoszamTextBox);
            this.Controls.Add(this.AdoszamLabel);
            this.Controls.Add(this.CegnevTextBox);
            this.Controls.Add(this.CegnevLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "MegrendelesForm";
            this.Text = "MegrendelesForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label CegnevLabel;
        private System.Windows.Forms.TextBox CegnevTextBox;
        private System.Windows.Forms.Label AdoszamLabel;
        private System.Windows.Forms.TextBox AdoszamTextBox;
        private System.Windows.Forms.Label EgycegesLabel;
        private Ber.ChooseBox EgycegesChBox;
        private System.Windows.Forms.Label LokalisLabel;
        private Ber.ChooseBox LokalisChBox;
        private System.Windows.Forms.Label BankiLabel;
        private Ber.ChooseBox BankiChBox;
        private System.Windows.Forms.TextBox KodTextBox;
        private System.Windows.Forms.Label UtmutatoLabel;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button masolButton;
        private System.Windows.Forms.Button okButton;
    }
}
