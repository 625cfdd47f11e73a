using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A munkaszerződés (munkaszerzodes.rtf) jogviszonyból nem kiolvasható adatai; OK esetén a riport
    /// mezőiként adja át őket (KELT, MUNKAVEGZES_HELYE, PROBAIDO), a példányszámot a hívó olvassa ki.
    /// </summary>
    public partial class SzerzodesForm : OsForm
    {
        private readonly RTFRiportEgyszeru riport;
        private readonly JOGVISZONY jogviszony;

        public short Peldanyszam { get; private set; } = 2;

        public SzerzodesForm(RTFRiportEgyszeru riport, JOGVISZONY jogviszony)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            this.riport = riport;
            this.jogviszony = jogviszony;
        }

        private void SzerzodesForm_Load(object sender, EventArgs e)
        {
            nevLabel.Text = Segedeszkoz.TeljesNev(jogviszony.SZEMELY) + " - " + new Allando.FoglalkoztatasJellege().KeresSzoveg(jogviszony.FoglalkozasJellege);
            // The contract is usually signed on the entry day; the company seat is the default place of work.
            keltTextBox.Text = (jogviszony.BELEPES ?? DateTime.Today).toStringSpecHu();
            VALLAL vallalat = jogviszony.SZEMELY.VALLAL;
            helyTextBox.Text = vallalat == null ? "" : (vallalat.IRSZAM + " " + vallalat.HELYSEG).Trim();
            peldanyCalcBox.ValueDecimal = Peldanyszam;
        }

        private void keltTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(keltTextBox, errorProviderAll, false);
        }

        private void probaidoCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Labour Code allows a probation period of at most 90 days (or 180 by collective agreement).
            errorProviderAll.SetError(probaidoCalcBox, probaidoCalcBox.ValueDecimal > 180 ? "A próbaidő legfeljebb 180 nap lehet" : "");
        }

        private void peldanyCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(peldanyCalcBox, peldanyCalcBox.ValueDecimal < 1 ? "Legalább egy példány szükséges" : "");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }
            riport.MezoHozzaad("KELT", DatumDBFormara(keltTextBox.Text).toStringSpecHu(true));
            riport.MezoHozzaad("MUNKAVEGZES_HELYE", helyTextBox.Text.Trim());
            riport.MezoHozzaad("PROBAIDO", probaidoCalcBox.ValueDecimal == 0 ? "" : ((int)probaidoCalcBox.ValueDecimal).ToString());
            Peldanyszam = (short)peldanyCalcBox.ValueDecimal;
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
