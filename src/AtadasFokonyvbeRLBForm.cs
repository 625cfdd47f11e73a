/*
 * Builds a fixed-width text export of payroll posting items for a ledger program. The constructor
 * reloads data and restores the saved export folder. OK validates the form, then Atad runs
 * OsszesitoSzamitas to get one amount per posting element (kontir element), optionally once per
 * cost center. TetelLetrehoz formats each amount into a Tetel, and AllomanybaIr writes a header
 * line and one line per item to a windows-1250 file. Kilép saves the folder, raises BezarEvent and
 * closes the form.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Ber.Adatbazis;

namespace Ber
{
    public partial class AtadasFokonyvbeRLBForm : OsForm
    {
        #region Logger
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised only from MegseButton_Click, just before Close, so closing the form any other way
        /// does not notify subscribers.
        /// </summary>
        public event BezarEventHandler BezarEvent = null;

        public AtadasFokonyvbeRLBForm()
        {
            InitializeComponent();

            // Hands keyboard handling to OsForm: Esc triggers Kilép, Ctrl+Enter triggers OK, and
            // the TorlesGomb key triggers folder browsing.
            this.BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            DB.Ujratolt(DB.vallalat.KontirElemAdat);
            DB.Ujratolt((from kdt in DB.vallalat.SZEMELY from kdv in kdt.JOGVISZONY from kdsz in kdv.SZAMFEJT select kdsz));
            DB.Ujratolt(DB.vallalat.KTGHELY);
            // The folder is written back to the settings only in MegseButton_Click; a successful
            // export does not save it.
            programHelyeTextBox.Text = Properties.Settings.Default.FokonyvAtadRLBMentesiUtvonal;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            KotghelyModListaControl.ListaMegadas(new Allando.AdatadFokonyvbeMunkaszamKtghely());
            // Munkaszam_1 is the default, so unless changed, TetelLetrehoz puts the cost center
            // code in the Munkaszam field and blanks Koltseghely.
            KotghelyModListaControl.KivalasztottAzon = Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1;
            ActiveControl = KotghelyModListaControl;
            
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.FokonyvAtadRLBMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any child control fails validation, nothing is exported.
            if (!ValidateChildren())
            {
                return;
            }

            Atad();
        }
        private void Atad()
        {
            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor be painted before the calculation blocks the UI thread.
            Application.DoEvents();
            OsszesitoSzamitas szamitas = new OsszesitoSzamitas(null);

            // Keeps only elements with both a debit and a credit account. The query is deferred,
            // so each foreach below re-enumerates DB.vallalat.KontirElemAdat.
            IEnumerable<KontirElemAdat> aktivKontirElemAdats = (from k in DB.vallalat.KontirElemAdat
                                                               where (k.KovetelSzamla != null) && (k.KovetelSzamla != "") && (k.TartozikSzamla != null) &&(k.TartozikSzamla != "")
                                                               select k);

            List<Tetel> Tetelek = new List<Tetel>();
            // Grows only when an item is kept, so after the loops it equals item count plus one;
            // the header uses rekordszam-1.
            int rekordszam = 1;
            // Nincs_0 means no split: one unsplit Szamol pass covers every element, with an empty
            // cost center code.
            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Nincs_0)
            {
                szamitas.Szamol(false);
                foreach (KontirElemAdat kontirCel in aktivKontirElemAdats)
                {
                    Tetel tetel = new Tetel();
                    decimal? osszeg = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);
                    TetelLetrehoz(szamitas, rekordszam, "", kontirCel, ref tetel, osszeg);
                    if (osszeg != 0)
                    {
                        Tetelek.Add(tetel);
                        ++rekordszam;
                    }
                }
            }
            else
            {
                // Split mode runs in two phases. First, the elements split on neither side are
                // summed once without cost center.
                szamitas.Szamol(false);
                foreach (KontirElemAdat kontirCel in aktivKontirElemAdats)
                {
                    if ((kontirCel.TartozikKoltseghelyBontva == false) && (kontirCel.KovetelKoltseghelyBontva == false))
                    {
                        Tetel tetel = new Tetel();
                        decimal? osszeg = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);
                        TetelLetrehoz(szamitas, rekordszam, "", kontirCel, ref tetel, osszeg);
                        if (osszeg != 0)
                        {
                            Tetelek.Add(tetel);
                            ++rekordszam;
                        }
                    }
                }

                // Second, a fresh Szamol(true, code) pass runs for each used cost center. An
                // element split on either side then yields one item per cost center with a nonzero
                // amount. AdatLekerdez is always called after the Szamol of its own pass.
                foreach (string koltseghely in szamitas.HasznaltKoltseghelyKodok(false))
                {
                    szamitas.Szamol(true, koltseghely);
                    foreach (KontirElemAdat kontirCel in aktivKontirElemAdats)
                    {
                        if ((kontirCel.TartozikKoltseghelyBontva == true) || (kontirCel.KovetelKoltseghelyBontva == true))
                        {
                            Tetel tetel = new Tetel();
                            decimal? osszeg = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);
                            TetelLetrehoz(szamitas, rekordszam, koltseghely, kontirCel, ref tetel, osszeg);
                            if (osszeg != 0)
                            {
                                Tetelek.Add(tetel);
                                ++rekordszam;
                            }
                        }
                    }
                }
            }

            Fejlec fejlec = new Fejlec();
            fejlec.MunkaltatoNev = DB.vallalat.VNEV.FixHossz(40);
            fejlec.Megjegyzes = ("").FixHossz(40);
            // Right-aligned in 7 characters, e.g. 12 items gives "     12".
            fejlec.Tetelszam = (rekordszam-1).ToString().PadLeft(7);


            if (AllomanybaIr(fejlec, Tetelek))
            {
                MsgBox.Informacio("Az " + Tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each field holds an already fixed-width piece. AllomanybaIr concatenates them in
        /// declaration order with no separators, so widths and order define the line layout.
        /// </summary>
        private struct Tetel
        {
            public string Rekordszam;
            public string KonyvelesiDatum;
            public string Bizonylatszam;
            public string Megjegyzes;
            public string Munkaszam;
            public string Koltseghely;
            public string Tartozik;
            public string Kovetel;
            public string Osszeg;
            public string Deviza;
            public string Devizanem;
            public string Arfolyam;
        }

        private struct Fejlec
        {
            public string MunkaltatoNev;
            public string Megjegyzes;
            public string Tetelszam;
        }

        private void TetelLetrehoz(OsszesitoSzamitas szamitas, int rekordszam, string koltseghely, KontirElemAdat kontirCel, ref Tetel tetel, decimal? osszeg)
        {
            // Zero-padded to 7 digits: record 42 gives "0000042".
            tetel.Rekordszam = Segedeszkoz.Right("0000000" + rekordszam.ToString(), 7);
            // The posting date is the last day of the current month, as yyyyMMdd.
            tetel.KonyvelesiDatum = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).ToString("yyyyMMdd");
            tetel.Bizonylatszam = ("Bérfeladás" + Globalis.AktualisHonap).FixHossz(16);
            // An empty Szoveg falls back to the name computed by szamitas.
            tetel.Megjegyzes = ((kontirCel.Szoveg == "") ? (szamitas.MegnevezesLekerdez(kontirCel)) : (kontirCel.Szoveg)).FixHossz(40);
            tetel.Munkaszam = (koltseghely).FixHossz(8);
            tetel.Koltseghely = (koltseghely).FixHossz(8);
            tetel.Tartozik = (kontirCel.TartozikSzamla).FixHossz(8);
            tetel.Kovetel = (kontirCel.KovetelSzamla).FixHossz(8);
            // A null amount becomes 0. The cast truncates the fraction (1234.56 gives "
            // 1234", width 12) and throws OverflowException outside the int range.
            tetel.Osszeg = ((int)osszeg.GetValueOrDefault()).ToString().PadLeft(12);
            tetel.Deviza = ("").FixHossz(3);
            tetel.Devizanem = ("").FixHossz(12);
            tetel.Arfolyam = ("").FixHossz(12);
            // Munkaszam_1 keeps the code only in Munkaszam; Koltseghely_2 keeps it only in
            // Koltseghely. With Nincs_0 the code passed in is empty, so both stay blank.
            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1)
            {
                tetel.Koltseghely = ("").FixHossz(8);
            }
            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Koltseghely_2)
            {
                tetel.Munkaszam = ("").FixHossz(8);
            }
        }

        /// <summary>
        /// Returns false after showing the error, so Atad shows the success message only when the
        /// file was fully written.
        /// </summary>
        private bool AllomanybaIr(Fejlec fejlec, List<Tetel> Tetelek)
        {
            StreamWriter streamWriter = null;
            try
            {
                string szamlaPath = programHelyeTextBox.Text;
                if (!Directory.Exists(szamlaPath))
                {
                    Directory.CreateDirectory(szamlaPath);
                }
                // Named from the company identifier and the current month; an existing file of the
                // same name is overwritten, since append is false.
                string EXPORT_FILE = "BERFELAD_" + Segedeszkoz.VAzonMegjelenitFormara(DB.vallalat.VAzon) + "_" + Globalis.AktualisHonap + ".rvf";
                streamWriter = new StreamWriter(Path.Combine(szamlaPath, EXPORT_FILE), false, Encoding.GetEncoding("windows-1250"));
                string sor = fejlec.MunkaltatoNev + fejlec.Megjegyzes + fejlec.Tetelszam;
                streamWriter.WriteLine(sor);
                foreach(Tetel tetel in Tetelek)
                {
                    sor = tetel.Rekordszam + tetel.KonyvelesiDatum + tetel.Bizonylatszam + tetel.Megjegyzes + tetel.Munkaszam + tetel.Koltseghely + tetel.Tartozik + tetel.Kovetel + tetel.Osszeg + tetel.Deviza + tetel.Devizanem + tetel.Arfolyam;
                    streamWriter.WriteLine(sor);
                }
                streamWriter.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
            finally
            {
                // Releases the file handle also when writing fails midway; after a normal Close
                // this call has no further effect.
                if (streamWriter != null) streamWriter.Dispose();
            }
            return true;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // Prefills the dialog. If the user cancels, SelectedPath keeps this value, so the text
            // box is left unchanged.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
