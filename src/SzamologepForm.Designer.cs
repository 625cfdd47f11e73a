namespace Ber
{
    partial class SzamologepForm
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
            this.kijelzoTextBox = new System.Windows.Forms.TextBox();
            this.gomb7Button = new System.Windows.Forms.Button();
            this.gomb8Button = new System.Windows.Forms.Button();
            this.gomb9Button = new System.Windows.Forms.Button();
            this.gombosztButton = new System.Windows.Forms.Button();
            this.gomb4Button = new System.Windows.Forms.Button();
            this.gomb5Button = new System.Windows.Forms.Button();
            this.gomb6Button = new System.Windows.Forms.Button();
            this.gombszorButton = new System.Windows.Forms.Button();
            this.gomb1Button = new System.Windows.Forms.Button();
            this.gomb2Button = new System.Windows.Forms.Button();
            this.gomb3Button = new System.Windows.Forms.Button();
            this.gombkivonButton = new System.Windows.Forms.Button();
            this.gomb0Button = new System.Windows.Forms.Button();
            this.gombvesszoButton = new System.Windows.Forms.Button();
            this.gombegyenloButton = new System.Windows.Forms.Button();
            this.gombhozzaadButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // kijelzoTextBox
            // 
            this.kijelzoTextBox.Location = new System.Drawing.Point(16, 14);
            this.kijelzoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kijelzoTextBox.ReadOnly = true;
            this.kijelzoTextBox.TabStop = false;
            this.kijelzoTextBox.Name = "kijelzoTextBox";
            this.kijelzoTextBox.Size = new System.Drawing.Size(220, 23);
            this.kijelzoTextBox.TabIndex = 0;
            // 
            // gomb7Button
            // 
            this.gomb7Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb7Button.Location = new System.Drawing.Point(16, 56);
            this.gomb7Button.TabStop = false;
            this.gomb7Button.Name = "gomb7Button";
            this.gomb7Button.Size = new System.Drawing.Size(50, 36);
            this.gomb7Button.TabIndex = 1;
            this.gomb7Button.Text = "7";
            this.gomb7Button.UseVisualStyleBackColor = false;
            this.gomb7Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb8Button
            // 
            this.gomb8Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb8Button.Location = new System.Drawing.Point(72, 56);
            this.gomb8Button.TabStop = false;
            this.gomb8Button.Name = "gomb8Button";
            this.gomb8Button.Size = new System.Drawing.Size(50, 36);
            this.gomb8Button.TabIndex = 2;
            this.gomb8Button.Text = "8";
            this.gomb8Button.UseVisualStyleBackColor = false;
            this.gomb8Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb9Button
            // 
            this.gomb9Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb9Button.Location = new System.Drawing.Point(128, 56);
            this.gomb9Button.TabStop = false;
            this.gomb9Button.Name = "gomb9Button";
            this.gomb9Button.Size = new System.Drawing.Size(50, 36);
            this.gomb9Button.TabIndex = 3;
            this.gomb9Button.Text = "9";
            this.gomb9Button.UseVisualStyleBackColor = false;
            this.gomb9Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombosztButton
            // 
            this.gombosztButton.BackColor = System.Drawing.Color.Transparent;
            this.gombosztButton.Location = new System.Drawing.Point(184, 56);
            this.gombosztButton.TabStop = false;
            this.gombosztButton.Name = "gombosztButton";
            this.gombosztButton.Size = new System.Drawing.Size(50, 36);
            this.gombosztButton.TabIndex = 4;
            this.gombosztButton.Text = "/";
            this.gombosztButton.UseVisualStyleBackColor = false;
            this.gombosztButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb4Button
            // 
            this.gomb4Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb4Button.Location = new System.Drawing.Point(16, 98);
            this.gomb4Button.TabStop = false;
            this.gomb4Button.Name = "gomb4Button";
            this.gomb4Button.Size = new System.Drawing.Size(50, 36);
            this.gomb4Button.TabIndex = 5;
            this.gomb4Button.Text = "4";
            this.gomb4Button.UseVisualStyleBackColor = false;
            this.gomb4Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb5Button
            // 
            this.gomb5Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb5Button.Location = new System.Drawing.Point(72, 98);
            this.gomb5Button.TabStop = false;
            this.gomb5Button.Name = "gomb5Button";
            this.gomb5Button.Size = new System.Drawing.Size(50, 36);
            this.gomb5Button.TabIndex = 6;
            this.gomb5Button.Text = "5";
            this.gomb5Button.UseVisualStyleBackColor = false;
            this.gomb5Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb6Button
            // 
            this.gomb6Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb6Button.Location = new System.Drawing.Point(128, 98);
            this.gomb6Button.TabStop = false;
            this.gomb6Button.Name = "gomb6Button";
            this.gomb6Button.Size = new System.Drawing.Size(50, 36);
            this.gomb6Button.TabIndex = 7;
            this.gomb6Button.Text = "6";
            this.gomb6Button.UseVisualStyleBackColor = false;
            this.gomb6Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombszorButton
            // 
            this.gombszorButton.BackColor = System.Drawing.Color.Transparent;
            this.gombszorButton.Location = new System.Drawing.Point(184, 98);
            this.gombszorButton.TabStop = false;
            this.gombszorButton.Name = "gombszorButton";
            this.gombszorButton.Size = new System.Drawing.Size(50, 36);
            this.gombszorButton.TabIndex = 8;
            this.gombszorButton.Text = "*";
            this.gombszorButton.UseVisualStyleBackColor = false;
            this.gombszorButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb1Button
            // 
            this.gomb1Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb1Button.Location = new System.Drawing.Point(16, 140);
            this.gomb1Button.TabStop = false;
            this.gomb1Button.Name = "gomb1Button";
            this.gomb1Button.Size = new System.Drawing.Size(50, 36);
            this.gomb1Button.TabIndex = 9;
            this.gomb1Button.Text = "1";
            this.gomb1Button.UseVisualStyleBackColor = false;
            this.gomb1Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb2Button
            // 
            this.gomb2Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb2Button.Location = new System.Drawing.Point(72, 140);
            this.gomb2Button.TabStop = false;
            this.gomb2Button.Name = "gomb2Button";
            this.gomb2Button.Size = new System.Drawing.Size(50, 36);
            this.gomb2Button.TabIndex = 10;
            this.gomb2Button.Text = "2";
            this.gomb2Button.UseVisualStyleBackColor = false;
            this.gomb2Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb3Button
            // 
            this.gomb3Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb3Button.Location = new System.Drawing.Point(128, 140);
            this.gomb3Button.TabStop = false;
            this.gomb3Button.Name = "gomb3Button";
            this.gomb3Button.Size = new System.Drawing.Size(50, 36);
            this.gomb3Button.TabIndex = 11;
            this.gomb3Button.Text = "3";
            this.gomb3Button.UseVisualStyleBackColor = false;
            this.gomb3Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombkivonButton
            // 
            this.gombkivonButton.BackColor = System.Drawing.Color.Transparent;
            this.gombkivonButton.Location = new System.Drawing.Point(184, 140);
            this.gombkivonButton.TabStop = false;
            this.gombkivonButton.Name = "gombkivonButton";
            this.gombkivonButton.Size = new System.Drawing.Size(50, 36);
            this.gombkivonButton.TabIndex = 12;
            this.gombkivonButton.Text = "-";
            this.gombkivonButton.UseVisualStyleBackColor = false;
            this.gombkivonButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gomb0Button
            // 
            this.gomb0Button.BackColor = System.Drawing.Color.Transparent;
            this.gomb0Button.Location = new System.Drawing.Point(16, 182);
            this.gomb0Button.TabStop = false;
            this.gomb0Button.Name = "gomb0Button";
            this.gomb0Button.Size = new System.Drawing.Size(50, 36);
            this.gomb0Button.TabIndex = 13;
            this.gomb0Button.Text = "0";
            this.gomb0Button.UseVisualStyleBackColor = false;
            this.gomb0Button.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombvesszoButton
            // 
            this.gombvesszoButton.BackColor = System.Drawing.Color.Transparent;
            this.gombvesszoButton.Location = new System.Drawing.Point(72, 182);
            this.gombvesszoButton.TabStop = false;
            this.gombvesszoButton.Name = "gombvesszoButton";
            this.gombvesszoButton.Size = new System.Drawing.Size(50, 36);
            this.gombvesszoButton.TabIndex = 14;
            this.gombvesszoButton.Text = ",";
            this.gombvesszoButton.UseVisualStyleBackColor = false;
            this.gombvesszoButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombegyenloButton
            // 
            this.gombegyenloButton.BackColor = System.Drawing.Color.Transparent;
            this.gombegyenloButton.Location = new System.Drawing.Point(128, 182);
            this.gombegyenloButton.TabStop = false;
            this.gombegyenloButton.Name = "gombegyenloButton";
            this.gombegyenloButton.Size = new System.Drawing.Size(50, 36);
            this.gombegyenloButton.TabIndex = 15;
            this.gombegyenloButton.Text = "=";
            this.gombegyenloButton.UseVisualStyleBackColor = false;
            this.gombegyenloButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // gombhozzaadButton
            // 
            this.gombhozzaadButton.BackColor = System.Drawing.Color.Transparent;
            this.gombhozzaadButton.Location = new System.Drawing.Point(184, 182);
            this.gombhozzaadButton.TabStop = false;
            this.gombhozzaadButton.Name = "gombhozzaadButton";
            this.gombhozzaadButton.Size = new System.Drawing.Size(50, 36);
            this.gombhozzaadButton.TabIndex = 16;
            this.gombhozzaadButton.Text = "+";
            this.gombhozzaadButton.UseVisualStyleBackColor = false;
            this.gombhozzaadButton.Click += new System.EventHandler(this.Gomb_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = System.Drawing.Color.Transparent;
            this.torlesButton.Location = new System.Drawing.Point(16, 226);
            this.torlesButton.TabStop = false;
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(50, 27);
            this.torlesButton.TabIndex = 17;
            this.torlesButton.Text = "C";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(72, 226);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(76, 27);
            this.MegseButton.TabIndex = 18;
            this.MegseButton.Text = "Mégse";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(154, 226);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(82, 27);
            this.OKButton.TabIndex = 19;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // SzamologepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(252, 290);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.gombhozzaadButton);
            this.Controls.Add(this.gombegyenloButton);
            this.Controls.Add(this.gombvesszoButton);
            this.Controls.Add(this.gomb0Button);
            this.Controls.Add(this.gombkivonButton);
            this.Controls.Add(this.gomb3Button);
            this.Controls.Add(this.gomb2Button);
            this.Controls.Add(this.gomb1Button);
            this.Controls.Add(this.gombszorButton);
            this.Controls.Add(this.gomb6Button);
            this.Controls.Add(this.gomb5Button);
            this.Controls.Add(this.gomb4Button);
            this.Controls.Add(this.gombosztButton);
            this.Controls.Add(this.gomb9Button);
            this.Controls.Add(this.gomb8Button);
            this.Controls.Add(this.gomb7Button);
            this.Controls.Add(this.kijelzoTextBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SzamologepForm";
            this.Text = "Számológép";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox kijelzoTextBox;
        private System.Windows.Forms.Button gomb7Button;
        private System.Windows.Forms.Button gomb8Button;
        private System.Windows.Forms.Button gomb9Button;
        private System.Windows.Forms.Button gombosztButton;
        private System.Windows.Forms.Button gomb4Button;
        private System.Windows.Forms.Button gomb5Button;
        private System.Windows.Forms.Button gomb6Button;
        private System.Windows.Forms.Button gombszorButton;
        private System.Windows.Forms.Button gomb1Button;
        private System.Windows.Forms.Button gomb2Button;
        private System.Windows.Forms.Button gomb3Button;
        private System.Windows.Forms.Button gombkivonButton;
        private System.Windows.Forms.Button gomb0Button;
        private System.Windows.Forms.Button gombvesszoButton;
        private System.Windows.Forms.Button gombegyenloButton;
        private System.Windows.Forms.Button gombhozzaadButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
