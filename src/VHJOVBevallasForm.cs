/*
 * Builds the VHJOV form for one JOGLEVON deduction and saves it as XML into the import folder
 * shown by anykControl. The constructor stores the deduction and refreshes the base tables of the
 * payroll calculations. bevallButton_Click creates the form, lists its errors and warnings in
 * anykControl, writes the file and passes its path to the control. Letter keys press the control's
 * buttons through the KeyDown handler.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ber.CustomControls;
namespace Ber
{
    public partial class VHJOVBevallasForm : OsForm
    {
        private string elmentettFile;
        private JOGLEVON levonas;

        public delegate void BezarEventHandler();
        /// <summary>
        /// Bezárja az űrlapot
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public VHJOVBevallasForm(JOGLEVON Levonas)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = this.megseButton;
            TorlesGomb = this.anykControl.tallozButton;

            levonas = Levonas;
            bevallButton.Enabled = true;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (this.BezarEvent != null)
                BezarEvent();
            this.Close();
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            // Demo owners get a message and no file is created.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }

            NyomtatvanyVHJOV bevallas = new NyomtatvanyVHJOV(levonas);

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            bevallas.Letrehoz();
            this.Cursor = Cursors.Default;
            // Errors and warnings are listed, but the file is saved regardless of them.
            anykControl.HibaLista(bevallas.HibaLista, bevallas.FigyelmeztetsLista, true);
            
            // Only the name part is cleaned of characters not allowed in file names; the folder
            // and the .xml extension are added outside it.
            elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName("VHJOV_"
                       + Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + levonas.JOGVISZONY.SZEMELY.ADOAZON  + "_" + levonas.LEVHAT) + ".xml";
            bevallas.LemezreMent(elmentettFile);

            anykControl.FileNev = elmentettFile;
            this.ActiveControl = bevallButton;
            
        }

        private void VHJOVBevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys that are already handled, or typed into a text-like control, are left alone. O,
            // M, E and Z press the import, open, check and browse buttons; any other key is
            // released as unhandled.
            if (e.Handled)
                return;
            if (this.EzTextBoxJellegu(this.ActiveControl))
                return;
            e.Handled = true;
            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Z)
            {
                anykControl.tallozButton.PerformClick();
            }

            else
                e.Handled = false;
        }

    }

}
