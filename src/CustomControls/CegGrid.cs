/*
 * Shows companies (VALLAL records) in a grid, one row per company sorted by VAzon, with each row's
 * Tag holding its VAzon so callers can map rows back to records. The container constructor builds
 * six text columns in the same order GridBetoltese passes values to Rows.Add. Turning on
 * Kivalasztas inserts a checkbox column at index 0, and the loader then adds a leading value for
 * it. Space, a double click on the checkbox header and MindentKivalaszt change the checkboxes. Any
 * change in that column sets a flag that the two selection readers clear, so callers can tell
 * whether the selection changed since they last read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace Ber.CustomControls
{
	using ClassExtensions;

	public class CegGrid : GridViewControl
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Backs Kivalasztas; becomes true once the checkbox column has been requested.
		/// </summary>
		private bool _kivalasztas;

		/// <summary>
		/// Set when a KIVALASZT cell changes and by the parameterless constructor; cleared each
		/// time KivalsztottVallalatok or KivalsztottVallalatVagyAktivVallalat reads the checked
		/// rows.
		/// </summary>
		private bool _kivalasztasValtozott;

		private IContainer components;

		/// <summary>
		/// Companies to list; if it is still null at load time, GridBetoltese fills it from the
		/// whole VALLAL table, so a list set beforehand limits what the grid shows.
		/// </summary>
		public IEnumerable<VALLAL> Vallalatok { get; set; }

		public bool Kivalasztas
		{
			get
			{
				return _kivalasztas;
			}
			set
			{
				_kivalasztas = value;
				// Only true adds the column, and setting false leaves an existing checkbox column
				// in place. Rows already present are all checked here, while rows loaded later
				// start unchecked.
				if (_kivalasztas)
				{
					DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
					dataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dataGridViewCheckBoxColumn.HeaderText = "*";
					dataGridViewCheckBoxColumn.Name = "KIVALASZT";
					dataGridViewCheckBoxColumn.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
					dataGridViewCheckBoxColumn.Width = 30;
					dataGridViewCheckBoxColumn.ReadOnly = false;
					// Index 0 puts the checkbox first, matching the leading value GridBetoltese
					// adds to each row when Kivalasztas is on.
					base.Columns.Insert(0, dataGridViewCheckBoxColumn);
					foreach (DataGridViewRow row in base.Rows)
					{
						((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
					}
				}
			}
		}

		public bool KivalasztasValtozott => _kivalasztasValtozott;

		/// <summary>
		/// Only wires the event handlers and creates no columns; the selection starts out marked as
		/// changed.
		/// </summary>
		public CegGrid()
		{
			InitializeComponent();
			_kivalasztasValtozott = true;
		}

		/// <summary>
		/// Registers with the designer container and builds the fixed columns. Their order (KOD,
		/// NEV, CIM, ADOZASIFORMA, ALAKULAS, ADOSZAM) must stay in step with the value order in
		/// GridBetoltese, because rows are added by position.
		/// </summary>
		public CegGrid(IContainer container)
		{
			container.Add(this);
			base.AllowUserToAddRows = false;
			base.AllowUserToDeleteRows = false;
			base.ReadOnly = false;
			base.RowHeadersVisible = false;
			base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewTextBoxColumn.HeaderText = "Kód";
			dataGridViewTextBoxColumn.Name = "KOD";
			dataGridViewTextBoxColumn.ReadOnly = true;
			base.Columns.Add(dataGridViewTextBoxColumn);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn2.HeaderText = "Név";
			dataGridViewTextBoxColumn2.Name = "NEV";
			dataGridViewTextBoxColumn2.MinimumWidth = 100;
			dataGridViewTextBoxColumn2.ReadOnly = true;
			dataGridViewTextBoxColumn2.FillWeight = 200f;
			base.Columns.Add(dataGridViewTextBoxColumn2);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn3.HeaderText = "Cím";
			dataGridViewTextBoxColumn3.Name = "CIM";
			dataGridViewTextBoxColumn3.MinimumWidth = 220;
			dataGridViewTextBoxColumn3.ReadOnly = true;
			dataGridViewTextBoxColumn3.FillWeight = 150f;
			base.Columns.Add(dataGridViewTextBoxColumn3);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewTextBoxColumn4.HeaderText = "Típus";
			dataGridViewTextBoxColumn4.Name = "ADOZASIFORMA";
			dataGridViewTextBoxColumn4.MinimumWidth = 50;
			dataGridViewTextBoxColumn4.ReadOnly = true;
			// Hidden by default; TipusLatszik shows it, and GridBetoltese computes the tax type
			// only while it is visible, since that needs extra lookups per company.
			dataGridViewTextBoxColumn4.Visible = false;
			base.Columns.Add(dataGridViewTextBoxColumn4);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewTextBoxColumn5.HeaderText = "Alakulás";
			dataGridViewTextBoxColumn5.Name = "ALAKULAS";
			dataGridViewTextBoxColumn5.ReadOnly = true;
			base.Columns.Add(dataGridViewTextBoxColumn5);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewTextBoxColumn6.HeaderText = "Adószám";
			dataGridViewTextBoxColumn6.Name = "ADOSZAM";
			dataGridViewTextBoxColumn6.ReadOnly = true;
			base.Columns.Add(dataGridViewTextBoxColumn6);
			InitializeComponent();
		}

		/// <summary>
		/// Rebuilds all rows from Vallalatok after reloading the VALLAL table. Existing rows are
		/// cleared first, so a second call replaces rows rather than appending them. Any exception
		/// is logged and reported in a message box, and rows added before the failure stay in the
		/// grid.
		/// </summary>
		public void GridBetoltese()
		{
			try
			{
				Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
				if (Vallalatok == null)
				{
					Vallalatok = Adatbazis.DB.PellaLorBer.VALLAL.ToList();
				}
				Allando.AdofizetesModja tAdofizetesModja = new Allando.AdofizetesModja();
				base.Rows.Clear();
				foreach (VALLAL item in from v in Vallalatok
					orderby v.VAzon
					select v)
				{
					string str = Segedeszkoz.VAzonMegjelenitFormara(item.VAzon);
					string str2 = "";
					// A company with an empty postal code gets an empty address cell instead of a
					// composed address.
					if (item.IRSZAM != "")
					{
						str2 = Segedeszkoz.TeljesCim(item);
					}
					string str3 = item.ALAKUL.toStringSpecHu(false);
					string str4 = "";
					if (base.Columns["ADOZASIFORMA"].Visible)
					{
						str4 = AdozasiTipusMeghataroz(tAdofizetesModja, item);
					}
					// Values are positional: with the checkbox column on, a leading 0 leaves the
					// new row unchecked. Rows.Add returns the new row's index, which is used to
					// store the VAzon in its Tag.
					int index = ((!Kivalasztas) ? base.Rows.Add(str, item.VNEV, str2, str4, str3, Segedeszkoz.AdoszamFormazasa(item.ADOSZAM)) : base.Rows.Add(0, str, item.VNEV, str2, str4, str3, Segedeszkoz.AdoszamFormazasa(item.ADOSZAM)));
					base.Rows[index].Tag = item.VAzon;
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
			}
		}

		/// <summary>
		/// Returns the label for the tax type column. For the SZJA2 payment mode the label is
		/// derived: primary producers are recognised by VTIPUS, and other companies by whether
		/// their main employment relation in the chosen month is lump-sum taxed. Every other mode
		/// is looked up as text in the given list.
		/// </summary>
		private string AdozasiTipusMeghataroz(Allando.AdofizetesModja adofizetesModjaLista, VALLAL sor)
		{
			string result;
			if (sor.AdofizetesModja.ToString() == (string)Allando.AdofizetesModja.SZJA2)
			{
				if (sor.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
				{
					result = "őstermelő";
				}
				else
				{
					Segedeszkoz.NegyedEv negyedEv = Segedeszkoz.NegyedEvKiszamol(0, DateTime.Now, CegVegeSzamit: false);
					// If the company ends inside the period returned for today, the period end is
					// pulled back to that end date, so the relation is taken from the company's
					// last month. For example, a period ending in June with CEGVEGE in May uses
					// month 5.
					if (sor.CEGVEGE.HasValue && sor.CEGVEGE.Value.In(negyedEv.Kezdet, negyedEv.Veg))
					{
						negyedEv.Veg = sor.CEGVEGE.Value;
					}
					JOGVISZONY jOGVISZONY = Segedeszkoz.EgyeniCegFoJogviszony(sor, (short)negyedEv.Veg.Month);
					// When no main relation is found, the label falls back to VSZJA.
					result = ((jOGVISZONY != null && Szamfejtes.Atalanyadozo(jOGVISZONY)) ? "átalányadó" : "VSZJA");
				}
			}
			else
			{
				result = adofizetesModjaLista.KeresSzoveg(sor.AdofizetesModja.ToString());
			}
			return result;
		}

		private void Grid_KeyDown(object sender, KeyEventArgs e)
		{
			// Space toggles the checkbox of the current row when that column exists and the cell
			// is editable. FormattedValue is read rather than Value, which may hold 0, 1 or a bool
			// depending on how the row was filled.
			if (e.KeyCode == Keys.Space && base.CurrentCell != null && base.Columns.Contains("KIVALASZT") && !base.CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
			{
				((DataGridViewCheckBoxCell)base.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)base.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
			}
		}

		private void Grid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewCell currentCell = base.CurrentCell;
			// Clearing the current cell first ends any edit in progress, so a cell being edited
			// shows the toggled value. The original current cell is restored afterwards, whichever
			// header was double-clicked.
			base.CurrentCell = null;
			if (base.Columns[e.ColumnIndex].Name == "KIVALASZT")
			{
				foreach (DataGridViewRow row in base.Rows)
				{
					// Read-only checkbox cells keep their state.
					if (!row.Cells["KIVALASZT"].ReadOnly)
					{
						row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
					}
				}
			}
			base.CurrentCell = currentCell;
		}

		/// <summary>
		/// Returns the VAzon of the row holding the current cell, or null when no cell is current.
		/// </summary>
		public string AktualisVallalat()
		{
			if (base.CurrentCell == null)
			{
				return null;
			}
			return (string)base.CurrentCell.OwningRow.Tag;
		}

		/// <summary>
		/// Looks up the current row's VAzon in the VALLAL table; returns null when no cell is
		/// current or no record matches.
		/// </summary>
		public VALLAL AktualisVallalatObjektum()
		{
			if (base.CurrentCell == null)
			{
				return null;
			}
			string vAzon = (string)base.CurrentCell.OwningRow.Tag;
			return (from v in Adatbazis.DB.PellaLorBer.VALLAL
				where v.VAzon == vAzon
				select v).FirstOrDefault();
		}

		public List<string> KivalsztottVallalatok()
		{
			// Null means the grid has no checkbox column, which differs from the empty list
			// returned when nothing is checked.
			if (!base.Columns.Contains("KIVALASZT"))
			{
				return null;
			}
			List<string> list = new List<string>();
			foreach (DataGridViewRow row in base.Rows)
			{
				if ((bool)row.Cells["KIVALASZT"].FormattedValue)
				{
					list.Add((string)row.Tag);
				}
			}
			// Reading the selection marks it as seen until the next checkbox change.
			_kivalasztasValtozott = false;
			return list;
		}

		/// <summary>
		/// Like KivalsztottVallalatok, but when nothing is checked it returns the current row's
		/// VAzon instead. For example, no checks with the cursor on a row gives a one-item list,
		/// and the list is empty only when there is no current row.
		/// </summary>
		public List<string> KivalsztottVallalatVagyAktivVallalat()
		{
			if (!base.Columns.Contains("KIVALASZT"))
			{
				return null;
			}
			List<string> list = new List<string>();
			foreach (DataGridViewRow row in base.Rows)
			{
				if ((bool)row.Cells["KIVALASZT"].FormattedValue)
				{
					list.Add((string)row.Tag);
				}
			}
			_kivalasztasValtozott = false;
			if (list.Count == 0 && base.CurrentRow != null)
			{
				list.Add((string)base.CurrentRow.Tag);
			}
			return list;
		}

		private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (base.Columns[e.ColumnIndex].Name == "KIVALASZT")
			{
				_kivalasztasValtozott = true;
			}
		}

		/// <summary>
		/// When the checkbox column is on, checks or unchecks every row, read-only cells included;
		/// otherwise it does nothing. Values are stored as 1 or 0, and the current cell is cleared
		/// and restored around the loop, as in the header double click.
		/// </summary>
		public void MindentKivalaszt(bool Kivalaszt = true)
		{
			if (Kivalasztas)
			{
				DataGridViewCell currentCell = base.CurrentCell;
				base.CurrentCell = null;
				for (int i = 0; i < base.Rows.Count; i++)
				{
					base.Rows[i].Cells["KIVALASZT"].Value = ((Kivalaszt != true) ? 0 : 1);
				}
				base.CurrentCell = currentCell;
			}
		}

		/// <summary>
		/// Moves the current cell to the first cell of the row whose Tag equals Azon. With several
		/// matches the last one stays current, and with none nothing changes. Passing kivalaszt as
		/// true also checks that row and requires the checkbox column to exist.
		/// </summary>
		public void AktivalVallalat(string Azon, bool kivalaszt = false)
		{
			foreach (DataGridViewRow row in base.Rows)
			{
				if ((string)row.Tag == Azon)
				{
					base.CurrentCell = row.Cells[0];
					if (kivalaszt)
					{
						((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
					}
				}
			}
		}

		/// <summary>
		/// Write-only switch for the tax type column. The data changes only at the next
		/// GridBetoltese, since the column is filled only while visible.
		/// </summary>
		public bool TipusLatszik
		{
			set
			{
				base.Columns["ADOZASIFORMA"].Visible = value;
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
		/// Both constructors call this to attach the value-change, header double-click and key
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			base.CellValueChanged += new DataGridViewCellEventHandler(Grid_CellValueChanged);
			base.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(Grid_ColumnHeaderMouseDoubleClick);
			KeyDown += new KeyEventHandler(Grid_KeyDown);
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
		}
	}
}
