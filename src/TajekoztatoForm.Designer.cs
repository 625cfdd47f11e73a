namespace Ber
{
  partial class TajekoztatoForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TajekoztatoForm));
      this.OKbutton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.NevLabel = new System.Windows.Forms.Label();
      this.x1TextBox = new Ber.ChooseBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.mu1Label = new System.Windows.Forms.Label();
      this.kollektivSzerzLista = new Ber.ListaUserControl();
      this.label26 = new System.Windows.Forms.Label();
      this.muszakBeosztasLista = new Ber.ListaUserControl();
      this.xEgyLabel = new System.Windows.Forms.Label();
      this.egyebMuszakBeosztasTextBox = new System.Windows.Forms.TextBox();
      this.szabadPontTextBox = new System.Windows.Forms.RichTextBox();
      this.munkarendLista = new Ber.ListaUserControl();
      this.tabForwardTextBox1 = new Ber.TabForwardTextBox();
      this.mu3Label = new System.Windows.Forms.Label();
      this.mu2Label = new System.Windows.Forms.Label();
      this.mu1VegTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu1KezdTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu1ElLabel = new System.Windows.Forms.Label();
      this.mu2VegTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu2KezdTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu2ElLabel = new System.Windows.Forms.Label();
      this.mu3VegTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu3KezdTextBox = new System.Windows.Forms.MaskedTextBox();
      this.mu3ElLabel = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.munkakorFeladTextBox = new System.Windows.Forms.RichTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.FeltoltesFEORButton = new System.Windows.Forms.Button();
      this.tabForwardTextBox2 = new Ber.TabForwardTextBox();
      this.egyebMunkvHelyTextBox = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.munkaVegzHelyeLista = new Ber.ListaUserControl();
      this.label5 = new System.Windows.Forms.Label();
      this.KepzesiPolitikaChBox = new Ber.ChooseBox();
      this.tabForwardTextBox3 = new Ber.TabForwardTextBox();
      this.KepzesiNapCalcBox = new Ber.CalcBox();
      this.KepzesiNapLabel1 = new System.Windows.Forms.Label();
      this.KepzesiNapLabel2 = new System.Windows.Forms.Label();
      this.MegseButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.SuspendLayout();
      // 
      // OKbutton
      // 
      this.OKbutton.BackColor = System.Drawing.Color.Transparent;
      this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.OKbutton.Location = new System.Drawing.Point(635, 547);
      this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
      this.OKbutton.Name = "OKbutton";
      this.OKbutton.Size = new System.Drawing.Size(114, 29);
      this.OKbutton.TabIndex = 60;
      this.OKbutton.Text = "OK (Ctrl-Ent)";
      this.OKbutton.UseVisualStyleBackColor = false;
      this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(771, 24);
      this.labelFH90.TabIndex = 0;
      this.labelFH90.Text = "Tájékoztató adatok";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(13, 24);
      this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(38, 16);
      this.label6.TabIndex = 10;
      this.label6.Text = "Név:";
      // 
      // NevLabel
      // 
      this.NevLabel.AutoSize = true;
      this.NevLabel.BackColor = System.Drawing.Color.Transparent;
      this.NevLabel.Location = new System.Drawing.Point(60, 24);
      this.NevLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.NevLabel.Name = "NevLabel";
      this.NevLabel.Size = new System.Drawing.Size(21, 16);
      this.NevLabel.TabIndex = 11;
      this.NevLabel.Text = "--";
      // 
      // x1TextBox
      // 
      this.x1TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      this.x1TextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
      this.x1TextBox.Location = new System.Drawing.Point(16, 402);
      this.x1TextBox.MaxLength = 1;
      this.x1TextBox.Name = "x1TextBox";
      this.x1TextBox.Size = new System.Drawing.Size(19, 23);
      this.x1TextBox.TabIndex = 20;
      this.x1TextBox.Text = "I";
      this.x1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.x1TextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
      this.x1TextBox.ToolTipString = "";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(62, 80);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(84, 16);
      this.label3.TabIndex = 71;
      this.label3.Text = "Munkarend:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(26, 111);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(120, 16);
      this.label4.TabIndex = 73;
      this.label4.Text = "Műszakbeosztás:";
      // 
      // mu1Label
      // 
      this.mu1Label.AutoSize = true;
      this.mu1Label.BackColor = System.Drawing.Color.Transparent;
      this.mu1Label.Location = new System.Drawing.Point(67, 147);
      this.mu1Label.Name = "mu1Label";
      this.mu1Label.Size = new System.Drawing.Size(79, 16);
      this.mu1Label.TabIndex = 80;
      this.mu1Label.Text = "1. Műszak:";
      // 
      // kollektivSzerzLista
      // 
      this.kollektivSzerzLista.AlapErtek = null;
      this.kollektivSzerzLista.AutomatikusNyitasIrany = true;
      this.kollektivSzerzLista.AzonositoLatszik = true;
      this.kollektivSzerzLista.ElobbErtek = false;
      this.kollektivSzerzLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.kollektivSzerzLista.KivalasztottAzon = "";
      this.kollektivSzerzLista.KivalasztottElem = "";
      this.kollektivSzerzLista.LehetUres = false;
      this.kollektivSzerzLista.Location = new System.Drawing.Point(233, 365);
      this.kollektivSzerzLista.Margin = new System.Windows.Forms.Padding(4);
      this.kollektivSzerzLista.Name = "kollektivSzerzLista";
      this.kollektivSzerzLista.Size = new System.Drawing.Size(131, 25);
      this.kollektivSzerzLista.SorokSzama = 6;
      this.kollektivSzerzLista.TabIndex = 19;
      this.kollektivSzerzLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.BackColor = System.Drawing.Color.Transparent;
      this.label26.Location = new System.Drawing.Point(13, 370);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(215, 16);
      this.label26.TabIndex = 117;
      this.label26.Text = "Kollektív szerződés hatálya alá:";
      // 
      // muszakBeosztasLista
      // 
      this.muszakBeosztasLista.AlapErtek = null;
      this.muszakBeosztasLista.AutomatikusNyitasIrany = true;
      this.muszakBeosztasLista.AzonositoLatszik = true;
      this.muszakBeosztasLista.ElobbErtek = false;
      this.muszakBeosztasLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.muszakBeosztasLista.KivalasztottAzon = "";
      this.muszakBeosztasLista.KivalasztottElem = "";
      this.muszakBeosztasLista.LehetUres = false;
      this.muszakBeosztasLista.Location = new System.Drawing.Point(153, 107);
      this.muszakBeosztasLista.Margin = new System.Windows.Forms.Padding(4);
      this.muszakBeosztasLista.Name = "muszakBeosztasLista";
      this.muszakBeosztasLista.Size = new System.Drawing.Size(208, 25);
      this.muszakBeosztasLista.SorokSzama = 6;
      this.muszakBeosztasLista.TabIndex = 5;
      this.muszakBeosztasLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      this.muszakBeosztasLista.Validated += new System.EventHandler(this.muszakBeosztasLista_Validated);
      // 
      // xEgyLabel
      // 
      this.xEgyLabel.BackColor = System.Drawing.Color.Transparent;
      this.xEgyLabel.Location = new System.Drawing.Point(47, 402);
      this.xEgyLabel.Name = "xEgyLabel";
      this.xEgyLabel.Size = new System.Drawing.Size(706, 55);
      this.xEgyLabel.TabIndex = 128;
      this.xEgyLabel.Text = resources.GetString("xEgyLabel.Text");
      this.xEgyLabel.UseCompatibleTextRendering = true;
      // 
      // egyebMuszakBeosztasTextBox
      // 
      this.egyebMuszakBeosztasTextBox.Location = new System.Drawing.Point(387, 108);
      this.egyebMuszakBeosztasTextBox.MaxLength = 100;
      this.egyebMuszakBeosztasTextBox.Name = "egyebMuszakBeosztasTextBox";
      this.egyebMuszakBeosztasTextBox.Size = new System.Drawing.Size(370, 23);
      this.egyebMuszakBeosztasTextBox.TabIndex = 7;
      this.egyebMuszakBeosztasTextBox.Visible = false;
      // 
      // szabadPontTextBox
      // 
      this.szabadPontTextBox.Location = new System.Drawing.Point(16, 477);
      this.szabadPontTextBox.Name = "szabadPontTextBox";
      this.szabadPontTextBox.Size = new System.Drawing.Size(733, 63);
      this.szabadPontTextBox.TabIndex = 21;
      this.szabadPontTextBox.Text = "";
      // 
      // munkarendLista
      // 
      this.munkarendLista.AlapErtek = null;
      this.munkarendLista.AutomatikusNyitasIrany = true;
      this.munkarendLista.AzonositoLatszik = true;
      this.munkarendLista.ElobbErtek = false;
      this.munkarendLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.munkarendLista.KivalasztottAzon = "";
      this.munkarendLista.KivalasztottElem = "";
      this.munkarendLista.LehetUres = false;
      this.munkarendLista.Location = new System.Drawing.Point(153, 76);
      this.munkarendLista.Margin = new System.Windows.Forms.Padding(4);
      this.munkarendLista.Name = "munkarendLista";
      this.munkarendLista.Size = new System.Drawing.Size(159, 25);
      this.munkarendLista.SorokSzama = 6;
      this.munkarendLista.TabIndex = 4;
      this.munkarendLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      this.munkarendLista.Validated += new System.EventHandler(this.munkarendLista_Validated);
      // 
      // tabForwardTextBox1
      // 
      this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
      this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
      this.tabForwardTextBox1.Location = new System.Drawing.Point(366, 111);
      this.tabForwardTextBox1.Name = "tabForwardTextBox1";
      this.tabForwardTextBox1.ReadOnly = true;
      this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
      this.tabForwardTextBox1.TabIndex = 6;
      // 
      // mu3Label
      // 
      this.mu3Label.AutoSize = true;
      this.mu3Label.BackColor = System.Drawing.Color.Transparent;
      this.mu3Label.Location = new System.Drawing.Point(67, 202);
      this.mu3Label.Name = "mu3Label";
      this.mu3Label.Size = new System.Drawing.Size(79, 16);
      this.mu3Label.TabIndex = 153;
      this.mu3Label.Text = "3. Műszak:";
      // 
      // mu2Label
      // 
      this.mu2Label.AutoSize = true;
      this.mu2Label.BackColor = System.Drawing.Color.Transparent;
      this.mu2Label.Location = new System.Drawing.Point(67, 175);
      this.mu2Label.Name = "mu2Label";
      this.mu2Label.Size = new System.Drawing.Size(79, 16);
      this.mu2Label.TabIndex = 154;
      this.mu2Label.Text = "2. Műszak:";
      // 
      // mu1VegTextBox
      // 
      this.mu1VegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu1VegTextBox.Location = new System.Drawing.Point(261, 144);
      this.mu1VegTextBox.Mask = "00:00";
      this.mu1VegTextBox.Name = "mu1VegTextBox";
      this.mu1VegTextBox.PromptChar = ' ';
      this.mu1VegTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu1VegTextBox.TabIndex = 9;
      this.mu1VegTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu1VegTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu1KezdTextBox
      // 
      this.mu1KezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu1KezdTextBox.Location = new System.Drawing.Point(153, 144);
      this.mu1KezdTextBox.Mask = "00:00";
      this.mu1KezdTextBox.Name = "mu1KezdTextBox";
      this.mu1KezdTextBox.PromptChar = ' ';
      this.mu1KezdTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu1KezdTextBox.TabIndex = 8;
      this.mu1KezdTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu1KezdTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu1ElLabel
      // 
      this.mu1ElLabel.AutoSize = true;
      this.mu1ElLabel.BackColor = System.Drawing.Color.Transparent;
      this.mu1ElLabel.Location = new System.Drawing.Point(224, 147);
      this.mu1ElLabel.Name = "mu1ElLabel";
      this.mu1ElLabel.Size = new System.Drawing.Size(14, 16);
      this.mu1ElLabel.TabIndex = 157;
      this.mu1ElLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu1ElLabel.Text = "-";
      // 
      // mu2VegTextBox
      // 
      this.mu2VegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu2VegTextBox.Location = new System.Drawing.Point(261, 172);
      this.mu2VegTextBox.Mask = "00:00";
      this.mu2VegTextBox.Name = "mu2VegTextBox";
      this.mu2VegTextBox.PromptChar = ' ';
      this.mu2VegTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu2VegTextBox.TabIndex = 11;
      this.mu2VegTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu2VegTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu2KezdTextBox
      // 
      this.mu2KezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu2KezdTextBox.Location = new System.Drawing.Point(153, 172);
      this.mu2KezdTextBox.Mask = "00:00";
      this.mu2KezdTextBox.Name = "mu2KezdTextBox";
      this.mu2KezdTextBox.PromptChar = ' ';
      this.mu2KezdTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu2KezdTextBox.TabIndex = 10;
      this.mu2KezdTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu2KezdTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu2ElLabel
      // 
      this.mu2ElLabel.AutoSize = true;
      this.mu2ElLabel.BackColor = System.Drawing.Color.Transparent;
      this.mu2ElLabel.Location = new System.Drawing.Point(224, 175);
      this.mu2ElLabel.Name = "mu2ElLabel";
      this.mu2ElLabel.Size = new System.Drawing.Size(14, 16);
      this.mu2ElLabel.TabIndex = 161;
      this.mu2ElLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu2ElLabel.Text = "-";
      // 
      // mu3VegTextBox
      // 
      this.mu3VegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu3VegTextBox.Location = new System.Drawing.Point(261, 199);
      this.mu3VegTextBox.Mask = "00:00";
      this.mu3VegTextBox.Name = "mu3VegTextBox";
      this.mu3VegTextBox.PromptChar = ' ';
      this.mu3VegTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu3VegTextBox.TabIndex = 13;
      this.mu3VegTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu3VegTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu3KezdTextBox
      // 
      this.mu3KezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.mu3KezdTextBox.Location = new System.Drawing.Point(153, 199);
      this.mu3KezdTextBox.Mask = "00:00";
      this.mu3KezdTextBox.Name = "mu3KezdTextBox";
      this.mu3KezdTextBox.PromptChar = ' ';
      this.mu3KezdTextBox.Size = new System.Drawing.Size(49, 23);
      this.mu3KezdTextBox.TabIndex = 12;
      this.mu3KezdTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu3KezdTextBox.Validated += new System.EventHandler(this.muszakTextBox_Validated);
      // 
      // mu3ElLabel
      // 
      this.mu3ElLabel.AutoSize = true;
      this.mu3ElLabel.BackColor = System.Drawing.Color.Transparent;
      this.mu3ElLabel.Location = new System.Drawing.Point(224, 202);
      this.mu3ElLabel.Name = "mu3ElLabel";
      this.mu3ElLabel.Size = new System.Drawing.Size(14, 16);
      this.mu3ElLabel.TabIndex = 165;
      this.mu3ElLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      this.mu3ElLabel.Text = "-";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(18, 240);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(137, 16);
      this.label1.TabIndex = 167;
      this.label1.Text = "Munkakör feladatai:";
      // 
      // munkakorFeladTextBox
      // 
      this.munkakorFeladTextBox.Location = new System.Drawing.Point(20, 259);
      this.munkakorFeladTextBox.Name = "munkakorFeladTextBox";
      this.munkakorFeladTextBox.Size = new System.Drawing.Size(733, 63);
      this.munkakorFeladTextBox.TabIndex = 15;
      this.munkakorFeladTextBox.Text = "";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(18, 457);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(180, 16);
      this.label2.TabIndex = 169;
      this.label2.Text = "Szabadon kitölthető pont:";
      // 
      // FeltoltesFEORButton
      // 
      this.FeltoltesFEORButton.BackColor = System.Drawing.Color.Transparent;
      this.FeltoltesFEORButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FeltoltesFEORButton.Location = new System.Drawing.Point(573, 229);
      this.FeltoltesFEORButton.Margin = new System.Windows.Forms.Padding(4);
      this.FeltoltesFEORButton.Name = "FeltoltesFEORButton";
      this.FeltoltesFEORButton.Size = new System.Drawing.Size(180, 29);
      this.FeltoltesFEORButton.TabIndex = 14;
      this.FeltoltesFEORButton.Text = "Feltöltés FEOR listából";
      this.FeltoltesFEORButton.UseVisualStyleBackColor = false;
      this.FeltoltesFEORButton.Click += new System.EventHandler(this.FeltoltesFEORButton_Click);
      // 
      // tabForwardTextBox2
      // 
      this.tabForwardTextBox2.BackColor = System.Drawing.Color.Transparent;
      this.tabForwardTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tabForwardTextBox2.ForeColor = System.Drawing.SystemColors.Window;
      this.tabForwardTextBox2.Location = new System.Drawing.Point(364, 51);
      this.tabForwardTextBox2.Name = "tabForwardTextBox2";
      this.tabForwardTextBox2.ReadOnly = true;
      this.tabForwardTextBox2.Size = new System.Drawing.Size(15, 16);
      this.tabForwardTextBox2.TabIndex = 2;
      // 
      // egyebMunkvHelyTextBox
      // 
      this.egyebMunkvHelyTextBox.Location = new System.Drawing.Point(387, 48);
      this.egyebMunkvHelyTextBox.MaxLength = 100;
      this.egyebMunkvHelyTextBox.Name = "egyebMunkvHelyTextBox";
      this.egyebMunkvHelyTextBox.Size = new System.Drawing.Size(370, 23);
      this.egyebMunkvHelyTextBox.TabIndex = 3;
      this.egyebMunkvHelyTextBox.Visible = false;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.BackColor = System.Drawing.Color.Transparent;
      this.label19.Location = new System.Drawing.Point(5, 51);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(141, 16);
      this.label19.TabIndex = 173;
      this.label19.Text = "Munkavégzés helye:";
      // 
      // munkaVegzHelyeLista
      // 
      this.munkaVegzHelyeLista.AlapErtek = null;
      this.munkaVegzHelyeLista.AutomatikusNyitasIrany = true;
      this.munkaVegzHelyeLista.AzonositoLatszik = true;
      this.munkaVegzHelyeLista.ElobbErtek = false;
      this.munkaVegzHelyeLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.munkaVegzHelyeLista.KivalasztottAzon = "";
      this.munkaVegzHelyeLista.KivalasztottElem = "";
      this.munkaVegzHelyeLista.LehetUres = false;
      this.munkaVegzHelyeLista.Location = new System.Drawing.Point(153, 47);
      this.munkaVegzHelyeLista.Margin = new System.Windows.Forms.Padding(4);
      this.munkaVegzHelyeLista.Name = "munkaVegzHelyeLista";
      this.munkaVegzHelyeLista.Size = new System.Drawing.Size(208, 25);
      this.munkaVegzHelyeLista.SorokSzama = 3;
      this.munkaVegzHelyeLista.TabIndex = 1;
      this.munkaVegzHelyeLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      this.munkaVegzHelyeLista.Validated += new System.EventHandler(this.munkaVegzHelyeLista_Validated);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(17, 336);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(141, 16);
      this.label5.TabIndex = 174;
      this.label5.Text = "Van képzési politika:";
      // 
      // KepzesiPolitikaChBox
      // 
      this.KepzesiPolitikaChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
      this.KepzesiPolitikaChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
      this.KepzesiPolitikaChBox.Location = new System.Drawing.Point(164, 333);
      this.KepzesiPolitikaChBox.MaxLength = 1;
      this.KepzesiPolitikaChBox.Name = "KepzesiPolitikaChBox";
      this.KepzesiPolitikaChBox.Size = new System.Drawing.Size(19, 23);
      this.KepzesiPolitikaChBox.TabIndex = 16;
      this.KepzesiPolitikaChBox.Text = "N";
      this.KepzesiPolitikaChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.KepzesiPolitikaChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
      this.KepzesiPolitikaChBox.ToolTipString = "";
      this.KepzesiPolitikaChBox.Validating += new System.ComponentModel.CancelEventHandler(this.KepzesiPolitikaChBox_Validating);
      this.KepzesiPolitikaChBox.Validated += new System.EventHandler(this.KepzesiPolitikaChBox_Validated);
      // 
      // tabForwardTextBox3
      // 
      this.tabForwardTextBox3.BackColor = System.Drawing.Color.Transparent;
      this.tabForwardTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tabForwardTextBox3.ForeColor = System.Drawing.SystemColors.Window;
      this.tabForwardTextBox3.Location = new System.Drawing.Point(189, 336);
      this.tabForwardTextBox3.Name = "tabForwardTextBox3";
      this.tabForwardTextBox3.ReadOnly = true;
      this.tabForwardTextBox3.Size = new System.Drawing.Size(15, 16);
      this.tabForwardTextBox3.TabIndex = 17;
      // 
      // KepzesiNapCalcBox
      // 
      this.KepzesiNapCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.KepzesiNapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
      this.KepzesiNapCalcBox.EgysegLathato = false;
      this.KepzesiNapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.KepzesiNapCalcBox.KeziModEngedelyezett = false;
      this.KepzesiNapCalcBox.LehetNegativ = false;
      this.KepzesiNapCalcBox.LehetNulla = true;
      this.KepzesiNapCalcBox.LehetUres = false;
      this.KepzesiNapCalcBox.Location = new System.Drawing.Point(366, 333);
      this.KepzesiNapCalcBox.MaxErtek = ((decimal?)(null));
      this.KepzesiNapCalcBox.MaxLength = 2;
      this.KepzesiNapCalcBox.MaxTizedesJegy = 0;
      this.KepzesiNapCalcBox.MindigEgeszetKijeloli = false;
      this.KepzesiNapCalcBox.MinErtek = ((decimal?)(null));
      this.KepzesiNapCalcBox.Name = "KepzesiNapCalcBox";
      this.KepzesiNapCalcBox.Size = new System.Drawing.Size(58, 23);
      this.KepzesiNapCalcBox.Szamologep = false;
      this.KepzesiNapCalcBox.TabIndex = 18;
      this.KepzesiNapCalcBox.Text = "3";
      this.KepzesiNapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.KepzesiNapCalcBox.Value = "3";
      this.KepzesiNapCalcBox.ValueDecimal = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.KepzesiNapCalcBox.ValueDecimal_Kezi = ((decimal?)(null));
      this.KepzesiNapCalcBox.VanFormazas = false;
      this.KepzesiNapCalcBox.Visible = false;
      // 
      // KepzesiNapLabel1
      // 
      this.KepzesiNapLabel1.AutoSize = true;
      this.KepzesiNapLabel1.BackColor = System.Drawing.Color.Transparent;
      this.KepzesiNapLabel1.Location = new System.Drawing.Point(220, 336);
      this.KepzesiNapLabel1.Name = "KepzesiNapLabel1";
      this.KepzesiNapLabel1.Size = new System.Drawing.Size(138, 16);
      this.KepzesiNapLabel1.TabIndex = 178;
      this.KepzesiNapLabel1.Text = "-képzési szabadidő:";
      this.KepzesiNapLabel1.Visible = false;
      // 
      // KepzesiNapLabel2
      // 
      this.KepzesiNapLabel2.AutoSize = true;
      this.KepzesiNapLabel2.BackColor = System.Drawing.Color.Transparent;
      this.KepzesiNapLabel2.Location = new System.Drawing.Point(437, 336);
      this.KepzesiNapLabel2.Name = "KepzesiNapLabel2";
      this.KepzesiNapLabel2.Size = new System.Drawing.Size(31, 16);
      this.KepzesiNapLabel2.TabIndex = 179;
      this.KepzesiNapLabel2.Text = "nap";
      this.KepzesiNapLabel2.Visible = false;
      // 
      // MegseButton
      // 
      this.MegseButton.BackColor = System.Drawing.Color.Transparent;
      this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.MegseButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.MegseButton.Location = new System.Drawing.Point(16, 547);
      this.MegseButton.Margin = new System.Windows.Forms.Padding(4);
      this.MegseButton.Name = "MegseButton";
      this.MegseButton.Size = new System.Drawing.Size(114, 29);
      this.MegseButton.TabIndex = 180;
      this.MegseButton.Text = "Mégse (Esc)";
      this.MegseButton.UseVisualStyleBackColor = false;
      this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
      // 
      // TajekoztatoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderColor = System.Drawing.Color.Black;
      this.BorderWidth = 4;
      this.ClientSize = new System.Drawing.Size(771, 593);
      this.Controls.Add(this.MegseButton);
      this.Controls.Add(this.KepzesiNapLabel2);
      this.Controls.Add(this.KepzesiNapLabel1);
      this.Controls.Add(this.KepzesiNapCalcBox);
      this.Controls.Add(this.tabForwardTextBox3);
      this.Controls.Add(this.KepzesiPolitikaChBox);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.tabForwardTextBox2);
      this.Controls.Add(this.egyebMunkvHelyTextBox);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.munkaVegzHelyeLista);
      this.Controls.Add(this.FeltoltesFEORButton);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.munkakorFeladTextBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.mu3VegTextBox);
      this.Controls.Add(this.mu3KezdTextBox);
      this.Controls.Add(this.mu3ElLabel);
      this.Controls.Add(this.mu2VegTextBox);
      this.Controls.Add(this.mu2KezdTextBox);
      this.Controls.Add(this.mu2ElLabel);
      this.Controls.Add(this.mu1VegTextBox);
      this.Controls.Add(this.mu1KezdTextBox);
      this.Controls.Add(this.mu1ElLabel);
      this.Controls.Add(this.mu2Label);
      this.Controls.Add(this.mu3Label);
      this.Controls.Add(this.tabForwardTextBox1);
      this.Controls.Add(this.munkarendLista);
      this.Controls.Add(this.szabadPontTextBox);
      this.Controls.Add(this.x1TextBox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.mu1Label);
      this.Controls.Add(this.kollektivSzerzLista);
      this.Controls.Add(this.label26);
      this.Controls.Add(this.muszakBeosztasLista);
      this.Controls.Add(this.xEgyLabel);
      this.Controls.Add(this.egyebMuszakBeosztasTextBox);
      this.Controls.Add(this.NevLabel);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.OKbutton);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "TajekoztatoForm";
      this.Text = "Szerkesztés";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button OKbutton;
    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label NevLabel;
    private ChooseBox x1TextBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label mu1Label;
    private ListaUserControl kollektivSzerzLista;
    private System.Windows.Forms.Label label26;
    private ListaUserControl muszakBeosztasLista;
    private System.Windows.Forms.Label xEgyLabel;
    private System.Windows.Forms.TextBox egyebMuszakBeosztasTextBox;
    private System.Windows.Forms.RichTextBox szabadPontTextBox;
    private ListaUserControl munkarendLista;
    private TabForwardTextBox tabForwardTextBox1;
    private System.Windows.Forms.Label mu3Label;
    private System.Windows.Forms.Label mu2Label;
    private System.Windows.Forms.MaskedTextBox mu1VegTextBox;
    private System.Windows.Forms.MaskedTextBox mu1KezdTextBox;
    private System.Windows.Forms.Label mu1ElLabel;
    private System.Windows.Forms.MaskedTextBox mu2VegTextBox;
    private System.Windows.Forms.MaskedTextBox mu2KezdTextBox;
    private System.Windows.Forms.Label mu2ElLabel;
    private System.Windows.Forms.MaskedTextBox mu3VegTextBox;
    private System.Windows.Forms.MaskedTextBox mu3KezdTextBox;
    private System.Windows.Forms.Label mu3ElLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RichTextBox munkakorFeladTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button FeltoltesFEORButton;
    private TabForwardTextBox tabForwardTextBox2;
    private System.Windows.Forms.TextBox egyebMunkvHelyTextBox;
    private System.Windows.Forms.Label label19;
    private ListaUserControl munkaVegzHelyeLista;
    private System.Windows.Forms.Label label5;
    private ChooseBox KepzesiPolitikaChBox;
    private TabForwardTextBox tabForwardTextBox3;
    private CalcBox KepzesiNapCalcBox;
    private System.Windows.Forms.Label KepzesiNapLabel1;
    private System.Windows.Forms.Label KepzesiNapLabel2;
    private System.Windows.Forms.Button MegseButton;
  }
}
