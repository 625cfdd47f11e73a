/*
 * Collects three I/N choices (per cost center, new page, only active employees) and, on OK, builds
 * a report from them. The mode is fixed at construction: a monthly breakdown for absence code 17
 * or 16, or a summary. The constructor sets the header text and export file name from that mode
 * and code. OKbutton_Click reads the boxes, closes this form, shows the report form, and then
 * raises BezarEvent.
 */
using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace Ber
{
    public partial class SzabadsagForm : OsForm
    {
        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised at the end of OKbutton_Click, after VarAmigKeszenlesz returns on the report form.
        /// </summary>
        public event BezarEventHandler BezarEvent;


        /// <summary>
        /// Stays null in monthly mode when the code is neither 17 nor 16.
        /// </summary>
        private string fileNev;
        private bool haviBontas;
        private int tavolletAzon;


        public SzabadsagForm(int TavolletAzon, bool HaviBontas)
        {
            InitializeComponent();

            haviBontas = HaviBontas;
            tavolletAzon = TavolletAzon;

            if (HaviBontas)
            {
                // Only codes 17 and 16 get a header and file name; any other code keeps the
                // designer header "Adatok".
                if (tavolletAzon == 17)
                {
                    labelFH90.Text = "Szabadság havi bontásban";
                    fileNev = Segedeszkoz.CegDatumosString("szabadsag_havi_bontasban");
                }
                else if (tavolletAzon == 16)
                {
                    labelFH90.Text = "Betegszabadság havi bontásban";
                    fileNev = Segedeszkoz.CegDatumosString("betegszabadsag_havi_bontasban");
                }
            }
            else
            {
                labelFH90.Text = "Szabadság összesítés";
                fileNev = Segedeszkoz.CegDatumosString("szabadsag_osszesito");
            }

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;

        }


        private void OKbutton_Click(object sender, EventArgs e)
        {
            ReportForm ReportX;
            if (haviBontas)
            {
                string ReportFoc = "";

                // With any other code the report title stays the empty string.
                if (tavolletAzon == 17)
                {
                    ReportFoc = "Szabadság nyilvántartás " + Globalis.szamfejtesiEv;
                }
                else if (tavolletAzon == 16)
                {
                    ReportFoc = "Betegszabadság nyilvántartás " + Globalis.szamfejtesiEv;
                }

                RiportKeretVallalati RiportKeret = new RiportKeretVallalati(ReportFoc);
                RiportKeret.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("IdoszakEltuntet", "True"));

                // Each flag is true only when the box text is exactly "I"; "N" or anything else
                // gives false.
                SzabadsagHaviBontasRiport SzabadsagReport = new SzabadsagHaviBontasRiport(KoltseghelyChBox.Text == "I", CsakAktivChBox.Text == "I", UjLapraChBox.Text == "I");
                SzabadsagReport.FileNev = fileNev;
                SzabadsagReport.TavolletAzon = tavolletAzon;

                ReportX = new ReportForm(RiportKeret, SzabadsagReport);
            }
            else
            {
                RiportKeretVallalati RiportKeret = new RiportKeretVallalati("Szabadság nyilvántartás " + Globalis.szamfejtesiEv);
                RiportKeret.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("IdoszakEltuntet", "True"));

                SzabadsagOsszesitoRiport SzabadsagReport = new SzabadsagOsszesitoRiport(KoltseghelyChBox.Text == "I", CsakAktivChBox.Text == "I", UjLapraChBox.Text == "I");
                SzabadsagReport.FileNev = fileNev;

                ReportX = new ReportForm(RiportKeret, SzabadsagReport);
            }


            // This form closes before the report popup is shown, so the report appears on its own.
            Close();

            PopupFormBeallitas(ReportX, MegjelenitesiMod.Lentrol, false, true);
            ReportX.VarAmigKeszenlesz();

            // Null when no handler is attached, so the event is skipped.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. "I" enables the new-page box, while "N" disables it.
        /// </summary>
        private void KoltseghelyChBox_Validated(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "I")
            {
                UjLapraChBox.Enabled = true;
            }
            else
            {
                UjLapraChBox.Enabled = false;
            }
        }
    }
}
