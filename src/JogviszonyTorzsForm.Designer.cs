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
            this.lapok = new System.Windows.Forms.TabControl();
            this.alapLap = new System.Windows.Forms.TabPage();
            this.idoLap = new System.Windows.Forms.TabPage();
            this.berLap = new System.Windows.Forms.TabPage();
            this.csaladLap = new System.Windows.Forms.TabPage();
            this.kedvLap = new System.Windows.Forms.TabPage();
            this.tetelLap = new System.Windows.Forms.TabPage();
            this.levonLap = new System.Windows.Forms.TabPage();
            this.specLap = new System.Windows.Forms.TabPage();
            this.jarulekLap = new System.Windows.Forms.TabPage();
            this.eltartottPanel = new Ber.CustomControls.EltarottPanel();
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
            // lapok
            // 
            this.lapok.Controls.AddRange(new System.Windows.Forms.Control[] { this.alapLap, this.idoLap, this.berLap, this.csaladLap, this.kedvLap, this.tetelLap, this.levonLap, this.specLap, this.jarulekLap });
            this.lapok.Location = new System.Drawing.Point(4, 40);
            this.lapok.Name = "lapok";
            this.lapok.SelectedIndex = 0;
            this.lapok.Size = new System.Drawing.Size(999, 550);
            this.lapok.TabIndex = 1;
            this.alapLap.Text = "Alapadatok";
            this.idoLap.Text = "Munkaidő";
            this.berLap.Text = "Bér";
            this.csaladLap.Text = "Családi kedv.";
            this.kedvLap.Text = "Kedvezmények";
            this.tetelLap.Text = "Pótlékok";
            this.levonLap.Text = "Levonások";
            this.specLap.Text = "Speciális";
            this.jarulekLap.Text = "Járulék";
            foreach (System.Windows.Forms.TabPage lap in this.lapok.TabPages)
            {
                lap.Name = lap.Text;
                lap.Padding = new System.Windows.Forms.Padding(3);
                lap.UseVisualStyleBackColor = true;
            }
            // 
            // eltartottPanel
            // 
            this.eltartottPanel.Location = new System.Drawing.Point(3, 3);
            this.eltartottPanel.Name = "eltartottPanel";
            this.eltartottPanel.Size = new System.Drawing.Size(987, 510);
            this.eltartottPanel.TabIndex = 0;
            this.csaladLap.Controls.Add(this.eltartottPanel);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Foglalkozás jellege:";
            // 
            // fogjelLista
            // 
            this.fogjelLista.Location = new System.Drawing.Point(190, 16);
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
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Foglalkozás módja:";
            // 
            // fogmodLista
            // 
            this.fogmodLista.Location = new System.Drawing.Point(190, 48);
            this.fogmodLista.SorokSzama = 9;
            this.fogmodLista.Name = "fogmodLista";
            this.fogmodLista.Size = new System.Drawing.Size(320, 25);
            this.fogmodLista.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Belépés:";
            // 
            // belepesTextBox
            // 
            this.belepesTextBox.Mask = "0000\\.00\\.00";
            this.belepesTextBox.Location = new System.Drawing.Point(190, 80);
            this.belepesTextBox.Name = "belepesTextBox";
            this.belepesTextBox.Size = new System.Drawing.Size(90, 23);
            this.belepesTextBox.TabIndex = 6;
            this.belepesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.belepesTextBox_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(310, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Kilépés:";
            // 
            // kilepesTextBox
            // 
            this.kilepesTextBox.Mask = "0000\\.00\\.00";
            this.kilepesTextBox.Location = new System.Drawing.Point(380, 80);
            this.kilepesTextBox.Name = "kilepesTextBox";
            this.kilepesTextBox.Size = new System.Drawing.Size(90, 23);
            this.kilepesTextBox.TabIndex = 8;
            this.kilepesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kilepesTextBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Kilépés oka:";
            // 
            // kilepokLista
            // 
            this.kilepokLista.Location = new System.Drawing.Point(190, 112);
            this.kilepokLista.LehetUres = true;
            this.kilepokLista.Name = "kilepokLista";
            this.kilepokLista.Size = new System.Drawing.Size(540, 25);
            this.kilepokLista.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Munkakör:";
            // 
            // munkakorTextBox
            // 
            this.munkakorTextBox.Location = new System.Drawing.Point(190, 144);
            this.munkakorTextBox.MaxLength = 50;
            this.munkakorTextBox.Name = "munkakorTextBox";
            this.munkakorTextBox.Size = new System.Drawing.Size(540, 23);
            this.munkakorTextBox.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "FEOR:";
            // 
            // feorTextBox
            // 
            this.feorTextBox.Location = new System.Drawing.Point(190, 176);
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
            this.feorNevLabel.Location = new System.Drawing.Point(260, 179);
            this.feorNevLabel.Name = "feorNevLabel";
            this.feorNevLabel.Size = new System.Drawing.Size(0, 16);
            this.feorNevLabel.TabIndex = 15;
            this.feorNevLabel.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Heti munkaidő (óra):";
            // 
            // hetimidoCalcBox
            // 
            this.hetimidoCalcBox.Location = new System.Drawing.Point(250, 16);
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
            this.label9.Location = new System.Drawing.Point(16, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Munkaidő:";
            // 
            // munkatrLista
            // 
            this.munkatrLista.Location = new System.Drawing.Point(250, 48);
            this.munkatrLista.Name = "munkatrLista";
            this.munkatrLista.Size = new System.Drawing.Size(150, 25);
            this.munkatrLista.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(16, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Bérezési forma:";
            // 
            // berformLista
            // 
            this.berformLista.Location = new System.Drawing.Point(250, 16);
            this.berformLista.Name = "berformLista";
            this.berformLista.Size = new System.Drawing.Size(320, 25);
            this.berformLista.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(16, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Havibér:";
            // 
            // haviberCalcBox
            // 
            this.haviberCalcBox.Location = new System.Drawing.Point(250, 48);
            this.haviberCalcBox.Name = "haviberCalcBox";
            this.haviberCalcBox.Size = new System.Drawing.Size(120, 23);
            this.haviberCalcBox.TabIndex = 23;
            this.haviberCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.berCalcBox_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(390, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 16);
            this.label12.TabIndex = 24;
            this.label12.Text = "Órabér:";
            // 
            // oraberCalcBox
            // 
            this.oraberCalcBox.Location = new System.Drawing.Point(460, 48);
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
            this.valtozasLabel.Location = new System.Drawing.Point(16, 83);
            this.valtozasLabel.Name = "valtozasLabel";
            this.valtozasLabel.Size = new System.Drawing.Size(248, 16);
            this.valtozasLabel.TabIndex = 26;
            this.valtozasLabel.Text = "Bér/munkaidő változás érvényes:";
            // 
            // valtozasTextBox
            // 
            this.valtozasTextBox.Mask = "0000\\.00\\.00";
            this.valtozasTextBox.Location = new System.Drawing.Point(250, 80);
            this.valtozasTextBox.Name = "valtozasTextBox";
            this.valtozasTextBox.Size = new System.Drawing.Size(90, 23);
            this.valtozasTextBox.TabIndex = 27;
            this.valtozasTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.valtozasTextBox_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(16, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 16);
            this.label13.TabIndex = 28;
            this.label13.Text = "Bérfizetés módja:";
            // 
            // berfizmodLista
            // 
            this.berfizmodLista.Location = new System.Drawing.Point(190, 208);
            this.berfizmodLista.Name = "berfizmodLista";
            this.berfizmodLista.Size = new System.Drawing.Size(240, 25);
            this.berfizmodLista.TabIndex = 29;
            // 
            // ktghelyLabel
            // 
            this.ktghelyLabel.AutoSize = true;
            this.ktghelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.ktghelyLabel.Location = new System.Drawing.Point(16, 243);
            this.ktghelyLabel.Name = "ktghelyLabel";
            this.ktghelyLabel.Size = new System.Drawing.Size(96, 16);
            this.ktghelyLabel.TabIndex = 30;
            this.ktghelyLabel.Text = "Költséghely:";
            // 
            // ktghelyLista
            // 
            this.ktghelyLista.Location = new System.Drawing.Point(190, 240);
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
            this.label14.Location = new System.Drawing.Point(16, 275);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 32;
            this.label14.Text = "Megjegyzés:";
            // 
            // megjTextBox
            // 
            this.megjTextBox.Location = new System.Drawing.Point(190, 272);
            this.megjTextBox.Name = "megjTextBox";
            this.megjTextBox.Size = new System.Drawing.Size(540, 23);
            this.megjTextBox.TabIndex = 33;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(735, 600);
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
            this.OKButton.Location = new System.Drawing.Point(865, 600);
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
            this.ClientSize = new System.Drawing.Size(1003, 640);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.alapLap.Controls.Add(this.megjTextBox);
            this.alapLap.Controls.Add(this.label14);
            this.alapLap.Controls.Add(this.ktghelyLista);
            this.alapLap.Controls.Add(this.ktghelyLabel);
            this.alapLap.Controls.Add(this.berfizmodLista);
            this.alapLap.Controls.Add(this.label13);
            this.berLap.Controls.Add(this.valtozasTextBox);
            this.berLap.Controls.Add(this.valtozasLabel);
            this.berLap.Controls.Add(this.oraberCalcBox);
            this.berLap.Controls.Add(this.label12);
            this.berLap.Controls.Add(this.haviberCalcBox);
            this.berLap.Controls.Add(this.label11);
            this.berLap.Controls.Add(this.berformLista);
            this.berLap.Controls.Add(this.label10);
            this.idoLap.Controls.Add(this.munkatrLista);
            this.idoLap.Controls.Add(this.label9);
            this.idoLap.Controls.Add(this.hetimidoCalcBox);
            this.idoLap.Controls.Add(this.label8);
            this.alapLap.Controls.Add(this.feorNevLabel);
            this.alapLap.Controls.Add(this.feorTextBox);
            this.alapLap.Controls.Add(this.label7);
            this.alapLap.Controls.Add(this.munkakorTextBox);
            this.alapLap.Controls.Add(this.label6);
            this.alapLap.Controls.Add(this.kilepokLista);
            this.alapLap.Controls.Add(this.label5);
            this.alapLap.Controls.Add(this.kilepesTextBox);
            this.alapLap.Controls.Add(this.label4);
            this.alapLap.Controls.Add(this.belepesTextBox);
            this.alapLap.Controls.Add(this.label3);
            this.alapLap.Controls.Add(this.fogmodLista);
            this.alapLap.Controls.Add(this.label2);
            this.alapLap.Controls.Add(this.fogjelLista);
            this.alapLap.Controls.Add(this.label1);
            this.Controls.Add(this.lapok);
            this.Controls.Add(this.nevLabel);
            this.MezokLetrehozasa();
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JogviszonyTorzsForm";
            this.Text = "Jogviszony";
            this.Load += new System.EventHandler(this.JogviszonyTorzsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A JOGVISZONY egyszerű mezőinek vezérlői lapokra sorolva, soronként egy címkével. A mezok szótár
        /// köti a vezérlőt a tulajdonság nevéhez; a form ebből tölt és ment (MezokBetoltese, MezokMentese).
        /// </summary>
        private void MezokLetrehozasa()
        {
            Lap(alapLap, 16, 304, 174);
            Sor("Utolsó munkanap:", "UTMUNKNAP");
            Sor("Kifizetés napja:", "KIFNAP");
            Sor("Törzsszám:", "Torzsszam");
            Sor("Utalás közleménye:", "UtalasKozlemeny");
            ListaSor("Biztosítási jogviszony:", "JOGCIMAZON", null, 400);
            Sor("Alkalmazási minőség kódja:", "ALKMINAZON");
            ListaSor("Költségelszámolás:", "KTGELSZ", new Allando.KoltsegelszamoloasiNyilatkozat(), 540);
            Lap(alapLap, 600, 80, 250);
            Sor("Határozott idejű szerződés", "HatarozottIdejuSzerzodes");

            Lap(idoLap, 16, 80, 234);
            Sor("Napi munkaidő kezdete, vége:", "NAPKEZD", "NAPVEG");
            Sor("Eltérő munkarend (munkaidőkeret)", "ELTERO");
            Sor("Munkaidőkeret (hónap), kezdete:", "KERETHO", "MunkKeretKezdete");
            Sor("Beosztás nélküli órák kezelése", "BeosztasNelkOrakKezelese");
            Sor("Éves túlórakeret (óra):", "MaximalisEvesTulorakSzama");
            Cimke("Korábbi munkaidő (meddig, munkarend T/R, heti óra):", 16, 230);
            munkaidoRacs = Racs(idoLap, 16, 252, 420, 220, "MEDDIG|Meddig|110", "MUNKATR|Munkarend|110", "HETIMIDO|Heti óra|110");

            Lap(berLap, 16, 112, 234);
            ListaSor("Távolléti díj számítása:", "TavolletiDijSzamitasiMod", new Allando.TavolletiDijSzamMod(), 600);
            Sor("Távolléti díj napra, órára (A):", "TAVDIJNAP", "TAVDIJORA");
            Sor("Alapszabadság (nap):", "ALAPSZAB");
            Sor("Pótszabadság gyermek után:", "SZABGYER");
            Sor("Egyéb szabadság:", "SZABEGY");
            Sor("Egyéb arányosítandó szabadság:", "SzabadsagEgyebAranyositando");
            Sor("Előző évről hozott szabadság:", "SZABELEV");
            Sor("Apasági, szülői szabadság:", "SzabadsagApasagi", "SzabadsagSzuloi");
            Cimke("Korábbi bérek (meddig, havibér/órabér):", 16, 348);
            berRacs = Racs(berLap, 16, 370, 300, 130, "DATUM|Meddig|110", "EBER|Bér|130");

            Lap(kedvLap, 16, 8, 330);
            Cimke("Kezdete", 346, 8); Cimke("Vége", 446, 8); Cimke("Max. összeg / %", 546, 8);
            aktY += 24;
            Sor("Személyi kedvezmény", "JarSzemelyiKedv", "SzemelyiKedvKezdete", "SzemelyiKedvVege");
            Sor("Első házasok kedvezménye", "JarHazasKedvezmeny", "HazasKedvKezdete", "HazasKedvVege", "HazasKedvMaxOsszeg");
            Sor("25 év alattiak kedvezménye", "FiatalKedvezmenyEnged", "FiatalKedvezmenyKezdete", "FiatalKedvezmenyVege", "FiatalKedvezmenyMaxOsszeg");
            Sor("30 év alatti anyák kedvezménye", "Anya30KedvezmenyEnged", "Anya30KedvezmenyKezdete", "Anya30KedvezmenyVege", "Anya30KedvezmenyMaxOsszeg");
            Sor("Négy gyermeket nevelő anyák kedvezménye", "JarAnya4GyermekKedvezmeny", "Anya4GyermekKedvKezdete", "Anya4GyermekKedvVege");
            Sor("Szocho: 55 év feletti munkavállaló", "VedettKoruKedv", "VedettKoruKedvDatumtol");
            Sor("Szocho: munkaerőpiacra lépő", "MunkaeroPiacraKedv", "MunkaeroPiacraKedvDatumtol", "MunkaeroPiacraKedvDatumig");
            Sor("Szocho: 3 gyermekes munkaerőpiacra lépő", "MunkaeroPiacra3GyerKedv", "MunkaeroPiacra3GyerKedvDatumtol", "MunkaeroPiacra3GyerKedvDatumig");
            Sor("Munkaerőpiacra lépő adókedvezmény kérelme", "MunkaeroPiacraAdokedvKerelem", "MunkaeroPiacraGyerKedvKerelemDatum");
            Sor("Szocho: kutató", "KutatokUtaniKedv", "KutatokUtaniKedvDatumtol");
            Sor("Szocho: doktorjelölt", "DoktorjeloltUtaniKedv", "DoktorjeloltUtaniKedvDatumtol");
            Sor("Szocho: szakképzettséget nem igénylő munkakör", "SzakkepzettsegetNemIgenyloMunkakor");
            Sor("Szocho: 9-es FEOR kedvezmény életkor miatt kizárva", "FEOR9VEletkoerAlapjanTiltas");
            ListaSor("Szocho-tv. csökkentett összegű kedv.:", "SzochoTvCsokkKedv", new Allando.SzochoTvCsokkentettOsszeguKedvezmeny(), 300);
            Sor("KIVA: magasabb alap választása", "KIVAMagasabbAlap");

            Lap(specLap, 16, 8, 300);
            Cimke("Kezdete", 316, 8); Cimke("Vége", 416, 8); Cimke("Mérték %", 516, 8);
            aktY += 24;
            Sor("Megváltozott munkaképességű", "MegvaltozottMunkakepesseg", "MegvaltozottMunkakepessegDatumtol", "MegvaltozottMunkakepessegDatumig", "MunkakepessegCsokkenesSzazalek");
            ListaSor("Megváltozott munkaképesség típusa:", "MegvaltozottMunkakepessegTipus", new Allando.MegvaltozottMunkakepessegTipus(), 400);
            Sor("- típus érvényessége:", "MegvaltozottMunkakepessegTipusDatumTol", "MegvaltozottMunkakepessegTipusDatumIg");
            Sor("GYED melletti munkavégzés", "GYEDMelletiMunkavegzes", "GYEDMelletiMunkavegzesDatumTol", "GYEDMelletiMunkavegzesDatumIg");
            Sor("GYES melletti munkavégzés", "GYESMelletiMunkavegzes", "GYESMelletiMunkavegzesDatumTol", "GYESMelletiMunkavegzesDatumIg");
            Sor("Örökbefogadói díj melletti munkavégzés", "OrokdijMelletiMunkavegzes", "OrokdijMelletiMunkavegzesDatumTol", "OrokdijMelletiMunkavegzesDatumIg");
            Sor("Szociális szövetkezet tagja", "SzocSzovetkezetTagja", "SzocSzovetkezetTagjaDatumtol");
            Sor("Külföldi munkavégzés", "KULFDOLG", "KULFDOLGTOL", "KULFDOLGIG");
            Sor("Szakképzési munkaszerződés, bére (Mt.):", "SzakkepzesiSzerzodesMtSzerint", "SzakkepzesiSzerzodesMtSzerintBere");
            ListaSor("Tanuló járulékfizetése:", "SZAKMTEBE", new Allando.SzakmunkasTanJarulekFiz(), 300);
            ListaSor("Tanuló képzési ideje:", "SzakmunkasTanuloKepzseiIdeje", new Allando.SzakmunkasTanKikepIdeje(), 400);
            Lap(specLap, 735, 8, 250);
            Sor("Nyugdíjas szövetkezet tagja", "NyugdijasSzovetkezetTag");
            Sor("Hallgatói munkaszerződés", "HallgatoiMunkaszerzodes");
            Sor("Fejlesztő foglalkoztatás", "FejlesztoFoglalkoztatas");
            Sor("Közcélú foglalkoztatás", "KOZCELUFOGL");
            Sor("Pedagógus", "Pedagogus");
            Sor("Iskolaszövetkezeti tag", "ISKSZOVTAG");
            Sor("Ösztöndíjas", "OSZTONDIJAS");
            Sor("Egyházi személy", "EGYHAZISZEM");
            Sor("Szakképzési munkaszerződés", "SzakkepzesiSzerzodes");
            Sor("Szakképzési szerződés típusa", "SzakkepzesiSzerzodesTipus");
            Sor("Szakképzési szerz. szocho-mentes", "SzakkepzesiSzerzodesMtSzerintSzochomentes");
            Sor("Nem duális képzés", "SzakkepzesiSzerzodesNemDualis");

            Lap(jarulekLap, 16, 8, 300);
            ListaSor("Minimum járulékalap:", "MinimumJarulekAlap", new Allando.MinJarulekAlap(), 540);
            ListaSor("Minimum alap (tag, szocho):", "MinimumJarulekAlapTagSzocho", new Allando.MinJarulekAlapTagSzocho(), 540);
            ListaSor("Egyszerűsített: kötelezően fizetendő bér:", "EgyszKotelezoenFizBer", new Allando.KotelezoenFizetendoBer(), 300);
            ListaSor("Járulékalsó határ alóli mentesség oka:", "JarulekFizAlsoHatarNemAlkalmazottOk", new Allando.JarulekFizAlsoHatarNemAlkOk(), 540);
            Sor("- mentesség kezdete, vége:", "JarulekFizAlsoHatarNemAlkalmazottDatumTol", "JarulekFizAlsoHatarNemAlkalmazottDatumIg");
            ListaSor("SZJA-előleg levonása:", "ELLEVONMOD", new Allando.SZJAFizetesModja(), 200);
            ListaSor("Egyéni vállalkozó adózása:", "EVSZJAMOD", new Allando.EgyeniSZJAFizetesModja(), 300);
            Sor("Önálló tevékenység költséghányada (%):", "ONALLSZAZ");
            Sor("Nem EKHO szerint adózó összeg:", "NemEKHOSzerintAdozoOsszeg");
            Sor("Tagság másik vállalkozásban: adószám, név:", "MASHOLASZ", "MASHOLNEV");
            Sor("Családi gazdaság nyilv. száma, mg. adószám:", "CSALGAZD", "MGADOSZ");
            Sor("Őstermelő havi járulékalapja:", "OSTHAVI");
            Sor("NÉBIH tevékenység azonosító:", "NEBIHTevekenysegAzon");
            Lap(jarulekLap, 720, 120, 270);
            Sor("Nincs szocho és egyéni járulék", "NincsSzochoEsEgyeniJarulek");
            Sor("Tbj. szerint nem biztosított", "TbjszerintNemBiztositott");
            Sor("Másik tagállamban biztosított", "MasikTagallambanBiztositott");
            Sor("EKHO választása", "EKHOValasztasa");
            Sor("EKHO: közteher teljesítése", "EKHOsKozteherTeljesites");
            Sor("EKHO: 36 órás", "EKHO36Oras");
            Sor("Tag másik vállalkozásban", "MASHOLTAG");
            Sor("36 órát elérő más jogviszony", "MASHOL36");
            Sor("Őstermelő: nem házastárs/családtag", "OSTNEMH");
            Sor("Mg. őstermelő nem járulékfizető", "MgOstJarulekfizNemKotelezett");
            Sor("Rendszeres jövedelem", "RendszeresJovedelem");
            Sor("Art. 1. sz. mell. 11. pont", "RendszeresJovedelemArt1");

            Lap(tetelLap, 8, 8, 0);
            Cimke("Bérpótlékok:", 8, 8);
            potlekLista = TetelLista(tetelLap, 8, 28, potlekFelvesz, potlekTorol);
            potlekRacs = Racs(tetelLap, 8, 58, 420, 170, "KOD|Kód|60|R", "NEV|Megnevezés|230|R", "POTMERT|Mérték|100");
            Cimke("Egyéb juttatások (mód: - összeg, % a bér %-a, ! az ellátással együtt, * napi összeg):", 440, 8);
            ejutLista = TetelLista(tetelLap, 440, 28, ejutFelvesz, ejutTorol);
            ejutRacs = Racs(tetelLap, 440, 58, 430, 170, "KOD|Kód|60|R", "NEV|Megnevezés|160|R", "OSSZEG|Összeg|90", "OsszegSzamitasiMod|Mód|40", "Bankszamlaszam|Bankszámla|200");
            Cimke("TB ellátások:", 8, 250);
            tbLista = TetelLista(tetelLap, 8, 270, tbFelvesz, tbTorol);
            tbRacs = Racs(tetelLap, 8, 300, 420, 170, "KOD|Kód|60|R", "NEV|Megnevezés|230|R", "ELLATAS|Összeg|100");

            Lap(levonLap, 8, 8, 0);
            Cimke("Levonások (tiltás %: a havi nettó legfeljebb ennyi %-a; összesen: a teljes tartozás):", 8, 8);
            levonLista = TetelLista(levonLap, 8, 28, levonFelvesz, levonTorol);
            levonRacs = Racs(levonLap, 8, 58, 862, 200, "KOD|Kód|50|R", "NEV|Megnevezés|160|R", "LEVFT|Összeg|90", "LEVSZAZ|%|60", "LEVSZMIN|Min.|80", "LEVMAX|Összesen|90",
                "LEVTILTMER|Tiltás %|70", "SZAZMAX|Max.|80", "Sorrend|Sorrend|60", "LEVHAT|Határozatszám|120", "LEVKOZL|Közlemény|150", "Megjegyzes|Megjegyzés|150",
                "JutalekJogosult|Jutalék jogosult|150", "JutalekJogosultCim|Jogosult címe|150", "JutalekJogosultBankszamlaszam|Jogosult bankszámla|180", "JutalekSzazalek|Jutalék %|70");
            Cimke("A kijelölt levonás részletei (jogosultanként):", 8, 266);
            reszletRacs = Racs(levonLap, 8, 288, 862, 190, "Sorszam|Ssz.|40", "Megnevezes|Megnevezés|150", "Jogosult|Jogosult|150", "JogosultCim|Jogosult címe|150",
                "Bankszamlaszam|Bankszámla|180", "OsszesLevonandoOsszeg|Levonandó|90", "BehajtasiJutalekAlapja|Jutalék alapja|60|C", "ElozoEvekKifizetettOsszeg|Előző évekből kifizetett|100", "ElozoEvekJutalekOsszeg|Előző évek jutaléka|100");
            reszletRacs.AllowUserToAddRows = true;
            levonRacs.UresCellabolEnterreKovetkezoCella = true;
            levonRacs.SelectionChanged += new System.EventHandler(this.levonRacs_SelectionChanged);
        }

        private System.Windows.Forms.Control aktLap;
        private int aktX, aktY, cimkeSzel;

        private void Lap(System.Windows.Forms.Control lap, int x, int y, int cimkeSzelesseg)
        {
            aktLap = lap;
            aktX = x;
            aktY = y;
            cimkeSzel = cimkeSzelesseg;
        }

        private void Cimke(string szoveg, int x, int y)
        {
            aktLap.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, BackColor = System.Drawing.Color.Transparent, Location = new System.Drawing.Point(x, y), Text = szoveg });
        }

        /// <summary>
        /// Egy sor: logikai első mezőnél a jelölőnégyzet viseli a címkét, különben címke; utána a mezők a
        /// típusuk szerinti vezérlővel (dátum: maszkolt mező, szám: CalcBox, szöveg: TextBox).
        /// </summary>
        private void Sor(string cimke, params string[] mezoNevek)
        {
            int x = aktX;
            foreach (string mezo in mezoNevek)
            {
                System.Type tipus = System.Nullable.GetUnderlyingType(typeof(JOGVISZONY).GetProperty(mezo).PropertyType) ?? typeof(JOGVISZONY).GetProperty(mezo).PropertyType;
                System.Windows.Forms.Control kontrol;
                int szel;
                if (tipus == typeof(bool))
                {
                    kontrol = new System.Windows.Forms.CheckBox { Text = x == aktX ? cimke : "" };
                    szel = x == aktX ? cimkeSzel : 24;
                }
                else if (tipus == typeof(System.DateTime))
                {
                    kontrol = new System.Windows.Forms.MaskedTextBox { Mask = "0000\\.00\\.00" };
                    kontrol.Validating += new System.ComponentModel.CancelEventHandler(this.datumMezo_Validating);
                    szel = 90;
                }
                else if (tipus == typeof(string))
                {
                    kontrol = new System.Windows.Forms.TextBox();
                    szel = mezoNevek.Length == 1 ? 300 : 150;
                }
                else
                {
                    kontrol = new CalcBox { MaxTizedesJegy = tipus == typeof(decimal) ? 2 : 0, LehetUres = System.Nullable.GetUnderlyingType(typeof(JOGVISZONY).GetProperty(mezo).PropertyType) != null };
                    szel = 90;
                }
                if (x == aktX && !(kontrol is System.Windows.Forms.CheckBox))
                {
                    Cimke(cimke, x, aktY + 3);
                    x += cimkeSzel;
                }
                Elhelyez(mezo, kontrol, x, szel);
                x += szel + 10;
            }
            aktY += 28;
        }

        private void ListaSor(string cimke, string mezo, ListBoxDataSourceSet lista, int szel)
        {
            Cimke(cimke, aktX, aktY + 3);
            ListaUserControl kontrol = new ListaUserControl { AzonositoLatszik = true, SorokSzama = 8 };
            if (lista != null)
            {
                kontrol.ListaMegadas(lista);
            }
            Elhelyez(mezo, kontrol, aktX + cimkeSzel, szel);
            aktY += 28;
        }

        private void Elhelyez(string mezo, System.Windows.Forms.Control kontrol, int x, int szel)
        {
            kontrol.Name = mezo;
            kontrol.Location = new System.Drawing.Point(x, aktY);
            kontrol.Size = new System.Drawing.Size(szel, kontrol is ListaUserControl ? 25 : 23);
            kontrol.TabIndex = aktLap.Controls.Count;
            aktLap.Controls.Add(kontrol);
            mezok.Add(kontrol, mezo);
        }

        /// <summary>Tételrács: oszlopok "mező|fejléc|szélesség[|R: csak olvasható, C: jelölő]" alakban.</summary>
        private GridViewControl Racs(System.Windows.Forms.Control lap, int x, int y, int w, int h, params string[] oszlopok)
        {
            GridViewControl racs = new GridViewControl();
            racs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            foreach (string o in oszlopok)
            {
                string[] r = o.Split('|');
                System.Windows.Forms.DataGridViewColumn oszlop = r.Length > 3 && r[3] == "C" ? (System.Windows.Forms.DataGridViewColumn)new System.Windows.Forms.DataGridViewCheckBoxColumn() : new System.Windows.Forms.DataGridViewTextBoxColumn();
                oszlop.Name = r[0];
                oszlop.HeaderText = r[1];
                oszlop.Width = int.Parse(r[2]);
                oszlop.ReadOnly = r.Length > 3 && r[3] == "R";
                oszlop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                racs.Columns.Add(oszlop);
            }
            racs.AllowUserToAddRows = lap != tetelLap && lap != levonLap;
            racs.AllowUserToDeleteRows = true;
            racs.RowHeadersWidth = 24;
            racs.Location = new System.Drawing.Point(x, y);
            racs.Size = new System.Drawing.Size(w, h);
            racs.TabIndex = lap.Controls.Count;
            racs.errorProvider = errorProviderAll;
            lap.Controls.Add(racs);
            return racs;
        }

        /// <summary>A törzslista választója a "Felvesz" és "Töröl" gombbal, a rács fölött.</summary>
        private ListaUserControl TetelLista(System.Windows.Forms.Control lap, int x, int y, System.EventHandler felvesz, System.EventHandler torol)
        {
            ListaUserControl lista = new ListaUserControl { AzonositoLatszik = true, SorokSzama = 10, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(250, 25), TabIndex = lap.Controls.Count };
            lap.Controls.Add(lista);
            System.Windows.Forms.Button gomb = new System.Windows.Forms.Button { Text = "Felvesz", Location = new System.Drawing.Point(x + 256, y), Size = new System.Drawing.Size(80, 25), TabIndex = lap.Controls.Count };
            gomb.Click += felvesz;
            lap.Controls.Add(gomb);
            gomb = new System.Windows.Forms.Button { Text = "Töröl", Location = new System.Drawing.Point(x + 340, y), Size = new System.Drawing.Size(80, 25), TabIndex = lap.Controls.Count };
            gomb.Click += torol;
            lap.Controls.Add(gomb);
            return lista;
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
        private System.Windows.Forms.TabControl lapok;
        private System.Windows.Forms.TabPage alapLap;
        private System.Windows.Forms.TabPage idoLap;
        private System.Windows.Forms.TabPage berLap;
        private System.Windows.Forms.TabPage csaladLap;
        private System.Windows.Forms.TabPage kedvLap;
        private System.Windows.Forms.TabPage tetelLap;
        private System.Windows.Forms.TabPage levonLap;
        private System.Windows.Forms.TabPage specLap;
        private System.Windows.Forms.TabPage jarulekLap;
        private Ber.CustomControls.EltarottPanel eltartottPanel;
        private readonly System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string> mezok = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>();
        private GridViewControl munkaidoRacs;
        private GridViewControl berRacs;
        private ListaUserControl potlekLista;
        private GridViewControl potlekRacs;
        private ListaUserControl ejutLista;
        private GridViewControl ejutRacs;
        private ListaUserControl tbLista;
        private GridViewControl tbRacs;
        private ListaUserControl levonLista;
        private GridViewControl levonRacs;
        private GridViewControl reszletRacs;
    }
}
