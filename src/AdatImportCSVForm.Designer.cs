namespace Ber
{
    partial class AdatImportCSVForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.atvetelButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.SzemelyGridView = new Ber.GridViewControl();
            this.KELL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SZNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HibaGridView = new Ber.GridViewControl();
            this.SORSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.ListaButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.CegNevLabel = new System.Windows.Forms.Label();
            this.exportButton = new System.Windows.Forms.Button();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.UtmutatoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 484);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 9;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(this.nincsAtvetelButton_Click);
            // 
            // atvetelButton
            // 
            this.atvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.atvetelButton.Enabled = false;
            this.atvetelButton.Location = new System.Drawing.Point(840, 484);
            this.atvetelButton.Name = "atvetelButton";
            this.atvetelButton.Size = new System.Drawing.Size(151, 27);
            this.atvetelButton.TabIndex = 7;
            this.atvetelButton.Text = "Átvétel (Ctrl-A)";
            this.atvetelButton.UseVisualStyleBackColor = false;
            this.atvetelButton.Click += new System.EventHandler(this.atvetelButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(851, 37);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(139, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.Text = "Tallózás (Ctrl-T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(202, 41);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(643, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Forrás fájl elérési útvonal:";
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Location = new System.Drawing.Point(0, 0);
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(1003, 35);
            this.fejlecLabel.TabIndex = 0;
            this.fejlecLabel.Text = "Adatok átvétele csv állományból";
            this.fejlecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SzemelyGridView
            // 
            this.SzemelyGridView.AllowUserToAddRows = false;
            this.SzemelyGridView.AllowUserToDeleteRows = false;
            this.SzemelyGridView.AllowUserToOrderColumns = true;
            this.SzemelyGridView.AllowUserToResizeColumns = false;
            this.SzemelyGridView.AllowUserToResizeRows = false;
            this.SzemelyGridView.AtugorjaNemolvashatoCellakat = false;
            this.SzemelyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SzemelyGridView.CheckBoxbolKiugrik = true;
            this.SzemelyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzemelyGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KELL,
            this.SZNEV,
            this.ADOAZON,
            this.TAJ,
            this.SZULIDO});
            this.SzemelyGridView.ComboBoxLenyilik = false;
            this.SzemelyGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SzemelyGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.SzemelyGridView.DuplaKattGomb = null;
            this.SzemelyGridView.DynamicBackGround = true;
            this.SzemelyGridView.errorProvider = null;
            this.SzemelyGridView.KeresesEngedelyezett = true;
            this.SzemelyGridView.Location = new System.Drawing.Point(12, 128);
            this.SzemelyGridView.MultiSelect = false;
            this.SzemelyGridView.Name = "SzemelyGridView";
            this.SzemelyGridView.NemKellCombotNyitniLegkozelebb = false;
            this.SzemelyGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzemelyGridView.Size = new System.Drawing.Size(979, 345);
            this.SzemelyGridView.TabIndex = 10;
            this.SzemelyGridView.UresCellabolEnterreKovetkezoCella = false;
            this.SzemelyGridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SzemelyGridView_ColumnHeaderMouseDoubleClick);
            // 
            // KELL
            // 
            this.KELL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KELL.HeaderText = "Kiválaszt*";
            this.KELL.Name = "KELL";
            this.KELL.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KELL.Width = 81;
            // 
            // SZNEV
            // 
            this.SZNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZNEV.HeaderText = "Név";
            this.SZNEV.Name = "SZNEV";
            this.SZNEV.ReadOnly = true;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            this.ADOAZON.Width = 121;
            // 
            // TAJ
            // 
            this.TAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Width = 56;
            // 
            // SZULIDO
            // 
            this.SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZULIDO.HeaderText = "Születési idő";
            this.SZULIDO.Name = "SZULIDO";
            this.SZULIDO.ReadOnly = true;
            this.SZULIDO.Width = 106;
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AllowUserToOrderColumns = true;
            this.HibaGridView.AllowUserToResizeColumns = false;
            this.HibaGridView.AllowUserToResizeRows = false;
            this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.HibaGridView.CheckBoxbolKiugrik = true;
            this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SORSZAM,
            this.NEV1,
            this.ADOAZON1,
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            this.HibaGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HibaGridView.DuplaKattGomb = null;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(18, 128);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(979, 350);
            this.HibaGridView.TabIndex = 11;
            this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
            this.HibaGridView.Visible = false;
            // 
            // SORSZAM
            // 
            this.SORSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SORSZAM.HeaderText = "Sor";
            this.SORSZAM.Name = "SORSZAM";
            this.SORSZAM.ReadOnly = true;
            this.SORSZAM.Width = 55;
            // 
            // NEV1
            // 
            this.NEV1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV1.HeaderText = "Név";
            this.NEV1.Name = "NEV1";
            this.NEV1.ReadOnly = true;
            this.NEV1.Width = 58;
            // 
            // ADOAZON1
            // 
            this.ADOAZON1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON1.HeaderText = "Adóazonosító";
            this.ADOAZON1.Name = "ADOAZON1";
            this.ADOAZON1.ReadOnly = true;
            this.ADOAZON1.Width = 121;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle3;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(851, 68);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(139, 27);
            this.UtvonalMegnyitButton.TabIndex = 3;
            this.UtvonalMegnyitButton.Text = "Megnyit (Ctrl-E)";
            this.UtvonalMegnyitButton.UseVisualStyleBackColor = false;
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(615, 484);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(219, 27);
            this.ListaButton.TabIndex = 8;
            this.ListaButton.Text = "Hibalista nyomtatása (Ctrl-N)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Visible = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "CSV állományok (*.csv)|*.csv";
            // 
            // CegNevLabel
            // 
            this.CegNevLabel.AutoSize = true;
            this.CegNevLabel.BackColor = System.Drawing.Color.Transparent;
            this.CegNevLabel.Location = new System.Drawing.Point(15, 108);
            this.CegNevLabel.Name = "CegNevLabel";
            this.CegNevLabel.Size = new System.Drawing.Size(57, 16);
            this.CegNevLabel.TabIndex = 16;
            this.CegNevLabel.Text = "Cégnév";
            // 
            // exportButton
            // 
            this.exportButton.BackColor = System.Drawing.Color.Transparent;
            this.exportButton.Location = new System.Drawing.Point(239, 484);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(151, 27);
            this.exportButton.TabIndex = 17;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Visible = false;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel.Location = new System.Drawing.Point(108, 81);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(271, 16);
            this.linkLabel.TabIndex = 18;
            this.linkLabel.Text = "https://vendor.example/winber_adatimport";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // UtmutatoLabel
            // 
            this.UtmutatoLabel.AutoSize = true;
            this.UtmutatoLabel.BackColor = System.Drawing.Color.Transparent;
            this.UtmutatoLabel.Location = new System.Drawing.Point(21, 81);
            this.UtmutatoLabel.Name = "UtmutatoLabel";
            this.UtmutatoLabel.Size = new System.Drawing.Size(81, 16);
            this.UtmutatoLabel.TabIndex = 19;
            this.UtmutatoLabel.Text = "Útmutató: ";
            // 
            // AdatImportCSVForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 518);
            this.Controls.Add(this.UtmutatoLabel);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.CegNevLabel);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.fejlecLabel);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.atvetelButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HibaGridView);
            this.Controls.Add(this.SzemelyGridView);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "AdatImportCSVForm";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdatImportCSVForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button nincsAtvetelButton;
        private System.Windows.Forms.Button atvetelButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label fejlecLabel;
        private GridViewControl SzemelyGridView;
        private GridViewControl HibaGridView;
        private System.Windows.Forms.Button UtvonalMegnyitButton;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label CegNevLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KELL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZULIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SORSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.Label UtmutatoLabel;
    }
}
