namespace Ber
{
    partial class LevonasReszletezesRiportForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.RiportTabPage = new System.Windows.Forms.TabPage();
            this.GridView = new Ber.GridViewControl();
            this.ReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVONAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HATAROZAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1000, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Lista a részletezett levonásokról";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 40);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1000, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            this.beallitasokTabPage.Controls.Add(this.GridView);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.TabIndex = 2;
            this.beallitasokTabPage.Text = "Levonások";
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.UseVisualStyleBackColor = true;
            this.RiportTabPage.Controls.Add(this.ReportViewer);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.TabIndex = 3;
            this.RiportTabPage.Text = "Nyomtatási kép";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.KIVALASZT,
                this.NEV,
                this.LEVONAS,
                this.HATAROZAT,
                this.OSSZEG});
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(5, 5);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(980, 540);
            this.GridView.TabIndex = 4;
            // 
            // ReportViewer
            // 
            this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer.Name = "ReportViewer";
            this.ReportViewer.TabIndex = 5;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 6;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(840, 627);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "Nyomtat (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.FillWeight = 10F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.FillWeight = 60F;
            // 
            // LEVONAS
            // 
            this.LEVONAS.HeaderText = "Levonás";
            this.LEVONAS.Name = "LEVONAS";
            this.LEVONAS.ReadOnly = true;
            this.LEVONAS.FillWeight = 60F;
            // 
            // HATAROZAT
            // 
            this.HATAROZAT.HeaderText = "Határozat";
            this.HATAROZAT.Name = "HATAROZAT";
            this.HATAROZAT.ReadOnly = true;
            this.HATAROZAT.FillWeight = 40F;
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.ReadOnly = true;
            this.OSSZEG.FillWeight = 30F;
            // 
            // LevonasReszletezesRiportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "LevonasReszletezesRiportForm";
            this.Text = "LevonasReszletezesRiportForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private System.Windows.Forms.TabPage RiportTabPage;
        private Ber.GridViewControl GridView;
        private Ber.CustomControls.ReportViewerEx ReportViewer;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVONAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HATAROZAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
    }
}
