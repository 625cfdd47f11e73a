/*
 * Creates or edits one EGYEBJUT row. The constructor records which code to edit, with -1 meaning a
 * new row. The Load handler fills the pick lists and reloads the EGYEBJUT set, then either
 * proposes a code or copies the stored row into the controls. The Validating handlers put messages
 * on errorProviderAll. OK validates every control, copies the controls back into the entity
 * (creating and adding it first when new), saves, and closes. The field elem is the shared state:
 * null means a new entry, and it switches off the code checks. The OK and cancel paths both close
 * through Bezar.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy egyéb juttatás (EGYEBJUT sor) felvitele (egyebAzon = -1) vagy módosítása az EgyebJuttatasokForm listájából.
    /// </summary>
    public partial class EgyebJuttatasokSzerkForm : OsForm
    {
        /// <summary>
        /// The new modifier hides the base form's BezarEvent, so a subscriber that holds this form
        /// typed as OsForm attaches to the base event, which Bezar does not raise.
        /// </summary>
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        /// <summary>
        /// -1: új egyéb juttatás; egyébként a szerkesztendő EGYEBAZ.
        /// </summary>
        public int AktualisEgyebJutAzon { get; set; }

        /// <summary>
        /// Null while a new entry is being entered. Load sets it from the database when editing,
        /// and after a successful new save it holds the added entity.
        /// </summary>
        private EGYEBJUT elem;

        /// <summary>
        /// Only the code is stored here; the controls are filled in the Load handler. Esc triggers
        /// MegseButton and Ctrl+Enter triggers OKButton.
        /// </summary>
        public EgyebJuttatasokSzerkForm(int egyebAzon)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            AktualisEgyebJutAzon = egyebAzon;
        }

        private void EgyebJuttatasokSzerkForm_Load(object sender, EventArgs e)
        {
            modLista.ListaMegadas(new Allando.EgyebjutSzamitasiMod());
            termTipusLista.ListaMegadas(new Allando.TermeszetbeniTipus());
            n08SorLista.ListaMegadas(new Allando.Egyebjut08Sor());
            // Items are keyed by Azon and show Nev; the key comes back as a string, which OK
            // parses with int.TryParse.
            biztositoLista.ListaMegadas(Adatbazis.DB.PellaLorBer.Biztosito.ToList(), "Azon", "Nev");
            // Refreshed before the max-code query below and before the duplicate check in
            // kodTextBox_Validating, because both read this set.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.EGYEBJUT);

            // For existing codes 3 and 7 the proposal is 8 (max plus one, not the first gap); for
            // an empty set DefaultIfEmpty(0) gives 1.
            if (AktualisEgyebJutAzon == -1)
            {
                // The next free code is offered for a new entry.
                kodTextBox.ValueDecimal = Adatbazis.DB.PellaLorBer.EGYEBJUT.Select(p => p.EGYEBAZ).DefaultIfEmpty(0).Max() + 1;
                modLista.KivalasztottAzon = Allando.EgyebjutSzamitasiMod.Osszevon1;
                kifizetendoCheckBox.Checked = true;
            }
            else
            {
                elem = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(p => p.EGYEBAZ == AktualisEgyebJutAzon);
                if (elem == null)
                {
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                    // BeginInvoke defers the close until the Load handler has returned, instead of
                    // closing the form in the middle of loading.
                    BeginInvoke(new Action(Bezar));
                    return;
                }
                // The code is the key, so it cannot change once the entry exists.
                kodTextBox.Enabled = false;
                kodTextBox.ValueDecimal = elem.EGYEBAZ;
                nevTextBox.Text = elem.EGYEBNEV;
                modLista.KivalasztottAzon = elem.SzamitasiMod;
                kifizetendoCheckBox.Checked = elem.KifizetendoOsszegben;
                haviBerenKivuliCheckBox.Checked = elem.HaviBerenKivuli;
                // A null flag shows as unchecked, and OK writes back true or false, so the null is
                // not kept after a save.
                szochoCheckBox.Checked = elem.SZOCHOKOT ?? false;
                nyjCheckBox.Checked = elem.NYJKOT ?? false;
                nevAngolTextBox.Text = elem.NevAngol;
                nevNemetTextBox.Text = elem.NevNemet;
                termTipusLista.KivalasztottAzon = elem.TermeszetbeniTipus;
                n08SorLista.KivalasztottAzon = elem.N08Sor;
                adlapSorTextBox.Text = elem.ADLAPSOR;
                // A null Biztosito turns into an empty string here.
                biztositoLista.KivalasztottAzon = elem.Biztosito.ToString();
                // A blank box stands for a value not set (null).
                szjaCalcBox.Value = elem.SZJAMerteke.ToString();
                levSzazCalcBox.Value = elem.LevonhatoSzazalek.ToString();
                levFtCalcBox.Value = elem.LevonhatoFT.ToString();
                levEurCalcBox.Value = elem.LevonhatoEUR.ToString();
                berenKivuliFtCalcBox.Value = elem.BerenKivuliErthatFT.ToString();
                berenKivuliSzazCalcBox.Value = elem.BerenKivuliErthatSzaz.ToString();
                euroradijCalcBox.Value = elem.EUROradij.ToString();
                rendszeresCheckBox.Checked = elem.TAPIGNR ?? false;
                szochoJuttCheckBox.Checked = elem.SzochjJuttatasokUtaniMunkaltatoKoteles ?? false;
                szochoMaganCheckBox.Checked = elem.SzochjMaganszemelyKoteles ?? false;
                levonasAlapjaCheckBox.Checked = elem.LevonasAlapja ?? false;
                nemFoglCheckBox.Checked = elem.NemEredmenyezFoglalk ?? false;
                anyakCheckBox.Checked = elem.Anyak4GyermekNEMErvenyesitheto ?? false;
            }
            // Runs the Validating handlers at once, so a new entry immediately shows the
            // required-name error.
            ValidateChildren();
        }

        private void kodTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears first so that an earlier message does not remain once the value becomes
            // valid.
            errorProviderAll.SetError(kodTextBox, "");
            // When editing, the code is locked and already stored, so neither check applies.
            if (elem != null)
            {
                return;
            }
            // The cast truncates, so 5.7 is checked as 5.
            int kod = (int)kodTextBox.ValueDecimal;
            // A blank box or a code of zero or below counts as missing. Only a positive code that
            // is not already in the reloaded set passes.
            if (kodTextBox.Text.Trim() == "" || kod <= 0)
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
            }
            else if (Adatbazis.DB.PellaLorBer.EGYEBJUT.Any(p => p.EGYEBAZ == kod))
            {
                errorProviderAll.SetError(kodTextBox, kod + " azonosító már létezik!");
            }
        }

        private void nevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(nevTextBox, nevTextBox.Text.Trim() == "" ? "Megnevezés megadása kötelező" : "");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            // When VaneHiba returns false, the control it reports is handed to HibasKontrolKezeles
            // and nothing is written to the entity.
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            // Captured before elem is assigned below, so the failure path can still tell a new
            // entity from an edited one.
            bool uj = elem == null;
            if (uj)
            {
                // The key is set only here; edits never change it.
                elem = new EGYEBJUT { EGYEBAZ = (int)kodTextBox.ValueDecimal };
                Adatbazis.DB.PellaLorBer.EGYEBJUT.AddObject(elem);
            }
            elem.EGYEBNEV = nevTextBox.Text.Trim();
            elem.SzamitasiMod = modLista.KivalasztottAzon;
            elem.KifizetendoOsszegben = kifizetendoCheckBox.Checked;
            elem.HaviBerenKivuli = haviBerenKivuliCheckBox.Checked;
            elem.SZOCHOKOT = szochoCheckBox.Checked;
            elem.NYJKOT = nyjCheckBox.Checked;
            elem.NevAngol = nevAngolTextBox.Text.Trim();
            elem.NevNemet = nevNemetTextBox.Text.Trim();
            elem.TermeszetbeniTipus = termTipusLista.KivalasztottAzon;
            elem.N08Sor = n08SorLista.KivalasztottAzon;
            elem.ADLAPSOR = adlapSorTextBox.Text.Trim();
            // An empty or non-numeric selection stores null.
            elem.Biztosito = int.TryParse(biztositoLista.KivalasztottAzon, out int biztosito) ? biztosito : (int?)null;
            elem.SZJAMerteke = szjaCalcBox.ValueDecimalUres;
            elem.LevonhatoSzazalek = levSzazCalcBox.ValueDecimalUres;
            elem.LevonhatoFT = levFtCalcBox.ValueDecimalUres;
            elem.LevonhatoEUR = levEurCalcBox.ValueDecimalUres;
            elem.BerenKivuliErthatFT = berenKivuliFtCalcBox.ValueDecimalUres;
            elem.BerenKivuliErthatSzaz = berenKivuliSzazCalcBox.ValueDecimalUres;
            elem.EUROradij = euroradijCalcBox.ValueDecimalUres;
            elem.TAPIGNR = rendszeresCheckBox.Checked;
            elem.SzochjJuttatasokUtaniMunkaltatoKoteles = szochoJuttCheckBox.Checked;
            elem.SzochjMaganszemelyKoteles = szochoMaganCheckBox.Checked;
            elem.LevonasAlapja = levonasAlapjaCheckBox.Checked;
            elem.NemEredmenyezFoglalk = nemFoglCheckBox.Checked;
            elem.Anyak4GyermekNEMErvenyesitheto = anyakCheckBox.Checked;
            // Every successful OK stamps the time and the user, whether or not any field changed.
            elem.MODDATE = DateTime.Now;
            elem.MODNEV = Globalis.Felhasznalo.Nev;

            if (!Adatbazis.DB.SaveDB(true))
            {
                // SaveDB detaches only the entries whose command failed: a new entity still added is saved on the next OK,
                // a detached one is built again.
                if (uj && elem.EntityState == System.Data.EntityState.Detached) elem = null;
                return;
            }
            // Updated before Bezar raises BezarEvent, so listeners can read the saved code,
            // including a newly created one.
            AktualisEgyebJutAzon = elem.EGYEBAZ;
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the entity before OK, so cancelling only closes the form.
            Bezar();
        }

        private void Bezar()
        {
            // Raised before Close, so handlers run while the form is still open.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
