/*
 * Shows the EGYEBJUT entries in a read-only grid and lets the user pick one, add, edit, delete or
 * list them. GridFeltoltese fills the grid from a projection whose Kód column holds each entry's
 * EGYEBAZ, and every handler reads the selected code back from that column. Add and edit open
 * EgyebJuttatasokSzerkForm with this form disabled, and its BezarEvent runs PopupBezarva, which
 * enables the form again and refills the grid. OK and cancel store the chosen code, or -1, in
 * AktualisEgyebJutAzon, raise EgyebJuttatasokBezarEvent, then close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class EgyebJuttatasokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the editor opened by add or edit so that its BezarEvent can be hooked to
        /// PopupBezarva.
        /// </summary>
        private EgyebJuttatasokSzerkForm egyebJuttatasokSzerkForm;

        private System.ComponentModel.IContainer components = null;
        private GridViewControl egyebJuttatasokDataGridView;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button TorlesButton;
        private System.Windows.Forms.Button ModositButton;
        private System.Windows.Forms.Button FelvitelButton;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.Label labelFH90;

        public delegate void EgyebJuttatasokBezarEventHandler();
        /// <summary>
        /// Raised by both OK and cancel before Close, so a subscriber can read AktualisEgyebJutAzon
        /// while the form still exists.
        /// </summary>
        public event EgyebJuttatasokBezarEventHandler EgyebJuttatasokBezarEvent;
        /// <summary>
        /// The chosen EGYEBAZ, or -1 for none; a caller may set it before the form loads to have
        /// that row selected.
        /// </summary>
        public int AktualisEgyebJutAzon { get; set; }

        public EgyebJuttatasokForm(bool KellValsztGomb = true)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;

            RiportGomb = ListaButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            egyebJuttatasokDataGridView.DuplaKattGomb = ModositButton;

            // Users who are not admins can browse and pick entries but cannot edit or delete them.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                FelvitelButton.Enabled = false;
            }

            // When picking is not wanted, OK is hidden and Enter is not bound to it, so the form
            // serves only for upkeep.
            if (KellValsztGomb)
            {
                CtrlEnterGomb = OKButton;
                EnterGomb = OKButton;
            }
            else
            {
                OKButton.Visible = false;
            }

            AktualisEgyebJutAzon = -1;
        }

        /// <summary>
        /// Refills the grid and chooses the current row: with -1 it goes back to the row index that
        /// was current before the refill, otherwise to the row whose Kód matches the given code.
        /// </summary>
        private void GridFeltoltese(int AktivEgyebJutAzon = -1)
        {
            // Runs before the query, so the grid is built after Ujratolt has run on the EGYEBJUT
            // set.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.EGYEBJUT);
            int aktivsor = -1;
            if (egyebJuttatasokDataGridView.CurrentRow != null)
            {
                aktivsor = egyebJuttatasokDataGridView.CurrentRow.Index;
            }

            // The column names Kód and Megnevezés come from this anonymous type; the Cells["Kód"]
            // lookups elsewhere depend on them.
            this.egyebJuttatasokDataGridView.DataSource = from EGYEBJUT e in Adatbazis.DB.PellaLorBer.EGYEBJUT select new { Kód = e.EGYEBAZ, Megnevezés = e.EGYEBNEV };
            this.egyebJuttatasokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            if (AktivEgyebJutAzon == -1)
            {
                // If no row was current (aktivsor -1) or the old index is past the new row count,
                // the indexer throws and the grid keeps its default current cell.
                try
                {
                    egyebJuttatasokDataGridView.CurrentCell = egyebJuttatasokDataGridView.Rows[aktivsor].Cells[0];
                }
                catch
                {
                }
            }
            else
            {
                foreach (DataGridViewRow dgvr in this.egyebJuttatasokDataGridView.Rows)
                {
                    // Compared as text: with AktivEgyebJutAzon 12, the row whose Kód shows "12"
                    // becomes current.
                    if (dgvr.Cells["Kód"].Value.ToString() == AktivEgyebJutAzon.ToString())
                    {
                        dgvr.Selected = true;
                        egyebJuttatasokDataGridView.CurrentCell = dgvr.Cells["Kód"];
                        break;
                    }
                }
            }

            egyebJuttatasokDataGridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int egyebjutazon;
            // With no selected row or an unparsable code, AktualisEgyebJutAzon keeps its earlier
            // value, -1 unless a caller set it.
            if (egyebJuttatasokDataGridView.SelectedRows.Count > 0 && int.TryParse(egyebJuttatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out egyebjutazon))
            {
                AktualisEgyebJutAzon = egyebjutazon;
            }

            if (EgyebJuttatasokBezarEvent != null)
            {
                EgyebJuttatasokBezarEvent();
            }

            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisEgyebJutAzon = -1;
            if (EgyebJuttatasokBezarEvent != null)
            {
                EgyebJuttatasokBezarEvent();
            }

            this.Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this returns only when no row is selected.
            if (egyebJuttatasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
            {
                return;
            }

            EGYEBJUT egyebjut = null;
            int egyebAzon = -1;
            // Any exception from here on, including the not-found one below, ends in the catch,
            // which reports the delete as blocked by references.
            try
            {
                egyebAzon = int.Parse(egyebJuttatasokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                egyebjut = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(t => t.EGYEBAZ == egyebAzon);

                if (egyebjut == null)
                    throw (new Exception("Nincs az adatbázisban ilyen azonosító!"));

                Adatbazis.DB.PellaLorBer.JOGEJUT.Any(h => h.EGYEBAZ == egyebAzon && h.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);
                Adatbazis.DB.PellaLorBer.SZEJUT.Any(h => h.EGYEBAZ == egyebAzon && h.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);

                Adatbazis.DB.PellaLorBer.EGYEBJUT.DeleteObject(egyebjut);
                // Code-mapping rows of type EgyebJuttatas that point at this code as UjAzon are
                // removed in the same save.
                foreach (TorzsKodSzotar torzsKodSzotar in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.Where(s => s.TorzsTipus == (int)Allando.TorzsTipus.EgyebJuttatas && s.UjAzon == egyebAzon).ToList())
                {
                    Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(torzsKodSzotar);
                }
                Adatbazis.DB.SaveDB(false);
            }
            catch (Exception hiba)
            {
                /// Visszatöltjük a változásokat
                if (egyebjut != null)
                {
                    // Only reached when the entry was found, so the context holds a pending
                    // delete; reloading EGYEBJUT, JOGEJUT and the code-mapping rows from the store
                    // undoes the in-memory removal before the grid is refilled.
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.EGYEBJUT);
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.JOGEJUT);
                    Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
                }
                string hova = "";
                using (new HourGlass())
                {
                    // Lists every JOGEJUT row that uses this code, ordered by company code and
                    // then surname, so the message shows who holds the entry.
                    foreach (JOGEJUT jj in Adatbazis.DB.PellaLorBer.JOGEJUT.Where(p => p.EGYEBAZ == egyebAzon).OrderBy(p => p.JOGVISZONY.SZEMELY.VALLAL.VAzon).ThenBy(p => p.JOGVISZONY.SZEMELY.VEZNEV))
                    {
                        hova += "\nvállalat kód: " + Segedeszkoz.VAzonMegjelenitFormara(jj.JOGVISZONY.SZEMELY.VAzon) + ", személy: " + Segedeszkoz.TeljesNev(jj.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                    }
                }
                MsgBox.Show($"A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre. {hova}", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                log.Error(hiba);
            }
            // Grid state is saved before the refill and restored after it, whether the delete
            // succeeded or not.
            egyebJuttatasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            egyebJuttatasokDataGridView.AllapotVisszatoltese();
        }

        /// <summary>
        /// Passing -1 to the editor opens it for a new entry; this form stays disabled until
        /// PopupBezarva runs.
        /// </summary>
        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            this.egyebJuttatasokSzerkForm = new EgyebJuttatasokSzerkForm(-1);
            this.egyebJuttatasokSzerkForm.BezarEvent += PopupBezarva;
            this.Enabled = false;
            PopupFormBeallitas(egyebJuttatasokSzerkForm, MegjelenitesiMod.Fentrol);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (egyebJuttatasokDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            int egyebAzon;
            // The code comes from the current row, which with full-row selection is the selected
            // row.
            int.TryParse(egyebJuttatasokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out egyebAzon);
            egyebJuttatasokSzerkForm = new EgyebJuttatasokSzerkForm(egyebAzon);
            this.egyebJuttatasokSzerkForm.BezarEvent += PopupBezarva;
            this.Enabled = false;
            PopupFormBeallitas(egyebJuttatasokSzerkForm, MegjelenitesiMod.Fentrol);
        }

        /// <summary>
        /// Handles BezarEvent from the editor for both add and edit, so the grid shows whatever the
        /// editor saved.
        /// </summary>
        private void PopupBezarva()
        {
            this.Enabled = true;
            egyebJuttatasokDataGridView.AllapotElmentese();
            GridFeltoltese();
            egyebJuttatasokDataGridView.AllapotVisszatoltese();
            ActiveControl = egyebJuttatasokDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            // The report gets every EGYEBJUT entry ordered by code, not only the rows shown in the
            // grid.
            RiportEgyszeru r = new RiportEgyszeru("DataSet", "EgyebJuttatasokReport.rdlc", Adatbazis.DB.PellaLorBer.EGYEBJUT.OrderBy(ej => ej.EGYEBAZ).AsQueryable());
            ReportForm riport = new ReportForm(r, null);
            riport.BezarEvent += ReportBezar;
            this.Enabled = false;
            PopupFormBeallitas(riport, MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// Only enables the form and focuses the grid again; the report changes no data, so no
        /// refill is done.
        /// </summary>
        private void ReportBezar()
        {
            this.Enabled = true;
            ActiveControl = egyebJuttatasokDataGridView;
        }

        private void EgyebJuttatasokForm_Load(object sender, EventArgs e)
        {
            // Loads the grid with AktualisEgyebJutAzon selected, so a preset code shows up as the
            // current row.
            GridFeltoltese(AktualisEgyebJutAzon);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MultiSelect false with FullRowSelect keeps SelectedRows to at most one row, which the
        /// OK, delete and edit handlers rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.egyebJuttatasokDataGridView = new GridViewControl();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.ListaButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.ModositButton = new System.Windows.Forms.Button();
            this.FelvitelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyebJuttatasokDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // egyebJuttatasokDataGridView
            // 
            this.egyebJuttatasokDataGridView.AllowUserToAddRows = false;
            this.egyebJuttatasokDataGridView.AllowUserToDeleteRows = false;
            this.egyebJuttatasokDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.egyebJuttatasokDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.egyebJuttatasokDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.egyebJuttatasokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.egyebJuttatasokDataGridView.ComboBoxLenyilik = false;
            this.egyebJuttatasokDataGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.egyebJuttatasokDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.egyebJuttatasokDataGridView.DynamicBackGround = true;
            this.egyebJuttatasokDataGridView.errorProvider = null;
            this.egyebJuttatasokDataGridView.KeresesEngedelyezett = true;
            this.egyebJuttatasokDataGridView.Location = new System.Drawing.Point(12, 38);
            this.egyebJuttatasokDataGridView.MultiSelect = false;
            this.egyebJuttatasokDataGridView.Name = "egyebJuttatasokDataGridView";
            this.egyebJuttatasokDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.egyebJuttatasokDataGridView.ReadOnly = true;
            this.egyebJuttatasokDataGridView.RowHeadersVisible = false;
            this.egyebJuttatasokDataGridView.RowHeadersWidth = 20;
            this.egyebJuttatasokDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.egyebJuttatasokDataGridView.Size = new System.Drawing.Size(701, 385);
            this.egyebJuttatasokDataGridView.TabIndex = 0;
            this.egyebJuttatasokDataGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 29;
            this.labelFH90.Text = "Egyéb juttatások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(407, 429);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(118, 27);
            this.ListaButton.TabIndex = 4;
            this.ListaButton.TabStop = false;
            this.ListaButton.Text = "Lista (L)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(578, 462);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(135, 27);
            this.OKButton.TabIndex = 6;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Választ (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(578, 429);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(274, 429);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(118, 27);
            this.TorlesButton.TabIndex = 3;
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // ModositButton
            // 
            this.ModositButton.BackColor = System.Drawing.Color.Transparent;
            this.ModositButton.Location = new System.Drawing.Point(139, 429);
            this.ModositButton.Name = "ModositButton";
            this.ModositButton.Size = new System.Drawing.Size(118, 27);
            this.ModositButton.TabIndex = 2;
            this.ModositButton.TabStop = false;
            this.ModositButton.Text = "Módosítás (M)";
            this.ModositButton.UseVisualStyleBackColor = false;
            this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
            // 
            // FelvitelButton
            // 
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(12, 429);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(118, 27);
            this.FelvitelButton.TabIndex = 1;
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new System.EventHandler(this.FelvitelButton_Click);
            // 
            // EgyebJuttatasokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.egyebJuttatasokDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Controls.Add(this.FelvitelButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyebJuttatasokForm";
            this.Text = "EgyebJuttatasokForm";
            this.Load += new System.EventHandler(this.EgyebJuttatasokForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egyebJuttatasokDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
