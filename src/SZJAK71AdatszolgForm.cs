/*
 * Fills a grid of people when the form appears. Ctrl-Enter builds one K71 return that covers all
 * chosen people and saves it as a single ANYK import file named after the company. Ctrl-P opens
 * the SZJAK71Riport list of the same people in a popup. When Globalis.Tulajdonos.Demo is set, the
 * file cannot be created, but printing still works.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// K71 data supply of the previous year for the checked people: ANYK import file (NyomtatvanyK71) and the printed list (SZJAK71Riport).
    /// </summary>
    public partial class SZJAK71AdatszolgForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public SZJAK71AdatszolgForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = bevallButton;
            TorlesGomb = anykControl.tallozButton;
            CtrlNyomtatGomb = NyomtatButton;
            GridView.Kivalasztas = true;
        }

        private void SZJAK71AdatszolgForm_MegjelentEvent()
        {
            GridView.GridBetoltese(null);
            ActiveControl = GridView;
        }

        /// <summary>The data supplied are those of the previous year, two digits in the file names.</summary>
        private static string Ev()
        {
            return Segedeszkoz.Right(Globalis.ElozoSzamfejtesiEvInt.ToString(), 2);
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }
            List<SZEMELY> szemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();
            // When no person is chosen, the click ends without a message.
            if (szemelyek == null || szemelyek.Count == 0) return;

            using (new HourGlass())
            {
                // All chosen people go into one return; HelyesbitesChBox text "I" marks it as a
                // correction, and any other text does not.
                NyomtatvanyAlap bevallas = new NyomtatvanyK71(szemelyek, HelyesbitesChBox.Text == "I");
                bevallas.Letrehoz();
                // Errors and warnings are shown before the file is written, and LemezreMent runs
                // whatever they contain.
                anykControl.HibaLista(bevallas.HibaLista, bevallas.FigyelmeztetsLista, true);
                // The file name is the year prefix, K71_, the formatted company tax number and the
                // company name, so it does not depend on which people were chosen.
                string fajl = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName(Ev() + "K71_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Adatbazis.DB.vallalat.VNEV) + ".xml";
                bevallas.LemezreMent(fajl);
                anykControl.FileNev = fajl;
            }
            ActiveControl = bevallButton;
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            List<SZEMELY> szemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();
            if (szemelyek == null || szemelyek.Count == 0) return;
            ReportForm riportForm = new ReportForm(new SZJAK71Riport(szemelyek));
            // This form stays disabled until VarAmigKeszenlesz returns, and then takes the focus
            // back.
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
