/*
 * Lets the user pick a target program from six fixed entries, enter a company number and list VAT
 * rates, then derives a default folder path from the choice and saves everything in the
 * application settings. The constructor restores the last selection and the saved rates. Selecting
 * a list entry and editing the company number both run CelFileBeallit, which rewrites the path box
 * and Atvetel. OK validates, saves the rates, path and selected index, and sets
 * KellMgOstermAtvetel. It then reuses the Esc button's click, so BezarEvent fires and the form
 * closes the same way on both paths.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    public class MgOstermeloAdatokAtveteleForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // Delegate declaration.
        public delegate void BezarEventHandler();

        // Event declaration, which is bound to the delegate.
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// False until OKButton_Click has saved the settings; the Esc path leaves it false, so
        /// whoever handles BezarEvent can read it to tell an accepted dialog from a cancelled one.
        /// </summary>
        public bool KellMgOstermAtvetel { get; private set; }
        /// <summary>
        /// Written only by CelFileBeallit: WUJEGYKE, SZAMLA and KESZLET map to Windows, UJEGYKE and
        /// UJEGYSZ map to DOS, and FELVJEGY maps to FELVJEGY.
        /// </summary>
        public MgOStermelokAtvetele.AtvetelTipus Atvetel { get; private set; }

        /// <summary>
        /// Each constant is both the text of a list entry and the name of the root folder
        /// CelFileBeallit looks for on every drive, so changing a value changes both.
        /// </summary>
        private const string DOS_EGYKE = "UJEGYKE";
        private const string DOS_FELVJEGY = "FELVJEGY";
        private const string DOS_UJEGYSZ = "UJEGYSZ";
        private const string Windows = "WUJEGYKE";
        private const string Windows_SZAMLA = "SZAMLA";
        private const string Windows_KESZLET = "KESZLET";

        public MgOstermeloAdatokAtveteleForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // The Add order fixes each entry's index, and that index is what OK stores in
            // MgOStermAtveteKivalasztottMod; reordering these lines makes a saved setting pick a
            // different entry.
            HovaListBox.Items.Add(DOS_EGYKE);
            HovaListBox.Items.Add(DOS_FELVJEGY);
            HovaListBox.Items.Add(DOS_UJEGYSZ);
            HovaListBox.Items.Add(Windows);
            HovaListBox.Items.Add(Windows_SZAMLA);
            HovaListBox.Items.Add(Windows_KESZLET);

            // The range check skips restoring an index that is too large for the list. Setting
            // SelectedIndex fires SelectedIndexChanged, so CelFileBeallit runs here, before the
            // company number is filled in.
            if (HovaListBox.Items.Count > Properties.Settings.Default.MgOStermAtveteKivalasztottMod)
                HovaListBox.SelectedIndex = Properties.Settings.Default.MgOStermAtveteKivalasztottMod;

            // Assigning the text fires TextChanged, which reruns CelFileBeallit, so the path shown
            // at start already contains the company number.
            sorszamTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon);
            ActiveControl = HovaListBox;

            // Null means no rates were ever saved; each saved string becomes one single-cell grid
            // row.
            if (Properties.Settings.Default.MgOStermAtvetelAFAKulcsok != null)
            {
                foreach (string value in Properties.Settings.Default.MgOStermAtvetelAFAKulcsok)
                    GridView.Rows.Add(value);
            }

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            GridView.errorProvider = errorProviderAll;
            KellMgOstermAtvetel = false;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
                return;

            // A fresh collection replaces the stored list, so rows deleted from the grid are also
            // dropped from the settings; the uncommitted new row is not saved.
            Properties.Settings.Default.MgOStermAtvetelAFAKulcsok = new System.Collections.Specialized.StringCollection();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                    Properties.Settings.Default.MgOStermAtvetelAFAKulcsok.Add(row.Cells[0].FormattedValue.ToString());
            }

            Properties.Settings.Default.MgOstermAtveszMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.MgOStermAtveteKivalasztottMod = HovaListBox.SelectedIndex;
            Properties.Settings.Default.Save();
            KellMgOstermAtvetel = true;

            // Reuses the cancel path so BezarEvent fires and the form closes just as with Esc, but
            // now with KellMgOstermAtvetel true.
            MegseButton.PerformClick();
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog starts at the path currently in the box, and its SelectedPath is written
            // back into the box after it closes.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void HovaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        /// <summary>
        /// Builds a file name from the company number and the year. It then walks
        /// DriveInfo.GetDrives() in order and uses the first drive whose root has a folder named
        /// like the selected entry. With no match it keeps a root-relative path such as \UJEGYKE
        /// followed by the name. Example with company number 12 and year 2024, if Right returns the
        /// last two characters: DOS entries get \12.24, WUJEGYKE gets \122024, and SZAMLA and
        /// KESZLET get \12242.
        /// </summary>
        private void CelFileBeallit()
        {
            // Default name used by the three DOS-style entries; the Windows-style branches
            // overwrite it.
            string Cel = "\\" + sorszamTextBox.Text + "." + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2);

            if (HovaListBox.SelectedItem.ToString() == Windows)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.Windows;
                Cel = "\\" + sorszamTextBox.Text + Globalis.szamfejtesiEv;
                // The first matching drive wins and returns at once, so the fallback assignment
                // below is not reached.
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), Windows)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), Windows) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\WUJEGYKE" + Cel;
            }
            else if (HovaListBox.SelectedItem.ToString() == Windows_SZAMLA)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.Windows;
                Cel = "\\" + sorszamTextBox.Text + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "2";
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), Windows_SZAMLA)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), Windows_SZAMLA) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\SZAMLA" + Cel;
            }
            else if (HovaListBox.SelectedItem.ToString() == Windows_KESZLET)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.Windows;
                Cel = "\\" + sorszamTextBox.Text + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "2";
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), Windows_KESZLET)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), Windows_KESZLET) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\KESZLET" + Cel;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_EGYKE)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.DOS;
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), DOS_EGYKE)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), DOS_EGYKE) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\UJEGYKE" + Cel;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_FELVJEGY)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.FELVJEGY;
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), DOS_FELVJEGY)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), DOS_FELVJEGY) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\FELVJEGY" + Cel;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_UJEGYSZ)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.DOS;
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(d.RootDirectory.ToString(), DOS_UJEGYSZ)))
                    {
                        programHelyeTextBox.Text = Path.Combine(d.RootDirectory.ToString(), DOS_UJEGYSZ) + Cel;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\UJEGYSZ" + Cel;
            }
        }

        private void sorszamTextBox_TextChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Mask 999 allows up to three digits with a blank prompt; every change rebuilds the path.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox sorszamTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.ListBox HovaListBox;
        private GridViewControl GridView;
        /// <summary>
        /// The grid's only column holds the VAT rates, at most two characters per cell; OK stores
        /// each row's formatted value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AFA;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.sorszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new GroupBoxControl();
            this.GridView = new GridViewControl();
            this.HovaListBox = new System.Windows.Forms.ListBox();
            this.AFA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Mg. őstermelők adatainak átvétele";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 244);
            this.panel1.TabIndex = 0;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 9);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(351, 285);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(351, 250);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // sorszamTextBox
            // 
            this.sorszamTextBox.Location = new System.Drawing.Point(197, 139);
            this.sorszamTextBox.Mask = "999";
            this.sorszamTextBox.Name = "sorszamTextBox";
            this.sorszamTextBox.PromptChar = ' ';
            this.sorszamTextBox.Size = new System.Drawing.Size(49, 23);
            this.sorszamTextBox.TabIndex = 1;
            this.sorszamTextBox.TextChanged += new System.EventHandler(this.sorszamTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "Cég száma a programban:";
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(351, 208);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 3;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 177);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(462, 23);
            this.programHelyeTextBox.TabIndex = 2;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.programHelyeTextBox);
            this.groupBoxControl1.Controls.Add(this.sorszamTextBox);
            this.groupBoxControl1.Controls.Add(this.progTallozButton);
            this.groupBoxControl1.Controls.Add(this.label6);
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.HovaListBox);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(320, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 331);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AFA});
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
            this.GridView.Location = new System.Drawing.Point(58, 211);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(256, 101);
            this.GridView.TabIndex = 4;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // HovaListBox
            // 
            this.HovaListBox.FormattingEnabled = true;
            this.HovaListBox.ItemHeight = 16;
            this.HovaListBox.Location = new System.Drawing.Point(6, 28);
            this.HovaListBox.Name = "HovaListBox";
            this.HovaListBox.Size = new System.Drawing.Size(462, 100);
            this.HovaListBox.TabIndex = 0;
            this.HovaListBox.SelectedIndexChanged += new System.EventHandler(this.HovaListBox_SelectedIndexChanged);
            // 
            // AFA
            // 
            this.AFA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AFA.HeaderText = "Kigyűjtendő áfa-kulcsok";
            this.AFA.MaxInputLength = 2;
            this.AFA.Name = "AFA";
            this.AFA.ToolTipText = "pl 25 vagy 27";
            // 
            // MgOstermeloAdatokAtveteleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 377);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "MgOstermeloAdatokAtveteleForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
