namespace Ber
{
    partial class TobbcegesSzemelyKeresesForm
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
            this.KeresesLabel = new System.Windows.Forms.Label();
            this.KeresesTextBox = new System.Windows.Forms.TextBox();
            this.keresButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.GridViewControl();
            this.megseButton = new System.Windows.Forms.Button();
            this.CEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JOGVISZONY = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelFH90.Size = new System.Drawing.Size(900, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Személy keresése";
            // 
            // KeresesLabel
            // 
            this.KeresesLabel.AutoSize = true;
            this.KeresesLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeresesLabel.Location = new System.Drawing.Point(20, 52);
            this.KeresesLabel.Name = "KeresesLabel";
            this.KeresesLabel.TabIndex = 1;
            this.KeresesLabel.Text = "Név, adóazonosító vagy TAJ részlete:";
            // 
            // KeresesTextBox
            // 
            this.KeresesTextBox.Location = new System.Drawing.Point(300, 49);
            this.KeresesTextBox.Name = "KeresesTextBox";
            this.KeresesTextBox.Size = new System.Drawing.Size(300, 23);
            this.KeresesTextBox.TabIndex = 2;
            // 
            // keresButton
            // 
            this.keresButton.BackColor = System.Drawing.Color.Transparent;
            this.keresButton.UseVisualStyleBackColor = false;
            this.keresButton.Location = new System.Drawing.Point(620, 47);
            this.keresButton.Name = "keresButton";
            this.keresButton.Size = new System.Drawing.Size(150, 27);
            this.keresButton.TabIndex = 3;
            this.keresButton.Text = "Keresés (Ent)";
            this.keresButton.Click += new System.EventHandler(this.keresButton_Click);
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.CEG,
                this.NEV,
                this.ADOAZON,
                this.TAJ,
                this.SZULIDO,
                this.JOGVISZONY});
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(10, 85);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(880, 460);
            this.GridView.TabIndex = 4;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 560);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 5;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // CEG
            // 
            this.CEG.HeaderText = "Cég";
            this.CEG.Name = "CEG";
            this.CEG.ReadOnly = true;
            this.CEG.FillWeight = 90F;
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
            // TAJ
            // 
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.FillWeight = 35F;
            // 
            // SZULIDO
            // 
            this.SZULIDO.HeaderText = "Születési dátum";
            this.SZULIDO.Name = "SZULIDO";
            this.SZULIDO.ReadOnly = true;
            this.SZULIDO.FillWeight = 35F;
            // 
            // JOGVISZONY
            // 
            this.JOGVISZONY.HeaderText = "Jogviszonyok";
            this.JOGVISZONY.Name = "JOGVISZONY";
            this.JOGVISZONY.ReadOnly = true;
            this.JOGVISZONY.FillWeight = 90F;
            // 
            // TobbcegesSzemelyKeresesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.keresButton);
            this.Controls.Add(this.KeresesTextBox);
            this.Controls.Add(this.KeresesLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TobbcegesSzemelyKeresesForm";
            this.Text = "TobbcegesSzemelyKeresesForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label KeresesLabel;
        private System.Windows.Forms.TextBox KeresesTextBox;
        private System.Windows.Forms.Button keresButton;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZULIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn JOGVISZONY;
    }
}
