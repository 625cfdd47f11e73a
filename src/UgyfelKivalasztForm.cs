/*
 * Lets the user pick a client ID, a payroll month and a daily date, and then enter the client,
 * cancel, or press F1 to open the client list. The three actions hand control back through
 * BezarasEvent, UgyfelbeBelepesEvent and UgyfelListaMegjeleniteseEvent, and the form closes only
 * when a subscriber exists. Each action first copies the current inputs into the static fields
 * vKod, szamfHo and szamfDatum, and the next instance restores them in AdatokBetoltese. Validating
 * and TextChanged handlers keep the ID and month numeric and zero-padded, and look the client up
 * in VALLAL against the user's permitted companies.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    public partial class UgyfelKivalasztForm : OsForm
    {
        #region Vezerles valtozok
        public DateTime szamfejtesDateTime;

        public delegate void BezarasEventHandler();
        /// <summary>
        /// Raised only by megseButton_Click; with no subscriber, Cancel does nothing and the form
        /// stays open.
        /// </summary>
        public event BezarasEventHandler BezarasEvent;

        public delegate void UgyfelbeBelepesEventHandler();
        /// <summary>
        /// Raised only after AktualisVallalatBeallitasa succeeds for the chosen company.
        /// </summary>
        public event UgyfelbeBelepesEventHandler UgyfelbeBelepesEvent;

        public delegate void UgyfelListaMegjeleniteseEventHandler(string VAzon);
        /// <summary>
        /// Receives the ID typed so far, in database form, so the list can start from it.
        /// </summary>
        public event UgyfelListaMegjeleniteseEventHandler UgyfelListaMegjeleniteseEvent;

        /// <summary>
        /// Static, so these values outlive the form: cancel, F1 and a successful entry write them,
        /// and AdatokBetoltese reads them. vKod is kept in database form and converted to display
        /// form when loaded.
        /// </summary>
        public static string vKod = "";
        public static string szamfHo = "";
        public static DateTime szamfDatum = DateTime.Now;

        /// <summary>
        /// Shown in the name box when a three-digit ID is unknown or not permitted;
        /// belepesButton_Click refuses to proceed while this text is shown.
        /// </summary>
        const string NincsIlyenUgyfel = "NEM LÉTEZŐ ÜGYFÉL VAGY NEM JOGOSULT";

        /// <summary>
        /// Preferred ID from the constructor; AdatokBetoltese replaces it when the user has exactly
        /// one permitted company.
        /// </summary>
        private string AlapVAzon;
        /// <summary>
        /// When true, ugyfelazonTextBox_Validating neither fills the name nor moves focus to the
        /// month.
        /// </summary>
        private bool CegbolVisszalepett;
        #endregion

        public UgyfelKivalasztForm(string vAzon, bool cegbolVisszalepett)
        {
            #region Vezérlő valtozok
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            EnterGomb = belepesButton;
            EscGomb = megseButton;

            // Done before AdatokBetoltese and the validating call below, because both look
            // companies up in VALLAL.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);

            szamfejtesevTextBox.Text = Globalis.szamfejtesiEv;
            tulajdonosLabel.Text = $@"Regisztrált felhasználó: {Globalis.Tulajdonos.Nev}";

            AlapVAzon = vAzon;

            CegbolVisszalepett = cegbolVisszalepett;

            AdatokBetoltese();

            // The handler ignores sender and e, so nulls are fine here; this fills the client name
            // for the preloaded ID.
            ugyfelazonTextBox_Validating(null, null);

            toolTip.SetToolTip(ugyfelazonTextBox, @"F1- Ügyféltörzs lista");
            #endregion
        }

        #region Main

        /// <summary>
        /// Later steps override earlier ones: first the saved static values, then a forced "001"
        /// for single-company owners (which skips the rest), then AlapVAzon. Each Text assignment
        /// raises ugyfelazonTextBox_TextChanged, which looks the client up and may move focus.
        /// </summary>
        private void AdatokBetoltese()
        {
            szamfejteshonapTextBox.Text = szamfHo;
            ugyfelazonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(vKod);
            napidatumDateTimePicker.Value = szamfDatum;

            if (Globalis.Tulajdonos.Egyceges)
            {
                ugyfelazonTextBox.Text = "001";
                ugyfelazonTextBox.ReadOnly = true;
                return;
            }

            if (Globalis.Felhasznalo.EngedelyezettVallalatok().Count == 1)
                AlapVAzon = Globalis.Felhasznalo.EngedelyezettVallalatok().First().VAzon;

            if (AlapVAzon != "")
                ugyfelazonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(AlapVAzon);
        }
        #endregion

        /// <summary>
        /// Runs only when an ID is present. Text that fails to parse becomes 0, so empty or
        /// out-of-range input is replaced by the picker's month as two digits (e.g. "13" with a
        /// March date gives "03"). A valid single digit is padded, so "5" becomes "05". e is never
        /// cancelled, so focus always leaves.
        /// </summary>
        private void szamfejteshonapTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (ugyfelazonTextBox.Text != "")
                {
                    int ho = 0;

                    Int32.TryParse(szamfejteshonapTextBox.Text.Trim(), out ho);

                    if ((ho < 1) || (12 < ho))
                    {
                        szamfejteshonapTextBox.Text = napidatumDateTimePicker.Value.Month.ToString("D2");
                        szamfejteshonapTextBox.SelectAll();
                    }

                    if (szamfejteshonapTextBox.Text.Trim().Length == 0) // nem adott meg számot
                    {
                        HonapMeghataroz();
                    }
                    else if (szamfejteshonapTextBox.Text.Trim().Length == 1)
                    {
                        szamfejteshonapTextBox.Text = ("0" + szamfejteshonapTextBox.Text.Trim());
                    }

                    // Every accepted month also publishes the picker's current date globally.
                    Globalis.AktualisSzamfejtesiDatum = napidatumDateTimePicker.Value;
                }

                szamfejteshonapTextBox.SelectAll();
            }
            catch
            {
                szamfejteshonapTextBox.Text = napidatumDateTimePicker.Value.Month.ToString("D2");
            }
        }

        /// <summary>
        /// Picks a default month from today's date compared with the payroll year. An earlier year
        /// gives "01" and a later one "12". In the same year, days before the 13th give the
        /// previous month, so 5 March gives "02" and 20 March gives "03"; January always stays
        /// "01".
        /// </summary>
        private void HonapMeghataroz()
        {
            if (DateTime.Now.Year < Globalis.SzamfejtesiEvInt)
            {
                szamfejteshonapTextBox.Text = "01";
                return;
            }

            if (DateTime.Now.Year > Globalis.SzamfejtesiEvInt)
            {
                szamfejteshonapTextBox.Text = "12";
                return;
            }

            if (DateTime.Now.Day < 13)
            {
                if (DateTime.Now.Month != 1)
                {
                    szamfejteshonapTextBox.Text = (DateTime.Now.Month - 1).ToString().Length == 1
                        ? ("0" + (DateTime.Now.Month - 1))
                        : (DateTime.Now.Month - 1).ToString();
                }
                else
                {
                    szamfejteshonapTextBox.Text = "01";
                }
            }
            else
            {
                szamfejteshonapTextBox.Text = DateTime.Now.Month.ToString().Length == 1
                    ? ("0" + DateTime.Now.Month)
                    : DateTime.Now.Month.ToString();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarasEvent == null) return;

            // The ID is saved in database form, matching what belepesButton_Click stores.
            vKod = Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);
            szamfHo = szamfejteshonapTextBox.Text;
            szamfDatum = napidatumDateTimePicker.Value;
            BezarasEvent();

            Close();
        }

        private void belepesButton_Click(object sender, EventArgs e)
        {
            // Empty ID or month, the not-found text, or no subscriber all send focus back to the
            // ID box instead.
            if ((UgyfelbeBelepesEvent != null) && (ugyfelazonTextBox.Text != "") && (szamfejteshonapTextBox.Text != "") && (ugyfelnevTextBox.Text != NincsIlyenUgyfel))
            {
                var ujVAzon = Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);

                // The permission check is repeated by ID, so a name left over from an earlier
                // valid ID cannot let an unpermitted ID through.
                if (Globalis.Felhasznalo.EngedelyezettVallalatok().FirstOrDefault(v => v.VAzon == ujVAzon) == null) return;

                Globalis.AktualisVAzon = ujVAzon;
                Globalis.AktualisHonap = szamfejteshonapTextBox.Text;

                // Drops the time of day so the stored payroll date is midnight.
                napidatumDateTimePicker.Value = new DateTime(napidatumDateTimePicker.Value.Year, napidatumDateTimePicker.Value.Month, napidatumDateTimePicker.Value.Day, 0, 0, 0);
                Globalis.AktualisSzamfejtesiDatum = napidatumDateTimePicker.Value;

                vKod = ujVAzon;
                szamfHo = szamfejteshonapTextBox.Text;
                szamfDatum = napidatumDateTimePicker.Value;

                // The statics are saved before this call, so a failure still remembers the inputs,
                // but the form then stays open.
                if (Adatbazis.DB.AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false))
                {
                    UgyfelbeBelepesEvent();
                    Close();
                }
            }
            else
            {
                ugyfelazonTextBox.Focus();
                ugyfelazonTextBox.SelectAll();
            }
        }

        private void EmlekeztetokBezarva()
        {
            Enabled = true;

            if (UgyfelbeBelepesEvent != null) UgyfelbeBelepesEvent();
            Close();
        }

        /// <summary>
        /// Forces "001" for single-company owners, then normalises the ID to display form. The name
        /// is filled and focus moves to the month only for a known, permitted company when
        /// CegbolVisszalepett is false; otherwise the name box keeps its previous text.
        /// </summary>
        private void ugyfelazonTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (Globalis.Tulajdonos.Egyceges)
                ugyfelazonTextBox.Text = "001";

            string VAzon = Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);

            if (VAzon == "")
                return;

            ugyfelazonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(ugyfelazonTextBox.Text);

            var akualisVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);

            if (akualisVallalat != null && Globalis.Felhasznalo.EngedelyezettVallalatok().Contains(akualisVallalat) && !CegbolVisszalepett)
            {
                ugyfelnevTextBox.Text = akualisVallalat.VNEV;

                ActiveControl = szamfejteshonapTextBox;
            }
        }

        /// <summary>
        /// Shared by the ID box, the month box, the date picker and the Cancel button. Ctrl+F11 and
        /// Ctrl+F12 only act in test mode, where they set FrissitTestModVerzio to the assembly's
        /// minor version or one more.
        /// </summary>
        private void TextBoxs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (UgyfelListaMegjeleniteseEvent != null)
                {
                    vKod = Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);
                    szamfHo = szamfejteshonapTextBox.Text;
                    szamfDatum = napidatumDateTimePicker.Value;
                    UgyfelListaMegjeleniteseEvent(vKod);
                    Close();
                }
            }
            else if (e.KeyCode == Keys.F11 && e.Control && Program.TestMod)
            {
                Program.FrissitTestModVerzio = Assembly.GetExecutingAssembly().GetName().Version.Minor;
            }
            else if (e.KeyCode == Keys.F12 && e.Control && Program.TestMod)
            {
                Program.FrissitTestModVerzio = Assembly.GetExecutingAssembly().GetName().Version.Minor + 1;
            }
        }

        /// <summary>
        /// Only the last character is tested, so each typed non-digit is dropped as it arrives.
        /// Setting Text raises this handler again with the shortened text.
        /// </summary>
        private void ugyfelazonTextBox_TextChanged(object sender, EventArgs e)
        {
            // Az ügyfélazonosítóba csak szám írható
            var reg = new Regex(@"[0-9]");

            if (ugyfelazonTextBox.Text.Length > 0)
            {
                if (reg.IsMatch(ugyfelazonTextBox.Text[ugyfelazonTextBox.Text.Length - 1].ToString()) == false)
                {
                    ugyfelazonTextBox.Text = ugyfelazonTextBox.Text.Remove(ugyfelazonTextBox.Text.Length - 1);
                    ugyfelazonTextBox.SelectionStart = ugyfelazonTextBox.Text.Length;
                }
            }

            // The lookup runs on every change. When the third digit completes a permitted ID,
            // focus jumps to the month, and a two-digit month is preselected for overwriting.
            // Shorter unknown IDs leave the previous name in place.
            if (ugyfelazonTextBox.Text.Trim() != "")
            {
                string VazonDB = Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);

                var akualisVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == VazonDB);
                var engedelyezettvallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();

                if (akualisVallalat != null && engedelyezettvallalatok.Contains(akualisVallalat))
                {
                    ugyfelnevTextBox.Text = akualisVallalat.VNEV;

                    if (ugyfelazonTextBox.Text.Length == 3)
                    {
                        szamfejteshonapTextBox.Focus();

                        if (szamfejteshonapTextBox.Text.Length == 2)
                        {
                            szamfejteshonapTextBox.SelectAll();
                            return;
                        }
                    }
                }
                else if (ugyfelazonTextBox.Text.Length == 3)
                {
                    ugyfelnevTextBox.Text = NincsIlyenUgyfel;
                    ugyfelazonTextBox.SelectAll();
                }
            }
        }

        /// <summary>
        /// Uses the same last-character digit filter as the ID box; MaxLength limits the month to
        /// two characters.
        /// </summary>
        private void szamfejteshonapTextBox_TextChanged(object sender, EventArgs e)
        {
            // A SzamfHonapba csak szam irhato
            var reg = new Regex(@"[0-9]");

            if (szamfejteshonapTextBox.Text.Length > 0)
            {
                if (reg.IsMatch(szamfejteshonapTextBox.Text[szamfejteshonapTextBox.Text.Length - 1].ToString()) == false)
                {
                    szamfejteshonapTextBox.Text = szamfejteshonapTextBox.Text.Remove(szamfejteshonapTextBox.Text.Length - 1);
                    szamfejteshonapTextBox.SelectionStart = szamfejteshonapTextBox.Text.Length;
                }
            }
        }

        private void ugyfelazonTextBox_Enter(object sender, EventArgs e)
        {
            ugyfelazonTextBox.SelectAll();
        }

        private void ugyfelazonTextBox_Leave(object sender, EventArgs e)
        {
            // RemoveAll clears every tooltip on the shared toolTip, not just this box's.
            toolTip.RemoveAll();
        }

        private void ugyfelazonTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            ugyfelazonTextBox.SelectAll();
        }

        private void szamfejteshonapTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            szamfejteshonapTextBox.SelectAll();
        }

        private void szamfejteshonapTextBox_Enter(object sender, EventArgs e)
        {
            // An empty month gets the default from HonapMeghataroz as soon as the box is entered.
            if (szamfejteshonapTextBox.Text.Trim().Length == 0)
                HonapMeghataroz();
        }
    }
}
