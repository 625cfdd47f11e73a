/*
 * Maintains the imported leaver-data sheet ("hozott kilépő adatlap") for a chosen employment
 * record (JOGVISZONY). The first tab lists records and ticks those that already hold sheet data.
 * Switching to the second tab loads the selected record into this form's `jogviszony` field. It
 * then builds the grid from the row definitions in CSVReader.KilepoAdatlap, where each cell's Tag
 * holds the field label. Finally it fills the grid and the contribution boxes from the stored
 * data. Saving maps tagged cells back to KilepoAdatlapAdat rows by label and copies the boxes into
 * the record; deleting clears both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using ClassExtensions;

namespace Ber
{
	/// <summary>
	/// Hozott kilépő adatlap karbantartás főablaka;
	/// </summary>
	public partial class HozottKilepoAdatlapForm : OsForm
	{
		/// <summary>
		/// JOGAZON of the record whose sheet is currently built; -1 means none has been loaded yet.
		/// </summary>
		int UtolsoJogazon = -1;
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

		public event BezarEventHandler BezarEvent;
		public delegate void BezarEventHandler();

		/// <summary>
		/// The record being edited, shared by the load, save and delete paths; it stays null until
		/// the second tab has been opened with a selection.
		/// </summary>
		private JOGVISZONY jogviszony;

		public HozottKilepoAdatlapForm( )
		{
			InitializeComponent();

			BillentyukezelesOsFormon = true;
			EscGomb = this.megseButton;
			CtrlEnterGomb = this.okButton;
			TorlesGomb = this.TorlesButton;
			FoTabControl = this.tabControl;

			// Validation errors raised inside the grid go to the form-wide provider that
			// okButton_Click checks before saving.
			AdatlapGridView.errorProvider = this.errorProviderAll;
			AdatlapGridView.AtugorjaNemolvashatoCellakat = true;

			// a gridbe betöltjük a jogviszonyokat
			jogviszonyGrid.GridBetoltese( CustomControls.JogviszonyGrid.SpecTipus.HozottKilepoAdatlap );

			// Read-only check-box column that FrissitVaneAdatlap ticks for records that already
			// have sheet data.
			DataGridViewCheckBoxColumn oszlop = new DataGridViewCheckBoxColumn();
			oszlop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			oszlop.HeaderText = " "; 
			oszlop.Name = "VANADATLAP";
			oszlop.Width = 30;
			oszlop.ReadOnly = true;

			// Inserted after GridBetoltese has built the grid's columns, and before
			// FrissitVaneAdatlap, which looks the cell up by the name VANADATLAP.
			this.jogviszonyGrid.Columns.Insert(0, oszlop);

			FrissitVaneAdatlap();

			this.ActiveControl = jogviszonyGrid;
		}

		private void FrissitVaneAdatlap()
		{
			// Refreshes the record data before counting, so the ticks reflect what is currently
			// stored.
			Adatbazis.DB.JogviszonyokFrissitese();

			// One projection per record, so the per-row lookup below works on a list in memory.
			var adatok=Adatbazis.DB.PellaLorBer.JOGVISZONY
				.Select( j => new {
					JOGAZON=j.JOGAZON,
					KilepoAdatok=j.KilepoAdatlapAdat.Count,
					betegsz=j.HozottElozolegKivettBetegszabadsagNapok,
					egysznapok=j.HozottEddigiEgyszFoglNapok
				} ).ToList();
			foreach (DataGridViewRow sor in jogviszonyGrid.Rows)
			{
				int sorJogazon = jogviszonyGrid.SorJogazon(sor);
				var jv = adatok.FirstOrDefault( j => j.JOGAZON == sorJogazon );
				// Grid rows whose record is not in the projection are left unchanged.
				if (jv==null) continue;
				// A row is ticked when the record has at least one KilepoAdatlapAdat row, or a
				// non-null, non-zero count of previously taken sick-leave days or employment days.
				// For example, 0 data rows, null sick-leave days and 5 employment days gives a
				// tick.
				if (jv.KilepoAdatok <= 0 && (jv.betegsz==null || jv.betegsz==0) && (jv.egysznapok==null || jv.egysznapok==0)) continue;
				((DataGridViewCheckBoxCell)sor.Cells["VANADATLAP"]).Value = true;
			}
		}

		private void AdatlapGridLetrehozasa()
		{
			// The grid is hidden while it is rebuilt and shown again at the end.
			AdatlapGridView.Visible = false;
			AdatlapGridView.Rows.Clear();
			
			var koltNyilatkozatok = CSVReader.KilepoAdatlap.OrderBy(k => k.KepernyoSorrend);
			// The first header row comes before every data row, so the first data row has index 1,
			// which tabControl_SelectedIndexChanged relies on.
			AdatlapGridView.BelsoFejlecSor( AdatlapGridView.Rows.Add("", "A.AZ ÖSSZEVONT ADÓALAPBA TARTOZÓ JÖVEDELMEK(BEVÉTELEK)", "", "Bevétel\nb", "Költség\nc", "Jövedelem\nd") );

			foreach (var sor in koltNyilatkozatok)
			{
				int ujSor=AdatlapGridView.Rows.Add(sor.Sorszam.ToString(), sor.Megnevezes);

				// A column with a definition gets that label as the cell Tag, which save, load and
				// validation use as the key. A column without one is marked with VakMezo instead.
				if (sor.A_Oszlop != null) AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].Tag = sor.A_Oszlop;
				else AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].VakMezo( true );
				if (sor.B_Oszlop != null) AdatlapGridView.Rows[ujSor].Cells["BOSZLOP"].Tag = sor.B_Oszlop;
				else AdatlapGridView.Rows[ujSor].Cells["BOSZLOP"].VakMezo( true );
				if (sor.C_Oszlop != null) AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].Tag = sor.C_Oszlop;
				else AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].VakMezo( true );
				if (sor.D_Oszlop != null) AdatlapGridView.Rows[ujSor].Cells["DOSZLOP"].Tag = sor.D_Oszlop;
				else AdatlapGridView.Rows[ujSor].Cells["DOSZLOP"].VakMezo( true );
				if (sor.E_Oszlop != null) AdatlapGridView.Rows[ujSor].Cells["EOSZLOP"].Tag = sor.E_Oszlop;
				else AdatlapGridView.Rows[ujSor].Cells["EOSZLOP"].VakMezo( true );

				// Only rows whose Azonosito does not start with "H" can receive a drop-down,
				// chosen by row number.
				if (sor.Azonosito.FixHossz(1) != "H")
				{
					if (sor.Sorszam == 2 || sor.Sorszam == 3 || sor.Sorszam == 6 || sor.Sorszam == 7)
						KoltNyilatkozatCombo( ujSor );
					else if (sor.Sorszam == 612)
						CsaladtamogatasiCombo( ujSor );
				}
				
				// Section header rows are added right after the row that closes the previous
				// section, so they depend on the KepernyoSorrend ordering above.
				if (sor.Sorszam == 65)  // B. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK
				{
					AdatlapGridView.BelsoFejlecSor( AdatlapGridView.Rows.Add("", "B. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK", "a", "Kifizetés alapjául\nszolgáló\nbruttó összeg\nb", "Az adó\nalapja\nc", "Az adóalapot\nterhelő adó\nd", "A levont adó\ne") );
				}
				else if (sor.Sorszam == 176)  // C. EGYÉB ADATOK
				{
					AdatlapGridView.BelsoFejlecSor( AdatlapGridView.Rows.Add("", "C. EGYÉB ADATOK", "","","a","b") );
				}
				else if (sor.Sorszam == 57)  // D. CSALÁDI JÁRULÉKKEDVEZMÉNNYEL KAPCSOLATOS TÁJÉKOZTATÁS
				{
					AdatlapGridView.BelsoFejlecSor( AdatlapGridView.Rows.Add("", "D. CSALÁDI JÁRULÉKKEDVEZMÉNNYEL KAPCSOLATOS TÁJÉKOZTATÁS", "Járulékalapot képező\njövedelem\na)", "Megállapított\ntb-járulék v. ny.járulék\nösszege\nb)", "Évközben\nérvényesített\ncsaládi\njár.kedvezmény összege\nc)", "Levont\njárulékok\nösszege\nd)") );
				}
				else if (sor.Azonosito == "HOsszesen")  // E. SZOCIÁLIS HOZZÁJÁRULÁSI ADÓVAL KAPCSOLATOS TÁJÉKOZTATÁS
				{
					AdatlapGridView.BelsoFejlecSor( AdatlapGridView.Rows.Add("", "E. SZOCIÁLIS HOZZÁJÁRULÁSI ADÓVAL KAPCSOLATOS TÁJÉKOZTATÁS", "a", "b", "", "") );
				}
			}
			AdatlapGridView.Visible = true;
		}

		private void KoltNyilatkozatCombo( int ujSor )
		{
			// The Tag is copied first because the replacement combo cell starts without one.
			// Re-attaching it at the end keeps the combo findable by FindCellbyTag and includes it
			// when saving.
			object tag = AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].Tag;
			DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
			AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"] = combo;
			combo.Items.Clear();
			combo.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			combo.DropDownWidth = 580;
			combo.FlatStyle = FlatStyle.Flat;
			combo.ValueMember = "Azon";
			combo.DisplayMember = "Szoveg";
			// The blank item with Azon -1 stands for "no choice"; AdatokMentese stores it as a
			// null number.
			combo.Items.Add( new { Azon = -1, Szoveg = "" } );
			foreach (var sor in new Allando.KoltsegelszamoloasiNyilatkozat().ToList())
			{
				combo.Items.Add( new { Azon = sor.Azon, Szoveg = sor.Azon + "-" + sor.Szoveg } );
			}
			combo.Tag = tag;
		}

		private void CsaladtamogatasiCombo( int ujSor )
		{
			// Same replacement as KoltNyilatkozatCombo, applied to column C with a different
			// option list.
			object tag = AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].Tag;
			DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
			AdatlapGridView.Rows[ujSor].Cells["COSZLOP"] = combo;
			combo.Items.Clear();
			combo.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			combo.DropDownWidth = 250;
			combo.FlatStyle = FlatStyle.Flat;
			combo.ValueMember = "Azon";
			combo.DisplayMember = "Szoveg";
			combo.Items.Add( new { Azon = -1, Szoveg = "" } );
			foreach (var sor in new Allando.CsaladVHazasMegosztasAdatlap().ToList())
			{
				combo.Items.Add( new { Azon = sor.Azon, Szoveg = sor.Azon + "-" + sor.Szoveg } );
			}
			combo.Tag = tag;
		}

		private void AdatlapGrifFeltoltese( )
		{
			// Reloads the stored rows, then deletes those with neither a string nor a number value
			// and saves. These include rows where a drop-down was saved on its blank -1 item.
			Adatbazis.DB.Ujratolt(jogviszony.KilepoAdatlapAdat);
			var araAd = jogviszony.KilepoAdatlapAdat.Where( k => k.StringErtek==null && !k.SzamErtek.HasValue  ).ToList();
			foreach (var ad in araAd)
			{
				Adatbazis.DB.PellaLorBer.DeleteObject( ad );
			}
			Adatbazis.DB.SaveDB( true, true , false);          

			if (jogviszony==null) return;

			foreach (var sor in jogviszony.KilepoAdatlapAdat)
			{
				// Each stored row is matched to a grid cell by its label. A string value takes
				// precedence over the number; a label with no matching cell is only logged.
				DataGridViewCell aktualisCell=AdatlapGridView.FindCellbyTag( sor.Cimke );
				if (aktualisCell != null)
				{
					if (sor.StringErtek != null)
						aktualisCell.Value = sor.StringErtek;
					else aktualisCell.Value = sor.SzamErtek.toStringHu();
				}
				else log.ErrorFormat( "hiányzó mező a hozott kilepő adatlapnál: {0}", sor.Cimke );
			}

			NevLabel.Text = "Név: " + Segedeszkoz.TeljesNev( jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani );
			NevLabel.Visible = true;

			// Null stored values show as 0 in the boxes.
			BetegSzabNapokCalcBox.ValueDecimal = jogviszony.HozottElozolegKivettBetegszabadsagNapok.GetValueOrDefault();
			EgyszFogNapokCalcBox.ValueDecimal = jogviszony.HozottEddigiEgyszFoglNapok.GetValueOrDefault();
			NyugJarAlapCalcBox.ValueDecimal = jogviszony.HozottElozoNyugdijJarulekAlap.GetValueOrDefault();
			NyugJarKedvCalcBox.ValueDecimal = jogviszony.HozottNyugdijJarulekKedv.GetValueOrDefault();
			NyugJarLevontCalcBox.ValueDecimal = jogviszony.HozottNyugdijJarulekLevont.GetValueOrDefault();
			TbJarAlapCalcBox.ValueDecimal = jogviszony.HozottTbJarulekAlap.GetValueOrDefault();
			TbJarKedvCalcBox.ValueDecimal = jogviszony.HozottTbJarulekKedv.GetValueOrDefault();
			TbJarLevontCalcBox.ValueDecimal = jogviszony.HozottTbJarulekLevont.GetValueOrDefault();
			EgbiztJArAlapCalcBox.ValueDecimal = jogviszony.HozottElozoEgbiztJarulekAlap.GetValueOrDefault();
			TermEgbiztJArKedvCalcBox.ValueDecimal = jogviszony.HozottTermEgbiztJarulekKedv.GetValueOrDefault();
			TermEgbiztJArLevontCalcBox.ValueDecimal = jogviszony.HozottTermEgbiztJarulekLevont.GetValueOrDefault();
			PenzEgbiztJArKedvCalcBox.ValueDecimal = jogviszony.HozottPenzbEgbiztJarulekKedv.GetValueOrDefault();
			PenzEgbiztJArLevontCalcBox.ValueDecimal = jogviszony.HozottPenzbEgbiztJarulekLevont.GetValueOrDefault();
			MunkPiaciJArLevontCalcBox.ValueDecimal = jogviszony.HozottMunkaPiaciJarLevont.GetValueOrDefault();
			RakerulChBox.Text = jogviszony.HozottJarulekAdatokIgazolasra ? "X": "";

		}

		private bool AdatokMentese()
		{
			try
			{
				foreach (DataGridViewCell cell in AdatlapGridView.AllCells())
				{
					// Read-only and untagged cells (names, headers, VakMezo cells) hold no sheet
					// data.
					if (cell.ReadOnly || cell.Tag==null)continue;
					var mezoCimke = cell.Tag.ToString();
					var adat = jogviszony.KilepoAdatlapAdat.FirstOrDefault( k => k.Cimke == mezoCimke );
					if (adat == null)
					{
						// A new row is created only for a non-empty cell, so blank cells do not
						// add empty records.
						if (cell.FormattedValue.ToString() == "") continue;
						adat = new KilepoAdatlapAdat();
						adat.Cimke = mezoCimke;
						jogviszony.KilepoAdatlapAdat.Add( adat );
					}
                    decimal tmp;
					// A value that parses as a decimal is stored as a number and clears any
					// earlier string. For example, a combo on item 3 stores 3, while a combo on
					// the blank item (-1) stores null and the row is deleted on the next load.
					if ( decimal.TryParse( cell.Value.ToString(), out tmp  ))
					{
                        if (cell is DataGridViewComboBoxCell && tmp == -1) adat.SzamErtek = null;
                        else adat.SzamErtek = tmp;
                        adat.StringErtek = null;
					}
					else
					{
						// Text that does not parse is stored as its displayed form.
						adat.SzamErtek = null;
						adat.StringErtek = cell.FormattedValue.ToString();
					}
				}

				// The day counts are stored as whole numbers; the boxes allow no decimal places.
				jogviszony.HozottElozolegKivettBetegszabadsagNapok = (int)BetegSzabNapokCalcBox.ValueDecimal;
				jogviszony.HozottEddigiEgyszFoglNapok = (int)EgyszFogNapokCalcBox.ValueDecimal;
				jogviszony.HozottElozoNyugdijJarulekAlap = NyugJarAlapCalcBox.ValueDecimal;
				jogviszony.HozottNyugdijJarulekKedv = NyugJarKedvCalcBox.ValueDecimal;
				jogviszony.HozottNyugdijJarulekLevont = NyugJarLevontCalcBox.ValueDecimal;
				jogviszony.HozottTbJarulekAlap = TbJarAlapCalcBox.ValueDecimal;
				jogviszony.HozottTbJarulekKedv = TbJarKedvCalcBox.ValueDecimal;
				jogviszony.HozottTbJarulekLevont = TbJarLevontCalcBox.ValueDecimal;
				jogviszony.HozottElozoEgbiztJarulekAlap = EgbiztJArAlapCalcBox.ValueDecimal;
				jogviszony.HozottTermEgbiztJarulekKedv = TermEgbiztJArKedvCalcBox.ValueDecimal;
				jogviszony.HozottTermEgbiztJarulekLevont = TermEgbiztJArLevontCalcBox.ValueDecimal;
				jogviszony.HozottPenzbEgbiztJarulekKedv = PenzEgbiztJArKedvCalcBox.ValueDecimal;
				jogviszony.HozottPenzbEgbiztJarulekLevont = PenzEgbiztJArLevontCalcBox.ValueDecimal;
				jogviszony.HozottMunkaPiaciJarLevont = MunkPiaciJArLevontCalcBox.ValueDecimal;
				jogviszony.HozottJarulekAdatokIgazolasra = RakerulChBox.Text == "X" ? true : false;
				
				// Any exception while copying or saving is logged and reported as false, so no
				// confirmation message appears.
				return Adatbazis.DB.SaveDB(true,true,false);
			}
			catch (Exception ex) 
			{
				log.Error("hozott kilepő lap mentési hiba", ex);
				return false;
			}
		}

		private void okButton_Click( object sender, EventArgs e )
		{
			ValidateChildren();
			Control hibasControl;
			// A false result from VaneHiba sends the control it reports to HibasKontrolKezeles.
			// Only a true result leads to saving.
			if (!VaneHiba( this, errorProviderAll, out hibasControl ))
				HibasKontrolKezeles( hibasControl );
			else
			{
				if (AdatokMentese())
				{
					MsgBox.Informacio( "Adatok elmentve.", "Információ" );
				}
			}
		}

		private void megseButton_Click( object sender, EventArgs e )
		{
			// Closing is skipped unless the user confirms; No is the default button.
			if (MsgBox.Kerdes( "Bezárja az oldalt?", "Kérdés", MessageBoxDefaultButton.Button2 ) == MsgBoxDialogResult.No)
				return;
			BezarEvent();
			this.Close();
		}

		private void AdatlapGridView_CellValidated( object sender, DataGridViewCellEventArgs e )
		{
			var cell = AdatlapGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			// Validation applies only to editable tagged cells, and the cell labelled "175-A" is
			// left as typed.
			if (cell.ReadOnly || cell.Tag==null)return;
			if (cell.Tag.ToString() == "175-A")return;
			decimal szam = 0;
			// Combo cells are not checked. Empty text stays empty, a number is rewritten with
			// toStringHu, and anything else gets an error mark that the error provider picks up on
			// save.
			if (!(cell is DataGridViewComboBoxCell))
			{
				if (cell.FormattedValue.ToString() == "")
				{
					cell.Value = "";
					cell.ErrorText = "";
				}
				else if (decimal.TryParse( cell.FormattedValue.ToString(), out szam ))
				{
					cell.Value = szam.toStringHu();
					cell.ErrorText = "";
				}
				else cell.ErrorText = "Hibás érték!";
			}
			// Focus is put back on the validated cell.
			AdatlapGridView.CurrentCell = cell;
		}

		private void tabControl_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Lets pending messages run before the tab's content is rebuilt.
			Application.DoEvents();

			if (tabControl.SelectedTab == JogvTabPage)
			{
				// Going back to the list refreshes the ticks, so data saved on the sheet tab shows
				// up there.
				FrissitVaneAdatlap();
				return;
			}

			int? jogazon = jogviszonyGrid.AktualisJogviszony();
            if (!jogazon.HasValue) return;

            // Reopening the same record keeps the grid as it is instead of rebuilding it and
            // discarding unsaved edits.
            if (jogazon==UtolsoJogazon) return;

			NevLabel.Visible = false;

			UtolsoJogazon = jogazon ?? -1;
			jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault( j => j.JOGAZON == jogazon );
			AdatlapGridLetrehozasa();
			AdatlapGrifFeltoltese();
			this.ActiveControl = AdatlapGridView;
			// Row 1 is the first data row after the initial header row, and column 5 is DOSZLOP.
			AdatlapGridView.CurrentCell = AdatlapGridView.Rows[1].Cells[5];
		}
        
        /// <summary>
        /// Az egész bekérdezett adatlap tárolását törli
        /// </summary>
        private void TorlesButton_Click( object sender, EventArgs e )
        {
			// Does nothing until a record has been loaded through the second tab.
			if (jogviszony == null) return;

			if (MsgBox.Kerdes( "Valóban törölni akarja?", "Kérdés", MessageBoxDefaultButton.Button2 ) == MsgBoxDialogResult.No)
				return;

			// ToList takes a snapshot so the rows can be deleted while iterating.
			foreach (var sor in jogviszony.KilepoAdatlapAdat.ToList())
			{
				Adatbazis.DB.PellaLorBer.DeleteObject( sor );
			}

			jogviszony.HozottElozolegKivettBetegszabadsagNapok = null;
			jogviszony.HozottEddigiEgyszFoglNapok = null;
			jogviszony.HozottElozoNyugdijJarulekAlap = null;
			jogviszony.HozottNyugdijJarulekKedv = null;
			jogviszony.HozottNyugdijJarulekLevont = null;
			jogviszony.HozottElozoEgbiztJarulekAlap = null;
			jogviszony.HozottTermEgbiztJarulekKedv = null;
			jogviszony.HozottTermEgbiztJarulekLevont = null;
			jogviszony.HozottPenzbEgbiztJarulekKedv = null;
			jogviszony.HozottPenzbEgbiztJarulekLevont = null;
			jogviszony.HozottMunkaPiaciJarLevont = null;
			jogviszony.HozottJarulekAdatokIgazolasra = false;
			jogviszony.HozottTbJarulekAlap = null;
			jogviszony.HozottTbJarulekKedv = null;
			jogviszony.HozottTbJarulekLevont = null;
			Adatbazis.DB.SaveDB( true, true, false );

			// Rebuilding and refilling shows the cleared state: empty grid cells and 0 in every
			// box.
			AdatlapGridLetrehozasa();
			AdatlapGrifFeltoltese();
		}

		private void AdatlapGridView_DataError( object sender, DataGridViewDataErrorEventArgs e )
		{
			// Handled here, so the grid shows no default error dialog for a value it cannot
			// convert.
			e.Cancel = true;
		}

		private void BetegSzabNapokCalcBox_Enter( object sender, EventArgs e )
		{
			// The hint is placed with offsets relative to the box; NapokCalcBox_Leave removes it.
			toolTip.Show( "Csak jogutódlás esetén írható be a jogelődnél kivett betegszabadság napjainak száma.", BetegSzabNapokCalcBox, -365, -20 );
		}

		private void EgyszFogNapokCalcBox_Enter( object sender, EventArgs e )
		{
			toolTip.Show( "Csak jogutódlás esetén írható be a jogelődnél történt foglalkoztatási napok száma.", EgyszFogNapokCalcBox, -355, 25 );
		}

		private void NapokCalcBox_Leave( object sender, EventArgs e )
		{
			// Shared by both day-count boxes and removes every tooltip the form's toolTip is
			// showing.
			toolTip.RemoveAll();
		}
	}
}
