/*
 * Dialog that shows the old identifier and asks for a new three-digit one; OK stores it in
 * UjVAzon, while cancel closes and leaves UjVAzon null.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
  public partial class CegAtsorszamozForm : OsForm
  {
    public string UjVAzon { get; private set; }

    public CegAtsorszamozForm(string RegiVAzon)
    {
      InitializeComponent();

      labelFH90.Text = "Átsorszámozás";

      RegiAzonLbel.Text = RegiVAzon;

      BillentyukezelesOsFormon = true;
      CtrlEnterGomb = OKbutton;
      EscGomb = MegseButton;
    }

    private void OKbutton_Click(object sender, EventArgs e)
    {
      // The cast drops any decimals and D3 pads with zeros, so 7 becomes "007" before
      // VAzonAdatbazisFormara converts it.
      UjVAzon = Segedeszkoz.VAzonAdatbazisFormara(((int)UjVAzonCalcBox.ValueDecimal).ToString("D3"));
      Close();
    }

    private void MegseButton_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
