/*
 * Shows the companies (VALLAL records) the current user may access in a read-only grid. From there
 * the user can pick one as the current company, add or edit one in CegTorzsForm, delete, renumber,
 * open the karton view, or print a list. GridBetoltese reloads the table and rebuilds the rows,
 * tagging each row with its record, and every action handler reads the current row's Tag back.
 * Child forms are shown while this form is disabled: CegTorzsForm and the report re-enable it
 * through their close events, while the renumber and karton forms are awaited inline. Closing
 * raises BezarasEvent with the chosen identifier or an empty string.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using log4net;
using System.Reflection;
using ClassExtensions;

#endregion

namespace Ber
{
    public class UgyfelListaForm : OsForm
    {
        /// <summary>
        /// Holds the last CegTorzsForm opened so CegtorzsBezarva can read its CegTorzsAktualisVAzon
        /// after it closes; CegtorzsMegjelenit replaces it on each call.
        /// </summary>
        CegTorzsForm cegTorzsForm;

        private System.ComponentModel.IContainer components;
        private Button felvitelButton;
        private Button modositButton;
        private Button torlesButton;
        private Button listaButton;
        private Button kivalasztButton;
        private Label labelFH9;
        private GridViewControl GridView;
        private Button MegseButton;
        private Button AtsorszamozButton;
        private Button KartonButton;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn CIM;
        private DataGridViewTextBoxColumn ALAKULAS;
        private DataGridViewTextBoxColumn ADOSZAM;
        private DataGridViewTextBoxColumn ADOFIZMOD;

        /// <summary>
        /// The identifier to preselect when the grid is loaded; set from the constructor argument
        /// and overwritten by kivalasztButton_Click before closing.
        /// </summary>
        private string AktualisVAzon { get; set; }

        private static readonly ILog log = LogManager.GetLogger
            (MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// In the shown code cegbolVisszalepett is always passed as false; the identifier is empty
        /// when the form is left with the Esc button.
        /// </summary>
        public delegate void BezarasEventHandler(string Vazon = "", bool cegbolVisszalepett = false);

        public event BezarasEventHandler BezarasEvent;

        public UgyfelListaForm(string VAzon)
        {
            InitializeComponent();
            // Binds keys and actions to the buttons for the base form's keyboard handling;
            // InitializeComponent sets DuplaKattGomb to null, so the assignment here is what makes
            // a double-click trigger modification.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = kivalasztButton;
            EnterGomb = kivalasztButton;
            RiportGomb = listaButton;
            TorlesGomb = torlesButton;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;
            GridView.DuplaKattGomb = modositButton;

            AltalanosEventekBeallitasa(this);

            AktualisVAzon = VAzon;

            // Role limits: one role loses add and delete, the other also loses modify and
            // renumber; selection, list and karton stay enabled for both.
            if (Globalis.Felhasznalo.Berszamfejto())
            {
                torlesButton.Enabled = false;
                felvitelButton.Enabled = false;
            }
            else if (Globalis.Felhasznalo.Riportkeszito)
            {
                torlesButton.Enabled = false;
                felvitelButton.Enabled = false;
                modositButton.Enabled = false;
                AtsorszamozButton.Enabled = false;
            }

            // A single-company owner cannot add a second company once any exists, and renumbering
            // is off for such owners regardless.
            if (Globalis.Tulajdonos.Egyceges && Adatbazis.DB.Vallalatok().Count() > 0)
            {
                felvitelButton.Enabled = false;
            }

            if (Globalis.Tulajdonos.Egyceges)
            {
                AtsorszamozButton.Enabled = false;
            }

            // Must run after AktualisVAzon is set, because GridBetoltese uses it to place the
            // current cell.
            GridBetoltese();

            ActiveControl = GridView;
        }

        private void GridBetoltese()
        {
            try
            {
                // Reloads the table first so that changes made by child forms or by deletion and
                // renumbering appear in the rebuilt rows.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
                GridView.Rows.Clear();
                List<VALLAL> cl = Globalis.Felhasznalo.EngedelyezettVallalatok();

                Allando.AdofizetesModja adofizetesModja = new Allando.AdofizetesModja();

                // Rows are ordered by the stored VAzon string, so the order is textual rather than
                // numeric.
                foreach (var vallalat in
            from v in cl
            orderby v.VAzon
            select v)
                {
                    string VAzon = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                    string cim = "";
                    // The address is built only when the postcode is non-empty; otherwise the
                    // address cell stays blank.
                    if (vallalat.IRSZAM != "")
                    {
                        cim = Segedeszkoz.TeljesCim(vallalat);
                    }
                    string alakulasString = vallalat.ALAKUL.toStringSpecHu(false);
                    int index = GridView.Rows.Add(VAzon, vallalat.VNEV, cim,
                        alakulasString, Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM), 
                        adofizetesModja.KeresSzoveg(vallalat.AdofizetesModja.ToString()));
                    // The record itself rides on the row; every handler below casts CurrentRow.Tag
                    // back to VALLAL instead of re-querying.
                    GridView.Rows[index].Tag = vallalat;
                    if (AktualisVAzon == vallalat.VAzon)
                    {
                        // If no row matches AktualisVAzon, the grid's default current cell is
                        // kept.
                        GridView.CurrentCell = GridView.Rows[index].Cells[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and reported, and the rows added before the exception stay
                // in the grid.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!",
                    "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// An empty identifier opens the detail form for a new company (felvitel), a filled one for
        /// editing (modositas); this form stays disabled until BezarEvent calls CegtorzsBezarva.
        /// </summary>
        private void CegtorzsMegjelenit(string VAzon = "")
        {
            cegTorzsForm = new CegTorzsForm(VAzon);
            this.Enabled = false;
            cegTorzsForm.BezarEvent += this.CegtorzsBezarva;
            OsForm.PopupFormBeallitas(cegTorzsForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        private void CegtorzsBezarva()
        {
            this.Enabled = true;
            GridBetoltese();

            // After the reload, the row of the company last handled in the detail form becomes
            // current, overriding the preselection done by GridBetoltese.
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.Tag != null && ((VALLAL)row.Tag).VAzon == cegTorzsForm.CegTorzsAktualisVAzon)
                {
                    GridView.CurrentCell = row.Cells[0];
                    break;
                }
            }

            ActiveControl = GridView;
        }

        private void felvitelButton_Click(object sender, EventArgs e)
        {
            CegtorzsMegjelenit();
        }

        private void modositButton_Click(object sender, EventArgs e)
        {
            if ((GridView.CurrentRow != null) && (GridView.CurrentRow.Tag != null))
            {
                VALLAL vallalat = (VALLAL)GridView.CurrentRow.Tag;

                CegtorzsMegjelenit(vallalat.VAzon);
            }
        }

        private void TorlesButtonClick(object sender, EventArgs e)
        {
            // With no current row or an untagged row there is nothing to delete, and the handler
            // returns silently.
            if ((GridView.CurrentRow == null) || (GridView.CurrentRow.Tag == null))
            {
                return;
            }

            VALLAL vallalat = (VALLAL)GridView.CurrentRow.Tag;

            // Two confirmations are required, both defaulting to the second button so that
            // pressing Enter does not delete.
            if ((MsgBox.Show("Biztosan törli a " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " - " + vallalat.VNEV + " " +
                "ügyfelet?", "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2)) != MsgBoxDialogResult.Yes)
            {
                return;
            }

            if ((MsgBox.Show("Figyelem!\n\nEz egy nem visszavonható művelet! Az ügyfél összes adata törlésre fog kerülni!" +
                "\n\nBiztos hogy folytatja a műveletet?",
                    "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2)) == MsgBoxDialogResult.No)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The grid is rebuilt only when the deletion reports success; its state is saved
                // before the reload and restored after it.
                if (Adatbazis.DB.CegTorlese(vallalat.VAzon))
                {
                    GridView.AllapotElmentese();
                    GridBetoltese();
                    GridView.AllapotVisszatoltese(true);
                }
            }
            finally
            {
                // The finally block restores the cursor even if the deletion throws.
                this.Cursor = Cursors.Default;
            }

            GridView.Focus();
        }

        private void kivalasztButton_Click(object sender, EventArgs e)
        {
            if ((GridView.CurrentRow != null) && (GridView.CurrentRow.Tag != null))
            {
                AktualisVAzon = ((VALLAL)GridView.CurrentRow.Tag).VAzon;
                // Makes the chosen company current in the database layer before notifying
                // listeners and closing.
                Adatbazis.DB.AktualisVallalatBeallitasa(AktualisVAzon, false);
                if (BezarasEvent != null)
                    BezarasEvent(AktualisVAzon, false);
                Close();
            }
        }

        private void listaButton_Click(object sender, EventArgs e)
        {
            // Unlike the grid, this query reads the whole table without the user's permission
            // filter and keeps only identifiers whose first character is "0", e.g. "0012" is
            // listed and "1012" is not.
            var query = from c in Adatbazis.DB.PellaLorBer.VALLAL.AsEnumerable()
                        where (c.VAzon.Length > 0) && c.VAzon.Left(1) == "0"
                        select c;

            List<object> vallalatok = new List<object>();
            foreach (VALLAL vallalat in from v in query
                                          orderby v.VAzon
                                          select v)
            {
                // Anonymous objects carry the formatted fields that the report definition reads by
                // name.
                vallalatok.Add(new { VAzon = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon), VNEV = vallalat.VNEV, ADOSZAM = Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM), KSHSZAM = vallalat.KSHSZAM, TELEFON = vallalat.TELEFON });
            }
            ReportForm reportForm = new ReportForm(new RiportEgyszeru("DataSet", "UgyfelListaReport.rdlc", vallalatok.AsQueryable()), null);
            reportForm.BezarEvent += this.ReportBezar;
            this.Enabled = false;
            OsForm.PopupFormBeallitas(reportForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        void ReportBezar()
        {
            this.Enabled = true;
            ActiveControl = GridView;
        }


        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Reports closing with no selection.
            BezarasEvent("", false);
            Close();
        }

        private void AtsorszamozButton_Click(object sender, EventArgs e)
        {
            if ((GridView.CurrentRow != null) && (GridView.CurrentRow.Tag != null))
            {
                // The form receives the identifier in display form; the new one it returns is
                // converted back with VAzonAdatbazisFormara before use.
                CegAtsorszamozForm cegAtsorszamozForm = new CegAtsorszamozForm(Segedeszkoz.VAzonMegjelenitFormara(((VALLAL)GridView.CurrentRow.Tag).VAzon));
                this.Enabled = false;
                OsForm.PopupFormBeallitas(cegAtsorszamozForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
                // Re-enabling and reading DialogResult happen only after VarAmigKeszenlesz
                // returns.
                cegAtsorszamozForm.VarAmigKeszenlesz();
                this.Enabled = true;
                ActiveControl = GridView;

                if (cegAtsorszamozForm.DialogResult == DialogResult.OK)
                {
                    // A result of "0000" is treated as no new identifier and nothing changes.
                    if (cegAtsorszamozForm.UjVAzon != "0000")
                    {
                        string ujVAzon = Segedeszkoz.VAzonAdatbazisFormara(cegAtsorszamozForm.UjVAzon);

                        // Renumbering is refused if the target identifier already exists, checked
                        // after conversion to stored form.
                        if ((from v in Adatbazis.DB.PellaLorBer.VALLAL where v.VAzon == ujVAzon select v).FirstOrDefault() != null)
                        {
                            MsgBox.Hiba("Létezik már a megadott azonosító", "Hiba!");
                            return;
                        }

                        // The grid has not been reloaded yet, so CurrentRow still holds the
                        // company being renumbered.
                        Adatbazis.DB.VallalatAtsorszamoazasa(((VALLAL)GridView.CurrentRow.Tag).VAzon, ujVAzon);

                        GridBetoltese();
                    }
                }
            }
        }

        private void UgyfelListaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Letter shortcuts are ignored while a text-like control has focus, so typing "A" or
            // "K" into it does not trigger actions.
            if (EzTextBoxJellegu(ActiveControl))
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.A:
                    e.Handled = true;
                    AtsorszamozButton.PerformClick();
                    return;
                case Keys.K:
                    e.Handled = true;
                    KartonButton.PerformClick();
                    return;
                default:
                    break;
            }
        }

        private void KartonButton_Click(object sender, EventArgs e)
        {
            if ((GridView.CurrentRow != null) && (GridView.CurrentRow.Tag != null))
            {
                CegTorzsKartonForm cegTorzsKartonForm = new CegTorzsKartonForm(((VALLAL)GridView.CurrentRow.Tag).VAzon);
                this.Enabled = false;
                OsForm.PopupFormBeallitas(cegTorzsKartonForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                // Same inline wait as renumbering: this form is re-enabled only once the karton
                // form is done.
                cegTorzsKartonForm.VarAmigKeszenlesz();
                this.Enabled = true;
                ActiveControl = GridView;
            }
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
        /// Builds the layout: a docked title, the grid with six read-only columns, and the action
        /// buttons along the bottom. kivalasztButton is the AcceptButton, and KeyDown is wired to
        /// the shortcut handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.kivalasztButton = new Button();
            this.labelFH9 = new Label();
            this.listaButton = new Button();
            this.torlesButton = new Button();
            this.modositButton = new Button();
            this.felvitelButton = new Button();
            this.GridView = new GridViewControl();
            this.MegseButton = new Button();
            this.AtsorszamozButton = new Button();
            this.KartonButton = new Button();
            this.KOD = new DataGridViewTextBoxColumn();
            this.NEV = new DataGridViewTextBoxColumn();
            this.CIM = new DataGridViewTextBoxColumn();
            this.ALAKULAS = new DataGridViewTextBoxColumn();
            this.ADOSZAM = new DataGridViewTextBoxColumn();
            this.ADOFIZMOD = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kivalasztButton
            // 
            this.kivalasztButton.BackColor = Color.Transparent;
            this.kivalasztButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.kivalasztButton.Location = new Point(875, 593);
            this.kivalasztButton.Name = "kivalasztButton";
            this.kivalasztButton.Size = new Size(117, 27);
            this.kivalasztButton.TabIndex = 1;
            this.kivalasztButton.Text = "OK (Ent)";
            this.kivalasztButton.UseVisualStyleBackColor = false;
            this.kivalasztButton.Click += new EventHandler(this.kivalasztButton_Click);
            // 
            // labelFH9
            // 
            this.labelFH9.BackColor = Color.Transparent;
            this.labelFH9.Dock = DockStyle.Top;
            this.labelFH9.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelFH9.Location = new Point(0, 0);
            this.labelFH9.Name = "labelFH9";
            this.labelFH9.Size = new Size(1004, 35);
            this.labelFH9.TabIndex = 20;
            this.labelFH9.Text = "Ügyfelek";
            this.labelFH9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listaButton
            // 
            this.listaButton.BackColor = Color.Transparent;
            this.listaButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.listaButton.Location = new Point(415, 593);
            this.listaButton.Name = "listaButton";
            this.listaButton.Size = new Size(128, 27);
            this.listaButton.TabIndex = 5;
            this.listaButton.Text = "Lista (L)";
            this.listaButton.UseVisualStyleBackColor = false;
            this.listaButton.Click += new EventHandler(this.listaButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = Color.Transparent;
            this.torlesButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.torlesButton.Location = new Point(281, 593);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new Size(128, 27);
            this.torlesButton.TabIndex = 4;
            this.torlesButton.Text = "Törlés (T)";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new EventHandler(this.TorlesButtonClick);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = Color.Transparent;
            this.modositButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.modositButton.Location = new Point(146, 593);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new Size(128, 27);
            this.modositButton.TabIndex = 3;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new EventHandler(this.modositButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = Color.Transparent;
            this.felvitelButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.felvitelButton.Location = new Point(12, 593);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new Size(128, 27);
            this.felvitelButton.TabIndex = 2;
            this.felvitelButton.Text = "Felvitel (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new EventHandler(this.felvitelButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.CIM,
            this.ALAKULAS,
            this.ADOSZAM,
            this.ADOFIZMOD});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new Point(12, 38);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new Size(980, 547);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = Color.Transparent;
            this.MegseButton.Location = new Point(875, 627);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new Size(117, 27);
            this.MegseButton.TabIndex = 21;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // AtsorszamozButton
            // 
            this.AtsorszamozButton.BackColor = Color.Transparent;
            this.AtsorszamozButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.AtsorszamozButton.Location = new Point(550, 593);
            this.AtsorszamozButton.Name = "AtsorszamozButton";
            this.AtsorszamozButton.Size = new Size(157, 27);
            this.AtsorszamozButton.TabIndex = 22;
            this.AtsorszamozButton.Text = "Átsorszámozás (A)";
            this.AtsorszamozButton.UseVisualStyleBackColor = false;
            this.AtsorszamozButton.Click += new EventHandler(this.AtsorszamozButton_Click);
            // 
            // KartonButton
            // 
            this.KartonButton.BackColor = Color.Transparent;
            this.KartonButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KartonButton.Location = new Point(714, 593);
            this.KartonButton.Name = "KartonButton";
            this.KartonButton.Size = new Size(157, 27);
            this.KartonButton.TabIndex = 23;
            this.KartonButton.Text = "Kartonok (K)";
            this.KartonButton.UseVisualStyleBackColor = false;
            this.KartonButton.Click += new EventHandler(this.KartonButton_Click);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.FillWeight = 10F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // ALAKULAS
            // 
            this.ALAKULAS.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAKULAS.HeaderText = "Alakulás";
            this.ALAKULAS.Name = "ALAKULAS";
            this.ALAKULAS.ReadOnly = true;
            this.ALAKULAS.Width = 86;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // ADOFIZMOD
            // 
            this.ADOFIZMOD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ADOFIZMOD.DefaultCellStyle = dataGridViewCellStyle3;
            this.ADOFIZMOD.HeaderText = "Adó";
            this.ADOFIZMOD.Name = "ADOFIZMOD";
            this.ADOFIZMOD.ReadOnly = true;
            this.ADOFIZMOD.Width = 58;
            // 
            // UgyfelListaForm
            // 
            this.AcceptButton = this.kivalasztButton;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1004, 663);
            this.Controls.Add(this.KartonButton);
            this.Controls.Add(this.AtsorszamozButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.kivalasztButton);
            this.Controls.Add(this.listaButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.felvitelButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH9);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "UgyfelListaForm";
            this.Text = "UgyfelTorzsForm";
            this.KeyDown += new KeyEventHandler(this.UgyfelListaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
