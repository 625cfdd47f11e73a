/*
 * Lists the JOGLEVON rows whose person has the current Globalis.AktualisVAzon and that have at
 * least one JOGLevonasReszlet row, sorted by family name and then given name, with each grid row
 * carrying its entity. Selecting the report tab previews LevonasReszletezesRiport for the
 * highlighted row. OK opens a print-settings popup and then builds one report for each ticked row,
 * or for the highlighted row when nothing is ticked. Cancel raises BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Lists the current company's deductions held in instalments (JOGLEVON with
    /// JOGLevonasReszlet rows) and previews or prints their detailed statement
    /// (LevonasReszletezesRiport).
    /// </summary>
    public partial class LevonasReszletezesRiportForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public LevonasReszletezesRiportForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;

            string vazon = Globalis.AktualisVAzon;
            // ToList loads the filtered rows first, so the name ordering runs in memory on the
            // loaded entities.
            foreach (JOGLEVON levonas in Adatbazis.DB.PellaLorBer.JOGLEVON
                .Where(l => l.JOGVISZONY.SZEMELY.VAzon == vazon && l.JOGLevonasReszlet.Any()).ToList()
                .OrderBy(l => l.JOGVISZONY.SZEMELY.VEZNEV).ThenBy(l => l.JOGVISZONY.SZEMELY.UTONEV))
            {
                GridView.Rows.AddTagged(levonas, false, Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    levonas.Levonas.LEVNEV, levonas.LEVHAT, levonas.LEVFT.toStringHu(0, 0));
            }
            ActiveControl = GridView;
        }

        private List<JOGLEVON> Kivalasztottak()
        {
            // Ticked rows take precedence. When none are ticked, the highlighted row is used on
            // its own, so an empty grid gives an empty list.
            List<JOGLEVON> lista = GridView.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[KIVALASZT.Index].FormattedValue).Select(r => (JOGLEVON)r.Tag).ToList();
            if (lista.Count == 0 && GridView.CurrentRow != null) lista.Add((JOGLEVON)GridView.CurrentRow.Tag);
            return lista;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == RiportTabPage && GridView.CurrentRow != null)
            {
                ReportViewer.FoRiport = new LevonasReszletezesRiport((JOGLEVON)GridView.CurrentRow.Tag);
                ReportViewer.Betolt();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit that is still in progress; otherwise Kivalasztottak would
            // not see the last tick.
            GridView.EndEdit();
            List<JOGLEVON> levonasok = Kivalasztottak();
            if (levonasok.Count == 0) return;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(true, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("levonas_reszletezes");
            // The form stays disabled while the popup is waited on, then takes the focus back.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            using (new HourGlass())
            {
                foreach (JOGLEVON levonas in levonasok)
                {
                    RiportNyomtatas nyomtat = new RiportNyomtatas(new LevonasReszletezesRiport(levonas));
                    // Each deduction gets its own output, named from the chosen file name plus its
                    // JOGLEVAZ, e.g. three ticked rows give three outputs.
                    nyomtatas.RiportNyomtatasElkeszit(ref nyomtat, nyomtatas.FileNev + "_" + levonas.JOGLEVAZ, 1);
                }
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
