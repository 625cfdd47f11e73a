namespace Ber
{
    partial class JogviszonyTorzsForm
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
            this.fogjelLista = new ListaUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.fogmodLista = new ListaUserControl();
            this.label3 = new System.Windows.Forms.Label();
            this.belepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.kilepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.kilepokLista = new ListaUserControl();
            this.label6 = new System.Windows.Forms.Label();
            this.munkakorTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.feorTextBox = new System.Windows.Forms.TextBox();
            this.feorNevLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.hetimidoCalcBox = new CalcBox();
            this.label9 = new System.Windows.Forms.Label();
            this.munkatrLista = new ListaUserControl();
            this.label10 = new System.Windows.Forms.Label();
            this.berformLista = new ListaUserControl();
            this.label11 = new System.Windows.Forms.Label();
            this.haviberCalcBox = new CalcBox();
            this.label12 = new System.Windows.Forms.Label();
            this.oraberCalcBox = new CalcBox();
            this.valtozasLabel = new System.Windows.Forms.Label();
            this.valtozasTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.berfizmodLista = new ListaUserControl();
            this.ktghelyLabel = new System.Windows.Forms.Label();
            this.ktghelyLista = new ListaUserControl();
            this.label14 = new System.Windows.Forms.Label();
            this.megjTextBox = new System.Windows.Forms.TextBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = true;
            this.nevLabel.BackColor = System.Drawing.Color.Transparent;
            this.nevLabel.Location = new System.Drawing.Point(16, 14);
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
            this.label1.Location = new System.Drawing.Point(16, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Foglalkozás jellege:";
            // 
            // fogjelLista
            // 
            this.fogjelLista.Location = new System.Drawing.Point(190, 46);
            this.fogjelLista.SorokSzama = 7;
            this.fogjelLista.Name = "fogjelLista";
            this.fogjelLista.Size = new System.Drawing.Size(320, 25);
            this.fogjelLista.TabIndex = 2;
            this.fogjelLista.Validated += new System.EventHandler(this.fogjelLista_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Foglalkozás módja:";
            // 
            // fogmodLista
            // 
            this.fogmodLista.Location = new System.Drawing.Point(190, 78);
            this.fogmodLista.SorokSzama = 9;
            this.fogmodLista.Name = "fogmodLista";
            this.fogmodLista.Size = new System.Drawing.Size(320, 25);
            this.fogmodLista.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Belépés:";
            // 
            // belepesTextBox
            // 
            this.belepesTextBox.Mask = "0000\\.00\\.00";
            this.belepesTextBox.Location = new System.Drawing.Point(190, 110);
            this.belepesTextBox.Name = "belepesTextBox";
            this.belepesTextBox.Size = new System.Drawing.Size(90, 23);
            this.belepesTextBox.TabIndex = 6;
            this.belepesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.belepesTextBox_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(310, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Kilépés:";
            // 
            // kilepesTextBox
            // 
            this.kilepesTextBox.Mask = "0000\\.00\\.00";
            this.kilepesTextBox.Location = new System.Drawing.Point(380, 110);
            this.kilepesTextBox.Name = "kilepesTextBox";
            this.kilepesTextBox.Size = new System.Drawing.Size(90, 23);
            this.kilepesTextBox.TabIndex = 8;
            this.kilepesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kilepesTextBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Kilépés oka:";
            // 
            // kilepokLista
            // 
            this.kilepokLista.Location = new System.Drawing.Point(190, 142);
            this.kilepokLista.LehetUres = true;
            this.kilepokLista.Name = "kilepokLista";
            this.kilepokLista.Size = new System.Drawing.Size(540, 25);
            this.kilepokLista.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Munkakör:";
            // 
            // munkakorTextBox
            // 
            this.munkakorTextBox.Location = new System.Drawing.Point(190, 174);
            this.munkakorTextBox.MaxLength = 50;
            this.munkakorTextBox.Name = "munkakorTextBox";
            this.munkakorTextBox.Size = new System.Drawing.Size(540, 23);
            this.munkakorTextBox.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "FEOR:";
            // 
            // feorTextBox
            // 
            this.feorTextBox.Location = new System.Drawing.Point(190, 206);
            this.feorTextBox.MaxLength = 4;
            this.feorTextBox.Name = "feorTextBox";
            this.feorTextBox.Size = new System.Drawing.Size(60, 23);
            this.feorTextBox.TabIndex = 14;
            this.feorTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.feorTextBox_Validating);
            // 
            // feorNevLabel
            // 
            this.feorNevLabel.AutoSize = true;
            this.feorNevLabel.BackColor = System.Drawing.Color.Transparent;
            this.feorNevLabel.Location = new System.Drawing.Point(260, 209);
            this.feorNevLabel.Name = "feorNevLabel";
            this.feorNevLabel.Size = new System.Drawing.Size(0, 16);
            this.feorNevLabel.TabIndex = 15;
            this.feorNevLabel.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Heti munkaidő (óra):";
            // 
            // hetimidoCalcBox
            // 
            this.hetimidoCalcBox.Location = new System.Drawing.Point(190, 238);
            this.hetimidoCalcBox.MaxTizedesJegy = 2;
            this.hetimidoCalcBox.LehetNulla = false;
            this.hetimidoCalcBox.Name = "hetimidoCalcBox";
            this.hetimidoCalcBox.Size = new System.Drawing.Size(80, 23);
            this.hetimidoCalcBox.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(310, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Munkaidő:";
            // 
            // munkatrLista
            // 
            this.munkatrLista.Location = new System.Drawing.Point(400, 238);
            this.munkatrLista.Name = "munkatrLista";
            this.munkatrLista.Size = new System.Drawing.Size(150, 25);
            this.munkatrLista.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(16, 273);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Bérezési forma:";
            // 
            // berformLista
            // 
            this.berformLista.Location = new System.Drawing.Point(190, 270);
            this.berformLista.Name = "berformLista";
            this.berformLista.Size = new System.Drawing.Size(320, 25);
            this.berformLista.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(16, 305);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Havibér:";
            // 
            // haviberCalcBox
            // 
            this.haviberCalcBox.Location = new System.Drawing.Point(190, 302);
            this.haviberCalcBox.Name = "haviberCalcBox";
            this.haviberCalcBox.Size = new System.Drawing.Size(120, 23);
            this.haviberCalcBox.TabIndex = 23;
            this.haviberCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.berCalcBox_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(330, 305);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 16);
            this.label12.TabIndex = 24;
            this.label12.Text = "Órabér:";
            // 
            // oraberCalcBox
            // 
            this.oraberCalcBox.Location = new System.Drawing.Point(400, 302);
            this.oraberCalcBox.MaxTizedesJegy = 2;
            this.oraberCalcBox.Name = "oraberCalcBox";
            this.oraberCalcBox.Size = new System.Drawing.Size(100, 23);
            this.oraberCalcBox.TabIndex = 25;
            this.oraberCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.berCalcBox_Validating);
            // 
            // valtozasLabel
            // 
            this.valtozasLabel.AutoSize = true;
            this.valtozasLabel.BackColor = System.Drawing.Color.Transparent;
            this.valtozasLabel.Location = new System.Drawing.Point(16, 337);
            this.valtozasLabel.Name = "valtozasLabel";
            this.valtozasLabel.Size = new System.Drawing.Size(248, 16);
            this.valtozasLabel.TabIndex = 26;
            this.valtozasLabel.Text = "Bér/munkaidő változás érvényes:";
            // 
            // valtozasTextBox
            // 
            this.valtozasTextBox.Mask = "0000\\.00\\.00";
            this.valtozasTextBox.Location = new System.Drawing.Point(260, 334);
            this.valtozasTextBox.Name = "valtozasTextBox";
            this.valtozasTextBox.Size = new System.Drawing.Size(90, 23);
            this.valtozasTextBox.TabIndex = 27;
            this.valtozasTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.valtozasTextBox_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(16, 369);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 16);
            this.label13.TabIndex = 28;
            this.label13.Text = "Bérfizetés módja:";
            // 
            // berfizmodLista
            // 
            this.berfizmodLista.Location = new System.Drawing.Point(190, 366);
            this.berfizmodLista.Name = "berfizmodLista";
            this.berfizmodLista.Size = new System.Drawing.Size(240, 25);
            this.berfizmodLista.TabIndex = 29;
            // 
            // ktghelyLabel
            // 
            this.ktghelyLabel.AutoSize = true;
            this.ktghelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.ktghelyLabel.Location = new System.Drawing.Point(16, 401);
            this.ktghelyLabel.Name = "ktghelyLabel";
            this.ktghelyLabel.Size = new System.Drawing.Size(96, 16);
            this.ktghelyLabel.TabIndex = 30;
            this.ktghelyLabel.Text = "Költséghely:";
            // 
            // ktghelyLista
            // 
            this.ktghelyLista.Location = new System.Drawing.Point(190, 398);
            this.ktghelyLista.LehetUres = true;
            this.ktghelyLista.Name = "ktghelyLista";
            this.ktghelyLista.Size = new System.Drawing.Size(400, 25);
            this.ktghelyLista.TabIndex = 31;
            this.ktghelyLista.Validating += new System.ComponentModel.CancelEventHandler(this.ktghelyLista_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(16, 433);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 32;
            this.label14.Text = "Megjegyzés:";
            // 
            // megjTextBox
            // 
            this.megjTextBox.Location = new System.Drawing.Point(190, 430);
            this.megjTextBox.Name = "megjTextBox";
            this.megjTextBox.Size = new System.Drawing.Size(540, 23);
            this.megjTextBox.TabIndex = 33;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(470, 470);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 34;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(600, 470);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 35;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // JogviszonyTorzsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(760, 512);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.megjTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ktghelyLista);
            this.Controls.Add(this.ktghelyLabel);
            this.Controls.Add(this.berfizmodLista);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.valtozasTextBox);
            this.Controls.Add(this.valtozasLabel);
            this.Controls.Add(this.oraberCalcBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.haviberCalcBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.berformLista);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.munkatrLista);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hetimidoCalcBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.feorNevLabel);
            this.Controls.Add(this.feorTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.munkakorTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.kilepokLista);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.kilepesTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.belepesTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fogmodLista);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fogjelLista);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nevLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JogviszonyTorzsForm";
            this.Text = "Jogviszony";
            this.Load += new System.EventHandler(this.JogviszonyTorzsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label label1;
        private ListaUserControl fogjelLista;
        private System.Windows.Forms.Label label2;
        private ListaUserControl fogmodLista;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox belepesTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox kilepesTextBox;
        private System.Windows.Forms.Label label5;
        private ListaUserControl kilepokLista;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox munkakorTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox feorTextBox;
        private System.Windows.Forms.Label feorNevLabel;
        private System.Windows.Forms.Label label8;
        private CalcBox hetimidoCalcBox;
        private System.Windows.Forms.Label label9;
        private ListaUserControl munkatrLista;
        private System.Windows.Forms.Label label10;
        private ListaUserControl berformLista;
        private System.Windows.Forms.Label label11;
        private CalcBox haviberCalcBox;
        private System.Windows.Forms.Label label12;
        private CalcBox oraberCalcBox;
        private System.Windows.Forms.Label valtozasLabel;
        private System.Windows.Forms.MaskedTextBox valtozasTextBox;
        private System.Windows.Forms.Label label13;
        private ListaUserControl berfizmodLista;
        private System.Windows.Forms.Label ktghelyLabel;
        private ListaUserControl ktghelyLista;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox megjTextBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
