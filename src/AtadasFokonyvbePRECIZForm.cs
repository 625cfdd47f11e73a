/*
 * Exports the current payroll month's ledger entries to a dBase table that a ledger program can
 * read. On OK, Atad runs the summary calculation once for each used cost-centre code and builds
 * one FokonyviTetelPRECIZ per account-assignment row with a non-zero amount. AllomanybaIr then
 * creates the .dbf table in the chosen folder and writes each entry as two rows, a debit row and a
 * credit row, through TetelSora. The rows go through a Jet OleDb connection, or through
 * Segedeszkoz.DBFParancs when the connection is null. A shared BTS counter, passed by ref, numbers
 * the rows. The export folder is saved to the settings only when the form is left through
 * MegseButton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Ber.Properties;
using log4net;
using ClassExtensions;

namespace Ber
{
    public partial class AtadasFokonyvbePRECIZForm : OsForm
    {
        /// <summary>
        /// One posting entry held as preformatted strings. Each instance becomes two table rows, T
        /// and K, and the field widths come from the Left/Right calls in Atad.
        /// </summary>
        private struct FokonyviTetelPRECIZ 
        {
            public string NAPLO;
            public string BIZSZAM;
            public string EV;
            public string KONYVHO;
            public string KOTEG;
            public string IKTNAP;
            public string BIZDAT;
            public string BIZKELT;
            public string FOKSZLA;
            public string KTGHELY;
            public string KTGNEV;
            public string ALAPN;
            public string MEGJ;
            public string FOKESZLA;
        }
      
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from MegseButton_Click, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Maps Esc, Ctrl-Enter and the base form's TorlesGomb key to the buttons. It then calls
        /// Ujratolt on the account-assignment data, on the payroll records of every employment of
        /// every person, and on the cost centres, all of which Atad reads later.
        /// </summary>
        public AtadasFokonyvbePRECIZForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);
            programHelyeTextBox.Text = Settings.Default.FokonyvAtadPRECIZMentesiUtvonal;
            // Shows the payroll year and the current month joined by a dot.
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            this.ActiveControl = programHelyeTextBox;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // This is the only place the folder path is saved, so a path typed before an OK-only
            // session ends any other way is not kept.
            Settings.Default.FokonyvAtadPRECIZMentesiUtvonal = programHelyeTextBox.Text;
            Settings.Default.Save();
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // A failed validation of any child control stops the export before any calculation or
            // file work starts.
            if (!ValidateChildren()) return;
            Atad();
        }

        /// <summary>
        /// Builds the entry list across cost centres, then writes it. The message shows the count
        /// only if the write succeeds, because failures are already reported inside AllomanybaIr.
        /// </summary>
        private void Atad()
        {
            using (new HourGlass())
            {
                OsszesitoSzamitas szamitas = new OsszesitoSzamitas(null);
                // Keeps only rows where both the debit and the credit account are non-empty. The
                // Where is deferred, so it is enumerated again for each cost centre.
                IEnumerable<KontirElemAdat> kontirAdatok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");
                List<FokonyviTetelPRECIZ> Tetelek = new List<FokonyviTetelPRECIZ>();
                foreach (string koltseghely in szamitas.HasznaltKoltseghelyKodok(false))
                {
                    // Must run before AdatLekerdez in the inner loop, because the amounts read
                    // there come from this calculation for the current cost centre.
                    szamitas.Szamol(true, koltseghely, null, null,false);
                    foreach (KontirElemAdat k in kontirAdatok)
                    {
                        // For the empty cost-centre code every row is used. For a non-empty code
                        // only rows split by cost centre on the debit or the credit side are used,
                        // so unsplit rows are not repeated for each cost centre.
                        if (k.TartozikKoltseghelyBontva != true && k.KovetelKoltseghelyBontva != true && koltseghely != "") continue;
                        FokonyviTetelPRECIZ tetel = default(FokonyviTetelPRECIZ);
                        tetel.NAPLO = k.KonyvNaplo.Left(3);
                        // Right-aligns the six-character yyyyMM in ten characters, giving four
                        // spaces followed by the six digits.
                        tetel.BIZSZAM = Segedeszkoz.Right("          " + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMM"), 10);
                        tetel.EV = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy");
                        tetel.KONYVHO = Globalis.AktualisSzamfejtesiDatum.ToString("MM");
                        tetel.KOTEG = "01";
                        // Stored as text with a trailing dot and later turned back into a date by
                        // DateTime.Parse in TetelSora. Any format change must therefore stay
                        // parseable there.
                        tetel.IKTNAP = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu() + ".";
                        // BIZDAT and BIZKELT are both the end of the current month.
                        tetel.BIZDAT = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).toStringSpecHu() + ".";
                        tetel.BIZKELT = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).toStringSpecHu() + ".";
                        tetel.FOKSZLA = k.TartozikSzamla.Left(9);
                        tetel.FOKESZLA = k.KovetelSzamla.Left(9);
                        tetel.KTGHELY = koltseghely.Left(9);
                        KTGHELY ktgHely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(kt => kt.Kod == koltseghely);
                        // If no cost centre matches, KTGNEV stays null and TetelSora writes an
                        // empty string instead.
                        if (ktgHely != null) tetel.KTGNEV = ktgHely.KTGNEV.Left(30);
                        decimal? Osszeg = szamitas.AdatLekerdez(k, Globalis.AktualisHonapInt);
                        // The formatted amount is right-aligned in 16 characters.
                        tetel.ALAPN = Segedeszkoz.Right("                " + Osszeg.toStringOsszeg(), 16);
                        // An empty Szoveg falls back to the name from the calculation. The result
                        // is cut to the 50-character MEGJ column.
                        tetel.MEGJ = (k.Szoveg == "" ? szamitas.MegnevezesLekerdez(k) : k.Szoveg).Left(50);
                        // Entries whose amount equals zero are dropped. Rows are added only after
                        // the full entry has been filled.
                        if (Osszeg != 0)
                            Tetelek.Add(tetel);
                    }
                }
                // The hourglass is switched off before the result dialog appears.
                HourGlass.Enabled = false;
                if (AllomanybaIr(Tetelek)) MsgBox.Informacio("Az " + Tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!"
, "Információ");

            }
        }

        /// <summary>
        /// Returns false when the user declines to overwrite or when any step fails. Each failure
        /// has already shown its own message, so callers only test the result.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelPRECIZ> Tetelek)
        {
            try
            {
                //Direktory ellenőrzések
                string Utvonal = programHelyeTextBox.Text;
                // Creates the export folder if it does not exist.
                if (!Directory.Exists(Utvonal)) Directory.CreateDirectory(Utvonal);
                // The table name is BER followed by the last four characters of yyyyMM, so a
                // two-digit year and a two-digit month.
                string Tablanev ="BER"+Segedeszkoz.Right(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMM"), 4);
                // The question defaults to No. Declining returns false without a message.
                // Accepting deletes the old file so the table can be created fresh.
                if(File.Exists(Path.Combine(Utvonal,Tablanev+".dbf"))) 
                     if(MsgBox.Kerdes("Felül kívánja írni a korábbi feladást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return false; else File.Delete(Path.Combine(Utvonal,Tablanev+".dbf"));
                // With the Jet dBase driver the folder is the data source and each .dbf file in it
                // is a table.
                // Mono has no OleDb (even constructing a connection throws): there the connection
                // stays null and the table is written by Segedeszkoz.DBFParancs.
                OleDbConnection DBaseConnection = Type.GetType("Mono.Runtime") != null ? null : new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source="+ Utvonal + ";Extended Properties=dBase IV ");
                DBaseConnection?.Open();
                if (!DBaseTablaLetrehozasa(DBaseConnection, Tablanev + ".dbf")) return false;
                // Row number shared by every row of the export. The T row and the K row of one
                // entry get consecutive numbers: 1 and 2 for the first entry, 3 and 4 for the
                // second.
                int BTS = 1;
                foreach (FokonyviTetelPRECIZ tetel in Tetelek)
                {
                    // Short-circuits, so the K row is skipped if the T row fails. Rows already
                    // written stay in the file.
                    if (!TetelSora(DBaseConnection, tetel, true, ref BTS, Tablanev) || !TetelSora(DBaseConnection, tetel, false, ref BTS, Tablanev))
                    {
                        DBaseConnection?.Close();
                        return false;
                    }
                }
                DBaseConnection?.Close();
            }
            catch (Exception ex)
            {
                // The hourglass is switched off before the error dialog appears. The message adds
                // the inner exception's text when there is one.
                HourGlass.Enabled = false;
                log.Error("Hiba a feladás kiirása közben!", ex);
                MsgBox.Show(String.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes one row of an entry. A T row puts the debit account into FOKSZLA and the credit
        /// account into FOKESZLA, and a K row swaps them. BTS is formatted right-aligned to three
        /// characters and then incremented.
        /// </summary>
        private bool TetelSora(OleDbConnection dBaseConnection, FokonyviTetelPRECIZ tetel, bool tartozik, ref int BTS, String filenev)
        {
            try
            {
                // The table name is concatenated into the statement, and the values go in through
                // positional ? placeholders.
                string sql = "Insert INTO " + filenev + " (NAPLO,BIZSZAM,BTS,EV,KONYVHO,KOTEG,IKTNAP,BIZDAT,BIZKELT,TK,FOKSZLA,FOKESZLA,KTGHELY,KTGNEV,ALAPN,MEGJ) Values  (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?); ";
                if (dBaseConnection == null)
                {
                    // Passes the folder, the statement and the values in column order,
                    // incrementing BTS exactly as the OleDb path does.
                    Segedeszkoz.DBFParancs(programHelyeTextBox.Text, sql, tetel.NAPLO, tetel.BIZSZAM, Segedeszkoz.Right("   " + BTS++.toStringOsszeg(), 3), tetel.EV, tetel.KONYVHO, tetel.KOTEG,
                        DateTime.Parse(tetel.IKTNAP), DateTime.Parse(tetel.BIZDAT), DateTime.Parse(tetel.BIZKELT), tartozik ? "T" : "K", tartozik ? tetel.FOKSZLA : tetel.FOKESZLA,
                        !tartozik ? tetel.FOKSZLA : tetel.FOKESZLA, tetel.KTGHELY, tetel.KTGNEV ?? "", tetel.ALAPN, tetel.MEGJ ?? "");
                    return true;
                }
                OleDbCommand AddNewRow = new OleDbCommand();
                AddNewRow.Connection = dBaseConnection; 
                AddNewRow.CommandType = CommandType.Text;
                AddNewRow.CommandText = sql;
                // OleDb binds ? placeholders by position and ignores parameter names, so the order
                // of these Add calls must match the column list in the statement.
                AddNewRow.Parameters.AddWithValue("@NAPLO", tetel.NAPLO);
                AddNewRow.Parameters.AddWithValue("@BIZSZAM", tetel.BIZSZAM);
                AddNewRow.Parameters.AddWithValue("@BTS", Segedeszkoz.Right("   " + BTS++.toStringOsszeg(), 3));
                AddNewRow.Parameters.AddWithValue("@EV", tetel.EV);
                AddNewRow.Parameters.AddWithValue("@KONYVHO", tetel.KONYVHO);
                AddNewRow.Parameters.AddWithValue("@KOTEG", tetel.KOTEG);
                // The three date columns are parsed back from their stored strings and typed
                // explicitly as Date.
                AddNewRow.Parameters.Add(new OleDbParameter("@IKTNAP", OleDbType.Date)).Value = DateTime.Parse(tetel.IKTNAP);
                AddNewRow.Parameters.Add(new OleDbParameter("@BIZDAT", OleDbType.Date)).Value = DateTime.Parse(tetel.BIZDAT);
                AddNewRow.Parameters.Add(new OleDbParameter("@BIZKELT", OleDbType.Date)).Value = DateTime.Parse(tetel.BIZKELT);
                AddNewRow.Parameters.AddWithValue("@TK", tartozik ? "T" : "K");
                AddNewRow.Parameters.AddWithValue("@FOKSZLA", tartozik ? tetel.FOKSZLA : tetel.FOKESZLA);
                AddNewRow.Parameters.AddWithValue("@FOKESZLA", !tartozik ? tetel.FOKSZLA : tetel.FOKESZLA);
                AddNewRow.Parameters.AddWithValue("@KTGHELY", tetel.KTGHELY);
                AddNewRow.Parameters.AddWithValue("@KTGNEV", tetel.KTGNEV??"");
                AddNewRow.Parameters.AddWithValue("@ALAPN", tetel.ALAPN);
                AddNewRow.Parameters.AddWithValue("@MEGJ", tetel.MEGJ??"");
                AddNewRow.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                HourGlass.Enabled = false;
                log.Error("Hiba az adatok feladás közben!", ex);
                MsgBox.Hiba("Hiba az adatok feladás közben!", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The dialog's result is not checked. The text box takes whatever SelectedPath holds after
        /// the dialog closes.
        /// </summary>
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Creates the full table layout, of which TetelSora fills only 16 columns; the other
        /// columns are left empty. Any failure shows a message and returns false, and AllomanybaIr
        /// then stops before writing rows.
        /// </summary>
        private bool DBaseTablaLetrehozasa(OleDbConnection dBaseConnection, string fileNev)
        {
            try
            {
                string sql = "Create Table " + fileNev + " (NAPLO char(3),BIZSZAM char(10),BTS char(3),EV char(4),KONYVHO char(2),KOTEG char(2),IKTNAP date,BIZDAT date,BIZKELT date,FIZHAT date,TK char(1),FOKSZLA  char(12),PARTNER char(12),NEV1 char(50),NEV2 char(50),IRSZAM char(15),VAROS char(30),UTCA char(30),HSZ char(10),ADOSZAM char(13),EADOSZAM char(14),JELZO char(2),AFASZLA char(9),KTGSZLA char(9),ONELSZ char(3),ONELSZNEV char(30),KTGHELY char(9),KTGNEV char(30),MUNKASZ char(20),MSZNEV char(30),SZLASZAM char(20),ALAPBIZ char(20),FIZMOD char(1),ALAPN float,ALAPM float,ALAP0 float,ALAP1 float,ALAP2 float,ALAP3 float,ALAP4 float,ADO1 float,ADO2 float,ADO3 float,ADO4 float,MEGJ char(50),FOKESZLA char(9),EPARTNER char(12),DEVIZA char(3),ARFBANK char(8),ARFDATUM date,ARFTIP char(1),ARFERTEK float,DALAPN float,ANCSOP1 char(3),ANEGYS1 char(20),EGYNEV1 char(30),ANCSOP2 char(3),ANEGYS2 char(20),EGYNEV2 char(30),ANCSOP3 char(3),ANEGYS3 char(20),EGYNEV3 char(30),SZERSZAM char(20),SZERNEV char(30),PJSZAM char(10),PJNEV char(30),AFADAT date,AFAIDO date,ADONEM char(1),PUAFA char(1),ATIP char(1),KPPART char(12),HAROMSZG char(1))";
                if (dBaseConnection == null)
                    Segedeszkoz.DBFParancs(programHelyeTextBox.Text, sql);
                else
                    new OleDbCommand(sql, dBaseConnection).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                HourGlass.Enabled = false;
                log.Error("Hiba a feladás tábla létrehozása közben!", ex);
                MsgBox.Hiba("Hiba a feladás tábla létrehozása közben!", ex);
                return false;
            }
            return true;
        }
    }
}
