namespace Ber
{
    partial class RehabHjRiportForm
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
            this.ElolegLabel = new System.Windows.Forms.Label();
            this.ElolegChBox = new Ber.ChooseBox();
            this.megseButton = new System.Windows.Forms.Button();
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
            this.labelFH90.Size = new System.Drawing.Size(420, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Rehabilitációs hozzájárulás";
            // 
            // ElolegLabel
            // 
            this.ElolegLabel.AutoSize = true;
            this.ElolegLabel.BackColor = System.Drawing.Color.Transparent;
            this.ElolegLabel.Location = new System.Drawing.Point(20, 60);
            this.ElolegLabel.Name = "ElolegLabel";
            this.ElolegLabel.TabIndex = 1;
            this.ElolegLabel.Text = "Negyedéves előleg (N = éves elszámolás):";
            // 
            // ElolegChBox
            // 
            this.ElolegChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.ElolegChBox.MaxLength = 1;
            this.ElolegChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ElolegChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.ElolegChBox.ToolTipString = "I - Igen\nN - Nem";
            this.ElolegChBox.Location = new System.Drawing.Point(350, 57);
            this.ElolegChBox.Name = "ElolegChBox";
            this.ElolegChBox.Size = new System.Drawing.Size(19, 23);
            this.ElolegChBox.TabIndex = 2;
            this.ElolegChBox.Text = "N";
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(20, 115);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(120, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(280, 115);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(120, 27);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // RehabHjRiportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.ElolegChBox);
            this.Controls.Add(this.ElolegLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "RehabHjRiportForm";
            this.Text = "RehabHjRiportForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label ElolegLabel;
        private Ber.ChooseBox ElolegChBox;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
