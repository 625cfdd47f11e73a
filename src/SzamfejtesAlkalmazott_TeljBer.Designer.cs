namespace Ber
{
    partial class SzamfejtesAlkalmazott_TeljBer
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
            this.alapberLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.szazalekCalcBox = new CalcBox();
            this.label3 = new System.Windows.Forms.Label();
            this.osszegCalcBox = new CalcBox();
            this.megjegyzesLabel = new System.Windows.Forms.Label();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Alapbér:";
            // 
            // alapberLabel
            // 
            this.alapberLabel.AutoSize = true;
            this.alapberLabel.BackColor = System.Drawing.Color.Transparent;
            this.alapberLabel.Location = new System.Drawing.Point(250, 17);
            this.alapberLabel.Name = "alapberLabel";
            this.alapberLabel.Size = new System.Drawing.Size(0, 16);
            this.alapberLabel.TabIndex = 1;
            this.alapberLabel.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Teljesítmény (%):";
            // 
            // szazalekCalcBox
            // 
            this.szazalekCalcBox.Location = new System.Drawing.Point(250, 46);
            this.szazalekCalcBox.MaxTizedesJegy = 2;
            this.szazalekCalcBox.Name = "szazalekCalcBox";
            this.szazalekCalcBox.Size = new System.Drawing.Size(90, 23);
            this.szazalekCalcBox.TabIndex = 3;
            this.szazalekCalcBox.TextChanged += new System.EventHandler(this.Mezo_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Teljesítménybér összege:";
            // 
            // osszegCalcBox
            // 
            this.osszegCalcBox.Location = new System.Drawing.Point(250, 78);
            this.osszegCalcBox.LehetNegativ = true;
            this.osszegCalcBox.Name = "osszegCalcBox";
            this.osszegCalcBox.Size = new System.Drawing.Size(120, 23);
            this.osszegCalcBox.TabIndex = 5;
            // 
            // megjegyzesLabel
            // 
            this.megjegyzesLabel.AutoSize = true;
            this.megjegyzesLabel.BackColor = System.Drawing.Color.Transparent;
            this.megjegyzesLabel.Location = new System.Drawing.Point(16, 117);
            this.megjegyzesLabel.Name = "megjegyzesLabel";
            this.megjegyzesLabel.Size = new System.Drawing.Size(528, 16);
            this.megjegyzesLabel.TabIndex = 6;
            this.megjegyzesLabel.Text = "Százalék megadásakor a 100% feletti rész jár az alapbér arányában.";
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.Location = new System.Drawing.Point(360, 156);
            this.BezarButton.TabStop = false;
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(140, 27);
            this.BezarButton.TabIndex = 7;
            this.BezarButton.Text = "Bezár (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // SzamfejtesAlkalmazott_TeljBer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.BezarButton);
            this.Controls.Add(this.megjegyzesLabel);
            this.Controls.Add(this.osszegCalcBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.szazalekCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.alapberLabel);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SzamfejtesAlkalmazott_TeljBer";
            this.Text = "Teljesítménybér";
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_TeljBer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label alapberLabel;
        private System.Windows.Forms.Label label2;
        private CalcBox szazalekCalcBox;
        private System.Windows.Forms.Label label3;
        private CalcBox osszegCalcBox;
        private System.Windows.Forms.Label megjegyzesLabel;
        private System.Windows.Forms.Button BezarButton;
    }
}
