/*
 * Edits, for the record selected by JogAzon, a year of monthly regular and non-regular amounts and
 * a list of absences, saves them through the shared database context, and builds an OEPIgazolas
 * report shown in the report viewer. GridBetolt fills both grids from the database and must run
 * after JogAzon is set. The load button, F key or RiportElkeszit then validates the monthly grid,
 * saves both grids, narrows the grid panel and shows the report. The save button only validates
 * and saves, and absences can be deleted by button or by row deletion. Kiszamolt records whether a
 * report has been built since the grids were last reloaded.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
	public partial class OEPIgazolasControl : UserControl
	{
		/// <summary>
		/// Left-panel widths given to SplitterDistance: narrow while the report is shown, wide
		/// while the grids are being edited.
		/// </summary>
		const int BecsukottGridSzelesseg = 30;
		const int KinyitottGridSzelesseg = 450;


		public int JogAzon { get; set; }
		/// <summary>
		/// Set true each time a report is built from the grid; GridBetolt resets it to false.
		/// </summary>
		public Boolean Kiszamolt { get; set; }

		/// <summary>
		/// Both lists are taken from the most recently built OEPIgazolas.
		/// </summary>
		public List<OEPIgazolas.JovEllatott> JovedelemmelEllatott { get; set; }
		public List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok { get; set; }

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public OEPIgazolasControl()
		{
			InitializeComponent();
			Kiszamolt = false;
		}

		/// <summary>
		/// Reloads the grids and saves them straight back, which creates any missing month records,
		/// then shows the report. Unlike IgazolasMegjelenites, it leaves Kiszamolt unchanged.
		/// </summary>
		public void AdatokElokeszitese()
		{
			GridBetolt();
			JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY
					.FirstOrDefault(j => j.JOGAZON == JogAzon);
			AdatokMentese(jogviszony);            
			var jovedelem = GridAdatokFeldolgozasa();
			var igazolas = new OEPIgazolas(JogAzon, jovedelem);

			OEPReportViewer.FoRiport = igazolas;
			OEPReportViewer.Betolt();
			JovedelemmelEllatott = igazolas.JovedelemmelEllatott;
			JovElNemlatottAdatok = igazolas.JovElNemlatottAdatok;
		}

		public void IgazolasMegjelenites()
		{
			var jovedelem = GridAdatokFeldolgozasa();
			var igazolas = new OEPIgazolas(JogAzon, jovedelem);

			OEPReportViewer.FoRiport = igazolas;
			OEPReportViewer.Betolt();
			JovedelemmelEllatott = igazolas.JovedelemmelEllatott;
			JovElNemlatottAdatok = igazolas.JovElNemlatottAdatok;
			Kiszamolt = true;
			// From here on, the absence grid is given the control's error provider.
			GridViewTavollet.errorProvider = errorProvider;
			BetoltButton.Enabled=true;
		}

		/// <summary>
		/// Yields one entry per monthly row in grid order, with amounts parsed from the displayed
		/// text, so unsaved edits are included.
		/// </summary>
		private List<OEPIgazolas.JovEllatott> GridAdatokFeldolgozasa()
		{
			var jogviszony = new List<OEPIgazolas.JovEllatott>();
			foreach (DataGridViewRow row in GridView.Rows)
			{
				OEPIgazolas.JovEllatott jovedelem= new OEPIgazolas.JovEllatott();
				jovedelem.Ho = row.Cells["HO"].FormattedValue.ToString();
				jovedelem.NemRendszMult = row.Cells["NEMRENDSZERES"].FormattedValue.ToString().toDecimal();
				jovedelem.RendszMult= row.Cells["RENDSZERES"].FormattedValue.ToString().toDecimal();
				jogviszony.Add(jovedelem);
			}
			return jogviszony;
		}

		/// <summary>
		/// The absence grid is loaded first. The monthly records are then reloaded from the store
		/// so that changes made elsewhere appear, replacing stale cached values.
		/// </summary>
		public void GridBetolt()
		{
			
			ElozoTavolletGridBetolt();


			//Az adatok újratöltése a contextus alapján.
			Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY
				.SelectMany(sz => sz.JOGVISZONY)
				.SelectMany(j => j.EGBiztJarulekElozoEv));


			OEPReportViewer.Clear();

			var dbJogviszonyAdatok = Adatbazis.DB.PellaLorBer.EGBiztJarulekElozoEv
							.Where(j => j.JOGAZON == JogAzon).ToList();

			GridView.Rows.Clear();

			// Always builds twelve rows. A month with no record, such as 3, gets only the label
			// "03" and empty amount cells, and that label is parsed back with int.Parse when
			// saving.
			for (int i = 1; i <= 12; i++)
			{
				var jogviszony = dbJogviszonyAdatok.FirstOrDefault(r => r.Ho == i);

				if (jogviszony == null)
				{
					GridView.Rows.Add(i.ToString("D2"));
					continue;
				}

				GridView.Rows.Add(i.ToString("D2"),
				jogviszony.RendszeresJarulekAlap.toStringOsszegUres(),
				jogviszony.NemRendszeresJarulekAlap.toStringOsszegUres());
			}
			splitContainer.SplitterDistance = KinyitottGridSzelesseg;
			Kiszamolt = false;
		}

		/// <summary>
		/// Stops silently when no JOGVISZONY matches or a monthly cell holds an error; otherwise it
		/// saves first and only then builds the report and moves focus to the viewer.
		/// </summary>
		private void BetoltButton_Click(object sender, EventArgs e)
		{
			JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY
					.FirstOrDefault(j => j.JOGAZON == JogAzon);

			if (jogviszony == null)
				return;
			if (HaviAdatHibas())
				return;
			AdatokMentese(jogviszony);

			splitContainer.SplitterDistance = BecsukottGridSzelesseg;
			IgazolasMegjelenites();

			ActiveControl = OEPReportViewer;
		}


		/// <summary>
		/// True when a monthly cell holds an error; the grid is then marked and nothing may be saved.
		/// </summary>
		private bool HaviAdatHibas()
		{
			foreach (DataGridViewRow item in GridView.Rows)
				if (!GridView.NincsSorHiba(item.Index))
				{
					errorProvider.SetError(GridView, "Hibásan kitöltött mezők!");
					return true;
				}
			errorProvider.SetError(GridView, "");
			return false;
		}

		/// <summary>
		/// Writes each month as an update or insert keyed on JogAzon and month number, with new
		/// records added to the JOGVISZONY's collection. Each absence row's Tag holds its loaded
		/// entity; a null Tag marks a row typed since the last load, which gets a new entity.
		/// </summary>
		private void AdatokMentese(JOGVISZONY jogviszony)
		{
			foreach (DataGridViewRow row in GridView.Rows)
			{
				int honap = int.Parse(row.Cells["HO"].FormattedValue.ToString());
				EGBiztJarulekElozoEv EgbiztJarulek = Adatbazis.DB.PellaLorBer.EGBiztJarulekElozoEv
					.FirstOrDefault(j => j.JOGAZON == JogAzon && j.Ho == honap);
				if (EgbiztJarulek == null)
				{
					EgbiztJarulek = new EGBiztJarulekElozoEv() { Ho = honap };
					jogviszony.EGBiztJarulekElozoEv.Add(EgbiztJarulek);
				}
				EgbiztJarulek.RendszeresJarulekAlap = row.Cells["RENDSZERES"].FormattedValue.ToString().toDecimal();
				EgbiztJarulek.NemRendszeresJarulekAlap = row.Cells["NEMRENDSZERES"].FormattedValue.ToString().toDecimal();
			}

			foreach (DataGridViewRow row in GridViewTavollet.Rows)
			{
				// The placeholder new row and rows with no reason chosen are skipped.
				if (!row.IsNewRow && row.Cells["TAVOK"].Value != null)
				{
					var tavollet = (ElozoTavollet)row.Tag;
					if (tavollet == null)
					{
						tavollet = new ElozoTavollet();
						tavollet.JOGAZON = JogAzon;
						Adatbazis.DB.PellaLorBer.AddToElozoTavollet(tavollet);
					}

					// An empty or unparsable date is stored as Segedeszkoz.TavoliJovo.
					tavollet.DatumTol = row.Cells["KEZDET"].FormattedValue.ToString().DatumStringbol() ?? Segedeszkoz.TavoliJovo;
					tavollet.DatumIg = row.Cells["VEG"].FormattedValue.ToString().DatumStringbol() ?? Segedeszkoz.TavoliJovo;
					// The reason cell holds the Azon value of its combo item, parsed and cast to
					// int.
					tavollet.TavolletOKAzonosito = (int)(row.Cells["TAVOK"]).Value.ToString().toDecimal();
				}
			}
            Adatbazis.DB.SaveDB();
			// The reload tags newly inserted rows with their entities, so a second save updates
			// them rather than inserting them again.
			ElozoTavolletGridBetolt();
		}

		private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCell cell = this.GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

			// dec keeps 0 when the cell is empty, so an empty cell is rewritten with the text
			// produced from a rounded zero.
			decimal dec = 0;
			if (cell.OwningColumn.Name == "NEMRENDSZERES" ||
				cell.OwningColumn.Name == "RENDSZERES")
            {
                // An empty cell counts as valid; it is saved as the result of toDecimal on the
                // formatted text, the same as any other entry. A valid entry is rewritten as the
                // rounded amount; invalid input keeps the typed text and its error text, which
                // stops the save.
                if (cell.FormattedValue.ToString().Equals("") ||cell.FormattedValue.ToString().tryToDecimal(out dec))
				{
					cell.ErrorText = "";
					cell.Value = dec.Kerekit().toStringNyomtatvany();
				}
				else
					cell.ErrorText = "Hibás számformátum!";
			}
		}

		private void OEPIgazolasControl_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				ActiveControl=GridView;
			}
		}
		/// <summary>
		/// F and M with no modifier, and Ctrl+T, click the matching buttons. Keys handled here
		/// return true and go no further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Boolean result = true;
			if (keyData == Keys.F)
			{
				BetoltButton.PerformClick();
			}
			else if (keyData == Keys.M)
			{
				MentesButton.PerformClick();
			}
			else if (keyData == (Keys.Control | Keys.T))
			{
				TorlesButton.PerformClick();
			}
			else
			{
				result = base.ProcessCmdKey(ref msg, keyData);
			}

			return result;
		}

		/// <summary>
		/// With RiportMegjelenit the data are saved and the report is shown first, unless a monthly
		/// cell holds an error; without it the report is built from the current grid contents and
		/// nothing is saved.
		/// </summary>
		public RiportAlap RiportElkeszit(Boolean RiportMegjelenit = false)
		{
			// When RiportMegjelenit is set, the report is built twice: once by the load button and
			// again below. The second build is not loaded into the viewer.
			if (RiportMegjelenit)
			{
				BetoltButton.PerformClick();
			}
			var jovedelem = GridAdatokFeldolgozasa();
			var igazolas = new OEPIgazolas(JogAzon, jovedelem);

			OEPReportViewer.FoRiport = igazolas;
			JovedelemmelEllatott = igazolas.JovedelemmelEllatott;
			JovElNemlatottAdatok = igazolas.JovElNemlatottAdatok;
			Kiszamolt = true;
			return OEPReportViewer.FoRiport;
		}

		/// <summary>
		/// Only rows loaded from the database carry an entity to delete. SaveDB runs even when the
		/// Tag is null.
		/// </summary>
		private void GridViewTavollet_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
		{
            ElozoTavollet tavollet = (ElozoTavollet)e.Row.Tag;
            if (tavollet != null)
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(tavollet);
            }
            Adatbazis.DB.SaveDB();
		}

		/// <summary>
		/// The combo items are filled only once, with unpaid reasons only, and their Azon becomes
		/// each cell's value. Only absences with an unpaid reason are listed. Each row's Tag
		/// receives its entity so that saving and deleting can find it.
		/// </summary>
		public void ElozoTavolletGridBetolt()
		{
            DataGridViewComboBoxColumn TavokColumn = (DataGridViewComboBoxColumn)GridViewTavollet.Columns["TAVOK"];
            if (TavokColumn.Items.Count == 0)
            {
                TavokColumn.Items.Clear();
                TavokColumn.ValueMember = "Azon";
                TavokColumn.DisplayMember = "Szoveg";
                foreach (var item in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.FIZETETT == false))
                {
                    TavokColumn.Items.Add(new { Azon = item.TAVOKAZ, Szoveg = item.NEV });
                }
            }
            // Entities are refreshed before filtering so that rows saved or deleted elsewhere are
            // reflected.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.ElozoTavollet);


			var elozoTavollet = Adatbazis.DB.PellaLorBer.ElozoTavollet.Where(j => j.JOGAZON == JogAzon && j.TAVOK.FIZETETT == false).ToList();

			GridViewTavollet.Rows.Clear();
			foreach (var tavollet in elozoTavollet)
			{
				int rowIndex = GridViewTavollet.Rows.Add(tavollet.DatumTol.toStringSpecHu(),
                                                tavollet.DatumIg.toStringSpecHu(),
                                                 tavollet.TavolletOKAzonosito);

                GridViewTavollet.Rows[rowIndex].Tag = tavollet;
			}
		}

		private void GridViewTavollet_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// The cell is not checked while its row has row-level error text.
			if (GridViewTavollet.Rows[e.RowIndex].ErrorText != "")
                return;

			DataGridViewCell cell = this.GridViewTavollet.Rows[e.RowIndex].Cells[e.ColumnIndex];

			if (GridViewTavollet.Columns[e.ColumnIndex].Name == "KEZDET")
			{
				if (!cell.FormattedValue.ToString().DatumEllenorzes())
				{
					cell.ErrorText = "Érvénytelen dátum!";
				}
				else
				{
					cell.ErrorText = "";
					// A valid date is rewritten in the toStringSpecHu form, matching how loaded
					// dates are shown.
					cell.Value = cell.FormattedValue.ToString().DatumStringbol().toStringSpecHu();
				}
			}
			if (GridViewTavollet.Columns[e.ColumnIndex].Name == "VEG")
			{
				if (!cell.FormattedValue.ToString().DatumEllenorzes())
				{
					cell.ErrorText = "Érvénytelen dátum!";
				}
				else
				{
					cell.ErrorText = "";
					cell.Value = cell.FormattedValue.ToString().DatumStringbol().toStringSpecHu();
				}
			}
			if (GridViewTavollet.Columns[e.ColumnIndex].Name == "TAVOK")
			{
				if (cell.FormattedValue.ToString()=="")
				{
					cell.ErrorText = "A mező kitöltése kötelező!";
					return;
				}
				cell.ErrorText = "";
			}
		}

		private void MentesButton_Click(object sender, EventArgs e)
		{
			// Validating every cell first sets error text on cells never edited, such as a missing
			// reason. Absence errors are then reported before monthly ones.
			GridViewTavollet.ValidateAllCell();
			foreach (DataGridViewRow item in GridViewTavollet.Rows)
			{
				if(!item.IsNewRow)
				 if (!GridViewTavollet.NincsSorHiba(item.Index))
				{
					errorProvider.SetError(GridViewTavollet, "Hibásan kitöltött mezők!");
					return;
				}
			}

			errorProvider.SetError(GridViewTavollet, "");
			if (HaviAdatHibas())
				return;

			JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);

			if (jogviszony == null)
				return;
			AdatokMentese(jogviszony);
		}

		private void GridViewTavollet_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling the event suppresses the grid's default error dialog, and Cancel cancels
			// the operation that raised the error.
			e.Cancel = true;
		}

		private void TorlesButton_Click(object sender, EventArgs e)
		{
			// The placeholder new row has no record and is ignored. The entity is deleted and
			// saved before the grid row is removed.
			if (GridViewTavollet.CurrentCell != null && !GridViewTavollet.CurrentCell.OwningRow.IsNewRow)
			{
                ElozoTavollet tavollet = (ElozoTavollet)GridViewTavollet.CurrentCell.OwningRow.Tag;
                if (tavollet != null)
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(tavollet);
                }
                Adatbazis.DB.SaveDB();
				GridViewTavollet.Rows.Remove(GridViewTavollet.CurrentCell.OwningRow);
			}

		}
	}
}
