namespace Ber
{
    partial class TBKifhelyReszletForm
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
            this.jogviszonyLista = new ListaUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.honapCalcBox = new CalcBox();
            this.label3 = new System.Windows.Forms.Label();
            this.muveletLista = new ListaUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.ellatasLista = new ListaUserControl();
            this.label5 = new System.Windows.Forms.Label();
            this.jogKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.jogVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.folyKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.folyVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.napiAlapCalcBox = new CalcBox();
            this.label8 = new System.Windows.Forms.Label();
            this.szamitasLista = new ListaUserControl();
            this.label9 = new System.Windows.Forms.Label();
            this.szazalekLista = new ListaUserControl();
            this.label10 = new System.Windows.Forms.Label();
            this.bruttoCalcBox = new CalcBox();
            this.label11 = new System.Windows.Forms.Label();
            this.foglalkoztatasLista = new ListaUserControl();
            this.label12 = new System.Windows.Forms.Label();
            this.munkavegzesLista = new ListaUserControl();
            this.ellenorzottCheckBox = new System.Windows.Forms.CheckBox();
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
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Személy (jogviszony):";
            // 
            // jogviszonyLista
            // 
            this.jogviszonyLista.Location = new System.Drawing.Point(250, 14);
            this.jogviszonyLista.SorokSzama = 10;
            this.jogviszonyLista.Name = "jogviszonyLista";
            this.jogviszonyLista.Size = new System.Drawing.Size(430, 25);
            this.jogviszonyLista.TabIndex = 1;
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
            this.honapCalcBox.Location = new System.Drawing.Point(250, 46);
            this.honapCalcBox.MaxLength = 2;
            this.honapCalcBox.Name = "honapCalcBox";
            this.honapCalcBox.Size = new System.Drawing.Size(50, 23);
            this.honapCalcBox.TabIndex = 3;
            this.honapCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.honapCalcBox_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Adat jellege:";
            // 
            // muveletLista
            // 
            this.muveletLista.Location = new System.Drawing.Point(250, 78);
            this.muveletLista.SorokSzama = 2;
            this.muveletLista.Name = "muveletLista";
            this.muveletLista.Size = new System.Drawing.Size(300, 25);
            this.muveletLista.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Ellátás típusa:";
            // 
            // ellatasLista
            // 
            this.ellatasLista.Location = new System.Drawing.Point(250, 110);
            this.ellatasLista.SorokSzama = 10;
            this.ellatasLista.Name = "ellatasLista";
            this.ellatasLista.Size = new System.Drawing.Size(300, 25);
            this.ellatasLista.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(216, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Jogosultság kezdete / vége:";
            // 
            // jogKezdTextBox
            // 
            this.jogKezdTextBox.Mask = "0000\\.00\\.00";
            this.jogKezdTextBox.Location = new System.Drawing.Point(250, 142);
            this.jogKezdTextBox.Name = "jogKezdTextBox";
            this.jogKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.jogKezdTextBox.TabIndex = 9;
            this.jogKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Datum_Validating);
            // 
            // jogVegTextBox
            // 
            this.jogVegTextBox.Mask = "0000\\.00\\.00";
            this.jogVegTextBox.Location = new System.Drawing.Point(370, 142);
            this.jogVegTextBox.Name = "jogVegTextBox";
            this.jogVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.jogVegTextBox.TabIndex = 10;
            this.jogVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Datum_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Folyósítás kezdete / vége:";
            // 
            // folyKezdTextBox
            // 
            this.folyKezdTextBox.Mask = "0000\\.00\\.00";
            this.folyKezdTextBox.Location = new System.Drawing.Point(250, 174);
            this.folyKezdTextBox.Name = "folyKezdTextBox";
            this.folyKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.folyKezdTextBox.TabIndex = 12;
            this.folyKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Datum_Validating);
            // 
            // folyVegTextBox
            // 
            this.folyVegTextBox.Mask = "0000\\.00\\.00";
            this.folyVegTextBox.Location = new System.Drawing.Point(370, 174);
            this.folyVegTextBox.Name = "folyVegTextBox";
            this.folyVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.folyVegTextBox.TabIndex = 13;
            this.folyVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Datum_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Naptári napi alap:";
            // 
            // napiAlapCalcBox
            // 
            this.napiAlapCalcBox.Location = new System.Drawing.Point(250, 206);
            this.napiAlapCalcBox.MaxTizedesJegy = 2;
            this.napiAlapCalcBox.Name = "napiAlapCalcBox";
            this.napiAlapCalcBox.Size = new System.Drawing.Size(120, 23);
            this.napiAlapCalcBox.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Számítás módja:";
            // 
            // szamitasLista
            // 
            this.szamitasLista.Location = new System.Drawing.Point(250, 238);
            this.szamitasLista.SorokSzama = 8;
            this.szamitasLista.Name = "szamitasLista";
            this.szamitasLista.Size = new System.Drawing.Size(400, 25);
            this.szamitasLista.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(16, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Ellátás mértéke:";
            // 
            // szazalekLista
            // 
            this.szazalekLista.Location = new System.Drawing.Point(250, 270);
            this.szazalekLista.SorokSzama = 8;
            this.szazalekLista.Name = "szazalekLista";
            this.szazalekLista.Size = new System.Drawing.Size(300, 25);
            this.szazalekLista.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(16, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Bruttó összeg:";
            // 
            // bruttoCalcBox
            // 
            this.bruttoCalcBox.Location = new System.Drawing.Point(250, 302);
            this.bruttoCalcBox.Name = "bruttoCalcBox";
            this.bruttoCalcBox.Size = new System.Drawing.Size(120, 23);
            this.bruttoCalcBox.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(16, 337);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Jogviszony típusa:";
            // 
            // foglalkoztatasLista
            // 
            this.foglalkoztatasLista.Location = new System.Drawing.Point(250, 334);
            this.foglalkoztatasLista.SorokSzama = 7;
            this.foglalkoztatasLista.Name = "foglalkoztatasLista";
            this.foglalkoztatasLista.Size = new System.Drawing.Size(430, 25);
            this.foglalkoztatasLista.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(16, 369);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(232, 16);
            this.label12.TabIndex = 24;
            this.label12.Text = "Ellátás melletti munkavégzés:";
            // 
            // munkavegzesLista
            // 
            this.munkavegzesLista.Location = new System.Drawing.Point(250, 366);
            this.munkavegzesLista.SorokSzama = 2;
            this.munkavegzesLista.Name = "munkavegzesLista";
            this.munkavegzesLista.Size = new System.Drawing.Size(100, 25);
            this.munkavegzesLista.TabIndex = 25;
            // 
            // ellenorzottCheckBox
            // 
            this.ellenorzottCheckBox.Location = new System.Drawing.Point(250, 400);
            this.ellenorzottCheckBox.Name = "ellenorzottCheckBox";
            this.ellenorzottCheckBox.Size = new System.Drawing.Size(200, 22);
            this.ellenorzottCheckBox.TabIndex = 26;
            this.ellenorzottCheckBox.Text = "Leellenőrzött";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(420, 456);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 27;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(550, 456);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 28;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // TBKifhelyReszletForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.ellenorzottCheckBox);
            this.Controls.Add(this.munkavegzesLista);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.foglalkoztatasLista);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.bruttoCalcBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.szazalekLista);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.szamitasLista);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.napiAlapCalcBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.folyVegTextBox);
            this.Controls.Add(this.folyKezdTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.jogVegTextBox);
            this.Controls.Add(this.jogKezdTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ellatasLista);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.muveletLista);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.honapCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.jogviszonyLista);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TBKifhelyReszletForm";
            this.Text = "TB kifizetőhelyi részletező adat";
            this.Load += new System.EventHandler(this.TBKifhelyReszletForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ListaUserControl jogviszonyLista;
        private System.Windows.Forms.Label label2;
        private CalcBox honapCalcBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl muveletLista;
        private System.Windows.Forms.Label label4;
        private ListaUserControl ellatasLista;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox jogKezdTextBox;
        private System.Windows.Forms.MaskedTextBox jogVegTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox folyKezdTextBox;
        private System.Windows.Forms.MaskedTextBox folyVegTextBox;
        private System.Windows.Forms.Label label7;
        private CalcBox napiAlapCalcBox;
        private System.Windows.Forms.Label label8;
        private ListaUserControl szamitasLista;
        private System.Windows.Forms.Label label9;
        private ListaUserControl szazalekLista;
        private System.Windows.Forms.Label label10;
        private CalcBox bruttoCalcBox;
        private System.Windows.Forms.Label label11;
        private ListaUserControl foglalkoztatasLista;
        private System.Windows.Forms.Label label12;
        private ListaUserControl munkavegzesLista;
        private System.Windows.Forms.CheckBox ellenorzottCheckBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
