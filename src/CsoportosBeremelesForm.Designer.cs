namespace Ber
{
    partial class CsoportosBeremelesForm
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
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.GridView = new GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HETIORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOSTBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UJBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OKButton = new System.Windows.Forms.Button();
            this.DatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxControl1 = new GroupBoxControl();
            this.label5 = new System.Windows.Forms.Label();
            this.SzamolButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.MinimalberChBox = new ChooseBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.OsszegCalcBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.szazalekCalcBox = new CalcBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 4;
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
            this.labelFH90.Text = "Csoportos béremelés (havibér)";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.GridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV,
            this.FOGJEL,
            this.ADOAZON,
            this.HETIORA,
            this.MOSTBER,
            this.UJBER});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = true;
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
            this.GridView.Location = new System.Drawing.Point(13, 165);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(974, 438);
            this.GridView.TabIndex = 2;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.FillWeight = 40F;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 23;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FillWeight = 300F;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FOGJEL
            // 
            this.FOGJEL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FOGJEL.FillWeight = 200F;
            this.FOGJEL.HeaderText = "Foglalkoztatás jellege";
            this.FOGJEL.Name = "FOGJEL";
            this.FOGJEL.ReadOnly = true;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ADOAZON.FillWeight = 150F;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            // 
            // HETIORA
            // 
            this.HETIORA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HETIORA.DefaultCellStyle = dataGridViewCellStyle3;
            this.HETIORA.FillWeight = 120F;
            this.HETIORA.HeaderText = "Heti munkaidő";
            this.HETIORA.MaxInputLength = 60;
            this.HETIORA.Name = "HETIORA";
            this.HETIORA.ReadOnly = true;
            // 
            // MOSTBER
            // 
            this.MOSTBER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MOSTBER.DefaultCellStyle = dataGridViewCellStyle4;
            this.MOSTBER.FillWeight = 150F;
            this.MOSTBER.HeaderText = "Régi bér";
            this.MOSTBER.Name = "MOSTBER";
            this.MOSTBER.ReadOnly = true;
            // 
            // UJBER
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UJBER.DefaultCellStyle = dataGridViewCellStyle5;
            this.UJBER.FillWeight = 150F;
            this.UJBER.HeaderText = "Új bér";
            this.UJBER.MaxInputLength = 16;
            this.UJBER.Name = "UJBER";
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(752, 624);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(235, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Új értékek rögzítése (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // DatumTextBox
            // 
            this.DatumTextBox.BackColor = global::Ber.Properties.Settings.Default.KotelezoHatterSzin;
            this.DatumTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DatumTextBox.Location = new System.Drawing.Point(285, 74);
            this.DatumTextBox.Mask = "0000\\.00\\.00";
            this.DatumTextBox.Name = "DatumTextBox";
            this.DatumTextBox.Size = new System.Drawing.Size(90, 23);
            this.DatumTextBox.TabIndex = 3;
            this.DatumTextBox.Tag = "";
            this.DatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.DatumTextBox_Validating);
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.label5);
            this.groupBoxControl1.Controls.Add(this.SzamolButton);
            this.groupBoxControl1.Controls.Add(this.label6);
            this.groupBoxControl1.Controls.Add(this.DatumTextBox);
            this.groupBoxControl1.Controls.Add(this.MinimalberChBox);
            this.groupBoxControl1.Controls.Add(this.label4);
            this.groupBoxControl1.Controls.Add(this.label3);
            this.groupBoxControl1.Controls.Add(this.OsszegCalcBox);
            this.groupBoxControl1.Controls.Add(this.label2);
            this.groupBoxControl1.Controls.Add(this.szazalekCalcBox);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 1);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Az új bér összegének számítása";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(12, 50);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(261, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(975, 109);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(503, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(304, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "A számított értékek kézzel is módosíthatóak!";
            // 
            // SzamolButton
            // 
            this.SzamolButton.BackColor = System.Drawing.Color.Transparent;
            this.SzamolButton.Location = new System.Drawing.Point(396, 72);
            this.SzamolButton.Name = "SzamolButton";
            this.SzamolButton.Size = new System.Drawing.Size(91, 27);
            this.SzamolButton.TabIndex = 4;
            this.SzamolButton.Text = "Számol";
            this.SzamolButton.UseVisualStyleBackColor = false;
            this.SzamolButton.Click += new System.EventHandler(this.SzamolButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(5, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(274, 16);
            this.label6.TabIndex = 22;
            this.label6.Text = "Az új bér a következő naptól érvényes: ";
            // 
            // MinimalberChBox
            // 
            this.MinimalberChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.MinimalberChBox.Erteke = ChooseBox.Ertekek.X;
            this.MinimalberChBox.Location = new System.Drawing.Point(931, 49);
            this.MinimalberChBox.MaxLength = 1;
            this.MinimalberChBox.Name = "MinimalberChBox";
            this.MinimalberChBox.Size = new System.Drawing.Size(19, 23);
            this.MinimalberChBox.TabIndex = 2;
            this.MinimalberChBox.Text = "X";
            this.MinimalberChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MinimalberChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.MinimalberChBox.ToolTipString = "X -ha ez igaz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(923, 16);
            this.label4.TabIndex = 20;
            this.label4.Text = "Az új bér alkalmazottak esetén nem lehet kisebb, mint a minimálbér (9-cel kezdődő FEOR) / garantált bérminimum munkaidő-arányos része";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(852, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 16);
            this.label3.TabIndex = 19;
            this.label3.Text = "Ft.";
            // 
            // OsszegCalcBox
            // 
            this.OsszegCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.OsszegCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.OsszegCalcBox.EgysegLathato = false;
            this.OsszegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OsszegCalcBox.KeziModEngedelyezett = false;
            this.OsszegCalcBox.LehetNegativ = true;
            this.OsszegCalcBox.LehetNulla = true;
            this.OsszegCalcBox.LehetUres = false;
            this.OsszegCalcBox.Location = new System.Drawing.Point(749, 24);
            this.OsszegCalcBox.MaxErtek = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.OsszegCalcBox.MaxLength = 8;
            this.OsszegCalcBox.MaxTizedesJegy = 0;
            this.OsszegCalcBox.MindigEgeszetKijeloli = false;
            this.OsszegCalcBox.MinErtek = null;
            this.OsszegCalcBox.Name = "OsszegCalcBox";
            this.OsszegCalcBox.Size = new System.Drawing.Size(92, 23);
            this.OsszegCalcBox.Szamologep = false;
            this.OsszegCalcBox.TabIndex = 1;
            this.OsszegCalcBox.Text = "0";
            this.OsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OsszegCalcBox.Value = "0";
            this.OsszegCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OsszegCalcBox.ValueDecimal_Kezi = null;
            this.OsszegCalcBox.VanFormazas = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(493, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "%-a, de az emelés mértéke minimum ";
            // 
            // szazalekCalcBox
            // 
            this.szazalekCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.szazalekCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.szazalekCalcBox.EgysegLathato = false;
            this.szazalekCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szazalekCalcBox.KeziModEngedelyezett = false;
            this.szazalekCalcBox.LehetNegativ = true;
            this.szazalekCalcBox.LehetNulla = true;
            this.szazalekCalcBox.LehetUres = false;
            this.szazalekCalcBox.Location = new System.Drawing.Point(430, 24);
            this.szazalekCalcBox.MaxErtek = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.szazalekCalcBox.MaxLength = 6;
            this.szazalekCalcBox.MaxTizedesJegy = 2;
            this.szazalekCalcBox.MindigEgeszetKijeloli = false;
            this.szazalekCalcBox.MinErtek = null;
            this.szazalekCalcBox.Name = "szazalekCalcBox";
            this.szazalekCalcBox.Size = new System.Drawing.Size(57, 23);
            this.szazalekCalcBox.Szamologep = false;
            this.szazalekCalcBox.TabIndex = 0;
            this.szazalekCalcBox.Text = "0";
            this.szazalekCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szazalekCalcBox.Value = "0,00";
            this.szazalekCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.szazalekCalcBox.ValueDecimal_Kezi = null;
            this.szazalekCalcBox.VanFormazas = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(419, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Az új bér összege a régi bér összege + a régi bér összegének ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(644, 605);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(343, 16);
            this.label7.TabIndex = 24;
            this.label7.Text = "* Régi bér = a tárgyhó utolsó napján érvényes bér";
            // 
            // CsoportosBeremelesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "CsoportosBeremelesForm";
            this.Text = "CsoportosBeremelesForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.CsoportosBeremelesForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button OKButton;
        private GridViewControl GridView;
        private System.Windows.Forms.MaskedTextBox DatumTextBox;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button SzamolButton;
        private System.Windows.Forms.Label label6;
        private ChooseBox MinimalberChBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CalcBox OsszegCalcBox;
        private System.Windows.Forms.Label label2;
        private CalcBox szazalekCalcBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGJEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn HETIORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOSTBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn UJBER;
        private System.Windows.Forms.Label label7;
    }
}
