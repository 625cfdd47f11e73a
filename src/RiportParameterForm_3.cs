/*
 * Lets the user pick a month range and whether to split by cost center, and hands the choices to
 * the caller. The constructor seeds both month boxes from its arguments or the current month, and
 * hides rows the caller did not ask for. The validating handlers keep each month within 1–12 and
 * the end month no earlier than the start month. OK copies the values into the public properties
 * and then closes; cancel closes without copying. Both raise BezarEvent after closing.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class RiportParameterForm : OsForm
    {
        public int HonapTol { get; private set; }
        public int HonapIg { get; private set; }

        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public bool KellKoltseghely { get; private set; }

        public RiportParameterForm(bool koltseghely = false, bool idoszak = true, int? honapTol = null, int? honapIg = null)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.OKbutton;
            this.EscGomb = this.MegseButton;

            // A null argument falls back to the current month, so with no arguments in March the
            // range starts as 3–3.
            this.tolCalcBox.ValueDecimal = honapTol ?? Globalis.AktualisHonapInt;
            this.igCalcBox.ValueDecimal = honapIg ?? Globalis.AktualisHonapInt;

            if (!koltseghely)
            {
                this.KoltseghelyChBox.Visible = this.KoltseghelyLabel.Visible = false;
            }

            if (!idoszak)
            {
                this.tolCalcBox.Visible = this.tolLabel.Visible = this.igCalcBox.Visible = this.igLabel.Visible = this.HaviEvesChBoxLabel.Visible = false;
            }
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            this.HonapTol = (int)this.tolCalcBox.ValueDecimal;
            this.HonapIg = (int)this.igCalcBox.ValueDecimal;
            // Only "I" counts as yes, and the box starts at "N".
            this.KellKoltseghely = this.KoltseghelyChBox.Text == "I";

            // The properties are set before closing, so BezarEvent handlers already see the chosen
            // values.
            this.Close();
            this.BezarEvent?.Invoke();
        }

        private void tolCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An out-of-range value is reset to 1 rather than clamped, so 13 becomes 1.
            if (this.tolCalcBox.ValueDecimal < 1 || this.tolCalcBox.ValueDecimal > 12)
            {
                this.tolCalcBox.ValueDecimal = 1;
            }

            // The end month is pushed up to match; the start month is never lowered. With a start
            // of 7 and an end of 5, the end becomes 7.
            if (this.tolCalcBox.ValueDecimal > this.igCalcBox.ValueDecimal)
            {
                this.igCalcBox.ValueDecimal = this.tolCalcBox.ValueDecimal;
            }
        }

        private void igCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.igCalcBox.ValueDecimal < 1 || this.igCalcBox.ValueDecimal > 12)
            {
                this.igCalcBox.ValueDecimal = 1;
            }

            // The same rule applies when the end box loses focus: an end of 3 with a start of 6
            // snaps back to 6.
            if (this.tolCalcBox.ValueDecimal > this.igCalcBox.ValueDecimal)
            {
                this.igCalcBox.ValueDecimal = this.tolCalcBox.ValueDecimal;
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The properties keep their defaults of 0 and false here.
            this.Close();
            this.BezarEvent?.Invoke();
        }
    }
}
