namespace Ber
{
    partial class SzamfejtesFelvitelForm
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
            System.Windows.Forms.DataGridViewCellStyle cellaStilus = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.SzemelyDataGridView = new GridViewControl();
            this.SZAMFEJTETT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KILEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEGJEGYZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modositButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.SzukitesCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(876, 591);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(115, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(876, 624);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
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
            this.labelFH90.Text = "Új számfejtés felvitele";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SzemelyDataGridView
            // 
            this.SzemelyDataGridView.AllowUserToAddRows = false;
            this.SzemelyDataGridView.AllowUserToDeleteRows = false;
            this.SzemelyDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.SzemelyDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SzemelyDataGridView.CheckBoxbolKiugrik = true;
            this.SzemelyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzemelyDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SZAMFEJTETT,
            this.NEV,
            this.FOGMOD,
            this.ADOAZON,
            this.TAJ,
            this.BELEPES,
            this.KILEPES,
            this.MEGJEGYZES});
            this.SzemelyDataGridView.ComboBoxLenyilik = false;
            this.SzemelyDataGridView.CsakSzamTipusuMezok = false;
            cellaStilus.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellaStilus.BackColor = System.Drawing.SystemColors.Window;
            cellaStilus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cellaStilus.ForeColor = System.Drawing.SystemColors.ControlText;
            cellaStilus.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            cellaStilus.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellaStilus.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SzemelyDataGridView.DefaultCellStyle = cellaStilus;
            this.SzemelyDataGridView.DuplaKattGomb = null;
            this.SzemelyDataGridView.DynamicBackGround = true;
            this.SzemelyDataGridView.errorProvider = null;
            this.SzemelyDataGridView.KeresesEngedelyezett = true;
            this.SzemelyDataGridView.Location = new System.Drawing.Point(12, 38);
            this.SzemelyDataGridView.MultiSelect = false;
            this.SzemelyDataGridView.Name = "SzemelyDataGridView";
            this.SzemelyDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.SzemelyDataGridView.ReadOnly = true;
            this.SzemelyDataGridView.RowHeadersVisible = false;
            this.SzemelyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzemelyDataGridView.Size = new System.Drawing.Size(979, 547);
            this.SzemelyDataGridView.TabIndex = 1;
            this.SzemelyDataGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // SZAMFEJTETT
            // 
            this.SZAMFEJTETT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZAMFEJTETT.HeaderText = "Számfejtett";
            this.SZAMFEJTETT.Name = "SZAMFEJTETT";
            this.SZAMFEJTETT.ReadOnly = true;
            this.SZAMFEJTETT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SZAMFEJTETT.Width = 92;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGMOD.HeaderText = "Foglalkoztatás módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.ReadOnly = true;
            this.FOGMOD.Width = 157;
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
            this.TAJ.HeaderText = "TAJ szám";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Width = 87;
            // 
            // BELEPES
            // 
            this.BELEPES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BELEPES.HeaderText = "Belépés";
            this.BELEPES.Name = "BELEPES";
            this.BELEPES.ReadOnly = true;
            this.BELEPES.Width = 83;
            // 
            // KILEPES
            // 
            this.KILEPES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KILEPES.HeaderText = "Kilépés";
            this.KILEPES.Name = "KILEPES";
            this.KILEPES.ReadOnly = true;
            this.KILEPES.Width = 78;
            // 
            // MEGJEGYZES
            // 
            this.MEGJEGYZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MEGJEGYZES.HeaderText = "Megjegyzés";
            this.MEGJEGYZES.Name = "MEGJEGYZES";
            this.MEGJEGYZES.ReadOnly = true;
            this.MEGJEGYZES.Width = 110;
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modositButton.Location = new System.Drawing.Point(211, 612);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(182, 27);
            this.modositButton.TabIndex = 33;
            this.modositButton.Text = "Személy módosítása (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.felvitelButton.Location = new System.Drawing.Point(12, 612);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(182, 27);
            this.felvitelButton.TabIndex = 32;
            this.felvitelButton.Text = "Új személy felvitele (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
            // 
            // SzukitesCheckBox
            // 
            this.SzukitesCheckBox.AutoSize = true;
            this.SzukitesCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SzukitesCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SzukitesCheckBox.Checked = true;
            this.SzukitesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SzukitesCheckBox.Location = new System.Drawing.Point(421, 616);
            this.SzukitesCheckBox.Name = "SzukitesCheckBox";
            this.SzukitesCheckBox.Size = new System.Drawing.Size(361, 20);
            this.SzukitesCheckBox.TabIndex = 34;
            this.SzukitesCheckBox.Text = "Szűkítés még nem számfejtett jogviszonyokra (S):";
            this.SzukitesCheckBox.UseVisualStyleBackColor = false;
            this.SzukitesCheckBox.CheckedChanged += new System.EventHandler(this.SzukitesCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.label3.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label3.Location = new System.Drawing.Point(279, 586);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(402, 18);
            this.label3.TabIndex = 69;
            this.label3.Text = "Gyorskeresés Ctrl-K, Tartalom vágólapra helyezése Ctrl-E";
            // 
            // SzamfejtesFelvitelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SzukitesCheckBox);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.felvitelButton);
            this.Controls.Add(this.SzemelyDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Balrol;
            this.Name = "SzamfejtesFelvitelForm";
            this.Text = "SzamfejtesFelvitelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesFelvitelForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Label labelFH90;
        private GridViewControl SzemelyDataGridView;
        private System.Windows.Forms.Button modositButton;
        private System.Windows.Forms.Button felvitelButton;
        private System.Windows.Forms.CheckBox SzukitesCheckBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SZAMFEJTETT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGMOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn BELEPES;
        private System.Windows.Forms.DataGridViewTextBoxColumn KILEPES;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGJEGYZES;
        private System.Windows.Forms.Label label3;
    }
}
