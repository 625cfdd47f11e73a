namespace Ber
{
    partial class NevjegyForm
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
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.ProgramLabel = new System.Windows.Forms.Label();
            this.VerzioLabel = new System.Windows.Forms.Label();
            this.TulajdonosLabel = new System.Windows.Forms.Label();
            this.LicenszLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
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
            this.labelFH90.Size = new System.Drawing.Size(460, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Névjegy";
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.Location = new System.Drawing.Point(20, 50);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(120, 120);
            this.LogoPictureBox.TabIndex = 1;
            // 
            // ProgramLabel
            // 
            this.ProgramLabel.AutoSize = true;
            this.ProgramLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProgramLabel.Location = new System.Drawing.Point(160, 55);
            this.ProgramLabel.Name = "ProgramLabel";
            this.ProgramLabel.TabIndex = 2;
            this.ProgramLabel.Text = "";
            // 
            // VerzioLabel
            // 
            this.VerzioLabel.AutoSize = true;
            this.VerzioLabel.BackColor = System.Drawing.Color.Transparent;
            this.VerzioLabel.Location = new System.Drawing.Point(160, 85);
            this.VerzioLabel.Name = "VerzioLabel";
            this.VerzioLabel.TabIndex = 3;
            this.VerzioLabel.Text = "";
            // 
            // TulajdonosLabel
            // 
            this.TulajdonosLabel.AutoSize = true;
            this.TulajdonosLabel.BackColor = System.Drawing.Color.Transparent;
            this.TulajdonosLabel.Location = new System.Drawing.Point(160, 115);
            this.TulajdonosLabel.Name = "TulajdonosLabel";
            this.TulajdonosLabel.TabIndex = 4;
            this.TulajdonosLabel.Text = "";
            // 
            // LicenszLabel
            // 
            this.LicenszLabel.AutoSize = true;
            this.LicenszLabel.BackColor = System.Drawing.Color.Transparent;
            this.LicenszLabel.Location = new System.Drawing.Point(160, 145);
            this.LicenszLabel.Name = "LicenszLabel";
            this.LicenszLabel.TabIndex = 5;
            this.LicenszLabel.Text = "";
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(300, 215);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(140, 27);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK (Esc)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // NevjegyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.LicenszLabel);
            this.Controls.Add(this.TulajdonosLabel);
            this.Controls.Add(this.VerzioLabel);
            this.Controls.Add(this.ProgramLabel);
            this.Controls.Add(this.LogoPictureBox);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "NevjegyForm";
            this.Text = "NevjegyForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private System.Windows.Forms.Label ProgramLabel;
        private System.Windows.Forms.Label VerzioLabel;
        private System.Windows.Forms.Label TulajdonosLabel;
        private System.Windows.Forms.Label LicenszLabel;
        private System.Windows.Forms.Button okButton;
    }
}
