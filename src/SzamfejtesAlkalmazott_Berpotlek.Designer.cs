namespace Ber
{
    partial class SzamfejtesAlkalmazott_Berpotlek
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox7 = new Ber.GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.TuloraLabel = new System.Windows.Forms.Label();
            this.BezarButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORABER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendezesABCTextBox = new Ber.ChooseBox();
            this.CsakVallalatiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBox7
            // 
            this.groupBox7.BorderColor = System.Drawing.Color.Gray;
            this.groupBox7.Controls.Add(this.RendezesABCTextBox);
            this.groupBox7.Controls.Add(this.CsakVallalatiLabel);
            this.groupBox7.Controls.Add(this.TorlesButton);
            this.groupBox7.Controls.Add(this.TuloraLabel);
            this.groupBox7.Controls.Add(this.BezarButton);
            this.groupBox7.Controls.Add(this.GridView);
            this.groupBox7.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBox7.GradientStartColor = System.Drawing.Color.White;
            this.groupBox7.HeaderBoxFill = false;
            this.groupBox7.HeaderColor = System.Drawing.Color.Black;
            this.groupBox7.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox7.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBox7.HeaderText = "Bérpótlékok";
            this.groupBox7.Image = null;
            this.groupBox7.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox7.IsInfoBox = false;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.MinimumSize = new System.Drawing.Size(102, 2);
            this.groupBox7.ModernStyle = true;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(686, 283);
            this.groupBox7.TabIndex = 9;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(393, 252);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 10;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // TuloraLabel
            // 
            this.TuloraLabel.AutoSize = true;
            this.TuloraLabel.BackColor = System.Drawing.Color.Transparent;
            this.TuloraLabel.ForeColor = System.Drawing.Color.Red;
            this.TuloraLabel.Location = new System.Drawing.Point(12, 254);
            this.TuloraLabel.Name = "TuloraLabel";
            this.TuloraLabel.Size = new System.Drawing.Size(56, 16);
            this.TuloraLabel.TabIndex = 5;
            this.TuloraLabel.Text = "Túlórák";
            this.TuloraLabel.Visible = false;
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(524, 252);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(132, 25);
            this.BezarButton.TabIndex = 4;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.NAP,
            this.ORA,
            this.ORABER,
            this.MERTEK,
            this.OSSZEG});
            this.GridView.ComboBoxLenyilik = true;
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
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new System.Drawing.Point(6, 23);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(650, 199);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridView_CellBeginEdit);
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.HeaderText = "Kód";
            this.KOD.MaxInputLength = 4;
            this.KOD.Name = "KOD";
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // NAP
            // 
            this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.NAP.DefaultCellStyle = dataGridViewCellStyle3;
            this.NAP.HeaderText = "Nap";
            this.NAP.MaxInputLength = 3;
            this.NAP.Name = "NAP";
            this.NAP.Width = 58;
            // 
            // ORA
            // 
            this.ORA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.ORA.DefaultCellStyle = dataGridViewCellStyle4;
            this.ORA.HeaderText = "Óra";
            this.ORA.MaxInputLength = 6;
            this.ORA.Name = "ORA";
            this.ORA.Width = 56;
            // 
            // ORABER
            // 
            this.ORABER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ORABER.DefaultCellStyle = dataGridViewCellStyle5;
            this.ORABER.HeaderText = "Órabér";
            this.ORABER.MaxInputLength = 10;
            this.ORABER.Name = "ORABER";
            this.ORABER.Width = 77;
            // 
            // MERTEK
            // 
            this.MERTEK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.MERTEK.DefaultCellStyle = dataGridViewCellStyle6;
            this.MERTEK.HeaderText = "Mérték";
            this.MERTEK.MaxInputLength = 10;
            this.MERTEK.Name = "MERTEK";
            this.MERTEK.Width = 78;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 10;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.Width = 80;
            // 
            // RendezesABCTextBox
            // 
            this.RendezesABCTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.RendezesABCTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.RendezesABCTextBox.Location = new System.Drawing.Point(284, 224);
            this.RendezesABCTextBox.MaxLength = 1;
            this.RendezesABCTextBox.Name = "RendezesABCTextBox";
            this.RendezesABCTextBox.Size = new System.Drawing.Size(19, 23);
            this.RendezesABCTextBox.TabIndex = 17;
            this.RendezesABCTextBox.Text = "N";
            this.RendezesABCTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RendezesABCTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.RendezesABCTextBox.ToolTipString = "I-ABC sorrend N-kód szerinti sorrend";
            this.RendezesABCTextBox.TextChanged += new System.EventHandler(this.RendezesABCTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsakVallalatiLabel.Location = new System.Drawing.Point(9, 227);
            this.CsakVallalatiLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new System.Drawing.Size(268, 16);
            this.CsakVallalatiLabel.TabIndex = 16;
            this.CsakVallalatiLabel.Text = "Megnevezés rendezése ABC sorrendbe:";
            // 
            // SzamfejtesAlkalmazott_Berpotlek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 284);
            this.Controls.Add(this.groupBox7);
            this.Name = "SzamfejtesAlkalmazott_Berpotlek";
            this.Text = "SzamfejtesAlkalmazott_Egyeb";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesAlkalmazott_Berpotlek_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_Berpotlek_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_Berpotlek_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Ber.GroupBoxControl groupBox7;
        public Ber.GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label TuloraLabel;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORABER;
        private System.Windows.Forms.DataGridViewTextBoxColumn MERTEK;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private Ber.ChooseBox RendezesABCTextBox;
        private System.Windows.Forms.Label CsakVallalatiLabel;
    }
}
