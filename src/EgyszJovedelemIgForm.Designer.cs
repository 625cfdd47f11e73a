namespace Ber
{
    partial class EgyszJovedelemIgForm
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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.EvesChBox = new Ber.ChooseBox();
            this.PeldanyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3_ = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox = new Ber.GroupBoxControl();
            this.GridView = new Ber.CustomControls.SzemelyGrid(this.components);
            this.IgazolasTabPage = new System.Windows.Forms.TabPage();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.EMailButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).BeginInit();
            this.tabControl.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.IgazolasTabPage.SuspendLayout();
            this.SuspendLayout();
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
            this.labelFH90.Text = "Jövedelem igazolás nyomtatása";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvesChBox
            // 
            this.EvesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.EvesChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EvesChBox.Location = new System.Drawing.Point(172, 522);
            this.EvesChBox.MaxLength = 1;
            this.EvesChBox.Name = "EvesChBox";
            this.EvesChBox.Size = new System.Drawing.Size(19, 23);
            this.EvesChBox.TabIndex = 1;
            this.EvesChBox.Text = "I";
            this.EvesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EvesChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EvesChBox.ToolTipString = "I - Igen (kijelölt jogviszonyok egy igazolásra összevontan)\\nN - Nem (kijelölt jo" +
    "gviszonyokról szóló igazolások külön-külön lapra)";
            // 
            // PeldanyUpDown
            // 
            this.PeldanyUpDown.Location = new System.Drawing.Point(310, 523);
            this.PeldanyUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PeldanyUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PeldanyUpDown.Name = "PeldanyUpDown";
            this.PeldanyUpDown.Size = new System.Drawing.Size(44, 23);
            this.PeldanyUpDown.TabIndex = 2;
            this.PeldanyUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3_
            // 
            this.label3_.AutoSize = true;
            this.label3_.Location = new System.Drawing.Point(10, 525);
            this.label3_.Name = "label3_";
            this.label3_.Size = new System.Drawing.Size(156, 16);
            this.label3_.TabIndex = 8;
            this.label3_.Text = "Igazolás összevontan:";
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 4;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.IgazolasTabPage);
            this.tabControl.Location = new System.Drawing.Point(1, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.label1);
            this.beallitasokTabPage.Controls.Add(this.PeldanyUpDown);
            this.beallitasokTabPage.Controls.Add(this.groupBox);
            this.beallitasokTabPage.Controls.Add(this.label3_);
            this.beallitasokTabPage.Controls.Add(this.EvesChBox);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 526);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Pédányszám:";
            // 
            // groupBox
            // 
            this.groupBox.BorderColor = System.Drawing.Color.Gray;
            this.groupBox.Controls.Add(this.GridView);
            this.groupBox.GradientEndColor = System.Drawing.Color.White;
            this.groupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox.HeaderBoxFill = false;
            this.groupBox.HeaderColor = System.Drawing.Color.Black;
            this.groupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBox.HeaderText = "Válassza ki a személyeket";
            this.groupBox.Image = null;
            this.groupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox.IsInfoBox = false;
            this.groupBox.Location = new System.Drawing.Point(6, 3);
            this.groupBox.MinimumSize = new System.Drawing.Size(197, 2);
            this.groupBox.ModernStyle = true;
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(982, 507);
            this.groupBox.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(4, 19);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(974, 485);
            this.GridView.TabIndex = 1;
            this.GridView.Tipus = null;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // IgazolasTabPage
            // 
            this.IgazolasTabPage.Controls.Add(this.RTFViewer);
            this.IgazolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.IgazolasTabPage.Name = "IgazolasTabPage";
            this.IgazolasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.IgazolasTabPage.Size = new System.Drawing.Size(994, 551);
            this.IgazolasTabPage.TabIndex = 4;
            this.IgazolasTabPage.Text = "Igazolás";
            this.IgazolasTabPage.UseVisualStyleBackColor = true;
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(-2, 0);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(996, 547);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // EMailButton
            // 
            this.EMailButton.BackColor = System.Drawing.Color.Transparent;
            this.EMailButton.Location = new System.Drawing.Point(644, 626);
            this.EMailButton.Name = "EMailButton";
            this.EMailButton.Size = new System.Drawing.Size(162, 27);
            this.EMailButton.TabIndex = 3;
            this.EMailButton.Text = "E-mail küldés (Ctrl-L)";
            this.EMailButton.UseVisualStyleBackColor = false;
            this.EMailButton.Click += new System.EventHandler(this.EMailButton_Click);
            // 
            // EgyszJovedelemIgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.EMailButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyszJovedelemIgForm";
            this.Text = "EgyszJovedelemIgForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EgyszJovedelemIgForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.IgazolasTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label3_;
        private System.Windows.Forms.NumericUpDown PeldanyUpDown;
        private ChooseBox EvesChBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private GroupBoxControl groupBox;
        private System.Windows.Forms.TabPage IgazolasTabPage;
        private CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button EMailButton;
        private CustomControls.SzemelyGrid GridView;
    }
}
