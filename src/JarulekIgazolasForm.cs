/*
 * Lets the user pick employment relationships in a grid, preview the contribution certificate for
 * the current row on a second tab, print one certificate per chosen relationship, or hand the
 * chosen relationships to an e-mail form. The constructor only stores the type. The grid is set up
 * and loaded later, when the base form raises MegjelentEvent. Preview and printing both read the
 * cost-centre flag from KoltseghelyChBox. While a popup is open, this form is disabled until the
 * popup's wait call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
  {
  public class JarulekIgazolasForm : OsForm
    {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Set from the constructor argument and passed to the grid in
    /// JarulekIgazolasForm_MegjelentEvent before the grid loads.
    /// </summary>
    private Szamfejtes.Tipus Tipus;

    private System.ComponentModel.IContainer components;
    private Label labelFH90;
    private Button megseButton;
    private TabPage RiportTabPage;
    private TabPage beallitasokTabPage;
    private Button okButton;
    private GroupBoxControl SzemelyekgroupBox;
    private Ber.CustomControls.JogviszonyGrid GridView;
    private TabControl tabControl;
    private Ber.CustomControls.ReportViewerEx ReportViewer;
    private Label KoltseghelyenkentLabel;
    private ChooseBox KoltseghelyChBox;
    private Button EMailButton;

    //=================================================================================
    public JarulekIgazolasForm(Szamfejtes.Tipus tipus)
      {
      InitializeComponent();
      BillentyukezelesOsFormon = true;
      EscGomb = megseButton;
      CtrlEnterGomb = okButton;
      FoTabControl = tabControl;

      // Because the button stays disabled without this flag, Ctrl+L also does nothing, since
      // PerformClick has no effect on a disabled button.
      if (Globalis.Tulajdonos.MaxVerziosFunkciok)
        EMailButton.Enabled = true;
      else
        EMailButton.Enabled = false;

      Tipus = tipus;
      }

    //=================================================================================
    private void megseButton_Click(object sender, EventArgs e)
      {
      if (BezarEvent != null)
        BezarEvent();
      Close();
      }

    //=================================================================================
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
      {
			// A preview is built only when the report tab becomes selected and the grid has a
			// current cell. Otherwise the viewer keeps whatever report it showed before.
			if (tabControl.SelectedTab == RiportTabPage && GridView.CurrentCell != null)
        {
        //-------------------------
        ReportViewer.FoRiport = new JarulekIgazolas(new List<int> { GridView.AktualisJogviszony() ?? -1 }, Szamfejtes.Tipus.Vallalkozo, KoltseghelyChBox.Text == "I");
        ReportViewer.Betolt();
        //-------------------------
        }
      }

    //=================================================================================
    private void okButton_Click(object sender, EventArgs e)
      {
      //-------------------------
      NyomtatasBeallitasForm NyomtatasBeallitasForm = new NyomtatasBeallitasForm(true, true, false);

      NyomtatasBeallitasForm.FileNev = Segedeszkoz.CegDatumosString("jarulekigazolas") + ".pdf";

      // This form is disabled while the print settings popup is open and is re-enabled and focused
      // once VarAmigKeszenlesz returns. On Cancel, the method returns before the cursor or
      // progress bar is touched.
      Enabled = false;
      PopupFormBeallitas(NyomtatasBeallitasForm, MegjelenitesiMod.Lentrol);
      NyomtatasBeallitasForm.VarAmigKeszenlesz();
      Enabled = true;
      Focus();

      if (NyomtatasBeallitasForm.DialogResult == DialogResult.Cancel)
        return;

      Cursor = Cursors.WaitCursor;
      Program.foForm.progressBar.Value = 0;
      // The selection is fetched here for the maximum and again for the loop, so the bar fills
      // exactly only if both calls return the same count.
      Program.foForm.progressBar.Maximum = GridView.KivalsztottjogviszonyokVagyAktivJogviszony().Count;
      Program.foForm.progressBar.Visible = true;
      // DoEvents lets the main form repaint the progress bar and cursor, because the whole loop
      // runs on the UI thread.
      Application.DoEvents();
      //-------------------------
      foreach (int sor in GridView.KivalsztottjogviszonyokVagyAktivJogviszony())
        {
        // Looks up the relationship row by id, only to build the output file name below.
        var jogv = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == sor);
        Program.foForm.progressBar.Value++;
        Application.DoEvents();
        // Each certificate is built for a single id, so N selected relationships give N separate
        // reports. The cost-centre flag is true only when the box text is exactly "I", which is
        // the designer default.
        RiportNyomtatas NyomtatasRiport = new RiportNyomtatas(new JarulekIgazolas(new List<int> { sor }, Szamfejtes.Tipus.Vallalkozo, KoltseghelyChBox.Text == "I"));
        // The name joins, with underscores, the prefix, the person's current name, and the tax id
        // immediately followed by FOGMOD, and then FoglalkozasJellege.
        String fajlneve = Segedeszkoz.CegDatumosString("jarulekigazolas_" + Segedeszkoz.TeljesNev(jogv.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogv.SZEMELY.ADOAZON + jogv.FOGMOD + "_" + jogv.FoglalkozasJellege);
        NyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref NyomtatasRiport, fajlneve);
        }

      //-------------------------
      NyomtatasBeallitasForm.OsszefuzesElkeszit();
      Cursor = Cursors.Default;
      Application.DoEvents();
      Program.foForm.progressBar.Visible = false;
      }

    //=================================================================================
    private void JarulekIgazolasForm_MegjelentEvent()
      {
      // Kivalasztas, which the designer leaves false, is switched on and Tipus is applied before
      // GridBetoltese, so the load uses both.
      GridView.Kivalasztas = true;
      GridView.Tipus = Tipus;
      GridView.GridBetoltese();
      ActiveControl = GridView;
      }


    //=================================================================================
    private void JarulekIgazolasForm_KeyDown(object sender, KeyEventArgs e)
      {
      // Keys already handled elsewhere, or typed while a text-like control has focus, are ignored,
      // so Ctrl+L is not taken from text editing.
      if (e.Handled)
        return;

      if (EzTextBoxJellegu(ActiveControl))
        return;

      if (e.KeyCode == Keys.L && e.Control)
        {
        e.Handled = true;
        EMailButton.PerformClick();
        }
      }

    //=================================================================================
    private void EMailButton_Click(object sender, EventArgs e)
      {
      // The e-mail form receives the selected or active relationship objects. This form stays
      // disabled until that form finishes, and then focus returns to the e-mail button.
      JarulekIgazolasEmailForm JarulekIgazolasEmailForm = new JarulekIgazolasEmailForm(GridView.KivalsztottVagyAktivJogviszonyObjektumok());
      Enabled = false;
      PopupFormBeallitas(JarulekIgazolasEmailForm, MegjelenitesiMod.Lentrol);
      JarulekIgazolasEmailForm.VarAmigKeszenlesz();
      Enabled = true;
      ActiveControl = EMailButton;
      }

    //=================================================================================
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    //=================================================================================
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.megseButton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.RiportTabPage = new System.Windows.Forms.TabPage();
      this.ReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
      this.okButton = new System.Windows.Forms.Button();
      this.beallitasokTabPage = new System.Windows.Forms.TabPage();
      this.SzemelyekgroupBox = new Ber.GroupBoxControl();
      this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
      this.tabControl = new System.Windows.Forms.TabControl();
      this.KoltseghelyenkentLabel = new System.Windows.Forms.Label();
      this.KoltseghelyChBox = new Ber.ChooseBox();
      this.EMailButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.RiportTabPage.SuspendLayout();
      this.beallitasokTabPage.SuspendLayout();
      this.SzemelyekgroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      this.tabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // megseButton
      // 
      this.megseButton.BackColor = System.Drawing.Color.Transparent;
      this.megseButton.Location = new System.Drawing.Point(8, 627);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new System.Drawing.Size(139, 27);
      this.megseButton.TabIndex = 3;
      this.megseButton.Text = "Bezár (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(1003, 35);
      this.labelFH90.TabIndex = 8;
      this.labelFH90.Text = "Járulékigazolás";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // RiportTabPage
      // 
      this.RiportTabPage.Controls.Add(this.ReportViewer);
      this.RiportTabPage.Location = new System.Drawing.Point(4, 25);
      this.RiportTabPage.Name = "RiportTabPage";
      this.RiportTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.RiportTabPage.Size = new System.Drawing.Size(994, 551);
      this.RiportTabPage.TabIndex = 8;
      this.RiportTabPage.Text = "Igazolás";
      this.RiportTabPage.UseVisualStyleBackColor = true;
      // 
      // ReportViewer
      // 
      this.ReportViewer.AlRiport = null;
      this.ReportViewer.FoRiport = null;
      this.ReportViewer.Location = new System.Drawing.Point(0, 0);
      this.ReportViewer.Name = "ReportViewer";
      this.ReportViewer.ServerReport.BearerToken = null;
      this.ReportViewer.ShowCredentialPrompts = false;
      this.ReportViewer.ShowDocumentMapButton = false;
      this.ReportViewer.ShowProgress = false;
      this.ReportViewer.Size = new System.Drawing.Size(987, 548);
      this.ReportViewer.TabIndex = 6;
      // 
      // okButton
      // 
      this.okButton.BackColor = System.Drawing.Color.Transparent;
      this.okButton.Location = new System.Drawing.Point(843, 627);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(148, 27);
      this.okButton.TabIndex = 1;
      this.okButton.Text = "Nyomtat (Ctrl-Ent)";
      this.okButton.UseVisualStyleBackColor = false;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // beallitasokTabPage
      // 
      this.beallitasokTabPage.Controls.Add(this.SzemelyekgroupBox);
      this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
      this.beallitasokTabPage.Name = "beallitasokTabPage";
      this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
      this.beallitasokTabPage.TabIndex = 0;
      this.beallitasokTabPage.Text = "Beállítások";
      this.beallitasokTabPage.UseVisualStyleBackColor = true;
      // 
      // SzemelyekgroupBox
      // 
      this.SzemelyekgroupBox.BorderColor = System.Drawing.Color.Gray;
      this.SzemelyekgroupBox.Controls.Add(this.GridView);
      this.SzemelyekgroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
      this.SzemelyekgroupBox.GradientStartColor = System.Drawing.Color.White;
      this.SzemelyekgroupBox.HeaderBoxFill = false;
      this.SzemelyekgroupBox.HeaderColor = System.Drawing.Color.Black;
      this.SzemelyekgroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.SzemelyekgroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
      this.SzemelyekgroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
      this.SzemelyekgroupBox.HeaderText = "Válassza ki a jogviszonyokat";
      this.SzemelyekgroupBox.Image = null;
      this.SzemelyekgroupBox.ImageLocation = new System.Drawing.Point(4, 4);
      this.SzemelyekgroupBox.IsInfoBox = false;
      this.SzemelyekgroupBox.Location = new System.Drawing.Point(3, 6);
      this.SzemelyekgroupBox.MinimumSize = new System.Drawing.Size(214, 2);
      this.SzemelyekgroupBox.ModernStyle = true;
      this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
      this.SzemelyekgroupBox.Size = new System.Drawing.Size(982, 539);
      this.SzemelyekgroupBox.TabIndex = 0;
      // 
      // GridView
      // 
      this.GridView.AtugorjaNemolvashatoCellakat = false;
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.GridView.CheckBoxbolKiugrik = true;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridView.ComboBoxLenyilik = false;
      this.GridView.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.GridView.DuplaKattGomb = null;
      this.GridView.DynamicBackGround = true;
      this.GridView.errorProvider = null;
      this.GridView.KeresesEngedelyezett = true;
      this.GridView.Kivalasztas = false;
      this.GridView.Location = new System.Drawing.Point(4, 23);
      this.GridView.Megjegyzes = false;
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.Size = new System.Drawing.Size(975, 513);
      this.GridView.SzemelyFilter = null;
      this.GridView.TabIndex = 0;
      this.GridView.Tipus = null;
      this.GridView.UresCellabolEnterreKovetkezoCella = false;
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.beallitasokTabPage);
      this.tabControl.Controls.Add(this.RiportTabPage);
      this.tabControl.Location = new System.Drawing.Point(0, 41);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(1002, 580);
      this.tabControl.TabIndex = 0;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // KoltseghelyenkentLabel
      // 
      this.KoltseghelyenkentLabel.AutoSize = true;
      this.KoltseghelyenkentLabel.BackColor = System.Drawing.Color.Transparent;
      this.KoltseghelyenkentLabel.Location = new System.Drawing.Point(168, 632);
      this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
      this.KoltseghelyenkentLabel.Size = new System.Drawing.Size(133, 16);
      this.KoltseghelyenkentLabel.TabIndex = 10;
      this.KoltseghelyenkentLabel.Text = "Költséghelyenként:";
      // 
      // KoltseghelyChBox
      // 
      this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      this.KoltseghelyChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
      this.KoltseghelyChBox.Location = new System.Drawing.Point(310, 629);
      this.KoltseghelyChBox.MaxLength = 1;
      this.KoltseghelyChBox.Name = "KoltseghelyChBox";
      this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
      this.KoltseghelyChBox.TabIndex = 0;
      this.KoltseghelyChBox.Text = "I";
      this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.KoltseghelyChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
      this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
      // 
      // EMailButton
      // 
      this.EMailButton.BackColor = System.Drawing.Color.Transparent;
      this.EMailButton.Location = new System.Drawing.Point(662, 627);
      this.EMailButton.Name = "EMailButton";
      this.EMailButton.Size = new System.Drawing.Size(162, 27);
      this.EMailButton.TabIndex = 2;
      this.EMailButton.Text = "E-mail küldés (Ctrl-L)";
      this.EMailButton.UseVisualStyleBackColor = false;
      this.EMailButton.Click += new System.EventHandler(this.EMailButton_Click);
      // 
      // JarulekIgazolasForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1003, 663);
      this.Controls.Add(this.EMailButton);
      this.Controls.Add(this.KoltseghelyenkentLabel);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.KoltseghelyChBox);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "JarulekIgazolasForm";
      this.Text = "JarulekIgazolasForm";
      this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.JarulekIgazolasForm_MegjelentEvent);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JarulekIgazolasForm_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.RiportTabPage.ResumeLayout(false);
      this.beallitasokTabPage.ResumeLayout(false);
      this.SzemelyekgroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
      }
    #endregion

    //=================================================================================
    public event BezarEventHandler BezarEvent;
    public delegate void BezarEventHandler();
    }
  }
