/*
 * Builds a fixed-width text export of accounting rows for the current payroll month and writes it
 * to a folder the user chooses. The constructor reloads the source records, fills the cost-centre
 * mode list and restores the saved export path. OK validates the child controls, then Atad runs
 * OsszesitoSzamitas to compute amounts and collects one FokonyviTetelNOVITAX per non-zero
 * KontirElemAdat. The selected mode decides whether split rows are computed once per used
 * cost-centre code. AllomanybaIr then sorts the rows and writes the file. Cancel saves the path,
 * raises BezarEvent and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public partial class AtadasFokonyvbeNovitaxForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// One output row. Every written field is stored already fitted by FixHossz (7, 7, 10, 10,
        /// 10 and 60 characters), so plain concatenation yields fixed columns. Osszesitosorrend is
        /// only a sort key and is never written.
        /// </summary>
        struct FokonyviTetelNOVITAX
        {
            public string Tartozik;
            public string Kovetel;
            public string Munkaszam;
            public string Koltseghely;
            public string Osszeg;
            public string Megjegyzes;
            public string Osszesitosorrend;
        }

        public AtadasFokonyvbeNovitaxForm()
        {
            InitializeComponent();
            // Hooks Esc, Ctrl-Enter and the delete key to the cancel, OK and browse buttons
            // through the base form's key handling.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // Refreshes the records Atad reads, including the SZAMFEJT entries reached through
            // every person's JOGVISZONY, so the export reflects current data.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));


            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);
            KotghelyModListaControl.ListaMegadas(new Allando.AdatadFokonyvbeMunkaszamKtghely());
            // Munkaszam_1 is the default mode, so unless the user changes it, split rows carry the
            // code in Munkaszam only.
            KotghelyModListaControl.KivalasztottAzon = Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1;

            // The path is written back to settings only in MegseButton_Click; an export through OK
            // alone does not persist an edited path.
            programHelyeTextBox.Text = Properties.Settings.Default.FokonyvAtadNOVITAXMentesiUtvonal;

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            ActiveControl = KotghelyModListaControl;

        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.FokonyvAtadNOVITAXMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any child control fails validation, nothing is computed or written.
            if (!ValidateChildren())
            {
                return;
            }

            Atad();

        }

        private void Atad()
        {

            // DoEvents lets the wait cursor appear before the long calculation blocks the UI
            // thread.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            OsszesitoSzamitas osszesitoszamitas = new OsszesitoSzamitas(null);

            // Only records with both accounts filled qualify. The query is lazy, so each foreach
            // below re-runs the filter.
            IEnumerable<KontirElemAdat> kontirAdatok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

            List<FokonyviTetelNOVITAX> Tetelek = new List<FokonyviTetelNOVITAX>();
            FokonyviTetelNOVITAX ftetel;

            decimal? tetelosszeg;

            // Nincs_0 mode: one overall calculation, and every qualifying record becomes a row
            // with blank Koltseghely and Munkaszam.
            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Nincs_0)
            {
                osszesitoszamitas.Szamol(false, "", null, null, false);
                foreach (KontirElemAdat adat in kontirAdatok)
                {
                    ftetel = new FokonyviTetelNOVITAX();
                    ftetel.Tartozik = adat.TartozikSzamla.FixHossz(7);
                    ftetel.Kovetel = adat.KovetelSzamla.FixHossz(7);
                    ftetel.Koltseghely = "".FixHossz(10);
                    ftetel.Munkaszam = "".FixHossz(10);

                    tetelosszeg = osszesitoszamitas.AdatLekerdez(adat, Globalis.AktualisHonapInt);
                    // A null amount becomes 0 and decimals are truncated toward zero by the int
                    // cast, e.g. 1234.75 becomes "1234", then fitted to 10 characters.
                    ftetel.Osszeg = ((int)tetelosszeg.GetValueOrDefault()).ToString().FixHossz(10);
                    // An empty Szoveg falls back to the name computed by MegnevezesLekerdez.
                    ftetel.Megjegyzes = (adat.Szoveg == "" ? osszesitoszamitas.MegnevezesLekerdez(adat) : adat.Szoveg).FixHossz(60);
                    ftetel.Osszesitosorrend = adat.KontirElem.RiportSorrend + adat.DinamukisAzon;
                    // With lifted comparison a null amount is unequal to 0, so such a row is kept
                    // with Osszeg "0".
                    if (tetelosszeg != 0)
                    {
                        Tetelek.Add(ftetel);
                    }
                }
            }
            else
            {
                osszesitoszamitas.Szamol(false, "", null, null, false);
                foreach (KontirElemAdat adat in kontirAdatok)
                {
                    // Any other mode first emits, from the overall calculation, only the records
                    // that are split on neither side.
                    if (adat.TartozikKoltseghelyBontva == false && adat.KovetelKoltseghelyBontva == false)
                    {

                        ftetel = new FokonyviTetelNOVITAX();
                        ftetel.Tartozik = adat.TartozikSzamla.FixHossz(7);
                        ftetel.Kovetel = adat.KovetelSzamla.FixHossz(7);
                        ftetel.Koltseghely = "".FixHossz(10);
                        ftetel.Munkaszam = "".FixHossz(10);

                        tetelosszeg = osszesitoszamitas.AdatLekerdez(adat, Globalis.AktualisHonapInt);
                        ftetel.Osszeg = ((int)tetelosszeg.GetValueOrDefault()).ToString().FixHossz(10);
                        ftetel.Megjegyzes = (adat.Szoveg == "" ? osszesitoszamitas.MegnevezesLekerdez(adat) : adat.Szoveg).FixHossz(60);
                        ftetel.Osszesitosorrend = adat.KontirElem.RiportSorrend + adat.DinamukisAzon;
                        if (tetelosszeg != 0)
                        {
                            Tetelek.Add(ftetel);
                        }
                    }
                }

                // Each used cost-centre code gets its own calculation, and only the split records
                // are emitted from it, so one record can yield one row per code.
                foreach (string ktghelykod in osszesitoszamitas.HasznaltKoltseghelyKodok(true))
                {
                    osszesitoszamitas.Szamol(true, ktghelykod, null, null, true);
                    foreach (KontirElemAdat adat in kontirAdatok)
                    {
                        if (adat.TartozikKoltseghelyBontva == true || adat.KovetelKoltseghelyBontva == true)
                        {
                            ftetel = new FokonyviTetelNOVITAX();
                            ftetel.Tartozik = adat.TartozikSzamla.FixHossz(7);
                            ftetel.Kovetel = adat.KovetelSzamla.FixHossz(7);
                            ftetel.Koltseghely = ktghelykod.FixHossz(10);
                            // Both columns start with the code; the checks below blank one of
                            // them. Munkaszam_1 keeps it in Munkaszam, Koltseghely_2 keeps it in
                            // Koltseghely, and any other value keeps both.
                            ftetel.Munkaszam = ktghelykod.FixHossz(10);

                            tetelosszeg = osszesitoszamitas.AdatLekerdez(adat, Globalis.AktualisHonapInt);
                            ftetel.Osszeg = ((int)tetelosszeg.GetValueOrDefault()).ToString().FixHossz(10);
                            ftetel.Megjegyzes = (adat.Szoveg == "" ? osszesitoszamitas.MegnevezesLekerdez(adat) : adat.Szoveg).FixHossz(60);
                            ftetel.Osszesitosorrend = adat.KontirElem.RiportSorrend + adat.DinamukisAzon;

                            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1)
                            {
                                ftetel.Koltseghely = "".FixHossz(10);
                            }

                            if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeMunkaszamKtghely.Koltseghely_2)
                            {
                                ftetel.Munkaszam = "".FixHossz(10);
                            }
                            if (tetelosszeg != 0)
                            {
                                Tetelek.Add(ftetel);
                            }
                        }
                    }
                }

            }


            // The success message appears only when writing succeeded; on failure AllomanybaIr has
            // already shown its own error.
            if (AllomanybaIr(Tetelek))
            {
                MsgBox.Informacio("Az " + Tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true after writing the whole file. Any exception, such as an empty or invalid
        /// path, is logged and shown, and false is returned.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelNOVITAX> Tetelek)
        {
            StreamWriter swiras = null;
            try
            {
                using (HourGlass hourGlass = new HourGlass())
                {

                    string HelyesUtvonal = programHelyeTextBox.Text;

                    // The target folder is created when missing instead of failing.
                    if (!Directory.Exists(HelyesUtvonal))
                    {
                        Directory.CreateDirectory(HelyesUtvonal);
                    }

                    DateTime Honapvege = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
                    // Name pattern: "feladas_", the formatted company id, "_", then the month-end
                    // date as yyyyMMdd, and ".txt".
                    string filenev = "feladas_" + Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Honapvege.ToString("yyyy") + Honapvege.ToString("MM") + Honapvege.ToString("dd") + ".txt";

                    // The false argument overwrites an existing file of the same name.
                    // Encoding.UTF8 writes a byte order mark at the start.
                    swiras = new StreamWriter(Path.Combine(HelyesUtvonal, filenev), false, System.Text.Encoding.UTF8);
                    swiras.WriteLine("bertxt01");
                    // Header line: "@BR", the month-end date as yyyy.MM.dd, then a 40-character
                    // label built from the current month.
                    swiras.WriteLine("@BR" + Honapvege.ToString("yyyy.MM.dd") + ("Bérfeladás" + Globalis.AktualisHonap).FixHossz(40));
                    // Sorting by Osszesitosorrend groups the rows of one element; ThenBy orders
                    // split rows of that element by cost-centre code.
                    foreach (var elem in Tetelek.OrderBy(t => t.Osszesitosorrend).ThenBy(t => t.Koltseghely))
                    {
                        // Row layout: Tartozik, Kovetel, Munkaszam, Koltseghely, Osszeg and
                        // Megjegyzes, then 10 filler characters, 114 characters in all when
                        // FixHossz returns exact widths.
                        string tetelkiir = elem.Tartozik + elem.Kovetel + elem.Munkaszam + elem.Koltseghely + elem.Osszeg + elem.Megjegyzes + "".FixHossz(10);
                        swiras.WriteLine(tetelkiir);
                    }
                    swiras.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás írása közben!", ex);
                MsgBox.Show(string.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            finally
            {
                // Disposes the writer also when an exception skipped the Close above.
                swiras?.Dispose();
            }

        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored; on cancel SelectedPath keeps the preset value, so
            // the text box stays unchanged.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
