/*
 * Fills the grid when MegjelentEvent fires, using the JOGVISZONY records that Nyomtatvany08 or
 * Nyomtatvany08INT returns for the current month, as the constructor flag decides. Rows are sorted
 * by surname, then given name, and each row's Tag holds the record's SZEMELY. OKButton_Click
 * gathers the persons of the ticked rows into kivalasztottSzemelyek, raises BezarEvent and closes
 * the form. Callers then read the result through KivalasztottSzemelyek.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class HaviJarulekbevallasKivalasztForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private List<SZEMELY> kivalasztottSzemelyek;
        /// <summary>
        /// Chooses between Nyomtatvany08 and Nyomtatvany08INT in GridBetoltese.
        /// </summary>
        private Boolean Ez08as;

        public HaviJarulekbevallasKivalasztForm(Boolean ez08as)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            Ez08as = ez08as;
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private void HaviJarulekbevallasKivalasztForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        private void GridBetoltese()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                GridView.Rows.Clear();
                FoglalkoztatasModja f = new FoglalkoztatasModja();
                IEnumerable<JOGVISZONY> jogviszonyok;

                // ToList runs the query once, before the sorting and the grid filling below.
                if (Ez08as)
                    jogviszonyok = Nyomtatvany08.JogviszonyokNyomtatvanyon(Globalis.AktualisHonapInt).ToList();
                else
                    jogviszonyok = Nyomtatvany08INT.JogviszonyokNyomtatvanyon(Globalis.AktualisHonapInt).ToList();

                foreach (JOGVISZONY jv in jogviszonyok.OrderBy(s => s.SZEMELY.VEZNEV).ThenBy(s => s.SZEMELY.UTONEV))
                {
                    // The leading 1 ticks each row at the start.
                    int ix = GridView.Rows.Add(1, Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani), f.KeresSzoveg(jv.FOGMOD));
                    // The row keeps the person rather than the JOGVISZONY, so a person with
                    // several records appears on several rows.
                    GridView.Rows[ix].Tag = jv.SZEMELY;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a számfejtés adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
            finally
            {
                // The wait cursor is reset even when loading fails.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns null until OKButton_Click has run.
        /// </summary>
        public List<SZEMELY> KivalasztottSzemelyek()
        {
            return kivalasztottSzemelyek;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            kivalasztottSzemelyek = new List<SZEMELY>();

            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                    kivalasztottSzemelyek.Add((SZEMELY)sor.Tag);
            }
            // Leaves one entry per person when several of that person's rows were ticked; for
            // example, two ticked records of one SZEMELY give a single list item.
            kivalasztottSzemelyek = kivalasztottSzemelyek.Distinct().ToList();

            Cursor = Cursors.Default;
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell mentettcella = GridView.CurrentCell;
            // Clearing CurrentCell ends any edit first; the saved cell is restored below.
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.CurrentCell = mentettcella;
        }
    }
}
