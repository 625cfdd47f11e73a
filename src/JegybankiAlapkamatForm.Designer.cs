namespace Ber
{
    partial class JegybankiAlapkamatForm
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
            this.TorlesButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.KAMAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.METTOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelFH90.Size = new System.Drawing.Size(540, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Jegybanki alapkamat szerkesztés";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.KAMAT,
                this.METTOL});
            this.GridView.AllowUserToAddRows = true;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(12, 38);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(499, 385);
            this.GridView.TabIndex = 1;
            this.GridView.RowValidated += GridView_RowValidated;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Location = new System.Drawing.Point(12, 428);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(141, 27);
            this.TorlesButton.TabIndex = 2;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(370, 428);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(141, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(370, 461);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(141, 27);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // KAMAT
            // 
            this.KAMAT.HeaderText = "Alapkamat (%)";
            this.KAMAT.Name = "KAMAT";
            // 
            // METTOL
            // 
            this.METTOL.HeaderText = "Milyen dátumtól érvényes";
            this.METTOL.Name = "METTOL";
            // 
            // JegybankiAlapkamatForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 490);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "JegybankiAlapkamatForm";
            this.Text = "JegybankiAlapkamatForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn METTOL;
    }
}
