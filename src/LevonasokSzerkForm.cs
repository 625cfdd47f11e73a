/*
 * Reloads the Levonas rows, then fills the fields from the entry with AktualisLevonasAzon or with
 * defaults for a new one. It validates at once, so empty required fields are marked before any
 * edit. OK validates again, creates and adds a new entity only at that point, copies every field,
 * stamps the time and user, and saves. On success, AktualisLevonasAzon holds the saved code and
 * Bezar raises BezarEvent and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy levonás (Levonas sor) felvitele vagy módosítása a LevonasokForm listájából. csakCeges esetén
    /// az új levonás az aktuális vállalathoz tartozik, különben közös.
    /// </summary>
    public partial class LevonasokSzerkForm : OsForm
    {
        /// <summary>
        /// Declared with new, so it hides any same-named member of OsForm; code holding a
        /// LevonasokSzerkForm reference subscribes to this one.
        /// </summary>
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        /// <summary>
        /// -1: új levonás; egyébként a szerkesztendő LEVAZON (a hívó állítja be a megnyitás előtt).
        /// </summary>
        public int AktualisLevonasAzon { get; set; }

        /// <summary>
        /// Stays null for a new entry until OK adds it; while it is set, the code's uniqueness
        /// check is skipped.
        /// </summary>
        private Levonas elem;
        private readonly bool csakCeges;

        public LevonasokSzerkForm(bool csakCeges)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            AktualisLevonasAzon = -1;
            this.csakCeges = csakCeges;
        }

        private void LevonasokSzerkForm_Load(object sender, EventArgs e)
        {
            brunetLista.ListaMegadas(new Allando.LevonasBNK());
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Levonas);

            // The offered code is the highest LEVAZON plus one: an empty table gives 0+1 = 1, and
            // codes 3 and 7 give 8.
            if (AktualisLevonasAzon == -1)
            {
                // The next free code is offered for a new entry.
                kodTextBox.ValueDecimal = Adatbazis.DB.PellaLorBer.Levonas.Select(p => p.LEVAZON).DefaultIfEmpty(0).Max() + 1;
                brunetLista.KivalasztottAzon = Allando.LevonasBNK.NetoobolN;
            }
            else
            {
                elem = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(p => p.LEVAZON == AktualisLevonasAzon);
                if (elem == null)
                {
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                    // Closing is posted with BeginInvoke, so it runs after this Load handler
                    // returns.
                    BeginInvoke(new Action(Bezar));
                    return;
                }
                // The code is the key, so it cannot change once the entry exists.
                kodTextBox.Enabled = false;
                kodTextBox.ValueDecimal = elem.LEVAZON;
                nevTextBox.Text = elem.LEVNEV;
                brunetLista.KivalasztottAzon = elem.BRUNET;
                // A null flag in the row shows as unchecked.
                adoCsokkCheckBox.Checked = elem.ADOACSOKK ?? false;
                kifkorlatCheckBox.Checked = elem.KIFKORLAT ?? false;
                vht63CheckBox.Checked = elem.Vht63szerint;
                birvegzCheckBox.Checked = elem.BIRVEGZ ?? false;
                adlapSorTextBox.Text = elem.ADLAPSOR;
                nevAngolTextBox.Text = elem.NevAngol;
                nevNemetTextBox.Text = elem.NevNemet;
            }
            ValidateChildren();
        }

        private void kodTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(kodTextBox, "");
            if (elem != null)
            {
                return;
            }
            int kod = (int)kodTextBox.ValueDecimal;
            // Empty text or a code of 0 or below is required-field error; a code already in the
            // reloaded rows is reported as taken.
            if (kodTextBox.Text.Trim() == "" || kod <= 0)
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
            }
            else if (Adatbazis.DB.PellaLorBer.Levonas.Any(p => p.LEVAZON == kod))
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
            // VaneHiba returns true when no control carries an error; otherwise the flagged
            // control goes to HibasKontrolKezeles.
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            // uj is taken before the entity exists, so it still decides the company assignment and
            // the failure handling below after AddObject.
            bool uj = elem == null;
            if (uj)
            {
                elem = new Levonas { LEVAZON = (int)kodTextBox.ValueDecimal };
                Adatbazis.DB.PellaLorBer.Levonas.AddObject(elem);
            }
            // Only a new entry gets VAzon; an edited entry keeps its owner whatever csakCeges is.
            if (uj && csakCeges)
            {
                elem.VAzon = Globalis.AktualisVAzon;
            }
            elem.LEVNEV = nevTextBox.Text.Trim();
            elem.BRUNET = brunetLista.KivalasztottAzon;
            elem.ADOACSOKK = adoCsokkCheckBox.Checked;
            elem.KIFKORLAT = kifkorlatCheckBox.Checked;
            elem.Vht63szerint = vht63CheckBox.Checked;
            elem.BIRVEGZ = birvegzCheckBox.Checked;
            elem.ADLAPSOR = adlapSorTextBox.Text.Trim();
            elem.NevAngol = nevAngolTextBox.Text.Trim();
            elem.NevNemet = nevNemetTextBox.Text.Trim();
            elem.MODDATE = DateTime.Now;
            elem.MODNEV = Globalis.Felhasznalo.Nev;

            if (!Adatbazis.DB.SaveDB(true))
            {
                // SaveDB detaches only the entries whose command failed: a new entity still added is saved on the next OK,
                // a detached one is built again.
                if (uj && elem.EntityState == System.Data.EntityState.Detached) elem = null;
                return;
            }
            // The saved code is left here so the caller can read it after the form closes.
            AktualisLevonasAzon = elem.LEVAZON;
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the entity before OK, so cancelling only closes the form.
            Bezar();
        }

        /// <summary>
        /// Both OK and cancel end here, so BezarEvent is raised before every close.
        /// </summary>
        private void Bezar()
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
