/*
 * Lists the cost centres of the current company in a read-only grid and lets the user add, edit or
 * delete them, with adding and editing done in a KoltseghelyekSzerkForm popup. GridFeltoltese
 * reloads the table, filters and sorts it and binds it, and each change path calls it between
 * AllapotElmentese and AllapotVisszatoltese so the grid state is kept across the reload. While a
 * popup is open this form is disabled, and PopupBezarva re-enables and refreshes it. Both OK and
 * Cancel end in OKButton_Click, which raises BezarEvent and closes the form.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace Ber
{
    public partial class KoltseghelyekForm : OsForm // Poposon megjelenes
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the most recently opened edit popup; each add or edit click replaces it.
        /// </summary>
        private KoltseghelyekSzerkForm ktgSzerkForm;
        /// <summary>
        /// Set it before the form loads: -1 means no preselection, any other value makes the Load
        /// handler select the row with that Azon.
        /// </summary>
        public int AktualisKtgHelyAzon { get; set; }

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by OKButton_Click just before closing, so subscribers hear of Cancel too.
        /// </summary>
        public event BezarEventHandler BezarEvent;



        public KoltseghelyekForm() // Poposon megjelenes
        {
            InitializeComponent();

            // A gombok megnyomásait a Billentyukezeles()-ben kezeljük
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            TorlesGomb = TorlesButton;
            FelvitelGomb = FelvitelButton;
            ModositGomb = ModositButton;
            ktghelyekDataGridView.DuplaKattGomb = ModositButton;
            // Non-admins lose edit and delete, and report makers lose adding; both checks apply
            // independently.
            if (!Globalis.Felhasznalo.Admin())
            {
                ModositButton.Enabled = false;
                TorlesButton.Enabled = false;
            }
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                FelvitelButton.Enabled = false;
            }
            AktualisKtgHelyAzon = -1;
        }

        void GridFeltoltese()
        {
            // Reloads the table before querying so the grid shows what a popup or a delete has
            // just saved.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KTGHELY);
            // The anonymous property names become the grid column names, and the column lookups
            // here, in the delete and edit handlers and in the Load handler use them by name, so
            // renaming one breaks those lookups.
            ktghelyekDataGridView.DataSource = Adatbazis.DB.PellaLorBer.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod).
                   Select(k => new { Azon = k.KTGHELYAZON, Kód = k.Kod, Megnevezés = k.KTGNEV });
            ktghelyekDataGridView.Columns["Azon"].Visible = false;
            ktghelyekDataGridView.Columns["Kód"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ktghelyekDataGridView.Focus();
        }

         private void TorlesButton_Click(object sender, EventArgs e)
        {

            // Acts only on exactly one selected row, and only after the user confirms.
            if (ktghelyekDataGridView.SelectedRows.Count != 1) return;

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            try
            {
                // The Azon column is hidden but still carries the cost centre id.
                int koltseghelyAzon = int.Parse(ktghelyekDataGridView.SelectedRows[0].Cells["Azon"].Value.ToString());

                KTGHELY torlendo = Adatbazis.DB.PellaLorBer.KTGHELY.FirstOrDefault(t => t.KTGHELYAZON == koltseghelyAzon);

                // This exception lands in the catch below, which shows the generic message.
                if (torlendo ==null) throw new Exception("Nincs az adatbázisban ilyen azonosító!");

                // Collects every employment, payroll and payroll split that references the cost
                // centre. The section headers are always appended, but any single hit sets
                // vanhivatkozas, which blocks the delete and shows the full list.
                string uzenet = "";
                bool vanhivatkozas = false;
                using (new HourGlass())
                {
                    uzenet += "\n-jogviszonyok:";
                    foreach (JOGVISZONY j in Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => j.KTGHELY == koltseghelyAzon).OrderBy(j => j.SZEMELY.VALLAL.VAzon).
                        ThenBy(j => j.SZEMELY.VEZNEV))
                    {
                        vanhivatkozas = true;
                        uzenet += String.Format("\nvállalat kód: {0}, személy: {1}", Segedeszkoz.VAzonMegjelenitFormara( j.SZEMELY.VAzon),Segedeszkoz.TeljesNev(j.SZEMELY,Segedeszkoz.NevTipus.Mostani));
                    }
                    uzenet += "\n-számfejtések:";
                    foreach (SZAMFEJT sz in Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(sz => sz.KoltsegHely == koltseghelyAzon).OrderBy(sz => sz.GyorsVAzon).
                        ThenBy(sz => sz.NevVezeteknev))
                    {
                        vanhivatkozas = true;
                        uzenet += String.Format("\nvállalat kód: {0}, személy: {1}, hó: {2} ", Segedeszkoz.VAzonMegjelenitFormara(sz.GyorsVAzon), Segedeszkoz.TeljesNev(sz), sz.IDOSZAK .ToString("D2"));
                    }
                    uzenet += "\n-számfejtés felosztás:";
                    // Split rows are reached through their parent payroll records and sorted by
                    // the parent's company id and surname.
                    foreach (SzamfejtFelosztas sz in Adatbazis.DB.PellaLorBer.SZAMFEJT.SelectMany(sz => sz.SzamfejtFelosztas ).Where(sz => sz.KtgHely == koltseghelyAzon).OrderBy(sz => sz.SZAMFEJT.GyorsVAzon).
                        ThenBy(sz => sz.SZAMFEJT.NevVezeteknev))
                    {
                        vanhivatkozas = true;
                        uzenet += String.Format("\nvállalat kód: {0}, személy: {1}, hó: {2} ", Segedeszkoz.VAzonMegjelenitFormara (sz.SZAMFEJT.GyorsVAzon), Segedeszkoz.TeljesNev(sz.SZAMFEJT), sz.SZAMFEJT.IDOSZAK.ToString("D2"));
                    }
                }
                if (vanhivatkozas == true)
                {
                    MsgBox.Show(String.Format( "A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre. {0}",uzenet), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Reached only when nothing references the record; the deletion is saved at once.
                Adatbazis.DB.PellaLorBer.KTGHELY.DeleteObject(torlendo);
                Adatbazis.DB.SaveDB(false, true, false);
            }
            catch (Exception hiba)
            {
                // Any failure, including an unknown id or a failed save, shows the same reference
                // message and logs the exception.
                MsgBox.Show(String.Format("A törlés sikertelen, jogviszony vagy számfejtés hivatkozik a bejegyzésre."), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                log.Error(hiba);                
            }
            // Runs after a delete, a refusal or a failure alike, so the grid is always reloaded
            // once the user has confirmed.
            ktghelyekDataGridView.AllapotElmentese();
            GridFeltoltese();
            ktghelyekDataGridView.AllapotVisszatoltese(true);
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (ktghelyekDataGridView.SelectedRows.Count!=1) return;
            ktgSzerkForm = new KoltseghelyekSzerkForm();
            int i;
            // The id comes from the current row's hidden Azon cell; if parsing fails, i stays 0.
            int.TryParse(ktghelyekDataGridView.CurrentRow.Cells["Azon"].Value.ToString(),out i );
            ktgSzerkForm.AktualisKtgHelyAzonosito = i;
            ktgSzerkForm.BezarEvent += new KoltseghelyekSzerkForm.BezarEventHandler(PopupBezarva);
            // The form stays disabled until the popup raises BezarEvent, which PopupBezarva
            // handles.
            this.Enabled = false;
            OsForm.PopupFormBeallitas(ktgSzerkForm,OsForm.MegjelenitesiMod.Fentrol,false,true);
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            // Unlike ModositButton_Click, no id is passed to the popup.
            ktgSzerkForm = new KoltseghelyekSzerkForm();
            ktgSzerkForm.BezarEvent += new KoltseghelyekSzerkForm.BezarEventHandler(PopupBezarva);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(ktgSzerkForm,OsForm.MegjelenitesiMod.Fentrol,false,true);
        }

        /// <summary>
        /// Handles the popup's BezarEvent for both adding and editing.
        /// </summary>
        void PopupBezarva()
        {
            this.Enabled = true;
            ktghelyekDataGridView.AllapotElmentese();
            GridFeltoltese();
            ktghelyekDataGridView.AllapotVisszatoltese(true);
            this.ActiveControl = ktghelyekDataGridView;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Cancel does the same as OK: it raises BezarEvent and closes the form.
            OKButton.PerformClick();
        }
        private void KoltseghelyekForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese();
            if (this.AktualisKtgHelyAzon != -1)
            {
                foreach (DataGridViewRow r in ktghelyekDataGridView.Rows)
                {

                    // Ids are compared as strings; the first match is selected, made current, and
                    // the search stops.
                    if (r.Cells["Azon"].Value.ToString() == this.AktualisKtgHelyAzon.ToString())
                    {
                        r.Selected = true;
                        this .ktghelyekDataGridView .CurrentCell = r.Cells["Kód"];
                        break;
                    }
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // When nothing is subscribed, the event is skipped and the form only closes.
            if (BezarEvent !=null ) BezarEvent();
            this.Close();
        }

    }
}
