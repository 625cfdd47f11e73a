/*
 * Builds a separate form-53 ANYK file for each person chosen in the grid. The build button creates
 * and saves one Nyomtatvany53 per person, prefixing every error and warning with that person's
 * name, then shows all messages in the ANYK control at once; exit raises BezarEvent before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Personal income tax returns (form 53) prepared by the employer: one ANYK import file per checked person (Nyomtatvany53).
    /// </summary>
    public partial class SZJAN53Form : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public SZJAN53Form()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            // Esc exits, Ctrl+Enter builds; TorlesGomb goes to the ANYK control's browse button.
            // There is no print shortcut here.
            CtrlEnterGomb = bevallButton;
            TorlesGomb = anykControl.tallozButton;
            GridView.Kivalasztas = true;
        }

        private void SZJAN53Form_MegjelentEvent()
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
            // Demo mode stops before any person is processed.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }
            List<SZEMELY> szemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();
            if (szemelyek == null || szemelyek.Count == 0) return;

            using (new HourGlass())
            {
                // One return per person; the messages of all of them are listed together.
                List<string> hibak = new List<string>(), figyelmeztetesek = new List<string>();
                foreach (SZEMELY szemely in szemelyek)
                {
                    NyomtatvanyAlap bevallas = new Nyomtatvany53(szemely);
                    bevallas.Letrehoz();
                    // The current name feeds both the message prefixes and the file name.
                    string nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                    hibak.AddRange(bevallas.HibaLista.Select(h => nev + ": " + h));
                    figyelmeztetesek.AddRange(bevallas.FigyelmeztetsLista.Select(f => nev + ": " + f));
                    // Year digits, "53_", the name and ADOAZON put each person's data in its own
                    // file; ".xml" is added after cleaning so the extension is kept.
                    string fajl = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName(Ev() + "53_" + nev + "_" + szemely.ADOAZON) + ".xml";
                    // Each file is saved even if that person's return has errors.
                    bevallas.LemezreMent(fajl);
                    // After the loop the control points at the last person's file.
                    anykControl.FileNev = fajl;
                }
                anykControl.HibaLista(hibak, figyelmeztetesek, true);
            }
            ActiveControl = bevallButton;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers run while the form is still open.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
