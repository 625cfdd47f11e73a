/*
 * Lists the employment relationships of the current month whose job character matches the chosen
 * calculation type, marks those that already have a current calculation for the period, and
 * returns the user's choice to the caller. GridBetoltese rebuilds the grid; each row's Tag holds
 * the relationship's JOGAZON, and the SZAMFEJTETT cell's Tag holds the matching SZAMFAZON. Opening
 * the person master form disables this form and saves the grid state, and that form's close event
 * reloads the grid and restores the state. OK fills AktualisJogviszony and AktualisSzamfejtes,
 * then raises FelvitelBezarEvent and closes, but only when the event has a subscriber.
 */
using System;
using System.Linq;
using ClassExtensions;
using static Ber.Allando;

namespace Ber
{
    // ReSharper disable once InconsistentNaming
    public partial class SzamfejtesFelvitelForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the most recently opened person master form; a new instance replaces it on each
        /// open.
        /// </summary>
        private SzemelyTorzsForm szemelyTorzsForm;
        private Szamfejtes.Tipus szamfejtesTipus;
        private bool berEloleg;

        public delegate void FelvitelBezarEventHandler();
        /// <summary>
        /// Raised by OK and Cancel just before Close, so the caller's handler can read the chosen
        /// properties. With no subscriber, neither button closes the form.
        /// </summary>
        public event FelvitelBezarEventHandler FelvitelBezarEvent;

        /// <summary>
        /// JOGAZON of the selected row after OK; -1 until then.
        /// </summary>
        public int AktualisJogviszony { get; set; }
        /// <summary>
        /// SZAMFAZON of the selected row's existing calculation, or null if it has none or the type
        /// is Egyeb or an advance.
        /// </summary>
        public int? AktualisSzamfejtes { get; set; }

        /// <summary>
        /// SzamfejtesFelvitelForm konstruktor az ablak inicializalasara
        /// </summary>
        public SzamfejtesFelvitelForm(Szamfejtes.Tipus SzamfejtesTipus, bool BerEloleg)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            SzemelyDataGridView.DuplaKattGomb = modositButton;
            this.szamfejtesTipus = SzamfejtesTipus;
            this.berEloleg = BerEloleg;
            this.AktualisJogviszony = -1;
            this.AktualisSzamfejtes = null;
            // For Egyeb or advance calculations the filter starts off, so every active
            // relationship is listed, including those already calculated.
            if ((SzamfejtesTipus == Szamfejtes.Tipus.Egyeb) || (berEloleg == true))
            {
                SzukitesCheckBox.Checked = false;
            }
            this.GridBetoltese(SzukitesCheckBox.Checked);
        }

        /// <summary>
        /// GridView feltoltese
        /// </summary>
        private void GridBetoltese(bool CsakNemSzamfejtett)
        {
            try
            {
                SzemelyDataGridView.Rows.Clear();
                // A tooltip set on the cell template reaches only cells created afterwards, so it
                // is set before any rows are added.
                SzemelyDataGridView.Columns["SZAMFEJTETT"].CellTemplate.ToolTipText = "A személynek van/nincs számfejtése az aktuális időszakra";

                var jellegek = Szamfejtes.JellegekTipusbol(this.szamfejtesTipus);
                // Current calculations of this month whose job character matches the type and
                // whose HOKOZI flag equals the advance flag.
                var szamfejtesek = from szf in Adatbazis.DB.PellaLorBer.SZAMFEJT
                                   where jellegek.Contains(szf.FOGJEL) &&
                                          szf.IDOSZAK == Globalis.AktualisHonapInt &&
                                          szf.AKTUALIS == true &&
                                          szf.HOKOZI == berEloleg
                                   select szf;
                Adatbazis.DB.Ujratolt(szamfejtesek);
                var szamfejtesList = szamfejtesek.ToList();

                // Relationships are limited to persons present in the company's SZEMELY table.
                var szemlyek = Adatbazis.DB.vallalat.SZEMELY.AsEnumerable().Select(sz => sz.SZEMELYAZ);
                DateTime honapEleje = Segedeszkoz.HonapEleje();
                DateTime honapVege = Segedeszkoz.HonapVege();

                // Keeps relationships that overlap the month. For example, an exit on the 15th of
                // this month is kept, while an entry on the 1st of next month is dropped.
                var jogviszonyok = from j in Adatbazis.DB.PellaLorBer.JOGVISZONY
                                   where jellegek.Contains(j.FoglalkozasJellege) &&
                                         szemlyek.Contains(j.SZEMELYAZ) &&
                                           (j.KILEPES == null || j.KILEPES >= honapEleje) &&
                                            j.BELEPES <= honapVege
                                   select new
                                   {
                                       j.JOGAZON,
                                       j.SZEMELY.VEZNEV,
                                       j.SZEMELY.UTONEV,
                                       j.SZEMELY.TITULUS,
                                       j.FOGMOD,
                                       j.SZEMELY.ADOAZON,
                                       j.SZEMELY.TAJ,
                                       j.BELEPES,
                                       j.KILEPES,
                                       j.MEGJ
                                   };
                
                Allando.FoglalkoztatasModja foglalkoztatasModja = new FoglalkoztatasModja();
                foreach (var sor in jogviszonyok.OrderBy(j => j.VEZNEV).ThenBy(j => j.UTONEV).ThenBy(j => j.ADOAZON).ThenBy(j => j.BELEPES))
                {
                    // Matches a calculation by JOGAZON; if several match, only the first one's
                    // SZAMFAZON is stored.
                    SZAMFEJT szamfejtes = szamfejtesList.FirstOrDefault(sz => sz.JOGAZON == sor.JOGAZON);
                    // With the filter on, relationships that already have a calculation are
                    // skipped.
                    if ((!CsakNemSzamfejtett || szamfejtes == null))
                    {
                        // The leading 0 leaves the checkbox unticked. A title is followed by a
                        // space only when it is non-empty, so an empty TITULUS yields just "VEZNEV
                        // UTONEV".
                        int n = SzemelyDataGridView.Rows.Add(0, (sor.TITULUS == "" ? "" : sor.TITULUS + " ") + sor.VEZNEV + " " + sor.UTONEV,
                                foglalkoztatasModja.KeresSzoveg(sor.FOGMOD),
                                sor.ADOAZON,
                                sor.TAJ,
                                (sor.BELEPES.HasValue ? sor.BELEPES.Value.toStringSpecHu() : ""),
                                (sor.KILEPES.HasValue ? sor.KILEPES.Value.toStringSpecHu() : ""),
                                sor.MEGJ ?? "");
                        
                        // The modify and OK handlers read the selected relationship back from this
                        // Tag.
                        SzemelyDataGridView.Rows[n].Tag = sor.JOGAZON;
                        if (szamfejtes != null)
                        {
                            SzemelyDataGridView.Rows[n].Cells["SZAMFEJTETT"].Value = 1;
                            // OK reads this Tag as the existing calculation; rows without a
                            // calculation keep a null Tag.
                            SzemelyDataGridView.Rows[n].Cells["SZAMFEJTETT"].Tag = szamfejtes.SZAMFAZON;
                        }
                    }
                }

            }
            catch(Exception e)
            {
                // Any error is logged and reported; rows added before the failure stay in the
                // grid.
                log.Error(e);
                MsgBox.Show("Hiba a számfejtés adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        private void felvitelButton_Click(object sender, EventArgs e)
        {
            SzemelyTorzsMegnyit();
        }

        private void modositButton_Click(object sender, EventArgs e)
        {
            // Rows without a Tag are ignored.
            if (SzemelyDataGridView.CurrentRow != null && SzemelyDataGridView.CurrentRow.Tag != null)
            {
                JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (int)SzemelyDataGridView.CurrentRow.Tag);
                if (jogviszony != null)
                {
                    SzemelyTorzsMegnyit(jogviszony.SZEMELYAZ);
                }
            }
        }

        /// <summary>
        /// A szemelytorzs form megnyitasa a megadott szemellyel
        /// </summary>
        /// <param name="szemelyAzon">a megjelenitendo szemely azonositoja</param>
        private void SzemelyTorzsMegnyit(int szemelyAzon = -1)
        {
            // The default of -1 opens the master form for a new person.
            szemelyTorzsForm = new SzemelyTorzsForm() { AktualisSzemelyAzon = szemelyAzon };
            szemelyTorzsForm.SzemelyTorzsBezarEvent += new SzemelyTorzsForm.SzemelyTorzsBezarEventHandler(SzemelyTorzsBezarEvent);

            // The form stays disabled until SzemelyTorzsBezarEvent. The grid state is saved first
            // so it can be restored after the reload.
            this.Enabled = false;
            SzemelyDataGridView.AllapotElmentese();

            SzemelyTorzsForm.PopupFormBeallitas(szemelyTorzsForm, MegjelenitesiMod.Fentrol);
        }

        /// <summary>
        /// A szemelytorzs ablak bezarasa utani dolgok
        /// </summary>
        private void SzemelyTorzsBezarEvent()
        {
            // Reloading clears the rows, so the saved state is restored only after the grid is
            // refilled.
            GridBetoltese(SzukitesCheckBox.Checked);
            SzemelyDataGridView.AllapotVisszatoltese(true);
            this.Enabled = true;
            
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (FelvitelBezarEvent != null)
            {
                FelvitelBezarEvent();
                Close();
            }
        }


        private void OKButton_Click(object sender, EventArgs e)
        {
            if (SzemelyDataGridView.CurrentRow != null)
            {
                // Every row added by GridBetoltese has a Tag, so this cast holds for rows built
                // there.
                this.AktualisJogviszony = (int)SzemelyDataGridView.CurrentRow.Tag;
                if ((szamfejtesTipus == Szamfejtes.Tipus.Egyeb) || (berEloleg == true))
                {
                    this.AktualisSzamfejtes = null;
                }
                else
                {
                    // A null cell Tag, meaning no existing calculation, gives null here.
                    this.AktualisSzamfejtes = (int?)SzemelyDataGridView.CurrentRow.Cells["SZAMFEJTETT"].Tag;
                }
            }
            if (FelvitelBezarEvent != null)
            {
                FelvitelBezarEvent();
                Close();
            }
        }

        private void SzukitesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GridBetoltese(SzukitesCheckBox.Checked);
        }

        private void SzamfejtesFelvitelForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys already handled elsewhere are left alone; any key not used below is reset to
            // unhandled.
            if (e.Handled == true) return;
            e.Handled = true;
            switch (e.KeyCode)
            {
                // A plain S toggles the filter, which reloads the grid through CheckedChanged.
                // Ctrl+S passes through unhandled.
                case System.Windows.Forms.Keys.S:
                    if (!e.Control)
                    {
                        SzukitesCheckBox.Checked = !SzukitesCheckBox.Checked;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }
    }
}
