namespace Ber
{
    partial class ParameterezhetoRiportForm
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

        private void InitializeComponent()
        {
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.GridView = new GridViewControl();
            this.AZONOSITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KilepButton = new System.Windows.Forms.Button();
            this.RiportButton = new System.Windows.Forms.Button();
            this.FelvitelButton = new System.Windows.Forms.Button();
            this.ModositButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.AutoSize = true;
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Location = new System.Drawing.Point(16, 12);
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(192, 16);
            this.fejlecLabel.TabIndex = 0;
            this.fejlecLabel.Text = "Paraméterezhető riportok";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AZONOSITO,
            this.NEV});
            this.GridView.MultiSelect = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.ReadOnly = true;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Location = new System.Drawing.Point(16, 40);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(568, 320);
            this.GridView.TabIndex = 1;
            this.GridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellDoubleClick);
            // 
            // AZONOSITO
            // 
            this.AZONOSITO.HeaderText = "Azonosító";
            this.AZONOSITO.Name = "AZONOSITO";
            this.AZONOSITO.FillWeight = 15F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.FillWeight = 85F;
            // 
            // KilepButton
            // 
            this.KilepButton.BackColor = System.Drawing.Color.Transparent;
            this.KilepButton.Location = new System.Drawing.Point(304, 376);
            this.KilepButton.TabStop = false;
            this.KilepButton.Name = "KilepButton";
            this.KilepButton.Size = new System.Drawing.Size(130, 27);
            this.KilepButton.TabIndex = 2;
            this.KilepButton.Text = "Kilép (Esc)";
            this.KilepButton.UseVisualStyleBackColor = false;
            this.KilepButton.Click += new System.EventHandler(this.KilepButton_Click);
            // 
            // RiportButton
            // 
            this.RiportButton.BackColor = System.Drawing.Color.Transparent;
            this.RiportButton.Location = new System.Drawing.Point(444, 376);
            this.RiportButton.TabStop = false;
            this.RiportButton.Name = "RiportButton";
            this.RiportButton.Size = new System.Drawing.Size(140, 27);
            this.RiportButton.TabIndex = 3;
            this.RiportButton.Text = "Megtekint (Ctrl-Ent)";
            this.RiportButton.UseVisualStyleBackColor = false;
            this.RiportButton.Click += new System.EventHandler(this.RiportButton_Click);
            // 
            // FelvitelButton
            // 
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(16, 376);
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(90, 27);
            this.FelvitelButton.TabIndex = 4;
            this.FelvitelButton.Text = "Új (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new System.EventHandler(this.FelvitelButton_Click);
            // 
            // ModositButton
            // 
            this.ModositButton.BackColor = System.Drawing.Color.Transparent;
            this.ModositButton.Location = new System.Drawing.Point(112, 376);
            this.ModositButton.TabStop = false;
            this.ModositButton.Name = "ModositButton";
            this.ModositButton.Size = new System.Drawing.Size(90, 27);
            this.ModositButton.TabIndex = 5;
            this.ModositButton.Text = "Módosít (M)";
            this.ModositButton.UseVisualStyleBackColor = false;
            this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(208, 376);
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(90, 27);
            this.TorlesButton.TabIndex = 6;
            this.TorlesButton.Text = "Töröl (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // ParameterezhetoRiportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Controls.Add(this.FelvitelButton);
            this.Controls.Add(this.RiportButton);
            this.Controls.Add(this.KilepButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.fejlecLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ParameterezhetoRiportForm";
            this.Text = "Paraméterezhető riportok";
            this.Load += new System.EventHandler(this.ParameterezhetoRiportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label fejlecLabel;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn AZONOSITO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.Button KilepButton;
        private System.Windows.Forms.Button RiportButton;
        private System.Windows.Forms.Button FelvitelButton;
        private System.Windows.Forms.Button ModositButton;
        private System.Windows.Forms.Button TorlesButton;
    }
}
