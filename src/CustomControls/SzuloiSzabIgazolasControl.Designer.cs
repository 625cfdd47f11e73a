namespace Ber.CustomControls
{
  partial class SzuloiSzabIgazolasControl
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      this.GridView = new Ber.GridViewControl();
      this.TAVOK = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.KEZDET = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
      this.BetoltButton = new System.Windows.Forms.Button();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.TorolButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainer
      // 
      this.splitContainer.Location = new System.Drawing.Point(0, 0);
      this.splitContainer.Name = "splitContainer";
      // 
      // splitContainer.Panel1
      // 
      this.splitContainer.Panel1.Controls.Add(this.GridView);
      // 
      // splitContainer.Panel2
      // 
      this.splitContainer.Panel2.Controls.Add(this.ReportViewer);
      this.splitContainer.Size = new System.Drawing.Size(991, 515);
      this.splitContainer.SplitterDistance = 600;
      this.splitContainer.TabIndex = 1;
      // 
      // GridView
      // 
      this.GridView.AtugorjaNemolvashatoCellakat = true;
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.GridView.CheckBoxbolKiugrik = true;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TAVOK,
            this.KEZDET,
            this.VEG,
            this.NAP});
      this.GridView.ComboBoxLenyilik = true;
      this.GridView.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.GridView.Dock = System.Windows.Forms.DockStyle.Left;
      this.GridView.DuplaKattGomb = null;
      this.GridView.DynamicBackGround = true;
      this.GridView.errorProvider = null;
      this.GridView.KeresesEngedelyezett = true;
      this.GridView.Location = new System.Drawing.Point(0, 0);
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.RowHeadersWidth = 30;
      this.GridView.Size = new System.Drawing.Size(531, 515);
      this.GridView.TabIndex = 1;
      this.GridView.UresCellabolEnterreKovetkezoCella = false;
      this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
      this.GridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowValidated);
      this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
      // 
      // TAVOK
      // 
      this.TAVOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.Format = "N0";
      this.TAVOK.DefaultCellStyle = dataGridViewCellStyle2;
      this.TAVOK.DropDownWidth = 150;
      this.TAVOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.TAVOK.HeaderText = "Típus";
      this.TAVOK.MinimumWidth = 150;
      this.TAVOK.Name = "TAVOK";
      this.TAVOK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.TAVOK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.TAVOK.Width = 150;
      // 
      // KEZDET
      // 
      this.KEZDET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.KEZDET.DefaultCellStyle = dataGridViewCellStyle3;
      this.KEZDET.HeaderText = "Kezdő dátum";
      this.KEZDET.MaxInputLength = 11;
      this.KEZDET.MinimumWidth = 10;
      this.KEZDET.Name = "KEZDET";
      this.KEZDET.Width = 108;
      // 
      // VEG
      // 
      this.VEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.Format = "N0";
      this.VEG.DefaultCellStyle = dataGridViewCellStyle4;
      this.VEG.HeaderText = "Befejező dátum";
      this.VEG.MaxInputLength = 11;
      this.VEG.Name = "VEG";
      this.VEG.Width = 123;
      // 
      // NAP
      // 
      this.NAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.NAP.DefaultCellStyle = dataGridViewCellStyle5;
      this.NAP.HeaderText = "Napok száma";
      this.NAP.MaxInputLength = 8;
      this.NAP.Name = "NAP";
      // 
      // ReportViewer
      // 
      this.ReportViewer.AlRiport = null;
      this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReportViewer.FoRiport = null;
      this.ReportViewer.Location = new System.Drawing.Point(0, 0);
      this.ReportViewer.Name = "OEPReportViewer";
      this.ReportViewer.ServerReport.BearerToken = null;
      this.ReportViewer.ShowCredentialPrompts = false;
      this.ReportViewer.ShowDocumentMapButton = false;
      this.ReportViewer.ShowProgress = false;
      this.ReportViewer.Size = new System.Drawing.Size(387, 515);
      this.ReportViewer.TabIndex = 1;
      this.ReportViewer.TabStop = false;
      // 
      // BetoltButton
      // 
      this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
      this.BetoltButton.Location = new System.Drawing.Point(718, 519);
      this.BetoltButton.Name = "BetoltButton";
      this.BetoltButton.Size = new System.Drawing.Size(270, 25);
      this.BetoltButton.TabIndex = 99;
      this.BetoltButton.Text = "Riport kitöltése/frissítése (Ctrl-F)";
      this.BetoltButton.UseVisualStyleBackColor = false;
      this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // TorolButton
      // 
      this.TorolButton.BackColor = System.Drawing.Color.Transparent;
      this.TorolButton.Location = new System.Drawing.Point(4, 520);
      this.TorolButton.Name = "TorolButton";
      this.TorolButton.Size = new System.Drawing.Size(138, 25);
      this.TorolButton.TabIndex = 6;
      this.TorolButton.Text = "Törlés (Ctrl-T)";
      this.TorolButton.UseVisualStyleBackColor = false;
      this.TorolButton.Click += new System.EventHandler(this.TorolButton_Click);
      // 
      // SzuloiSzabIgazolasControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.BetoltButton);
      this.Controls.Add(this.TorolButton);
      this.Controls.Add(this.splitContainer);
      this.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "SzuloiSzabIgazolasControl";
      this.Size = new System.Drawing.Size(994, 551);
      this.VisibleChanged += new System.EventHandler(this.SzuloiSzabIgazolasControl_VisibleChanged);
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private ReportViewerEx ReportViewer;
    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.Button BetoltButton;
    private GridViewControl GridView;
    private System.Windows.Forms.ErrorProvider errorProvider;
    public System.Windows.Forms.Button TorolButton;
    private System.Windows.Forms.DataGridViewComboBoxColumn TAVOK;
    private System.Windows.Forms.DataGridViewTextBoxColumn KEZDET;
    private System.Windows.Forms.DataGridViewTextBoxColumn VEG;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAP;
  }
}
