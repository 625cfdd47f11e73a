/*
 * Edits one company master record (a VALLAL entity) and its primary bank account (a BANKSZAM row)
 * through the shared Entity Framework context Adatbazis.DB.PellaLorBer. The constructor fills the
 * pick lists first, then AdatokBetoltese either adds a new VALLAL to the context (empty
 * identifier) or copies an existing one into the controls. Validating and Validated handlers mark
 * errors on errorProviderAll and show, hide or refill dependent fields. On OK, okButton_Click
 * validates and calls AdatokMentese, which copies every control back onto the entities and saves;
 * for a new company it also clones the sample company's NAPTAR and KontirElemAdat rows, then
 * BezarEvent is raised. On Cancel, megseButton_Click detaches an unsaved new entity and refreshes
 * VALLAL and BANKSZAM from the store, so the shared context keeps no edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber {
    /// <summary>
    /// Form for creating or editing one company; the entity being edited lives in vallalat and is
    /// tracked by the application-wide context, so anything left in it affects later saves
    /// elsewhere.
    /// </summary>
    public class CegTorzsForm : OsForm
    {
        /// <summary>
        /// Entity being edited: added to the context for a new company in AdatokBetoltese, looked
        /// up again in AdatokMentese for an existing one, and passed to BankForm for extra bank
        /// accounts.
        /// </summary>
        private VALLAL vallalat;
        private System.ComponentModel.IContainer components;
        private Button megseButton;
        private Button okButton;
        private ListaUserControl atalfelszvegListaUserControl;
        private MaskedTextBox felszdatumTextBox;
        private Label label96;
        private Label label97;
        private Label label98;
        private ListaUserControl naptarhasznListaUserControl;
        private Label naptarhaszLabel;
        private MaskedTextBox maxtuloraTextBox;
        private MaskedTextBox betegszabiTextBox;
        private Label maxtuloraLabel;
        private Label label100;
        private ListaUserControl mepListaUserControl;
        private ListaUserControl tbkifhelyListaUserControl;
        private ListaUserControl valltipListaUserControl;
        private ListaUserControl lKoztJellListaControl;
        private ListaUserControl koztJellListaControl;
        private MaskedTextBox lCimIrszamTextBox;
        private ChooseBox vaneLevCimTextBox;
        private MaskedTextBox lCimAjtoTextBox;
        private MaskedTextBox cimAjtoTextBox;
        private Label levelezesicimLabel;
        private Label label49;
        private Label label13;
        private TextBox lCimEmeletTextBox;
        private TextBox cimEmeletTextBox;
        private Label label48;
        private Label label12;
        private TextBox lCimLepcsohazTextBox;
        private TextBox cimLepcsohazTextBox;
        private Label label47;
        private Label label11;
        private TextBox lCimEpuletTextBox;
        private TextBox cimEpuletTextBox;
        private Label label46;
        private Label label10;
        private TextBox lCimHszTextBox;
        private TextBox cimHszTextBox;
        private Label label45;
        private Label label9;
        private Label label44;
        private Label label5;
        private TextBox lCimKoztTextBox;
        private TextBox cimKoztTextBox;
        private Label label43;
        private Label label6;
        private TextBox lCimHelysegTextBox;
        private TextBox cimHelysegTextBox;
        private Label label42;
        private Label label7;
        private Label label41;
        private Label label8;
        private MaskedTextBox tbTorzsSzamTextBox;
        public MaskedTextBox ugyfelazonTextBox;
        private Label label29;
        private TextBox emailTextBox;
        private Label label28;
        private TextBox kshTextBox;
        private Label label27;
        private Label label26;
        private TextBox ugyintezoTextBox;
        private Label label25;
        private TextBox egeszsegbiztnyilvTextBox;
        private Label label24;
        private Label label23;
        private TextBox tbFolyoSzamlTextBox;
        private Label label22;
        private Label label21;
        private Label label20;
        private MaskedTextBox alakDatumTextBox;
        private Label label19;
        private MaskedTextBox adoSzamTextBox;
        private Label label17;
        private MaskedTextBox szamlaSzamTextBox;
        private Label label16;
        private Label label15;
        private Label label4;
        private TextBox nevTextBox;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private Label labelFH56;
        private TextBox telefonTextBox;
        private ListaUserControl ktghelyListaControl;
        private TextBox mjNevTextBox;
        private Label label35;
        private TextBox mjBeosztTextBox;
        private Label label39;
        private GroupBoxControl groupBoxControl1;
        private TextBox szamlavezetoTextBox;
        private ListaUserControl kodListaUserControl;
        private MaskedTextBox cimIrszamTextBox;
        private ListaUserControl AdofizetesModjaLista;
        private Label label14;
        private Label TBJ56AListaLabel;
        private ListaUserControl TBJ56AListaUserControl;
        private Label Tbj56AAllamLabel;
        private TextBox Tbj56AAzonositoTextBox;
        private Label Tbj56AAzonositoLabel;
        private TabForwardTextBox tabForwardTextBox1;
        private Label label30;
        private ChooseBox bevallasChBox;
        private Label ellenjegyzNeveLabel;
        private TabForwardTextBox tabForwardTextBox2;
        private TextBox ellenjegyzNeveTextBox;
        private Label ellenjegyzIgszamLabel;
        private TextBox ellenjegyzIgszamTextBox;
        private Label ellenjegyzAdoszLabel;
        private TextBox ellenjegyzAdoszTextBox;
        private ListaUserControl Tbj56AAllamListaControl;
        private MaskedTextBox CegjegyzekszamTextBox;
        private Label label31;
        private Button TovabbiSzlaSzamButton;
        private TabForwardTextBox tabForwardTextBox3;
        private TextBox munkjTelefonTextBox;
        private Label label32;
        private Label label34;
        private TextBox munkJemailTextBox;
        private TabForwardTextBox tabForwardTextBox4;
        private ChooseBox FelosztasMasolasChBox;
        private Label FelosztasMasolasLabel;
        private Label label18;
        private TextBox ugyintezoEMailTextBox;
        private Label label33;
        private MaskedTextBox RNYTextBox;

        /// <summary>
        /// Identifier of the company after a successful save, so a caller can pick up the
        /// identifier of a newly created company once BezarEvent fires.
        /// </summary>
        public string CegTorzsAktualisVAzon
        {
            get
            {
                return CegTorzsAktVAzon;
            }
        }

        /// <summary>
        /// Empty string means "new company"; AdatokMentese overwrites it with the saved entity's
        /// VAzon only after SaveDB succeeds.
        /// </summary>
        private string CegTorzsAktVAzon = ""; // a létrejött ceg azonosítója
        /// <summary>
        /// Raised after a successful save and also on cancel, before the form closes; the caller
        /// uses it to react to the form closing.
        /// </summary>
        public event BezarEventHandler BezarEvent; // ez hívja meg a Form a OK gobra kattintás után
        public delegate void BezarEventHandler();

        public CegTorzsForm(string VAzon)
        {

            InitializeComponent();

            // Ctrl+Enter triggers OK and Esc triggers Cancel through the base form's key handling.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = okButton;
            EscGomb = megseButton;
            // A null identifier is treated like an empty one, which selects new-record mode in
            // AdatokBetoltese and AdatokMentese.
            CegTorzsAktVAzon = VAzon == null ? "" : VAzon.Trim(); // ha ures akkor uj rekord

            ListakBeallitasa();
            AltalanosEventekBeallitasa(this);


            // Runs after AltalanosEventekBeallitasa so that any TextBoxs_Enter subscription on
            // kshTextBox is removed; removing a handler that is not attached does nothing.
            // kshTextBox_Enter then handles entry into this box by itself.
            kshTextBox.Enter -= new EventHandler(TextBoxs_Enter);
            // In single-company mode the identifier is fixed to "001" and cannot be typed; this
            // happens before loading, so an existing record's identifier still overwrites it.
            if (Globalis.Tulajdonos.Egyceges)
            {
                ugyfelazonTextBox.Text = "001";
                ugyfelazonTextBox.ReadOnly = true;
            }
            // Lists must already be filled by ListakBeallitasa, because loading selects stored
            // values in them. The bool result is not used, so the form opens even when the record
            // was not found.
            AdatokBetoltese();
            // For an existing company AdatokBetoltese disables the identifier box, so focus goes
            // to the name instead.
            if (ugyfelazonTextBox.Enabled)
            {
                ugyfelazonTextBox.Focus();
            }
            else
            {
                nevTextBox.Focus();
            }
        }

        /// <summary>
        /// Supplies the item sources for every list control; it runs before AdatokBetoltese, which
        /// selects stored values in these controls.
        /// </summary>
        private void ListakBeallitasa()
        {
            // Vállalkozás típusa
            valltipListaUserControl.ListaMegadas(new Allando.VallalkozasTipusa());

            // Hides the identifier column in the cost-centre list and shows only the description.
            ktghelyListaControl.AzonositoLatszik = false;
            ktghelyListaControl.ListaMegadas(new Allando.KoltseghelyTipusa());

            // TB kifízetőhely
            tbkifhelyListaUserControl.ListaMegadas(new Allando.TBKifizetoHely());
            // Default TB payer selection for a new company; when an existing record loads, its
            // stored TBKIFHELY replaces it.
            tbkifhelyListaUserControl.KivalasztottAzon = (string)Allando.TBKifizetoHely.NemN;

            // Felszámolás alapja
            atalfelszvegListaUserControl.ListaMegadas(new Allando.FelszamolasTipus());

            // Naptár használata
            naptarhasznListaUserControl.ListaMegadas(new Allando.NaptarTipus());

            // Felszámolás kód
            kodListaUserControl.ListaMegadas(new Allando.FelszamolasKod());

            // Adófizetés módja
            AdofizetesModjaLista.ListaMegadas(new Allando.AdofizetesModja());

            // MEP
            mepListaUserControl.ListaMegadas(CSVReader.MEP.AsQueryable(), "MEPAZON", "MEPBANKN");

            // Közterület jellege
            koztJellListaControl.AzonositoLatszik = false;
            // The street-type list uses the name as both key and display text, and AdatokBetoltese
            // and AdatokMentese go through KivalasztottElem rather than KivalasztottAzon.
            koztJellListaControl.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).AsQueryable(), "Nev", "Nev");

            lKoztJellListaControl.AzonositoLatszik = false;
            // The mailing-address street-type list gets its own sorted copy from the same source,
            // so the two selections stay independent.
            lKoztJellListaControl.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).AsQueryable(), "Nev", "Nev");

            // Tbj.56/A
            TBJ56AListaUserControl.ListaMegadas(new Allando.Tbj56A());
            Tbj56AAllamListaControl.ElobbErtek = true;
            // Countries are sorted by name and keyed by their ISO 3166 code, which is what is
            // stored in TBj56AAllam.
            Tbj56AAllamListaControl.ListaMegadas(CSVReader.Orszag.OrderBy(o => o.AllamNev).AsQueryable(), "ISO3166", "AllamNev");

            // The demo edition may not rename the company, so the name box is read-only; other
            // fields stay editable.
            if (Globalis.Tulajdonos.Demo) // A Demo nem változtathatja a céget. Ezért a név mező ReadOnly
            {
                nevTextBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// A form-on megjelenő ügyfél adatok hozzáadása a listán az ügyfél vagy hozzáadásakor, vagy adatmódosításkor.
        /// </summary>
        private bool AdatokBetoltese()
        {
            // Uses the same shared context instance that AdatokMentese and megseButton_Click use,
            // so the entity attached here is the one saved or discarded later.
            PellaLorBerEntities context = Adatbazis.DB.PellaLorBer;

            // Ujratolt is called on the VALLAL set before the lookup below, so the record is read
            // in its current stored state.
            Adatbazis.DB.Ujratolt(context.VALLAL);

            string VAzonAdatbazisforma = Ber.Segedeszkoz.VAzonAdatbazisFormara(CegTorzsAktVAzon);
            // New-record branch: the entity gets only a provisional identifier here; AdatokMentese
            // sets the real VAzon from the identifier box after checking for duplicates.
            if (CegTorzsAktVAzon == "") // Új rekord hozzáadása
            {
                vallalat = new VALLAL() { VAzon = VAzonAdatbazisforma };
                // The entity is added to the context now, so its EntityState is Added;
                // AdatokMentese and megseButton_Click use that state to tell new from existing.
                context.AddToVALLAL(vallalat);
                // A new company starts with a maximum of 250 overtime hours, written with
                // Hungarian number formatting and no decimals; the other fields keep their
                // designer defaults.
                maxtuloraTextBox.Text = 250m.toStringHu(0);
                return true;
            }

            vallalat = context.VALLAL.FirstOrDefault(v => v.VAzon == VAzonAdatbazisforma);
            // With no matching record the method shows an error and returns false, leaving
            // vallalat null and the controls empty.
            if (vallalat == null)
            {
                MsgBox.Show("Az adatbázisban a kért objektum nem található!", "Hiba!", MsgButtons.OK,
                    MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }

            // The identifier is the record key, so it cannot be changed for an existing company;
            // this also makes the constructor focus the name box.
            ugyfelazonTextBox.Enabled = false;

            ugyfelazonTextBox.Text = Ber.Segedeszkoz.VAzonMegjelenitFormara(CegTorzsAktVAzon);
            nevTextBox.Text = vallalat.VNEV;
            try
            {
                // Each list selection sits in its own try/catch: if the stored value cannot be
                // selected, the control gets an error mark instead of loading stopping. The mark
                // is on errorProviderAll, the provider okButton_Click checks, and the remaining
                // fields still load.
                valltipListaUserControl.KivalasztottAzonEx = vallalat.VTIPUS;
            }
            catch { ErvenytelenDBErtek(valltipListaUserControl); }
            CegjegyzekszamTextBox.Text = vallalat.Cegjegyzekszam ?? "";
            // The primary account is the first BANKSZAM row of this company whose NemElsodleges
            // flag is null or false; other accounts are edited in BankForm.
            BANKSZAM gyszeml = context.BANKSZAM.FirstOrDefault(v => v.VAzon == vallalat.VAzon && (v.NemElsodleges == null || v.NemElsodleges == false));
            if (gyszeml != null)
            {
                szamlavezetoTextBox.Text = gyszeml.BANKNEV;
                szamlaSzamTextBox.Text = gyszeml.SZAMLASZAM ?? "";
            }

            cimIrszamTextBox.Text = vallalat.IRSZAM ?? "";
            cimHelysegTextBox.Text = vallalat.HELYSEG;
            cimKoztTextBox.Text = vallalat.UTCA;
            try
            {
                koztJellListaControl.KivalasztottElemEx = vallalat.KOZTER;
            }
            catch { ErvenytelenDBErtek(koztJellListaControl); }
            cimHszTextBox.Text = vallalat.HAZSZAM;
            cimEpuletTextBox.Text = vallalat.EPULET;
            cimLepcsohazTextBox.Text = vallalat.LEPCSO;
            cimEmeletTextBox.Text = vallalat.EMELET;
            cimAjtoTextBox.Text = vallalat.AJTO ?? "";

            // Mailing-address fields are enabled and filled only when VANLEVCIM is true; otherwise
            // they keep their disabled designer state. Setting the switch to "I" also fires
            // vaneLevCimTextBox_TextChanged, which enables the same controls.
            if (vallalat.VANLEVCIM == true)
            {
                vaneLevCimTextBox.Text = "I";
                lCimAjtoTextBox.Enabled = true;
                lCimEmeletTextBox.Enabled = true;
                lCimEpuletTextBox.Enabled = true;
                lCimHelysegTextBox.Enabled = true;
                lCimHszTextBox.Enabled = true;
                lCimIrszamTextBox.Enabled = true;
                lCimKoztTextBox.Enabled = true;
                lCimLepcsohazTextBox.Enabled = true;
                lKoztJellListaControl.Enabled = true;
                lCimIrszamTextBox.Text = vallalat.LIRSZAM ?? "";
                lCimHelysegTextBox.Text = vallalat.LHELYSEG;
                lCimKoztTextBox.Text = vallalat.LUTCA;
                try
                {
                    lKoztJellListaControl.KivalasztottElemEx = vallalat.LKOZTER;
                }
                catch { ErvenytelenDBErtek(lKoztJellListaControl); }
                lCimHszTextBox.Text = vallalat.LHAZSZAM;
                lCimEpuletTextBox.Text = vallalat.LEPULET;
                lCimLepcsohazTextBox.Text = vallalat.LLEPCSO;
                lCimEmeletTextBox.Text = vallalat.LEMELET;
                lCimAjtoTextBox.Text = vallalat.LAJTO ?? "";
            }
            adoSzamTextBox.Text = vallalat.ADOSZAM ?? "";
            tbTorzsSzamTextBox.Text = vallalat.TBTORZSSZ ?? "";
            try
            {
                mepListaUserControl.KivalasztottAzonEx = vallalat.MEP;
            }
            catch { ErvenytelenDBErtek(mepListaUserControl); }

            kshTextBox.Text = vallalat.KSHSZAM;
            telefonTextBox.Text = vallalat.TELEFON;
            ugyintezoTextBox.Text = vallalat.UGYINT;
            munkjTelefonTextBox.Text = vallalat.MunkaltatoiJogkTelefon;
            munkJemailTextBox.Text = vallalat.MunkaltatoiJogkEMail;
            try
            {
                tbkifhelyListaUserControl.KivalasztottAzonEx = vallalat.TBKIFHELY;
            }
            catch { ErvenytelenDBErtek(tbkifhelyListaUserControl); }
            try
            {
                ktghelyListaControl.KivalasztottAzonEx = vallalat.KELLKTG;
            }
            catch { ErvenytelenDBErtek(ktghelyListaControl); }
            // Stored booleans map to the ChooseBox letters "I" and "N"; a null
            // KtghelyFelosztasMasolas shows as "N".
            FelosztasMasolasChBox.Text = vallalat.KtghelyFelosztasMasolas == true ? "I" : "N";
            tbFolyoSzamlTextBox.Text = vallalat.TBFOLYO;
            RNYTextBox.Text = vallalat.RNY ?? "";
            betegszabiTextBox.Text = vallalat.BETSZABSZ.toStringHu(0);
            alakDatumTextBox.Text = vallalat.ALAKUL.toStringSpecHu();
            try
            {
                // NAPTARKUL is numeric in the entity, so it is turned into text to match the list
                // keys.
                naptarhasznListaUserControl.KivalasztottAzonEx = vallalat.NAPTARKUL.ToString();
            }
            catch { ErvenytelenDBErtek(naptarhasznListaUserControl); }

            maxtuloraTextBox.Text = vallalat.MAXTORA.ToString();
            egeszsegbiztnyilvTextBox.Text = vallalat.EBNYILV;
            try
            {
                atalfelszvegListaUserControl.KivalasztottAzonEx = vallalat.FELVEG;
            }
            catch { ErvenytelenDBErtek(atalfelszvegListaUserControl); }

            try
            {
                kodListaUserControl.KivalasztottAzonEx = vallalat.FELSZKOD.ToString();
            }
            catch { ErvenytelenDBErtek(kodListaUserControl); }


            try
            {
                AdofizetesModjaLista.KivalasztottAzonEx = vallalat.AdofizetesModja.ToString();
            }
            catch { ErvenytelenDBErtek(AdofizetesModjaLista); }

            felszdatumTextBox.Text = vallalat.CEGVEGE.toStringSpecHu();

            emailTextBox.Text = vallalat.EMAIL;
            ugyintezoEMailTextBox.Text = vallalat.UgyintezoEmail;
            mjNevTextBox.Text = vallalat.MJNEV;
            mjBeosztTextBox.Text = vallalat.MJBEOSZT;

            try
            {
                TBJ56AListaUserControl.KivalasztottAzonEx = vallalat.TBj56ATipus.ToString();
            }
            catch { ErvenytelenDBErtek(TBJ56AListaUserControl); }
            Tbj56AAzonositoTextBox.Text = vallalat.TBj56AAzonosito;
            try
            {
                Tbj56AAllamListaControl.KivalasztottAzonEx = vallalat.TBj56AAllam;
            }
            catch { ErvenytelenDBErtek(Tbj56AAllamListaControl); }
            // VanBevEllenjegyz is read without a null check; setting the box fires
            // bevallasChBox_TextChanged, which shows or hides the countersigner fields.
            bevallasChBox.Text = vallalat.VanBevEllenjegyz ? "I" : "N";
            ellenjegyzNeveTextBox.Text = vallalat.BevEllenjegyzNev;
            ellenjegyzAdoszTextBox.Text = vallalat.BevEllenjegyzAdoszm;
            ellenjegyzIgszamTextBox.Text = vallalat.BevEllenjegyzIgszam;

            // Runs the validation handlers on the loaded values, so error marks, the tax-payment
            // options tied to the company type, and the dependent cost-centre and Tbj fields match
            // the record.
            ValidateChildren();
            // Called directly because the handler uses neither argument; when the stored flag is
            // false no TextChanged fires, and this call still makes the letter and enabled state
            // of the mailing fields agree.
            vaneLevCimTextBox_TextChanged(null, null);
            return true;
        }

        /// <summary>
        /// A form-ra rögzítet ügyfél adatok mentése
        /// </summary>
        private bool AdatokMentese()
        {
            // Copies every control back onto vallalat and the primary BANKSZAM row, then saves
            // once; it returns false and leaves the entities in the context if the identifier is
            // taken or the save throws.
            PellaLorBerEntities context = Adatbazis.DB.PellaLorBer;

            try
            {
                bool ujugyfelmod = true; // Ha új ügyfél vagy akkor igaz egyébként hamis
                // Only an entity already tracked in a state other than Added counts as existing; a
                // null vallalat also takes the new-company path.
                if (vallalat != null && vallalat.EntityState != EntityState.Added)
                {
                    ujugyfelmod = false;
                }

                // The typed identifier is converted to its database form before any lookup, the
                // same conversion AdatokBetoltese applies to CegTorzsAktVAzon.
                string VAzonNormalizalt = Ber.Segedeszkoz.VAzonAdatbazisFormara(ugyfelazonTextBox.Text);
                if (ujugyfelmod)
                {
                    VALLAL letezoVallalat = context.VALLAL.FirstOrDefault(v => v.VAzon == VAzonNormalizalt);
                    // An existing row with the same VAzon blocks creation; the message names the
                    // company that holds the code, and focus goes back to the identifier box.
                    if (letezoVallalat != null)
                    {
                        MsgBox.Show("Egyszer már fel lett véve a(z) " + ugyfelazonTextBox.Text + " kóddal egy " + letezoVallalat.VNEV + " nevű cég.\nKérem válasszon másik kódot.", "Figyelem!",
                        MsgButtons.OK, MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                        ugyfelazonTextBox.Focus();
                        return false;
                    }
                    vallalat.VAzon = VAzonNormalizalt;
                }
                else
                {
                    // In edit mode the identifier box is disabled and holds the loaded value, so
                    // this finds the same record that was loaded.
                    vallalat = context.VALLAL.FirstOrDefault(v => v.VAzon == VAzonNormalizalt);
                }

                vallalat.VNEV = nevTextBox.Text.Trim();
                vallalat.VTIPUS = valltipListaUserControl.KivalasztottAzon;

                vallalat.Cegjegyzekszam = CegjegyzekszamTextBox.Text;
                vallalat.IRSZAM = cimIrszamTextBox.Text;
                vallalat.HELYSEG = cimHelysegTextBox.Text.Trim();
                vallalat.UTCA = cimKoztTextBox.Text.Trim();
                vallalat.KOZTER = koztJellListaControl.KivalasztottElem;
                vallalat.HAZSZAM = cimHszTextBox.Text.Trim();
                vallalat.EPULET = cimEpuletTextBox.Text.Trim();
                vallalat.LEPCSO = cimLepcsohazTextBox.Text.Trim();
                vallalat.EMELET = cimEmeletTextBox.Text.Trim();
                vallalat.AJTO = cimAjtoTextBox.Text.Trim();
                // Compared in upper case so a lowercase "i" also counts; when there is no separate
                // mailing address, every L-field is stored as an empty string rather than keeping
                // old values.
                bool levelcimvan = vaneLevCimTextBox.Text.ToUpper() == "I";
                vallalat.VANLEVCIM = levelcimvan;
                vallalat.LIRSZAM = levelcimvan ? lCimIrszamTextBox.Text : "";
                vallalat.LHELYSEG = levelcimvan ? lCimHelysegTextBox.Text.Trim() : "";
                vallalat.LUTCA = levelcimvan ? lCimKoztTextBox.Text.Trim() : "";
                vallalat.LKOZTER = levelcimvan ? lKoztJellListaControl.KivalasztottElem : "";
                vallalat.LHAZSZAM = levelcimvan ? lCimHszTextBox.Text.Trim() : "";
                vallalat.LEPULET = levelcimvan ? lCimEpuletTextBox.Text.Trim() : "";
                vallalat.LLEPCSO = levelcimvan ? lCimLepcsohazTextBox.Text.Trim() : "";
                vallalat.LEMELET = levelcimvan ? lCimEmeletTextBox.Text.Trim() : "";
                vallalat.LAJTO = levelcimvan ? lCimAjtoTextBox.Text.Trim() : "";

                BANKSZAM gyszeml = context.BANKSZAM.FirstOrDefault(v => v.VAzon == vallalat.VAzon && (v.NemElsodleges == null || v.NemElsodleges == false));
                // If the company has no primary account yet, a new BANKSZAM row is created and
                // added to the context; it is saved together with the company.
                if (gyszeml == null)
                {
                    gyszeml = new BANKSZAM();
                    context.AddToBANKSZAM(gyszeml);
                }

                gyszeml.VAzon = vallalat.VAzon;
                // Marking the row as primary explicitly lets the lookup in AdatokBetoltese, which
                // accepts false or null, find it next time.
                gyszeml.NemElsodleges = false;
                gyszeml.SZAMLASZAM = szamlaSzamTextBox.Text;
                gyszeml.BANKNEV = szamlavezetoTextBox.Text;
                gyszeml.MODDATE = DateTime.Now;
                gyszeml.MODNEV = Globalis.Felhasznalo.Nev;

                vallalat.ADOSZAM = adoSzamTextBox.Text;
                vallalat.TBTORZSSZ = tbTorzsSzamTextBox.Text;
                vallalat.MEP = mepListaUserControl.KivalasztottAzon;
                vallalat.KSHSZAM = kshTextBox.Text;
                vallalat.TELEFON = telefonTextBox.Text;
                vallalat.UGYINT = ugyintezoTextBox.Text.Trim();
                vallalat.MunkaltatoiJogkTelefon = munkjTelefonTextBox.Text;
                vallalat.MunkaltatoiJogkEMail = munkJemailTextBox.Text;
                vallalat.TBKIFHELY = tbkifhelyListaUserControl.KivalasztottAzon;
                // KELLKTG is stored in upper case.
                vallalat.KELLKTG = ktghelyListaControl.KivalasztottAzon.ToUpper();
                vallalat.KtghelyFelosztasMasolas = FelosztasMasolasChBox.Text == "I" ? true : false;
                vallalat.TBFOLYO = tbFolyoSzamlTextBox.Text;
                vallalat.RNY = RNYTextBox.Text;
                int int1;
                // A value that does not parse leaves int1 at 0, so an empty sick-pay box stores 0;
                // "70" stores 70.
                int.TryParse(betegszabiTextBox.Text, out int1);
                vallalat.BETSZABSZ = int1;
                vallalat.ALAKUL = DatumDBFormara(alakDatumTextBox.Text);

                short int2;
                short.TryParse(naptarhasznListaUserControl.KivalasztottAzon, out int2);
                // Example: no selection gives an unparsable key, TryParse leaves 0 and 1 is
                // stored; key "2" stores 2.
                vallalat.NAPTARKUL = int2 == 0 ? (short)1 : int2; // 0 eseteben 1-es kerül bele, hiszen a 0 használat nem létezik

                short int3;
                // Anything that does not parse, including an empty box, stores 0 as the overtime
                // maximum.
                short.TryParse(maxtuloraTextBox.Text, out int3);
                vallalat.MAXTORA = int3;
                vallalat.EBNYILV = egeszsegbiztnyilvTextBox.Text;

                vallalat.FELVEG = atalfelszvegListaUserControl.KivalasztottAzon;
                // FELSZKOD is cleared first and set only when the selected key parses, so an empty
                // selection saves null.
                vallalat.FELSZKOD = null;
                short intfelszkod;
                if (short.TryParse(kodListaUserControl.KivalasztottAzon, out intfelszkod)) { vallalat.FELSZKOD = intfelszkod; }

                int adofizetesmodja;
                // The tax-payment mode is written only when the selected key parses; otherwise the
                // entity keeps the value it already had.
                if (int.TryParse(AdofizetesModjaLista.KivalasztottAzon, out adofizetesmodja)) { vallalat.AdofizetesModja = adofizetesmodja; }

                vallalat.TBj56ATipus = TBJ56AListaUserControl.KivalasztottAzon;
                vallalat.TBj56AAzonosito = Tbj56AAzonositoTextBox.Text;
                vallalat.TBj56AAllam = Tbj56AAllamListaControl.KivalasztottAzon;
                vallalat.MJNEV = mjNevTextBox.Text.Trim();
                vallalat.MJBEOSZT = mjBeosztTextBox.Text.Trim();
                vallalat.CEGVEGE = DatumDBFormara(felszdatumTextBox.Text);
                vallalat.EMAIL = emailTextBox.Text;
                vallalat.UgyintezoEmail = ugyintezoEMailTextBox.Text;
                vallalat.VanBevEllenjegyz = bevallasChBox.Text == "I" ? true : false;
                vallalat.BevEllenjegyzNev = ellenjegyzNeveTextBox.Text.Trim();
                vallalat.BevEllenjegyzAdoszm = ellenjegyzAdoszTextBox.Text;
                vallalat.BevEllenjegyzIgszam = ellenjegyzIgszamTextBox.Text;

                // Modification time and user are stamped on the company just as on the bank row
                // above.
                vallalat.MODDATE = DateTime.Now;
                vallalat.MODNEV = Globalis.Felhasznalo.Nev;

                // A new company gets copies of the sample company's NAPTAR and KontirElemAdat
                // rows; each call receives the source rows, the new VAzon and the name of its key
                // column, which is spelled differently in the two tables.
                if (ujugyfelmod)
                {
                    Adatbazis.DB.SorokKlonozasa(context.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "VAzon");
                    Adatbazis.DB.SorokKlonozasa(context.KontirElemAdat.Where(t => t.Vazon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "Vazon");
                }

                // One SaveDB call writes the company, the bank row and any cloned rows; an
                // exception from it lands in the catch below.
                Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception ex)
            {
                // Both the outer and the inner exception message are shown, because Entity
                // Framework often puts the database error in InnerException.
                MsgBox.Show(
                    string.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""),
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            // Reached only after a successful save, so CegTorzsAktualisVAzon exposes the
            // identifier of a stored record.
            CegTorzsAktVAzon = vallalat.VAzon;
            return true;
        }

        /// <summary>
        /// Puts the shared "invalid database value" message on a control whose stored value could
        /// not be selected during loading.
        /// </summary>
        private void ErvenytelenDBErtek(Control control)
        {
            errorProviderAll.SetError(control, "Az adatbázis érvénytelen értéket tartalmaz!");
        }

        /// <summary>
        /// The order matters: confirmation first, then validation of every control, then the error
        /// check; nothing is saved while any error mark remains.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (MsgBoxDialogResult.No == MsgBox.Show("Menti az ügyfél adatait?", "Ügyfél mentése", MsgButtons.YesNo,
                MsgBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", ""))
            {
                return;
            }
            ValidateChildren();
            Control error;
            // When VaneHiba returns false, the control it reports in error goes to
            // HibasKontrolKezeles and the method stops before saving.
            if (!VaneHiba(this, errorProviderAll, out error)) { HibasKontrolKezeles(error); return; }
            // BezarEvent and Close run only when the save succeeded and a handler is attached;
            // after a failed save the form stays open with the user's input.
            if (AdatokMentese() && BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }
        /// <summary>
        /// Asks for confirmation with No as the default button, then undoes this form's changes in
        /// the shared context before closing.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (MsgBoxDialogResult.No == MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo,
                MsgBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", ""))
            {
                return;
            }
            // An unsaved new company is detached so that no later SaveDB on the shared context
            // inserts it.
            if (vallalat != null && vallalat.EntityState == EntityState.Added)
            {
                Adatbazis.DB.PellaLorBer.VALLAL.Detach(vallalat);
            }
            // StoreWins overwrites the tracked VALLAL and BANKSZAM entities with database values,
            // discarding edits made here that were not saved.
            Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.VALLAL);
            Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.BANKSZAM);
            BezarEvent();
            Close();

        }

        private void alakDatumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(alakDatumTextBox, errorProviderAll, true, false);
        }

        /// <summary>
        /// The end date is checked against the founding date; the second DatumValidalas call gets
        /// no error provider, so it reads the founding date without marking that box.
        /// </summary>
        private void felszDatumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime felszv = DatumValidalas(felszdatumTextBox, errorProviderAll, true, false);
            DateTime alak = DatumValidalas(alakDatumTextBox, null, true, false);
            // DateTime.MinValue from DatumValidalas skips the ordering check; otherwise an end
            // date on the same day as the founding date or earlier is rejected.
            if (felszv != DateTime.MinValue)
            {
                if (felszv <= alak)
                {
                    errorProviderAll.SetError(felszdatumTextBox, "A felszámolás dátumának későbbinek kell lennie az alakulás dátumánál");
                }
                else
                {
                    errorProviderAll.SetError(felszdatumTextBox, "");
                }
            }
        }
        /// <summary>
        /// Three rules in order: not empty, no inner spaces, and not "000". e.Cancel is never set,
        /// so focus can still leave; the mark then blocks saving in okButton_Click.
        /// </summary>
        private void ugyfelazonTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ugyfelazonTextBox.Text.Trim().Length == 0)
            {
                errorProviderAll.SetError(ugyfelazonTextBox, "Az ügyfél azonosítója nem lehet üres!");
            }
            else if (ugyfelazonTextBox.Text.Trim().Contains(' '))
            {
                errorProviderAll.SetError(ugyfelazonTextBox, "Az ügyfél azonosítója kizárólag számot tartalmazhat!");
            }
            else if (ugyfelazonTextBox.Text.Trim() == "000")
            {
                errorProviderAll.SetError(ugyfelazonTextBox, "Az ügyfél azonosítója 001 és 999 között lehet!");
            }

            else
            {
                errorProviderAll.SetError(ugyfelazonTextBox, "");
            }
            // Runs after the checks whatever their result, rewriting the box in the display form
            // given by VAzonMegjelenitFormara.
            ugyfelazonTextBox.Text = Ber.Segedeszkoz.VAzonMegjelenitFormara(ugyfelazonTextBox.Text.Trim());
        }

        /// <summary>
        /// Rebuilds the tax-payment options from the company type: the current choice is
        /// remembered, the list cleared and refilled, and the old choice selected again.
        /// </summary>
        private void valltipListaUserControl_Validated(object sender, EventArgs e)
        {
            string VallDarab = AdofizetesModjaLista.KivalasztottAzon;
            AdofizetesModjaLista.ListaTorlese();
            List<ListBoxDataSource> Lista = new List<ListBoxDataSource>();
            // Emptiness is allowed while rebuilding; each known company type turns it off once its
            // options are loaded, and any other type leaves the list empty and allowed to be
            // empty.
            AdofizetesModjaLista.LehetUres = true;
            if (valltipListaUserControl.KivalasztottAzon == (string)Allando.VallalkozasTipusa.Ostermelo3)
            {
                Lista.Add(Allando.AdofizetesModja.SZJA2);
                AdofizetesModjaLista.ListaMegadas(Lista);
                AdofizetesModjaLista.KivalasztottAzon = VallDarab;
                AdofizetesModjaLista.LehetUres = false;
            }
            else if (valltipListaUserControl.KivalasztottAzon == (string)Allando.VallalkozasTipusa.Tarsas1)
            {
                Lista.Add(Allando.AdofizetesModja.TAO1);
                Lista.Add(Allando.AdofizetesModja.KIVA5);
                AdofizetesModjaLista.ListaMegadas(Lista);
                AdofizetesModjaLista.KivalasztottAzon = VallDarab;
                AdofizetesModjaLista.LehetUres = false;
            }
            else if (valltipListaUserControl.KivalasztottAzon == (string)Allando.VallalkozasTipusa.Egyeni2)
            {
                Lista.Add(Allando.AdofizetesModja.SZJA2);
                Lista.Add(Allando.AdofizetesModja.KATA4);
                AdofizetesModjaLista.ListaMegadas(Lista);
                AdofizetesModjaLista.KivalasztottAzon = VallDarab;
                AdofizetesModjaLista.LehetUres = false;
            }
            AdofizetesModjaLista.KivalasztottAzon = AdofizetesModjaLista.KivalasztottAzon;
        }

        private void szamlaSzamTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SzamlaszamValidalas(szamlaSzamTextBox, errorProviderAll, true);
        }

        private void adoSzamTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The second argument of AdoszamEllenorzes is true; an invalid number sets the mark
            // and a valid one clears it.
            if (!Segedeszkoz.AdoszamEllenorzes(adoSzamTextBox.Text, true))
            {
                errorProviderAll.SetError(adoSzamTextBox, "Hibás adószám!");
            }
            else
            {
                errorProviderAll.SetError(adoSzamTextBox, "");
            }
        }

        private void nevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a completely empty name is rejected.
            errorProviderAll.SetError(nevTextBox, nevTextBox.Text == "" ? "Név megadása kötelező!" : "");
        }

        private void tbTorzsSzamTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A cég régi max 8 jegyű Tb törzsszáma kerül ide.", tbTorzsSzamTextBox, 0, tbTorzsSzamTextBox.Height);
        }

        private void tbFolyoSzamlTextBox_Enter(object sender, EventArgs e)
        {
            // The negative x offset places the hint to the left of the box.
            toolTip.Show("A cég 10 jegyű TB folyószámla száma vagy a\n2000-től kiadott nyilvántartási száma. (max 11 jegy)", tbFolyoSzamlTextBox, -tbFolyoSzamlTextBox.Width - 20, tbFolyoSzamlTextBox.Height);
        }

        /// <summary>
        /// On entry, an empty KSH box is prefilled with the first 8 characters of the tax number.
        /// The tax box excludes literals, so a full "12345678-9-01" reads as "12345678901" and the
        /// KSH box gets "12345678".
        /// </summary>
        private void kshTextBox_Enter(object sender, EventArgs e)
        {
            if (adoSzamTextBox.Text.Length >= 8 && kshTextBox.Text.Length == 0) { kshTextBox.Text = adoSzamTextBox.Text.Substring(0, 8); }

            // While the KSH number is only that 8-character prefix of a full 11-character tax
            // number, it is marked as not yet complete.
            if (adoSzamTextBox.Text.Length == 11 && adoSzamTextBox.Text.Remove(8, 3) == kshTextBox.Text)
            {
                errorProviderAll.SetError(kshTextBox, "Még nem teljes a KSH szám!");
            }
            // A start far past the end puts the caret at the end of the text, so typing continues
            // after the prefilled prefix.
            kshTextBox.Select(1000, 0);
        }

        private void betegszabiTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Csak akkor kell kitölteni, ha a törvényben\nmeghatározott mértéknél (70%) többet adnak.", betegszabiTextBox, 0, betegszabiTextBox.Height);
        }

        private void maxtuloraTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Az általánosan megengedett túlórák\nszáma egy évben " + 250m.toStringHu(0) + ".", maxtuloraTextBox, -maxtuloraLabel.Width, maxtuloraTextBox.Height);
        }

        private void ktghelyListaControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cost-centre split copy option is shown and enabled only when a cost-centre mode
            // other than Nincs1 is chosen.
            FelosztasMasolasLabel.Visible = FelosztasMasolasChBox.Visible = FelosztasMasolasChBox.Enabled = FelosztasMasolasLabel.Enabled =
                ktghelyListaControl.KivalasztottAzon != (string)Allando.KoltseghelyTipusa.Nincs1;
        }

        private void ktghelyListaControl_Enter(object sender, EventArgs e)
        {
            toolTip.Show("kötelező: jogviszony és számfejtés rögzítésekor kötelező kitölteni a költséghely mezőt.", ktghelyListaControl, 0, -ktghelyListaControl.Height);
        }

        private void ellenjegyzAdoszTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("adóazonosító jel vagy adószám", ellenjegyzAdoszTextBox, 0, tbTorzsSzamTextBox.Height);
        }

        private void kshTextBox_Leave(object sender, EventArgs e)
        {
            // Only with a full 11-character tax number: the incomplete mark is set again while KSH
            // still equals the tax-number prefix, and the MEP list is set from the last two
            // characters of the KSH number.
            if (adoSzamTextBox.Text.Length == 11)
            {
                if (adoSzamTextBox.Text.Remove(8, 3) != kshTextBox.Text)
                {
                    errorProviderAll.Clear();
                }
                else
                {
                    errorProviderAll.SetError(kshTextBox, "Még nem teljes a KSH szám!");
                }
                mepListaUserControl.KivalasztottAzon = Segedeszkoz.Right(kshTextBox.Text, 2);
            }
        }

        /// <summary>
        /// The three countersigner fields are visible only while the switch reads "I".
        /// </summary>
        private void bevallasChBox_TextChanged(object sender, EventArgs e)
        {
            if (bevallasChBox.Text == "I")
            {
                ellenjegyzNeveLabel.Visible = ellenjegyzNeveTextBox.Visible = true;
                ellenjegyzAdoszLabel.Visible = ellenjegyzAdoszTextBox.Visible = true;
                ellenjegyzIgszamLabel.Visible = ellenjegyzIgszamTextBox.Visible = true;
            }
            else
            {
                ellenjegyzNeveLabel.Visible = ellenjegyzNeveTextBox.Visible = false;
                ellenjegyzAdoszLabel.Visible = ellenjegyzAdoszTextBox.Visible = false;
                ellenjegyzIgszamLabel.Visible = ellenjegyzIgszamTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Any text other than "I" or "i" becomes "N". Writing Text inside its own TextChanged
        /// handler fires it once more, but the second pass writes the same value, and an unchanged
        /// value raises no further event.
        /// </summary>
        private void vaneLevCimTextBox_TextChanged(object sender, EventArgs e)
        {
            if (vaneLevCimTextBox.Text.ToUpper() == "I")
            {
                vaneLevCimTextBox.Text = "I"; // nagy i-t iratunk ki, ha esetleg kisi volt
                lCimAjtoTextBox.Enabled = true;
                lCimEmeletTextBox.Enabled = true;
                lCimEpuletTextBox.Enabled = true;
                lCimHelysegTextBox.Enabled = true;
                lCimHszTextBox.Enabled = true;
                lCimIrszamTextBox.Enabled = true;
                lCimKoztTextBox.Enabled = true;
                lCimLepcsohazTextBox.Enabled = true;
                lKoztJellListaControl.Enabled = true;
            }
            else
            {
                vaneLevCimTextBox.Text = "N";
                lCimAjtoTextBox.Enabled = false;
                lCimEmeletTextBox.Enabled = false;
                lCimEpuletTextBox.Enabled = false;
                lCimHelysegTextBox.Enabled = false;
                lCimHszTextBox.Enabled = false;
                lCimIrszamTextBox.Enabled = false;
                lCimKoztTextBox.Enabled = false;
                lCimLepcsohazTextBox.Enabled = false;
                lKoztJellListaControl.Enabled = false;
            }
        }

        /// <summary>
        /// After the postcode is accepted, the place box is filled from it by HelysegIrszambol; the
        /// mailing-address postcode below works the same way.
        /// </summary>
        private void cimIrszamTextBox_Validated(object sender, EventArgs e)
        {
            HelysegIrszambol(cimIrszamTextBox.Text, cimHelysegTextBox);
        }

        private void lCimIrszamTextBox_Validated(object sender, EventArgs e)
        {
            HelysegIrszambol(lCimIrszamTextBox.Text, lCimHelysegTextBox);
        }

        /// <summary>
        /// Identifier and state fields are shown only for the Munkavallalokent2 choice; their
        /// values are saved regardless of visibility.
        /// </summary>
        private void TBJ56AListaUserControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TBJ56AListaUserControl.KivalasztottAzon == (string)Allando.Tbj56A.Munkavallalokent2)
            {
                Tbj56AAzonositoLabel.Visible = true;
                Tbj56AAzonositoTextBox.Visible = true;
                Tbj56AAllamLabel.Visible = true;
                Tbj56AAllamListaControl.Visible = true;
            }
            else
            {
                Tbj56AAzonositoLabel.Visible = false;
                Tbj56AAzonositoTextBox.Visible = false;
                Tbj56AAllamLabel.Visible = false;
                Tbj56AAllamListaControl.Visible = false;
            }
        }

        /// <summary>
        /// Opens BankForm on the same entity; this form is disabled until VarAmigKeszenlesz
        /// returns, then re-enabled with focus back on the button.
        /// </summary>
        private void TovabbiSzlaSzamButton_Click(object sender, EventArgs e)
        {
            BankForm SubForm = new BankForm(vallalat);
            Enabled = false;
            PopupFormBeallitas(SubForm, MegjelenitesiMod.Lentrol, false, true);
            SubForm.VarAmigKeszenlesz();
            Enabled = true;
            ActiveControl = TovabbiSzlaSzamButton;
        }

        private void RNYTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show(" Tb-ellátás igényléséhez a Rendelkezés Nyilvántartásban\nmegadott rendelkezés azonosítója.", RNYTextBox, -RNYTextBox.Width, RNYTextBox.Height);
        }

        /// <summary>
        /// Disposes designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: groupBox2 holds every field and the buttons, and groupBoxControl1
        /// inside it holds the registered and mailing addresses. The designer defaults match a new
        /// company: switches read "N", mailing-address fields are disabled, and countersigner, Tbj
        /// and split-copy fields are hidden until their handlers show them.
        /// </summary>
        private void InitializeComponent()
        {
            megseButton = new Button();
            okButton = new Button();
            atalfelszvegListaUserControl = new ListaUserControl();
            felszdatumTextBox = new MaskedTextBox();
            label96 = new Label();
            label97 = new Label();
            label98 = new Label();
            naptarhasznListaUserControl = new ListaUserControl();
            naptarhaszLabel = new Label();
            maxtuloraTextBox = new MaskedTextBox();
            betegszabiTextBox = new MaskedTextBox();
            maxtuloraLabel = new Label();
            label100 = new Label();
            mepListaUserControl = new ListaUserControl();
            tbkifhelyListaUserControl = new ListaUserControl();
            valltipListaUserControl = new ListaUserControl();
            label8 = new Label();
            label41 = new Label();
            label7 = new Label();
            lKoztJellListaControl = new ListaUserControl();
            label42 = new Label();
            cimHelysegTextBox = new TextBox();
            lCimIrszamTextBox = new MaskedTextBox();
            lCimHelysegTextBox = new TextBox();
            label6 = new Label();
            label43 = new Label();
            cimKoztTextBox = new TextBox();
            koztJellListaControl = new ListaUserControl();
            lCimKoztTextBox = new TextBox();
            label5 = new Label();
            vaneLevCimTextBox = new ChooseBox();
            label44 = new Label();
            label9 = new Label();
            lCimAjtoTextBox = new MaskedTextBox();
            label45 = new Label();
            cimHszTextBox = new TextBox();
            cimAjtoTextBox = new MaskedTextBox();
            lCimHszTextBox = new TextBox();
            label10 = new Label();
            levelezesicimLabel = new Label();
            label46 = new Label();
            cimEpuletTextBox = new TextBox();
            label49 = new Label();
            lCimEpuletTextBox = new TextBox();
            label11 = new Label();
            label13 = new Label();
            label47 = new Label();
            cimLepcsohazTextBox = new TextBox();
            lCimEmeletTextBox = new TextBox();
            lCimLepcsohazTextBox = new TextBox();
            label12 = new Label();
            cimEmeletTextBox = new TextBox();
            label48 = new Label();
            tbTorzsSzamTextBox = new MaskedTextBox();
            ugyfelazonTextBox = new MaskedTextBox();
            label29 = new Label();
            emailTextBox = new TextBox();
            label28 = new Label();
            kshTextBox = new TextBox();
            label27 = new Label();
            label26 = new Label();
            ugyintezoTextBox = new TextBox();
            label25 = new Label();
            egeszsegbiztnyilvTextBox = new TextBox();
            label24 = new Label();
            label23 = new Label();
            tbFolyoSzamlTextBox = new TextBox();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            alakDatumTextBox = new MaskedTextBox();
            label19 = new Label();
            adoSzamTextBox = new MaskedTextBox();
            label17 = new Label();
            szamlaSzamTextBox = new MaskedTextBox();
            label16 = new Label();
            label15 = new Label();
            label4 = new Label();
            nevTextBox = new TextBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            groupBox2 = new GroupBox();
            label18 = new Label();
            ugyintezoEMailTextBox = new TextBox();
            FelosztasMasolasChBox = new ChooseBox();
            FelosztasMasolasLabel = new Label();
            munkjTelefonTextBox = new TextBox();
            label32 = new Label();
            label34 = new Label();
            munkJemailTextBox = new TextBox();
            TovabbiSzlaSzamButton = new Button();
            CegjegyzekszamTextBox = new MaskedTextBox();
            label31 = new Label();
            Tbj56AAllamListaControl = new ListaUserControl();
            ellenjegyzIgszamLabel = new Label();
            ellenjegyzIgszamTextBox = new TextBox();
            ellenjegyzAdoszLabel = new Label();
            ellenjegyzAdoszTextBox = new TextBox();
            ellenjegyzNeveLabel = new Label();
            tabForwardTextBox2 = new TabForwardTextBox();
            ellenjegyzNeveTextBox = new TextBox();
            label30 = new Label();
            bevallasChBox = new ChooseBox();
            tabForwardTextBox1 = new TabForwardTextBox();
            Tbj56AAllamLabel = new Label();
            Tbj56AAzonositoTextBox = new TextBox();
            Tbj56AAzonositoLabel = new Label();
            TBJ56AListaLabel = new Label();
            TBJ56AListaUserControl = new ListaUserControl();
            AdofizetesModjaLista = new ListaUserControl();
            label14 = new Label();
            kodListaUserControl = new ListaUserControl();
            szamlavezetoTextBox = new TextBox();
            groupBoxControl1 = new GroupBoxControl();
            cimIrszamTextBox = new MaskedTextBox();
            mjBeosztTextBox = new TextBox();
            mjNevTextBox = new TextBox();
            label39 = new Label();
            label35 = new Label();
            ktghelyListaControl = new ListaUserControl();
            telefonTextBox = new TextBox();
            tabForwardTextBox3 = new TabForwardTextBox();
            tabForwardTextBox4 = new TabForwardTextBox();
            labelFH56 = new Label();
            label33 = new Label();
            RNYTextBox = new MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProviderAll)).BeginInit();
            groupBox2.SuspendLayout();
            groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            megseButton.DialogResult = DialogResult.Cancel;
            megseButton.Location = new Point(874, 599);
            megseButton.Name = "megseButton";
            megseButton.Size = new Size(114, 27);
            megseButton.TabIndex = 99;
            megseButton.Text = "Mégse (Esc)";
            megseButton.UseVisualStyleBackColor = true;
            megseButton.Click += new EventHandler(megseButton_Click);
            // 
            // okButton
            // 
            okButton.BackColor = Color.Transparent;
            okButton.Location = new Point(874, 569);
            okButton.Name = "okButton";
            okButton.Size = new Size(114, 27);
            okButton.TabIndex = 98;
            okButton.Text = "OK (Ctrl-Ent)";
            okButton.UseVisualStyleBackColor = false;
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // atalfelszvegListaUserControl
            // 
            atalfelszvegListaUserControl.AlapErtek = null;
            atalfelszvegListaUserControl.AutomatikusNyitasIrany = true;
            atalfelszvegListaUserControl.AzonositoLatszik = true;
            atalfelszvegListaUserControl.ElobbErtek = false;
            atalfelszvegListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            atalfelszvegListaUserControl.KivalasztottAzon = "";
            atalfelszvegListaUserControl.KivalasztottElem = "";
            atalfelszvegListaUserControl.LehetUres = true;
            atalfelszvegListaUserControl.Location = new Point(288, 380);
            atalfelszvegListaUserControl.Margin = new Padding(4);
            atalfelszvegListaUserControl.Name = "atalfelszvegListaUserControl";
            atalfelszvegListaUserControl.ReadOnly = false;
            atalfelszvegListaUserControl.Size = new Size(322, 25);
            atalfelszvegListaUserControl.SorokSzama = 8;
            atalfelszvegListaUserControl.TabIndex = 47;
            atalfelszvegListaUserControl.TextBoxHatterszin = SystemColors.Window;
            // 
            // felszdatumTextBox
            // 
            felszdatumTextBox.Location = new Point(904, 382);
            felszdatumTextBox.Mask = "0000\\.00\\.00";
            felszdatumTextBox.Name = "felszdatumTextBox";
            felszdatumTextBox.Size = new Size(83, 23);
            felszdatumTextBox.TabIndex = 49;
            felszdatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(felszDatumTextBox_Validating);
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new Point(814, 384);
            label96.Name = "label96";
            label96.Size = new Size(85, 16);
            label96.TabIndex = 46;
            label96.Text = "-végdátum:";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new Point(613, 384);
            label97.Name = "label97";
            label97.Size = new Size(43, 16);
            label97.TabIndex = 44;
            label97.Text = "-kód:";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new Point(9, 384);
            label98.Name = "label98";
            label98.Size = new Size(271, 16);
            label98.TabIndex = 42;
            label98.Text = "Felszámolás, végelszámolás, átalakulás:";
            // 
            // naptarhasznListaUserControl
            // 
            naptarhasznListaUserControl.AlapErtek = null;
            naptarhasznListaUserControl.AutomatikusNyitasIrany = true;
            naptarhasznListaUserControl.AzonositoLatszik = true;
            naptarhasznListaUserControl.ElobbErtek = false;
            naptarhasznListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            naptarhasznListaUserControl.KivalasztottAzon = "";
            naptarhasznListaUserControl.KivalasztottElem = "";
            naptarhasznListaUserControl.LehetUres = false;
            naptarhasznListaUserControl.Location = new Point(152, 352);
            naptarhasznListaUserControl.Margin = new Padding(4);
            naptarhasznListaUserControl.Name = "naptarhasznListaUserControl";
            naptarhasznListaUserControl.ReadOnly = false;
            naptarhasznListaUserControl.Size = new Size(394, 25);
            naptarhasznListaUserControl.SorokSzama = 6;
            naptarhasznListaUserControl.TabIndex = 35;
            naptarhasznListaUserControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // naptarhaszLabel
            // 
            naptarhaszLabel.AutoSize = true;
            naptarhaszLabel.Location = new Point(8, 356);
            naptarhaszLabel.Name = "naptarhaszLabel";
            naptarhaszLabel.Size = new Size(133, 16);
            naptarhaszLabel.TabIndex = 34;
            naptarhaszLabel.Text = "Naptár használata:";
            // 
            // maxtuloraTextBox
            // 
            maxtuloraTextBox.Location = new Point(939, 353);
            maxtuloraTextBox.Mask = "000";
            maxtuloraTextBox.Name = "maxtuloraTextBox";
            maxtuloraTextBox.PromptChar = ' ';
            maxtuloraTextBox.Size = new Size(48, 23);
            maxtuloraTextBox.TabIndex = 41;
            maxtuloraTextBox.Enter += new EventHandler(maxtuloraTextBox_Enter);
            // 
            // betegszabiTextBox
            // 
            betegszabiTextBox.Location = new Point(703, 353);
            betegszabiTextBox.Mask = "000";
            betegszabiTextBox.Name = "betegszabiTextBox";
            betegszabiTextBox.PromptChar = ' ';
            betegszabiTextBox.Size = new Size(34, 23);
            betegszabiTextBox.TabIndex = 39;
            betegszabiTextBox.Text = "70";
            betegszabiTextBox.Enter += new EventHandler(betegszabiTextBox_Enter);
            // 
            // maxtuloraLabel
            // 
            maxtuloraLabel.AutoSize = true;
            maxtuloraLabel.Location = new Point(742, 356);
            maxtuloraLabel.Name = "maxtuloraLabel";
            maxtuloraLabel.Size = new Size(191, 16);
            maxtuloraLabel.TabIndex = 40;
            maxtuloraLabel.Text = "Maximális túlóra egy évben:";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new Point(561, 356);
            label100.Name = "label100";
            label100.Size = new Size(138, 16);
            label100.TabIndex = 38;
            label100.Text = "Betegszabadság %:";
            // 
            // mepListaUserControl
            // 
            mepListaUserControl.AlapErtek = null;
            mepListaUserControl.AutomatikusNyitasIrany = true;
            mepListaUserControl.AzonositoLatszik = true;
            mepListaUserControl.ElobbErtek = false;
            mepListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            mepListaUserControl.KivalasztottAzon = "";
            mepListaUserControl.KivalasztottElem = "";
            mepListaUserControl.LehetUres = false;
            mepListaUserControl.Location = new Point(56, 296);
            mepListaUserControl.Margin = new Padding(4);
            mepListaUserControl.Name = "mepListaUserControl";
            mepListaUserControl.ReadOnly = false;
            mepListaUserControl.Size = new Size(306, 25);
            mepListaUserControl.SorokSzama = 6;
            mepListaUserControl.TabIndex = 29;
            mepListaUserControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // tbkifhelyListaUserControl
            // 
            tbkifhelyListaUserControl.AlapErtek = null;
            tbkifhelyListaUserControl.AutomatikusNyitasIrany = true;
            tbkifhelyListaUserControl.AzonositoLatszik = true;
            tbkifhelyListaUserControl.ElobbErtek = false;
            tbkifhelyListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbkifhelyListaUserControl.KivalasztottAzon = "";
            tbkifhelyListaUserControl.KivalasztottElem = "";
            tbkifhelyListaUserControl.LehetUres = false;
            tbkifhelyListaUserControl.Location = new Point(128, 268);
            tbkifhelyListaUserControl.Margin = new Padding(4);
            tbkifhelyListaUserControl.Name = "tbkifhelyListaUserControl";
            tbkifhelyListaUserControl.ReadOnly = false;
            tbkifhelyListaUserControl.Size = new Size(204, 25);
            tbkifhelyListaUserControl.SorokSzama = 6;
            tbkifhelyListaUserControl.TabIndex = 24;
            tbkifhelyListaUserControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // valltipListaUserControl
            // 
            valltipListaUserControl.AlapErtek = null;
            valltipListaUserControl.AutomatikusNyitasIrany = true;
            valltipListaUserControl.AzonositoLatszik = true;
            valltipListaUserControl.ElobbErtek = false;
            valltipListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            valltipListaUserControl.KivalasztottAzon = "";
            valltipListaUserControl.KivalasztottElem = "";
            valltipListaUserControl.LehetUres = false;
            valltipListaUserControl.Location = new Point(580, 15);
            valltipListaUserControl.Margin = new Padding(4);
            valltipListaUserControl.Name = "valltipListaUserControl";
            valltipListaUserControl.ReadOnly = false;
            valltipListaUserControl.Size = new Size(120, 25);
            valltipListaUserControl.SorokSzama = 6;
            valltipListaUserControl.TabIndex = 5;
            valltipListaUserControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            valltipListaUserControl.Validated += new EventHandler(valltipListaUserControl_Validated);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(25, 27);
            label8.Name = "label8";
            label8.Size = new Size(62, 16);
            label8.TabIndex = 1;
            label8.Text = "ir. szám:";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.BackColor = Color.Transparent;
            label41.Location = new Point(25, 105);
            label41.Name = "label41";
            label41.Size = new Size(62, 16);
            label41.TabIndex = 21;
            label41.Text = "ir. szám:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(142, 28);
            label7.Name = "label7";
            label7.Size = new Size(63, 16);
            label7.TabIndex = 3;
            label7.Text = "helység:";
            // 
            // lKoztJellListaControl
            // 
            lKoztJellListaControl.AlapErtek = "utca";
            lKoztJellListaControl.AutomatikusNyitasIrany = true;
            lKoztJellListaControl.AzonositoLatszik = true;
            lKoztJellListaControl.BackColor = Color.Transparent;
            lKoztJellListaControl.ElobbErtek = false;
            lKoztJellListaControl.Enabled = false;
            lKoztJellListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lKoztJellListaControl.KivalasztottAzon = "";
            lKoztJellListaControl.KivalasztottElem = "";
            lKoztJellListaControl.LehetUres = true;
            lKoztJellListaControl.Location = new Point(257, 128);
            lKoztJellListaControl.Margin = new Padding(4);
            lKoztJellListaControl.Name = "lKoztJellListaControl";
            lKoztJellListaControl.ReadOnly = false;
            lKoztJellListaControl.Size = new Size(159, 25);
            lKoztJellListaControl.SorokSzama = 5;
            lKoztJellListaControl.TabIndex = 28;
            lKoztJellListaControl.TextBoxHatterszin = SystemColors.Window;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.BackColor = Color.Transparent;
            label42.Location = new Point(142, 105);
            label42.Name = "label42";
            label42.Size = new Size(63, 16);
            label42.TabIndex = 23;
            label42.Text = "helység:";
            // 
            // cimHelysegTextBox
            // 
            cimHelysegTextBox.Location = new Point(212, 24);
            cimHelysegTextBox.MaxLength = 30;
            cimHelysegTextBox.Name = "cimHelysegTextBox";
            cimHelysegTextBox.Size = new Size(204, 23);
            cimHelysegTextBox.TabIndex = 4;
            // 
            // lCimIrszamTextBox
            // 
            lCimIrszamTextBox.Enabled = false;
            lCimIrszamTextBox.Location = new Point(96, 102);
            lCimIrszamTextBox.Mask = "0000";
            lCimIrszamTextBox.Name = "lCimIrszamTextBox";
            lCimIrszamTextBox.PromptChar = ' ';
            lCimIrszamTextBox.Size = new Size(40, 23);
            lCimIrszamTextBox.TabIndex = 22;
            lCimIrszamTextBox.Validated += new EventHandler(lCimIrszamTextBox_Validated);
            // 
            // lCimHelysegTextBox
            // 
            lCimHelysegTextBox.Enabled = false;
            lCimHelysegTextBox.Location = new Point(212, 102);
            lCimHelysegTextBox.MaxLength = 30;
            lCimHelysegTextBox.Name = "lCimHelysegTextBox";
            lCimHelysegTextBox.Size = new Size(204, 23);
            lCimHelysegTextBox.TabIndex = 24;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(422, 27);
            label6.Name = "label6";
            label6.Size = new Size(223, 16);
            label6.TabIndex = 5;
            label6.Text = "közterület (utca, tér stb.) neve:";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.BackColor = Color.Transparent;
            label43.Location = new Point(422, 105);
            label43.Name = "label43";
            label43.Size = new Size(223, 16);
            label43.TabIndex = 25;
            label43.Text = "közterület (utca, tér stb.) neve:";
            // 
            // cimKoztTextBox
            // 
            cimKoztTextBox.Location = new Point(652, 24);
            cimKoztTextBox.MaxLength = 30;
            cimKoztTextBox.Name = "cimKoztTextBox";
            cimKoztTextBox.Size = new Size(206, 23);
            cimKoztTextBox.TabIndex = 6;
            // 
            // koztJellListaControl
            // 
            koztJellListaControl.AlapErtek = "utca";
            koztJellListaControl.AutomatikusNyitasIrany = true;
            koztJellListaControl.AzonositoLatszik = true;
            koztJellListaControl.BackColor = Color.Transparent;
            koztJellListaControl.ElobbErtek = false;
            koztJellListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            koztJellListaControl.KivalasztottAzon = "";
            koztJellListaControl.KivalasztottElem = "";
            koztJellListaControl.LehetUres = false;
            koztJellListaControl.Location = new Point(257, 49);
            koztJellListaControl.Margin = new Padding(4);
            koztJellListaControl.Name = "koztJellListaControl";
            koztJellListaControl.ReadOnly = false;
            koztJellListaControl.Size = new Size(159, 25);
            koztJellListaControl.SorokSzama = 5;
            koztJellListaControl.TabIndex = 8;
            koztJellListaControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // lCimKoztTextBox
            // 
            lCimKoztTextBox.Enabled = false;
            lCimKoztTextBox.Location = new Point(652, 102);
            lCimKoztTextBox.MaxLength = 20;
            lCimKoztTextBox.Name = "lCimKoztTextBox";
            lCimKoztTextBox.Size = new Size(206, 23);
            lCimKoztTextBox.TabIndex = 26;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(25, 52);
            label5.Name = "label5";
            label5.Size = new Size(228, 16);
            label5.TabIndex = 7;
            label5.Text = "közterület jellege (út, utca stb.):";
            // 
            // vaneLevCimTextBox
            // 
            vaneLevCimTextBox.BackColor = Color.FromArgb(234, 255, 205);
            vaneLevCimTextBox.Erteke = ChooseBox.Ertekek.IN;
            vaneLevCimTextBox.Location = new Point(287, 75);
            vaneLevCimTextBox.MaxLength = 1;
            vaneLevCimTextBox.Name = "vaneLevCimTextBox";
            vaneLevCimTextBox.Size = new Size(19, 23);
            vaneLevCimTextBox.TabIndex = 20;
            vaneLevCimTextBox.Text = "N";
            vaneLevCimTextBox.TextAlign = HorizontalAlignment.Center;
            vaneLevCimTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            vaneLevCimTextBox.ToolTipString = "I - Igen\nN - Nem";
            vaneLevCimTextBox.TextChanged += new EventHandler(vaneLevCimTextBox_TextChanged);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.BackColor = Color.Transparent;
            label44.Location = new Point(25, 131);
            label44.Name = "label44";
            label44.Size = new Size(228, 16);
            label44.TabIndex = 27;
            label44.Text = "közterület jellege (út, utca stb.):";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(423, 52);
            label9.Name = "label9";
            label9.Size = new Size(69, 16);
            label9.TabIndex = 9;
            label9.Text = "házszám:";
            // 
            // lCimAjtoTextBox
            // 
            lCimAjtoTextBox.Enabled = false;
            lCimAjtoTextBox.Location = new Point(910, 128);
            lCimAjtoTextBox.Mask = "&&&&&&";
            lCimAjtoTextBox.Name = "lCimAjtoTextBox";
            lCimAjtoTextBox.PromptChar = ' ';
            lCimAjtoTextBox.Size = new Size(57, 23);
            lCimAjtoTextBox.TabIndex = 38;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.BackColor = Color.Transparent;
            label45.Location = new Point(423, 131);
            label45.Name = "label45";
            label45.Size = new Size(69, 16);
            label45.TabIndex = 29;
            label45.Text = "házszám:";
            // 
            // cimHszTextBox
            // 
            cimHszTextBox.Location = new Point(499, 49);
            cimHszTextBox.MaxLength = 10;
            cimHszTextBox.Name = "cimHszTextBox";
            cimHszTextBox.Size = new Size(30, 23);
            cimHszTextBox.TabIndex = 10;
            // 
            // cimAjtoTextBox
            // 
            cimAjtoTextBox.Location = new Point(910, 49);
            cimAjtoTextBox.Mask = "&&&&&&";
            cimAjtoTextBox.Name = "cimAjtoTextBox";
            cimAjtoTextBox.PromptChar = ' ';
            cimAjtoTextBox.Size = new Size(57, 23);
            cimAjtoTextBox.TabIndex = 18;
            // 
            // lCimHszTextBox
            // 
            lCimHszTextBox.Enabled = false;
            lCimHszTextBox.Location = new Point(499, 128);
            lCimHszTextBox.MaxLength = 10;
            lCimHszTextBox.Name = "lCimHszTextBox";
            lCimHszTextBox.Size = new Size(30, 23);
            lCimHszTextBox.TabIndex = 30;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(537, 52);
            label10.Name = "label10";
            label10.Size = new Size(54, 16);
            label10.TabIndex = 11;
            label10.Text = "épület:";
            // 
            // levelezesicimLabel
            // 
            levelezesicimLabel.AutoSize = true;
            levelezesicimLabel.BackColor = Color.Transparent;
            levelezesicimLabel.Location = new Point(23, 80);
            levelezesicimLabel.Name = "levelezesicimLabel";
            levelezesicimLabel.Size = new Size(256, 16);
            levelezesicimLabel.TabIndex = 19;
            levelezesicimLabel.Text = "Van-e a fentitől eltérő levelezési cím?";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.BackColor = Color.Transparent;
            label46.Location = new Point(537, 131);
            label46.Name = "label46";
            label46.Size = new Size(54, 16);
            label46.TabIndex = 31;
            label46.Text = "épület:";
            // 
            // cimEpuletTextBox
            // 
            cimEpuletTextBox.Location = new Point(598, 49);
            cimEpuletTextBox.MaxLength = 10;
            cimEpuletTextBox.Name = "cimEpuletTextBox";
            cimEpuletTextBox.Size = new Size(29, 23);
            cimEpuletTextBox.TabIndex = 12;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.BackColor = Color.Transparent;
            label49.Location = new Point(864, 131);
            label49.Name = "label49";
            label49.Size = new Size(39, 16);
            label49.TabIndex = 37;
            label49.Text = "ajtó:";
            // 
            // lCimEpuletTextBox
            // 
            lCimEpuletTextBox.Enabled = false;
            lCimEpuletTextBox.Location = new Point(598, 128);
            lCimEpuletTextBox.MaxLength = 10;
            lCimEpuletTextBox.Name = "lCimEpuletTextBox";
            lCimEpuletTextBox.Size = new Size(29, 23);
            lCimEpuletTextBox.TabIndex = 32;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(629, 52);
            label11.Name = "label11";
            label11.Size = new Size(78, 16);
            label11.TabIndex = 13;
            label11.Text = "lépcsőház:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(864, 52);
            label13.Name = "label13";
            label13.Size = new Size(39, 16);
            label13.TabIndex = 17;
            label13.Text = "ajtó:";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.BackColor = Color.Transparent;
            label47.Location = new Point(629, 131);
            label47.Name = "label47";
            label47.Size = new Size(78, 16);
            label47.TabIndex = 33;
            label47.Text = "lépcsőház:";
            // 
            // cimLepcsohazTextBox
            // 
            cimLepcsohazTextBox.Location = new Point(714, 49);
            cimLepcsohazTextBox.MaxLength = 10;
            cimLepcsohazTextBox.Name = "cimLepcsohazTextBox";
            cimLepcsohazTextBox.Size = new Size(31, 23);
            cimLepcsohazTextBox.TabIndex = 14;
            // 
            // lCimEmeletTextBox
            // 
            lCimEmeletTextBox.Enabled = false;
            lCimEmeletTextBox.Location = new Point(820, 128);
            lCimEmeletTextBox.MaxLength = 10;
            lCimEmeletTextBox.Name = "lCimEmeletTextBox";
            lCimEmeletTextBox.Size = new Size(38, 23);
            lCimEmeletTextBox.TabIndex = 36;
            // 
            // lCimLepcsohazTextBox
            // 
            lCimLepcsohazTextBox.Enabled = false;
            lCimLepcsohazTextBox.Location = new Point(714, 128);
            lCimLepcsohazTextBox.MaxLength = 10;
            lCimLepcsohazTextBox.Name = "lCimLepcsohazTextBox";
            lCimLepcsohazTextBox.Size = new Size(31, 23);
            lCimLepcsohazTextBox.TabIndex = 34;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(756, 52);
            label12.Name = "label12";
            label12.Size = new Size(57, 16);
            label12.TabIndex = 15;
            label12.Text = "emelet:";
            // 
            // cimEmeletTextBox
            // 
            cimEmeletTextBox.Location = new Point(820, 49);
            cimEmeletTextBox.MaxLength = 10;
            cimEmeletTextBox.Name = "cimEmeletTextBox";
            cimEmeletTextBox.Size = new Size(38, 23);
            cimEmeletTextBox.TabIndex = 16;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.BackColor = Color.Transparent;
            label48.Location = new Point(756, 131);
            label48.Name = "label48";
            label48.Size = new Size(57, 16);
            label48.TabIndex = 35;
            label48.Text = "emelet:";
            // 
            // tbTorzsSzamTextBox
            // 
            tbTorzsSzamTextBox.Location = new Point(455, 269);
            tbTorzsSzamTextBox.Mask = "99999999";
            tbTorzsSzamTextBox.Name = "tbTorzsSzamTextBox";
            tbTorzsSzamTextBox.Size = new Size(94, 23);
            tbTorzsSzamTextBox.TabIndex = 25;
            tbTorzsSzamTextBox.Enter += new EventHandler(tbTorzsSzamTextBox_Enter);
            // 
            // ugyfelazonTextBox
            // 
            ugyfelazonTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            ugyfelazonTextBox.Location = new Point(138, 16);
            ugyfelazonTextBox.Mask = "000";
            ugyfelazonTextBox.Name = "ugyfelazonTextBox";
            ugyfelazonTextBox.PromptChar = ' ';
            ugyfelazonTextBox.ResetOnSpace = false;
            ugyfelazonTextBox.Size = new Size(44, 23);
            ugyfelazonTextBox.TabIndex = 1;
            ugyfelazonTextBox.TextAlign = HorizontalAlignment.Center;
            ugyfelazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(ugyfelazonTextBox_Validating);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(369, 328);
            label29.Name = "label29";
            label29.Size = new Size(179, 16);
            label29.TabIndex = 32;
            label29.Text = "Költséghelyek használata:";
            // 
            // emailTextBox
            // 
            emailTextBox.Location = new Point(747, 46);
            emailTextBox.MaxLength = 60;
            emailTextBox.Name = "emailTextBox";
            emailTextBox.Size = new Size(239, 23);
            emailTextBox.TabIndex = 14;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(683, 49);
            label28.Name = "label28";
            label28.Size = new Size(53, 16);
            label28.TabIndex = 52;
            label28.Text = "e-mail:";
            // 
            // kshTextBox
            // 
            kshTextBox.Location = new Point(527, 47);
            kshTextBox.MaxLength = 17;
            kshTextBox.Name = "kshTextBox";
            kshTextBox.Size = new Size(145, 23);
            kshTextBox.TabIndex = 13;
            kshTextBox.Enter += new EventHandler(kshTextBox_Enter);
            kshTextBox.Leave += new EventHandler(kshTextBox_Leave);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(443, 50);
            label27.Name = "label27";
            label27.Size = new Size(77, 16);
            label27.TabIndex = 12;
            label27.Text = "KSH szám:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(328, 412);
            label26.Name = "label26";
            label26.Size = new Size(66, 16);
            label26.TabIndex = 50;
            label26.Text = "-telefon:";
            // 
            // ugyintezoTextBox
            // 
            ugyintezoTextBox.Location = new Point(133, 409);
            ugyintezoTextBox.MaxLength = 80;
            ugyintezoTextBox.Name = "ugyintezoTextBox";
            ugyintezoTextBox.Size = new Size(184, 23);
            ugyintezoTextBox.TabIndex = 51;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(9, 413);
            label25.Name = "label25";
            label25.Size = new Size(115, 16);
            label25.TabIndex = 14;
            label25.Text = "Ügyintéző neve:";
            // 
            // egeszsegbiztnyilvTextBox
            // 
            egeszsegbiztnyilvTextBox.Location = new Point(549, 297);
            egeszsegbiztnyilvTextBox.MaxLength = 10;
            egeszsegbiztnyilvTextBox.Name = "egeszsegbiztnyilvTextBox";
            egeszsegbiztnyilvTextBox.Size = new Size(234, 23);
            egeszsegbiztnyilvTextBox.TabIndex = 31;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(369, 300);
            label24.Name = "label24";
            label24.Size = new Size(173, 16);
            label24.TabIndex = 30;
            label24.Text = "Egészségbizt. nyt. szám:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(8, 300);
            label23.Name = "label23";
            label23.Size = new Size(40, 16);
            label23.TabIndex = 28;
            label23.Text = "MEP:";
            // 
            // tbFolyoSzamlTextBox
            // 
            tbFolyoSzamlTextBox.Location = new Point(681, 269);
            tbFolyoSzamlTextBox.MaxLength = 11;
            tbFolyoSzamlTextBox.Name = "tbFolyoSzamlTextBox";
            tbFolyoSzamlTextBox.Size = new Size(102, 23);
            tbFolyoSzamlTextBox.TabIndex = 27;
            tbFolyoSzamlTextBox.Enter += new EventHandler(tbFolyoSzamlTextBox_Enter);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(561, 272);
            label22.Name = "label22";
            label22.Size = new Size(111, 16);
            label22.TabIndex = 26;
            label22.Text = "TB folyószámla:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(344, 272);
            label21.Name = "label21";
            label21.Size = new Size(101, 16);
            label21.TabIndex = 64;
            label21.Text = "TB törzsszám:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(8, 272);
            label20.Name = "label20";
            label20.Size = new Size(111, 16);
            label20.TabIndex = 23;
            label20.Text = "TB-kifizetőhely:";
            // 
            // alakDatumTextBox
            // 
            alakDatumTextBox.Location = new Point(137, 47);
            alakDatumTextBox.Mask = "0000\\.00\\.00";
            alakDatumTextBox.Name = "alakDatumTextBox";
            alakDatumTextBox.Size = new Size(97, 23);
            alakDatumTextBox.TabIndex = 9;
            alakDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(alakDatumTextBox_Validating);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(10, 50);
            label19.Name = "label19";
            label19.Size = new Size(120, 16);
            label19.TabIndex = 8;
            label19.Text = "Alakulás dátuma:";
            // 
            // adoSzamTextBox
            // 
            adoSzamTextBox.Location = new Point(314, 47);
            adoSzamTextBox.Mask = "00000000-0-00";
            adoSzamTextBox.Name = "adoSzamTextBox";
            adoSzamTextBox.Size = new Size(122, 23);
            adoSzamTextBox.TabIndex = 11;
            adoSzamTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            adoSzamTextBox.Validating += new System.ComponentModel.CancelEventHandler(adoSzamTextBox_Validating);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(236, 50);
            label17.Name = "label17";
            label17.Size = new Size(71, 16);
            label17.TabIndex = 10;
            label17.Text = "Adószám:";
            // 
            // szamlaSzamTextBox
            // 
            szamlaSzamTextBox.Location = new Point(396, 76);
            szamlaSzamTextBox.Mask = "00000000-00000000-00000000";
            szamlaSzamTextBox.Name = "szamlaSzamTextBox";
            szamlaSzamTextBox.Size = new Size(232, 23);
            szamlaSzamTextBox.TabIndex = 19;
            szamlaSzamTextBox.TextAlign = HorizontalAlignment.Center;
            szamlaSzamTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            szamlaSzamTextBox.Validating += new System.ComponentModel.CancelEventHandler(szamlaSzamTextBox_Validating);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(299, 79);
            label16.Name = "label16";
            label16.Size = new Size(92, 16);
            label16.TabIndex = 18;
            label16.Text = "Számlaszám:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 79);
            label15.Name = "label15";
            label15.Size = new Size(81, 16);
            label15.TabIndex = 16;
            label15.Text = "Bank neve:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = SystemColors.ActiveCaption;
            label4.Location = new Point(727, 19);
            label4.Name = "label4";
            label4.Size = new Size(74, 16);
            label4.TabIndex = 6;
            label4.Text = "Képviselő:";
            label4.Visible = false;
            // 
            // nevTextBox
            // 
            nevTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            nevTextBox.Location = new Point(247, 15);
            nevTextBox.MaxLength = 100;
            nevTextBox.Name = "nevTextBox";
            nevTextBox.Size = new Size(190, 23);
            nevTextBox.TabIndex = 3;
            nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(nevTextBox_Validating);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(202, 18);
            label3.Name = "label3";
            label3.Size = new Size(38, 16);
            label3.TabIndex = 2;
            label3.Text = "Név:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(448, 19);
            label2.Name = "label2";
            label2.Size = new Size(129, 16);
            label2.TabIndex = 4;
            label2.Text = "Vállalkozás típusa:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 19);
            label1.Name = "label1";
            label1.Size = new Size(122, 16);
            label1.TabIndex = 0;
            label1.Text = "Ügyfél azonosító:";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(RNYTextBox);
            groupBox2.Controls.Add(label33);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(ugyintezoEMailTextBox);
            groupBox2.Controls.Add(FelosztasMasolasChBox);
            groupBox2.Controls.Add(FelosztasMasolasLabel);
            groupBox2.Controls.Add(munkjTelefonTextBox);
            groupBox2.Controls.Add(label32);
            groupBox2.Controls.Add(label34);
            groupBox2.Controls.Add(munkJemailTextBox);
            groupBox2.Controls.Add(TovabbiSzlaSzamButton);
            groupBox2.Controls.Add(CegjegyzekszamTextBox);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(Tbj56AAllamListaControl);
            groupBox2.Controls.Add(ellenjegyzIgszamLabel);
            groupBox2.Controls.Add(ellenjegyzIgszamTextBox);
            groupBox2.Controls.Add(ellenjegyzAdoszLabel);
            groupBox2.Controls.Add(ellenjegyzAdoszTextBox);
            groupBox2.Controls.Add(ellenjegyzNeveLabel);
            groupBox2.Controls.Add(tabForwardTextBox2);
            groupBox2.Controls.Add(ellenjegyzNeveTextBox);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(bevallasChBox);
            groupBox2.Controls.Add(tabForwardTextBox1);
            groupBox2.Controls.Add(Tbj56AAllamLabel);
            groupBox2.Controls.Add(Tbj56AAzonositoTextBox);
            groupBox2.Controls.Add(Tbj56AAzonositoLabel);
            groupBox2.Controls.Add(TBJ56AListaLabel);
            groupBox2.Controls.Add(TBJ56AListaUserControl);
            groupBox2.Controls.Add(AdofizetesModjaLista);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(kodListaUserControl);
            groupBox2.Controls.Add(szamlavezetoTextBox);
            groupBox2.Controls.Add(szamlaSzamTextBox);
            groupBox2.Controls.Add(groupBoxControl1);
            groupBox2.Controls.Add(mjBeosztTextBox);
            groupBox2.Controls.Add(mjNevTextBox);
            groupBox2.Controls.Add(label39);
            groupBox2.Controls.Add(label35);
            groupBox2.Controls.Add(ktghelyListaControl);
            groupBox2.Controls.Add(telefonTextBox);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(nevTextBox);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(adoSzamTextBox);
            groupBox2.Controls.Add(label19);
            groupBox2.Controls.Add(alakDatumTextBox);
            groupBox2.Controls.Add(label20);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(label22);
            groupBox2.Controls.Add(tbFolyoSzamlTextBox);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(egeszsegbiztnyilvTextBox);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(ugyintezoTextBox);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(kshTextBox);
            groupBox2.Controls.Add(label28);
            groupBox2.Controls.Add(emailTextBox);
            groupBox2.Controls.Add(label29);
            groupBox2.Controls.Add(ugyfelazonTextBox);
            groupBox2.Controls.Add(tbTorzsSzamTextBox);
            groupBox2.Controls.Add(valltipListaUserControl);
            groupBox2.Controls.Add(tbkifhelyListaUserControl);
            groupBox2.Controls.Add(mepListaUserControl);
            groupBox2.Controls.Add(label100);
            groupBox2.Controls.Add(maxtuloraLabel);
            groupBox2.Controls.Add(betegszabiTextBox);
            groupBox2.Controls.Add(maxtuloraTextBox);
            groupBox2.Controls.Add(naptarhaszLabel);
            groupBox2.Controls.Add(naptarhasznListaUserControl);
            groupBox2.Controls.Add(label98);
            groupBox2.Controls.Add(megseButton);
            groupBox2.Controls.Add(label97);
            groupBox2.Controls.Add(okButton);
            groupBox2.Controls.Add(label96);
            groupBox2.Controls.Add(felszdatumTextBox);
            groupBox2.Controls.Add(atalfelszvegListaUserControl);
            groupBox2.Controls.Add(tabForwardTextBox3);
            groupBox2.Controls.Add(tabForwardTextBox4);
            groupBox2.Location = new Point(5, 27);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(993, 634);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(530, 412);
            label18.Name = "label18";
            label18.Size = new Size(60, 16);
            label18.TabIndex = 116;
            label18.Text = "-e-mail:";
            // 
            // ugyintezoEMailTextBox
            // 
            ugyintezoEMailTextBox.Location = new Point(595, 409);
            ugyintezoEMailTextBox.MaxLength = 60;
            ugyintezoEMailTextBox.Name = "ugyintezoEMailTextBox";
            ugyintezoEMailTextBox.Size = new Size(256, 23);
            ugyintezoEMailTextBox.TabIndex = 55;
            // 
            // FelosztasMasolasChBox
            // 
            FelosztasMasolasChBox.BackColor = Color.FromArgb(234, 255, 205);
            FelosztasMasolasChBox.Erteke = ChooseBox.Ertekek.IN;
            FelosztasMasolasChBox.Location = new Point(941, 325);
            FelosztasMasolasChBox.MaxLength = 1;
            FelosztasMasolasChBox.Name = "FelosztasMasolasChBox";
            FelosztasMasolasChBox.Size = new Size(19, 23);
            FelosztasMasolasChBox.TabIndex = 34;
            FelosztasMasolasChBox.Text = "N";
            FelosztasMasolasChBox.TextAlign = HorizontalAlignment.Center;
            FelosztasMasolasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            FelosztasMasolasChBox.ToolTipString = "I - átmásolja az utolsó számfejtés költséghely felosztását";
            FelosztasMasolasChBox.Visible = false;
            // 
            // FelosztasMasolasLabel
            // 
            FelosztasMasolasLabel.AutoSize = true;
            FelosztasMasolasLabel.BackColor = Color.Transparent;
            FelosztasMasolasLabel.Location = new Point(792, 328);
            FelosztasMasolasLabel.Name = "FelosztasMasolasLabel";
            FelosztasMasolasLabel.Size = new Size(136, 16);
            FelosztasMasolasLabel.TabIndex = 115;
            FelosztasMasolasLabel.Text = "-felosztás másolás:";
            FelosztasMasolasLabel.Visible = false;
            // 
            // munkjTelefonTextBox
            // 
            munkjTelefonTextBox.Location = new Point(584, 437);
            munkjTelefonTextBox.MaxLength = 15;
            munkjTelefonTextBox.Name = "munkjTelefonTextBox";
            munkjTelefonTextBox.Size = new Size(127, 23);
            munkjTelefonTextBox.TabIndex = 60;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(515, 440);
            label32.Name = "label32";
            label32.Size = new Size(66, 16);
            label32.TabIndex = 100;
            label32.Text = "-telefon:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(712, 440);
            label34.Margin = new Padding(0);
            label34.Name = "label34";
            label34.Size = new Size(60, 16);
            label34.TabIndex = 102;
            label34.Text = "-e-mail:";
            // 
            // munkJemailTextBox
            // 
            munkJemailTextBox.Location = new Point(782, 437);
            munkJemailTextBox.MaxLength = 60;
            munkJemailTextBox.Name = "munkJemailTextBox";
            munkJemailTextBox.Size = new Size(205, 23);
            munkJemailTextBox.TabIndex = 61;
            // 
            // TovabbiSzlaSzamButton
            // 
            TovabbiSzlaSzamButton.BackColor = Color.Transparent;
            TovabbiSzlaSzamButton.Location = new Point(631, 75);
            TovabbiSzlaSzamButton.Name = "TovabbiSzlaSzamButton";
            TovabbiSzlaSzamButton.Size = new Size(167, 25);
            TovabbiSzlaSzamButton.TabIndex = 20;
            TovabbiSzlaSzamButton.Text = "További számlaszámok";
            TovabbiSzlaSzamButton.UseVisualStyleBackColor = false;
            TovabbiSzlaSzamButton.Click += new EventHandler(TovabbiSzlaSzamButton_Click);
            // 
            // CegjegyzekszamTextBox
            // 
            CegjegyzekszamTextBox.Location = new Point(831, 16);
            CegjegyzekszamTextBox.Mask = "00-00-000000";
            CegjegyzekszamTextBox.Name = "CegjegyzekszamTextBox";
            CegjegyzekszamTextBox.Size = new Size(113, 23);
            CegjegyzekszamTextBox.TabIndex = 7;
            CegjegyzekszamTextBox.TextAlign = HorizontalAlignment.Center;
            CegjegyzekszamTextBox.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(703, 19);
            label31.Name = "label31";
            label31.Size = new Size(121, 16);
            label31.TabIndex = 88;
            label31.Text = "Cégjegyzékszám:";
            // 
            // Tbj56AAllamListaControl
            // 
            Tbj56AAllamListaControl.AlapErtek = null;
            Tbj56AAllamListaControl.AutomatikusNyitasIrany = true;
            Tbj56AAllamListaControl.AzonositoLatszik = true;
            Tbj56AAllamListaControl.ElobbErtek = false;
            Tbj56AAllamListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Tbj56AAllamListaControl.KivalasztottAzon = "";
            Tbj56AAllamListaControl.KivalasztottElem = "";
            Tbj56AAllamListaControl.LehetUres = true;
            Tbj56AAllamListaControl.Location = new Point(796, 464);
            Tbj56AAllamListaControl.Margin = new Padding(4);
            Tbj56AAllamListaControl.Name = "Tbj56AAllamListaControl";
            Tbj56AAllamListaControl.ReadOnly = false;
            Tbj56AAllamListaControl.Size = new Size(191, 25);
            Tbj56AAllamListaControl.SorokSzama = 6;
            Tbj56AAllamListaControl.TabIndex = 66;
            Tbj56AAllamListaControl.TextBoxHatterszin = SystemColors.Window;
            Tbj56AAllamListaControl.Visible = false;
            // 
            // ellenjegyzIgszamLabel
            // 
            ellenjegyzIgszamLabel.AutoSize = true;
            ellenjegyzIgszamLabel.Location = new Point(10, 524);
            ellenjegyzIgszamLabel.Name = "ellenjegyzIgszamLabel";
            ellenjegyzIgszamLabel.Size = new Size(218, 16);
            ellenjegyzIgszamLabel.TabIndex = 87;
            ellenjegyzIgszamLabel.Text = "- ellenjegyző igazolvány száma:";
            ellenjegyzIgszamLabel.Visible = false;
            // 
            // ellenjegyzIgszamTextBox
            // 
            ellenjegyzIgszamTextBox.Location = new Point(236, 521);
            ellenjegyzIgszamTextBox.MaxLength = 40;
            ellenjegyzIgszamTextBox.Name = "ellenjegyzIgszamTextBox";
            ellenjegyzIgszamTextBox.Size = new Size(313, 23);
            ellenjegyzIgszamTextBox.TabIndex = 71;
            ellenjegyzIgszamTextBox.Visible = false;
            // 
            // ellenjegyzAdoszLabel
            // 
            ellenjegyzAdoszLabel.AutoSize = true;
            ellenjegyzAdoszLabel.Location = new Point(678, 496);
            ellenjegyzAdoszLabel.Name = "ellenjegyzAdoszLabel";
            ellenjegyzAdoszLabel.Size = new Size(158, 16);
            ellenjegyzAdoszLabel.TabIndex = 85;
            ellenjegyzAdoszLabel.Text = "- adóazonosító száma:";
            ellenjegyzAdoszLabel.Visible = false;
            // 
            // ellenjegyzAdoszTextBox
            // 
            ellenjegyzAdoszTextBox.Location = new Point(843, 493);
            ellenjegyzAdoszTextBox.MaxLength = 11;
            ellenjegyzAdoszTextBox.Name = "ellenjegyzAdoszTextBox";
            ellenjegyzAdoszTextBox.Size = new Size(144, 23);
            ellenjegyzAdoszTextBox.TabIndex = 70;
            ellenjegyzAdoszTextBox.Visible = false;
            ellenjegyzAdoszTextBox.Enter += new EventHandler(ellenjegyzAdoszTextBox_Enter);
            // 
            // ellenjegyzNeveLabel
            // 
            ellenjegyzNeveLabel.AutoSize = true;
            ellenjegyzNeveLabel.Location = new Point(222, 496);
            ellenjegyzNeveLabel.Name = "ellenjegyzNeveLabel";
            ellenjegyzNeveLabel.Size = new Size(135, 16);
            ellenjegyzNeveLabel.TabIndex = 83;
            ellenjegyzNeveLabel.Text = "- ellenjegyző neve:";
            ellenjegyzNeveLabel.Visible = false;
            // 
            // tabForwardTextBox2
            // 
            tabForwardTextBox2.BackColor = Color.Transparent;
            tabForwardTextBox2.BorderStyle = BorderStyle.None;
            tabForwardTextBox2.ForeColor = SystemColors.Window;
            tabForwardTextBox2.Location = new Point(202, 498);
            tabForwardTextBox2.Name = "tabForwardTextBox2";
            tabForwardTextBox2.ReadOnly = true;
            tabForwardTextBox2.Size = new Size(15, 16);
            tabForwardTextBox2.TabIndex = 66;
            // 
            // ellenjegyzNeveTextBox
            // 
            ellenjegyzNeveTextBox.Location = new Point(359, 493);
            ellenjegyzNeveTextBox.MaxLength = 40;
            ellenjegyzNeveTextBox.Name = "ellenjegyzNeveTextBox";
            ellenjegyzNeveTextBox.Size = new Size(313, 23);
            ellenjegyzNeveTextBox.TabIndex = 69;
            ellenjegyzNeveTextBox.Visible = false;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.Location = new Point(10, 496);
            label30.Name = "label30";
            label30.Size = new Size(159, 16);
            label30.TabIndex = 41;
            label30.Text = "Bevallás ellenjegyzése:";
            // 
            // bevallasChBox
            // 
            bevallasChBox.BackColor = Color.FromArgb(234, 255, 205);
            bevallasChBox.Erteke = ChooseBox.Ertekek.IN;
            bevallasChBox.Location = new Point(177, 493);
            bevallasChBox.MaxLength = 1;
            bevallasChBox.Name = "bevallasChBox";
            bevallasChBox.Size = new Size(19, 23);
            bevallasChBox.TabIndex = 68;
            bevallasChBox.Text = "N";
            bevallasChBox.TextAlign = HorizontalAlignment.Center;
            bevallasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            bevallasChBox.ToolTipString = "a '08-as bevallás ellenjegyő adatai";
            bevallasChBox.TextChanged += new EventHandler(bevallasChBox_TextChanged);
            // 
            // tabForwardTextBox1
            // 
            tabForwardTextBox1.BackColor = Color.Transparent;
            tabForwardTextBox1.BorderStyle = BorderStyle.None;
            tabForwardTextBox1.ForeColor = SystemColors.Window;
            tabForwardTextBox1.Location = new Point(439, 470);
            tabForwardTextBox1.Name = "tabForwardTextBox1";
            tabForwardTextBox1.ReadOnly = true;
            tabForwardTextBox1.Size = new Size(15, 16);
            tabForwardTextBox1.TabIndex = 64;
            // 
            // Tbj56AAllamLabel
            // 
            Tbj56AAllamLabel.AutoSize = true;
            Tbj56AAllamLabel.Location = new Point(725, 468);
            Tbj56AAllamLabel.Name = "Tbj56AAllamLabel";
            Tbj56AAllamLabel.Size = new Size(58, 16);
            Tbj56AAllamLabel.TabIndex = 78;
            Tbj56AAllamLabel.Text = "- állam:";
            Tbj56AAllamLabel.Visible = false;
            // 
            // Tbj56AAzonositoTextBox
            // 
            Tbj56AAzonositoTextBox.Location = new Point(554, 465);
            Tbj56AAzonositoTextBox.MaxLength = 15;
            Tbj56AAzonositoTextBox.Name = "Tbj56AAzonositoTextBox";
            Tbj56AAzonositoTextBox.Size = new Size(165, 23);
            Tbj56AAzonositoTextBox.TabIndex = 65;
            Tbj56AAzonositoTextBox.Visible = false;
            // 
            // Tbj56AAzonositoLabel
            // 
            Tbj56AAzonositoLabel.AutoSize = true;
            Tbj56AAzonositoLabel.Location = new Point(457, 468);
            Tbj56AAzonositoLabel.Name = "Tbj56AAzonositoLabel";
            Tbj56AAzonositoLabel.Size = new Size(88, 16);
            Tbj56AAzonositoLabel.TabIndex = 76;
            Tbj56AAzonositoLabel.Text = "- azonosító:";
            Tbj56AAzonositoLabel.Visible = false;
            // 
            // TBJ56AListaLabel
            // 
            TBJ56AListaLabel.AutoSize = true;
            TBJ56AListaLabel.Location = new Point(10, 469);
            TBJ56AListaLabel.Name = "TBJ56AListaLabel";
            TBJ56AListaLabel.Size = new Size(65, 16);
            TBJ56AListaLabel.TabIndex = 74;
            TBJ56AListaLabel.Text = "Tbj.87  :";
            // 
            // TBJ56AListaUserControl
            // 
            TBJ56AListaUserControl.AlapErtek = null;
            TBJ56AListaUserControl.AutomatikusNyitasIrany = true;
            TBJ56AListaUserControl.AzonositoLatszik = true;
            TBJ56AListaUserControl.ElobbErtek = false;
            TBJ56AListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            TBJ56AListaUserControl.KivalasztottAzon = "";
            TBJ56AListaUserControl.KivalasztottElem = "";
            TBJ56AListaUserControl.LehetUres = true;
            TBJ56AListaUserControl.Location = new Point(90, 464);
            TBJ56AListaUserControl.Margin = new Padding(4);
            TBJ56AListaUserControl.Name = "TBJ56AListaUserControl";
            TBJ56AListaUserControl.ReadOnly = false;
            TBJ56AListaUserControl.Size = new Size(346, 25);
            TBJ56AListaUserControl.SorokSzama = 6;
            TBJ56AListaUserControl.TabIndex = 63;
            TBJ56AListaUserControl.TextBoxHatterszin = SystemColors.Window;
            TBJ56AListaUserControl.Validating += new System.ComponentModel.CancelEventHandler(TBJ56AListaUserControl_Validating);
            // 
            // AdofizetesModjaLista
            // 
            AdofizetesModjaLista.AlapErtek = null;
            AdofizetesModjaLista.AutomatikusNyitasIrany = true;
            AdofizetesModjaLista.AzonositoLatszik = true;
            AdofizetesModjaLista.ElobbErtek = false;
            AdofizetesModjaLista.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            AdofizetesModjaLista.KivalasztottAzon = "";
            AdofizetesModjaLista.KivalasztottElem = "";
            AdofizetesModjaLista.LehetUres = false;
            AdofizetesModjaLista.Location = new Point(152, 324);
            AdofizetesModjaLista.Margin = new Padding(4);
            AdofizetesModjaLista.Name = "AdofizetesModjaLista";
            AdofizetesModjaLista.ReadOnly = false;
            AdofizetesModjaLista.Size = new Size(167, 25);
            AdofizetesModjaLista.SorokSzama = 6;
            AdofizetesModjaLista.TabIndex = 32;
            AdofizetesModjaLista.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(8, 328);
            label14.Name = "label14";
            label14.Size = new Size(126, 16);
            label14.TabIndex = 73;
            label14.Text = "Adófizetés módja:";
            // 
            // kodListaUserControl
            // 
            kodListaUserControl.AlapErtek = null;
            kodListaUserControl.AutomatikusNyitasIrany = true;
            kodListaUserControl.AzonositoLatszik = true;
            kodListaUserControl.ElobbErtek = false;
            kodListaUserControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            kodListaUserControl.KivalasztottAzon = "";
            kodListaUserControl.KivalasztottElem = "";
            kodListaUserControl.LehetUres = true;
            kodListaUserControl.Location = new Point(659, 380);
            kodListaUserControl.Margin = new Padding(4);
            kodListaUserControl.Name = "kodListaUserControl";
            kodListaUserControl.ReadOnly = false;
            kodListaUserControl.Size = new Size(151, 25);
            kodListaUserControl.SorokSzama = 6;
            kodListaUserControl.TabIndex = 48;
            kodListaUserControl.TextBoxHatterszin = SystemColors.Window;
            // 
            // szamlavezetoTextBox
            // 
            szamlavezetoTextBox.Location = new Point(90, 76);
            szamlavezetoTextBox.MaxLength = 50;
            szamlavezetoTextBox.Name = "szamlavezetoTextBox";
            szamlavezetoTextBox.Size = new Size(207, 23);
            szamlavezetoTextBox.TabIndex = 16;
            // 
            // groupBoxControl1
            // 
            groupBoxControl1.BorderColor = Color.Gray;
            groupBoxControl1.Controls.Add(cimIrszamTextBox);
            groupBoxControl1.Controls.Add(label8);
            groupBoxControl1.Controls.Add(label48);
            groupBoxControl1.Controls.Add(label41);
            groupBoxControl1.Controls.Add(cimEmeletTextBox);
            groupBoxControl1.Controls.Add(label7);
            groupBoxControl1.Controls.Add(label12);
            groupBoxControl1.Controls.Add(lKoztJellListaControl);
            groupBoxControl1.Controls.Add(lCimLepcsohazTextBox);
            groupBoxControl1.Controls.Add(label42);
            groupBoxControl1.Controls.Add(lCimEmeletTextBox);
            groupBoxControl1.Controls.Add(cimHelysegTextBox);
            groupBoxControl1.Controls.Add(cimLepcsohazTextBox);
            groupBoxControl1.Controls.Add(lCimIrszamTextBox);
            groupBoxControl1.Controls.Add(label47);
            groupBoxControl1.Controls.Add(lCimHelysegTextBox);
            groupBoxControl1.Controls.Add(label13);
            groupBoxControl1.Controls.Add(label6);
            groupBoxControl1.Controls.Add(label11);
            groupBoxControl1.Controls.Add(lCimEpuletTextBox);
            groupBoxControl1.Controls.Add(label43);
            groupBoxControl1.Controls.Add(label49);
            groupBoxControl1.Controls.Add(cimKoztTextBox);
            groupBoxControl1.Controls.Add(cimEpuletTextBox);
            groupBoxControl1.Controls.Add(koztJellListaControl);
            groupBoxControl1.Controls.Add(label46);
            groupBoxControl1.Controls.Add(lCimKoztTextBox);
            groupBoxControl1.Controls.Add(levelezesicimLabel);
            groupBoxControl1.Controls.Add(label5);
            groupBoxControl1.Controls.Add(label10);
            groupBoxControl1.Controls.Add(vaneLevCimTextBox);
            groupBoxControl1.Controls.Add(lCimHszTextBox);
            groupBoxControl1.Controls.Add(label44);
            groupBoxControl1.Controls.Add(cimAjtoTextBox);
            groupBoxControl1.Controls.Add(label9);
            groupBoxControl1.Controls.Add(cimHszTextBox);
            groupBoxControl1.Controls.Add(lCimAjtoTextBox);
            groupBoxControl1.Controls.Add(label45);
            groupBoxControl1.GradientEndColor = SystemColors.Control;
            groupBoxControl1.GradientStartColor = Color.White;
            groupBoxControl1.HeaderBoxFill = false;
            groupBoxControl1.HeaderColor = Color.Black;
            groupBoxControl1.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            groupBoxControl1.HeaderMargin = new Size(0, 0);
            groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            groupBoxControl1.HeaderText = "Cím";
            groupBoxControl1.Image = null;
            groupBoxControl1.ImageLocation = new Point(4, 4);
            groupBoxControl1.IsInfoBox = false;
            groupBoxControl1.Location = new Point(7, 105);
            groupBoxControl1.MinimumSize = new Size(47, 2);
            groupBoxControl1.ModernStyle = true;
            groupBoxControl1.Name = "groupBoxControl1";
            groupBoxControl1.Size = new Size(980, 160);
            groupBoxControl1.TabIndex = 23;
            // 
            // cimIrszamTextBox
            // 
            cimIrszamTextBox.Location = new Point(96, 25);
            cimIrszamTextBox.Mask = "0000";
            cimIrszamTextBox.Name = "cimIrszamTextBox";
            cimIrszamTextBox.PromptChar = ' ';
            cimIrszamTextBox.Size = new Size(39, 23);
            cimIrszamTextBox.TabIndex = 2;
            cimIrszamTextBox.Validated += new EventHandler(cimIrszamTextBox_Validated);
            // 
            // mjBeosztTextBox
            // 
            mjBeosztTextBox.Location = new Point(424, 437);
            mjBeosztTextBox.MaxLength = 120;
            mjBeosztTextBox.Name = "mjBeosztTextBox";
            mjBeosztTextBox.Size = new Size(91, 23);
            mjBeosztTextBox.TabIndex = 59;
            // 
            // mjNevTextBox
            // 
            mjNevTextBox.Location = new Point(182, 437);
            mjNevTextBox.MaxLength = 120;
            mjNevTextBox.Name = "mjNevTextBox";
            mjNevTextBox.Size = new Size(152, 23);
            mjNevTextBox.TabIndex = 58;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(334, 440);
            label39.Margin = new Padding(0);
            label39.Name = "label39";
            label39.Size = new Size(87, 16);
            label39.TabIndex = 58;
            label39.Text = "-beosztása:";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(8, 440);
            label35.Name = "label35";
            label35.Size = new Size(164, 16);
            label35.TabIndex = 54;
            label35.Text = "Munk.jogkör gyakorlója:";
            // 
            // ktghelyListaControl
            // 
            ktghelyListaControl.AlapErtek = null;
            ktghelyListaControl.AutomatikusNyitasIrany = true;
            ktghelyListaControl.AzonositoLatszik = true;
            ktghelyListaControl.ElobbErtek = false;
            ktghelyListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ktghelyListaControl.KivalasztottAzon = "";
            ktghelyListaControl.KivalasztottElem = "";
            ktghelyListaControl.LehetUres = false;
            ktghelyListaControl.Location = new Point(547, 324);
            ktghelyListaControl.Margin = new Padding(4);
            ktghelyListaControl.Name = "ktghelyListaControl";
            ktghelyListaControl.ReadOnly = false;
            ktghelyListaControl.Size = new Size(236, 25);
            ktghelyListaControl.SorokSzama = 6;
            ktghelyListaControl.TabIndex = 33;
            ktghelyListaControl.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            ktghelyListaControl.Enter += new EventHandler(ktghelyListaControl_Enter);
            ktghelyListaControl.Validating += new System.ComponentModel.CancelEventHandler(ktghelyListaControl_Validating);
            // 
            // telefonTextBox
            // 
            telefonTextBox.Location = new Point(397, 409);
            telefonTextBox.MaxLength = 15;
            telefonTextBox.Name = "telefonTextBox";
            telefonTextBox.Size = new Size(127, 23);
            telefonTextBox.TabIndex = 54;
            // 
            // tabForwardTextBox3
            // 
            tabForwardTextBox3.BackColor = Color.Transparent;
            tabForwardTextBox3.BorderStyle = BorderStyle.None;
            tabForwardTextBox3.ForeColor = SystemColors.Window;
            tabForwardTextBox3.Location = new Point(793, 79);
            tabForwardTextBox3.Name = "tabForwardTextBox3";
            tabForwardTextBox3.ReadOnly = true;
            tabForwardTextBox3.Size = new Size(15, 16);
            tabForwardTextBox3.TabIndex = 21;
            // 
            // tabForwardTextBox4
            // 
            tabForwardTextBox4.BackColor = Color.Transparent;
            tabForwardTextBox4.BorderStyle = BorderStyle.None;
            tabForwardTextBox4.ForeColor = SystemColors.Window;
            tabForwardTextBox4.Location = new Point(785, 328);
            tabForwardTextBox4.Name = "tabForwardTextBox4";
            tabForwardTextBox4.ReadOnly = true;
            tabForwardTextBox4.Size = new Size(15, 16);
            tabForwardTextBox4.TabIndex = 33;
            // 
            // labelFH56
            // 
            labelFH56.BackColor = Color.Transparent;
            labelFH56.Dock = DockStyle.Top;
            labelFH56.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelFH56.Location = new Point(0, 0);
            labelFH56.Name = "labelFH56";
            labelFH56.Size = new Size(1003, 35);
            labelFH56.TabIndex = 0;
            labelFH56.Text = "Cég törzsadatai";
            labelFH56.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(796, 272);
            label33.Name = "label33";
            label33.Size = new Size(38, 16);
            label33.TabIndex = 117;
            label33.Text = "RNY:";
            // 
            // RNYTextBox
            // 
            RNYTextBox.Location = new Point(843, 269);
            RNYTextBox.Mask = "0000000000000000";
            RNYTextBox.Name = "RNYTextBox";
            RNYTextBox.Size = new Size(144, 23);
            RNYTextBox.TabIndex = 28;
            RNYTextBox.Enter += new EventHandler(RNYTextBox_Enter);
            // 
            // CegTorzsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1003, 663);
            this.Controls.Add(labelFH56);
            this.Controls.Add(groupBox2);
            Megjelenites = MegjelenitesiMod.Balrol;
            this.Name = "CegTorzsForm";
            this.Text = "CegTorzsForm";
            ((System.ComponentModel.ISupportInitialize)(errorProviderAll)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBoxControl1.ResumeLayout(false);
            groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
