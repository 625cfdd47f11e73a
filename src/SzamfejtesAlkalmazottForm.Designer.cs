namespace Ber
{
    partial class SzamfejtesAlkalmazottForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip_auto = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderBer = new Ber.CustomControls.ErrorProviderEx(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label = new System.Windows.Forms.Label();
            this.nevLabel = new System.Windows.Forms.Label();
            this.labelado = new System.Windows.Forms.Label();
            this.adoLabel = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.idoszakLabel = new System.Windows.Forms.Label();
            this.labelFogjel = new System.Windows.Forms.Label();
            this.fogjelLabel = new System.Windows.Forms.Label();
            this.labelFogmod = new System.Windows.Forms.Label();
            this.fogmodLabel = new System.Windows.Forms.Label();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.ModositottPicture = new System.Windows.Forms.PictureBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.adatokTabPage = new System.Windows.Forms.TabPage();
            this.reportTabPage = new System.Windows.Forms.TabPage();
            this.ModositottTabPage = new System.Windows.Forms.TabPage();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx();
            this.adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl();
            this.JogviszonyButton = new System.Windows.Forms.Button();
            this.kifnapLabel = new System.Windows.Forms.Label();
            this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
            this.FizTavolNapLabel = new System.Windows.Forms.Label();
            this.tavolletFTextBox = new System.Windows.Forms.TextBox();
            this.FizTavoOraLabel = new System.Windows.Forms.Label();
            this.tavolletFOraTextBox = new System.Windows.Forms.TextBox();
            this.FizetettTavolletButton = new System.Windows.Forms.Button();
            this.NemFizTavolNapLabel = new System.Windows.Forms.Label();
            this.tavolletNFTextBox = new System.Windows.Forms.TextBox();
            this.NemFizetettTavolletButton = new System.Windows.Forms.Button();
            this.NaptarLabel = new System.Windows.Forms.Label();
            this.NaptarButton = new System.Windows.Forms.Button();
            this.LedolgozottNapokLabel = new System.Windows.Forms.Label();
            this.LedolgozottNapokCalcBox = new Ber.CalcBox();
            this.LedolgozottOrakLabel = new System.Windows.Forms.Label();
            this.LedolgozottOrakCalcBox = new Ber.CalcBox();
            this.LedolgozotIdoreLabel = new System.Windows.Forms.Label();
            this.LedolgozotIdoreCalcBox = new Ber.CalcBox();
            this.tavIdoLabel = new System.Windows.Forms.Label();
            this.tavIdoCalcBox = new Ber.CalcBox();
            this.berpotlekokLabel = new System.Windows.Forms.Label();
            this.berpotlekTextBox = new Ber.CalcBox();
            this.BerPotlekButton = new System.Windows.Forms.Button();
            this.TeljesitmenyBerLabel = new System.Windows.Forms.Label();
            this.teljBerOCalcBox = new Ber.CalcBox();
            this.TeljesitmenyBerButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.egyebJuttOsszegTextBox = new System.Windows.Forms.TextBox();
            this.EgyebJuttatasokButton = new System.Windows.Forms.Button();
            this.nemRendszLabel = new System.Windows.Forms.Label();
            this.nemRendszTextBox = new System.Windows.Forms.TextBox();
            this.NemRendszeresJovedelmekButton = new System.Windows.Forms.Button();
            this.tbEllatasokLabel = new System.Windows.Forms.Label();
            this.tbEllatasokTextBox = new System.Windows.Forms.TextBox();
            this.TBEllatasokButton = new System.Windows.Forms.Button();
            this.betSzabKorrLabel = new System.Windows.Forms.Label();
            this.betSzabKorrCalcBox = new Ber.CalcBox();
            this.betSzabKorrNapLabel = new System.Windows.Forms.Label();
            this.betSzabKorrNapCalcBox = new Ber.CalcBox();
            this.BetegszabadsagraJaroDijLabel = new System.Windows.Forms.Label();
            this.BetegszabadsagraJaroDijCalcBox = new Ber.CalcBox();
            this.elteroBeosztasKulonbozetLabel = new System.Windows.Forms.Label();
            this.elteroBeosztasKulonbozetTextBox = new Ber.CalcBox();
            this.SzakkepzesiSzerzodesMtSzerintBereLabel = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox = new Ber.CalcBox();
            this.AdomentesOsszegLabel = new System.Windows.Forms.Label();
            this.AdomentesOsszegCalcBox = new Ber.CalcBox();
            this.AdokotelesOsszegLabel = new System.Windows.Forms.Label();
            this.AdokotelesOsszegCalcBox = new Ber.CalcBox();
            this.KulfoldonDolgozikJarulekAlapLabel = new System.Windows.Forms.Label();
            this.KulfoldonDolgozikJarulekAlapCalcBox = new Ber.CalcBox();
            this.groupBox16 = new Ber.GroupBoxControl();
            this.OsszesenLabel = new System.Windows.Forms.Label();
            this.osszesJovedelemCalcBox = new Ber.CalcBox();
            this.LevonasokOszesenLabel = new System.Windows.Forms.Label();
            this.levonasokOsszegTextBox = new System.Windows.Forms.TextBox();
            this.LevonasokButton = new System.Windows.Forms.Button();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.kltsHelyListaControl = new Ber.ListaUserControl();
            this.FelosztasButton = new System.Windows.Forms.Button();
            this.KifizetendoLabel = new System.Windows.Forms.Label();
            this.kifizetendoTextBox = new Ber.CalcBox();
            this.berElolegLevonasJogcimLabel = new System.Windows.Forms.Label();
            this.berElolegLevonasJogcimListaControl = new Ber.ListaUserControl();
            this.MaganszamelyGroupBox = new Ber.GroupBoxControl();
            this.label75 = new System.Windows.Forms.Label();
            this.szjaLabel = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.nyugdJarLabel = new System.Windows.Forms.Label();
            this.TbJarLabelStatikus = new System.Windows.Forms.Label();
            this.TbJarLabel = new System.Windows.Forms.Label();
            this.termEBjarLabelStatikus = new System.Windows.Forms.Label();
            this.termEBjarLabel = new System.Windows.Forms.Label();
            this.penzEBjarLabelStatikus = new System.Windows.Forms.Label();
            this.penzEBjarLabel = new System.Windows.Forms.Label();
            this.munkPiaciJarLabelStatikus = new System.Windows.Forms.Label();
            this.munkPiaciJarLabel = new System.Windows.Forms.Label();
            this.ekhoLabelOsszStatikus = new System.Windows.Forms.Label();
            this.ekhoLabelOssz = new System.Windows.Forms.Label();
            this.SzochjMaganszemelyOsszegLabelStatikus = new System.Windows.Forms.Label();
            this.SzochjMaganszemelyOsszegLabel = new System.Windows.Forms.Label();
            this.EUSzolgJarulekLabelStatikus = new System.Windows.Forms.Label();
            this.EUSzolgJarulekLabel = new System.Windows.Forms.Label();
            this.groupBox9 = new Ber.GroupBoxControl();
            this.csalKedvLabelStatikus = new System.Windows.Forms.Label();
            this.csalKedvLabel = new System.Windows.Forms.Label();
            this.CsaladiJarKedvLabel = new System.Windows.Forms.Label();
            this.csalJarKedvLabel = new System.Windows.Forms.Label();
            this.SzemKedvLabel = new System.Windows.Forms.Label();
            this.fogyKedvLabel = new System.Windows.Forms.Label();
            this.hazasKedvLabelStatikus = new System.Windows.Forms.Label();
            this.hazasKedvLabel = new System.Windows.Forms.Label();
            this.adomentesLabelStatikus = new System.Windows.Forms.Label();
            this.adomentesLabel = new System.Windows.Forms.Label();
            this.groupBox10 = new Ber.GroupBoxControl();
            this.szochoKIVAAdoLabelStatikus = new System.Windows.Forms.Label();
            this.szochoKIVAAdoLabel = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.szjaCegLabel = new System.Windows.Forms.Label();
            this.CegetTerheloTbJarLabelStatikus = new System.Windows.Forms.Label();
            this.CegetTerheloTbJarLabel = new System.Windows.Forms.Label();
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus = new System.Windows.Forms.Label();
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel = new System.Windows.Forms.Label();
            this.SzochjKIVANEMBerenkivuliOsszegStatikus = new System.Windows.Forms.Label();
            this.SzochjKIVANEMBerenkivuliOsszeg = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SzamolButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.adatokTabPage.SuspendLayout();
            this.MaganszamelyGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.errorProviderBer.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(5, 2);
            this.groupBox1.Size = new System.Drawing.Size(990, 62);
            this.groupBox1.Text = "";
            this.groupBox1.TabIndex = 0;
            // 
            // label
            // 
            this.label.Name = "label";
            this.label.Location = new System.Drawing.Point(5, 10);
            this.label.Size = new System.Drawing.Size(110, 18);
            this.label.Text = "Név:";
            this.label.AutoSize = false;
            this.label.BackColor = System.Drawing.Color.Transparent;
            // 
            // nevLabel
            // 
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Location = new System.Drawing.Point(120, 10);
            this.nevLabel.Size = new System.Drawing.Size(310, 18);
            this.nevLabel.Text = "";
            this.nevLabel.AutoSize = false;
            this.nevLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelado
            // 
            this.labelado.Name = "labelado";
            this.labelado.Location = new System.Drawing.Point(5, 34);
            this.labelado.Size = new System.Drawing.Size(110, 18);
            this.labelado.Text = "Adóazonosító:";
            this.labelado.AutoSize = false;
            this.labelado.BackColor = System.Drawing.Color.Transparent;
            // 
            // adoLabel
            // 
            this.adoLabel.Name = "adoLabel";
            this.adoLabel.Location = new System.Drawing.Point(120, 34);
            this.adoLabel.Size = new System.Drawing.Size(310, 18);
            this.adoLabel.Text = "";
            this.adoLabel.AutoSize = false;
            this.adoLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(440, 10);
            this.label31.Size = new System.Drawing.Size(110, 18);
            this.label31.Text = "Időszak:";
            this.label31.AutoSize = false;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            // 
            // idoszakLabel
            // 
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Location = new System.Drawing.Point(555, 10);
            this.idoszakLabel.Size = new System.Drawing.Size(130, 18);
            this.idoszakLabel.Text = "";
            this.idoszakLabel.AutoSize = false;
            this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelFogjel
            // 
            this.labelFogjel.Name = "labelFogjel";
            this.labelFogjel.Location = new System.Drawing.Point(440, 34);
            this.labelFogjel.Size = new System.Drawing.Size(110, 18);
            this.labelFogjel.Text = "Fogl. jellege:";
            this.labelFogjel.AutoSize = false;
            this.labelFogjel.BackColor = System.Drawing.Color.Transparent;
            // 
            // fogjelLabel
            // 
            this.fogjelLabel.Name = "fogjelLabel";
            this.fogjelLabel.Location = new System.Drawing.Point(555, 34);
            this.fogjelLabel.Size = new System.Drawing.Size(130, 18);
            this.fogjelLabel.Text = "";
            this.fogjelLabel.AutoSize = false;
            this.fogjelLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelFogmod
            // 
            this.labelFogmod.Name = "labelFogmod";
            this.labelFogmod.Location = new System.Drawing.Point(700, 34);
            this.labelFogmod.Size = new System.Drawing.Size(110, 18);
            this.labelFogmod.Text = "Fogl. módja:";
            this.labelFogmod.AutoSize = false;
            this.labelFogmod.BackColor = System.Drawing.Color.Transparent;
            // 
            // fogmodLabel
            // 
            this.fogmodLabel.Name = "fogmodLabel";
            this.fogmodLabel.Location = new System.Drawing.Point(815, 34);
            this.fogmodLabel.Size = new System.Drawing.Size(160, 18);
            this.fogmodLabel.Text = "";
            this.fogmodLabel.AutoSize = false;
            this.fogmodLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelFH90
            // 
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Location = new System.Drawing.Point(700, 10);
            this.labelFH90.Size = new System.Drawing.Size(200, 18);
            this.labelFH90.Text = "Havi számfejtés";
            this.labelFH90.AutoSize = false;
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            // 
            // ModositottPicture
            // 
            this.ModositottPicture.Name = "ModositottPicture";
            this.ModositottPicture.Location = new System.Drawing.Point(950, 8);
            this.ModositottPicture.Size = new System.Drawing.Size(24, 24);
            this.ModositottPicture.BackColor = System.Drawing.Color.Orange;
            this.ModositottPicture.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Name = "tabControl";
            this.tabControl.Location = new System.Drawing.Point(5, 68);
            this.tabControl.Size = new System.Drawing.Size(990, 540);
            this.tabControl.TabIndex = 1;
            // 
            // adatokTabPage
            // 
            this.adatokTabPage.Name = "adatokTabPage";
            this.adatokTabPage.Location = new System.Drawing.Point(4, 25);
            this.adatokTabPage.Size = new System.Drawing.Size(982, 511);
            this.adatokTabPage.Text = "Adatok";
            this.adatokTabPage.TabIndex = 2;
            this.adatokTabPage.UseVisualStyleBackColor = true;
            this.adatokTabPage.AutoScroll = true;
            // 
            // reportTabPage
            // 
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.Location = new System.Drawing.Point(4, 25);
            this.reportTabPage.Size = new System.Drawing.Size(982, 511);
            this.reportTabPage.Text = "Nyilvántartó lap";
            this.reportTabPage.TabIndex = 3;
            this.reportTabPage.UseVisualStyleBackColor = true;
            this.reportTabPage.AutoScroll = true;
            // 
            // ModositottTabPage
            // 
            this.ModositottTabPage.Name = "ModositottTabPage";
            this.ModositottTabPage.Location = new System.Drawing.Point(4, 25);
            this.ModositottTabPage.Size = new System.Drawing.Size(982, 511);
            this.ModositottTabPage.Text = "Módosított adatok";
            this.ModositottTabPage.TabIndex = 4;
            this.ModositottTabPage.UseVisualStyleBackColor = true;
            this.ModositottTabPage.AutoScroll = true;
            // 
            // reportViewer
            // 
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Size = new System.Drawing.Size(975, 505);
            this.reportViewer.TabIndex = 5;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // adatokModositasaControl
            // 
            this.adatokModositasaControl.Name = "adatokModositasaControl";
            this.adatokModositasaControl.Location = new System.Drawing.Point(0, 0);
            this.adatokModositasaControl.Size = new System.Drawing.Size(975, 505);
            this.adatokModositasaControl.TabIndex = 6;
            this.adatokModositasaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // JogviszonyButton
            // 
            this.JogviszonyButton.Name = "JogviszonyButton";
            this.JogviszonyButton.Location = new System.Drawing.Point(396, 124);
            this.JogviszonyButton.Size = new System.Drawing.Size(140, 25);
            this.JogviszonyButton.Text = "Jogviszony";
            this.JogviszonyButton.UseVisualStyleBackColor = true;
            this.JogviszonyButton.TabIndex = 7;
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.Name = "kifnapLabel";
            this.kifnapLabel.Location = new System.Drawing.Point(123, 40);
            this.kifnapLabel.Size = new System.Drawing.Size(225, 18);
            this.kifnapLabel.Text = "Kifizetés napja:";
            this.kifnapLabel.AutoSize = true;
            this.kifnapLabel.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kifnapTextBox
            // 
            this.kifnapTextBox.Name = "kifnapTextBox";
            this.kifnapTextBox.Location = new System.Drawing.Point(240, 37);
            this.kifnapTextBox.Size = new System.Drawing.Size(90, 23);
            this.kifnapTextBox.Mask = "0000\\.00\\.00";
            this.kifnapTextBox.TabIndex = 8;
            // 
            // FizTavolNapLabel
            // 
            this.FizTavolNapLabel.Name = "FizTavolNapLabel";
            this.FizTavolNapLabel.Location = new System.Drawing.Point(83, 69);
            this.FizTavolNapLabel.Size = new System.Drawing.Size(225, 18);
            this.FizTavolNapLabel.Text = "Fizetett távollét (nap):";
            this.FizTavolNapLabel.AutoSize = true;
            this.FizTavolNapLabel.BackColor = System.Drawing.Color.Transparent;
            this.FizTavolNapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tavolletFTextBox
            // 
            this.tavolletFTextBox.Name = "tavolletFTextBox";
            this.tavolletFTextBox.Location = new System.Drawing.Point(240, 66);
            this.tavolletFTextBox.Size = new System.Drawing.Size(45, 23);
            this.tavolletFTextBox.TabIndex = 9;
            this.tavolletFTextBox.ReadOnly = true;
            this.tavolletFTextBox.TabStop = false;
            // 
            // FizTavoOraLabel
            // 
            this.FizTavoOraLabel.Name = "FizTavoOraLabel";
            this.FizTavoOraLabel.Location = new System.Drawing.Point(291, 69);
            this.FizTavoOraLabel.Size = new System.Drawing.Size(36, 18);
            this.FizTavoOraLabel.Text = "óra:";
            this.FizTavoOraLabel.AutoSize = false;
            this.FizTavoOraLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // tavolletFOraTextBox
            // 
            this.tavolletFOraTextBox.Name = "tavolletFOraTextBox";
            this.tavolletFOraTextBox.Location = new System.Drawing.Point(328, 66);
            this.tavolletFOraTextBox.Size = new System.Drawing.Size(45, 23);
            this.tavolletFOraTextBox.TabIndex = 10;
            this.tavolletFOraTextBox.ReadOnly = true;
            this.tavolletFOraTextBox.TabStop = false;
            this.tavolletFOraTextBox.ReadOnly = true;
            this.tavolletFOraTextBox.TabStop = false;
            // 
            // FizetettTavolletButton
            // 
            this.FizetettTavolletButton.Name = "FizetettTavolletButton";
            this.FizetettTavolletButton.Location = new System.Drawing.Point(379, 66);
            this.FizetettTavolletButton.Size = new System.Drawing.Size(150, 25);
            this.FizetettTavolletButton.Text = "Fizetett távollét";
            this.FizetettTavolletButton.UseVisualStyleBackColor = true;
            this.FizetettTavolletButton.TabIndex = 11;
            // 
            // NemFizTavolNapLabel
            // 
            this.NemFizTavolNapLabel.Name = "NemFizTavolNapLabel";
            this.NemFizTavolNapLabel.Location = new System.Drawing.Point(53, 98);
            this.NemFizTavolNapLabel.Size = new System.Drawing.Size(225, 18);
            this.NemFizTavolNapLabel.Text = "Nem fizetett távollét (nap):";
            this.NemFizTavolNapLabel.AutoSize = true;
            this.NemFizTavolNapLabel.BackColor = System.Drawing.Color.Transparent;
            this.NemFizTavolNapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tavolletNFTextBox
            // 
            this.tavolletNFTextBox.Name = "tavolletNFTextBox";
            this.tavolletNFTextBox.Location = new System.Drawing.Point(240, 95);
            this.tavolletNFTextBox.Size = new System.Drawing.Size(45, 23);
            this.tavolletNFTextBox.TabIndex = 12;
            this.tavolletNFTextBox.ReadOnly = true;
            this.tavolletNFTextBox.TabStop = false;
            // 
            // NemFizetettTavolletButton
            // 
            this.NemFizetettTavolletButton.Name = "NemFizetettTavolletButton";
            this.NemFizetettTavolletButton.Location = new System.Drawing.Point(291, 95);
            this.NemFizetettTavolletButton.Size = new System.Drawing.Size(150, 25);
            this.NemFizetettTavolletButton.Text = "Nem fiz. távollét";
            this.NemFizetettTavolletButton.UseVisualStyleBackColor = true;
            this.NemFizetettTavolletButton.TabIndex = 13;
            // 
            // NaptarLabel
            // 
            this.NaptarLabel.Name = "NaptarLabel";
            this.NaptarLabel.Location = new System.Drawing.Point(10, 127);
            this.NaptarLabel.Size = new System.Drawing.Size(225, 18);
            this.NaptarLabel.Text = "Munkanaptár:";
            this.NaptarLabel.AutoSize = false;
            this.NaptarLabel.BackColor = System.Drawing.Color.Transparent;
            this.NaptarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NaptarButton
            // 
            this.NaptarButton.Name = "NaptarButton";
            this.NaptarButton.Location = new System.Drawing.Point(240, 124);
            this.NaptarButton.Size = new System.Drawing.Size(150, 25);
            this.NaptarButton.Text = "Naptár";
            this.NaptarButton.UseVisualStyleBackColor = true;
            this.NaptarButton.TabIndex = 14;
            // 
            // LedolgozottNapokLabel
            // 
            this.LedolgozottNapokLabel.Name = "LedolgozottNapokLabel";
            this.LedolgozottNapokLabel.Location = new System.Drawing.Point(10, 156);
            this.LedolgozottNapokLabel.Size = new System.Drawing.Size(225, 18);
            this.LedolgozottNapokLabel.Text = "Ledolgozott napok:";
            this.LedolgozottNapokLabel.AutoSize = false;
            this.LedolgozottNapokLabel.BackColor = System.Drawing.Color.Transparent;
            this.LedolgozottNapokLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LedolgozottNapokCalcBox
            // 
            this.LedolgozottNapokCalcBox.Name = "LedolgozottNapokCalcBox";
            this.LedolgozottNapokCalcBox.Location = new System.Drawing.Point(240, 153);
            this.LedolgozottNapokCalcBox.Size = new System.Drawing.Size(80, 23);
            this.LedolgozottNapokCalcBox.KeziModEngedelyezett = true;
            this.LedolgozottNapokCalcBox.TabIndex = 15;
            // 
            // LedolgozottOrakLabel
            // 
            this.LedolgozottOrakLabel.Name = "LedolgozottOrakLabel";
            this.LedolgozottOrakLabel.Location = new System.Drawing.Point(10, 185);
            this.LedolgozottOrakLabel.Size = new System.Drawing.Size(225, 18);
            this.LedolgozottOrakLabel.Text = "Ledolgozott órák:";
            this.LedolgozottOrakLabel.AutoSize = false;
            this.LedolgozottOrakLabel.BackColor = System.Drawing.Color.Transparent;
            this.LedolgozottOrakLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LedolgozottOrakCalcBox
            // 
            this.LedolgozottOrakCalcBox.Name = "LedolgozottOrakCalcBox";
            this.LedolgozottOrakCalcBox.Location = new System.Drawing.Point(240, 182);
            this.LedolgozottOrakCalcBox.Size = new System.Drawing.Size(80, 23);
            this.LedolgozottOrakCalcBox.KeziModEngedelyezett = true;
            this.LedolgozottOrakCalcBox.TabIndex = 16;
            // 
            // LedolgozotIdoreLabel
            // 
            this.LedolgozotIdoreLabel.Name = "LedolgozotIdoreLabel";
            this.LedolgozotIdoreLabel.Location = new System.Drawing.Point(10, 214);
            this.LedolgozotIdoreLabel.Size = new System.Drawing.Size(225, 18);
            this.LedolgozotIdoreLabel.Text = "Ledolgozott időre járó bér:";
            this.LedolgozotIdoreLabel.AutoSize = false;
            this.LedolgozotIdoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.LedolgozotIdoreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LedolgozotIdoreCalcBox
            // 
            this.LedolgozotIdoreCalcBox.Name = "LedolgozotIdoreCalcBox";
            this.LedolgozotIdoreCalcBox.Location = new System.Drawing.Point(240, 211);
            this.LedolgozotIdoreCalcBox.Size = new System.Drawing.Size(120, 23);
            this.LedolgozotIdoreCalcBox.KeziModEngedelyezett = true;
            this.LedolgozotIdoreCalcBox.TabIndex = 17;
            // 
            // tavIdoLabel
            // 
            this.tavIdoLabel.Name = "tavIdoLabel";
            this.tavIdoLabel.Location = new System.Drawing.Point(10, 243);
            this.tavIdoLabel.Size = new System.Drawing.Size(225, 18);
            this.tavIdoLabel.Text = "Távolléti díj:";
            this.tavIdoLabel.AutoSize = false;
            this.tavIdoLabel.BackColor = System.Drawing.Color.Transparent;
            this.tavIdoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tavIdoCalcBox
            // 
            this.tavIdoCalcBox.Name = "tavIdoCalcBox";
            this.tavIdoCalcBox.Location = new System.Drawing.Point(240, 240);
            this.tavIdoCalcBox.Size = new System.Drawing.Size(120, 23);
            this.tavIdoCalcBox.TabIndex = 18;
            // 
            // berpotlekokLabel
            // 
            this.berpotlekokLabel.Name = "berpotlekokLabel";
            this.berpotlekokLabel.Location = new System.Drawing.Point(10, 272);
            this.berpotlekokLabel.Size = new System.Drawing.Size(225, 18);
            this.berpotlekokLabel.Text = "Bérpótlékok:";
            this.berpotlekokLabel.AutoSize = false;
            this.berpotlekokLabel.BackColor = System.Drawing.Color.Transparent;
            this.berpotlekokLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // berpotlekTextBox
            // 
            this.berpotlekTextBox.Name = "berpotlekTextBox";
            this.berpotlekTextBox.Location = new System.Drawing.Point(240, 269);
            this.berpotlekTextBox.Size = new System.Drawing.Size(120, 23);
            this.berpotlekTextBox.TabIndex = 19;
            // 
            // BerPotlekButton
            // 
            this.BerPotlekButton.Name = "BerPotlekButton";
            this.BerPotlekButton.Location = new System.Drawing.Point(366, 269);
            this.BerPotlekButton.Size = new System.Drawing.Size(150, 25);
            this.BerPotlekButton.Text = "Bérpótlékok";
            this.BerPotlekButton.UseVisualStyleBackColor = true;
            this.BerPotlekButton.TabIndex = 20;
            // 
            // TeljesitmenyBerLabel
            // 
            this.TeljesitmenyBerLabel.Name = "TeljesitmenyBerLabel";
            this.TeljesitmenyBerLabel.Location = new System.Drawing.Point(10, 301);
            this.TeljesitmenyBerLabel.Size = new System.Drawing.Size(225, 18);
            this.TeljesitmenyBerLabel.Text = "Teljesítménybér:";
            this.TeljesitmenyBerLabel.AutoSize = false;
            this.TeljesitmenyBerLabel.BackColor = System.Drawing.Color.Transparent;
            this.TeljesitmenyBerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // teljBerOCalcBox
            // 
            this.teljBerOCalcBox.Name = "teljBerOCalcBox";
            this.teljBerOCalcBox.Location = new System.Drawing.Point(240, 298);
            this.teljBerOCalcBox.Size = new System.Drawing.Size(120, 23);
            this.teljBerOCalcBox.TabIndex = 21;
            // 
            // TeljesitmenyBerButton
            // 
            this.TeljesitmenyBerButton.Name = "TeljesitmenyBerButton";
            this.TeljesitmenyBerButton.Location = new System.Drawing.Point(366, 298);
            this.TeljesitmenyBerButton.Size = new System.Drawing.Size(150, 25);
            this.TeljesitmenyBerButton.Text = "Teljesítménybér";
            this.TeljesitmenyBerButton.UseVisualStyleBackColor = true;
            this.TeljesitmenyBerButton.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 330);
            this.label15.Size = new System.Drawing.Size(225, 18);
            this.label15.Text = "Egyéb juttatások:";
            this.label15.AutoSize = false;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // egyebJuttOsszegTextBox
            // 
            this.egyebJuttOsszegTextBox.Name = "egyebJuttOsszegTextBox";
            this.egyebJuttOsszegTextBox.Location = new System.Drawing.Point(240, 327);
            this.egyebJuttOsszegTextBox.Size = new System.Drawing.Size(120, 23);
            this.egyebJuttOsszegTextBox.TabIndex = 23;
            this.egyebJuttOsszegTextBox.ReadOnly = true;
            this.egyebJuttOsszegTextBox.TabStop = false;
            // 
            // EgyebJuttatasokButton
            // 
            this.EgyebJuttatasokButton.Name = "EgyebJuttatasokButton";
            this.EgyebJuttatasokButton.Location = new System.Drawing.Point(366, 327);
            this.EgyebJuttatasokButton.Size = new System.Drawing.Size(150, 25);
            this.EgyebJuttatasokButton.Text = "Egyéb juttatások";
            this.EgyebJuttatasokButton.UseVisualStyleBackColor = true;
            this.EgyebJuttatasokButton.TabIndex = 24;
            // 
            // nemRendszLabel
            // 
            this.nemRendszLabel.Name = "nemRendszLabel";
            this.nemRendszLabel.Location = new System.Drawing.Point(10, 359);
            this.nemRendszLabel.Size = new System.Drawing.Size(225, 18);
            this.nemRendszLabel.Text = "Nem rendszeres jövedelmek:";
            this.nemRendszLabel.AutoSize = false;
            this.nemRendszLabel.BackColor = System.Drawing.Color.Transparent;
            this.nemRendszLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nemRendszTextBox
            // 
            this.nemRendszTextBox.Name = "nemRendszTextBox";
            this.nemRendszTextBox.Location = new System.Drawing.Point(240, 356);
            this.nemRendszTextBox.Size = new System.Drawing.Size(120, 23);
            this.nemRendszTextBox.TabIndex = 25;
            this.nemRendszTextBox.ReadOnly = true;
            this.nemRendszTextBox.TabStop = false;
            // 
            // NemRendszeresJovedelmekButton
            // 
            this.NemRendszeresJovedelmekButton.Name = "NemRendszeresJovedelmekButton";
            this.NemRendszeresJovedelmekButton.Location = new System.Drawing.Point(366, 356);
            this.NemRendszeresJovedelmekButton.Size = new System.Drawing.Size(150, 25);
            this.NemRendszeresJovedelmekButton.Text = "Nem rendszeres";
            this.NemRendszeresJovedelmekButton.UseVisualStyleBackColor = true;
            this.NemRendszeresJovedelmekButton.TabIndex = 26;
            // 
            // tbEllatasokLabel
            // 
            this.tbEllatasokLabel.Name = "tbEllatasokLabel";
            this.tbEllatasokLabel.Location = new System.Drawing.Point(10, 388);
            this.tbEllatasokLabel.Size = new System.Drawing.Size(225, 18);
            this.tbEllatasokLabel.Text = "TB ellátások:";
            this.tbEllatasokLabel.AutoSize = false;
            this.tbEllatasokLabel.BackColor = System.Drawing.Color.Transparent;
            this.tbEllatasokLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbEllatasokTextBox
            // 
            this.tbEllatasokTextBox.Name = "tbEllatasokTextBox";
            this.tbEllatasokTextBox.Location = new System.Drawing.Point(240, 385);
            this.tbEllatasokTextBox.Size = new System.Drawing.Size(120, 23);
            this.tbEllatasokTextBox.TabIndex = 27;
            this.tbEllatasokTextBox.ReadOnly = true;
            this.tbEllatasokTextBox.TabStop = false;
            // 
            // TBEllatasokButton
            // 
            this.TBEllatasokButton.Name = "TBEllatasokButton";
            this.TBEllatasokButton.Location = new System.Drawing.Point(366, 385);
            this.TBEllatasokButton.Size = new System.Drawing.Size(150, 25);
            this.TBEllatasokButton.Text = "TB ellátások";
            this.TBEllatasokButton.UseVisualStyleBackColor = true;
            this.TBEllatasokButton.TabIndex = 28;
            // 
            // betSzabKorrLabel
            // 
            this.betSzabKorrLabel.Name = "betSzabKorrLabel";
            this.betSzabKorrLabel.Location = new System.Drawing.Point(10, 417);
            this.betSzabKorrLabel.Size = new System.Drawing.Size(225, 18);
            this.betSzabKorrLabel.Text = "Betegszabadság korrekció (Ft):";
            this.betSzabKorrLabel.AutoSize = false;
            this.betSzabKorrLabel.BackColor = System.Drawing.Color.Transparent;
            this.betSzabKorrLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // betSzabKorrCalcBox
            // 
            this.betSzabKorrCalcBox.Name = "betSzabKorrCalcBox";
            this.betSzabKorrCalcBox.Location = new System.Drawing.Point(240, 414);
            this.betSzabKorrCalcBox.Size = new System.Drawing.Size(120, 23);
            this.betSzabKorrCalcBox.TabIndex = 29;
            // 
            // betSzabKorrNapLabel
            // 
            this.betSzabKorrNapLabel.Name = "betSzabKorrNapLabel";
            this.betSzabKorrNapLabel.Location = new System.Drawing.Point(10, 446);
            this.betSzabKorrNapLabel.Size = new System.Drawing.Size(225, 18);
            this.betSzabKorrNapLabel.Text = "Betegszabadság korrekció (nap):";
            this.betSzabKorrNapLabel.AutoSize = false;
            this.betSzabKorrNapLabel.BackColor = System.Drawing.Color.Transparent;
            this.betSzabKorrNapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // betSzabKorrNapCalcBox
            // 
            this.betSzabKorrNapCalcBox.Name = "betSzabKorrNapCalcBox";
            this.betSzabKorrNapCalcBox.Location = new System.Drawing.Point(240, 443);
            this.betSzabKorrNapCalcBox.Size = new System.Drawing.Size(80, 23);
            this.betSzabKorrNapCalcBox.TabIndex = 30;
            // 
            // BetegszabadsagraJaroDijLabel
            // 
            this.BetegszabadsagraJaroDijLabel.Name = "BetegszabadsagraJaroDijLabel";
            this.BetegszabadsagraJaroDijLabel.Location = new System.Drawing.Point(10, 475);
            this.BetegszabadsagraJaroDijLabel.Size = new System.Drawing.Size(225, 18);
            this.BetegszabadsagraJaroDijLabel.Text = "Betegszabadságra járó díj:";
            this.BetegszabadsagraJaroDijLabel.AutoSize = false;
            this.BetegszabadsagraJaroDijLabel.BackColor = System.Drawing.Color.Transparent;
            this.BetegszabadsagraJaroDijLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BetegszabadsagraJaroDijCalcBox
            // 
            this.BetegszabadsagraJaroDijCalcBox.Name = "BetegszabadsagraJaroDijCalcBox";
            this.BetegszabadsagraJaroDijCalcBox.Location = new System.Drawing.Point(240, 472);
            this.BetegszabadsagraJaroDijCalcBox.Size = new System.Drawing.Size(120, 23);
            this.BetegszabadsagraJaroDijCalcBox.TabIndex = 31;
            // 
            // elteroBeosztasKulonbozetLabel
            // 
            this.elteroBeosztasKulonbozetLabel.Name = "elteroBeosztasKulonbozetLabel";
            this.elteroBeosztasKulonbozetLabel.Location = new System.Drawing.Point(10, 504);
            this.elteroBeosztasKulonbozetLabel.Size = new System.Drawing.Size(225, 18);
            this.elteroBeosztasKulonbozetLabel.Text = "Eltérő beosztás különbözete:";
            this.elteroBeosztasKulonbozetLabel.AutoSize = false;
            this.elteroBeosztasKulonbozetLabel.BackColor = System.Drawing.Color.Transparent;
            this.elteroBeosztasKulonbozetLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // elteroBeosztasKulonbozetTextBox
            // 
            this.elteroBeosztasKulonbozetTextBox.Name = "elteroBeosztasKulonbozetTextBox";
            this.elteroBeosztasKulonbozetTextBox.Location = new System.Drawing.Point(240, 501);
            this.elteroBeosztasKulonbozetTextBox.Size = new System.Drawing.Size(120, 23);
            this.elteroBeosztasKulonbozetTextBox.TabIndex = 32;
            // 
            // SzakkepzesiSzerzodesMtSzerintBereLabel
            // 
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.Name = "SzakkepzesiSzerzodesMtSzerintBereLabel";
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.Location = new System.Drawing.Point(10, 533);
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.Size = new System.Drawing.Size(225, 18);
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.Text = "Szakképzési szerződés (Mt.) bére:";
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.AutoSize = false;
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzakkepzesiSzerzodesMtSzerintBereLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SzakkepzesiSzerzodesMtSzerintBereCalcBox
            // 
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.Name = "SzakkepzesiSzerzodesMtSzerintBereCalcBox";
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.Location = new System.Drawing.Point(240, 530);
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.Size = new System.Drawing.Size(120, 23);
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.KeziModEngedelyezett = true;
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.TabIndex = 33;
            // 
            // AdomentesOsszegLabel
            // 
            this.AdomentesOsszegLabel.Name = "AdomentesOsszegLabel";
            this.AdomentesOsszegLabel.Location = new System.Drawing.Point(10, 562);
            this.AdomentesOsszegLabel.Size = new System.Drawing.Size(225, 18);
            this.AdomentesOsszegLabel.Text = "Adómentes összeg:";
            this.AdomentesOsszegLabel.AutoSize = false;
            this.AdomentesOsszegLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdomentesOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AdomentesOsszegCalcBox
            // 
            this.AdomentesOsszegCalcBox.Name = "AdomentesOsszegCalcBox";
            this.AdomentesOsszegCalcBox.Location = new System.Drawing.Point(240, 559);
            this.AdomentesOsszegCalcBox.Size = new System.Drawing.Size(120, 23);
            this.AdomentesOsszegCalcBox.KeziModEngedelyezett = true;
            this.AdomentesOsszegCalcBox.TabIndex = 34;
            // 
            // AdokotelesOsszegLabel
            // 
            this.AdokotelesOsszegLabel.Name = "AdokotelesOsszegLabel";
            this.AdokotelesOsszegLabel.Location = new System.Drawing.Point(10, 591);
            this.AdokotelesOsszegLabel.Size = new System.Drawing.Size(225, 18);
            this.AdokotelesOsszegLabel.Text = "Adóköteles összeg:";
            this.AdokotelesOsszegLabel.AutoSize = false;
            this.AdokotelesOsszegLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdokotelesOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AdokotelesOsszegCalcBox
            // 
            this.AdokotelesOsszegCalcBox.Name = "AdokotelesOsszegCalcBox";
            this.AdokotelesOsszegCalcBox.Location = new System.Drawing.Point(240, 588);
            this.AdokotelesOsszegCalcBox.Size = new System.Drawing.Size(120, 23);
            this.AdokotelesOsszegCalcBox.TabIndex = 35;
            // 
            // KulfoldonDolgozikJarulekAlapLabel
            // 
            this.KulfoldonDolgozikJarulekAlapLabel.Name = "KulfoldonDolgozikJarulekAlapLabel";
            this.KulfoldonDolgozikJarulekAlapLabel.Location = new System.Drawing.Point(10, 620);
            this.KulfoldonDolgozikJarulekAlapLabel.Size = new System.Drawing.Size(225, 18);
            this.KulfoldonDolgozikJarulekAlapLabel.Text = "Külföldi munka járulékalapja:";
            this.KulfoldonDolgozikJarulekAlapLabel.AutoSize = false;
            this.KulfoldonDolgozikJarulekAlapLabel.BackColor = System.Drawing.Color.Transparent;
            this.KulfoldonDolgozikJarulekAlapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // KulfoldonDolgozikJarulekAlapCalcBox
            // 
            this.KulfoldonDolgozikJarulekAlapCalcBox.Name = "KulfoldonDolgozikJarulekAlapCalcBox";
            this.KulfoldonDolgozikJarulekAlapCalcBox.Location = new System.Drawing.Point(240, 617);
            this.KulfoldonDolgozikJarulekAlapCalcBox.Size = new System.Drawing.Size(120, 23);
            this.KulfoldonDolgozikJarulekAlapCalcBox.KeziModEngedelyezett = true;
            this.KulfoldonDolgozikJarulekAlapCalcBox.TabIndex = 36;
            // 
            // groupBox16
            // 
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Location = new System.Drawing.Point(546, 5);
            this.groupBox16.Size = new System.Drawing.Size(425, 150);
            this.groupBox16.HeaderText = "Kifizetés";
            // 
            // OsszesenLabel
            // 
            this.OsszesenLabel.Name = "OsszesenLabel";
            this.OsszesenLabel.Location = new System.Drawing.Point(5, 33);
            this.OsszesenLabel.Size = new System.Drawing.Size(140, 18);
            this.OsszesenLabel.Text = "Összes jövedelem:";
            this.OsszesenLabel.AutoSize = false;
            this.OsszesenLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // osszesJovedelemCalcBox
            // 
            this.osszesJovedelemCalcBox.Name = "osszesJovedelemCalcBox";
            this.osszesJovedelemCalcBox.Location = new System.Drawing.Point(150, 30);
            this.osszesJovedelemCalcBox.Size = new System.Drawing.Size(120, 23);
            this.osszesJovedelemCalcBox.TabIndex = 37;
            // 
            // LevonasokOszesenLabel
            // 
            this.LevonasokOszesenLabel.Name = "LevonasokOszesenLabel";
            this.LevonasokOszesenLabel.Location = new System.Drawing.Point(551, 67);
            this.LevonasokOszesenLabel.Size = new System.Drawing.Size(140, 18);
            this.LevonasokOszesenLabel.Text = "Levonások:";
            this.LevonasokOszesenLabel.AutoSize = false;
            this.LevonasokOszesenLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // levonasokOsszegTextBox
            // 
            this.levonasokOsszegTextBox.Name = "levonasokOsszegTextBox";
            this.levonasokOsszegTextBox.Location = new System.Drawing.Point(696, 64);
            this.levonasokOsszegTextBox.Size = new System.Drawing.Size(120, 23);
            this.levonasokOsszegTextBox.TabIndex = 38;
            this.levonasokOsszegTextBox.ReadOnly = true;
            this.levonasokOsszegTextBox.TabStop = false;
            // 
            // LevonasokButton
            // 
            this.LevonasokButton.Name = "LevonasokButton";
            this.LevonasokButton.Location = new System.Drawing.Point(822, 64);
            this.LevonasokButton.Size = new System.Drawing.Size(140, 25);
            this.LevonasokButton.Text = "Levonások";
            this.LevonasokButton.UseVisualStyleBackColor = true;
            this.LevonasokButton.TabIndex = 39;
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Location = new System.Drawing.Point(5, 91);
            this.KoltseghelyLabel.Size = new System.Drawing.Size(140, 18);
            this.KoltseghelyLabel.Text = "Költséghely:";
            this.KoltseghelyLabel.AutoSize = false;
            this.KoltseghelyLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Location = new System.Drawing.Point(150, 88);
            this.kltsHelyListaControl.Size = new System.Drawing.Size(120, 23);
            this.kltsHelyListaControl.TabIndex = 40;
            // 
            // FelosztasButton
            // 
            this.FelosztasButton.Name = "FelosztasButton";
            this.FelosztasButton.Location = new System.Drawing.Point(276, 88);
            this.FelosztasButton.Size = new System.Drawing.Size(140, 25);
            this.FelosztasButton.Text = "Felosztás";
            this.FelosztasButton.UseVisualStyleBackColor = true;
            this.FelosztasButton.TabIndex = 41;
            // 
            // KifizetendoLabel
            // 
            this.KifizetendoLabel.Name = "KifizetendoLabel";
            this.KifizetendoLabel.Location = new System.Drawing.Point(5, 120);
            this.KifizetendoLabel.Size = new System.Drawing.Size(140, 18);
            this.KifizetendoLabel.Text = "Kifizetendő:";
            this.KifizetendoLabel.AutoSize = false;
            this.KifizetendoLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // kifizetendoTextBox
            // 
            this.kifizetendoTextBox.Name = "kifizetendoTextBox";
            this.kifizetendoTextBox.Location = new System.Drawing.Point(150, 117);
            this.kifizetendoTextBox.Size = new System.Drawing.Size(120, 23);
            this.kifizetendoTextBox.TabIndex = 42;
            // 
            // berElolegLevonasJogcimLabel
            // 
            this.berElolegLevonasJogcimLabel.Name = "berElolegLevonasJogcimLabel";
            this.berElolegLevonasJogcimLabel.Location = new System.Drawing.Point(546, 160);
            this.berElolegLevonasJogcimLabel.Size = new System.Drawing.Size(180, 18);
            this.berElolegLevonasJogcimLabel.Text = "Bérelőleg levonás jogcíme:";
            this.berElolegLevonasJogcimLabel.AutoSize = false;
            this.berElolegLevonasJogcimLabel.BackColor = System.Drawing.Color.Transparent;
            this.berElolegLevonasJogcimLabel.Visible = false;
            // 
            // berElolegLevonasJogcimListaControl
            // 
            this.berElolegLevonasJogcimListaControl.Name = "berElolegLevonasJogcimListaControl";
            this.berElolegLevonasJogcimListaControl.Location = new System.Drawing.Point(731, 157);
            this.berElolegLevonasJogcimListaControl.Size = new System.Drawing.Size(240, 25);
            this.berElolegLevonasJogcimListaControl.TabIndex = 43;
            this.berElolegLevonasJogcimListaControl.Visible = false;
            // 
            // MaganszamelyGroupBox
            // 
            this.MaganszamelyGroupBox.Name = "MaganszamelyGroupBox";
            this.MaganszamelyGroupBox.Location = new System.Drawing.Point(546, 190);
            this.MaganszamelyGroupBox.Size = new System.Drawing.Size(425, 227);
            this.MaganszamelyGroupBox.HeaderText = "Magánszemélyt terhelő";
            // 
            // label75
            // 
            this.label75.Name = "label75";
            this.label75.Location = new System.Drawing.Point(5, 30);
            this.label75.Size = new System.Drawing.Size(260, 18);
            this.label75.Text = "Személyi jövedelemadó:";
            this.label75.AutoSize = false;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            // 
            // szjaLabel
            // 
            this.szjaLabel.Name = "szjaLabel";
            this.szjaLabel.Location = new System.Drawing.Point(270, 30);
            this.szjaLabel.Size = new System.Drawing.Size(140, 18);
            this.szjaLabel.Text = "0";
            this.szjaLabel.AutoSize = false;
            this.szjaLabel.BackColor = System.Drawing.Color.Transparent;
            this.szjaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(5, 51);
            this.label46.Size = new System.Drawing.Size(260, 18);
            this.label46.Text = "Nyugdíjjárulék:";
            this.label46.AutoSize = false;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyugdJarLabel
            // 
            this.nyugdJarLabel.Name = "nyugdJarLabel";
            this.nyugdJarLabel.Location = new System.Drawing.Point(270, 51);
            this.nyugdJarLabel.Size = new System.Drawing.Size(140, 18);
            this.nyugdJarLabel.Text = "0";
            this.nyugdJarLabel.AutoSize = false;
            this.nyugdJarLabel.BackColor = System.Drawing.Color.Transparent;
            this.nyugdJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TbJarLabelStatikus
            // 
            this.TbJarLabelStatikus.Name = "TbJarLabelStatikus";
            this.TbJarLabelStatikus.Location = new System.Drawing.Point(5, 72);
            this.TbJarLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.TbJarLabelStatikus.Text = "TB járulék:";
            this.TbJarLabelStatikus.AutoSize = false;
            this.TbJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // TbJarLabel
            // 
            this.TbJarLabel.Name = "TbJarLabel";
            this.TbJarLabel.Location = new System.Drawing.Point(270, 72);
            this.TbJarLabel.Size = new System.Drawing.Size(140, 18);
            this.TbJarLabel.Text = "0";
            this.TbJarLabel.AutoSize = false;
            this.TbJarLabel.BackColor = System.Drawing.Color.Transparent;
            this.TbJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // termEBjarLabelStatikus
            // 
            this.termEBjarLabelStatikus.Name = "termEBjarLabelStatikus";
            this.termEBjarLabelStatikus.Location = new System.Drawing.Point(5, 93);
            this.termEBjarLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.termEBjarLabelStatikus.Text = "Term. egészségbizt. járulék:";
            this.termEBjarLabelStatikus.AutoSize = false;
            this.termEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // termEBjarLabel
            // 
            this.termEBjarLabel.Name = "termEBjarLabel";
            this.termEBjarLabel.Location = new System.Drawing.Point(270, 93);
            this.termEBjarLabel.Size = new System.Drawing.Size(140, 18);
            this.termEBjarLabel.Text = "0";
            this.termEBjarLabel.AutoSize = false;
            this.termEBjarLabel.BackColor = System.Drawing.Color.Transparent;
            this.termEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // penzEBjarLabelStatikus
            // 
            this.penzEBjarLabelStatikus.Name = "penzEBjarLabelStatikus";
            this.penzEBjarLabelStatikus.Location = new System.Drawing.Point(5, 114);
            this.penzEBjarLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.penzEBjarLabelStatikus.Text = "Pénzbeli egészségbizt. járulék:";
            this.penzEBjarLabelStatikus.AutoSize = false;
            this.penzEBjarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // penzEBjarLabel
            // 
            this.penzEBjarLabel.Name = "penzEBjarLabel";
            this.penzEBjarLabel.Location = new System.Drawing.Point(270, 114);
            this.penzEBjarLabel.Size = new System.Drawing.Size(140, 18);
            this.penzEBjarLabel.Text = "0";
            this.penzEBjarLabel.AutoSize = false;
            this.penzEBjarLabel.BackColor = System.Drawing.Color.Transparent;
            this.penzEBjarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // munkPiaciJarLabelStatikus
            // 
            this.munkPiaciJarLabelStatikus.Name = "munkPiaciJarLabelStatikus";
            this.munkPiaciJarLabelStatikus.Location = new System.Drawing.Point(5, 135);
            this.munkPiaciJarLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.munkPiaciJarLabelStatikus.Text = "Munkaerőpiaci járulék:";
            this.munkPiaciJarLabelStatikus.AutoSize = false;
            this.munkPiaciJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // munkPiaciJarLabel
            // 
            this.munkPiaciJarLabel.Name = "munkPiaciJarLabel";
            this.munkPiaciJarLabel.Location = new System.Drawing.Point(270, 135);
            this.munkPiaciJarLabel.Size = new System.Drawing.Size(140, 18);
            this.munkPiaciJarLabel.Text = "0";
            this.munkPiaciJarLabel.AutoSize = false;
            this.munkPiaciJarLabel.BackColor = System.Drawing.Color.Transparent;
            this.munkPiaciJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ekhoLabelOsszStatikus
            // 
            this.ekhoLabelOsszStatikus.Name = "ekhoLabelOsszStatikus";
            this.ekhoLabelOsszStatikus.Location = new System.Drawing.Point(5, 156);
            this.ekhoLabelOsszStatikus.Size = new System.Drawing.Size(260, 18);
            this.ekhoLabelOsszStatikus.Text = "EKHO:";
            this.ekhoLabelOsszStatikus.AutoSize = false;
            this.ekhoLabelOsszStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // ekhoLabelOssz
            // 
            this.ekhoLabelOssz.Name = "ekhoLabelOssz";
            this.ekhoLabelOssz.Location = new System.Drawing.Point(270, 156);
            this.ekhoLabelOssz.Size = new System.Drawing.Size(140, 18);
            this.ekhoLabelOssz.Text = "0";
            this.ekhoLabelOssz.AutoSize = false;
            this.ekhoLabelOssz.BackColor = System.Drawing.Color.Transparent;
            this.ekhoLabelOssz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SzochjMaganszemelyOsszegLabelStatikus
            // 
            this.SzochjMaganszemelyOsszegLabelStatikus.Name = "SzochjMaganszemelyOsszegLabelStatikus";
            this.SzochjMaganszemelyOsszegLabelStatikus.Location = new System.Drawing.Point(5, 177);
            this.SzochjMaganszemelyOsszegLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.SzochjMaganszemelyOsszegLabelStatikus.Text = "Szocho (magánszemély):";
            this.SzochjMaganszemelyOsszegLabelStatikus.AutoSize = false;
            this.SzochjMaganszemelyOsszegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzochjMaganszemelyOsszegLabel
            // 
            this.SzochjMaganszemelyOsszegLabel.Name = "SzochjMaganszemelyOsszegLabel";
            this.SzochjMaganszemelyOsszegLabel.Location = new System.Drawing.Point(270, 177);
            this.SzochjMaganszemelyOsszegLabel.Size = new System.Drawing.Size(140, 18);
            this.SzochjMaganszemelyOsszegLabel.Text = "0";
            this.SzochjMaganszemelyOsszegLabel.AutoSize = false;
            this.SzochjMaganszemelyOsszegLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzochjMaganszemelyOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EUSzolgJarulekLabelStatikus
            // 
            this.EUSzolgJarulekLabelStatikus.Name = "EUSzolgJarulekLabelStatikus";
            this.EUSzolgJarulekLabelStatikus.Location = new System.Drawing.Point(5, 198);
            this.EUSzolgJarulekLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.EUSzolgJarulekLabelStatikus.Text = "EU szolg. járulék:";
            this.EUSzolgJarulekLabelStatikus.AutoSize = false;
            this.EUSzolgJarulekLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // EUSzolgJarulekLabel
            // 
            this.EUSzolgJarulekLabel.Name = "EUSzolgJarulekLabel";
            this.EUSzolgJarulekLabel.Location = new System.Drawing.Point(270, 198);
            this.EUSzolgJarulekLabel.Size = new System.Drawing.Size(140, 18);
            this.EUSzolgJarulekLabel.Text = "0";
            this.EUSzolgJarulekLabel.AutoSize = false;
            this.EUSzolgJarulekLabel.BackColor = System.Drawing.Color.Transparent;
            this.EUSzolgJarulekLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox9
            // 
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Location = new System.Drawing.Point(546, 423);
            this.groupBox9.Size = new System.Drawing.Size(425, 143);
            this.groupBox9.HeaderText = "Kedvezmények";
            // 
            // csalKedvLabelStatikus
            // 
            this.csalKedvLabelStatikus.Name = "csalKedvLabelStatikus";
            this.csalKedvLabelStatikus.Location = new System.Drawing.Point(5, 30);
            this.csalKedvLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.csalKedvLabelStatikus.Text = "Családi kedvezmény:";
            this.csalKedvLabelStatikus.AutoSize = false;
            this.csalKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // csalKedvLabel
            // 
            this.csalKedvLabel.Name = "csalKedvLabel";
            this.csalKedvLabel.Location = new System.Drawing.Point(270, 30);
            this.csalKedvLabel.Size = new System.Drawing.Size(140, 18);
            this.csalKedvLabel.Text = "0";
            this.csalKedvLabel.AutoSize = false;
            this.csalKedvLabel.BackColor = System.Drawing.Color.Transparent;
            this.csalKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CsaladiJarKedvLabel
            // 
            this.CsaladiJarKedvLabel.Name = "CsaladiJarKedvLabel";
            this.CsaladiJarKedvLabel.Location = new System.Drawing.Point(5, 51);
            this.CsaladiJarKedvLabel.Size = new System.Drawing.Size(260, 18);
            this.CsaladiJarKedvLabel.Text = "Családi járulékkedvezmény:";
            this.CsaladiJarKedvLabel.AutoSize = false;
            this.CsaladiJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // csalJarKedvLabel
            // 
            this.csalJarKedvLabel.Name = "csalJarKedvLabel";
            this.csalJarKedvLabel.Location = new System.Drawing.Point(270, 51);
            this.csalJarKedvLabel.Size = new System.Drawing.Size(140, 18);
            this.csalJarKedvLabel.Text = "0";
            this.csalJarKedvLabel.AutoSize = false;
            this.csalJarKedvLabel.BackColor = System.Drawing.Color.Transparent;
            this.csalJarKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SzemKedvLabel
            // 
            this.SzemKedvLabel.Name = "SzemKedvLabel";
            this.SzemKedvLabel.Location = new System.Drawing.Point(5, 72);
            this.SzemKedvLabel.Size = new System.Drawing.Size(260, 18);
            this.SzemKedvLabel.Text = "Személyi kedvezmény:";
            this.SzemKedvLabel.AutoSize = false;
            this.SzemKedvLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // fogyKedvLabel
            // 
            this.fogyKedvLabel.Name = "fogyKedvLabel";
            this.fogyKedvLabel.Location = new System.Drawing.Point(270, 72);
            this.fogyKedvLabel.Size = new System.Drawing.Size(140, 18);
            this.fogyKedvLabel.Text = "0";
            this.fogyKedvLabel.AutoSize = false;
            this.fogyKedvLabel.BackColor = System.Drawing.Color.Transparent;
            this.fogyKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // hazasKedvLabelStatikus
            // 
            this.hazasKedvLabelStatikus.Name = "hazasKedvLabelStatikus";
            this.hazasKedvLabelStatikus.Location = new System.Drawing.Point(5, 93);
            this.hazasKedvLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.hazasKedvLabelStatikus.Text = "Első házasok kedvezménye:";
            this.hazasKedvLabelStatikus.AutoSize = false;
            this.hazasKedvLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // hazasKedvLabel
            // 
            this.hazasKedvLabel.Name = "hazasKedvLabel";
            this.hazasKedvLabel.Location = new System.Drawing.Point(270, 93);
            this.hazasKedvLabel.Size = new System.Drawing.Size(140, 18);
            this.hazasKedvLabel.Text = "0";
            this.hazasKedvLabel.AutoSize = false;
            this.hazasKedvLabel.BackColor = System.Drawing.Color.Transparent;
            this.hazasKedvLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // adomentesLabelStatikus
            // 
            this.adomentesLabelStatikus.Name = "adomentesLabelStatikus";
            this.adomentesLabelStatikus.Location = new System.Drawing.Point(5, 114);
            this.adomentesLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.adomentesLabelStatikus.Text = "Adómentes jövedelem:";
            this.adomentesLabelStatikus.AutoSize = false;
            this.adomentesLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // adomentesLabel
            // 
            this.adomentesLabel.Name = "adomentesLabel";
            this.adomentesLabel.Location = new System.Drawing.Point(270, 114);
            this.adomentesLabel.Size = new System.Drawing.Size(140, 18);
            this.adomentesLabel.Text = "0";
            this.adomentesLabel.AutoSize = false;
            this.adomentesLabel.BackColor = System.Drawing.Color.Transparent;
            this.adomentesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox10
            // 
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Location = new System.Drawing.Point(546, 572);
            this.groupBox10.Size = new System.Drawing.Size(425, 143);
            this.groupBox10.HeaderText = "Munkáltatót terhelő";
            // 
            // szochoKIVAAdoLabelStatikus
            // 
            this.szochoKIVAAdoLabelStatikus.Name = "szochoKIVAAdoLabelStatikus";
            this.szochoKIVAAdoLabelStatikus.Location = new System.Drawing.Point(5, 30);
            this.szochoKIVAAdoLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.szochoKIVAAdoLabelStatikus.Text = "Szocho/kedvezmény:";
            this.szochoKIVAAdoLabelStatikus.AutoSize = false;
            this.szochoKIVAAdoLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // szochoKIVAAdoLabel
            // 
            this.szochoKIVAAdoLabel.Name = "szochoKIVAAdoLabel";
            this.szochoKIVAAdoLabel.Location = new System.Drawing.Point(270, 30);
            this.szochoKIVAAdoLabel.Size = new System.Drawing.Size(140, 18);
            this.szochoKIVAAdoLabel.Text = "0";
            this.szochoKIVAAdoLabel.AutoSize = false;
            this.szochoKIVAAdoLabel.BackColor = System.Drawing.Color.Transparent;
            this.szochoKIVAAdoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.Location = new System.Drawing.Point(5, 51);
            this.label62.Size = new System.Drawing.Size(260, 18);
            this.label62.Text = "SZJA (munkáltató):";
            this.label62.AutoSize = false;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            // 
            // szjaCegLabel
            // 
            this.szjaCegLabel.Name = "szjaCegLabel";
            this.szjaCegLabel.Location = new System.Drawing.Point(270, 51);
            this.szjaCegLabel.Size = new System.Drawing.Size(140, 18);
            this.szjaCegLabel.Text = "0";
            this.szjaCegLabel.AutoSize = false;
            this.szjaCegLabel.BackColor = System.Drawing.Color.Transparent;
            this.szjaCegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CegetTerheloTbJarLabelStatikus
            // 
            this.CegetTerheloTbJarLabelStatikus.Name = "CegetTerheloTbJarLabelStatikus";
            this.CegetTerheloTbJarLabelStatikus.Location = new System.Drawing.Point(5, 72);
            this.CegetTerheloTbJarLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.CegetTerheloTbJarLabelStatikus.Text = "TB járulék (munkáltató):";
            this.CegetTerheloTbJarLabelStatikus.AutoSize = false;
            this.CegetTerheloTbJarLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // CegetTerheloTbJarLabel
            // 
            this.CegetTerheloTbJarLabel.Name = "CegetTerheloTbJarLabel";
            this.CegetTerheloTbJarLabel.Location = new System.Drawing.Point(270, 72);
            this.CegetTerheloTbJarLabel.Size = new System.Drawing.Size(140, 18);
            this.CegetTerheloTbJarLabel.Text = "0";
            this.CegetTerheloTbJarLabel.AutoSize = false;
            this.CegetTerheloTbJarLabel.BackColor = System.Drawing.Color.Transparent;
            this.CegetTerheloTbJarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus
            // 
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Location = new System.Drawing.Point(5, 93);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Size = new System.Drawing.Size(260, 18);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.AutoSize = false;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzochjKIVAMunkaltatoBerenkivuliOsszegLabel
            // 
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabel";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Location = new System.Drawing.Point(270, 93);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Size = new System.Drawing.Size(140, 18);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = "0";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.AutoSize = false;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SzochjKIVANEMBerenkivuliOsszegStatikus
            // 
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Name = "SzochjKIVANEMBerenkivuliOsszegStatikus";
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Location = new System.Drawing.Point(5, 114);
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Size = new System.Drawing.Size(260, 18);
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.AutoSize = false;
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzochjKIVANEMBerenkivuliOsszeg
            // 
            this.SzochjKIVANEMBerenkivuliOsszeg.Name = "SzochjKIVANEMBerenkivuliOsszeg";
            this.SzochjKIVANEMBerenkivuliOsszeg.Location = new System.Drawing.Point(270, 114);
            this.SzochjKIVANEMBerenkivuliOsszeg.Size = new System.Drawing.Size(140, 18);
            this.SzochjKIVANEMBerenkivuliOsszeg.Text = "0";
            this.SzochjKIVANEMBerenkivuliOsszeg.AutoSize = false;
            this.SzochjKIVANEMBerenkivuliOsszeg.BackColor = System.Drawing.Color.Transparent;
            this.SzochjKIVANEMBerenkivuliOsszeg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.Location = new System.Drawing.Point(546, 755);
            this.label60.Size = new System.Drawing.Size(10, 10);
            this.label60.Text = "";
            this.label60.AutoSize = false;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(5, 612);
            this.groupBox2.Size = new System.Drawing.Size(990, 45);
            this.groupBox2.Text = "";
            this.groupBox2.TabIndex = 44;
            // 
            // SzamolButton
            // 
            this.SzamolButton.Name = "SzamolButton";
            this.SzamolButton.Location = new System.Drawing.Point(10, 12);
            this.SzamolButton.Size = new System.Drawing.Size(150, 27);
            this.SzamolButton.Text = "Számol";
            this.SzamolButton.UseVisualStyleBackColor = true;
            this.SzamolButton.TabIndex = 45;
            // 
            // MentesButton
            // 
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Location = new System.Drawing.Point(660, 12);
            this.MentesButton.Size = new System.Drawing.Size(155, 27);
            this.MentesButton.Text = "Mentés(Ctrl-Ent)";
            this.MentesButton.UseVisualStyleBackColor = true;
            this.MentesButton.TabIndex = 46;
            // 
            // MegseButton
            // 
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Location = new System.Drawing.Point(825, 12);
            this.MegseButton.Size = new System.Drawing.Size(155, 27);
            this.MegseButton.Text = "Mégse(Esc)";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.TabIndex = 47;
            this.MentesButton.Click += this.MentesButton_Click;
            this.NemFizetettTavolletButton.Click += this.NemFizetettTavolletButton_Click;
            this.JogviszonyButton.Click += this.JogviszonyButton_Click;
            this.FizetettTavolletButton.Click += this.FizetettTavolletButton_Click;
            this.NaptarButton.Click += this.NaptarButton_Click;
            this.EgyebJuttatasokButton.Click += this.EgyebJuttatasokButton_Click;
            this.NemRendszeresJovedelmekButton.Click += this.NemRendszeresJovedelmekButton_Click;
            this.TBEllatasokButton.Click += this.TBEllatasokButton_Click;
            this.LevonasokButton.Click += this.LevonasokButton_Click;
            this.BerPotlekButton.Click += this.BerPotlekButton_Click;
            this.TeljesitmenyBerButton.Click += this.TeljesitmenyBerButton_Click;
            this.KeyDown += this.SzamfejtesAlkalmazottForm_KeyDown;
            this.kifnapTextBox.Validating += this.kifnapTextBox_Validating;
            this.SzamolButton.Click += this.SzamolButton_Click;
            this.LedolgozottOrakCalcBox.Validated += this.LedolgozottOrakCalcBox_Validated;
            this.LedolgozotIdoreCalcBox.Validated += this.LedolgozotIdoreCalcBox_Validated;
            this.LedolgozottOrakCalcBox.Leave += this.LedolgozottOrakCalcBox_Leave;
            this.LedolgozottNapokCalcBox.Validated += this.LedolgozottNapokCalcBox_Validated;
            this.LedolgozottNapokCalcBox.Leave += this.LedolgozottNapokCalcBox_Leave;
            this.betSzabKorrCalcBox.Validated += this.betSzabKorrCalcBox_Validated;
            this.betSzabKorrNapCalcBox.Validated += this.betSzabKorrNapCalcBox_Validated;
            this.AdokotelesOsszegCalcBox.Validated += this.AdokotelesOsszegCalcBox_Validated;
            this.KulfoldonDolgozikJarulekAlapCalcBox.Validated += this.KulfoldonDolgozikJarulekAlapCalcBox_Validated;
            this.tabControl.SelectedIndexChanged += this.tabControl_SelectedIndexChanged;
            this.kltsHelyListaControl.Validated += this.kltsHelyListaControl_Validated;
            this.MegseButton.Click += this.MegseButton_Click;
            this.berElolegLevonasJogcimListaControl.Validated += this.berElolegLevonasJogcimListaControl_Validated;
            this.AdomentesOsszegCalcBox.Validated += this.AdomentesOsszegCalcBox_Validated;
            this.SzakkepzesiSzerzodesMtSzerintBereCalcBox.Validated += this.SzakkepzesiSzerzodesMtSzerintBereCalcBox_Validated;
            this.kifizetendoTextBox.Validated += this.kifizetendoTextBox_Validated;
            this.FelosztasButton.Click += this.FelosztasButton_Click;
            this.KifizetendoLabel.DoubleClick += this.KifizetendoLabel_DoubleClick;
            this.LedolgozotIdoreLabel.DoubleClick += this.LedolgozotIdoreLabel_DoubleClick;
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazottForm_MegjelentEvent);
            this.Controls.Add(this.groupBox1);
            this.groupBox1.Controls.Add(this.label);
            this.groupBox1.Controls.Add(this.nevLabel);
            this.groupBox1.Controls.Add(this.labelado);
            this.groupBox1.Controls.Add(this.adoLabel);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.idoszakLabel);
            this.groupBox1.Controls.Add(this.labelFogjel);
            this.groupBox1.Controls.Add(this.fogjelLabel);
            this.groupBox1.Controls.Add(this.labelFogmod);
            this.groupBox1.Controls.Add(this.fogmodLabel);
            this.groupBox1.Controls.Add(this.labelFH90);
            this.groupBox1.Controls.Add(this.ModositottPicture);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.adatokTabPage);
            this.tabControl.Controls.Add(this.reportTabPage);
            this.tabControl.Controls.Add(this.ModositottTabPage);
            this.reportTabPage.Controls.Add(this.reportViewer);
            this.ModositottTabPage.Controls.Add(this.adatokModositasaControl);
            this.adatokTabPage.Controls.Add(this.JogviszonyButton);
            this.adatokTabPage.Controls.Add(this.kifnapLabel);
            this.adatokTabPage.Controls.Add(this.kifnapTextBox);
            this.adatokTabPage.Controls.Add(this.FizTavolNapLabel);
            this.adatokTabPage.Controls.Add(this.tavolletFTextBox);
            this.adatokTabPage.Controls.Add(this.FizTavoOraLabel);
            this.adatokTabPage.Controls.Add(this.tavolletFOraTextBox);
            this.adatokTabPage.Controls.Add(this.FizetettTavolletButton);
            this.adatokTabPage.Controls.Add(this.NemFizTavolNapLabel);
            this.adatokTabPage.Controls.Add(this.tavolletNFTextBox);
            this.adatokTabPage.Controls.Add(this.NemFizetettTavolletButton);
            this.adatokTabPage.Controls.Add(this.NaptarLabel);
            this.adatokTabPage.Controls.Add(this.NaptarButton);
            this.adatokTabPage.Controls.Add(this.LedolgozottNapokLabel);
            this.adatokTabPage.Controls.Add(this.LedolgozottNapokCalcBox);
            this.adatokTabPage.Controls.Add(this.LedolgozottOrakLabel);
            this.adatokTabPage.Controls.Add(this.LedolgozottOrakCalcBox);
            this.adatokTabPage.Controls.Add(this.LedolgozotIdoreLabel);
            this.adatokTabPage.Controls.Add(this.LedolgozotIdoreCalcBox);
            this.adatokTabPage.Controls.Add(this.tavIdoLabel);
            this.adatokTabPage.Controls.Add(this.tavIdoCalcBox);
            this.adatokTabPage.Controls.Add(this.berpotlekokLabel);
            this.adatokTabPage.Controls.Add(this.berpotlekTextBox);
            this.adatokTabPage.Controls.Add(this.BerPotlekButton);
            this.adatokTabPage.Controls.Add(this.TeljesitmenyBerLabel);
            this.adatokTabPage.Controls.Add(this.teljBerOCalcBox);
            this.adatokTabPage.Controls.Add(this.TeljesitmenyBerButton);
            this.adatokTabPage.Controls.Add(this.label15);
            this.adatokTabPage.Controls.Add(this.egyebJuttOsszegTextBox);
            this.adatokTabPage.Controls.Add(this.EgyebJuttatasokButton);
            this.adatokTabPage.Controls.Add(this.nemRendszLabel);
            this.adatokTabPage.Controls.Add(this.nemRendszTextBox);
            this.adatokTabPage.Controls.Add(this.NemRendszeresJovedelmekButton);
            this.adatokTabPage.Controls.Add(this.tbEllatasokLabel);
            this.adatokTabPage.Controls.Add(this.tbEllatasokTextBox);
            this.adatokTabPage.Controls.Add(this.TBEllatasokButton);
            this.adatokTabPage.Controls.Add(this.betSzabKorrLabel);
            this.adatokTabPage.Controls.Add(this.betSzabKorrCalcBox);
            this.adatokTabPage.Controls.Add(this.betSzabKorrNapLabel);
            this.adatokTabPage.Controls.Add(this.betSzabKorrNapCalcBox);
            this.adatokTabPage.Controls.Add(this.BetegszabadsagraJaroDijLabel);
            this.adatokTabPage.Controls.Add(this.BetegszabadsagraJaroDijCalcBox);
            this.adatokTabPage.Controls.Add(this.elteroBeosztasKulonbozetLabel);
            this.adatokTabPage.Controls.Add(this.elteroBeosztasKulonbozetTextBox);
            this.adatokTabPage.Controls.Add(this.SzakkepzesiSzerzodesMtSzerintBereLabel);
            this.adatokTabPage.Controls.Add(this.SzakkepzesiSzerzodesMtSzerintBereCalcBox);
            this.adatokTabPage.Controls.Add(this.AdomentesOsszegLabel);
            this.adatokTabPage.Controls.Add(this.AdomentesOsszegCalcBox);
            this.adatokTabPage.Controls.Add(this.AdokotelesOsszegLabel);
            this.adatokTabPage.Controls.Add(this.AdokotelesOsszegCalcBox);
            this.adatokTabPage.Controls.Add(this.KulfoldonDolgozikJarulekAlapLabel);
            this.adatokTabPage.Controls.Add(this.KulfoldonDolgozikJarulekAlapCalcBox);
            // The deductions row lies over the payment group but belongs to the tab page, where the
            // simplified-employment form orders it among the other rows.
            this.adatokTabPage.Controls.Add(this.LevonasokOszesenLabel);
            this.adatokTabPage.Controls.Add(this.levonasokOsszegTextBox);
            this.adatokTabPage.Controls.Add(this.LevonasokButton);
            this.adatokTabPage.Controls.Add(this.groupBox16);
            this.groupBox16.Controls.Add(this.OsszesenLabel);
            this.groupBox16.Controls.Add(this.osszesJovedelemCalcBox);
            this.groupBox16.Controls.Add(this.KoltseghelyLabel);
            this.groupBox16.Controls.Add(this.kltsHelyListaControl);
            this.groupBox16.Controls.Add(this.FelosztasButton);
            this.groupBox16.Controls.Add(this.KifizetendoLabel);
            this.groupBox16.Controls.Add(this.kifizetendoTextBox);
            this.adatokTabPage.Controls.Add(this.berElolegLevonasJogcimLabel);
            this.adatokTabPage.Controls.Add(this.berElolegLevonasJogcimListaControl);
            this.adatokTabPage.Controls.Add(this.MaganszamelyGroupBox);
            this.MaganszamelyGroupBox.Controls.Add(this.label75);
            this.MaganszamelyGroupBox.Controls.Add(this.szjaLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.label46);
            this.MaganszamelyGroupBox.Controls.Add(this.nyugdJarLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.TbJarLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.TbJarLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.termEBjarLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.termEBjarLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.penzEBjarLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.penzEBjarLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.munkPiaciJarLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.munkPiaciJarLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.ekhoLabelOsszStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.ekhoLabelOssz);
            this.MaganszamelyGroupBox.Controls.Add(this.SzochjMaganszemelyOsszegLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.SzochjMaganszemelyOsszegLabel);
            this.MaganszamelyGroupBox.Controls.Add(this.EUSzolgJarulekLabelStatikus);
            this.MaganszamelyGroupBox.Controls.Add(this.EUSzolgJarulekLabel);
            this.adatokTabPage.Controls.Add(this.groupBox9);
            this.groupBox9.Controls.Add(this.csalKedvLabelStatikus);
            this.groupBox9.Controls.Add(this.csalKedvLabel);
            this.groupBox9.Controls.Add(this.CsaladiJarKedvLabel);
            this.groupBox9.Controls.Add(this.csalJarKedvLabel);
            this.groupBox9.Controls.Add(this.SzemKedvLabel);
            this.groupBox9.Controls.Add(this.fogyKedvLabel);
            this.groupBox9.Controls.Add(this.hazasKedvLabelStatikus);
            this.groupBox9.Controls.Add(this.hazasKedvLabel);
            this.groupBox9.Controls.Add(this.adomentesLabelStatikus);
            this.groupBox9.Controls.Add(this.adomentesLabel);
            this.adatokTabPage.Controls.Add(this.groupBox10);
            this.groupBox10.Controls.Add(this.szochoKIVAAdoLabelStatikus);
            this.groupBox10.Controls.Add(this.szochoKIVAAdoLabel);
            this.groupBox10.Controls.Add(this.label62);
            this.groupBox10.Controls.Add(this.szjaCegLabel);
            this.groupBox10.Controls.Add(this.CegetTerheloTbJarLabelStatikus);
            this.groupBox10.Controls.Add(this.CegetTerheloTbJarLabel);
            this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus);
            this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel);
            this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszegStatikus);
            this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszeg);
            this.adatokTabPage.Controls.Add(this.label60);
            this.Controls.Add(this.groupBox2);
            this.groupBox2.Controls.Add(this.SzamolButton);
            this.groupBox2.Controls.Add(this.MentesButton);
            this.groupBox2.Controls.Add(this.MegseButton);
            // 
            // SzamfejtesAlkalmazottForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.KeyPreview = true;
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "SzamfejtesAlkalmazottForm";
            this.Text = "Alkalmazott havi számfejtése";
            this.tabControl.ResumeLayout(false);
            this.adatokTabPage.ResumeLayout(false);
            this.MaganszamelyGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
