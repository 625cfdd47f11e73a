namespace Ber
{
    partial class SorOsszehasonlitForm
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
            this.bazisLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lehetosegGrid = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELTERES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.kulonbsegGrid = new GridViewControl();
            this.MEZO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BAZIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEHETOSEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KihagyButton = new System.Windows.Forms.Button();
            this.UjButton = new System.Windows.Forms.Button();
            this.CserelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lehetosegGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kulonbsegGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.AutoSize = true;
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Location = new System.Drawing.Point(16, 12);
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(0, 16);
            this.fejlecLabel.TabIndex = 0;
            this.fejlecLabel.Text = "";
            // 
            // bazisLabel
            // 
            this.bazisLabel.AutoSize = true;
            this.bazisLabel.BackColor = System.Drawing.Color.Transparent;
            this.bazisLabel.Location = new System.Drawing.Point(16, 36);
            this.bazisLabel.Name = "bazisLabel";
            this.bazisLabel.Size = new System.Drawing.Size(0, 16);
            this.bazisLabel.TabIndex = 1;
            this.bazisLabel.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Meglévő bejegyzések (a leginkább egyezők elöl):";
            // 
            // lehetosegGrid
            // 
            this.lehetosegGrid.AllowUserToAddRows = false;
            this.lehetosegGrid.AllowUserToDeleteRows = false;
            this.lehetosegGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lehetosegGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lehetosegGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.ELTERES});
            this.lehetosegGrid.MultiSelect = false;
            this.lehetosegGrid.RowHeadersVisible = false;
            this.lehetosegGrid.ReadOnly = true;
            this.lehetosegGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lehetosegGrid.Location = new System.Drawing.Point(16, 84);
            this.lehetosegGrid.Name = "lehetosegGrid";
            this.lehetosegGrid.Size = new System.Drawing.Size(728, 150);
            this.lehetosegGrid.TabIndex = 3;
            this.lehetosegGrid.SelectionChanged += new System.EventHandler(this.lehetosegGrid_SelectionChanged);
            // 
            // KOD
            // 
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.FillWeight = 15F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.FillWeight = 65F;
            // 
            // ELTERES
            // 
            this.ELTERES.HeaderText = "Eltérő mezők";
            this.ELTERES.Name = "ELTERES";
            this.ELTERES.FillWeight = 20F;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Mezőnkénti összevetés:";
            // 
            // kulonbsegGrid
            // 
            this.kulonbsegGrid.AllowUserToAddRows = false;
            this.kulonbsegGrid.AllowUserToDeleteRows = false;
            this.kulonbsegGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kulonbsegGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kulonbsegGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MEZO,
            this.BAZIS,
            this.LEHETOSEG});
            this.kulonbsegGrid.MultiSelect = false;
            this.kulonbsegGrid.RowHeadersVisible = false;
            this.kulonbsegGrid.ReadOnly = true;
            this.kulonbsegGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kulonbsegGrid.Location = new System.Drawing.Point(16, 266);
            this.kulonbsegGrid.Name = "kulonbsegGrid";
            this.kulonbsegGrid.Size = new System.Drawing.Size(728, 236);
            this.kulonbsegGrid.TabIndex = 5;
            // 
            // MEZO
            // 
            this.MEZO.HeaderText = "Mező";
            this.MEZO.Name = "MEZO";
            this.MEZO.FillWeight = 40F;
            // 
            // BAZIS
            // 
            this.BAZIS.HeaderText = "Visszatöltendő";
            this.BAZIS.Name = "BAZIS";
            this.BAZIS.FillWeight = 30F;
            // 
            // LEHETOSEG
            // 
            this.LEHETOSEG.HeaderText = "Kiválasztott meglévő";
            this.LEHETOSEG.Name = "LEHETOSEG";
            this.LEHETOSEG.FillWeight = 30F;
            // 
            // KihagyButton
            // 
            this.KihagyButton.BackColor = System.Drawing.Color.Transparent;
            this.KihagyButton.Location = new System.Drawing.Point(124, 516);
            this.KihagyButton.TabStop = false;
            this.KihagyButton.Name = "KihagyButton";
            this.KihagyButton.Size = new System.Drawing.Size(200, 27);
            this.KihagyButton.TabIndex = 6;
            this.KihagyButton.Text = "Kihagy (Esc)";
            this.KihagyButton.UseVisualStyleBackColor = false;
            this.KihagyButton.Click += new System.EventHandler(this.KihagyButton_Click);
            // 
            // UjButton
            // 
            this.UjButton.BackColor = System.Drawing.Color.Transparent;
            this.UjButton.Location = new System.Drawing.Point(334, 516);
            this.UjButton.TabStop = false;
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(200, 27);
            this.UjButton.TabIndex = 7;
            this.UjButton.Text = "Új bejegyzésként felvesz";
            this.UjButton.UseVisualStyleBackColor = false;
            this.UjButton.Click += new System.EventHandler(this.UjButton_Click);
            // 
            // CserelButton
            // 
            this.CserelButton.BackColor = System.Drawing.Color.Transparent;
            this.CserelButton.Location = new System.Drawing.Point(544, 516);
            this.CserelButton.TabStop = false;
            this.CserelButton.Name = "CserelButton";
            this.CserelButton.Size = new System.Drawing.Size(200, 27);
            this.CserelButton.TabIndex = 8;
            this.CserelButton.Text = "Kiválasztottra cserél (Ctrl-Ent)";
            this.CserelButton.UseVisualStyleBackColor = false;
            this.CserelButton.Click += new System.EventHandler(this.CserelButton_Click);
            // 
            // SorOsszehasonlitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(760, 556);
            this.Controls.Add(this.CserelButton);
            this.Controls.Add(this.UjButton);
            this.Controls.Add(this.KihagyButton);
            this.Controls.Add(this.kulonbsegGrid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lehetosegGrid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bazisLabel);
            this.Controls.Add(this.fejlecLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SorOsszehasonlitForm";
            this.Text = "Törzsadat összehasonlítás";
            this.Load += new System.EventHandler(this.SorOsszehasonlitForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lehetosegGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kulonbsegGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label fejlecLabel;
        private System.Windows.Forms.Label bazisLabel;
        private System.Windows.Forms.Label label1;
        private GridViewControl lehetosegGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELTERES;
        private System.Windows.Forms.Label label2;
        private GridViewControl kulonbsegGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEZO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BAZIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEHETOSEG;
        private System.Windows.Forms.Button KihagyButton;
        private System.Windows.Forms.Button UjButton;
        private System.Windows.Forms.Button CserelButton;
    }
}
