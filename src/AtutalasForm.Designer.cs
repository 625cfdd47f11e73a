namespace Ber
{
    partial class AtutalasForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.TabPage AdoTabPage;
        private System.Windows.Forms.TabControl tabControl;
        private CustomControls.AtutalasiMegbizasControl atutalasiControl;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AtutalasForm));
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.AdoTabPage = new System.Windows.Forms.TabPage();
            this.EgyediSzerkButton = new System.Windows.Forms.Button();
            this.utalasTipusPanel = new System.Windows.Forms.TableLayoutPanel();
            this.JOGEJUTChBox = new System.Windows.Forms.CheckBox();
            this.LevonasCheckBox = new System.Windows.Forms.CheckBox();
            this.BerCheckBox = new System.Windows.Forms.CheckBox();
            this.AdoCheckBox = new System.Windows.Forms.CheckBox();
            this.EgyediCheckBox = new System.Windows.Forms.CheckBox();
            this.BerElolegCheckBox = new System.Windows.Forms.CheckBox();
            this.SZEJUTChBox = new System.Windows.Forms.CheckBox();
            this.EUtalasButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BANKSZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SzuroPanel = new System.Windows.Forms.Panel();
            this.UtalasGyakorisagChBox = new ChooseBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FizetoLista = new ListaUserControl();
            this.OsszevonChBox = new ChooseBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kifizDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AdokKtgChBox = new ChooseBox();
            this.AdokKtgLabel = new System.Windows.Forms.Label();
            this.KoltseghelyenkentLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.kltsHelyListaControl = new ListaUserControl();
            this.atutalasiControl = new Ber.CustomControls.AtutalasiMegbizasControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.RiportTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.AtutalasiMegbizas = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.AdoTabPage.SuspendLayout();
            this.utalasTipusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SzuroPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.RiportTabPage.SuspendLayout();
            this.AtutalasiMegbizas.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 50;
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
            this.labelFH90.TabIndex = 8;
            this.labelFH90.Text = "Átutalások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AdoTabPage
            // 
            this.AdoTabPage.Controls.Add(this.EgyediSzerkButton);
            this.AdoTabPage.Controls.Add(this.utalasTipusPanel);
            this.AdoTabPage.Controls.Add(this.EUtalasButton);
            this.AdoTabPage.Controls.Add(this.GridView);
            this.AdoTabPage.Controls.Add(this.SzuroPanel);
            this.AdoTabPage.Location = new System.Drawing.Point(4, 25);
            this.AdoTabPage.Name = "AdoTabPage";
            this.AdoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdoTabPage.Size = new System.Drawing.Size(994, 551);
            this.AdoTabPage.TabIndex = 0;
            this.AdoTabPage.Text = "Adók, járulékok";
            this.AdoTabPage.UseVisualStyleBackColor = true;
            // 
            // EgyediSzerkButton
            // 
            this.EgyediSzerkButton.Location = new System.Drawing.Point(699, 518);
            this.EgyediSzerkButton.Name = "EgyediSzerkButton";
            this.EgyediSzerkButton.Size = new System.Drawing.Size(288, 25);
            this.EgyediSzerkButton.TabIndex = 30;
            this.EgyediSzerkButton.Text = "Egyedi tételek szerkesztése (Ctrl-S)";
            this.EgyediSzerkButton.UseVisualStyleBackColor = true;
            this.EgyediSzerkButton.Click += new System.EventHandler(this.EgyediSzerkButton_Click);
            // 
            // utalasTipusPanel
            // 
            this.utalasTipusPanel.ColumnCount = 1;
            this.utalasTipusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.utalasTipusPanel.Controls.Add(this.JOGEJUTChBox, 0, 5);
            this.utalasTipusPanel.Controls.Add(this.LevonasCheckBox, 0, 3);
            this.utalasTipusPanel.Controls.Add(this.BerCheckBox, 0, 1);
            this.utalasTipusPanel.Controls.Add(this.AdoCheckBox, 0, 0);
            this.utalasTipusPanel.Controls.Add(this.EgyediCheckBox, 0, 4);
            this.utalasTipusPanel.Controls.Add(this.BerElolegCheckBox, 0, 2);
            this.utalasTipusPanel.Controls.Add(this.SZEJUTChBox, 0, 6);
            this.utalasTipusPanel.Location = new System.Drawing.Point(3, 3);
            this.utalasTipusPanel.Name = "utalasTipusPanel";
            this.utalasTipusPanel.RowCount = 7;
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.utalasTipusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.utalasTipusPanel.Size = new System.Drawing.Size(301, 156);
            this.utalasTipusPanel.TabIndex = 1;
            // 
            // JOGEJUTChBox
            // 
            this.JOGEJUTChBox.AutoSize = true;
            this.JOGEJUTChBox.Location = new System.Drawing.Point(3, 111);
            this.JOGEJUTChBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.JOGEJUTChBox.Name = "JOGEJUTChBox";
            this.JOGEJUTChBox.Size = new System.Drawing.Size(255, 20);
            this.JOGEJUTChBox.TabIndex = 5;
            this.JOGEJUTChBox.TabStop = false;
            this.JOGEJUTChBox.Text = "Egyéb juttatások jogviszonyból (J)";
            this.JOGEJUTChBox.UseVisualStyleBackColor = true;
            this.JOGEJUTChBox.CheckedChanged += new System.EventHandler(this.JOGEJUTChBox_CheckedChanged);
            // 
            // LevonasCheckBox
            // 
            this.LevonasCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LevonasCheckBox.AutoSize = true;
            this.LevonasCheckBox.Location = new System.Drawing.Point(3, 67);
            this.LevonasCheckBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.LevonasCheckBox.Name = "LevonasCheckBox";
            this.LevonasCheckBox.Size = new System.Drawing.Size(298, 20);
            this.LevonasCheckBox.TabIndex = 3;
            this.LevonasCheckBox.TabStop = false;
            this.LevonasCheckBox.Text = "Levonások (L)";
            this.LevonasCheckBox.UseVisualStyleBackColor = true;
            this.LevonasCheckBox.CheckStateChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // BerCheckBox
            // 
            this.BerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BerCheckBox.AutoSize = true;
            this.BerCheckBox.Location = new System.Drawing.Point(3, 23);
            this.BerCheckBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.BerCheckBox.Name = "BerCheckBox";
            this.BerCheckBox.Size = new System.Drawing.Size(298, 20);
            this.BerCheckBox.TabIndex = 1;
            this.BerCheckBox.TabStop = false;
            this.BerCheckBox.Text = "Utalandó bér (U)";
            this.BerCheckBox.UseVisualStyleBackColor = true;
            this.BerCheckBox.CheckStateChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // AdoCheckBox
            // 
            this.AdoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AdoCheckBox.AutoSize = true;
            this.AdoCheckBox.Checked = true;
            this.AdoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AdoCheckBox.Location = new System.Drawing.Point(3, 1);
            this.AdoCheckBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.AdoCheckBox.Name = "AdoCheckBox";
            this.AdoCheckBox.Size = new System.Drawing.Size(298, 20);
            this.AdoCheckBox.TabIndex = 0;
            this.AdoCheckBox.TabStop = false;
            this.AdoCheckBox.Text = "Adók, járulékok (A)";
            this.AdoCheckBox.UseVisualStyleBackColor = true;
            this.AdoCheckBox.CheckStateChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // EgyediCheckBox
            // 
            this.EgyediCheckBox.AutoSize = true;
            this.EgyediCheckBox.Checked = true;
            this.EgyediCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EgyediCheckBox.Location = new System.Drawing.Point(3, 89);
            this.EgyediCheckBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.EgyediCheckBox.Name = "EgyediCheckBox";
            this.EgyediCheckBox.Size = new System.Drawing.Size(175, 20);
            this.EgyediCheckBox.TabIndex = 4;
            this.EgyediCheckBox.TabStop = false;
            this.EgyediCheckBox.Text = "Egyedileg rögzített (E)";
            this.EgyediCheckBox.UseVisualStyleBackColor = true;
            this.EgyediCheckBox.CheckStateChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // BerElolegCheckBox
            // 
            this.BerElolegCheckBox.AutoSize = true;
            this.BerElolegCheckBox.Location = new System.Drawing.Point(3, 45);
            this.BerElolegCheckBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.BerElolegCheckBox.Name = "BerElolegCheckBox";
            this.BerElolegCheckBox.Size = new System.Drawing.Size(174, 20);
            this.BerElolegCheckBox.TabIndex = 2;
            this.BerElolegCheckBox.Text = "Utalandó bérelőleg (G)";
            this.BerElolegCheckBox.UseVisualStyleBackColor = true;
            this.BerElolegCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // SZEJUTChBox
            // 
            this.SZEJUTChBox.AutoSize = true;
            this.SZEJUTChBox.Location = new System.Drawing.Point(3, 133);
            this.SZEJUTChBox.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.SZEJUTChBox.Name = "SZEJUTChBox";
            this.SZEJUTChBox.Size = new System.Drawing.Size(260, 20);
            this.SZEJUTChBox.TabIndex = 6;
            this.SZEJUTChBox.TabStop = false;
            this.SZEJUTChBox.Text = "Egyéb juttatások számfejtésből (S)";
            this.SZEJUTChBox.UseVisualStyleBackColor = true;
            this.SZEJUTChBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // EUtalasButton
            // 
            this.EUtalasButton.Location = new System.Drawing.Point(6, 518);
            this.EUtalasButton.Name = "EUtalasButton";
            this.EUtalasButton.Size = new System.Drawing.Size(288, 25);
            this.EUtalasButton.TabIndex = 20;
            this.EUtalasButton.Text = "Elektronikus banki utalás (Ctrl-B)";
            this.EUtalasButton.UseVisualStyleBackColor = true;
            this.EUtalasButton.Click += new System.EventHandler(this.EUtalasButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.GridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV,
            this.BANKSZ,
            this.OSSZEG,
            this.KOZL});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 165);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(988, 347);
            this.GridView.TabIndex = 10;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            this.GridView.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 22;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 113;
            // 
            // BANKSZ
            // 
            this.BANKSZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BANKSZ.HeaderText = "Bankszámlaszám";
            this.BANKSZ.Name = "BANKSZ";
            this.BANKSZ.ReadOnly = true;
            this.BANKSZ.Width = 140;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle3;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.ReadOnly = true;
            this.OSSZEG.Width = 79;
            // 
            // KOZL
            // 
            this.KOZL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KOZL.HeaderText = "Közlemény";
            this.KOZL.Name = "KOZL";
            this.KOZL.ReadOnly = true;
            // 
            // SzuroPanel
            // 
            this.SzuroPanel.Controls.Add(this.UtalasGyakorisagChBox);
            this.SzuroPanel.Controls.Add(this.label4);
            this.SzuroPanel.Controls.Add(this.label3);
            this.SzuroPanel.Controls.Add(this.FizetoLista);
            this.SzuroPanel.Controls.Add(this.OsszevonChBox);
            this.SzuroPanel.Controls.Add(this.label1);
            this.SzuroPanel.Controls.Add(this.kifizDatumTextBox);
            this.SzuroPanel.Controls.Add(this.label2);
            this.SzuroPanel.Controls.Add(this.AdokKtgChBox);
            this.SzuroPanel.Controls.Add(this.AdokKtgLabel);
            this.SzuroPanel.Controls.Add(this.KoltseghelyenkentLabel);
            this.SzuroPanel.Controls.Add(this.KoltseghelyChBox);
            this.SzuroPanel.Controls.Add(this.kltsHelyListaControl);
            this.SzuroPanel.Location = new System.Drawing.Point(310, 3);
            this.SzuroPanel.Name = "SzuroPanel";
            this.SzuroPanel.Size = new System.Drawing.Size(677, 156);
            this.SzuroPanel.TabIndex = 2;
            this.SzuroPanel.TabStop = true;
            // 
            // UtalasGyakorisagChBox
            // 
            this.UtalasGyakorisagChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.UtalasGyakorisagChBox.Erteke = ChooseBox.Ertekek.IN;
            this.UtalasGyakorisagChBox.Location = new System.Drawing.Point(307, 88);
            this.UtalasGyakorisagChBox.MaxLength = 1;
            this.UtalasGyakorisagChBox.Name = "UtalasGyakorisagChBox";
            this.UtalasGyakorisagChBox.Size = new System.Drawing.Size(19, 23);
            this.UtalasGyakorisagChBox.TabIndex = 7;
            this.UtalasGyakorisagChBox.Text = "N";
            this.UtalasGyakorisagChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UtalasGyakorisagChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.UtalasGyakorisagChBox.ToolTipString = "A változásra figyelmeztetünk az elektronikus utalásban is";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(292, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "Utalás a jogszabály szerinti gyakorisággal :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Fizető:";
            // 
            // FizetoLista
            // 
            this.FizetoLista.AlapErtek = null;
            this.FizetoLista.AutomatikusNyitasIrany = true;
            this.FizetoLista.AzonositoLatszik = false;
            this.FizetoLista.ElobbErtek = false;
            this.FizetoLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FizetoLista.KivalasztottAzon = "";
            this.FizetoLista.KivalasztottElem = "";
            this.FizetoLista.LehetUres = false;
            this.FizetoLista.Location = new System.Drawing.Point(67, 114);
            this.FizetoLista.Margin = new System.Windows.Forms.Padding(4);
            this.FizetoLista.Name = "FizetoLista";
            this.FizetoLista.ReadOnly = false;
            this.FizetoLista.Size = new System.Drawing.Size(231, 25);
            this.FizetoLista.SorokSzama = 6;
            this.FizetoLista.TabIndex = 10;
            this.FizetoLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            this.FizetoLista.Validated += new System.EventHandler(this.FizetoLista_Validated);
            // 
            // OsszevonChBox
            // 
            this.OsszevonChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.OsszevonChBox.Erteke = ChooseBox.Ertekek.IN;
            this.OsszevonChBox.Location = new System.Drawing.Point(225, 61);
            this.OsszevonChBox.MaxLength = 1;
            this.OsszevonChBox.Name = "OsszevonChBox";
            this.OsszevonChBox.Size = new System.Drawing.Size(19, 23);
            this.OsszevonChBox.TabIndex = 5;
            this.OsszevonChBox.Text = "N";
            this.OsszevonChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OsszevonChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.OsszevonChBox.ToolTipString = "Összevonja azokat a tételeket amelyeknél\\ncsak és kizárólag az összeg különbözi" +
    "k.";
            this.OsszevonChBox.TextChanged += new System.EventHandler(this.OsszevonChBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "Bankszámlánkénti összevonás:";
            // 
            // kifizDatumTextBox
            // 
            this.kifizDatumTextBox.Enabled = false;
            this.kifizDatumTextBox.Location = new System.Drawing.Point(173, 34);
            this.kifizDatumTextBox.Mask = "0000\\.00\\.00";
            this.kifizDatumTextBox.Name = "kifizDatumTextBox";
            this.kifizDatumTextBox.Size = new System.Drawing.Size(97, 23);
            this.kifizDatumTextBox.TabIndex = 4;
            this.kifizDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifizDatumTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "Szűrés kifizetési napra:";
            // 
            // AdokKtgChBox
            // 
            this.AdokKtgChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.AdokKtgChBox.Enabled = false;
            this.AdokKtgChBox.Erteke = ChooseBox.Ertekek.IN;
            this.AdokKtgChBox.Location = new System.Drawing.Point(510, 7);
            this.AdokKtgChBox.MaxLength = 1;
            this.AdokKtgChBox.Name = "AdokKtgChBox";
            this.AdokKtgChBox.Size = new System.Drawing.Size(19, 23);
            this.AdokKtgChBox.TabIndex = 3;
            this.AdokKtgChBox.Text = "N";
            this.AdokKtgChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AdokKtgChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.AdokKtgChBox.ToolTipString = "A költséghelyenként kerekített összegek nem adják ki a teljes céges összeget!";
            this.AdokKtgChBox.TextChanged += new System.EventHandler(this.AdokKtgChBox_TextChanged);
            // 
            // AdokKtgLabel
            // 
            this.AdokKtgLabel.AutoSize = true;
            this.AdokKtgLabel.Location = new System.Drawing.Point(322, 10);
            this.AdokKtgLabel.Name = "AdokKtgLabel";
            this.AdokKtgLabel.Size = new System.Drawing.Size(184, 16);
            this.AdokKtgLabel.TabIndex = 11;
            this.AdokKtgLabel.Text = "Adók is költséghelyenként:";
            // 
            // KoltseghelyenkentLabel
            // 
            this.KoltseghelyenkentLabel.AutoSize = true;
            this.KoltseghelyenkentLabel.Location = new System.Drawing.Point(9, 10);
            this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
            this.KoltseghelyenkentLabel.Size = new System.Drawing.Size(112, 16);
            this.KoltseghelyenkentLabel.TabIndex = 10;
            this.KoltseghelyenkentLabel.Text = "Ktg.helyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(129, 7);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 0;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "";
            this.KoltseghelyChBox.TextChanged += new System.EventHandler(this.KoltseghelyChBox_TextChanged);
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AlapErtek = null;
            this.kltsHelyListaControl.AutomatikusNyitasIrany = true;
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Enabled = false;
            this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new System.Drawing.Point(157, 6);
            this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.ReadOnly = false;
            this.kltsHelyListaControl.Size = new System.Drawing.Size(148, 25);
            this.kltsHelyListaControl.SorokSzama = 6;
            this.kltsHelyListaControl.TabIndex = 1;
            this.kltsHelyListaControl.Tag = "";
            this.kltsHelyListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
            // 
            // atutalasiControl
            // 
            this.atutalasiControl.AtutalandoElemLista = null;
            this.atutalasiControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.atutalasiControl.Location = new System.Drawing.Point(0, 4);
            this.atutalasiControl.Margin = new System.Windows.Forms.Padding(4);
            this.atutalasiControl.Name = "atutalasiControl";
            this.atutalasiControl.Size = new System.Drawing.Size(990, 546);
            this.atutalasiControl.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.AdoTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Controls.Add(this.AtutalasiMegbizas);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.Controls.Add(this.NyomtatButton);
            this.RiportTabPage.Controls.Add(this.reportViewer);
            this.RiportTabPage.Location = new System.Drawing.Point(4, 25);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RiportTabPage.Size = new System.Drawing.Size(994, 551);
            this.RiportTabPage.TabIndex = 1;
            this.RiportTabPage.Text = "Riport";
            this.RiportTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(848, 520);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.NyomtatButton.TabIndex = 6;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(988, 512);
            this.reportViewer.TabIndex = 0;
            // 
            // AtutalasiMegbizas
            // 
            this.AtutalasiMegbizas.Controls.Add(this.atutalasiControl);
            this.AtutalasiMegbizas.Location = new System.Drawing.Point(4, 25);
            this.AtutalasiMegbizas.Name = "AtutalasiMegbizas";
            this.AtutalasiMegbizas.Padding = new System.Windows.Forms.Padding(3);
            this.AtutalasiMegbizas.Size = new System.Drawing.Size(994, 551);
            this.AtutalasiMegbizas.TabIndex = 2;
            this.AtutalasiMegbizas.Text = " Átutalási megbízás";
            this.AtutalasiMegbizas.UseVisualStyleBackColor = true;
            // 
            // AtutalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtutalasForm";
            this.Text = "AtutalasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.AdoTabPage.ResumeLayout(false);
            this.utalasTipusPanel.ResumeLayout(false);
            this.utalasTipusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.SzuroPanel.ResumeLayout(false);
            this.SzuroPanel.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.RiportTabPage.ResumeLayout(false);
            this.AtutalasiMegbizas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel utalasTipusPanel;
        private System.Windows.Forms.CheckBox LevonasCheckBox;
        private System.Windows.Forms.CheckBox BerCheckBox;
        private System.Windows.Forms.CheckBox AdoCheckBox;
        private System.Windows.Forms.TabPage RiportTabPage;
        private CustomControls.ReportViewerEx reportViewer;
        private GridViewControl GridView;
        private System.Windows.Forms.CheckBox EgyediCheckBox;
        public System.Windows.Forms.Button EUtalasButton;
        private System.Windows.Forms.CheckBox BerElolegCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.CheckBox JOGEJUTChBox;
        private System.Windows.Forms.CheckBox SZEJUTChBox;
        private System.Windows.Forms.TabPage AtutalasiMegbizas;
        private System.Windows.Forms.Panel SzuroPanel;
        private System.Windows.Forms.Label label3;
        private ListaUserControl FizetoLista;
        private ChooseBox OsszevonChBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox kifizDatumTextBox;
        private System.Windows.Forms.Label label2;
        private ChooseBox AdokKtgChBox;
        private System.Windows.Forms.Label AdokKtgLabel;
        private System.Windows.Forms.Label KoltseghelyenkentLabel;
        private ChooseBox KoltseghelyChBox;
        private ListaUserControl kltsHelyListaControl;
        public System.Windows.Forms.Button EgyediSzerkButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKSZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOZL;
        private ChooseBox UtalasGyakorisagChBox;
    }
}
