/*
 * Lists other allowances for several companies. When shown, the grid offers the companies the user
 * may open and checks all of them. Megtekint previews the report for the grid's current company.
 * Nyomtat asks for print settings, then produces one document per checked company and joins them
 * once the loop ends. Riport supplies the frame and body pair to both paths, and the form is
 * disabled while a popup is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Other allowances list (TobbcegesEgyebKedvRiport) of the checked companies' people, one document per company.
    /// </summary>
    public partial class TobbcegesEgyebKedvForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TobbcegesEgyebKedvForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.Kivalasztas = true;
        }

        private void TobbcegesEgyebKedvForm_MegjelentEvent()
        {
            // Only the companies the user may open are offered.
            GridView.Vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();
            GridView.GridBetoltese();
            GridView.MindentKivalaszt(true);
            ActiveControl = GridView;
        }

        /// <summary>
        /// Returns the frame with the list title at index 0 and the report body at index 1. The
        /// callers read the elements in this order.
        /// </summary>
        private RiportAlap[] Riport(VALLAL vallalat)
        {
            return new RiportAlap[] { new RiportKeretVallalati("Egyéb kedvezmények lista", null, null, true, "", false, vallalat), new TobbcegesEgyebKedvRiport(vallalat) };
        }

        private void MegtekintButton_Click(object sender, EventArgs e)
        {
            VALLAL vallalat = GridView.AktualisVallalatObjektum();
            // Nothing opens when the grid has no current company.
            if (vallalat == null) return;
            RiportAlap[] r = Riport(vallalat);
            ReportForm riportForm = new ReportForm(r[0], r[1]);
            // The form is disabled until VarAmigKeszenlesz returns, then enabled and given focus
            // back.
            Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<string> vallalatok = GridView.KivalsztottVallalatVagyAktivVallalat();
            // With nothing selected, not even the print settings form opens.
            if (vallalatok == null || vallalatok.Count == 0) return;
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            // Serves as the prefix; the loop appends "_" and the displayed company id for each
            // file.
            nyomtatas.FileNev = "tobbceges_egyebkedv";
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            // Cancel ends the action; every other dialog result prints.
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            // One document per company.
            using (new HourGlass())
            {
                foreach (string vazon in vallalatok)
                {
                    VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vazon);
                    // An id without a VALLAL row produces no document and no message.
                    if (vallalat == null) continue;
                    RiportAlap[] r = Riport(vallalat);
                    RiportNyomtatas nyomtat = new RiportNyomtatas(r[0], r[1], false);
                    // The file name becomes "tobbceges_egyebkedv_" plus the displayed id.
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev + "_" + Segedeszkoz.VAzonMegjelenitFormara(vazon), 1);
                }
                // Called a single time after all companies, including when none produced a
                // document.
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // BezarEvent fires while the form is still open, then the form closes.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
