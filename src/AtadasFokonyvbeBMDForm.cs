/*
 * Exports the current month's payroll ledger postings as a semicolon-separated CSV file into a
 * folder the user picks. The constructor reloads the posting definitions, payroll calculations and
 * cost centers, and fills in the folder saved earlier. OK validates the form and runs Atad, which
 * builds one FokonyviTetelBMD for each nonzero amount and passes the list to AllomanybaIr to
 * write. Atad makes two kinds of pass over the same postings with one OsszesitoSzamitas
 * calculator: one pass calculated without a cost center, then one pass for each cost center code
 * in use. The folder setting is saved only when the form is left through MegseButton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class AtadasFokonyvbeBMDForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public AtadasFokonyvbeBMDForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            // Esc and Ctrl+Enter press the exit and OK buttons, matching the shortcuts shown in
            // their texts; TorlesGomb is bound to the browse button.
            EscGomb = this.MegseButton;
            CtrlEnterGomb = this.OKButton;
            TorlesGomb = this.progTallozButton;


            // Reloads the posting definitions, every employee's calculations reached through their
            // JOGVISZONY records, and the cost centers, so the export reads current data.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadBMDMentesiUtvonal;

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            this.ActiveControl = OKButton;
        }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Bezárja az űrlapot
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // This is the only place the typed folder is saved, so it is there the next time the
            // form opens.
            Ber.Properties.Settings.Default.FokonyvAtadBMDMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();

            // Subscribers are notified before the form closes; with no subscriber the form just
            // closes.
            if (this.BezarEvent != null)
                this.BezarEvent();
            this.Close();
        }


        private void OKButton_Click(object sender, EventArgs e)
        {
            // Any failed child validation stops here and nothing is written.
            if (!this.ValidateChildren())
                return;
            Atad();
        }

        /// <summary>
        /// One output row. Every field is kept as a string, in the same order as the CSV header
        /// written in AllomanybaIr.
        /// </summary>
        private struct FokonyviTetelBMD
        {
            public string satzart;
            public string konto;
            public string gkonto;
            public string buchdatum;
            public string belegdatum;
            public string belegnr;
            public string betrag;
            public string text;
            public string buchsymbol;
            public string buchcode;
            public string periode;
            public string kost;
        }


        private void Atad()
        {
            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before the long calculation blocks the UI thread.
            Application.DoEvents();

            OsszesitoSzamitas os = new OsszesitoSzamitas(null);
            // Keeps only postings that have both a debit and a credit account. The query is
            // enumerated again in each pass below.
            var tetelek = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");
            List<FokonyviTetelBMD> fokonyviTetelBMDList = new List<FokonyviTetelBMD>();


            // Calculates without a cost center, so AdatLekerdez in the first loop reads amounts
            // that are not split by cost center.
            os.Szamol(false, "", null, null, false);
            foreach (var a in tetelek)
            {
                // Takes only postings where both sides have the split flag false; a posting with
                // either side split is left to the cost-center passes.
                if (a.TartozikKoltseghelyBontva == false && a.KovetelKoltseghelyBontva == false)
                {
                    FokonyviTetelBMD fokonyviTetelBMD = new FokonyviTetelBMD();
                    fokonyviTetelBMD.satzart = "0";
                    fokonyviTetelBMD.konto = a.TartozikSzamla;
                    fokonyviTetelBMD.gkonto = a.KovetelSzamla;
                    fokonyviTetelBMD.buchdatum= Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
                    fokonyviTetelBMD.belegdatum= Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
                    fokonyviTetelBMD.belegnr = "Bérfelad01";
                    var betrag = os.AdatLekerdez(a, Globalis.AktualisHonapInt);
                    fokonyviTetelBMD.betrag = betrag.ToString();
                    // An empty Szoveg falls back to the name the calculator gives for the posting.
                    fokonyviTetelBMD.text = a.Szoveg == "" ? os.MegnevezesLekerdez(a) : a.Szoveg;
                    fokonyviTetelBMD.buchsymbol = "BÉR";
                    fokonyviTetelBMD.buchcode = "1";
                    fokonyviTetelBMD.periode = Globalis.AktualisHonapInt.ToString();
                    fokonyviTetelBMD.kost = "";
                    // Zero amounts are dropped, so a posting with no value this month writes no
                    // row.
                    if (betrag!=0)
                        fokonyviTetelBMDList.Add(fokonyviTetelBMD);
                }
            }

            // Each code returned gets its own recalculation. An empty code gives rows with satzart
            // 0 and an empty kost, like the unsplit rows.
            var hasznalt = os.HasznaltKoltseghelyKodok(false);
            var koltsegHelyek = Adatbazis.DB.vallalat.KTGHELY.ToList();

            foreach (string c in hasznalt)
            {
                // Recalculates with cost center c before the amounts are read, so each row in this
                // pass carries that code in kost.
                os.Szamol(true, c, null, null, false);
                foreach (var a in tetelek)
                {


                    if (a.TartozikKoltseghelyBontva != true && a.KovetelKoltseghelyBontva != true)
                        continue;

                    FokonyviTetelBMD fokonyviTetelBMD = new FokonyviTetelBMD();
                    fokonyviTetelBMD.satzart = c.NotNullOrEmpty() ? "1" : "0";
                    fokonyviTetelBMD.konto = a.TartozikSzamla;
                    fokonyviTetelBMD.gkonto = a.KovetelSzamla;
                    fokonyviTetelBMD.buchdatum= Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
                    fokonyviTetelBMD.belegdatum= Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
                    fokonyviTetelBMD.belegnr = "Bérfelad01";
                    var betrag = os.AdatLekerdez(a, Globalis.AktualisHonapInt);
                    fokonyviTetelBMD.betrag = betrag.ToString();
                    fokonyviTetelBMD.text = a.Szoveg == "" ? os.MegnevezesLekerdez(a) : a.Szoveg;
                    fokonyviTetelBMD.buchsymbol = "BÉR";
                    fokonyviTetelBMD.buchcode = "1";
                    fokonyviTetelBMD.periode = Globalis.AktualisHonapInt.ToString();
                    fokonyviTetelBMD.kost = c;
                    if (betrag!=0)
                        fokonyviTetelBMDList.Add(fokonyviTetelBMD);

                }
            }

            // The message appears only after a successful write; on failure AllomanybaIr has
            // already shown the error. The cursor is reset in both cases.
            if (AllomanybaIr(fokonyviTetelBMDList))
                MsgBox.Informacio("Az " + fokonyviTetelBMDList.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");

            this.Cursor = Cursors.Default;
        }

        private bool AllomanybaIr(List<FokonyviTetelBMD> Tetelek)
        {
            StreamWriter sw = null;
            try
            {

                string filePath = this.programHelyeTextBox.Text;

                // Creates the folder, including any missing parent folders, when it does not
                // exist.
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);

                // The name is BMD followed by the calculation date as eight digits (year, month,
                // day). Because append is false, a second export for the same date overwrites the
                // earlier file.
                string filename = "BMD" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";

                // ISO-8859-1 can hold the accented letters used in the fixed texts, such as BÉR
                // and Bérfelad01.
                sw = new StreamWriter(Path.Combine(filePath, filename), false, Encoding.GetEncoding("iso-8859-1"));

                sw.WriteLine("satzart;konto;gkonto;buchdatum;belegdatum;belegnr;betrag;text;buchsymbol;buchcode;periode;kost");

                foreach (var item in Tetelek)
                {
                    string row = "";
                    // A satzart 0 row ends after periode with a trailing semicolon. Other rows add
                    // kost and a closing semicolon; for example, kost K1 ends the row with ";K1;".
                    row = item.satzart + ";" + item.konto + ";" + item.gkonto + ";" + item.buchdatum + ";" + item.belegdatum + ";" + item.belegnr + ";"+
                        item.betrag +";" + item.text + ";"+ item.buchsymbol + ";" + item.buchcode + ";" + item.periode + ";" + (item.satzart=="0"? "": item.kost+";");

                    sw.WriteLine(row);
                }

                sw.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from creating the folder to writing, is reported and returns false;
                // the finally block still releases the writer.
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }

            return true;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder. Its result is not checked, but after a
            // cancel SelectedPath still holds that folder, so the text stays unchanged.
            this.folderBrowserDialog.SelectedPath = this.programHelyeTextBox.Text;
            this.folderBrowserDialog.ShowDialog();
            this.programHelyeTextBox.Text = this.folderBrowserDialog.SelectedPath;
        }
    }
}
