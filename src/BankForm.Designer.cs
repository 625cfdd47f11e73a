namespace Ber
{
    partial class BankForm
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
            this.BANKNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAMLASZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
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
            this.fejlecLabel.Text = "További bankszámlaszámok";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = true;
            this.GridView.AllowUserToDeleteRows = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BANKNEV,
            this.SZAMLASZAM});
            this.GridView.MultiSelect = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Location = new System.Drawing.Point(16, 40);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(608, 280);
            this.GridView.TabIndex = 1;
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            // 
            // BANKNEV
            // 
            this.BANKNEV.HeaderText = "Bank neve";
            this.BANKNEV.Name = "BANKNEV";
            this.BANKNEV.FillWeight = 50F;
            // 
            // SZAMLASZAM
            // 
            this.SZAMLASZAM.HeaderText = "Számlaszám";
            this.SZAMLASZAM.Name = "SZAMLASZAM";
            this.SZAMLASZAM.FillWeight = 50F;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(364, 336);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 2;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(494, 336);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // BankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.fejlecLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BankForm";
            this.Text = "További bankszámlák";
            this.Load += new System.EventHandler(this.BankForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label fejlecLabel;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZAMLASZAM;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
