/*
 * Lets the user choose employment relationships in a grid on the settings tab, preview one of them
 * as a report on the Karton tab, and print the chosen ones through a print-settings popup. When
 * the form is shown, the grid loads and the relationship id passed to the constructor, if any, is
 * activated. The OK handler gathers the ids, waits for the popup, then loads each report in turn
 * into the one shared RTFViewer and passes that viewer to the settings form. Closing raises
 * BezarEvent and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using Ber.CustomControls;

namespace Ber
{
    public class TorzskartonForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only by the constructor and read after the form is shown, to preselect a grid row;
        /// null leaves the grid's own default row.
        /// </summary>
        private int? AktualisJogviszony;
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        private IContainer components;
        private Label labelFH90;
        private Button megseButton;
        private TabPage KartonTabPage;
        private TabPage beallitasokTabPage;
        private Button okButton;
        private GroupBoxControl SzemelyekgroupBox;
        private JogviszonyGrid GridView;
        private TabControl tabControl;
        private RTFViewer RTFViewer;

        public TorzskartonForm(int? aktualisJogviszony)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;

            this.EscGomb = this.megseButton;
            this.CtrlEnterGomb = this.okButton;

            this.FoTabControl = this.tabControl;
            this.AktualisJogviszony = aktualisJogviszony;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Raised only when something has subscribed, and always before Close.
            if (this.BezarEvent != null)
            {
                this.BezarEvent();
            }
            this.Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedTab == this.KartonTabPage)
            {
                // With no current cell there is no row to build a report from, so the viewer keeps
                // whatever it last showed.
                if (GridView.CurrentCell != null)
                {
                    RTFViewer.Riport = new TorzsKarton(GridView.AktualisJogviszonyObjektum());

                    RTFViewer.Betolt(true, true);
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<int> kivJogvAzonok = GridView.KivalsztottjogviszonyokVagyAktivJogviszony();

            NyomtatasBeallitasForm nyomtatasbe = new NyomtatasBeallitasForm(false, kivJogvAzonok.Count > 1, false);

            // Several ids give one file name from CegDatumosString("törzskarton") plus ".pdf"; one
            // id gives a name built from the person's current name, tax id, FOGMOD and
            // FoglalkozasJellege.
            if (kivJogvAzonok.Count > 1)
            {
                nyomtatasbe.FileNev = Segedeszkoz.CegDatumosString("törzskarton") + ".pdf";
            }
            else
            {
                String nevAdoAzonCegFogMod = "";

                int kivJogvAzon = kivJogvAzonok.First();

                JOGVISZONY joviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == kivJogvAzon);
                // If no record matches, the name part stays empty and the file name falls back to
                // CegDatumosString("törzskarton_").
                if (joviszony != null)
                {
                    nevAdoAzonCegFogMod = Segedeszkoz.TeljesNev(joviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + joviszony.SZEMELY.ADOAZON + joviszony.FOGMOD + "_" + joviszony.FoglalkozasJellege + "_";
                }

                nyomtatasbe.FileNev = Segedeszkoz.CegDatumosString("törzskarton_" + nevAdoAzonCegFogMod);
            }

            // The form stays disabled while the popup is open and VarAmigKeszenlesz waits; it is
            // re-enabled and refocused before the Cancel check, so cancelling also restores it.
            Enabled = false;
            PopupFormBeallitas(nyomtatasbe, OsForm.MegjelenitesiMod.Lentrol, false, true);
            nyomtatasbe.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatasbe.DialogResult == DialogResult.Cancel)
                return;

            // The handler is detached so this tab switch does not build a preview from the grid's
            // current row; the loop below loads the viewer itself.
            tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
            this.tabControl.SelectedTab = this.KartonTabPage;
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;

            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor and tab switch repaint before the loop runs.
            Application.DoEvents();

            foreach (int j in kivJogvAzonok)
            {
                JOGVISZONY joviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(jv=>jv.JOGAZON==j);

                // The viewer is reused, so it is cleared and reloaded for each id; several ids
                // each get their own name, while a single id uses FileNev.
                RTFViewer.Clear();
                RTFViewer.Riport = new TorzsKarton(joviszony);
                RTFViewer.Betolt(true, false);

                if (kivJogvAzonok.Count > 1)
                {
                    nyomtatasbe.RiportNyomtatasElkeszit(ref this.RTFViewer, "törzskarton_" + Segedeszkoz.TeljesNev(joviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + joviszony.SZEMELY.ADOAZON + joviszony.FOGMOD + "_" + joviszony.FoglalkozasJellege, 1);
                }
                else
                {
                    nyomtatasbe.RiportNyomtatasElkeszit(ref this.RTFViewer, nyomtatasbe.FileNev, 1);
                }
            }
            
            nyomtatasbe.OsszefuzesElkeszit();
            Cursor = Cursors.Default;
        }

        private void TorzskartonForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            // The preset id is activated only after GridBetoltese has loaded the rows.
            if (AktualisJogviszony != null)
            {
                GridView.AktivalJogviszony((int)AktualisJogviszony);
            }
            ActiveControl = GridView;
        }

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
            this.components = new Container();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            this.megseButton = new Button();
            this.labelFH90 = new Label();
            this.KartonTabPage = new TabPage();
            this.RTFViewer = new CustomControls.RTFViewer();
            this.okButton = new Button();
            this.beallitasokTabPage = new TabPage();
            this.SzemelyekgroupBox = new GroupBoxControl();
            this.GridView = new JogviszonyGrid(this.components);
            this.tabControl = new TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.KartonTabPage.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            this.SzemelyekgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = Color.Transparent;
            this.megseButton.Location = new Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new Size(139, 27);
            this.megseButton.TabIndex = 1;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(1003, 35);
            this.labelFH90.TabIndex = 8;
            this.labelFH90.Text = "Törzskartonok nyomtatása";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // KartonTabPage
            // 
            this.KartonTabPage.Controls.Add(this.RTFViewer);
            this.KartonTabPage.Location = new Point(4, 25);
            this.KartonTabPage.Name = "KartonTabPage";
            this.KartonTabPage.Padding = new Padding(3);
            this.KartonTabPage.Size = new Size(994, 551);
            this.KartonTabPage.TabIndex = 8;
            this.KartonTabPage.Text = "Karton";
            this.KartonTabPage.UseVisualStyleBackColor = true;
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.Dock = System.Windows.Forms.DockStyle.Top;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(3, 3);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(988, 548);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.Transparent;
            this.okButton.Location = new Point(843, 627);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(148, 27);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Nyomtat (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.SzemelyekgroupBox);
            this.beallitasokTabPage.Location = new Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new Padding(3);
            this.beallitasokTabPage.Size = new Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // SzemelyekgroupBox
            // 
            this.SzemelyekgroupBox.BorderColor = Color.Gray;
            this.SzemelyekgroupBox.Controls.Add(this.GridView);
            this.SzemelyekgroupBox.GradientEndColor = SystemColors.Control;
            this.SzemelyekgroupBox.GradientStartColor = Color.White;
            this.SzemelyekgroupBox.HeaderBoxFill = false;
            this.SzemelyekgroupBox.HeaderColor = Color.Black;
            this.SzemelyekgroupBox.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.SzemelyekgroupBox.HeaderMargin = new Size(0, 0);
            this.SzemelyekgroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.SzemelyekgroupBox.HeaderText = "Válassza ki a jogviszonyokat";
            this.SzemelyekgroupBox.Image = null;
            this.SzemelyekgroupBox.ImageLocation = new Point(4, 4);
            this.SzemelyekgroupBox.IsInfoBox = false;
            this.SzemelyekgroupBox.Location = new Point(3, 6);
            this.SzemelyekgroupBox.MinimumSize = new Size(231, 25);
            this.SzemelyekgroupBox.ModernStyle = true;
            this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
            this.SzemelyekgroupBox.Size = new Size(982, 539);
            this.SzemelyekgroupBox.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = SystemColors.Window;
            cellStyle3.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cellStyle3.ForeColor = SystemColors.ControlText;
            cellStyle3.SelectionBackColor = SystemColors.ControlLight;
            cellStyle3.SelectionForeColor = SystemColors.ControlText;
            cellStyle3.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = cellStyle3;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new Point(4, 23);
            this.GridView.Megjegyzes = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new Size(975, 513);
            this.GridView.SzemelyFilter = null;
            this.GridView.TabIndex = 0;
            this.GridView.Tipus = null;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.KartonTabPage);
            this.tabControl.Location = new Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(1002, 580);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // TorzskartonForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = MegjelenitesiMod.Jobbrol;
            this.Name = "TorzskartonForm";
            this.Text = "TorzskartonForm";
            this.MegjelentEvent += new MegjelentEventHandler(this.TorzskartonForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.KartonTabPage.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.SzemelyekgroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
