/*
 * Edits how one payroll record is split into amounts per cost center. The grid has an amount
 * column and a cost-center combo filled from KTGHELY plus a blank item. When the form appears,
 * existing splits load in ID order with their total. Each validated amount cell is reformatted and
 * the total recomputed, and each cost-center cell is flagged if another row holds the same value.
 * OK validates, deletes all existing splits, recreates them from the grid rows and saves. Both OK
 * and cancel raise BezarEvent before closing. In view-only mode the grid is disabled and OK skips
 * validation and saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using log4net;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
	public partial class SzamfejtesFelosztasForm : OsForm
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		SZAMFEJT szamfejtes;
		bool csakMegtekintes;

		public SzamfejtesFelosztasForm(SZAMFEJT Szamfejtes, bool CsakMegtekintes)
		{
			InitializeComponent();

			BillentyukezelesOsFormon = true;
			EscGomb = megseButton;
			CtrlEnterGomb = okButton;
			CtrlTorlesGomb = TorlesButton;

			// Cell errors go through the form's error provider, so the VaneHiba check in
			// okButton_Click sees them.
			GridView.errorProvider = errorProviderAll;

			szamfejtes = Szamfejtes;

			csakMegtekintes = CsakMegtekintes;

			// Combo items are filled here, before MegjelentEvent adds rows whose KTG values must
			// match an item's Azon.
			GridComboBetoltese();

			if (csakMegtekintes)
			{
				GridView.Enabled = false;
			}
		}

		private void GridComboBetoltese()
		{
			try
			{
				DataGridViewComboBoxColumn gridCombo = (DataGridViewComboBoxColumn)GridView.Columns["KTG"];
				gridCombo.Items.Clear();

				gridCombo.ValueMember = "Azon";
				gridCombo.DisplayMember = "Szoveg";

				// The first item shows empty text and carries the value 0.
				gridCombo.Items.Add(new { Azon = 0, Szoveg = "" });

				foreach (KTGHELY k in Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod))
				{
					// Items read as code followed by name and are sorted by code.
					gridCombo.Items.Add(new { Azon = k.KTGHELYAZON, Szoveg = k.Kod + " " + k.KTGNEV });
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!");
			}
		}

		private void AdatokBetoltese()
		{
			try
			{
				decimal osszeg = 0;
				foreach (SzamfejtFelosztas szf in szamfejtes.SzamfejtFelosztas.OrderBy(szf => szf.ID))
				{
					GridView.Rows.Add(szf.Mertek.toStringHu(0), szf.KtgHely);
					// The total is summed from the stored Mertek values, not from the formatted
					// grid text.
					osszeg += szf.Mertek;
				}

				OsszegMegjelenit(osszeg);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MsgBox.Show("Hiba az adatok feltöltese közben!", "Hiba!");
			}
		}

		private void AdatokMentese()
		{
			try
			{
				// Saving is a full replace: every existing split is deleted, then one is created
				// per grid row. ToList snapshots the collection before deleting.
				foreach (SzamfejtFelosztas szf in szamfejtes.SzamfejtFelosztas.ToList())
				{
					Adatbazis.DB.PellaLorBer.DeleteObject(szf);
				}

				foreach (DataGridViewRow row in GridView.Rows)
				{
					if (!row.IsNewRow)
					{
						SzamfejtFelosztas szf = new SzamfejtFelosztas();

						if (row.Cells["KTG"].Value == null)
						{
							szf.KtgHely = null;
						}
						else
						{
							szf.KtgHely = (int?)((DataGridViewComboBoxCell)row.Cells["KTG"]).Value;
						}
						// The amount is taken from the displayed text and converted back with
						// Segedeszkoz.toDecimal.
						szf.Mertek = Segedeszkoz.toDecimal(row.Cells[MERTEK.Index].FormattedValue.ToString());
						szf.MODDATE = DateTime.Now;
						szf.MODNEV = Globalis.Felhasznalo.Nev;

						szamfejtes.SzamfejtFelosztas.Add(szf);
					}
				}

				Adatbazis.DB.SaveDB(true, true, false);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MsgBox.Show("Hiba az adatok feltöltese közben!", "Hiba!");
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (!csakMegtekintes)
			{
				GridView.ValidateAllCell();

				ValidateChildren();
				// As the code reads, a false result from VaneHiba focuses the offending control
				// and aborts without saving.
				if (!VaneHiba(this, errorProviderAll, out Control hibasControl))
				{
					HibasKontrolKezeles(hibasControl);
					return;
				}

				AdatokMentese();
			}

			// BezarEvent fires in view-only mode too, so the caller is notified on every close
			// path.
			BezarEvent?.Invoke();
			Close();
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			BezarEvent?.Invoke();
			Close();
		}

		public delegate void BezarEventHandler();
		public event BezarEventHandler BezarEvent;

		private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

			if (GridView.Rows[e.RowIndex].IsNewRow)
			{
				return;
			}

			if (cell.OwningColumn.Index == MERTEK.Index)
			{
				decimal mertek = 0;
				// A number such as 1500 is rewritten with toStringHu(0); text that does not parse
				// clears the cell.
				if (decimal.TryParse(cell.FormattedValue.ToString(), out mertek))
				{
					cell.Value = mertek.toStringHu(0);
				}
				else
				{
					cell.Value = "";
				}

				decimal osszeg = 0;
				foreach (DataGridViewRow row in GridView.Rows)
				{
					// The total runs over every row, with a null formatted value passed as an
					// empty string.
					osszeg += Segedeszkoz.toDecimal(row.Cells[MERTEK.Index].FormattedValue != null ? row.Cells[MERTEK.Index].FormattedValue.ToString() : "");
				}
				OsszegMegjelenit(osszeg);
			}
			else
			{
				// Any column other than MERTEK is treated as the KTG combo cell.
				int? ktgHely = null;
				if (((DataGridViewComboBoxCell)cell).Value != null && ((DataGridViewComboBoxCell)cell).Value.ToString() != "")
				{
					ktgHely = (int?)((DataGridViewComboBoxCell)cell).Value;
				}

				foreach (DataGridViewRow row in GridView.Rows)
				{
					if (cell.OwningRow != row && !row.IsNewRow)
					{
						// int? equality also matches two empty cells, so two rows with no cost
						// center are flagged as well as two rows with the same cost center.
						if ((int?)((DataGridViewComboBoxCell)row.Cells["KTG"]).Value == ktgHely)
						{
							cell.ErrorText = "Nem lehet a felosztásban egyező költséghely vagy több üres sor!";
							return;
						}
					}
				}

				cell.ErrorText = "";
			}
		}

		private void OsszegMegjelenit(decimal osszeg)
		{
			OsszegLabel.Text = osszeg.toStringHu(0);
		}

		private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancelling suppresses the grid's default error dialog.
			e.Cancel = true;
		}

		private void SzamfejtesFelosztasForm_MegjelentEvent()
		{
			AdatokBetoltese();
			ActiveControl = GridView;
			GridView.CurrentCell = GridView.Rows[0].Cells[0];
		}

		private void TorlesButton_Click(object sender, EventArgs e)
		{
			if (!csakMegtekintes)
			{
				// Only a real data row is removed, never the new-row placeholder.
				if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
				{
					GridView.Rows.Remove(GridView.CurrentRow);
				}
			}
		}
	}
}
