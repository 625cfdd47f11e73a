namespace Ber
{
    partial class KontirElemFelosztasForm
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
            this.megnevezesLabel = new System.Windows.Forms.Label();
            this.GridView = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.eredetiLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.osszesenLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megnevezesLabel
            // 
            this.megnevezesLabel.AutoSize = true;
            this.megnevezesLabel.BackColor = System.Drawing.Color.Transparent;
            this.megnevezesLabel.Location = new System.Drawing.Point(16, 12);
            this.megnevezesLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.megnevezesLabel.Name = "megnevezesLabel";
            this.megnevezesLabel.Size = new System.Drawing.Size(0, 16);
            this.megnevezesLabel.TabIndex = 0;
            this.megnevezesLabel.Text = "";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = true;
            this.GridView.AllowUserToDeleteRows = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.ERTEK});
            this.GridView.MultiSelect = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Location = new System.Drawing.Point(16, 40);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(528, 260);
            this.GridView.TabIndex = 1;
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            // 
            // KOD
            // 
            this.KOD.HeaderText = "Költséghely kód";
            this.KOD.Name = "KOD";
            this.KOD.FillWeight = 30F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Költséghely";
            this.NEV.Name = "NEV";
            this.NEV.FillWeight = 50F;
            this.NEV.ReadOnly = true;
            // 
            // ERTEK
            // 
            this.ERTEK.HeaderText = "Érték";
            this.ERTEK.Name = "ERTEK";
            this.ERTEK.FillWeight = 30F;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 311);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Eredeti érték:";
            // 
            // eredetiLabel
            // 
            this.eredetiLabel.AutoSize = true;
            this.eredetiLabel.BackColor = System.Drawing.Color.Transparent;
            this.eredetiLabel.Location = new System.Drawing.Point(150, 311);
            this.eredetiLabel.Name = "eredetiLabel";
            this.eredetiLabel.Size = new System.Drawing.Size(8, 16);
            this.eredetiLabel.TabIndex = 3;
            this.eredetiLabel.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(280, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Felosztott összesen:";
            // 
            // osszesenLabel
            // 
            this.osszesenLabel.AutoSize = true;
            this.osszesenLabel.BackColor = System.Drawing.Color.Transparent;
            this.osszesenLabel.Location = new System.Drawing.Point(440, 311);
            this.osszesenLabel.Name = "osszesenLabel";
            this.osszesenLabel.Size = new System.Drawing.Size(8, 16);
            this.osszesenLabel.TabIndex = 5;
            this.osszesenLabel.Text = "0";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(284, 360);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(414, 360);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 7;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // KontirElemFelosztasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.osszesenLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.eredetiLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.megnevezesLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KontirElemFelosztasForm";
            this.Text = "Felosztás költséghelyekre";
            this.Load += new System.EventHandler(this.KontirElemFelosztasForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label megnevezesLabel;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERTEK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label eredetiLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label osszesenLabel;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
