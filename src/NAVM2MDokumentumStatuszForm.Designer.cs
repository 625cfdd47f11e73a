namespace Ber
{
    partial class NAVM2MDokumentumStatuszForm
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
            this.labelFH56 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bezarButton = new System.Windows.Forms.Button();
            this.frissitButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FILEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FELTOLTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEKERDEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUSZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERKEZTETES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label48 = new System.Windows.Forms.Label();
            this.CsakNyitottakChBox = new Ber.ChooseBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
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
            this.labelFH56.Text = "NAV M2M nyomtatványok állapota";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // bezarButton
            // 
            this.bezarButton.BackColor = System.Drawing.Color.Transparent;
            this.bezarButton.Location = new System.Drawing.Point(5, 621);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(169, 27);
            this.bezarButton.TabIndex = 8;
            this.bezarButton.TabStop = false;
            this.bezarButton.Text = "Bezár (Esc)";
            this.bezarButton.UseVisualStyleBackColor = false;
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // 
            // frissitButton
            // 
            this.frissitButton.BackColor = System.Drawing.Color.Transparent;
            this.frissitButton.Location = new System.Drawing.Point(831, 621);
            this.frissitButton.Name = "frissitButton";
            this.frissitButton.Size = new System.Drawing.Size(169, 27);
            this.frissitButton.TabIndex = 7;
            this.frissitButton.TabStop = false;
            this.frissitButton.Text = "Frissít (Ctrl-Enter)";
            this.frissitButton.UseVisualStyleBackColor = false;
            this.frissitButton.Click += new System.EventHandler(this.frissitButton_Click);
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
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Válassza ki azokat a nyomtatványokat, melyeknek a státuszát frissíteni szeretné!";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(2, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(571, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(998, 551);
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
            this.NEV,
            this.FILEID,
            this.FELTOLTES,
            this.LEKERDEZES,
            this.STATUSZ,
            this.ERKEZTETES});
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
            this.GridView.Location = new System.Drawing.Point(13, 20);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(974, 523);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            this.GridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.FillWeight = 40F;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 22;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Nyomtatvány";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FILEID
            // 
            this.FILEID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FILEID.FillWeight = 150F;
            this.FILEID.HeaderText = "Azonosító";
            this.FILEID.Name = "FILEID";
            this.FILEID.ReadOnly = true;
            // 
            // FELTOLTES
            // 
            this.FELTOLTES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FELTOLTES.FillWeight = 80F;
            this.FELTOLTES.HeaderText = "Feltöltés";
            this.FELTOLTES.MaxInputLength = 60;
            this.FELTOLTES.Name = "FELTOLTES";
            this.FELTOLTES.ReadOnly = true;
            // 
            // LEKERDEZES
            // 
            this.LEKERDEZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LEKERDEZES.FillWeight = 110F;
            this.LEKERDEZES.HeaderText = "Utolsó lekérdezés";
            this.LEKERDEZES.Name = "LEKERDEZES";
            this.LEKERDEZES.ReadOnly = true;
            // 
            // STATUSZ
            // 
            this.STATUSZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.STATUSZ.HeaderText = "Státusz";
            this.STATUSZ.Name = "STATUSZ";
            this.STATUSZ.ReadOnly = true;
            // 
            // ERKEZTETES
            // 
            this.ERKEZTETES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ERKEZTETES.FillWeight = 150F;
            this.ERKEZTETES.HeaderText = "Érkeztetési szám";
            this.ERKEZTETES.Name = "ERKEZTETES";
            this.ERKEZTETES.ReadOnly = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(3, 598);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(317, 16);
            this.label48.TabIndex = 74;
            this.label48.Text = "Csak a függőben lévő nyomtatványok (Ctrl-F):";
            // 
            // CsakNyitottakChBox
            // 
            this.CsakNyitottakChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.CsakNyitottakChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.CsakNyitottakChBox.Location = new System.Drawing.Point(326, 595);
            this.CsakNyitottakChBox.MaxLength = 1;
            this.CsakNyitottakChBox.Name = "CsakNyitottakChBox";
            this.CsakNyitottakChBox.Size = new System.Drawing.Size(19, 23);
            this.CsakNyitottakChBox.TabIndex = 2;
            this.CsakNyitottakChBox.Text = "I";
            this.CsakNyitottakChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsakNyitottakChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CsakNyitottakChBox.ToolTipString = "";
            this.CsakNyitottakChBox.TextChanged += new System.EventHandler(this.CsakNyitottakChBox_TextChanged);
            // 
            // NAVM2MDokumentumStatuszForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.CsakNyitottakChBox);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.frissitButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "NAVM2MDokumentumStatuszForm";
            this.Text = "AdatokAtveteleUgyfeltolForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.NAVM2MDokumentumStatuszForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GridViewControl GridView;
        private System.Windows.Forms.Label label1;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bezarButton;
        private System.Windows.Forms.Button frissitButton;
        private System.Windows.Forms.Label label48;
        private ChooseBox CsakNyitottakChBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILEID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FELTOLTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEKERDEZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUSZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERKEZTETES;
    }
}
