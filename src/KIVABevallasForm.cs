/*
 * Builds an export file for the period chosen in IdoszakListaControl and hands it to anykControl.
 * The constructor fills the period list, preselects an entry from Globalis.AktualisHonapInt and
 * applies the M2M switch. bevallButton_Click creates a NyomtatvanyKIVA for the selected period,
 * shows its error and warning lists in anykControl, saves it under the import folder and passes
 * the path back to anykControl. The key handler routes single letters to anykControl buttons, and
 * the Validated handler reruns M2MBeallit whenever the selection is confirmed.
 */
using System;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    public partial class KIVABevallasForm : OsForm
    {
        /// <summary>
        /// Full path of the file last written by bevallButton_Click; the same string is also
        /// assigned to anykControl.FileNev.
        /// </summary>
        private string elmentettFile;

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        public KIVABevallasForm()
        {
            // The controls exist only after InitializeComponent has run, so every assignment below
            // depends on this call coming first.
            this.InitializeComponent();
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.bevallButton;
            this.EscGomb = this.megseButton;
            this.TorlesGomb = this.anykControl.tallozButton;
            this.bevallButton.Enabled = true;
            this.IdoszakListaControl.ListaMegadas(new Allando.KIVABevallasIdoszak());
            // Overrides the designer value of true, so only the item text shows once the list has
            // been supplied.
            this.IdoszakListaControl.AzonositoLatszik = false;
            // The month picks the default: 1–4 gives Negyedev_N1, 5–7 Negyedev_N2, 8–11
            // Negyedev_N3, and anything else Negyedev_N4. For example, month 6 fails the first
            // test and passes the second, which selects Negyedev_N2. The lower bounds in the later
            // tests are already implied by the earlier branches.
            if (Globalis.AktualisHonapInt <= 4)
            {
                this.IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N1;
            }
            else if (Globalis.AktualisHonapInt > 4 && Globalis.AktualisHonapInt <= 7)
            {
                this.IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N2;
            }
            else if (Globalis.AktualisHonapInt > 7 && Globalis.AktualisHonapInt <= 11)
            {
                this.IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N3;
            }
            else
            {
                this.IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N4;
            }
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // Runs here because the Validated event fires only after user interaction, so the
            // preselected period needs its M2M setting applied explicitly.
            this.M2MBeallit();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // With no BezarEvent subscriber the button does nothing; otherwise subscribers are
            // notified before the form closes.
            bool flag = this.BezarEvent == null;
            if (!flag)
            {
                this.BezarEvent.Invoke();
                this.Close();
            }
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            // Demo owners only get a message; no file is created or saved.
            bool tulajdonosDemo = Globalis.Tulajdonos.Demo;
            if (tulajdonosDemo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
            }
            else
            {
                Program.foForm.progressBar.Minimum = 0;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;
                NyomtatvanyKIVA NyomtatvanyKIVA = new NyomtatvanyKIVA(this.IdoszakListaControl.KivalasztottAzon);
                this.Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait cursor and progress bar repaint before the blocking
                // Letrehoz call.
                Application.DoEvents();
                NyomtatvanyKIVA.Letrehoz();
                this.Cursor = Cursors.Default;
                // Errors and warnings are shown before saving, and the file is written whatever
                // they contain.
                this.anykControl.HibaLista(NyomtatvanyKIVA.HibaLista, NyomtatvanyKIVA.FigyelmeztetsLista, true);
                // Example: with month 3 the "D2" format gives "03", so the name reads <last two
                // characters of szamfejtesiEv>KIVA_03_<formatted VAzon>_<cleaned VNEV>.xml inside
                // the anykControl import folder. The month comes from AktualisHonapInt, not from
                // the selected period.
                this.elmentettFile = string.Concat(new string[]
                {
                    this.anykControl.ImportMappa(),
                    "\\",
                    Segedeszkoz.Right(Globalis.szamfejtesiEv, 2),
                    "KIVA_",
                    Globalis.AktualisHonapInt.ToString("D2"),
                    "_",
                    Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon),
                    "_",
                    Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV),
                    ".xml"
                });
                NyomtatvanyKIVA.LemezreMent(this.elmentettFile);
                // anykControl receives the path only after LemezreMent has run.
                this.anykControl.FileNev = this.elmentettFile;
                Program.foForm.progressBar.Visible = false;
            }
        }
        private void KIVABevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled elsewhere, or pressed while a control for which
            // EzTextBoxJellegu returns true has focus, are left alone, so O, M, E or Z can still
            // be typed there.
            bool handled = e.Handled;
            if (!handled)
            {
                bool flag = this.EzTextBoxJellegu(this.ActiveControl);
                if (!flag)
                {
                    // The key is marked handled in advance and reset to false below for any other
                    // key, so unmatched keys continue to their normal processing.
                    e.Handled = true;
                    bool flag2 = e.KeyCode == Keys.O;
                    if (flag2)
                    {
                        // O, M, E and Z click ANYImportButton, ANYMegnyitButton,
                        // ANYEllenorizButton and tallozButton respectively through PerformClick,
                        // reusing their click logic.
                        this.anykControl.ANYImportButton.PerformClick();
                    }
                    else
                    {
                        bool flag3 = e.KeyCode == Keys.M;
                        if (flag3)
                        {
                            this.anykControl.ANYMegnyitButton.PerformClick();
                        }
                        else
                        {
                            bool flag4 = e.KeyCode == Keys.E;
                            if (flag4)
                            {
                                this.anykControl.ANYEllenorizButton.PerformClick();
                            }
                            else
                            {
                                bool flag5 = e.KeyCode == Keys.Z;
                                if (flag5)
                                {
                                    this.anykControl.tallozButton.PerformClick();
                                }
                                else
                                {
                                    e.Handled = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void IdoszakListaControl_Validated(object sender, EventArgs e)
        {
            // Re-evaluates the M2M switch each time the period selection is validated.
            this.M2MBeallit();
        }
        private void M2MBeallit()
        {
            // Every period except Eves_E enables NAVM2MBekuldesEngedelyez; Eves_E disables it.
            bool flag = this.IdoszakListaControl.KivalasztottAzon != Allando.KIVABevallasIdoszak.Eves_E;
            if (flag)
            {
                this.anykControl.NAVM2MBekuldesEngedelyez = true;
            }
            else
            {
                this.anykControl.NAVM2MBekuldesEngedelyez = false;
            }
        }

    }
}
