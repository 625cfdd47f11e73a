namespace Ber
{
    partial class KimutatasForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.TolLabel = new System.Windows.Forms.Label();
            this.TolUpDown = new System.Windows.Forms.NumericUpDown();
            this.IgLabel = new System.Windows.Forms.Label();
            this.IgUpDown = new System.Windows.Forms.NumericUpDown();
            this.GridView = new Ber.GridViewControl();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new Ber.ChooseBox();
            this.SzuresLabel = new System.Windows.Forms.Label();
            this.koltsegHelyFilter = new Ber.CustomControls.KoltsegHelyFilter();
            this.UjLapLabel = new System.Windows.Forms.Label();
            this.UjLapChBox = new Ber.ChooseBox();
            this.ExtraLabel = new System.Windows.Forms.Label();
            this.ExtraChBox = new Ber.ChooseBox();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TolUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IgUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(560, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Kimutatás";
            // 
            // TolLabel
            // 
            this.TolLabel.AutoSize = true;
            this.TolLabel.BackColor = System.Drawing.Color.Transparent;
            this.TolLabel.Location = new System.Drawing.Point(20, 50);
            this.TolLabel.Name = "TolLabel";
            this.TolLabel.TabIndex = 1;
            this.TolLabel.Text = "Hónaptól:";
            // 
            // TolUpDown
            // 
            this.TolUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.TolUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.TolUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.TolUpDown.Location = new System.Drawing.Point(110, 47);
            this.TolUpDown.Name = "TolUpDown";
            this.TolUpDown.Size = new System.Drawing.Size(50, 23);
            this.TolUpDown.TabIndex = 2;
            // 
            // IgLabel
            // 
            this.IgLabel.AutoSize = true;
            this.IgLabel.BackColor = System.Drawing.Color.Transparent;
            this.IgLabel.Location = new System.Drawing.Point(200, 50);
            this.IgLabel.Name = "IgLabel";
            this.IgLabel.TabIndex = 3;
            this.IgLabel.Text = "Hónapig:";
            // 
            // IgUpDown
            // 
            this.IgUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.IgUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.IgUpDown.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.IgUpDown.Location = new System.Drawing.Point(280, 47);
            this.IgUpDown.Name = "IgUpDown";
            this.IgUpDown.Size = new System.Drawing.Size(50, 23);
            this.IgUpDown.TabIndex = 4;
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.KIVALASZT,
                this.KOD,
                this.NEV});
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Location = new System.Drawing.Point(20, 80);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(520, 300);
            this.GridView.TabIndex = 5;
            this.GridView.ColumnHeaderMouseDoubleClick += GridView_ColumnHeaderMouseDoubleClick;
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(20, 395);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.TabIndex = 6;
            this.KoltseghelyLabel.Text = "Költséghelyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
            this.KoltseghelyChBox.Location = new System.Drawing.Point(200, 392);
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 7;
            this.KoltseghelyChBox.Text = "N";
            // 
            // SzuresLabel
            // 
            this.SzuresLabel.AutoSize = true;
            this.SzuresLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzuresLabel.Location = new System.Drawing.Point(20, 425);
            this.SzuresLabel.Name = "SzuresLabel";
            this.SzuresLabel.TabIndex = 8;
            this.SzuresLabel.Text = "Költséghely szűrés:";
            // 
            // koltsegHelyFilter
            // 
            this.koltsegHelyFilter.Location = new System.Drawing.Point(200, 422);
            this.koltsegHelyFilter.Name = "koltsegHelyFilter";
            this.koltsegHelyFilter.Size = new System.Drawing.Size(300, 23);
            this.koltsegHelyFilter.TabIndex = 9;
            // 
            // UjLapLabel
            // 
            this.UjLapLabel.AutoSize = true;
            this.UjLapLabel.BackColor = System.Drawing.Color.Transparent;
            this.UjLapLabel.Location = new System.Drawing.Point(20, 455);
            this.UjLapLabel.Name = "UjLapLabel";
            this.UjLapLabel.TabIndex = 10;
            this.UjLapLabel.Text = "Költséghelyenként új lapra:";
            // 
            // UjLapChBox
            // 
            this.UjLapChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.UjLapChBox.MaxLength = 1;
            this.UjLapChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UjLapChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.UjLapChBox.ToolTipString = "I - Igen\nN - Nem";
            this.UjLapChBox.Location = new System.Drawing.Point(200, 452);
            this.UjLapChBox.Name = "UjLapChBox";
            this.UjLapChBox.Size = new System.Drawing.Size(19, 23);
            this.UjLapChBox.TabIndex = 11;
            this.UjLapChBox.Text = "N";
            // 
            // ExtraLabel
            // 
            this.ExtraLabel.AutoSize = true;
            this.ExtraLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExtraLabel.Location = new System.Drawing.Point(260, 455);
            this.ExtraLabel.Name = "ExtraLabel";
            this.ExtraLabel.TabIndex = 12;
            this.ExtraLabel.Text = "Csak béren kívüli juttatások:";
            // 
            // ExtraChBox
            // 
            this.ExtraChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.ExtraChBox.MaxLength = 1;
            this.ExtraChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExtraChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.ExtraChBox.ToolTipString = "I - Igen\nN - Nem";
            this.ExtraChBox.Location = new System.Drawing.Point(500, 452);
            this.ExtraChBox.Name = "ExtraChBox";
            this.ExtraChBox.Size = new System.Drawing.Size(19, 23);
            this.ExtraChBox.TabIndex = 13;
            this.ExtraChBox.Text = "N";
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(20, 515);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 14;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(390, 515);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "Megtekint (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.HeaderText = "Kiválaszt";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.FillWeight = 30F;
            // 
            // KOD
            // 
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.FillWeight = 30F;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.FillWeight = 140F;
            // 
            // KimutatasForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 560);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.ExtraChBox);
            this.Controls.Add(this.ExtraLabel);
            this.Controls.Add(this.UjLapChBox);
            this.Controls.Add(this.UjLapLabel);
            this.Controls.Add(this.koltsegHelyFilter);
            this.Controls.Add(this.SzuresLabel);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.KoltseghelyLabel);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.IgUpDown);
            this.Controls.Add(this.IgLabel);
            this.Controls.Add(this.TolUpDown);
            this.Controls.Add(this.TolLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "KimutatasForm";
            this.Text = "KimutatasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TolUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IgUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label TolLabel;
        private System.Windows.Forms.NumericUpDown TolUpDown;
        private System.Windows.Forms.Label IgLabel;
        private System.Windows.Forms.NumericUpDown IgUpDown;
        private Ber.GridViewControl GridView;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private Ber.ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Label SzuresLabel;
        private Ber.CustomControls.KoltsegHelyFilter koltsegHelyFilter;
        private System.Windows.Forms.Label UjLapLabel;
        private Ber.ChooseBox UjLapChBox;
        private System.Windows.Forms.Label ExtraLabel;
        private Ber.ChooseBox ExtraChBox;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
    }
}
