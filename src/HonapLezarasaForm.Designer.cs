namespace Ber
{
    partial class HonapLezarasaForm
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
            this.UtolsoLabel = new System.Windows.Forms.Label();
            this.UtolsoErtekLabel = new System.Windows.Forms.Label();
            this.HonapLabel = new System.Windows.Forms.Label();
            this.HonapUpDown = new System.Windows.Forms.NumericUpDown();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).BeginInit();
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
            this.labelFH90.Text = "Hónap lezárása";
            // 
            // UtolsoLabel
            // 
            this.UtolsoLabel.AutoSize = true;
            this.UtolsoLabel.BackColor = System.Drawing.Color.Transparent;
            this.UtolsoLabel.Location = new System.Drawing.Point(20, 55);
            this.UtolsoLabel.Name = "UtolsoLabel";
            this.UtolsoLabel.TabIndex = 1;
            this.UtolsoLabel.Text = "Utolsó lezárt hónap:";
            // 
            // UtolsoErtekLabel
            // 
            this.UtolsoErtekLabel.AutoSize = true;
            this.UtolsoErtekLabel.BackColor = System.Drawing.Color.Transparent;
            this.UtolsoErtekLabel.Location = new System.Drawing.Point(300, 55);
            this.UtolsoErtekLabel.Name = "UtolsoErtekLabel";
            this.UtolsoErtekLabel.TabIndex = 2;
            this.UtolsoErtekLabel.Text = "";
            // 
            // HonapLabel
            // 
            this.HonapLabel.AutoSize = true;
            this.HonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.HonapLabel.Location = new System.Drawing.Point(20, 95);
            this.HonapLabel.Name = "HonapLabel";
            this.HonapLabel.TabIndex = 3;
            this.HonapLabel.Text = "Lezárás a hónappal bezárólag (0 = nincs):";
            // 
            // HonapUpDown
            // 
            this.HonapUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.HonapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.HonapUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.HonapUpDown.Location = new System.Drawing.Point(300, 92);
            this.HonapUpDown.Name = "HonapUpDown";
            this.HonapUpDown.Size = new System.Drawing.Size(50, 23);
            this.HonapUpDown.TabIndex = 4;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(20, 155);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 5;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(290, 155);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // HonapLezarasaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.HonapUpDown);
            this.Controls.Add(this.HonapLabel);
            this.Controls.Add(this.UtolsoErtekLabel);
            this.Controls.Add(this.UtolsoLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "HonapLezarasaForm";
            this.Text = "HonapLezarasaForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label UtolsoLabel;
        private System.Windows.Forms.Label UtolsoErtekLabel;
        private System.Windows.Forms.Label HonapLabel;
        private System.Windows.Forms.NumericUpDown HonapUpDown;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
