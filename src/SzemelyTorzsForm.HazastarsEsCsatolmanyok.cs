/*
 * Event handlers and helpers of the person record form, working on the loaded `szemely` entity and
 * the shared `errorProviderAll`. List choices show, hide, enable or clear the spouse, dependant
 * and student-ID fields. Validating handlers only set or clear error text and never set
 * `e.Cancel`, so focus can always leave a field. The qualification and attachment grids keep each
 * saved entity's ID in the row `Tag`; deleting a row also deletes the matching entity through
 * `DB.PellaLorBer.DeleteObject`. Other helpers copy the company's name and address, count
 * simplified-employment days and switch the bank account mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Win32;

namespace Ber
{
	public partial class SzemelyTorzsForm : OsForm
	{
		#region CimEsNevMasolasCegbol()
		private void CimEsNevMasolasCegbol()
		{
			// `Split()` with no arguments splits on whitespace. The first word becomes the surname
			// and the second the given name, and any later words are dropped. For example, "Kiss
			// Anna Mária" gives "Kiss" and "Anna". An empty name splits into one empty string, so
			// the surname box is set to "".
			string[] vezkNev = Adatbazis.DB.vallalat.VNEV.Split();
			if (vezkNev.Count() > 0)
				vNevTextBox.Text = vezkNev[0];
			if (vezkNev.Count() > 1)
				kNevTextBox.Text = vezkNev[1];
			cimIrszamTextBox.Text = Adatbazis.DB.vallalat.IRSZAM;
			cimHelysegTextBox.Text = Adatbazis.DB.vallalat.HELYSEG;
			cimKoztTextBox.Text = Adatbazis.DB.vallalat.UTCA;
			// The street-type list is selected by the company's stored code rather than by typing
			// text.
			koztJellListaControl.KivalasztottElem = Adatbazis.DB.vallalat.KOZTER;
			cimHszTextBox.Text = Adatbazis.DB.vallalat.HAZSZAM;
			cimEpuletTextBox.Text = Adatbazis.DB.vallalat.EPULET;
			cimLepcsohazTextBox.Text = Adatbazis.DB.vallalat.LEPCSO;
			cimEmeletTextBox.Text = Adatbazis.DB.vallalat.EMELET;
			cimAjtoTextBox.Text = Adatbazis.DB.vallalat.AJTO;
		}
		#endregion

		#region haztAdoTextBox_Validating
		/// <summary>
		/// A hidden tax-ID box gets its error cleared. This keeps a stale marker from staying on a
		/// spouse field that `haztTipusLista_Validated` has hidden. The birth date filled in by the
		/// check through `ref` is not used here.
		/// </summary>
		private void haztAdoTextBox_Validating(object sender, CancelEventArgs e)
		{
			DateTime szulDatum = new DateTime();
			if (haztAdoTextBox.Visible)
			{
				if (!Segedeszkoz.AdoAzonositoEllenorzes(haztAdoTextBox.Text, ref szulDatum))
				{
					errorProviderAll.SetError(haztAdoTextBox, "Hibás azonosító" + Segedeszkoz.KotelezoSzoveg(haztAdoTextBox));
				}
				else
					errorProviderAll.SetError(haztAdoTextBox, "");
			}
			else
				errorProviderAll.SetError(haztAdoTextBox, "");
		}
		#endregion
		#region haztValtDatumTextBox_Validating
		private void haztValtDatumTextBox_Validating(object sender, CancelEventArgs e)
		{
			DatumValidalas(haztValtDatumTextBox, errorProviderAll, true, false);
		}
		#endregion

		#region haztTipusLista_Validated
		/// <summary>
		/// Choosing "no spouse" hides, disables and empties every spouse field, so no old values
		/// stay behind. Any other choice only shows and enables the fields again and does not bring
		/// back the cleared text.
		/// </summary>
		private void haztTipusLista_Validated(object sender, EventArgs e)
		{
			if (haztTipusLista.KivalasztottAzon == Allando.HazastarsTipus.Nincs0)
			{
				haztVezNevLabel.Visible = false;
				haztVezNevTextBox.Visible = haztVezNevTextBox.Enabled = false;
				haztKerNevLabel.Visible = false;
				haztKerNevTextBox.Visible = haztKerNevTextBox.Enabled = false;
				haztAdoLabel.Visible = false;
				haztAdoTextBox.Visible = haztAdoTextBox.Enabled = false;
				haztValtDatumLabel.Visible = false;
				haztValtDatumTextBox.Visible = haztValtDatumTextBox.Enabled = false;
				haztSzulNevLabel.Visible = false;
				haztSzulNevTextBox.Visible = haztSzulNevTextBox.Enabled = false;
				haztSzulhelyLabel.Visible = false;
				haztSzulhelyTextBox.Visible = haztSzulhelyTextBox.Enabled = false;
				haztAnyjaNevLabel.Visible = false;
				haztAnyjaNevTextBox.Visible = haztAnyjaNevTextBox.Enabled = false;
				haztTAJLabel.Visible = false;
				haztTAJTextBox.Visible = haztTAJTextBox.Enabled = false;

				haztVezNevTextBox.Text = "";
				haztKerNevTextBox.Text = "";
				haztAdoTextBox.Text = "";
				haztValtDatumTextBox.Text = "";
				haztSzulNevTextBox.Text = "";
				haztSzulhelyTextBox.Text = "";
				haztAnyjaNevTextBox.Text = "";
				haztTAJTextBox.Text = "";
			}
			else
			{
				haztVezNevLabel.Visible = true;
				haztVezNevTextBox.Visible = haztVezNevTextBox.Enabled = true;
				haztKerNevLabel.Visible = true;
				haztKerNevTextBox.Visible = haztKerNevTextBox.Enabled = true;
				haztAdoLabel.Visible = true;
				haztAdoTextBox.Visible = haztAdoTextBox.Enabled = true;
				haztValtDatumLabel.Visible = true;
				haztValtDatumTextBox.Visible = haztValtDatumTextBox.Enabled = true;
				haztSzulNevLabel.Visible = true;
				haztSzulNevTextBox.Visible = haztSzulNevTextBox.Enabled = true;
				haztSzulhelyLabel.Visible = true;
				haztSzulhelyTextBox.Visible = haztSzulhelyTextBox.Enabled = true;
				haztAnyjaNevLabel.Visible = true;
				haztAnyjaNevTextBox.Visible = haztAnyjaNevTextBox.Enabled = true;
				haztTAJLabel.Visible = true;
				haztTAJTextBox.Visible = haztTAJTextBox.Enabled = true;
			}
		}
		#endregion
		#region VegzettsegTorlesButton_Click
		/// <summary>
		/// Button2, "No", is the default answer. The row's `Tag` is cast to `int?` and matched
		/// against the entity IDs. A newly added row with no matching entity is only removed from
		/// the grid, and nothing is deleted in the database.
		/// </summary>
		private void VegzettsegTorlesButton_Click(object sender, EventArgs e)
		{
			if (VegzettsegGridView.CurrentRow == null || VegzettsegGridView.CurrentRow.IsNewRow)
				return;
			if (MsgBox.Kerdes("Biztos hogy törli a kiválasztott végzettséget?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
			{
				Vegzettseg p = szemely.Vegzettseg.FirstOrDefault(x => x.ID == (int?)VegzettsegGridView.CurrentRow.Tag);
				if (p != null)
					DB.PellaLorBer.DeleteObject(p);
				VegzettsegGridView.Rows.Remove(VegzettsegGridView.CurrentRow);
			}
		}
		#endregion

		#region CsatMegnyitButton_Click
		/// <summary>
		/// The file name cell's formatted text goes to `Process.Start`, which opens the file with
		/// the program registered for it. Any failure, such as a missing file, is caught and shown
		/// through `MsgBox.Hiba` instead of escaping the handler.
		/// </summary>
		private void CsatMegnyitButton_Click(object sender, EventArgs e)
		{
			if (CsatolmanyokDataGridView.CurrentRow == null)
				return;
			try
			{
				using (new HourGlass())
				{
					Process.Start(CsatolmanyokDataGridView.CurrentRow.Cells[FILENEV.Index].FormattedValue.ToString());
				}
			}
			catch (Exception ex) { MsgBox.Hiba("Az állomány nyitható meg!", ex); }
		}
		#endregion
		#region CsatTorlesButton_Click
		/// <summary>
		/// Works like the qualification delete. The database entity is removed only when an
		/// attachment's ID matches the row `Tag`.
		/// </summary>
		private void CsatTorlesButton_Click(object sender, EventArgs e)
		{
			if (CsatolmanyokDataGridView.CurrentRow == null)
				return;
			if (MsgBox.Kerdes("Biztos hogy törli a kiválasztott bejegyzést?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
			{
				Csatolmany cs = szemely.Csatolmany.FirstOrDefault(x => x.ID == (int?)CsatolmanyokDataGridView.CurrentRow.Tag);
				if (cs != null)
					DB.PellaLorBer.DeleteObject(cs);
				CsatolmanyokDataGridView.Rows.Remove(CsatolmanyokDataGridView.CurrentRow);
			}
		}
		#endregion
		#region CsatolmanyokDataGridView_CellContentClick
		/// <summary>
		/// This fires for clicks on any cell's content, so only the browse-button column is
		/// handled. The chosen path is written into the file name cell of the same row.
		/// </summary>
		private void CsatolmanyokDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (CsatolmanyokDataGridView.CurrentCell == null || CsatolmanyokDataGridView.CurrentCell.ColumnIndex != BROWSEGOMB.Index)
				return;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				CsatolmanyokDataGridView.CurrentRow.Cells[FILENEV.Index].Value = openFileDialog.FileName;
			}
		}
		#endregion
		#region CsatUjButton_Click
		/// <summary>
		/// `Rows.Add` returns the index of the new row. The current cell is moved to its file name
		/// cell and focus to the grid, so the user can type or browse at once.
		/// </summary>
		private void CsatUjButton_Click(object sender, EventArgs e)
		{
			int hsz = CsatolmanyokDataGridView.Rows.Add();
			CsatolmanyokDataGridView.CurrentCell = CsatolmanyokDataGridView.Rows[hsz].Cells[FILENEV.Index];
			ActiveControl = (Control)CsatolmanyokDataGridView;
		}
		#endregion

		#region VegzettsegUjButton_Click
		private void VegzettsegUjButton_Click(object sender, EventArgs e)
		{
			int hsz = VegzettsegGridView.Rows.Add();
			VegzettsegGridView.CurrentCell = VegzettsegGridView.Rows[hsz].Cells[VEGMEGNEVEZES.Index];
			ActiveControl = (Control)VegzettsegGridView;
		}
		#endregion

		#region emailTextBox_Validating
		/// <summary>
		/// An empty address is accepted, and only non-empty text has to pass the format check.
		/// </summary>
		private void emailTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!emailTextBox.Text.NullOrEmpty() && !Segedeszkoz.JoEmailFormatum(emailTextBox.Text))
				errorProviderAll.SetError(emailTextBox, "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz)");
			else
				errorProviderAll.SetError(emailTextBox, "");
		}
		#endregion

		#region hallgatoeTextBox_Validating
		/// <summary>
		/// Only the exact, case-sensitive text "I" shows the student ID field. Any other value
		/// hides it and empties it, so no ID remains without student status.
		/// </summary>
		private void hallgatoeTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (hallgatoeTextBox.Text == "I")
			{
				DiakIgSzamaTextBox.Enabled = DiakIgSzamaLabel.Enabled = true;
				DiakIgSzamaTextBox.Visible = DiakIgSzamaLabel.Visible = true;
			}
			else
			{
				DiakIgSzamaTextBox.Enabled = DiakIgSzamaLabel.Enabled = false;
				DiakIgSzamaTextBox.Visible = DiakIgSzamaLabel.Visible = false;
				DiakIgSzamaTextBox.Text = "";
			}
		}
		#endregion

		#region EgyszerusitettNapokBetolt
		/// <summary>
		/// Counts the days of the simplified-employment relationships that have both an entry and
		/// an exit date. Each one is clipped to the window from `HonapEleje(1)` to `HonapVege(12)`
		/// and to the `HonapEleje()` to `HonapVege()` window. The count is inclusive: entry on the
		/// 10th and exit on the 20th gives 10 + 1 = 11 days. The `(int)` cast drops any fraction of
		/// a day. Overlapping relationships are each added in full.
		/// </summary>
		private void EgyszerusitettNapokBetolt()
		{
			using (new HourGlass())
			{
				var bh1 = szemely.JOGVISZONY
					.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
				decimal honapnap = 0;
				decimal evesnap = 0;
				foreach (var k in bh1)
				{
					// Open or undated relationships are skipped, so the `.Value` reads below never
					// meet null.
					if (k.BELEPES == null) continue;
					if (k.KILEPES == null) continue;
					if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12), k.BELEPES, k.KILEPES))
					{
						var kb = Segedeszkoz.Kesobbi(k.BELEPES.Value, Segedeszkoz.HonapEleje(1));
						var ko = Segedeszkoz.Korabbi(k.KILEPES.Value, Segedeszkoz.HonapVege(12));
						evesnap += (int)(ko - kb).TotalDays + 1;
					}
					if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), k.BELEPES, k.KILEPES))
					{
						var kb = Segedeszkoz.Kesobbi(k.BELEPES.Value, Segedeszkoz.HonapEleje());
						var ko = Segedeszkoz.Korabbi(k.KILEPES.Value, Segedeszkoz.HonapVege());
						honapnap += (int)(ko - kb).TotalDays + 1;
					}
				}

				EgyszFoglNapokEvLabel.Text = evesnap.toStringHu(0, 0, false) + " nap";
				EgyszFoglNapokHoLabel.Text = honapnap.toStringHu(0, 0, false) + " nap";
			}
		}
		#endregion

		#region gyerVezNevTextBox_Validating
		/// <summary>
		/// The error is cleared first and set again only while the dependant group is enabled and
		/// the surname is empty.
		/// </summary>
		private void gyerVezNevTextBox_Validating(object sender, CancelEventArgs e)
		{
			errorProviderAll.SetError(gyerVezNevTextBox, "");
			if (EltartottgroupBox.Enabled)
				if (gyerVezNevTextBox.Text == "")
					errorProviderAll.SetError(gyerVezNevTextBox, "A vezetéknév nem lehet üres!");
		}
		#endregion
		#region nemeListControl_Validating
		/// <summary>
		/// An empty selected element means no gender is chosen.
		/// </summary>
		private void nemeListControl_Validating(object sender, CancelEventArgs e)
		{
			errorProviderAll.SetError(nemeListControl, "");
			if (nemeListControl.KivalasztottElem == "")
				errorProviderAll.SetError(nemeListControl, "Nem lehet üres!");
		}
		#endregion

		#region jogcimLista_Validated
		/// <summary>
		/// For the `MagzatB` title, the group is first reset through
		/// `EltartottGroupAlaphelyzet(true)`. The surname is then fixed to "Magzat" and every
		/// personal and address field is disabled. The other branch re-enables the fields but
		/// leaves their text, including "Magzat", as it is.
		/// </summary>
		private void jogcimLista_Validated(object sender, EventArgs e)
		{
			if (jogcimLista.KivalasztottAzon == Allando.EltartottJogJogcim.MagzatB)
			{
				EltartottGroupAlaphelyzet(true);

				gyerVezNevTextBox.Text = "Magzat";
				gyerVezNevTextBox.Enabled = false;
				gyerKerNevTextBox.Enabled = false;
				FogyatekkalEloChBox.Enabled = false;
				OrokbefogadottChBox.Enabled = false;
				aCsNevTextBox.Enabled = false;
				aUto1TextBox.Enabled = false;
				aUto2TextBox.Enabled = false;
				eAdoTextBox.Enabled = false;
				eTajTextBox.Enabled = false;
				eSzulIdoTextBox.Enabled = false;
				eSzulHelyTextBox.Enabled = false;
				eIrszamTextBox.Enabled = false;
				eHelysegTextBox.Enabled = false;
				eKozterulTextBox.Enabled = false;
				eKoztJellListaControl.Enabled = false;
				eHSzTextBox.Enabled = false;
				eEpuletTextBox.Enabled = false;
				eLepcsoTextBox.Enabled = false;
				eEmeletTextBox.Enabled = false;
				eAjtoTextBox.Enabled = false;
			}
			else
			{
				gyerVezNevTextBox.Enabled = true;
				gyerKerNevTextBox.Enabled = true;
				FogyatekkalEloChBox.Enabled = true;
				OrokbefogadottChBox.Enabled = true;
				aCsNevTextBox.Enabled = true;
				aUto1TextBox.Enabled = true;
				aUto2TextBox.Enabled = true;
				eAdoTextBox.Enabled = true;
				eTajTextBox.Enabled = true;
				eSzulIdoTextBox.Enabled = true;
				eSzulHelyTextBox.Enabled = true;
				eIrszamTextBox.Enabled = true;
				eHelysegTextBox.Enabled = true;
				eKozterulTextBox.Enabled = true;
				eKoztJellListaControl.Enabled = true;
				eHSzTextBox.Enabled = true;
				eEpuletTextBox.Enabled = true;
				eLepcsoTextBox.Enabled = true;
				eEmeletTextBox.Enabled = true;
				eAjtoTextBox.Enabled = true;
			}
		}
		#endregion

		#region KulfoldiSzamlaChBox_Validated
		private void KulfoldiSzamlaChBox_Validated(object sender, EventArgs e)
		{
			// A foreign account takes up to 31 alphanumeric characters; a domestic one uses the
			// three groups of eight digits. Under Mono a new Mask clears the text, so the typed
			// number is put back.
			string szamla = szamalaszamTextBox.Text;
			// In a `MaskedTextBox` mask, 'a' is an optional alphanumeric position and '0' is a
			// required digit. So a domestic number must fill all 24 digits, while a foreign one
			// may be shorter.
			if (KulfoldiSzamlaChBox.IGEN)
				szamalaszamTextBox.Mask = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
			else
			{
				szamalaszamTextBox.Mask = "00000000-00000000-00000000";
			}
			szamalaszamTextBox.Text = szamla;
		}
		#endregion

		#region EUAdoazonTextBox_Enter
		private void EUAdoazonTextBox_Enter(object sender, EventArgs e)
		{
			// The offsets are relative to the box: one box width to the left and one box height
			// down, so the tip sits below and left of the field.
			toolTip.Show("Az EU más tagállamában illetőséggel\nendelkező adózó részére az illetőségének\ntagállama által kiadott adószonosító szám.\n" +
				"Nem más EU - tagállamban lévő illetőség\nesetén a mezőt nem kitölteni!",
				EUAdoazonTextBox, -1 * EUAdoazonTextBox.Width, EUAdoazonTextBox.Height);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// When `disposing` is false, only the base class runs, and no managed objects such as
			// `components` are touched.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
