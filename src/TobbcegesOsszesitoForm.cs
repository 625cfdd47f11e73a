/*
 * Computes each company's summary by switching the global current company, running the summary
 * calculation and wrapping its data in a report. Viewing uses the grid's current row. Printing
 * first asks for print settings, then renders each checked company to its own named output and
 * finally joins them. Both paths check the month range first, and a finally block clears the
 * current company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Prints the ledger summary (OsszesitoKimutatasRiport from OsszesitoSzamitas) of each checked
    /// company for a month range. Each company is made current while its summary is computed and
    /// rendered; afterwards no company is current, as in the main menu.
    /// </summary>
    public partial class TobbcegesOsszesitoForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TobbcegesOsszesitoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.Kivalasztas = true;
        }

        private void TobbcegesOsszesitoForm_MegjelentEvent()
        {
            GridView.Vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();
            GridView.GridBetoltese();
            GridView.MindentKivalaszt(true);
            ActiveControl = GridView;
        }

        /// <summary>Makes the company current and computes its summary; null when it cannot be opened.</summary>
        private RiportAlap Riport(string vazon)
        {
            // The global identifier is set before AktualisVallalatBeallitasa, so it already names
            // this company even when opening fails and null is returned. The caller's finally
            // block clears it.
            Globalis.AktualisVAzon = vazon;
            if (!Adatbazis.DB.AktualisVallalatBeallitasa(vazon, false)) return null;
            int tol = (int)TolUpDown.Value, ig = (int)IgUpDown.Value;
            // The global current month becomes the end month, both as an int and as a two-digit
            // string: 3 gives "03". Both are set before the calculation runs.
            Globalis.AktualisHonapInt = ig;
            Globalis.AktualisHonap = ig.ToString("D2");
            OsszesitoSzamitas osszesito = new OsszesitoSzamitas(Adatbazis.DB.vallalat);
            osszesito.Szamol(false, null, null, null, false);
            // The data covers months tol through ig, and a TeljesChBox text of "I" requests the
            // full version.
            return new OsszesitoKimutatasRiport(osszesito.RiportAdatok(tol, ig, TeljesChBox.Text == "I"), "Cég összesen", tol, ig);
        }

        private void CegVisszaallitas()
        {
            Globalis.AktualisVAzon = "";
            Adatbazis.DB.vallalat = null;
        }

        private bool HonapokRendben()
        {
            // Equal months such as 5..5 pass. Only a start month after the end month shows the
            // error and makes the caller stop.
            if (TolUpDown.Value <= IgUpDown.Value) return true;
            MsgBox.Hiba("A kezdő hónap nem lehet a záró hónap után!", "Hiba!");
            return false;
        }

        private void MegtekintButton_Click(object sender, EventArgs e)
        {
            string vazon = GridView.AktualisVallalat();
            if (vazon == null || !HonapokRendben()) return;
            try
            {
                RiportAlap riport;
                // The hourglass covers only the computation and is disposed before the report
                // window opens.
                using (new HourGlass()) riport = Riport(vazon);
                // If the company cannot be opened, the click ends without a message, and the
                // finally block still resets the company.
                if (riport == null) return;
                ReportForm riportForm = new ReportForm(riport);
                Enabled = false;
                PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
                riportForm.VarAmigKeszenlesz();
                Enabled = true;
                Focus();
            }
            finally
            {
                CegVisszaallitas();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<string> vallalatok = GridView.KivalsztottVallalatVagyAktivVallalat();
            if (vallalatok == null || vallalatok.Count == 0 || !HonapokRendben()) return;
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            nyomtatas.FileNev = "osszesito_kimutatas";
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            // A cancel returns before any company has been made current, so no reset is needed
            // here.
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            try
            {
                using (new HourGlass())
                {
                    foreach (string vazon in vallalatok)
                    {
                        RiportAlap riport = Riport(vazon);
                        // A company that cannot be opened is skipped, and the loop goes on with
                        // the next one.
                        if (riport == null) continue;
                        RiportNyomtatas nyomtat = new RiportNyomtatas(riport);
                        // Each output name is FileNev, then "_", then the identifier as formatted
                        // by Segedeszkoz.VAzonMegjelenitFormara.
                        nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev + "_" + Segedeszkoz.VAzonMegjelenitFormara(vazon), 1);
                    }
                    // The outputs are joined once, after the loop, even when every company was
                    // skipped.
                    nyomtatas.OsszefuzesElkeszit();
                }
            }
            finally
            {
                CegVisszaallitas();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
