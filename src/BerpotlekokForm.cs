/*
 * Lists POTLEK records from the shared Adatbazis.DB context in a read-only grid and lets the user
 * add, edit, delete, print or pick one. Add and edit open BerpotlekokSzerkForm as a popup and keep
 * this form disabled until its BezarEvent calls PopupBezarva. PopupBezarva reloads the grid
 * between a save and a restore of the grid's state. OK stores the selected code in
 * AktualisBerpotlekAzon, cancel resets it to -1, and both raise BerPotlekokBezarEvent before
 * closing.
 */
using System;
using System.Windows.Forms;
using System.Data.Objects;
using System.ComponentModel;
using System.Linq;
using log4net;
using System.Data;

namespace Ber
{
	public class BerpotlekokForm : OsForm
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public delegate void BerPotlekokBezarEventHandler();
		/// <summary>
		/// Raised before Close by both OK and cancel; subscribers read AktualisBerpotlekAzon, where
		/// -1 means cancelled.
		/// </summary>
		public event BerPotlekokBezarEventHandler BerPotlekokBezarEvent;

		BerpotlekokSzerkForm berSzerkForm;

		/// <summary>
		/// -1 means none; set it before Load to have that code selected on the first fill.
		/// </summary>
		public int AktualisBerpotlekAzon { get; set; }

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button FelvitelButton;
		private System.Windows.Forms.Button ModositButton;
		private System.Windows.Forms.Button TorlesButton;
		private System.Windows.Forms.Button megseButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button ListaButton;
		private System.Windows.Forms.Label labelFH90;
		private GridViewControl berpotlekokDataGridView;

		/// <summary>
		/// With KellValsztGomb false the OK button is hidden and Enter is not bound to it.
		/// </summary>
		public BerpotlekokForm(bool KellValsztGomb = true)
		{
			InitializeComponent();
			BillentyukezelesOsFormon = true;
			EscGomb = megseButton;
			RiportGomb = ListaButton;
			TorlesGomb = TorlesButton;
			FelvitelGomb = FelvitelButton;
			ModositGomb = ModositButton;

			berpotlekokDataGridView.DuplaKattGomb = ModositButton;

			// The two permission checks are independent, so a non-admin report user keeps only
			// List and the close buttons.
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
				CtrlEnterGomb = okButton;
				EnterGomb = okButton;
			}
			else
			{
				okButton.Visible = false;
			}

			AktualisBerpotlekAzon = -1;
		}

		/// <summary>
		/// Reloads POTLEK from the store and binds it ordered by code. With -1 it restores the
		/// previous row index; any other value selects the row with that code.
		/// </summary>
		private void GridFeltoltese(int AktualisBerpotlekAzon = -1)
		{
			Ber.Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.POTLEK);
			// Taken before the rebind, so it refers to the old list.
			int aktSor = -1;
			if (berpotlekokDataGridView.CurrentRow != null)
			{
				aktSor = berpotlekokDataGridView.CurrentRow.Index;
			}

			berpotlekokDataGridView.DataSource = Adatbazis.DB.PellaLorBer.POTLEK.OrderBy(p => p.POTAZON).Select(p => new { Kód = p.POTAZON, Megnevezés = p.POTNEV });
			berpotlekokDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

			// On first load aktSor is -1, or the list may have shrunk; Rows then throws and the
			// empty catch keeps the default position.
			if (AktualisBerpotlekAzon == -1)
			{
				try
				{
					berpotlekokDataGridView.CurrentCell = berpotlekokDataGridView.Rows[aktSor].Cells[0];
				}
				catch
				{ }
			}
			else
			{
				foreach (DataGridViewRow r in berpotlekokDataGridView.Rows)
				{
					// Compared as strings since the cell holds a boxed int; if nothing matches,
					// the binding's default row is left.
					if (r.Cells["Kód"].Value.ToString() == AktualisBerpotlekAzon.ToString())
					{
						r.Selected = true;
						berpotlekokDataGridView.CurrentCell = r.Cells["Kód"];
						break;
					}
				}
			}
			berpotlekokDataGridView.Focus();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			int i;
			// Without a selected, parsable row the property keeps its earlier value.
			if (berpotlekokDataGridView.SelectedRows.Count > 0 && int.TryParse(berpotlekokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString(), out i))
			{
				AktualisBerpotlekAzon = i;
			}
			if (BerPotlekokBezarEvent != null)
			{
				BerPotlekokBezarEvent();
			}
			this.Close();
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			AktualisBerpotlekAzon = -1;
			if (BerPotlekokBezarEvent != null)
			{
				BerPotlekokBezarEvent();
			}
			this.Close();
		}

		/// <summary>
		/// Deletes the selected record and its TorzsKodSzotar rows with TorzsTipus 1 in one save.
		/// Any failure is reported as the record being referenced, listing the JOGPOTLEK rows that
		/// use the code.
		/// </summary>
		private void TorlesButton_Click(object sender, EventArgs e)
		{
			if (berpotlekokDataGridView.SelectedRows.Count != 1)
			{
				return;
			}
			// No is the default button, so Enter alone does not delete.
			if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") != MsgBoxDialogResult.Yes)
			{
				return;
			}
			POTLEK t = null;
			int potAzon = -1;
			try
			{
				potAzon = int.Parse(berpotlekokDataGridView.SelectedRows[0].Cells["Kód"].Value.ToString());
				t = Ber.Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(r => r.POTAZON == potAzon);
				if (t == null)
				{
					throw new Exception("Nincs az adatbázisban ilyen azonosító!");
				}
				Adatbazis.DB.PellaLorBer.POTLEK.DeleteObject(t);
				var torzsKodok = Adatbazis.DB.PellaLorBer.TorzsKodSzotar.Where(s => s.TorzsTipus == 1 && s.UjAzon == potAzon).ToList();
				foreach (var kod in torzsKodok)
				{
					Adatbazis.DB.PellaLorBer.TorzsKodSzotar.DeleteObject(kod);
				}
				// The deletions stay pending in the context until here; a rejected save lands in
				// the catch.
				Adatbazis.DB.SaveDB(false, true, false);
			}
			catch (Exception ex)
			{
				// Only when a record was found, and deletes may be pending, are the three sets
				// reloaded with store values winning.
				if (t != null)
				{
					Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.POTLEK);
					Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.JOGPOTLEK);
					Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.TorzsKodSzotar);
				}
				string jogviszonyokstr = "";
				using (new HourGlass())
				{
					// potAzon is still -1 if the code failed to parse.
					var jvk = Adatbazis.DB.PellaLorBer.JOGPOTLEK.Where(p => p.POTAZON == potAzon).OrderBy(p => p.JOGVISZONY.SZEMELY.VALLAL.VAzon).ThenBy(p => p.JOGVISZONY.SZEMELY.VEZNEV);
					foreach (var p in jvk)
					{
						jogviszonyokstr += string.Format("\nvállalat kód: {0}, személy: {1}", Segedeszkoz.VAzonMegjelenitFormara(p.JOGVISZONY.SZEMELY.VAzon), Segedeszkoz.TeljesNev(p.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani));
					}
				}
				MsgBox.Show(string.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre. {0}", jogviszonyokstr), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
				log.Error(ex);
			}

			// Runs after success and failure alike.
			berpotlekokDataGridView.AllapotElmentese();
			GridFeltoltese();
			berpotlekokDataGridView.AllapotVisszatoltese(true);
		}

		private void felvitelButton_Click(object sender, EventArgs e)
		{
			BerpotlekokSzerkForm frm = new BerpotlekokSzerkForm();
			frm.BezarEvent += new BerpotlekokSzerkForm.BezarEventHandler(PopupBezarva);

			Enabled = false;
			PopupFormBeallitas(frm, MegjelenitesiMod.Fentrol, false, true);
		}

		private void ModositButton_Click(object sender, EventArgs e)
		{
			if (berpotlekokDataGridView.SelectedRows.Count != 1)
			{
				return;
			}
			berSzerkForm = new BerpotlekokSzerkForm();
			// An unparsable code leaves potlekazon at 0, which is passed on.
			int.TryParse(berpotlekokDataGridView.CurrentRow.Cells["Kód"].Value.ToString(), out int potlekazon);
			berSzerkForm.AktualisBerpotlekAzonosito = potlekazon;
			berSzerkForm.BezarEvent += new BerpotlekokSzerkForm.BezarEventHandler(PopupBezarva);
			Enabled = false;
			PopupFormBeallitas(berSzerkForm, MegjelenitesiMod.Fentrol, false, true);
		}

		private void PopupBezarva()
		{
			Enabled = true;
			berpotlekokDataGridView.AllapotElmentese();
			GridFeltoltese();
			berpotlekokDataGridView.AllapotVisszatoltese(true);

			ActiveControl = berpotlekokDataGridView;
		}

		private void ListaButton_Click(object sender, EventArgs e)
		{
			// The report reads the context's POTLEK set, not the grid rows, and its close handler
			// skips the reload.
			ReportForm frm = new ReportForm(new RiportEgyszeru("DataSet", "BerpotlekokReport.rdlc", Adatbazis.DB.PellaLorBer.POTLEK.OrderBy(p => p.POTAZON).AsQueryable()), null);
			frm.BezarEvent += new ReportForm.BezarEventHandler(ReportBezar);
			Enabled = false;
			PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
		}

		private void ReportBezar()
		{
			Enabled = true;
			ActiveControl = berpotlekokDataGridView;
		}

		private void BerpotlekokForm_Load(object sender, EventArgs e)
		{
			GridFeltoltese(AktualisBerpotlekAzon);
		}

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.FelvitelButton = new System.Windows.Forms.Button();
			this.ModositButton = new System.Windows.Forms.Button();
			this.TorlesButton = new System.Windows.Forms.Button();
			this.megseButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.ListaButton = new System.Windows.Forms.Button();
			this.labelFH90 = new System.Windows.Forms.Label();
			this.berpotlekokDataGridView = new Ber.GridViewControl();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.berpotlekokDataGridView)).BeginInit();
			this.SuspendLayout();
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
			this.FelvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
			// 
			// ModositButton
			// 
			this.ModositButton.BackColor = System.Drawing.Color.Transparent;
			this.ModositButton.Location = new System.Drawing.Point(141, 429);
			this.ModositButton.Name = "ModositButton";
			this.ModositButton.Size = new System.Drawing.Size(118, 27);
			this.ModositButton.TabIndex = 2;
			this.ModositButton.TabStop = false;
			this.ModositButton.Text = "Módosítás (M)";
			this.ModositButton.UseVisualStyleBackColor = false;
			this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
			// 
			// TorlesButton
			// 
			this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
			this.TorlesButton.Location = new System.Drawing.Point(276, 429);
			this.TorlesButton.Name = "TorlesButton";
			this.TorlesButton.Size = new System.Drawing.Size(118, 27);
			this.TorlesButton.TabIndex = 3;
			this.TorlesButton.TabStop = false;
			this.TorlesButton.Text = "Törlés (T)";
			this.TorlesButton.UseVisualStyleBackColor = false;
			this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
			// 
			// megseButton
			// 
			this.megseButton.BackColor = System.Drawing.Color.Transparent;
			this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.megseButton.Location = new System.Drawing.Point(578, 429);
			this.megseButton.Name = "megseButton";
			this.megseButton.Size = new System.Drawing.Size(135, 27);
			this.megseButton.TabIndex = 5;
			this.megseButton.TabStop = false;
			this.megseButton.Text = "Kilép (Esc)";
			this.megseButton.UseVisualStyleBackColor = false;
			this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Transparent;
			this.okButton.Location = new System.Drawing.Point(578, 462);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(135, 27);
			this.okButton.TabIndex = 6;
			this.okButton.TabStop = false;
			this.okButton.Text = "Választ (Ent)";
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// ListaButton
			// 
			this.ListaButton.BackColor = System.Drawing.Color.Transparent;
			this.ListaButton.Location = new System.Drawing.Point(409, 429);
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
			this.labelFH90.TabIndex = 13;
			this.labelFH90.Text = "Bérpótlékok";
			this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// berpotlekokDataGridView
			// 
			this.berpotlekokDataGridView.AllowUserToAddRows = false;
			this.berpotlekokDataGridView.AllowUserToDeleteRows = false;
			this.berpotlekokDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.berpotlekokDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.berpotlekokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.berpotlekokDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.berpotlekokDataGridView.DynamicBackGround = true;
			this.berpotlekokDataGridView.errorProvider = null;
			this.berpotlekokDataGridView.KeresesEngedelyezett = true;
			this.berpotlekokDataGridView.Location = new System.Drawing.Point(12, 38);
			this.berpotlekokDataGridView.MultiSelect = false;
			this.berpotlekokDataGridView.Name = "berpotlekokDataGridView";
			this.berpotlekokDataGridView.AtugorjaNemolvashatoCellakat = false;
			this.berpotlekokDataGridView.NemKellCombotNyitniLegkozelebb = false;
			this.berpotlekokDataGridView.ComboBoxLenyilik = false;
			this.berpotlekokDataGridView.ReadOnly = true;
			this.berpotlekokDataGridView.RowHeadersVisible = false;
			this.berpotlekokDataGridView.RowHeadersWidth = 20;
			this.berpotlekokDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.berpotlekokDataGridView.Size = new System.Drawing.Size(701, 385);
			this.berpotlekokDataGridView.TabIndex = 0;
			// 
			// BerpotlekokForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(725, 490);
			this.Controls.Add(this.berpotlekokDataGridView);
			this.Controls.Add(this.labelFH90);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.megseButton);
			this.Controls.Add(this.ListaButton);
			this.Controls.Add(this.TorlesButton);
			this.Controls.Add(this.ModositButton);
			this.Controls.Add(this.FelvitelButton);
			this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
			this.Name = "BerpotlekokForm";
			this.Text = "BerpotlekokTorzsForm";
			this.Load += new System.EventHandler(this.BerpotlekokForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.berpotlekokDataGridView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
