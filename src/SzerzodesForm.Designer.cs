namespace Ber
{
    partial class SzerzodesForm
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
            this.nevLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.keltTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.helyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.probaidoCalcBox = new CalcBox();
            this.label4 = new System.Windows.Forms.Label();
            this.peldanyCalcBox = new CalcBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = true;
            this.nevLabel.BackColor = System.Drawing.Color.Transparent;
            this.nevLabel.Location = new System.Drawing.Point(16, 12);
            this.nevLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(0, 16);
            this.nevLabel.TabIndex = 0;
            this.nevLabel.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Szerződés kelte:";
            // 
            // keltTextBox
            // 
            this.keltTextBox.Mask = "0000\\.00\\.00";
            this.keltTextBox.Location = new System.Drawing.Point(200, 44);
            this.keltTextBox.Name = "keltTextBox";
            this.keltTextBox.Size = new System.Drawing.Size(100, 23);
            this.keltTextBox.TabIndex = 2;
            this.keltTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.keltTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Munkavégzés helye:";
            // 
            // helyTextBox
            // 
            this.helyTextBox.Location = new System.Drawing.Point(200, 76);
            this.helyTextBox.MaxLength = 100;
            this.helyTextBox.Name = "helyTextBox";
            this.helyTextBox.Size = new System.Drawing.Size(380, 23);
            this.helyTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Próbaidő (nap):";
            // 
            // probaidoCalcBox
            // 
            this.probaidoCalcBox.Location = new System.Drawing.Point(200, 108);
            this.probaidoCalcBox.MaxLength = 3;
            this.probaidoCalcBox.Name = "probaidoCalcBox";
            this.probaidoCalcBox.Size = new System.Drawing.Size(60, 23);
            this.probaidoCalcBox.TabIndex = 6;
            this.probaidoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.probaidoCalcBox_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Példányszám:";
            // 
            // peldanyCalcBox
            // 
            this.peldanyCalcBox.Location = new System.Drawing.Point(200, 140);
            this.peldanyCalcBox.MaxLength = 2;
            this.peldanyCalcBox.Name = "peldanyCalcBox";
            this.peldanyCalcBox.Size = new System.Drawing.Size(60, 23);
            this.peldanyCalcBox.TabIndex = 8;
            this.peldanyCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.peldanyCalcBox_Validating);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(320, 186);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 9;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(450, 186);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 10;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // SzerzodesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(600, 230);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.peldanyCalcBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.probaidoCalcBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.helyTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.keltTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nevLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SzerzodesForm";
            this.Text = "Munkaszerződés adatai";
            this.Load += new System.EventHandler(this.SzerzodesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox keltTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox helyTextBox;
        private System.Windows.Forms.Label label3;
        private CalcBox probaidoCalcBox;
        private System.Windows.Forms.Label label4;
        private CalcBox peldanyCalcBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
