/*
 * Shows this month's employment starts and ends as checkable grid rows and prints a certificate
 * for each chosen one. Each row's Tag holds a BejelentesBiztositottakrol.Valtozas that pairs the
 * JOGVISZONY record with its change type. Opening the report tab renders the focused row's
 * certificate in RTFViewer. Printing first asks for print settings, then renders each chosen row
 * into RTFViewer in turn and joins the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Certificates of the insured-person notifications: lists the current month's entries and
    /// exits of the company's employees and fills igazolas_biztositott_bejelenteserol.rtf
    /// (BejelentesBiztositottakrol) for the one in focus or for every checked one.
    /// </summary>
    public partial class BejelentesBiztForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public BejelentesBiztForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
        }

        private void BejelentesBiztForm_MegjelentEvent()
        {
            DateTime eleje = Segedeszkoz.HonapEleje(), vege = Segedeszkoz.HonapVege();
            string vazon = Globalis.AktualisVAzon;
            List<string> jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);
            // The month-range test runs in the database query. The occupation-type filter and the
            // name ordering are applied to the loaded list.
            var jogviszonyok = Adatbazis.DB.PellaLorBer.JOGVISZONY
                .Where(j => j.SZEMELY.VAzon == vazon && ((j.BELEPES >= eleje && j.BELEPES <= vege) || (j.KILEPES >= eleje && j.KILEPES <= vege)))
                .ToList().Where(j => jellegek.Contains(j.FoglalkozasJellege))
                .OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV);

            GridView.Rows.Clear();
            // A record whose start and end both fall within the month yields two rows. For
            // example, a start on the 3rd and an end on the 20th give a Belépés row and a Kilépés
            // row.
            foreach (JOGVISZONY jogviszony in jogviszonyok)
            {
                if (jogviszony.BELEPES >= eleje && jogviszony.BELEPES <= vege)
                    Sor(jogviszony, BejelentesBiztositottakrol.ValtozasTipus.Belepes, "Belépés", jogviszony.BELEPES);
                if (jogviszony.KILEPES >= eleje && jogviszony.KILEPES <= vege)
                    Sor(jogviszony, BejelentesBiztositottakrol.ValtozasTipus.Kilepes, "Kilépés", jogviszony.KILEPES);
            }
            ActiveControl = GridView;
        }

        private void Sor(JOGVISZONY jogviszony, BejelentesBiztositottakrol.ValtozasTipus tipus, string szoveg, DateTime? datum)
        {
            var valtozas = new BejelentesBiztositottakrol.Valtozas { tipus = tipus, jogviszony = jogviszony };
            // The checkbox cell starts unchecked. The Valtozas tag is what Betolt later turns into
            // the report.
            GridView.Rows.AddTagged(valtozas, false, Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani), jogviszony.SZEMELY.ADOAZON, szoveg, datum.toStringSpecHu());
        }

        private void Betolt(BejelentesBiztositottakrol.Valtozas valtozas, bool lathato)
        {
            // Each call replaces the viewer's report. The printing loop depends on this, because
            // it reuses the one viewer for every row.
            RTFViewer.Clear();
            RTFViewer.Riport = new BejelentesBiztositottakrol(valtozas);
            RTFViewer.Betolt(true, lathato);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no focused row, the report tab keeps whatever it last showed.
            if (tabControl.SelectedTab == RiportTabPage && GridView.CurrentRow != null)
            {
                Betolt((BejelentesBiztositottakrol.Valtozas)GridView.CurrentRow.Tag, true);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits a checkbox the user just clicked, so FormattedValue reflects it.
            GridView.EndEdit();
            List<DataGridViewRow> sorok = GridView.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[KIVALASZT.Index].FormattedValue).ToList();
            // If no row is checked, only the focused row is printed. With neither, nothing
            // happens.
            if (sorok.Count == 0 && GridView.CurrentRow != null) sorok.Add(GridView.CurrentRow);
            if (sorok.Count == 0) return;

            NyomtatasBeallitasForm nyomtatas = new NyomtatasBeallitasForm(false, true, false);
            nyomtatas.FileNev = Segedeszkoz.CegDatumosString("bejelentes_biztositott");
            // The form stays disabled until the settings popup's wait returns. It is then
            // re-enabled and refocused.
            Enabled = false;
            PopupFormBeallitas(nyomtatas, MegjelenitesiMod.Lentrol, false, true);
            nyomtatas.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (nyomtatas.DialogResult == DialogResult.Cancel) return;

            using (new HourGlass())
            {
                foreach (DataGridViewRow sor in sorok)
                {
                    Betolt((BejelentesBiztositottakrol.Valtozas)sor.Tag, false);
                    // Output names join the chosen file name, the row's name and its change text
                    // with underscores, e.g. prefix_Név_Kilépés.
                    nyomtatas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas.FileNev + "_" + sor.Cells[NEV.Index].Value + "_" + sor.Cells[VALTOZAS.Index].Value, 1);
                }
                nyomtatas.OsszefuzesElkeszit();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Listeners are notified before the form closes.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
