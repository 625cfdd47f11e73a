namespace Ber
{
    partial class EgyediRTFRiportForm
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
            this.ListaGridView = new Ber.GridViewControl();
            this.UjButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.MEGNEVEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FILENEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEGJEGYZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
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
            this.labelFH90.Text = "Egyedi listák";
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
            this.beallitasokTabPage.Controls.Add(this.ListaGridView);
            this.beallitasokTabPage.Controls.Add(this.UjButton);
            this.beallitasokTabPage.Controls.Add(this.TorlesButton);
            this.beallitasokTabPage.Controls.Add(this.GridView);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.TabIndex = 2;
            this.beallitasokTabPage.Text = "Beállítások";
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.UseVisualStyleBackColor = true;
            this.RiportTabPage.Controls.Add(this.RTFViewer);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.TabIndex = 3;
            this.RiportTabPage.Text = "Lista";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.MultiSelect = false;
            this.ListaGridView.KeresesEngedelyezett = true;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.MEGNEVEZES,
                this.FILENEV,
                this.MEGJEGYZES});
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.Location = new System.Drawing.Point(5, 5);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.Size = new System.Drawing.Size(800, 180);
            this.ListaGridView.TabIndex = 4;
            // 
            // UjButton
            // 
            this.UjButton.BackColor = System.Drawing.Color.Transparent;
            this.UjButton.UseVisualStyleBackColor = false;
            this.UjButton.Location = new System.Drawing.Point(815, 5);
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(165, 27);
            this.UjButton.TabIndex = 5;
            this.UjButton.Text = "Új lista (F)";
            this.UjButton.Click += new System.EventHandler(this.UjButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Location = new System.Drawing.Point(815, 40);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(165, 27);
            this.TorlesButton.TabIndex = 6;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(5, 195);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(980, 350);
            this.GridView.TabIndex = 7;
            // 
            // RTFViewer
            // 
            this.RTFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.TabIndex = 8;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 9;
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
            this.okButton.TabIndex = 10;
            this.okButton.Text = "Nyomtat (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // MEGNEVEZES
            // 
            this.MEGNEVEZES.HeaderText = "Megnevezés";
            this.MEGNEVEZES.Name = "MEGNEVEZES";
            this.MEGNEVEZES.ReadOnly = true;
            this.MEGNEVEZES.FillWeight = 80F;
            // 
            // FILENEV
            // 
            this.FILENEV.HeaderText = "RTF sablon";
            this.FILENEV.Name = "FILENEV";
            this.FILENEV.ReadOnly = true;
            this.FILENEV.FillWeight = 120F;
            // 
            // MEGJEGYZES
            // 
            this.MEGJEGYZES.HeaderText = "Megjegyzés";
            this.MEGJEGYZES.Name = "MEGJEGYZES";
            this.MEGJEGYZES.ReadOnly = true;
            this.MEGJEGYZES.FillWeight = 60F;
            // 
            // EgyediRTFRiportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyediRTFRiportForm";
            this.Text = "EgyediRTFRiportForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.EgyediRTFRiportForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private System.Windows.Forms.TabPage RiportTabPage;
        private Ber.GridViewControl ListaGridView;
        private System.Windows.Forms.Button UjButton;
        private System.Windows.Forms.Button TorlesButton;
        private Ber.CustomControls.JogviszonyGrid GridView;
        private Ber.CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGNEVEZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILENEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGJEGYZES;
    }
}
