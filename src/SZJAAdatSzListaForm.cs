/*
 * Lists each person's SZJA data in a custom grid and offers three actions on it. Modify saves the
 * grid state, disables this form and opens an editor popup for the selected person; the popup's
 * BezarEvent calls AdatlapBezarva, which re-enables the form, reloads the grid and restores the
 * saved state. Import creates records for people who have none yet, showing progress on the main
 * form, and delete-all removes the records behind the grid's rows, each followed by one save and a
 * grid reload.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
	public partial class SZJAAdatSzListaForm : OsForm
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		SZJAAdatszolgaltatasAdatlapForm sZJAAdatszolgaltatasAdatlapForm;


		public SZJAAdatSzListaForm()
		{
			InitializeComponent();

			// Enter and the modify key both open the editor and Esc closes; TorlesGomb is wired to
			// the import button and CtrlTorlesGomb to delete-all, matching the T and Ctrl-T
			// labels.
			BillentyukezelesOsFormon = true;
			ModositGomb = modositButton;
			EnterGomb = modositButton;
			EscGomb = megseButton;
			TorlesGomb = AtvetelButton;
			CtrlTorlesGomb = MindTorolButton;
		}

		/// <summary>
		/// The grid is reloaded before AllapotVisszatoltese so the restored state is applied to
		/// fresh rows.
		/// </summary>
		private void AdatlapBezarva()
		{
			Enabled = true;
			GridView.GridBetoltese();
			ActiveControl = GridView;
			GridView.AllapotVisszatoltese();
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			if(SZJAAdatSzListaFormBezarEvent != null )
			{
				SZJAAdatSzListaFormBezarEvent();
			}
			Close();
		}

		public delegate void SZJAAdatSzListaFormBezarEventHandler();
		public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;

		private void modositButton_Click(object sender, EventArgs e)
		{
			// A missing selection becomes 0; when no person has the resulting ID the method
			// returns without saving state or opening anything.
			int aktualisSzemelyAzon = GridView.AktualisSzemely().GetValueOrDefault();
			SZEMELY adatlapSzemely = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == aktualisSzemelyAzon);
			if (adatlapSzemely == null)
				return;

			GridView.AllapotElmentese();
			// The form stays disabled until the popup raises BezarEvent.
			Enabled = false;

			sZJAAdatszolgaltatasAdatlapForm = new SZJAAdatszolgaltatasAdatlapForm(adatlapSzemely);
			sZJAAdatszolgaltatasAdatlapForm.BezarEvent += AdatlapBezarva;
			PopupFormBeallitas(sZJAAdatszolgaltatasAdatlapForm);
		}

		private void SZJAAdatSzListaForm_MegjelentEvent()
		{
			GridView.GridBetoltese();
		}

		private void AdatokLetrehozasa()
		{
			// Only people without an SZJA record are picked, so running the import again skips
			// people already done.
			var szemelyek = Adatbazis.DB.vallalat.SZEMELY.Where(s => s.SzemelySZJAAdat.FirstOrDefault() == null);

			Program.foForm.progressBar.Value = 0;
			Program.foForm.progressBar.Maximum = szemelyek.Count();
			Program.foForm.progressBar.Visible = true;
			Program.foForm.InfoSav = "Adatok átvétele...";

			// The question is asked once, before the loop, and its answer goes to every Letrehoz
			// call.
			bool ervenyes = MsgBox.Kerdes("Megszűnt jogviszonyok adatainak átvétele?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;

			using (new HourGlass())
			{
				Enabled = false;

				SZJAAdatok sZJAAdatok = new SZJAAdatok();
				foreach (SZEMELY sz in szemelyek)
				{
					Program.foForm.InfoSav = "Adatok átvétele - " + sz.VEZNEV + " " + sz.UTONEV + "...";
					sZJAAdatok.Letrehoz(sz, false, ervenyes);

					Program.foForm.progressBar.Value++;
					// DoEvents lets the progress bar and status text repaint during the long loop.
					Application.DoEvents();
				}

				Program.foForm.progressBar.Visible = false;
				Program.foForm.InfoSav = "Adatok átvétele - adatbázis frissítése...";
				// All created records are written in a single save after the loop.
				Adatbazis.DB.SaveDB(true, true, false);
				Program.foForm.InfoSav = "";

				Enabled = true;
			}
		}

		private void MindTorolButton_Click(object sender, EventArgs e)
		{
			if (MsgBox.Show("Az összes adat törlése?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
			{
				return;
			}

			Cursor = Cursors.WaitCursor;
			Application.DoEvents();

			// Each row's Tag is cast to int as a person ID; the person's SZJAAdatlapAdat rows are
			// deleted first, then the SzemelySZJAAdat itself. ToList snapshots the collection so
			// deleting does not change what is being looped over.
			foreach (DataGridViewRow sor in GridView.Rows)
			{
				SzemelySZJAAdat szemelySZJAAdat = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
				if (szemelySZJAAdat != null)
				{
					foreach (SZJAAdatlapAdat szJAAdatlapAdat in szemelySZJAAdat.SZEMELY.SZJAAdatlapAdat.ToList())
					{
						Adatbazis.DB.PellaLorBer.DeleteObject(szJAAdatlapAdat);
					}
					Adatbazis.DB.PellaLorBer.DeleteObject(szemelySZJAAdat);
				}
			}

			Adatbazis.DB.SaveDB(true, true, false);
			Cursor = Cursors.Default;

			GridView.GridBetoltese();
		}

		private void AtvetelButton_Click(object sender, EventArgs e)
		{
			AdatokLetrehozasa();

			GridView.GridBetoltese();
			ActiveControl = GridView;
		}
	}
}
