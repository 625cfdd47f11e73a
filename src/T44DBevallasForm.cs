/*
 * Dialog for the 1044D declaration. The Bevallás button, or Ctrl-Enter, builds an
 * NyomtatvanyT1044D form, shows its errors and warnings in the ANYK control, and saves the XML
 * into the control's import folder. Esc raises BezarEvent and closes. The keys O, M, E and Z press
 * the control's import, open, check and browse buttons.
 */
using Ber.CustomControls;
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class T44DBevallasForm : OsForm
    {
        private string elmentettFile;
        public delegate void BezarEventHandler();
        /// <summary>
        /// The Kilép button closes the form only when a handler is attached.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public T44DBevallasForm()
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.bevallButton;
            this.EscGomb = this.megseButton;
            this.TorlesGomb = this.anykControl.tallozButton;
            // Enabled here even though the designer sets it disabled.
            bevallButton.Enabled = true;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            anykControl.NAVM2MBekuldesEngedelyez = true;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
                this.Close();
            }
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            // In demo mode no form is built and nothing is saved.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!");
                return;
            }

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyAlap ny = new NyomtatvanyT1044D();
            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor and progress bar repaint before the blocking Letrehoz call.
            Application.DoEvents();
            ny.Letrehoz();
            this.Cursor = Cursors.Default;

            this.anykControl.HibaLista(ny.HibaLista, ny.FigyelmeztetsLista, true);
            // File name: date prefix, T0044D, formatted company id, and company name with invalid
            // file characters cleaned out.
            elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.SzamfDatumEvNapi + "T0044D_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon)
                + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";

            ny.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;

            Program.foForm.progressBar.Visible = false;
        }

        private void T44DBevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled == true) return;

            // egyes textbox osztaly objektumoknal nem fusson le a billentyukezeles
            if (EzTextBoxJellegu(this.ActiveControl) == true) return;

            // Handled is set first and reset in the else branch, so unlisted keys pass on.
            e.Handled = true;

            if (e.KeyCode == Keys.O)
            {
                this.anykControl.ANYImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M)
            {
                this.anykControl.ANYMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Z)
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
