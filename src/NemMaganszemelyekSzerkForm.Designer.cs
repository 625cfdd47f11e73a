namespace Ber
{
    partial class NemMaganszemelyekSzerkForm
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
            this.kodCalcBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tipusLista = new ListaUserControl();
            this.label3 = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.adoszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.irszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.helysegTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.kozteruletTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.koztJellLista = new ListaUserControl();
            this.label9 = new System.Windows.Forms.Label();
            this.hazszamTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.epuletTextBox = new System.Windows.Forms.TextBox();
            this.lepcsoTextBox = new System.Windows.Forms.TextBox();
            this.emeletTextBox = new System.Windows.Forms.TextBox();
            this.ajtoTextBox = new System.Windows.Forms.TextBox();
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
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // kodCalcBox
            // 
            this.kodCalcBox.Location = new System.Drawing.Point(170, 14);
            this.kodCalcBox.MaxLength = 5;
            this.kodCalcBox.Name = "kodCalcBox";
            this.kodCalcBox.Size = new System.Drawing.Size(70, 23);
            this.kodCalcBox.TabIndex = 1;
            this.kodCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodCalcBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(270, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Típus:";
            // 
            // tipusLista
            // 
            this.tipusLista.Location = new System.Drawing.Point(330, 14);
            this.tipusLista.Name = "tipusLista";
            this.tipusLista.Size = new System.Drawing.Size(280, 25);
            this.tipusLista.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Név:";
            // 
            // nevTextBox
            // 
            this.nevTextBox.Location = new System.Drawing.Point(170, 46);
            this.nevTextBox.MaxLength = 100;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(440, 23);
            this.nevTextBox.TabIndex = 5;
            this.nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevTextBox_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Adószám:";
            // 
            // adoszamTextBox
            // 
            this.adoszamTextBox.Location = new System.Drawing.Point(170, 78);
            this.adoszamTextBox.Mask = "00000000-0-00";
            this.adoszamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.adoszamTextBox.Name = "adoszamTextBox";
            this.adoszamTextBox.Size = new System.Drawing.Size(120, 23);
            this.adoszamTextBox.TabIndex = 7;
            this.adoszamTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.adoszamTextBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Irányítószám:";
            // 
            // irszamTextBox
            // 
            this.irszamTextBox.Location = new System.Drawing.Point(170, 110);
            this.irszamTextBox.Mask = "0000";
            this.irszamTextBox.PromptChar = ' ';
            this.irszamTextBox.Name = "irszamTextBox";
            this.irszamTextBox.Size = new System.Drawing.Size(50, 23);
            this.irszamTextBox.TabIndex = 9;
            this.irszamTextBox.Validated += new System.EventHandler(this.irszamTextBox_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(240, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Helység:";
            // 
            // helysegTextBox
            // 
            this.helysegTextBox.Location = new System.Drawing.Point(330, 110);
            this.helysegTextBox.MaxLength = 50;
            this.helysegTextBox.Name = "helysegTextBox";
            this.helysegTextBox.Size = new System.Drawing.Size(280, 23);
            this.helysegTextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Közterület neve:";
            // 
            // kozteruletTextBox
            // 
            this.kozteruletTextBox.Location = new System.Drawing.Point(170, 142);
            this.kozteruletTextBox.MaxLength = 50;
            this.kozteruletTextBox.Name = "kozteruletTextBox";
            this.kozteruletTextBox.Size = new System.Drawing.Size(250, 23);
            this.kozteruletTextBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(430, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "jellege:";
            // 
            // koztJellLista
            // 
            this.koztJellLista.Location = new System.Drawing.Point(490, 142);
            this.koztJellLista.LehetUres = true;
            this.koztJellLista.Name = "koztJellLista";
            this.koztJellLista.Size = new System.Drawing.Size(120, 25);
            this.koztJellLista.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(16, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 16;
            this.label9.Text = "Házszám:";
            // 
            // hazszamTextBox
            // 
            this.hazszamTextBox.Location = new System.Drawing.Point(170, 174);
            this.hazszamTextBox.MaxLength = 10;
            this.hazszamTextBox.Name = "hazszamTextBox";
            this.hazszamTextBox.Size = new System.Drawing.Size(70, 23);
            this.hazszamTextBox.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(16, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(232, 16);
            this.label10.TabIndex = 18;
            this.label10.Text = "Épület/lépcsőház/emelet/ajtó:";
            // 
            // epuletTextBox
            // 
            this.epuletTextBox.Location = new System.Drawing.Point(260, 206);
            this.epuletTextBox.MaxLength = 10;
            this.epuletTextBox.Name = "epuletTextBox";
            this.epuletTextBox.Size = new System.Drawing.Size(60, 23);
            this.epuletTextBox.TabIndex = 19;
            // 
            // lepcsoTextBox
            // 
            this.lepcsoTextBox.Location = new System.Drawing.Point(330, 206);
            this.lepcsoTextBox.MaxLength = 10;
            this.lepcsoTextBox.Name = "lepcsoTextBox";
            this.lepcsoTextBox.Size = new System.Drawing.Size(60, 23);
            this.lepcsoTextBox.TabIndex = 20;
            // 
            // emeletTextBox
            // 
            this.emeletTextBox.Location = new System.Drawing.Point(400, 206);
            this.emeletTextBox.MaxLength = 10;
            this.emeletTextBox.Name = "emeletTextBox";
            this.emeletTextBox.Size = new System.Drawing.Size(60, 23);
            this.emeletTextBox.TabIndex = 21;
            // 
            // ajtoTextBox
            // 
            this.ajtoTextBox.Location = new System.Drawing.Point(470, 206);
            this.ajtoTextBox.MaxLength = 10;
            this.ajtoTextBox.Name = "ajtoTextBox";
            this.ajtoTextBox.Size = new System.Drawing.Size(60, 23);
            this.ajtoTextBox.TabIndex = 22;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(360, 256);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 23;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(490, 256);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 24;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // NemMaganszemelyekSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.ajtoTextBox);
            this.Controls.Add(this.emeletTextBox);
            this.Controls.Add(this.lepcsoTextBox);
            this.Controls.Add(this.epuletTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.hazszamTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.koztJellLista);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.kozteruletTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.helysegTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.irszamTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.adoszamTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tipusLista);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kodCalcBox);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NemMaganszemelyekSzerkForm";
            this.Text = "Nem magánszemély";
            this.Load += new System.EventHandler(this.NemMaganszemelyekSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CalcBox kodCalcBox;
        private System.Windows.Forms.Label label2;
        private ListaUserControl tipusLista;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox adoszamTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox irszamTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox helysegTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox kozteruletTextBox;
        private System.Windows.Forms.Label label8;
        private ListaUserControl koztJellLista;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox hazszamTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox epuletTextBox;
        private System.Windows.Forms.TextBox lepcsoTextBox;
        private System.Windows.Forms.TextBox emeletTextBox;
        private System.Windows.Forms.TextBox ajtoTextBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
