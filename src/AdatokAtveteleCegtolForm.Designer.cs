namespace Ber
{
    partial class AdatokAtveteleCegtolForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdatokAtveteleCegtolForm));
            this.labelFH56 = new System.Windows.Forms.Label();
            this.szamfejtesekChBox = new System.Windows.Forms.CheckBox();
            this.jogviszonyChBox = new System.Windows.Forms.CheckBox();
            this.szemelyChBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.megseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new GroupBoxControl();
            this.GridView = new GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAKULAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxControl2 = new GroupBoxControl();
            this.kontirozasChBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.IgCalcBox = new CalcBox();
            this.TolCalcBox = new CalcBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(1003, 35);
            this.labelFH56.TabIndex = 0;
            this.labelFH56.Text = "Adatok átvétele másik cégtől";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // szamfejtesekChBox
            // 
            this.szamfejtesekChBox.AutoSize = true;
            this.szamfejtesekChBox.BackColor = System.Drawing.Color.Transparent;
            this.szamfejtesekChBox.Location = new System.Drawing.Point(386, 29);
            this.szamfejtesekChBox.Name = "szamfejtesekChBox";
            this.szamfejtesekChBox.Size = new System.Drawing.Size(115, 20);
            this.szamfejtesekChBox.TabIndex = 2;
            this.szamfejtesekChBox.Text = "Számfejtések";
            this.szamfejtesekChBox.UseVisualStyleBackColor = false;
            this.szamfejtesekChBox.CheckedChanged += new System.EventHandler(this.szamfejtesekChBox_CheckedChanged);
            // 
            // jogviszonyChBox
            // 
            this.jogviszonyChBox.AutoSize = true;
            this.jogviszonyChBox.BackColor = System.Drawing.Color.Transparent;
            this.jogviszonyChBox.Location = new System.Drawing.Point(129, 29);
            this.jogviszonyChBox.Name = "jogviszonyChBox";
            this.jogviszonyChBox.Size = new System.Drawing.Size(239, 20);
            this.jogviszonyChBox.TabIndex = 1;
            this.jogviszonyChBox.Text = "Jogviszonyok (és költséghelyek)";
            this.jogviszonyChBox.UseVisualStyleBackColor = false;
            this.jogviszonyChBox.CheckedChanged += new System.EventHandler(this.jogviszonyChBox_CheckedChanged);
            // 
            // szemelyChBox
            // 
            this.szemelyChBox.AutoSize = true;
            this.szemelyChBox.BackColor = System.Drawing.Color.Transparent;
            this.szemelyChBox.Location = new System.Drawing.Point(10, 29);
            this.szemelyChBox.Name = "szemelyChBox";
            this.szemelyChBox.Size = new System.Drawing.Size(96, 20);
            this.szemelyChBox.TabIndex = 0;
            this.szemelyChBox.Text = "Személyek";
            this.szemelyChBox.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label4.Location = new System.Drawing.Point(15, 548);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(973, 34);
            this.label4.TabIndex = 58;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(5, 458);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(100, 27);
            this.megseButton.TabIndex = 5;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(900, 458);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 3;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Válassza ki azt a céget, amelynek az adatait át szeretné venni";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(2, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(442, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(998, 273);
            this.groupBoxControl1.TabIndex = 1;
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
            this.KIVALASZT,
            this.KOD,
            this.NEV,
            this.CIM,
            this.ALAKULAS,
            this.ADOSZAM});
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
            this.GridView.Location = new System.Drawing.Point(3, 21);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(992, 249);
            this.GridView.TabIndex = 3;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 23;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.FillWeight = 10F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // ALAKULAS
            // 
            this.ALAKULAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAKULAS.HeaderText = "Alakulás";
            this.ALAKULAS.Name = "ALAKULAS";
            this.ALAKULAS.ReadOnly = true;
            this.ALAKULAS.Width = 86;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // groupBoxControl2
            // 
            this.groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.Controls.Add(this.kontirozasChBox);
            this.groupBoxControl2.Controls.Add(this.label3);
            this.groupBoxControl2.Controls.Add(this.IgCalcBox);
            this.groupBoxControl2.Controls.Add(this.TolCalcBox);
            this.groupBoxControl2.Controls.Add(this.label5);
            this.groupBoxControl2.Controls.Add(this.label6);
            this.groupBoxControl2.Controls.Add(this.szamfejtesekChBox);
            this.groupBoxControl2.Controls.Add(this.jogviszonyChBox);
            this.groupBoxControl2.Controls.Add(this.szemelyChBox);
            this.groupBoxControl2.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl2.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl2.HeaderBoxFill = false;
            this.groupBoxControl2.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl2.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl2.HeaderText = "Válassza ki, hogy mely adatok kerüljenek átvételre";
            this.groupBoxControl2.Image = null;
            this.groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl2.IsInfoBox = false;
            this.groupBoxControl2.Location = new System.Drawing.Point(5, 317);
            this.groupBoxControl2.MinimumSize = new System.Drawing.Size(366, 2);
            this.groupBoxControl2.ModernStyle = true;
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Size = new System.Drawing.Size(995, 61);
            this.groupBoxControl2.TabIndex = 2;
            // 
            // kontirozasChBox
            // 
            this.kontirozasChBox.AutoSize = true;
            this.kontirozasChBox.BackColor = System.Drawing.Color.Transparent;
            this.kontirozasChBox.Location = new System.Drawing.Point(739, 29);
            this.kontirozasChBox.Name = "kontirozasChBox";
            this.kontirozasChBox.Size = new System.Drawing.Size(95, 20);
            this.kontirozasChBox.TabIndex = 35;
            this.kontirozasChBox.Text = "Kontírozás";
            this.kontirozasChBox.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(522, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 34;
            this.label3.Tag = "";
            this.label3.Text = "Hónap:";
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.IgCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.IgCalcBox.EgysegLathato = false;
            this.IgCalcBox.Enabled = false;
            this.IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IgCalcBox.KeziModEngedelyezett = false;
            this.IgCalcBox.LehetNegativ = false;
            this.IgCalcBox.LehetNulla = false;
            this.IgCalcBox.LehetUres = false;
            this.IgCalcBox.Location = new System.Drawing.Point(657, 28);
            this.IgCalcBox.MaxErtek = null;
            this.IgCalcBox.MaxTizedesJegy = 0;
            this.IgCalcBox.MindigEgeszetKijeloli = false;
            this.IgCalcBox.MinErtek = null;
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new System.Drawing.Size(34, 23);
            this.IgCalcBox.Szamologep = false;
            this.IgCalcBox.TabIndex = 4;
            this.IgCalcBox.Text = "12";
            this.IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IgCalcBox.Value = "12";
            this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.IgCalcBox.ValueDecimal_Kezi = null;
            this.IgCalcBox.VanFormazas = false;
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TolCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.TolCalcBox.EgysegLathato = false;
            this.TolCalcBox.Enabled = false;
            this.TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TolCalcBox.KeziModEngedelyezett = false;
            this.TolCalcBox.LehetNegativ = false;
            this.TolCalcBox.LehetNulla = false;
            this.TolCalcBox.LehetUres = false;
            this.TolCalcBox.Location = new System.Drawing.Point(583, 28);
            this.TolCalcBox.MaxErtek = null;
            this.TolCalcBox.MaxTizedesJegy = 0;
            this.TolCalcBox.MindigEgeszetKijeloli = false;
            this.TolCalcBox.MinErtek = null;
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new System.Drawing.Size(34, 23);
            this.TolCalcBox.Szamologep = false;
            this.TolCalcBox.TabIndex = 3;
            this.TolCalcBox.Text = "1";
            this.TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TolCalcBox.Value = "1";
            this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TolCalcBox.ValueDecimal_Kezi = null;
            this.TolCalcBox.VanFormazas = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(697, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 16);
            this.label5.TabIndex = 33;
            this.label5.Tag = "";
            this.label5.Text = "-ig";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(623, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 16);
            this.label6.TabIndex = 31;
            this.label6.Tag = "";
            this.label6.Text = "-tól";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label2.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label2.Location = new System.Drawing.Point(6, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(994, 64);
            this.label2.TabIndex = 66;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // AdatokAtveteleCegtolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 494);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.groupBoxControl2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "AdatokAtveteleCegtolForm";
            this.Text = "AdatokAtveteleUgyfeltolForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.AdatokAtveteleCegtolForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupBoxControl2.ResumeLayout(false);
            this.groupBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox jogviszonyChBox;
        private System.Windows.Forms.CheckBox szemelyChBox;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox szamfejtesekChBox;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl groupBoxControl2;
        private GridViewControl GridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private CalcBox IgCalcBox;
        private CalcBox TolCalcBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox kontirozasChBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAKULAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
    }
}
