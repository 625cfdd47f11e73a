/*
 * Generates one tax form per company, either an '08 or an '58 type fixed at construction, and
 * saves each as an XML file in a chosen folder. When the form is shown, the MegjelentEvent handler
 * fills the folder box and loads the permitted companies into the grid, all selected.
 * OKButton_Click then walks the companies returned by the grid. For each one it makes that company
 * the global current company, builds the form object, lists its errors and warnings in the message
 * grid and writes the file. The global company id and database company are reset to empty after
 * the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using Ber.Properties;

namespace Ber
{
    public class TobbcegesNyomtatvanyForm : OsForm
    {
        /// <summary>
        /// The chosen type sets the title, the grid's type column, the company filter, the form
        /// class built and the type part of the file name.
        /// </summary>
        private NyomtatvanyTipus nyomtatvanyTipus;
        /// <summary>
        /// True only while the generation loop runs. Because Application.DoEvents inside the loop
        /// processes further clicks, this flag makes repeated OK or Cancel clicks return at once.
        /// </summary>
        private bool folyamatban;

        private IContainer components;
        private Label labelFH56;
        private Label label4;
        private Button megseButton;
        private Button OKButton;
        private Label label1;
        private GroupBoxControl groupBoxControl1;
        private CegGrid GridView;
        private NumericUpDown honapUpDown;
        private Label label2;
        private Label label3;
        private GridViewControl UzenetGridView;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn TIPUS;
        private DataGridViewTextBoxColumn UZENET;
        public Button tallozButton;
        private TextBox dirPathTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private ProgressBar EgeszProgressBar;
        private Label KeszenletLabel;

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the cancel button just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public enum NyomtatvanyTipus { ny08, ny58 }

        public TobbcegesNyomtatvanyForm(NyomtatvanyTipus n)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = tallozButton;
            nyomtatvanyTipus = n;
            AltalanosEventekBeallitasa(this);
            GridView.Kivalasztas = true;

            if (nyomtatvanyTipus == NyomtatvanyTipus.ny58)
            {
                labelFH56.Text = "'58-as bevallás készítése több cégnek";
                GridView.TipusLatszik = true;
            }
            ActiveControl = GridView;
            // Default month: up to the 15th the previous month is offered, e.g. on day 10 of month
            // 3 it gives 2, on day 20 it stays 3. Month 1 never drops to 0, the spinner's minimum.
            // A current year past the payroll year forces 12.
            int month = DateTime.Now.Month;
            if (DateTime.Now.Day <= 15 && month != 1)
            {
                month--;
            }
            if (DateTime.Now.Year > Globalis.SzamfejtesiEvInt)
            {
                month = 12;
            }
            honapUpDown.Value = month;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (folyamatban) return;
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (folyamatban) return;
            // Demo installations stop here with an information message, before any settings or
            // globals change.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }

            UzenetGridView.Rows.Clear();
            // The folder is stored in settings before the run, so the shown handler prefills it
            // next time.
            Settings.Default.ImportSavePath = dirPathTextBox.Text;
            Settings.Default.Save();
            string path = dirPathTextBox.Text;

            // Clears the current company and sets the month globals before any company is switched
            // or any form object is built.
            Globalis.AktualisVAzon = "";
            Adatbazis.DB.vallalat = null;
            Globalis.AktualisSzamfejtesiDatum = DateTime.Now;
            Globalis.AktualisHonapInt = (int)honapUpDown.Value;
            Globalis.AktualisHonap = Globalis.AktualisHonapInt.ToString();
            Cursor = Cursors.WaitCursor;

            EgeszProgressBar.Value = 0;
            EgeszProgressBar.Visible = true;
            KeszenletLabel.Visible = true;

            List<string> vallalatok = GridView.KivalsztottVallalatVagyAktivVallalat();
            // Maximum equals the company count and Value rises by one at the start of each
            // iteration. With an empty list the loop does not run.
            EgeszProgressBar.Maximum = vallalatok.Count();

            folyamatban = true;
            try
            {
            foreach (string azon in vallalatok)
            {
                EgeszProgressBar.Value++;
                Application.DoEvents();

                // Ids with no matching VALLAL record are skipped without a message. The same
                // happens when switching the current company fails.
                VALLAL v = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(x => x.VAzon == azon);
                if (v != null)
                {
                    Globalis.AktualisVAzon = azon;
                    if (Adatbazis.DB.AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false))
                    {
                        Program.foForm.progressBar.Visible = true;
                        // Only the '08 form receives the company's persons; the '58 form is built
                        // from the month bounds alone.
                        List<SZEMELY> szemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList();
                        NyomtatvanyAlap n;
                        if (nyomtatvanyTipus == NyomtatvanyTipus.ny08)
                            n = new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), NyomtatvanyAlap.BevallasTipus.normal, "", false, false, MgOStermelokAtvetele.AtvetelTipus.DOS, null);
                        else
                            n = new Nyomtatvany58(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), NyomtatvanyAlap.BevallasTipus.normal, "");

                        n.Letrehoz();
                        // Each message row is tagged with the displayed company code. The grid is
                        // cleared only when a new run starts, so the rows of all companies
                        // accumulate.
                        foreach (string hiba in n.HibaLista)
                        {
                            UzenetGridView.Rows.Add(Segedeszkoz.VAzonMegjelenitFormara(azon), "hiba", hiba);
                        }
                        foreach (string figyelmeztetes in n.FigyelmeztetsLista)
                        {
                            UzenetGridView.Rows.Add(Segedeszkoz.VAzonMegjelenitFormara(azon), "figyelmeztetés", figyelmeztetes);
                        }
                        // Name pattern: folder\<year><08|58>_<two-digit month>_<company
                        // code>_<cleaned company name>.xml. For example, month 3 gives the "_03_"
                        // part.
                        string fajlNev = path + @"\" + Segedeszkoz.SzamfDatumEv + (nyomtatvanyTipus == NyomtatvanyTipus.ny08 ? "08" : "58") + "_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                        n.LemezreMent(fajlNev);
                    }
                }
            }
            }
            finally
            {
                // Clears the flag even if generating one company throws, so the buttons respond
                // again.
                folyamatban = false;
            }
            Globalis.AktualisVAzon = "";
            Adatbazis.DB.vallalat = null;
            EgeszProgressBar.Visible = false;
            KeszenletLabel.Visible = false;
            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs when the form is shown. An empty saved folder falls back to the default path from
        /// Segedeszkoz.ANYKPath.
        /// </summary>
        private void AdatokAtveteleCegtolForm_MegjelentEvent()
        {
            if (Settings.Default.ImportSavePath != "")
            {
                dirPathTextBox.Text = Settings.Default.ImportSavePath;
            }
            else
            {
                dirPathTextBox.Text = Segedeszkoz.ANYKPath(false);
            }
            GridView.Vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();
            if (nyomtatvanyTipus == NyomtatvanyTipus.ny58)
            {
                // For '58 forms, companies whose type equals Tarsas1 are left out of the grid.
                GridView.Vallalatok = GridView.Vallalatok.Where(v => v.VTIPUS != (string)Allando.VallalkozasTipusa.Tarsas1).ToList();
            }
            GridView.GridBetoltese();
            GridView.MindentKivalaszt(true);
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = dirPathTextBox.Text;
            if (DialogResult.OK == folderBrowserDialog.ShowDialog()) dirPathTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void dirPathTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty puts the default path back, so the run never starts with an
            // empty folder.
            if (dirPathTextBox.Text == "") dirPathTextBox.Text = Segedeszkoz.ANYKPath(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The month spinner is read-only and limited to 1..12. The shown handler is subscribed at
        /// the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle uzenetCellStyle = new DataGridViewCellStyle();
            labelFH56 = new Label();
            label4 = new Label();
            megseButton = new Button();
            OKButton = new Button();
            label1 = new Label();
            groupBoxControl1 = new GroupBoxControl();
            GridView = new CegGrid(components);
            honapUpDown = new NumericUpDown();
            label2 = new Label();
            label3 = new Label();
            UzenetGridView = new GridViewControl();
            KOD = new DataGridViewTextBoxColumn();
            TIPUS = new DataGridViewTextBoxColumn();
            UZENET = new DataGridViewTextBoxColumn();
            tallozButton = new Button();
            dirPathTextBox = new TextBox();
            folderBrowserDialog = new FolderBrowserDialog();
            EgeszProgressBar = new ProgressBar();
            KeszenletLabel = new Label();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            groupBoxControl1.SuspendLayout();
            ((ISupportInitialize)GridView).BeginInit();
            ((ISupportInitialize)honapUpDown).BeginInit();
            ((ISupportInitialize)UzenetGridView).BeginInit();
            SuspendLayout();
            //
            // labelFH56
            //
            labelFH56.BackColor = Color.Transparent;
            labelFH56.Dock = DockStyle.Top;
            labelFH56.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelFH56.Location = new Point(0, 0);
            labelFH56.Name = "labelFH56";
            labelFH56.Size = new Size(1003, 35);
            labelFH56.TabIndex = 0;
            labelFH56.Text = "'08-as bevallás készítése több cégnek";
            labelFH56.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label4
            //
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Italic);
            label4.Location = new Point(15, 548);
            label4.Name = "label4";
            label4.Size = new Size(973, 34);
            label4.TabIndex = 58;
            //
            // megseButton
            //
            megseButton.BackColor = Color.Transparent;
            megseButton.Location = new Point(843, 467);
            megseButton.Name = "megseButton";
            megseButton.Size = new Size(148, 27);
            megseButton.TabIndex = 5;
            megseButton.TabStop = false;
            megseButton.Text = "Mégse (Esc)";
            megseButton.UseVisualStyleBackColor = false;
            megseButton.Click += new EventHandler(megseButton_Click);
            //
            // OKButton
            //
            OKButton.BackColor = Color.Transparent;
            OKButton.Location = new Point(843, 434);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(148, 27);
            OKButton.TabIndex = 4;
            OKButton.TabStop = false;
            OKButton.Text = "Bevallás (Ctrl-Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += new EventHandler(OKButton_Click);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 350);
            label1.Name = "label1";
            label1.Size = new Size(0, 16);
            label1.TabIndex = 3;
            //
            // groupBoxControl1
            //
            groupBoxControl1.BorderColor = Color.Gray;
            groupBoxControl1.Controls.Add(GridView);
            groupBoxControl1.GradientEndColor = SystemColors.Control;
            groupBoxControl1.GradientStartColor = Color.White;
            groupBoxControl1.HeaderBoxFill = false;
            groupBoxControl1.HeaderColor = Color.Black;
            groupBoxControl1.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            groupBoxControl1.HeaderMargin = new Size(0, 0);
            groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            groupBoxControl1.HeaderText = "Válassza ki a cégeket";
            groupBoxControl1.Image = null;
            groupBoxControl1.ImageLocation = new Point(4, 4);
            groupBoxControl1.IsInfoBox = false;
            groupBoxControl1.Location = new Point(2, 38);
            groupBoxControl1.MinimumSize = new Size(165, 2);
            groupBoxControl1.ModernStyle = true;
            groupBoxControl1.Name = "groupBoxControl1";
            groupBoxControl1.Size = new Size(998, 215);
            groupBoxControl1.TabIndex = 1;
            //
            // GridView
            //
            GridView.AtugorjaNemolvashatoCellakat = false;
            GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            GridView.CheckBoxbolKiugrik = true;
            GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridView.ComboBoxLenyilik = false;
            GridView.CsakSzamTipusuMezok = false;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = SystemColors.ControlLight;
            gridCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            GridView.DefaultCellStyle = gridCellStyle;
            GridView.DuplaKattGomb = null;
            GridView.DynamicBackGround = true;
            GridView.errorProvider = null;
            GridView.KeresesEngedelyezett = true;
            GridView.Kivalasztas = false;
            GridView.Location = new Point(3, 21);
            GridView.Name = "GridView";
            GridView.NemKellCombotNyitniLegkozelebb = false;
            GridView.Size = new Size(986, 185);
            GridView.TabIndex = 0;
            GridView.UresCellabolEnterreKovetkezoCella = false;
            GridView.Vallalatok = null;
            //
            // honapUpDown
            //
            honapUpDown.BackColor = SystemColors.ControlLightLight;
            honapUpDown.Location = new Point(945, 276);
            honapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            honapUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            honapUpDown.Name = "honapUpDown";
            honapUpDown.ReadOnly = true;
            honapUpDown.Size = new Size(43, 23);
            honapUpDown.TabIndex = 3;
            honapUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(882, 278);
            label2.Name = "label2";
            label2.Size = new Size(55, 16);
            label2.TabIndex = 60;
            label2.Text = "Hónap:";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(2, 256);
            label3.Name = "label3";
            label3.Size = new Size(239, 16);
            label3.TabIndex = 70;
            label3.Text = "A nyomtatvány mentésének helye:";
            //
            // UzenetGridView
            //
            UzenetGridView.AllowUserToAddRows = false;
            UzenetGridView.AllowUserToDeleteRows = false;
            UzenetGridView.AtugorjaNemolvashatoCellakat = false;
            UzenetGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            UzenetGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            UzenetGridView.CheckBoxbolKiugrik = true;
            UzenetGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            UzenetGridView.Columns.AddRange(new DataGridViewColumn[] { KOD, TIPUS, UZENET });
            UzenetGridView.ComboBoxLenyilik = false;
            UzenetGridView.CsakSzamTipusuMezok = false;
            uzenetCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            uzenetCellStyle.BackColor = SystemColors.Window;
            uzenetCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            uzenetCellStyle.ForeColor = SystemColors.ControlText;
            uzenetCellStyle.SelectionBackColor = SystemColors.ControlLight;
            uzenetCellStyle.SelectionForeColor = SystemColors.ControlText;
            uzenetCellStyle.WrapMode = DataGridViewTriState.False;
            UzenetGridView.DefaultCellStyle = uzenetCellStyle;
            UzenetGridView.DuplaKattGomb = null;
            UzenetGridView.DynamicBackGround = true;
            UzenetGridView.errorProvider = null;
            UzenetGridView.KeresesEngedelyezett = true;
            UzenetGridView.Location = new Point(5, 309);
            UzenetGridView.Name = "UzenetGridView";
            UzenetGridView.NemKellCombotNyitniLegkozelebb = false;
            UzenetGridView.ReadOnly = true;
            UzenetGridView.RowHeadersVisible = false;
            UzenetGridView.Size = new Size(820, 185);
            UzenetGridView.TabIndex = 69;
            UzenetGridView.TabStop = false;
            UzenetGridView.UresCellabolEnterreKovetkezoCella = false;
            //
            // KOD
            //
            KOD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            KOD.HeaderText = "Cég kód";
            KOD.MinimumWidth = 100;
            KOD.Name = "KOD";
            KOD.ReadOnly = true;
            //
            // TIPUS
            //
            TIPUS.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TIPUS.HeaderText = "Típus";
            TIPUS.Name = "TIPUS";
            TIPUS.ReadOnly = true;
            TIPUS.Width = 68;
            //
            // UZENET
            //
            UZENET.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            UZENET.HeaderText = "Üzenet";
            UZENET.MinimumWidth = 550;
            UZENET.Name = "UZENET";
            UZENET.ReadOnly = true;
            //
            // tallozButton
            //
            tallozButton.BackColor = Color.Transparent;
            tallozButton.Font = new Font("Verdana", 9.75F);
            tallozButton.Location = new Point(713, 273);
            tallozButton.Margin = new Padding(4);
            tallozButton.Name = "tallozButton";
            tallozButton.Size = new Size(112, 28);
            tallozButton.TabIndex = 68;
            tallozButton.Text = "Tallóz (T)";
            tallozButton.UseVisualStyleBackColor = false;
            tallozButton.Click += new EventHandler(tallozButton_Click);
            //
            // dirPathTextBox
            //
            dirPathTextBox.BackColor = Color.White;
            dirPathTextBox.Location = new Point(5, 276);
            dirPathTextBox.Margin = new Padding(4);
            dirPathTextBox.Name = "dirPathTextBox";
            dirPathTextBox.Size = new Size(700, 23);
            dirPathTextBox.TabIndex = 67;
            dirPathTextBox.Leave += new EventHandler(dirPathTextBox_Leave);
            //
            // folderBrowserDialog
            //
            folderBrowserDialog.Description = "Az elkészült import fájl mentésének helye";
            //
            // EgeszProgressBar
            //
            EgeszProgressBar.Location = new Point(843, 405);
            EgeszProgressBar.Name = "EgeszProgressBar";
            EgeszProgressBar.Size = new Size(145, 23);
            EgeszProgressBar.TabIndex = 71;
            EgeszProgressBar.UseWaitCursor = true;
            EgeszProgressBar.Visible = false;
            //
            // KeszenletLabel
            //
            KeszenletLabel.AutoSize = true;
            KeszenletLabel.BackColor = Color.Transparent;
            KeszenletLabel.Location = new Point(840, 386);
            KeszenletLabel.Name = "KeszenletLabel";
            KeszenletLabel.Size = new Size(119, 16);
            KeszenletLabel.TabIndex = 72;
            KeszenletLabel.Text = "Teljes készenlét:";
            KeszenletLabel.Visible = false;
            //
            // TobbcegesNyomtatvanyForm
            //
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1003, 502);
            Controls.Add(KeszenletLabel);
            Controls.Add(EgeszProgressBar);
            Controls.Add(label3);
            Controls.Add(UzenetGridView);
            Controls.Add(tallozButton);
            Controls.Add(dirPathTextBox);
            Controls.Add(honapUpDown);
            Controls.Add(label2);
            Controls.Add(groupBoxControl1);
            Controls.Add(label1);
            Controls.Add(megseButton);
            Controls.Add(OKButton);
            Controls.Add(label4);
            Controls.Add(labelFH56);
            Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            Name = "TobbcegesNyomtatvanyForm";
            Text = "AdatokAtveteleUgyfeltolForm";
            MegjelentEvent += new OsForm.MegjelentEventHandler(AdatokAtveteleCegtolForm_MegjelentEvent);
            ((ISupportInitialize)errorProviderAll).EndInit();
            groupBoxControl1.ResumeLayout(false);
            ((ISupportInitialize)GridView).EndInit();
            ((ISupportInitialize)honapUpDown).EndInit();
            ((ISupportInitialize)UzenetGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
