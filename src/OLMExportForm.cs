/*
 * Shows employment records of employees in a selectable grid, all preselected, and turns the
 * selected ones into tab-separated rows on the clipboard for pasting into Excel. The constructor
 * refreshes the base tables and configures the grid before loading it. The create button, or the L
 * key pressed outside text fields, builds a header plus one row for each selected record found in
 * the database. The Esc button fires BezarEvent and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public class OLMExportForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // Delegate declaration.
        public delegate void BezarEventHandler();

        // Event declaration, which is bound to the delegate.
        public event BezarEventHandler BezarEvent;

        public OLMExportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            // The grid is configured before GridBetoltese, overriding the designer's false and
            // null values, and MindentKivalaszt runs after the load so the loaded rows start out
            // selected.
            Grid.Kivalasztas = true;
            Grid.Tipus = Szamfejtes.Tipus.Alkalmazott;
            Grid.GridBetoltese();
            Grid.MindentKivalaszt(true);
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void letrehozButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both verbatim literals begin with a line break, so the tax-number line, the
                // column header line and each record land on their own lines when pasted. Writing
                // a value as ="..." makes Excel treat it as a formula that yields text, so the tax
                // number and the identifiers keep their exact characters.
                string fejlec = @"
="""+ Adatbazis.DB.vallalat.ADOSZAM + @"""
Cég adószáma*	Titulus	Vezetéknév*	Keresztnév*	Neme*	Adóazonosító jel*	Költséghely*	Jogviszony kezdete*	Születési Dátum*	Szerződéses napi munkaidő*";
                string edit = "";

                using (new HourGlass())
                {
                    foreach (int jogAzon in Grid.Kivalsztottjogviszonyok())
                    {
                        JOGVISZONY jv = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                        // Identifiers with no matching JOGVISZONY produce no row.
                        if (jv != null)
                        {
                            string sor = @"
=""" + Adatbazis.DB.vallalat.ADOSZAM + @"""	";
                            sor += jv.SZEMELY.TITULUS + "\t";
                            sor += jv.SZEMELY.VEZNEV + "\t";
                            sor += jv.SZEMELY.UTONEV + "\t";
                            // Anything but true, including a null value if the column allows one,
                            // is written as nő.
                            sor += (jv.SZEMELY.NEME == true ? "férfi" : "nő") + "\t";
                            sor += @"=""" + jv.SZEMELY.ADOAZON + @"""";
                            sor += "\t" + (jv.KTGHELY1 != null ? @"=""" + jv.KTGHELY1.KTGNEV + @"""" : "") + "\t"; // ide jön a költséghely neve pl =“82”
                            sor += jv.BELEPES.toStringSpecHu() + "\t";
                            sor += jv.SZEMELY.SZULIDO.toStringSpecHu() + "\t";
                            // Daily hours are the weekly hours at the current payroll date divided
                            // by five; for example, 40 gives 8.
                            sor += (jv.HetiMunkaido(Globalis.AktualisSzamfejtesiDatum) / 5).ToString(); // napi munkaidő szerződésben rögzített heti órák száma / 5

                            edit += sor;
                        }
                    }

                    // The clipboard is written once, inside the hourglass block, after every row
                    // has been built.
                    Clipboard.SetText(fejlec + edit, TextDataFormat.Text);
                }

                MsgBox.Informacio("Az adatok a vágólapra kerültek. Nyissa meg az Excel-t, hozzon létre egy üres munkafüzetet, majd az első sor első oszlopába illessze be a vágólap tartalmát. Az így létrehozott állományt xlsx formátumban mentse.", "Információ");
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user, and the info message is skipped.
                log.Error("Hiba az OLM import állományának előállítása közben!", ex);
                MsgBox.Hiba("Hiba az OLM import állományának előállítása közben!\n" + ex.Message);
            }
        }

        private void OLMExportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns early when the key is already handled or a text-like control has focus, so
            // typing L into such a control does not start the export.
            if (e.Handled)
                return;
            else if (EzTextBoxJellegu(ActiveControl))
                return;
            else
            {
                e.Handled = true;
                // Keys other than L fall through and Handled is reset to false, so only L is
                // consumed here.
                if (e.KeyCode == Keys.L)
                {
                    letrehozButton.PerformClick();
                    return;
                }
            }
            e.Handled = false;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button nincsAtvetelButton;
        private System.Windows.Forms.Button letrehozButton;
        private System.Windows.Forms.Label fejlecLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private JogviszonyGrid Grid;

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
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.letrehozButton = new System.Windows.Forms.Button();
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.Grid = new JogviszonyGrid(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 423);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 11;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // letrehozButton
            // 
            this.letrehozButton.BackColor = System.Drawing.Color.Transparent;
            this.letrehozButton.Location = new System.Drawing.Point(851, 423);
            this.letrehozButton.Name = "letrehozButton";
            this.letrehozButton.Size = new System.Drawing.Size(140, 27);
            this.letrehozButton.TabIndex = 8;
            this.letrehozButton.Text = "Létrehozás (L)";
            this.letrehozButton.UseVisualStyleBackColor = false;
            this.letrehozButton.Click += new System.EventHandler(this.letrehozButton_Click);
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Location = new System.Drawing.Point(0, 0);
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(1003, 35);
            this.fejlecLabel.TabIndex = 1;
            this.fejlecLabel.Text = "OLM import adatok vágólapra másolása";
            this.fejlecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid
            // 
            this.Grid.AtugorjaNemolvashatoCellakat = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Grid.CheckBoxbolKiugrik = true;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.ComboBoxLenyilik = false;
            this.Grid.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.DuplaKattGomb = null;
            this.Grid.DynamicBackGround = true;
            this.Grid.errorProvider = null;
            this.Grid.KeresesEngedelyezett = true;
            this.Grid.Kivalasztas = false;
            this.Grid.Location = new System.Drawing.Point(12, 38);
            this.Grid.Megjegyzes = false;
            this.Grid.Name = "Grid";
            this.Grid.NemKellCombotNyitniLegkozelebb = false;
            this.Grid.Size = new System.Drawing.Size(979, 379);
            this.Grid.SzemelyFilter = null;
            this.Grid.TabIndex = 12;
            this.Grid.Tipus = null;
            this.Grid.UresCellabolEnterreKovetkezoCella = false;
            // 
            // OLMExportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 457);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.fejlecLabel);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.letrehozButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "OLMExportForm";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OLMExportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
