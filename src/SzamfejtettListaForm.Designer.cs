namespace Ber
{
    partial class SzamfejtettListaForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megtekintButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.onellenorzesButton = new System.Windows.Forms.Button();
            this.modositButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.autoSzamfButton = new System.Windows.Forms.Button();
            this.SzukitesHonapracheckBox = new System.Windows.Forms.CheckBox();
            this.GridView = new GridViewControl();
            this.MindTorolButton = new System.Windows.Forms.Button();
            this.OLMImportButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJELLEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDOSZAK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JOVEDELEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIFIZETENDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTELEZOBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AKTUALIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ONELLENORZES = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MEGJEGYZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megtekintButton
            // 
            this.megtekintButton.BackColor = System.Drawing.Color.Transparent;
            this.megtekintButton.Location = new System.Drawing.Point(163, 624);
            this.megtekintButton.Name = "megtekintButton";
            this.megtekintButton.Size = new System.Drawing.Size(129, 27);
            this.megtekintButton.TabIndex = 5;
            this.megtekintButton.TabStop = false;
            this.megtekintButton.Text = "Megtekint (Ent)";
            this.megtekintButton.UseVisualStyleBackColor = false;
            this.megtekintButton.Click += new System.EventHandler(this.megtekintButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(775, 625);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(216, 27);
            this.megseButton.TabIndex = 1;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Location = new System.Drawing.Point(23, 591);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(129, 27);
            this.felvitelButton.TabIndex = 2;
            this.felvitelButton.TabStop = false;
            this.felvitelButton.Text = "Felvitel (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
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
            this.labelFH90.Text = "Számfejtettek listája";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // onellenorzesButton
            // 
            this.onellenorzesButton.BackColor = System.Drawing.Color.Transparent;
            this.onellenorzesButton.Location = new System.Drawing.Point(304, 591);
            this.onellenorzesButton.Name = "onellenorzesButton";
            this.onellenorzesButton.Size = new System.Drawing.Size(129, 27);
            this.onellenorzesButton.TabIndex = 6;
            this.onellenorzesButton.TabStop = false;
            this.onellenorzesButton.Text = "Önellenőrzés (O)";
            this.onellenorzesButton.UseVisualStyleBackColor = false;
            this.onellenorzesButton.Click += new System.EventHandler(this.onellenorzesButton_Click);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Location = new System.Drawing.Point(163, 591);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(129, 27);
            this.modositButton.TabIndex = 4;
            this.modositButton.TabStop = false;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = System.Drawing.Color.Transparent;
            this.torlesButton.Location = new System.Drawing.Point(23, 624);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(129, 27);
            this.torlesButton.TabIndex = 3;
            this.torlesButton.TabStop = false;
            this.torlesButton.Text = "Törlés (T)";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            // 
            // autoSzamfButton
            // 
            this.autoSzamfButton.BackColor = System.Drawing.Color.Transparent;
            this.autoSzamfButton.Location = new System.Drawing.Point(775, 591);
            this.autoSzamfButton.Name = "autoSzamfButton";
            this.autoSzamfButton.Size = new System.Drawing.Size(216, 27);
            this.autoSzamfButton.TabIndex = 10;
            this.autoSzamfButton.TabStop = false;
            this.autoSzamfButton.Text = "Automatikus számfejtés (A)";
            this.autoSzamfButton.UseVisualStyleBackColor = false;
            this.autoSzamfButton.Click += new System.EventHandler(this.autoSzamfButton_Click);
            // 
            // SzukitesHonapracheckBox
            // 
            this.SzukitesHonapracheckBox.AutoSize = true;
            this.SzukitesHonapracheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SzukitesHonapracheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SzukitesHonapracheckBox.Checked = true;
            this.SzukitesHonapracheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SzukitesHonapracheckBox.Location = new System.Drawing.Point(439, 595);
            this.SzukitesHonapracheckBox.Name = "SzukitesHonapracheckBox";
            this.SzukitesHonapracheckBox.Size = new System.Drawing.Size(247, 20);
            this.SzukitesHonapracheckBox.TabIndex = 8;
            this.SzukitesHonapracheckBox.Text = "Szűkítés az aktuális hónapra (S):";
            this.SzukitesHonapracheckBox.UseVisualStyleBackColor = false;
            this.SzukitesHonapracheckBox.CheckStateChanged += new System.EventHandler(this.SzukitesHonapracheckBox_CheckStateChanged);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV,
            this.FOGJELLEG,
            this.FOGMOD,
            this.IDOSZAK,
            this.JOVEDELEM,
            this.KIFIZETENDO,
            this.KOTELEZOBER,
            this.AKTUALIS,
            this.ONELLENORZES,
            this.MEGJEGYZES});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(11, 29);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(980, 539);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // MindTorolButton
            // 
            this.MindTorolButton.BackColor = System.Drawing.SystemColors.Info;
            this.MindTorolButton.Location = new System.Drawing.Point(687, 627);
            this.MindTorolButton.Name = "MindTorolButton";
            this.MindTorolButton.Size = new System.Drawing.Size(85, 27);
            this.MindTorolButton.TabIndex = 11;
            this.MindTorolButton.TabStop = false;
            this.MindTorolButton.Text = "Mind töröl";
            this.MindTorolButton.UseVisualStyleBackColor = false;
            this.MindTorolButton.Click += new System.EventHandler(this.MindTorolButton_Click);
            // 
            // OLMImportButton
            // 
            this.OLMImportButton.BackColor = System.Drawing.Color.Transparent;
            this.OLMImportButton.Location = new System.Drawing.Point(439, 627);
            this.OLMImportButton.Name = "OLMImportButton";
            this.OLMImportButton.Size = new System.Drawing.Size(156, 27);
            this.OLMImportButton.TabIndex = 7;
            this.OLMImportButton.TabStop = false;
            this.OLMImportButton.Text = "OLM/CSV import (I)";
            this.OLMImportButton.UseVisualStyleBackColor = false;
            this.OLMImportButton.Visible = false;
            this.OLMImportButton.Click += new System.EventHandler(this.OLMImportButton_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.label3.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label3.Location = new System.Drawing.Point(304, 570);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(402, 18);
            this.label3.TabIndex = 70;
            this.label3.Text = "Gyorskeresés Ctrl-K, Tartalom vágólapra helyezése Ctrl-E";
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.MinimumWidth = 120;
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FOGJELLEG
            // 
            this.FOGJELLEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FOGJELLEG.DefaultCellStyle = dataGridViewCellStyle2;
            this.FOGJELLEG.HeaderText = "Fogl. jellege";
            this.FOGJELLEG.MaxInputLength = 30;
            this.FOGJELLEG.Name = "FOGJELLEG";
            this.FOGJELLEG.ReadOnly = true;
            this.FOGJELLEG.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FOGJELLEG.Width = 112;
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FOGMOD.DefaultCellStyle = dataGridViewCellStyle3;
            this.FOGMOD.HeaderText = "Fogl. módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.ReadOnly = true;
            this.FOGMOD.Width = 109;
            // 
            // IDOSZAK
            // 
            this.IDOSZAK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IDOSZAK.HeaderText = "Időszak";
            this.IDOSZAK.MaxInputLength = 2;
            this.IDOSZAK.Name = "IDOSZAK";
            this.IDOSZAK.ReadOnly = true;
            this.IDOSZAK.Width = 83;
            // 
            // JOVEDELEM
            // 
            this.JOVEDELEM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.JOVEDELEM.DefaultCellStyle = dataGridViewCellStyle4;
            this.JOVEDELEM.HeaderText = "Jövedelem";
            this.JOVEDELEM.Name = "JOVEDELEM";
            this.JOVEDELEM.ReadOnly = true;
            this.JOVEDELEM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JOVEDELEM.Width = 82;
            // 
            // KIFIZETENDO
            // 
            this.KIFIZETENDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.KIFIZETENDO.DefaultCellStyle = dataGridViewCellStyle5;
            this.KIFIZETENDO.HeaderText = "Kifizetendő";
            this.KIFIZETENDO.Name = "KIFIZETENDO";
            this.KIFIZETENDO.ReadOnly = true;
            this.KIFIZETENDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIFIZETENDO.Width = 86;
            // 
            // KOTELEZOBER
            // 
            this.KOTELEZOBER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KOTELEZOBER.DefaultCellStyle = dataGridViewCellStyle6;
            this.KOTELEZOBER.HeaderText = "Köt. bér";
            this.KOTELEZOBER.MinimumWidth = 35;
            this.KOTELEZOBER.Name = "KOTELEZOBER";
            this.KOTELEZOBER.ReadOnly = true;
            this.KOTELEZOBER.ToolTipText = "Kötelezően fizetendő bér";
            this.KOTELEZOBER.Visible = false;
            this.KOTELEZOBER.Width = 35;
            // 
            // AKTUALIS
            // 
            this.AKTUALIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.AKTUALIS.HeaderText = "Aktuális";
            this.AKTUALIS.Name = "AKTUALIS";
            this.AKTUALIS.ReadOnly = true;
            this.AKTUALIS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AKTUALIS.Width = 65;
            // 
            // ONELLENORZES
            // 
            this.ONELLENORZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ONELLENORZES.HeaderText = "Öne.";
            this.ONELLENORZES.Name = "ONELLENORZES";
            this.ONELLENORZES.ReadOnly = true;
            this.ONELLENORZES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ONELLENORZES.ToolTipText = "Önellenőrzés";
            this.ONELLENORZES.Width = 64;
            // 
            // MEGJEGYZES
            // 
            this.MEGJEGYZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MEGJEGYZES.HeaderText = "Megjegyzés";
            this.MEGJEGYZES.Name = "MEGJEGYZES";
            this.MEGJEGYZES.ReadOnly = true;
            this.MEGJEGYZES.Width = 110;
            // 
            // SzamfejtettListaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.OLMImportButton);
            this.Controls.Add(this.MindTorolButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.SzukitesHonapracheckBox);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megtekintButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.autoSzamfButton);
            this.Controls.Add(this.onellenorzesButton);
            this.Controls.Add(this.felvitelButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzamfejtettListaForm";
            this.Text = "SzamfejtettVallalkozokForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtettListaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button megtekintButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button felvitelButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button onellenorzesButton;
        private System.Windows.Forms.Button modositButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button autoSzamfButton;
        private System.Windows.Forms.CheckBox SzukitesHonapracheckBox;
        private GridViewControl GridView;
        private System.Windows.Forms.Button MindTorolButton;
        private System.Windows.Forms.Button OLMImportButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGJELLEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGMOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDOSZAK;
        private System.Windows.Forms.DataGridViewTextBoxColumn JOVEDELEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIFIZETENDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTELEZOBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn AKTUALIS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ONELLENORZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGJEGYZES;
    }
}
