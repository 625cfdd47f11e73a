/*
 * Lists the current company's employee-type employments that are active this month, with how many
 * of the previous 36 months have no payroll run, and opens an editor for the chosen one. When the
 * form is shown, GridBetoltese reloads persons and employments, caches the payroll runs, and adds
 * one row for each employment that has at least one missing month, keeping the JOGVISZONY in the
 * row's Tag. The OK button, also wired to Enter, Ctrl+Enter and grid double-click, reads that Tag
 * and opens ElozmenySzerkForm, and this form stays disabled until the editor raises its close
 * event.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class ElozmenyAdatokFelvitelForm : OsForm
    {
        /// <summary>
        /// Set by GridBetoltese and read by MelyikHonapokHianyoznak, so the grid must be loaded
        /// before any month check or editor opening.
        /// </summary>
        private List<SZAMFEJT> szamfejtesekCache;
        private ElozmenySzerkForm tavolletiAdatokSzerkForm;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public ElozmenyAdatokFelvitelForm()
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = OKButton;
            this.EnterGomb = OKButton;
            this.EscGomb = MegseButton;

            this.GridView.DuplaKattGomb = OKButton;
        }

        private void GridBetoltese()
        {
            try
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);
                Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
                // Later month checks only look at this list, so runs saved after loading are not
                // seen until the grid loads again.
                this.szamfejtesekCache = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, 0, (short)(Globalis.AktualisHonapInt - 1), false).ToList();

                this.GridView.Rows.Clear();
                var szemlyek = Adatbazis.DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ);
                DateTime honapEleje = Segedeszkoz.HonapEleje();
                DateTime honapVege = Segedeszkoz.HonapVege();
                List<String> jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);
                // Keeps employments whose job type belongs to the employee payroll type and whose
                // person is in the current company, that start by the end of this month and have
                // no exit or an exit on or after its first day.
                var jogviszonyok = Adatbazis.DB.PellaLorBer.JOGVISZONY
                    .Where(j => jellegek.Contains(j.FoglalkozasJellege) && szemlyek.Contains(j.SZEMELYAZ) && (j.KILEPES == null || j.KILEPES >= honapEleje) && j.BELEPES <= honapVege)
                    .Select(j => new
                    {
                        j = j,
                        j.JOGAZON,
                        VEZNEV = j.SZEMELY.VEZNEV,
                        UTONEV = j.SZEMELY.UTONEV,
                        j.SZEMELY.TITULUS,
                        j.FOGMOD,
                        j.SZEMELY.ADOAZON,
                        j.SZEMELY.TAJ,
                        j.SZEMELY.SZULIDO
                    });
                Allando.FoglalkoztatasModja FModja = new Allando.FoglalkoztatasModja();

                foreach (var j in jogviszonyok.OrderBy(j => j.VEZNEV))
                {
                    List<DateTime> hianyzoHonapok;
                    // The count fills the first grid column, which the designer hides, and
                    // employments with no missing month get no row.
                    int hianyzoHonapokSzama = MelyikHonapokHianyoznak(j.j, out hianyzoHonapok);
                    if (hianyzoHonapokSzama > 0)
                    {
                        // The title and a space come first only when the title is not empty, e.g.
                        // "dr." gives "dr. VEZNEV UTONEV".
                        int gridsor = this.GridView.Rows.Add(hianyzoHonapokSzama.ToString(), ($"{(j.TITULUS == "" ? "" : j.TITULUS + " ")}{j.VEZNEV} {j.UTONEV}"),
                            FModja.KeresSzoveg(j.FOGMOD), j.ADOAZON, j.TAJ, j.SZULIDO.toStringSpecHu());
                        // The Tag holds the entity so OKButton_Click can open the editor without a
                        // new query.
                        this.GridView.Rows[gridsor].Tag = j.j;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and any rows added before the failure stay in the
                // grid.
                log.Error(ex);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK,
                    MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        private int MelyikHonapokHianyoznak(JOGVISZONY jogvisszony, out List<DateTime> honapok)
        {
            honapok = new List<DateTime>();
            // Gives 0 for employments outside this month, which is the same date filter
            // GridBetoltese applies.
            if (jogvisszony.KILEPES != null && jogvisszony.KILEPES < Segedeszkoz.HonapEleje())
                return 0;
            if (jogvisszony.BELEPES > Segedeszkoz.HonapVege())
                return 0;
            // Starts at the first day of the month 36 months back, and 36 steps end with last
            // month, so the current month is never checked.
            var kezdoDatum = Segedeszkoz.HonapEleje().AddMonths(-36);
            for (int i = 0; i < 36; i++)
            {
                // A month counts as missing when it falls in an earlier year than the current one,
                // or when the cache has no payroll run for this employment with that month number.
                // Example: in April, the loop runs from April three years back through March.
                // Months of earlier years always count. The months of the current year count
                // only when no run with the same IDOSZAK exists.
                if (kezdoDatum.Year < Segedeszkoz.HonapEleje().Year || !this.szamfejtesekCache
                    .Any(s => s.JOGAZON == jogvisszony.JOGAZON && s.IDOSZAK == kezdoDatum.Month))
                {
                    honapok.Add(kezdoDatum);
                }
                kezdoDatum = kezdoDatum.AddMonths(1);
            }

            return honapok.Count;
        }

        private void SzerkFromMegnyit(JOGVISZONY jogviszony)
        {
            List<DateTime> honapok;
            // The month list is built again from the cache instead of being stored with the row,
            // and only the out list is used.
            this.MelyikHonapokHianyoznak(jogviszony, out honapok);
            this.tavolletiAdatokSzerkForm = new ElozmenySzerkForm(jogviszony, honapok);
            this.tavolletiAdatokSzerkForm.BezarEvent += new ElozmenySzerkForm.BezarEventHandler(SzerkFromBezarEvent);
            // Stays disabled until the editor raises BezarEvent, and SzerkFromBezarEvent then
            // re-enables it without reloading the grid.
            Enabled = false;
            PopupFormBeallitas(this.tavolletiAdatokSzerkForm, MegjelenitesiMod.Balrol);
        }

        private void SzerkFromBezarEvent()
        {
            ActiveControl = GridView;
            Enabled = true;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The form closes only when a BezarEvent subscriber exists, and with none the button
            // has no effect.
            if (BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
                SzerkFromMegnyit((JOGVISZONY)GridView.CurrentRow.Tag);
            }
        }

        private void ElozmenyAdatokFelvitelForm_MegjelentEvent()
        {
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the blocking load, and GridBetoltese
            // catches its own exceptions, so the cursor is reset afterwards.
            Application.DoEvents();
            GridBetoltese();
            this.Cursor = Cursors.Default;
        }
    }
}
