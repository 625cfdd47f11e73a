/*
 * A Windows Forms dialog that builds a declaration form of type 01 or NY for a month range and
 * period, saves it as XML in anykControl's import folder, and passes the file name back to that
 * control. The constructor sets defaults, key bindings and the period list. Changing the period
 * resets the month range, and validation keeps that range inside 1–12 with Tol no later than Ig.
 * The two radio buttons choose the form class and the file name pattern, and M2MBeallit turns the
 * control's sending flag on or off from them.
 */
using Ber.CustomControls;
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class NY01BevallasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Path of the XML most recently written by bevallButton_Click, which then assigns it to
        /// anykControl.FileNev.
        /// </summary>
        private string elmentettFile;

        public NY01BevallasForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            TorlesGomb = anykControl.tallozButton;
            bevallButton.Enabled = true;
            IdoszakListaControl.ListaMegadas(new Allando.BevallasGyakorisaga());
            // Selects the quarterly period, so the month boxes start from
            // IdoszakListaControl_SelectedItemChangedEvent's quarterly branch.
            IdoszakListaControl.KivalasztottAzon = Allando.BevallasGyakorisaga.Negyedeves_N;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            radioButton01.Enabled = false;
            radioButtonNY.Checked = true;
            // Runs after the radio states are set, so the sending flag matches them. With
            // radioButton01 disabled here, the flag starts off.
            M2MBeallit();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Raising the event and closing both depend on a handler being attached.
            if (BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }
            // Resets the main form's progress bar and shows it while the form is built. It is
            // hidden again at the end of this handler.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            NyomtatvanyAlap nyomtatvany;
            if (radioButton01.Checked)
            {
                nyomtatvany = new Nyomtatvany01((short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal, IdoszakListaControl.KivalasztottAzon);
            }
            else
            {
                nyomtatvany = new NyomtatvanyNY((short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal, IdoszakListaControl.KivalasztottAzon);
            }

            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before Letrehoz runs on the UI thread.
            Application.DoEvents();
            nyomtatvany.Letrehoz();
            Cursor = Cursors.Default;
            // The error and warning lists are shown before saving, but the file is written
            // whatever they contain.
            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            if (radioButton01.Checked)
            {
                // Built from the import folder, year, "01_", the current month padded to two
                // digits (3 becomes "03"), the formatted VAzon and the cleaned company name.
                elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.SzamfDatumEv + "01_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else
            {
                // Uses the same pattern as the 01 name but with an "NY_" prefix and no year.
                elmentettFile = anykControl.ImportMappa() + "\\NY_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            anykControl.FileNev = elmentettFile;
            Program.foForm.progressBar.Visible = false;
        }


        private void NY01BevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }
            // Leaves letter keys alone while a text-like control has focus, so typing is not taken
            // as shortcuts.
            if (EzTextBoxJellegu(ActiveControl))
            {
                return;
            }
            e.Handled = true;
            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Z)
            {
                anykControl.tallozButton.PerformClick();
                return;
            }
            // Any other key stays unhandled and passes on to other handlers.
            e.Handled = false;
        }
        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            if (sender is CalcBox)
            {
                // Any CalcBox not named "TolCalcBox" is treated as the Ig box.
                if (((CalcBox)sender).Name == "TolCalcBox")
                {
                    if (TolCalcBox.ValueDecimal < 1m)
                    {
                        TolCalcBox.ValueDecimal = 1m;
                    }
                    if (TolCalcBox.ValueDecimal > 12m)
                    {
                        TolCalcBox.ValueDecimal = 12m;
                    }
                }
                else
                {
                    if (IgCalcBox.ValueDecimal < 1m)
                    {
                        IgCalcBox.ValueDecimal = 1m;
                    }
                    if (IgCalcBox.ValueDecimal > 12m)
                    {
                        IgCalcBox.ValueDecimal = 12m;
                    }
                }
                // After clamping, a Tol later than Ig is lowered to match: Tol 9 with Ig 4 becomes
                // Tol 4.
                if (TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal)
                {
                    TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
                }
            }
        }

        /// <summary>
        /// Monthly puts both boxes on the current month. Yearly spans 1 to 12. Every other choice
        /// uses the start and end months of the NegyedEv returned by NegyedEvKiszamol(0).
        /// </summary>
        private void IdoszakListaControl_SelectedItemChangedEvent()
        {
            if (IdoszakListaControl.KivalasztottAzon == Allando.BevallasGyakorisaga.Havi_H)
            {
                TolCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
                IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
                return;
            }
            if (IdoszakListaControl.KivalasztottAzon == Allando.BevallasGyakorisaga.Eves_E)
            {
                TolCalcBox.ValueDecimal = 1m;
                IgCalcBox.ValueDecimal = 12m;
                return;
            }
            Segedeszkoz.NegyedEv nEVMintaObjektum = Segedeszkoz.NegyedEvKiszamol(0);
            TolCalcBox.ValueDecimal = nEVMintaObjektum.Kezdet.Month;
            IgCalcBox.ValueDecimal = nEVMintaObjektum.Veg.Month;


        }

        private void radioButton01_CheckedChanged(object sender, EventArgs e)
        {
            M2MBeallit();
        }

        /// <summary>
        /// Enables sending only when radioButton01 is both enabled and checked.
        /// </summary>
        private void M2MBeallit()
        {
            if (radioButton01.Enabled && radioButton01.Checked)
            {
                anykControl.NAVM2MBekuldesEngedelyez = true;
            }
            else
            {
                anykControl.NAVM2MBekuldesEngedelyez = false;
            }
        }
    }
}
