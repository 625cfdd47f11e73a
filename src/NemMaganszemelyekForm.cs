/*
 * Lists the NemMaganszemely records in a read-only grid sorted by Kod, lets the user add, edit or
 * delete them through NemMaganszemelyekSzerkForm, and builds an RTF certificate for the selected
 * record. GridFeltoltese rebuilds the rows from the database and stores each entity in its row's
 * Tag, which the other handlers read the selection from. Each editing action disables this form,
 * shows a popup and waits for it, then rebuilds the grid between AllapotElmentese and
 * AllapotVisszatoltese. AktualisID carries the chosen record's ID to whoever handles BezarEvent,
 * with -1 meaning none.
 */
using Ionic.Zip;
using System;
using ClassExtensions;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.Reflection;
using log4net;
using log4net.Repository.Hierarchy;
using System.Data.Objects.DataClasses;
using System.Data;

namespace Ber
{
    public partial class NemMaganszemelyekForm : OsForm
    {
        #region Változók
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by both OK and Kilép right before Close, so a subscriber can read AktualisID: OK
        /// leaves the chosen ID there, Kilép resets it to -1.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// When set to a record ID before the form loads, Load selects that record's row on the
        /// first fill.
        /// </summary>
        public int AktualisID
        { get; set; }

        #endregion

        #region Alapműveletek

        /// <summary>
        /// Konstruktor
        /// --------------------------------
        /// Bejövő paraméter: true = Választ (Enter) gomb is megjelenik  /  false= nincs "Válasszt" gomb
        /// </summary>
        public NemMaganszemelyekForm(bool KellValsztGomb = true)
        {
            InitializeComponent();
            // Lets the base form route Esc, T, F and M keys to the buttons assigned below.
            this.BillentyukezelesOsFormon = true;

            this.EscGomb = MegseButton;
            this.TorlesGomb = TorlesButton;
            this.FelvitelGomb = FelvitelButton;
            this.ModositGomb = ModositButton;

            // A double-click on a row acts like the Módosítás button.
            this.GridView.DuplaKattGomb = ModositButton;

            // For users flagged Riportkeszito, the add, edit and delete buttons are disabled.
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                this.FelvitelButton.Enabled = false;
                this.ModositButton.Enabled = false;
                this.TorlesButton.Enabled = false;
            }

            // When false, OK is hidden and neither Enter nor Ctrl+Enter is bound to it.
            if (KellValsztGomb)
            {
                this.CtrlEnterGomb = OKButton;
                this.EnterGomb = OKButton;
            }
            else
            {
                this.OKButton.Visible = false;
            }

            AktualisID = -1;
        }

        /// <summary>
        /// Tábla feltöltése
        /// </summary>
        private void GridFeltoltese(int AktualisID = -1)
        {

            try
            {

                // The NemMaganszemely set is reloaded before reading, so the rows reflect what the
                // edit form or a delete saved.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.NemMaganszemely);

                GridView.Rows.Clear();
                var lista = Adatbazis.DB.vallalat.NemMaganszemely;
                int index = -1;
                // Rows are added in Kod order, and index records the row whose entity ID equals
                // the parameter. For example, with Kods 1, 2, 3 and AktualisID matching Kod 3,
                // index becomes 2.
                foreach (var adat in lista.OrderBy(m => m.Kod))
                {
                    int aktIndex = GridView.Rows.Add(new object[] {adat.Kod, adat.Tipus, adat.Nev, Segedeszkoz.AdoszamFormazasa(adat.Adoszam), Segedeszkoz.TeljesCim(adat) });
                    GridView.Rows[aktIndex].Tag = adat;
                    if (adat.ID == AktualisID) index = aktIndex;
                }
                

                // CurrentCell is set as well as Selected because every handler reads the selection
                // through CurrentCell.
                if (index != -1) { GridView.Rows[index].Selected = true; GridView.CurrentCell = GridView.Rows[index].Cells[0]; }
            }
            catch (Exception ex)
            {
                // On failure the grid may be left partly filled; the error is logged and shown,
                // not rethrown.
                log.Error(ex);
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!", "Hiba!");
            }


            GridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {

            // With no current row, AktualisID keeps its earlier value, so the caller may still
            // receive the preselected ID or -1.
            if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
            {
                AktualisID = ((NemMaganszemely)GridView.CurrentCell.OwningRow.Tag).ID;
            }

            if (BezarEvent != null) BezarEvent();
            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisID = -1;
            if (BezarEvent != null) BezarEvent();
            this.Close();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null) return;
            // The default button is the second one, so pressing Enter does not delete.
            if (MsgBox.Kerdes("Biztosan törli?", "Törlés", MessageBoxDefaultButton.Button2) !=
                MsgBoxDialogResult.Yes) return;

            try
            {
                Adatbazis.DB.PellaLorBer.NemMaganszemely.DeleteObject((NemMaganszemely)GridView.CurrentCell.OwningRow.Tag);
                Adatbazis.DB.SaveDB();
            }
            catch (Exception ex)
            {
                // Even after a failed delete, the grid is still rebuilt below.
                MsgBox.Hiba("A törlés sikertelen!", ex);
            }

            // GridFeltoltese is called without an ID here, so it selects nothing; the restore call
            // puts back the grid state saved before Rows.Clear.
            GridView.AllapotElmentese();
            GridFeltoltese();
            GridView.AllapotVisszatoltese();

        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {

            NemMaganszemelyekSzerkForm rF = new NemMaganszemelyekSzerkForm();

            // This form stays disabled until VarAmigKeszenlesz returns, so the grid cannot change
            // while the popup is open.
            this.Enabled = false;
            PopupFormBeallitas(rF, MegjelenitesiMod.Lentrol, false);
            rF.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();

            GridView.AllapotElmentese();
            GridFeltoltese();
            GridView.AllapotVisszatoltese();
        }

        private void ModositButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null) return;

            // The selected entity is handed to the edit form through AktualisElem.
            NemMaganszemelyekSzerkForm rF = new NemMaganszemelyekSzerkForm() {  AktualisElem = (NemMaganszemely)GridView.CurrentCell.OwningRow.Tag };

            this.Enabled = false;
            PopupFormBeallitas(rF, MegjelenitesiMod.Lentrol, false);
            rF.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();

            GridView.AllapotElmentese();
            GridFeltoltese();
            GridView.AllapotVisszatoltese();
        }


        private void NemMaganszemelyekForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese(AktualisID);
        }

        #endregion

        private void IgazolasButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null) return;

            NemMaganszemely adat = (NemMaganszemely)GridView.CurrentCell.OwningRow.Tag;

            var fajlnev = "";
            RTFRiportEgyszeru Rtf;
            // For the Tarsashsaz type, the template gets the summed Alap and Osszeg of all items;
            // other types get only the summed Alap. For example, items with Alap 100 and 50 give
            // 150.
            if (adat.Tipus == Allando.NemMaganszemelyTipus.Tarsashsaz)
            {
                Rtf = new RTFRiportEgyszeru("tarsashaznak_kifizetett_jovedelem_igazolas.rtf");
                Rtf.MezoHozzaad("JOVEDELM", adat.NemMaganszemelyTetel.Sum(t=>t.Alap).toStringHu());
                Rtf.MezoHozzaad("SZJA", adat.NemMaganszemelyTetel.Sum(t => t.Osszeg).toStringHu());
                // The output name combines the record's name, tax number and today's date as
                // yyyyMMdd.
                fajlnev = "igazolas_tarsashaznak_kifizetett_jovedelemrol_" + adat.Nev + "_" + adat.Adoszam + "_" + DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                Rtf = new RTFRiportEgyszeru("igazolás katás kifizetésről.rtf");
                Rtf.MezoHozzaad("KATA_ADOALAP", adat.NemMaganszemelyTetel.Sum(t => t.Alap).toStringHu());
                fajlnev = "igazolás_katas_kifizetesrol_" + adat.Nev + "_" + adat.Adoszam + "_" + DateTime.Now.ToString("yyyyMMdd");
            }
            

            // Name, address and formatted tax number are filled in for both templates.
            Rtf.MezoHozzaad("NM_NEV", adat.Nev);
            Rtf.MezoHozzaad("NM_CIM", Segedeszkoz.TeljesCim(adat));
            Rtf.MezoHozzaad("NM_ADOSZAM", Segedeszkoz.AdoszamFormazasa(adat.Adoszam));
                        
            RTFViewerForm frm = new RTFViewerForm(fajlnev);
            frm.RTFViewer.Riport = Rtf;

            this.Enabled = false;
            PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false);
            // Betolt runs after the popup is set up and before the wait.
            frm.RTFViewer.Betolt(true);
            frm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();
        }

        private void NemMaganszemelyekForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return; e.Handled = true;

            if (e.KeyCode == Keys.I)
            { IgazolasButton.PerformClick(); return; }

            e.Handled = false;
        }

        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null) return;

            // The certificate button is enabled when the selected record is of the Tarsashsaz
            // type.
            if (((NemMaganszemely)GridView.CurrentCell.OwningRow.Tag).Tipus == Allando.NemMaganszemelyTipus.Tarsashsaz)
            {
                IgazolasButton.Enabled = true;
            }
                
        }
    }

}
