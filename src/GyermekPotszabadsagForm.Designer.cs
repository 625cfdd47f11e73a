using System.ComponentModel;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    partial class GyermekPotszabadsagForm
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
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.jogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.OKButton = new System.Windows.Forms.Button();
            this.riportTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POTSZABADSAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.jogviszonyTabPage.SuspendLayout();
            this.riportTabPage.SuspendLayout();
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
            this.labelFH90.Text = "Gyermek utáni pótszabadság";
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
            this.BELEPES,
            this.ADOAZON,
            this.POTSZABADSAG});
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
            this.GridView.Location = new System.Drawing.Point(-3, 0);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(994, 509);
            this.GridView.TabIndex = 2;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.jogviszonyTabPage);
            this.tabControl.Controls.Add(this.riportTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // jogviszonyTabPage
            // 
            this.jogviszonyTabPage.Controls.Add(this.OKButton);
            this.jogviszonyTabPage.Controls.Add(this.GridView);
            this.jogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.jogviszonyTabPage.Name = "jogviszonyTabPage";
            this.jogviszonyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.jogviszonyTabPage.Size = new System.Drawing.Size(994, 551);
            this.jogviszonyTabPage.TabIndex = 0;
            this.jogviszonyTabPage.Text = "Jogviszonyok";
            this.jogviszonyTabPage.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(752, 515);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(235, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Új értékek rögzítése (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // riportTabPage
            // 
            this.riportTabPage.Controls.Add(this.NyomtatButton);
            this.riportTabPage.Controls.Add(this.reportViewer);
            this.riportTabPage.Location = new System.Drawing.Point(4, 25);
            this.riportTabPage.Name = "riportTabPage";
            this.riportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.riportTabPage.Size = new System.Drawing.Size(994, 551);
            this.riportTabPage.TabIndex = 9;
            this.riportTabPage.Text = "Riport";
            this.riportTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(848, 520);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.NyomtatButton.TabIndex = 5;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(0, 2);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(994, 512);
            this.reportViewer.TabIndex = 0;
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
            // BELEPES
            // 
            this.BELEPES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BELEPES.HeaderText = "Belépés";
            this.BELEPES.Name = "BELEPES";
            this.BELEPES.ReadOnly = true;
            this.BELEPES.Width = 83;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ADOAZON.FillWeight = 150F;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            // 
            // POTSZABADSAG
            // 
            this.POTSZABADSAG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.POTSZABADSAG.DefaultCellStyle = dataGridViewCellStyle3;
            this.POTSZABADSAG.FillWeight = 150F;
            this.POTSZABADSAG.HeaderText = "Pótszabadság napok";
            this.POTSZABADSAG.MaxInputLength = 2;
            this.POTSZABADSAG.Name = "POTSZABADSAG";
            this.POTSZABADSAG.Width = 153;
            // 
            // GyermekPotszabadsagForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "GyermekPotszabadsagForm";
            this.Text = "GyermekPotszabadsagForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.jogviszonyTabPage.ResumeLayout(false);
            this.riportTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Button megseButton;
        private Label labelFH90;
        private GridViewControl GridView;
        private TabControl tabControl;
        private TabPage jogviszonyTabPage;
        private TabPage riportTabPage;
        private Button NyomtatButton;
        private ReportViewerEx reportViewer;
        private Button OKButton;
        private DataGridViewCheckBoxColumn KIVALASZT;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn FOGJEL;
        private DataGridViewTextBoxColumn BELEPES;
        private DataGridViewTextBoxColumn ADOAZON;
        private DataGridViewTextBoxColumn POTSZABADSAG;
    }
}
