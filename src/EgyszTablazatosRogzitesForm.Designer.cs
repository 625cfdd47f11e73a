namespace Ber
{
    partial class EgyszTablazatosRogzitesForm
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
            this.GridView = new Ber.GridViewControl();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KILEPES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOZTEHER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIFIZETENDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelFH90.Text = "Egyszerűsített foglalkoztatás - táblázatos rögzítés";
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
                this.ADOAZON,
                this.BELEPES,
                this.KILEPES,
                this.NAPOK,
                this.BER,
                this.KOZTEHER,
                this.KIFIZETENDO});
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(5, 40);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(990, 580);
            this.GridView.TabIndex = 1;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 2;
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
            this.okButton.TabIndex = 3;
            this.okButton.Text = "Számfejtés (Ctrl-Ent)";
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
            this.NEV.FillWeight = 80F;
            // 
            // ADOAZON
            // 
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            this.ADOAZON.FillWeight = 40F;
            // 
            // BELEPES
            // 
            this.BELEPES.HeaderText = "Kezdet";
            this.BELEPES.Name = "BELEPES";
            this.BELEPES.ReadOnly = true;
            this.BELEPES.FillWeight = 35F;
            // 
            // KILEPES
            // 
            this.KILEPES.HeaderText = "Vége";
            this.KILEPES.Name = "KILEPES";
            this.KILEPES.ReadOnly = true;
            this.KILEPES.FillWeight = 35F;
            // 
            // NAPOK
            // 
            this.NAPOK.HeaderText = "Fogl. napok";
            this.NAPOK.Name = "NAPOK";
            this.NAPOK.FillWeight = 25F;
            // 
            // BER
            // 
            this.BER.HeaderText = "Bér";
            this.BER.Name = "BER";
            this.BER.ReadOnly = true;
            this.BER.FillWeight = 35F;
            // 
            // KOZTEHER
            // 
            this.KOZTEHER.HeaderText = "Közteher";
            this.KOZTEHER.Name = "KOZTEHER";
            this.KOZTEHER.ReadOnly = true;
            this.KOZTEHER.FillWeight = 35F;
            // 
            // KIFIZETENDO
            // 
            this.KIFIZETENDO.HeaderText = "Kifizetendő";
            this.KIFIZETENDO.Name = "KIFIZETENDO";
            this.KIFIZETENDO.ReadOnly = true;
            this.KIFIZETENDO.FillWeight = 35F;
            // 
            // EgyszTablazatosRogzitesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyszTablazatosRogzitesForm";
            this.Text = "EgyszTablazatosRogzitesForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.EgyszTablazatosRogzitesForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn BELEPES;
        private System.Windows.Forms.DataGridViewTextBoxColumn KILEPES;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAPOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn BER;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOZTEHER;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIFIZETENDO;
    }
}
