namespace Ber
{
    partial class EgyebJuttatasokSzerkForm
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
            this.kodTextBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.modLista = new ListaUserControl();
            this.kifizetendoCheckBox = new System.Windows.Forms.CheckBox();
            this.haviBerenKivuliCheckBox = new System.Windows.Forms.CheckBox();
            this.szochoCheckBox = new System.Windows.Forms.CheckBox();
            this.nyjCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nevAngolTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nevNemetTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.termTipusLista = new ListaUserControl();
            this.label7 = new System.Windows.Forms.Label();
            this.n08SorLista = new ListaUserControl();
            this.label8 = new System.Windows.Forms.Label();
            this.adlapSorTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.biztositoLista = new ListaUserControl();
            this.label10 = new System.Windows.Forms.Label();
            this.szjaCalcBox = new CalcBox();
            this.label11 = new System.Windows.Forms.Label();
            this.levSzazCalcBox = new CalcBox();
            this.label12 = new System.Windows.Forms.Label();
            this.levFtCalcBox = new CalcBox();
            this.label13 = new System.Windows.Forms.Label();
            this.levEurCalcBox = new CalcBox();
            this.label14 = new System.Windows.Forms.Label();
            this.berenKivuliFtCalcBox = new CalcBox();
            this.label15 = new System.Windows.Forms.Label();
            this.berenKivuliSzazCalcBox = new CalcBox();
            this.label16 = new System.Windows.Forms.Label();
            this.euroradijCalcBox = new CalcBox();
            this.rendszeresCheckBox = new System.Windows.Forms.CheckBox();
            this.szochoJuttCheckBox = new System.Windows.Forms.CheckBox();
            this.szochoMaganCheckBox = new System.Windows.Forms.CheckBox();
            this.levonasAlapjaCheckBox = new System.Windows.Forms.CheckBox();
            this.nemFoglCheckBox = new System.Windows.Forms.CheckBox();
            this.anyakCheckBox = new System.Windows.Forms.CheckBox();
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
            // kodTextBox
            // 
            this.kodTextBox.Location = new System.Drawing.Point(190, 14);
            this.kodTextBox.MaxLength = 4;
            this.kodTextBox.LehetUres = true;
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.Size = new System.Drawing.Size(70, 23);
            this.kodTextBox.TabIndex = 1;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // nevTextBox
            // 
            this.nevTextBox.Location = new System.Drawing.Point(190, 46);
            this.nevTextBox.MaxLength = 50;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevTextBox.TabIndex = 3;
            this.nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevTextBox_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Számítási mód:";
            // 
            // modLista
            // 
            this.modLista.Location = new System.Drawing.Point(190, 78);
            this.modLista.SorokSzama = 6;
            this.modLista.Name = "modLista";
            this.modLista.Size = new System.Drawing.Size(300, 25);
            this.modLista.TabIndex = 5;
            // 
            // kifizetendoCheckBox
            // 
            this.kifizetendoCheckBox.Location = new System.Drawing.Point(190, 110);
            this.kifizetendoCheckBox.Name = "kifizetendoCheckBox";
            this.kifizetendoCheckBox.Size = new System.Drawing.Size(400, 22);
            this.kifizetendoCheckBox.TabIndex = 6;
            this.kifizetendoCheckBox.Text = "A kifizetendő összegben szerepel";
            // 
            // haviBerenKivuliCheckBox
            // 
            this.haviBerenKivuliCheckBox.Location = new System.Drawing.Point(190, 142);
            this.haviBerenKivuliCheckBox.Name = "haviBerenKivuliCheckBox";
            this.haviBerenKivuliCheckBox.Size = new System.Drawing.Size(400, 22);
            this.haviBerenKivuliCheckBox.TabIndex = 7;
            this.haviBerenKivuliCheckBox.Text = "Havi béren kívüli juttatás";
            // 
            // szochoCheckBox
            // 
            this.szochoCheckBox.Location = new System.Drawing.Point(190, 174);
            this.szochoCheckBox.Name = "szochoCheckBox";
            this.szochoCheckBox.Size = new System.Drawing.Size(400, 22);
            this.szochoCheckBox.TabIndex = 8;
            this.szochoCheckBox.Text = "Szociális hozzájárulási adó köteles";
            // 
            // nyjCheckBox
            // 
            this.nyjCheckBox.Location = new System.Drawing.Point(190, 206);
            this.nyjCheckBox.Name = "nyjCheckBox";
            this.nyjCheckBox.Size = new System.Drawing.Size(400, 22);
            this.nyjCheckBox.TabIndex = 9;
            this.nyjCheckBox.Text = "Nyugdíjjárulék köteles";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 241);
            this.label4.Name = "label4";
            this.label4.Text = "Angol megnevezés:";
            this.nevAngolTextBox.Location = new System.Drawing.Point(190, 238);
            this.nevAngolTextBox.MaxLength = 50;
            this.nevAngolTextBox.Name = "nevAngolTextBox";
            this.nevAngolTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevAngolTextBox.TabIndex = 12;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 273);
            this.label5.Name = "label5";
            this.label5.Text = "Német megnevezés:";
            this.nevNemetTextBox.Location = new System.Drawing.Point(190, 270);
            this.nevNemetTextBox.MaxLength = 50;
            this.nevNemetTextBox.Name = "nevNemetTextBox";
            this.nevNemetTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevNemetTextBox.TabIndex = 13;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 305);
            this.label6.Name = "label6";
            this.label6.Text = "Természetbeni típus:";
            this.termTipusLista.Location = new System.Drawing.Point(190, 302);
            this.termTipusLista.SorokSzama = 6;
            this.termTipusLista.Name = "termTipusLista";
            this.termTipusLista.Size = new System.Drawing.Size(400, 25);
            this.termTipusLista.TabIndex = 14;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 337);
            this.label7.Name = "label7";
            this.label7.Text = "08-as nyomtatvány sor:";
            this.n08SorLista.Location = new System.Drawing.Point(190, 334);
            this.n08SorLista.SorokSzama = 7;
            this.n08SorLista.Name = "n08SorLista";
            this.n08SorLista.Size = new System.Drawing.Size(400, 25);
            this.n08SorLista.TabIndex = 15;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 369);
            this.label8.Name = "label8";
            this.label8.Text = "Kilépő adatlap sor:";
            this.adlapSorTextBox.Location = new System.Drawing.Point(190, 366);
            this.adlapSorTextBox.MaxLength = 4;
            this.adlapSorTextBox.Name = "adlapSorTextBox";
            this.adlapSorTextBox.Size = new System.Drawing.Size(70, 23);
            this.adlapSorTextBox.TabIndex = 16;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(16, 401);
            this.label9.Name = "label9";
            this.label9.Text = "Biztosító:";
            this.biztositoLista.Location = new System.Drawing.Point(190, 398);
            this.biztositoLista.SorokSzama = 7;
            this.biztositoLista.Name = "biztositoLista";
            this.biztositoLista.Size = new System.Drawing.Size(400, 25);
            this.biztositoLista.TabIndex = 17;
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(630, 17);
            this.label10.Name = "label10";
            this.label10.Text = "SZJA mértéke (%):";
            this.szjaCalcBox.Location = new System.Drawing.Point(860, 14);
            this.szjaCalcBox.LehetUres = true;
            this.szjaCalcBox.MaxTizedesJegy = 2;
            this.szjaCalcBox.Name = "szjaCalcBox";
            this.szjaCalcBox.Size = new System.Drawing.Size(100, 23);
            this.szjaCalcBox.TabIndex = 18;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(630, 49);
            this.label11.Name = "label11";
            this.label11.Text = "Bevételből levonható %:";
            this.levSzazCalcBox.Location = new System.Drawing.Point(860, 46);
            this.levSzazCalcBox.LehetUres = true;
            this.levSzazCalcBox.MaxTizedesJegy = 2;
            this.levSzazCalcBox.Name = "levSzazCalcBox";
            this.levSzazCalcBox.Size = new System.Drawing.Size(100, 23);
            this.levSzazCalcBox.TabIndex = 19;
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(630, 81);
            this.label12.Name = "label12";
            this.label12.Text = "Bevételből levonható Ft:";
            this.levFtCalcBox.Location = new System.Drawing.Point(860, 78);
            this.levFtCalcBox.LehetUres = true;
            this.levFtCalcBox.Name = "levFtCalcBox";
            this.levFtCalcBox.Size = new System.Drawing.Size(100, 23);
            this.levFtCalcBox.TabIndex = 20;
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(630, 113);
            this.label13.Name = "label13";
            this.label13.Text = "Bevételből levonható Euró:";
            this.levEurCalcBox.Location = new System.Drawing.Point(860, 110);
            this.levEurCalcBox.LehetUres = true;
            this.levEurCalcBox.MaxTizedesJegy = 2;
            this.levEurCalcBox.Name = "levEurCalcBox";
            this.levEurCalcBox.Size = new System.Drawing.Size(100, 23);
            this.levEurCalcBox.TabIndex = 21;
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(630, 145);
            this.label14.Name = "label14";
            this.label14.Text = "Béren kívüli értékhatár Ft:";
            this.berenKivuliFtCalcBox.Location = new System.Drawing.Point(860, 142);
            this.berenKivuliFtCalcBox.LehetUres = true;
            this.berenKivuliFtCalcBox.Name = "berenKivuliFtCalcBox";
            this.berenKivuliFtCalcBox.Size = new System.Drawing.Size(100, 23);
            this.berenKivuliFtCalcBox.TabIndex = 22;
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(630, 177);
            this.label15.Name = "label15";
            this.label15.Text = "Béren kívüli értékhatár %:";
            this.berenKivuliSzazCalcBox.Location = new System.Drawing.Point(860, 174);
            this.berenKivuliSzazCalcBox.LehetUres = true;
            this.berenKivuliSzazCalcBox.MaxTizedesJegy = 2;
            this.berenKivuliSzazCalcBox.Name = "berenKivuliSzazCalcBox";
            this.berenKivuliSzazCalcBox.Size = new System.Drawing.Size(100, 23);
            this.berenKivuliSzazCalcBox.TabIndex = 23;
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(630, 209);
            this.label16.Name = "label16";
            this.label16.Text = "EUR óradíj:";
            this.euroradijCalcBox.Location = new System.Drawing.Point(860, 206);
            this.euroradijCalcBox.LehetUres = true;
            this.euroradijCalcBox.MaxTizedesJegy = 2;
            this.euroradijCalcBox.Name = "euroradijCalcBox";
            this.euroradijCalcBox.Size = new System.Drawing.Size(100, 23);
            this.euroradijCalcBox.TabIndex = 24;
            this.rendszeresCheckBox.Location = new System.Drawing.Point(630, 238);
            this.rendszeresCheckBox.Name = "rendszeresCheckBox";
            this.rendszeresCheckBox.Size = new System.Drawing.Size(360, 22);
            this.rendszeresCheckBox.TabIndex = 25;
            this.rendszeresCheckBox.Text = "Rendszeres juttatás";
            this.szochoJuttCheckBox.Location = new System.Drawing.Point(630, 270);
            this.szochoJuttCheckBox.Name = "szochoJuttCheckBox";
            this.szochoJuttCheckBox.Size = new System.Drawing.Size(360, 22);
            this.szochoJuttCheckBox.TabIndex = 26;
            this.szochoJuttCheckBox.Text = "Juttatások utáni szoc.hj.adó köteles";
            this.szochoMaganCheckBox.Location = new System.Drawing.Point(630, 302);
            this.szochoMaganCheckBox.Name = "szochoMaganCheckBox";
            this.szochoMaganCheckBox.Size = new System.Drawing.Size(360, 22);
            this.szochoMaganCheckBox.TabIndex = 27;
            this.szochoMaganCheckBox.Text = "Magánszemélytől levonandó szoc.hj.adó köteles";
            this.levonasAlapjaCheckBox.Location = new System.Drawing.Point(630, 334);
            this.levonasAlapjaCheckBox.Name = "levonasAlapjaCheckBox";
            this.levonasAlapjaCheckBox.Size = new System.Drawing.Size(360, 22);
            this.levonasAlapjaCheckBox.TabIndex = 28;
            this.levonasAlapjaCheckBox.Text = "Levonás alapja";
            this.nemFoglCheckBox.Location = new System.Drawing.Point(630, 366);
            this.nemFoglCheckBox.Name = "nemFoglCheckBox";
            this.nemFoglCheckBox.Size = new System.Drawing.Size(360, 22);
            this.nemFoglCheckBox.TabIndex = 29;
            this.nemFoglCheckBox.Text = "Nem eredményez foglalkoztatást";
            this.anyakCheckBox.Location = new System.Drawing.Point(630, 398);
            this.anyakCheckBox.Name = "anyakCheckBox";
            this.anyakCheckBox.Size = new System.Drawing.Size(360, 22);
            this.anyakCheckBox.TabIndex = 30;
            this.anyakCheckBox.Text = "Anyák kedvezménye nem érvényesíthető";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(730, 446);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 10;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(860, 446);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 11;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // EgyebJuttatasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(1000, 490);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.anyakCheckBox);
            this.Controls.Add(this.nemFoglCheckBox);
            this.Controls.Add(this.levonasAlapjaCheckBox);
            this.Controls.Add(this.szochoMaganCheckBox);
            this.Controls.Add(this.szochoJuttCheckBox);
            this.Controls.Add(this.rendszeresCheckBox);
            this.Controls.Add(this.euroradijCalcBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.berenKivuliSzazCalcBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.berenKivuliFtCalcBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.levEurCalcBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.levFtCalcBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.levSzazCalcBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.szjaCalcBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.biztositoLista);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.adlapSorTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.n08SorLista);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.termTipusLista);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nevNemetTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nevAngolTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nyjCheckBox);
            this.Controls.Add(this.szochoCheckBox);
            this.Controls.Add(this.haviBerenKivuliCheckBox);
            this.Controls.Add(this.kifizetendoCheckBox);
            this.Controls.Add(this.modLista);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EgyebJuttatasokSzerkForm";
            this.Text = "Egyéb juttatás";
            this.Load += new System.EventHandler(this.EgyebJuttatasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CalcBox kodTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl modLista;
        private System.Windows.Forms.CheckBox kifizetendoCheckBox;
        private System.Windows.Forms.CheckBox haviBerenKivuliCheckBox;
        private System.Windows.Forms.CheckBox szochoCheckBox;
        private System.Windows.Forms.CheckBox nyjCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nevAngolTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nevNemetTextBox;
        private System.Windows.Forms.Label label6;
        private ListaUserControl termTipusLista;
        private System.Windows.Forms.Label label7;
        private ListaUserControl n08SorLista;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox adlapSorTextBox;
        private System.Windows.Forms.Label label9;
        private ListaUserControl biztositoLista;
        private System.Windows.Forms.Label label10;
        private CalcBox szjaCalcBox;
        private System.Windows.Forms.Label label11;
        private CalcBox levSzazCalcBox;
        private System.Windows.Forms.Label label12;
        private CalcBox levFtCalcBox;
        private System.Windows.Forms.Label label13;
        private CalcBox levEurCalcBox;
        private System.Windows.Forms.Label label14;
        private CalcBox berenKivuliFtCalcBox;
        private System.Windows.Forms.Label label15;
        private CalcBox berenKivuliSzazCalcBox;
        private System.Windows.Forms.Label label16;
        private CalcBox euroradijCalcBox;
        private System.Windows.Forms.CheckBox rendszeresCheckBox;
        private System.Windows.Forms.CheckBox szochoJuttCheckBox;
        private System.Windows.Forms.CheckBox szochoMaganCheckBox;
        private System.Windows.Forms.CheckBox levonasAlapjaCheckBox;
        private System.Windows.Forms.CheckBox nemFoglCheckBox;
        private System.Windows.Forms.CheckBox anyakCheckBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
