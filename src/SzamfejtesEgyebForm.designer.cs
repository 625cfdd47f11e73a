namespace Ber
{
	partial class SzamfejtesEgyebForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip_auto = new System.Windows.Forms.ToolTip(this.components);
			this.JogviszonyButton = new System.Windows.Forms.Button();
			this.FelosztasButton = new System.Windows.Forms.Button();
			this.nevLabel = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.SzamolButton = new System.Windows.Forms.Button();
			this.MentesButton = new System.Windows.Forms.Button();
			this.KifizetendoLabel = new System.Windows.Forms.Label();
			this.fogmodLabel = new System.Windows.Forms.Label();
			this.labelFogmod = new System.Windows.Forms.Label();
			this.fogjelLabel = new System.Windows.Forms.Label();
			this.labelFogjel = new System.Windows.Forms.Label();
			this.adoLabel = new System.Windows.Forms.Label();
			this.idoszakLabel = new System.Windows.Forms.Label();
			this.labelado = new System.Windows.Forms.Label();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.adatokTabPage = new System.Windows.Forms.TabPage();
			this.OsztalekelolegGroupBox = new Ber.GroupBoxControl();
			this.OsztalekelolegAlapCalcBox = new global::Ber.CalcBox();
			this.label8 = new System.Windows.Forms.Label();
			this.OsztalekelolegAdoCalcBox = new global::Ber.CalcBox();
			this.OsztalekelolegTargyeviAlapCalcBox = new global::Ber.CalcBox();
			this.OsztalekelolegAdoLabel3 = new System.Windows.Forms.Label();
			this.OsztalekelolegAdoLabel = new System.Windows.Forms.Label();
			this.OsztalekelolegTargyeviAdoCalcBox = new global::Ber.CalcBox();
			this.OsztalekelolegAdoLabel2 = new System.Windows.Forms.Label();
			this.TBEllatasokButton = new System.Windows.Forms.Button();
			this.tbEllatasokTextBox = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.SZJALenemvonLista = new Ber.ListaUserControl();
			this.ModositottPicture = new System.Windows.Forms.PictureBox();
			this.kltsHelyListaControl = new Ber.ListaUserControl();
			this.KoltseghelyLabel = new System.Windows.Forms.Label();
			this.EgyebNemPenzbeliLabel = new System.Windows.Forms.Label();
			this.MashonnanHozotSzochjMagCalcBox = new global::Ber.CalcBox();
			this.MashonnanHozotSzochjMagLabel = new System.Windows.Forms.Label();
			this.tabForwardTextBox1 = new Ber.TabForwardTextBox();
			this.SzerzodesGroupBox = new Ber.GroupBoxControl();
			this.tevTextBox = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.szerzDijAranyCalcBox = new global::Ber.CalcBox();
			this.szerzDijAranyLabel = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.szerzodesDatumTextBox = new System.Windows.Forms.MaskedTextBox();
			this.EgyebJuttatasokButton = new System.Windows.Forms.Button();
			this.EUROsszegCalcBox = new global::Ber.CalcBox();
			this.EUROsszegLabel = new System.Windows.Forms.Label();
			this.EURArfolyamCalcBox = new global::Ber.CalcBox();
			this.EURArfolyamLabel = new System.Windows.Forms.Label();
			this.EURNapCalcBox = new global::Ber.CalcBox();
			this.EURNapLabel = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.AdoalapCalcBox = new global::Ber.CalcBox();
			this.AlapLabel = new System.Windows.Forms.Label();
			this.BruttoJovedelemCalcBox = new global::Ber.CalcBox();
			this.OsszegLabel = new System.Windows.Forms.Label();
			this.SzerzodesListaControl = new Ber.ListaUserControl();
			this.label7 = new System.Windows.Forms.Label();
			this.MegnevezesTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.VegTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.KezdetTextBox = new System.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.AlkMinosegeListaControl = new Ber.ListaUserControl();
			this.label2 = new System.Windows.Forms.Label();
			this.EgyebJuttatasokListaControl = new Ber.ListaUserControl();
			this.label1 = new System.Windows.Forms.Label();
			this.LevonasokButton = new System.Windows.Forms.Button();
			this.groupBox9 = new Ber.GroupBoxControl();
			this.groupBox10 = new Ber.GroupBoxControl();
			this.SzochjKIVANEMBerenkivuliOsszeg = new System.Windows.Forms.Label();
			this.SzochjKIVANEMBerenkivuliOsszegStatikus = new System.Windows.Forms.Label();
			this.SZOCHOKIVALabel = new System.Windows.Forms.Label();
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel = new System.Windows.Forms.Label();
			this.nemBerenKivSZJALabel = new System.Windows.Forms.Label();
			this.berenKivSZJALabel = new System.Windows.Forms.Label();
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus = new System.Windows.Forms.Label();
			this.SZOCHOKIVALabelStatikus = new System.Windows.Forms.Label();
			this.nemBerenKivSZJALabelStatikus = new System.Windows.Forms.Label();
			this.berenKivSZJALabelStatikus = new System.Windows.Forms.Label();
			this.osszevonandoSzochjLabelStatikus = new System.Windows.Forms.Label();
			this.osszevonandoSzochjLabel = new System.Windows.Forms.Label();
			this.groupBox11 = new Ber.GroupBoxControl();
			this.TbJarLabel = new System.Windows.Forms.Label();
			this.TbJarLabelStatikus = new System.Windows.Forms.Label();
			this.KedvezmenyekLabel = new System.Windows.Forms.Label();
			this.hazasKedvLabelStatikus = new System.Windows.Forms.Label();
			this.hazasKedvLabel = new System.Windows.Forms.Label();
			this.CsaladiJarKedvLabel = new System.Windows.Forms.Label();
			this.csalJarKedvLabel = new System.Windows.Forms.Label();
			this.szemKedvLabel = new System.Windows.Forms.Label();
			this.szemKedvLabelStatikus = new System.Windows.Forms.Label();
			this.csalKedvLabelStatikus = new System.Windows.Forms.Label();
			this.OsztalekElolegLabel = new System.Windows.Forms.Label();
			this.csalKedvLabel = new System.Windows.Forms.Label();
			this.OsztalekElolegLabelStatikus = new System.Windows.Forms.Label();
			this.ekhoMaganszemelyLabel = new System.Windows.Forms.Label();
			this.EKHOMaganszemelyLabelStatikus = new System.Windows.Forms.Label();
			this.LeNemVonSZJALabelStatikus = new System.Windows.Forms.Label();
			this.SzochjMaganszemelyOsszegLabel = new System.Windows.Forms.Label();
			this.szjaLabelStatikus = new System.Windows.Forms.Label();
			this.LeNemVonSZJALabel = new System.Windows.Forms.Label();
			this.szjaLabel = new System.Windows.Forms.Label();
			this.termEBjarLabel = new System.Windows.Forms.Label();
			this.SzochjMaganszemelyOsszegLabelStatikus = new System.Windows.Forms.Label();
			this.penzEBjarLabel = new System.Windows.Forms.Label();
			this.nyugdJarLabel = new System.Windows.Forms.Label();
			this.termEBjarLabelStatikus = new System.Windows.Forms.Label();
			this.penzEBjarLabelStatikus = new System.Windows.Forms.Label();
			this.nyugdJarLabelStatikus = new System.Windows.Forms.Label();
			this.levonasokTextBox = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
			this.reportTabPage = new System.Windows.Forms.TabPage();
			this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
			this.ModositottTabPage = new System.Windows.Forms.TabPage();
			this.adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl();
			this.MegseButton = new System.Windows.Forms.Button();
			this.kifizetendoTextBox = new global::Ber.CalcBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.tabControl.SuspendLayout();
			this.adatokTabPage.SuspendLayout();
			this.OsztalekelolegGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).BeginInit();
			this.SzerzodesGroupBox.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.reportTabPage.SuspendLayout();
			this.ModositottTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// JogviszonyButton
			// 
			this.JogviszonyButton.Location = new System.Drawing.Point(825, 5);
			this.JogviszonyButton.Name = "JogviszonyButton";
			this.JogviszonyButton.Size = new System.Drawing.Size(162, 27);
			this.JogviszonyButton.TabIndex = 32;
			this.JogviszonyButton.TabStop = false;
			this.JogviszonyButton.Text = "Jogviszony (Ctrl-J)";
			this.toolTip_auto.SetToolTip(this.JogviszonyButton, "Jogviszony törzs kezelése");
			this.JogviszonyButton.UseVisualStyleBackColor = true;
			this.JogviszonyButton.Click += new System.EventHandler(this.JogviszonyButton_Click);
			// 
			// FelosztasButton
			// 
			this.FelosztasButton.Enabled = false;
			this.FelosztasButton.Location = new System.Drawing.Point(643, 5);
			this.FelosztasButton.Name = "FelosztasButton";
			this.FelosztasButton.Size = new System.Drawing.Size(162, 27);
			this.FelosztasButton.TabIndex = 75;
			this.FelosztasButton.TabStop = false;
			this.FelosztasButton.Text = "Felosztás (Ctrl-F)";
			this.toolTip_auto.SetToolTip(this.FelosztasButton, "Jogviszony törzs kezelése");
			this.FelosztasButton.UseVisualStyleBackColor = true;
			this.FelosztasButton.Click += new System.EventHandler(this.FelosztasButton_Click);
			// 
			// nevLabel
			// 
			this.nevLabel.AutoEllipsis = true;
			this.nevLabel.BackColor = System.Drawing.Color.Transparent;
			this.nevLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nevLabel.Location = new System.Drawing.Point(52, 35);
			this.nevLabel.Name = "nevLabel";
			this.nevLabel.Size = new System.Drawing.Size(251, 22);
			this.nevLabel.TabIndex = 4;
			this.nevLabel.Text = "nev";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.BackColor = System.Drawing.Color.Transparent;
			this.label31.Location = new System.Drawing.Point(9, 10);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(63, 16);
			this.label31.TabIndex = 1;
			this.label31.Text = "Időszak:";
			// 
			// SzamolButton
			// 
			this.SzamolButton.BackColor = System.Drawing.Color.Transparent;
			this.SzamolButton.Location = new System.Drawing.Point(754, 630);
			this.SzamolButton.Name = "SzamolButton";
			this.SzamolButton.Size = new System.Drawing.Size(97, 27);
			this.SzamolButton.TabIndex = 1;
			this.SzamolButton.Text = "Számol (S)";
			this.SzamolButton.UseVisualStyleBackColor = false;
			this.SzamolButton.Visible = false;
			this.SzamolButton.Click += new System.EventHandler(this.SzamolButton_Click);
			// 
			// MentesButton
			// 
			this.MentesButton.BackColor = System.Drawing.Color.Transparent;
			this.MentesButton.Enabled = false;
			this.MentesButton.Location = new System.Drawing.Point(857, 630);
			this.MentesButton.Name = "MentesButton";
			this.MentesButton.Size = new System.Drawing.Size(136, 27);
			this.MentesButton.TabIndex = 3;
			this.MentesButton.Text = "Ment (Ctrl-Ent)";
			this.MentesButton.UseVisualStyleBackColor = false;
			this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
			// 
			// KifizetendoLabel
			// 
			this.KifizetendoLabel.AutoSize = true;
			this.KifizetendoLabel.BackColor = System.Drawing.Color.Transparent;
			this.KifizetendoLabel.Location = new System.Drawing.Point(529, 635);
			this.KifizetendoLabel.Name = "KifizetendoLabel";
			this.KifizetendoLabel.Size = new System.Drawing.Size(85, 16);
			this.KifizetendoLabel.TabIndex = 0;
			this.KifizetendoLabel.Text = "Kifizetendő:";
			this.KifizetendoLabel.DoubleClick += new System.EventHandler(this.KifizetendoLabel_DoubleClick);
			// 
			// fogmodLabel
			// 
			this.fogmodLabel.AutoSize = true;
			this.fogmodLabel.BackColor = System.Drawing.Color.Transparent;
			this.fogmodLabel.Location = new System.Drawing.Point(841, 36);
			this.fogmodLabel.Name = "fogmodLabel";
			this.fogmodLabel.Size = new System.Drawing.Size(55, 16);
			this.fogmodLabel.TabIndex = 8;
			this.fogmodLabel.Text = "fogmod";
			// 
			// labelFogmod
			// 
			this.labelFogmod.AutoSize = true;
			this.labelFogmod.BackColor = System.Drawing.Color.Transparent;
			this.labelFogmod.Location = new System.Drawing.Point(682, 36);
			this.labelFogmod.Name = "labelFogmod";
			this.labelFogmod.Size = new System.Drawing.Size(152, 16);
			this.labelFogmod.TabIndex = 7;
			this.labelFogmod.Text = "Foglalkoztatás módja:";
			// 
			// fogjelLabel
			// 
			this.fogjelLabel.AutoSize = true;
			this.fogjelLabel.BackColor = System.Drawing.Color.Transparent;
			this.fogjelLabel.Location = new System.Drawing.Point(560, 36);
			this.fogjelLabel.Name = "fogjelLabel";
			this.fogjelLabel.Size = new System.Drawing.Size(43, 16);
			this.fogjelLabel.TabIndex = 6;
			this.fogjelLabel.Text = "fogjel";
			// 
			// labelFogjel
			// 
			this.labelFogjel.AutoSize = true;
			this.labelFogjel.BackColor = System.Drawing.Color.Transparent;
			this.labelFogjel.Location = new System.Drawing.Point(398, 36);
			this.labelFogjel.Name = "labelFogjel";
			this.labelFogjel.Size = new System.Drawing.Size(155, 16);
			this.labelFogjel.TabIndex = 5;
			this.labelFogjel.Text = "Foglalkoztatás jellege:";
			// 
			// adoLabel
			// 
			this.adoLabel.AutoSize = true;
			this.adoLabel.BackColor = System.Drawing.Color.Transparent;
			this.adoLabel.Location = new System.Drawing.Point(911, 9);
			this.adoLabel.Name = "adoLabel";
			this.adoLabel.Size = new System.Drawing.Size(62, 16);
			this.adoLabel.TabIndex = 10;
			this.adoLabel.Text = "adoazon";
			// 
			// idoszakLabel
			// 
			this.idoszakLabel.AutoSize = true;
			this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
			this.idoszakLabel.Location = new System.Drawing.Point(79, 10);
			this.idoszakLabel.Name = "idoszakLabel";
			this.idoszakLabel.Size = new System.Drawing.Size(28, 16);
			this.idoszakLabel.TabIndex = 2;
			this.idoszakLabel.Text = "Idő";
			// 
			// labelado
			// 
			this.labelado.AutoSize = true;
			this.labelado.BackColor = System.Drawing.Color.Transparent;
			this.labelado.Location = new System.Drawing.Point(803, 9);
			this.labelado.Name = "labelado";
			this.labelado.Size = new System.Drawing.Size(101, 16);
			this.labelado.TabIndex = 9;
			this.labelado.Text = "Adóazonosító:";
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH90.Location = new System.Drawing.Point(0, 0);
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size(1003, 35);
			this.labelFH90.TabIndex = 0;
			this.labelFH90.Text = "Egyéb kifizetések számfejtése";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.BackColor = System.Drawing.Color.Transparent;
			this.label.Location = new System.Drawing.Point(10, 36);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(38, 16);
			this.label.TabIndex = 3;
			this.label.Text = "Név:";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.adatokTabPage);
			this.tabControl.Controls.Add(this.reportTabPage);
			this.tabControl.Controls.Add(this.ModositottTabPage);
			this.tabControl.Location = new System.Drawing.Point(4, 60);
			this.tabControl.Multiline = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(999, 564);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// adatokTabPage
			// 
			this.adatokTabPage.BackColor = System.Drawing.Color.White;
			this.adatokTabPage.Controls.Add(this.OsztalekelolegGroupBox);
			this.adatokTabPage.Controls.Add(this.FelosztasButton);
			this.adatokTabPage.Controls.Add(this.TBEllatasokButton);
			this.adatokTabPage.Controls.Add(this.tbEllatasokTextBox);
			this.adatokTabPage.Controls.Add(this.label37);
			this.adatokTabPage.Controls.Add(this.SZJALenemvonLista);
			this.adatokTabPage.Controls.Add(this.ModositottPicture);
			this.adatokTabPage.Controls.Add(this.kltsHelyListaControl);
			this.adatokTabPage.Controls.Add(this.KoltseghelyLabel);
			this.adatokTabPage.Controls.Add(this.EgyebNemPenzbeliLabel);
			this.adatokTabPage.Controls.Add(this.MashonnanHozotSzochjMagCalcBox);
			this.adatokTabPage.Controls.Add(this.MashonnanHozotSzochjMagLabel);
			this.adatokTabPage.Controls.Add(this.tabForwardTextBox1);
			this.adatokTabPage.Controls.Add(this.SzerzodesGroupBox);
			this.adatokTabPage.Controls.Add(this.EgyebJuttatasokButton);
			this.adatokTabPage.Controls.Add(this.EUROsszegCalcBox);
			this.adatokTabPage.Controls.Add(this.EUROsszegLabel);
			this.adatokTabPage.Controls.Add(this.EURArfolyamCalcBox);
			this.adatokTabPage.Controls.Add(this.EURArfolyamLabel);
			this.adatokTabPage.Controls.Add(this.EURNapCalcBox);
			this.adatokTabPage.Controls.Add(this.EURNapLabel);
			this.adatokTabPage.Controls.Add(this.label13);
			this.adatokTabPage.Controls.Add(this.AdoalapCalcBox);
			this.adatokTabPage.Controls.Add(this.AlapLabel);
			this.adatokTabPage.Controls.Add(this.BruttoJovedelemCalcBox);
			this.adatokTabPage.Controls.Add(this.OsszegLabel);
			this.adatokTabPage.Controls.Add(this.SzerzodesListaControl);
			this.adatokTabPage.Controls.Add(this.label7);
			this.adatokTabPage.Controls.Add(this.MegnevezesTextBox);
			this.adatokTabPage.Controls.Add(this.label6);
			this.adatokTabPage.Controls.Add(this.VegTextBox);
			this.adatokTabPage.Controls.Add(this.label4);
			this.adatokTabPage.Controls.Add(this.KezdetTextBox);
			this.adatokTabPage.Controls.Add(this.label3);
			this.adatokTabPage.Controls.Add(this.AlkMinosegeListaControl);
			this.adatokTabPage.Controls.Add(this.label2);
			this.adatokTabPage.Controls.Add(this.EgyebJuttatasokListaControl);
			this.adatokTabPage.Controls.Add(this.label1);
			this.adatokTabPage.Controls.Add(this.JogviszonyButton);
			this.adatokTabPage.Controls.Add(this.LevonasokButton);
			this.adatokTabPage.Controls.Add(this.groupBox9);
			this.adatokTabPage.Controls.Add(this.levonasokTextBox);
			this.adatokTabPage.Controls.Add(this.label64);
			this.adatokTabPage.Controls.Add(this.label5);
			this.adatokTabPage.Controls.Add(this.kifnapTextBox);
			this.adatokTabPage.Location = new System.Drawing.Point(4, 25);
			this.adatokTabPage.Name = "adatokTabPage";
			this.adatokTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.adatokTabPage.Size = new System.Drawing.Size(991, 535);
			this.adatokTabPage.TabIndex = 0;
			this.adatokTabPage.Text = "Adatok";
			// 
			// OsztalekelolegGroupBox
			// 
			this.OsztalekelolegGroupBox.BorderColor = System.Drawing.Color.Gray;
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegAlapCalcBox);
			this.OsztalekelolegGroupBox.Controls.Add(this.label8);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegAdoCalcBox);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegTargyeviAlapCalcBox);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegAdoLabel3);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegAdoLabel);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegTargyeviAdoCalcBox);
			this.OsztalekelolegGroupBox.Controls.Add(this.OsztalekelolegAdoLabel2);
			this.OsztalekelolegGroupBox.GradientEndColor = System.Drawing.Color.White;
			this.OsztalekelolegGroupBox.GradientStartColor = System.Drawing.Color.Gray;
			this.OsztalekelolegGroupBox.HeaderBoxFill = false;
			this.OsztalekelolegGroupBox.HeaderColor = System.Drawing.SystemColors.Info;
			this.OsztalekelolegGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OsztalekelolegGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.OsztalekelolegGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.OsztalekelolegGroupBox.HeaderText = "Osztalékká vált osztalékelőleg";
			this.OsztalekelolegGroupBox.Image = null;
			this.OsztalekelolegGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.OsztalekelolegGroupBox.IsInfoBox = false;
			this.OsztalekelolegGroupBox.Location = new System.Drawing.Point(521, 222);
			this.OsztalekelolegGroupBox.MinimumSize = new System.Drawing.Size(224, 2);
			this.OsztalekelolegGroupBox.ModernStyle = true;
			this.OsztalekelolegGroupBox.Name = "OsztalekelolegGroupBox";
			this.OsztalekelolegGroupBox.Size = new System.Drawing.Size(466, 104);
			this.OsztalekelolegGroupBox.TabIndex = 15;
			this.OsztalekelolegGroupBox.Visible = false;
			// 
			// OsztalekelolegAlapCalcBox
			// 
			this.OsztalekelolegAlapCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.OsztalekelolegAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.OsztalekelolegAlapCalcBox.EgysegLathato = false;
			this.OsztalekelolegAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OsztalekelolegAlapCalcBox.KeziModEngedelyezett = false;
			this.OsztalekelolegAlapCalcBox.LehetNegativ = false;
			this.OsztalekelolegAlapCalcBox.LehetNulla = true;
			this.OsztalekelolegAlapCalcBox.LehetUres = false;
			this.OsztalekelolegAlapCalcBox.Location = new System.Drawing.Point(64, 30);
			this.OsztalekelolegAlapCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.OsztalekelolegAlapCalcBox.MaxErtek = null;
			this.OsztalekelolegAlapCalcBox.MaxLength = 15;
			this.OsztalekelolegAlapCalcBox.MaxTizedesJegy = 0;
			this.OsztalekelolegAlapCalcBox.MindigEgeszetKijeloli = false;
			this.OsztalekelolegAlapCalcBox.MinErtek = null;
			this.OsztalekelolegAlapCalcBox.Name = "OsztalekelolegAlapCalcBox";
			this.OsztalekelolegAlapCalcBox.Size = new System.Drawing.Size(124, 23);
			this.OsztalekelolegAlapCalcBox.Szamologep = true;
			this.OsztalekelolegAlapCalcBox.TabIndex = 1;
			this.OsztalekelolegAlapCalcBox.Text = "0";
			this.OsztalekelolegAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip.SetToolTip(this.OsztalekelolegAlapCalcBox, "A korábban fizetett osztalékelőleg adóelőlegként figyelembe veendő adója");
			this.OsztalekelolegAlapCalcBox.Value = "0";
			this.OsztalekelolegAlapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OsztalekelolegAlapCalcBox.ValueDecimal_Kezi = null;
			this.OsztalekelolegAlapCalcBox.VanFormazas = true;
			this.OsztalekelolegAlapCalcBox.Enter += new System.EventHandler(this.OsztalekelolegAlapCalcBox_Enter);
			this.OsztalekelolegAlapCalcBox.Leave += new System.EventHandler(this.OsztalekelolegAlapCalcBox_Leave);
			this.OsztalekelolegAlapCalcBox.Validated += new System.EventHandler(this.OsztalekelolegAlapCalcBox_Validated);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(6, 33);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 16);
			this.label8.TabIndex = 80;
			this.label8.Text = "Alapja:";
			// 
			// OsztalekelolegAdoCalcBox
			// 
			this.OsztalekelolegAdoCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.OsztalekelolegAdoCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.OsztalekelolegAdoCalcBox.EgysegLathato = false;
			this.OsztalekelolegAdoCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OsztalekelolegAdoCalcBox.KeziModEngedelyezett = false;
			this.OsztalekelolegAdoCalcBox.LehetNegativ = false;
			this.OsztalekelolegAdoCalcBox.LehetNulla = true;
			this.OsztalekelolegAdoCalcBox.LehetUres = false;
			this.OsztalekelolegAdoCalcBox.Location = new System.Drawing.Point(64, 61);
			this.OsztalekelolegAdoCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.OsztalekelolegAdoCalcBox.MaxErtek = null;
			this.OsztalekelolegAdoCalcBox.MaxLength = 15;
			this.OsztalekelolegAdoCalcBox.MaxTizedesJegy = 0;
			this.OsztalekelolegAdoCalcBox.MindigEgeszetKijeloli = false;
			this.OsztalekelolegAdoCalcBox.MinErtek = null;
			this.OsztalekelolegAdoCalcBox.Name = "OsztalekelolegAdoCalcBox";
			this.OsztalekelolegAdoCalcBox.Size = new System.Drawing.Size(124, 23);
			this.OsztalekelolegAdoCalcBox.Szamologep = true;
			this.OsztalekelolegAdoCalcBox.TabIndex = 3;
			this.OsztalekelolegAdoCalcBox.Text = "0";
			this.OsztalekelolegAdoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip.SetToolTip(this.OsztalekelolegAdoCalcBox, "A korábban fizetett osztalékelőleg adóelőlegként figyelembe veendő adója");
			this.OsztalekelolegAdoCalcBox.Value = "0";
			this.OsztalekelolegAdoCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OsztalekelolegAdoCalcBox.ValueDecimal_Kezi = null;
			this.OsztalekelolegAdoCalcBox.VanFormazas = true;
			this.OsztalekelolegAdoCalcBox.Enter += new System.EventHandler(this.OsztalekelolegAdoCalcBox_Enter);
			this.OsztalekelolegAdoCalcBox.Validated += new System.EventHandler(this.OsztalekelolegAdoCalcBox_Validated);
			// 
			// OsztalekelolegTargyeviAlapCalcBox
			// 
			this.OsztalekelolegTargyeviAlapCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.OsztalekelolegTargyeviAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.OsztalekelolegTargyeviAlapCalcBox.EgysegLathato = false;
			this.OsztalekelolegTargyeviAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OsztalekelolegTargyeviAlapCalcBox.KeziModEngedelyezett = false;
			this.OsztalekelolegTargyeviAlapCalcBox.LehetNegativ = false;
			this.OsztalekelolegTargyeviAlapCalcBox.LehetNulla = true;
			this.OsztalekelolegTargyeviAlapCalcBox.LehetUres = false;
			this.OsztalekelolegTargyeviAlapCalcBox.Location = new System.Drawing.Point(325, 30);
			this.OsztalekelolegTargyeviAlapCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.OsztalekelolegTargyeviAlapCalcBox.MaxErtek = null;
			this.OsztalekelolegTargyeviAlapCalcBox.MaxLength = 15;
			this.OsztalekelolegTargyeviAlapCalcBox.MaxTizedesJegy = 0;
			this.OsztalekelolegTargyeviAlapCalcBox.MindigEgeszetKijeloli = false;
			this.OsztalekelolegTargyeviAlapCalcBox.MinErtek = null;
			this.OsztalekelolegTargyeviAlapCalcBox.Name = "OsztalekelolegTargyeviAlapCalcBox";
			this.OsztalekelolegTargyeviAlapCalcBox.Size = new System.Drawing.Size(124, 23);
			this.OsztalekelolegTargyeviAlapCalcBox.Szamologep = true;
			this.OsztalekelolegTargyeviAlapCalcBox.TabIndex = 2;
			this.OsztalekelolegTargyeviAlapCalcBox.Text = "0";
			this.OsztalekelolegTargyeviAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OsztalekelolegTargyeviAlapCalcBox.Value = "0";
			this.OsztalekelolegTargyeviAlapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OsztalekelolegTargyeviAlapCalcBox.ValueDecimal_Kezi = null;
			this.OsztalekelolegTargyeviAlapCalcBox.VanFormazas = true;
			this.OsztalekelolegTargyeviAlapCalcBox.Enter += new System.EventHandler(this.OsztalekelolegTargyeviAlapCalcBox_Enter);
			this.OsztalekelolegTargyeviAlapCalcBox.Leave += new System.EventHandler(this.OsztalekelolegTargyeviAlapCalcBox_Leave);
			this.OsztalekelolegTargyeviAlapCalcBox.Validated += new System.EventHandler(this.OsztalekelolegTargyeviAlapCalcBox_Validated);
			// 
			// OsztalekelolegAdoLabel3
			// 
			this.OsztalekelolegAdoLabel3.AutoSize = true;
			this.OsztalekelolegAdoLabel3.BackColor = System.Drawing.Color.Transparent;
			this.OsztalekelolegAdoLabel3.Location = new System.Drawing.Point(198, 33);
			this.OsztalekelolegAdoLabel3.Name = "OsztalekelolegAdoLabel3";
			this.OsztalekelolegAdoLabel3.Size = new System.Drawing.Size(119, 16);
			this.OsztalekelolegAdoLabel3.TabIndex = 78;
			this.OsztalekelolegAdoLabel3.Text = "- ebből tárgyévi:";
			// 
			// OsztalekelolegAdoLabel
			// 
			this.OsztalekelolegAdoLabel.AutoSize = true;
			this.OsztalekelolegAdoLabel.BackColor = System.Drawing.Color.Transparent;
			this.OsztalekelolegAdoLabel.Location = new System.Drawing.Point(9, 64);
			this.OsztalekelolegAdoLabel.Name = "OsztalekelolegAdoLabel";
			this.OsztalekelolegAdoLabel.Size = new System.Drawing.Size(50, 16);
			this.OsztalekelolegAdoLabel.TabIndex = 71;
			this.OsztalekelolegAdoLabel.Text = "Adója:";
			// 
			// OsztalekelolegTargyeviAdoCalcBox
			// 
			this.OsztalekelolegTargyeviAdoCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.OsztalekelolegTargyeviAdoCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.OsztalekelolegTargyeviAdoCalcBox.EgysegLathato = false;
			this.OsztalekelolegTargyeviAdoCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OsztalekelolegTargyeviAdoCalcBox.KeziModEngedelyezett = false;
			this.OsztalekelolegTargyeviAdoCalcBox.LehetNegativ = false;
			this.OsztalekelolegTargyeviAdoCalcBox.LehetNulla = true;
			this.OsztalekelolegTargyeviAdoCalcBox.LehetUres = false;
			this.OsztalekelolegTargyeviAdoCalcBox.Location = new System.Drawing.Point(325, 61);
			this.OsztalekelolegTargyeviAdoCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.OsztalekelolegTargyeviAdoCalcBox.MaxErtek = null;
			this.OsztalekelolegTargyeviAdoCalcBox.MaxLength = 15;
			this.OsztalekelolegTargyeviAdoCalcBox.MaxTizedesJegy = 0;
			this.OsztalekelolegTargyeviAdoCalcBox.MindigEgeszetKijeloli = false;
			this.OsztalekelolegTargyeviAdoCalcBox.MinErtek = null;
			this.OsztalekelolegTargyeviAdoCalcBox.Name = "OsztalekelolegTargyeviAdoCalcBox";
			this.OsztalekelolegTargyeviAdoCalcBox.Size = new System.Drawing.Size(124, 23);
			this.OsztalekelolegTargyeviAdoCalcBox.Szamologep = true;
			this.OsztalekelolegTargyeviAdoCalcBox.TabIndex = 4;
			this.OsztalekelolegTargyeviAdoCalcBox.Text = "0";
			this.OsztalekelolegTargyeviAdoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OsztalekelolegTargyeviAdoCalcBox.Value = "0";
			this.OsztalekelolegTargyeviAdoCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OsztalekelolegTargyeviAdoCalcBox.ValueDecimal_Kezi = null;
			this.OsztalekelolegTargyeviAdoCalcBox.VanFormazas = true;
			this.OsztalekelolegTargyeviAdoCalcBox.Enter += new System.EventHandler(this.OsztalekelolegTargyeviAdoCalcBox_Enter);
			this.OsztalekelolegTargyeviAdoCalcBox.Validated += new System.EventHandler(this.OsztalekelolegTargyeviAdoCalcBox_Validated);
			// 
			// OsztalekelolegAdoLabel2
			// 
			this.OsztalekelolegAdoLabel2.AutoSize = true;
			this.OsztalekelolegAdoLabel2.BackColor = System.Drawing.Color.Transparent;
			this.OsztalekelolegAdoLabel2.Location = new System.Drawing.Point(193, 64);
			this.OsztalekelolegAdoLabel2.Name = "OsztalekelolegAdoLabel2";
			this.OsztalekelolegAdoLabel2.Size = new System.Drawing.Size(124, 16);
			this.OsztalekelolegAdoLabel2.TabIndex = 76;
			this.OsztalekelolegAdoLabel2.Text = " - ebből tárgyévi:";
			// 
			// TBEllatasokButton
			// 
			this.TBEllatasokButton.BackColor = System.Drawing.Color.Transparent;
			this.TBEllatasokButton.Location = new System.Drawing.Point(335, 336);
			this.TBEllatasokButton.Name = "TBEllatasokButton";
			this.TBEllatasokButton.Size = new System.Drawing.Size(32, 23);
			this.TBEllatasokButton.TabIndex = 24;
			this.TBEllatasokButton.Text = "...";
			this.TBEllatasokButton.UseVisualStyleBackColor = false;
			this.TBEllatasokButton.Click += new System.EventHandler(this.TBEllatasokButton_Click);
			// 
			// tbEllatasokTextBox
			// 
			this.tbEllatasokTextBox.BackColor = System.Drawing.Color.White;
			this.tbEllatasokTextBox.Location = new System.Drawing.Point(203, 336);
			this.tbEllatasokTextBox.Name = "tbEllatasokTextBox";
			this.tbEllatasokTextBox.ReadOnly = true;
			this.tbEllatasokTextBox.Size = new System.Drawing.Size(124, 23);
			this.tbEllatasokTextBox.TabIndex = 23;
			this.tbEllatasokTextBox.TabStop = false;
			this.tbEllatasokTextBox.Text = "0";
			this.tbEllatasokTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(104, 339);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(93, 16);
			this.label37.TabIndex = 74;
			this.label37.Text = "TB ellátások:";
			// 
			// SZJALenemvonLista
			// 
			this.SZJALenemvonLista.AlapErtek = null;
			this.SZJALenemvonLista.AutomatikusNyitasIrany = true;
			this.SZJALenemvonLista.AzonositoLatszik = true;
			this.SZJALenemvonLista.ElobbErtek = false;
			this.SZJALenemvonLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SZJALenemvonLista.KivalasztottAzon = "";
			this.SZJALenemvonLista.KivalasztottElem = "";
			this.SZJALenemvonLista.LehetUres = true;
			this.SZJALenemvonLista.Location = new System.Drawing.Point(204, 280);
			this.SZJALenemvonLista.Margin = new System.Windows.Forms.Padding(4);
			this.SZJALenemvonLista.Name = "SZJALenemvonLista";
			this.SZJALenemvonLista.ReadOnly = false;
			this.SZJALenemvonLista.Size = new System.Drawing.Size(298, 25);
			this.SZJALenemvonLista.SorokSzama = 7;
			this.SZJALenemvonLista.TabIndex = 20;
			this.SZJALenemvonLista.TextBoxHatterszin = System.Drawing.SystemColors.Window;
			this.SZJALenemvonLista.Validated += new System.EventHandler(this.SZJALenemvonLista_Validated);
			// 
			// ModositottPicture
			// 
			this.ModositottPicture.Image = global::Ber.Properties.Resources.page_setup;
			this.ModositottPicture.Location = new System.Drawing.Point(3, 5);
			this.ModositottPicture.Name = "ModositottPicture";
			this.ModositottPicture.Size = new System.Drawing.Size(53, 51);
			this.ModositottPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ModositottPicture.TabIndex = 72;
			this.ModositottPicture.TabStop = false;
			this.ModositottPicture.Visible = false;
			// 
			// kltsHelyListaControl
			// 
			this.kltsHelyListaControl.AlapErtek = null;
			this.kltsHelyListaControl.AutomatikusNyitasIrany = true;
			this.kltsHelyListaControl.AzonositoLatszik = true;
			this.kltsHelyListaControl.ElobbErtek = false;
			this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kltsHelyListaControl.KivalasztottAzon = "";
			this.kltsHelyListaControl.KivalasztottElem = "";
			this.kltsHelyListaControl.LehetUres = true;
			this.kltsHelyListaControl.Location = new System.Drawing.Point(401, 6);
			this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.kltsHelyListaControl.Name = "kltsHelyListaControl";
			this.kltsHelyListaControl.ReadOnly = false;
			this.kltsHelyListaControl.Size = new System.Drawing.Size(226, 25);
			this.kltsHelyListaControl.SorokSzama = 7;
			this.kltsHelyListaControl.TabIndex = 1;
			this.kltsHelyListaControl.Tag = "";
			this.kltsHelyListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
			this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
			// 
			// KoltseghelyLabel
			// 
			this.KoltseghelyLabel.AutoSize = true;
			this.KoltseghelyLabel.Location = new System.Drawing.Point(305, 9);
			this.KoltseghelyLabel.Name = "KoltseghelyLabel";
			this.KoltseghelyLabel.Size = new System.Drawing.Size(88, 16);
			this.KoltseghelyLabel.TabIndex = 14;
			this.KoltseghelyLabel.Tag = "";
			this.KoltseghelyLabel.Text = "Költséghely:";
			// 
			// EgyebNemPenzbeliLabel
			// 
			this.EgyebNemPenzbeliLabel.BackColor = System.Drawing.Color.Transparent;
			this.EgyebNemPenzbeliLabel.Location = new System.Drawing.Point(335, 225);
			this.EgyebNemPenzbeliLabel.Name = "EgyebNemPenzbeliLabel";
			this.EgyebNemPenzbeliLabel.Size = new System.Drawing.Size(292, 20);
			this.EgyebNemPenzbeliLabel.TabIndex = 13;
			this.EgyebNemPenzbeliLabel.Tag = "";
			this.EgyebNemPenzbeliLabel.Text = "-";
			// 
			// MashonnanHozotSzochjMagCalcBox
			// 
			this.MashonnanHozotSzochjMagCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.MashonnanHozotSzochjMagCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.MashonnanHozotSzochjMagCalcBox.EgysegLathato = false;
			this.MashonnanHozotSzochjMagCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.MashonnanHozotSzochjMagCalcBox.KeziModEngedelyezett = false;
			this.MashonnanHozotSzochjMagCalcBox.LehetNegativ = false;
			this.MashonnanHozotSzochjMagCalcBox.LehetNulla = true;
			this.MashonnanHozotSzochjMagCalcBox.LehetUres = false;
			this.MashonnanHozotSzochjMagCalcBox.Location = new System.Drawing.Point(204, 252);
			this.MashonnanHozotSzochjMagCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.MashonnanHozotSzochjMagCalcBox.MaxErtek = null;
			this.MashonnanHozotSzochjMagCalcBox.MaxLength = 15;
			this.MashonnanHozotSzochjMagCalcBox.MaxTizedesJegy = 0;
			this.MashonnanHozotSzochjMagCalcBox.MindigEgeszetKijeloli = false;
			this.MashonnanHozotSzochjMagCalcBox.MinErtek = null;
			this.MashonnanHozotSzochjMagCalcBox.Name = "MashonnanHozotSzochjMagCalcBox";
			this.MashonnanHozotSzochjMagCalcBox.Size = new System.Drawing.Size(111, 23);
			this.MashonnanHozotSzochjMagCalcBox.Szamologep = true;
			this.MashonnanHozotSzochjMagCalcBox.TabIndex = 18;
			this.MashonnanHozotSzochjMagCalcBox.Text = "0";
			this.MashonnanHozotSzochjMagCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.MashonnanHozotSzochjMagCalcBox.Value = "0";
			this.MashonnanHozotSzochjMagCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MashonnanHozotSzochjMagCalcBox.ValueDecimal_Kezi = null;
			this.MashonnanHozotSzochjMagCalcBox.VanFormazas = true;
			this.MashonnanHozotSzochjMagCalcBox.Visible = false;
			this.MashonnanHozotSzochjMagCalcBox.Enter += new System.EventHandler(this.MashonnanHozotSzochjMagCalcBox_Enter);
			this.MashonnanHozotSzochjMagCalcBox.Validated += new System.EventHandler(this.MashonnanHozotSzochjMagCalcBox_Validated);
			// 
			// MashonnanHozotSzochjMagLabel
			// 
			this.MashonnanHozotSzochjMagLabel.AutoSize = true;
			this.MashonnanHozotSzochjMagLabel.Location = new System.Drawing.Point(7, 255);
			this.MashonnanHozotSzochjMagLabel.Name = "MashonnanHozotSzochjMagLabel";
			this.MashonnanHozotSzochjMagLabel.Size = new System.Drawing.Size(190, 16);
			this.MashonnanHozotSzochjMagLabel.TabIndex = 69;
			this.MashonnanHozotSzochjMagLabel.Text = "Máshonnan h. szocho-alap:";
			this.MashonnanHozotSzochjMagLabel.Visible = false;
			// 
			// tabForwardTextBox1
			// 
			this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
			this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
			this.tabForwardTextBox1.Location = new System.Drawing.Point(516, 163);
			this.tabForwardTextBox1.Name = "tabForwardTextBox1";
			this.tabForwardTextBox1.ReadOnly = true;
			this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
			this.tabForwardTextBox1.TabIndex = 9;
			// 
			// SzerzodesGroupBox
			// 
			this.SzerzodesGroupBox.BorderColor = System.Drawing.Color.Gray;
			this.SzerzodesGroupBox.Controls.Add(this.tevTextBox);
			this.SzerzodesGroupBox.Controls.Add(this.label17);
			this.SzerzodesGroupBox.Controls.Add(this.szerzDijAranyCalcBox);
			this.SzerzodesGroupBox.Controls.Add(this.szerzDijAranyLabel);
			this.SzerzodesGroupBox.Controls.Add(this.label20);
			this.SzerzodesGroupBox.Controls.Add(this.szerzodesDatumTextBox);
			this.SzerzodesGroupBox.GradientEndColor = System.Drawing.Color.White;
			this.SzerzodesGroupBox.GradientStartColor = System.Drawing.Color.Gray;
			this.SzerzodesGroupBox.HeaderBoxFill = false;
			this.SzerzodesGroupBox.HeaderColor = System.Drawing.Color.Black;
			this.SzerzodesGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SzerzodesGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
			this.SzerzodesGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.SzerzodesGroupBox.HeaderText = "Adatok a felhasználási szerződéshez";
			this.SzerzodesGroupBox.Image = null;
			this.SzerzodesGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
			this.SzerzodesGroupBox.IsInfoBox = false;
			this.SzerzodesGroupBox.Location = new System.Drawing.Point(643, 69);
			this.SzerzodesGroupBox.MinimumSize = new System.Drawing.Size(266, 2);
			this.SzerzodesGroupBox.ModernStyle = true;
			this.SzerzodesGroupBox.Name = "SzerzodesGroupBox";
			this.SzerzodesGroupBox.Size = new System.Drawing.Size(344, 147);
			this.SzerzodesGroupBox.TabIndex = 10;
			this.SzerzodesGroupBox.Visible = false;
			// 
			// tevTextBox
			// 
			this.tevTextBox.Location = new System.Drawing.Point(7, 88);
			this.tevTextBox.MaxLength = 250;
			this.tevTextBox.Multiline = true;
			this.tevTextBox.Name = "tevTextBox";
			this.tevTextBox.Size = new System.Drawing.Size(330, 55);
			this.tevTextBox.TabIndex = 2;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(7, 69);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(99, 16);
			this.label17.TabIndex = 4;
			this.label17.Text = "Tevékenység:";
			// 
			// szerzDijAranyCalcBox
			// 
			this.szerzDijAranyCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.szerzDijAranyCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Szazalek;
			this.szerzDijAranyCalcBox.EgysegLathato = true;
			this.szerzDijAranyCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.szerzDijAranyCalcBox.KeziModEngedelyezett = false;
			this.szerzDijAranyCalcBox.LehetNegativ = false;
			this.szerzDijAranyCalcBox.LehetNulla = true;
			this.szerzDijAranyCalcBox.LehetUres = false;
			this.szerzDijAranyCalcBox.Location = new System.Drawing.Point(288, 43);
			this.szerzDijAranyCalcBox.MaxErtek = null;
			this.szerzDijAranyCalcBox.MaxLength = 144;
			this.szerzDijAranyCalcBox.MaxTizedesJegy = 0;
			this.szerzDijAranyCalcBox.MindigEgeszetKijeloli = false;
			this.szerzDijAranyCalcBox.MinErtek = null;
			this.szerzDijAranyCalcBox.Name = "szerzDijAranyCalcBox";
			this.szerzDijAranyCalcBox.Size = new System.Drawing.Size(49, 23);
			this.szerzDijAranyCalcBox.Szamologep = false;
			this.szerzDijAranyCalcBox.TabIndex = 1;
			this.szerzDijAranyCalcBox.Text = "20 %";
			this.szerzDijAranyCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.szerzDijAranyCalcBox.Value = "20";
			this.szerzDijAranyCalcBox.ValueDecimal = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.szerzDijAranyCalcBox.ValueDecimal_Kezi = null;
			this.szerzDijAranyCalcBox.VanFormazas = true;
			this.szerzDijAranyCalcBox.Enter += new System.EventHandler(this.szerzDijAranyCalcBox_Enter);
			this.szerzDijAranyCalcBox.Validated += new System.EventHandler(this.szerzDijAranyCalcBox_Validated);
			// 
			// szerzDijAranyLabel
			// 
			this.szerzDijAranyLabel.AutoSize = true;
			this.szerzDijAranyLabel.BackColor = System.Drawing.Color.Transparent;
			this.szerzDijAranyLabel.Location = new System.Drawing.Point(7, 46);
			this.szerzDijAranyLabel.Name = "szerzDijAranyLabel";
			this.szerzDijAranyLabel.Size = new System.Drawing.Size(276, 16);
			this.szerzDijAranyLabel.TabIndex = 2;
			this.szerzDijAranyLabel.Text = "Személyes munkavégzés díjának aránya:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Location = new System.Drawing.Point(7, 23);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(122, 16);
			this.label20.TabIndex = 0;
			this.label20.Text = "Megjelenés ideje:";
			// 
			// szerzodesDatumTextBox
			// 
			this.szerzodesDatumTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.szerzodesDatumTextBox.Location = new System.Drawing.Point(147, 20);
			this.szerzodesDatumTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.szerzodesDatumTextBox.Mask = "0000\\.00\\.00";
			this.szerzodesDatumTextBox.Name = "szerzodesDatumTextBox";
			this.szerzodesDatumTextBox.Size = new System.Drawing.Size(90, 23);
			this.szerzodesDatumTextBox.TabIndex = 0;
			this.szerzodesDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szerzodesDatumTextBox_Validating);
			// 
			// EgyebJuttatasokButton
			// 
			this.EgyebJuttatasokButton.Location = new System.Drawing.Point(643, 37);
			this.EgyebJuttatasokButton.Name = "EgyebJuttatasokButton";
			this.EgyebJuttatasokButton.Size = new System.Drawing.Size(32, 23);
			this.EgyebJuttatasokButton.TabIndex = 3;
			this.EgyebJuttatasokButton.TabStop = false;
			this.EgyebJuttatasokButton.Text = "...";
			this.EgyebJuttatasokButton.UseVisualStyleBackColor = true;
			this.EgyebJuttatasokButton.Click += new System.EventHandler(this.EgyebJuttatasokButton_Click);
			// 
			// EUROsszegCalcBox
			// 
			this.EUROsszegCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.EUROsszegCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Euro;
			this.EUROsszegCalcBox.EgysegLathato = true;
			this.EUROsszegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EUROsszegCalcBox.KeziModEngedelyezett = false;
			this.EUROsszegCalcBox.LehetNegativ = false;
			this.EUROsszegCalcBox.LehetNulla = true;
			this.EUROsszegCalcBox.LehetUres = false;
			this.EUROsszegCalcBox.Location = new System.Drawing.Point(546, 252);
			this.EUROsszegCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.EUROsszegCalcBox.MaxErtek = null;
			this.EUROsszegCalcBox.MaxLength = 295;
			this.EUROsszegCalcBox.MaxTizedesJegy = 2;
			this.EUROsszegCalcBox.MindigEgeszetKijeloli = false;
			this.EUROsszegCalcBox.MinErtek = null;
			this.EUROsszegCalcBox.Name = "EUROsszegCalcBox";
			this.EUROsszegCalcBox.Size = new System.Drawing.Size(97, 23);
			this.EUROsszegCalcBox.Szamologep = true;
			this.EUROsszegCalcBox.TabIndex = 16;
			this.EUROsszegCalcBox.Text = "0,00 EUR";
			this.EUROsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EUROsszegCalcBox.Value = "0,00";
			this.EUROsszegCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.EUROsszegCalcBox.ValueDecimal_Kezi = null;
			this.EUROsszegCalcBox.VanFormazas = true;
			this.EUROsszegCalcBox.Visible = false;
			this.EUROsszegCalcBox.Validated += new System.EventHandler(this.EURCalcBox_Validated);
			// 
			// EUROsszegLabel
			// 
			this.EUROsszegLabel.AutoSize = true;
			this.EUROsszegLabel.Location = new System.Drawing.Point(453, 255);
			this.EUROsszegLabel.Name = "EUROsszegLabel";
			this.EUROsszegLabel.Size = new System.Drawing.Size(92, 16);
			this.EUROsszegLabel.TabIndex = 67;
			this.EUROsszegLabel.Text = "Euró összeg:";
			this.EUROsszegLabel.Visible = false;
			// 
			// EURArfolyamCalcBox
			// 
			this.EURArfolyamCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.EURArfolyamCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.EURArfolyamCalcBox.EgysegLathato = true;
			this.EURArfolyamCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EURArfolyamCalcBox.KeziModEngedelyezett = false;
			this.EURArfolyamCalcBox.LehetNegativ = false;
			this.EURArfolyamCalcBox.LehetNulla = true;
			this.EURArfolyamCalcBox.LehetUres = false;
			this.EURArfolyamCalcBox.Location = new System.Drawing.Point(357, 252);
			this.EURArfolyamCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.EURArfolyamCalcBox.MaxErtek = null;
			this.EURArfolyamCalcBox.MaxLength = 225;
			this.EURArfolyamCalcBox.MaxTizedesJegy = 2;
			this.EURArfolyamCalcBox.MindigEgeszetKijeloli = false;
			this.EURArfolyamCalcBox.MinErtek = null;
			this.EURArfolyamCalcBox.Name = "EURArfolyamCalcBox";
			this.EURArfolyamCalcBox.Size = new System.Drawing.Size(93, 23);
			this.EURArfolyamCalcBox.Szamologep = true;
			this.EURArfolyamCalcBox.TabIndex = 15;
			this.EURArfolyamCalcBox.Text = "0,00 Ft";
			this.EURArfolyamCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EURArfolyamCalcBox.Value = "0,00";
			this.EURArfolyamCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.EURArfolyamCalcBox.ValueDecimal_Kezi = null;
			this.EURArfolyamCalcBox.VanFormazas = true;
			this.EURArfolyamCalcBox.Visible = false;
			this.EURArfolyamCalcBox.Validated += new System.EventHandler(this.EURCalcBox_Validated);
			// 
			// EURArfolyamLabel
			// 
			this.EURArfolyamLabel.AutoSize = true;
			this.EURArfolyamLabel.Location = new System.Drawing.Point(253, 255);
			this.EURArfolyamLabel.Name = "EURArfolyamLabel";
			this.EURArfolyamLabel.Size = new System.Drawing.Size(103, 16);
			this.EURArfolyamLabel.TabIndex = 65;
			this.EURArfolyamLabel.Text = "Euró árfolyam:";
			this.EURArfolyamLabel.Visible = false;
			// 
			// EURNapCalcBox
			// 
			this.EURNapCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.EURNapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.EURNapCalcBox.EgysegLathato = false;
			this.EURNapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EURNapCalcBox.KeziModEngedelyezett = false;
			this.EURNapCalcBox.LehetNegativ = false;
			this.EURNapCalcBox.LehetNulla = true;
			this.EURNapCalcBox.LehetUres = false;
			this.EURNapCalcBox.Location = new System.Drawing.Point(204, 252);
			this.EURNapCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.EURNapCalcBox.MaxErtek = null;
			this.EURNapCalcBox.MaxLength = 15;
			this.EURNapCalcBox.MaxTizedesJegy = 2;
			this.EURNapCalcBox.MindigEgeszetKijeloli = false;
			this.EURNapCalcBox.MinErtek = null;
			this.EURNapCalcBox.Name = "EURNapCalcBox";
			this.EURNapCalcBox.Size = new System.Drawing.Size(44, 23);
			this.EURNapCalcBox.Szamologep = true;
			this.EURNapCalcBox.TabIndex = 14;
			this.EURNapCalcBox.Text = "0,00";
			this.EURNapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EURNapCalcBox.Value = "0,00";
			this.EURNapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EURNapCalcBox.ValueDecimal_Kezi = null;
			this.EURNapCalcBox.VanFormazas = true;
			this.EURNapCalcBox.Visible = false;
			this.EURNapCalcBox.Validated += new System.EventHandler(this.EURCalcBox_Validated);
			// 
			// EURNapLabel
			// 
			this.EURNapLabel.AutoSize = true;
			this.EURNapLabel.Location = new System.Drawing.Point(98, 255);
			this.EURNapLabel.Name = "EURNapLabel";
			this.EURNapLabel.Size = new System.Drawing.Size(99, 16);
			this.EURNapLabel.TabIndex = 63;
			this.EURNapLabel.Text = "Napok száma:";
			this.EURNapLabel.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(151, 283);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(46, 16);
			this.label13.TabIndex = 61;
			this.label13.Text = "SZJA:";
			// 
			// AdoalapCalcBox
			// 
			this.AdoalapCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.AdoalapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.AdoalapCalcBox.EgysegLathato = false;
			this.AdoalapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.AdoalapCalcBox.KeziModEngedelyezett = true;
			this.AdoalapCalcBox.LehetNegativ = false;
			this.AdoalapCalcBox.LehetNulla = true;
			this.AdoalapCalcBox.LehetUres = false;
			this.AdoalapCalcBox.Location = new System.Drawing.Point(204, 222);
			this.AdoalapCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.AdoalapCalcBox.MaxErtek = null;
			this.AdoalapCalcBox.MaxLength = 15;
			this.AdoalapCalcBox.MaxTizedesJegy = 0;
			this.AdoalapCalcBox.MindigEgeszetKijeloli = false;
			this.AdoalapCalcBox.MinErtek = null;
			this.AdoalapCalcBox.Name = "AdoalapCalcBox";
			this.AdoalapCalcBox.Size = new System.Drawing.Size(124, 23);
			this.AdoalapCalcBox.Szamologep = true;
			this.AdoalapCalcBox.TabIndex = 12;
			this.AdoalapCalcBox.Text = "0";
			this.AdoalapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.AdoalapCalcBox.Value = "0";
			this.AdoalapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AdoalapCalcBox.ValueDecimal_Kezi = null;
			this.AdoalapCalcBox.VanFormazas = true;
			this.AdoalapCalcBox.Validated += new System.EventHandler(this.AdoalapCalcBox_Validated);
			// 
			// AlapLabel
			// 
			this.AlapLabel.Location = new System.Drawing.Point(7, 225);
			this.AlapLabel.Name = "AlapLabel";
			this.AlapLabel.Size = new System.Drawing.Size(191, 16);
			this.AlapLabel.TabIndex = 59;
			this.AlapLabel.Text = "Adóalap összege:";
			this.AlapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// BruttoJovedelemCalcBox
			// 
			this.BruttoJovedelemCalcBox.BackColor = System.Drawing.Color.LightCyan;
			this.BruttoJovedelemCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.BruttoJovedelemCalcBox.EgysegLathato = false;
			this.BruttoJovedelemCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BruttoJovedelemCalcBox.KeziModEngedelyezett = true;
			this.BruttoJovedelemCalcBox.LehetNegativ = false;
			this.BruttoJovedelemCalcBox.LehetNulla = true;
			this.BruttoJovedelemCalcBox.LehetUres = true;
			this.BruttoJovedelemCalcBox.Location = new System.Drawing.Point(204, 191);
			this.BruttoJovedelemCalcBox.Margin = new System.Windows.Forms.Padding(4);
			this.BruttoJovedelemCalcBox.MaxErtek = null;
			this.BruttoJovedelemCalcBox.MaxLength = 15;
			this.BruttoJovedelemCalcBox.MaxTizedesJegy = 0;
			this.BruttoJovedelemCalcBox.MindigEgeszetKijeloli = false;
			this.BruttoJovedelemCalcBox.MinErtek = null;
			this.BruttoJovedelemCalcBox.Name = "BruttoJovedelemCalcBox";
			this.BruttoJovedelemCalcBox.Size = new System.Drawing.Size(124, 23);
			this.BruttoJovedelemCalcBox.Szamologep = true;
			this.BruttoJovedelemCalcBox.TabIndex = 11;
			this.BruttoJovedelemCalcBox.Text = "0";
			this.BruttoJovedelemCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.BruttoJovedelemCalcBox.Value = "0";
			this.BruttoJovedelemCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BruttoJovedelemCalcBox.ValueDecimal_Kezi = null;
			this.BruttoJovedelemCalcBox.VanFormazas = true;
			this.BruttoJovedelemCalcBox.Validated += new System.EventHandler(this.BruttoJovedelemCalcBox_Validated);
			// 
			// OsszegLabel
			// 
			this.OsszegLabel.Location = new System.Drawing.Point(5, 198);
			this.OsszegLabel.Name = "OsszegLabel";
			this.OsszegLabel.Size = new System.Drawing.Size(193, 16);
			this.OsszegLabel.TabIndex = 56;
			this.OsszegLabel.Text = "Bruttó jövedelem:";
			this.OsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SzerzodesListaControl
			// 
			this.SzerzodesListaControl.AlapErtek = null;
			this.SzerzodesListaControl.AutomatikusNyitasIrany = true;
			this.SzerzodesListaControl.AzonositoLatszik = true;
			this.SzerzodesListaControl.ElobbErtek = false;
			this.SzerzodesListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SzerzodesListaControl.KivalasztottAzon = "";
			this.SzerzodesListaControl.KivalasztottElem = "";
			this.SzerzodesListaControl.LehetUres = true;
			this.SzerzodesListaControl.Location = new System.Drawing.Point(204, 159);
			this.SzerzodesListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.SzerzodesListaControl.Name = "SzerzodesListaControl";
			this.SzerzodesListaControl.ReadOnly = false;
			this.SzerzodesListaControl.Size = new System.Drawing.Size(311, 25);
			this.SzerzodesListaControl.SorokSzama = 6;
			this.SzerzodesListaControl.TabIndex = 8;
			this.SzerzodesListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
			this.SzerzodesListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.SzerzodesListaControl_Validating);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(117, 163);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 54;
			this.label7.Text = "Szerződés:";
			// 
			// MegnevezesTextBox
			// 
			this.MegnevezesTextBox.Location = new System.Drawing.Point(204, 129);
			this.MegnevezesTextBox.MaxLength = 64;
			this.MegnevezesTextBox.Name = "MegnevezesTextBox";
			this.MegnevezesTextBox.Size = new System.Drawing.Size(423, 23);
			this.MegnevezesTextBox.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(19, 132);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(178, 16);
			this.label6.TabIndex = 52;
			this.label6.Text = "Jogviszony megnevezése:";
			// 
			// VegTextBox
			// 
			this.VegTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
			this.VegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.VegTextBox.Location = new System.Drawing.Point(351, 100);
			this.VegTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.VegTextBox.Mask = "0000\\.00\\.00";
			this.VegTextBox.Name = "VegTextBox";
			this.VegTextBox.Size = new System.Drawing.Size(90, 23);
			this.VegTextBox.TabIndex = 6;
			this.VegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.VegTextBox_Validating);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(301, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 16);
			this.label4.TabIndex = 50;
			this.label4.Text = "vége:";
			// 
			// KezdetTextBox
			// 
			this.KezdetTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
			this.KezdetTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.KezdetTextBox.Location = new System.Drawing.Point(204, 100);
			this.KezdetTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.KezdetTextBox.Mask = "0000\\.00\\.00";
			this.KezdetTextBox.Name = "KezdetTextBox";
			this.KezdetTextBox.Size = new System.Drawing.Size(90, 23);
			this.KezdetTextBox.TabIndex = 5;
			this.KezdetTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.KezdetTextBox_Validating);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(56, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(141, 16);
			this.label3.TabIndex = 48;
			this.label3.Text = "Jogviszony kezdete:";
			// 
			// AlkMinosegeListaControl
			// 
			this.AlkMinosegeListaControl.AlapErtek = null;
			this.AlkMinosegeListaControl.AutomatikusNyitasIrany = true;
			this.AlkMinosegeListaControl.AzonositoLatszik = true;
			this.AlkMinosegeListaControl.ElobbErtek = false;
			this.AlkMinosegeListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.AlkMinosegeListaControl.KivalasztottAzon = "";
			this.AlkMinosegeListaControl.KivalasztottElem = "";
			this.AlkMinosegeListaControl.LehetUres = true;
			this.AlkMinosegeListaControl.Location = new System.Drawing.Point(204, 68);
			this.AlkMinosegeListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.AlkMinosegeListaControl.Name = "AlkMinosegeListaControl";
			this.AlkMinosegeListaControl.ReadOnly = false;
			this.AlkMinosegeListaControl.Size = new System.Drawing.Size(423, 25);
			this.AlkMinosegeListaControl.SorokSzama = 6;
			this.AlkMinosegeListaControl.TabIndex = 4;
			this.AlkMinosegeListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(47, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 16);
			this.label2.TabIndex = 46;
			this.label2.Text = "Alkalmazás minősége:";
			// 
			// EgyebJuttatasokListaControl
			// 
			this.EgyebJuttatasokListaControl.AlapErtek = null;
			this.EgyebJuttatasokListaControl.AutomatikusNyitasIrany = true;
			this.EgyebJuttatasokListaControl.AzonositoLatszik = true;
			this.EgyebJuttatasokListaControl.ElobbErtek = false;
			this.EgyebJuttatasokListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EgyebJuttatasokListaControl.KivalasztottAzon = "";
			this.EgyebJuttatasokListaControl.KivalasztottElem = "";
			this.EgyebJuttatasokListaControl.LehetUres = true;
			this.EgyebJuttatasokListaControl.Location = new System.Drawing.Point(204, 36);
			this.EgyebJuttatasokListaControl.Margin = new System.Windows.Forms.Padding(4);
			this.EgyebJuttatasokListaControl.Name = "EgyebJuttatasokListaControl";
			this.EgyebJuttatasokListaControl.ReadOnly = false;
			this.EgyebJuttatasokListaControl.Size = new System.Drawing.Size(423, 25);
			this.EgyebJuttatasokListaControl.SorokSzama = 6;
			this.EgyebJuttatasokListaControl.TabIndex = 2;
			this.EgyebJuttatasokListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
			this.EgyebJuttatasokListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.EgyebJuttatasokListaControl_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(74, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 16);
			this.label1.TabIndex = 44;
			this.label1.Text = "Kifizetés jogcíme:";
			// 
			// LevonasokButton
			// 
			this.LevonasokButton.Location = new System.Drawing.Point(335, 308);
			this.LevonasokButton.Name = "LevonasokButton";
			this.LevonasokButton.Size = new System.Drawing.Size(32, 23);
			this.LevonasokButton.TabIndex = 22;
			this.LevonasokButton.Text = "...";
			this.LevonasokButton.UseVisualStyleBackColor = true;
			this.LevonasokButton.Click += new System.EventHandler(this.LevonasokButton_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.BorderColor = System.Drawing.Color.Gray;
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Controls.Add(this.groupBox11);
			this.groupBox9.GradientEndColor = System.Drawing.Color.White;
			this.groupBox9.GradientStartColor = System.Drawing.Color.Gray;
			this.groupBox9.HeaderBoxFill = true;
			this.groupBox9.HeaderColor = System.Drawing.Color.Black;
			this.groupBox9.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox9.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox9.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
			this.groupBox9.HeaderText = "Eredmények";
			this.groupBox9.Image = null;
			this.groupBox9.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox9.IsInfoBox = false;
			this.groupBox9.Location = new System.Drawing.Point(6, 364);
			this.groupBox9.MinimumSize = new System.Drawing.Size(122, 17);
			this.groupBox9.ModernStyle = true;
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(979, 168);
			this.groupBox9.TabIndex = 27;
			// 
			// groupBox10
			// 
			this.groupBox10.BorderColor = System.Drawing.Color.Gray;
			this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszeg);
			this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszegStatikus);
			this.groupBox10.Controls.Add(this.SZOCHOKIVALabel);
			this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel);
			this.groupBox10.Controls.Add(this.nemBerenKivSZJALabel);
			this.groupBox10.Controls.Add(this.berenKivSZJALabel);
			this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus);
			this.groupBox10.Controls.Add(this.SZOCHOKIVALabelStatikus);
			this.groupBox10.Controls.Add(this.nemBerenKivSZJALabelStatikus);
			this.groupBox10.Controls.Add(this.berenKivSZJALabelStatikus);
			this.groupBox10.Controls.Add(this.osszevonandoSzochjLabelStatikus);
			this.groupBox10.Controls.Add(this.osszevonandoSzochjLabel);
			this.groupBox10.GradientEndColor = System.Drawing.SystemColors.Control;
			this.groupBox10.GradientStartColor = System.Drawing.Color.White;
			this.groupBox10.HeaderBoxFill = false;
			this.groupBox10.HeaderColor = System.Drawing.Color.Black;
			this.groupBox10.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox10.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox10.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Center;
			this.groupBox10.HeaderText = "Céget terhelő adók, járulékok";
			this.groupBox10.Image = null;
			this.groupBox10.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox10.IsInfoBox = false;
			this.groupBox10.Location = new System.Drawing.Point(651, 19);
			this.groupBox10.MinimumSize = new System.Drawing.Size(264, 2);
			this.groupBox10.ModernStyle = true;
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(325, 146);
			this.groupBox10.TabIndex = 33;
			// 
			// SzochjKIVANEMBerenkivuliOsszeg
			// 
			this.SzochjKIVANEMBerenkivuliOsszeg.BackColor = System.Drawing.Color.Transparent;
			this.SzochjKIVANEMBerenkivuliOsszeg.Location = new System.Drawing.Point(216, 90);
			this.SzochjKIVANEMBerenkivuliOsszeg.Name = "SzochjKIVANEMBerenkivuliOsszeg";
			this.SzochjKIVANEMBerenkivuliOsszeg.Size = new System.Drawing.Size(106, 16);
			this.SzochjKIVANEMBerenkivuliOsszeg.TabIndex = 28;
			this.SzochjKIVANEMBerenkivuliOsszeg.Text = "nem számolt";
			this.SzochjKIVANEMBerenkivuliOsszeg.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SzochjKIVANEMBerenkivuliOsszegStatikus
			// 
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.BackColor = System.Drawing.Color.Transparent;
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.Location = new System.Drawing.Point(25, 90);
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.Name = "SzochjKIVANEMBerenkivuliOsszegStatikus";
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.Size = new System.Drawing.Size(189, 16);
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.TabIndex = 27;
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
			this.SzochjKIVANEMBerenkivuliOsszegStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip.SetToolTip(this.SzochjKIVANEMBerenkivuliOsszegStatikus, "Juttatások utáni nem béren kívüli szoc.hj. adó");
			// 
			// SZOCHOKIVALabel
			// 
			this.SZOCHOKIVALabel.BackColor = System.Drawing.Color.Transparent;
			this.SZOCHOKIVALabel.Location = new System.Drawing.Point(216, 19);
			this.SZOCHOKIVALabel.Name = "SZOCHOKIVALabel";
			this.SZOCHOKIVALabel.Size = new System.Drawing.Size(106, 16);
			this.SZOCHOKIVALabel.TabIndex = 5;
			this.SZOCHOKIVALabel.Text = "nem számolt";
			this.SZOCHOKIVALabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SzochjKIVAMunkaltatoBerenkivuliOsszegLabel
			// 
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.BackColor = System.Drawing.Color.Transparent;
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Location = new System.Drawing.Point(216, 72);
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabel";
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Size = new System.Drawing.Size(106, 16);
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.TabIndex = 26;
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = "nem számolt";
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nemBerenKivSZJALabel
			// 
			this.nemBerenKivSZJALabel.BackColor = System.Drawing.Color.Transparent;
			this.nemBerenKivSZJALabel.Location = new System.Drawing.Point(216, 54);
			this.nemBerenKivSZJALabel.Name = "nemBerenKivSZJALabel";
			this.nemBerenKivSZJALabel.Size = new System.Drawing.Size(106, 16);
			this.nemBerenKivSZJALabel.TabIndex = 26;
			this.nemBerenKivSZJALabel.Text = "nem számolt";
			this.nemBerenKivSZJALabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// berenKivSZJALabel
			// 
			this.berenKivSZJALabel.BackColor = System.Drawing.Color.Transparent;
			this.berenKivSZJALabel.Location = new System.Drawing.Point(216, 36);
			this.berenKivSZJALabel.Name = "berenKivSZJALabel";
			this.berenKivSZJALabel.Size = new System.Drawing.Size(106, 16);
			this.berenKivSZJALabel.TabIndex = 26;
			this.berenKivSZJALabel.Text = "nem számolt";
			this.berenKivSZJALabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus
			// 
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Location = new System.Drawing.Point(8, 72);
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus";
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Size = new System.Drawing.Size(204, 18);
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.TabIndex = 4;
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
			this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip.SetToolTip(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus, "Juttatások utáni béren kívüli szoc.hj. adó");
			// 
			// SZOCHOKIVALabelStatikus
			// 
			this.SZOCHOKIVALabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.SZOCHOKIVALabelStatikus.Location = new System.Drawing.Point(18, 19);
			this.SZOCHOKIVALabelStatikus.Name = "SZOCHOKIVALabelStatikus";
			this.SZOCHOKIVALabelStatikus.Size = new System.Drawing.Size(196, 16);
			this.SZOCHOKIVALabelStatikus.TabIndex = 4;
			this.SZOCHOKIVALabelStatikus.Text = "Szocho:";
			this.SZOCHOKIVALabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nemBerenKivSZJALabelStatikus
			// 
			this.nemBerenKivSZJALabelStatikus.AutoSize = true;
			this.nemBerenKivSZJALabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.nemBerenKivSZJALabelStatikus.Location = new System.Drawing.Point(54, 54);
			this.nemBerenKivSZJALabelStatikus.Name = "nemBerenKivSZJALabelStatikus";
			this.nemBerenKivSZJALabelStatikus.Size = new System.Drawing.Size(157, 16);
			this.nemBerenKivSZJALabelStatikus.TabIndex = 23;
			this.nemBerenKivSZJALabelStatikus.Text = "SZJA (egyes m. jutt.):";
			this.toolTip.SetToolTip(this.nemBerenKivSZJALabelStatikus, "Nem béren kívüli juttatás után fizetendő SZJA");
			// 
			// berenKivSZJALabelStatikus
			// 
			this.berenKivSZJALabelStatikus.AutoSize = true;
			this.berenKivSZJALabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.berenKivSZJALabelStatikus.Location = new System.Drawing.Point(94, 36);
			this.berenKivSZJALabelStatikus.Name = "berenKivSZJALabelStatikus";
			this.berenKivSZJALabelStatikus.Size = new System.Drawing.Size(117, 16);
			this.berenKivSZJALabelStatikus.TabIndex = 23;
			this.berenKivSZJALabelStatikus.Text = "SZJA (bk. jutt.):";
			this.toolTip.SetToolTip(this.berenKivSZJALabelStatikus, "Béren kívüli juttatás után fizetendő SZJA");
			// 
			// osszevonandoSzochjLabelStatikus
			// 
			this.osszevonandoSzochjLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.osszevonandoSzochjLabelStatikus.Location = new System.Drawing.Point(-3, 91);
			this.osszevonandoSzochjLabelStatikus.Name = "osszevonandoSzochjLabelStatikus";
			this.osszevonandoSzochjLabelStatikus.Size = new System.Drawing.Size(215, 19);
			this.osszevonandoSzochjLabelStatikus.TabIndex = 29;
			this.osszevonandoSzochjLabelStatikus.Text = "Szocho (összevon.):";
			this.osszevonandoSzochjLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// osszevonandoSzochjLabel
			// 
			this.osszevonandoSzochjLabel.BackColor = System.Drawing.Color.Transparent;
			this.osszevonandoSzochjLabel.Location = new System.Drawing.Point(216, 90);
			this.osszevonandoSzochjLabel.Name = "osszevonandoSzochjLabel";
			this.osszevonandoSzochjLabel.Size = new System.Drawing.Size(106, 16);
			this.osszevonandoSzochjLabel.TabIndex = 30;
			this.osszevonandoSzochjLabel.Text = "nem számolt";
			this.osszevonandoSzochjLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox11
			// 
			this.groupBox11.BorderColor = System.Drawing.Color.Gray;
			this.groupBox11.Controls.Add(this.TbJarLabel);
			this.groupBox11.Controls.Add(this.TbJarLabelStatikus);
			this.groupBox11.Controls.Add(this.KedvezmenyekLabel);
			this.groupBox11.Controls.Add(this.hazasKedvLabelStatikus);
			this.groupBox11.Controls.Add(this.hazasKedvLabel);
			this.groupBox11.Controls.Add(this.CsaladiJarKedvLabel);
			this.groupBox11.Controls.Add(this.csalJarKedvLabel);
			this.groupBox11.Controls.Add(this.szemKedvLabel);
			this.groupBox11.Controls.Add(this.szemKedvLabelStatikus);
			this.groupBox11.Controls.Add(this.csalKedvLabelStatikus);
			this.groupBox11.Controls.Add(this.OsztalekElolegLabel);
			this.groupBox11.Controls.Add(this.csalKedvLabel);
			this.groupBox11.Controls.Add(this.OsztalekElolegLabelStatikus);
			this.groupBox11.Controls.Add(this.ekhoMaganszemelyLabel);
			this.groupBox11.Controls.Add(this.EKHOMaganszemelyLabelStatikus);
			this.groupBox11.Controls.Add(this.LeNemVonSZJALabelStatikus);
			this.groupBox11.Controls.Add(this.SzochjMaganszemelyOsszegLabel);
			this.groupBox11.Controls.Add(this.szjaLabelStatikus);
			this.groupBox11.Controls.Add(this.LeNemVonSZJALabel);
			this.groupBox11.Controls.Add(this.szjaLabel);
			this.groupBox11.Controls.Add(this.termEBjarLabel);
			this.groupBox11.Controls.Add(this.SzochjMaganszemelyOsszegLabelStatikus);
			this.groupBox11.Controls.Add(this.penzEBjarLabel);
			this.groupBox11.Controls.Add(this.nyugdJarLabel);
			this.groupBox11.Controls.Add(this.termEBjarLabelStatikus);
			this.groupBox11.Controls.Add(this.penzEBjarLabelStatikus);
			this.groupBox11.Controls.Add(this.nyugdJarLabelStatikus);
			this.groupBox11.GradientEndColor = System.Drawing.SystemColors.Control;
			this.groupBox11.GradientStartColor = System.Drawing.Color.White;
			this.groupBox11.HeaderBoxFill = false;
			this.groupBox11.HeaderColor = System.Drawing.Color.Black;
			this.groupBox11.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox11.HeaderMargin = new System.Drawing.Size(0, 0);
			this.groupBox11.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Center;
			this.groupBox11.HeaderText = "Egyéni járulékok, adó, kedvezmények";
			this.groupBox11.Image = null;
			this.groupBox11.ImageLocation = new System.Drawing.Point(4, 4);
			this.groupBox11.IsInfoBox = false;
			this.groupBox11.Location = new System.Drawing.Point(3, 19);
			this.groupBox11.MinimumSize = new System.Drawing.Size(452, 2);
			this.groupBox11.ModernStyle = true;
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(643, 144);
			this.groupBox11.TabIndex = 29;
			// 
			// TbJarLabel
			// 
			this.TbJarLabel.BackColor = System.Drawing.Color.Transparent;
			this.TbJarLabel.Location = new System.Drawing.Point(202, 110);
			this.TbJarLabel.Name = "TbJarLabel";
			this.TbJarLabel.Size = new System.Drawing.Size(93, 16);
			this.TbJarLabel.TabIndex = 46;
			this.TbJarLabel.Text = "nem számolt";
			this.TbJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// TbJarLabelStatikus
			// 
			this.TbJarLabelStatikus.AutoSize = true;
			this.TbJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.TbJarLabelStatikus.Location = new System.Drawing.Point(118, 110);
			this.TbJarLabelStatikus.Name = "TbJarLabelStatikus";
			this.TbJarLabelStatikus.Size = new System.Drawing.Size(80, 16);
			this.TbJarLabelStatikus.TabIndex = 45;
			this.TbJarLabelStatikus.Text = "Tb-járulék:";
			// 
			// KedvezmenyekLabel
			// 
			this.KedvezmenyekLabel.AutoSize = true;
			this.KedvezmenyekLabel.BackColor = System.Drawing.Color.Transparent;
			this.KedvezmenyekLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KedvezmenyekLabel.ForeColor = System.Drawing.Color.Black;
			this.KedvezmenyekLabel.Location = new System.Drawing.Point(303, 59);
			this.KedvezmenyekLabel.Name = "KedvezmenyekLabel";
			this.KedvezmenyekLabel.Size = new System.Drawing.Size(112, 16);
			this.KedvezmenyekLabel.TabIndex = 19;
			this.KedvezmenyekLabel.Text = "Kedvezmények:";
			// 
			// hazasKedvLabelStatikus
			// 
			this.hazasKedvLabelStatikus.AutoSize = true;
			this.hazasKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.hazasKedvLabelStatikus.Location = new System.Drawing.Point(341, 110);
			this.hazasKedvLabelStatikus.Name = "hazasKedvLabelStatikus";
			this.hazasKedvLabelStatikus.Size = new System.Drawing.Size(191, 16);
			this.hazasKedvLabelStatikus.TabIndex = 43;
			this.hazasKedvLabelStatikus.Text = "Első házasok kedvezménye:";
			// 
			// hazasKedvLabel
			// 
			this.hazasKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.hazasKedvLabel.Location = new System.Drawing.Point(538, 109);
			this.hazasKedvLabel.Name = "hazasKedvLabel";
			this.hazasKedvLabel.Size = new System.Drawing.Size(96, 19);
			this.hazasKedvLabel.TabIndex = 44;
			this.hazasKedvLabel.Text = "nem számolt";
			this.hazasKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CsaladiJarKedvLabel
			// 
			this.CsaladiJarKedvLabel.AutoSize = true;
			this.CsaladiJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.CsaladiJarKedvLabel.Location = new System.Drawing.Point(344, 93);
			this.CsaladiJarKedvLabel.Name = "CsaladiJarKedvLabel";
			this.CsaladiJarKedvLabel.Size = new System.Drawing.Size(188, 16);
			this.CsaladiJarKedvLabel.TabIndex = 38;
			this.CsaladiJarKedvLabel.Text = "Családi járulékkedvezmény:";
			// 
			// csalJarKedvLabel
			// 
			this.csalJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.csalJarKedvLabel.Location = new System.Drawing.Point(540, 93);
			this.csalJarKedvLabel.Name = "csalJarKedvLabel";
			this.csalJarKedvLabel.Size = new System.Drawing.Size(95, 16);
			this.csalJarKedvLabel.TabIndex = 39;
			this.csalJarKedvLabel.Text = "nem számolt";
			this.csalJarKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szemKedvLabel
			// 
			this.szemKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.szemKedvLabel.Location = new System.Drawing.Point(539, 126);
			this.szemKedvLabel.Name = "szemKedvLabel";
			this.szemKedvLabel.Size = new System.Drawing.Size(95, 16);
			this.szemKedvLabel.TabIndex = 42;
			this.szemKedvLabel.Text = "nem számolt";
			this.szemKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szemKedvLabelStatikus
			// 
			this.szemKedvLabelStatikus.AutoSize = true;
			this.szemKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.szemKedvLabelStatikus.Location = new System.Drawing.Point(376, 126);
			this.szemKedvLabelStatikus.Name = "szemKedvLabelStatikus";
			this.szemKedvLabelStatikus.Size = new System.Drawing.Size(156, 16);
			this.szemKedvLabelStatikus.TabIndex = 41;
			this.szemKedvLabelStatikus.Text = "Személyi kedvezmény:";
			// 
			// csalKedvLabelStatikus
			// 
			this.csalKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.csalKedvLabelStatikus.Location = new System.Drawing.Point(305, 75);
			this.csalKedvLabelStatikus.Name = "csalKedvLabelStatikus";
			this.csalKedvLabelStatikus.Size = new System.Drawing.Size(228, 19);
			this.csalKedvLabelStatikus.TabIndex = 14;
			this.csalKedvLabelStatikus.Text = "Családi kedvezmény:";
			this.csalKedvLabelStatikus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// OsztalekElolegLabel
			// 
			this.OsztalekElolegLabel.BackColor = System.Drawing.Color.Transparent;
			this.OsztalekElolegLabel.Location = new System.Drawing.Point(202, 73);
			this.OsztalekElolegLabel.Name = "OsztalekElolegLabel";
			this.OsztalekElolegLabel.Size = new System.Drawing.Size(93, 16);
			this.OsztalekElolegLabel.TabIndex = 40;
			this.OsztalekElolegLabel.Text = "nem számolt";
			this.OsztalekElolegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// csalKedvLabel
			// 
			this.csalKedvLabel.BackColor = System.Drawing.Color.Transparent;
			this.csalKedvLabel.Location = new System.Drawing.Point(539, 76);
			this.csalKedvLabel.Name = "csalKedvLabel";
			this.csalKedvLabel.Size = new System.Drawing.Size(95, 16);
			this.csalKedvLabel.TabIndex = 15;
			this.csalKedvLabel.Text = "nem számolt";
			this.csalKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// OsztalekElolegLabelStatikus
			// 
			this.OsztalekElolegLabelStatikus.AutoSize = true;
			this.OsztalekElolegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.OsztalekElolegLabelStatikus.Location = new System.Drawing.Point(50, 73);
			this.OsztalekElolegLabelStatikus.Name = "OsztalekElolegLabelStatikus";
			this.OsztalekElolegLabelStatikus.Size = new System.Drawing.Size(148, 16);
			this.OsztalekElolegLabelStatikus.TabIndex = 39;
			this.OsztalekElolegLabelStatikus.Text = "Osztalékelőleg adója:";
			// 
			// ekhoMaganszemelyLabel
			// 
			this.ekhoMaganszemelyLabel.BackColor = System.Drawing.Color.Transparent;
			this.ekhoMaganszemelyLabel.Location = new System.Drawing.Point(539, 53);
			this.ekhoMaganszemelyLabel.Name = "ekhoMaganszemelyLabel";
			this.ekhoMaganszemelyLabel.Size = new System.Drawing.Size(95, 16);
			this.ekhoMaganszemelyLabel.TabIndex = 38;
			this.ekhoMaganszemelyLabel.Text = "nem számolt";
			this.ekhoMaganszemelyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// EKHOMaganszemelyLabelStatikus
			// 
			this.EKHOMaganszemelyLabelStatikus.AutoSize = true;
			this.EKHOMaganszemelyLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.EKHOMaganszemelyLabelStatikus.Location = new System.Drawing.Point(484, 53);
			this.EKHOMaganszemelyLabelStatikus.Name = "EKHOMaganszemelyLabelStatikus";
			this.EKHOMaganszemelyLabelStatikus.Size = new System.Drawing.Size(48, 16);
			this.EKHOMaganszemelyLabelStatikus.TabIndex = 37;
			this.EKHOMaganszemelyLabelStatikus.Text = "EKHO:";
			// 
			// LeNemVonSZJALabelStatikus
			// 
			this.LeNemVonSZJALabelStatikus.AutoSize = true;
			this.LeNemVonSZJALabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.LeNemVonSZJALabelStatikus.Location = new System.Drawing.Point(375, 19);
			this.LeNemVonSZJALabelStatikus.Name = "LeNemVonSZJALabelStatikus";
			this.LeNemVonSZJALabelStatikus.Size = new System.Drawing.Size(157, 16);
			this.LeNemVonSZJALabelStatikus.TabIndex = 32;
			this.LeNemVonSZJALabelStatikus.Text = "Le nem vonható SZJA:";
			// 
			// SzochjMaganszemelyOsszegLabel
			// 
			this.SzochjMaganszemelyOsszegLabel.BackColor = System.Drawing.Color.Transparent;
			this.SzochjMaganszemelyOsszegLabel.Location = new System.Drawing.Point(202, 91);
			this.SzochjMaganszemelyOsszegLabel.Name = "SzochjMaganszemelyOsszegLabel";
			this.SzochjMaganszemelyOsszegLabel.Size = new System.Drawing.Size(93, 16);
			this.SzochjMaganszemelyOsszegLabel.TabIndex = 26;
			this.SzochjMaganszemelyOsszegLabel.Text = "nem számolt";
			this.SzochjMaganszemelyOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szjaLabelStatikus
			// 
			this.szjaLabelStatikus.AutoSize = true;
			this.szjaLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.szjaLabelStatikus.Location = new System.Drawing.Point(486, 36);
			this.szjaLabelStatikus.Name = "szjaLabelStatikus";
			this.szjaLabelStatikus.Size = new System.Drawing.Size(46, 16);
			this.szjaLabelStatikus.TabIndex = 30;
			this.szjaLabelStatikus.Text = "SZJA:";
			// 
			// LeNemVonSZJALabel
			// 
			this.LeNemVonSZJALabel.BackColor = System.Drawing.Color.Transparent;
			this.LeNemVonSZJALabel.Location = new System.Drawing.Point(539, 19);
			this.LeNemVonSZJALabel.Name = "LeNemVonSZJALabel";
			this.LeNemVonSZJALabel.Size = new System.Drawing.Size(96, 16);
			this.LeNemVonSZJALabel.TabIndex = 31;
			this.LeNemVonSZJALabel.Text = "nem számolt";
			this.LeNemVonSZJALabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// szjaLabel
			// 
			this.szjaLabel.BackColor = System.Drawing.Color.Transparent;
			this.szjaLabel.Location = new System.Drawing.Point(539, 36);
			this.szjaLabel.Name = "szjaLabel";
			this.szjaLabel.Size = new System.Drawing.Size(96, 16);
			this.szjaLabel.TabIndex = 31;
			this.szjaLabel.Text = "nem számolt";
			this.szjaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// termEBjarLabel
			// 
			this.termEBjarLabel.BackColor = System.Drawing.Color.Transparent;
			this.termEBjarLabel.Location = new System.Drawing.Point(202, 37);
			this.termEBjarLabel.Name = "termEBjarLabel";
			this.termEBjarLabel.Size = new System.Drawing.Size(93, 16);
			this.termEBjarLabel.TabIndex = 25;
			this.termEBjarLabel.Text = "nem számolt";
			this.termEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SzochjMaganszemelyOsszegLabelStatikus
			// 
			this.SzochjMaganszemelyOsszegLabelStatikus.AutoSize = true;
			this.SzochjMaganszemelyOsszegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.SzochjMaganszemelyOsszegLabelStatikus.Location = new System.Drawing.Point(137, 91);
			this.SzochjMaganszemelyOsszegLabelStatikus.Name = "SzochjMaganszemelyOsszegLabelStatikus";
			this.SzochjMaganszemelyOsszegLabelStatikus.Size = new System.Drawing.Size(61, 16);
			this.SzochjMaganszemelyOsszegLabelStatikus.TabIndex = 23;
			this.SzochjMaganszemelyOsszegLabelStatikus.Text = "Szocho:";
			// 
			// penzEBjarLabel
			// 
			this.penzEBjarLabel.BackColor = System.Drawing.Color.Transparent;
			this.penzEBjarLabel.Location = new System.Drawing.Point(202, 55);
			this.penzEBjarLabel.Name = "penzEBjarLabel";
			this.penzEBjarLabel.Size = new System.Drawing.Size(93, 16);
			this.penzEBjarLabel.TabIndex = 27;
			this.penzEBjarLabel.Text = "nem számolt";
			this.penzEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nyugdJarLabel
			// 
			this.nyugdJarLabel.BackColor = System.Drawing.Color.Transparent;
			this.nyugdJarLabel.Location = new System.Drawing.Point(202, 19);
			this.nyugdJarLabel.Name = "nyugdJarLabel";
			this.nyugdJarLabel.Size = new System.Drawing.Size(93, 16);
			this.nyugdJarLabel.TabIndex = 17;
			this.nyugdJarLabel.Text = "nem számolt";
			this.nyugdJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// termEBjarLabelStatikus
			// 
			this.termEBjarLabelStatikus.AutoSize = true;
			this.termEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.termEBjarLabelStatikus.Location = new System.Drawing.Point(4, 37);
			this.termEBjarLabelStatikus.Name = "termEBjarLabelStatikus";
			this.termEBjarLabelStatikus.Size = new System.Drawing.Size(193, 16);
			this.termEBjarLabelStatikus.TabIndex = 24;
			this.termEBjarLabelStatikus.Text = "Term. egészségbizt. járulék:";
			// 
			// penzEBjarLabelStatikus
			// 
			this.penzEBjarLabelStatikus.AutoSize = true;
			this.penzEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.penzEBjarLabelStatikus.Location = new System.Drawing.Point(6, 55);
			this.penzEBjarLabelStatikus.Name = "penzEBjarLabelStatikus";
			this.penzEBjarLabelStatikus.Size = new System.Drawing.Size(192, 16);
			this.penzEBjarLabelStatikus.TabIndex = 22;
			this.penzEBjarLabelStatikus.Text = "Pénz. egészségbizt. járulék:";
			// 
			// nyugdJarLabelStatikus
			// 
			this.nyugdJarLabelStatikus.AutoSize = true;
			this.nyugdJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
			this.nyugdJarLabelStatikus.Location = new System.Drawing.Point(94, 19);
			this.nyugdJarLabelStatikus.Name = "nyugdJarLabelStatikus";
			this.nyugdJarLabelStatikus.Size = new System.Drawing.Size(104, 16);
			this.nyugdJarLabelStatikus.TabIndex = 16;
			this.nyugdJarLabelStatikus.Text = "Nyugdíjjárulék:";
			// 
			// levonasokTextBox
			// 
			this.levonasokTextBox.BackColor = System.Drawing.Color.White;
			this.levonasokTextBox.Location = new System.Drawing.Point(204, 308);
			this.levonasokTextBox.Name = "levonasokTextBox";
			this.levonasokTextBox.ReadOnly = true;
			this.levonasokTextBox.Size = new System.Drawing.Size(124, 23);
			this.levonasokTextBox.TabIndex = 21;
			this.levonasokTextBox.TabStop = false;
			this.levonasokTextBox.Text = "0";
			this.levonasokTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(115, 311);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(82, 16);
			this.label64.TabIndex = 19;
			this.label64.Text = "Levonások:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(88, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(109, 16);
			this.label5.TabIndex = 11;
			this.label5.Text = "Kifizetés napja:";
			// 
			// kifnapTextBox
			// 
			this.kifnapTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.kifnapTextBox.Location = new System.Drawing.Point(204, 6);
			this.kifnapTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.kifnapTextBox.Mask = "0000\\.00\\.00";
			this.kifnapTextBox.Name = "kifnapTextBox";
			this.kifnapTextBox.Size = new System.Drawing.Size(90, 23);
			this.kifnapTextBox.TabIndex = 0;
			this.kifnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifnapTextBox_Validating);
			// 
			// reportTabPage
			// 
			this.reportTabPage.Controls.Add(this.reportViewer);
			this.reportTabPage.Location = new System.Drawing.Point(4, 25);
			this.reportTabPage.Name = "reportTabPage";
			this.reportTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.reportTabPage.Size = new System.Drawing.Size(991, 535);
			this.reportTabPage.TabIndex = 3;
			this.reportTabPage.Text = "Nyilvántartó lap megtekintése";
			this.reportTabPage.UseVisualStyleBackColor = true;
			// 
			// reportViewer
			// 
			this.reportViewer.AlRiport = null;
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.FoRiport = null;
			this.reportViewer.Location = new System.Drawing.Point(3, 3);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.ServerReport.BearerToken = null;
			this.reportViewer.ShowCredentialPrompts = false;
			this.reportViewer.ShowDocumentMapButton = false;
			this.reportViewer.ShowProgress = false;
			this.reportViewer.Size = new System.Drawing.Size(985, 529);
			this.reportViewer.TabIndex = 0;
			// 
			// ModositottTabPage
			// 
			this.ModositottTabPage.Controls.Add(this.adatokModositasaControl);
			this.ModositottTabPage.Location = new System.Drawing.Point(4, 25);
			this.ModositottTabPage.Name = "ModositottTabPage";
			this.ModositottTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ModositottTabPage.Size = new System.Drawing.Size(991, 535);
			this.ModositottTabPage.TabIndex = 4;
			this.ModositottTabPage.Text = "Számított adatok módosítása";
			this.ModositottTabPage.UseVisualStyleBackColor = true;
			// 
			// adatokModositasaControl
			// 
			this.adatokModositasaControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.adatokModositasaControl.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.adatokModositasaControl.Location = new System.Drawing.Point(3, 3);
			this.adatokModositasaControl.Margin = new System.Windows.Forms.Padding(0);
			this.adatokModositasaControl.Name = "adatokModositasaControl";
			this.adatokModositasaControl.Size = new System.Drawing.Size(985, 529);
			this.adatokModositasaControl.TabIndex = 1;
			// 
			// MegseButton
			// 
			this.MegseButton.BackColor = System.Drawing.Color.Transparent;
			this.MegseButton.Enabled = false;
			this.MegseButton.Location = new System.Drawing.Point(8, 630);
			this.MegseButton.Name = "MegseButton";
			this.MegseButton.Size = new System.Drawing.Size(136, 27);
			this.MegseButton.TabIndex = 13;
			this.MegseButton.Text = "Mégse (Esc)";
			this.MegseButton.UseVisualStyleBackColor = false;
			this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
			// 
			// kifizetendoTextBox
			// 
			this.kifizetendoTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.kifizetendoTextBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.kifizetendoTextBox.EgysegLathato = false;
			this.kifizetendoTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kifizetendoTextBox.KeziModEngedelyezett = false;
			this.kifizetendoTextBox.LehetNegativ = true;
			this.kifizetendoTextBox.LehetNulla = true;
			this.kifizetendoTextBox.LehetUres = true;
			this.kifizetendoTextBox.Location = new System.Drawing.Point(623, 632);
			this.kifizetendoTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.kifizetendoTextBox.MaxErtek = null;
			this.kifizetendoTextBox.MaxLength = 15;
			this.kifizetendoTextBox.MaxTizedesJegy = 0;
			this.kifizetendoTextBox.MindigEgeszetKijeloli = false;
			this.kifizetendoTextBox.MinErtek = null;
			this.kifizetendoTextBox.Name = "kifizetendoTextBox";
			this.kifizetendoTextBox.ReadOnly = true;
			this.kifizetendoTextBox.Size = new System.Drawing.Size(124, 23);
			this.kifizetendoTextBox.Szamologep = true;
			this.kifizetendoTextBox.TabIndex = 2;
			this.kifizetendoTextBox.TabStop = false;
			this.kifizetendoTextBox.Text = "0";
			this.kifizetendoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kifizetendoTextBox.Value = "0";
			this.kifizetendoTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.kifizetendoTextBox.ValueDecimal_Kezi = null;
			this.kifizetendoTextBox.VanFormazas = true;
			// 
			// SzamfejtesEgyebForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1003, 663);
			this.Controls.Add(this.MegseButton);
			this.Controls.Add(this.nevLabel);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.kifizetendoTextBox);
			this.Controls.Add(this.SzamolButton);
			this.Controls.Add(this.MentesButton);
			this.Controls.Add(this.KifizetendoLabel);
			this.Controls.Add(this.fogmodLabel);
			this.Controls.Add(this.labelFogmod);
			this.Controls.Add(this.fogjelLabel);
			this.Controls.Add(this.labelFogjel);
			this.Controls.Add(this.adoLabel);
			this.Controls.Add(this.idoszakLabel);
			this.Controls.Add(this.labelado);
			this.Controls.Add(this.labelFH90);
			this.Controls.Add(this.label);
			this.Controls.Add(this.tabControl);
			this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
			this.Name = "SzamfejtesEgyebForm";
			this.Text = "SzamfejtesEgyebForm";
			this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesEgyebForm_MegjelentEvent);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesEgyebForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.adatokTabPage.ResumeLayout(false);
			this.adatokTabPage.PerformLayout();
			this.OsztalekelolegGroupBox.ResumeLayout(false);
			this.OsztalekelolegGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ModositottPicture)).EndInit();
			this.SzerzodesGroupBox.ResumeLayout(false);
			this.SzerzodesGroupBox.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.reportTabPage.ResumeLayout(false);
			this.ModositottTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
