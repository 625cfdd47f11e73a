using ClassExtensions;

namespace Ber
{
	partial class HozottKilepoAdatlapForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.okButton = new System.Windows.Forms.Button();
			this.megseButton = new System.Windows.Forms.Button();
			this.EgyszFogNapokCalcBox = new Ber.CalcBox();
			this.label2 = new System.Windows.Forms.Label();
			this.BetegSzabNapokCalcBox = new Ber.CalcBox();
			this.label1 = new System.Windows.Forms.Label();
			this.AdatlapGridView = new Ber.GridViewControl();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.JogvTabPage = new System.Windows.Forms.TabPage();
			this.jogviszonyGrid = new Ber.CustomControls.JogviszonyGrid(this.components);
			this.KilepoTabPage = new System.Windows.Forms.TabPage();
			this.TbJarAlapCalcBox = new Ber.CalcBox();
			this.TbJarLevontCalcBox = new Ber.CalcBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.TbJarKedvCalcBox = new Ber.CalcBox();
			this.label18 = new System.Windows.Forms.Label();
			this.NevLabel = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.RakerulChBox = new Ber.ChooseBox();
			this.MunkPiaciJArLevontCalcBox = new Ber.CalcBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.PenzEgbiztJArLevontCalcBox = new Ber.CalcBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.PenzEgbiztJArKedvCalcBox = new Ber.CalcBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TermEgbiztJArLevontCalcBox = new Ber.CalcBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.TermEgbiztJArKedvCalcBox = new Ber.CalcBox();
			this.label7 = new System.Windows.Forms.Label();
			this.NyugJarLevontCalcBox = new Ber.CalcBox();
			this.label6 = new System.Windows.Forms.Label();
			this.NyugJarKedvCalcBox = new Ber.CalcBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.EgbiztJArAlapCalcBox = new Ber.CalcBox();
			this.label3 = new System.Windows.Forms.Label();
			this.NyugJarAlapCalcBox = new Ber.CalcBox();
			this.TorlesButton = new System.Windows.Forms.Button();
			this.SOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdatlapGridView)).BeginInit();
			this.tabControl.SuspendLayout();
			this.JogvTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.jogviszonyGrid)).BeginInit();
			this.KilepoTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point( 835, 489 );
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size( 133, 27 );
			this.okButton.TabIndex = 99;
			this.okButton.Text = "Mentés (Ctrl-Ent)";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler( this.okButton_Click );
			// 
			// megseButton
			// 
			this.megseButton.BackColor = System.Drawing.Color.Transparent;
			this.megseButton.Location = new System.Drawing.Point( 12, 624 );
			this.megseButton.Name = "megseButton";
			this.megseButton.Size = new System.Drawing.Size( 133, 27 );
			this.megseButton.TabIndex = 1;
			this.megseButton.Text = "Bezár (Esc)";
			this.megseButton.UseVisualStyleBackColor = false;
			this.megseButton.Click += new System.EventHandler( this.megseButton_Click );
			// 
			// EgyszFogNapokCalcBox
			// 
			this.EgyszFogNapokCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.EgyszFogNapokCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.EgyszFogNapokCalcBox.EgysegLathato = false;
			this.EgyszFogNapokCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.EgyszFogNapokCalcBox.KeziModEngedelyezett = false;
			this.EgyszFogNapokCalcBox.LehetNegativ = false;
			this.EgyszFogNapokCalcBox.LehetNulla = true;
			this.EgyszFogNapokCalcBox.LehetUres = false;
			this.EgyszFogNapokCalcBox.Location = new System.Drawing.Point( 905, 412 );
			this.EgyszFogNapokCalcBox.MaxErtek = null;
			this.EgyszFogNapokCalcBox.MaxTizedesJegy = 0;
			this.EgyszFogNapokCalcBox.MindigEgeszetKijeloli = false;
			this.EgyszFogNapokCalcBox.MinErtek = null;
			this.EgyszFogNapokCalcBox.Name = "EgyszFogNapokCalcBox";
			this.EgyszFogNapokCalcBox.Size = new System.Drawing.Size( 63, 23 );
			this.EgyszFogNapokCalcBox.Szamologep = false;
			this.EgyszFogNapokCalcBox.TabIndex = 30;
			this.EgyszFogNapokCalcBox.Text = "0";
			this.EgyszFogNapokCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EgyszFogNapokCalcBox.Value = "0";
			this.EgyszFogNapokCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.EgyszFogNapokCalcBox.ValueDecimal_Kezi = null;
			this.EgyszFogNapokCalcBox.VanFormazas = true;
			this.EgyszFogNapokCalcBox.Enter += new System.EventHandler( this.EgyszFogNapokCalcBox_Enter );
			this.EgyszFogNapokCalcBox.Leave += new System.EventHandler( this.NapokCalcBox_Leave );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 727, 415 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 170, 16 );
			this.label2.TabIndex = 17;
			this.label2.Text = "Egysz.fogl.napok száma:";
			// 
			// BetegSzabNapokCalcBox
			// 
			this.BetegSzabNapokCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.BetegSzabNapokCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.BetegSzabNapokCalcBox.EgysegLathato = false;
			this.BetegSzabNapokCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.BetegSzabNapokCalcBox.KeziModEngedelyezett = false;
			this.BetegSzabNapokCalcBox.LehetNegativ = false;
			this.BetegSzabNapokCalcBox.LehetNulla = true;
			this.BetegSzabNapokCalcBox.LehetUres = false;
			this.BetegSzabNapokCalcBox.Location = new System.Drawing.Point( 904, 388 );
			this.BetegSzabNapokCalcBox.MaxErtek = null;
			this.BetegSzabNapokCalcBox.MaxTizedesJegy = 0;
			this.BetegSzabNapokCalcBox.MindigEgeszetKijeloli = false;
			this.BetegSzabNapokCalcBox.MinErtek = null;
			this.BetegSzabNapokCalcBox.Name = "BetegSzabNapokCalcBox";
			this.BetegSzabNapokCalcBox.Size = new System.Drawing.Size( 63, 23 );
			this.BetegSzabNapokCalcBox.Szamologep = false;
			this.BetegSzabNapokCalcBox.TabIndex = 20;
			this.BetegSzabNapokCalcBox.Text = "0";
			this.BetegSzabNapokCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.BetegSzabNapokCalcBox.Value = "0";
			this.BetegSzabNapokCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.BetegSzabNapokCalcBox.ValueDecimal_Kezi = null;
			this.BetegSzabNapokCalcBox.VanFormazas = true;
			this.BetegSzabNapokCalcBox.Enter += new System.EventHandler( this.BetegSzabNapokCalcBox_Enter );
			this.BetegSzabNapokCalcBox.Leave += new System.EventHandler( this.NapokCalcBox_Leave );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 682, 391 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 215, 16 );
			this.label1.TabIndex = 15;
			this.label1.Text = "Kivett betegszab.napok száma:";
			// 
			// AdatlapGridView
			// 
			this.AdatlapGridView.AllowUserToAddRows = false;
			this.AdatlapGridView.AllowUserToDeleteRows = false;
			this.AdatlapGridView.AllowUserToOrderColumns = true;
			this.AdatlapGridView.AllowUserToResizeColumns = false;
			this.AdatlapGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			this.AdatlapGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.AdatlapGridView.AtugorjaNemolvashatoCellakat = false;
			this.AdatlapGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.AdatlapGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.AdatlapGridView.CheckBoxbolKiugrik = true;
			this.AdatlapGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AdatlapGridView.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.SOR,
            this.NEV,
            this.AOSZLOP,
            this.BOSZLOP,
            this.COSZLOP,
            this.DOSZLOP,
            this.EOSZLOP} );
			this.AdatlapGridView.ComboBoxLenyilik = true;
			this.AdatlapGridView.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.AdatlapGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.AdatlapGridView.DuplaKattGomb = null;
			this.AdatlapGridView.DynamicBackGround = false;
			this.AdatlapGridView.errorProvider = null;
			this.AdatlapGridView.KeresesEngedelyezett = true;
			this.AdatlapGridView.Location = new System.Drawing.Point( 0, 22 );
			this.AdatlapGridView.Name = "AdatlapGridView";
			this.AdatlapGridView.NemKellCombotNyitniLegkozelebb = false;
			this.AdatlapGridView.RowHeadersVisible = false;
			this.AdatlapGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.AdatlapGridView.Size = new System.Drawing.Size( 968, 330 );
			this.AdatlapGridView.TabIndex = 0;
			this.AdatlapGridView.UresCellabolEnterreKovetkezoCella = true;
			this.AdatlapGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler( this.AdatlapGridView_CellValidated );
			this.AdatlapGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.AdatlapGridView_DataError );
			// 
			// labelFH90
			// 
			this.labelFH90.BackColor = System.Drawing.Color.Transparent;
			this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH90.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.labelFH90.Location = new System.Drawing.Point( 0, 0 );
			this.labelFH90.Name = "labelFH90";
			this.labelFH90.Size = new System.Drawing.Size( 1003, 35 );
			this.labelFH90.TabIndex = 19;
			this.labelFH90.Text = "Hozott kilépő adatlap";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add( this.JogvTabPage );
			this.tabControl.Controls.Add( this.KilepoTabPage );
			this.tabControl.Location = new System.Drawing.Point( 3, 38 );
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size( 1000, 580 );
			this.tabControl.TabIndex = 1;
			this.tabControl.SelectedIndexChanged += new System.EventHandler( this.tabControl_SelectedIndexChanged );
			// 
			// JogvTabPage
			// 
			this.JogvTabPage.Controls.Add( this.jogviszonyGrid );
			this.JogvTabPage.Location = new System.Drawing.Point( 4, 25 );
			this.JogvTabPage.Name = "JogvTabPage";
			this.JogvTabPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.JogvTabPage.Size = new System.Drawing.Size( 992, 551 );
			this.JogvTabPage.TabIndex = 0;
			this.JogvTabPage.Text = "Jogviszonyok";
			this.JogvTabPage.UseVisualStyleBackColor = true;
			// 
			// jogviszonyGrid
			// 
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			this.jogviszonyGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.jogviszonyGrid.AtugorjaNemolvashatoCellakat = false;
			this.jogviszonyGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.jogviszonyGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.jogviszonyGrid.CheckBoxbolKiugrik = true;
			this.jogviszonyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.jogviszonyGrid.ComboBoxLenyilik = false;
			this.jogviszonyGrid.CsakSzamTipusuMezok = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.jogviszonyGrid.DefaultCellStyle = dataGridViewCellStyle4;
			this.jogviszonyGrid.DuplaKattGomb = null;
			this.jogviszonyGrid.DynamicBackGround = true;
			this.jogviszonyGrid.errorProvider = null;
			this.jogviszonyGrid.KeresesEngedelyezett = true;
			this.jogviszonyGrid.Kivalasztas = false;
			this.jogviszonyGrid.Location = new System.Drawing.Point( 6, 6 );
			this.jogviszonyGrid.Megjegyzes = false;
			this.jogviszonyGrid.Name = "jogviszonyGrid";
			this.jogviszonyGrid.NemKellCombotNyitniLegkozelebb = false;
			this.jogviszonyGrid.Size = new System.Drawing.Size( 968, 539 );
			this.jogviszonyGrid.SzemelyFilter = null;
			this.jogviszonyGrid.TabIndex = 0;
			this.jogviszonyGrid.Tipus = null;
			this.jogviszonyGrid.UresCellabolEnterreKovetkezoCella = false;
			// 
			// KilepoTabPage
			// 
			this.KilepoTabPage.Controls.Add( this.TbJarAlapCalcBox );
			this.KilepoTabPage.Controls.Add( this.TbJarLevontCalcBox );
			this.KilepoTabPage.Controls.Add( this.label16 );
			this.KilepoTabPage.Controls.Add( this.label17 );
			this.KilepoTabPage.Controls.Add( this.TbJarKedvCalcBox );
			this.KilepoTabPage.Controls.Add( this.label18 );
			this.KilepoTabPage.Controls.Add( this.NevLabel );
			this.KilepoTabPage.Controls.Add( this.label14 );
			this.KilepoTabPage.Controls.Add( this.RakerulChBox );
			this.KilepoTabPage.Controls.Add( this.MunkPiaciJArLevontCalcBox );
			this.KilepoTabPage.Controls.Add( this.label13 );
			this.KilepoTabPage.Controls.Add( this.label15 );
			this.KilepoTabPage.Controls.Add( this.PenzEgbiztJArLevontCalcBox );
			this.KilepoTabPage.Controls.Add( this.label10 );
			this.KilepoTabPage.Controls.Add( this.label11 );
			this.KilepoTabPage.Controls.Add( this.PenzEgbiztJArKedvCalcBox );
			this.KilepoTabPage.Controls.Add( this.label12 );
			this.KilepoTabPage.Controls.Add( this.TermEgbiztJArLevontCalcBox );
			this.KilepoTabPage.Controls.Add( this.label9 );
			this.KilepoTabPage.Controls.Add( this.label8 );
			this.KilepoTabPage.Controls.Add( this.TermEgbiztJArKedvCalcBox );
			this.KilepoTabPage.Controls.Add( this.label7 );
			this.KilepoTabPage.Controls.Add( this.NyugJarLevontCalcBox );
			this.KilepoTabPage.Controls.Add( this.label6 );
			this.KilepoTabPage.Controls.Add( this.NyugJarKedvCalcBox );
			this.KilepoTabPage.Controls.Add( this.label5 );
			this.KilepoTabPage.Controls.Add( this.label4 );
			this.KilepoTabPage.Controls.Add( this.EgbiztJArAlapCalcBox );
			this.KilepoTabPage.Controls.Add( this.label3 );
			this.KilepoTabPage.Controls.Add( this.NyugJarAlapCalcBox );
			this.KilepoTabPage.Controls.Add( this.TorlesButton );
			this.KilepoTabPage.Controls.Add( this.label1 );
			this.KilepoTabPage.Controls.Add( this.EgyszFogNapokCalcBox );
			this.KilepoTabPage.Controls.Add( this.okButton );
			this.KilepoTabPage.Controls.Add( this.BetegSzabNapokCalcBox );
			this.KilepoTabPage.Controls.Add( this.label2 );
			this.KilepoTabPage.Controls.Add( this.AdatlapGridView );
			this.KilepoTabPage.Location = new System.Drawing.Point( 4, 25 );
			this.KilepoTabPage.Name = "KilepoTabPage";
			this.KilepoTabPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.KilepoTabPage.Size = new System.Drawing.Size( 992, 551 );
			this.KilepoTabPage.TabIndex = 1;
			this.KilepoTabPage.Text = "Hozott kilépő adatlap";
			this.KilepoTabPage.UseVisualStyleBackColor = true;
			// 
			// TbJarAlapCalcBox
			// 
			this.TbJarAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TbJarAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.TbJarAlapCalcBox.EgysegLathato = false;
			this.TbJarAlapCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.TbJarAlapCalcBox.KeziModEngedelyezett = false;
			this.TbJarAlapCalcBox.LehetNegativ = false;
			this.TbJarAlapCalcBox.LehetNulla = true;
			this.TbJarAlapCalcBox.LehetUres = false;
			this.TbJarAlapCalcBox.Location = new System.Drawing.Point( 204, 518 );
			this.TbJarAlapCalcBox.MaxErtek = null;
			this.TbJarAlapCalcBox.MaxTizedesJegy = 0;
			this.TbJarAlapCalcBox.MindigEgeszetKijeloli = false;
			this.TbJarAlapCalcBox.MinErtek = null;
			this.TbJarAlapCalcBox.Name = "TbJarAlapCalcBox";
			this.TbJarAlapCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.TbJarAlapCalcBox.Szamologep = false;
			this.TbJarAlapCalcBox.TabIndex = 11;
			this.TbJarAlapCalcBox.Text = "0";
			this.TbJarAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbJarAlapCalcBox.Value = "0";
			this.TbJarAlapCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.TbJarAlapCalcBox.ValueDecimal_Kezi = null;
			this.TbJarAlapCalcBox.VanFormazas = true;
			// 
			// TbJarLevontCalcBox
			// 
			this.TbJarLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TbJarLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.TbJarLevontCalcBox.EgysegLathato = false;
			this.TbJarLevontCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.TbJarLevontCalcBox.KeziModEngedelyezett = false;
			this.TbJarLevontCalcBox.LehetNegativ = false;
			this.TbJarLevontCalcBox.LehetNulla = true;
			this.TbJarLevontCalcBox.LehetUres = false;
			this.TbJarLevontCalcBox.Location = new System.Drawing.Point( 590, 519 );
			this.TbJarLevontCalcBox.MaxErtek = null;
			this.TbJarLevontCalcBox.MaxTizedesJegy = 0;
			this.TbJarLevontCalcBox.MindigEgeszetKijeloli = false;
			this.TbJarLevontCalcBox.MinErtek = null;
			this.TbJarLevontCalcBox.Name = "TbJarLevontCalcBox";
			this.TbJarLevontCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.TbJarLevontCalcBox.Szamologep = false;
			this.TbJarLevontCalcBox.TabIndex = 13;
			this.TbJarLevontCalcBox.Text = "0";
			this.TbJarLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbJarLevontCalcBox.Value = "0";
			this.TbJarLevontCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.TbJarLevontCalcBox.ValueDecimal_Kezi = null;
			this.TbJarLevontCalcBox.VanFormazas = true;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point( 497, 522 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 86, 16 );
			this.label16.TabIndex = 50;
			this.label16.Text = "-levont jár.:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point( 284, 522 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 125, 16 );
			this.label17.TabIndex = 49;
			this.label17.Text = "-családi jár.kedv.:";
			// 
			// TbJarKedvCalcBox
			// 
			this.TbJarKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TbJarKedvCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.TbJarKedvCalcBox.EgysegLathato = false;
			this.TbJarKedvCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.TbJarKedvCalcBox.KeziModEngedelyezett = false;
			this.TbJarKedvCalcBox.LehetNegativ = false;
			this.TbJarKedvCalcBox.LehetNulla = true;
			this.TbJarKedvCalcBox.LehetUres = false;
			this.TbJarKedvCalcBox.Location = new System.Drawing.Point( 417, 519 );
			this.TbJarKedvCalcBox.MaxErtek = null;
			this.TbJarKedvCalcBox.MaxTizedesJegy = 0;
			this.TbJarKedvCalcBox.MindigEgeszetKijeloli = false;
			this.TbJarKedvCalcBox.MinErtek = null;
			this.TbJarKedvCalcBox.Name = "TbJarKedvCalcBox";
			this.TbJarKedvCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.TbJarKedvCalcBox.Szamologep = false;
			this.TbJarKedvCalcBox.TabIndex = 12;
			this.TbJarKedvCalcBox.Text = "0";
			this.TbJarKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TbJarKedvCalcBox.Value = "0";
			this.TbJarKedvCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.TbJarKedvCalcBox.ValueDecimal_Kezi = null;
			this.TbJarKedvCalcBox.VanFormazas = true;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point( 70, 522 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 131, 16 );
			this.label18.TabIndex = 48;
			this.label18.Text = "-Tb-járulék: -alap:";
			// 
			// NevLabel
			// 
			this.NevLabel.AutoSize = true;
			this.NevLabel.BackColor = System.Drawing.Color.Transparent;
			this.NevLabel.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.NevLabel.Location = new System.Drawing.Point( 2, 3 );
			this.NevLabel.Name = "NevLabel";
			this.NevLabel.Size = new System.Drawing.Size( 14, 16 );
			this.NevLabel.TabIndex = 45;
			this.NevLabel.Text = "-";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point( -3, 364 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 452, 16 );
			this.label14.TabIndex = 44;
			this.label14.Text = "Jelölje X-szel, ha a járulékadatok a járulékigazoláson szerepeljenek.";
			// 
			// RakerulChBox
			// 
			this.RakerulChBox.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))) );
			this.RakerulChBox.Erteke = Ber.ChooseBox.Ertekek.X;
			this.RakerulChBox.Location = new System.Drawing.Point( 463, 361 );
			this.RakerulChBox.MaxLength = 1;
			this.RakerulChBox.Name = "RakerulChBox";
			this.RakerulChBox.Size = new System.Drawing.Size( 19, 23 );
			this.RakerulChBox.TabIndex = 1;
			this.RakerulChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.RakerulChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
			this.RakerulChBox.ToolTipString = "Pl. a szoftvert év közben használni kezdők esetén.";
			// 
			// MunkPiaciJArLevontCalcBox
			// 
			this.MunkPiaciJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.MunkPiaciJArLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.MunkPiaciJArLevontCalcBox.EgysegLathato = false;
			this.MunkPiaciJArLevontCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.MunkPiaciJArLevontCalcBox.KeziModEngedelyezett = false;
			this.MunkPiaciJArLevontCalcBox.LehetNegativ = false;
			this.MunkPiaciJArLevontCalcBox.LehetNulla = true;
			this.MunkPiaciJArLevontCalcBox.LehetUres = false;
			this.MunkPiaciJArLevontCalcBox.Location = new System.Drawing.Point( 590, 491 );
			this.MunkPiaciJArLevontCalcBox.MaxErtek = null;
			this.MunkPiaciJArLevontCalcBox.MaxTizedesJegy = 0;
			this.MunkPiaciJArLevontCalcBox.MindigEgeszetKijeloli = false;
			this.MunkPiaciJArLevontCalcBox.MinErtek = null;
			this.MunkPiaciJArLevontCalcBox.Name = "MunkPiaciJArLevontCalcBox";
			this.MunkPiaciJArLevontCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.MunkPiaciJArLevontCalcBox.Szamologep = false;
			this.MunkPiaciJArLevontCalcBox.TabIndex = 10;
			this.MunkPiaciJArLevontCalcBox.Text = "0";
			this.MunkPiaciJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.MunkPiaciJArLevontCalcBox.Value = "0";
			this.MunkPiaciJArLevontCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.MunkPiaciJArLevontCalcBox.ValueDecimal_Kezi = null;
			this.MunkPiaciJArLevontCalcBox.VanFormazas = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point( 497, 494 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 86, 16 );
			this.label13.TabIndex = 42;
			this.label13.Text = "-levont jár.:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point( 33, 494 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 168, 16 );
			this.label15.TabIndex = 39;
			this.label15.Text = "-munkaerő-piaci járulék:";
			// 
			// PenzEgbiztJArLevontCalcBox
			// 
			this.PenzEgbiztJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.PenzEgbiztJArLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.PenzEgbiztJArLevontCalcBox.EgysegLathato = false;
			this.PenzEgbiztJArLevontCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.PenzEgbiztJArLevontCalcBox.KeziModEngedelyezett = false;
			this.PenzEgbiztJArLevontCalcBox.LehetNegativ = false;
			this.PenzEgbiztJArLevontCalcBox.LehetNulla = true;
			this.PenzEgbiztJArLevontCalcBox.LehetUres = false;
			this.PenzEgbiztJArLevontCalcBox.Location = new System.Drawing.Point( 590, 464 );
			this.PenzEgbiztJArLevontCalcBox.MaxErtek = null;
			this.PenzEgbiztJArLevontCalcBox.MaxTizedesJegy = 0;
			this.PenzEgbiztJArLevontCalcBox.MindigEgeszetKijeloli = false;
			this.PenzEgbiztJArLevontCalcBox.MinErtek = null;
			this.PenzEgbiztJArLevontCalcBox.Name = "PenzEgbiztJArLevontCalcBox";
			this.PenzEgbiztJArLevontCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.PenzEgbiztJArLevontCalcBox.Szamologep = false;
			this.PenzEgbiztJArLevontCalcBox.TabIndex = 9;
			this.PenzEgbiztJArLevontCalcBox.Text = "0";
			this.PenzEgbiztJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PenzEgbiztJArLevontCalcBox.Value = "0";
			this.PenzEgbiztJArLevontCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.PenzEgbiztJArLevontCalcBox.ValueDecimal_Kezi = null;
			this.PenzEgbiztJArLevontCalcBox.VanFormazas = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point( 497, 467 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 86, 16 );
			this.label10.TabIndex = 36;
			this.label10.Text = "-levont jár.:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point( 284, 467 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 125, 16 );
			this.label11.TabIndex = 35;
			this.label11.Text = "-családi jár.kedv.:";
			// 
			// PenzEgbiztJArKedvCalcBox
			// 
			this.PenzEgbiztJArKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.PenzEgbiztJArKedvCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.PenzEgbiztJArKedvCalcBox.EgysegLathato = false;
			this.PenzEgbiztJArKedvCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.PenzEgbiztJArKedvCalcBox.KeziModEngedelyezett = false;
			this.PenzEgbiztJArKedvCalcBox.LehetNegativ = false;
			this.PenzEgbiztJArKedvCalcBox.LehetNulla = true;
			this.PenzEgbiztJArKedvCalcBox.LehetUres = false;
			this.PenzEgbiztJArKedvCalcBox.Location = new System.Drawing.Point( 417, 464 );
			this.PenzEgbiztJArKedvCalcBox.MaxErtek = null;
			this.PenzEgbiztJArKedvCalcBox.MaxTizedesJegy = 0;
			this.PenzEgbiztJArKedvCalcBox.MindigEgeszetKijeloli = false;
			this.PenzEgbiztJArKedvCalcBox.MinErtek = null;
			this.PenzEgbiztJArKedvCalcBox.Name = "PenzEgbiztJArKedvCalcBox";
			this.PenzEgbiztJArKedvCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.PenzEgbiztJArKedvCalcBox.Szamologep = false;
			this.PenzEgbiztJArKedvCalcBox.TabIndex = 8;
			this.PenzEgbiztJArKedvCalcBox.Text = "0";
			this.PenzEgbiztJArKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PenzEgbiztJArKedvCalcBox.Value = "0";
			this.PenzEgbiztJArKedvCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.PenzEgbiztJArKedvCalcBox.ValueDecimal_Kezi = null;
			this.PenzEgbiztJArKedvCalcBox.VanFormazas = true;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point( 2, 467 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 199, 16 );
			this.label12.TabIndex = 33;
			this.label12.Text = "-pénz. egészségbizt. járulék:";
			// 
			// TermEgbiztJArLevontCalcBox
			// 
			this.TermEgbiztJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TermEgbiztJArLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.TermEgbiztJArLevontCalcBox.EgysegLathato = false;
			this.TermEgbiztJArLevontCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.TermEgbiztJArLevontCalcBox.KeziModEngedelyezett = false;
			this.TermEgbiztJArLevontCalcBox.LehetNegativ = false;
			this.TermEgbiztJArLevontCalcBox.LehetNulla = true;
			this.TermEgbiztJArLevontCalcBox.LehetUres = false;
			this.TermEgbiztJArLevontCalcBox.Location = new System.Drawing.Point( 590, 437 );
			this.TermEgbiztJArLevontCalcBox.MaxErtek = null;
			this.TermEgbiztJArLevontCalcBox.MaxTizedesJegy = 0;
			this.TermEgbiztJArLevontCalcBox.MindigEgeszetKijeloli = false;
			this.TermEgbiztJArLevontCalcBox.MinErtek = null;
			this.TermEgbiztJArLevontCalcBox.Name = "TermEgbiztJArLevontCalcBox";
			this.TermEgbiztJArLevontCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.TermEgbiztJArLevontCalcBox.Szamologep = false;
			this.TermEgbiztJArLevontCalcBox.TabIndex = 7;
			this.TermEgbiztJArLevontCalcBox.Text = "0";
			this.TermEgbiztJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TermEgbiztJArLevontCalcBox.Value = "0";
			this.TermEgbiztJArLevontCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.TermEgbiztJArLevontCalcBox.ValueDecimal_Kezi = null;
			this.TermEgbiztJArLevontCalcBox.VanFormazas = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point( 497, 440 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 86, 16 );
			this.label9.TabIndex = 30;
			this.label9.Text = "-levont jár.:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point( 284, 440 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 125, 16 );
			this.label8.TabIndex = 29;
			this.label8.Text = "-családi jár.kedv.:";
			// 
			// TermEgbiztJArKedvCalcBox
			// 
			this.TermEgbiztJArKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.TermEgbiztJArKedvCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.TermEgbiztJArKedvCalcBox.EgysegLathato = false;
			this.TermEgbiztJArKedvCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.TermEgbiztJArKedvCalcBox.KeziModEngedelyezett = false;
			this.TermEgbiztJArKedvCalcBox.LehetNegativ = false;
			this.TermEgbiztJArKedvCalcBox.LehetNulla = true;
			this.TermEgbiztJArKedvCalcBox.LehetUres = false;
			this.TermEgbiztJArKedvCalcBox.Location = new System.Drawing.Point( 417, 437 );
			this.TermEgbiztJArKedvCalcBox.MaxErtek = null;
			this.TermEgbiztJArKedvCalcBox.MaxTizedesJegy = 0;
			this.TermEgbiztJArKedvCalcBox.MindigEgeszetKijeloli = false;
			this.TermEgbiztJArKedvCalcBox.MinErtek = null;
			this.TermEgbiztJArKedvCalcBox.Name = "TermEgbiztJArKedvCalcBox";
			this.TermEgbiztJArKedvCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.TermEgbiztJArKedvCalcBox.Szamologep = false;
			this.TermEgbiztJArKedvCalcBox.TabIndex = 6;
			this.TermEgbiztJArKedvCalcBox.Text = "0";
			this.TermEgbiztJArKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TermEgbiztJArKedvCalcBox.Value = "0";
			this.TermEgbiztJArKedvCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.TermEgbiztJArKedvCalcBox.ValueDecimal_Kezi = null;
			this.TermEgbiztJArKedvCalcBox.VanFormazas = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point( 3, 440 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 198, 16 );
			this.label7.TabIndex = 27;
			this.label7.Text = "-term. egészségbizt. járulék:";
			// 
			// NyugJarLevontCalcBox
			// 
			this.NyugJarLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.NyugJarLevontCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.NyugJarLevontCalcBox.EgysegLathato = false;
			this.NyugJarLevontCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.NyugJarLevontCalcBox.KeziModEngedelyezett = false;
			this.NyugJarLevontCalcBox.LehetNegativ = false;
			this.NyugJarLevontCalcBox.LehetNulla = true;
			this.NyugJarLevontCalcBox.LehetUres = false;
			this.NyugJarLevontCalcBox.Location = new System.Drawing.Point( 590, 388 );
			this.NyugJarLevontCalcBox.MaxErtek = null;
			this.NyugJarLevontCalcBox.MaxTizedesJegy = 0;
			this.NyugJarLevontCalcBox.MindigEgeszetKijeloli = false;
			this.NyugJarLevontCalcBox.MinErtek = null;
			this.NyugJarLevontCalcBox.Name = "NyugJarLevontCalcBox";
			this.NyugJarLevontCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.NyugJarLevontCalcBox.Szamologep = false;
			this.NyugJarLevontCalcBox.TabIndex = 4;
			this.NyugJarLevontCalcBox.Text = "0";
			this.NyugJarLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NyugJarLevontCalcBox.Value = "0";
			this.NyugJarLevontCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.NyugJarLevontCalcBox.ValueDecimal_Kezi = null;
			this.NyugJarLevontCalcBox.VanFormazas = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point( 497, 391 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 86, 16 );
			this.label6.TabIndex = 24;
			this.label6.Text = "-levont jár.:";
			// 
			// NyugJarKedvCalcBox
			// 
			this.NyugJarKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.NyugJarKedvCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.NyugJarKedvCalcBox.EgysegLathato = false;
			this.NyugJarKedvCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.NyugJarKedvCalcBox.KeziModEngedelyezett = false;
			this.NyugJarKedvCalcBox.LehetNegativ = false;
			this.NyugJarKedvCalcBox.LehetNulla = true;
			this.NyugJarKedvCalcBox.LehetUres = false;
			this.NyugJarKedvCalcBox.Location = new System.Drawing.Point( 417, 388 );
			this.NyugJarKedvCalcBox.MaxErtek = null;
			this.NyugJarKedvCalcBox.MaxTizedesJegy = 0;
			this.NyugJarKedvCalcBox.MindigEgeszetKijeloli = false;
			this.NyugJarKedvCalcBox.MinErtek = null;
			this.NyugJarKedvCalcBox.Name = "NyugJarKedvCalcBox";
			this.NyugJarKedvCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.NyugJarKedvCalcBox.Szamologep = false;
			this.NyugJarKedvCalcBox.TabIndex = 3;
			this.NyugJarKedvCalcBox.Text = "0";
			this.NyugJarKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NyugJarKedvCalcBox.Value = "0";
			this.NyugJarKedvCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.NyugJarKedvCalcBox.ValueDecimal_Kezi = null;
			this.NyugJarKedvCalcBox.VanFormazas = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point( 284, 391 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 125, 16 );
			this.label5.TabIndex = 22;
			this.label5.Text = "-családi jár.kedv.:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point( 0, 415 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 201, 16 );
			this.label4.TabIndex = 21;
			this.label4.Text = "Egészségbizt. járulék: - alap:";
			// 
			// EgbiztJArAlapCalcBox
			// 
			this.EgbiztJArAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.EgbiztJArAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.EgbiztJArAlapCalcBox.EgysegLathato = false;
			this.EgbiztJArAlapCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.EgbiztJArAlapCalcBox.KeziModEngedelyezett = false;
			this.EgbiztJArAlapCalcBox.LehetNegativ = false;
			this.EgbiztJArAlapCalcBox.LehetNulla = true;
			this.EgbiztJArAlapCalcBox.LehetUres = false;
			this.EgbiztJArAlapCalcBox.Location = new System.Drawing.Point( 204, 412 );
			this.EgbiztJArAlapCalcBox.MaxErtek = null;
			this.EgbiztJArAlapCalcBox.MaxTizedesJegy = 0;
			this.EgbiztJArAlapCalcBox.MindigEgeszetKijeloli = false;
			this.EgbiztJArAlapCalcBox.MinErtek = null;
			this.EgbiztJArAlapCalcBox.Name = "EgbiztJArAlapCalcBox";
			this.EgbiztJArAlapCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.EgbiztJArAlapCalcBox.Szamologep = false;
			this.EgbiztJArAlapCalcBox.TabIndex = 5;
			this.EgbiztJArAlapCalcBox.Text = "0";
			this.EgbiztJArAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EgbiztJArAlapCalcBox.Value = "0";
			this.EgbiztJArAlapCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.EgbiztJArAlapCalcBox.ValueDecimal_Kezi = null;
			this.EgbiztJArAlapCalcBox.VanFormazas = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 52, 391 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 149, 16 );
			this.label3.TabIndex = 19;
			this.label3.Text = "Nyugdíjjárulék: -alap:";
			// 
			// NyugJarAlapCalcBox
			// 
			this.NyugJarAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
			this.NyugJarAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
			this.NyugJarAlapCalcBox.EgysegLathato = false;
			this.NyugJarAlapCalcBox.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.NyugJarAlapCalcBox.KeziModEngedelyezett = false;
			this.NyugJarAlapCalcBox.LehetNegativ = false;
			this.NyugJarAlapCalcBox.LehetNulla = true;
			this.NyugJarAlapCalcBox.LehetUres = false;
			this.NyugJarAlapCalcBox.Location = new System.Drawing.Point( 204, 388 );
			this.NyugJarAlapCalcBox.MaxErtek = null;
			this.NyugJarAlapCalcBox.MaxTizedesJegy = 0;
			this.NyugJarAlapCalcBox.MindigEgeszetKijeloli = false;
			this.NyugJarAlapCalcBox.MinErtek = null;
			this.NyugJarAlapCalcBox.Name = "NyugJarAlapCalcBox";
			this.NyugJarAlapCalcBox.Size = new System.Drawing.Size( 79, 23 );
			this.NyugJarAlapCalcBox.Szamologep = false;
			this.NyugJarAlapCalcBox.TabIndex = 2;
			this.NyugJarAlapCalcBox.Text = "0";
			this.NyugJarAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NyugJarAlapCalcBox.Value = "0";
			this.NyugJarAlapCalcBox.ValueDecimal = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.NyugJarAlapCalcBox.ValueDecimal_Kezi = null;
			this.NyugJarAlapCalcBox.VanFormazas = true;
			// 
			// TorlesButton
			// 
			this.TorlesButton.Location = new System.Drawing.Point( 835, 516 );
			this.TorlesButton.Name = "TorlesButton";
			this.TorlesButton.Size = new System.Drawing.Size( 133, 27 );
			this.TorlesButton.TabIndex = 100;
			this.TorlesButton.Text = "Törlés (T)";
			this.TorlesButton.UseVisualStyleBackColor = true;
			this.TorlesButton.Click += new System.EventHandler( this.TorlesButton_Click );
			// 
			// SOR
			// 
			this.SOR.FillWeight = 13.9625F;
			this.SOR.HeaderText = "Sor";
			this.SOR.MinimumWidth = 40;
			this.SOR.Name = "SOR";
			this.SOR.ReadOnly = true;
			this.SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// NEV
			// 
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.NEV.DefaultCellStyle = dataGridViewCellStyle5;
			this.NEV.FillWeight = 523.8578F;
			this.NEV.HeaderText = "Megnevezés";
			this.NEV.Name = "NEV";
			this.NEV.ReadOnly = true;
			this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// AOSZLOP
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.AOSZLOP.DefaultCellStyle = dataGridViewCellStyle6;
			this.AOSZLOP.FillWeight = 15.54491F;
			this.AOSZLOP.HeaderText = "A oszlop";
			this.AOSZLOP.MaxInputLength = 20;
			this.AOSZLOP.MinimumWidth = 100;
			this.AOSZLOP.Name = "AOSZLOP";
			this.AOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// BOSZLOP
			// 
			this.BOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N0";
			this.BOSZLOP.DefaultCellStyle = dataGridViewCellStyle7;
			this.BOSZLOP.FillWeight = 15.54491F;
			this.BOSZLOP.HeaderText = "B oszlop";
			this.BOSZLOP.MaxInputLength = 12;
			this.BOSZLOP.MinimumWidth = 100;
			this.BOSZLOP.Name = "BOSZLOP";
			this.BOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// COSZLOP
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N0";
			this.COSZLOP.DefaultCellStyle = dataGridViewCellStyle8;
			this.COSZLOP.FillWeight = 15.54491F;
			this.COSZLOP.HeaderText = "C oszlop";
			this.COSZLOP.MaxInputLength = 12;
			this.COSZLOP.MinimumWidth = 100;
			this.COSZLOP.Name = "COSZLOP";
			this.COSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DOSZLOP
			// 
			this.DOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N0";
			this.DOSZLOP.DefaultCellStyle = dataGridViewCellStyle9;
			this.DOSZLOP.FillWeight = 15.54491F;
			this.DOSZLOP.HeaderText = "D oszlop";
			this.DOSZLOP.MaxInputLength = 12;
			this.DOSZLOP.MinimumWidth = 100;
			this.DOSZLOP.Name = "DOSZLOP";
			this.DOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// EOSZLOP
			// 
			this.EOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.EOSZLOP.DefaultCellStyle = dataGridViewCellStyle10;
			this.EOSZLOP.FillWeight = 15.54491F;
			this.EOSZLOP.HeaderText = "E oszlop";
			this.EOSZLOP.MaxInputLength = 12;
			this.EOSZLOP.MinimumWidth = 100;
			this.EOSZLOP.Name = "EOSZLOP";
			this.EOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// HozottKilepoAdatlapForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1003, 663 );
			this.Controls.Add( this.tabControl );
			this.Controls.Add( this.labelFH90 );
			this.Controls.Add( this.megseButton );
			this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
			this.Name = "HozottKilepoAdatlapForm";
			this.Text = "HozottKilepoAdatlapForm";
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdatlapGridView)).EndInit();
			this.tabControl.ResumeLayout( false );
			this.JogvTabPage.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.jogviszonyGrid)).EndInit();
			this.KilepoTabPage.ResumeLayout( false );
			this.KilepoTabPage.PerformLayout();
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button megseButton;
		private CalcBox EgyszFogNapokCalcBox;
		private System.Windows.Forms.Label label2;
		private CalcBox BetegSzabNapokCalcBox;
		private System.Windows.Forms.Label label1;
		private GridViewControl AdatlapGridView;
		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage JogvTabPage;
		private System.Windows.Forms.TabPage KilepoTabPage;
		private Ber.CustomControls.JogviszonyGrid jogviszonyGrid;
		private System.Windows.Forms.Button TorlesButton;
		private System.Windows.Forms.Label label4;
		private CalcBox EgbiztJArAlapCalcBox;
		private System.Windows.Forms.Label label3;
		private CalcBox NyugJarAlapCalcBox;
		private CalcBox MunkPiaciJArLevontCalcBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label15;
		private CalcBox PenzEgbiztJArLevontCalcBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private CalcBox PenzEgbiztJArKedvCalcBox;
		private System.Windows.Forms.Label label12;
		private CalcBox TermEgbiztJArLevontCalcBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private CalcBox TermEgbiztJArKedvCalcBox;
		private System.Windows.Forms.Label label7;
		private CalcBox NyugJarLevontCalcBox;
		private System.Windows.Forms.Label label6;
		private CalcBox NyugJarKedvCalcBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label14;
		private ChooseBox RakerulChBox;
		private System.Windows.Forms.Label NevLabel;
		private CalcBox TbJarAlapCalcBox;
		private CalcBox TbJarLevontCalcBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private CalcBox TbJarKedvCalcBox;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DataGridViewTextBoxColumn SOR;
		private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
		private System.Windows.Forms.DataGridViewTextBoxColumn AOSZLOP;
		private System.Windows.Forms.DataGridViewTextBoxColumn BOSZLOP;
		private System.Windows.Forms.DataGridViewTextBoxColumn COSZLOP;
		private System.Windows.Forms.DataGridViewTextBoxColumn DOSZLOP;
		private System.Windows.Forms.DataGridViewTextBoxColumn EOSZLOP;
	}
}
