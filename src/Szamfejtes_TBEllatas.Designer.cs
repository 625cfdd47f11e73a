namespace Ber
{
    partial class Szamfejtes_TBEllatas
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
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox7 = new Ber.GroupBoxControl();
            this.label6 = new System.Windows.Forms.Label();
            this.GYEDSZJACalcBox = new Ber.CalcBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BTappenzSZJACalcBox = new Ber.CalcBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TappenzSZJACalcBox = new Ber.CalcBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.GYEDNyugdijCalcBox = new Ber.CalcBox();
            this.CSEDSZJACalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BezarButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GYTAJ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EVHO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RendezesABCTextBox = new Ber.ChooseBox();
            this.CsakVallalatiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBox7
            // 
            this.groupBox7.BorderColor = System.Drawing.Color.Gray;
            this.groupBox7.Controls.Add(this.RendezesABCTextBox);
            this.groupBox7.Controls.Add(this.CsakVallalatiLabel);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.GYEDSZJACalcBox);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.BTappenzSZJACalcBox);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.TappenzSZJACalcBox);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.TorlesButton);
            this.groupBox7.Controls.Add(this.GYEDNyugdijCalcBox);
            this.groupBox7.Controls.Add(this.CSEDSZJACalcBox);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.BezarButton);
            this.groupBox7.Controls.Add(this.GridView);
            this.groupBox7.GradientEndColor = System.Drawing.Color.White;
            this.groupBox7.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox7.HeaderBoxFill = false;
            this.groupBox7.HeaderColor = System.Drawing.Color.Black;
            this.groupBox7.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox7.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBox7.HeaderText = "TB ellátások";
            this.groupBox7.Image = null;
            this.groupBox7.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox7.IsInfoBox = false;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.MinimumSize = new System.Drawing.Size(103, 2);
            this.groupBox7.ModernStyle = true;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(903, 407);
            this.groupBox7.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label6.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label6.Location = new System.Drawing.Point(12, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(399, 16);
            this.label6.TabIndex = 39;
            this.label6.Text = "Tájékoztató a TB-ellátásokból levont adókról, járulékokról :";
            // 
            // GYEDSZJACalcBox
            // 
            this.GYEDSZJACalcBox.BackColor = System.Drawing.Color.LightCyan;
            this.GYEDSZJACalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.GYEDSZJACalcBox.EgysegLathato = false;
            this.GYEDSZJACalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GYEDSZJACalcBox.KeziModEngedelyezett = false;
            this.GYEDSZJACalcBox.LehetNegativ = false;
            this.GYEDSZJACalcBox.LehetNulla = true;
            this.GYEDSZJACalcBox.LehetUres = false;
            this.GYEDSZJACalcBox.Location = new System.Drawing.Point(467, 351);
            this.GYEDSZJACalcBox.MaxErtek = null;
            this.GYEDSZJACalcBox.MaxLength = 7;
            this.GYEDSZJACalcBox.MaxTizedesJegy = 0;
            this.GYEDSZJACalcBox.MindigEgeszetKijeloli = false;
            this.GYEDSZJACalcBox.MinErtek = null;
            this.GYEDSZJACalcBox.Name = "GYEDSZJACalcBox";
            this.GYEDSZJACalcBox.ReadOnly = true;
            this.GYEDSZJACalcBox.Size = new System.Drawing.Size(117, 23);
            this.GYEDSZJACalcBox.Szamologep = true;
            this.GYEDSZJACalcBox.TabIndex = 4;
            this.GYEDSZJACalcBox.TabStop = false;
            this.GYEDSZJACalcBox.Text = "0";
            this.GYEDSZJACalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GYEDSZJACalcBox.Value = "0";
            this.GYEDSZJACalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GYEDSZJACalcBox.ValueDecimal_Kezi = null;
            this.GYEDSZJACalcBox.VanFormazas = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(206, 354);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(259, 16);
            this.label5.TabIndex = 38;
            this.label5.Text = "GYED-et érintő SZJA-előleg összege :";
            // 
            // BTappenzSZJACalcBox
            // 
            this.BTappenzSZJACalcBox.BackColor = System.Drawing.Color.LightCyan;
            this.BTappenzSZJACalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.BTappenzSZJACalcBox.EgysegLathato = false;
            this.BTappenzSZJACalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BTappenzSZJACalcBox.KeziModEngedelyezett = false;
            this.BTappenzSZJACalcBox.LehetNegativ = false;
            this.BTappenzSZJACalcBox.LehetNulla = true;
            this.BTappenzSZJACalcBox.LehetUres = false;
            this.BTappenzSZJACalcBox.Location = new System.Drawing.Point(467, 324);
            this.BTappenzSZJACalcBox.MaxErtek = null;
            this.BTappenzSZJACalcBox.MaxLength = 7;
            this.BTappenzSZJACalcBox.MaxTizedesJegy = 0;
            this.BTappenzSZJACalcBox.MindigEgeszetKijeloli = false;
            this.BTappenzSZJACalcBox.MinErtek = null;
            this.BTappenzSZJACalcBox.Name = "BTappenzSZJACalcBox";
            this.BTappenzSZJACalcBox.ReadOnly = true;
            this.BTappenzSZJACalcBox.Size = new System.Drawing.Size(117, 23);
            this.BTappenzSZJACalcBox.Szamologep = true;
            this.BTappenzSZJACalcBox.TabIndex = 3;
            this.BTappenzSZJACalcBox.TabStop = false;
            this.BTappenzSZJACalcBox.Text = "0";
            this.BTappenzSZJACalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BTappenzSZJACalcBox.Value = "0";
            this.BTappenzSZJACalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BTappenzSZJACalcBox.ValueDecimal_Kezi = null;
            this.BTappenzSZJACalcBox.VanFormazas = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(99, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(366, 16);
            this.label4.TabIndex = 36;
            this.label4.Text = "Baleseti táppénz ellátást érintő SZJA-előleg összege :";
            // 
            // TappenzSZJACalcBox
            // 
            this.TappenzSZJACalcBox.BackColor = System.Drawing.Color.LightCyan;
            this.TappenzSZJACalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.TappenzSZJACalcBox.EgysegLathato = false;
            this.TappenzSZJACalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TappenzSZJACalcBox.KeziModEngedelyezett = false;
            this.TappenzSZJACalcBox.LehetNegativ = false;
            this.TappenzSZJACalcBox.LehetNulla = true;
            this.TappenzSZJACalcBox.LehetUres = false;
            this.TappenzSZJACalcBox.Location = new System.Drawing.Point(467, 297);
            this.TappenzSZJACalcBox.MaxErtek = null;
            this.TappenzSZJACalcBox.MaxLength = 7;
            this.TappenzSZJACalcBox.MaxTizedesJegy = 0;
            this.TappenzSZJACalcBox.MindigEgeszetKijeloli = false;
            this.TappenzSZJACalcBox.MinErtek = null;
            this.TappenzSZJACalcBox.Name = "TappenzSZJACalcBox";
            this.TappenzSZJACalcBox.ReadOnly = true;
            this.TappenzSZJACalcBox.Size = new System.Drawing.Size(117, 23);
            this.TappenzSZJACalcBox.Szamologep = true;
            this.TappenzSZJACalcBox.TabIndex = 2;
            this.TappenzSZJACalcBox.TabStop = false;
            this.TappenzSZJACalcBox.Text = "0";
            this.TappenzSZJACalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TappenzSZJACalcBox.Value = "0";
            this.TappenzSZJACalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TappenzSZJACalcBox.ValueDecimal_Kezi = null;
            this.TappenzSZJACalcBox.VanFormazas = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(152, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(313, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "Táppénz ellátást érintő SZJA-előleg összege :";
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(620, 371);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 7;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // GYEDNyugdijCalcBox
            // 
            this.GYEDNyugdijCalcBox.BackColor = System.Drawing.Color.LightCyan;
            this.GYEDNyugdijCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.GYEDNyugdijCalcBox.EgysegLathato = false;
            this.GYEDNyugdijCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GYEDNyugdijCalcBox.KeziModEngedelyezett = false;
            this.GYEDNyugdijCalcBox.LehetNegativ = false;
            this.GYEDNyugdijCalcBox.LehetNulla = true;
            this.GYEDNyugdijCalcBox.LehetUres = false;
            this.GYEDNyugdijCalcBox.Location = new System.Drawing.Point(467, 377);
            this.GYEDNyugdijCalcBox.MaxErtek = null;
            this.GYEDNyugdijCalcBox.MaxLength = 7;
            this.GYEDNyugdijCalcBox.MaxTizedesJegy = 0;
            this.GYEDNyugdijCalcBox.MindigEgeszetKijeloli = false;
            this.GYEDNyugdijCalcBox.MinErtek = null;
            this.GYEDNyugdijCalcBox.Name = "GYEDNyugdijCalcBox";
            this.GYEDNyugdijCalcBox.ReadOnly = true;
            this.GYEDNyugdijCalcBox.Size = new System.Drawing.Size(118, 23);
            this.GYEDNyugdijCalcBox.Szamologep = true;
            this.GYEDNyugdijCalcBox.TabIndex = 5;
            this.GYEDNyugdijCalcBox.TabStop = false;
            this.GYEDNyugdijCalcBox.Text = "0";
            this.GYEDNyugdijCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GYEDNyugdijCalcBox.Value = "0";
            this.GYEDNyugdijCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GYEDNyugdijCalcBox.ValueDecimal_Kezi = null;
            this.GYEDNyugdijCalcBox.VanFormazas = true;
            // 
            // CSEDSZJACalcBox
            // 
            this.CSEDSZJACalcBox.BackColor = System.Drawing.Color.LightCyan;
            this.CSEDSZJACalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.CSEDSZJACalcBox.EgysegLathato = false;
            this.CSEDSZJACalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CSEDSZJACalcBox.KeziModEngedelyezett = false;
            this.CSEDSZJACalcBox.LehetNegativ = false;
            this.CSEDSZJACalcBox.LehetNulla = true;
            this.CSEDSZJACalcBox.LehetUres = false;
            this.CSEDSZJACalcBox.Location = new System.Drawing.Point(467, 270);
            this.CSEDSZJACalcBox.MaxErtek = null;
            this.CSEDSZJACalcBox.MaxLength = 7;
            this.CSEDSZJACalcBox.MaxTizedesJegy = 0;
            this.CSEDSZJACalcBox.MindigEgeszetKijeloli = false;
            this.CSEDSZJACalcBox.MinErtek = null;
            this.CSEDSZJACalcBox.Name = "CSEDSZJACalcBox";
            this.CSEDSZJACalcBox.ReadOnly = true;
            this.CSEDSZJACalcBox.Size = new System.Drawing.Size(117, 23);
            this.CSEDSZJACalcBox.Szamologep = true;
            this.CSEDSZJACalcBox.TabIndex = 1;
            this.CSEDSZJACalcBox.TabStop = false;
            this.CSEDSZJACalcBox.Text = "0";
            this.CSEDSZJACalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CSEDSZJACalcBox.Value = "0";
            this.CSEDSZJACalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CSEDSZJACalcBox.ValueDecimal_Kezi = null;
            this.CSEDSZJACalcBox.VanFormazas = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(199, 380);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "GYED-et érintő nyugdíjjárulék összege :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(205, 273);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 16);
            this.label1.TabIndex = 28;
            this.label1.Text = "CSED-et érintő SZJA-előleg összege :";
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(751, 371);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(131, 25);
            this.BezarButton.TabIndex = 6;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.OSSZEG,
            this.GYTAJ,
            this.EVHO});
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
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new System.Drawing.Point(6, 23);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(876, 197);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.HeaderText = "Kód";
            this.KOD.MaxInputLength = 4;
            this.KOD.Name = "KOD";
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle3;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 12;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.Width = 80;
            // 
            // GYTAJ
            // 
            this.GYTAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GYTAJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GYTAJ.HeaderText = "Eltartott TAJ száma";
            this.GYTAJ.Name = "GYTAJ";
            this.GYTAJ.Width = 94;
            // 
            // EVHO
            // 
            this.EVHO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EVHO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EVHO.HeaderText = "Év-hó";
            this.EVHO.Items.AddRange(new object[] {
            "",
            "14-01",
            "14-02",
            "14-03",
            "14-04",
            "14-05",
            "14-06",
            "14-07",
            "14-08",
            "14-09",
            "14-10",
            "14-11",
            "14-12"});
            this.EVHO.MinimumWidth = 70;
            this.EVHO.Name = "EVHO";
            this.EVHO.Visible = false;
            // 
            // RendezesABCTextBox
            // 
            this.RendezesABCTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.RendezesABCTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.RendezesABCTextBox.Location = new System.Drawing.Point(285, 222);
            this.RendezesABCTextBox.MaxLength = 1;
            this.RendezesABCTextBox.Name = "RendezesABCTextBox";
            this.RendezesABCTextBox.Size = new System.Drawing.Size(19, 23);
            this.RendezesABCTextBox.TabIndex = 41;
            this.RendezesABCTextBox.Text = "N";
            this.RendezesABCTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RendezesABCTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.RendezesABCTextBox.ToolTipString = "I-ABC sorrend N-kód szerinti sorrend";
            this.RendezesABCTextBox.TextChanged += new System.EventHandler(this.RendezesABCTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsakVallalatiLabel.Location = new System.Drawing.Point(10, 225);
            this.CsakVallalatiLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new System.Drawing.Size(268, 16);
            this.CsakVallalatiLabel.TabIndex = 40;
            this.CsakVallalatiLabel.Text = "Megnevezés rendezése ABC sorrendbe:";
            // 
            // Szamfejtes_TBEllatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 406);
            this.Controls.Add(this.groupBox7);
            this.Name = "Szamfejtes_TBEllatas";
            this.Text = "SzamfejtesAlkalmazott_Egyeb";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.Szamfejtes_TBEllatas_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_TBEllatas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_TBEllatas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private Ber.GroupBoxControl groupBox7;
        public Ber.GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Ber.CalcBox GYEDNyugdijCalcBox;
        private Ber.CalcBox CSEDSZJACalcBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button TorlesButton;
        private Ber.CalcBox GYEDSZJACalcBox;
        private System.Windows.Forms.Label label5;
        private Ber.CalcBox BTappenzSZJACalcBox;
        private System.Windows.Forms.Label label4;
        private Ber.CalcBox TappenzSZJACalcBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewComboBoxColumn GYTAJ;
        private System.Windows.Forms.DataGridViewComboBoxColumn EVHO;
        private Ber.ChooseBox RendezesABCTextBox;
        private System.Windows.Forms.Label CsakVallalatiLabel;
    }
}
