/*
 * Edits one TBELLATAS record in a dialog that is used both to create a new record and to change an
 * existing one, chosen by AktualisTBEllatasAzon before the form loads. On Load the lookup lists
 * are filled first and then the entity is created or fetched and copied into the controls; OK
 * validates, copies the controls back and saves through Adatbazis.DB, while Mégse throws away
 * pending changes. Both exits raise BezarEvent and then close, so the opener can react to the end
 * of editing either way.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class TBellatasokSzerkForm : OsForm
    {
        /// <summary>
        /// Entity shared by loading, saving, the OK and Mégse handlers and code validation; it is
        /// either a fresh entity already added to the context or one read from TBELLATAS.
        /// </summary>
        private TBELLATAS tBEllatas;

        /// <summary>
        /// -1 asks for a new record and must be set before Load runs; after a successful save it
        /// holds the saved code, so the opener can read which record was written.
        /// </summary>
        public int AktualisTBEllatasAzon { get; set; }

        /// <summary>
        /// The event type for our delegate to be invoked when saving succeeded
        /// </summary>
        /// <returns>No param</returns>
        public delegate void BezarEventHandler();

        /// <summary>
        /// Holds any functions that should be called when saving is succeed
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public TBellatasokSzerkForm()
        {
            InitializeComponent();
            // The designer puts "0" into the code box; clearing it makes a new record start with
            // an empty code, which validation then reports as required.
            kodTextBox.Text = "";

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            AltalanosEventekBeallitasa(this);

            // Default is creation mode until the caller sets an existing code.
            AktualisTBEllatasAzon = -1;
        }

        private void TBellatasokSzerkForm_Load(object sender, EventArgs e)
        {
            // The lists must be filled before AdatokBetoltese, because selecting a stored
            // identifier only works on a list that already holds its items.
            ListakBeallitasa();
            if (!AdatokBetoltese())
            {
                // The list that opened this form is enabled again by BezarEvent. The close waits until
                // the form is shown: closing an MDI child inside Load breaks its showing.
                BeginInvoke(new Action(() =>
                {
                    BezarEvent?.Invoke();
                    Close();
                }));
            }
        }

        private void ListakBeallitasa()
        {
            sZJAListaControl.ListaMegadas(new Allando.TBellSZJAKoteles());
            tapJellListaControl.LehetUres = true;
            tapJellListaControl.ListaMegadas(new Allando.TBellTappenzJellege());

            // Only absence codes whose FIZETETT is false are offered, keyed by TAVOKAZ and shown
            // by NEV.
            var tavkodok = from t in Adatbazis.DB.DbGalnoDor.TAVOK where t.FIZETETT == false select t;
            tavKodListaControl.ListaMegadas(tavkodok, "TAVOKAZ", "NEV");

            BevallasKodLista.ListaMegadas(new Allando.TBKif_BevallasKod());

        }

        private Boolean AdatokBetoltese()
        {
            // Reloads TBELLATAS before looking anything up, so the record shown reflects the
            // current stored state.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.TBELLATAS);
            if (AktualisTBEllatasAzon == -1)
            {
                // The new entity joins the context at once; if the dialog is cancelled,
                // MegseButton_Click has to detach it, otherwise a later save would insert it.
                tBEllatas = new TBELLATAS();
                Adatbazis.DB.DbGalnoDor.AddToTBELLATAS(tBEllatas);
                kodTextBox.Enabled = true;
                // Returns early, so a new record keeps the designer defaults in every other
                // control and gets no ValidateChildren call here.
                return true;
            }
            else
            {
                tBEllatas = Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(t => t.ELLAZON == AktualisTBEllatasAzon);
                if (tBEllatas == null)
                {
                    MsgBox.Show("Az adatbázisban a kért objektum nem található!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    return false;
                }
                // An existing record's code cannot be edited, because ELLAZON identifies it.
                kodTextBox.Enabled = false;
                kodTextBox.Value = tBEllatas.ELLAZON.ToString();
            }
            megnevezesTextBox.Text = tBEllatas.ELLNEV;
            megnevezesAngolTextBox.Text = tBEllatas.NevAngol;
            megnevezesNemetTextBox.Text = tBEllatas.NevNemet;
            // A null ELLNYJ shows as "N", the same as false.
            nyKotelesTextBox.Text = tBEllatas.ELLNYJ == true ? "I" : "N";
            if (tBEllatas.ELLADO == Allando.TBellSZJAKoteles.Igen1)
            {
                sZJAListaControl.KivalasztottAzon = Allando.TBellSZJAKoteles.Igen1;
            }
            else
            {
                // Any stored value other than Igen1, null included, is shown as Nem0.
                sZJAListaControl.KivalasztottAzon = Allando.TBellSZJAKoteles.Nem0;
            }
            try
            {
                // A stored identifier the list cannot select throws; the catch hands the control
                // to ErvenytelenDBErtekAll instead of failing the load.
                tavKodListaControl.KivalasztottAzonEx = tBEllatas.TAVOKAZON;
            }
            catch
            {
                ErvenytelenDBErtekAll(tavKodListaControl);
            }
            haviJelSorTextBox.Text = tBEllatas.EBJHSOR;
            try
            {
                tapJellListaControl.KivalasztottAzonEx = tBEllatas.TAPPJELL;
            }
            catch
            {
                ErvenytelenDBErtekAll(tapJellListaControl);
            }
            bevallasTextBox.Text = tBEllatas.BEVKOD;
            BevallasKodLista.KivalasztottAzon = tBEllatas.BevallasKod;

            ValidateChildren(); // Ellenőrzi a beviteli mezőket és ezzel beállítja az errorProvider értékét
            return true;
        }

        private bool AdatokMentese()
        {
            try
            {
                // Parse throws on a non-numeric code, and the catch below turns that into the same
                // error message as a failed save.
                tBEllatas.ELLAZON = Int32.Parse(kodTextBox.Value);
                tBEllatas.ELLNEV = megnevezesTextBox.Text;
                tBEllatas.NevAngol = megnevezesAngolTextBox.Text;
                tBEllatas.NevNemet = megnevezesNemetTextBox.Text;
                tBEllatas.ELLNYJ = nyKotelesTextBox.Text == "I";
                tBEllatas.ELLADO = sZJAListaControl.KivalasztottAzon;
                tBEllatas.TAVOKAZON = tavKodListaControl.KivalasztottAzon;
                tBEllatas.EBJHSOR = haviJelSorTextBox.Text;
                tBEllatas.TAPPJELL = tapJellListaControl.KivalasztottAzon;
                tBEllatas.BEVKOD = bevallasTextBox.Text;
                tBEllatas.BevallasKod = BevallasKodLista.KivalasztottAzon;

                tBEllatas.MODDATE = DateTime.Now;
                tBEllatas.MODNEV = Globalis.Felhasznalo.Nev;

                // Any exception keeps the dialog open and returns false; the inner message is
                // appended when present, otherwise the brackets stay empty.
                Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return false;
            }
            return true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Looks for rows in JOGTBELL and SZTBEL that use this code but belong to a VALLAL
            // other than Globalis.AktualisVAzon; the stored ELLAZON is used, not the value typed
            // into the code box.
            bool b1 = Adatbazis.DB.DbGalnoDor.JOGTBELL.Any(h => h.ELLAZON == tBEllatas.ELLAZON && h.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);
            bool b2 = Adatbazis.DB.DbGalnoDor.SZTBEL.Any(h => h.ELLAZON == tBEllatas.ELLAZON && h.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon);

            if ((b1 || b2) && MsgBox.Show("Erre az elemre már van aktív hivatkozás. Ha megváltoztatja, a változás minden erre hivatkozó tételt érint! Meg kívánja változtatni?", "Figyelem", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No) return;

            // Validation is run again here because the user may press OK without leaving a field,
            // so a field's Validating handler might not have run yet.
            ValidateChildren();
            Control hibasKontrol;
            // A false result from VaneHiba means an error was found; the control it reports goes
            // to HibasKontrolKezeles and nothing is saved.
            if (!VaneHiba(this, errorProviderAll, out hibasKontrol))
            {
                HibasKontrolKezeles(hibasKontrol);
                return;
            }
            if (!AdatokMentese()) return;
            AktualisTBEllatasAzon = tBEllatas.ELLAZON;
            BezarEvent?.Invoke();
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter by accident keeps the form open.
            if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No) return;
            if (tBEllatas != null && tBEllatas.EntityState == EntityState.Added)
            {
                Adatbazis.DB.DbGalnoDor.TBELLATAS.Detach(tBEllatas);
            }
            // StoreWins overwrites edited, still unsaved TBELLATAS entities with the stored
            // values, so cancelled edits do not reach a later SaveDB.
            Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.TBELLATAS);
            BezarEvent?.Invoke();
            Close();
        }

        private void kodTextBox_Validating(object sender, CancelEventArgs e)
        {
            errorProviderAll.SetError(kodTextBox, "");

            int UjTBEllKodInt;
            // An empty or non-integer code fails TryParse and is reported as required.
            if (!Int32.TryParse(kodTextBox.Text, out UjTBEllKodInt))
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
                return;
            }
            int ossz = Adatbazis.DB.DbGalnoDor.TBELLATAS.Where(t => t.ELLAZON == UjTBEllKodInt).Count();
            // A new record clashes with any stored row that has the same code; an existing record
            // clashes only when exactly one row has the code and that code is not its own. For
            // example, while editing 12, typing 15 when 15 exists gives ossz 1 and 12 ≠ 15, so an
            // error is set.
            if ((tBEllatas != null && tBEllatas.EntityState == EntityState.Added && ossz != 0)
                ||
                (tBEllatas != null && tBEllatas.EntityState != EntityState.Added && ossz == 1 && tBEllatas.ELLAZON != UjTBEllKodInt))
            {
                // Only the error provider is set and e.Cancel is never touched, so focus may still
                // leave the box; OK blocks the save through VaneHiba instead.
                errorProviderAll.SetError(kodTextBox, Segedeszkoz.Nevelo(UjTBEllKodInt.ToString(), true) + " " + UjTBEllKodInt + " azonosító már létezik!");
            }

        }

        private void bevallasTextBox_Enter(object sender, EventArgs e)
        {
            // The tooltip opens 150 pixels left of the box and directly under it, at an offset
            // equal to the box height.
            toolTip.Show("Az ellátásnak a kifizetőhelyi elszámoláson szereplő, 6 jegyű kódja.\nEz alapján kerül az ellátás elszámolásra.\nAz apákat 2003-tól megillető munkaidő kedvezményt jelölje 000000-val,\nennek közterhét 000001-vel. E két jogcím a kifizetendő összegben nem jelenik meg,\ncsak a Táh adatszolgáltatásban.", bevallasTextBox, -150, bevallasTextBox.Height);
            bevallasTextBox.Focus();
        }
    }
}
