/*
 * Fills a grid with the companies, checks every row once the form appears, and lets the user pick
 * a month range. On OK it opens a ReportForm that pairs a company-level frame with a report built
 * from the checked identifiers and the range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Number of payroll runs per company and employment kind (TobbcegesSzamfejtettLetszamRiport) for the checked companies and a month range.
    /// </summary>
    public partial class TobbcegesSzamfejtettLetszamForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TobbcegesSzamfejtettLetszamForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.Kivalasztas = true;
        }

        private void TobbcegesSzamfejtettLetszamForm_MegjelentEvent()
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
            // A null or empty list returns before a report is built. The two months are not
            // compared here.
            if (vallalatok == null || vallalatok.Count == 0) return;
            int tol = (int)TolUpDown.Value, ig = (int)IgUpDown.Value;
            // The frame's last argument is true only for the whole year, 1..12. A range of 1..11
            // or 2..12 gives false.
            ReportForm riportForm = new ReportForm(new RiportKeretVallalati("Számfejtett létszám", tol, ig, tol == 1 && ig == 12),
                new TobbcegesSzamfejtettLetszamRiport(vallalatok, tol, ig));
            // The form is disabled while the popup is shown, and it is re-enabled and refocused
            // only after VarAmigKeszenlesz returns.
            Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
