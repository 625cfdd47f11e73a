namespace Ber
{
    partial class NaptarForm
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
            this.HonapLabel = new System.Windows.Forms.Label();
            this.HonapUpDown = new System.Windows.Forms.NumericUpDown();
            this.JelmagyarazatLabel = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).BeginInit();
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
            this.labelFH90.Size = new System.Drawing.Size(420, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Naptár";
            // 
            // HonapLabel
            // 
            this.HonapLabel.AutoSize = true;
            this.HonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.HonapLabel.Location = new System.Drawing.Point(20, 50);
            this.HonapLabel.Name = "HonapLabel";
            this.HonapLabel.TabIndex = 1;
            this.HonapLabel.Text = "Hónap:";
            // 
            // HonapUpDown
            // 
            this.HonapUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.HonapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.HonapUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.HonapUpDown.Location = new System.Drawing.Point(90, 47);
            this.HonapUpDown.Name = "HonapUpDown";
            this.HonapUpDown.Size = new System.Drawing.Size(50, 23);
            this.HonapUpDown.TabIndex = 2;
            this.HonapUpDown.ValueChanged += new System.EventHandler(this.HonapUpDown_ValueChanged);
            // 
            // JelmagyarazatLabel
            // 
            this.JelmagyarazatLabel.AutoSize = true;
            this.JelmagyarazatLabel.BackColor = System.Drawing.Color.Transparent;
            this.JelmagyarazatLabel.Location = new System.Drawing.Point(20, 80);
            this.JelmagyarazatLabel.Name = "JelmagyarazatLabel";
            this.JelmagyarazatLabel.TabIndex = 3;
            this.JelmagyarazatLabel.Text = "M - munkanap, P - pihenőnap, S - szabadnap, U - ünnepnap";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.NAP,
                this.TIPUS});
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(20, 105);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(380, 480);
            this.GridView.TabIndex = 4;
            this.GridView.CellValueChanged += GridView_CellValueChanged;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(20, 600);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 5;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(250, 600);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // NAP
            // 
            this.NAP.HeaderText = "Nap";
            this.NAP.Name = "NAP";
            this.NAP.ReadOnly = true;
            // 
            // TIPUS
            // 
            this.TIPUS.HeaderText = "Nap típusa";
            this.TIPUS.Name = "TIPUS";
            // 
            // NaptarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 640);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.JelmagyarazatLabel);
            this.Controls.Add(this.HonapUpDown);
            this.Controls.Add(this.HonapLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Balrol;
            this.Name = "NaptarForm";
            this.Text = "NaptarForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label HonapLabel;
        private System.Windows.Forms.NumericUpDown HonapUpDown;
        private System.Windows.Forms.Label JelmagyarazatLabel;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPUS;
    }
}
