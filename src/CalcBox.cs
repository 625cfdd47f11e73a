/*
 * Numeric text box that parses, range-checks and redisplays decimal input in Hungarian number
 * format, optionally followed by a unit suffix taken from the Mertekegyseg attributes. KeyDown
 * filters keystrokes. Each text change is validated without rewriting the text, leaving the box
 * validates and reformats it, and entering the box removes grouping and unit for editing. Two
 * values are kept: taroltErtek holds automatic or programmatic values, and taroltErtekKezi holds
 * what the user types in manual mode. Invalid or out-of-range input turns the background HibaSzin
 * and stores 0 or the nearest bound, while HatterSzin remembers the color to restore.
 */
using ClassExtensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class CalcBox : TextBox
    {
        /// <summary>
        /// Units shown after the number. The StringValue text is read through
        /// Segedeszkoz.EnumStringErteke and becomes EgysegString, the suffix that is appended on
        /// display and stripped before parsing.
        /// </summary>
        public enum Mertekegyseg
        {
            [StringValue("Ft")]
            Raldenor,
            [StringValue("%")]
            Szazalek,
            [StringValue("EUR")]
            Euro,
            [StringValue("óra")]
            Ora,
        }

        /// <summary>
        /// Optional inclusive bounds. A value above MaxErtek is stored as MaxErtek, and one below
        /// MinErtek as MinErtek, with the background switched to the error color in both cases.
        /// </summary>
        public decimal? MaxErtek { get; set; }
        public decimal? MinErtek { get; set; }

        /// <summary>
        /// Background to restore when an error clears. It is saved from BackColor just before
        /// HibaSzin is applied, and only if the error color is not already showing, so it never
        /// captures the error color itself.
        /// </summary>
        private Color HatterSzin;
        private readonly Color HibaSzin = Color.LawnGreen;
        private String EgysegString = " ";

        /// <summary>
        /// Base MaxLength captured in the constructor before InitializeComponent. The unit-related
        /// length adjustments are computed from this value.
        /// </summary>
        private int EredetiMaxLength;

        private SzamologepForm szamlogepForm;

        private IContainer components;

        public bool MindigEgeszetKijeloli { get; set; }

        private Mertekegyseg egyseg;

        public Mertekegyseg Egyseg
        {
            get { return egyseg; }
            set
            {
                if (egyseg != value)
                {
                    // A different unit needs room for its text plus the separating space. For
                    // example, switching to "EUR" passes EredetiMaxLength + 3 + 1 through the
                    // overridden MaxLength setter.
                    this.MaxLength = EredetiMaxLength + Segedeszkoz.EnumStringErteke(value).Length + 1;
                }
                egyseg = value;
                EgysegString = Segedeszkoz.EnumStringErteke(value);
            }
        }

        /// <summary>
        /// Only the setter is overridden, so reads return the base value. When the unit is visible,
        /// the limit is widened by the suffix length plus one for the space.
        /// </summary>
        public override int MaxLength
        {
            set
            {
                if (egysegLathato)
                {
                    base.MaxLength = value + Segedeszkoz.EnumStringErteke(egyseg).Length + 1;
                }
                else
                {
                    base.MaxLength = value;
                }
            }
        }

        private bool egysegLathato;

        public bool EgysegLathato
        {
            get { return egysegLathato; }
            set
            {
                if (!egysegLathato && value != false)
                {
                    this.MaxLength = EredetiMaxLength + Segedeszkoz.EnumStringErteke(egyseg).Length + 1;
                }
                else if (egysegLathato && (value == false))
                {
                    this.MaxLength = EredetiMaxLength;
                }
                // The text is captured before the flag changes, so a suffix that is currently
                // shown is stripped before re-parsing. ValidalEsMegjelenit then redisplays the
                // number with or without the unit according to the new flag.
                string szoveg = egysegLathato ? Text.Replace(EgysegString, "").Trim() : Text;
                egysegLathato = value;
                ValidalEsMegjelenit(szoveg, false, false);
            }
        }

        public bool VanFormazas { get; set; }

        private bool szamologep;

        public bool Szamologep
        {
            get { return szamologep; }
            set
            {
                szamologep = value;
                // Calculator-enabled boxes are tinted and record that tint as the normal
                // background. Turning the option off reapplies whatever HatterSzin holds at that
                // point.
                if (szamologep) HatterSzin = Color.LightCyan;
                this.BackColor = HatterSzin;
            }
        }

        public bool LehetNegativ { get; set; }

        private bool lehetNulla = true;

        public bool LehetNulla
        {
            get { return lehetNulla; }
            set { lehetNulla = value; }
        }

        private bool lehetUres = false;

        public bool LehetUres
        {
            get { return lehetUres; }
            set { lehetUres = value; }
        }

        public int MaxTizedesJegy { get; set; }

        public bool KeziModEngedelyezett { get; set; }

        private bool keziMod = false;

        public bool KeziMod
        {
            get { return keziMod; }
            // Only KeyDown and ValueDecimal_Kezi can switch modes. Red text marks a manual value.
            // Returning to automatic mode redisplays taroltErtek, so the manual value stays stored
            // but is no longer shown.
            private set
            {
                keziMod = value;
                if (value)
                {
                    this.ForeColor = Color.Red;
                }
                else
                {
                    this.ForeColor = Color.Black;
                    ValidalEsMegjelenit(taroltErtek, false, false);
                }
            }
        }

        public void ChangeToAuto()
        {
            if (KeziMod)
            {
                KeziMod = false;
                // Setting KeziMod to false has already displayed the automatic value. This second
                // pass re-parses that text with UIMiatt false, so the result lands in taroltErtek.
                ValidalEsMegjelenit(this.Text, false, false);
            }
        }

        public string Value
        {
            // The format is "N" (with group separators) when VanFormazas is set, otherwise "F",
            // followed by the decimal count. For example, MaxTizedesJegy 2 gives "N2" or "F2",
            // applied with the hu-HU culture.
            get { return taroltErtek.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU")); }
            set { ValidalEsMegjelenit(value, false, false); }
        }

        public decimal ValueDecimal
        {
            get { return taroltErtek; }
            set { ValidalEsMegjelenit(value, false, false); }
        }

        public decimal? ValueDecimalUres
        {
            // Returns null only when empty input is allowed and the box is actually empty.
            // Otherwise the stored automatic value is returned, which is 0 for an empty box.
            get { return ((LehetUres && this.Text == "") ? (decimal?)null : this.ValueDecimal); }
        }

        private decimal taroltErtek;

        public string Value_Kezi
        {
            get { return taroltErtekKezi.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU")); }
        }

        private decimal taroltErtekKezi;

        public decimal? ValueDecimal_Kezi
        {
            // A manual value is reported only while manual mode is on, so callers can tell a typed
            // override from the automatic value.
            get { return (KeziMod ? (decimal?)taroltErtekKezi : null); }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Manual mode is switched on first, so the call below with UIMiatt true writes
                // into taroltErtekKezi rather than taroltErtek. A null assignment is ignored and
                // changes no state.
                KeziMod = true;
                ValidalEsMegjelenit((decimal)value, false, true);
            }
        }

        public decimal ValueDecimal_Auto
        {
            // The value currently in effect: the manual one while manual mode is on, otherwise the
            // automatic one.
            get { return (KeziMod ? taroltErtekKezi : taroltErtek); }
        }

        /// <summary>
        /// Text entry point. It removes the unit suffix, applies the empty-input rules and parses
        /// the text, then passes the number to the decimal overload. Results go to taroltErtekKezi
        /// only when manual mode is on and the call comes from the UI; otherwise they go to
        /// taroltErtek.
        /// </summary>
        private void ValidalEsMegjelenit(string value, bool CsakValidal, bool UIMiatt)
        {
            if (EgysegLathato)
                value = value.Replace(EgysegString, "").Trim();

            // Empty text counts as zero when zero is allowed and empty is not. When both are
            // allowed, 0 is stored and the box stays blank without any formatting.
            if ((LehetNulla) && (value == "") && (!LehetUres))
            {
                value = "0";
            }
            else if ((LehetNulla) && (value == "") && (LehetUres))
            {
                if (keziMod && UIMiatt)
                {
                    taroltErtekKezi = 0;
                }
                else
                {
                    taroltErtek = 0;
                }
                this.Text = "";
                return;
            }

            decimal ujErtek = 0;
            // On a parse failure the error color is set and 0 is stored. The decimal overload
            // still runs afterwards with ujErtek.
            if (!Segedeszkoz.tryToDecimal(value, out ujErtek))
            {
                if (this.BackColor != HibaSzin)
                {
                    HatterSzin = this.BackColor;
                }
                this.BackColor = HibaSzin;
                if (keziMod && UIMiatt)
                {
                    taroltErtekKezi = 0;
                }
                else
                {
                    taroltErtek = 0;
                }
            }
            ValidalEsMegjelenit(ujErtek, CsakValidal, UIMiatt);
        }

        /// <summary>
        /// Checks are made in this order: forbidden zero or negative (stored as 0), then above
        /// MaxErtek, then below MinErtek (each clamped to the bound). For example, with MaxErtek
        /// 100, input 150 stores 100 and shows the error color. A valid value clears the error
        /// color and is stored as given.
        /// </summary>
        private void ValidalEsMegjelenit(decimal value, bool CsakValidal, bool UIMiatt)
        {
            if (((value == 0) && (!LehetNulla))
                || ((value < 0) && (!LehetNegativ)))
            {
                if (this.BackColor != HibaSzin)
                {
                    HatterSzin = this.BackColor;
                }
                this.BackColor = HibaSzin;
                if (keziMod && UIMiatt)
                {
                    taroltErtekKezi = 0;
                }
                else
                {
                    taroltErtek = 0;
                }
            }
            else
            {
                if ((MaxErtek != null) && (value > MaxErtek))
                {
                    if (this.BackColor != HibaSzin)
                    {
                        HatterSzin = this.BackColor;
                    }
                    this.BackColor = HibaSzin;
                    if (keziMod && UIMiatt)
                    {
                        taroltErtekKezi = (decimal)MaxErtek;
                    }
                    else
                    {
                        taroltErtek = (decimal)MaxErtek;
                    }
                }
                else if ((MinErtek != null) && (value < MinErtek))
                {
                    if (this.BackColor != HibaSzin)
                    {
                        HatterSzin = this.BackColor;
                    }
                    this.BackColor = HibaSzin;
                    if (keziMod && UIMiatt)
                    {
                        taroltErtekKezi = (decimal)MinErtek;
                    }
                    else
                    {
                        taroltErtek = (decimal)MinErtek;
                    }
                }
                else
                {
                    if (this.BackColor == HibaSzin)
                    {
                        this.BackColor = HatterSzin;
                    }
                    if (keziMod && UIMiatt)
                        taroltErtekKezi = value;
                    else
                        taroltErtek = value;
                }
            }

            // TextChanged passes CsakValidal true, so the text is not rewritten while the user
            // types. Rewriting it would raise TextChanged again and move the caret.
            if (!CsakValidal)
            {
                // Keeps an allowed empty box blank instead of filling it with a formatted zero.
                if (!((LehetUres) && (Text == "") && (this.ValueDecimal == 0)))
                {
                    if (keziMod)
                    {
                        this.Text = taroltErtekKezi.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                    }
                    else
                    {
                        this.Text = taroltErtek.ToStringHu((VanFormazas ? "N" : "F") + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                    }
                    // The suffix is separated by one space, which matches the extra 1 counted in
                    // the MaxLength adjustments.
                    this.Text += (EgysegLathato ? " " + EgysegString : "");
                }
            }
        }

        /// <summary>
        /// Used on Enter. It shows the active value in "F" format without group separators or unit,
        /// so the user edits a plain number. Setting Text triggers the validate-only pass in
        /// TextChanged.
        /// </summary>
        private void MegjelenitFormazasEgysegNelkul()
        {
            if (!((LehetUres) && (Text == "") && (this.ValueDecimal == 0)))
            {
                if (keziMod)
                {
                    this.Text = taroltErtekKezi.ToStringHu("F" + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                }
                else
                {
                    this.Text = taroltErtek.ToStringHu("F" + MaxTizedesJegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
                }
            }
        }

        public CalcBox()
        {
            // Read before InitializeComponent and before any unit adjustment, so it holds the base
            // TextBox limit.
            EredetiMaxLength = this.MaxLength;
            InitializeComponent();
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            HatterSzin = this.BackColor;
        }

        private void CalcBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S opens SzamologepForm modally for this box, only when the calculator option is
            // on and the box is editable. The key press is suppressed so no character is inserted.
            if (e.Control && e.KeyCode == Keys.S && Szamologep && !this.ReadOnly)
            {
                szamlogepForm = new SzamologepForm(this);

                szamlogepForm.ShowDialog();
                e.SuppressKeyPress = true;
                return;
            }
            // Digits, keypad digits, Decimal and Delete are let through. When allowed, they switch
            // the box to manual mode, so typing overrides the automatic value.
            if (((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                   (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)) ||
                      ((e.KeyCode == Keys.Decimal) || (e.KeyCode == Keys.Delete)))
            {
                e.SuppressKeyPress = false;

                if (KeziModEngedelyezett && !this.ReadOnly)
                {
                    KeziMod = true;
                }
            }
            else if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Return)
                || (e.KeyCode == Keys.Back))
            {
                e.SuppressKeyPress = false;
            }
            //pont vagy vessző esetén ha nem 0 a max tizedes jegy, elfogadja
            else if (((e.KeyCode == Keys.Oemcomma) || (e.KeyCode == Keys.OemPeriod) || (e.KeyCode == Keys.Decimal)) && MaxTizedesJegy > 0)
            {
                e.SuppressKeyPress = false;

                if (KeziModEngedelyezett && !this.ReadOnly)
                {
                    KeziMod = true;
                }

            }
            // - esetén ha lehet neg szám elfogadja
            else if (((e.KeyCode == Keys.OemMinus) || (e.KeyCode == Keys.Subtract)) && LehetNegativ)
            {
                e.SuppressKeyPress = false;

                if (KeziModEngedelyezett && !this.ReadOnly)
                {
                    KeziMod = true;
                }
            }
            else if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
                if (KeziModEngedelyezett && !this.ReadOnly)
                {
                    KeziMod = false;
                }
            }
            else
            {
                // Every other key, including letters, is suppressed.
                e.SuppressKeyPress = true;
            }
        }

        private void CalcBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs full validation and redisplay, which restores grouping and the
            // unit suffix removed on Enter.
            ValidalEsMegjelenit(this.Text, false, true);
        }

        private void CalcBox_TextChanged(object sender, EventArgs e)
        {
            ValidalEsMegjelenit(this.Text, true, true);
        }

        private void CalcBox_Enter(object sender, EventArgs e)
        {
            MegjelenitFormazasEgysegNelkul();

            // A nonzero value gets an empty selection at the start of the text, unless
            // MindigEgeszetKijeloli asks for whole-text selection.
            if ((ValueDecimal_Auto != 0) && (!this.MindigEgeszetKijeloli))
            {
                this.Select(0, 0);
            }
        }

        private void CalcBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void CalcBox_MouseClick(object sender, MouseEventArgs e)
        {
            // A zero value, or the MindigEgeszetKijeloli option, selects everything on click, so
            // typing replaces the text.
            if ((ValueDecimal_Auto == 0) || (this.MindigEgeszetKijeloli))
            {
                this.Select(0, int.MaxValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the default font and size and attaches the event handlers that drive validation
        /// and key filtering. The constructor calls it after capturing EredetiMaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Size = new Size(107, 23);
            this.MouseClick += new MouseEventHandler(this.CalcBox_MouseClick);
            this.TextChanged += new EventHandler(this.CalcBox_TextChanged);
            this.Enter += new EventHandler(this.CalcBox_Enter);
            this.KeyDown += new KeyEventHandler(this.CalcBox_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.CalcBox_KeyPress);
            this.Leave += new EventHandler(this.CalcBox_Leave);
            this.ResumeLayout(false);
        }
    }
}
