namespace Ber
{
    partial class SzamfejtesVallakozoForm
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
            this.adoLabel = new System.Windows.Forms.Label();
            this.fogjelLabel = new System.Windows.Forms.Label();
            this.idoszakLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.alapberCalcBox = new CalcBox();
            this.osszesBerLabelStatikus = new System.Windows.Forms.Label();
            this.osszesBerLabel = new System.Windows.Forms.Label();
            this.egyebJuttLabelStatikus = new System.Windows.Forms.Label();
            this.egyebJuttLabel = new System.Windows.Forms.Label();
            this.tbJarulekAlapLabelStatikus = new System.Windows.Forms.Label();
            this.tbJarulekAlapLabel = new System.Windows.Forms.Label();
            this.tbJarulekLabelStatikus = new System.Windows.Forms.Label();
            this.tbJarulekLabel = new System.Windows.Forms.Label();
            this.nyugdijJarulekLabelStatikus = new System.Windows.Forms.Label();
            this.nyugdijJarulekLabel = new System.Windows.Forms.Label();
            this.szjaAlapLabelStatikus = new System.Windows.Forms.Label();
            this.szjaAlapLabel = new System.Windows.Forms.Label();
            this.szjaLabelStatikus = new System.Windows.Forms.Label();
            this.szjaLabel = new System.Windows.Forms.Label();
            this.szochoAlapLabelStatikus = new System.Windows.Forms.Label();
            this.szochoAlapLabel = new System.Windows.Forms.Label();
            this.szochoLabelStatikus = new System.Windows.Forms.Label();
            this.szochoLabel = new System.Windows.Forms.Label();
            this.levonasokLabelStatikus = new System.Windows.Forms.Label();
            this.levonasokLabel = new System.Windows.Forms.Label();
            this.kifizetendoLabelStatikus = new System.Windows.Forms.Label();
            this.kifizetendoLabel = new System.Windows.Forms.Label();
            this.JogviszonyButton = new System.Windows.Forms.Button();
            this.NemFizTavolButton = new System.Windows.Forms.Button();
            this.EgyebJuttatasButton = new System.Windows.Forms.Button();
            this.LevonasokButton = new System.Windows.Forms.Button();
            this.SzamolButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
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
            // adoLabel
            // 
            this.adoLabel.AutoSize = true;
            this.adoLabel.BackColor = System.Drawing.Color.Transparent;
            this.adoLabel.Location = new System.Drawing.Point(420, 12);
            this.adoLabel.Name = "adoLabel";
            this.adoLabel.Size = new System.Drawing.Size(0, 16);
            this.adoLabel.TabIndex = 1;
            this.adoLabel.Text = "";
            // 
            // fogjelLabel
            // 
            this.fogjelLabel.AutoSize = true;
            this.fogjelLabel.BackColor = System.Drawing.Color.Transparent;
            this.fogjelLabel.Location = new System.Drawing.Point(16, 36);
            this.fogjelLabel.Name = "fogjelLabel";
            this.fogjelLabel.Size = new System.Drawing.Size(0, 16);
            this.fogjelLabel.TabIndex = 2;
            this.fogjelLabel.Text = "";
            // 
            // idoszakLabel
            // 
            this.idoszakLabel.AutoSize = true;
            this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
            this.idoszakLabel.Location = new System.Drawing.Point(420, 36);
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Size = new System.Drawing.Size(0, 16);
            this.idoszakLabel.TabIndex = 3;
            this.idoszakLabel.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kifizetés napja:";
            // 
            // kifnapTextBox
            // 
            this.kifnapTextBox.Mask = "0000\\.00\\.00";
            this.kifnapTextBox.Location = new System.Drawing.Point(246, 70);
            this.kifnapTextBox.Name = "kifnapTextBox";
            this.kifnapTextBox.Size = new System.Drawing.Size(100, 23);
            this.kifnapTextBox.TabIndex = 5;
            this.kifnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifnapTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Járulékalapot képező jövedelem:";
            // 
            // alapberCalcBox
            // 
            this.alapberCalcBox.Location = new System.Drawing.Point(246, 102);
            this.alapberCalcBox.KeziModEngedelyezett = true;
            this.alapberCalcBox.Name = "alapberCalcBox";
            this.alapberCalcBox.Size = new System.Drawing.Size(110, 23);
            this.alapberCalcBox.TabIndex = 7;
            this.alapberCalcBox.Validated += new System.EventHandler(this.alapberCalcBox_Validated);
            // 
            // osszesBerLabelStatikus
            // 
            this.osszesBerLabelStatikus.AutoSize = true;
            this.osszesBerLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.osszesBerLabelStatikus.Location = new System.Drawing.Point(16, 145);
            this.osszesBerLabelStatikus.Name = "osszesBerLabelStatikus";
            this.osszesBerLabelStatikus.Size = new System.Drawing.Size(136, 16);
            this.osszesBerLabelStatikus.TabIndex = 8;
            this.osszesBerLabelStatikus.Text = "Összes jövedelem:";
            // 
            // osszesBerLabel
            // 
            this.osszesBerLabel.AutoSize = true;
            this.osszesBerLabel.BackColor = System.Drawing.Color.Transparent;
            this.osszesBerLabel.Location = new System.Drawing.Point(246, 145);
            this.osszesBerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.osszesBerLabel.Name = "osszesBerLabel";
            this.osszesBerLabel.Size = new System.Drawing.Size(110, 16);
            this.osszesBerLabel.TabIndex = 9;
            this.osszesBerLabel.Text = "0";
            // 
            // egyebJuttLabelStatikus
            // 
            this.egyebJuttLabelStatikus.AutoSize = true;
            this.egyebJuttLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.egyebJuttLabelStatikus.Location = new System.Drawing.Point(16, 171);
            this.egyebJuttLabelStatikus.Name = "egyebJuttLabelStatikus";
            this.egyebJuttLabelStatikus.Size = new System.Drawing.Size(136, 16);
            this.egyebJuttLabelStatikus.TabIndex = 10;
            this.egyebJuttLabelStatikus.Text = "Egyéb juttatások:";
            // 
            // egyebJuttLabel
            // 
            this.egyebJuttLabel.AutoSize = true;
            this.egyebJuttLabel.BackColor = System.Drawing.Color.Transparent;
            this.egyebJuttLabel.Location = new System.Drawing.Point(246, 171);
            this.egyebJuttLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.egyebJuttLabel.Name = "egyebJuttLabel";
            this.egyebJuttLabel.Size = new System.Drawing.Size(110, 16);
            this.egyebJuttLabel.TabIndex = 11;
            this.egyebJuttLabel.Text = "0";
            // 
            // tbJarulekAlapLabelStatikus
            // 
            this.tbJarulekAlapLabelStatikus.AutoSize = true;
            this.tbJarulekAlapLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.tbJarulekAlapLabelStatikus.Location = new System.Drawing.Point(16, 197);
            this.tbJarulekAlapLabelStatikus.Name = "tbJarulekAlapLabelStatikus";
            this.tbJarulekAlapLabelStatikus.Size = new System.Drawing.Size(144, 16);
            this.tbJarulekAlapLabelStatikus.TabIndex = 12;
            this.tbJarulekAlapLabelStatikus.Text = "TB járulék alapja:";
            // 
            // tbJarulekAlapLabel
            // 
            this.tbJarulekAlapLabel.AutoSize = true;
            this.tbJarulekAlapLabel.BackColor = System.Drawing.Color.Transparent;
            this.tbJarulekAlapLabel.Location = new System.Drawing.Point(246, 197);
            this.tbJarulekAlapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbJarulekAlapLabel.Name = "tbJarulekAlapLabel";
            this.tbJarulekAlapLabel.Size = new System.Drawing.Size(110, 16);
            this.tbJarulekAlapLabel.TabIndex = 13;
            this.tbJarulekAlapLabel.Text = "0";
            // 
            // tbJarulekLabelStatikus
            // 
            this.tbJarulekLabelStatikus.AutoSize = true;
            this.tbJarulekLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.tbJarulekLabelStatikus.Location = new System.Drawing.Point(16, 223);
            this.tbJarulekLabelStatikus.Name = "tbJarulekLabelStatikus";
            this.tbJarulekLabelStatikus.Size = new System.Drawing.Size(88, 16);
            this.tbJarulekLabelStatikus.TabIndex = 14;
            this.tbJarulekLabelStatikus.Text = "TB járulék:";
            // 
            // tbJarulekLabel
            // 
            this.tbJarulekLabel.AutoSize = true;
            this.tbJarulekLabel.BackColor = System.Drawing.Color.Transparent;
            this.tbJarulekLabel.Location = new System.Drawing.Point(246, 223);
            this.tbJarulekLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbJarulekLabel.Name = "tbJarulekLabel";
            this.tbJarulekLabel.Size = new System.Drawing.Size(110, 16);
            this.tbJarulekLabel.TabIndex = 15;
            this.tbJarulekLabel.Text = "0";
            // 
            // nyugdijJarulekLabelStatikus
            // 
            this.nyugdijJarulekLabelStatikus.AutoSize = true;
            this.nyugdijJarulekLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.nyugdijJarulekLabelStatikus.Location = new System.Drawing.Point(16, 249);
            this.nyugdijJarulekLabelStatikus.Name = "nyugdijJarulekLabelStatikus";
            this.nyugdijJarulekLabelStatikus.Size = new System.Drawing.Size(120, 16);
            this.nyugdijJarulekLabelStatikus.TabIndex = 16;
            this.nyugdijJarulekLabelStatikus.Text = "Nyugdíjjárulék:";
            // 
            // nyugdijJarulekLabel
            // 
            this.nyugdijJarulekLabel.AutoSize = true;
            this.nyugdijJarulekLabel.BackColor = System.Drawing.Color.Transparent;
            this.nyugdijJarulekLabel.Location = new System.Drawing.Point(246, 249);
            this.nyugdijJarulekLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.nyugdijJarulekLabel.Name = "nyugdijJarulekLabel";
            this.nyugdijJarulekLabel.Size = new System.Drawing.Size(110, 16);
            this.nyugdijJarulekLabel.TabIndex = 17;
            this.nyugdijJarulekLabel.Text = "0";
            // 
            // szjaAlapLabelStatikus
            // 
            this.szjaAlapLabelStatikus.AutoSize = true;
            this.szjaAlapLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.szjaAlapLabelStatikus.Location = new System.Drawing.Point(16, 275);
            this.szjaAlapLabelStatikus.Name = "szjaAlapLabelStatikus";
            this.szjaAlapLabelStatikus.Size = new System.Drawing.Size(96, 16);
            this.szjaAlapLabelStatikus.TabIndex = 18;
            this.szjaAlapLabelStatikus.Text = "SZJA alapja:";
            // 
            // szjaAlapLabel
            // 
            this.szjaAlapLabel.AutoSize = true;
            this.szjaAlapLabel.BackColor = System.Drawing.Color.Transparent;
            this.szjaAlapLabel.Location = new System.Drawing.Point(246, 275);
            this.szjaAlapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.szjaAlapLabel.Name = "szjaAlapLabel";
            this.szjaAlapLabel.Size = new System.Drawing.Size(110, 16);
            this.szjaAlapLabel.TabIndex = 19;
            this.szjaAlapLabel.Text = "0";
            // 
            // szjaLabelStatikus
            // 
            this.szjaLabelStatikus.AutoSize = true;
            this.szjaLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.szjaLabelStatikus.Location = new System.Drawing.Point(16, 301);
            this.szjaLabelStatikus.Name = "szjaLabelStatikus";
            this.szjaLabelStatikus.Size = new System.Drawing.Size(40, 16);
            this.szjaLabelStatikus.TabIndex = 20;
            this.szjaLabelStatikus.Text = "SZJA:";
            // 
            // szjaLabel
            // 
            this.szjaLabel.AutoSize = true;
            this.szjaLabel.BackColor = System.Drawing.Color.Transparent;
            this.szjaLabel.Location = new System.Drawing.Point(246, 301);
            this.szjaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.szjaLabel.Name = "szjaLabel";
            this.szjaLabel.Size = new System.Drawing.Size(110, 16);
            this.szjaLabel.TabIndex = 21;
            this.szjaLabel.Text = "0";
            // 
            // szochoAlapLabelStatikus
            // 
            this.szochoAlapLabelStatikus.AutoSize = true;
            this.szochoAlapLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.szochoAlapLabelStatikus.Location = new System.Drawing.Point(16, 327);
            this.szochoAlapLabelStatikus.Name = "szochoAlapLabelStatikus";
            this.szochoAlapLabelStatikus.Size = new System.Drawing.Size(112, 16);
            this.szochoAlapLabelStatikus.TabIndex = 22;
            this.szochoAlapLabelStatikus.Text = "Szocho alapja:";
            // 
            // szochoAlapLabel
            // 
            this.szochoAlapLabel.AutoSize = true;
            this.szochoAlapLabel.BackColor = System.Drawing.Color.Transparent;
            this.szochoAlapLabel.Location = new System.Drawing.Point(246, 327);
            this.szochoAlapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.szochoAlapLabel.Name = "szochoAlapLabel";
            this.szochoAlapLabel.Size = new System.Drawing.Size(110, 16);
            this.szochoAlapLabel.TabIndex = 23;
            this.szochoAlapLabel.Text = "0";
            // 
            // szochoLabelStatikus
            // 
            this.szochoLabelStatikus.AutoSize = true;
            this.szochoLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.szochoLabelStatikus.Location = new System.Drawing.Point(16, 353);
            this.szochoLabelStatikus.Name = "szochoLabelStatikus";
            this.szochoLabelStatikus.Size = new System.Drawing.Size(56, 16);
            this.szochoLabelStatikus.TabIndex = 24;
            this.szochoLabelStatikus.Text = "Szocho:";
            // 
            // szochoLabel
            // 
            this.szochoLabel.AutoSize = true;
            this.szochoLabel.BackColor = System.Drawing.Color.Transparent;
            this.szochoLabel.Location = new System.Drawing.Point(246, 353);
            this.szochoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.szochoLabel.Name = "szochoLabel";
            this.szochoLabel.Size = new System.Drawing.Size(110, 16);
            this.szochoLabel.TabIndex = 25;
            this.szochoLabel.Text = "0";
            // 
            // levonasokLabelStatikus
            // 
            this.levonasokLabelStatikus.AutoSize = true;
            this.levonasokLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.levonasokLabelStatikus.Location = new System.Drawing.Point(16, 379);
            this.levonasokLabelStatikus.Name = "levonasokLabelStatikus";
            this.levonasokLabelStatikus.Size = new System.Drawing.Size(80, 16);
            this.levonasokLabelStatikus.TabIndex = 26;
            this.levonasokLabelStatikus.Text = "Levonások:";
            // 
            // levonasokLabel
            // 
            this.levonasokLabel.AutoSize = true;
            this.levonasokLabel.BackColor = System.Drawing.Color.Transparent;
            this.levonasokLabel.Location = new System.Drawing.Point(246, 379);
            this.levonasokLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.levonasokLabel.Name = "levonasokLabel";
            this.levonasokLabel.Size = new System.Drawing.Size(110, 16);
            this.levonasokLabel.TabIndex = 27;
            this.levonasokLabel.Text = "0";
            // 
            // kifizetendoLabelStatikus
            // 
            this.kifizetendoLabelStatikus.AutoSize = true;
            this.kifizetendoLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            this.kifizetendoLabelStatikus.Location = new System.Drawing.Point(16, 415);
            this.kifizetendoLabelStatikus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kifizetendoLabelStatikus.Name = "kifizetendoLabelStatikus";
            this.kifizetendoLabelStatikus.Size = new System.Drawing.Size(96, 16);
            this.kifizetendoLabelStatikus.TabIndex = 28;
            this.kifizetendoLabelStatikus.Text = "Kifizetendő:";
            // 
            // kifizetendoLabel
            // 
            this.kifizetendoLabel.AutoSize = true;
            this.kifizetendoLabel.BackColor = System.Drawing.Color.Transparent;
            this.kifizetendoLabel.Location = new System.Drawing.Point(246, 415);
            this.kifizetendoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.kifizetendoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kifizetendoLabel.Name = "kifizetendoLabel";
            this.kifizetendoLabel.Size = new System.Drawing.Size(110, 16);
            this.kifizetendoLabel.TabIndex = 29;
            this.kifizetendoLabel.Text = "0";
            // 
            // JogviszonyButton
            // 
            this.JogviszonyButton.BackColor = System.Drawing.Color.Transparent;
            this.JogviszonyButton.Location = new System.Drawing.Point(490, 70);
            this.JogviszonyButton.TabStop = false;
            this.JogviszonyButton.Name = "JogviszonyButton";
            this.JogviszonyButton.Size = new System.Drawing.Size(200, 27);
            this.JogviszonyButton.TabIndex = 30;
            this.JogviszonyButton.Text = "Jogviszony (Ctrl-J)";
            this.JogviszonyButton.UseVisualStyleBackColor = false;
            this.JogviszonyButton.Click += new System.EventHandler(this.JogviszonyButton_Click);
            // 
            // NemFizTavolButton
            // 
            this.NemFizTavolButton.BackColor = System.Drawing.Color.Transparent;
            this.NemFizTavolButton.Location = new System.Drawing.Point(490, 104);
            this.NemFizTavolButton.TabStop = false;
            this.NemFizTavolButton.Name = "NemFizTavolButton";
            this.NemFizTavolButton.Size = new System.Drawing.Size(200, 27);
            this.NemFizTavolButton.TabIndex = 31;
            this.NemFizTavolButton.Text = "Nem fizetett távollét";
            this.NemFizTavolButton.UseVisualStyleBackColor = false;
            this.NemFizTavolButton.Click += new System.EventHandler(this.NemFizTavolButton_Click);
            // 
            // EgyebJuttatasButton
            // 
            this.EgyebJuttatasButton.BackColor = System.Drawing.Color.Transparent;
            this.EgyebJuttatasButton.Location = new System.Drawing.Point(490, 138);
            this.EgyebJuttatasButton.TabStop = false;
            this.EgyebJuttatasButton.Name = "EgyebJuttatasButton";
            this.EgyebJuttatasButton.Size = new System.Drawing.Size(200, 27);
            this.EgyebJuttatasButton.TabIndex = 32;
            this.EgyebJuttatasButton.Text = "Egyéb juttatások";
            this.EgyebJuttatasButton.UseVisualStyleBackColor = false;
            this.EgyebJuttatasButton.Click += new System.EventHandler(this.EgyebJuttatasButton_Click);
            // 
            // LevonasokButton
            // 
            this.LevonasokButton.BackColor = System.Drawing.Color.Transparent;
            this.LevonasokButton.Location = new System.Drawing.Point(490, 172);
            this.LevonasokButton.TabStop = false;
            this.LevonasokButton.Name = "LevonasokButton";
            this.LevonasokButton.Size = new System.Drawing.Size(200, 27);
            this.LevonasokButton.TabIndex = 33;
            this.LevonasokButton.Text = "Levonások";
            this.LevonasokButton.UseVisualStyleBackColor = false;
            this.LevonasokButton.Click += new System.EventHandler(this.LevonasokButton_Click);
            // 
            // SzamolButton
            // 
            this.SzamolButton.BackColor = System.Drawing.Color.Transparent;
            this.SzamolButton.Location = new System.Drawing.Point(490, 240);
            this.SzamolButton.TabStop = false;
            this.SzamolButton.Name = "SzamolButton";
            this.SzamolButton.Size = new System.Drawing.Size(200, 27);
            this.SzamolButton.TabIndex = 34;
            this.SzamolButton.Text = "Számol (S)";
            this.SzamolButton.UseVisualStyleBackColor = false;
            this.SzamolButton.Click += new System.EventHandler(this.SzamolButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(410, 496);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(140, 27);
            this.MegseButton.TabIndex = 35;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(560, 496);
            this.MentesButton.TabStop = false;
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(140, 27);
            this.MentesButton.TabIndex = 36;
            this.MentesButton.Text = "Mentés (Ctrl-Ent)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // SzamfejtesVallakozoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(720, 540);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.SzamolButton);
            this.Controls.Add(this.LevonasokButton);
            this.Controls.Add(this.EgyebJuttatasButton);
            this.Controls.Add(this.NemFizTavolButton);
            this.Controls.Add(this.JogviszonyButton);
            this.Controls.Add(this.kifizetendoLabel);
            this.Controls.Add(this.kifizetendoLabelStatikus);
            this.Controls.Add(this.levonasokLabel);
            this.Controls.Add(this.levonasokLabelStatikus);
            this.Controls.Add(this.szochoLabel);
            this.Controls.Add(this.szochoLabelStatikus);
            this.Controls.Add(this.szochoAlapLabel);
            this.Controls.Add(this.szochoAlapLabelStatikus);
            this.Controls.Add(this.szjaLabel);
            this.Controls.Add(this.szjaLabelStatikus);
            this.Controls.Add(this.szjaAlapLabel);
            this.Controls.Add(this.szjaAlapLabelStatikus);
            this.Controls.Add(this.nyugdijJarulekLabel);
            this.Controls.Add(this.nyugdijJarulekLabelStatikus);
            this.Controls.Add(this.tbJarulekLabel);
            this.Controls.Add(this.tbJarulekLabelStatikus);
            this.Controls.Add(this.tbJarulekAlapLabel);
            this.Controls.Add(this.tbJarulekAlapLabelStatikus);
            this.Controls.Add(this.egyebJuttLabel);
            this.Controls.Add(this.egyebJuttLabelStatikus);
            this.Controls.Add(this.osszesBerLabel);
            this.Controls.Add(this.osszesBerLabelStatikus);
            this.Controls.Add(this.alapberCalcBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kifnapTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.idoszakLabel);
            this.Controls.Add(this.fogjelLabel);
            this.Controls.Add(this.adoLabel);
            this.Controls.Add(this.nevLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SzamfejtesVallakozoForm";
            this.Text = "Vállalkozó számfejtése";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesVallakozoForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label adoLabel;
        private System.Windows.Forms.Label fogjelLabel;
        private System.Windows.Forms.Label idoszakLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox kifnapTextBox;
        private System.Windows.Forms.Label label2;
        private CalcBox alapberCalcBox;
        private System.Windows.Forms.Label osszesBerLabelStatikus;
        private System.Windows.Forms.Label osszesBerLabel;
        private System.Windows.Forms.Label egyebJuttLabelStatikus;
        private System.Windows.Forms.Label egyebJuttLabel;
        private System.Windows.Forms.Label tbJarulekAlapLabelStatikus;
        private System.Windows.Forms.Label tbJarulekAlapLabel;
        private System.Windows.Forms.Label tbJarulekLabelStatikus;
        private System.Windows.Forms.Label tbJarulekLabel;
        private System.Windows.Forms.Label nyugdijJarulekLabelStatikus;
        private System.Windows.Forms.Label nyugdijJarulekLabel;
        private System.Windows.Forms.Label szjaAlapLabelStatikus;
        private System.Windows.Forms.Label szjaAlapLabel;
        private System.Windows.Forms.Label szjaLabelStatikus;
        private System.Windows.Forms.Label szjaLabel;
        private System.Windows.Forms.Label szochoAlapLabelStatikus;
        private System.Windows.Forms.Label szochoAlapLabel;
        private System.Windows.Forms.Label szochoLabelStatikus;
        private System.Windows.Forms.Label szochoLabel;
        private System.Windows.Forms.Label levonasokLabelStatikus;
        private System.Windows.Forms.Label levonasokLabel;
        private System.Windows.Forms.Label kifizetendoLabelStatikus;
        private System.Windows.Forms.Label kifizetendoLabel;
        private System.Windows.Forms.Button JogviszonyButton;
        private System.Windows.Forms.Button NemFizTavolButton;
        private System.Windows.Forms.Button EgyebJuttatasButton;
        private System.Windows.Forms.Button LevonasokButton;
        private System.Windows.Forms.Button SzamolButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button MentesButton;
    }
}
