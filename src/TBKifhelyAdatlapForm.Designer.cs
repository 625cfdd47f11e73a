namespace Ber
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class TBKifhelyAdatlapForm : OsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.AtvetelButton = new System.Windows.Forms.Button();
            this.ReszletezoTabPage = new System.Windows.Forms.TabPage();
            this.SzukitesHonapracheckBox = new System.Windows.Forms.CheckBox();
            this.TorloBejegyzesButton = new System.Windows.Forms.Button();
            this.megtekintButton = new System.Windows.Forms.Button();
            this.modositButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.ReszletGridView = new Ber.GridViewControl();
            this.TORLES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOLLET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KEZDET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JOVEDELEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELLENORIZVE = new System.Windows.Forms.DataGridViewImageColumn();
            this.CegesTabPage = new System.Windows.Forms.TabPage();
            this.AdatokPageNextButton = new System.Windows.Forms.Button();
            this.AdatokGridView = new Ber.GridViewControl();
            this.SOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.LetszamTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.BevallasButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.VTSoftExportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.ReszletezoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReszletGridView)).BeginInit();
            this.CegesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdatokGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.LetszamTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(733, 624);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(258, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Céges adatok mentése (Ctrl-Ent)";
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
            this.labelFH90.Text = "TB kifizetőhelyi adatszolgáltatás - ";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AtvetelButton
            // 
            this.AtvetelButton.Location = new System.Drawing.Point(437, 624);
            this.AtvetelButton.Name = "AtvetelButton";
            this.AtvetelButton.Size = new System.Drawing.Size(151, 27);
            this.AtvetelButton.TabIndex = 3;
            this.AtvetelButton.TabStop = false;
            this.AtvetelButton.Text = "Adatátvétel (Ctrl-A)";
            this.AtvetelButton.UseVisualStyleBackColor = true;
            this.AtvetelButton.Click += new System.EventHandler(this.AtvetelButton_Click);
            // 
            // ReszletezoTabPage
            // 
            this.ReszletezoTabPage.Controls.Add(this.SzukitesHonapracheckBox);
            this.ReszletezoTabPage.Controls.Add(this.TorloBejegyzesButton);
            this.ReszletezoTabPage.Controls.Add(this.megtekintButton);
            this.ReszletezoTabPage.Controls.Add(this.modositButton);
            this.ReszletezoTabPage.Controls.Add(this.torlesButton);
            this.ReszletezoTabPage.Controls.Add(this.felvitelButton);
            this.ReszletezoTabPage.Controls.Add(this.ReszletGridView);
            this.ReszletezoTabPage.Location = new System.Drawing.Point(4, 25);
            this.ReszletezoTabPage.Name = "ReszletezoTabPage";
            this.ReszletezoTabPage.Size = new System.Drawing.Size(992, 551);
            this.ReszletezoTabPage.TabIndex = 3;
            this.ReszletezoTabPage.Text = "Részletezés";
            this.ReszletezoTabPage.UseVisualStyleBackColor = true;
            // 
            // SzukitesHonapracheckBox
            // 
            this.SzukitesHonapracheckBox.AutoSize = true;
            this.SzukitesHonapracheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SzukitesHonapracheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SzukitesHonapracheckBox.Checked = true;
            this.SzukitesHonapracheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SzukitesHonapracheckBox.Location = new System.Drawing.Point(738, 522);
            this.SzukitesHonapracheckBox.Name = "SzukitesHonapracheckBox";
            this.SzukitesHonapracheckBox.Size = new System.Drawing.Size(246, 20);
            this.SzukitesHonapracheckBox.TabIndex = 13;
            this.SzukitesHonapracheckBox.Text = "Szűkítés az aktuális hónapra (S):";
            this.SzukitesHonapracheckBox.UseVisualStyleBackColor = false;
            this.SzukitesHonapracheckBox.CheckedChanged += new System.EventHandler(this.SzukitesHonapracheckBox_CheckedChanged);
            // 
            // TorloBejegyzesButton
            // 
            this.TorloBejegyzesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorloBejegyzesButton.Location = new System.Drawing.Point(446, 518);
            this.TorloBejegyzesButton.Name = "TorloBejegyzesButton";
            this.TorloBejegyzesButton.Size = new System.Drawing.Size(153, 27);
            this.TorloBejegyzesButton.TabIndex = 10;
            this.TorloBejegyzesButton.TabStop = false;
            this.TorloBejegyzesButton.Text = "Törlő bejegyzés  (B)";
            this.toolTip.SetToolTip(this.TorloBejegyzesButton, "fqwfqwfqwwqwwfqwqwfqwf");
            this.TorloBejegyzesButton.UseVisualStyleBackColor = false;
            this.TorloBejegyzesButton.Click += new System.EventHandler(this.TorloBejegyzesButton_Click);
            // 
            // megtekintButton
            // 
            this.megtekintButton.BackColor = System.Drawing.Color.Transparent;
            this.megtekintButton.Location = new System.Drawing.Point(276, 518);
            this.megtekintButton.Name = "megtekintButton";
            this.megtekintButton.Size = new System.Drawing.Size(164, 27);
            this.megtekintButton.TabIndex = 9;
            this.megtekintButton.TabStop = false;
            this.megtekintButton.Text = "Megtekint (Enter)";
            this.megtekintButton.UseVisualStyleBackColor = false;
            this.megtekintButton.Click += new System.EventHandler(this.megtekintButton_Click);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Location = new System.Drawing.Point(141, 518);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(129, 27);
            this.modositButton.TabIndex = 8;
            this.modositButton.TabStop = false;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.ModositButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = System.Drawing.Color.Transparent;
            this.torlesButton.Location = new System.Drawing.Point(611, 518);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(111, 27);
            this.torlesButton.TabIndex = 12;
            this.torlesButton.TabStop = false;
            this.torlesButton.Text = "Törlés (T)";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Location = new System.Drawing.Point(6, 518);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(129, 27);
            this.felvitelButton.TabIndex = 6;
            this.felvitelButton.TabStop = false;
            this.felvitelButton.Text = "Felvitel (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
            // 
            // ReszletGridView
            // 
            this.ReszletGridView.AllowUserToAddRows = false;
            this.ReszletGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.ReszletGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ReszletGridView.AtugorjaNemolvashatoCellakat = false;
            this.ReszletGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ReszletGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ReszletGridView.CheckBoxbolKiugrik = true;
            this.ReszletGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReszletGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TORLES,
            this.RNEV,
            this.HO,
            this.TAJ,
            this.TAVOLLET,
            this.KEZDET,
            this.JOVEDELEM,
            this.AZON,
            this.ELLENORIZVE});
            this.ReszletGridView.ComboBoxLenyilik = false;
            this.ReszletGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ReszletGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ReszletGridView.DuplaKattGomb = null;
            this.ReszletGridView.DynamicBackGround = true;
            this.ReszletGridView.errorProvider = null;
            this.ReszletGridView.KeresesEngedelyezett = true;
            this.ReszletGridView.Location = new System.Drawing.Point(6, 6);
            this.ReszletGridView.MultiSelect = false;
            this.ReszletGridView.Name = "ReszletGridView";
            this.ReszletGridView.NemKellCombotNyitniLegkozelebb = false;
            this.ReszletGridView.ReadOnly = true;
            this.ReszletGridView.RowHeadersVisible = false;
            this.ReszletGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ReszletGridView.Size = new System.Drawing.Size(980, 506);
            this.ReszletGridView.TabIndex = 1;
            this.ReszletGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // TORLES
            // 
            this.TORLES.FillWeight = 20F;
            this.TORLES.HeaderText = "";
            this.TORLES.Name = "TORLES";
            this.TORLES.ReadOnly = true;
            // 
            // RNEV
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RNEV.DefaultCellStyle = dataGridViewCellStyle3;
            this.RNEV.FillWeight = 300F;
            this.RNEV.HeaderText = "Név";
            this.RNEV.MinimumWidth = 200;
            this.RNEV.Name = "RNEV";
            this.RNEV.ReadOnly = true;
            // 
            // HO
            // 
            this.HO.FillWeight = 70F;
            this.HO.HeaderText = "Hónap";
            this.HO.Name = "HO";
            this.HO.ReadOnly = true;
            // 
            // TAJ
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TAJ.DefaultCellStyle = dataGridViewCellStyle4;
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.MaxInputLength = 30;
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // TAVOLLET
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TAVOLLET.DefaultCellStyle = dataGridViewCellStyle5;
            this.TAVOLLET.FillWeight = 200F;
            this.TAVOLLET.HeaderText = "Távollét";
            this.TAVOLLET.Name = "TAVOLLET";
            this.TAVOLLET.ReadOnly = true;
            // 
            // KEZDET
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.KEZDET.DefaultCellStyle = dataGridViewCellStyle6;
            this.KEZDET.HeaderText = "Kezdete";
            this.KEZDET.MaxInputLength = 2;
            this.KEZDET.Name = "KEZDET";
            this.KEZDET.ReadOnly = true;
            // 
            // JOVEDELEM
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.JOVEDELEM.DefaultCellStyle = dataGridViewCellStyle7;
            this.JOVEDELEM.HeaderText = "Vége";
            this.JOVEDELEM.Name = "JOVEDELEM";
            this.JOVEDELEM.ReadOnly = true;
            this.JOVEDELEM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AZON
            // 
            this.AZON.FillWeight = 210F;
            this.AZON.HeaderText = "Azonosító";
            this.AZON.Name = "AZON";
            this.AZON.ReadOnly = true;
            // 
            // ELLENORIZVE
            // 
            this.ELLENORIZVE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ELLENORIZVE.HeaderText = "OK";
            this.ELLENORIZVE.Name = "ELLENORIZVE";
            this.ELLENORIZVE.ReadOnly = true;
            this.ELLENORIZVE.Width = 31;
            // 
            // CegesTabPage
            // 
            this.CegesTabPage.Controls.Add(this.AdatokPageNextButton);
            this.CegesTabPage.Controls.Add(this.AdatokGridView);
            this.CegesTabPage.Location = new System.Drawing.Point(4, 25);
            this.CegesTabPage.Name = "CegesTabPage";
            this.CegesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CegesTabPage.Size = new System.Drawing.Size(992, 551);
            this.CegesTabPage.TabIndex = 1;
            this.CegesTabPage.Text = "Céges adatok";
            this.CegesTabPage.UseVisualStyleBackColor = true;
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
            // AdatokGridView
            // 
            this.AdatokGridView.AllowUserToAddRows = false;
            this.AdatokGridView.AllowUserToDeleteRows = false;
            this.AdatokGridView.AllowUserToOrderColumns = true;
            this.AdatokGridView.AllowUserToResizeColumns = false;
            this.AdatokGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            this.AdatokGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.AdatokGridView.AtugorjaNemolvashatoCellakat = true;
            this.AdatokGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AdatokGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.AdatokGridView.CheckBoxbolKiugrik = true;
            this.AdatokGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AdatokGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SOR,
            this.NEV,
            this.ERTEK});
            this.AdatokGridView.ComboBoxLenyilik = true;
            this.AdatokGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AdatokGridView.DefaultCellStyle = dataGridViewCellStyle9;
            this.AdatokGridView.DuplaKattGomb = null;
            this.AdatokGridView.DynamicBackGround = true;
            this.AdatokGridView.errorProvider = null;
            this.AdatokGridView.KeresesEngedelyezett = true;
            this.AdatokGridView.Location = new System.Drawing.Point(0, 6);
            this.AdatokGridView.Name = "AdatokGridView";
            this.AdatokGridView.NemKellCombotNyitniLegkozelebb = false;
            this.AdatokGridView.RowHeadersVisible = false;
            this.AdatokGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AdatokGridView.Size = new System.Drawing.Size(968, 542);
            this.AdatokGridView.TabIndex = 0;
            this.AdatokGridView.UresCellabolEnterreKovetkezoCella = true;
            this.AdatokGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellEndEdit);
            this.AdatokGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellValidated);
            this.AdatokGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // SOR
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SOR.DefaultCellStyle = dataGridViewCellStyle10;
            this.SOR.FillWeight = 15F;
            this.SOR.HeaderText = "Sor";
            this.SOR.MinimumWidth = 40;
            this.SOR.Name = "SOR";
            this.SOR.ReadOnly = true;
            this.SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NEV
            // 
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle11;
            this.NEV.FillWeight = 500F;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ERTEK
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.ERTEK.DefaultCellStyle = dataGridViewCellStyle12;
            this.ERTEK.HeaderText = "";
            this.ERTEK.MaxInputLength = 12;
            this.ERTEK.MinimumWidth = 100;
            this.ERTEK.Name = "ERTEK";
            this.ERTEK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.CegesTabPage);
            this.tabControl.Controls.Add(this.ReszletezoTabPage);
            this.tabControl.Controls.Add(this.LetszamTabPage);
            this.tabControl.Location = new System.Drawing.Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1000, 580);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // LetszamTabPage
            // 
            this.LetszamTabPage.Controls.Add(this.NyomtatasButton);
            this.LetszamTabPage.Controls.Add(this.reportViewer);
            this.LetszamTabPage.Location = new System.Drawing.Point(4, 25);
            this.LetszamTabPage.Name = "LetszamTabPage";
            this.LetszamTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LetszamTabPage.Size = new System.Drawing.Size(992, 551);
            this.LetszamTabPage.TabIndex = 4;
            this.LetszamTabPage.Text = "Létszám";
            this.LetszamTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(822, 518);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 21;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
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
            this.reportViewer.Size = new System.Drawing.Size(986, 510);
            this.reportViewer.TabIndex = 0;
            // 
            // BevallasButton
            // 
            this.BevallasButton.Location = new System.Drawing.Point(594, 624);
            this.BevallasButton.Name = "BevallasButton";
            this.BevallasButton.Size = new System.Drawing.Size(133, 27);
            this.BevallasButton.TabIndex = 4;
            this.BevallasButton.TabStop = false;
            this.BevallasButton.Text = "Bevallás (Ctrl-B)";
            this.BevallasButton.UseVisualStyleBackColor = true;
            this.BevallasButton.Click += new System.EventHandler(this.BevallasButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // VTSoftExportButton
            // 
            this.VTSoftExportButton.BackColor = System.Drawing.Color.Transparent;
            this.VTSoftExportButton.Location = new System.Drawing.Point(269, 624);
            this.VTSoftExportButton.Name = "VTSoftExportButton";
            this.VTSoftExportButton.Size = new System.Drawing.Size(162, 27);
            this.VTSoftExportButton.TabIndex = 20;
            this.VTSoftExportButton.TabStop = false;
            this.VTSoftExportButton.Text = "VT Soft export";
            this.VTSoftExportButton.UseVisualStyleBackColor = false;
            this.VTSoftExportButton.Visible = false;
            this.VTSoftExportButton.Click += new System.EventHandler(this.VTSoftExportButton_Click);
            // 
            // TBKifhelyAdatlapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.VTSoftExportButton);
            this.Controls.Add(this.BevallasButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.AtvetelButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TBKifhelyAdatlapForm";
            this.Text = "TBKifhelyAdatlapForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ReszletezoTabPage.ResumeLayout(false);
            this.ReszletezoTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReszletGridView)).EndInit();
            this.CegesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdatokGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.LetszamTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private Button AtvetelButton;
        private TabPage ReszletezoTabPage;
        private TabPage CegesTabPage;
        private Button AdatokPageNextButton;
        private GridViewControl AdatokGridView;
        private TabControl tabControl;
        private Button BevallasButton;
        private SaveFileDialog saveFileDialog;
        private DataGridViewTextBoxColumn SOR;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn ERTEK;
        private GridViewControl ReszletGridView;
        private Button megtekintButton;
        private Button modositButton;
        private Button torlesButton;
        private Button felvitelButton;
        private Button TorloBejegyzesButton;
        private CheckBox SzukitesHonapracheckBox;
        private DataGridViewTextBoxColumn TORLES;
        private DataGridViewTextBoxColumn RNEV;
        private DataGridViewTextBoxColumn HO;
        private DataGridViewTextBoxColumn TAJ;
        private DataGridViewTextBoxColumn TAVOLLET;
        private DataGridViewTextBoxColumn KEZDET;
        private DataGridViewTextBoxColumn JOVEDELEM;
        private DataGridViewTextBoxColumn AZON;
        private DataGridViewImageColumn ELLENORIZVE;
        private Button VTSoftExportButton;
        private TabPage LetszamTabPage;
        private CustomControls.ReportViewerEx reportViewer;
        private Button NyomtatasButton;
    }
}
