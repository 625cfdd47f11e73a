/*
 * Lists the current month's payroll runs of one type, or the wage advances, in a grid that starts
 * with every row selected. From that grid the user can preview the register or a single payslip on
 * tabs, print either through a print settings popup, or e-mail the payslips. Every action works on
 * the selection built by Kivalasztottak. Building the register first checks the optional payment
 * date and stops if it is invalid. Each popup disables this form and waits for the popup to finish
 * before enabling it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Payroll register of the current month for one kind of payroll (or of the wage advances):
    /// pick the runs, preview and print the register (SzamfejtesiJegyzekRiport) and the payslips
    /// (BerlapRiport), or send the payslips by e-mail.
    /// </summary>
    public partial class SzamfejtesiJegyzekForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only by the cancel button, just before Close. Closing the form any other way does
        /// not raise it.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private readonly Szamfejtes.Tipus tipus;
        private readonly bool bereloleg;
        /// <summary>
        /// Passed to the payslip reports and to the e-mail form, so payslips are always produced in
        /// this one language.
        /// </summary>
        private static readonly string Nyelv = (string)Allando.Nyelv.Magyar;

        public SzamfejtesiJegyzekForm(Szamfejtes.Tipus Tipus, bool Bereloleg)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            tipus = Tipus;
            bereloleg = Bereloleg;
            // This label text also becomes the heading of the register frame in Jegyzek, so the
            // advance variant prints its own title.
            if (bereloleg) labelFH90.Text = "Bérelőleg számfejtési jegyzék";
            // E-mail sending belongs to the maximum-version feature set, as on the other forms.
            EMailButton.Enabled = Globalis.Tulajdonos.MaxVerziosFunkciok;
        }

        /// <summary>
        /// The grid filters must be set before GridBetoltese loads the rows. MindentKivalaszt then
        /// selects every loaded run, so the default action covers all current runs.
        /// </summary>
        private void SzamfejtesiJegyzekForm_MegjelentEvent()
        {
            GridView.Kivalasztas = true;
            GridView.Tipus = tipus;
            GridView.berEloleg = bereloleg;
            GridView.CsakAktualis = true;
            GridView.GridBetoltese(true);
            GridView.MindentKivalaszt(true);
            ActiveControl = GridView;
        }

        /// <summary>
        /// Returns the checked run ids. If nothing is checked, it falls back to the active row, and
        /// it returns an empty list when there is neither. For example, with nothing checked and
        /// the cursor on run 42, it returns [42].
        /// </summary>
        private List<int> Kivalasztottak()
        {
            List<int> lista = GridView.KivalsztottSzamfejtesek();
            if (lista.Count == 0 && GridView.AktivSzamfejtes() != null) lista.Add(GridView.AktivSzamfejtes().Value);
            return lista;
        }

        /// <summary>
        /// A blank field returns true with null, and a parsable date returns true with the date.
        /// Anything else shows an error, moves focus to the field and returns false, and callers
        /// must then stop.
        /// </summary>
        private bool KifizetesNapja(out DateTime? kifnap)
        {
            kifnap = null;
            if (KifnapTextBox.Text.Trim() == "") return true;
            kifnap = Segedeszkoz.DatumStringbol(KifnapTextBox.Text);
            if (kifnap != null) return true;
            MsgBox.Hiba("Érvénytelen kifizetési dátum!", "Hiba!");
            tabControl.SelectedTab = beallitasokTabPage;
            ActiveControl = KifnapTextBox;
            return false;
        }

        /// <summary>
        /// Returns null when the payment date is invalid; otherwise it returns the frame and the
        /// register. The checkbox options are on only when their text is "I".
        /// </summary>
        private RiportAlap[] Jegyzek()
        {
            DateTime? kifnap;
            if (!KifizetesNapja(out kifnap)) return null;
            var riport = new SzamfejtesiJegyzekRiport(Kivalasztottak(), kifnap, KoltseghelyChBox.Text == "I", "", tipus, "", bereloleg,
                CimletChBox.Text == "I", UjLapChBox.Text == "I", IdoszakChBox.Text == "I");
            return new RiportAlap[] { new RiportKeretVallalati(labelFH90.Text), riport };
        }

        private RiportAlap[] Berlap(int szamfAzon)
        {
            // The Egyeb and Egyszerusitett types get a different frame heading from the other
            // payroll types.
            RiportAlap keret = new RiportKeretVallalati(tipus == Szamfejtes.Tipus.Egyeb || tipus == Szamfejtes.Tipus.Egyszerusitett ? "JÖVEDELEM ELSZÁMOLÁS" : "Bérlap",
                null, null, false, Nyelv, true);
            return new RiportAlap[] { keret, new BerlapRiport(szamfAzon, tipus, false, Nyelv, false, false) };
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The register is rebuilt on every visit to this tab, so it reflects the current
            // selection and options. If the date is invalid, the viewer keeps its old content.
            if (tabControl.SelectedTab == jegyzekTabPage)
            {
                RiportAlap[] r = Jegyzek();
                if (r == null) return;
                JegyzekViewer.FoRiport = r[0];
                JegyzekViewer.AlRiport = r[1];
                JegyzekViewer.Betolt();
            }
            else if (tabControl.SelectedTab == berlapTabPage && GridView.AktivSzamfejtes() != null)
            {
                RiportAlap[] r = Berlap(GridView.AktivSzamfejtes().Value);
                BerlapViewer.FoRiport = r[0];
                BerlapViewer.AlRiport = r[1];
                BerlapViewer.Betolt();
            }
        }

        /// <summary>
        /// Blocks until the popup finishes and returns null if it was cancelled. The file name is
        /// passed through CegDatumosString before it is shown.
        /// </summary>
        private NyomtatasBeallitasForm NyomtatasBeallitas(string fileNev, bool csomag)
        {
            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, csomag, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString(fileNev);
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            return nyomtatas.DialogResult == DialogResult.Cancel ? null : nyomtatas;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            RiportAlap[] r = Jegyzek();
            if (r == null) return;
            NyomtatasBeallitasForm nyomtatas = NyomtatasBeallitas("szamfejtesi_jegyzek", false);
            if (nyomtatas == null) return;
            RiportNyomtatas nyomtat = new RiportNyomtatas(r[0], r[1], false);
            nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev, 1);
        }

        private void BerlapButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatas = NyomtatasBeallitas("berlap", true);
            if (nyomtatas == null) return;
            using (new HourGlass())
            {
                // Each payslip gets its own file, named from the base name plus "_" and the run
                // id. OsszefuzesElkeszit is called once, after the loop.
                foreach (int szamfAzon in Kivalasztottak())
                {
                    RiportAlap[] r = Berlap(szamfAzon);
                    RiportNyomtatas nyomtat = new RiportNyomtatas(r[0], r[1], false);
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev + "_" + szamfAzon, 1);
                }
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void EMailButton_Click(object sender, EventArgs e)
        {
            List<int> kodok = Kivalasztottak();
            // Loads the records whose SZAMFAZON is in the selection. An empty selection yields an
            // empty list.
            List<SZAMFEJT> szamfejtesek = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => kodok.Contains(s.SZAMFAZON)).ToList();
            BerlapEmailForm email = new BerlapEmailForm(szamfejtesek, tipus, false, false, true, false, false, false, Nyelv, false, false, false);
            Enabled = false;
            PopupFormBeallitas(email, MegjelenitesiMod.Lentrol, false, true);
            email.VarAmigKeszenlesz();
            Enabled = true;
            ActiveControl = EMailButton;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
