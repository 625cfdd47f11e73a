namespace Ber
{
    partial class FelhasznalokezelesForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.RiportTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.adatokTabPage = new System.Windows.Forms.TabPage();
            this.CsoportLista = new Ber.ListaUserControl();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.SzemNevTextBox = new System.Windows.Forms.TextBox();
            this.JelszoUjraTextBox = new System.Windows.Forms.TextBox();
            this.JelszoTextBox = new System.Windows.Forms.TextBox();
            this.FelhNevTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TorolButton = new System.Windows.Forms.Button();
            this.FelviteButton = new System.Windows.Forms.Button();
            this.MentesButton = new System.Windows.Forms.Button();
            this.CegGroupBox = new Ber.GroupBoxControl();
            this.CegGridView = new Ber.GridViewControl();
            this.FelhasznalokGroupBox = new Ber.GroupBoxControl();
            this.FelhGridView = new Ber.GridViewControl();
            this.LOGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZEMNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSOPORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.DummyTabControl = new System.Windows.Forms.TabControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEGNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.RiportTabPage.SuspendLayout();
            this.adatokTabPage.SuspendLayout();
            this.CegGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CegGridView)).BeginInit();
            this.FelhasznalokGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FelhGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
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
            this.labelFH90.Text = "Felhasználókezelés";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.Controls.Add(this.NyomtatButton);
            this.RiportTabPage.Controls.Add(this.reportViewer);
            this.RiportTabPage.Location = new System.Drawing.Point(4, 25);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RiportTabPage.Size = new System.Drawing.Size(994, 551);
            this.RiportTabPage.TabIndex = 8;
            this.RiportTabPage.Text = "Lista";
            this.RiportTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(858, 521);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(129, 27);
            this.NyomtatButton.TabIndex = 7;
            this.NyomtatButton.Text = "Nyomtat(N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(994, 519);
            this.reportViewer.TabIndex = 6;
            // 
            // adatokTabPage
            // 
            this.adatokTabPage.Controls.Add(this.CsoportLista);
            this.adatokTabPage.Controls.Add(this.EmailTextBox);
            this.adatokTabPage.Controls.Add(this.SzemNevTextBox);
            this.adatokTabPage.Controls.Add(this.JelszoUjraTextBox);
            this.adatokTabPage.Controls.Add(this.JelszoTextBox);
            this.adatokTabPage.Controls.Add(this.FelhNevTextBox);
            this.adatokTabPage.Controls.Add(this.label6);
            this.adatokTabPage.Controls.Add(this.label5);
            this.adatokTabPage.Controls.Add(this.label4);
            this.adatokTabPage.Controls.Add(this.label3);
            this.adatokTabPage.Controls.Add(this.label2);
            this.adatokTabPage.Controls.Add(this.label1);
            this.adatokTabPage.Controls.Add(this.TorolButton);
            this.adatokTabPage.Controls.Add(this.FelviteButton);
            this.adatokTabPage.Controls.Add(this.MentesButton);
            this.adatokTabPage.Controls.Add(this.CegGroupBox);
            this.adatokTabPage.Controls.Add(this.FelhasznalokGroupBox);
            this.adatokTabPage.Location = new System.Drawing.Point(4, 25);
            this.adatokTabPage.Name = "adatokTabPage";
            this.adatokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.adatokTabPage.Size = new System.Drawing.Size(994, 551);
            this.adatokTabPage.TabIndex = 0;
            this.adatokTabPage.Text = "Adatok";
            this.adatokTabPage.UseVisualStyleBackColor = true;
            // 
            // CsoportLista
            // 
            this.CsoportLista.AlapErtek = null;
            this.CsoportLista.AzonositoLatszik = true;
            this.CsoportLista.ElobbErtek = false;
            this.CsoportLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CsoportLista.KivalasztottAzon = "";
            this.CsoportLista.KivalasztottElem = "";
            this.CsoportLista.LehetUres = false;
            this.CsoportLista.Location = new System.Drawing.Point(301, 395);
            this.CsoportLista.Margin = new System.Windows.Forms.Padding(4);
            this.CsoportLista.Name = "CsoportLista";
            this.CsoportLista.Size = new System.Drawing.Size(164, 25);
            this.CsoportLista.SorokSzama = 6;
            this.CsoportLista.TabIndex = 5;
            this.CsoportLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(301, 475);
            this.EmailTextBox.MaxLength = 100;
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(321, 23);
            this.EmailTextBox.TabIndex = 7;
            // 
            // SzemNevTextBox
            // 
            this.SzemNevTextBox.Location = new System.Drawing.Point(301, 436);
            this.SzemNevTextBox.MaxLength = 100;
            this.SzemNevTextBox.Name = "SzemNevTextBox";
            this.SzemNevTextBox.Size = new System.Drawing.Size(321, 23);
            this.SzemNevTextBox.TabIndex = 6;
            // 
            // JelszoUjraTextBox
            // 
            this.JelszoUjraTextBox.Location = new System.Drawing.Point(301, 356);
            this.JelszoUjraTextBox.MaxLength = 20;
            this.JelszoUjraTextBox.Name = "JelszoUjraTextBox";
            this.JelszoUjraTextBox.PasswordChar = '*';
            this.JelszoUjraTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoUjraTextBox.TabIndex = 4;
            this.JelszoUjraTextBox.Validated += new System.EventHandler(this.JelszoUjraTextBox_Validated);
            // 
            // JelszoTextBox
            // 
            this.JelszoTextBox.Location = new System.Drawing.Point(301, 317);
            this.JelszoTextBox.MaxLength = 20;
            this.JelszoTextBox.Name = "JelszoTextBox";
            this.JelszoTextBox.PasswordChar = '*';
            this.JelszoTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoTextBox.TabIndex = 3;
            this.JelszoTextBox.Validated += new System.EventHandler(this.JelszoTextBox_Validated);
            // 
            // FelhNevTextBox
            // 
            this.FelhNevTextBox.Location = new System.Drawing.Point(301, 278);
            this.FelhNevTextBox.MaxLength = 20;
            this.FelhNevTextBox.Name = "FelhNevTextBox";
            this.FelhNevTextBox.Size = new System.Drawing.Size(321, 23);
            this.FelhNevTextBox.TabIndex = 2;
            this.FelhNevTextBox.Validated += new System.EventHandler(this.FelhNevTextBox_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 478);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 16);
            this.label6.TabIndex = 17;
            this.label6.Text = "e-mail cím:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 439);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 16);
            this.label5.TabIndex = 16;
            this.label5.Text = "Személynév:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 399);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Csoport:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Jelszó újra:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(242, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Jelszó:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Felhasználónév:";
            // 
            // TorolButton
            // 
            this.TorolButton.BackColor = System.Drawing.Color.Transparent;
            this.TorolButton.Enabled = false;
            this.TorolButton.Location = new System.Drawing.Point(830, 475);
            this.TorolButton.Name = "TorolButton";
            this.TorolButton.Size = new System.Drawing.Size(139, 27);
            this.TorolButton.TabIndex = 9;
            this.TorolButton.TabStop = false;
            this.TorolButton.Text = "Törlés (Ctrl-T)";
            this.TorolButton.UseVisualStyleBackColor = false;
            this.TorolButton.Click += new System.EventHandler(this.TorolButton_Click);
            // 
            // FelviteButton
            // 
            this.FelviteButton.BackColor = System.Drawing.Color.Transparent;
            this.FelviteButton.Location = new System.Drawing.Point(830, 442);
            this.FelviteButton.Name = "FelviteButton";
            this.FelviteButton.Size = new System.Drawing.Size(139, 27);
            this.FelviteButton.TabIndex = 8;
            this.FelviteButton.TabStop = false;
            this.FelviteButton.Text = "Új felvitel (Ctrl-F)";
            this.FelviteButton.UseVisualStyleBackColor = false;
            this.FelviteButton.Click += new System.EventHandler(this.FelviteButton_Click);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Enabled = false;
            this.MentesButton.Location = new System.Drawing.Point(830, 508);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(139, 27);
            this.MentesButton.TabIndex = 10;
            this.MentesButton.TabStop = false;
            this.MentesButton.Text = "Mentés (Ctrl-Ent)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // CegGroupBox
            // 
            this.CegGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.CegGroupBox.Controls.Add(this.CegGridView);
            this.CegGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.CegGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.CegGroupBox.HeaderBoxFill = false;
            this.CegGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.CegGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CegGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.CegGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.CegGroupBox.HeaderText = "Cégek";
            this.CegGroupBox.Image = null;
            this.CegGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.CegGroupBox.IsInfoBox = false;
            this.CegGroupBox.Location = new System.Drawing.Point(502, 3);
            this.CegGroupBox.MinimumSize = new System.Drawing.Size(63, 2);
            this.CegGroupBox.ModernStyle = true;
            this.CegGroupBox.Name = "CegGroupBox";
            this.CegGroupBox.Size = new System.Drawing.Size(489, 240);
            this.CegGroupBox.TabIndex = 1;
            // 
            // CegGridView
            // 
            this.CegGridView.AllowUserToAddRows = false;
            this.CegGridView.AllowUserToDeleteRows = false;
            this.CegGridView.AtugorjaNemolvashatoCellakat = false;
            this.CegGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CegGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.CegGridView.CheckBoxbolKiugrik = true;
            this.CegGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CegGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.KOD,
            this.CEGNEV,
            this.ADOSZAM});
            this.CegGridView.ComboBoxLenyilik = false;
            this.CegGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CegGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.CegGridView.DuplaKattGomb = null;
            this.CegGridView.DynamicBackGround = true;
            this.CegGridView.errorProvider = null;
            this.CegGridView.KeresesEngedelyezett = true;
            this.CegGridView.Location = new System.Drawing.Point(5, 21);
            this.CegGridView.Name = "CegGridView";
            this.CegGridView.NemKellCombotNyitniLegkozelebb = false;
            this.CegGridView.RowHeadersVisible = false;
            this.CegGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CegGridView.Size = new System.Drawing.Size(480, 216);
            this.CegGridView.TabIndex = 0;
            this.CegGridView.UresCellabolEnterreKovetkezoCella = false;
            this.CegGridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CegGridView_ColumnHeaderMouseDoubleClick);
            // 
            // FelhasznalokGroupBox
            // 
            this.FelhasznalokGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.FelhasznalokGroupBox.Controls.Add(this.FelhGridView);
            this.FelhasznalokGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.FelhasznalokGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.FelhasznalokGroupBox.HeaderBoxFill = false;
            this.FelhasznalokGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.FelhasznalokGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FelhasznalokGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.FelhasznalokGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.FelhasznalokGroupBox.HeaderText = "Felhasználók";
            this.FelhasznalokGroupBox.Image = null;
            this.FelhasznalokGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.FelhasznalokGroupBox.IsInfoBox = false;
            this.FelhasznalokGroupBox.Location = new System.Drawing.Point(0, 3);
            this.FelhasznalokGroupBox.MinimumSize = new System.Drawing.Size(107, 2);
            this.FelhasznalokGroupBox.ModernStyle = true;
            this.FelhasznalokGroupBox.Name = "FelhasznalokGroupBox";
            this.FelhasznalokGroupBox.Size = new System.Drawing.Size(496, 240);
            this.FelhasznalokGroupBox.TabIndex = 0;
            // 
            // FelhGridView
            // 
            this.FelhGridView.AllowUserToAddRows = false;
            this.FelhGridView.AllowUserToDeleteRows = false;
            this.FelhGridView.AtugorjaNemolvashatoCellakat = false;
            this.FelhGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FelhGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.FelhGridView.CheckBoxbolKiugrik = true;
            this.FelhGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FelhGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LOGIN,
            this.SZEMNEV,
            this.CSOPORT});
            this.FelhGridView.ComboBoxLenyilik = false;
            this.FelhGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FelhGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.FelhGridView.DuplaKattGomb = null;
            this.FelhGridView.DynamicBackGround = true;
            this.FelhGridView.errorProvider = null;
            this.FelhGridView.KeresesEngedelyezett = true;
            this.FelhGridView.Location = new System.Drawing.Point(5, 21);
            this.FelhGridView.Name = "FelhGridView";
            this.FelhGridView.NemKellCombotNyitniLegkozelebb = false;
            this.FelhGridView.ReadOnly = true;
            this.FelhGridView.RowHeadersVisible = false;
            this.FelhGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FelhGridView.Size = new System.Drawing.Size(488, 216);
            this.FelhGridView.TabIndex = 0;
            this.FelhGridView.UresCellabolEnterreKovetkezoCella = false;
            this.FelhGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.FelhGridView_RowStateChanged);
            // 
            // LOGIN
            // 
            this.LOGIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LOGIN.DefaultCellStyle = dataGridViewCellStyle3;
            this.LOGIN.HeaderText = "Felhasználónév";
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.ReadOnly = true;
            this.LOGIN.Width = 133;
            // 
            // SZEMNEV
            // 
            this.SZEMNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZEMNEV.HeaderText = "Személynév";
            this.SZEMNEV.Name = "SZEMNEV";
            this.SZEMNEV.ReadOnly = true;
            // 
            // CSOPORT
            // 
            this.CSOPORT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CSOPORT.HeaderText = "Csoport";
            this.CSOPORT.Name = "CSOPORT";
            this.CSOPORT.ReadOnly = true;
            this.CSOPORT.Width = 84;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.adatokTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // DummyTabControl
            // 
            this.DummyTabControl.Location = new System.Drawing.Point(390, 627);
            this.DummyTabControl.Name = "DummyTabControl";
            this.DummyTabControl.SelectedIndex = 0;
            this.DummyTabControl.Size = new System.Drawing.Size(110, 24);
            this.DummyTabControl.TabIndex = 3;
            this.DummyTabControl.Visible = false;
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 23;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // CEGNEV
            // 
            this.CEGNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CEGNEV.DefaultCellStyle = dataGridViewCellStyle4;
            this.CEGNEV.HeaderText = "Cégnév";
            this.CEGNEV.Name = "CEGNEV";
            this.CEGNEV.ReadOnly = true;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // FelhasznalokezelesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.DummyTabControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "FelhasznalokezelesForm";
            this.Text = "FelhasznalokezelesForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FelhasznalokezelesForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.RiportTabPage.ResumeLayout(false);
            this.adatokTabPage.ResumeLayout(false);
            this.adatokTabPage.PerformLayout();
            this.CegGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CegGridView)).EndInit();
            this.FelhasznalokGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FelhGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.TabPage RiportTabPage;
        private System.Windows.Forms.TabPage adatokTabPage;
        private GroupBoxControl FelhasznalokGroupBox;
        private System.Windows.Forms.TabControl tabControl;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.Button MentesButton;
        private GridViewControl FelhGridView;
        private GroupBoxControl CegGroupBox;
        private GridViewControl CegGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZEMNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSOPORT;
        private ListaUserControl CsoportLista;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.TextBox SzemNevTextBox;
        private System.Windows.Forms.TextBox JelszoUjraTextBox;
        private System.Windows.Forms.TextBox JelszoTextBox;
        private System.Windows.Forms.TextBox FelhNevTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button TorolButton;
        private System.Windows.Forms.Button FelviteButton;
        private System.Windows.Forms.TabControl DummyTabControl;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEGNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
    }
}
