/*
 * Adds or edits one supplement row. AktualisBerpotlekAzonosito picks the mode: -1 means new, any
 * other value is the code to edit. On Load the table is reloaded. A new entry is offered the next
 * free code and default list values, while an existing row is copied into the controls and its
 * code box is locked. The potlek field is the shared state: while it is null the form treats the
 * entry as new. OK copies the controls into the entity, stamps the modifier and saves. After a
 * successful save the property holds the saved code and Bezar raises BezarEvent and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy bérpótlék (POTLEK sor) felvitele vagy módosítása a BerpotlekokForm listájából.
    /// </summary>
    public partial class BerpotlekokSzerkForm : OsForm
    {
        /// <summary>
        /// Declared with new, so this delegate and event hide the base form's members; Bezar raises
        /// only this event.
        /// </summary>
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        /// <summary>
        /// -1: új bérpótlék; egyébként a szerkesztendő POTAZON (a hívó állítja be a megnyitás előtt).
        /// </summary>
        public int AktualisBerpotlekAzonosito { get; set; }

        /// <summary>
        /// Null for a new entry until OK adds it to the context, and set on Load when an existing
        /// row is edited; the validation and OK handlers test it for null.
        /// </summary>
        private POTLEK potlek;

        public BerpotlekokSzerkForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            AktualisBerpotlekAzonosito = -1;
        }

        private void BerpotlekokSzerkForm_Load(object sender, EventArgs e)
        {
            jellegLista.ListaMegadas(new Allando.BerpotlekJelleg());
            modLista.ListaMegadas(new Allando.BerpotlekSzamitasModja());
            tavdijLista.ListaMegadas(new Allando.BerpotlekTavolletTipus());
            // The reload comes before the code lookup and the maximum below, so both work on
            // current rows.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.POTLEK);

            // For a new entry the proposed code is the largest one plus one: with codes 3, 7 and
            // 12 it is 13, and with an empty table DefaultIfEmpty(0) makes it 1.
            if (AktualisBerpotlekAzonosito == -1)
            {
                // The next free code is offered for a new entry.
                kodTextBox.ValueDecimal = Adatbazis.DB.PellaLorBer.POTLEK.Select(p => p.POTAZON).DefaultIfEmpty(0).Max() + 1;
                jellegLista.KivalasztottAzon = Allando.BerpotlekJelleg.Egyeb0;
                modLista.KivalasztottAzon = Allando.BerpotlekSzamitasModja.FixOsszeg1;
                tavdijLista.KivalasztottAzon = Allando.BerpotlekTavolletTipus.NemSzamit0;
            }
            else
            {
                potlek = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == AktualisBerpotlekAzonosito);
                if (potlek == null)
                {
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                    // Bezar is posted with BeginInvoke, so it runs after Load has returned instead
                    // of closing the form from inside its own Load handler.
                    BeginInvoke(new Action(Bezar));
                    return;
                }
                // The code is the key, so it cannot change once the entry exists.
                kodTextBox.Enabled = false;
                kodTextBox.ValueDecimal = potlek.POTAZON;
                nevTextBox.Text = potlek.POTNEV;
                jellegLista.KivalasztottAzon = potlek.POTLJELL;
                modLista.KivalasztottAzon = potlek.POTMOD;
                szorzoCalcBox.ValueDecimal = potlek.POTSZORZO ?? 0;
                // The list keys are strings, so the stored number is converted, and a null value
                // is shown under key "0".
                tavdijLista.KivalasztottAzon = (potlek.TAVDIJBA ?? 0).ToString();
                tuloraCheckBox.Checked = potlek.TULORABA;
                tulora100CheckBox.Checked = potlek.Tulora100AlattAltMunkarend;
                nevAngolTextBox.Text = potlek.NevAngol;
                nevNemetTextBox.Text = potlek.NevNemet;
            }
            // Validation runs once at load, so an error such as an empty name shows before the
            // user edits anything.
            ValidateChildren();
        }

        private void kodTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(kodTextBox, "");
            // For an existing entry the code is locked and is not checked again; the earlier line
            // has already cleared any old error.
            if (potlek != null)
            {
                return;
            }
            int kod = (int)kodTextBox.ValueDecimal;
            // The decimal value is truncated to an int. An empty box or a code of 0 or less is
            // reported as missing; otherwise a code already in the loaded table is reported as a
            // duplicate, for example "5 azonosító már létezik!".
            if (kodTextBox.Text.Trim() == "" || kod <= 0)
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
            }
            else if (Adatbazis.DB.PellaLorBer.POTLEK.Any(p => p.POTAZON == kod))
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
            // When VaneHiba returns false, the control it returns is handled and nothing is
            // written to the entity.
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            bool uj = potlek == null;
            if (uj)
            {
                // The entity is created and added to the context only here, and only once, because
                // potlek stays set after a failed save unless it was detached.
                potlek = new POTLEK { POTAZON = (int)kodTextBox.ValueDecimal };
                Adatbazis.DB.PellaLorBer.POTLEK.AddObject(potlek);
            }
            potlek.POTNEV = nevTextBox.Text.Trim();
            potlek.POTLJELL = jellegLista.KivalasztottAzon;
            potlek.POTMOD = modLista.KivalasztottAzon;
            // The multiplier is truncated to a short, so 150.7 becomes 150; the box's
            // four-character limit keeps the value within the short range.
            potlek.POTSZORZO = (short)szorzoCalcBox.ValueDecimal;
            // A key that is not a number is stored as 0.
            potlek.TAVDIJBA = int.TryParse(tavdijLista.KivalasztottAzon, out int tavdij) ? tavdij : 0;
            potlek.TULORABA = tuloraCheckBox.Checked;
            potlek.Tulora100AlattAltMunkarend = tulora100CheckBox.Checked;
            potlek.NevAngol = nevAngolTextBox.Text.Trim();
            potlek.NevNemet = nevNemetTextBox.Text.Trim();
            potlek.MODDATE = DateTime.Now;
            potlek.MODNEV = Globalis.Felhasznalo.Nev;

            if (!Adatbazis.DB.SaveDB(true))
            {
                // SaveDB detaches only the entries whose command failed: a new entity still added is saved on the next OK,
                // a detached one is built again.
                if (uj && potlek.EntityState == System.Data.EntityState.Detached) potlek = null;
                return;
            }
            // After a successful save the property holds the code that was saved, including the
            // one chosen for a new entry.
            AktualisBerpotlekAzonosito = potlek.POTAZON;
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the entity before OK, so cancelling only closes the form.
            Bezar();
        }

        /// <summary>
        /// OK, Cancel and the deferred close for a missing row all leave through here, so
        /// subscribers are notified before the form closes.
        /// </summary>
        private void Bezar()
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
