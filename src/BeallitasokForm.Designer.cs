namespace Ber
{
    partial class BeallitasokForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LogoFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogINI = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogFrissit = new System.Windows.Forms.OpenFileDialog();
            this.mentesFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogM2M = new System.Windows.Forms.OpenFileDialog();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.altalnosTabPage = new System.Windows.Forms.TabPage();
            this.AdatbazisTabControl = new System.Windows.Forms.TabControl();
            this.TargyEvTabPage = new System.Windows.Forms.TabPage();
            this.ElozoEvTabPage = new System.Windows.Forms.TabPage();
            this.lokalisGrBoxControl = new Ber.GroupBoxControl();
            this.LokalisChBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DBUtvonalTextBox = new System.Windows.Forms.TextBox();
            this.TallozButton = new System.Windows.Forms.Button();
            this.CEKapcsolodasButton = new System.Windows.Forms.Button();
            this.CESemaButton = new System.Windows.Forms.Button();
            this.UjDBLetrehozButton = new System.Windows.Forms.Button();
            this.hallozatiGrBoxControl = new Ber.GroupBoxControl();
            this.SzerverChBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SzerverConStringTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SzerverDBNevTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SzerverFelhnevTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SzerverJelszoTextBox = new System.Windows.Forms.TextBox();
            this.SzerverKapcsolodasButton = new System.Windows.Forms.Button();
            this.TelepitesiUtmButton = new System.Windows.Forms.Button();
            this.TuzfalButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ElozoEviIniFileTextBox = new System.Windows.Forms.TextBox();
            this.ElozoeEviIniFileButton = new System.Windows.Forms.Button();
            this.ElozolokalisGrBoxControl = new Ber.GroupBoxControl();
            this.ElozoLokalisChBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ElozoDBUtvonalTextBox = new System.Windows.Forms.TextBox();
            this.ElozohallozatiGrBoxControl = new Ber.GroupBoxControl();
            this.ElozoSzerverChBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ElozoSzerverConStringTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ElozoSzerverDBNevTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ElozoSzerverFelhnevTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ElozoSzerverJelszoTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkUpdatesCooseBox = new Ber.ChooseBox();
            this.label13 = new System.Windows.Forms.Label();
            this.autoUpdatesCooseBox = new Ber.ChooseBox();
            this.label14 = new System.Windows.Forms.Label();
            this.showChangesCooseBox = new Ber.ChooseBox();
            this.label15 = new System.Windows.Forms.Label();
            this.topMostCooseBox = new Ber.ChooseBox();
            this.label16 = new System.Windows.Forms.Label();
            this.maximizeStartCooseBox = new Ber.ChooseBox();
            this.label17 = new System.Windows.Forms.Label();
            this.PgDnChBox = new Ber.ChooseBox();
            this.label18 = new System.Windows.Forms.Label();
            this.KotelezoenFizetendoBer = new Ber.ListaUserControl();
            this.label19 = new System.Windows.Forms.Label();
            this.ANYKPathTextBox = new System.Windows.Forms.TextBox();
            this.ANYKTallozButton = new System.Windows.Forms.Button();
            this.KapcsProjButton = new System.Windows.Forms.Button();
            this.KapProgDatabutton = new System.Windows.Forms.Button();
            this.KapDesktopbutton = new System.Windows.Forms.Button();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.LogochBox = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.LogoTextBox = new System.Windows.Forms.TextBox();
            this.LogoTallozButton = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.FrissitésTextBox = new System.Windows.Forms.TextBox();
            this.FrissitesTallozButton = new System.Windows.Forms.Button();
            this.FrissitButton = new System.Windows.Forms.Button();
            this.groupBoxControlGrafikonok = new Ber.GroupBoxControl();
            this.label22 = new System.Windows.Forms.Label();
            this.GrafikonokMegjeleniteseChBox = new Ber.ChooseBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Grafikon1Lista = new Ber.ListaUserControl();
            this.label24 = new System.Windows.Forms.Label();
            this.Grafikon2Lista = new Ber.ListaUserControl();
            this.megjelenesTabPage = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.temakListaUserControl = new Ber.ListaUserControl();
            this.label26 = new System.Windows.Forms.Label();
            this.modernTemaChBox = new Ber.ChooseBox();
            this.label27 = new System.Windows.Forms.Label();
            this.BoldFontcooseBox = new Ber.ChooseBox();
            this.label28 = new System.Windows.Forms.Label();
            this.enableAnimationCooseBox = new Ber.ChooseBox();
            this.label29 = new System.Windows.Forms.Label();
            this.animacioSebCalcBox = new Ber.CalcBox();
            this.ablakElsoSzinButton = new System.Windows.Forms.Button();
            this.ablakMasodSzinButton = new System.Windows.Forms.Button();
            this.feliratBetuSzineButton = new System.Windows.Forms.Button();
            this.lapokSzineButton = new System.Windows.Forms.Button();
            this.szovegdobozBetuSzineButton = new System.Windows.Forms.Button();
            this.menuHatterSzineButton = new System.Windows.Forms.Button();
            this.menuCimsorBetuSzineButton = new System.Windows.Forms.Button();
            this.mintaTabControl = new System.Windows.Forms.TabControl();
            this.Minta1TabPage = new System.Windows.Forms.TabPage();
            this.Minta2TabPage = new System.Windows.Forms.TabPage();
            this.nagyGroupMintaBox = new Ber.GroupBoxControl();
            this.cimsorMintaLabel = new System.Windows.Forms.Label();
            this.csoportfejlecMintaGroupBox = new Ber.GroupBoxControl();
            this.csoportbanMintaLabel = new System.Windows.Forms.Label();
            this.textMintaBox = new System.Windows.Forms.TextBox();
            this.menuMintaPanel = new System.Windows.Forms.Panel();
            this.ikocMintaPictureBox = new System.Windows.Forms.PictureBox();
            this.menuCimsorMintaLabel = new System.Windows.Forms.Label();
            this.menuMintaTreeView = new System.Windows.Forms.TreeView();
            this.LicenszTabPage = new System.Windows.Forms.TabPage();
            this.LicenszGridView = new Ber.GridViewControl();
            this.CEGNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EGYCEGES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOKALIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UjLicenszButton = new System.Windows.Forms.Button();
            this.TorolButton = new System.Windows.Forms.Button();
            this.LicenszCsereButton = new System.Windows.Forms.Button();
            this.SQLTabPage = new System.Windows.Forms.TabPage();
            this.SQLTextBox = new System.Windows.Forms.RichTextBox();
            this.SQLFuttatButton = new System.Windows.Forms.Button();
            this.SQLErdemenyTextBox = new System.Windows.Forms.RichTextBox();
            this.SMTPtabPage = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.SMTPSzolgaltatoLista = new Ber.ListaUserControl();
            this.SMTPszolgaltatoListaButton = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.SMTPSrvNevTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.SMTPPortCalcBox = new Ber.CalcBox();
            this.label33 = new System.Windows.Forms.Label();
            this.SMTPSSLChBox = new Ber.ChooseBox();
            this.SMTPTLS12Label = new System.Windows.Forms.Label();
            this.SMTPTLS12ChBox = new Ber.ChooseBox();
            this.label34 = new System.Windows.Forms.Label();
            this.SMTPFeladoCimTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.SMTPFeladoNevTextBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.SMTPLoginTextBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.SMTPPwdTextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.EMailFleladoalairasLista = new Ber.ListaUserControl();
            this.label39 = new System.Windows.Forms.Label();
            this.EMailMasolatChBox = new Ber.ChooseBox();
            this.label40 = new System.Windows.Forms.Label();
            this.EMailIntervallumCalcBox = new Ber.CalcBox();
            this.PDFMeretLabel = new System.Windows.Forms.Label();
            this.PDFMeretLista = new Ber.ListaUserControl();
            this.label41 = new System.Windows.Forms.Label();
            this.EMailLablecTextBox = new System.Windows.Forms.RichTextBox();
            this.SMTPTesztEmailButton = new System.Windows.Forms.Button();
            this.tabForwardTextBox9 = new Ber.TabForwardTextBox();
            this.MentesTabPage = new System.Windows.Forms.TabPage();
            this.mentesAktivLabel = new System.Windows.Forms.Label();
            this.MentesAdatokLabel = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.mentesHelyTextBox = new System.Windows.Forms.TextBox();
            this.MentesTallozButton = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.MentesPwdTextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.mentesKezdetTextBox = new System.Windows.Forms.MaskedTextBox();
            this.mentesGroupBox = new Ber.GroupBoxControl();
            this.label45 = new System.Windows.Forms.Label();
            this.MentesChBox1 = new Ber.ChooseBox();
            this.label46 = new System.Windows.Forms.Label();
            this.MentesChBox2 = new Ber.ChooseBox();
            this.label47 = new System.Windows.Forms.Label();
            this.MentesChBox3 = new Ber.ChooseBox();
            this.label48 = new System.Windows.Forms.Label();
            this.MentesChBox4 = new Ber.ChooseBox();
            this.label49 = new System.Windows.Forms.Label();
            this.MentesChBox5 = new Ber.ChooseBox();
            this.label50 = new System.Windows.Forms.Label();
            this.MentesChBox6 = new Ber.ChooseBox();
            this.label51 = new System.Windows.Forms.Label();
            this.MentesChBox7 = new Ber.ChooseBox();
            this.mentesBeallitButton = new System.Windows.Forms.Button();
            this.mentesTorlesButton = new System.Windows.Forms.Button();
            this.torlesAdminBeallitButton = new System.Windows.Forms.Button();
            this.mentesLogBox = new System.Windows.Forms.RichTextBox();
            this.NAVM2MTabPage = new System.Windows.Forms.TabPage();
            this.groupBoxControl2 = new Ber.GroupBoxControl();
            this.label52 = new System.Windows.Forms.Label();
            this.NAVM2MPDFChBox = new Ber.ChooseBox();
            this.label53 = new System.Windows.Forms.Label();
            this.NAVM2MPDFUtvonalTextBox = new System.Windows.Forms.TextBox();
            this.NAVM2MPDFTallozButton = new System.Windows.Forms.Button();
            this.groupBoxControl3 = new Ber.GroupBoxControl();
            this.APIKeyLabel = new System.Windows.Forms.Label();
            this.APIKeyMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.M2MAktivalvaLabel = new System.Windows.Forms.Label();
            this.AktivalButton = new System.Windows.Forms.Button();
            this.M2MImportExportButton = new System.Windows.Forms.Button();
            this.NAVM2MMasolLabel1 = new System.Windows.Forms.Label();
            this.NAVM2MMasolLabel2 = new System.Windows.Forms.Label();
            this.NAVM2MMasolButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            this.openFileDialogINI.Filter = "Beállítások (*.ini*)|*.ini*|Minden állomány|*.*";
            // 
            // labelFH1
            // 
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Size = new System.Drawing.Size(900, 30);
            this.labelFH1.Text = "Beállítások";
            this.labelFH1.AutoSize = false;
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // 
            // tabControl
            // 
            this.tabControl.Name = "tabControl";
            this.tabControl.Location = new System.Drawing.Point(5, 35);
            this.tabControl.Size = new System.Drawing.Size(890, 560);
            this.tabControl.TabIndex = 0;
            // 
            // altalnosTabPage
            // 
            this.altalnosTabPage.Name = "altalnosTabPage";
            this.altalnosTabPage.Location = new System.Drawing.Point(4, 25);
            this.altalnosTabPage.Size = new System.Drawing.Size(880, 530);
            this.altalnosTabPage.Text = "Általános";
            this.altalnosTabPage.TabIndex = 1;
            this.altalnosTabPage.UseVisualStyleBackColor = true;
            this.altalnosTabPage.AutoScroll = true;
            // 
            // AdatbazisTabControl
            // 
            this.AdatbazisTabControl.Name = "AdatbazisTabControl";
            this.AdatbazisTabControl.Location = new System.Drawing.Point(5, 5);
            this.AdatbazisTabControl.Size = new System.Drawing.Size(850, 340);
            this.AdatbazisTabControl.TabIndex = 2;
            // 
            // TargyEvTabPage
            // 
            this.TargyEvTabPage.Name = "TargyEvTabPage";
            this.TargyEvTabPage.Location = new System.Drawing.Point(4, 25);
            this.TargyEvTabPage.Size = new System.Drawing.Size(840, 310);
            this.TargyEvTabPage.Text = "Tárgyévi adatbázis";
            this.TargyEvTabPage.TabIndex = 3;
            this.TargyEvTabPage.UseVisualStyleBackColor = true;
            this.TargyEvTabPage.AutoScroll = true;
            // 
            // ElozoEvTabPage
            // 
            this.ElozoEvTabPage.Name = "ElozoEvTabPage";
            this.ElozoEvTabPage.Location = new System.Drawing.Point(4, 25);
            this.ElozoEvTabPage.Size = new System.Drawing.Size(840, 310);
            this.ElozoEvTabPage.Text = "Előző évi adatbázis";
            this.ElozoEvTabPage.TabIndex = 4;
            this.ElozoEvTabPage.UseVisualStyleBackColor = true;
            this.ElozoEvTabPage.AutoScroll = true;
            // 
            // lokalisGrBoxControl
            // 
            this.lokalisGrBoxControl.Name = "lokalisGrBoxControl";
            this.lokalisGrBoxControl.Location = new System.Drawing.Point(5, 5);
            this.lokalisGrBoxControl.Size = new System.Drawing.Size(810, 129);
            this.lokalisGrBoxControl.HeaderText = "Helyi adatbázis";
            // 
            // LokalisChBox
            // 
            this.LokalisChBox.Name = "LokalisChBox";
            this.LokalisChBox.Location = new System.Drawing.Point(180, 30);
            this.LokalisChBox.Size = new System.Drawing.Size(220, 24);
            this.LokalisChBox.Text = "Helyi adatbázis használata";
            this.LokalisChBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(10, 61);
            this.label1.Size = new System.Drawing.Size(165, 18);
            this.label1.Text = "Adatbázis helye:";
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // DBUtvonalTextBox
            // 
            this.DBUtvonalTextBox.Name = "DBUtvonalTextBox";
            this.DBUtvonalTextBox.Location = new System.Drawing.Point(180, 58);
            this.DBUtvonalTextBox.Size = new System.Drawing.Size(420, 23);
            this.DBUtvonalTextBox.TabIndex = 6;
            // 
            // TallozButton
            // 
            this.TallozButton.Name = "TallozButton";
            this.TallozButton.Location = new System.Drawing.Point(10, 86);
            this.TallozButton.Size = new System.Drawing.Size(100, 27);
            this.TallozButton.Text = "Tallóz";
            this.TallozButton.UseVisualStyleBackColor = true;
            this.TallozButton.TabIndex = 7;
            // 
            // CEKapcsolodasButton
            // 
            this.CEKapcsolodasButton.Name = "CEKapcsolodasButton";
            this.CEKapcsolodasButton.Location = new System.Drawing.Point(118, 86);
            this.CEKapcsolodasButton.Size = new System.Drawing.Size(130, 27);
            this.CEKapcsolodasButton.Text = "Kapcsolódás";
            this.CEKapcsolodasButton.UseVisualStyleBackColor = true;
            this.CEKapcsolodasButton.TabIndex = 8;
            // 
            // CESemaButton
            // 
            this.CESemaButton.Name = "CESemaButton";
            this.CESemaButton.Location = new System.Drawing.Point(256, 86);
            this.CESemaButton.Size = new System.Drawing.Size(140, 27);
            this.CESemaButton.Text = "Séma mentése";
            this.CESemaButton.UseVisualStyleBackColor = true;
            this.CESemaButton.TabIndex = 9;
            // 
            // UjDBLetrehozButton
            // 
            this.UjDBLetrehozButton.Name = "UjDBLetrehozButton";
            this.UjDBLetrehozButton.Location = new System.Drawing.Point(404, 86);
            this.UjDBLetrehozButton.Size = new System.Drawing.Size(130, 27);
            this.UjDBLetrehozButton.Text = "Új adatbázis";
            this.UjDBLetrehozButton.UseVisualStyleBackColor = true;
            this.UjDBLetrehozButton.TabIndex = 10;
            // 
            // hallozatiGrBoxControl
            // 
            this.hallozatiGrBoxControl.Name = "hallozatiGrBoxControl";
            this.hallozatiGrBoxControl.Location = new System.Drawing.Point(5, 142);
            this.hallozatiGrBoxControl.Size = new System.Drawing.Size(810, 157);
            this.hallozatiGrBoxControl.HeaderText = "Hálózati adatbázis";
            // 
            // SzerverChBox
            // 
            this.SzerverChBox.Name = "SzerverChBox";
            this.SzerverChBox.Location = new System.Drawing.Point(180, 30);
            this.SzerverChBox.Size = new System.Drawing.Size(220, 24);
            this.SzerverChBox.Text = "Hálózati (SQL Server) adatbázis";
            this.SzerverChBox.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(10, 61);
            this.label2.Size = new System.Drawing.Size(165, 18);
            this.label2.Text = "Szerver kapcsolat:";
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzerverConStringTextBox
            // 
            this.SzerverConStringTextBox.Name = "SzerverConStringTextBox";
            this.SzerverConStringTextBox.Location = new System.Drawing.Point(180, 58);
            this.SzerverConStringTextBox.Size = new System.Drawing.Size(215, 23);
            this.SzerverConStringTextBox.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(10, 89);
            this.label3.Size = new System.Drawing.Size(165, 18);
            this.label3.Text = "Adatbázis neve:";
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzerverDBNevTextBox
            // 
            this.SzerverDBNevTextBox.Name = "SzerverDBNevTextBox";
            this.SzerverDBNevTextBox.Location = new System.Drawing.Point(180, 86);
            this.SzerverDBNevTextBox.Size = new System.Drawing.Size(215, 23);
            this.SzerverDBNevTextBox.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(405, 33);
            this.label4.Size = new System.Drawing.Size(165, 18);
            this.label4.Text = "Felhasználónév:";
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzerverFelhnevTextBox
            // 
            this.SzerverFelhnevTextBox.Name = "SzerverFelhnevTextBox";
            this.SzerverFelhnevTextBox.Location = new System.Drawing.Point(575, 30);
            this.SzerverFelhnevTextBox.Size = new System.Drawing.Size(215, 23);
            this.SzerverFelhnevTextBox.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(405, 61);
            this.label5.Size = new System.Drawing.Size(165, 18);
            this.label5.Text = "Jelszó:";
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // SzerverJelszoTextBox
            // 
            this.SzerverJelszoTextBox.Name = "SzerverJelszoTextBox";
            this.SzerverJelszoTextBox.Location = new System.Drawing.Point(575, 58);
            this.SzerverJelszoTextBox.Size = new System.Drawing.Size(215, 23);
            this.SzerverJelszoTextBox.TabIndex = 15;
            // 
            // SzerverKapcsolodasButton
            // 
            this.SzerverKapcsolodasButton.Name = "SzerverKapcsolodasButton";
            this.SzerverKapcsolodasButton.Location = new System.Drawing.Point(10, 114);
            this.SzerverKapcsolodasButton.Size = new System.Drawing.Size(130, 27);
            this.SzerverKapcsolodasButton.Text = "Kapcsolódás";
            this.SzerverKapcsolodasButton.UseVisualStyleBackColor = true;
            this.SzerverKapcsolodasButton.TabIndex = 16;
            // 
            // TelepitesiUtmButton
            // 
            this.TelepitesiUtmButton.Name = "TelepitesiUtmButton";
            this.TelepitesiUtmButton.Location = new System.Drawing.Point(148, 114);
            this.TelepitesiUtmButton.Size = new System.Drawing.Size(180, 27);
            this.TelepitesiUtmButton.Text = "Telepítési útmutató";
            this.TelepitesiUtmButton.UseVisualStyleBackColor = true;
            this.TelepitesiUtmButton.TabIndex = 17;
            // 
            // TuzfalButton
            // 
            this.TuzfalButton.Name = "TuzfalButton";
            this.TuzfalButton.Location = new System.Drawing.Point(336, 114);
            this.TuzfalButton.Size = new System.Drawing.Size(160, 27);
            this.TuzfalButton.Text = "Tűzfal beállítás";
            this.TuzfalButton.UseVisualStyleBackColor = true;
            this.TuzfalButton.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(5, 8);
            this.label6.Size = new System.Drawing.Size(165, 18);
            this.label6.Text = "Előző évi beállítások:";
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoEviIniFileTextBox
            // 
            this.ElozoEviIniFileTextBox.Name = "ElozoEviIniFileTextBox";
            this.ElozoEviIniFileTextBox.Location = new System.Drawing.Point(175, 5);
            this.ElozoEviIniFileTextBox.Size = new System.Drawing.Size(230, 23);
            this.ElozoEviIniFileTextBox.TabIndex = 19;
            // 
            // ElozoeEviIniFileButton
            // 
            this.ElozoeEviIniFileButton.Name = "ElozoeEviIniFileButton";
            this.ElozoeEviIniFileButton.Location = new System.Drawing.Point(5, 33);
            this.ElozoeEviIniFileButton.Size = new System.Drawing.Size(100, 27);
            this.ElozoeEviIniFileButton.Text = "Tallóz";
            this.ElozoeEviIniFileButton.UseVisualStyleBackColor = true;
            this.ElozoeEviIniFileButton.TabIndex = 20;
            // 
            // ElozolokalisGrBoxControl
            // 
            this.ElozolokalisGrBoxControl.Name = "ElozolokalisGrBoxControl";
            this.ElozolokalisGrBoxControl.Location = new System.Drawing.Point(5, 68);
            this.ElozolokalisGrBoxControl.Size = new System.Drawing.Size(810, 94);
            this.ElozolokalisGrBoxControl.HeaderText = "Előző évi helyi adatbázis";
            // 
            // ElozoLokalisChBox
            // 
            this.ElozoLokalisChBox.Name = "ElozoLokalisChBox";
            this.ElozoLokalisChBox.Location = new System.Drawing.Point(180, 30);
            this.ElozoLokalisChBox.Size = new System.Drawing.Size(220, 24);
            this.ElozoLokalisChBox.Text = "Helyi adatbázis";
            this.ElozoLokalisChBox.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(10, 61);
            this.label7.Size = new System.Drawing.Size(165, 18);
            this.label7.Text = "Adatbázis helye:";
            this.label7.AutoSize = false;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoDBUtvonalTextBox
            // 
            this.ElozoDBUtvonalTextBox.Name = "ElozoDBUtvonalTextBox";
            this.ElozoDBUtvonalTextBox.Location = new System.Drawing.Point(180, 58);
            this.ElozoDBUtvonalTextBox.Size = new System.Drawing.Size(420, 23);
            this.ElozoDBUtvonalTextBox.TabIndex = 22;
            // 
            // ElozohallozatiGrBoxControl
            // 
            this.ElozohallozatiGrBoxControl.Name = "ElozohallozatiGrBoxControl";
            this.ElozohallozatiGrBoxControl.Location = new System.Drawing.Point(5, 170);
            this.ElozohallozatiGrBoxControl.Size = new System.Drawing.Size(810, 122);
            this.ElozohallozatiGrBoxControl.HeaderText = "Előző évi hálózati adatbázis";
            // 
            // ElozoSzerverChBox
            // 
            this.ElozoSzerverChBox.Name = "ElozoSzerverChBox";
            this.ElozoSzerverChBox.Location = new System.Drawing.Point(180, 30);
            this.ElozoSzerverChBox.Size = new System.Drawing.Size(220, 24);
            this.ElozoSzerverChBox.Text = "Hálózati adatbázis";
            this.ElozoSzerverChBox.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(10, 61);
            this.label8.Size = new System.Drawing.Size(165, 18);
            this.label8.Text = "Szerver kapcsolat:";
            this.label8.AutoSize = false;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoSzerverConStringTextBox
            // 
            this.ElozoSzerverConStringTextBox.Name = "ElozoSzerverConStringTextBox";
            this.ElozoSzerverConStringTextBox.Location = new System.Drawing.Point(180, 58);
            this.ElozoSzerverConStringTextBox.Size = new System.Drawing.Size(215, 23);
            this.ElozoSzerverConStringTextBox.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(10, 89);
            this.label9.Size = new System.Drawing.Size(165, 18);
            this.label9.Text = "Adatbázis neve:";
            this.label9.AutoSize = false;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoSzerverDBNevTextBox
            // 
            this.ElozoSzerverDBNevTextBox.Name = "ElozoSzerverDBNevTextBox";
            this.ElozoSzerverDBNevTextBox.Location = new System.Drawing.Point(180, 86);
            this.ElozoSzerverDBNevTextBox.Size = new System.Drawing.Size(215, 23);
            this.ElozoSzerverDBNevTextBox.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(405, 33);
            this.label10.Size = new System.Drawing.Size(165, 18);
            this.label10.Text = "Felhasználónév:";
            this.label10.AutoSize = false;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoSzerverFelhnevTextBox
            // 
            this.ElozoSzerverFelhnevTextBox.Name = "ElozoSzerverFelhnevTextBox";
            this.ElozoSzerverFelhnevTextBox.Location = new System.Drawing.Point(575, 30);
            this.ElozoSzerverFelhnevTextBox.Size = new System.Drawing.Size(215, 23);
            this.ElozoSzerverFelhnevTextBox.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(405, 61);
            this.label11.Size = new System.Drawing.Size(165, 18);
            this.label11.Text = "Jelszó:";
            this.label11.AutoSize = false;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // ElozoSzerverJelszoTextBox
            // 
            this.ElozoSzerverJelszoTextBox.Name = "ElozoSzerverJelszoTextBox";
            this.ElozoSzerverJelszoTextBox.Location = new System.Drawing.Point(575, 58);
            this.ElozoSzerverJelszoTextBox.Size = new System.Drawing.Size(215, 23);
            this.ElozoSzerverJelszoTextBox.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(5, 358);
            this.label12.Size = new System.Drawing.Size(165, 18);
            this.label12.Text = "Frissítések keresése (I/N):";
            this.label12.AutoSize = false;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            // 
            // checkUpdatesCooseBox
            // 
            this.checkUpdatesCooseBox.Name = "checkUpdatesCooseBox";
            this.checkUpdatesCooseBox.Location = new System.Drawing.Point(175, 355);
            this.checkUpdatesCooseBox.Size = new System.Drawing.Size(30, 23);
            this.checkUpdatesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.checkUpdatesCooseBox.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(5, 386);
            this.label13.Size = new System.Drawing.Size(165, 18);
            this.label13.Text = "Automatikus frissítés (I/N):";
            this.label13.AutoSize = false;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // 
            // autoUpdatesCooseBox
            // 
            this.autoUpdatesCooseBox.Name = "autoUpdatesCooseBox";
            this.autoUpdatesCooseBox.Location = new System.Drawing.Point(175, 383);
            this.autoUpdatesCooseBox.Size = new System.Drawing.Size(30, 23);
            this.autoUpdatesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.autoUpdatesCooseBox.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(5, 414);
            this.label14.Size = new System.Drawing.Size(165, 18);
            this.label14.Text = "Változások mutatása (I/N):";
            this.label14.AutoSize = false;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            // 
            // showChangesCooseBox
            // 
            this.showChangesCooseBox.Name = "showChangesCooseBox";
            this.showChangesCooseBox.Location = new System.Drawing.Point(175, 411);
            this.showChangesCooseBox.Size = new System.Drawing.Size(30, 23);
            this.showChangesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.showChangesCooseBox.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(5, 442);
            this.label15.Size = new System.Drawing.Size(165, 18);
            this.label15.Text = "Mindig felül (I/N):";
            this.label15.AutoSize = false;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            // 
            // topMostCooseBox
            // 
            this.topMostCooseBox.Name = "topMostCooseBox";
            this.topMostCooseBox.Location = new System.Drawing.Point(175, 439);
            this.topMostCooseBox.Size = new System.Drawing.Size(30, 23);
            this.topMostCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.topMostCooseBox.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(430, 358);
            this.label16.Size = new System.Drawing.Size(165, 18);
            this.label16.Text = "Teljes méretű indítás (I/N):";
            this.label16.AutoSize = false;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            // 
            // maximizeStartCooseBox
            // 
            this.maximizeStartCooseBox.Name = "maximizeStartCooseBox";
            this.maximizeStartCooseBox.Location = new System.Drawing.Point(600, 355);
            this.maximizeStartCooseBox.Size = new System.Drawing.Size(30, 23);
            this.maximizeStartCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.maximizeStartCooseBox.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(430, 386);
            this.label17.Size = new System.Drawing.Size(165, 18);
            this.label17.Text = "PgDn a lap végére (X):";
            this.label17.AutoSize = false;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            // 
            // PgDnChBox
            // 
            this.PgDnChBox.Name = "PgDnChBox";
            this.PgDnChBox.Location = new System.Drawing.Point(600, 383);
            this.PgDnChBox.Size = new System.Drawing.Size(30, 23);
            this.PgDnChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.PgDnChBox.TabIndex = 33;
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(430, 414);
            this.label18.Size = new System.Drawing.Size(165, 18);
            this.label18.Text = "Kötelezően fizetendő bér:";
            this.label18.AutoSize = false;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            // 
            // KotelezoenFizetendoBer
            // 
            this.KotelezoenFizetendoBer.Name = "KotelezoenFizetendoBer";
            this.KotelezoenFizetendoBer.Location = new System.Drawing.Point(600, 411);
            this.KotelezoenFizetendoBer.Size = new System.Drawing.Size(245, 25);
            this.KotelezoenFizetendoBer.TabIndex = 34;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(430, 442);
            this.label19.Size = new System.Drawing.Size(165, 18);
            this.label19.Text = "ÁNYK helye:";
            this.label19.AutoSize = false;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            // 
            // ANYKPathTextBox
            // 
            this.ANYKPathTextBox.Name = "ANYKPathTextBox";
            this.ANYKPathTextBox.Location = new System.Drawing.Point(600, 439);
            this.ANYKPathTextBox.Size = new System.Drawing.Size(245, 23);
            this.ANYKPathTextBox.TabIndex = 35;
            // 
            // ANYKTallozButton
            // 
            this.ANYKTallozButton.Name = "ANYKTallozButton";
            this.ANYKTallozButton.Location = new System.Drawing.Point(5, 467);
            this.ANYKTallozButton.Size = new System.Drawing.Size(130, 27);
            this.ANYKTallozButton.Text = "ÁNYK tallóz";
            this.ANYKTallozButton.UseVisualStyleBackColor = true;
            this.ANYKTallozButton.TabIndex = 36;
            // 
            // KapcsProjButton
            // 
            this.KapcsProjButton.Name = "KapcsProjButton";
            this.KapcsProjButton.Location = new System.Drawing.Point(143, 467);
            this.KapcsProjButton.Size = new System.Drawing.Size(140, 27);
            this.KapcsProjButton.Text = "Projekt mappa";
            this.KapcsProjButton.UseVisualStyleBackColor = true;
            this.KapcsProjButton.TabIndex = 37;
            // 
            // KapProgDatabutton
            // 
            this.KapProgDatabutton.Name = "KapProgDatabutton";
            this.KapProgDatabutton.Location = new System.Drawing.Point(291, 467);
            this.KapProgDatabutton.Size = new System.Drawing.Size(140, 27);
            this.KapProgDatabutton.Text = "ProgramData";
            this.KapProgDatabutton.UseVisualStyleBackColor = true;
            this.KapProgDatabutton.TabIndex = 38;
            // 
            // KapDesktopbutton
            // 
            this.KapDesktopbutton.Name = "KapDesktopbutton";
            this.KapDesktopbutton.Location = new System.Drawing.Point(439, 467);
            this.KapDesktopbutton.Size = new System.Drawing.Size(100, 27);
            this.KapDesktopbutton.Text = "Asztal";
            this.KapDesktopbutton.UseVisualStyleBackColor = true;
            this.KapDesktopbutton.TabIndex = 39;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Location = new System.Drawing.Point(5, 502);
            this.groupBoxControl1.Size = new System.Drawing.Size(840, 129);
            this.groupBoxControl1.HeaderText = "Céglogó";
            // 
            // LogochBox
            // 
            this.LogochBox.Name = "LogochBox";
            this.LogochBox.Location = new System.Drawing.Point(180, 30);
            this.LogochBox.Size = new System.Drawing.Size(220, 24);
            this.LogochBox.Text = "Céglogó használata";
            this.LogochBox.TabIndex = 40;
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(10, 61);
            this.label20.Size = new System.Drawing.Size(165, 18);
            this.label20.Text = "Logó állomány:";
            this.label20.AutoSize = false;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            // 
            // LogoTextBox
            // 
            this.LogoTextBox.Name = "LogoTextBox";
            this.LogoTextBox.Location = new System.Drawing.Point(180, 58);
            this.LogoTextBox.Size = new System.Drawing.Size(420, 23);
            this.LogoTextBox.TabIndex = 41;
            // 
            // LogoTallozButton
            // 
            this.LogoTallozButton.Name = "LogoTallozButton";
            this.LogoTallozButton.Location = new System.Drawing.Point(10, 86);
            this.LogoTallozButton.Size = new System.Drawing.Size(100, 27);
            this.LogoTallozButton.Text = "Tallóz";
            this.LogoTallozButton.UseVisualStyleBackColor = true;
            this.LogoTallozButton.TabIndex = 42;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(5, 642);
            this.label21.Size = new System.Drawing.Size(165, 18);
            this.label21.Text = "Frissítő állomány:";
            this.label21.AutoSize = false;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            // 
            // FrissitésTextBox
            // 
            this.FrissitésTextBox.Name = "FrissitésTextBox";
            this.FrissitésTextBox.Location = new System.Drawing.Point(175, 639);
            this.FrissitésTextBox.Size = new System.Drawing.Size(245, 23);
            this.FrissitésTextBox.TabIndex = 43;
            // 
            // FrissitesTallozButton
            // 
            this.FrissitesTallozButton.Name = "FrissitesTallozButton";
            this.FrissitesTallozButton.Location = new System.Drawing.Point(5, 667);
            this.FrissitesTallozButton.Size = new System.Drawing.Size(100, 27);
            this.FrissitesTallozButton.Text = "Tallóz";
            this.FrissitesTallozButton.UseVisualStyleBackColor = true;
            this.FrissitesTallozButton.TabIndex = 44;
            // 
            // FrissitButton
            // 
            this.FrissitButton.Name = "FrissitButton";
            this.FrissitButton.Location = new System.Drawing.Point(113, 667);
            this.FrissitButton.Size = new System.Drawing.Size(120, 27);
            this.FrissitButton.Text = "Frissítés";
            this.FrissitButton.UseVisualStyleBackColor = true;
            this.FrissitButton.TabIndex = 45;
            // 
            // groupBoxControlGrafikonok
            // 
            this.groupBoxControlGrafikonok.Name = "groupBoxControlGrafikonok";
            this.groupBoxControlGrafikonok.Location = new System.Drawing.Point(5, 702);
            this.groupBoxControlGrafikonok.Size = new System.Drawing.Size(840, 122);
            this.groupBoxControlGrafikonok.HeaderText = "Grafikonok";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(10, 33);
            this.label22.Size = new System.Drawing.Size(165, 18);
            this.label22.Text = "Grafikonok (I/N):";
            this.label22.AutoSize = false;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            // 
            // GrafikonokMegjeleniteseChBox
            // 
            this.GrafikonokMegjeleniteseChBox.Name = "GrafikonokMegjeleniteseChBox";
            this.GrafikonokMegjeleniteseChBox.Location = new System.Drawing.Point(180, 30);
            this.GrafikonokMegjeleniteseChBox.Size = new System.Drawing.Size(30, 23);
            this.GrafikonokMegjeleniteseChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.GrafikonokMegjeleniteseChBox.TabIndex = 46;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(10, 61);
            this.label23.Size = new System.Drawing.Size(165, 18);
            this.label23.Text = "1. grafikon:";
            this.label23.AutoSize = false;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            // 
            // Grafikon1Lista
            // 
            this.Grafikon1Lista.Name = "Grafikon1Lista";
            this.Grafikon1Lista.Location = new System.Drawing.Point(180, 58);
            this.Grafikon1Lista.Size = new System.Drawing.Size(300, 25);
            this.Grafikon1Lista.TabIndex = 47;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(10, 89);
            this.label24.Size = new System.Drawing.Size(165, 18);
            this.label24.Text = "2. grafikon:";
            this.label24.AutoSize = false;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            // 
            // Grafikon2Lista
            // 
            this.Grafikon2Lista.Name = "Grafikon2Lista";
            this.Grafikon2Lista.Location = new System.Drawing.Point(180, 86);
            this.Grafikon2Lista.Size = new System.Drawing.Size(300, 25);
            this.Grafikon2Lista.TabIndex = 48;
            // 
            // megjelenesTabPage
            // 
            this.megjelenesTabPage.Name = "megjelenesTabPage";
            this.megjelenesTabPage.Location = new System.Drawing.Point(4, 25);
            this.megjelenesTabPage.Size = new System.Drawing.Size(880, 530);
            this.megjelenesTabPage.Text = "Megjelenés";
            this.megjelenesTabPage.TabIndex = 49;
            this.megjelenesTabPage.UseVisualStyleBackColor = true;
            this.megjelenesTabPage.AutoScroll = true;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(5, 8);
            this.label25.Size = new System.Drawing.Size(165, 18);
            this.label25.Text = "Téma:";
            this.label25.AutoSize = false;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            // 
            // temakListaUserControl
            // 
            this.temakListaUserControl.Name = "temakListaUserControl";
            this.temakListaUserControl.Location = new System.Drawing.Point(175, 5);
            this.temakListaUserControl.Size = new System.Drawing.Size(200, 25);
            this.temakListaUserControl.TabIndex = 50;
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(5, 36);
            this.label26.Size = new System.Drawing.Size(165, 18);
            this.label26.Text = "Modern stílus (I/N):";
            this.label26.AutoSize = false;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            // 
            // modernTemaChBox
            // 
            this.modernTemaChBox.Name = "modernTemaChBox";
            this.modernTemaChBox.Location = new System.Drawing.Point(175, 33);
            this.modernTemaChBox.Size = new System.Drawing.Size(30, 23);
            this.modernTemaChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.modernTemaChBox.TabIndex = 51;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(5, 64);
            this.label27.Size = new System.Drawing.Size(165, 18);
            this.label27.Text = "Félkövér betűk (I/N):";
            this.label27.AutoSize = false;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            // 
            // BoldFontcooseBox
            // 
            this.BoldFontcooseBox.Name = "BoldFontcooseBox";
            this.BoldFontcooseBox.Location = new System.Drawing.Point(175, 61);
            this.BoldFontcooseBox.Size = new System.Drawing.Size(30, 23);
            this.BoldFontcooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.BoldFontcooseBox.TabIndex = 52;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(5, 92);
            this.label28.Size = new System.Drawing.Size(165, 18);
            this.label28.Text = "Animációk (I/N):";
            this.label28.AutoSize = false;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            // 
            // enableAnimationCooseBox
            // 
            this.enableAnimationCooseBox.Name = "enableAnimationCooseBox";
            this.enableAnimationCooseBox.Location = new System.Drawing.Point(175, 89);
            this.enableAnimationCooseBox.Size = new System.Drawing.Size(30, 23);
            this.enableAnimationCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.enableAnimationCooseBox.TabIndex = 53;
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(5, 120);
            this.label29.Size = new System.Drawing.Size(165, 18);
            this.label29.Text = "Animáció sebessége:";
            this.label29.AutoSize = false;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            // 
            // animacioSebCalcBox
            // 
            this.animacioSebCalcBox.Name = "animacioSebCalcBox";
            this.animacioSebCalcBox.Location = new System.Drawing.Point(175, 117);
            this.animacioSebCalcBox.Size = new System.Drawing.Size(80, 23);
            this.animacioSebCalcBox.TabIndex = 54;
            // 
            // ablakElsoSzinButton
            // 
            this.ablakElsoSzinButton.Name = "ablakElsoSzinButton";
            this.ablakElsoSzinButton.Location = new System.Drawing.Point(5, 145);
            this.ablakElsoSzinButton.Size = new System.Drawing.Size(200, 27);
            this.ablakElsoSzinButton.Text = "Ablak színe";
            this.ablakElsoSzinButton.UseVisualStyleBackColor = true;
            this.ablakElsoSzinButton.TabIndex = 55;
            // 
            // ablakMasodSzinButton
            // 
            this.ablakMasodSzinButton.Name = "ablakMasodSzinButton";
            this.ablakMasodSzinButton.Location = new System.Drawing.Point(213, 145);
            this.ablakMasodSzinButton.Size = new System.Drawing.Size(200, 27);
            this.ablakMasodSzinButton.Text = "Ablak második színe";
            this.ablakMasodSzinButton.UseVisualStyleBackColor = true;
            this.ablakMasodSzinButton.TabIndex = 56;
            // 
            // feliratBetuSzineButton
            // 
            this.feliratBetuSzineButton.Name = "feliratBetuSzineButton";
            this.feliratBetuSzineButton.Location = new System.Drawing.Point(421, 145);
            this.feliratBetuSzineButton.Size = new System.Drawing.Size(200, 27);
            this.feliratBetuSzineButton.Text = "Feliratok színe";
            this.feliratBetuSzineButton.UseVisualStyleBackColor = true;
            this.feliratBetuSzineButton.TabIndex = 57;
            // 
            // lapokSzineButton
            // 
            this.lapokSzineButton.Name = "lapokSzineButton";
            this.lapokSzineButton.Location = new System.Drawing.Point(629, 145);
            this.lapokSzineButton.Size = new System.Drawing.Size(200, 27);
            this.lapokSzineButton.Text = "Lapok színe";
            this.lapokSzineButton.UseVisualStyleBackColor = true;
            this.lapokSzineButton.TabIndex = 58;
            // 
            // szovegdobozBetuSzineButton
            // 
            this.szovegdobozBetuSzineButton.Name = "szovegdobozBetuSzineButton";
            this.szovegdobozBetuSzineButton.Location = new System.Drawing.Point(5, 180);
            this.szovegdobozBetuSzineButton.Size = new System.Drawing.Size(200, 27);
            this.szovegdobozBetuSzineButton.Text = "Szövegdobozok színe";
            this.szovegdobozBetuSzineButton.UseVisualStyleBackColor = true;
            this.szovegdobozBetuSzineButton.TabIndex = 59;
            // 
            // menuHatterSzineButton
            // 
            this.menuHatterSzineButton.Name = "menuHatterSzineButton";
            this.menuHatterSzineButton.Location = new System.Drawing.Point(213, 180);
            this.menuHatterSzineButton.Size = new System.Drawing.Size(200, 27);
            this.menuHatterSzineButton.Text = "Menü háttérszíne";
            this.menuHatterSzineButton.UseVisualStyleBackColor = true;
            this.menuHatterSzineButton.TabIndex = 60;
            // 
            // menuCimsorBetuSzineButton
            // 
            this.menuCimsorBetuSzineButton.Name = "menuCimsorBetuSzineButton";
            this.menuCimsorBetuSzineButton.Location = new System.Drawing.Point(421, 180);
            this.menuCimsorBetuSzineButton.Size = new System.Drawing.Size(200, 27);
            this.menuCimsorBetuSzineButton.Text = "Menü címsor színe";
            this.menuCimsorBetuSzineButton.UseVisualStyleBackColor = true;
            this.menuCimsorBetuSzineButton.TabIndex = 61;
            // 
            // mintaTabControl
            // 
            this.mintaTabControl.Name = "mintaTabControl";
            this.mintaTabControl.Location = new System.Drawing.Point(5, 260);
            this.mintaTabControl.Size = new System.Drawing.Size(850, 250);
            this.mintaTabControl.TabIndex = 62;
            // 
            // Minta1TabPage
            // 
            this.Minta1TabPage.Name = "Minta1TabPage";
            this.Minta1TabPage.Location = new System.Drawing.Point(4, 25);
            this.Minta1TabPage.Size = new System.Drawing.Size(840, 220);
            this.Minta1TabPage.Text = "Ablak minta";
            this.Minta1TabPage.TabIndex = 63;
            this.Minta1TabPage.UseVisualStyleBackColor = true;
            this.Minta1TabPage.AutoScroll = true;
            // 
            // Minta2TabPage
            // 
            this.Minta2TabPage.Name = "Minta2TabPage";
            this.Minta2TabPage.Location = new System.Drawing.Point(4, 25);
            this.Minta2TabPage.Size = new System.Drawing.Size(840, 220);
            this.Minta2TabPage.Text = "Menü minta";
            this.Minta2TabPage.TabIndex = 64;
            this.Minta2TabPage.UseVisualStyleBackColor = true;
            this.Minta2TabPage.AutoScroll = true;
            // 
            // nagyGroupMintaBox
            // 
            this.nagyGroupMintaBox.Name = "nagyGroupMintaBox";
            this.nagyGroupMintaBox.Location = new System.Drawing.Point(5, 5);
            this.nagyGroupMintaBox.Size = new System.Drawing.Size(820, 200);
            this.nagyGroupMintaBox.HeaderText = "Ablak";
            // 
            // cimsorMintaLabel
            // 
            this.cimsorMintaLabel.Name = "cimsorMintaLabel";
            this.cimsorMintaLabel.Location = new System.Drawing.Point(15, 30);
            this.cimsorMintaLabel.Size = new System.Drawing.Size(300, 18);
            this.cimsorMintaLabel.Text = "Címsor felirat";
            this.cimsorMintaLabel.AutoSize = false;
            this.cimsorMintaLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // csoportfejlecMintaGroupBox
            // 
            this.csoportfejlecMintaGroupBox.Name = "csoportfejlecMintaGroupBox";
            this.csoportfejlecMintaGroupBox.Location = new System.Drawing.Point(15, 60);
            this.csoportfejlecMintaGroupBox.Size = new System.Drawing.Size(500, 120);
            this.csoportfejlecMintaGroupBox.HeaderText = "Csoport";
            // 
            // csoportbanMintaLabel
            // 
            this.csoportbanMintaLabel.Name = "csoportbanMintaLabel";
            this.csoportbanMintaLabel.Location = new System.Drawing.Point(15, 40);
            this.csoportbanMintaLabel.Size = new System.Drawing.Size(200, 18);
            this.csoportbanMintaLabel.Text = "Felirat a csoportban:";
            this.csoportbanMintaLabel.AutoSize = false;
            this.csoportbanMintaLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // textMintaBox
            // 
            this.textMintaBox.Name = "textMintaBox";
            this.textMintaBox.Location = new System.Drawing.Point(220, 37);
            this.textMintaBox.Size = new System.Drawing.Size(200, 23);
            this.textMintaBox.TabIndex = 65;
            this.textMintaBox.Text = "Szövegdoboz";
            // 
            // menuMintaPanel
            // 
            this.menuMintaPanel.Name = "menuMintaPanel";
            this.menuMintaPanel.Location = new System.Drawing.Point(5, 5);
            this.menuMintaPanel.Size = new System.Drawing.Size(300, 30);
            // 
            // ikocMintaPictureBox
            // 
            this.ikocMintaPictureBox.Name = "ikocMintaPictureBox";
            this.ikocMintaPictureBox.Location = new System.Drawing.Point(4, 4);
            this.ikocMintaPictureBox.Size = new System.Drawing.Size(22, 22);
            // 
            // menuCimsorMintaLabel
            // 
            this.menuCimsorMintaLabel.Name = "menuCimsorMintaLabel";
            this.menuCimsorMintaLabel.Location = new System.Drawing.Point(30, 6);
            this.menuCimsorMintaLabel.Size = new System.Drawing.Size(250, 18);
            this.menuCimsorMintaLabel.Text = "Menü";
            this.menuCimsorMintaLabel.AutoSize = false;
            this.menuCimsorMintaLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // menuMintaTreeView
            // 
            this.menuMintaTreeView.Name = "menuMintaTreeView";
            this.menuMintaTreeView.Location = new System.Drawing.Point(5, 35);
            this.menuMintaTreeView.Size = new System.Drawing.Size(300, 175);
            this.menuMintaTreeView.TabIndex = 66;
            // 
            // LicenszTabPage
            // 
            this.LicenszTabPage.Name = "LicenszTabPage";
            this.LicenszTabPage.Location = new System.Drawing.Point(4, 25);
            this.LicenszTabPage.Size = new System.Drawing.Size(880, 530);
            this.LicenszTabPage.Text = "Licensz";
            this.LicenszTabPage.TabIndex = 67;
            this.LicenszTabPage.UseVisualStyleBackColor = true;
            this.LicenszTabPage.AutoScroll = true;
            // 
            // LicenszGridView
            // 
            this.LicenszGridView.Name = "LicenszGridView";
            this.LicenszGridView.Location = new System.Drawing.Point(5, 5);
            this.LicenszGridView.Size = new System.Drawing.Size(850, 420);
            this.LicenszGridView.AllowUserToResizeRows = false;
            this.LicenszGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LicenszGridView.TabIndex = 68;
            this.LicenszGridView.AllowUserToAddRows = false;
            this.LicenszGridView.ReadOnly = true;
            // 
            // CEGNEV
            // 
            this.CEGNEV.Name = "CEGNEV";
            this.CEGNEV.HeaderText = "Cégnév";
            this.CEGNEV.DataPropertyName = "CEGNEV";
            this.CEGNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.DataPropertyName = "ADOSZAM";
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // EGYCEGES
            // 
            this.EGYCEGES.Name = "EGYCEGES";
            this.EGYCEGES.HeaderText = "Egycéges";
            this.EGYCEGES.DataPropertyName = "EGYCEGES";
            this.EGYCEGES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // LOKALIS
            // 
            this.LOKALIS.Name = "LOKALIS";
            this.LOKALIS.HeaderText = "Lokális";
            this.LOKALIS.DataPropertyName = "LOKALIS";
            this.LOKALIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LicenszGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CEGNEV, this.ADOSZAM, this.EGYCEGES, this.LOKALIS });
            // 
            // UjLicenszButton
            // 
            this.UjLicenszButton.Name = "UjLicenszButton";
            this.UjLicenszButton.Location = new System.Drawing.Point(5, 433);
            this.UjLicenszButton.Size = new System.Drawing.Size(150, 27);
            this.UjLicenszButton.Text = "Új licensz";
            this.UjLicenszButton.UseVisualStyleBackColor = true;
            this.UjLicenszButton.TabIndex = 69;
            // 
            // TorolButton
            // 
            this.TorolButton.Name = "TorolButton";
            this.TorolButton.Location = new System.Drawing.Point(163, 433);
            this.TorolButton.Size = new System.Drawing.Size(150, 27);
            this.TorolButton.Text = "Törlés";
            this.TorolButton.UseVisualStyleBackColor = true;
            this.TorolButton.TabIndex = 70;
            // 
            // LicenszCsereButton
            // 
            this.LicenszCsereButton.Name = "LicenszCsereButton";
            this.LicenszCsereButton.Location = new System.Drawing.Point(321, 433);
            this.LicenszCsereButton.Size = new System.Drawing.Size(150, 27);
            this.LicenszCsereButton.Text = "Licensz csere";
            this.LicenszCsereButton.UseVisualStyleBackColor = true;
            this.LicenszCsereButton.TabIndex = 71;
            // 
            // SQLTabPage
            // 
            this.SQLTabPage.Name = "SQLTabPage";
            this.SQLTabPage.Location = new System.Drawing.Point(4, 25);
            this.SQLTabPage.Size = new System.Drawing.Size(880, 530);
            this.SQLTabPage.Text = "SQL";
            this.SQLTabPage.TabIndex = 72;
            this.SQLTabPage.UseVisualStyleBackColor = true;
            this.SQLTabPage.AutoScroll = true;
            // 
            // SQLTextBox
            // 
            this.SQLTextBox.Name = "SQLTextBox";
            this.SQLTextBox.Location = new System.Drawing.Point(5, 5);
            this.SQLTextBox.Size = new System.Drawing.Size(850, 220);
            this.SQLTextBox.TabIndex = 73;
            // 
            // SQLFuttatButton
            // 
            this.SQLFuttatButton.Name = "SQLFuttatButton";
            this.SQLFuttatButton.Location = new System.Drawing.Point(5, 232);
            this.SQLFuttatButton.Size = new System.Drawing.Size(150, 27);
            this.SQLFuttatButton.Text = "Futtatás";
            this.SQLFuttatButton.UseVisualStyleBackColor = true;
            this.SQLFuttatButton.TabIndex = 74;
            // 
            // SQLErdemenyTextBox
            // 
            this.SQLErdemenyTextBox.Name = "SQLErdemenyTextBox";
            this.SQLErdemenyTextBox.Location = new System.Drawing.Point(5, 265);
            this.SQLErdemenyTextBox.Size = new System.Drawing.Size(850, 240);
            this.SQLErdemenyTextBox.TabIndex = 75;
            // 
            // SMTPtabPage
            // 
            this.SMTPtabPage.Name = "SMTPtabPage";
            this.SMTPtabPage.Location = new System.Drawing.Point(4, 25);
            this.SMTPtabPage.Size = new System.Drawing.Size(880, 530);
            this.SMTPtabPage.Text = "E-mail";
            this.SMTPtabPage.TabIndex = 76;
            this.SMTPtabPage.UseVisualStyleBackColor = true;
            this.SMTPtabPage.AutoScroll = true;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(5, 8);
            this.label30.Size = new System.Drawing.Size(165, 18);
            this.label30.Text = "Szolgáltató:";
            this.label30.AutoSize = false;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPSzolgaltatoLista
            // 
            this.SMTPSzolgaltatoLista.Name = "SMTPSzolgaltatoLista";
            this.SMTPSzolgaltatoLista.Location = new System.Drawing.Point(175, 5);
            this.SMTPSzolgaltatoLista.Size = new System.Drawing.Size(200, 25);
            this.SMTPSzolgaltatoLista.TabIndex = 77;
            // 
            // SMTPszolgaltatoListaButton
            // 
            this.SMTPszolgaltatoListaButton.Name = "SMTPszolgaltatoListaButton";
            this.SMTPszolgaltatoListaButton.Location = new System.Drawing.Point(5, 33);
            this.SMTPszolgaltatoListaButton.Size = new System.Drawing.Size(220, 27);
            this.SMTPszolgaltatoListaButton.Text = "Szolgáltató beállításai";
            this.SMTPszolgaltatoListaButton.UseVisualStyleBackColor = true;
            this.SMTPszolgaltatoListaButton.TabIndex = 78;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(5, 71);
            this.label31.Size = new System.Drawing.Size(165, 18);
            this.label31.Text = "SMTP szerver:";
            this.label31.AutoSize = false;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPSrvNevTextBox
            // 
            this.SMTPSrvNevTextBox.Name = "SMTPSrvNevTextBox";
            this.SMTPSrvNevTextBox.Location = new System.Drawing.Point(175, 68);
            this.SMTPSrvNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.SMTPSrvNevTextBox.TabIndex = 79;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(5, 99);
            this.label32.Size = new System.Drawing.Size(165, 18);
            this.label32.Text = "Port:";
            this.label32.AutoSize = false;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPPortCalcBox
            // 
            this.SMTPPortCalcBox.Name = "SMTPPortCalcBox";
            this.SMTPPortCalcBox.Location = new System.Drawing.Point(175, 96);
            this.SMTPPortCalcBox.Size = new System.Drawing.Size(80, 23);
            this.SMTPPortCalcBox.TabIndex = 80;
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(5, 127);
            this.label33.Size = new System.Drawing.Size(165, 18);
            this.label33.Text = "SSL (I/N):";
            this.label33.AutoSize = false;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPSSLChBox
            // 
            this.SMTPSSLChBox.Name = "SMTPSSLChBox";
            this.SMTPSSLChBox.Location = new System.Drawing.Point(175, 124);
            this.SMTPSSLChBox.Size = new System.Drawing.Size(30, 23);
            this.SMTPSSLChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.SMTPSSLChBox.TabIndex = 81;
            // 
            // SMTPTLS12Label
            // 
            this.SMTPTLS12Label.Name = "SMTPTLS12Label";
            this.SMTPTLS12Label.Location = new System.Drawing.Point(5, 155);
            this.SMTPTLS12Label.Size = new System.Drawing.Size(165, 18);
            this.SMTPTLS12Label.Text = "TLS 1.2 (I/N):";
            this.SMTPTLS12Label.AutoSize = false;
            this.SMTPTLS12Label.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPTLS12ChBox
            // 
            this.SMTPTLS12ChBox.Name = "SMTPTLS12ChBox";
            this.SMTPTLS12ChBox.Location = new System.Drawing.Point(175, 152);
            this.SMTPTLS12ChBox.Size = new System.Drawing.Size(30, 23);
            this.SMTPTLS12ChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.SMTPTLS12ChBox.TabIndex = 82;
            // 
            // label34
            // 
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(5, 183);
            this.label34.Size = new System.Drawing.Size(165, 18);
            this.label34.Text = "Feladó címe:";
            this.label34.AutoSize = false;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPFeladoCimTextBox
            // 
            this.SMTPFeladoCimTextBox.Name = "SMTPFeladoCimTextBox";
            this.SMTPFeladoCimTextBox.Location = new System.Drawing.Point(175, 180);
            this.SMTPFeladoCimTextBox.Size = new System.Drawing.Size(220, 23);
            this.SMTPFeladoCimTextBox.TabIndex = 83;
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(5, 211);
            this.label35.Size = new System.Drawing.Size(165, 18);
            this.label35.Text = "Feladó neve:";
            this.label35.AutoSize = false;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPFeladoNevTextBox
            // 
            this.SMTPFeladoNevTextBox.Name = "SMTPFeladoNevTextBox";
            this.SMTPFeladoNevTextBox.Location = new System.Drawing.Point(175, 208);
            this.SMTPFeladoNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.SMTPFeladoNevTextBox.TabIndex = 84;
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(5, 239);
            this.label36.Size = new System.Drawing.Size(165, 18);
            this.label36.Text = "Felhasználónév:";
            this.label36.AutoSize = false;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPLoginTextBox
            // 
            this.SMTPLoginTextBox.Name = "SMTPLoginTextBox";
            this.SMTPLoginTextBox.Location = new System.Drawing.Point(175, 236);
            this.SMTPLoginTextBox.Size = new System.Drawing.Size(220, 23);
            this.SMTPLoginTextBox.TabIndex = 85;
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(430, 71);
            this.label37.Size = new System.Drawing.Size(165, 18);
            this.label37.Text = "Jelszó:";
            this.label37.AutoSize = false;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            // 
            // SMTPPwdTextBox
            // 
            this.SMTPPwdTextBox.Name = "SMTPPwdTextBox";
            this.SMTPPwdTextBox.Location = new System.Drawing.Point(600, 68);
            this.SMTPPwdTextBox.Size = new System.Drawing.Size(220, 23);
            this.SMTPPwdTextBox.TabIndex = 86;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(430, 99);
            this.label38.Size = new System.Drawing.Size(165, 18);
            this.label38.Text = "Feladó aláírása:";
            this.label38.AutoSize = false;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            // 
            // EMailFleladoalairasLista
            // 
            this.EMailFleladoalairasLista.Name = "EMailFleladoalairasLista";
            this.EMailFleladoalairasLista.Location = new System.Drawing.Point(600, 96);
            this.EMailFleladoalairasLista.Size = new System.Drawing.Size(240, 25);
            this.EMailFleladoalairasLista.TabIndex = 87;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(430, 127);
            this.label39.Size = new System.Drawing.Size(165, 18);
            this.label39.Text = "Másolat a cégnek (I/N):";
            this.label39.AutoSize = false;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            // 
            // EMailMasolatChBox
            // 
            this.EMailMasolatChBox.Name = "EMailMasolatChBox";
            this.EMailMasolatChBox.Location = new System.Drawing.Point(600, 124);
            this.EMailMasolatChBox.Size = new System.Drawing.Size(30, 23);
            this.EMailMasolatChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EMailMasolatChBox.TabIndex = 88;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(430, 155);
            this.label40.Size = new System.Drawing.Size(165, 18);
            this.label40.Text = "Küldési időköz (mp):";
            this.label40.AutoSize = false;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            // 
            // EMailIntervallumCalcBox
            // 
            this.EMailIntervallumCalcBox.Name = "EMailIntervallumCalcBox";
            this.EMailIntervallumCalcBox.Location = new System.Drawing.Point(600, 152);
            this.EMailIntervallumCalcBox.Size = new System.Drawing.Size(80, 23);
            this.EMailIntervallumCalcBox.TabIndex = 89;
            // 
            // PDFMeretLabel
            // 
            this.PDFMeretLabel.Name = "PDFMeretLabel";
            this.PDFMeretLabel.Location = new System.Drawing.Point(430, 183);
            this.PDFMeretLabel.Size = new System.Drawing.Size(165, 18);
            this.PDFMeretLabel.Text = "PDF méret:";
            this.PDFMeretLabel.AutoSize = false;
            this.PDFMeretLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // PDFMeretLista
            // 
            this.PDFMeretLista.Name = "PDFMeretLista";
            this.PDFMeretLista.Location = new System.Drawing.Point(600, 180);
            this.PDFMeretLista.Size = new System.Drawing.Size(200, 25);
            this.PDFMeretLista.TabIndex = 90;
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.Location = new System.Drawing.Point(430, 211);
            this.label41.Size = new System.Drawing.Size(165, 18);
            this.label41.Text = "E-mail lábléc:";
            this.label41.AutoSize = false;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            // 
            // EMailLablecTextBox
            // 
            this.EMailLablecTextBox.Name = "EMailLablecTextBox";
            this.EMailLablecTextBox.Location = new System.Drawing.Point(600, 208);
            this.EMailLablecTextBox.Size = new System.Drawing.Size(245, 23);
            this.EMailLablecTextBox.TabIndex = 91;
            // 
            // SMTPTesztEmailButton
            // 
            this.SMTPTesztEmailButton.Name = "SMTPTesztEmailButton";
            this.SMTPTesztEmailButton.Location = new System.Drawing.Point(5, 264);
            this.SMTPTesztEmailButton.Size = new System.Drawing.Size(150, 27);
            this.SMTPTesztEmailButton.Text = "Teszt e-mail";
            this.SMTPTesztEmailButton.UseVisualStyleBackColor = true;
            this.SMTPTesztEmailButton.TabIndex = 92;
            // 
            // tabForwardTextBox9
            // 
            this.tabForwardTextBox9.Name = "tabForwardTextBox9";
            this.tabForwardTextBox9.Location = new System.Drawing.Point(5, 500);
            this.tabForwardTextBox9.Size = new System.Drawing.Size(10, 10);
            this.tabForwardTextBox9.TabIndex = 93;
            this.tabForwardTextBox9.Visible = false;
            // 
            // MentesTabPage
            // 
            this.MentesTabPage.Name = "MentesTabPage";
            this.MentesTabPage.Location = new System.Drawing.Point(4, 25);
            this.MentesTabPage.Size = new System.Drawing.Size(880, 530);
            this.MentesTabPage.Text = "Automatikus mentés";
            this.MentesTabPage.TabIndex = 94;
            this.MentesTabPage.UseVisualStyleBackColor = true;
            this.MentesTabPage.AutoScroll = true;
            // 
            // mentesAktivLabel
            // 
            this.mentesAktivLabel.Name = "mentesAktivLabel";
            this.mentesAktivLabel.Location = new System.Drawing.Point(5, 8);
            this.mentesAktivLabel.Size = new System.Drawing.Size(200, 18);
            this.mentesAktivLabel.Text = "Automatikus mentés állapota:";
            this.mentesAktivLabel.AutoSize = false;
            this.mentesAktivLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesAdatokLabel
            // 
            this.MentesAdatokLabel.Name = "MentesAdatokLabel";
            this.MentesAdatokLabel.Location = new System.Drawing.Point(5, 36);
            this.MentesAdatokLabel.Size = new System.Drawing.Size(820, 18);
            this.MentesAdatokLabel.Text = "";
            this.MentesAdatokLabel.AutoSize = false;
            this.MentesAdatokLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.Location = new System.Drawing.Point(5, 64);
            this.label42.Size = new System.Drawing.Size(165, 18);
            this.label42.Text = "Mentés helye:";
            this.label42.AutoSize = false;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            // 
            // mentesHelyTextBox
            // 
            this.mentesHelyTextBox.Name = "mentesHelyTextBox";
            this.mentesHelyTextBox.Location = new System.Drawing.Point(175, 61);
            this.mentesHelyTextBox.Size = new System.Drawing.Size(420, 23);
            this.mentesHelyTextBox.TabIndex = 95;
            // 
            // MentesTallozButton
            // 
            this.MentesTallozButton.Name = "MentesTallozButton";
            this.MentesTallozButton.Location = new System.Drawing.Point(5, 89);
            this.MentesTallozButton.Size = new System.Drawing.Size(100, 27);
            this.MentesTallozButton.Text = "Tallóz";
            this.MentesTallozButton.UseVisualStyleBackColor = true;
            this.MentesTallozButton.TabIndex = 96;
            // 
            // label43
            // 
            this.label43.Name = "label43";
            this.label43.Location = new System.Drawing.Point(5, 127);
            this.label43.Size = new System.Drawing.Size(165, 18);
            this.label43.Text = "Windows jelszó:";
            this.label43.AutoSize = false;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesPwdTextBox
            // 
            this.MentesPwdTextBox.Name = "MentesPwdTextBox";
            this.MentesPwdTextBox.Location = new System.Drawing.Point(175, 124);
            this.MentesPwdTextBox.Size = new System.Drawing.Size(220, 23);
            this.MentesPwdTextBox.TabIndex = 97;
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(5, 155);
            this.label44.Size = new System.Drawing.Size(165, 18);
            this.label44.Text = "Mentés időpontja (óó:pp):";
            this.label44.AutoSize = false;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            // 
            // mentesKezdetTextBox
            // 
            this.mentesKezdetTextBox.Name = "mentesKezdetTextBox";
            this.mentesKezdetTextBox.Location = new System.Drawing.Point(175, 152);
            this.mentesKezdetTextBox.Size = new System.Drawing.Size(60, 23);
            this.mentesKezdetTextBox.TabIndex = 98;
            // 
            // mentesGroupBox
            // 
            this.mentesGroupBox.Name = "mentesGroupBox";
            this.mentesGroupBox.Location = new System.Drawing.Point(5, 180);
            this.mentesGroupBox.Size = new System.Drawing.Size(840, 94);
            this.mentesGroupBox.HeaderText = "Mentési napok";
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.Location = new System.Drawing.Point(10, 33);
            this.label45.Size = new System.Drawing.Size(165, 18);
            this.label45.Text = "Hétfő (X):";
            this.label45.AutoSize = false;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox1
            // 
            this.MentesChBox1.Name = "MentesChBox1";
            this.MentesChBox1.Location = new System.Drawing.Point(180, 30);
            this.MentesChBox1.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox1.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox1.TabIndex = 99;
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(10, 61);
            this.label46.Size = new System.Drawing.Size(165, 18);
            this.label46.Text = "Kedd (X):";
            this.label46.AutoSize = false;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox2
            // 
            this.MentesChBox2.Name = "MentesChBox2";
            this.MentesChBox2.Location = new System.Drawing.Point(180, 58);
            this.MentesChBox2.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox2.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox2.TabIndex = 100;
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(215, 33);
            this.label47.Size = new System.Drawing.Size(165, 18);
            this.label47.Text = "Szerda (X):";
            this.label47.AutoSize = false;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox3
            // 
            this.MentesChBox3.Name = "MentesChBox3";
            this.MentesChBox3.Location = new System.Drawing.Point(385, 30);
            this.MentesChBox3.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox3.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox3.TabIndex = 101;
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.Location = new System.Drawing.Point(215, 61);
            this.label48.Size = new System.Drawing.Size(165, 18);
            this.label48.Text = "Csütörtök (X):";
            this.label48.AutoSize = false;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox4
            // 
            this.MentesChBox4.Name = "MentesChBox4";
            this.MentesChBox4.Location = new System.Drawing.Point(385, 58);
            this.MentesChBox4.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox4.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox4.TabIndex = 102;
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.Location = new System.Drawing.Point(420, 33);
            this.label49.Size = new System.Drawing.Size(165, 18);
            this.label49.Text = "Péntek (X):";
            this.label49.AutoSize = false;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox5
            // 
            this.MentesChBox5.Name = "MentesChBox5";
            this.MentesChBox5.Location = new System.Drawing.Point(590, 30);
            this.MentesChBox5.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox5.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox5.TabIndex = 103;
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.Location = new System.Drawing.Point(420, 61);
            this.label50.Size = new System.Drawing.Size(165, 18);
            this.label50.Text = "Szombat (X):";
            this.label50.AutoSize = false;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox6
            // 
            this.MentesChBox6.Name = "MentesChBox6";
            this.MentesChBox6.Location = new System.Drawing.Point(590, 58);
            this.MentesChBox6.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox6.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox6.TabIndex = 104;
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.Location = new System.Drawing.Point(625, 33);
            this.label51.Size = new System.Drawing.Size(165, 18);
            this.label51.Text = "Vasárnap (X):";
            this.label51.AutoSize = false;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            // 
            // MentesChBox7
            // 
            this.MentesChBox7.Name = "MentesChBox7";
            this.MentesChBox7.Location = new System.Drawing.Point(795, 30);
            this.MentesChBox7.Size = new System.Drawing.Size(25, 23);
            this.MentesChBox7.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MentesChBox7.TabIndex = 105;
            // 
            // mentesBeallitButton
            // 
            this.mentesBeallitButton.Name = "mentesBeallitButton";
            this.mentesBeallitButton.Location = new System.Drawing.Point(5, 282);
            this.mentesBeallitButton.Size = new System.Drawing.Size(190, 27);
            this.mentesBeallitButton.Text = "Időzítés beállítása";
            this.mentesBeallitButton.UseVisualStyleBackColor = true;
            this.mentesBeallitButton.TabIndex = 106;
            // 
            // mentesTorlesButton
            // 
            this.mentesTorlesButton.Name = "mentesTorlesButton";
            this.mentesTorlesButton.Location = new System.Drawing.Point(203, 282);
            this.mentesTorlesButton.Size = new System.Drawing.Size(170, 27);
            this.mentesTorlesButton.Text = "Időzítés törlése";
            this.mentesTorlesButton.UseVisualStyleBackColor = true;
            this.mentesTorlesButton.TabIndex = 107;
            // 
            // torlesAdminBeallitButton
            // 
            this.torlesAdminBeallitButton.Name = "torlesAdminBeallitButton";
            this.torlesAdminBeallitButton.Location = new System.Drawing.Point(381, 282);
            this.torlesAdminBeallitButton.Size = new System.Drawing.Size(150, 27);
            this.torlesAdminBeallitButton.Text = "Törlés (admin)";
            this.torlesAdminBeallitButton.UseVisualStyleBackColor = true;
            this.torlesAdminBeallitButton.TabIndex = 108;
            // 
            // mentesLogBox
            // 
            this.mentesLogBox.Name = "mentesLogBox";
            this.mentesLogBox.Location = new System.Drawing.Point(5, 317);
            this.mentesLogBox.Size = new System.Drawing.Size(840, 150);
            this.mentesLogBox.TabIndex = 109;
            // 
            // NAVM2MTabPage
            // 
            this.NAVM2MTabPage.Name = "NAVM2MTabPage";
            this.NAVM2MTabPage.Location = new System.Drawing.Point(4, 25);
            this.NAVM2MTabPage.Size = new System.Drawing.Size(880, 530);
            this.NAVM2MTabPage.Text = "NAV M2M";
            this.NAVM2MTabPage.TabIndex = 110;
            this.NAVM2MTabPage.UseVisualStyleBackColor = true;
            this.NAVM2MTabPage.AutoScroll = true;
            // 
            // groupBoxControl2
            // 
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Location = new System.Drawing.Point(5, 5);
            this.groupBoxControl2.Size = new System.Drawing.Size(840, 129);
            this.groupBoxControl2.HeaderText = "PDF mentés";
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.Location = new System.Drawing.Point(10, 33);
            this.label52.Size = new System.Drawing.Size(165, 18);
            this.label52.Text = "Letöltött PDF mentése (I/N):";
            this.label52.AutoSize = false;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            // 
            // NAVM2MPDFChBox
            // 
            this.NAVM2MPDFChBox.Name = "NAVM2MPDFChBox";
            this.NAVM2MPDFChBox.Location = new System.Drawing.Point(180, 30);
            this.NAVM2MPDFChBox.Size = new System.Drawing.Size(30, 23);
            this.NAVM2MPDFChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.NAVM2MPDFChBox.TabIndex = 111;
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.Location = new System.Drawing.Point(10, 61);
            this.label53.Size = new System.Drawing.Size(165, 18);
            this.label53.Text = "Mentés helye:";
            this.label53.AutoSize = false;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            // 
            // NAVM2MPDFUtvonalTextBox
            // 
            this.NAVM2MPDFUtvonalTextBox.Name = "NAVM2MPDFUtvonalTextBox";
            this.NAVM2MPDFUtvonalTextBox.Location = new System.Drawing.Point(180, 58);
            this.NAVM2MPDFUtvonalTextBox.Size = new System.Drawing.Size(420, 23);
            this.NAVM2MPDFUtvonalTextBox.TabIndex = 112;
            // 
            // NAVM2MPDFTallozButton
            // 
            this.NAVM2MPDFTallozButton.Name = "NAVM2MPDFTallozButton";
            this.NAVM2MPDFTallozButton.Location = new System.Drawing.Point(10, 86);
            this.NAVM2MPDFTallozButton.Size = new System.Drawing.Size(100, 27);
            this.NAVM2MPDFTallozButton.Text = "Tallóz";
            this.NAVM2MPDFTallozButton.UseVisualStyleBackColor = true;
            this.NAVM2MPDFTallozButton.TabIndex = 113;
            // 
            // groupBoxControl3
            // 
            this.groupBoxControl3.Name = "groupBoxControl3";
            this.groupBoxControl3.Location = new System.Drawing.Point(5, 142);
            this.groupBoxControl3.Size = new System.Drawing.Size(840, 220);
            this.groupBoxControl3.HeaderText = "Aktiválás";
            // 
            // APIKeyLabel
            // 
            this.APIKeyLabel.Name = "APIKeyLabel";
            this.APIKeyLabel.Location = new System.Drawing.Point(10, 33);
            this.APIKeyLabel.Size = new System.Drawing.Size(165, 18);
            this.APIKeyLabel.Text = "API kulcs:";
            this.APIKeyLabel.AutoSize = false;
            this.APIKeyLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // APIKeyMaskedTextBox
            // 
            this.APIKeyMaskedTextBox.Name = "APIKeyMaskedTextBox";
            this.APIKeyMaskedTextBox.Location = new System.Drawing.Point(180, 30);
            this.APIKeyMaskedTextBox.Size = new System.Drawing.Size(420, 23);
            this.APIKeyMaskedTextBox.TabIndex = 114;
            // 
            // M2MAktivalvaLabel
            // 
            this.M2MAktivalvaLabel.Name = "M2MAktivalvaLabel";
            this.M2MAktivalvaLabel.Location = new System.Drawing.Point(10, 61);
            this.M2MAktivalvaLabel.Size = new System.Drawing.Size(400, 18);
            this.M2MAktivalvaLabel.Text = "Az M2M kapcsolat aktiválva.";
            this.M2MAktivalvaLabel.AutoSize = false;
            this.M2MAktivalvaLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // AktivalButton
            // 
            this.AktivalButton.Name = "AktivalButton";
            this.AktivalButton.Location = new System.Drawing.Point(10, 86);
            this.AktivalButton.Size = new System.Drawing.Size(130, 27);
            this.AktivalButton.Text = "Aktiválás";
            this.AktivalButton.UseVisualStyleBackColor = true;
            this.AktivalButton.TabIndex = 115;
            // 
            // M2MImportExportButton
            // 
            this.M2MImportExportButton.Name = "M2MImportExportButton";
            this.M2MImportExportButton.Location = new System.Drawing.Point(148, 86);
            this.M2MImportExportButton.Size = new System.Drawing.Size(260, 27);
            this.M2MImportExportButton.Text = "Regisztráció import (Ctrl-X)";
            this.M2MImportExportButton.UseVisualStyleBackColor = true;
            this.M2MImportExportButton.TabIndex = 116;
            // 
            // NAVM2MMasolLabel1
            // 
            this.NAVM2MMasolLabel1.Name = "NAVM2MMasolLabel1";
            this.NAVM2MMasolLabel1.Location = new System.Drawing.Point(10, 124);
            this.NAVM2MMasolLabel1.Size = new System.Drawing.Size(400, 18);
            this.NAVM2MMasolLabel1.Text = "Az aktiválási adatok átmásolhatók";
            this.NAVM2MMasolLabel1.AutoSize = false;
            this.NAVM2MMasolLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // NAVM2MMasolLabel2
            // 
            this.NAVM2MMasolLabel2.Name = "NAVM2MMasolLabel2";
            this.NAVM2MMasolLabel2.Location = new System.Drawing.Point(10, 152);
            this.NAVM2MMasolLabel2.Size = new System.Drawing.Size(400, 18);
            this.NAVM2MMasolLabel2.Text = "az előző évi programból.";
            this.NAVM2MMasolLabel2.AutoSize = false;
            this.NAVM2MMasolLabel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // NAVM2MMasolButton
            // 
            this.NAVM2MMasolButton.Name = "NAVM2MMasolButton";
            this.NAVM2MMasolButton.Location = new System.Drawing.Point(10, 177);
            this.NAVM2MMasolButton.Size = new System.Drawing.Size(200, 27);
            this.NAVM2MMasolButton.Text = "Másolás előző évből";
            this.NAVM2MMasolButton.UseVisualStyleBackColor = true;
            this.NAVM2MMasolButton.TabIndex = 117;
            // 
            // OKButton
            // 
            this.OKButton.Name = "OKButton";
            this.OKButton.Location = new System.Drawing.Point(560, 600);
            this.OKButton.Size = new System.Drawing.Size(150, 27);
            this.OKButton.Text = "Rendben(Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.TabIndex = 118;
            // 
            // MegseButton
            // 
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Location = new System.Drawing.Point(720, 600);
            this.MegseButton.Size = new System.Drawing.Size(150, 27);
            this.MegseButton.Text = "Mégse(Esc)";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.TabIndex = 119;
            this.SzerverJelszoTextBox.PasswordChar = '*';
            this.ElozoSzerverJelszoTextBox.PasswordChar = '*';
            this.SMTPPwdTextBox.PasswordChar = '*';
            this.MentesPwdTextBox.PasswordChar = '*';
            this.mentesKezdetTextBox.Mask = "00:00";
            this.UjDBLetrehozButton.Visible = false;
            this.KapcsProjButton.Visible = false;
            this.KapProgDatabutton.Visible = false;
            this.KapDesktopbutton.Visible = false;
            this.torlesAdminBeallitButton.Visible = false;
            this.M2MAktivalvaLabel.Visible = false;
            this.PgDnChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.mentesLogBox.ReadOnly = true;
            this.MentesChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox2.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox3.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox4.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox5.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox6.Erteke = Ber.ChooseBox.Ertekek.X;
            this.MentesChBox7.Erteke = Ber.ChooseBox.Ertekek.X;
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.Location = new System.Drawing.Point(0, 0);
            this.label61.Size = new System.Drawing.Size(1, 1);
            this.label61.Text = "";
            this.label61.AutoSize = false;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Visible = false;
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.Location = new System.Drawing.Point(0, 0);
            this.label60.Size = new System.Drawing.Size(1, 1);
            this.label60.Text = "";
            this.label60.AutoSize = false;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Visible = false;
            // 
            // label59
            // 
            this.label59.Name = "label59";
            this.label59.Location = new System.Drawing.Point(0, 0);
            this.label59.Size = new System.Drawing.Size(1, 1);
            this.label59.Text = "";
            this.label59.AutoSize = false;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Visible = false;
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.Location = new System.Drawing.Point(0, 0);
            this.label58.Size = new System.Drawing.Size(1, 1);
            this.label58.Text = "";
            this.label58.AutoSize = false;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Visible = false;
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.Location = new System.Drawing.Point(0, 0);
            this.label57.Size = new System.Drawing.Size(1, 1);
            this.label57.Text = "";
            this.label57.AutoSize = false;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Visible = false;
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.Location = new System.Drawing.Point(0, 0);
            this.label56.Size = new System.Drawing.Size(1, 1);
            this.label56.Text = "";
            this.label56.AutoSize = false;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Visible = false;
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Size = new System.Drawing.Size(1, 1);
            this.label55.Text = "";
            this.label55.AutoSize = false;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Visible = false;
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.Location = new System.Drawing.Point(0, 0);
            this.label54.Size = new System.Drawing.Size(1, 1);
            this.label54.Text = "";
            this.label54.AutoSize = false;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Visible = false;
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.Location = new System.Drawing.Point(0, 0);
            this.label62.Size = new System.Drawing.Size(1, 1);
            this.label62.Text = "";
            this.label62.AutoSize = false;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Visible = false;
            // 
            // label63
            // 
            this.label63.Name = "label63";
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Size = new System.Drawing.Size(1, 1);
            this.label63.Text = "";
            this.label63.AutoSize = false;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Visible = false;
            // 
            // label64
            // 
            this.label64.Name = "label64";
            this.label64.Location = new System.Drawing.Point(0, 0);
            this.label64.Size = new System.Drawing.Size(1, 1);
            this.label64.Text = "";
            this.label64.AutoSize = false;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Visible = false;
            // 
            // label66
            // 
            this.label66.Name = "label66";
            this.label66.Location = new System.Drawing.Point(0, 0);
            this.label66.Size = new System.Drawing.Size(1, 1);
            this.label66.Text = "";
            this.label66.AutoSize = false;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Visible = false;
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Size = new System.Drawing.Size(1, 1);
            this.label65.Text = "";
            this.label65.AutoSize = false;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Visible = false;
            // 
            // label74
            // 
            this.label74.Name = "label74";
            this.label74.Location = new System.Drawing.Point(0, 0);
            this.label74.Size = new System.Drawing.Size(1, 1);
            this.label74.Text = "";
            this.label74.AutoSize = false;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Visible = false;
            // 
            // label77
            // 
            this.label77.Name = "label77";
            this.label77.Location = new System.Drawing.Point(0, 0);
            this.label77.Size = new System.Drawing.Size(1, 1);
            this.label77.Text = "";
            this.label77.AutoSize = false;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Visible = false;
            // 
            // label71
            // 
            this.label71.Name = "label71";
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Size = new System.Drawing.Size(1, 1);
            this.label71.Text = "";
            this.label71.AutoSize = false;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Visible = false;
            // 
            // label67
            // 
            this.label67.Name = "label67";
            this.label67.Location = new System.Drawing.Point(0, 0);
            this.label67.Size = new System.Drawing.Size(1, 1);
            this.label67.Text = "";
            this.label67.AutoSize = false;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Visible = false;
            this.OKButton.Click += this.OKButton_Click;
            this.ablakElsoSzinButton.Click += this.ablakElsoSzinButton_Click;
            this.ablakMasodSzinButton.Click += this.ablakMasodSzinButton_Click;
            this.feliratBetuSzineButton.Click += this.feliratBetuSzineButton_Click;
            this.szovegdobozBetuSzineButton.Click += this.szovegdobozBetuSzineButton_Click;
            this.lapokSzineButton.Click += this.lapokSzineButton_Click;
            this.menuHatterSzineButton.Click += this.menuHatterSzineButton_Click;
            this.menuCimsorBetuSzineButton.Click += this.menuCimsorBetuSzineButton_Click;
            this.checkUpdatesCooseBox.TextChanged += this.checkUpdatesCooseBox_TextChanged;
            this.showChangesCooseBox.TextChanged += this.showChangesCooseBox_TextChanged;
            this.topMostCooseBox.TextChanged += this.topMostCooseBox_TextChanged;
            this.enableAnimationCooseBox.TextChanged += this.enableAnimationCooseBox_TextChanged;
            this.MegseButton.Click += this.MegseButton_Click;
            this.animacioSebCalcBox.Validating += this.animacioSebCalcBox_Validating;
            this.temakListaUserControl.Validated += this.temakListaUserControl_Validated;
            this.maximizeStartCooseBox.TextChanged += this.maximizeStartCooseBox_TextChanged;
            this.modernTemaChBox.TextChanged += this.modernTemaChBox_TextChanged;
            this.BoldFontcooseBox.TextChanged += this.BoldFontcooseBox_TextChanged;
            this.TallozButton.Click += this.TallozButton_Click;
            this.LokalisChBox.CheckStateChanged += this.LokalisChBox_CheckStateChanged;
            this.SzerverChBox.CheckedChanged += this.SzerverChBox_CheckedChanged;
            this.CEKapcsolodasButton.Click += this.CEKapcsolodasButton_Click;
            this.SzerverKapcsolodasButton.Click += this.SzerverKapcsolodasButton_Click;
            this.CESemaButton.Click += this.CESemaButton_Click;
            this.TelepitesiUtmButton.Click += this.TelepitesiUtmButton_Click;
            this.TuzfalButton.Click += this.TuzfalButton_Click;
            this.KeyDown += this.BeallitasokForm_KeyDown;
            this.ANYKTallozButton.Click += this.ANYKTallozButton_Click;
            this.ANYKPathTextBox.Validated += this.ANYKPathTextBox_Validated;
            this.LogoTallozButton.Click += this.LogoTallozButton_Click;
            this.LogochBox.CheckedChanged += this.LogochBox_CheckedChanged;
            this.tabControl.SelectedIndexChanged += this.tabControl_SelectedIndexChanged;
            this.TorolButton.Click += this.TorolButton_Click;
            this.UjLicenszButton.Click += this.UjLicenszButton_Click;
            this.SQLFuttatButton.Click += this.SQLFuttatButton_Click;
            this.ElozoeEviIniFileButton.Click += this.ElozoeEviIniFileButton_Click;
            this.ElozoEviIniFileTextBox.Validated += this.ElozoEviIniFileTextBox_Validated;
            this.FrissitesTallozButton.Click += this.FrissitesTallozButton_Click;
            this.FrissitButton.Click += this.FrissitButton_Click;
            this.KapcsProjButton.Click += this.KapcsProjButton_Click;
            this.KapProgDatabutton.Click += this.KapProgDatabutton_Click;
            this.KapDesktopbutton.Click += this.KapDesktopbutton_Click;
            this.autoUpdatesCooseBox.TextChanged += this.autoUpdatesCooseBox_TextChanged;
            this.PgDnChBox.TextChanged += this.PgDnChBox_TextChanged;
            this.UjDBLetrehozButton.Click += this.UjDBLetrehozButton_Click;
            this.GrafikonokMegjeleniteseChBox.TextChanged += this.GrafikonokMegjeleniteseChBox_TextChanged;
            this.SMTPTesztEmailButton.Click += this.SMTPTesztEmailButton_Click;
            this.SMTPszolgaltatoListaButton.Click += this.SMTPszolgaltatoListaButton_Click;
            this.LicenszCsereButton.Click += this.LicenszCsereButton_Click;
            this.mentesBeallitButton.Click += this.mentesBeallitButton_Click;
            this.torlesAdminBeallitButton.Click += this.torlesAdminBeallitButton_Click;
            this.mentesTorlesButton.Click += this.mentesTorlesButton_Click;
            this.mentesKezdetTextBox.Validating += this.mentesKezdetTextBox_Validating;
            this.MentesPwdTextBox.Validating += this.MentesPwdTextBox_Validating;
            this.mentesHelyTextBox.Validating += this.mentesHelyTextBox_Validating;
            this.SMTPSSLChBox.Validating += this.SMTPSSLChBox_Validating;
            this.PDFMeretLista.Enter += this.PDFMeretLista_Enter;
            this.MentesTallozButton.Click += this.MentesTallozButton_Click;
            this.EMailIntervallumCalcBox.Enter += this.EMailIntervallumCalcBox_Enter;
            this.AktivalButton.Click += this.AktivalButton_Click;
            this.NAVM2MPDFTallozButton.Click += this.NAVM2MPDFTallozButton_Click;
            this.M2MImportExportButton.Click += this.M2MImportExportButton_Click;
            this.NAVM2MMasolButton.Click += this.NAVM2MMasolButton_Click;
            this.Grafikon1Lista.Validated += this.GrafikonLista_Validated;
            this.Grafikon2Lista.Validated += this.GrafikonLista_Validated;
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.altalnosTabPage);
            this.altalnosTabPage.Controls.Add(this.AdatbazisTabControl);
            this.AdatbazisTabControl.Controls.Add(this.TargyEvTabPage);
            this.AdatbazisTabControl.Controls.Add(this.ElozoEvTabPage);
            this.TargyEvTabPage.Controls.Add(this.lokalisGrBoxControl);
            this.lokalisGrBoxControl.Controls.Add(this.LokalisChBox);
            this.lokalisGrBoxControl.Controls.Add(this.label1);
            this.lokalisGrBoxControl.Controls.Add(this.DBUtvonalTextBox);
            this.lokalisGrBoxControl.Controls.Add(this.TallozButton);
            this.lokalisGrBoxControl.Controls.Add(this.CEKapcsolodasButton);
            this.lokalisGrBoxControl.Controls.Add(this.CESemaButton);
            this.lokalisGrBoxControl.Controls.Add(this.UjDBLetrehozButton);
            this.TargyEvTabPage.Controls.Add(this.hallozatiGrBoxControl);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverChBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label2);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverConStringTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label3);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverDBNevTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label4);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverFelhnevTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.label5);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverJelszoTextBox);
            this.hallozatiGrBoxControl.Controls.Add(this.SzerverKapcsolodasButton);
            this.hallozatiGrBoxControl.Controls.Add(this.TelepitesiUtmButton);
            this.hallozatiGrBoxControl.Controls.Add(this.TuzfalButton);
            this.ElozoEvTabPage.Controls.Add(this.label6);
            this.ElozoEvTabPage.Controls.Add(this.ElozoEviIniFileTextBox);
            this.ElozoEvTabPage.Controls.Add(this.ElozoeEviIniFileButton);
            this.ElozoEvTabPage.Controls.Add(this.ElozolokalisGrBoxControl);
            this.ElozolokalisGrBoxControl.Controls.Add(this.ElozoLokalisChBox);
            this.ElozolokalisGrBoxControl.Controls.Add(this.label7);
            this.ElozolokalisGrBoxControl.Controls.Add(this.ElozoDBUtvonalTextBox);
            this.ElozoEvTabPage.Controls.Add(this.ElozohallozatiGrBoxControl);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverChBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label8);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverConStringTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label9);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverDBNevTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label10);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverFelhnevTextBox);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.label11);
            this.ElozohallozatiGrBoxControl.Controls.Add(this.ElozoSzerverJelszoTextBox);
            this.altalnosTabPage.Controls.Add(this.label12);
            this.altalnosTabPage.Controls.Add(this.checkUpdatesCooseBox);
            this.altalnosTabPage.Controls.Add(this.label13);
            this.altalnosTabPage.Controls.Add(this.autoUpdatesCooseBox);
            this.altalnosTabPage.Controls.Add(this.label14);
            this.altalnosTabPage.Controls.Add(this.showChangesCooseBox);
            this.altalnosTabPage.Controls.Add(this.label15);
            this.altalnosTabPage.Controls.Add(this.topMostCooseBox);
            this.altalnosTabPage.Controls.Add(this.label16);
            this.altalnosTabPage.Controls.Add(this.maximizeStartCooseBox);
            this.altalnosTabPage.Controls.Add(this.label17);
            this.altalnosTabPage.Controls.Add(this.PgDnChBox);
            this.altalnosTabPage.Controls.Add(this.label18);
            this.altalnosTabPage.Controls.Add(this.KotelezoenFizetendoBer);
            this.altalnosTabPage.Controls.Add(this.label19);
            this.altalnosTabPage.Controls.Add(this.ANYKPathTextBox);
            this.altalnosTabPage.Controls.Add(this.ANYKTallozButton);
            this.altalnosTabPage.Controls.Add(this.KapcsProjButton);
            this.altalnosTabPage.Controls.Add(this.KapProgDatabutton);
            this.altalnosTabPage.Controls.Add(this.KapDesktopbutton);
            this.altalnosTabPage.Controls.Add(this.groupBoxControl1);
            this.groupBoxControl1.Controls.Add(this.LogochBox);
            this.groupBoxControl1.Controls.Add(this.label20);
            this.groupBoxControl1.Controls.Add(this.LogoTextBox);
            this.groupBoxControl1.Controls.Add(this.LogoTallozButton);
            this.altalnosTabPage.Controls.Add(this.label21);
            this.altalnosTabPage.Controls.Add(this.FrissitésTextBox);
            this.altalnosTabPage.Controls.Add(this.FrissitesTallozButton);
            this.altalnosTabPage.Controls.Add(this.FrissitButton);
            this.altalnosTabPage.Controls.Add(this.groupBoxControlGrafikonok);
            this.groupBoxControlGrafikonok.Controls.Add(this.label22);
            this.groupBoxControlGrafikonok.Controls.Add(this.GrafikonokMegjeleniteseChBox);
            this.groupBoxControlGrafikonok.Controls.Add(this.label23);
            this.groupBoxControlGrafikonok.Controls.Add(this.Grafikon1Lista);
            this.groupBoxControlGrafikonok.Controls.Add(this.label24);
            this.groupBoxControlGrafikonok.Controls.Add(this.Grafikon2Lista);
            this.tabControl.Controls.Add(this.megjelenesTabPage);
            this.megjelenesTabPage.Controls.Add(this.label25);
            this.megjelenesTabPage.Controls.Add(this.temakListaUserControl);
            this.megjelenesTabPage.Controls.Add(this.label26);
            this.megjelenesTabPage.Controls.Add(this.modernTemaChBox);
            this.megjelenesTabPage.Controls.Add(this.label27);
            this.megjelenesTabPage.Controls.Add(this.BoldFontcooseBox);
            this.megjelenesTabPage.Controls.Add(this.label28);
            this.megjelenesTabPage.Controls.Add(this.enableAnimationCooseBox);
            this.megjelenesTabPage.Controls.Add(this.label29);
            this.megjelenesTabPage.Controls.Add(this.animacioSebCalcBox);
            this.megjelenesTabPage.Controls.Add(this.ablakElsoSzinButton);
            this.megjelenesTabPage.Controls.Add(this.ablakMasodSzinButton);
            this.megjelenesTabPage.Controls.Add(this.feliratBetuSzineButton);
            this.megjelenesTabPage.Controls.Add(this.lapokSzineButton);
            this.megjelenesTabPage.Controls.Add(this.szovegdobozBetuSzineButton);
            this.megjelenesTabPage.Controls.Add(this.menuHatterSzineButton);
            this.megjelenesTabPage.Controls.Add(this.menuCimsorBetuSzineButton);
            this.megjelenesTabPage.Controls.Add(this.mintaTabControl);
            this.mintaTabControl.Controls.Add(this.Minta1TabPage);
            this.mintaTabControl.Controls.Add(this.Minta2TabPage);
            this.Minta1TabPage.Controls.Add(this.nagyGroupMintaBox);
            this.nagyGroupMintaBox.Controls.Add(this.cimsorMintaLabel);
            this.nagyGroupMintaBox.Controls.Add(this.csoportfejlecMintaGroupBox);
            this.csoportfejlecMintaGroupBox.Controls.Add(this.csoportbanMintaLabel);
            this.csoportfejlecMintaGroupBox.Controls.Add(this.textMintaBox);
            this.Minta2TabPage.Controls.Add(this.menuMintaPanel);
            this.menuMintaPanel.Controls.Add(this.ikocMintaPictureBox);
            this.menuMintaPanel.Controls.Add(this.menuCimsorMintaLabel);
            this.Minta2TabPage.Controls.Add(this.menuMintaTreeView);
            this.tabControl.Controls.Add(this.LicenszTabPage);
            this.LicenszTabPage.Controls.Add(this.LicenszGridView);
            this.LicenszTabPage.Controls.Add(this.UjLicenszButton);
            this.LicenszTabPage.Controls.Add(this.TorolButton);
            this.LicenszTabPage.Controls.Add(this.LicenszCsereButton);
            this.tabControl.Controls.Add(this.SQLTabPage);
            this.SQLTabPage.Controls.Add(this.SQLTextBox);
            this.SQLTabPage.Controls.Add(this.SQLFuttatButton);
            this.SQLTabPage.Controls.Add(this.SQLErdemenyTextBox);
            this.tabControl.Controls.Add(this.SMTPtabPage);
            this.SMTPtabPage.Controls.Add(this.label30);
            this.SMTPtabPage.Controls.Add(this.SMTPSzolgaltatoLista);
            this.SMTPtabPage.Controls.Add(this.SMTPszolgaltatoListaButton);
            this.SMTPtabPage.Controls.Add(this.label31);
            this.SMTPtabPage.Controls.Add(this.SMTPSrvNevTextBox);
            this.SMTPtabPage.Controls.Add(this.label32);
            this.SMTPtabPage.Controls.Add(this.SMTPPortCalcBox);
            this.SMTPtabPage.Controls.Add(this.label33);
            this.SMTPtabPage.Controls.Add(this.SMTPSSLChBox);
            this.SMTPtabPage.Controls.Add(this.SMTPTLS12Label);
            this.SMTPtabPage.Controls.Add(this.SMTPTLS12ChBox);
            this.SMTPtabPage.Controls.Add(this.label34);
            this.SMTPtabPage.Controls.Add(this.SMTPFeladoCimTextBox);
            this.SMTPtabPage.Controls.Add(this.label35);
            this.SMTPtabPage.Controls.Add(this.SMTPFeladoNevTextBox);
            this.SMTPtabPage.Controls.Add(this.label36);
            this.SMTPtabPage.Controls.Add(this.SMTPLoginTextBox);
            this.SMTPtabPage.Controls.Add(this.label37);
            this.SMTPtabPage.Controls.Add(this.SMTPPwdTextBox);
            this.SMTPtabPage.Controls.Add(this.label38);
            this.SMTPtabPage.Controls.Add(this.EMailFleladoalairasLista);
            this.SMTPtabPage.Controls.Add(this.label39);
            this.SMTPtabPage.Controls.Add(this.EMailMasolatChBox);
            this.SMTPtabPage.Controls.Add(this.label40);
            this.SMTPtabPage.Controls.Add(this.EMailIntervallumCalcBox);
            this.SMTPtabPage.Controls.Add(this.PDFMeretLabel);
            this.SMTPtabPage.Controls.Add(this.PDFMeretLista);
            this.SMTPtabPage.Controls.Add(this.label41);
            this.SMTPtabPage.Controls.Add(this.EMailLablecTextBox);
            this.SMTPtabPage.Controls.Add(this.SMTPTesztEmailButton);
            this.SMTPtabPage.Controls.Add(this.tabForwardTextBox9);
            this.tabControl.Controls.Add(this.MentesTabPage);
            this.MentesTabPage.Controls.Add(this.mentesAktivLabel);
            this.MentesTabPage.Controls.Add(this.MentesAdatokLabel);
            this.MentesTabPage.Controls.Add(this.label42);
            this.MentesTabPage.Controls.Add(this.mentesHelyTextBox);
            this.MentesTabPage.Controls.Add(this.MentesTallozButton);
            this.MentesTabPage.Controls.Add(this.label43);
            this.MentesTabPage.Controls.Add(this.MentesPwdTextBox);
            this.MentesTabPage.Controls.Add(this.label44);
            this.MentesTabPage.Controls.Add(this.mentesKezdetTextBox);
            this.MentesTabPage.Controls.Add(this.mentesGroupBox);
            this.mentesGroupBox.Controls.Add(this.label45);
            this.mentesGroupBox.Controls.Add(this.MentesChBox1);
            this.mentesGroupBox.Controls.Add(this.label46);
            this.mentesGroupBox.Controls.Add(this.MentesChBox2);
            this.mentesGroupBox.Controls.Add(this.label47);
            this.mentesGroupBox.Controls.Add(this.MentesChBox3);
            this.mentesGroupBox.Controls.Add(this.label48);
            this.mentesGroupBox.Controls.Add(this.MentesChBox4);
            this.mentesGroupBox.Controls.Add(this.label49);
            this.mentesGroupBox.Controls.Add(this.MentesChBox5);
            this.mentesGroupBox.Controls.Add(this.label50);
            this.mentesGroupBox.Controls.Add(this.MentesChBox6);
            this.mentesGroupBox.Controls.Add(this.label51);
            this.mentesGroupBox.Controls.Add(this.MentesChBox7);
            this.MentesTabPage.Controls.Add(this.mentesBeallitButton);
            this.MentesTabPage.Controls.Add(this.mentesTorlesButton);
            this.MentesTabPage.Controls.Add(this.torlesAdminBeallitButton);
            this.MentesTabPage.Controls.Add(this.mentesLogBox);
            this.tabControl.Controls.Add(this.NAVM2MTabPage);
            this.NAVM2MTabPage.Controls.Add(this.groupBoxControl2);
            this.groupBoxControl2.Controls.Add(this.label52);
            this.groupBoxControl2.Controls.Add(this.NAVM2MPDFChBox);
            this.groupBoxControl2.Controls.Add(this.label53);
            this.groupBoxControl2.Controls.Add(this.NAVM2MPDFUtvonalTextBox);
            this.groupBoxControl2.Controls.Add(this.NAVM2MPDFTallozButton);
            this.NAVM2MTabPage.Controls.Add(this.groupBoxControl3);
            this.groupBoxControl3.Controls.Add(this.APIKeyLabel);
            this.groupBoxControl3.Controls.Add(this.APIKeyMaskedTextBox);
            this.groupBoxControl3.Controls.Add(this.M2MAktivalvaLabel);
            this.groupBoxControl3.Controls.Add(this.AktivalButton);
            this.groupBoxControl3.Controls.Add(this.M2MImportExportButton);
            this.groupBoxControl3.Controls.Add(this.NAVM2MMasolLabel1);
            this.groupBoxControl3.Controls.Add(this.NAVM2MMasolLabel2);
            this.groupBoxControl3.Controls.Add(this.NAVM2MMasolButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.label67);
            // 
            // BeallitasokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 635);
            this.KeyPreview = true;
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "BeallitasokForm";
            this.Text = "Beállítások";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
