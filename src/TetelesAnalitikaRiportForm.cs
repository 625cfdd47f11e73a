/*
 * Collects a month range and four I/N options, builds the itemised report from them on OK and
 * shows it in a report viewer. The constructor wires keyboard shortcuts and sets both months to
 * the current month. The Validated handler keeps each month within 1–12 and keeps the start month
 * no later than the end month. Both buttons close the form and then raise BezarEvent.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class TetelesAnalitikaRiportForm : OsForm
    {
        public TetelesAnalitikaRiportForm()
        {
            InitializeComponent();

            // Enter and Ctrl+Enter press OK and Esc presses Mégse, through the base form's key
            // handling turned on here.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = OKbutton;
            this.EnterGomb = OKbutton;
            this.EscGomb = MegseButton;

            // Replaces the designer defaults of 1 and 12, so both ends start at the current month.
            TolCalcBox.ValueDecimal = (decimal)Globalis.AktualisHonapInt;
            IgCalcBox.ValueDecimal = (decimal)Globalis.AktualisHonapInt;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            RiportKeretVallalati rw_fej = new RiportKeretVallalati("Tételes lista");

            // Options count as yes only when the box text is exactly "I", while the per-person
            // option is read through IGEN.
            TetelesAnalitikaRiport rep_t = new TetelesAnalitikaRiport(
                (int)TolCalcBox.ValueDecimal,
                (int)IgCalcBox.ValueDecimal,
                OsszesitettChBox.Text == "I",
                CsakAlklmazottakChBox.Text == "I", 
                SzemelyenkentOsszesitveChBox.IGEN
                );

            ReportForm repviewer;
            // With "I" the report is shown without the rw_fej header frame.
            if (FejlecNelkulChBox.Text == "I")
            {
                repviewer = new ReportForm(rep_t);
            }
            else
            {
                repviewer = new ReportForm(rw_fej, rep_t);
            }
            
            this.Close();
            PopupFormBeallitas(repviewer, MegjelenitesiMod.Lentrol, false, true);
            repviewer.VarAmigKeszenlesz();

            // Raised only after the viewer has been set up, so the owner reacts once the report is
            // open.
            this.BezarEvent?.Invoke();
        }
        private void MegseButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.BezarEvent?.Invoke();
        }

        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            if (sender is CalcBox s)
            {
                // Only the validated box is clamped, e.g. 15 becomes 12 and 0 becomes 1.
                if (s.Name == "TolCalcBox")
                {
                    if (TolCalcBox.ValueDecimal < 1) TolCalcBox.ValueDecimal = 1;
                    if (TolCalcBox.ValueDecimal > 12) TolCalcBox.ValueDecimal = 12;
                }
                else
                {
                    if (IgCalcBox.ValueDecimal < 1) IgCalcBox.ValueDecimal = 1;
                    if (IgCalcBox.ValueDecimal > 12) IgCalcBox.ValueDecimal = 12;
                }

                // Order is restored by lowering the start month, never by raising the end, e.g.
                // 9–4 becomes 4–4.
                if (TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal)
                {
                    TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
                }
            }
        }
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
    }
}
