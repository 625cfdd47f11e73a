/*
 * Collects workplace and staffing answers and writes them through NyomtatvanyTarifaAdat into an
 * XML file in a folder the user chooses. The constructor loads four lists with defaults and
 * restores the last successful folder from application settings. bevallButton_Click turns the
 * selections into Letrehoz arguments, saves the file, and stores the folder back to settings only
 * when saving succeeds. tallozButton_Click only updates the folder text box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class TarifaAdatszolgaltatasForm : OsForm
    {

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        public TarifaAdatszolgaltatasForm()
        {
            this.InitializeComponent();
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.bevallButton;
            this.EscGomb = this.megseButton;
            this.CtrlTorlesGomb = this.tallozButton;
            this.StatLetszamListaControl.ListaMegadas(new Allando.TarifaLetszam());
            this.StatLetszamListaControl.KivalasztottAzon = Allando.TarifaLetszam.Letszam50alatt;
            this.ReszmunkListaControl.ListaMegadas(new Allando.TarifaReszmunk());
            this.ReszmunkListaControl.KivalasztottAzon = Allando.TarifaReszmunk.Reszmunk10alatt;
            // Both share-ratio lists get their own TarifatulArany instance, and both start at
            // Arany0.
            this.AllamiAranyListaControl.ListaMegadas(new Allando.TarifatulArany());
            this.AllamiAranyListaControl.KivalasztottAzon = Allando.TarifatulArany.Arany0;
            this.KulfoldiAranyListaControl.ListaMegadas(new Allando.TarifatulArany());
            this.KulfoldiAranyListaControl.KivalasztottAzon = Allando.TarifatulArany.Arany0;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // An empty stored path leaves the text box as the designer set it.
            bool flag = Ber.Properties.Settings.Default.UtolsoTarifaAdatUtvonal != "";
            if (flag)
            {
                this.eleresiUtTextBox.Text = Ber.Properties.Settings.Default.UtolsoTarifaAdatUtvonal;
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // The form closes only when a BezarEvent subscriber exists, and it notifies the
            // subscriber first.
            bool flag = this.BezarEvent == null;
            if (!flag)
            {
                this.BezarEvent.Invoke();
                this.Close();
            }
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The file name is ADOSZAM.Left(8) plus ".xml", joined to the folder text.
                // Path.Combine accepts an empty folder and then yields just the bare file name.
                string fajlNeve = Path.Combine(eleresiUtTextBox.Text, Adatbazis.DB.vallalat.ADOSZAM.Left(8) + ".xml");
                NyomtatvanyTarifaAdat tarifaAdat = new NyomtatvanyTarifaAdat();
                // The staff list gives true only for Letszam50felett, the part-time list only for
                // Reszmunk10alatt, and the meal box only for the text "I". The two share lists
                // pass their raw identifiers.
                tarifaAdat.Letrehoz(TelepulesAzonTextBox.Text,
                    StatLetszamListaControl.KivalasztottAzon == Allando.TarifaLetszam.Letszam50felett,
                    ReszmunkListaControl.KivalasztottAzon == Allando.TarifaReszmunk.Reszmunk10alatt,
                    FizetettEtkezesChBox.Text == "I",
                    AllamiAranyListaControl.KivalasztottAzon,
                    KulfoldiAranyListaControl.KivalasztottAzon);
                // An empty return from LemezreMent counts as success; any other string skips the
                // message and leaves the saved folder unchanged.
                if (tarifaAdat.LemezreMent(fajlNeve) == "")
                {
                    MsgBox.Informacio("Az állomány létrehozása sikeresen megtörtént!", "Információ");
                    Ber.Properties.Settings.Default.UtolsoTarifaAdatUtvonal = eleresiUtTextBox.Text;
                    Ber.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or saving is reported here; the finally block
                // restores the cursor on both paths.
                MsgBox.Hiba("Hiba a dokumentum generálása közben!", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current text; cancelling leaves the text unchanged.
            this.folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;

            if (System.Windows.Forms.DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
