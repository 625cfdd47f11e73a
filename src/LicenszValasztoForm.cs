/*
 * Lists the registrations returned by Globalis.Tulajdonos.Licenszek(true) in a read-only grid and
 * lets the user pick one, exposing its Sorszam as Index. The grid is filled in the Shown handler,
 * and each row is tagged with its Sorszam. Enter, the OK button or a double click read the tag of
 * the current row back into Index. Esc or the exit button close through the designer's Cancel
 * DialogResult without touching Index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ber;
using log4net;

namespace Ber
{
    public class LicenszValasztoForm : OsForm
    {
        /// <summary>
        /// The logger is named after this form's type, resolved by reflection when the type
        /// initializes.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int Index { get; private set; }
        private IContainer components;
        private Label labelFH1;
        private Button OKButton;
        private ColorDialog colorDialog;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private FolderBrowserDialog folderBrowserDialog;
        private FolderBrowserDialog LogoFolderBrowserDialog;
        private GridViewControl LicenszGridView;
        private DataGridViewTextBoxColumn CEGNEV;
        private DataGridViewTextBoxColumn ADOSZAM;
        private DataGridViewTextBoxColumn EGYCEGES;
        private DataGridViewTextBoxColumn LOKALIS;
        private Button KilepButton;

        public LicenszValasztoForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = KilepButton;
            // Set after InitializeComponent, overriding the designer's null.
            LicenszGridView.DuplaKattGomb = OKButton;
            // Defaults to 1, so a caller gets 1 if the dialog closes without a row being chosen.
            Index = 1;
        }

        private void LicenszGridFeltoltese()
        {
            Cursor = Cursors.WaitCursor;

            // Cleared first so rows from an earlier fill are not kept.
            LicenszGridView.Rows.Clear();

            List<Tulajdonos.RegisztraciosAdat> licenszek = Globalis.Tulajdonos.Licenszek(true);

            foreach (var licensz in licenszek)
            {
                // Values follow the designer's column order: company name, tax number,
                // single/multi-company text and local/network text.
                int i = LicenszGridView.Rows.Add(licensz.Cegnev, licensz.Adoszam,
                    licensz.Egyceges ? "egycéges" : "többcéges", licensz.LokalisAdatbazis ? "lokális" : "hálózatos");
                // The Sorszam is stored in Tag, and both selection handlers read it back with an
                // int cast.
                LicenszGridView.Rows[i].Tag = licensz.Sorszam;
            }

            Cursor = Cursors.Default;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // With no current row, Index keeps its previous value and the form still closes with
            // the OK button's designer DialogResult.
            if (LicenszGridView.CurrentRow != null)
            {
                Index = (int)LicenszGridView.CurrentRow.Tag;
            }
            Close();
        }

        private void LicenszValasztoForm_Shown(object sender, EventArgs e)
        {
            LicenszGridFeltoltese();
            ActiveControl = LicenszGridView;
        }

        /// <summary>
        /// Kiválasztás a sor dupla katt hatására    
        /// </summary>
        private void LicenszGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the OK button, a double click with no current row leaves the form open.
            if (LicenszGridView.CurrentRow != null)
            {
                Index = (int)LicenszGridView.CurrentRow.Tag;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellaStilus = new DataGridViewCellStyle();
            labelFH1 = new Label();
            OKButton = new Button();
            colorDialog = new ColorDialog();
            LicenszGridView = new GridViewControl();
            CEGNEV = new DataGridViewTextBoxColumn();
            ADOSZAM = new DataGridViewTextBoxColumn();
            EGYCEGES = new DataGridViewTextBoxColumn();
            LOKALIS = new DataGridViewTextBoxColumn();
            saveFileDialog = new SaveFileDialog();
            openFileDialog = new OpenFileDialog();
            folderBrowserDialog = new FolderBrowserDialog();
            LogoFolderBrowserDialog = new FolderBrowserDialog();
            KilepButton = new Button();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            ((ISupportInitialize)LicenszGridView).BeginInit();
            SuspendLayout();
            // labelFH1
            labelFH1.BackColor = Color.Transparent;
            labelFH1.Dock = DockStyle.Top;
            labelFH1.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            labelFH1.Location = new Point(0, 0);
            labelFH1.Name = "labelFH1";
            labelFH1.Size = new Size(770, 35);
            labelFH1.TabIndex = 0;
            labelFH1.Text = "Licensz választás";
            labelFH1.TextAlign = ContentAlignment.MiddleCenter;
            // OKButton
            OKButton.BackColor = Color.Transparent;
            OKButton.DialogResult = DialogResult.OK;
            OKButton.Location = new Point(602, 194);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(155, 27);
            OKButton.TabIndex = 1;
            OKButton.Text = "Kiválaszt (Enter)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // colorDialog
            colorDialog.AnyColor = true;
            // LicenszGridView
            LicenszGridView.AllowUserToAddRows = false;
            LicenszGridView.AllowUserToDeleteRows = false;
            LicenszGridView.AtugorjaNemolvashatoCellakat = false;
            LicenszGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            LicenszGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            LicenszGridView.CheckBoxbolKiugrik = true;
            LicenszGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            LicenszGridView.Columns.AddRange(new DataGridViewColumn[] { CEGNEV, ADOSZAM, EGYCEGES, LOKALIS });
            LicenszGridView.ComboBoxLenyilik = false;
            LicenszGridView.CsakSzamTipusuMezok = false;
            cellaStilus.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellaStilus.BackColor = SystemColors.Window;
            cellaStilus.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cellaStilus.ForeColor = SystemColors.ControlText;
            cellaStilus.SelectionBackColor = SystemColors.ControlLight;
            cellaStilus.SelectionForeColor = SystemColors.ControlText;
            cellaStilus.WrapMode = DataGridViewTriState.False;
            LicenszGridView.DefaultCellStyle = cellaStilus;
            LicenszGridView.DuplaKattGomb = null;
            LicenszGridView.DynamicBackGround = true;
            LicenszGridView.errorProvider = null;
            LicenszGridView.KeresesEngedelyezett = true;
            LicenszGridView.Location = new Point(12, 38);
            LicenszGridView.Name = "LicenszGridView";
            LicenszGridView.NemKellCombotNyitniLegkozelebb = false;
            LicenszGridView.ReadOnly = true;
            LicenszGridView.RowHeadersVisible = false;
            LicenszGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            LicenszGridView.Size = new Size(745, 150);
            LicenszGridView.TabIndex = 0;
            LicenszGridView.UresCellabolEnterreKovetkezoCella = false;
            LicenszGridView.CellDoubleClick += LicenszGridView_CellDoubleClick;
            // CEGNEV
            CEGNEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CEGNEV.HeaderText = "Cégnév";
            CEGNEV.Name = "CEGNEV";
            CEGNEV.ReadOnly = true;
            // ADOSZAM
            ADOSZAM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ADOSZAM.HeaderText = "Adószám";
            ADOSZAM.Name = "ADOSZAM";
            ADOSZAM.ReadOnly = true;
            ADOSZAM.Width = 91;
            // EGYCEGES
            EGYCEGES.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            EGYCEGES.HeaderText = "Egycéges/többcéges";
            EGYCEGES.Name = "EGYCEGES";
            EGYCEGES.ReadOnly = true;
            EGYCEGES.Width = 171;
            // LOKALIS
            LOKALIS.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            LOKALIS.HeaderText = "Lokális/hálózatos";
            LOKALIS.Name = "LOKALIS";
            LOKALIS.ReadOnly = true;
            LOKALIS.Width = 145;
            // saveFileDialog
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.SupportMultiDottedExtensions = true;
            // openFileDialog
            openFileDialog.FileName = "GalnoDor.sdf";
            openFileDialog.Filter = "SQLCE adatbázis állományok (*.sdf)|*.sdf";
            openFileDialog.Title = "SQLCE adatbázis állomány megnyitása";
            // folderBrowserDialog
            folderBrowserDialog.ShowNewFolderButton = false;
            // LogoFolderBrowserDialog
            LogoFolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            LogoFolderBrowserDialog.ShowNewFolderButton = false;
            // KilepButton
            KilepButton.BackColor = Color.Transparent;
            KilepButton.DialogResult = DialogResult.Cancel;
            KilepButton.Location = new Point(12, 194);
            KilepButton.Name = "KilepButton";
            KilepButton.Size = new Size(155, 27);
            KilepButton.TabIndex = 2;
            KilepButton.Text = "Kilép (Esc)";
            KilepButton.UseVisualStyleBackColor = false;
            // LicenszValasztoForm
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(770, 230);
            Controls.Add(KilepButton);
            Controls.Add(OKButton);
            Controls.Add(LicenszGridView);
            Controls.Add(labelFH1);
            Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            ModernStye = false;
            Name = "LicenszValasztoForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LicenszValasztoForm";
            Shown += LicenszValasztoForm_Shown;
            ((ISupportInitialize)errorProviderAll).EndInit();
            ((ISupportInitialize)LicenszGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
