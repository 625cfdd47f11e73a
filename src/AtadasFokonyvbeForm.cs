/*
 * Exports payroll posting entries for the ledger as two dBase tables in a chosen folder: FELNF
 * holds one header row per document and FELNT the debit and credit lines under it. When "Mentés"
 * is chosen, a FELAD.PAR record is also appended. The constructor fills the destination list and
 * restores the folder last saved for the current VAzon. OKButton_Click validates, clears any
 * earlier export and calls Atad. Atad creates the tables, builds entries month by month from
 * OsszesitoSzamitas, sorts them and writes them through FELNFSor and FELNTSor. Atad sets dbfMappa
 * first, and the writers use it whenever the connection is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

using log4net;

namespace Ber
{
    /// <summary>
    /// Closing is reported to the host only through BezarEvent, which only the exit button raises.
    /// </summary>
    public class AtadasFokonyvbeForm : OsForm
    {
        /// <summary>
        /// These three strings are both the list items and the values that Atad and CelFileBeallit
        /// compare SelectedItem against, so the list text and the comparisons must stay identical.
        /// </summary>
        private const string Mentes = "Mentés";
        private const string DOS = "Közvetlenül a DOS-os könyvelőprogramnak";
        private const string Windows = "Közvetlenül a WINDOWS-os könyvelőprogramnak";

        /// <summary>
        /// Written into the one-character TK column of FELNT to mark a line as debit or credit.
        /// </summary>
        private const string Tartozik = "T";
        private const string Kovetel = "K";

        /// <summary>
        /// Only written for the "Mentés" destination; its presence, or that of either DBF, makes
        /// OKButton_Click ask before overwriting.
        /// </summary>
        private const string FELAD_FILE = "FELAD.PAR";

        /// <summary>
        /// Under Mono (no OleDb) the export folder, into which Segedeszkoz.DBFParancs writes the
        /// tables directly.
        /// </summary>
        private string dbfMappa;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised by MegseButton_Click just before Close, so the host learns of closing only
        /// through the exit button.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private IContainer components;

        private Label labelFH1;
        private Panel panel1;
        private Button OKButton;
        private Button MegseButton;
        private Button progTallozButton;
        private TextBox programHelyeTextBox;
        private Label label6;
        private MaskedTextBox sorszamTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;
        private ListBox HovaListBox;
        private Label label1;
        private ChooseBox KoltseghelyFelosztasChBox;
        private CalcBox IgCalcBox;
        private CalcBox TolCalcBox;
        private Label label2;
        private Label label3;
        private Label label4;

        public AtadasFokonyvbeForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;


            // Passes the contir elements, every payroll calculation of every employment of every
            // person, and the KTGHELY list to Ujratolt before Atad reads any of them.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            HovaListBox.Items.Add(Mentes);
            HovaListBox.Items.Add(DOS);
            HovaListBox.Items.Add(Windows);
            // Setting the index fires HovaListBox_SelectedIndexChanged, and the next line fires
            // sorszamTextBox_TextChanged; both run CelFileBeallit, which clears the path for
            // "Mentés". The saved path is therefore restored only after these two steps.
            HovaListBox.SelectedIndex = 0;
            sorszamTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon);

            ActiveControl = HovaListBox;

            // Entries look like "VAzon#folder", for example "012#D:\EXPORT". The first entry for
            // the current VAzon fills the path and is removed, and MegseButton_Click adds it back
            // on exit. The break stops the enumeration right after the collection is changed.
            foreach (var path in Properties.Settings.Default.FokonyvAtadMentesiUtvonalTomb)
            {
                string[] split = path.Split('#');
                // Entries without a '#' are skipped.
                if (split.Count() > 1)
                {
                    if (split[0] == Globalis.AktualisVAzon)
                    {
                        programHelyeTextBox.Text = split[1];
                        Properties.Settings.Default.FokonyvAtadMentesiUtvonalTomb.Remove(path);
                        break;
                    }
                }
            }

            // Both month boxes start at the current month, which replaces the designer defaults of
            // 1 and 12.
            TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
        }

        /// <summary>
        /// One ledger line before sorting. ID and Honap decide which header it belongs to.
        /// Koltseghely stays null for lines that are not split by cost centre, and Osszesitosorrend
        /// is a sort key compared as a string.
        /// </summary>
        private struct FokonyviTetel
        {
            public int ID;
            public string Naplo;
            public string TK;
            public string TetelSzamla;
            public decimal? Ertek;
            public string Koltseghely;
            public string Szoveg;
            public string Osszesitosorrend;
            public int Honap;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Stores the current path under the current VAzon and saves the settings, so the
            // constructor can restore it next time. Only this handler saves it.
            Properties.Settings.Default.FokonyvAtadMentesiUtvonalTomb.Add(Globalis.AktualisVAzon + "#" + programHelyeTextBox.Text);
            Properties.Settings.Default.Save();
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs TolIgCalcBox_Validated, which sets the month errors that
            // VaneHiba then inspects. When VaneHiba returns false, the first control it reports
            // goes to HibasKontrolKezeles and nothing is exported.
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control elsoHibasAdatBeviteliPont))
            {
                HibasKontrolKezeles(elsoHibasAdatBeviteliPont);
                return;
            }
            string exportHely = programHelyeTextBox.Text;

            try
            {
                if (!Directory.Exists(exportHely))
                {
                    Directory.CreateDirectory(exportHely);
                }

                // If any one of the three output files exists, the user is asked. The default
                // button is "No", and answering "No" leaves the files untouched. Otherwise all
                // three are deleted, so the Create Table statements start without the old files
                // and FELAD.PAR, which is opened for appending, holds a single record.
                if (File.Exists(Path.Combine(exportHely, FELAD_FILE)) ||
                   File.Exists(Path.Combine(exportHely, "FELNF.DBF")) ||
                   File.Exists(Path.Combine(exportHely, "FELNT.DBF")))
                {
                    if (MsgBox.Kerdes("Felül kívánja írni a korábbi feladást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                    File.Delete(Path.Combine(exportHely, FELAD_FILE));
                    File.Delete(Path.Combine(exportHely, "FELNF.DBF"));
                    File.Delete(Path.Combine(exportHely, "FELNT.DBF"));
                }
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás közben!", ex);
                MsgBox.Show("Hiba a feladás közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba");
                return;
            }
            // The result of Atad is not used here; Atad shows its own success or error message and
            // the form stays open.
            Atad(exportHely, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
        }


        /// <summary>
        /// Returns false at the first failed step. Rows already written stay in the files, and the
        /// finally block still closes the connection.
        /// </summary>
        private bool Atad(string utvonal, int honapTol, int honapIg)
        {
            // With the Jet dBase IV provider, the data source is a folder, and each table is a
            // .DBF file inside it.
            // Mono has no OleDb (even constructing a connection throws): there the connection
            // stays null and the tables are written by Segedeszkoz.DBFParancs.
            dbfMappa = utvonal;
            OleDbConnection dBaseConnection = Type.GetType("Mono.Runtime") != null ? null : new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + utvonal + ";Extended Properties=dBase IV");

            try
            {
                // Counts header rows only; the count is shown in the closing message.
                int feladdFelNFsor = 0;
                using (new HourGlass())
                {
                    dBaseConnection?.Open();

                    // Both tables are created once, before any row is inserted.
                    if (!DBaseTablakLetrehozasa(dBaseConnection))
                    {
                        return false;
                    }
                    var osszesitoSz = new OsszesitoSzamitas(null);

                    // Only contir elements that have a journal and both a debit and a credit
                    // account produce entries. The query is re-evaluated in each foreach below.
                    var kontirElemek = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KonyvNaplo != null && k.KonyvNaplo != "" && k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

                    List<FokonyviTetel> fokonyviTetelek = new List<FokonyviTetel>();
                    // The range is inclusive: Tol 3 and Ig 5 give months 3, 4 and 5. If Tol is
                    // greater than Ig, no entries are made and only the empty tables are written.
                    for (int honap = honapTol; honap <= honapIg; honap++)
                    {
                        // The first pass is calculated without a cost centre and reads only the
                        // sides not split by cost centre. Both the debit and the credit line take
                        // the same AdatLekerdez value, so each pair balances.
                        osszesitoSz.Szamol(false, "", null, null, false);
                        foreach (var item in kontirElemek)
                        {
                            if (item.TartozikKoltseghelyBontva == false)
                            {
                                FokonyviTetel ft = new FokonyviTetel();
                                ft.ID = item.ID;
                                ft.Naplo = item.KonyvNaplo;
                                ft.TetelSzamla = item.TartozikSzamla;
                                ft.TK = Tartozik;
                                ft.Ertek = osszesitoSz.AdatLekerdez(item, honap);
                                // An empty Szoveg falls back to the name that OsszesitoSzamitas
                                // gives for the element.
                                ft.Szoveg = item.Szoveg == "" ? osszesitoSz.MegnevezesLekerdez(item) : item.Szoveg;
                                ft.Osszesitosorrend = item.KontirElem.RiportSorrend + item.DinamukisAzon;
                                ft.Honap = honap;

                                // Null and zero amounts are both dropped, because
                                // GetValueOrDefault turns null into zero.
                                if (ft.Ertek.GetValueOrDefault() != 0)
                                {
                                    fokonyviTetelek.Add(ft);
                                }
                            }
                            if (item.KovetelKoltseghelyBontva == false)
                            {
                                FokonyviTetel ft = new FokonyviTetel();
                                ft.ID = item.ID;
                                ft.Naplo = item.KonyvNaplo;
                                ft.TetelSzamla = item.KovetelSzamla;
                                ft.TK = Kovetel;
                                ft.Ertek = osszesitoSz.AdatLekerdez(item, honap);
                                ft.Szoveg = item.Szoveg == "" ? osszesitoSz.MegnevezesLekerdez(item) : item.Szoveg;
                                ft.Osszesitosorrend = item.KontirElem.RiportSorrend + item.DinamukisAzon;
                                ft.Honap = honap;
                                if (ft.Ertek.GetValueOrDefault() != 0)
                                {
                                    fokonyviTetelek.Add(ft);
                                }
                            }
                        }
                        // Any text other than "I" counts as no allocation. For each cost-centre
                        // code returned, the calculation is redone for that code and only the
                        // split sides are read.
                        foreach (var koli in osszesitoSz.HasznaltKoltseghelyKodok(KoltseghelyFelosztasChBox.Text == "I"))
                        {
                            osszesitoSz.Szamol(true, koli, null, null, KoltseghelyFelosztasChBox.Text == "I");
                            foreach (var item in kontirElemek)
                            {
                                if (item.TartozikKoltseghelyBontva == true)
                                {
                                    FokonyviTetel ft = new FokonyviTetel();
                                    ft.ID = item.ID;
                                    ft.Naplo = item.KonyvNaplo;
                                    ft.TetelSzamla = item.TartozikSzamla;
                                    ft.TK = Tartozik;
                                    ft.Ertek = osszesitoSz.AdatLekerdez(item, honap);
                                    // Only split lines carry a cost centre; FELNTSor writes it to
                                    // GYUJTO.
                                    ft.Koltseghely = koli;
                                    ft.Szoveg = item.Szoveg == "" ? osszesitoSz.MegnevezesLekerdez(item) : item.Szoveg;
                                    ft.Osszesitosorrend = item.KontirElem.RiportSorrend + item.DinamukisAzon;
                                    ft.Honap = honap;

                                    if (ft.Ertek.GetValueOrDefault() != 0)
                                    {
                                        fokonyviTetelek.Add(ft);
                                    }
                                }
                                if (item.KovetelKoltseghelyBontva == true)
                                {
                                    FokonyviTetel ft = new FokonyviTetel();
                                    ft.ID = item.ID;
                                    ft.Naplo = item.KonyvNaplo;
                                    ft.TetelSzamla = item.KovetelSzamla;
                                    ft.TK = Kovetel;
                                    ft.Ertek = osszesitoSz.AdatLekerdez(item, honap);
                                    ft.Koltseghely = koli;
                                    ft.Szoveg = item.Szoveg == "" ? osszesitoSz.MegnevezesLekerdez(item) : item.Szoveg;
                                    ft.Osszesitosorrend = item.KontirElem.RiportSorrend + item.DinamukisAzon;
                                    ft.Honap = honap;
                                    if (ft.Ertek.GetValueOrDefault() != 0)
                                    {
                                        fokonyviTetelek.Add(ft);
                                    }
                                }
                            }
                        }
                    }


                    // naplofelsl is the header serial number within the journal named in nevlegaz.
                    // elozo_ID and elozo_honap identify the element and month of the previous
                    // line.
                    int naplofelsl = 0;
                    string nevlegaz = "";
                    int elozo_ID = -1;
                    int elozo_honap = -1;

                    // Lines are sorted by journal, month, report order, text, cost centre,
                    // descending amount and TK. Lines of one element and month therefore follow
                    // each other, and because "K" sorts before "T", a credit line comes before the
                    // debit line of the same amount.
                    foreach (var item in fokonyviTetelek.OrderBy(t => t.Naplo).ThenBy(t => t.Honap).ThenBy(t => t.Osszesitosorrend).ThenBy(t => t.Szoveg).ThenBy(t => t.Koltseghely).ThenByDescending(t => t.Ertek).ThenBy(t => t.TK))
                    {
                        // Each journal starts counting its serial numbers again from 1.
                        if (nevlegaz != item.Naplo)
                        {
                            naplofelsl = 0;
                            nevlegaz = item.Naplo;
                        }

                        // A new header is written whenever the element or the month changes. For
                        // example, element 7 in month 3 with K 1000 and T 1000 gives one header
                        // with serial 1 and two lines under it.
                        if (elozo_ID != item.ID || elozo_honap != item.Honap)
                        {
                            elozo_ID = item.ID;
                            elozo_honap = item.Honap;
                            naplofelsl++;
                            DateTime bizDatum = Segedeszkoz.HonapVege(item.Honap);
                            // The document number is "Bérfelad" plus the two-digit month; for
                            // month 3 this is "Bérfelad03", exactly the ten characters of BIZSZAM.
                            // The header text is taken from the first line of the group.
                            if (!FELNFSor(dBaseConnection, item.Naplo, naplofelsl, bizDatum, "Bérfelad" + item.Honap.ToString("D2"), item.Szoveg))
                            {
                                return false;
                            }
                            feladdFelNFsor++;
                        }

                        // Every line carries the serial number of the header written just before
                        // it, which ties it to that header.
                        if (!FELNTSor(dBaseConnection, item.Naplo, naplofelsl, item.TetelSzamla, item.TK, item.Ertek, item.Koltseghely))
                        {
                            return false;
                        }
                    }

                    // The record is the displayed VAzon, the last two digits of the payroll year,
                    // the current month and the payroll date as year, month and day. It ends with
                    // character 26, the DOS end-of-file mark.
                    if (HovaListBox.SelectedItem.ToString() == AtadasFokonyvbeForm.Mentes)
                    {
                        using (StreamWriter sw = new StreamWriter(Path.Combine(utvonal, FELAD_FILE), true))
                        {
                            string str1 = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) +
                                         Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) +
                                         Globalis.AktualisHonap +
                                         Globalis.AktualisSzamfejtesiDatum.Year.ToString() +
                                         Globalis.AktualisSzamfejtesiDatum.Month.ToString("D2") +
                                         Globalis.AktualisSzamfejtesiDatum.Day.ToString("D2");
                            sw.Write(str1);
                            sw.Write((char)26);
                            sw.Close();
                        }
                    }
                }
                // This message is reached only if no step returned early; feladdFelNFsor counts
                // the headers written.
                MsgBox.Informacio(feladdFelNFsor.ToString() + " könyvelési tétel átadása elkészült!", "Információ");
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás közben!", ex);
                MsgBox.Show("Hiba a feladás közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba");
                return false;
            }
            finally
            {
                // Runs on early returns and on exceptions too. The null-conditional call covers
                // the null connection.
                dBaseConnection?.Close();
            }
            return true;
        }

        /// <summary>
        /// Each value is cut or padded to the width of its FELNF column. HONAP receives the month,
        /// BIZDAT the day of the month, and TELJDAT is left empty.
        /// </summary>
        private bool FELNFSor(OleDbConnection dBaseConnection, string naplo, int sorszam, DateTime datum, string bizonylatSzam, string szoveg)
        {
            try
            {
                string nevlegfoszv = naplo.Left(1);
                // Keeps the last four digits, so serial numbers up to 9999 are written unchanged.
                string sorsz = Segedeszkoz.Right(sorszam.ToString(), 4);
                string ev = Segedeszkoz.Right(datum.Year.ToString(), 2);
                string ho = datum.Month.ToString("D2");
                string nap = datum.Day.ToString("D2");
                string bizsz = bizonylatSzam.Left(10);
                string szov = szoveg.Left(25);

                // OleDb binds "?" placeholders by position, not by name, so the AddWithValue calls
                // must follow the column order of this statement.
                string sql = @"Insert INTO FELNF (NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG) Values  (?,?,?,?,?,?,?); ";
                // With no OleDb connection, the same statement and values go to
                // Segedeszkoz.DBFParancs, which writes into the folder stored in dbfMappa.
                if (dBaseConnection == null)
                {
                    Segedeszkoz.DBFParancs(dbfMappa, sql, nevlegfoszv, sorsz, ev, ho, nap, bizsz, szov);
                    return true;
                }
                OleDbCommand insertFonevek = new OleDbCommand
                {
                    Connection = dBaseConnection,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sql
                };
                insertFonevek.Parameters.AddWithValue("@NAPLO", nevlegfoszv);
                insertFonevek.Parameters.AddWithValue("@SORSZAM", sorsz);
                insertFonevek.Parameters.AddWithValue("@BIZEV", ev);
                insertFonevek.Parameters.AddWithValue("@HONAP", ho);
                insertFonevek.Parameters.AddWithValue("@BIZDAT", nap);
                insertFonevek.Parameters.AddWithValue("@BIZSZAM", bizsz);
                insertFonevek.Parameters.AddWithValue("@SZOVEG", szov);
                insertFonevek.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.Error("Hiba az adatok feladás közben!", ex);
                MsgBox.Show("Hiba az adatok feladás közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba");
                // Returning false after the message makes Atad stop at the first failed row.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one FELNT line. The values are cut to the column widths, and the ALAPAFA,
        /// AFAGYKOD and AFAKOD columns are not filled.
        /// </summary>
        private bool FELNTSor(OleDbConnection dBaseConnection, string naplo, int sorszam, string fokszam, string TK, decimal? osszeg, string gyujto)
        {
            try
            {
                string nevlegfoszv = naplo.Left(1);
                string sorsz = sorszam.ToString().Left(4);
                string fokszaam = fokszam.Left(8);
                // Lines not split by cost centre have a null cost centre; it is written as an
                // empty GYUJTO.
                string gyujtos = gyujto != null ? gyujto.Left(8) : "";

                string sql = @"Insert INTO FELNT (NAPLO, SORSZAM, TK, FOKSZAM, OSSZ, GYUJTO) Values  (?,?,?,?,?,?); ";
                if (dBaseConnection == null)
                {
                    // The amount is passed as a plain decimal, with null turned into zero.
                    Segedeszkoz.DBFParancs(dbfMappa, sql, nevlegfoszv, sorsz, TK, fokszaam, osszeg.GetValueOrDefault(), gyujtos);
                    return true;
                }
                OleDbCommand insertAdatok = new OleDbCommand
                {
                    Connection = dBaseConnection,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sql
                };
                insertAdatok.Parameters.AddWithValue("@NAPLO", nevlegfoszv);
                insertAdatok.Parameters.AddWithValue("@SORSZAM", sorsz);
                insertAdatok.Parameters.AddWithValue("@TK", TK);
                insertAdatok.Parameters.AddWithValue("@FOKSZAM", fokszaam);
                insertAdatok.Parameters.AddWithValue("@OSSZ", osszeg.GetValueOrDefault());
                insertAdatok.Parameters.AddWithValue("@GYUJTO", gyujtos);
                insertAdatok.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.Error("Hiba az adatok feladás közben!", ex);
                MsgBox.Show("Hiba az adatok feladás közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the file layout that FELNFSor and FELNTSor write into. The char widths here must
        /// match the cuts made in those methods. FELNF is created first, so if the second statement
        /// fails, FELNF already exists.
        /// </summary>
        private bool DBaseTablakLetrehozasa(OleDbConnection dBaseConnection)
        {
            try
            {
                string fonevekSql = "Create Table FELNF (" +
                                                               "NAPLO char(1), " +
                                                               "SORSZAM char(4), " +
                                                               "BIZEV char(2), " +
                                                               "HONAP char(2), " +
                                                               "BIZDAT char(2), " +
                                                               "BIZSZAM char(10), " +
                                                               "SZOVEG char(25), " +
                                                               "TELJDAT date)";
                string adatokSql = "Create Table FELNT (" +
                                                              "NAPLO char(1), " +
                                                              "SORSZAM char(4), " +
                                                              "TK char(1), " +
                                                              "FOKSZAM char(8), " +
                                                              "OSSZ decimal(12,2), " +
                                                              "ALAPAFA char(2), " +
                                                              "AFAGYKOD char(2), " +
                                                              "AFAKOD  char(2), " +
                                                              "GYUJTO char(8))";
                // Under Mono both statements go through Segedeszkoz.DBFParancs, using the folder
                // that Atad stored in dbfMappa.
                if (dBaseConnection == null)
                {
                    Segedeszkoz.DBFParancs(dbfMappa, fonevekSql);
                    Segedeszkoz.DBFParancs(dbfMappa, adatokSql);
                    return true;
                }
                new OleDbCommand(fonevekSql, dBaseConnection).ExecuteNonQuery();
                new OleDbCommand(adatokSql, dBaseConnection).ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás táblák létrehozása közben!", ex);
                MsgBox.Show("Hiba a feladás táblák létrehozása közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba");
                return false;
            }
            return true;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path. SelectedPath is copied back whatever the
            // dialog result.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void HovaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        /// <summary>
        /// "Mentés" always clears the path. For the other two destinations a path is suggested only
        /// when the box is empty, so switching between DOS and Windows, or changing the serial
        /// number, keeps a path that is already there.
        /// </summary>
        private void CelFileBeallit()
        {
            if (HovaListBox.SelectedItem.ToString() == AtadasFokonyvbeForm.Mentes)
            {
                programHelyeTextBox.Text = "";
            }
            else if (HovaListBox.SelectedItem.ToString() == AtadasFokonyvbeForm.Windows)
            {
                if (programHelyeTextBox.Text.NotNullOrEmpty())
                {
                    return;
                }

                // With serial "12", the Windows destination becomes the WUJEGYKE folder on the
                // first drive that has one, plus "\12" and the full payroll year. If no drive has
                // it, the path is relative to the root of the current drive.
                string honnanUtolsoResze = "\\" + sorszamTextBox.Text + Globalis.szamfejtesiEv;
                foreach (var drive in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(drive.RootDirectory.ToString(), "WUJEGYKE")))
                    {
                        programHelyeTextBox.Text = Path.Combine(drive.RootDirectory.ToString(), "WUJEGYKE") + honnanUtolsoResze;
                        return;
                    }
                }
                programHelyeTextBox.Text = @"\WUJEGYKE" + honnanUtolsoResze;
            }
            else if (HovaListBox.SelectedItem.ToString() == AtadasFokonyvbeForm.DOS)
            {
                if (programHelyeTextBox.Text.NotNullOrEmpty())
                {
                    return;
                }

                // The DOS destination uses UJEGYKE, with "\12." and the last two characters of the
                // payroll year as the last part.
                string honnanUtolsoResze = "\\" + sorszamTextBox.Text + "." + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2);
                foreach (var drive in DriveInfo.GetDrives())
                {
                    // Drives are checked in the order GetDrives returns them, and the first drive
                    // with the folder is used.
                    if (Directory.Exists(Path.Combine(drive.RootDirectory.ToString(), "UJEGYKE")))
                    {
                        programHelyeTextBox.Text = Path.Combine(drive.RootDirectory.ToString(), "UJEGYKE") + honnanUtolsoResze;
                        return;
                    }
                }
                programHelyeTextBox.Text = @"\UJEGYKE" + honnanUtolsoResze;
            }
        }

        private void sorszamTextBox_TextChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            // Shared by both month boxes. The old error is cleared first, so a corrected value
            // loses its mark. Only the range 1 to 12 is checked; Tol greater than Ig is not
            // rejected here.
            CalcBox calcBox = sender as CalcBox;
            errorProviderAll.SetError(calcBox, "");

            if (calcBox.ValueDecimal < 1 || calcBox.ValueDecimal > 12)
            {
                errorProviderAll.SetError(calcBox, "Hibás érték!");
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers are attached here, before the constructor sets the list index and the
        /// serial number, so CelFileBeallit already runs during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.sorszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.IgCalcBox = new Ber.CalcBox();
            this.TolCalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.KoltseghelyFelosztasChBox = new Ber.ChooseBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HovaListBox = new System.Windows.Forms.ListBox();
            this.ProgbaGroupBox = new Ber.GroupBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 244);
            this.panel1.TabIndex = 12;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(13, 219);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 7;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 219);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // sorszamTextBox
            // 
            this.sorszamTextBox.Location = new System.Drawing.Point(237, 58);
            this.sorszamTextBox.Mask = "999";
            this.sorszamTextBox.Name = "sorszamTextBox";
            this.sorszamTextBox.PromptChar = ' ';
            this.sorszamTextBox.Size = new System.Drawing.Size(49, 23);
            this.sorszamTextBox.TabIndex = 1;
            this.sorszamTextBox.TextChanged += new System.EventHandler(this.sorszamTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(227, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "Ügyfél sorszáma a könyvelésben:";
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(335, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 2;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(446, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.IgCalcBox);
            this.groupBoxControl1.Controls.Add(this.TolCalcBox);
            this.groupBoxControl1.Controls.Add(this.label2);
            this.groupBoxControl1.Controls.Add(this.label3);
            this.groupBoxControl1.Controls.Add(this.label4);
            this.groupBoxControl1.Controls.Add(this.KoltseghelyFelosztasChBox);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.HovaListBox);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 256);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.IgCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.IgCalcBox.EgysegLathato = false;
            this.IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IgCalcBox.KeziModEngedelyezett = false;
            this.IgCalcBox.LehetNegativ = false;
            this.IgCalcBox.LehetNulla = false;
            this.IgCalcBox.LehetUres = false;
            this.IgCalcBox.Location = new System.Drawing.Point(330, 85);
            this.IgCalcBox.MaxErtek = null;
            this.IgCalcBox.MaxTizedesJegy = 0;
            this.IgCalcBox.MindigEgeszetKijeloli = false;
            this.IgCalcBox.MinErtek = null;
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new System.Drawing.Size(25, 23);
            this.IgCalcBox.Szamologep = false;
            this.IgCalcBox.TabIndex = 3;
            this.IgCalcBox.Text = "12";
            this.IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IgCalcBox.Value = "12";
            this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.IgCalcBox.ValueDecimal_Kezi = null;
            this.IgCalcBox.VanFormazas = false;
            this.IgCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TolCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.TolCalcBox.EgysegLathato = false;
            this.TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TolCalcBox.KeziModEngedelyezett = false;
            this.TolCalcBox.LehetNegativ = false;
            this.TolCalcBox.LehetNulla = false;
            this.TolCalcBox.LehetUres = false;
            this.TolCalcBox.Location = new System.Drawing.Point(261, 85);
            this.TolCalcBox.MaxErtek = null;
            this.TolCalcBox.MaxTizedesJegy = 0;
            this.TolCalcBox.MindigEgeszetKijeloli = false;
            this.TolCalcBox.MinErtek = null;
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new System.Drawing.Size(25, 23);
            this.TolCalcBox.Szamologep = false;
            this.TolCalcBox.TabIndex = 2;
            this.TolCalcBox.Text = "1";
            this.TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TolCalcBox.Value = "1";
            this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TolCalcBox.ValueDecimal_Kezi = null;
            this.TolCalcBox.VanFormazas = false;
            this.TolCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(363, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 16);
            this.label2.TabIndex = 34;
            this.label2.Tag = "";
            this.label2.Text = "-ig";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(294, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 16);
            this.label3.TabIndex = 32;
            this.label3.Tag = "";
            this.label3.Text = "-tól";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(202, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 35;
            this.label4.Tag = "";
            this.label4.Text = "Hónap:";
            // 
            // KoltseghelyFelosztasChBox
            // 
            this.KoltseghelyFelosztasChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.KoltseghelyFelosztasChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.KoltseghelyFelosztasChBox.Location = new System.Drawing.Point(168, 85);
            this.KoltseghelyFelosztasChBox.MaxLength = 1;
            this.KoltseghelyFelosztasChBox.Name = "KoltseghelyFelosztasChBox";
            this.KoltseghelyFelosztasChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyFelosztasChBox.TabIndex = 1;
            this.KoltseghelyFelosztasChBox.Text = "I";
            this.KoltseghelyFelosztasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyFelosztasChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.KoltseghelyFelosztasChBox.ToolTipString = "I - a számfejtés összegei az egyes számfejtésekben rögzített arányok szerint fel" +
    "osztva\\nN- a számfejtés összegei a \"fő\" költséghelyre kerülnek";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "Költséghely-felosztás:";
            // 
            // HovaListBox
            // 
            this.HovaListBox.FormattingEnabled = true;
            this.HovaListBox.ItemHeight = 16;
            this.HovaListBox.Location = new System.Drawing.Point(6, 29);
            this.HovaListBox.Name = "HovaListBox";
            this.HovaListBox.Size = new System.Drawing.Size(462, 52);
            this.HovaListBox.TabIndex = 0;
            this.HovaListBox.SelectedIndexChanged += new System.EventHandler(this.HovaListBox_SelectedIndexChanged);
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.sorszamTextBox);
            this.ProgbaGroupBox.Controls.Add(this.label6);
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 119);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(132, 2);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 5;
            // 
            // AtadasFokonyvbeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 304);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
