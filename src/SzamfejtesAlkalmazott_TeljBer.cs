using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A számfejtés teljesítménybére: teljesítményszázalék (a 100% feletti rész az alapbér arányában jár,
    /// lásd SzamfejtesAlkalmazott.TeljesitmenyBere) vagy közvetlenül megadott összeg.
    /// </summary>
    public partial class SzamfejtesAlkalmazott_TeljBer : OsForm
    {
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;
        private readonly SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazott_TeljBer(SzamfejtesAlkalmazott Szamfejtes)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = BezarButton;
            szamfejtes = Szamfejtes;
        }

        private decimal Alapber => szamfejtes.szDB.KeziAlapBer ?? szamfejtes.szDB.AlapBer;

        private void SzamfejtesAlkalmazott_TeljBer_Load(object sender, EventArgs e)
        {
            alapberLabel.Text = Alapber.toStringHu(0, 0);
            szazalekCalcBox.ValueDecimal = szamfejtes.szDB.TeljesitmenySzazalek;
            osszegCalcBox.ValueDecimal = szamfejtes.szDB.TeljesitmenyBer;
            Mezo_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// With a percentage the amount is derived from it, so the amount box only shows the result.
        /// </summary>
        private void Mezo_TextChanged(object sender, EventArgs e)
        {
            bool szazalekos = szazalekCalcBox.ValueDecimal != 0;
            osszegCalcBox.ReadOnly = szazalekos;
            if (szazalekos)
            {
                osszegCalcBox.ValueDecimal = ((szazalekCalcBox.ValueDecimal - 100) / 100 * Alapber).Kerekit();
            }
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            szamfejtes.szDB.TeljesitmenySzazalek = szazalekCalcBox.ValueDecimal;
            szamfejtes.szDB.TeljesitmenyBer = osszegCalcBox.ValueDecimal;
            // As in the sibling sub-screens, the listener recalculates and then closes this form.
            if (BezarEvent != null)
            {
                Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
                BezarEvent();
                Hide();
            }
            else
            {
                Close();
            }
        }
    }
}
