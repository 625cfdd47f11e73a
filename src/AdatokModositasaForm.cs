using System;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Lists the current month's payroll runs; the calculated fields of the run in focus can be
    /// overwritten below (AdatokModositasaControl, which stores SzamfejtModositottAdat).
    /// </summary>
    public partial class AdatokModositasaForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private int? betoltott;

        public AdatokModositasaForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            adatokModositasaControl.errorProvider = errorProviderAll;
        }

        private void AdatokModositasaForm_MegjelentEvent()
        {
            GridView.CsakAktualis = true;
            GridView.GridBetoltese(true);
            ActiveControl = GridView;
            GridView_SelectionChanged(null, null);
        }

        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            int? szamfAzon = GridView.AktivSzamfejtes();
            if (szamfAzon == null || szamfAzon == betoltott) return;
            betoltott = szamfAzon;
            adatokModositasaControl.GridBetolt(Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfAzon.Value));
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Edits not yet stored with the control's own save button are lost on leaving.
            if (adatokModositasaControl.KellMenteni && MsgBox.Kerdes("A módosítások nincsenek elmentve. Kilép?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return;
            }
            BezarEvent?.Invoke();
            Close();
        }
    }
}
