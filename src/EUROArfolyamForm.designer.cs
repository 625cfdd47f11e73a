namespace Ber
{
  partial class EUROArfolyamForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.okButton = new System.Windows.Forms.Button();
      this.megseButton = new System.Windows.Forms.Button();
      this.GridView = new Ber.GridViewControl();
      this.TorlesButton = new System.Windows.Forms.Button();
      this.MNBLetoltButton = new System.Windows.Forms.Button();
      this.ARFOLYAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.METTOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
      this.labelFH90.Size = new System.Drawing.Size(540, 35);
      this.labelFH90.TabIndex = 0;
      this.labelFH90.Text = "Euró árfolyam szerkesztés";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // okButton
      // 
      this.okButton.BackColor = System.Drawing.Color.Transparent;
      this.okButton.Location = new System.Drawing.Point(370, 461);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(141, 27);
      this.okButton.TabIndex = 2;
      this.okButton.Text = "Mentés (Ctrl-Ent)";
      this.okButton.UseVisualStyleBackColor = false;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // megseButton
      // 
      this.megseButton.BackColor = System.Drawing.Color.Transparent;
      this.megseButton.Location = new System.Drawing.Point(370, 428);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new System.Drawing.Size(141, 27);
      this.megseButton.TabIndex = 3;
      this.megseButton.Text = "Kilépés (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
      // 
      // GridView
      // 
      this.GridView.AtugorjaNemolvashatoCellakat = true;
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.GridView.CheckBoxbolKiugrik = true;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ARFOLYAM,
            this.METTOL});
      this.GridView.ComboBoxLenyilik = false;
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
      this.GridView.Location = new System.Drawing.Point(12, 38);
      this.GridView.MultiSelect = false;
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.Size = new System.Drawing.Size(499, 385);
      this.GridView.TabIndex = 1;
      this.GridView.UresCellabolEnterreKovetkezoCella = false;
      this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
      this.GridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.GridView_UserDeletedRow);
      // 
      // TorlesButton
      // 
      this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
      this.TorlesButton.Location = new System.Drawing.Point(12, 428);
      this.TorlesButton.Name = "TorlesButton";
      this.TorlesButton.Size = new System.Drawing.Size(141, 27);
      this.TorlesButton.TabIndex = 4;
      this.TorlesButton.Text = "Törlés (T)";
      this.TorlesButton.UseVisualStyleBackColor = false;
      this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
      // 
      // MNBLetoltButton
      // 
      this.MNBLetoltButton.BackColor = System.Drawing.Color.Transparent;
      this.MNBLetoltButton.Location = new System.Drawing.Point(159, 428);
      this.MNBLetoltButton.Name = "MNBLetoltButton";
      this.MNBLetoltButton.Size = new System.Drawing.Size(141, 27);
      this.MNBLetoltButton.TabIndex = 5;
      this.MNBLetoltButton.Text = "MNB Letöltés  (M)";
      this.MNBLetoltButton.UseVisualStyleBackColor = false;
      this.MNBLetoltButton.Click += new System.EventHandler(this.MNBLetoltButton_Click);
      // 
      // ARFOLYAM
      // 
      this.ARFOLYAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle2.Format = "N2";
      dataGridViewCellStyle2.NullValue = null;
      this.ARFOLYAM.DefaultCellStyle = dataGridViewCellStyle2;
      this.ARFOLYAM.HeaderText = "Árfolyam forintban";
      this.ARFOLYAM.MaxInputLength = 6;
      this.ARFOLYAM.Name = "ARFOLYAM";
      this.ARFOLYAM.Width = 141;
      // 
      // METTOL
      // 
      this.METTOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.METTOL.HeaderText = "Milyen dátumtól érvényes";
      this.METTOL.MaxInputLength = 11;
      this.METTOL.Name = "METTOL";
      // 
      // EUROArfolyamForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(540, 490);
      this.Controls.Add(this.MNBLetoltButton);
      this.Controls.Add(this.TorlesButton);
      this.Controls.Add(this.GridView);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
      this.Name = "EUROArfolyamForm";
      this.Text = "KimutatasEgyebJuttForm";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button megseButton;
    private GridViewControl GridView;
    private System.Windows.Forms.Button TorlesButton;
    private System.Windows.Forms.Button MNBLetoltButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn ARFOLYAM;
    private System.Windows.Forms.DataGridViewTextBoxColumn METTOL;
  }
}
