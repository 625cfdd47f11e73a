namespace Ber
{
    public partial class LevonasokForm
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.ModositButton = new System.Windows.Forms.Button();
            this.FelvitelButton = new System.Windows.Forms.Button();
            this.ListaButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.levonasokDataGridView = new Ber.GridViewControl();
            this.CsakVallalatiTextBox = new ChooseBox();
            this.CsakVallalatiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levonasokDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(578, 462);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(135, 27);
            this.OKButton.TabIndex = 8;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Választ (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(578, 429);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabIndex = 7;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(274, 429);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(118, 27);
            this.TorlesButton.TabIndex = 5;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // ModositButton
            // 
            this.ModositButton.BackColor = System.Drawing.Color.Transparent;
            this.ModositButton.Location = new System.Drawing.Point(139, 429);
            this.ModositButton.Name = "ModositButton";
            this.ModositButton.Size = new System.Drawing.Size(118, 27);
            this.ModositButton.TabIndex = 4;
            this.ModositButton.TabStop = false;
            this.ModositButton.Text = "Módosítás (M)";
            this.ModositButton.UseVisualStyleBackColor = false;
            this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
            // 
            // FelvitelButton
            // 
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(12, 429);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(118, 27);
            this.FelvitelButton.TabIndex = 3;
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new System.EventHandler(this.FelvitelButton_Click);
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(407, 429);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(118, 27);
            this.ListaButton.TabIndex = 6;
            this.ListaButton.TabStop = false;
            this.ListaButton.Text = "Lista (L)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 31;
            this.labelFH90.Text = "Levonások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levonasokDataGridView
            // 
            this.levonasokDataGridView.AllowUserToAddRows = false;
            this.levonasokDataGridView.AllowUserToDeleteRows = false;
            this.levonasokDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.levonasokDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.levonasokDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.levonasokDataGridView.CheckBoxbolKiugrik = true;
            this.levonasokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.levonasokDataGridView.ComboBoxLenyilik = false;
            this.levonasokDataGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.levonasokDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.levonasokDataGridView.DuplaKattGomb = null;
            this.levonasokDataGridView.DynamicBackGround = true;
            this.levonasokDataGridView.errorProvider = null;
            this.levonasokDataGridView.KeresesEngedelyezett = true;
            this.levonasokDataGridView.Location = new System.Drawing.Point(12, 38);
            this.levonasokDataGridView.MultiSelect = false;
            this.levonasokDataGridView.Name = "levonasokDataGridView";
            this.levonasokDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.levonasokDataGridView.ReadOnly = true;
            this.levonasokDataGridView.RowHeadersVisible = false;
            this.levonasokDataGridView.RowHeadersWidth = 20;
            this.levonasokDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.levonasokDataGridView.Size = new System.Drawing.Size(701, 385);
            this.levonasokDataGridView.TabIndex = 0;
            this.levonasokDataGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // CsakVallalatiTextBox
            // 
            this.CsakVallalatiTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            this.CsakVallalatiTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.CsakVallalatiTextBox.Location = new System.Drawing.Point(333, 462);
            this.CsakVallalatiTextBox.MaxLength = 1;
            this.CsakVallalatiTextBox.Name = "CsakVallalatiTextBox";
            this.CsakVallalatiTextBox.Size = new System.Drawing.Size(19, 23);
            this.CsakVallalatiTextBox.TabIndex = 2;
            this.CsakVallalatiTextBox.Text = "N";
            this.CsakVallalatiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsakVallalatiTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsakVallalatiTextBox.ToolTipString = "";
            this.CsakVallalatiTextBox.TextChanged += new System.EventHandler(this.CsakVallalatiTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsakVallalatiLabel.Location = new System.Drawing.Point(16, 465);
            this.CsakVallalatiLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new System.Drawing.Size(313, 16);
            this.CsakVallalatiLabel.TabIndex = 1;
            this.CsakVallalatiLabel.Text = "Csak a vállalathoz rendelt jogcímek mutatása:";
            // 
            // LevonasokForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.CsakVallalatiTextBox);
            this.Controls.Add(this.CsakVallalatiLabel);
            this.Controls.Add(this.levonasokDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Controls.Add(this.FelvitelButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "LevonasokForm";
            this.Text = "Levonások";
            this.Load += new System.EventHandler(this.LevonasokForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levonasokDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
    
}
