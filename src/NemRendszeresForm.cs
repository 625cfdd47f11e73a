/*
 * A list form for the NemRend entries in the shared database context: it shows them in a grid and
 * lets the user pick one, add, edit or delete entries, or open a report. On Load the grid is
 * filled and the row whose code equals AktualisNemRendszAzon is preselected. OK stores the
 * selected code in that property and Cancel resets it to -1; both raise NemRendszeresBezarEvent
 * before closing. Add and Modify open a NemRendszeresSzerk popup and disable this form until its
 * BezarEvent reaches PopupBezarva, which re-enables the form and rebinds the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class NemRendszeresForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The editor popup currently open, replaced by a new instance on every Add or Modify
        /// click.
        /// </summary>
        NemRendszeresSzerk nemrendszSzerkForm;
        /// <summary>
        /// Code of the chosen entry, with -1 meaning none. A caller may set it after construction
        /// and before showing to preselect a row, and reads it when the close event fires.
        /// </summary>
        public int AktualisNemRendszAzon { get; set; }

        private System.ComponentModel.IContainer components = null;

        #region Delegate

        /// <summary>
        /// Raised by OK and Cancel just before Close, so a listener can still read
        /// AktualisNemRendszAzon.
        /// </summary>
        public delegate void NemRendszeresBezarEventHandler();
        public event NemRendszeresBezarEventHandler NemRendszeresBezarEvent = null;
        #endregion Delegate
        #region Minden form

        private Button OKButton;
        private Button MegseButton;
        private Button TorlesButton;
        private Button ModositButton;
        private Button FelvitelButton;
        private Button ListaButton;
        private Label labelFH90;
        private GridViewControl nemrendszeresDataGridView;

        #endregion Minden form

        /// <summary>
        /// With KellValsztGomb false the OK button is hidden and Enter and Ctrl+Enter are not bound
        /// to it. Non-admins cannot modify or delete, and report makers cannot add.
        /// </summary>
        public NemRendszeresForm(Boolean KellValsztGomb = true)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;

            this.EscGomb = MegseButton;
            this.RiportGomb = ListaButton;
            this.TorlesGomb = TorlesButton;
            this.FelvitelGomb = FelvitelButton;
            this.ModositGomb = ModositButton;
            nemrendszeresDataGridView.DuplaKattGomb = ModositButton;
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }
            if (Globalis.Felhasznalo.Riportkeszito) FelvitelButton.Enabled = false;
            if (KellValsztGomb)//access eseten , a combora kattintva nem adjuk at a focust erre a formra
            {
                this.CtrlEnterGomb = OKButton;
                this.EnterGomb = OKButton;

            }
            else
            {
                OKButton.Visible = false;
            }

            AktualisNemRendszAzon = -1;
        }

        private void GridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.NemRend);

            // Binds an anonymous projection ordered by code. Its property names become the column
            // names, and every handler looks up the "Kód" cell by that name, so renaming the
            // property breaks them.
            this.nemrendszeresDataGridView.DataSource = Adatbazis.DB.PellaLorBer.NemRend
                .OrderBy(n => n.NEMRAZ)
                .Select(n => new { Kód = n.NEMRAZ, Megnevezés = n.NEMRNEV });

            // The other columns fill the remaining width (AutoSizeColumnsMode is Fill), so only
            // the code column shrinks to its content.
            nemrendszeresDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            nemrendszeresDataGridView.Focus();
        }

        #region Eventek 
        private void OKButton_Click(object sender, EventArgs e)
        {
            int tmpAzon;
            // When no row is selected or the code does not parse, AktualisNemRendszAzon keeps its
            // earlier value, either the preselected code or -1, and the event still fires.
            if (nemrendszeresDataGridView.SelectedRows.Count != 0
                && int.TryParse(nemrendszeresDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out tmpAzon))
            {
                AktualisNemRendszAzon = tmpAzon;
            }

            if (NemRendszeresBezarEvent != null)
                NemRendszeresBezarEvent.Invoke();

            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // -1 tells the listener that nothing was chosen.
            AktualisNemRendszAzon = -1;
            if (NemRendszeresBezarEvent != null)
                NemRendszeresBezarEvent.Invoke();

            this.Close();
        }


        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so this only returns when no row is selected.
            if (nemrendszeresDataGridView.SelectedRows.Count != 1) return;

            // The default button is the second one, so pressing Enter on the prompt does not
            // confirm the deletion.
            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes) return;

            try
            {
                int nemrendAzon = int.Parse(nemrendszeresDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
                var torlendoNemrend = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(t => t.NEMRAZ == nemrendAzon);
                // Throwing here sends control to the catch block, which rolls back the context and
                // shows the error.
                if (torlendoNemrend == null) throw new Exception("Nincs az adatbázisban ilyen azonosító!");

                // The entry and every TorzsKodSzotar row of type NemRendszeresJovedelem whose
                // UjAzon equals the code are marked for deletion and saved together by one SaveDB
                // call. The mapping query is copied with ToList before the loop deletes from the
                // same set.
                Adatbazis.DB.PellaLorBer.NemRend.DeleteObject(torlendoNemrend);

                //Rejtett kodszótár Nemrendszeresek Torzstipussal
                foreach (var torlendo in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.Where(s => s.TorzsTipus == (int)Allando.TorzsTipus.NemRendszeresJovedelem && s.UjAzon == nemrendAzon).ToList())
                {
                    Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(torlendo);
                }

                Adatbazis.DB.SaveDB(false, true, false);
            }
            catch (Exception ex)
            {
                // The refresh drops the pending deletions, so a later save does not remove the
                // entry or its code mappings.
                Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.NemRend);
                Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.SZNEMREND);
                Adatbazis.DB.PellaLorBer.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
                // Every exception produces this message, including the missing-code case above.
                // The actual exception is only logged.
                MsgBox.Show(String.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK,
                    MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error(ex);
            }

            // Grid state is saved before rebinding and restored afterwards, so the user's position
            // survives the reload whether the delete succeeded or not.
            nemrendszeresDataGridView.AllapotElmentese();
            GridFeltoltese();
            nemrendszeresDataGridView.AllapotVisszatoltese(true);
        }


        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // Unlike Modify, no code is passed to the editor here.
            nemrendszSzerkForm = new NemRendszeresSzerk();
            nemrendszSzerkForm.BezarEvent += new NemRendszeresSzerk.BezarEventHandler(PopupBezarva);
            // The form stays disabled until the editor's close event calls PopupBezarva.
            Enabled = false;
            PopupFormBeallitas(nemrendszSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (nemrendszeresDataGridView.SelectedRows.Count != 1)
                return;

            nemrendszSzerkForm = new NemRendszeresSzerk();

            int azon;
            // Reads CurrentRow rather than the selected row. If the cell does not parse, TryParse
            // leaves azon at 0 and the editor receives 0.
            Int32.TryParse(nemrendszeresDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out azon);
            nemrendszSzerkForm.AktualisNemRendszAzon = azon;
            nemrendszSzerkForm.BezarEvent += new NemRendszeresSzerk.BezarEventHandler(PopupBezarva);
            Enabled = false;
            PopupFormBeallitas(nemrendszSzerkForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void PopupBezarva()
        {
            Enabled = true;

            nemrendszeresDataGridView.AllapotElmentese();
            GridFeltoltese();
            nemrendszeresDataGridView.AllapotVisszatoltese(true);

            // Returns keyboard focus to the grid after the popup closes.
            ActiveControl = nemrendszeresDataGridView;
        }

        private void ListaButton_Click(object sender, EventArgs e)
        {
            //Törzsadatok listázása
            ReportForm form = new ReportForm(new RiportEgyszeru("DataSet", "NemRendszeresJovedelmekReport.rdlc",
                Adatbazis.DB.PellaLorBer.NemRend.OrderBy(n=>n.NEMRAZ).AsQueryable()), null);
            // The report receives NemRend ordered by code as the context holds it, without the
            // reload that GridFeltoltese performs. ReportBezar only re-enables the form.
            form.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
            Enabled = false;
            PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
        }

        private void ReportBezar()
        {
            Enabled = true;
            ActiveControl = nemrendszeresDataGridView;
        }

        private void NemRendszeres_Load(object sender, EventArgs e)
        {
            GridFeltoltese();

            // Codes are compared as strings. The first matching row is selected and made current,
            // which also moves the grid to it. If nothing matches, the grid's default selection
            // stays.
            if (AktualisNemRendszAzon != -1)
            {
                foreach (DataGridViewRow r in nemrendszeresDataGridView.Rows)
                {
                    if (r.Cells["Kód"].Value.ToString() == AktualisNemRendszAzon.ToString())
                    {
                        r.Selected = true;
                        nemrendszeresDataGridView.CurrentCell = r.Cells["Kód"];
                        return;
                    }
                }
            }
        }


        #endregion Eventek 

        #region Form generated 
        #region Dispose
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.ModositButton = new System.Windows.Forms.Button();
            this.FelvitelButton = new System.Windows.Forms.Button();
            this.ListaButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.nemrendszeresDataGridView = new GridViewControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemrendszeresDataGridView)).BeginInit();
            this.SuspendLayout();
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
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 33;
            this.labelFH90.Text = "Nem rendszeres jogcímek";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nemrendszeresDataGridView
            // 
            this.nemrendszeresDataGridView.AllowUserToAddRows = false;
            this.nemrendszeresDataGridView.AllowUserToDeleteRows = false;
            this.nemrendszeresDataGridView.AtugorjaNemolvashatoCellakat = false;
            this.nemrendszeresDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.nemrendszeresDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.nemrendszeresDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nemrendszeresDataGridView.ComboBoxLenyilik = false;
            this.nemrendszeresDataGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.nemrendszeresDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.nemrendszeresDataGridView.DynamicBackGround = true;
            this.nemrendszeresDataGridView.errorProvider = null;
            this.nemrendszeresDataGridView.KeresesEngedelyezett = true;
            this.nemrendszeresDataGridView.Location = new System.Drawing.Point(12, 38);
            this.nemrendszeresDataGridView.MultiSelect = false;
            this.nemrendszeresDataGridView.Name = "nemrendszeresDataGridView";
            this.nemrendszeresDataGridView.NemKellCombotNyitniLegkozelebb = false;
            this.nemrendszeresDataGridView.ReadOnly = true;
            this.nemrendszeresDataGridView.RowHeadersVisible = false;
            this.nemrendszeresDataGridView.RowHeadersWidth = 20;
            this.nemrendszeresDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.nemrendszeresDataGridView.Size = new System.Drawing.Size(701, 385);
            this.nemrendszeresDataGridView.TabIndex = 0;
            this.nemrendszeresDataGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // NemRendszeresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.nemrendszeresDataGridView);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.FelvitelButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.ModositButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "NemRendszeresForm";
            this.Text = "NemRendszeresLista";
            this.Load += new System.EventHandler(this.NemRendszeres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemrendszeresDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
        #endregion Form generated 

    }
}
