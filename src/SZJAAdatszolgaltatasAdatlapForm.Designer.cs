namespace Ber
{
    partial class SZJAAdatszolgaltatasAdatlapForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.KPage = new System.Windows.Forms.TabPage();
            this.K91JogviszonyListaControl = new ListaUserControl();
            this.label77 = new System.Windows.Forms.Label();
            this.K91GridView = new GridViewControl();
            this.K91_NEGYEDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K91_60MFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K91_250MFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K91_500MFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71GridView = new GridViewControl();
            this.K71_KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_NEVERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K71_KOVETOEN = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.K71_ATALAKIT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.K91HelyesbitChBox = new ChooseBox();
            this.K71HelyesbitChBox = new ChooseBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.AdatTabPage = new System.Windows.Forms.TabPage();
            this.TipusListaControl = new ListaUserControl();
            this.AdatokPageNextButton = new System.Windows.Forms.Button();
            this.HozottAdatChBox = new ChooseBox();
            this.JellegListaControl = new ListaUserControl();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.RendNyilSzamaUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.AdatokGridView = new GridViewControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.SOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.KPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.K91GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.K71GridView)).BeginInit();
            this.AdatTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendNyilSzamaUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdatokGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(858, 624);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(133, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 624);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(133, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilépés (Esc)";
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
            this.labelFH90.TabIndex = 19;
            this.labelFH90.Text = "SZJA adatszolgáltatás - ";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TorlesButton
            // 
            this.TorlesButton.Location = new System.Drawing.Point(162, 624);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(280, 27);
            this.TorlesButton.TabIndex = 3;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Adatok törlése és átvétele (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = true;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // KPage
            // 
            this.KPage.Controls.Add(this.K91JogviszonyListaControl);
            this.KPage.Controls.Add(this.label77);
            this.KPage.Controls.Add(this.K91GridView);
            this.KPage.Controls.Add(this.K71GridView);
            this.KPage.Controls.Add(this.K91HelyesbitChBox);
            this.KPage.Controls.Add(this.K71HelyesbitChBox);
            this.KPage.Controls.Add(this.label74);
            this.KPage.Controls.Add(this.label75);
            this.KPage.Controls.Add(this.label72);
            this.KPage.Controls.Add(this.label73);
            this.KPage.Controls.Add(this.label68);
            this.KPage.Controls.Add(this.label67);
            this.KPage.Location = new System.Drawing.Point(4, 25);
            this.KPage.Name = "KPage";
            this.KPage.Size = new System.Drawing.Size(992, 551);
            this.KPage.TabIndex = 3;
            this.KPage.Text = "K-s adatszolgáltatás";
            this.KPage.UseVisualStyleBackColor = true;
            // 
            // K91JogviszonyListaControl
            // 
            this.K91JogviszonyListaControl.AlapErtek = null;
            this.K91JogviszonyListaControl.AzonositoLatszik = true;
            this.K91JogviszonyListaControl.ElobbErtek = false;
            this.K91JogviszonyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K91JogviszonyListaControl.KivalasztottAzon = "";
            this.K91JogviszonyListaControl.KivalasztottElem = "";
            this.K91JogviszonyListaControl.LehetUres = false;
            this.K91JogviszonyListaControl.Location = new System.Drawing.Point(646, 253);
            this.K91JogviszonyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.K91JogviszonyListaControl.Name = "K91JogviszonyListaControl";
            this.K91JogviszonyListaControl.Size = new System.Drawing.Size(279, 25);
            this.K91JogviszonyListaControl.SorokSzama = 7;
            this.K91JogviszonyListaControl.TabIndex = 6;
            this.K91JogviszonyListaControl.Tag = "";
            this.K91JogviszonyListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Location = new System.Drawing.Point(557, 257);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(84, 16);
            this.label77.TabIndex = 165;
            this.label77.Text = "Jogviszony:";
            // 
            // K91GridView
            // 
            this.K91GridView.AllowUserToAddRows = false;
            this.K91GridView.AllowUserToDeleteRows = false;
            this.K91GridView.AtugorjaNemolvashatoCellakat = true;
            this.K91GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.K91GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.K91GridView.CheckBoxbolKiugrik = true;
            this.K91GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.K91GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.K91_NEGYEDEV,
            this.K91_60MFT,
            this.K91_250MFT,
            this.K91_500MFT});
            this.K91GridView.ComboBoxLenyilik = true;
            this.K91GridView.CsakSzamTipusuMezok = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.K91GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.K91GridView.DuplaKattGomb = null;
            this.K91GridView.DynamicBackGround = true;
            this.K91GridView.errorProvider = null;
            this.K91GridView.KeresesEngedelyezett = true;
            this.K91GridView.Location = new System.Drawing.Point(8, 252);
            this.K91GridView.Name = "K91GridView";
            this.K91GridView.NemKellCombotNyitniLegkozelebb = false;
            this.K91GridView.RowHeadersVisible = false;
            this.K91GridView.RowHeadersWidth = 25;
            this.K91GridView.Size = new System.Drawing.Size(512, 122);
            this.K91GridView.TabIndex = 5;
            this.K91GridView.UresCellabolEnterreKovetkezoCella = false;
            this.K91GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // K91_NEGYEDEV
            // 
            this.K91_NEGYEDEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_NEGYEDEV.DefaultCellStyle = dataGridViewCellStyle2;
            this.K91_NEGYEDEV.HeaderText = "Negyedév";
            this.K91_NEGYEDEV.Name = "K91_NEGYEDEV";
            this.K91_NEGYEDEV.ReadOnly = true;
            this.K91_NEGYEDEV.Width = 60;
            // 
            // K91_60MFT
            // 
            this.K91_60MFT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_60MFT.DefaultCellStyle = dataGridViewCellStyle3;
            this.K91_60MFT.HeaderText = "Határ 60 millió Ft";
            this.K91_60MFT.MaxInputLength = 15;
            this.K91_60MFT.Name = "K91_60MFT";
            // 
            // K91_250MFT
            // 
            this.K91_250MFT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_250MFT.DefaultCellStyle = dataGridViewCellStyle4;
            this.K91_250MFT.HeaderText = "Határ 250 millió Ft";
            this.K91_250MFT.MaxInputLength = 15;
            this.K91_250MFT.Name = "K91_250MFT";
            // 
            // K91_500MFT
            // 
            this.K91_500MFT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K91_500MFT.DefaultCellStyle = dataGridViewCellStyle5;
            this.K91_500MFT.HeaderText = "Határ 500 millió Ft";
            this.K91_500MFT.MaxInputLength = 15;
            this.K91_500MFT.Name = "K91_500MFT";
            // 
            // K71GridView
            // 
            this.K71GridView.AllowUserToAddRows = false;
            this.K71GridView.AllowUserToDeleteRows = false;
            this.K71GridView.AtugorjaNemolvashatoCellakat = true;
            this.K71GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.K71GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.K71GridView.CheckBoxbolKiugrik = true;
            this.K71GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.K71GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.K71_KOD,
            this.K71_NEV,
            this.K71_NEVERTEK,
            this.K71_KOVETOEN,
            this.K71_ATALAKIT});
            this.K71GridView.ComboBoxLenyilik = true;
            this.K71GridView.CsakSzamTipusuMezok = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.K71GridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.K71GridView.DuplaKattGomb = null;
            this.K71GridView.DynamicBackGround = true;
            this.K71GridView.errorProvider = null;
            this.K71GridView.KeresesEngedelyezett = true;
            this.K71GridView.Location = new System.Drawing.Point(5, 67);
            this.K71GridView.Name = "K71GridView";
            this.K71GridView.NemKellCombotNyitniLegkozelebb = false;
            this.K71GridView.RowHeadersVisible = false;
            this.K71GridView.RowHeadersWidth = 25;
            this.K71GridView.Size = new System.Drawing.Size(961, 136);
            this.K71GridView.TabIndex = 3;
            this.K71GridView.UresCellabolEnterreKovetkezoCella = false;
            this.K71GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // K71_KOD
            // 
            this.K71_KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.K71_KOD.DefaultCellStyle = dataGridViewCellStyle7;
            this.K71_KOD.HeaderText = "Értékapír kódja";
            this.K71_KOD.MaxInputLength = 12;
            this.K71_KOD.Name = "K71_KOD";
            this.K71_KOD.Width = 119;
            // 
            // K71_NEV
            // 
            this.K71_NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.K71_NEV.HeaderText = "Értékpapír megnevezése,fajtája";
            this.K71_NEV.MaxInputLength = 32767;
            this.K71_NEV.Name = "K71_NEV";
            this.K71_NEV.Width = 160;
            // 
            // K71_NEVERTEK
            // 
            this.K71_NEVERTEK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K71_NEVERTEK.DefaultCellStyle = dataGridViewCellStyle8;
            this.K71_NEVERTEK.HeaderText = "Megemelt névértéke";
            this.K71_NEVERTEK.MaxInputLength = 22;
            this.K71_NEVERTEK.Name = "K71_NEVERTEK";
            this.K71_NEVERTEK.Width = 151;
            // 
            // K71_KOVETOEN
            // 
            this.K71_KOVETOEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.K71_KOVETOEN.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.K71_KOVETOEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.K71_KOVETOEN.HeaderText = "Saját tőkéje terhére történő\njegyzett tőkéjének\nfelemelését követően…";
            this.K71_KOVETOEN.Name = "K71_KOVETOEN";
            // 
            // K71_ATALAKIT
            // 
            this.K71_ATALAKIT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.K71_ATALAKIT.HeaderText = "Átváltoztatható kötvényt átalakította";
            this.K71_ATALAKIT.Name = "K71_ATALAKIT";
            this.K71_ATALAKIT.Width = 139;
            // 
            // K91HelyesbitChBox
            // 
            this.K91HelyesbitChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.K91HelyesbitChBox.Erteke = ChooseBox.Ertekek.IN;
            this.K91HelyesbitChBox.Location = new System.Drawing.Point(632, 214);
            this.K91HelyesbitChBox.MaxLength = 1;
            this.K91HelyesbitChBox.Name = "K91HelyesbitChBox";
            this.K91HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.K91HelyesbitChBox.TabIndex = 4;
            this.K91HelyesbitChBox.Text = "N";
            this.K91HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.K91HelyesbitChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.K91HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // K71HelyesbitChBox
            // 
            this.K71HelyesbitChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.K71HelyesbitChBox.Erteke = ChooseBox.Ertekek.IN;
            this.K71HelyesbitChBox.Location = new System.Drawing.Point(685, 10);
            this.K71HelyesbitChBox.MaxLength = 1;
            this.K71HelyesbitChBox.Name = "K71HelyesbitChBox";
            this.K71HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.K71HelyesbitChBox.TabIndex = 2;
            this.K71HelyesbitChBox.Text = "N";
            this.K71HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.K71HelyesbitChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.K71HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Location = new System.Drawing.Point(538, 217);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(88, 16);
            this.label74.TabIndex = 163;
            this.label74.Text = "Helyesbítés:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Location = new System.Drawing.Point(46, 217);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(473, 32);
            this.label75.TabIndex = 162;
            this.label75.Text = "A magánszemély által átvállalt EKHO-kötelezettséggel összefüggésben\r\nkifizetett összegről a kifizető által teljesítendő adatszolgáltatás";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Location = new System.Drawing.Point(591, 13);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(88, 16);
            this.label72.TabIndex = 160;
            this.label72.Text = "Helyesbítés:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(58, 13);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(477, 48);
            this.label73.TabIndex = 159;
            this.label73.Text = "Adatszolgáltatás a jegyzett tőke felemelését, valamint a kibocsátott \r\nátváltoztatható kötvény átalakítását követően kibocsátott (megemelt \r\nnévértékű) összes értékapapírról";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(5, 217);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(34, 16);
            this.label68.TabIndex = 152;
            this.label68.Text = "K91";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(5, 13);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(34, 16);
            this.label67.TabIndex = 151;
            this.label67.Text = "K71";
            // 
            // AdatTabPage
            // 
            this.AdatTabPage.Controls.Add(this.TipusListaControl);
            this.AdatTabPage.Controls.Add(this.AdatokPageNextButton);
            this.AdatTabPage.Controls.Add(this.HozottAdatChBox);
            this.AdatTabPage.Controls.Add(this.JellegListaControl);
            this.AdatTabPage.Controls.Add(this.label19);
            this.AdatTabPage.Controls.Add(this.label2);
            this.AdatTabPage.Controls.Add(this.label18);
            this.AdatTabPage.Controls.Add(this.RendNyilSzamaUpDown);
            this.AdatTabPage.Controls.Add(this.label17);
            this.AdatTabPage.Controls.Add(this.AdatokGridView);
            this.AdatTabPage.Location = new System.Drawing.Point(4, 25);
            this.AdatTabPage.Name = "AdatTabPage";
            this.AdatTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdatTabPage.Size = new System.Drawing.Size(992, 551);
            this.AdatTabPage.TabIndex = 1;
            this.AdatTabPage.Text = "Adatok";
            this.AdatTabPage.UseVisualStyleBackColor = true;
            // 
            // TipusListaControl
            // 
            this.TipusListaControl.AlapErtek = null;
            this.TipusListaControl.AzonositoLatszik = true;
            this.TipusListaControl.ElobbErtek = false;
            this.TipusListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TipusListaControl.KivalasztottAzon = "";
            this.TipusListaControl.KivalasztottElem = "";
            this.TipusListaControl.LehetUres = false;
            this.TipusListaControl.Location = new System.Drawing.Point(68, 6);
            this.TipusListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.TipusListaControl.Name = "TipusListaControl";
            this.TipusListaControl.Size = new System.Drawing.Size(196, 25);
            this.TipusListaControl.SorokSzama = 7;
            this.TipusListaControl.TabIndex = 0;
            this.TipusListaControl.Tag = "";
            this.TipusListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // AdatokPageNextButton
            // 
            this.AdatokPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.AdatokPageNextButton.Location = new System.Drawing.Point(971, 530);
            this.AdatokPageNextButton.Name = "AdatokPageNextButton";
            this.AdatokPageNextButton.Size = new System.Drawing.Size(21, 21);
            this.AdatokPageNextButton.TabIndex = 5;
            this.AdatokPageNextButton.Text = ">>";
            this.AdatokPageNextButton.UseVisualStyleBackColor = true;
            this.AdatokPageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
            // 
            // HozottAdatChBox
            // 
            this.HozottAdatChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.HozottAdatChBox.Erteke = ChooseBox.Ertekek.X;
            this.HozottAdatChBox.Location = new System.Drawing.Point(609, 7);
            this.HozottAdatChBox.MaxLength = 1;
            this.HozottAdatChBox.Name = "HozottAdatChBox";
            this.HozottAdatChBox.Size = new System.Drawing.Size(19, 23);
            this.HozottAdatChBox.TabIndex = 2;
            this.HozottAdatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HozottAdatChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.HozottAdatChBox.ToolTipString = "";
            // 
            // JellegListaControl
            // 
            this.JellegListaControl.AlapErtek = null;
            this.JellegListaControl.AzonositoLatszik = true;
            this.JellegListaControl.ElobbErtek = false;
            this.JellegListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.JellegListaControl.KivalasztottAzon = "";
            this.JellegListaControl.KivalasztottElem = "";
            this.JellegListaControl.LehetUres = false;
            this.JellegListaControl.Location = new System.Drawing.Point(329, 6);
            this.JellegListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.JellegListaControl.Name = "JellegListaControl";
            this.JellegListaControl.Size = new System.Drawing.Size(176, 25);
            this.JellegListaControl.SorokSzama = 7;
            this.JellegListaControl.TabIndex = 1;
            this.JellegListaControl.Tag = "";
            this.JellegListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(512, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 16);
            this.label19.TabIndex = 50;
            this.label19.Text = "Hozott adat:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(694, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 16);
            this.label2.TabIndex = 53;
            this.label2.Text = "Rendelkező nyilatkozatok száma:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(277, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 16);
            this.label18.TabIndex = 49;
            this.label18.Text = "Jelleg:";
            // 
            // RendNyilSzamaUpDown
            // 
            this.RendNyilSzamaUpDown.Location = new System.Drawing.Point(925, 7);
            this.RendNyilSzamaUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.RendNyilSzamaUpDown.Name = "RendNyilSzamaUpDown";
            this.RendNyilSzamaUpDown.Size = new System.Drawing.Size(43, 23);
            this.RendNyilSzamaUpDown.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(3, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 16);
            this.label17.TabIndex = 48;
            this.label17.Text = "Igazolás:";
            // 
            // AdatokGridView
            // 
            this.AdatokGridView.AllowUserToAddRows = false;
            this.AdatokGridView.AllowUserToDeleteRows = false;
            this.AdatokGridView.AllowUserToOrderColumns = true;
            this.AdatokGridView.AllowUserToResizeColumns = false;
            this.AdatokGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            this.AdatokGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.AdatokGridView.AtugorjaNemolvashatoCellakat = true;
            this.AdatokGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AdatokGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.AdatokGridView.CheckBoxbolKiugrik = true;
            this.AdatokGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AdatokGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SOR,
            this.NEV,
            this.AOSZLOP,
            this.BOSZLOP,
            this.COSZLOP,
            this.DOSZLOP});
            this.AdatokGridView.ComboBoxLenyilik = true;
            this.AdatokGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AdatokGridView.DefaultCellStyle = dataGridViewCellStyle10;
            this.AdatokGridView.DuplaKattGomb = null;
            this.AdatokGridView.DynamicBackGround = true;
            this.AdatokGridView.errorProvider = null;
            this.AdatokGridView.KeresesEngedelyezett = true;
            this.AdatokGridView.Location = new System.Drawing.Point(0, 37);
            this.AdatokGridView.Name = "AdatokGridView";
            this.AdatokGridView.NemKellCombotNyitniLegkozelebb = false;
            this.AdatokGridView.RowHeadersVisible = false;
            this.AdatokGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AdatokGridView.Size = new System.Drawing.Size(968, 511);
            this.AdatokGridView.TabIndex = 6;
            this.AdatokGridView.UresCellabolEnterreKovetkezoCella = true;
            this.AdatokGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellEndEdit);
            this.AdatokGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellValidated);
            this.AdatokGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.AdatTabPage);
            this.tabControl.Controls.Add(this.KPage);
            this.tabControl.Location = new System.Drawing.Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1000, 580);
            this.tabControl.TabIndex = 0;
            // 
            // SOR
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SOR.DefaultCellStyle = dataGridViewCellStyle11;
            this.SOR.FillWeight = 13.9625F;
            this.SOR.HeaderText = "Sor";
            this.SOR.MinimumWidth = 40;
            this.SOR.Name = "SOR";
            this.SOR.ReadOnly = true;
            this.SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NEV
            // 
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle12;
            this.NEV.FillWeight = 523.8578F;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AOSZLOP
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.AOSZLOP.DefaultCellStyle = dataGridViewCellStyle13;
            this.AOSZLOP.FillWeight = 15.54491F;
            this.AOSZLOP.HeaderText = "";
            this.AOSZLOP.MaxInputLength = 12;
            this.AOSZLOP.MinimumWidth = 100;
            this.AOSZLOP.Name = "AOSZLOP";
            this.AOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BOSZLOP
            // 
            this.BOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.BOSZLOP.DefaultCellStyle = dataGridViewCellStyle14;
            this.BOSZLOP.FillWeight = 15.54491F;
            this.BOSZLOP.HeaderText = "";
            this.BOSZLOP.MaxInputLength = 12;
            this.BOSZLOP.MinimumWidth = 100;
            this.BOSZLOP.Name = "BOSZLOP";
            // 
            // COSZLOP
            // 
            this.COSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.COSZLOP.DefaultCellStyle = dataGridViewCellStyle15;
            this.COSZLOP.FillWeight = 15.54491F;
            this.COSZLOP.HeaderText = "";
            this.COSZLOP.MaxInputLength = 12;
            this.COSZLOP.MinimumWidth = 100;
            this.COSZLOP.Name = "COSZLOP";
            // 
            // DOSZLOP
            // 
            this.DOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.DOSZLOP.DefaultCellStyle = dataGridViewCellStyle16;
            this.DOSZLOP.FillWeight = 15.54491F;
            this.DOSZLOP.HeaderText = "";
            this.DOSZLOP.MaxInputLength = 12;
            this.DOSZLOP.MinimumWidth = 100;
            this.DOSZLOP.Name = "DOSZLOP";
            // 
            // SZJAAdatszolgaltatasAdatlapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.TorlesButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAAdatszolgaltatasAdatlapForm";
            this.Text = "SZJAAdatszolgaltatasAdatlapForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.KPage.ResumeLayout(false);
            this.KPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.K91GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.K71GridView)).EndInit();
            this.AdatTabPage.ResumeLayout(false);
            this.AdatTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendNyilSzamaUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdatokGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.TabPage KPage;
        private ListaUserControl K91JogviszonyListaControl;
        private System.Windows.Forms.Label label77;
        private GridViewControl K91GridView;
        private GridViewControl K71GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn K71_KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn K71_NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn K71_NEVERTEK;
        private System.Windows.Forms.DataGridViewComboBoxColumn K71_KOVETOEN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn K71_ATALAKIT;
        private ChooseBox K91HelyesbitChBox;
        private ChooseBox K71HelyesbitChBox;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TabPage AdatTabPage;
        private ListaUserControl TipusListaControl;
        private System.Windows.Forms.Button AdatokPageNextButton;
        private ChooseBox HozottAdatChBox;
        private ListaUserControl JellegListaControl;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown RendNyilSzamaUpDown;
        private System.Windows.Forms.Label label17;
        private GridViewControl AdatokGridView;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn K91_NEGYEDEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn K91_60MFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn K91_250MFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn K91_500MFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn AOSZLOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOSZLOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn COSZLOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOSZLOP;
    }
}
