namespace Ber
{
    partial class BiztositokSzerkForm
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
            this.megnevezesTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.kodTextBox = new CalcBox();
            this.groupBoxControl1 = new GroupBoxControl();
            this.cimIrszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cimEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cimHelysegTextBox = new System.Windows.Forms.TextBox();
            this.cimLepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cimKoztTextBox = new System.Windows.Forms.TextBox();
            this.cimEpuletTextBox = new System.Windows.Forms.TextBox();
            this.koztJellListaControl = new ListaUserControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cimAjtoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cimHszTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // megnevezesTextBox
            // 
            this.megnevezesTextBox.Location = new System.Drawing.Point(118, 44);
            this.megnevezesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.megnevezesTextBox.MaxLength = 75;
            this.megnevezesTextBox.Name = "megnevezesTextBox";
            this.megnevezesTextBox.Size = new System.Drawing.Size(743, 23);
            this.megnevezesTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(73, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(765, 215);
            this.OKButton.Margin = new System.Windows.Forms.Padding(4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(110, 27);
            this.OKButton.TabIndex = 8;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(648, 215);
            this.MegseButton.Margin = new System.Windows.Forms.Padding(4);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(109, 27);
            this.MegseButton.TabIndex = 9;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // kodTextBox
            // 
            this.kodTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.kodTextBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.kodTextBox.EgysegLathato = false;
            this.kodTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kodTextBox.KeziModEngedelyezett = false;
            this.kodTextBox.LehetNegativ = false;
            this.kodTextBox.LehetNulla = true;
            this.kodTextBox.LehetUres = true;
            this.kodTextBox.Location = new System.Drawing.Point(118, 14);
            this.kodTextBox.MaxLength = 3;
            this.kodTextBox.MaxTizedesJegy = 0;
            this.kodTextBox.MindigEgeszetKijeloli = false;
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.Size = new System.Drawing.Size(53, 23);
            this.kodTextBox.Szamologep = false;
            this.kodTextBox.TabIndex = 0;
            this.kodTextBox.Text = "0";
            this.kodTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kodTextBox.Value = "0";
            this.kodTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kodTextBox.ValueDecimal_Kezi = null;
            this.kodTextBox.VanFormazas = false;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.cimIrszamTextBox);
            this.groupBoxControl1.Controls.Add(this.label8);
            this.groupBoxControl1.Controls.Add(this.cimEmeletTextBox);
            this.groupBoxControl1.Controls.Add(this.label7);
            this.groupBoxControl1.Controls.Add(this.label12);
            this.groupBoxControl1.Controls.Add(this.cimHelysegTextBox);
            this.groupBoxControl1.Controls.Add(this.cimLepcsohazTextBox);
            this.groupBoxControl1.Controls.Add(this.label13);
            this.groupBoxControl1.Controls.Add(this.label6);
            this.groupBoxControl1.Controls.Add(this.label11);
            this.groupBoxControl1.Controls.Add(this.cimKoztTextBox);
            this.groupBoxControl1.Controls.Add(this.cimEpuletTextBox);
            this.groupBoxControl1.Controls.Add(this.koztJellListaControl);
            this.groupBoxControl1.Controls.Add(this.label5);
            this.groupBoxControl1.Controls.Add(this.label10);
            this.groupBoxControl1.Controls.Add(this.cimAjtoTextBox);
            this.groupBoxControl1.Controls.Add(this.label9);
            this.groupBoxControl1.Controls.Add(this.cimHszTextBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Cím";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(16, 83);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(64, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(859, 125);
            this.groupBoxControl1.TabIndex = 22;
            // 
            // cimIrszamTextBox
            // 
            this.cimIrszamTextBox.Location = new System.Drawing.Point(102, 25);
            this.cimIrszamTextBox.Mask = "0000";
            this.cimIrszamTextBox.Name = "cimIrszamTextBox";
            this.cimIrszamTextBox.PromptChar = ' ';
            this.cimIrszamTextBox.Size = new System.Drawing.Size(39, 23);
            this.cimIrszamTextBox.TabIndex = 2;
            this.cimIrszamTextBox.Validated += new System.EventHandler(this.cimIrszamTextBox_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(31, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "ir. szám:";
            // 
            // cimEmeletTextBox
            // 
            this.cimEmeletTextBox.Location = new System.Drawing.Point(512, 83);
            this.cimEmeletTextBox.MaxLength = 10;
            this.cimEmeletTextBox.Name = "cimEmeletTextBox";
            this.cimEmeletTextBox.Size = new System.Drawing.Size(63, 23);
            this.cimEmeletTextBox.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(172, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.TabIndex = 3;
            this.label7.Text = "helység:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(448, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 16);
            this.label12.TabIndex = 15;
            this.label12.Text = "emelet:";
            // 
            // cimHelysegTextBox
            // 
            this.cimHelysegTextBox.Location = new System.Drawing.Point(242, 24);
            this.cimHelysegTextBox.MaxLength = 30;
            this.cimHelysegTextBox.Name = "cimHelysegTextBox";
            this.cimHelysegTextBox.Size = new System.Drawing.Size(204, 23);
            this.cimHelysegTextBox.TabIndex = 4;
            // 
            // cimLepcsohazTextBox
            // 
            this.cimLepcsohazTextBox.Location = new System.Drawing.Point(369, 83);
            this.cimLepcsohazTextBox.MaxLength = 10;
            this.cimLepcsohazTextBox.Name = "cimLepcsohazTextBox";
            this.cimLepcsohazTextBox.Size = new System.Drawing.Size(63, 23);
            this.cimLepcsohazTextBox.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(593, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 16);
            this.label13.TabIndex = 17;
            this.label13.Text = "ajtó:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(224, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "közterület (utca, tér stb.) neve:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(284, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 16);
            this.label11.TabIndex = 13;
            this.label11.Text = "lépcsőház:";
            // 
            // cimKoztTextBox
            // 
            this.cimKoztTextBox.Location = new System.Drawing.Point(242, 53);
            this.cimKoztTextBox.MaxLength = 30;
            this.cimKoztTextBox.Name = "cimKoztTextBox";
            this.cimKoztTextBox.Size = new System.Drawing.Size(206, 23);
            this.cimKoztTextBox.TabIndex = 6;
            // 
            // cimEpuletTextBox
            // 
            this.cimEpuletTextBox.Location = new System.Drawing.Point(219, 83);
            this.cimEpuletTextBox.MaxLength = 10;
            this.cimEpuletTextBox.Name = "cimEpuletTextBox";
            this.cimEpuletTextBox.Size = new System.Drawing.Size(59, 23);
            this.cimEpuletTextBox.TabIndex = 12;
            // 
            // koztJellListaControl
            // 
            this.koztJellListaControl.AlapErtek = "utca";
            this.koztJellListaControl.AzonositoLatszik = true;
            this.koztJellListaControl.BackColor = System.Drawing.Color.Transparent;
            this.koztJellListaControl.ElobbErtek = false;
            this.koztJellListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.koztJellListaControl.KivalasztottAzon = "";
            this.koztJellListaControl.KivalasztottElem = "";
            this.koztJellListaControl.LehetUres = false;
            this.koztJellListaControl.Location = new System.Drawing.Point(686, 53);
            this.koztJellListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.koztJellListaControl.Name = "koztJellListaControl";
            this.koztJellListaControl.Size = new System.Drawing.Size(159, 25);
            this.koztJellListaControl.SorokSzama = 3;
            this.koztJellListaControl.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(454, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(229, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "közterület jellege (út, utca stb.):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(158, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 16);
            this.label10.TabIndex = 11;
            this.label10.Text = "épület:";
            // 
            // cimAjtoTextBox
            // 
            this.cimAjtoTextBox.Location = new System.Drawing.Point(652, 83);
            this.cimAjtoTextBox.Mask = "&&&&&&";
            this.cimAjtoTextBox.Name = "cimAjtoTextBox";
            this.cimAjtoTextBox.PromptChar = ' ';
            this.cimAjtoTextBox.Size = new System.Drawing.Size(95, 23);
            this.cimAjtoTextBox.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 16);
            this.label9.TabIndex = 9;
            this.label9.Text = "házszám:";
            // 
            // cimHszTextBox
            // 
            this.cimHszTextBox.Location = new System.Drawing.Point(88, 83);
            this.cimHszTextBox.MaxLength = 10;
            this.cimHszTextBox.Name = "cimHszTextBox";
            this.cimHszTextBox.Size = new System.Drawing.Size(64, 23);
            this.cimHszTextBox.TabIndex = 10;
            // 
            // BiztositokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(887, 254);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.megnevezesTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BiztositokSzerkForm";
            this.Text = "Szerkesztés";
            this.Load += new System.EventHandler(this.BiztositokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox megnevezesTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private CalcBox kodTextBox;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.MaskedTextBox cimIrszamTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox cimEmeletTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox cimHelysegTextBox;
        private System.Windows.Forms.TextBox cimLepcsohazTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox cimKoztTextBox;
        private System.Windows.Forms.TextBox cimEpuletTextBox;
        private ListaUserControl koztJellListaControl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox cimAjtoTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox cimHszTextBox;
    }
}
