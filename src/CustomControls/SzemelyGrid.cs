/*
 * Lists the persons of the current company in a grid, with an optional leading checkbox column for
 * picking several at once. GridBetoltese fills the rows either with every person and a summary of
 * their employment relationships, or, when Tipus is set, with one row per distinct person and
 * relationship kind matching that type. Each row's Tag holds the person identifier, which the
 * current-person and checked-person methods read back to look up entities. Checkbox edits set a
 * change flag, and reading the checked list clears it. Kivalasztas should be set before loading so
 * the loaded values line up with the checkbox column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using log4net;

namespace Ber.CustomControls
{
	using ClassExtensions;

    public class SzemelyGrid : GridViewControl
	{
		private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private bool _kivalasztas;
		public Szamfejtes.Tipus? Tipus { get; set; }

		/// <summary>
		/// Turning this on inserts a checkbox column at index 0 and checks every existing row.
		/// Turning it off removes the first column only if it is that checkbox column.
		/// </summary>
		public bool Kivalasztas
		{
			get => _kivalasztas;
			set
			{
				_kivalasztas = value;
				if (_kivalasztas)
				{
					DataGridViewCheckBoxColumn cb = new DataGridViewCheckBoxColumn
					{
						AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
						HeaderText = "*",
						Name = "KIVALASZT",
						ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.",
						Width = 30,
						ReadOnly = false
					};
					Columns.Insert(0, cb);

					foreach (DataGridViewRow sor in Rows)
					{
						(sor.Cells["KIVALASZT"] as DataGridViewCheckBoxCell).Value = true;
					}
				}
				else if (Columns.Count > 0 && Columns[0].Name == "KIVALASZT")
					Columns.RemoveAt(0);
			}
		}

		/// <summary>
		/// True after construction and after any checkbox edit, and false once a checked-person
		/// list has been read, so callers can tell whether the selection changed since they last
		/// read it.
		/// </summary>
		private bool _kivalasztasValtozott;
		public bool KivalasztasValtozott => _kivalasztasValtozott;

		public SzemelyGrid()
		{
			InitializeComponent();
			_kivalasztasValtozott = true;
			Tipus = null;
		}
		/// <summary>
		/// Builds the five read-only data columns, with NEV taking the remaining width and the
		/// others sizing to their content, before the handlers are wired up.
		/// </summary>
		public SzemelyGrid(IContainer container)
		{
			container.Add(this);

			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			ReadOnly = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;

			DataGridViewTextBoxColumn nev = new DataGridViewTextBoxColumn
			{
				AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
				HeaderText = "Név",
				Name = "NEV",
				MinimumWidth = 50,
				ReadOnly = true
			};
			Columns.Add(nev);

			DataGridViewTextBoxColumn ado = new DataGridViewTextBoxColumn
			{
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
				HeaderText = "Adóazonosító",
				Name = "ADOAZONOSITO",
				ReadOnly = true
			};
			Columns.Add(ado);

			DataGridViewTextBoxColumn taj = new DataGridViewTextBoxColumn
			{
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
				HeaderText = "TAJ",
				Name = "TAJ",
				ReadOnly = true
			};
			Columns.Add(taj);

			DataGridViewTextBoxColumn szuldat = new DataGridViewTextBoxColumn
			{
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
				HeaderText = "Születési idő",
				Name = "SZULIDO",
				ReadOnly = true
			};
			Columns.Add(szuldat);

			DataGridViewTextBoxColumn jogv = new DataGridViewTextBoxColumn
			{
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
				HeaderText = "Jogviszonyok",
				Name = "JOGVISZONY",
				ReadOnly = true
			};
			Columns.Add(jogv);

			InitializeComponent();
			_kivalasztasValtozott = true;
		}
		/// <summary>
		/// CsakKilepettek only matters when Tipus is set. It then keeps only relationships that
		/// have an exit date.
		/// </summary>
		public void GridBetoltese(bool CsakKilepettek = false)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				Allando.FoglalkoztatasJellege fjellegek = new Allando.FoglalkoztatasJellege();

				// Reloads the company's person set before the old rows are cleared.
				Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);

				Rows.Clear();

				if (Tipus == null)
				{
					var szlista = Adatbazis.DB.PellaLorBer.SZEMELY.Include("JOGVISZONY")
						.Where(sz => sz.VALLAL.VAzon == Globalis.AktualisVAzon).OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV).ToList();
					// One value array is reused for every person.
					object[] ertekek = new object[5];
					List<DataGridViewRow> rows = new List<DataGridViewRow>();
					foreach (SZEMELY sz in szlista)
					{
						ertekek[0] = sz.TeljesNev();
						ertekek[1] = sz.ADOAZON;
						ertekek[2] = sz.TAJ;
						ertekek[3] = sz.SZULIDO.toStringSpecHu(false);
						// For example, zero relationships shows "nincs", three shows "több", and
						// exactly one shows the display text of its job kind.
						if (sz.JOGVISZONY == null || sz.JOGVISZONY.Count == 0)
							ertekek[4] = "nincs";
						else if (sz.JOGVISZONY.Count > 1)
							ertekek[4] = "több";
						else
							ertekek[4] = fjellegek.KeresSzoveg(sz.JOGVISZONY.First().FoglalkozasJellege);
						DataGridViewRow row = new DataGridViewRow();
						rows.Add(row);
						row.Tag = sz.SZEMELYAZ;
						// With the checkbox column present, a leading null is prepended, so six
						// values fill six columns and the checkbox starts empty.
						rows.Last().CreateCells(this, Kivalasztas ? new object[] { null }.Concat(ertekek).ToArray() : ertekek);
						// The row is greyed only when the person has relationships and none of
						// them is open or ends after the current payroll date. One relationship
						// with no KILEPES keeps the default colour.
						if (sz.JOGVISZONY.Count > 0 && !sz.JOGVISZONY.Any(j => j.KILEPES == null || j.KILEPES > Globalis.AktualisSzamfejtesiDatum))
						{
							row.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
							row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
						}
					}
					// Rows are collected first and added in a single AddRange.
					Rows.AddRange(rows.ToArray());
				}
				else
				{
					// The relationship query is limited to the identifiers of the current
					// company's persons. It matches against the job kinds JellegekTipusbol gives
					// for Tipus.
					var szemelyek = Adatbazis.DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ).ToList();
					List<string> jellegek = Szamfejtes.JellegekTipusbol(this.Tipus);
					// Distinct runs over person fields plus kind. A person with two relationships
					// of the same kind gets one row, and one with two different kinds gets two
					// rows.
					var jogviszonyok = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => jellegek.Contains(j.FoglalkozasJellege) && szemelyek.Contains(j.SZEMELYAZ) && (j.KILEPES != null || CsakKilepettek == false))
						.Select(j => new { j.SZEMELY.SZEMELYAZ, j.SZEMELY.ADOAZON, j.SZEMELY.TITULUS, j.SZEMELY.VEZNEV, j.SZEMELY.UTONEV, j.SZEMELY.TAJ, j.SZEMELY.SZULIDO, j.FoglalkozasJellege })
						.Distinct().OrderBy(j => j.VEZNEV).ThenBy(j => j.UTONEV).ThenBy(j => j.ADOAZON);
					foreach (var jv in jogviszonyok)
					{
						int sorindex = Rows.Add();
						// The title and its trailing space are added only when the title is
						// non-empty.
						Rows[sorindex].Cells["NEV"].Value = (jv.TITULUS == "" ? "" : jv.TITULUS + " ") + jv.VEZNEV + " " + jv.UTONEV;
						Rows[sorindex].Cells["ADOAZONOSITO"].Value = jv.ADOAZON;
						Rows[sorindex].Cells["TAJ"].Value = jv.TAJ;
						Rows[sorindex].Cells["SZULIDO"].Value = jv.SZULIDO.toStringSpecHu(false);
						Rows[sorindex].Cells["JOGVISZONY"].Value = fjellegek.KeresSzoveg(jv.FoglalkozasJellege);
						Rows[sorindex].Tag = jv.SZEMELYAZ;
					}
				}
			}
			catch (Exception e)
			{
				// Any loading error is logged and shown to the user. Either way, the cursor is
				// reset afterwards.
				log.Error(e);
				MsgBox.Show("Hiba a személy adatok táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Space flips the current row's checkbox when that cell is writable. FormattedValue is
		/// read so that an empty cell counts as unchecked.
		/// </summary>
		private void SzemelyGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				if (CurrentCell != null)
				{
					if (Columns.Contains("KIVALASZT"))
					{
						if (CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly == false)
							(CurrentCell.OwningRow.Cells["KIVALASZT"] as DataGridViewCheckBoxCell).Value = !(bool)(CurrentCell.OwningRow.Cells["KIVALASZT"] as DataGridViewCheckBoxCell).FormattedValue;
					}
				}
			}
		}
		/// <summary>
		/// Clearing CurrentCell first ends any edit in progress, so every writable checkbox flips
		/// from its committed state. The previous cell is then restored.
		/// </summary>
		private void SzemelyGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var cell = CurrentCell;
			CurrentCell = null;
			if (Columns[e.ColumnIndex].Name == "KIVALASZT")
			{
				foreach (DataGridViewRow row in Rows)
				{
					if (row.Cells["KIVALASZT"].ReadOnly == false)
						row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
				}
			}
			CurrentCell = cell;
		}

		/// <summary>
		/// Returns the Tag of the current cell's row, or null when there is no current cell.
		/// </summary>
		public int? AktualisSzemely()
		{
			if (CurrentCell == null)
				return null;
			if (CurrentCell.OwningRow == null)
				return null;
			return (int?)CurrentCell.OwningRow.Tag;
		}
		/// <summary>
		/// Looks the person up by the row's Tag and returns null if no cell or identifier is
		/// available.
		/// </summary>
		public SZEMELY AktualisSzemelyObjektum()
		{
			if (CurrentCell == null)
				return null;
			if (CurrentCell.OwningRow == null)
				return null;
			if (CurrentCell.OwningRow.Tag == null)
				return null;
			return Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)CurrentCell.OwningRow.Tag);
		}

		/// <summary>
		/// Returns null without a checkbox column, otherwise the identifiers of the checked rows in
		/// row order. Reading it clears the change flag.
		/// </summary>
		public List<int> Kivalsztottszemelyek()
		{
			if (!Columns.Contains("KIVALASZT"))
				return null;
			var eredm = new List<int>();
			foreach (DataGridViewRow sor in Rows)
			{
				if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
					eredm.Add((int)sor.Tag);
			}
			_kivalasztasValtozott = false;
			return eredm;
		}

		private void SzemelyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (Columns[e.ColumnIndex].Name == "KIVALASZT")
				_kivalasztasValtozott = true;
		}

		/// <summary>
		/// Does nothing unless the checkbox column is enabled. The current cell is cleared during
		/// the loop and restored afterwards, as in the header double-click.
		/// </summary>
		public void MindentKivalaszt(bool Kivalaszt = true)
		{
			if (Kivalasztas)
			{
				DataGridViewCell cell = CurrentCell;
				CurrentCell = null;
				for (int i = 0; i < Rows.Count; i++)
					Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? true : false;
				CurrentCell = cell;
			}
		}

		/// <summary>
		/// Checked rows whose identifier no longer matches a person in the company set are skipped.
		/// </summary>
		public List<SZEMELY> KivalsztottSzemelyObjektumok()
		{
			if (!Columns.Contains("KIVALASZT"))
				return null;
			var eredm = new List<SZEMELY>();
			foreach (DataGridViewRow sor in Rows)
			{
				if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
				{
					SZEMELY szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
					if (szemely != null)
						eredm.Add(szemely);
				}
			}
			_kivalasztasValtozott = false;
			return eredm;
		}
		/// <summary>
		/// Same as the checked-objects list, but when nothing is checked and a current row exists,
		/// it returns that row's person instead.
		/// </summary>
		public List<SZEMELY> KivalsztottVagyAktivSzemelyObjektumok()
		{
			if (!Columns.Contains("KIVALASZT"))
				return null;
			var eredm = new List<SZEMELY>();
			foreach (DataGridViewRow sor in Rows)
			{
				if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
				{
					SZEMELY szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
					if (szemely != null)
						eredm.Add(szemely);
				}
			}
			_kivalasztasValtozott = false;
			if (eredm.Count == 0 && CurrentRow != null)
			{
				int azon = (int)CurrentRow.Tag;
				SZEMELY aktiv = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == azon);
				eredm.Add(aktiv);
			}
			return eredm;
		}
		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the checkbox-related handlers. Both constructors call it.
		/// </summary>
		private void InitializeComponent()
		{
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			CellValueChanged += SzemelyGrid_CellValueChanged;
			ColumnHeaderMouseDoubleClick += SzemelyGrid_ColumnHeaderMouseDoubleClick;
			KeyDown += SzemelyGrid_KeyDown;
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private IContainer components;
		#endregion
	}
}
