/*
 * Edits one Biztosito entity held in the shared Adatbazis.DB context, binding its name and address
 * fields to the form's controls. The caller sets AktualisBiztositoAzon before the form loads,
 * where -1 means a new entity is created and added to the context. Load fills the controls and
 * validates them. OK warns about existing references, revalidates, copies the fields back, saves
 * and raises BezarEvent. Cancel drops unsaved changes, and every path that closes the form raises
 * BezarEvent first.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class BiztositokSzerkForm : OsForm
    {
        /// <summary>
        /// The entity is tracked by the shared context, so AdatokMentese only copies fields into it
        /// and SaveDB writes them.
        /// </summary>
        Biztosito biztosito;
        /// <summary>
        /// After a successful save this holds the saved code, so the owner can read which record
        /// was written.
        /// </summary>
        public int AktualisBiztositoAzon { get; set; }
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised before Close on OK, on cancel and on a failed load, so the owner gets one notice
        /// per closing.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public BiztositokSzerkForm()
        {
            InitializeComponent();

            // Clears the designer's "0" so a new record starts empty and the code's Validating
            // handler flags it as required until a number is typed.
            kodTextBox.Text = "";

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);

            AktualisBiztositoAzon = -1; // ez az alapértelmezés, a hívó fogja beállítani ha kell
        }

        private void BiztositokSzerkForm_Load(object sender, EventArgs e)
        {
            ListakBeallitasa();
            if (!AdatokBetoltese())
            {
                // The close waits until the form is shown: closing an MDI child inside Load breaks
                // its showing.
                BeginInvoke(new Action(() =>
                {
                    if (BezarEvent != null)
                    {
                        BezarEvent();
                    }

                    Close();
                }));
            }
        }

        private void ListakBeallitasa()
        {
            koztJellListaControl.AzonositoLatszik = false;
            // Display and key member are both Nev, so the selected item is the name string itself,
            // which is what KOZTER stores.
            koztJellListaControl.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).AsQueryable(), "Nev", "Nev");
        }

        private bool AdatokBetoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Biztosito);

            if (AktualisBiztositoAzon == -1) // új rekord
            {
                biztosito = new Biztosito();
                // The entity joins the context at once, so a cancel must detach it or a later save
                // elsewhere would insert it.
                Adatbazis.DB.PellaLorBer.AddToBiztosito(biztosito);
                kodTextBox.Enabled = true; // mivel a kód bekérése szükséges
                return true;
            }
            else
            {
                biztosito = Adatbazis.DB.PellaLorBer.Biztosito.FirstOrDefault(b => b.Azon == AktualisBiztositoAzon);
                if (biztosito == null)
                {
                    MsgBox.Show("Az adatbázisban a kért objektum nem található", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    return false;
                }
                // An existing record's code is locked, so the duplicate check in
                // kodTextBox_Validating only matters for new records.
                kodTextBox.Enabled = false;
                kodTextBox.Value = biztosito.Azon.ToString();
            }

            // Mezők betöltése
            megnevezesTextBox.Text = biztosito.Nev;
            cimIrszamTextBox.Text = biztosito.IRSZAM;
            cimHelysegTextBox.Text = biztosito.HELYSEG;
            cimKoztTextBox.Text = biztosito.KOZTNEV;
            // A stored value missing from the list throws; the control is then passed to
            // ErvenytelenDBErtekAll instead of aborting the load.
            try { koztJellListaControl.KivalasztottElemEx = biztosito.KOZTER; }
            catch { ErvenytelenDBErtekAll(koztJellListaControl); }
            cimHszTextBox.Text = biztosito.HAZSZAM;
            cimEpuletTextBox.Text = biztosito.EPULET;
            cimLepcsohazTextBox.Text = biztosito.LEPCSO;
            cimEmeletTextBox.Text = biztosito.EMELET;
            cimAjtoTextBox.Text = biztosito.AJTO;

            // Runs the Validating handlers once, so errors show right after loading, for example
            // the empty code of a new record.
            ValidateChildren();

            return true;
        }

        private bool AdatokMentese()
        {
            // Mezők mentése
            try
            {
                // Parse throws on a non-numeric code; the catch below reports that like any save
                // failure.
                biztosito.Azon = Int32.Parse(kodTextBox.Value);
                biztosito.Nev = megnevezesTextBox.Text;
                biztosito.IRSZAM = cimIrszamTextBox.Text;
                biztosito.HELYSEG = cimHelysegTextBox.Text;
                biztosito.KOZTNEV = cimKoztTextBox.Text;
                biztosito.KOZTER = koztJellListaControl.KivalasztottElem;
                biztosito.HAZSZAM = cimHszTextBox.Text;
                biztosito.EPULET = cimEpuletTextBox.Text;
                biztosito.LEPCSO = cimLepcsohazTextBox.Text;
                biztosito.EMELET = cimEmeletTextBox.Text;
                biztosito.AJTO = cimAjtoTextBox.Text;

                // Módosítás eseteinek kezelése
                biztosito.MODDATE = DateTime.Now;
                biztosito.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true);
            }
            catch (Exception ex)
            {
                // The inner exception's message goes in the parentheses, which stay empty when
                // there is none.
                MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // van-e már hivatkozás az elemre?
            var Van_hivatkozas = Adatbazis.DB.PellaLorBer.SZEJUT.Any(ej => ej.Biztosito == biztosito.Azon && ej.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon != Globalis.AktualisVAzon)
                | Adatbazis.DB.PellaLorBer.EGYEBJUT.Any(ej => ej.Biztosito == biztosito.Azon);
            // The bitwise | runs both Any queries before the result is used, so both tables are
            // always checked.
            if (Van_hivatkozas && MsgBox.Show("Erre az elemre már van aktív hivatkozás. Ha megváltoztatja, a változás minden erre hivatkozó tételt érint! Meg kívánja változtatni?", "Figyelem", MsgButtons.YesNo, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.No)
            {
                return;
            }

            // Revalidates so that a code typed after loading is checked again; VaneHiba returns
            // false when an error exists and hands back the faulty control.
            ValidateChildren();

            Control hibasControl;
            if (!VaneHiba(this, errorProviderAll, out hibasControl))
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }

            if (!AdatokMentese())
            {
                return;
            }

            AktualisBiztositoAzon = biztosito.Azon;

            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            // Detaching a still-Added entity keeps it out of later saves; the StoreWins refresh
            // then overwrites unsaved edits on tracked entities with database values.
            if (biztosito != null && biztosito.EntityState == EntityState.Added)
            {
                Adatbazis.DB.PellaLorBer.Biztosito.Detach(biztosito);
            }
            Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.Biztosito);

            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        private void kodTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int UjBiztositoKodInt;

            errorProviderAll.SetError(kodTextBox, "");

            // Empty text fails to parse, which makes the code mandatory.
            if (!Int32.TryParse(kodTextBox.Text, out UjBiztositoKodInt))
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
                return;
            }

            int DuplaAzon = Adatbazis.DB.PellaLorBer.Biztosito.Where(b => b.Azon == UjBiztositoKodInt).Count();

            // Example: new record, typed 5, a record with code 5 exists, so DuplaAzon is 1 and the
            // error is set. Editing record 5 and keeping 5 gives no error, because Azon equals the
            // typed value.
            if ((biztosito != null && biztosito.EntityState == EntityState.Added && DuplaAzon != 0) ||
                (biztosito != null && biztosito.EntityState != EntityState.Added && DuplaAzon == 1 && biztosito.Azon != UjBiztositoKodInt))
            {
                errorProviderAll.SetError(kodTextBox, Segedeszkoz.Nevelo(UjBiztositoKodInt.ToString(), true) + " " + UjBiztositoKodInt.ToString() + " azonosító már létezik!");
            }
        }

        private void cimIrszamTextBox_Validated(object sender, EventArgs e)
        {
            // Validated fires only when validation was not cancelled, and HelysegIrszambol
            // receives the postal code and the locality box.
            HelysegIrszambol(cimIrszamTextBox.Text, cimHelysegTextBox);
        }
    }
}
