/*
 * Shows a list of transfer items in a grid where only the amount column is editable, and writes
 * the edited amounts back onto those items when OK is pressed. The constructor keeps the caller's
 * list and fills the grid from it, tagging each row with its item. It also binds Ctrl-Enter and
 * Esc to the two buttons. Cell validation checks and reformats each amount as it is edited. OK
 * validates every cell and saves only if the grid carries no error; cancel closes without touching
 * the items.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
  public partial class ElektronikusUtalasiOsszegekForm : Ber.OsForm
  {
    /// <summary>
    /// The caller's own list object; AdatokMentese changes its items in place, so the caller sees
    /// the new amounts after the form closes.
    /// </summary>
    List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
    public ElektronikusUtalasiOsszegekForm(ref List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
    {
      InitializeComponent();
      this.BillentyukezelesOsFormon = true;
      Atutalandok = atutalandok;
      // OKbutton_Click reads the grid's error state through this provider.
      GridView.errorProvider = this.errorProviderAll;
      GridBetoltese();
      this.BillentyukezelesOsFormon = true;
      this.CtrlEnterGomb = OKbutton;
      this.EscGomb = megseButton;
    }

    private void GridBetoltese()
    {
      try
      {
        GridView.Rows.Clear();
        foreach (CustomControls.AtutalasiMegbizasControl.AtutalandoElem elem in Atutalandok)
        {
          // The row Tag keeps the item so validation and saving can reach it from the row.
          GridView.Rows.AddTagged(elem, elem.Kedvezmenyezett, elem.KedvSzamlaszamFormazott, elem.Kozlemeny, elem.Osszeg.toStringHu(0));
        }
        // Skipped on an empty list, where Rows[0] would not exist.
        if (GridView.Rows.Count > 0)
        {
          GridView.Rows[0].Cells[OSSZEG.Index].Selected = true;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK);
      }
    }

    private void OKbutton_Click(object sender, EventArgs e)
    {
      GridView.ValidateAllCell();
      this.ValidateChildren();
      // Any error text left on the grid keeps the form open with the items unchanged.
      if (GridView.errorProvider.GetError(GridView) != "")
      {
        return;
      }

      AdatokMentese();
      this.Close();
    }

    void AdatokMentese()
    {
      foreach (DataGridViewRow row in GridView.Rows)
      {
        // Every row's amount is written back, changed or not, parsed from the displayed text.
        if (!row.IsNewRow)
        {
          ((CustomControls.AtutalasiMegbizasControl.AtutalandoElem)row.Tag).Osszeg = Segedeszkoz.toDecimal(row.Cells[OSSZEG.Index].FormattedValue.ToString());
        }
      }
    }

    private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      DataGridViewCell cella = this.GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
      if (cella.OwningRow.IsNewRow)
      {
        return;
      }

      if (e.ColumnIndex == OSSZEG.Index)
      {
        // Only text that parses as an integer of zero or more is accepted; for example "-5" gets
        // error text and is not reformatted.
        if (Segedeszkoz.tryToInt(cella.FormattedValue.ToString()) &&
                 Segedeszkoz.toInt(cella.FormattedValue.ToString()) >= 0)
        {
          cella.ErrorText = "";
          cella.Value = Segedeszkoz.toInt(cella.FormattedValue.ToString()).toStringHu(0);
          CustomControls.AtutalasiMegbizasControl.AtutalandoElem elem = (CustomControls.AtutalasiMegbizasControl.AtutalandoElem)cella.OwningRow.Tag;
          // Red marks an amount that differs from the item's stored Osszeg, which stays unchanged
          // until OK is pressed.
          if (Segedeszkoz.toInt(cella.FormattedValue.ToString()) != elem.Osszeg)
          {
            cella.Style.ForeColor = Color.Red;
          }
          else
          {
            cella.Style.ForeColor = DefaultForeColor;
          }
        }
        else
        {
          cella.ErrorText = "Hibás összeg érték! Csak pozitív egész szám lehet!";
        }
      }
    }

    private void megseButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
  }
}
