/*
 * Builds a semicolon-separated employee master-data export from the loaded employment records and
 * writes it to a folder the user picks. The constructor reloads the company, person and employment
 * data and restores the last folder from settings. OK runs validation and then Atad, which writes
 * one header row plus one row per employment record. Each row is assembled from person and
 * employment fields plus lookup methods that turn local codes into "Column|code" pairs.
 * AllomanybaIr then writes the rows to a timestamped file. Exit stores the folder path, raises
 * BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using File = System.IO.File;
using ClassExtensions;
using Control = System.Windows.Forms.Control;
using Ionic.Zip;
using log4net;
using Message = System.ServiceModel.Channels.Message;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;


namespace Ber
{
    public partial class AtadasUnti4Form : OsForm
    {
        /// <summary>
        /// Class-wide logger keyed to the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised from MegseButton_Click just before the form closes, so a subscriber can react to
        /// the export window going away; it is not raised when OK is pressed.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        private const string CRLF = "\r\n";
        /// <summary>
        /// Field separator; it must match between the header row and every data row, or columns
        /// shift in the output.
        /// </summary>
        private const string SEP = ";";

        public AtadasUnti4Form()
        {
            InitializeComponent();
            // Lets the base form handle shortcut keys: Esc presses the exit button, Ctrl-Enter
            // presses OK, and TorlesGomb is bound to the browse button.
            this.BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // Reloads the company and its persons, then rebuilds the employment list, so the
            // export reflects current database contents rather than data cached when the program
            // started.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);

            Adatbazis.DB.JogviszonyokFrissitese();

            // Restores the folder saved at the last exit; EvHonapLabel shows the payroll year and
            // current month as "year.month".
            programHelyeTextBox.Text = Ber.Properties.Settings.Default.AtadUNIT4MentesiUtvonal;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            this.ActiveControl = programHelyeTextBox;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The folder path is saved only here, on exit, so a path typed and then exported
            // without pressing exit is not remembered.
            Ber.Properties.Settings.Default.AtadUNIT4MentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();
            // Null check avoids a NullReferenceException when nobody has subscribed to the event.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren returns false if any child control's validation fails; the export
            // is then skipped entirely.
            if (!ValidateChildren()) { return; }
            Atad();
        }

        private void Atad()
        {
            List<string> atadtetelek = new List<string>();
            // Header row. Each data row below must have exactly the same number of fields in the
            // same order, so adding or removing a column means changing both the header and the
            // row builder at the matching position.
            string elsosor = "PersCode" + SEP + "TAJ" + SEP + "TaxCode" + SEP + "CompId" + SEP + "BirthDate" + SEP + "Name" + SEP + "BirthCountry" + SEP + "BirthPlace" + SEP + "AddrTypeActual" + SEP + "ImpId" + SEP +
                             "ImpCode" + SEP + "Gender" + SEP + "Country" + SEP + "RetireAge" + SEP + "CardCode" + SEP + "FamilyType" + SEP + "BFamilyName1" + SEP + "BFamilyName2" + SEP + "BFirstName1" + SEP + "BFirstName2" + SEP +
                             "AFamilyName1" + SEP + "AFamilyName2" + SEP + "AFirstName1" + SEP + "AFirstName2" + SEP + "Title" + SEP + "FamilyName1" + SEP + "FamilyName2" + SEP + "FirstName1" + SEP + "FirstName2" + SEP + "AddrCountry" + SEP +
                             "PostCode" + SEP + "CityName" + SEP + "PubDomName" + SEP + "PubDomCode" + SEP + "HouseNum" + SEP + "Building" + SEP + "Stage" + SEP + "Door" + SEP + "Staircase" + SEP + "HireDate" + SEP +
                             "TermDate" + SEP + "ProbDate" + SEP + "ProbDays" + SEP + "ProbMonth" + SEP + "EmplNum" + SEP + "EmplType" + SEP + "InsStart" + SEP + "InsEnd" + SEP + "ContDate" + SEP + "LastWorkedDate" + SEP +
                             "TermCode" + SEP + "Study" + SEP + "SocFlag" + SEP + "ServiceStart" + SEP + "FirstWorkStart" + SEP + "PracticeStart" + SEP + "ImpIdE" + SEP + "ImpCodeE" + SEP + "TermNoteDate" + SEP + "SuccessorStart" + SEP +
                             "StartDate" + SEP + "ContType" + SEP + "DefiniteType" + SEP + "DefiniteTerm" + SEP + "PayType" + SEP + "MonthlyHour" + SEP + "WeeklyHour" + SEP + "DailyHour" + SEP + "WhiteCollar" + SEP + "FeorCode" + SEP +
                             "PositionAgeAllowance" + SEP + "RetireStatus" + SEP + "FullTimeCode" + SEP + "DivCode1" + SEP + "DivCode2" + SEP + "DivCode3" + SEP + "DivCode4" + SEP + "DivCode5" + SEP + "DivCode6" + SEP + "DivCode7" + SEP + "DivCode8" + SEP +
                             "DivCode9" + SEP + "DivCode10" + SEP + "DivCode11" + SEP + "DivCode12" + SEP + "EmplCode" + SEP + "Code1" + SEP + "Code2" + SEP + "Code3" + SEP + "Code4" + SEP + "Code5" + SEP + "Code6";
            atadtetelek.Add(elsosor);
            // One row per employment record, ordered by family name; OrderBy is stable, so equal
            // names keep the order in which Jogviszonyok returns them.
            foreach (JOGVISZONY j in Adatbazis.DB.Jogviszonyok().OrderBy(jog => jog.SZEMELY.VEZNEV))
            {
                string sor = "";
                // The tax id fills the PersCode column here, the TaxCode column two fields later
                // and the ImpCode column further down.
                sor += j.SZEMELY.ADOAZON + SEP;
                sor += j.SZEMELY.TAJ + SEP;
                sor += j.SZEMELY.ADOAZON + SEP;
                // CompId is always written as "1".
                sor += "1" + SEP;
                sor += j.SZEMELY.SZULIDO.toStringSpecHu() + SEP;
                sor += Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + SEP;
                sor += @"Country|348" + SEP;
                sor += j.SZEMELY.SZULHELY + SEP;
                sor += @"AddressType|Permanent" + SEP;
                sor += @"" + SEP;
                sor += j.SZEMELY.ADOAZON + SEP;
                // A null NEME becomes false through GetValueOrDefault, so a person with no gender
                // recorded gets "Gender|2".
                sor += (j.SZEMELY.NEME.GetValueOrDefault()) ? @"Gender|1" + SEP : @"Gender|2" + SEP;
                sor += @"Country|" + j.SZEMELY.ALLAMPOLG + SEP;
                // RetireAge column is a fixed constant, not taken from the person.
                sor += @"65" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                // LVEZNEV/LUTONEV fill the four BFamilyName/BFirstName columns and AVEZNEV/AUTONEV
                // the four AFamilyName/AFirstName columns; each name is split by Nev1 and Utonevek
                // into a first part and the remainder.
                sor += Segedeszkoz.Nev1(j.SZEMELY.LVEZNEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.LVEZNEV) + SEP;
                sor += Segedeszkoz.Nev1(j.SZEMELY.LUTONEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.LUTONEV) + SEP;
                sor += Segedeszkoz.Nev1(j.SZEMELY.AVEZNEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.AVEZNEV) + SEP;
                sor += Segedeszkoz.Nev1(j.SZEMELY.AUTONEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.AUTONEV) + SEP;
                sor += Titulus(j.SZEMELY.TITULUS) + SEP;
                sor += Segedeszkoz.Nev1(j.SZEMELY.VEZNEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.VEZNEV) + SEP;
                sor += Segedeszkoz.Nev1(j.SZEMELY.UTONEV) + SEP;
                sor += Segedeszkoz.Utonevek(j.SZEMELY.UTONEV) + SEP;
                sor += @"Country|348" + SEP;
                sor += j.SZEMELY.IRSZAM + SEP;
                sor += j.SZEMELY.HELYSEG + SEP;
                sor += j.SZEMELY.KOZTNEV + SEP;
                // Street-type text is mapped to a numeric code; an unlisted type gives
                // "PubDomCode|0".
                sor += Kozterulet(j.SZEMELY.KOZTER) + SEP;
                sor += j.SZEMELY.HAZSZAM + SEP;
                sor += j.SZEMELY.EPULET + SEP;
                sor += j.SZEMELY.EMELET + SEP;
                sor += j.SZEMELY.AJTO + SEP;
                sor += j.SZEMELY.LEPCSO + SEP;
                // BELEPES and KILEPES supply three start/end pairs: HireDate/TermDate,
                // InsStart/InsEnd and ContDate/LastWorkedDate.
                sor += j.BELEPES.toStringSpecHu() + SEP;
                // A missing exit date is written as a fixed far-future placeholder date, so
                // open-ended records still carry an end date.
                sor += (j.KILEPES == null) ? "3999.12.31" + SEP : j.KILEPES.toStringSpecHu() + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += EmplType(j) + SEP;
                sor += j.BELEPES.toStringSpecHu() + SEP;
                sor += (j.KILEPES == null) ? "3999.12.31" + SEP : j.KILEPES.toStringSpecHu() + SEP;
                sor += j.BELEPES.toStringSpecHu() + SEP;
                sor += (j.KILEPES == null) ? "3999.12.31" + SEP : j.KILEPES.toStringSpecHu() + SEP;
                // KILEPOK is turned into a string before lookup; a null value becomes the default
                // value's text, and any reason not listed in KilepesOka gives "TermCode|0".
                sor += KilepesOka(j.KILEPOK.GetValueOrDefault().ToString()) + SEP;
                sor += "0" + SEP;
                sor += "0" + SEP;
                // ServiceStart, FirstWorkStart and PracticeStart all repeat the entry date.
                sor += j.BELEPES.toStringSpecHu() + SEP;
                sor += j.BELEPES.toStringSpecHu() + SEP;
                sor += j.BELEPES.toStringSpecHu() + SEP;
                sor += "" + SEP;
                // ImpCodeE joins the tax id and entry date with "|", so it is unique per person
                // and start date.
                sor += j.SZEMELY.ADOAZON + "|" + j.BELEPES.toStringSpecHu() + SEP;
                sor += "3999.12.31" + SEP;
                sor += "" + SEP;
                // StartDate is the first day of the current payroll month, the same for every row.
                sor += Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt).toStringSpecHu() + SEP;
                sor += ConType(j) + SEP;
                sor += @"DefiniteType|0" + SEP;
                sor += "3999.12.31" + SEP;
                sor += PayType(j) + SEP;
                // Monthly hours are weekly hours divided by 5 days and multiplied by 21.75; for
                // HETIMIDO 40 this gives 8 * 21.75 = 174 monthly and 8 daily.
                sor += (j.HETIMIDO / 5 * 21.75M).toStringHu() + SEP;
                sor += (j.HETIMIDO).toStringHu() + SEP;
                sor += (j.HETIMIDO / 5).toStringHu() + SEP;
                // WhiteCollar is 1 or 0 depending on the FEOR-based rule in SzellemiDolgozo.
                sor += (SzellemiDolgozo(j)) ? "1" + SEP : "0" + SEP;
                sor += FEORKod(j) + SEP;
                sor += @"PositionAgeAllowance|0" + SEP;
                sor += @"RetireStatus|" + j.SZEMELY.NYUGDKOD + SEP;
                // Only the TeljesT working-time type counts as full time; every other value,
                // including unset, is written as Part.
                sor += (j.MUNKATR == Allando.MunkaidoTipus.TeljesT) ? @"FullTimeCode|Full" + SEP : @"FullTimeCode|Part" + SEP;
                // DivCode1 carries the cost-centre code, or stays empty when no cost centre is
                // assigned; DivCode2 to DivCode12 are always empty.
                sor += (j.KTGHELY == null) ? "" + SEP : j.KTGHELY1.Kod + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += Emplcode(j) + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                sor += "" + SEP;
                // The last field gets no trailing separator, matching the header, which also ends
                // without one.
                sor += "";
                atadtetelek.Add(sor);
            }

            // The success message appears only when the file was written; on failure AllomanybaIr
            // has already shown the error.
            if (AllomanybaIr(atadtetelek))
            {
                MsgBox.Informacio("Az export állomány elkészült!", "Információ");
            }
            this.Cursor = Cursors.Default;
        }

        private string FEORKod(JOGVISZONY j)
        {
            // For Egyeb5 records the FEOR code is always forced to 0, whatever is stored.
            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5) { return @"FeorCode|0"; }
            string aktualisFeor = Segedeszkoz.AktualisFEOR(j);
            // An empty or missing current FEOR also becomes "FeorCode|0", so the column is never
            // blank.
            if (aktualisFeor.NullOrEmpty()) { aktualisFeor = "0"; }
            return @"FeorCode|" + aktualisFeor;
        }

        private string EmplType(JOGVISZONY j)
        {
            string x = "EmplType|20";
            // Everyone gets employment type 20 except Egyeb5 records, which get 41.
            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5) { x = "EmplType|41"; }
            return x;
        }
        private string Emplcode(JOGVISZONY j)
        {
            // Uses the record's own ALKMINAZON when it has one, otherwise falls back to 41.
            return @"EmplCode|" + ((j.ALKMINAZON.NotNullOrEmpty()) ? j.ALKMINAZON : "41");
        }

        private string PayType(JOGVISZONY j)
        {
            // Checks run in priority order: the employment-character cases (public work 13,
            // simplified 5, trainee 10) win over the wage form. Otherwise wage form decides:
            // performance 3, mixed 9 or 8, time-based 1 or 2, or 11 or 12 for the two foreign
            // FOGMOD values. Anything unmatched stays 0.
            string x = "PayType|0";
            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) { x = @"PayType|13"; }
            else if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) { x = @"PayType|5"; }
            else if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) { x = @"PayType|10"; }
            else if (j.BERFORM == Allando.BerezesiForma.Teljesitmeny3) { x = @"PayType|3"; }
            else if (j.BERFORM == Allando.BerezesiForma.IdoesTelj2)
            {
                // Within mixed time-and-performance pay, hourly-paid records get 9 and
                // monthly-paid ones 8.
                if (j.Oraberes) { x = @"PayType|9"; }
                else { x = @"PayType|8"; }
            }
            else if (j.BERFORM == Allando.BerezesiForma.Ido1)
            {
                if (j.Oraberes)
                {
                    // Hourly time-based pay: 12 for either foreign FOGMOD value, 2 for everyone
                    // else.
                    if (j.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 || j.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5) { x = @"PayType|12"; }
                    else { x = @"PayType|2"; }
                }
                else
                {
                    // Monthly time-based pay: 11 for the foreign FOGMOD values, 1 otherwise.
                    if (j.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 || j.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5) { x = @"PayType|11"; }
                    else { x = @"PayType|1"; }
                }
            }
            return x;
        }

        private string ConType(JOGVISZONY j)
        {
            // Default contract type is 10; it covers full-time employees and any combination not
            // matched below.
            string x = "ContType|10";
            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5) { x = @"ContType|50"; }
            else if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // Trainees start at 81 and switch to 80 only when SZAKMTEBE is ElsoFelevtol1 or
                // MasodikFelevtol2.
                x = @"ContType|81";
                if (j.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1 || j.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2) { x = @"ContType|80"; }
            }
            else if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) { x = @"ContType|60"; }
            else if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && j.MUNKATR == Allando.MunkaidoTipus.ReszR)
            {
                // Part-time employees get 21 for MellekFoglalkozas2 and 20 otherwise; a full-time
                // Alkalmazott2 keeps the default 10.
                if (j.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2) { x = @"ContType|21"; }
                else { x = @"ContType|20"; }
            }
            return x;
        }

        private string KilepesOka(string o)
        {
            // String comparison against the Allando.KilepesOk values; the first match wins and no
            // match leaves "TermCode|0".
            string x = "TermCode|0";
            if (o == Allando.KilepesOk.Elhunyt11) { x = "TermCode|09"; }
            else if (o == Allando.KilepesOk.HatarozSzerzLejar8) { x = "TermCode|10"; }
            else if (o == Allando.KilepesOk.KozosMeg1) { x = "TermCode|03"; }
            else if (o == Allando.KilepesOk.CegMegszunJogutodal12) { x = "TermCode|12"; }
            else if (o == Allando.KilepesOk.CegMegszunJogutodNelk10) { x = "TermCode|13"; }
            else if (o == Allando.KilepesOk.CegRendesFelmond2) { x = "TermCode|04"; }
            else if (o == Allando.KilepesOk.CegAzonnaliFelmond3) { x = "TermCode|05"; }
            else if (o == Allando.KilepesOk.DolgRendesFelmond5) { x = "TermCode|01"; }
            else if (o == Allando.KilepesOk.DolgAzonnaliFelmond6) { x = "TermCode|02"; }
            return x;
        }

        private bool AllomanybaIr(List<string> tetelek)
        {
            StreamWriter sw = null;
            try
            {
                string helye = programHelyeTextBox.Text;
                // Creates the target folder if it is missing; an empty or invalid path makes
                // CreateDirectory throw, which lands in the catch below and returns false.
                if (!Directory.Exists(helye)) { Directory.CreateDirectory(helye); }
                // The file name carries the time to the minute in yyyyMMddHHmm form, so two
                // exports in the same minute write the same file and the second one overwrites the
                // first (append is false).
                string allomanynev = "EmplData_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".CSV";
                // Writes in windows-1250 so accented Hungarian letters in names and street types
                // are stored as single bytes in that code page.
                sw = new StreamWriter(Path.Combine(helye, allomanynev), false, System.Text.Encoding.GetEncoding("windows-1250"));
                foreach (string t in tetelek) { sw.WriteLine(t); }
                sw.Close();
            }
            catch (Exception ex)
            {
                // Any failure during folder creation or writing is reported to the user here and
                // signalled to Atad by returning false.
                MsgBox.Hiba("Hiba az export állomány írása közben!", ex);
                return false;
            }
            finally
            {
                // Disposing after Close is harmless and also releases the writer when an exception
                // skipped Close.
                if (sw != null) { sw.Dispose(); }
            }
            // Reached only when no exception occurred.
            return true;
        }
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current path; the dialog's result is not checked, so the
            // text box keeps the starting path unless a new folder is chosen.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private string Titulus(string t)
        {
            // Exact, case- and spacing-sensitive match: "Dr.Habil" has no space, while "Dr. Dr."
            // does. An empty, null or unlisted title gives "Title|0".
            string x = "Title|0";
            if (t == "Dr.") {x = "Title|01";}
            else if (t == "Dr. Dr.") {x = "Title|02"; }
            else if (t == "Dr. Pr.") { x = "Title|03"; }
            else if (t == "Id.") { x = "Title|04"; }
            else if (t == "Id. Dr.") { x = "Title|05"; }
            else if (t == "Ifj.") { x = "Title|06"; }
            else if (t == "Ifj. Dr.") { x = "Title|07"; }
            else if (t == "Özv.") { x = "Title|08"; }
            else if (t == "Özv. Dr.") { x = "Title|09"; }
            else if (t == "Pr. Dr.") { x = "Title|10"; }
            else if (t == "Prof.") { x = "Title|11"; }
            else if (t == "Dr.Habil") { x = "Title|12"; }
            return x;
        }
        private string Kozterulet(string k)
        {
            // Exact match on the street-type text, including accents and case; "HRSZ." and "Pf.:"
            // must match with their capitals and punctuation. An unlisted, empty or null value
            // gives "PubDomCode|0".
            string x = "PubDomCode|0";
            if (k == "akna") {x = "PubDomCode|1";}
            else if (k == "aluljáró") {x = "PubDomCode|2";}
            else if (k == "árok") {x = "PubDomCode|3";}
            else if (k == "átjáró") {x = "PubDomCode|4";}
            else if (k == "bokor") {x = "PubDomCode|5";}
            else if (k == "domb") {x = "PubDomCode|6";}
            else if (k == "dűlő") {x = "PubDomCode|7";}
            else if (k == "emlékút") {x = "PubDomCode|8";}
            else if (k == "erdő") {x = "PubDomCode|9";}
            else if (k == "farm") {x = "PubDomCode|10";}
            else if (k == "fasor") {x = "PubDomCode|11";}
            else if (k == "fennsík") {x = "PubDomCode|12";}
            else if (k == "forrás") {x = "PubDomCode|13";}
            else if (k == "főtér") {x = "PubDomCode|14";}
            else if (k == "főút") {x = "PubDomCode|15";}
            else if (k == "gát") {x = "PubDomCode|16";}
            else if (k == "határsor") {x = "PubDomCode|17";}
            else if (k == "határút") {x = "PubDomCode|18";}
            else if (k == "hegy") {x = "PubDomCode|19";}
            else if (k == "hídfő") {x = "PubDomCode|20";}
            else if (k == "HRSZ.") {x = "PubDomCode|21";}
            else if (k == "kapu") {x = "PubDomCode|22";}
            else if (k == "kereszt") {x = "PubDomCode|23";}
            else if (k == "kert") {x = "PubDomCode|24";}
            else if (k == "kertek") {x = "PubDomCode|25";}
            else if (k == "kilátó") {x = "PubDomCode|26";}
            else if (k == "korzó") {x = "PubDomCode|27";}
            else if (k == "körönd") {x = "PubDomCode|28";}
            else if (k == "körtér") {x = "PubDomCode|29";}
            else if (k == "körút") {x = "PubDomCode|30";}
            else if (k == "körvasút") {x = "PubDomCode|31";}
            else if (k == "körzet") {x = "PubDomCode|32";}
            else if (k == "köz") {x = "PubDomCode|33";}
            else if (k == "külterület") {x = "PubDomCode|34";}
            else if (k == "lakópark") {x = "PubDomCode|35";}
            else if (k == "lejáró") {x = "PubDomCode|36";}
            else if (k == "lejtő") {x = "PubDomCode|37";}
            else if (k == "lépcső") {x = "PubDomCode|38";}
            else if (k == "liget") {x = "PubDomCode|39";}
            else if (k == "ltp.") {x = "PubDomCode|40";}
            else if (k == "major") {x = "PubDomCode|41";}
            else if (k == "országút") {x = "PubDomCode|42";}
            else if (k == "öböl") {x = "PubDomCode|43";}
            else if (k == "park") {x = "PubDomCode|44";}
            else if (k == "part") {x = "PubDomCode|45";}
            else if (k == "pavilon") {x = "PubDomCode|46";}
            else if (k == "Pf.:") {x = "PubDomCode|47";}
            else if (k == "piac") {x = "PubDomCode|48";}
            else if (k == "pince") {x = "PubDomCode|49";}
            else if (k == "puszta") {x = "PubDomCode|50";}
            else if (k == "rakpart") {x = "PubDomCode|51";}
            else if (k == "repülőtér") {x = "PubDomCode|52";}
            else if (k == "rét") {x = "PubDomCode|53";}
            else if (k == "sarok") {x = "PubDomCode|54";}
            else if (k == "sétány") {x = "PubDomCode|55";}
            else if (k == "sor") {x = "PubDomCode|56";}
            else if (k == "strandfürdő") {x = "PubDomCode|57";}
            else if (k == "sugárút") {x = "PubDomCode|58";}
            else if (k == "szél") {x = "PubDomCode|59";}
            else if (k == "szer") {x = "PubDomCode|60";}
            else if (k == "sziget") {x = "PubDomCode|61";}
            else if (k == "szőlő") {x = "PubDomCode|62";}
            else if (k == "tanya") {x = "PubDomCode|63";}
            else if (k == "tanyák") {x = "PubDomCode|64";}
            else if (k == "telep") {x = "PubDomCode|65";}
            else if (k == "tér") {x = "PubDomCode|66";}
            else if (k == "tere") {x = "PubDomCode|67";}
            else if (k == "terminál") {x = "PubDomCode|68";}
            else if (k == "tető") {x = "PubDomCode|69";}
            else if (k == "tó") {x = "PubDomCode|70";}
            else if (k == "udvar") {x = "PubDomCode|71";}
            else if (k == "újsor") {x = "PubDomCode|72";}
            else if (k == "út") {x = "PubDomCode|73";}
            else if (k == "utca") {x = "PubDomCode|74";}
            else if (k == "utcája") {x = "PubDomCode|75";}
            else if (k == "útfél") {x = "PubDomCode|76";}
            else if (k == "útja") {x = "PubDomCode|77";}
            else if (k == "völgy") {x = "PubDomCode|78";}
            else if (k == "zug") {x = "PubDomCode|79";}
            return x;
        }

        private bool SzellemiDolgozo(JOGVISZONY j)
        {
            // Two spaces are appended so fe[0] and fe[1] exist even for an empty or one-character
            // FEOR. For example "2511" is true, "0110" is true, "0310" falls through, and ""
            // becomes "  " and goes to the last check.
            string fe = Segedeszkoz.AktualisFEOR(j) + "  ";
            if (fe[0] == '1' || fe[0] == '2' || fe[0] == '3' || fe[0] == '4') { return true; }
            if (fe[0] == '0')
            {
                if (fe[1] == '1' || fe[1] == '2') { return true; }
            }
            // A record with no FEOR still counts as white-collar when it is Ostermelo_Vallakozo1
            // and the company type is Tarsas1.
            if (fe.Trim().NullOrEmpty() && j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) { return true; }
            return false;
        }
    }
}
