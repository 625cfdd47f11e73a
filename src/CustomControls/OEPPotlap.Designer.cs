namespace Ber.CustomControls
{
    partial class OEPPotlap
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BetoltButton = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.GridView = new GridViewControl();
            this.EV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HONAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIFIZETES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KEZDETE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JOGCIM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PotlapReportViewer = new ReportViewerEx(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Location = new System.Drawing.Point(719, 516);
            this.BetoltButton.Margin = new System.Windows.Forms.Padding(4);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(267, 25);
            this.BetoltButton.TabIndex = 5;
            this.BetoltButton.Text = "Riport kitöltése/frissítése (F)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(4, 4);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.GridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.PotlapReportViewer);
            this.splitContainer.Size = new System.Drawing.Size(982, 504);
            this.splitContainer.SplitterDistance = 180;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 4;
            this.splitContainer.Tag = "Ber.ControlTulajdonsagok";
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EV,
            this.HONAP,
            this.KIFIZETES,
            this.KEZDETE,
            this.VEGE,
            this.OSSZEG,
            this.JOGCIM});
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
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new System.Windows.Forms.Padding(4);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersWidth = 30;
            this.GridView.Size = new System.Drawing.Size(982, 180);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // EV
            // 
            this.EV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.EV.DefaultCellStyle = dataGridViewCellStyle2;
            this.EV.FillWeight = 279.8962F;
            this.EV.HeaderText = "Év";
            this.EV.MaxInputLength = 4;
            this.EV.MinimumWidth = 50;
            this.EV.Name = "EV";
            this.EV.Width = 50;
            // 
            // HONAP
            // 
            this.HONAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.HONAP.DefaultCellStyle = dataGridViewCellStyle3;
            this.HONAP.FillWeight = 328.934F;
            this.HONAP.HeaderText = "Hó";
            this.HONAP.MaxInputLength = 2;
            this.HONAP.MinimumWidth = 30;
            this.HONAP.Name = "HONAP";
            this.HONAP.Width = 50;
            // 
            // KIFIZETES
            // 
            this.KIFIZETES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.KIFIZETES.DefaultCellStyle = dataGridViewCellStyle4;
            this.KIFIZETES.FillWeight = 41.59568F;
            this.KIFIZETES.HeaderText = "Kifizetés dátuma";
            this.KIFIZETES.MaxInputLength = 11;
            this.KIFIZETES.MinimumWidth = 120;
            this.KIFIZETES.Name = "KIFIZETES";
            this.KIFIZETES.Width = 130;
            // 
            // KEZDETE
            // 
            this.KEZDETE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.KEZDETE.DefaultCellStyle = dataGridViewCellStyle5;
            this.KEZDETE.FillWeight = 41.59568F;
            this.KEZDETE.HeaderText = "Időszak kezdete";
            this.KEZDETE.MaxInputLength = 11;
            this.KEZDETE.MinimumWidth = 120;
            this.KEZDETE.Name = "KEZDETE";
            this.KEZDETE.Width = 128;
            // 
            // VEGE
            // 
            this.VEGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VEGE.DefaultCellStyle = dataGridViewCellStyle6;
            this.VEGE.FillWeight = 41.59568F;
            this.VEGE.HeaderText = "Időszak vége";
            this.VEGE.MaxInputLength = 11;
            this.VEGE.MinimumWidth = 120;
            this.VEGE.Name = "VEGE";
            this.VEGE.Width = 120;
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.OSSZEG.FillWeight = 41.59568F;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 10;
            this.OSSZEG.MinimumWidth = 100;
            this.OSSZEG.Name = "OSSZEG";
            // 
            // JOGCIM
            // 
            this.JOGCIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.JOGCIM.DefaultCellStyle = dataGridViewCellStyle8;
            this.JOGCIM.FillWeight = 41.59568F;
            this.JOGCIM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.JOGCIM.HeaderText = "Jogcím";
            this.JOGCIM.MinimumWidth = 150;
            this.JOGCIM.Name = "JOGCIM";
            this.JOGCIM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.JOGCIM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PotlapReportViewer
            // 
            this.PotlapReportViewer.AlRiport = null;
            this.PotlapReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PotlapReportViewer.FoRiport = null;
            this.PotlapReportViewer.Location = new System.Drawing.Point(0, 0);
            this.PotlapReportViewer.Margin = new System.Windows.Forms.Padding(0);
            this.PotlapReportViewer.Name = "PotlapReportViewer";
            this.PotlapReportViewer.ShowCredentialPrompts = false;
            this.PotlapReportViewer.ShowDocumentMapButton = false;
            this.PotlapReportViewer.ShowProgress = false;
            this.PotlapReportViewer.Size = new System.Drawing.Size(982, 319);
            this.PotlapReportViewer.TabIndex = 1;
            this.PotlapReportViewer.Tag = "Ber.ControlTulajdonsagok";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // OEPPotlap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.BetoltButton);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Location = new System.Drawing.Point(1, 0);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "OEPPotlap";
            this.Size = new System.Drawing.Size(994, 551);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BetoltButton;
        private ReportViewerEx PotlapReportViewer;
        private System.Windows.Forms.SplitContainer splitContainer;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn EV;
        private System.Windows.Forms.DataGridViewTextBoxColumn HONAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIFIZETES;
        private System.Windows.Forms.DataGridViewTextBoxColumn KEZDETE;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewComboBoxColumn JOGCIM;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
