/*
 * Exports the current month's payroll postings as a semicolon-separated CSV file for the general
 * ledger. When the form is created, it reloads the posting definitions, payroll records and cost
 * centers, and fills in the last used export folder. The OK button runs Atad. Atad first builds
 * entries for the postings that are not split by cost center, then reruns the calculation once for
 * each cost center code. AllomanybaIr writes the resulting FokonyviTetel list to a file. The
 * export folder is saved to settings only when the form is left through the exit button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using log4net;
using System.Data.Entity;
using System.Data;
using System.Data.EntityClient;
using System.Collections;
using ClassExtensions;


namespace Ber
{
    public partial class AtadasFokonyvbeCRelaxForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AtadasFokonyvbeCRelaxForm()
        {
            InitializeComponent();

            // Routes Esc, Ctrl+Enter and the delete key to the exit, OK and browse buttons, which
            // gives the shortcuts shown on their captions.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // Reloads the posting definitions, the payroll records of every employment of every
            // person, and the cost centers, so that the export reads the current database values.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadCRelaxMentesiUtvonal;
            

            // Shows the processed period as year, a dot, then month.
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            ActiveControl = OKButton;
        }

        #region Delegáltak
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        #endregion


        /// <summary>
        /// Saves the typed export folder so it is filled in next time, then raises BezarEvent
        /// before the form closes.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Ber.Properties.Settings.Default.FokonyvAtadCRelaxMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();

            if (BezarEvent != null)
            {
                BezarEvent.Invoke();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any validation fails, nothing is exported.
            if (!ValidateChildren())
            {
                return;
            }
            Atad();
        }

        private void Atad()
        {
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor appear before the long calculation starts.
            Application.DoEvents();

            OsszesitoSzamitas szam = new OsszesitoSzamitas(null);

            //total

            IEnumerable<KontirElemAdat> kontirelemek = Adatbazis.DB.vallalat.KontirElemAdat
                .Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

            List<FokonyviTetel> fokonyvitetelek = new List<FokonyviTetel>();

            // With no arguments, Szamol computes company totals, and the unsplit postings read
            // their amounts from these.
            szam.Szamol();
            //---nem bontottak
            foreach (KontirElemAdat kontirElem in kontirelemek)
            {
                if (kontirElem.TartozikKoltseghelyBontva == false && kontirElem.KovetelKoltseghelyBontva == false)
                {
                    FokonyviTetel fokonyvitetel = new FokonyviTetel();

                    // Every entry is dated to the month end, and its voucher mark carries the
                    // two-digit month, for example "Bérfelad03" for March.
                    fokonyvitetel.Datum = Segedeszkoz.HonapVege().ToString("yyyy.MM.dd");
                    // An empty text falls back to the name looked up from the calculation.
                    fokonyvitetel.Megnevezes = (kontirElem.Szoveg == "" ? szam.MegnevezesLekerdez(kontirElem) : kontirElem.Szoveg);
                    fokonyvitetel.Bizonylatjel = "Bérfelad" + Globalis.AktualisHonapInt.ToString("D2");
                    Decimal? fokonyvitetelOsszeg = szam.AdatLekerdez(kontirElem, Globalis.AktualisHonapInt);
                    fokonyvitetel.Osszeg = fokonyvitetelOsszeg.ToString();
                    fokonyvitetel.Tartozik = kontirElem.TartozikSzamla;
                    fokonyvitetel.Kovetel = kontirElem.KovetelSzamla;
                    fokonyvitetel.KTGHELY = "";


                    // Zero amounts are dropped. A null amount is not equal to 0, so it is kept,
                    // and its Osszeg becomes an empty string.
                    if (fokonyvitetelOsszeg != 0)
                        fokonyvitetelek.Add(fokonyvitetel);
                }
            }
            //end-nem bontottak
            //total end

            //--bontottak
            List<string> bontottkeckoltseghely = szam.HasznaltKoltseghelyKodok();
            List<KTGHELY> ktgHelyek = Adatbazis.DB.vallalat.KTGHELY.ToList(); 

            foreach (string ktghelyKod in bontottkeckoltseghely)
            {
                // The calculation is rerun for this code before the inner loop, so the amounts
                // read in this pass belong to that cost center.
                szam.Szamol(true, ktghelyKod);
                foreach (KontirElemAdat kontirElem in kontirelemek)
                {
                    // Only postings split on the debit or the credit side are handled here.
                    // Unsplit ones were handled in the first pass.
                    if (kontirElem.TartozikKoltseghelyBontva == true || kontirElem.KovetelKoltseghelyBontva == true)
                    {
                        FokonyviTetel fokonyvitetel = new FokonyviTetel();

                        fokonyvitetel.Datum = Segedeszkoz.HonapVege().ToString("yyyy.MM.dd");
                        fokonyvitetel.Megnevezes = (kontirElem.Szoveg == "" ? szam.MegnevezesLekerdez(kontirElem) : kontirElem.Szoveg);
                        fokonyvitetel.Bizonylatjel = "Bérfelad" + Globalis.AktualisHonapInt.ToString("D2");
                        Decimal? fokonyvitetelOsszeg = szam.AdatLekerdez(kontirElem, Globalis.AktualisHonapInt);
                        fokonyvitetel.Osszeg = fokonyvitetelOsszeg.ToString();
                        fokonyvitetel.Tartozik = kontirElem.TartozikSzamla;
                        fokonyvitetel.Kovetel = kontirElem.KovetelSzamla;
                        fokonyvitetel.KTGHELY = ktghelyKod;

                        if (fokonyvitetelOsszeg != 0)
                            fokonyvitetelek.Add(fokonyvitetel);
                    }
                }
            }

            //--end-bontottak


            if (AllomanybaIr(fokonyvitetelek))
            {
                // The success message is shown only when the file was written.
                MsgBox.Informacio("Az " + fokonyvitetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the entries to the export folder and creates the folder if it is missing. The
        /// file name joins the formatted company identifier, the year and month, and the payroll
        /// date as yyyyMMdd. Any exception is reported in a message box and turns into false. The
        /// finally block disposes the writer on every path.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetel> Tetelek)
        {
            StreamWriter writer = null;
            try
            {
                string exportutvonal = programHelyeTextBox.Text;

                if (!Directory.Exists(exportutvonal))
                {
                    Directory.CreateDirectory(exportutvonal);
                }

                //       fealdas_xxxxx_ÉÉÉÉHH_YYYYMMDD.csv
                string FajlNeve = "fealdas_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Globalis.szamfejtesiEv
                            + Globalis.AktualisHonap + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";


                // Overwrites any existing file with the same name and uses the Windows-1250 code
                // page.
                writer = new StreamWriter(Path.Combine(exportutvonal, FajlNeve), false, Encoding.GetEncoding("windows-1250"));

                writer.WriteLine("Dátum;Megnevezés;Bizonylatjel;Összeg;Tartozik;Kovetel;KTGHELY;Tartozik megnevezés;Követel megnevezés;Deviza összeg;Deviza kód");


                foreach (FokonyviTetel tetel in Tetelek)
                {
                    string sor = "";
                    // Fills 7 of the 11 header columns. The trailing ";;;;" leaves the account
                    // names and the currency columns empty.
                    sor = (
                        tetel.Datum + ";" +
                        tetel.Megnevezes + ";" +
                        tetel.Bizonylatjel + ";" +
                        tetel.Osszeg + ";" +
                        tetel.Tartozik + ";" +
                        tetel.Kovetel + ";" +
                        tetel.KTGHELY + ";;;;"
                        );

                    writer.WriteLine(sor);
                }


                writer.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
            finally
            {
                if (writer != null)
                    writer.Dispose();
            }
            return true;
        }


        /// <summary>
        /// The dialog opens at the current folder. Its result is not checked, and the text box
        /// takes whatever SelectedPath holds afterwards.
        /// </summary>
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
        /// <summary>
        /// One CSV row, with every value already formatted as text. KTGHELY is empty for unsplit
        /// postings.
        /// </summary>
        private struct FokonyviTetel
        {
            public string Datum;
            public string Megnevezes;
            public string Bizonylatjel;
            public string Osszeg;
            public string Tartozik;
            public string Kovetel;
            public string KTGHELY;

            
        }

    }
}
