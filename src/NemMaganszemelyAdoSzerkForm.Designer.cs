namespace Ber
{
    partial class NemMaganszemelyAdoSzerkForm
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.kifizetettLista = new ListaUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.honapCalcBox = new CalcBox();
            this.alapLabel = new System.Windows.Forms.Label();
            this.alapCalcBox = new CalcBox();
            this.osszegLabel = new System.Windows.Forms.Label();
            this.osszegCalcBox = new CalcBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kifizetés címzettje:";
            // 
            // kifizetettLista
            // 
            this.kifizetettLista.Location = new System.Drawing.Point(200, 14);
            this.kifizetettLista.Name = "kifizetettLista";
            this.kifizetettLista.Size = new System.Drawing.Size(380, 25);
            this.kifizetettLista.TabIndex = 1;
            this.kifizetettLista.Validating += new System.ComponentModel.CancelEventHandler(this.kifizetettLista_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Hónap:";
            // 
            // honapCalcBox
            // 
            this.honapCalcBox.Location = new System.Drawing.Point(200, 46);
            this.honapCalcBox.MaxLength = 2;
            this.honapCalcBox.Name = "honapCalcBox";
            this.honapCalcBox.Size = new System.Drawing.Size(50, 23);
            this.honapCalcBox.TabIndex = 3;
            this.honapCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.honapCalcBox_Validating);
            // 
            // alapLabel
            // 
            this.alapLabel.AutoSize = true;
            this.alapLabel.BackColor = System.Drawing.Color.Transparent;
            this.alapLabel.Location = new System.Drawing.Point(16, 81);
            this.alapLabel.Name = "alapLabel";
            this.alapLabel.Size = new System.Drawing.Size(144, 16);
            this.alapLabel.TabIndex = 4;
            this.alapLabel.Text = "Kifizetett összeg:";
            // 
            // alapCalcBox
            // 
            this.alapCalcBox.Location = new System.Drawing.Point(200, 78);
            this.alapCalcBox.Name = "alapCalcBox";
            this.alapCalcBox.Size = new System.Drawing.Size(120, 23);
            this.alapCalcBox.TabIndex = 5;
            // 
            // osszegLabel
            // 
            this.osszegLabel.AutoSize = true;
            this.osszegLabel.BackColor = System.Drawing.Color.Transparent;
            this.osszegLabel.Location = new System.Drawing.Point(16, 113);
            this.osszegLabel.Name = "osszegLabel";
            this.osszegLabel.Size = new System.Drawing.Size(32, 16);
            this.osszegLabel.TabIndex = 6;
            this.osszegLabel.Text = "Adó:";
            // 
            // osszegCalcBox
            // 
            this.osszegCalcBox.Location = new System.Drawing.Point(200, 110);
            this.osszegCalcBox.Name = "osszegCalcBox";
            this.osszegCalcBox.Size = new System.Drawing.Size(120, 23);
            this.osszegCalcBox.TabIndex = 7;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(320, 156);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 8;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(450, 156);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 9;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // NemMaganszemelyAdoSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.osszegCalcBox);
            this.Controls.Add(this.osszegLabel);
            this.Controls.Add(this.alapCalcBox);
            this.Controls.Add(this.alapLabel);
            this.Controls.Add(this.honapCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kifizetettLista);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NemMaganszemelyAdoSzerkForm";
            this.Text = "Kifizetés";
            this.Load += new System.EventHandler(this.NemMaganszemelyAdoSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ListaUserControl kifizetettLista;
        private System.Windows.Forms.Label label2;
        private CalcBox honapCalcBox;
        private System.Windows.Forms.Label alapLabel;
        private CalcBox alapCalcBox;
        private System.Windows.Forms.Label osszegLabel;
        private CalcBox osszegCalcBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
