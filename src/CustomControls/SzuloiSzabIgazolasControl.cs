/*
 * Edits a worker's earlier absence records of types 21, 51 and 52 in a grid and shows a
 * certificate report built from them. GridBetolt fills the grid with stored ElozoTavollet records
 * as editable rows, each carrying its entity in the row Tag, and with payroll absences of the
 * current payroll year as greyed, read-only rows. Mentes copies editable rows back into entities
 * and saves the database; it runs on every row validation and before the report is shown. JogAzon
 * must be set first, because every query and report filters on it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
  using ClassExtensions;

  public partial class SzuloiSzabIgazolasControl : UserControl
  {
    /// <summary>
    /// Splitter distance that squeezes the grid panel to a narrow strip, so the report viewer gets
    /// nearly the whole width.
    /// </summary>
    private const int BecsukottGridSzelesseg = 30;

    public int JogAzon { get; set; }

    public SzuloiSzabIgazolasControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Builds a fresh report for JogAzon and loads it; the grid only gets the error provider here,
    /// not at construction.
    /// </summary>
    public void IgazolasMegjelenites()
    {
      ReportViewer.FoRiport = new SzuloiSzabIgazolas(JogAzon);
      ReportViewer.Betolt();
      GridView.errorProvider = errorProvider;

      BetoltButton.Enabled = true;
    }

    /// <summary>
    /// Clears the report and rebuilds all grid rows; the grid stays disabled while rows are added.
    /// </summary>
    public void GridBetolt()
    {

      //Riport ürítése
      ReportViewer.Clear();

      GridView.Enabled = false;

      var o = (DataGridViewComboBoxColumn)GridView.Columns[TAVOK.Index];
      // The combo list is filled only on the first call and reused afterwards; Azon matches the
      // type codes stored in cell values, so cells show the names.
      if (o.Items.Count == 0)
      {
        o.Items.Clear();
        o.ValueMember = "Azon";
        o.DisplayMember = "Szoveg";

        foreach (var a in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52 || t.TAVOKAZ == 51))
        {
          o.Items.Add(new { Azon = a.TAVOKAZ, Szoveg = a.NEV });
        }
      }

      // Stored records come first; keeping the entity in Tag lets Mentes update it instead of
      // inserting a new one.
      GridView.Rows.Clear();
      foreach (var a in Adatbazis.DB.PellaLorBer.ElozoTavollet.Where(j => j.JOGAZON == JogAzon && (j.TavolletOKAzonosito == 21 || j.TavolletOKAzonosito == 52 || j.TavolletOKAzonosito == 51)).ToList())
      {
        int i = GridView.Rows.Add(a.TavolletOKAzonosito, a.DatumTol.toStringSpecHu(false), a.DatumIg.toStringSpecHu(false), a.Napok.toStringHu(0, 2, false));
        GridView.Rows[i].Tag = a;
      }

      // Payroll absences are display-only; the date is built from the payroll year, IDOSZAK as
      // month and TOL/IG as day, e.g. IDOSZAK 3 and TOL 5 give 5 March; KeziNapokSzama overrides
      // NapokSzama when set.
      foreach (var a in Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon).SZAMFEJT.SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52 || t.TAVOKAZ == 51).ToList())
      {
        int i = GridView.Rows.Add(a.TAVOKAZ, new DateTime(Globalis.SzamfejtesiEvInt, a.SZAMFEJT.IDOSZAK, (int)a.TOL.Value).toStringSpecHu(false), new DateTime(Globalis.SzamfejtesiEvInt, a.SZAMFEJT.IDOSZAK, (int)a.IG.Value).toStringSpecHu(false), (a.KeziNapokSzama ?? a.NapokSzama).toStringHu(0, 2, false));
        GridView.Rows[i].ReadOnly = true;
        GridView.Rows[i].DefaultCellStyle.BackColor = SystemColors.Control;

      }

      // Both kinds of rows are sorted together by the start column; the splitter then takes 56% of
      // the width, e.g. 991 * 0.56 = 554.96, truncated to 554.
      GridView.Sort(GridView.Columns[KEZDET.Index], ListSortDirection.Ascending);
      GridView.Enabled = true;
      splitContainer.SplitterDistance = (int)(splitContainer.Width * 0.56m);

      
    }

    /// <summary>
    /// If saving fails the grid stays open and no report is loaded.
    /// </summary>
    private void BetoltButton_Click(object sender, EventArgs e)
    {

      if (!Mentes())
      {
        return;
      }

      splitContainer.SplitterDistance = BecsukottGridSzelesseg;
      IgazolasMegjelenites();

      ActiveControl = ReportViewer;
    }



    /// <summary>
    /// Any editable row with errors stops the save before an entity is touched; a missing
    /// JOGVISZONY also returns false. Untagged rows become new entities added to the JOGVISZONY and
    /// are tagged at once, so the next call, for example from the following row validation, updates
    /// the same object rather than adding a duplicate. Unparsable dates fall back to TavoliJovo.
    /// </summary>
    private bool Mentes()
    {
      GridView.ValidateAllCell();

      foreach (DataGridViewRow row in GridView.Rows)
      {
        if (!row.IsNewRow && !row.ReadOnly)
        {
          if (!GridView.NincsSorHiba(row.Index))
          {
            errorProvider.SetError(GridView, "Hibásan kitöltött mezők!");
            return false;
          }
        }
      }
      errorProvider.SetError(GridView, "");



      var jv = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
      if (jv == null)
      {
        return false;
      }
      foreach (DataGridViewRow row in GridView.Rows)
      {
        if (!row.IsNewRow && !row.ReadOnly)
        {

          ElozoTavollet et;
          et = (ElozoTavollet)row.Tag;
          if (et == null)
          { // Ha nem létezett a sor akkor csak az új rekordot adjuk a funkcióhoz
            et = new ElozoTavollet();
            jv.ElozoTavollet.Add(et);

            row.Tag = et;
          }
          et.TavolletOKAzonosito = (int)Segedeszkoz.toDecimal(row.Cells[TAVOK.Index].Value.ToString());
          et.DatumTol = Segedeszkoz.DatumStringbol(row.Cells[KEZDET.Index].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
          et.DatumIg = Segedeszkoz.DatumStringbol(row.Cells[VEG.Index].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
          et.Napok = Segedeszkoz.toDecimal(row.Cells[NAP.Index].Value.ToString());
        }
      }

      Adatbazis.DB.SaveDB(true, true, false);
      return true;
    }



    private void SzuloiSzabIgazolasControl_VisibleChanged(object sender, EventArgs e)
    {
      if (Visible)
      {
        ActiveControl = GridView;
      }
    }

    /// <summary>
    /// Ctrl+F and Ctrl+T go through the buttons' click handlers and are reported as handled; other
    /// keys keep the base handling.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      bool nincsMegoldas = true;

      if (keyData == (Keys.F | Keys.Control))
      {
        BetoltButton.PerformClick();
      }
      else if (keyData == (Keys.T | Keys.Control))
      {
        TorolButton.PerformClick();
      }
      else
      {
        nincsMegoldas = base.ProcessCmdKey(ref msg, keyData);
      }
      return nincsMegoldas;
    }

    /// <summary>
    /// With RiportMegjelenit the full save-and-show path runs first; either way the viewer gets a
    /// new report instance, which is returned.
    /// </summary>
    public RiportAlap RiportElkeszit(bool RiportMegjelenit = false)
    {
      if (RiportMegjelenit)
      {
        BetoltButton.PerformClick();
      }

      ReportViewer.FoRiport = new SzuloiSzabIgazolas(JogAzon);
      return ReportViewer.FoRiport;
    }

    /// <summary>
    /// New and read-only rows are skipped; valid dates are parsed and rewritten in the standard
    /// format, and a day count of zero or below, such as 0 or -1,5, sets an error.
    /// </summary>
    private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      if (GridView.Rows[e.RowIndex].IsNewRow || GridView.Rows[e.RowIndex].ReadOnly)
      {
        return;
      }

      DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
      if (e.ColumnIndex == TAVOK.Index)
      {
        if (c.FormattedValue.ToString() == "")
        {
          c.ErrorText = "A mező kitöltése kötelező!";
        }
        else
        {
          c.ErrorText = "";
        }
      }
      if (e.ColumnIndex == KEZDET.Index)
      {
        if (!Segedeszkoz.DatumEllenorzes(c.FormattedValue.ToString(), false)) // A mostani megengedőbb verzió miatt nem foglalkozunk a ""-ás mezővel
        {
          c.ErrorText = "Érvénytelen vagy üres dátum mező!";
        }
        else
        {
          c.ErrorText = "";
          c.Value = Segedeszkoz.DatumStringbol(c.FormattedValue.ToString()).toStringSpecHu(false);
        }
      }
      if (e.ColumnIndex == VEG.Index)
      {
        if (!Segedeszkoz.DatumEllenorzes(c.FormattedValue.ToString(), false)) // A mostani megengedőbb verzió miatt nem foglalkozunk a ""-ás mezővel
        {
          c.ErrorText = "Érvénytelen vagy üres dátum mező!";
        }
        else
        {
          c.ErrorText = "";

          c.Value = Segedeszkoz.DatumStringbol(c.FormattedValue.ToString()).toStringSpecHu(false);
        }
      }
      if (e.ColumnIndex == NAP.Index)
      {
        //NAP mező ellenőrzése, hogy csak pozitív szám (kicsit lazább verzió mint amit használunk, a feltűnő hibára nem emel kivételt majd reagál)
        if (Segedeszkoz.toDecimal(c.FormattedValue.ToString()) <= decimal.Zero)
        {
          c.ErrorText = "Az összeg pozitív tört szám lehet!";
          return;
        }
        else
        {
          c.Value = Segedeszkoz.toDecimal(c.FormattedValue.ToString()).toStringHu(0, 2, false);
          c.ErrorText = "";
        }
      }
    }

    /// <summary>
    /// Every time the user leaves an edited row a save is attempted; failures only show on the
    /// error provider.
    /// </summary>
    private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
    {
      Mentes();
    }

    /// <summary>
    /// An entity is deleted only if the row carries one; a row not yet saved is just removed from
    /// the grid.
    /// </summary>
    private void TorolButton_Click(object sender, EventArgs e)
    {

      if (GridView.CurrentRow != null && !GridView.CurrentRow.ReadOnly && !GridView.CurrentRow.IsNewRow)
      {

        ElozoTavollet et;
        et = (ElozoTavollet)GridView.CurrentRow.Tag;

        if (et != null)
        {
          Adatbazis.DB.PellaLorBer.ElozoTavollet.DeleteObject(et);
          Adatbazis.DB.SaveDB(true, true, false);
        }

        GridView.Rows.Remove(GridView.CurrentRow);
      }



    }

    /// <summary>
    /// Keyboard deletion is cancelled for new rows, rows without an entity and when the current row
    /// is read-only; otherwise the entity is deleted and saved before the row disappears.
    /// </summary>
    private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
      ElozoTavollet et;
      et = (ElozoTavollet)e.Row.Tag;

      if (et != null && !e.Row.IsNewRow && !GridView.CurrentRow.ReadOnly)
      {
        Adatbazis.DB.PellaLorBer.DeleteObject(et);
        Adatbazis.DB.SaveDB(true, true, false);
      }
      else
      {
        e.Cancel = true;
      }
    }
  }
}
