namespace Ber
{
    partial class TavolletHavibontasban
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
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOLLET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelFH90.Text = "Távollétek havi bontásban";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.NEV,
                this.TAVOLLET,
                this.H01,
                this.H02,
                this.H03,
                this.H04,
                this.H05,
                this.H06,
                this.H07,
                this.H08,
                this.H09,
                this.H10,
                this.H11,
                this.H12,
                this.OSSZES});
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
            // NEV
            // 
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.FillWeight = 150F;
            // 
            // TAVOLLET
            // 
            this.TAVOLLET.HeaderText = "Távollét";
            this.TAVOLLET.Name = "TAVOLLET";
            this.TAVOLLET.ReadOnly = true;
            this.TAVOLLET.FillWeight = 150F;
            // 
            // H01
            // 
            this.H01.HeaderText = "01.";
            this.H01.Name = "H01";
            this.H01.ReadOnly = true;
            this.H01.FillWeight = 35F;
            // 
            // H02
            // 
            this.H02.HeaderText = "02.";
            this.H02.Name = "H02";
            this.H02.ReadOnly = true;
            this.H02.FillWeight = 35F;
            // 
            // H03
            // 
            this.H03.HeaderText = "03.";
            this.H03.Name = "H03";
            this.H03.ReadOnly = true;
            this.H03.FillWeight = 35F;
            // 
            // H04
            // 
            this.H04.HeaderText = "04.";
            this.H04.Name = "H04";
            this.H04.ReadOnly = true;
            this.H04.FillWeight = 35F;
            // 
            // H05
            // 
            this.H05.HeaderText = "05.";
            this.H05.Name = "H05";
            this.H05.ReadOnly = true;
            this.H05.FillWeight = 35F;
            // 
            // H06
            // 
            this.H06.HeaderText = "06.";
            this.H06.Name = "H06";
            this.H06.ReadOnly = true;
            this.H06.FillWeight = 35F;
            // 
            // H07
            // 
            this.H07.HeaderText = "07.";
            this.H07.Name = "H07";
            this.H07.ReadOnly = true;
            this.H07.FillWeight = 35F;
            // 
            // H08
            // 
            this.H08.HeaderText = "08.";
            this.H08.Name = "H08";
            this.H08.ReadOnly = true;
            this.H08.FillWeight = 35F;
            // 
            // H09
            // 
            this.H09.HeaderText = "09.";
            this.H09.Name = "H09";
            this.H09.ReadOnly = true;
            this.H09.FillWeight = 35F;
            // 
            // H10
            // 
            this.H10.HeaderText = "10.";
            this.H10.Name = "H10";
            this.H10.ReadOnly = true;
            this.H10.FillWeight = 35F;
            // 
            // H11
            // 
            this.H11.HeaderText = "11.";
            this.H11.Name = "H11";
            this.H11.ReadOnly = true;
            this.H11.FillWeight = 35F;
            // 
            // H12
            // 
            this.H12.HeaderText = "12.";
            this.H12.Name = "H12";
            this.H12.ReadOnly = true;
            this.H12.FillWeight = 35F;
            // 
            // OSSZES
            // 
            this.OSSZES.HeaderText = "Összesen";
            this.OSSZES.Name = "OSSZES";
            this.OSSZES.ReadOnly = true;
            this.OSSZES.FillWeight = 50F;
            // 
            // TavolletHavibontasban
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TavolletHavibontasban";
            this.Text = "TavolletHavibontasban";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TavolletHavibontasban_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAVOLLET;
        private System.Windows.Forms.DataGridViewTextBoxColumn H01;
        private System.Windows.Forms.DataGridViewTextBoxColumn H02;
        private System.Windows.Forms.DataGridViewTextBoxColumn H03;
        private System.Windows.Forms.DataGridViewTextBoxColumn H04;
        private System.Windows.Forms.DataGridViewTextBoxColumn H05;
        private System.Windows.Forms.DataGridViewTextBoxColumn H06;
        private System.Windows.Forms.DataGridViewTextBoxColumn H07;
        private System.Windows.Forms.DataGridViewTextBoxColumn H08;
        private System.Windows.Forms.DataGridViewTextBoxColumn H09;
        private System.Windows.Forms.DataGridViewTextBoxColumn H10;
        private System.Windows.Forms.DataGridViewTextBoxColumn H11;
        private System.Windows.Forms.DataGridViewTextBoxColumn H12;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZES;
    }
}
