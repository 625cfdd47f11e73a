/*
 * Lists the insurer records in a read-only grid sorted by code and lets the user pick one, add,
 * edit or delete records, or print a list. The constructor binds shortcut keys to buttons and
 * disables buttons by user role, and Load fills the grid with AktualisBiztositoAzon preselected.
 * Adding and editing open BiztositokSzerkForm as a popup while this form is disabled; when the
 * popup closes, the grid is reloaded with its saved state restored. OK stores the selected code
 * and Cancel resets it to -1, and both raise BezarEvent before closing.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace Ber
{
    public class BiztositokForm : OsForm
    {
        /// <summary>
        /// Used only to record the exception when a delete fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private BiztositokSzerkForm BiztositokSzerkForm;
        private IContainer components = null;
        private Button OKButton;
        private Button MegseButton;
        private Button TorlesButton;
        private Button ModositButton;
        private Button FelvitelButton;
        private Button ListaButton;
        private Label labelFH90;
        private GridViewControl GridView;
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by OK and Cancel just before Close, so a subscriber can still read
        /// AktualisBiztositoAzon.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// -1 means no insurer. Set before Load to preselect a row; after OK it holds the chosen
        /// code.
        /// </summary>
        public int AktualisBiztositoAzon { get; set; }

        /// <summary>
        /// With KellValsztGomb false, OK is hidden and Enter and Ctrl+Enter stay unbound, so the
        /// form only maintains records.
        /// </summary>
        public BiztositokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            // Double-clicking a row acts like pressing Módosítás.
            GridView.DuplaKattGomb = ModositButton;
            // Non-admins cannot edit or delete, and report makers cannot add.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                FelvitelButton.Enabled = false;
            }
            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }
            AktualisBiztositoAzon = -1;
        }

        /// <summary>
        /// The parameter hides the property of the same name. With -1 the previous row index is
        /// reused. If that index no longer exists, the lookup throws and the exception is
        /// swallowed, for example index -1 on the first fill or row 5 after the list shrank to 4
        /// rows. Otherwise the row whose Kód text equals the code is selected, so code 12 matches
        /// the text "12".
        /// </summary>
        private void GridFeltoltese(int AktualisBiztositoAzon = -1)
        {
            // Reloaded from the store so that records saved by the popup appear.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Biztosito);

            // Read before rebinding, because changing DataSource resets the current row.
            int regiindex = -1;
            if (GridView.CurrentRow != null)
            {
                regiindex = GridView.CurrentRow.Index;
            }
            GridView.DataSource = Adatbazis.DB.PellaLorBer.Biztosito.OrderBy(b => b.Azon).Select(b => new { Kód = b.Azon, Megnevezés = b.Nev });

            // Kód stays narrow, and Megnevezés takes the rest of the width under the grid's Fill
            // mode.
            GridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktualisBiztositoAzon == -1)
            {
                try
                {
                    GridView.CurrentCell = GridView.Rows[regiindex].Cells[0];
                }
                catch { }
            }
            else
            {
                foreach (DataGridViewRow Row in GridView.Rows)
                {
                    if (Row.Cells["Kód"].Value.ToString() == AktualisBiztositoAzon.ToString())
                    {
                        Row.Selected = true;
                        GridView.CurrentCell = Row.Cells["Kód"];
                        break;
                    }
                }
            }
            GridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If no row is selected or the parse fails, the property keeps its earlier value, such
            // as the preselected code or -1.
            if (GridView.SelectedRows.Count > 0 && int.TryParse(GridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out var AktualisBiztositoAzon))
            {
                this.AktualisBiztositoAzon = AktualisBiztositoAzon;
            }
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisBiztositoAzon = -1;
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.SelectedRows.Count != 1)
            {
                return;
            }
            // The confirmation defaults to No.
            if (MsgBox.Show("Biztosan törli?", "Törlés",
                    MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
            {
                return;
            }
            Biztosito Biztosito = null;
            try
            {
                int Azon = int.Parse(GridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                Biztosito = Adatbazis.DB.PellaLorBer.Biztosito.FirstOrDefault(b => b.Azon == Azon);
                if (Biztosito == null)
                {
                    throw new Exception("Nincs az adatbázisban ilyen azonosító!");
                }
                Adatbazis.DB.PellaLorBer.Biztosito.DeleteObject(Biztosito);

                // Dictionary rows of the insurer type that point at this code are removed in the
                // same save as the insurer.
                foreach (var Kod in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.Where(s => s.TorzsTipus == (int)Allando.TorzsTipus.Biztosito && s.UjAzon == Azon).ToList())
                {
                    Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(Kod);
                }

                Adatbazis.DB.SaveDB(false, true, false);
            }
            catch (Exception ex)
            {
                if (Biztosito != null)
                {
                    // Store values win on the refresh, which discards the pending deletions from
                    // the context so a later save does not retry them.
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.Biztosito);
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
                }
                MsgBox.Show(string.Format("A törlés sikertelen, egyéb juttatás hivatkozik a bejegyzésre."),
                                "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                log.Error(ex);
            }
            // Runs after both success and failure so the grid shows the current store contents.
            GridView.AllapotElmentese();
            GridFeltoltese();
            GridView.AllapotVisszatoltese(true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            BiztositokSzerkForm = new BiztositokSzerkForm();
            BiztositokSzerkForm.BezarEvent += PopupBezarva;
            // The form stays disabled until PopupBezarva runs.
            Enabled = false;
            PopupFormBeallitas(BiztositokSzerkForm);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (GridView.SelectedRows.Count != 1)
            {
                return;
            }
            BiztositokSzerkForm = new BiztositokSzerkForm();
            // If the parse fails, Azon stays 0.
            int.TryParse(GridView.CurrentRow.Cells["Kód"].Value.ToString(), out int Azon);
            BiztositokSzerkForm.AktualisBiztositoAzon = Azon;
            BiztositokSzerkForm.BezarEvent += PopupBezarva;
            Enabled = false;
            PopupFormBeallitas(BiztositokSzerkForm);
        }

        /// <summary>
        /// Handles the editor closing by re-enabling the form, reloading the grid and moving focus
        /// back to it.
        /// </summary>
        private void PopupBezarva()
        {
            Enabled = true;
            GridView.AllapotElmentese();
            GridFeltoltese();
            GridView.AllapotVisszatoltese(true);
            ActiveControl = GridView;
        }

        /// <summary>
        /// Unlike the editor, the report changes no data, so no reload is needed.
        /// </summary>
        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = GridView;
        }

        private void BiztositokForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese(AktualisBiztositoAzon);
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report orders insurers by name, while the grid orders them by code.
            ReportForm ReportForm = new ReportForm(new RiportEgyszeru("DataSet", "BiztositokReport.rdlc", Adatbazis.DB.PellaLorBer.Biztosito.OrderBy(b => b.Nev).AsQueryable()));
            ReportForm.BezarEvent += ReportBezar;
            Enabled = false;
            PopupFormBeallitas(ReportForm, MegjelenitesiMod.Lentrol);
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
        /// The grid is set read-only, full-row and single-select, so SelectedRows holds at most one
        /// row, which the handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            OKButton = new Button();
            MegseButton = new Button();
            TorlesButton = new Button();
            ModositButton = new Button();
            FelvitelButton = new Button();
            ListaButton = new Button();
            labelFH90 = new Label();
            GridView = new GridViewControl();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            ((ISupportInitialize)GridView).BeginInit();
            SuspendLayout();
            // 
            // OKButton
            // 
            OKButton.BackColor = Color.Transparent;
            OKButton.Location = new Point(578, 462);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(135, 27);
            OKButton.TabIndex = 6;
            OKButton.TabStop = false;
            OKButton.Text = "Választ (Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += new EventHandler(OKButton_Click);
            // 
            // MegseButton
            // 
            MegseButton.BackColor = Color.Transparent;
            MegseButton.Location = new Point(578, 429);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new Size(135, 27);
            MegseButton.TabIndex = 5;
            MegseButton.TabStop = false;
            MegseButton.Text = "Kilép (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += new EventHandler(MegseButton_Click);
            // 
            // TorlesButton
            // 
            TorlesButton.BackColor = Color.Transparent;
            TorlesButton.Location = new Point(274, 429);
            TorlesButton.Name = "TorlesButton";
            TorlesButton.Size = new Size(118, 27);
            TorlesButton.TabIndex = 3;
            TorlesButton.TabStop = false;
            TorlesButton.Text = "Törlés (T)";
            TorlesButton.UseVisualStyleBackColor = false;
            TorlesButton.Click += new EventHandler(TorlesButton_Click);
            // 
            // ModositButton
            // 
            ModositButton.BackColor = Color.Transparent;
            ModositButton.Location = new Point(139, 429);
            ModositButton.Name = "ModositButton";
            ModositButton.Size = new Size(118, 27);
            ModositButton.TabIndex = 2;
            ModositButton.TabStop = false;
            ModositButton.Text = "Módosítás (M)";
            ModositButton.UseVisualStyleBackColor = false;
            ModositButton.Click += new EventHandler(ModositButton_Click);
            // 
            // FelvitelButton
            // 
            FelvitelButton.BackColor = Color.Transparent;
            FelvitelButton.Location = new Point(12, 429);
            FelvitelButton.Name = "FelvitelButton";
            FelvitelButton.Size = new Size(118, 27);
            FelvitelButton.TabIndex = 1;
            FelvitelButton.TabStop = false;
            FelvitelButton.Text = "Felvitel (F)";
            FelvitelButton.UseVisualStyleBackColor = false;
            FelvitelButton.Click += new EventHandler(FelvitelButton_Click);
            // 
            // ListaButton
            // 
            ListaButton.BackColor = Color.Transparent;
            ListaButton.Location = new Point(407, 429);
            ListaButton.Name = "ListaButton";
            ListaButton.Size = new Size(118, 27);
            ListaButton.TabIndex = 4;
            ListaButton.TabStop = false;
            ListaButton.Text = "Lista (L)";
            ListaButton.UseVisualStyleBackColor = false;
            ListaButton.Click += new EventHandler(ListaButton_Click);
            // 
            // labelFH90
            // 
            labelFH90.BackColor = Color.Transparent;
            labelFH90.Dock = DockStyle.Top;
            labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelFH90.Location = new Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new Size(725, 35);
            labelFH90.TabIndex = 31;
            labelFH90.Text = "Biztosítók adatai";
            labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            GridView.AtugorjaNemolvashatoCellakat = false;
            GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridView.ComboBoxLenyilik = false;
            GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            GridView.DefaultCellStyle = dataGridViewCellStyle1;
            GridView.DynamicBackGround = true;
            GridView.errorProvider = null;
            GridView.KeresesEngedelyezett = true;
            GridView.Location = new Point(12, 38);
            GridView.MultiSelect = false;
            GridView.Name = "GridView";
            GridView.NemKellCombotNyitniLegkozelebb = false;
            GridView.ReadOnly = true;
            GridView.RowHeadersVisible = false;
            GridView.RowHeadersWidth = 20;
            GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridView.Size = new Size(701, 385);
            GridView.TabIndex = 0;
            GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // BiztositokForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(725, 490);
            Controls.Add(GridView);
            Controls.Add(labelFH90);
            Controls.Add(ListaButton);
            Controls.Add(OKButton);
            Controls.Add(MegseButton);
            Controls.Add(TorlesButton);
            Controls.Add(ModositButton);
            Controls.Add(FelvitelButton);
            Megjelenites = MegjelenitesiMod.Jobbrol;
            Name = "BiztositokForm";
            Text = "Levonások";
            Load += new EventHandler(BiztositokForm_Load);
            ((ISupportInitialize)errorProviderAll).EndInit();
            ((ISupportInitialize)GridView).EndInit();
            ResumeLayout(false);
        }
    }
}
