namespace Ber
{
    partial class ParameterezhetoRiportSzerkForm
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
            this.nevLabel = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.mezokLabel = new System.Windows.Forms.Label();
            this.MezokListBox = new System.Windows.Forms.ListBox();
            this.GridView = new GridViewControl();
            this.MEZO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FELIRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REJTETT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RENDEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hozzaadButton = new System.Windows.Forms.Button();
            this.kiveszButton = new System.Windows.Forms.Button();
            this.felButton = new System.Windows.Forms.Button();
            this.leButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKbutton = new System.Windows.Forms.Button();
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
            this.fejlecLabel.Text = "Paraméterezhető riport";
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = true;
            this.nevLabel.BackColor = System.Drawing.Color.Transparent;
            this.nevLabel.Location = new System.Drawing.Point(16, 47);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(96, 16);
            this.nevLabel.TabIndex = 1;
            this.nevLabel.Text = "Megnevezés:";
            // 
            // nevTextBox
            // 
            this.nevTextBox.Location = new System.Drawing.Point(130, 44);
            this.nevTextBox.MaxLength = 100;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(610, 23);
            this.nevTextBox.TabIndex = 2;
            this.nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevTextBox_Validating);
            // 
            // mezokLabel
            // 
            this.mezokLabel.AutoSize = true;
            this.mezokLabel.BackColor = System.Drawing.Color.Transparent;
            this.mezokLabel.Location = new System.Drawing.Point(16, 76);
            this.mezokLabel.Name = "mezokLabel";
            this.mezokLabel.Size = new System.Drawing.Size(136, 16);
            this.mezokLabel.TabIndex = 11;
            this.mezokLabel.Text = "Választható mezők:";
            // 
            // MezokListBox
            // 
            this.MezokListBox.Location = new System.Drawing.Point(16, 96);
            this.MezokListBox.Name = "MezokListBox";
            this.MezokListBox.Size = new System.Drawing.Size(260, 300);
            this.MezokListBox.TabIndex = 3;
            this.MezokListBox.DoubleClick += new System.EventHandler(this.MezokListBox_DoubleClick);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MEZO,
            this.FELIRAT,
            this.REJTETT,
            this.RENDEZES});
            this.GridView.MultiSelect = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Location = new System.Drawing.Point(382, 96);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(358, 300);
            this.GridView.TabIndex = 8;
            // 
            // MEZO
            // 
            this.MEZO.HeaderText = "Mező";
            this.MEZO.Name = "MEZO";
            this.MEZO.FillWeight = 35F;
            this.MEZO.ReadOnly = true;
            // 
            // FELIRAT
            // 
            this.FELIRAT.HeaderText = "Felirat";
            this.FELIRAT.Name = "FELIRAT";
            this.FELIRAT.FillWeight = 35F;
            // 
            // REJTETT
            // 
            this.REJTETT.HeaderText = "Rejtett";
            this.REJTETT.Name = "REJTETT";
            this.REJTETT.FillWeight = 12F;
            // 
            // RENDEZES
            // 
            this.RENDEZES.HeaderText = "Rendezés";
            this.RENDEZES.Name = "RENDEZES";
            this.RENDEZES.FillWeight = 18F;
            // 
            // hozzaadButton
            // 
            this.hozzaadButton.BackColor = System.Drawing.Color.Transparent;
            this.hozzaadButton.Location = new System.Drawing.Point(284, 96);
            this.hozzaadButton.TabStop = false;
            this.hozzaadButton.Name = "hozzaadButton";
            this.hozzaadButton.Size = new System.Drawing.Size(90, 27);
            this.hozzaadButton.TabIndex = 4;
            this.hozzaadButton.Text = "Hozzáad >";
            this.hozzaadButton.UseVisualStyleBackColor = false;
            this.hozzaadButton.Click += new System.EventHandler(this.hozzaadButton_Click);
            // 
            // kiveszButton
            // 
            this.kiveszButton.BackColor = System.Drawing.Color.Transparent;
            this.kiveszButton.Location = new System.Drawing.Point(284, 130);
            this.kiveszButton.TabStop = false;
            this.kiveszButton.Name = "kiveszButton";
            this.kiveszButton.Size = new System.Drawing.Size(90, 27);
            this.kiveszButton.TabIndex = 5;
            this.kiveszButton.Text = "< Kivesz";
            this.kiveszButton.UseVisualStyleBackColor = false;
            this.kiveszButton.Click += new System.EventHandler(this.kiveszButton_Click);
            // 
            // felButton
            // 
            this.felButton.BackColor = System.Drawing.Color.Transparent;
            this.felButton.Location = new System.Drawing.Point(284, 180);
            this.felButton.TabStop = false;
            this.felButton.Name = "felButton";
            this.felButton.Size = new System.Drawing.Size(90, 27);
            this.felButton.TabIndex = 6;
            this.felButton.Text = "Fel";
            this.felButton.UseVisualStyleBackColor = false;
            this.felButton.Click += new System.EventHandler(this.felButton_Click);
            // 
            // leButton
            // 
            this.leButton.BackColor = System.Drawing.Color.Transparent;
            this.leButton.Location = new System.Drawing.Point(284, 214);
            this.leButton.TabStop = false;
            this.leButton.Name = "leButton";
            this.leButton.Size = new System.Drawing.Size(90, 27);
            this.leButton.TabIndex = 7;
            this.leButton.Text = "Le";
            this.leButton.UseVisualStyleBackColor = false;
            this.leButton.Click += new System.EventHandler(this.leButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(470, 412);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(130, 27);
            this.MegseButton.TabIndex = 9;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.Location = new System.Drawing.Point(610, 412);
            this.OKbutton.TabStop = false;
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(130, 27);
            this.OKbutton.TabIndex = 10;
            this.OKbutton.Text = "Mentés (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // ParameterezhetoRiportSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(760, 455);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.leButton);
            this.Controls.Add(this.felButton);
            this.Controls.Add(this.kiveszButton);
            this.Controls.Add(this.hozzaadButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.MezokListBox);
            this.Controls.Add(this.mezokLabel);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.fejlecLabel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ParameterezhetoRiportSzerkForm";
            this.Text = "Paraméterezhető riport";
            this.Load += new System.EventHandler(this.ParameterezhetoRiportSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label fejlecLabel;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label mezokLabel;
        private System.Windows.Forms.ListBox MezokListBox;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEZO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FELIRAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn REJTETT;
        private System.Windows.Forms.DataGridViewTextBoxColumn RENDEZES;
        private System.Windows.Forms.Button hozzaadButton;
        private System.Windows.Forms.Button kiveszButton;
        private System.Windows.Forms.Button felButton;
        private System.Windows.Forms.Button leButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKbutton;
    }
}
