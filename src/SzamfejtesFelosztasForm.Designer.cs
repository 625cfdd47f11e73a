namespace Ber
{
	partial class SzamfejtesFelosztasForm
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.megseButton = new System.Windows.Forms.Button();
			this.GridView = new GridViewControl();
			this.MERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KTG = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.OsszegLabel = new System.Windows.Forms.Label();
			this.TorlesButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH90.Location = new System.Drawing.Point(0, 0);
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size(432, 35);
			this.labelFH90.TabIndex = 0;
			this.labelFH90.Text = "Felosztás";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Transparent;
			this.okButton.Location = new System.Drawing.Point(296, 448);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(113, 25);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK (Ctrl-Ent)";
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// megseButton
			// 
			this.megseButton.BackColor = System.Drawing.Color.Transparent;
			this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.megseButton.Location = new System.Drawing.Point(12, 448);
			this.megseButton.Name = "megseButton";
			this.megseButton.Size = new System.Drawing.Size(112, 25);
			this.megseButton.TabIndex = 6;
			this.megseButton.Text = "Kilépés (Esc)";
			this.megseButton.UseVisualStyleBackColor = false;
			this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
			// 
			// GridView
			// 
			this.GridView.AtugorjaNemolvashatoCellakat = false;
			this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GridView.CheckBoxbolKiugrik = true;
			this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.MERTEK,
			this.KTG});
			this.GridView.ComboBoxLenyilik = true;
			this.GridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.GridView.DuplaKattGomb = null;
			this.GridView.DynamicBackGround = true;
			this.GridView.errorProvider = null;
			this.GridView.KeresesEngedelyezett = true;
			this.GridView.Location = new System.Drawing.Point(12, 55);
			this.GridView.Name = "GridView";
			this.GridView.NemKellCombotNyitniLegkozelebb = false;
			this.GridView.Size = new System.Drawing.Size(397, 355);
			this.GridView.TabIndex = 3;
			this.GridView.UresCellabolEnterreKovetkezoCella = false;
			this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
			this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
			// 
			// MERTEK
			// 
			this.MERTEK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			this.MERTEK.DefaultCellStyle = dataGridViewCellStyle2;
			this.MERTEK.HeaderText = "Mérték";
			this.MERTEK.MaxInputLength = 15;
			this.MERTEK.MinimumWidth = 100;
			this.MERTEK.Name = "MERTEK";
			// 
			// KTG
			// 
			this.KTG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.KTG.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.KTG.HeaderText = "Költséghely";
			this.KTG.MinimumWidth = 90;
			this.KTG.Name = "KTG";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Összeg:";
			// 
			// OsszegLabel
			// 
			this.OsszegLabel.AutoSize = true;
			this.OsszegLabel.BackColor = System.Drawing.Color.Transparent;
			this.OsszegLabel.Location = new System.Drawing.Point(86, 36);
			this.OsszegLabel.Name = "OsszegLabel";
			this.OsszegLabel.Size = new System.Drawing.Size(22, 16);
			this.OsszegLabel.TabIndex = 7;
			this.OsszegLabel.Text = "--";
			// 
			// TorlesButton
			// 
			this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.TorlesButton.Location = new System.Drawing.Point(127, 416);
			this.TorlesButton.Name = "TorlesButton";
			this.TorlesButton.Size = new System.Drawing.Size(164, 25);
			this.TorlesButton.TabIndex = 4;
			this.TorlesButton.Text = "Sortörlés (Ctrl-T)";
			this.TorlesButton.UseVisualStyleBackColor = false;
			this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
			// 
			// SzamfejtesFelosztasForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 487);
			this.Controls.Add(this.TorlesButton);
			this.Controls.Add(this.OsszegLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.GridView);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.megseButton);
			this.Controls.Add(this.labelFH90);
			this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
			this.Name = "SzamfejtesFelosztasForm";
			this.Text = "KimutatasEgyebJuttForm";
			this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesFelosztasForm_MegjelentEvent);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button megseButton;
		private GridViewControl GridView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label OsszegLabel;
		private System.Windows.Forms.Button TorlesButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn MERTEK;
		private System.Windows.Forms.DataGridViewComboBoxColumn KTG;
	}
}
