/*
 * Lists the JOGVISZONY records of the current month that match the chosen Szamfejtes.Tipus and
 * have no regular (HOKOZI false) SZAMFEJT yet. For each one the user leaves ticked, it creates and
 * computes a SZAMFEJT. The grid is filled once in the constructor, and each row's Tag holds its
 * JOGAZON. OKButton_Click runs Szamfejt, which looks the ticked rows back up through
 * KivalasztottJogviszonyok, calculates and checks each record, and saves them all in one call.
 * Both buttons raise BezarEvent before closing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
using static Ber.Adatbazis;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class AutoSzamfejtesForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Picks, through Szamfejtes.JellegekTipusbol, which FoglalkozasJellege values
        /// GridBetoltese lists.
        /// </summary>
        private Szamfejtes.Tipus szamfejtesTipus;

        public AutoSzamfejtesForm(Szamfejtes.Tipus SzamfejtesTipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = megseButton;

            // Must be set before GridBetoltese runs, because that method reads it to choose the
            // listed jellegek.
            szamfejtesTipus = SzamfejtesTipus;
            DB.AlaptablakSzamfejtesekFrissitese(false);
            GridBetoltese();

            // In TestMod the hidden month selector is shown, starting at the current month, so
            // OKButton_Click can run the calculation over a range of months.
            if (Program.TestMod)
            {
                honapigLabel.Visible = honapUpDown.Visible = true;
                honapUpDown.Value = Globalis.AktualisHonapInt;
            }
        }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised just before the form closes, on both the cancel path and the OK path.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private void GridBetoltese()
        {
            try
            {
                GridView.Rows.Clear();

                IEnumerable<int> szemlyek = DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ);

                DateTime honapvege = Segedeszkoz.HonapVege();
                DateTime honapeleje = Segedeszkoz.HonapEleje();
                List<string> jellegek = Szamfejtes.JellegekTipusbol(szamfejtesTipus);
                // A record is listed when its period overlaps the current month: it began on or
                // before the month's last day, and it either has no KILEPES or ends on or after
                // the first day. For example, a BELEPES mid-month with KILEPES null qualifies.
                IQueryable<JOGVISZONY> jogviszonyok = DB.PellaLorBer.JOGVISZONY.Where(j => jellegek.Contains(j.FoglalkozasJellege) && szemlyek.Contains(j.SZEMELYAZ) && j.BELEPES <= honapvege && (j.KILEPES == null || j.KILEPES >= honapeleje));
                // JOGAZONs that already have a regular SZAMFEJT for the current month; the loop
                // below leaves these out of the grid, so this form does not create a second one
                // for them.
                List<int> JogAzSzamfejtesekben = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.IDOSZAK == Globalis.AktualisHonapInt && sz.HOKOZI == false).Select(sz => sz.JOGAZON).ToList();
                Allando.FoglalkoztatasModja fm = new FoglalkoztatasModja();
                foreach (JOGVISZONY j in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV))
                {
                    if (!JogAzSzamfejtesekben.Contains(j.JOGAZON))
                    {
                        // The leading 1 is the initial KIVALASZT value, so rows start ticked. A
                        // TITULUS such as "dr." gives "dr. VEZNEV UTONEV", and an empty one gives
                        // just "VEZNEV UTONEV".
                        int ixx = GridView.Rows.Add(1, (j.SZEMELY.TITULUS == "" ? "" : j.SZEMELY.TITULUS + " ") + j.SZEMELY.VEZNEV + " " + j.SZEMELY.UTONEV, fm.KeresSzoveg(j.FOGMOD));
                        // The Tag carries the JOGAZON that KivalasztottJogviszonyok uses to load
                        // the record again.
                        GridView.Rows[ixx].Tag = j.JOGAZON;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        private List<JOGVISZONY> KivalasztottJogviszonyok()
        {
            List<JOGVISZONY> visszaadott = new List<JOGVISZONY>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    JOGVISZONY jv = DB.PellaLorBer.JOGVISZONY.FirstOrDefault(sz => sz.JOGAZON == (int)sor.Tag);
                    // A ticked row whose JOGAZON no longer matches a record is skipped without
                    // notice.
                    if (jv != null)
                        visszaadott.Add(jv);
                }
            }
            return visszaadott;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Disabled at once so that a second click cannot start another run while the work
            // below is busy.
            OKButton.Enabled = false;
            int db = 0;
            if (Program.TestMod)
            {
                int m = Globalis.AktualisHonapInt;
                // Runs the same ticked selection once per month, from the current month up to the
                // selector's value; for example, 3 to 5 gives three runs. A selector value below
                // the current month gives no run and leaves db at 0. db keeps only the count from
                // the last run.
                for (int i = m; i <= honapUpDown.Value; i++)
                {
                    Globalis.AktualisHonapInt = i;
                    Globalis.AktualisHonap = Globalis.AktualisHonapInt.ToString();
                    db = Szamfejt();
                }

                // Restores the global month after the loop has moved it, since Szamfejt reads it.
                Globalis.AktualisHonapInt = m;
                Globalis.AktualisHonap = Globalis.AktualisHonapInt.ToString();
            }
            else
                db = Szamfejt();

            // Undoes the wait cursor, progress bar and disabled form that Szamfejt set up.
            Cursor = Cursors.Default;
            Program.foForm.progressBar.Visible = false;
            Enabled = true;
            MsgBox.Show(db.ToString() + " jogviszony számfejtése készen van!", "", MsgButtons.OK, MsgBoxIcon.Information);
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        /// <summary>
        /// Creates one SZAMFEJT per ticked row, computes and checks it with false flags, and saves
        /// all of them with a single SaveDB after the loop. The return value is the number of
        /// ticked rows.
        /// </summary>
        private int Szamfejt()
        {
            List<JOGVISZONY> jvk = KivalasztottJogviszonyok();

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = jvk.Count();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
            // The form stays disabled until OKButton_Click enables it again.
            Enabled = false;

            foreach (JOGVISZONY jv in jvk)
            {
                Program.foForm.progressBar.Value++;
                // Lets the progress bar repaint between records, because the loop runs on the UI
                // thread.
                Application.DoEvents();
                SZAMFEJT sz = new SZAMFEJT()
                {
                    JOGAZON = jv.JOGAZON,
                    GyorsVAzon = Globalis.AktualisVAzon
                };
                // The new SZAMFEJT is added to the context before SzamfejtesAlkalmazott is built
                // on it.
                DB.PellaLorBer.AddToSZAMFEJT(sz);
                SzamfejtesAlkalmazott sza = new SzamfejtesAlkalmazott(sz, (short)Globalis.AktualisHonapInt, false);
                sza.Szamol();
                if (SzamfejtesAlkalmazottForm.Figyelmeztetesek(false, sza)) // mert akkor változott valami a számfejtésben
                    sza.Szamol();
                SzamfejtesAlkalmazottForm.TulorakMaximalisSzamaEllenorzes(false, sza);
                SzamfejtesAlkalmazottForm.KerethoVegeFigyelmeztetes(false, sza);
                SzamfejtesAlapForm.TBEllatasFigyelmeztetes(false, sza, false);
                SzamfejtesAlapForm.KifutoLevonasFigyelmeztetes(false, sza);
                SzamfejtesAlapForm.EKHOsKilepobeiranyitottFigyelmeztetes(false, sza, false);

                // Stamped per record after the checks; nothing is written until the SaveDB call
                // below.
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
            }
            DB.SaveDB(true, true, false);
            return jvk.Count();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell mentettcella = GridView.CurrentCell;
            // Clearing CurrentCell ends any edit in progress before the values are toggled; the
            // saved cell is restored afterwards.
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    // Inverts each editable check box: a ticked box becomes unticked, and the
                    // other way round.
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.CurrentCell = mentettcella;
        }
    }
}
