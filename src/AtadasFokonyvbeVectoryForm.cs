/*
 * Builds general-ledger posting rows from the company's account-assignment items and writes them
 * to a file named by payroll month and day, either as fixed-width TXT or as semicolon-separated
 * CSV. The constructor reloads the assignment items, payroll runs and cost centres, then restores
 * the export folder and format from user settings. OK validates the inputs, then Atad collects
 * rows in two passes through one OsszesitoSzamitas: first for items with no cost-centre split,
 * then for split items once per used cost-centre code. AllomanybaIr then writes the rows. Exit
 * saves the folder and format back to settings before closing.
 */
using ClassExtensions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class AtadasFokonyvbeVectoryForm : OsForm
    {
        /// <summary>
        /// BezarEvent is raised only from the exit button, just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        public AtadasFokonyvbeVectoryForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // The three reloads give Atad and the cost-centre name lookup fresh data when it runs.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadVectoryMentesiUtvonal;
            TXTButton.Checked = Ber.Properties.Settings.Default.VectoryFormatumTXT;
            CSVButton.Checked = !Ber.Properties.Settings.Default.VectoryFormatumTXT;
            // Shows year and month, e.g. "2024.3", from the global payroll period.
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            ActiveControl = TXTButton;

        } 
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Settings are saved only on this exit path; OK does not save them.
            Ber.Properties.Settings.Default.FokonyvAtadVectoryMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.VectoryFormatumTXT = TXTButton.Checked;
            Ber.Properties.Settings.Default.Save();
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
                return;
            Atad();
        }

        private void Atad()
        {
            // DoEvents lets the wait cursor appear before the long computation blocks the UI
            // thread.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            OsszesitoSzamitas ossz = new OsszesitoSzamitas();

            // Keeps only items with both a debit and a credit account. This is a deferred query,
            // so each loop below enumerates it again.
            IEnumerable<KontirElemAdat> KTEsszesSajat = Adatbazis.DB.vallalat.KontirElemAdat.Where(k =>
                k.KovetelSzamla != null && k.KovetelSzamla != "" &&
                k.TartozikSzamla != null && k.TartozikSzamla != ""
            );
            List<FokonyviTetelVectory> FTetelek = new List<FokonyviTetelVectory>();


            // AdatLekerdez reads totals from the most recent Szamol call. That is why the unsplit
            // pass calls Szamol(false) first and the split pass calls Szamol(true, code) before
            // each cost centre.
            ossz.Szamol(false);
            foreach (KontirElemAdat k in KTEsszesSajat)
            {
                // Takes only items with no cost-centre split on either side. Split items are
                // handled in the per-cost-centre loop.
                if (k.TartozikKoltseghelyBontva == false && k.KovetelKoltseghelyBontva == false)
                {
                    FokonyviTetelVectory f = new FokonyviTetelVectory();

                    f.Ev = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy");
                    f.Ho = Globalis.AktualisSzamfejtesiDatum.ToString("MM");
                    f.Nap = Globalis.AktualisSzamfejtesiDatum.ToString("dd");
                    f.Koltseghely = MyExtensions.FixHossz("", 16);
                    f.KoltseghelyNev = "";
                    decimal? AK = ossz.AdatLekerdez(k, Globalis.AktualisHonapInt);
                    // A null amount becomes 0, and the int cast truncates toward zero: 1234.56
                    // gives 1234 and -7.9 gives -7.
                    f.Osszeg = Segedeszkoz.Right(MyExtensions.FixHossz("", 13) + ((int)AK.GetValueOrDefault()).ToString(), 13) + MyExtensions.FixHossz("", 7);
                    f.Szlaszam = MyExtensions.FixHossz(k.TartozikSzamla, 8);
                    f.Ellenszlasz = MyExtensions.FixHossz(k.KovetelSzamla, 8);
                    // Only an empty Szoveg falls back to MegnevezesLekerdez. A null Szoveg is
                    // passed on as is.
                    f.Megnvezezes = MyExtensions.FixHossz((k.Szoveg == "" ? ossz.MegnevezesLekerdez(k) : k.Szoveg), 100);
                    // A null amount is not equal to 0 under lifted comparison, so such an item is
                    // still added, with 0 as its amount.
                    if (AK != 0) FTetelek.Add(f);


                }
            }
            List<string> koltsegak = ossz.HasznaltKoltseghelyKodok();
            List<KTGHELY> ktgKod = Adatbazis.DB.vallalat.KTGHELY.ToList();
            foreach (string koltseghely in koltsegak)
            {
                ossz.Szamol(true, koltseghely);
                foreach (KontirElemAdat k in KTEsszesSajat)
                {
                    if (k.TartozikKoltseghelyBontva == true || k.KovetelKoltseghelyBontva == true)
                    {
                        FokonyviTetelVectory f = new FokonyviTetelVectory();

                        f.Ev = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy");
                        f.Ho = Globalis.AktualisSzamfejtesiDatum.ToString("MM");
                        f.Nap = Globalis.AktualisSzamfejtesiDatum.ToString("dd");
                        f.Koltseghely = MyExtensions.FixHossz(koltseghely, 16);
                        // First() throws if the code has no KTGHELY row. An empty code gives an
                        // empty name.
                        f.KoltseghelyNev = MyExtensions.NotNullOrEmpty(koltseghely) ?
                            ktgKod.Where(kt => kt.Kod == koltseghely).First().KTGNEV :
                            "";
                        decimal? AK = ossz.AdatLekerdez(k, Globalis.AktualisHonapInt);
                        f.Osszeg = Segedeszkoz.Right(MyExtensions.FixHossz("", 13) + ((int)AK.GetValueOrDefault()).ToString(), 13) + MyExtensions.FixHossz("", 7);
                        f.Szlaszam = MyExtensions.FixHossz(k.TartozikSzamla, 8);
                        f.Ellenszlasz = MyExtensions.FixHossz(k.KovetelSzamla, 8);
                        f.Megnvezezes = MyExtensions.FixHossz((k.Szoveg == "" ? ossz.MegnevezesLekerdez(k) : k.Szoveg), 100);
                        if (AK != 0) FTetelek.Add(f);
                    }
                }
            }
            if (AllomanybaIr(FTetelek))
                MsgBox.Informacio("Az " + FTetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            Cursor = Cursors.Default;
        }

        private struct FokonyviTetelVectory
        {
            public string Ev;
            public string Ho;
            public string Nap;
            public string Koltseghely;
            public string KoltseghelyNev;
            public string Osszeg;
            public string Szlaszam;
            public string Ellenszlasz;
            public string Megnvezezes;
        }

        private bool AllomanybaIr(List<FokonyviTetelVectory> Tetelek)
        {
            StreamWriter SW = null;
            try
            {
                string Utvonal = programHelyeTextBox.Text;
                if (!Directory.Exists(Utvonal))
                    Directory.CreateDirectory(Utvonal);
                // The name uses the payroll date's month and day: 15 March gives BERFELAD0315.txt,
                // or .csv. With append set to false, an existing file of that name is overwritten.
                string allomanynev = "BERFELAD" + Globalis.AktualisSzamfejtesiDatum.ToString("MM") + Globalis.AktualisSzamfejtesiDatum.ToString("dd");
                if (TXTButton.Checked)
                    allomanynev += ".txt";
                else
                    allomanynev += ".csv";
                // windows-1250 is the Central European code page, so accented Hungarian text keeps
                // single-byte characters.
                SW = new StreamWriter(Path.Combine(Utvonal, allomanynev), false, System.Text.Encoding.GetEncoding("windows-1250"));
                foreach (FokonyviTetelVectory f in Tetelek)
                {
                    string sor = "";
                    // TXT joins the date and the padded fields with no separator and leaves out
                    // the cost-centre name. CSV trims each field and writes
                    // debit;credit;amount;text;code-name, with the last field empty when there is
                    // no cost centre.
                    if (TXTButton.Checked)
                        sor = f.Ev + f.Ho + f.Nap + f.Koltseghely + f.Osszeg + f.Szlaszam + f.Ellenszlasz + f.Megnvezezes;
                    else
                        sor = f.Szlaszam.Trim() + ";" + f.Ellenszlasz.Trim() + ";" + f.Osszeg.Trim() + ";" + f.Megnvezezes.Trim() + ";" + (f.Koltseghely.Trim().NotNullOrEmpty() ? f.Koltseghely.Trim() + "-" + f.KoltseghelyNev.Trim() : "");
                    SW.WriteLine(sor);
                }
                SW.Close();
            }
            catch (Exception e)
            {
                // Any failure is logged and shown, and false stops Atad from showing the success
                // count.
                log.Error("Hiba a feladás írása közben!", e);
                MsgBox.Show(string.Format("Hiba a feladás közben!: {0}({1})", e.Message, e.InnerException != null ? e.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
            finally
            {
                // Disposing in finally releases the file handle on both success and failure. It
                // follows Close on the success path.
                if (SW != null)
                    SW.Dispose();
            }
            return true;
        }
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current folder. Its result is not checked: on cancel,
            // SelectedPath keeps that starting value, so the text box keeps its path.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
