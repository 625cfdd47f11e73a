/*
 * Fills a grid with the companies, checks every row once the form appears, and lets the user pick
 * one month. On OK it opens a ReportForm that pairs a company-level frame with a report built from
 * the checked company identifiers, that month and the EgyebChBox choice. The form stays disabled
 * while the report popup is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Relationships of the checked companies that are in force in the chosen month but have no payroll run (TobbcegesNemSzamfejtettJogviszonyokRiport).
    /// </summary>
    public partial class TobbcegesNemSzamfejtettJogviszonyokForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TobbcegesNemSzamfejtettJogviszonyokForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.Kivalasztas = true;
            // The current month is clamped before it is assigned, so 0 becomes 1 and 13 becomes
            // 12.
            HonapUpDown.Value = Math.Min(12, Math.Max(1, Globalis.AktualisHonapInt));
        }

        private void TobbcegesNemSzamfejtettJogviszonyokForm_MegjelentEvent()
        {
            // Only the companies the user may open are offered.
            GridView.Vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();
            GridView.GridBetoltese();
            GridView.MindentKivalaszt(true);
            ActiveControl = GridView;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<string> vallalatok = GridView.KivalsztottVallalatVagyAktivVallalat();
            // A null or empty list ends the click before any report is built.
            if (vallalatok == null || vallalatok.Count == 0) return;
            int honap = (int)HonapUpDown.Value;
            // The frame gets honap as both the start month and the end month.
            ReportForm riportForm = new ReportForm(new RiportKeretVallalati("Nem számfejtett jogviszonyok", honap, honap, false),
                new TobbcegesNemSzamfejtettJogviszonyokRiport(vallalatok, honap, EgyebChBox.Text == "I"));
            Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // BezarEvent fires before Close, so subscribers are notified while the form still
            // exists. The null-conditional call also covers the case of no subscribers.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
