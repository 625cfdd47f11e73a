/*
 * A four-function calculator dialog bound to one CalcBox. It starts from the box's current value,
 * takes input from keys and buttons, and on OK writes the rounded result back into the box. Three
 * fields carry the state between inputs: tarolt is the running result, muvelet is the operator
 * still waiting for its right operand, and bevitel is the text typed since the last operator. Key
 * presses and button clicks both go through Billentyu, so the two behave the same.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egyszerű négy alapműveletes számológép a CalcBox-hoz (Ctrl-S); OK esetén az eredményt a mezőbe írja
    /// (kézi módot engedő mezőben kézi értékként).
    /// </summary>
    public partial class SzamologepForm : OsForm
    {
        private readonly CalcBox mezo;
        /// <summary>
        /// Input is built with ',' as the decimal separator, so parsing and display both use this
        /// culture to match it.
        /// </summary>
        private static readonly CultureInfo hu = new CultureInfo("hu-HU");

        /// <summary>
        /// The running result; it also becomes the left operand of the next operation.
        /// </summary>
        private decimal tarolt;
        private char? muvelet;
        /// <summary>
        /// Empty means nothing has been typed since the last operator or '='.
        /// </summary>
        private string bevitel = "";

        public SzamologepForm(CalcBox calcBox)
        {
            InitializeComponent();
            mezo = calcBox;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            KeyPress += SzamologepForm_KeyPress;
            KeyDown += SzamologepForm_KeyDown;
            // A zero value starts with empty input, so the first digit replaces the shown 0
            // instead of being appended to it.
            bevitel = mezo.ValueDecimal_Auto == 0 ? "" : mezo.ValueDecimal_Auto.ToString(hu);
            Kijelez(bevitel == "" ? "0" : bevitel);
        }

        private void Kijelez(string szoveg)
        {
            kijelzoTextBox.Text = szoveg;
        }

        private decimal Aktualis => bevitel == "" ? tarolt : decimal.Parse(bevitel, hu);

        private void Billentyu(char c)
        {
            if (char.IsDigit(c))
            {
                bevitel += c;
                Kijelez(bevitel);
            }
            else if ((c == ',' || c == '.') && !bevitel.Contains(","))
            {
                // Both '.' and ',' are stored as a comma, and a leading separator gets a 0: ','
                // then '5' gives "0,5". A second separator is ignored by the Contains check above.
                bevitel = (bevitel == "" ? "0" : bevitel) + ",";
                Kijelez(bevitel);
            }
            else if (c == '+' || c == '-' || c == '*' || c == '/' || c == '=')
            {
                try
                {
                    // Operations are applied left to right as on a pocket calculator.
                    if (bevitel != "")
                    {
                        // Example: '1','2','+' stores 12 with '+' pending. Then '3','=' computes
                        // 12 + 3 = 15. With empty input the step is skipped, so
                        // '1','+','*','2','=' only swaps the operator and gives 1 * 2 = 2.
                        tarolt = muvelet == null ? Aktualis : Szamit(tarolt, muvelet.Value, Aktualis);
                    }
                    // '=' clears the pending operator, so the next number typed starts a new
                    // calculation and does not continue from the shown result.
                    muvelet = c == '=' ? (char?)null : c;
                    bevitel = "";
                    Kijelez(tarolt.ToString(hu));
                }
                catch (DivideByZeroException)
                {
                    // Decimal division by zero throws. The whole state is reset and the message
                    // replaces the display.
                    Torles();
                    Kijelez("Hiba: osztás nullával");
                }
            }
        }

        private static decimal Szamit(decimal a, char op, decimal b)
        {
            switch (op)
            {
                case '+': return a + b;
                case '-': return a - b;
                case '*': return a * b;
                // '=' is never stored in muvelet, so only '/' reaches this branch.
                default: return a / b;
            }
        }

        private void Torles()
        {
            tarolt = 0;
            muvelet = null;
            bevitel = "";
            Kijelez("0");
        }

        private void Gomb_Click(object sender, EventArgs e)
        {
            // The first character of the button's caption is handled as if it were typed.
            Billentyu(((Button)sender).Text[0]);
        }

        private void SzamologepForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            Billentyu(e.KeyChar);
            // Marking every key handled keeps typed characters out of the display box, so
            // Billentyu is the only place they are used.
            e.Handled = true;
        }

        private void SzamologepForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OKButton.PerformClick();
                // SuppressKeyPress also stops the matching KeyPress, so Enter and Escape never
                // reach Billentyu.
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                MegseButton.PerformClick();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Delete and Backspace clear the whole calculation, not only the last digit.
                Torles();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            Torles();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Completes any pending operation first, so 7 * 3 without '=' still gives 21. If that
            // step divides by zero, Torles leaves tarolt at 0, and 0 is written.
            Billentyu('=');
            decimal eredmeny = Math.Round(tarolt, mezo.MaxTizedesJegy);
            // Fields that allow manual mode get the result as a manual value; other fields get it
            // as their normal value.
            if (mezo.KeziModEngedelyezett)
            {
                mezo.ValueDecimal_Kezi = eredmeny;
            }
            else
            {
                mezo.ValueDecimal = eredmeny;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
