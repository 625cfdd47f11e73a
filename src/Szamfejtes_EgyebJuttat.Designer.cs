namespace Ber
{
    partial class Szamfejtes_EgyebJuttat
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAP_ORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ARFOLYAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EURO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAPTIPUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BERENKIVULI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendezesABCTextBox = new ChooseBox();
            this.CsakVallalatiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.Color.Gray;
            this.groupBox3.Controls.Add(this.RendezesABCTextBox);
            this.groupBox3.Controls.Add(this.CsakVallalatiLabel);
            this.groupBox3.Controls.Add(this.TorlesButton);
            this.groupBox3.Controls.Add(this.BezarButton);
            this.groupBox3.Controls.Add(this.GridView);
            this.groupBox3.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBox3.GradientStartColor = System.Drawing.Color.White;
            this.groupBox3.HeaderBoxFill = false;
            this.groupBox3.HeaderColor = System.Drawing.Color.Black;
            this.groupBox3.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox3.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox3.HeaderText = "Egyéb juttatások, külföldi kiküldetés";
            this.groupBox3.Image = null;
            this.groupBox3.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox3.IsInfoBox = false;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.MinimumSize = new System.Drawing.Size(266, 2);
            this.groupBox3.ModernStyle = true;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(938, 257);
            this.groupBox3.TabIndex = 7;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(641, 230);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 30;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(772, 230);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(138, 25);
            this.BezarButton.TabIndex = 26;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.NAP,
            this.NAP_ORA,
            this.ARFOLYAM,
            this.EURO,
            this.OSSZEG,
            this.ALAPTIPUS,
            this.ALAP,
            this.BERENKIVULI});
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
            this.GridView.Size = new System.Drawing.Size(904, 201);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridView_CellBeginEdit);
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.GridView_UserDeletedRow);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle3;
            this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // NAP
            // 
            this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.NAP.DefaultCellStyle = dataGridViewCellStyle4;
            this.NAP.HeaderText = "Nap/óra";
            this.NAP.MaxInputLength = 10;
            this.NAP.Name = "NAP";
            this.NAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAP.Width = 66;
            // 
            // NAP_ORA
            // 
            this.NAP_ORA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NAP_ORA.HeaderText = " ";
            this.NAP_ORA.MaxInputLength = 1;
            this.NAP_ORA.Name = "NAP_ORA";
            this.NAP_ORA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAP_ORA.ToolTipText = "N - nap, O - óra";
            this.NAP_ORA.Width = 21;
            // 
            // ARFOLYAM
            // 
            this.ARFOLYAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ARFOLYAM.DefaultCellStyle = dataGridViewCellStyle5;
            this.ARFOLYAM.HeaderText = "Árfolyam";
            this.ARFOLYAM.MaxInputLength = 12;
            this.ARFOLYAM.Name = "ARFOLYAM";
            this.ARFOLYAM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ARFOLYAM.Width = 71;
            // 
            // EURO
            // 
            this.EURO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.EURO.DefaultCellStyle = dataGridViewCellStyle6;
            this.EURO.HeaderText = "Euró";
            this.EURO.MaxInputLength = 12;
            this.EURO.Name = "EURO";
            this.EURO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EURO.Width = 43;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 12;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.Width = 80;
            // 
            // ALAPTIPUS
            // 
            this.ALAPTIPUS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAPTIPUS.HeaderText = "";
            this.ALAPTIPUS.Name = "ALAPTIPUS";
            this.ALAPTIPUS.ReadOnly = true;
            this.ALAPTIPUS.Width = 21;
            // 
            // ALAP
            // 
            this.ALAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ALAP.DefaultCellStyle = dataGridViewCellStyle8;
            this.ALAP.HeaderText = "Alap";
            this.ALAP.MaxInputLength = 12;
            this.ALAP.Name = "ALAP";
            this.ALAP.Width = 61;
            // 
            // BERENKIVULI
            // 
            this.BERENKIVULI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.BERENKIVULI.DefaultCellStyle = dataGridViewCellStyle9;
            this.BERENKIVULI.HeaderText = "Bérenkívüli";
            this.BERENKIVULI.MaxInputLength = 12;
            this.BERENKIVULI.Name = "BERENKIVULI";
            this.BERENKIVULI.Width = 102;
            // 
            // RendezesABCTextBox
            // 
            this.RendezesABCTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.RendezesABCTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.RendezesABCTextBox.Location = new System.Drawing.Point(286, 228);
            this.RendezesABCTextBox.MaxLength = 1;
            this.RendezesABCTextBox.Name = "RendezesABCTextBox";
            this.RendezesABCTextBox.Size = new System.Drawing.Size(19, 23);
            this.RendezesABCTextBox.TabIndex = 32;
            this.RendezesABCTextBox.Text = "N";
            this.RendezesABCTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RendezesABCTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.RendezesABCTextBox.ToolTipString = "I-ABC sorrend N-kód szerinti sorrend";
            this.RendezesABCTextBox.TextChanged += new System.EventHandler(this.RendezesABCTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsakVallalatiLabel.Location = new System.Drawing.Point(11, 231);
            this.CsakVallalatiLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new System.Drawing.Size(268, 16);
            this.CsakVallalatiLabel.TabIndex = 31;
            this.CsakVallalatiLabel.Text = "Megnevezés rendezése ABC sorrendbe:";
            // 
            // Szamfejtes_EgyebJuttat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 259);
            this.Controls.Add(this.groupBox3);
            this.Name = "Szamfejtes_EgyebJuttat";
            this.Text = "SzamfejtesAlkalmazott_EgyebJuttat";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.Szamfejtes_EgyebJuttat_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_EgyebJuttat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_EgyebJuttat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBoxControl groupBox3;
        public GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn BERENKIVULI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALAPTIPUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn EURO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ARFOLYAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP_ORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private ChooseBox RendezesABCTextBox;
        private System.Windows.Forms.Label CsakVallalatiLabel;
    }
}
