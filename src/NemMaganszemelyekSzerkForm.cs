/*
 * Creates or edits one NemMaganszemely recipient: its code, type, name, tax number and a postal
 * address split into parts. The load handler fills the type and street-kind lists. It then either
 * proposes the next code for a new item or copies the fields of AktualisElem into the controls.
 * The Validating handlers check that the code is positive and unique among
 * vallalat.NemMaganszemely, that the name is not blank, and the tax number through
 * Segedeszkoz.AdoszamEllenorzes. OK revalidates, writes trimmed values into the entity, adds it to
 * the context only when it is new, then saves and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy nem magánszemély kifizetési címzett (kisadózó vállalkozás vagy társasház) adatai. A hívó az
    /// AktualisElem beállításával módosítást, nélküle felvitelt kér, majd VarAmigKeszenlesz-szel megvárja.
    /// </summary>
    public partial class NemMaganszemelyekSzerkForm : OsForm
    {
        /// <summary>
        /// A szerkesztett elem; null esetén új elem készül az aktuális vállalathoz.
        /// </summary>
        public new NemMaganszemely AktualisElem { get; set; }

        public NemMaganszemelyekSzerkForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
        }

        private void NemMaganszemelyekSzerkForm_Load(object sender, EventArgs e)
        {
            tipusLista.ListaMegadas(new Allando.NemMaganszemelyTipus());
            koztJellLista.AzonositoLatszik = false;
            koztJellLista.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).ToList(), "Nev", "Nev");

            // With no items, DefaultIfEmpty(0) gives 0, so the first code is 1; with codes 3 and
            // 12 the offer is 13.
            if (AktualisElem == null)
            {
                // Codes are per company; the next free one is offered.
                kodCalcBox.ValueDecimal = Adatbazis.DB.vallalat.NemMaganszemely.Select(m => m.Kod).DefaultIfEmpty(0).Max() + 1;
                tipusLista.KivalasztottAzon = Allando.NemMaganszemelyTipus.KATA;
            }
            else
            {
                kodCalcBox.ValueDecimal = AktualisElem.Kod;
                tipusLista.KivalasztottAzon = AktualisElem.Tipus;
                nevTextBox.Text = AktualisElem.Nev;
                adoszamTextBox.Text = AktualisElem.Adoszam;
                irszamTextBox.Text = AktualisElem.Iranyitoszam;
                helysegTextBox.Text = AktualisElem.Helyseg;
                kozteruletTextBox.Text = AktualisElem.KozteruletNeve;
                // A null street kind is shown as the empty entry, which LehetUres allows in this
                // list.
                koztJellLista.KivalasztottElem = AktualisElem.KozteruletJellege ?? "";
                hazszamTextBox.Text = AktualisElem.Hazszam;
                epuletTextBox.Text = AktualisElem.Epulet;
                lepcsoTextBox.Text = AktualisElem.Lepcsohaz;
                emeletTextBox.Text = AktualisElem.Emelet;
                ajtoTextBox.Text = AktualisElem.Ajto;
            }
            ValidateChildren();
        }

        private void kodCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int kod = (int)kodCalcBox.ValueDecimal;
            // Clearing first lets an earlier error disappear once the code becomes valid.
            errorProviderAll.SetError(kodCalcBox, "");
            // The uniqueness test skips AktualisElem itself, so an edited item may keep its own
            // code; for a new item AktualisElem is null, so any match is an error.
            if (kod <= 0)
            {
                errorProviderAll.SetError(kodCalcBox, "Kód megadása kötelező");
            }
            else if (Adatbazis.DB.vallalat.NemMaganszemely.Any(m => m.Kod == kod && m != AktualisElem))
            {
                errorProviderAll.SetError(kodCalcBox, kod + " kód már létezik!");
            }
        }

        private void nevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(nevTextBox, nevTextBox.Text.Trim() == "" ? "Név megadása kötelező" : "");
        }

        private void adoszamTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Because the mask uses ExcludePromptAndLiterals, Text holds only the digits, so
            // 12345678-1-12 is checked, and later stored, as 12345678112.
            errorProviderAll.SetError(adoszamTextBox, Segedeszkoz.AdoszamEllenorzes(adoszamTextBox.Text, false) ? "" : "Hibás adószám!");
        }

        private void irszamTextBox_Validated(object sender, EventArgs e)
        {
            // Runs on Validated, after Validating has finished for the postal code box, and passes
            // its text together with the town box to HelysegIrszambol.
            HelysegIrszambol(irszamTextBox.Text, helysegTextBox);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren reruns every Validating handler, so fields that were never focused
            // are checked too.
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            // Taken before AktualisElem is replaced, so that only a new item is passed to
            // AddObject.
            bool uj = AktualisElem == null;
            NemMaganszemely elem = AktualisElem ?? new NemMaganszemely { VAzon = Globalis.AktualisVAzon };
            elem.Kod = (int)kodCalcBox.ValueDecimal;
            elem.Tipus = tipusLista.KivalasztottAzon;
            elem.Nev = nevTextBox.Text.Trim();
            elem.Adoszam = adoszamTextBox.Text;
            elem.Iranyitoszam = irszamTextBox.Text.Trim();
            elem.Helyseg = helysegTextBox.Text.Trim();
            elem.KozteruletNeve = kozteruletTextBox.Text.Trim();
            elem.KozteruletJellege = koztJellLista.KivalasztottElem;
            elem.Hazszam = hazszamTextBox.Text.Trim();
            elem.Epulet = epuletTextBox.Text.Trim();
            elem.Lepcsohaz = lepcsoTextBox.Text.Trim();
            elem.Emelet = emeletTextBox.Text.Trim();
            elem.Ajto = ajtoTextBox.Text.Trim();
            elem.MODDATE = DateTime.Now;
            elem.MODNEV = Globalis.Felhasznalo.Nev;
            if (uj)
            {
                Adatbazis.DB.PellaLorBer.NemMaganszemely.AddObject(elem);
            }

            // If saving fails the form stays open; the entity keeps the copied values, and a new
            // item has already been passed to AddObject.
            if (!Adatbazis.DB.SaveDB(true))
            {
                return;
            }
            // After a successful save the caller can read the stored item from AktualisElem,
            // including a newly created one.
            AktualisElem = elem;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the entity before OK.
            Close();
        }
    }
}
