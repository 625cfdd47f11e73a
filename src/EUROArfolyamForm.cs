/*
 * Grid editor for the EUROArfolyam table, where each grid row's Tag holds its entity, or null for
 * a row the user added. The constructor fills the grid from the database. OK validates the grid,
 * writes the rows back and closes. The two delete paths remove an entity and save at once. The MNB
 * download replaces the whole table with EUR rates fetched from the web service and reloads the
 * grid.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using www.mnb.hu.webservices;
using ClassExtensions;

namespace Ber
{
  public partial class EUROArfolyamForm : OsForm
  {
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Raised by megseButton_Click just before closing; OK reaches it too because it ends by
    /// clicking megseButton.
    /// </summary>
    public event BezarEventHandler BezarEvent;
    public delegate void BezarEventHandler();

    public EUROArfolyamForm()
    {
      InitializeComponent();

      BillentyukezelesOsFormon = true;

      CtrlEnterGomb = okButton;
      EnterGomb = okButton;
      TorlesGomb = TorlesButton;
      EscGomb = megseButton;
      ModositGomb = MNBLetoltButton;

      // Non-admins cannot delete, and AdatokMentese skips their rows that already have an entity,
      // so they can only add new rates.
      if (!Globalis.Felhasznalo.Admin()) TorlesButton.Enabled = false;

      // The grid reports its cell errors to the form's errorProviderAll, which is where
      // okButton_Click looks for them.
      GridView.errorProvider = errorProviderAll;

      GridBetoltese();
    }

    private void GridBetoltese()
    {
      try
      {
        Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.EUROArfolyam);

        GridView.Rows.Clear();

        // Rows are listed by Datumig, and each row's Tag keeps its entity so saving and deleting
        // can find it again.
        foreach (var actArfolyam in Adatbazis.DB.PellaLorBer.EUROArfolyam.OrderBy(e => e.Datumig).OrderBy(e => e.Datumig))
        {
          int ujiSor = GridView.Rows.Add(new object[] {   actArfolyam.Arfolyam.toStringHu(0, 2)
                                                        , actArfolyam.Datumig.toStringSpecHu() });

          GridView.Rows[ujiSor].Tag = actArfolyam;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        // A failure is logged and reported, and whatever rows were added before it stay in the
        // grid.
        MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
      }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      GridView.ValidateAllCell();
      ValidateChildren();
      // Any error text left on the grid stops the save and keeps the form open.
      if (GridView.errorProvider.GetError(GridView) != "")
      {
        return;
      }

      AdatokMentese();
      // Clicking megseButton closes the form and raises BezarEvent after the save.
      megseButton.PerformClick();
    }

    private void AdatokMentese()
    {
      foreach (DataGridViewRow row in GridView.Rows)
      {
        if (!row.IsNewRow)
        {
          EUROArfolyam arfolyam = (EUROArfolyam)row.Tag;
          if (!Globalis.Felhasznalo.Admin() && arfolyam != null) continue;

          if (arfolyam == null)
          {
            // A row the user added has no Tag, so a new entity is created and attached to the
            // context here.
            arfolyam = new EUROArfolyam();
            Adatbazis.DB.PellaLorBer.AddToEUROArfolyam(arfolyam);
          }

          // An empty or unparsable date falls back to Segedeszkoz.TavoliJovo through ??.
          arfolyam.Datumig = Segedeszkoz.DatumStringbol(row.Cells["METTOL"].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
          arfolyam.Arfolyam = Segedeszkoz.toDecimal(row.Cells["ARFOLYAM"].FormattedValue.ToString());
        }
      }

      // One SaveDB commits all the inserts and edits together.
      Adatbazis.DB.SaveDB();
    }

    private void megseButton_Click(object sender, EventArgs e)
    {
      BezarEvent?.Invoke();
      Close();
    }

    private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
    {
      // Only the cell named by e.ColumnIndex is checked, and only when its row has no error text
      // yet; a valid value clears an earlier cell error.
      if (GridView.Rows[e.RowIndex].ErrorText != "")
      {
        return;
      }

      DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

      if (GridView.Columns[e.ColumnIndex].Name == "METTOL")
      {
        if (!Segedeszkoz.DatumEllenorzes(cell.FormattedValue.ToString()))
        {
          cell.ErrorText = "Érvénytelen dátum!";
        }
        else
        {
          cell.ErrorText = "";
        }
      }

      if (GridView.Columns[e.ColumnIndex].Name == "ARFOLYAM")
      {
        if (!Segedeszkoz.tryToDecimal(cell.FormattedValue.ToString()))
        {
          cell.ErrorText = "Hibas összeg érték!";
          return;
        }

        cell.ErrorText = "";
      }
    }

    private void GridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
    {
      // A row removed from the keyboard is deleted and saved at once, without waiting for OK; a
      // new row with no entity only triggers the save.
      EUROArfolyam arfolyam = (EUROArfolyam)e.Row.Tag;

      if (arfolyam != null)
      {
        Adatbazis.DB.PellaLorBer.DeleteObject(arfolyam);
      }

      Adatbazis.DB.SaveDB();
    }

    private void TorlesButton_Click(object sender, EventArgs e)
    {
      // Nothing happens when no row is selected or the selection is the empty new-row placeholder.
      if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow)
      {
        return;
      }

      // Button2 makes No the default answer.
      if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
      {
        return;
      }

      EUROArfolyam arfolyam = (EUROArfolyam)GridView.CurrentRow.Tag;

      if (arfolyam != null)
      {
        Adatbazis.DB.PellaLorBer.DeleteObject(arfolyam);
      }

      Adatbazis.DB.SaveDB();

      GridView.Rows.Remove(GridView.CurrentRow);
    }

    private void MNBLetoltButton_Click(object sender, EventArgs e)
    {
      if (MsgBox.Kerdes("A program törli a tábla összes elemét és letölti év elejétől az MNB adatbázisából, a művelet 1-2 percig tarthat. Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

      Cursor = Cursors.WaitCursor;
      // DoEvents lets the wait cursor appear before the blocking web service call.
      Application.DoEvents();

      try
      {
        MNBArfolyamServiceSoapClient hivatal = new MNBArfolyamServiceSoapClient("BasicHttpBinding_MNBArfolyamServiceSoap");
        // Turns off the Expect: 100-continue header for outgoing HTTP requests.
        ServicePointManager.Expect100Continue = false;
        GetExchangeRatesRequestBody ker = new GetExchangeRatesRequestBody();
        ker.startDate = Segedeszkoz.HonapEleje(1, null).AddMonths(-1).toStringSpecHu();
        ker.endDate = DateTime.Now.toStringSpecHu();
        ker.currencyNames = "EUR";
        var valasz = hivatal.GetExchangeRates(ker);
        string adatok = valasz.GetExchangeRatesResult;

        XmlDocument xml = new XmlDocument();
        xml.LoadXml(adatok);
        // The table is changed only if the first node of the response has at least two children;
        // otherwise a failure is reported.
        if (xml.ChildNodes.Item(0).ChildNodes.Count > 1)
        {
          List<EUROArfolyam> ujArfolyamok = new List<EUROArfolyam>();

          foreach (XmlNode xmlNode in xml.ChildNodes.Item(0).ChildNodes)
          {
            // Each child gives the rate from its first child's text and the day from its date
            // attribute; a child whose date fails to parse is logged and skipped.
            decimal ossz = Segedeszkoz.toDecimal(xmlNode.FirstChild.FirstChild.Value);
            DateTime? idopont = Segedeszkoz.DatumStringbol(xmlNode.Attributes.GetNamedItem("date").Value);
            if (idopont != null)
            {
              EUROArfolyam euroArfolyam = new EUROArfolyam();
              euroArfolyam.Arfolyam = ossz;
              euroArfolyam.Datumig = (DateTime)idopont;
              ujArfolyamok.Add(euroArfolyam);
            }
            else
            {
              log.Error("Hibás dátum formátum árfolyam letöltésnél! (" + (xmlNode.Attributes.GetNamedItem("date").Value) + ")");
            }
          }
          // The old rows are deleted only after the whole response has been parsed, so a parse
          // exception leaves the table as it was; ToList takes a copy so the set is not enumerated
          // while it changes.
          foreach (EUROArfolyam actEUROArfolyam in Adatbazis.DB.PellaLorBer.EUROArfolyam.ToList())
          {
            Adatbazis.DB.PellaLorBer.DeleteObject(actEUROArfolyam);
          }

          foreach (EUROArfolyam euroArfolyam in ujArfolyamok)
          {
            Adatbazis.DB.PellaLorBer.EUROArfolyam.AddObject(euroArfolyam);
          }
          // The deletions and inserts are saved together, then the grid is reloaded from the
          // database.
          Adatbazis.DB.SaveDB();

          GridBetoltese();
        }
        else
        {
          MsgBox.Hiba("Sikertelen valuta árfolyam letöltés!", "Hiba!");
        }
      }
      catch (Exception ex)
      {
        MsgBox.Hiba("Sikertelen valuta árfolyam letöltés!", ex);
      }

      // The cursor is reset after both success and a caught failure.
      Cursor = Cursors.Default;
    }
  }
}
