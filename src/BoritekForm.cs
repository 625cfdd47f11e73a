/*
 * Shows an envelope preview whose sender side is filled from the company record and whose
 * recipient side is filled from one person's record, then prints it. The constructor builds the
 * controls, loads the size list, and fills every address box through AdatokBetoltese. All address
 * boxes stay editable. On OK, the current box texts are copied into one BoritekCim. Nyomtat then
 * runs a print-settings popup, asks the user to load the envelope, and prints the report that
 * matches the chosen size. When the registered box holds X, it also prints a postal receipt from
 * the same data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ber.Properties;

namespace Ber
{
  public class BoritekForm : OsForm
  {
    /// <summary>
    /// One row of report data. It is passed to every report as a one-element queryable under the
    /// dataset name "DataSet". Ajanlottszoveg is either "Ajánlott !" or empty, depending on the
    /// choose box.
    /// </summary>
    public class BoritekCim
    {
      public string FeladoNev { get; set; }
      public string FeladoVaros { get; set; }
      public string FeladoUtcaHazszam { get; set; }
      public string FeldoIrszam { get; set; }
      public string CimzettNev { get; set; }
      public string CimzettVaros { get; set; }
      public string CimzettUtcaHazszam { get; set; }
      public string CimzettIrszam { get; set; }
      public string Ajanlottszoveg { get; set; }
    }

    /// <summary>
    /// The person whose name and address fill the recipient side; their current full name is also
    /// used in the output file names.
    /// </summary>
    SZEMELY szemely;
    private IContainer components;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Label labelFH90;
		private System.Windows.Forms.Button megseButton;
    private ListaUserControl MeretLista;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private ChooseBox AjanlottChBox;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TextBox CIrszamTextBox;
    private System.Windows.Forms.TextBox CUtcaHzTextBox;
    private System.Windows.Forms.TextBox CVarosTextBox;
    private System.Windows.Forms.TextBox CNevTextBox;
    private System.Windows.Forms.TextBox FIrszamTextBox;
    private System.Windows.Forms.TextBox FUtcaHzTextBox;
    private System.Windows.Forms.TextBox FVarosTextBox;
    private System.Windows.Forms.TextBox FNevTextBox;
    private System.Windows.Forms.Label ajanlottLabel;
    private System.Windows.Forms.PictureBox pictureBox1;

    /// <summary>
    /// InitializeComponent has to run first, because every later line touches controls it creates.
    /// The OK and close buttons are handed to the base form's Ctrl+Enter and Esc handling. The size
    /// list is filled before any address is loaded.
    /// </summary>
    public BoritekForm(SZEMELY Szemely)
    {
      InitializeComponent();

      this.szemely = Szemely;

      BillentyukezelesOsFormon = true;
      CtrlEnterGomb = OKbutton;
      EscGomb = megseButton;
      MeretLista.ListaMegadas(new Allando.BoritekMeret());
      AdatokBetoltese();
    }

    /// <summary>
    /// For each side, the mailing address is used when its nullable flag is true; a null flag
    /// counts as false, so the plain address is used. Street text example: street "Fő", type
    /// "utca", number "5", building "A", staircase "", floor "2", door "7" gives "Fő utca 5/A 2/7".
    /// With floor "" and door "7" it gives "Fő utca 5/A 7". Trim removes the spaces left by empty
    /// leading parts.
    /// </summary>
    void AdatokBetoltese()
    {
      VALLAL vallalat = Adatbazis.DB.vallalat;
      FNevTextBox.Text = Adatbazis.DB.vallalat.VNEV;

      if (vallalat.VANLEVCIM ?? false)
      {
        FVarosTextBox.Text = vallalat.LHELYSEG;
        FUtcaHzTextBox.Text =
              (vallalat.LUTCA + " " +
              vallalat.LKOZTER + " " +
              vallalat.LHAZSZAM + (vallalat.LEPULET == "" ? "" : "/" + vallalat.LEPULET) +
              (vallalat.LLEPCSO == "" ? "" : " " + vallalat.LLEPCSO) +
              (vallalat.LEMELET == "" ? "" : " " + vallalat.LEMELET) +
              (vallalat.LEMELET != "" && vallalat.LAJTO != "" ? "/" : "") +
              (vallalat.LEMELET == "" && vallalat.LAJTO != "" ? " " : "") +
              (vallalat.LAJTO == "" ? "" : vallalat.LAJTO)).Trim();
        FIrszamTextBox.Text = vallalat.LIRSZAM;
      }

      else
      {
        FVarosTextBox.Text = vallalat.HELYSEG;
        FUtcaHzTextBox.Text =
              (vallalat.UTCA + " " +
              vallalat.KOZTER + " " +
              vallalat.HAZSZAM + (vallalat.EPULET == "" ? "" : "/" + vallalat.EPULET) +
              (vallalat.LEPCSO == "" ? "" : " " + vallalat.LEPCSO) +
              (vallalat.EMELET == "" ? "" : " " + vallalat.EMELET) +
              (vallalat.EMELET != "" && vallalat.AJTO != "" ? "/" : "") +
              (vallalat.EMELET == "" && vallalat.AJTO != "" ? " " : "") +
              (vallalat.AJTO == "" ? "" : vallalat.AJTO)).Trim();
        FIrszamTextBox.Text = vallalat.IRSZAM;
      }

      // The recipient name is the person's current full name, not a former one.
      CNevTextBox.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

      // Same choice and formatting rule as the sender block, but with the person's own flag and
      // fields.
      if (szemely.LEVVAN ?? false)
      {
        CVarosTextBox.Text = szemely.LHELYSEG;
        CUtcaHzTextBox.Text =
              (szemely.LKOZTNEV + " " +
              szemely.LKOZTER + " " +
              szemely.LHAZSZAM + (szemely.LEPULET == "" ? "" : "/" + szemely.LEPULET) +
              (szemely.LLEPCSO == "" ? "" : " " + szemely.LLEPCSO) +
              (szemely.LEMELET == "" ? "" : " " + szemely.LEMELET) +
              (szemely.LEMELET != "" && szemely.LAJTO != "" ? "/" : "") +
              (szemely.LEMELET == "" && szemely.LAJTO != "" ? " " : "") +
              (szemely.LAJTO == "" ? "" : szemely.LAJTO)).Trim();
        CIrszamTextBox.Text = szemely.LIRSZAM;
      }

      else
      {
        CVarosTextBox.Text = szemely.HELYSEG;
        CUtcaHzTextBox.Text =
              (szemely.KOZTNEV + " " +
              szemely.KOZTER + " " +
              szemely.HAZSZAM + (szemely.EPULET == "" ? "" : "/" + szemely.EPULET) +
              (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO) +
              (szemely.EMELET == "" ? "" : " " + szemely.EMELET) +
              (szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "") +
              (szemely.EMELET == "" && szemely.AJTO != "" ? " " : "") +
              (szemely.AJTO == "" ? "" : szemely.AJTO)).Trim();
        CIrszamTextBox.Text = szemely.IRSZAM;
      }
    }

    /// <summary>
    /// The values are read back from the text boxes, so edits made on the preview are what gets
    /// printed. The form closes once Nyomtat returns, whether or not anything was printed.
    /// </summary>
    private void OKbutton_Click(object sender, System.EventArgs e)
    {
      BoritekCim cim = new BoritekCim();
      cim.FeladoNev = FNevTextBox.Text;
      cim.FeladoVaros = FVarosTextBox.Text;
      cim.FeladoUtcaHazszam = FUtcaHzTextBox.Text;
      cim.FeldoIrszam = FIrszamTextBox.Text;
      cim.CimzettNev = CNevTextBox.Text;
      cim.CimzettVaros = CVarosTextBox.Text;
      cim.CimzettUtcaHazszam = CUtcaHzTextBox.Text;
      cim.CimzettIrszam = CIrszamTextBox.Text;
      // Only a literal "X" means registered mail; any other text prints neither the label nor the
      // receipt.
      cim.Ajanlottszoveg = AjanlottChBox.Text == "X" ? "Ajánlott !" : "";
      Nyomtat(cim, MeretLista.KivalasztottAzon, AjanlottChBox.Text == "X");

      Close();
    }

    private void megseButton_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Prints nothing if the meret code matches neither known size. Each step can be cancelled, and
    /// a cancel ends the method early. Anything already printed stays printed.
    /// </summary>
    void Nyomtat(BoritekCim cim, string meret, bool ajanlott)
    {
      NyomtatasBeallitasForm formNytBeall = new NyomtatasBeallitasForm(false, false, false);
      formNytBeall.FileNev = "boritek_" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

      // The form is disabled while VarAmigKeszenlesz waits on the popup, so the user cannot click
      // OK again. It is re-enabled before the result is checked, so a cancel does not leave the
      // form disabled.
      Enabled = false;
      PopupFormBeallitas(formNytBeall, MegjelenitesiMod.Lentrol, false, true);
      formNytBeall.VarAmigKeszenlesz();
      Enabled = true;
      if (formNytBeall.DialogResult == DialogResult.Cancel)
        return;

      // Choosing Cancel in this prompt skips all printing, including the receipt.
      if (MsgBox.Show("Készítse be a nyomtatóba a borítékot!", "",
                      MsgButtons.OKCancel, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.OK)
      {
        if (meret == Allando.BoritekMeret.C5_C6_1)
        {
          RiportEgyszeru rsc5c6 = new RiportEgyszeru("DataSet", "boritek_C5_C6.rdlc", new List<BoritekCim>()
          { cim }.AsQueryable());
          RiportNyomtatas nytC5C6 = new RiportNyomtatas(rsc5c6, null, false);
          formNytBeall.RiportNyomtatasElkeszit(ref nytC5C6, formNytBeall.FileNev, 1);

          // For this size, the receipt gets its own settings popup. If that popup is cancelled,
          // the envelope has already been printed and only the receipt is skipped.
          if (ajanlott)
          {
            NyomtatasBeallitasForm formNytBeall2 = new NyomtatasBeallitasForm(false, false, false);
            formNytBeall2.FileNev = "boritek_" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

            Enabled = false;
            PopupFormBeallitas(formNytBeall2, MegjelenitesiMod.Lentrol, false, true);
            formNytBeall2.VarAmigKeszenlesz();
            Enabled = true;
            if (formNytBeall2.DialogResult == DialogResult.Cancel)
              return;

            if (MsgBox.Show("Készítse be a nyomtatóba a feladóvevényt!", "",
                            MsgButtons.OKCancel, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.OK)
            {
              RiportEgyszeru rsfav = new RiportEgyszeru("DataSet", "feladoveveny.rdlc", new List<BoritekCim>()
              { cim }.AsQueryable());
              RiportNyomtatas nytfav = new RiportNyomtatas(rsfav, null, true);
              formNytBeall2.RiportNyomtatasElkeszit(ref nytfav, "feladoveveny_" +
                    Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), 1);
            }
          }
        }

        else if (meret == Allando.BoritekMeret.LC_6_2)
        {
          RiportEgyszeru rslc6 = new RiportEgyszeru("DataSet", "boritek_LC6.rdlc", new List<BoritekCim>()
          { cim }.AsQueryable());
          RiportNyomtatas nytLC6 = new RiportNyomtatas(rslc6, null, true);
          formNytBeall.RiportNyomtatasElkeszit(ref nytLC6, formNytBeall.FileNev, 1);

          // For this size, the receipt reuses the settings from the first popup, so the user sees
          // only the paper prompt.
          if (ajanlott)
          {
            if (MsgBox.Show("Készítse be a nyomtatóba a feladóvevényt!", "",
                            MsgButtons.OKCancel, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.OK)
            {
              RiportEgyszeru rsfav = new RiportEgyszeru("DataSet", "feladoveveny.rdlc", new List<BoritekCim>()
              { cim }.AsQueryable());
              RiportNyomtatas nytfav = new RiportNyomtatas(rsfav, null, true);
              // The receipt gets its own file name rather than the envelope's FileNev.
              formNytBeall.RiportNyomtatasElkeszit(ref nytfav, "feladoveveny_" +
                    Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), 1);
            }
          }
        }
      }
    }

    /// <summary>
    /// Keeps the label on the preview panel in step with the choose box, using the same "X" test as
    /// OKbutton_Click.
    /// </summary>
    private void AjanlottChBox_TextChanged(object sender, EventArgs e)
    {
      if (AjanlottChBox.Text == "X")
        ajanlottLabel.Text = "Ajánlott !";
      else
        ajanlottLabel.Text = "";
    }

    /// <summary>
    /// Releases the designer components container before the base form is disposed.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null)
              {
              components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

		/// <summary>
		/// Lays out panel1 as an envelope face. The sender boxes sit at the top left, the stamp
		/// image at the top right, and the recipient boxes at the lower right. Postcode boxes are
		/// limited to 8 characters and the other address boxes to 50. errorProviderAll comes from
		/// the base form and is only wrapped in BeginInit and EndInit here.
		/// </summary>
		private void InitializeComponent()
		{
			this.OKbutton = new System.Windows.Forms.Button();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.megseButton = new System.Windows.Forms.Button();
      this.MeretLista = new Ber.ListaUserControl();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.AjanlottChBox = new Ber.ChooseBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.ajanlottLabel = new System.Windows.Forms.Label();
      this.CIrszamTextBox = new System.Windows.Forms.TextBox();
      this.CUtcaHzTextBox = new System.Windows.Forms.TextBox();
      this.CVarosTextBox = new System.Windows.Forms.TextBox();
      this.CNevTextBox = new System.Windows.Forms.TextBox();
      this.FIrszamTextBox = new System.Windows.Forms.TextBox();
      this.FUtcaHzTextBox = new System.Windows.Forms.TextBox();
      this.FVarosTextBox = new System.Windows.Forms.TextBox();
      this.FNevTextBox = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // OKbutton
      // 
      this.OKbutton.BackColor = System.Drawing.Color.Transparent;
      this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.OKbutton.Location = new System.Drawing.Point(609, 478);
      this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
      this.OKbutton.Name = "OKbutton";
      this.OKbutton.Size = new System.Drawing.Size(114, 29);
      this.OKbutton.TabIndex = 4;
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
      this.labelFH90.Text = "Boríték nyomtatás";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // megseButton
      // 
      this.megseButton.BackColor = System.Drawing.Color.Transparent;
      this.megseButton.Location = new System.Drawing.Point(37, 478);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new System.Drawing.Size(114, 29);
      this.megseButton.TabIndex = 5;
      this.megseButton.Text = "Bezár (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
      // 
      // MeretLista
      // 
      this.MeretLista.AlapErtek = null;
      this.MeretLista.AzonositoLatszik = true;
      this.MeretLista.BackColor = System.Drawing.Color.Transparent;
      this.MeretLista.ElobbErtek = false;
      this.MeretLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.MeretLista.KivalasztottAzon = "";
      this.MeretLista.KivalasztottElem = "";
      this.MeretLista.LehetUres = false;
      this.MeretLista.Location = new System.Drawing.Point(145, 440);
      this.MeretLista.Margin = new System.Windows.Forms.Padding(4);
      this.MeretLista.Name = "MeretLista";
      this.MeretLista.Size = new System.Drawing.Size(170, 25);
      this.MeretLista.SorokSzama = 6;
      this.MeretLista.TabIndex = 2;
      this.MeretLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(36, 444);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(102, 16);
      this.label1.TabIndex = 21;
      this.label1.Text = "Boríték méret:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(329, 445);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(66, 16);
      this.label2.TabIndex = 22;
      this.label2.Text = "Ajánlott:";
      // 
      // AjanlottChBox
      // 
      this.AjanlottChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
      this.AjanlottChBox.Erteke = Ber.ChooseBox.Ertekek.X;
      this.AjanlottChBox.Location = new System.Drawing.Point(401, 442);
      this.AjanlottChBox.MaxLength = 1;
      this.AjanlottChBox.Name = "AjanlottChBox";
      this.AjanlottChBox.Size = new System.Drawing.Size(19, 23);
      this.AjanlottChBox.TabIndex = 3;
      this.AjanlottChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.AjanlottChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
      this.AjanlottChBox.ToolTipString = "X - Ajánlott felirat a borítékra és ajánlott szelvény nyomtatása";
      this.AjanlottChBox.TextChanged += new System.EventHandler(this.AjanlottChBox_TextChanged);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Controls.Add(this.ajanlottLabel);
      this.panel1.Controls.Add(this.CIrszamTextBox);
      this.panel1.Controls.Add(this.CUtcaHzTextBox);
      this.panel1.Controls.Add(this.CVarosTextBox);
      this.panel1.Controls.Add(this.CNevTextBox);
      this.panel1.Controls.Add(this.FIrszamTextBox);
      this.panel1.Controls.Add(this.FUtcaHzTextBox);
      this.panel1.Controls.Add(this.FVarosTextBox);
      this.panel1.Controls.Add(this.FNevTextBox);
      this.panel1.Location = new System.Drawing.Point(24, 48);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(700, 373);
      this.panel1.TabIndex = 1;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::Ber.Properties.Resources.belyeg;
      this.pictureBox1.Location = new System.Drawing.Point(544, 35);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(103, 102);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 26;
      this.pictureBox1.TabStop = false;
      // 
      // ajanlottLabel
      // 
      this.ajanlottLabel.AutoSize = true;
      this.ajanlottLabel.BackColor = System.Drawing.Color.Transparent;
      this.ajanlottLabel.Location = new System.Drawing.Point(50, 228);
      this.ajanlottLabel.Name = "ajanlottLabel";
      this.ajanlottLabel.Size = new System.Drawing.Size(0, 16);
      this.ajanlottLabel.TabIndex = 25;
      // 
      // CIrszamTextBox
      // 
      this.CIrszamTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CIrszamTextBox.Location = new System.Drawing.Point(413, 294);
      this.CIrszamTextBox.MaxLength = 8;
      this.CIrszamTextBox.Name = "CIrszamTextBox";
      this.CIrszamTextBox.Size = new System.Drawing.Size(133, 16);
      this.CIrszamTextBox.TabIndex = 7;
      // 
      // CUtcaHzTextBox
      // 
      this.CUtcaHzTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CUtcaHzTextBox.Location = new System.Drawing.Point(413, 272);
      this.CUtcaHzTextBox.MaxLength = 50;
      this.CUtcaHzTextBox.Name = "CUtcaHzTextBox";
      this.CUtcaHzTextBox.Size = new System.Drawing.Size(234, 16);
      this.CUtcaHzTextBox.TabIndex = 6;
      // 
      // CVarosTextBox
      // 
      this.CVarosTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CVarosTextBox.Location = new System.Drawing.Point(413, 250);
      this.CVarosTextBox.MaxLength = 50;
      this.CVarosTextBox.Name = "CVarosTextBox";
      this.CVarosTextBox.Size = new System.Drawing.Size(234, 16);
      this.CVarosTextBox.TabIndex = 5;
      // 
      // CNevTextBox
      // 
      this.CNevTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CNevTextBox.Location = new System.Drawing.Point(413, 228);
      this.CNevTextBox.MaxLength = 50;
      this.CNevTextBox.Name = "CNevTextBox";
      this.CNevTextBox.Size = new System.Drawing.Size(234, 16);
      this.CNevTextBox.TabIndex = 4;
      // 
      // FIrszamTextBox
      // 
      this.FIrszamTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.FIrszamTextBox.Location = new System.Drawing.Point(30, 101);
      this.FIrszamTextBox.MaxLength = 8;
      this.FIrszamTextBox.Name = "FIrszamTextBox";
      this.FIrszamTextBox.Size = new System.Drawing.Size(133, 16);
      this.FIrszamTextBox.TabIndex = 3;
      // 
      // FUtcaHzTextBox
      // 
      this.FUtcaHzTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.FUtcaHzTextBox.Location = new System.Drawing.Point(30, 79);
      this.FUtcaHzTextBox.MaxLength = 50;
      this.FUtcaHzTextBox.Name = "FUtcaHzTextBox";
      this.FUtcaHzTextBox.Size = new System.Drawing.Size(234, 16);
      this.FUtcaHzTextBox.TabIndex = 2;
      // 
      // FVarosTextBox
      // 
      this.FVarosTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.FVarosTextBox.Location = new System.Drawing.Point(30, 57);
      this.FVarosTextBox.MaxLength = 50;
      this.FVarosTextBox.Name = "FVarosTextBox";
      this.FVarosTextBox.Size = new System.Drawing.Size(234, 16);
      this.FVarosTextBox.TabIndex = 1;
      // 
      // FNevTextBox
      // 
      this.FNevTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.FNevTextBox.Location = new System.Drawing.Point(30, 35);
      this.FNevTextBox.MaxLength = 50;
      this.FNevTextBox.Name = "FNevTextBox";
      this.FNevTextBox.Size = new System.Drawing.Size(234, 16);
      this.FNevTextBox.TabIndex = 0;
      // 
      // BoritekForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderColor = System.Drawing.Color.Black;
      this.BorderWidth = 4;
      this.ClientSize = new System.Drawing.Size(771, 515);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.AjanlottChBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.MeretLista);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.OKbutton);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "BoritekForm";
      this.Text = "Szerkesztés";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
		}
	}
}
