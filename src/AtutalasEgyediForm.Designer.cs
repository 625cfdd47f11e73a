using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Ber
{
    partial class AtutalasEgyediForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label1;
        private GroupBoxControl EgyediGroupBox;
        private GridViewControl GridView;
        private Label label2;
        private ChooseBox EHaviChBox;
        public Button MasolButton;
        public Button UjButton;
        public Button TorolButton;
        private Button ElvetButton;
        private DataGridViewTextBoxColumn NEV_EGYEDI;
        private DataGridViewTextBoxColumn SZAMLASZAM_EGYEDI;
        private DataGridViewTextBoxColumn HONAP_EGYEDI;
        private DataGridViewTextBoxColumn OSSZEG_EGYEDI;
        private DataGridViewCheckBoxColumn PRIVAT;
        private DataGridViewTextBoxColumn KOZL_EGYEDI;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.EgyediGroupBox = new Ber.GroupBoxControl();
            this.GridView = new Ber.GridViewControl();
            this.label2 = new System.Windows.Forms.Label();
            this.EHaviChBox = new Ber.ChooseBox();
            this.MasolButton = new System.Windows.Forms.Button();
            this.UjButton = new System.Windows.Forms.Button();
            this.TorolButton = new System.Windows.Forms.Button();
            this.ElvetButton = new System.Windows.Forms.Button();
            this.NEV_EGYEDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAMLASZAM_EGYEDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HONAP_EGYEDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG_EGYEDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRIVAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOZL_EGYEDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.EgyediGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(822, 563);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(169, 27);
            this.OKButton.TabIndex = 70;
            this.OKButton.Text = "Bezár (Ctrl-Enter)";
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
            // EgyediGroupBox
            // 
            this.EgyediGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.EgyediGroupBox.Controls.Add(this.GridView);
            this.EgyediGroupBox.Controls.Add(this.label2);
            this.EgyediGroupBox.Controls.Add(this.EHaviChBox);
            this.EgyediGroupBox.Controls.Add(this.MasolButton);
            this.EgyediGroupBox.Controls.Add(this.UjButton);
            this.EgyediGroupBox.Controls.Add(this.TorolButton);
            this.EgyediGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.EgyediGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.EgyediGroupBox.HeaderBoxFill = false;
            this.EgyediGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.EgyediGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EgyediGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.EgyediGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.EgyediGroupBox.HeaderText = "Egyedileg rögzített tételek";
            this.EgyediGroupBox.Image = null;
            this.EgyediGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.EgyediGroupBox.IsInfoBox = false;
            this.EgyediGroupBox.Location = new System.Drawing.Point(0, 0);
            this.EgyediGroupBox.MinimumSize = new System.Drawing.Size(198, 2);
            this.EgyediGroupBox.ModernStyle = true;
            this.EgyediGroupBox.Name = "EgyediGroupBox";
            this.EgyediGroupBox.Size = new System.Drawing.Size(991, 557);
            this.EgyediGroupBox.TabIndex = 59;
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
            this.GridView.CheckBoxbolKiugrik = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV_EGYEDI,
            this.SZAMLASZAM_EGYEDI,
            this.HONAP_EGYEDI,
            this.OSSZEG_EGYEDI,
            this.PRIVAT,
            this.KOZL_EGYEDI});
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
            this.GridView.Location = new System.Drawing.Point(3, 24);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(966, 495);
            this.GridView.TabIndex = 1;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 529);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Csak az e havi tételek megjelenítése (Ctrl-S):";
            // 
            // EHaviChBox
            // 
            this.EHaviChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.EHaviChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EHaviChBox.Location = new System.Drawing.Point(321, 526);
            this.EHaviChBox.MaxLength = 1;
            this.EHaviChBox.Name = "EHaviChBox";
            this.EHaviChBox.Size = new System.Drawing.Size(19, 23);
            this.EHaviChBox.TabIndex = 2;
            this.EHaviChBox.Text = "N";
            this.EHaviChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EHaviChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EHaviChBox.ToolTipString = "";
            this.EHaviChBox.TextChanged += new System.EventHandler(this.EHaviChBox_TextChanged);
            // 
            // MasolButton
            // 
            this.MasolButton.BackColor = System.Drawing.Color.Transparent;
            this.MasolButton.Location = new System.Drawing.Point(420, 525);
            this.MasolButton.Name = "MasolButton";
            this.MasolButton.Size = new System.Drawing.Size(138, 25);
            this.MasolButton.TabIndex = 3;
            this.MasolButton.Text = "Másolás (Ctrl-M)";
            this.MasolButton.UseVisualStyleBackColor = false;
            this.MasolButton.Click += new System.EventHandler(this.MasolButton_Click);
            this.MasolButton.MouseHover += new System.EventHandler(this.MasolButton_MouseHover);
            // 
            // UjButton
            // 
            this.UjButton.BackColor = System.Drawing.Color.Transparent;
            this.UjButton.Location = new System.Drawing.Point(831, 526);
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(138, 25);
            this.UjButton.TabIndex = 5;
            this.UjButton.Text = "Új (Ctrl-U)";
            this.UjButton.UseVisualStyleBackColor = false;
            this.UjButton.Click += new System.EventHandler(this.UjButton_Click);
            // 
            // TorolButton
            // 
            this.TorolButton.BackColor = System.Drawing.Color.Transparent;
            this.TorolButton.Location = new System.Drawing.Point(690, 526);
            this.TorolButton.Name = "TorolButton";
            this.TorolButton.Size = new System.Drawing.Size(138, 25);
            this.TorolButton.TabIndex = 4;
            this.TorolButton.Text = "Törlés (Ctrl-T)";
            this.TorolButton.UseVisualStyleBackColor = false;
            this.TorolButton.Click += new System.EventHandler(this.TorolButton_Click);
            // 
            // ElvetButton
            // 
            this.ElvetButton.BackColor = System.Drawing.Color.Transparent;
            this.ElvetButton.Location = new System.Drawing.Point(12, 563);
            this.ElvetButton.Name = "ElvetButton";
            this.ElvetButton.Size = new System.Drawing.Size(169, 27);
            this.ElvetButton.TabIndex = 60;
            this.ElvetButton.Text = "Elvet (Ctrl-L)";
            this.ElvetButton.UseVisualStyleBackColor = false;
            this.ElvetButton.Click += new System.EventHandler(this.ElvetButton_Click);
            // 
            // NEV_EGYEDI
            // 
            this.NEV_EGYEDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV_EGYEDI.HeaderText = "Megnevezés";
            this.NEV_EGYEDI.MaxInputLength = 32;
            this.NEV_EGYEDI.Name = "NEV_EGYEDI";
            this.NEV_EGYEDI.Width = 113;
            // 
            // SZAMLASZAM_EGYEDI
            // 
            this.SZAMLASZAM_EGYEDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZAMLASZAM_EGYEDI.HeaderText = "Bankszámlaszám";
            this.SZAMLASZAM_EGYEDI.MaxInputLength = 26;
            this.SZAMLASZAM_EGYEDI.Name = "SZAMLASZAM_EGYEDI";
            this.SZAMLASZAM_EGYEDI.Width = 140;
            // 
            // HONAP_EGYEDI
            // 
            this.HONAP_EGYEDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HONAP_EGYEDI.DefaultCellStyle = dataGridViewCellStyle3;
            this.HONAP_EGYEDI.HeaderText = "Hónap";
            this.HONAP_EGYEDI.MaxInputLength = 2;
            this.HONAP_EGYEDI.Name = "HONAP_EGYEDI";
            this.HONAP_EGYEDI.Width = 73;
            // 
            // OSSZEG_EGYEDI
            // 
            this.OSSZEG_EGYEDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OSSZEG_EGYEDI.DefaultCellStyle = dataGridViewCellStyle4;
            this.OSSZEG_EGYEDI.HeaderText = "Összeg";
            this.OSSZEG_EGYEDI.MaxInputLength = 18;
            this.OSSZEG_EGYEDI.Name = "OSSZEG_EGYEDI";
            this.OSSZEG_EGYEDI.Width = 79;
            // 
            // PRIVAT
            // 
            this.PRIVAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PRIVAT.HeaderText = "Minden cég";
            this.PRIVAT.Name = "PRIVAT";
            this.PRIVAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PRIVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PRIVAT.ToolTipText = "Csak ennél a cégnél lástható";
            this.PRIVAT.Width = 107;
            // 
            // KOZL_EGYEDI
            // 
            this.KOZL_EGYEDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KOZL_EGYEDI.HeaderText = "Közlemény";
            this.KOZL_EGYEDI.MaxInputLength = 52;
            this.KOZL_EGYEDI.Name = "KOZL_EGYEDI";
            // 
            // AtutalasEgyediForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 16.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 602);
            this.Controls.Add(this.ElvetButton);
            this.Controls.Add(this.EgyediGroupBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "AtutalasEgyediForm";
            this.Text = "AdatokAtveteleUgyfeltolForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AtutalasEgyediForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.EgyediGroupBox.ResumeLayout(false);
            this.EgyediGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
