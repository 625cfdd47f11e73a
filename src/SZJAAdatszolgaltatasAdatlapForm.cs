/*
 * Lets the user view and edit one person's SZJA data sheet in three grids and a few header
 * controls, then saves it back through the person's entity collections. The constructor builds the
 * controls first and loads data second: KontrollokInitializalasa creates the fixed K71 and K91
 * rows, and AdatokGridLetrehozasa creates the main grid whose editable cells carry string tags.
 * AdatokBetoltese then fills everything from adat and from the SZJAAdatlapAdat records, matching
 * each record's Cimke to a cell tag. Editing a main-grid cell triggers validation and
 * recomputation of derived and total cells. Saving copies values back, deletes records left with
 * no value and calls SaveDB, while the delete button regenerates the data and reloads the whole
 * form.
 */
using ClassExtensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// SZJA adatszolgáltatás adatlap
    /// </summary>
    public partial class SZJAAdatszolgaltatasAdatlapForm:OsForm
    {
        /// <summary>
        /// Class-wide logger; used for records whose Cimke matches no grid cell and for exceptions
        /// thrown while saving.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Signature of the close notification raised by both closing buttons.
        /// </summary>
        public delegate void BezarEventHandler();
        /// <summary>
        /// okButton_Click and megseButton_Click invoke this directly with no null check, so a
        /// handler must be attached before the user closes the form with either button.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The person's first SzemelySZJAAdat record; it holds the header fields and every K71 and
        /// K91 value, and loading and saving dereference it, so the person needs at least one such
        /// record.
        /// </summary>
        private SzemelySZJAAdat adat;
        /// <summary>
        /// Owner of both adat and the SZJAAdatlapAdat collection; every load, save and regeneration
        /// works through this instance.
        /// </summary>
        private SZEMELY szemely;

        /// <summary>
        /// The call order matters: controls must exist before adat is read into them, and
        /// KontrollokInitializalasa must run before AdatokBetoltese because loading writes into K71
        /// rows 0 to 2, K91 rows 0 to 3 and tagged grid cells that only exist after initialisation.
        /// </summary>
        public SZJAAdatszolgaltatasAdatlapForm(SZEMELY Szemely)            
        {
            InitializeComponent();            
            // Turns on the base form's key handling and binds Esc and Ctrl-Enter to the exit and
            // save buttons, as their captions show; the tab control is handed to the base form as
            // well.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            szemely = Szemely;            
            // FirstOrDefault yields null when the person has no record, and AdatokBetoltese would
            // then fail on the first adat access.
            adat = szemely.SzemelySZJAAdat.FirstOrDefault();
            AltalanosEventekBeallitasa(this);
            KontrollokInitializalasa();
            AdatokBetoltese();
        }

        #region Form-specifikus

        /// <summary>
        /// Adds Ctrl-T for the delete-and-regenerate button on top of the base form's key handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the exact Ctrl+T combination matches; Ctrl+Shift+T, for example, falls through
            // to the base handler. Returning true marks the key as consumed so no control also
            // receives it.
            if (keyData == (Keys.T | Keys.Control))
                    TorlesButton.PerformClick();
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        /// <summary>
        /// A nem script-el generált kontrollok feltöltése
        /// </summary>
        private void KontrollokInitializalasa()
        {
            // Each list control gets its choice set from an Allando list; loading later selects an
            // entry by its Azon, and saving reads KivalasztottAzon back.
            TipusListaControl.ListaMegadas(new Allando.SZJAIgazolasTipus());
            JellegListaControl.ListaMegadas(new Allando.SZJASzolgaltatasJelleg());
            K91JogviszonyListaControl.ListaMegadas(new Allando.SZJAK91Jogviszony());
            // The main grid has to exist before anything looks up its cells by tag.
            AdatokGridLetrehozasa();

            // All three grids report to the same errorProviderAll, which okButton_Click inspects
            // before saving.
            AdatokGridView.errorProvider = errorProviderAll;

            // K71
            K71GridView.errorProvider = errorProviderAll;
            // K71GridView is set to number-only fields in the designer, so the code, name and
            // combo columns are exempted here; the value column is still checked for numbers.
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_KOD); // Nem szám típusú
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_NEV); // Nem szám típusú
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_KOVETOEN); // Nem szám típusú

            K91GridView.errorProvider = errorProviderAll;

            // Template for the K71 follow-up column: value is Azon, display is Azon and Szoveg
            // joined with a dash. An entry with Azon "A" and Szoveg "x" shows "A-x" and stores
            // "A", and the leading empty item lets a row hold no choice.
            DataGridViewComboBoxCell kellekomboB = new DataGridViewComboBoxCell();
            kellekomboB = new DataGridViewComboBoxCell();
            kellekomboB.Items.Clear();
            kellekomboB.DropDownWidth = 320;
            kellekomboB.FlatStyle = FlatStyle.Flat;
            kellekomboB.ValueMember = "Azon";
            kellekomboB.DisplayMember = "Szoveg";
            kellekomboB.Items.Add(new { Azon = "", Szoveg = "" });
            foreach (var item in (new Allando.SZJAK71()).ToList())
            {
                kellekomboB.Items.Add(new { Azon = item.Azon, Szoveg = item.Azon + "-" + item.Szoveg });
            }
            // The template is assigned before the K71 rows are added, so the three rows below get
            // combo cells cloned from it.
            K71_KOVETOEN.CellTemplate = kellekomboB;

            // K71 elemmeretezés
            K71GridView.Rows.Add();
            // Together with the Add just above there are three rows; rows 0, 1 and 2 are the slots
            // read and written by index as K71...1, ...2 and ...3 in AdatokBetoltese and
            // AdatokMentese, so the row count must match those indexes.
            K71GridView.Rows.Add();
            K71GridView.Rows.Add();

            // K91
            K91GridView.Rows.Add("1");
            // K91 has four rows whose first, read-only column holds the quarter number; row index
            // 0 to 3 maps to the N1 to N4 properties.
            K91GridView.Rows.Add("2");
            K91GridView.Rows.Add("3");
            K91GridView.Rows.Add("4");
        }

        /// <summary>
        /// Az adatok feltöltése a formra
        /// </summary>
        private void AdatokBetoltese()
        {
            // The HourGlass is disposed at the end of the using block even if loading throws.
            using (new HourGlass())
            {
                // Header label shows the person's current full name and tax ID after the fixed
                // caption text.
                labelFH90.Text = "SZJA adatszolgáltatás - " + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ") ";

                TipusListaControl.KivalasztottAzon = adat.IgazolasTipus;
                JellegListaControl.KivalasztottAzon = adat.Jelleg;
                // The choose box holds "X" for true and empty for false; saving compares the text
                // to "X".
                HozottAdatChBox.Text = adat.VanHozottAdat ? "X" : "";
                // Filling the grid also recomputes the totals, so the sums shown always match the
                // loaded parts.
                AdatokGridFeltoltese();
                // The designer limits this control to 0..2, and assigning a value outside that
                // range makes NumericUpDown throw ArgumentOutOfRangeException.
                RendNyilSzamaUpDown.Value = adat.RendelkezoNyilatkozatokSzama;

                // Booleans are shown as "I" or "N"; saving treats only "I" as true, so any other
                // text reads back as false.
                K71HelyesbitChBox.Text = adat.K71Helyesbit ? "I" : "N";
                K91HelyesbitChBox.Text = adat.K91Helyesbit ? "I" : "N";

                #region K71
                // K71 slot n goes to row n-1 in every column below.
                K71GridView.Rows[0].Cells[K71_KOD.Index].Value = adat.K71Kod1;
                K71GridView.Rows[1].Cells[K71_KOD.Index].Value = adat.K71Kod2;
                K71GridView.Rows[2].Cells[K71_KOD.Index].Value = adat.K71Kod3;

                K71GridView.Rows[0].Cells[K71_NEV.Index].Value = adat.K71Nev1;
                K71GridView.Rows[1].Cells[K71_NEV.Index].Value = adat.K71Nev2;
                K71GridView.Rows[2].Cells[K71_NEV.Index].Value = adat.K71Nev3;

                // Amounts are shown as text through toStringHu; saving parses the displayed text
                // back with Segedeszkoz.toDecimal.
                K71GridView.Rows[0].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek1.toStringHu(0, 0, false);
                K71GridView.Rows[1].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek2.toStringHu(0, 0, false);
                K71GridView.Rows[2].Cells[K71_NEVERTEK.Index].Value = adat.K71Nevertek3.toStringHu(0, 0, false);

                // The value must be one of the template's Azon values or empty; any other value
                // makes the combo cell raise DataError, which GridView_DataError handles.
                K71GridView.Rows[0].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen1;
                K71GridView.Rows[1].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen2;
                K71GridView.Rows[2].Cells[K71_KOVETOEN.Index].Value = adat.K71Kovetoen3;

                // Check box cells take the stored boolean directly; saving casts the cell value
                // back to bool.
                K71GridView.Rows[0].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit1;
                K71GridView.Rows[1].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit2;
                K71GridView.Rows[2].Cells[K71_ATALAKIT.Index].Value = adat.K71Atalakit3;
                #endregion

                #region K91
                // Same layout for the 60, 250 and 500 million columns: quarter q is in row q-1.
                K91GridView.Rows[0].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N1.toStringHu(0, 0, false);
                K91GridView.Rows[1].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N2.toStringHu(0, 0, false);
                K91GridView.Rows[2].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N3.toStringHu(0, 0, false);
                K91GridView.Rows[3].Cells[K91_60MFT.Index].Value = adat.K91Hatar60N4.toStringHu(0, 0, false);

                K91GridView.Rows[0].Cells[K91_250MFT.Index].Value = adat.K91Hatar250N1.toStringHu(0, 0, false);
                K91GridView.Rows[1].Cells[K91_250MFT.Index].Value = adat.K91Hatar250N2.toStringHu(0, 0, false);
                K91GridView.Rows[2].Cells[K91_250MFT.Index].Value = adat.K91Hatar250N3.toStringHu(0, 0, false);
                K91GridView.Rows[3].Cells[K91_250MFT.Index].Value = adat.K91Hatar250N4.toStringHu(0, 0, false);

                K91GridView.Rows[0].Cells[K91_500MFT.Index].Value = adat.K91Hatar500N1.toStringHu(0, 0, false);
                K91GridView.Rows[1].Cells[K91_500MFT.Index].Value = adat.K91Hatar500N2.toStringHu(0, 0, false);
                K91GridView.Rows[2].Cells[K91_500MFT.Index].Value = adat.K91Hatar500N3.toStringHu(0, 0, false);
                K91GridView.Rows[3].Cells[K91_500MFT.Index].Value = adat.K91Hatar500N4.toStringHu(0, 0, false);

                // Selected by Azon, mirroring the other list controls.
                K91JogviszonyListaControl.KivalasztottAzon = adat.K91Jogviszony;
                #endregion

                // Runs the child controls' validation on the freshly loaded values so
                // errorProviderAll reflects them before the user edits anything.
                ValidateChildren();
            }
        }

        /// <summary>
        /// A fő adatszolgáltatás grid létrehozása
        /// </summary>
        private void AdatokGridLetrehozasa()
        {
            // The grid is hidden while rows are added and shown again at the end; clearing first
            // lets TorlesButton_Click rebuild the grid instead of appending a second copy.
            AdatokGridView.Visible = false;
            AdatokGridView.Rows.Clear();
            // fejléc felvitele
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "I. ÖSSZEVONT ADÓALAPBA TARTOZÓ JÖVEDELMEK(BEVÉTELEK)", "", "Bevétel\nb)", "Költség\nc)", "Jövedelem\nd)"));
            // Only the fourth column of row 1 gets a tag; the others become blank cells through
            // VakMezo.
            SorHozzaadAdatlap(1, "Munkaviszonyból származó bérjövedelem az érdekképviseleti tagdíj nélkül", null, null, null, "1-D");
            SorHozzaadAdatlap(2, "Munkaviszonnyal kapcsolatos költségtérítés", null, "2-B", "2-C", "2-D");
            // For rows with both B and C tags, the D cell is marked with SzamitottMezo(false) and
            // is recomputed as B minus C in CellaSummakSzamitasa whenever B or C is edited.
            AdatokGridView.FindCellbyTag("2-D").SzamitottMezo(false);
            SorHozzaadAdatlap(3, "Külszolgálatért kapott jövedelem", null, "3-B", "3-C", "3-D");
            AdatokGridView.FindCellbyTag("3-D").SzamitottMezo(false);
            SorHozzaadAdatlap(4, "Más bérjövedelem", null, null, null, "4-D");
            SorHozzaadAdatlap(5, "Más nem önálló tevékenységből származó jövedelmek", null, null, null, "5-D");

            SorHozzaadAdatlap(6, "Nem önálló tevékenységgel kapcsolatos költségtérítés", null, "6-B", "6-C", "6-D");
            AdatokGridView.FindCellbyTag("6-D").SzamitottMezo(false);
            SorHozzaadAdatlap(7, "Önálló tevékenységből származó jövedelem", null, "7-B", "7-C", "7-D");
            AdatokGridView.FindCellbyTag("7-D").SzamitottMezo(false);
            SorHozzaadAdatlap(8, "    A 7. sorból az ingatlan-bérbeadásból származó\n    jövedelem", null, "8-B", "8-C", "8-D");
            AdatokGridView.FindCellbyTag("8-D").SzamitottMezo(false);
            SorHozzaadAdatlap(9, "    A 7. sorból az európai parlamenti képviselő e\n    tevékenységéből származó jövedelme", null, "9-B", "9-C", "9-D");
            AdatokGridView.FindCellbyTag("9-D").SzamitottMezo(false);
            SorHozzaadAdatlap(10, "    A 7. sorból a helyi önkormányzati képviselő e\n    tevékenységéből származó jövedelme", null, "10-B", "10-C", "10-D");
            AdatokGridView.FindCellbyTag("10-D").SzamitottMezo(false);
            SorHozzaadAdatlap(11, "    A 7. sorból a választott könyvvizsgáló e\n    tevékenységéből származó jövedelme", null, "11-B", "11-C", "11-D");
            AdatokGridView.FindCellbyTag("11-D").SzamitottMezo(false);
            SorHozzaadAdatlap(12, "    A 7. sorból a magánszemély által nem egyéni\n    vállalkozóként kötött, díjazás ellenében történő\n    munkavégzésre irányuló más szerződés alapján\n    folytatott tevékenységéből származó jövedelem ", null, "12-B", "12-C", "12-D");
            AdatokGridView.FindCellbyTag("12-D").SzamitottMezo(false);
            // Row numbers follow the form's own numbering and skip values, for example 12 to 18 to
            // 20, so the tag and the first column do not match the grid row index.
            SorHozzaadAdatlap(18, "Egyéb jogcímen kapott jövedelem", null, "18-B", "18-C", "18-D");
            AdatokGridView.FindCellbyTag("18-D").SzamitottMezo(false);
            SorHozzaadAdatlap(20, "Külföldön adózott, de a kettős adóztatást kizáró egyezmény alapján a belföldi adóalapba is beszámító jövedelem", null, "20-B", "20-C", "20-D");
            AdatokGridView.FindCellbyTag("20-D").SzamitottMezo(false);
            SorHozzaadAdatlap(21, "Külföldön adózott, de a kettős adóztatást kizáró egyezmény hiányában belföldön is adóköteles jövedelem", null, "21-B", "21-C", "21-D");
            AdatokGridView.FindCellbyTag("21-D").SzamitottMezo(false);
            SorHozzaadAdatlap(22, "Összevont adóalapba tartozó jövedelmek összege", null, null, null, "22-D");
            // Unlike the B-minus-C cells, the row 22 total is marked with SzamitottMezo(true);
            // CellaSummakSzamitasa rewrites it as the sum of ten D cells on every call.
            AdatokGridView.FindCellbyTag("22-D").SzamitottMezo(true);
            // The tag letter need not match the grid column: "65-B" sits in the fourth column,
            // DOSZLOP.
            SorHozzaadAdatlap(65, "Levont adóelőleg összege", null, null, null, "65-B");

            // In this section the four data columns are captioned b) to e), so the tags shift by
            // one letter: "165-B" is in AOSZLOP and "165-E" in DOSZLOP.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "II. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK", "Kifizetés alapjául\nszolgáló\nbruttó összeg\nb)", "Adó alapja\nc)", "Adóalapot\nterhelő adó\nd)", "Levont adó\ne)"));
            // 165-D is derived from 165-C, not typed in.
            SorHozzaadAdatlap(165, "Árfolyamnyereségből származó jövedelem és adója", "165-B", "165-C", "165-D", "165-E");
            AdatokGridView.FindCellbyTag("165-D").SzamitottMezo(false);
            SorHozzaadAdatlap(167, "Osztalék címén megszerzett jövedelem és adója", "167-B", "167-C", "167-D", "167-E");
            SorHozzaadAdatlap(173, "Vállalkozásból kivont jövedelem és adója", "173-B", "173-C", "173-D", "173-E");
            SorHozzaadAdatlap(175, "Egyéb forrásadós jövedelmek és ezek adója", "175-B", "175-C", "175-D", "175-E");
            // A second row numbered 175 holds a free-text name in its first data column under tag
            // "175-A". It is left-aligned and limited to 40 characters, and CellValidated skips
            // the number check for exactly this tag.
            int AOSRowindex = SorHozzaadAdatlap(175, "A jövedelem megnevezése", "175-A", null, null, null);
            AdatokGridView.Rows[AOSRowindex].Cells[AOSZLOP.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ((DataGridViewTextBoxCell)AdatokGridView.Rows[AOSRowindex].Cells[AOSZLOP.Index]).MaxInputLength = 40;

            SorHozzaadAdatlap(176, "A külön adózó jövedelmek összege", "176-B", "176-C", "176-D", "176-E");
            // All four cells of row 176 are sums of rows 165, 167, 173 and 175, marked with
            // SzamitottMezo(true).
            AdatokGridView.FindCellbyTag("176-B").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-C").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-D").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-E").SzamitottMezo(true);
            // 67-E gets the same sum as 176-E, the total of the four E cells.
            SorHozzaadAdatlap(67, "Levont (forrás)adó összege", null, null, null, "67-E");
            AdatokGridView.FindCellbyTag("67-E").SzamitottMezo(false);

            // Section III only uses the a) and b) columns, the first and fourth grid columns.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "III. EGYÉB ADATOK", "a)", "", "", "b)"));
            SorHozzaadAdatlap(607, "Az adóelőleg megállapításánál figyelembe vett négy vagy több gyermeket nevelő anyák kedvezménye", null, null, null, "607-B");
            SorHozzaadAdatlap(608, "Az adóelőleg megállapításánál figyelembe vett 25 év alatti fiatalok kedvezménye", null, null, null, "608-B");
            SorHozzaadAdatlap(609, "Az adóelőleg megállapításánál figyelembe vett 30 év alatti anyák kedvezménye", null, null, null, "609-B");
            SorHozzaadAdatlap(610, "Az adóelőleg megállapításánál figyelembe vett súlyos fogyatékosság miatti kedvezmény (személyi kedvezmény) összege", null, null, null, "610-B");
            SorHozzaadAdatlap(611, "Az adóelőleg megállapításánál figyelembe vett első házasok kedvezményének összege (érvényesítésének módja)", null, null, null, "611-B");
            SorHozzaadAdatlap(612, "Az adóelőleg megállapításánál figyelembe vett családi kedvezmény összege", null, null, null, "612-B");
            SorHozzaadAdatlap(55, "A bevételből levont érdekképviseleti tagdíj", null, null, null, "55-B");
            // Row 56 carries two values: 56-A in the first column and 56-B in the fourth.
            SorHozzaadAdatlap(56, "A 2024-ben kifizetett osztalékelőleg\t\t(Az osztalékelőlegből levont adó)", "56-A", null, null, "56-B");
            SorHozzaadAdatlap(57, "Külföldön adózott és a kettős adóztatást kizáró egyezmény alapján belföldön adómentes jövedelem", null, null, null, "57-B");

            // The IV_ prefix keeps these tags distinct from section I, since both sections number
            // rows 1 to 12 with the same letters.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "IV. CSALÁDI JÁRULÉKKEDVEZMÉNNYEL KAPCSOLATOS TÁJÉKOZTATÁS", "Járulékalapot képező\njövedelem\na)", "Megállapított\ntb- vagy ny.járulék\nösszege\nb)", "Év közben\nérvényesített\ncsaládi\njár.kedvezmény\nösszege\nc)", "Levont\neg.biztosítási\nés ny.járulék\nösszege\nd)"));
            SorHozzaadAdatlap(1, "Január", "IV_1-A", "IV_1-B", "IV_1-C", "IV_1-D");
            SorHozzaadAdatlap(2, "Február", "IV_2-A", "IV_2-B", "IV_2-C", "IV_2-D");
            SorHozzaadAdatlap(3, "Március", "IV_3-A", "IV_3-B", "IV_3-C", "IV_3-D");
            SorHozzaadAdatlap(4, "Április", "IV_4-A", "IV_4-B", "IV_4-C", "IV_4-D");
            SorHozzaadAdatlap(5, "Május", "IV_5-A", "IV_5-B", "IV_5-C", "IV_5-D");
            SorHozzaadAdatlap(6, "Június", "IV_6-A", "IV_6-B", "IV_6-C", "IV_6-D");
            SorHozzaadAdatlap(7, "Július", "IV_7-A", "IV_7-B", "IV_7-C", "IV_7-D");
            SorHozzaadAdatlap(8, "Augusztus", "IV_8-A", "IV_8-B", "IV_8-C", "IV_8-D");
            SorHozzaadAdatlap(9, "Szeptember", "IV_9-A", "IV_9-B", "IV_9-C", "IV_9-D");
            SorHozzaadAdatlap(10, "Október", "IV_10-A", "IV_10-B", "IV_10-C", "IV_10-D");
            SorHozzaadAdatlap(11, "November", "IV_11-A", "IV_11-B", "IV_11-C", "IV_11-D");
            SorHozzaadAdatlap(12, "December", "IV_12-A", "IV_12-B", "IV_12-C", "IV_12-D");
            // Row 13 holds the column totals of the twelve months, recomputed in
            // CellaSummakSzamitasa.
            SorHozzaadAdatlap(13, "ÖSSZESEN:", "IV_13-A", "IV_13-B", "IV_13-C", "IV_13-D");
            AdatokGridView.FindCellbyTag("IV_13-A").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-B").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-C").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-D").SzamitottMezo(false);

            // Section V, again using only the a) and b) columns.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "V. SZOCIÁLIS HOZZÁJÁRULÁSI ADÓVAL KAPCSOLATOS TÁJÉKOZTATÁS", "a)", "", "", "b)"));
            SorHozzaadAdatlap(286, "A Szocho tv. 1. § (1)-(3) bekezdés szerinti összevont adóalapba tartozó adóalap számításnál figyelembe vett jövedelmek és más jövedelmek összege", null, null, null, "286-B");
            SorHozzaadAdatlap(287, "A Szocho tv. 1. § (5) bekezdés a)-d) pontjai szerinti külön adózó jövedelmek összege", null, null, null, "287-B");
            SorHozzaadAdatlap(289, "Kifizető által a magánszemély Szocho tv. 1. § (5) bekezdés a)-d) pontjai szerinti jövedelme után levont szociális hozzájárulási adó alapja (a) és adója (b)", "289-A", null, null, "289-B");

            // A blank header row closes the grid.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add("", "", "", "", "", "", ""));

            // The grid is shown again only after every row exists.
            AdatokGridView.Visible = true;
        }

        /// <summary>
        /// Egy sor hozzáadása Adatlap-os részre, ráteszi a megadott mezőneveket tagnek 
        /// </summary>
        /// <param name="Sorszam">a sor száma</param>
        /// <param name="Nev">a sor megnevezése</param>
        /// <param name="MezoA">mező tag neve, ha nincs megadva, vak mező</param>
        /// <param name="MezoB">mező tag neve, ha nincs megadva, vak mező</param>
        /// <param name="MezoC">mező tag neve, ha nincs megadva, vak mező</param>
        /// <param name="MezoD">mező tag neve, ha nincs megadva, vak mező</param>
        /// <returns></returns>
        private int SorHozzaadAdatlap(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD)
        {
            // Rows.Add fills only the row number and name; the four data cells start empty.
            int index = AdatokGridView.Rows.Add(Sorszam.ToString(), Nev);
            // A null tag makes the cell blank through VakMezo. Untagged cells are skipped by
            // saving, by CellValidated and by every tag lookup, so they never hold data.
            if (MezoA != null) AdatokGridView.Rows[index].Cells["AOSZLOP"].Tag = MezoA;
            else AdatokGridView.Rows[index].Cells["AOSZLOP"].VakMezo(true);
            if (MezoB != null) AdatokGridView.Rows[index].Cells["BOSZLOP"].Tag = MezoB;
            else AdatokGridView.Rows[index].Cells["BOSZLOP"].VakMezo(true);
            if (MezoC != null) AdatokGridView.Rows[index].Cells["COSZLOP"].Tag = MezoC;
            else AdatokGridView.Rows[index].Cells["COSZLOP"].VakMezo(true);
            if (MezoD != null) AdatokGridView.Rows[index].Cells["DOSZLOP"].Tag = MezoD;
            else AdatokGridView.Rows[index].Cells["DOSZLOP"].VakMezo(true);

            // The returned index is used to restyle single cells, as for the 175-A row.
            return index;
        }
        /// <summary>
        /// Az adatlap grid feltöltése SZJA adatokkal.
        /// </summary>
        private void AdatokGridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(szemely.SZJAAdatlapAdat);
            if (szemely == null) return;
            // Each stored record is matched to a cell by Cimke; a text value takes precedence over
            // the number, which is formatted with toStringHu.
            foreach (var item in szemely.SZJAAdatlapAdat)
            {
                DataGridViewCell cella = AdatokGridView.FindCellbyTag(item.Cimke);
                if (cella != null)
                {
                    if(item.StringErtek != null)
                        cella.Value= item.StringErtek;
                    else
                        cella.Value = item.SzamErtek.toStringHu(0,0,false);
                }
                else
                {
                    // A record with no matching cell is only logged and stays in the collection;
                    // saving iterates grid cells, so it never updates or deletes such a record.
                    log.ErrorFormat("hiányzó mező az SZJA adatszolgáltatás adatlapnál: {0}", item.Cimke);
                }
            }

            // A null argument skips the per-row B minus C and 165-D rules and only recomputes the
            // totals (22-D, row 176, 67-E and the IV_13 row), so derived D cells keep their stored
            // values.
            CellaSummakSzamitasa(null);
        }


        /// <summary>
        /// Az adatlap grif adatainak mentése
        /// </summary>
        private void AdatokMentese()
        {
            #region A com objektumban tárolt dolgok
            // The three header fields are copied into adat before the grid loop.
            adat.IgazolasTipus = TipusListaControl.KivalasztottAzon ;
            adat.Jelleg = JellegListaControl.KivalasztottAzon;
            adat.VanHozottAdat= HozottAdatChBox.Text == "X";
            #endregion

            try
            {
                // Only cells with a tag take part; the tag is the Cimke of the matching record.
                foreach (DataGridViewCell gridviewCella in AdatokGridView.AllCells())
                {
                    string mezoCimke;
                    if (gridviewCella.Tag != null)
                    {
                        mezoCimke = gridviewCella.Tag.ToString();
                        // Looks up the existing record for this tag; a new record is created only
                        // when the cell shows something, so empty cells never create records.
                        SZJAAdatlapAdat adatlapadat = szemely.SZJAAdatlapAdat.FirstOrDefault(k => k.Cimke == mezoCimke);
                        if (adatlapadat == null)
                        {
                            if (gridviewCella.FormattedValue.ToString() == "") continue;
                            adatlapadat = new SZJAAdatlapAdat();
                            adatlapadat.Cimke = mezoCimke;
                            szemely.SZJAAdatlapAdat.Add(adatlapadat);
                        }

                        decimal ido;
                        // Text that parses as a decimal is stored as a number and clears the text;
                        // for example "12" sets SzamErtek to 12 and StringErtek to null.
                        if (decimal.TryParse(gridviewCella.Value.ToString(), out ido))
                        {
                            adatlapadat.SzamErtek = ido;
                            adatlapadat.StringErtek = null;
                        }
                        else
                        {
                            // Any other non-empty text is kept as StringErtek; an empty cell
                            // leaves both values null.
                            adatlapadat.SzamErtek = null;
                            if (gridviewCella.FormattedValue.ToString().Length>0) adatlapadat.StringErtek = gridviewCella.FormattedValue.ToString(); else adatlapadat.StringErtek = null;
                        }
                    }

                }

                // Records left with neither value, such as cells the user emptied, are deleted.
                // ToList materialises the query first, so the deletions do not change the sequence
                // being looped over.
                foreach (var adatlapadat in szemely.SZJAAdatlapAdat.Where(k => k.StringErtek == null && k.SzamErtek == null).ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(adatlapadat);
                }
            }
            catch (Exception ex)
            {

                // A failure here is logged and passed on with the normal cursor back, so nothing is
                // saved and the form stays open.
                log.Error("szja adatlap mentési hiba", ex);
                Cursor = Cursors.Default;
                throw;
            }
            // The remaining adat fields are written only after the grid loop finishes without an
            // exception.
            adat.RendelkezoNyilatkozatokSzama = (int)RendNyilSzamaUpDown.Value;
            adat.K71Helyesbit = K71HelyesbitChBox.Text == "I" ? true : false;
            adat.K91Helyesbit = K91HelyesbitChBox.Text == "I" ? true : false;

            #region K71-es
            // FormattedValue gives an empty string for an empty cell, so codes and names are
            // stored as "" rather than null.
            adat.K71Kod1 = K71GridView.Rows[0].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod2 = K71GridView.Rows[1].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod3 = K71GridView.Rows[2].Cells[K71_KOD.Index].FormattedValue.ToString();

            adat.K71Nev1 = K71GridView.Rows[0].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev2 = K71GridView.Rows[1].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev3 = K71GridView.Rows[2].Cells[K71_NEV.Index].FormattedValue.ToString();

            // Amounts are parsed from the displayed text, the same text that toStringHu produced
            // when loading.
            adat.K71Nevertek1 = Segedeszkoz.toDecimal(K71GridView.Rows[0].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());
            adat.K71Nevertek2 = Segedeszkoz.toDecimal(K71GridView.Rows[1].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());
            adat.K71Nevertek3 = Segedeszkoz.toDecimal(K71GridView.Rows[2].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());

            // The combo cell's Value is the chosen Azon, or "" for the leading empty item.
            adat.K71Kovetoen1 = (string)K71GridView.Rows[0].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen2 = (string)K71GridView.Rows[1].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen3 = (string)K71GridView.Rows[2].Cells[K71_KOVETOEN.Index].Value;

            // Direct cast of the check box value to bool.
            adat.K71Atalakit1 = (bool)K71GridView.Rows[0].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit2 = (bool)K71GridView.Rows[1].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit3 = (bool)K71GridView.Rows[2].Cells[K71_ATALAKIT.Index].Value;
            #endregion

            #region K91-es
            // Quarter q is read from row q-1, mirroring the load order.
            adat.K91Hatar60N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_60MFT.Index].FormattedValue.ToString());
            adat.K91Hatar60N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_60MFT.Index].FormattedValue.ToString());
            adat.K91Hatar60N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_60MFT.Index].FormattedValue.ToString());
            adat.K91Hatar60N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_60MFT.Index].FormattedValue.ToString());

            adat.K91Hatar250N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_250MFT.Index].FormattedValue.ToString());
            adat.K91Hatar250N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_250MFT.Index].FormattedValue.ToString());
            adat.K91Hatar250N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_250MFT.Index].FormattedValue.ToString());
            adat.K91Hatar250N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_250MFT.Index].FormattedValue.ToString());

            adat.K91Hatar500N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_500MFT.Index].FormattedValue.ToString());
            adat.K91Hatar500N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_500MFT.Index].FormattedValue.ToString());
            adat.K91Hatar500N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_500MFT.Index].FormattedValue.ToString());
            adat.K91Hatar500N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_500MFT.Index].FormattedValue.ToString());

            adat.K91Jogviszony = K91JogviszonyListaControl.KivalasztottAzon;
            #endregion

            // A single SaveDB call persists adat, the changed and new records and the deletions
            // together.
            Adatbazis.DB.SaveDB(true, true);
        }

        /// <summary>
        /// OK gomb megnyomásakor
        /// Ellenőrzi a kitöltést. Hiba esetén a hibás kontrollra áll, különben menti az adatokat és bezárja a formot
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Validation runs first so every error is registered; the branch runs when VaneHiba
            // returns false, with ahol set to the control to focus.
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control ahol))
            {
                HibasKontrolKezeles(ahol);
                    return;
            }

            // DoEvents lets the wait cursor appear before the save blocks the UI thread.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            AdatokMentese();
            Cursor = Cursors.Default;
            // Subscribers are notified before the form closes.
            BezarEvent();
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes keeps the form open with its edits intact.
            if (MsgBox.Show("Biztosan kilép mentés nélkül?", "Bezárás", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
                return;
            BezarEvent();
            Close();
        }

        private void AdatokGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a main-grid cell loses focus: it normalises numbers and marks bad input.
            DataGridViewCell cella = AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Header, name and blank cells are skipped.
            if (cella.ReadOnly || cella.Tag == null) return;
            // The jövedelem name cell holds free text and is not checked as a number.
            if (cella.Tag.ToString() == "175-A") return;
            decimal ertek = 0;
            // Combo cells skip the number check and only reach the focus rule below.
            if (!(cella is DataGridViewComboBoxCell))
            {
                // An empty cell is set to "" and its error cleared; a number is rewritten through
                // toStringHu, so "1500" is stored back in formatted form; anything else gets
                // "Hibás érték!" and keeps its text.
                if (cella.FormattedValue.ToString() == "")
                {
                    cella.Value = "";
                    cella.ErrorText = "";
                }
                else if (decimal.TryParse(cella.FormattedValue.ToString(), out ertek))
                {
                    cella.Value = ertek.toStringHu(0, 0, false);
                    cella.ErrorText = "";
                }
                else
                {
                    cella.ErrorText = "Hibás érték!";
                }
            }

            // Keeps the focus on the cell just validated when its value is wrong, once validation has finished.
            if (cella.ErrorText != "")
                BeginInvoke(new Action(() => { if (cella.DataGridView == AdatokGridView) AdatokGridView.CurrentCell = cella; }));
        }

        /// <summary>
        /// Regenerates the person's SZJA data and reloads the whole form, dropping any unsaved
        /// edits on screen.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // The question is answered before the hourglass appears, and a Yes passes true as the
            // third argument to Letrehoz.
            bool kellatvetel = MsgBox.Kerdes("Megszűnt jogviszonyok adatainak átvétele?", "Kérdés") == MsgBoxDialogResult.Yes;
            using (new HourGlass())
            {
                SZJAAdatok Adatok = new SZJAAdatok();
                Adatok.Letrehoz(szemely, true, kellatvetel);                
                Adatbazis.DB.SaveDB(true, true);
                // The grid is rebuilt before being filled, because filling looks up cells by tag.
                AdatokGridLetrehozasa();
                AdatokGridFeltoltese();

                // Reloads the header fields, the K71 and K91 grids and the main grid from the
                // regenerated data.
                AdatokBetoltese();
            }
        }

        /// <summary>
        /// Szerkesztés végén az összesítő mezők újraszámítása
        /// </summary>
        private void AdatokGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {            
            // Recomputes derived cells with the edited cell, so only the rule tied to that tag
            // fires before the totals.
            CellaSummakSzamitasa(AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);
        }

        /// <summary>
        /// A számított mezők és az összesítő mezők feltöltése
        /// </summary>
        /// <param name="mezo"></param>
        private void CellaSummakSzamitasa(DataGridViewCell mezo)
        {
            //Az aktuális mezőben lévő érték változása => ellenőrizi, hogy melyik van meghívva
            //pl. B-k vagy C-k összege kell összeadni D-be
            if (mezo != null)
            {
                // Returning here also skips the totals below, so editing a read-only or untagged
                // cell recomputes nothing.
                if (mezo.ReadOnly || mezo.Tag == null) return;
                //2/B	2/C	2/D
                if (mezo.Tag.ToString() == "2-B" || mezo.Tag.ToString() == "2-C")
                {
                    // D is B minus C; for example B 100000 and C 30000 give 70000, while equal
                    // values give 0, which LegyenAMezoErteke shows as an empty cell.
                    LegyenAMezoErteke("2-D", MezoErteke("2-B") - MezoErteke("2-C"));
                }
                //3/B	3/C	3/D		
                if (mezo.Tag.ToString() == "3-B" || mezo.Tag.ToString() == "3-C")
                {
                    LegyenAMezoErteke("3-D", MezoErteke("3-B") - MezoErteke("3-C"));
                }
                //6/B	6/C	6/D	
                if (mezo.Tag.ToString() == "6-B" || mezo.Tag.ToString() == "6-C")
                {
                    LegyenAMezoErteke("6-D", MezoErteke("6-B") - MezoErteke("6-C"));
                }
                //7/B	7/C	7/D		
                if (mezo.Tag.ToString() == "7-B" || mezo.Tag.ToString() == "7-C")
                {
                    LegyenAMezoErteke("7-D", MezoErteke("7-B") - MezoErteke("7-C"));
                }
                //8/B	8/C	8/D		
                if (mezo.Tag.ToString() == "8-B" || mezo.Tag.ToString() == "8-C")
                {
                    LegyenAMezoErteke("8-D", MezoErteke("8-B") - MezoErteke("8-C"));
                }
                //9/B	9/C	9/D	
                if (mezo.Tag.ToString() == "9-B" || mezo.Tag.ToString() == "9-C")
                {
                    LegyenAMezoErteke("9-D", MezoErteke("9-B") - MezoErteke("9-C"));
                }
                //10/B	10/C	10/D		
                if (mezo.Tag.ToString() == "10-B" || mezo.Tag.ToString() == "10-C")
                {
                    LegyenAMezoErteke("10-D", MezoErteke("10-B") - MezoErteke("10-C"));
                }
                //11/B	11/C	11/D	
                if (mezo.Tag.ToString() == "11-B" || mezo.Tag.ToString() == "11-C")
                {
                    LegyenAMezoErteke("11-D", MezoErteke("11-B") - MezoErteke("11-C"));
                }
                //12/B	12/C	12/D		
                if (mezo.Tag.ToString() == "12-B" || mezo.Tag.ToString() == "12-C")
                {
                    LegyenAMezoErteke("12-D", MezoErteke("12-B") - MezoErteke("12-C"));
                }
                //18/B	18/C	18/D		
                if (mezo.Tag.ToString() == "18-B" || mezo.Tag.ToString() == "18-C")
                {
                    LegyenAMezoErteke("18-D", MezoErteke("18-B") - MezoErteke("18-C"));
                }
                //20/B	20/C	20/D	
                if (mezo.Tag.ToString() == "20-B" || mezo.Tag.ToString() == "20-C")
                {
                    LegyenAMezoErteke("20-D", MezoErteke("20-B") - MezoErteke("20-C"));
                }
                //21/B	21/C	21/D	
                if (mezo.Tag.ToString() == "21-B" || mezo.Tag.ToString() == "21-C")
                {
                    LegyenAMezoErteke("21-D", MezoErteke("21-B") - MezoErteke("21-C"));
                }
                //165/B	165/C	165/D	165/E		
                if (mezo.Tag.ToString() == "165-C")
                {
                    // 165-D is 15 percent of 165-C, rounded with Kerekit; for example 200000 gives
                    // 30000.
                    LegyenAMezoErteke("165-D", (MezoErteke("165-C") * (decimal)0.15).Kerekit());
                }
            }
            //1.sor + 2.sor + 3.sor + 4.sor + 5.sor + 6.sor + 7.sor + 18.sor + 20.sor + 21.sor
            LegyenAMezoErteke("22-D", MezoErteke("1-D") + MezoErteke("2-D") + MezoErteke("3-D") + MezoErteke("4-D") + MezoErteke("5-D") + MezoErteke("6-D") + MezoErteke("7-D") + MezoErteke("18-D") + MezoErteke("20-D") + MezoErteke("21-D"));
            //165.sor + 167.sor + 173.sor + 175.sor
            LegyenAMezoErteke("176-B", MezoErteke("165-B") + MezoErteke("167-B") + MezoErteke("173-B") + MezoErteke("175-B"));
            //165.sor + 167.sor + 173.sor + 175.sor
            LegyenAMezoErteke("176-C", MezoErteke("165-C") + MezoErteke("167-C") + MezoErteke("173-C") + MezoErteke("175-C"));
            //165.sor + 167.sor + 173.sor + 175.sor
            LegyenAMezoErteke("176-D", MezoErteke("165-D") + MezoErteke("167-D") + MezoErteke("173-D") + MezoErteke("175-D"));
            //165.sor + 167.sor + 173.sor + 175.sor
            LegyenAMezoErteke("176-E", MezoErteke("165-E") + MezoErteke("167-E") + MezoErteke("173-E") + MezoErteke("175-E"));
            //165.sor + 167.sor + 173.sor + 175.sor
            LegyenAMezoErteke("67-E", MezoErteke("165-E") + MezoErteke("167-E") + MezoErteke("173-E") + MezoErteke("175-E"));

            //IV_1-A + IV_2-A + IV_3-A + IV_4-A + IV_5-A + IV_6-A + IV_7-A + IV_8-A + IV_9-A + IV_10-A + IV_11-A + IV_12-A
            LegyenAMezoErteke("IV_13-A", MezoErteke("IV_1-A") + MezoErteke("IV_2-A") + MezoErteke("IV_3-A") + MezoErteke("IV_4-A") + MezoErteke("IV_5-A") + MezoErteke("IV_6-A") + MezoErteke("IV_7-A") + MezoErteke("IV_8-A") + MezoErteke("IV_9-A") + MezoErteke("IV_10-A") + MezoErteke("IV_11-A") + MezoErteke("IV_12-A"));
            //IV_1-B + IV_2-B + IV_3-B + IV_4-B + IV_5-B + IV_6-B + IV_7-B + IV_8-B + IV_9-B + IV_10-B + IV_11-B + IV_12-B
            LegyenAMezoErteke("IV_13-B", MezoErteke("IV_1-B") + MezoErteke("IV_2-B") + MezoErteke("IV_3-B") + MezoErteke("IV_4-B") + MezoErteke("IV_5-B") + MezoErteke("IV_6-B") + MezoErteke("IV_7-B") + MezoErteke("IV_8-B") + MezoErteke("IV_9-B") + MezoErteke("IV_10-B") + MezoErteke("IV_11-B") + MezoErteke("IV_12-B"));
            //IV_1-C + IV_2-C + IV_3-C + IV_4-C + IV_5-C + IV_6-C + IV_7-C + IV_8-C + IV_9-C + IV_10-C + IV_11-C + IV_12-C
            LegyenAMezoErteke("IV_13-C", MezoErteke("IV_1-C") + MezoErteke("IV_2-C") + MezoErteke("IV_3-C") + MezoErteke("IV_4-C") + MezoErteke("IV_5-C") + MezoErteke("IV_6-C") + MezoErteke("IV_7-C") + MezoErteke("IV_8-C") + MezoErteke("IV_9-C") + MezoErteke("IV_10-C") + MezoErteke("IV_11-C") + MezoErteke("IV_12-C"));
            //IV_1-D + IV_2-D + IV_3-D + IV_4-D + IV_5-D + IV_6-D + IV_7-D + IV_8-D + IV_9-D + IV_10-D + IV_11-D + IV_12-D
            LegyenAMezoErteke("IV_13-D", MezoErteke("IV_1-D") + MezoErteke("IV_2-D") + MezoErteke("IV_3-D") + MezoErteke("IV_4-D") + MezoErteke("IV_5-D") + MezoErteke("IV_6-D") + MezoErteke("IV_7-D") + MezoErteke("IV_8-D") + MezoErteke("IV_9-D") + MezoErteke("IV_10-D") + MezoErteke("IV_11-D") + MezoErteke("IV_12-D"));
        }

        /// <summary>
        /// Writes a computed value into the cell with the given tag; an unknown tag is ignored.
        /// </summary>
        private void LegyenAMezoErteke(String mezoNev, decimal ertek, bool NullaIsLatszik=false)
        {
            DataGridViewCell mezo = AdatokGridView.FindCellbyTag(mezoNev);
            if (mezo != null)
            {
                // Every call in this form uses the default NullaIsLatszik, so a zero result always
                // shows as an empty cell.
                if (ertek == 0 && !NullaIsLatszik) 
                    mezo.Value = "";
                else
                    mezo.Value = ertek.toStringHu(0, 0, false);
            }
        }
        /// <summary>
        /// Reads a cell's displayed text as a number; an unknown tag counts as 0.
        /// </summary>
        private decimal MezoErteke(String mezoNev)
        {
            decimal ertek = 0;
            DataGridViewCell mezo = AdatokGridView.FindCellbyTag(mezoNev);
            if (mezo != null)
            {
                ertek = Segedeszkoz.toDecimal(mezo.FormattedValue.ToString());
            }
            return ertek;
        }

        /// <summary>
        /// Shared by all three grids; handling DataError keeps the grid from raising its default
        /// error for bad cell values, such as a combo value that is not in the list.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void PageNextButton_Click(object sender, EventArgs e)
        {
            // On the last tab the button does nothing.
            if (tabControl.SelectedIndex == tabControl.TabCount - 1)
            {
                return;
            }

            // Moves to the next tab; with the two tabs here, index 0 becomes 1.
            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }

        #endregion

    }
}
