/*
 * Edits one detail row of the TB payment-place data. On Load it fills the pick lists, then either
 * presets defaults for a new row or copies rekord into the controls; in view-only mode it disables
 * the controls. The Validating handlers mark errors on the month and on the two from-to date
 * pairs. OKButton_Click validates again and checks the two required lists. It then creates and
 * links a new entity when rekord is null, writes every control value back and saves. rekord is
 * shared state: the first OK turns it from null into the new entity, and it returns to null if
 * that save detached the entity.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A TB kifizetőhelyi adatszolgáltatás egy részletező sora (TBKifhelyReszletAdat). rekord null esetén új,
    /// kézzel rögzített sor készül; csakMegtekintes esetén (törlő bejegyzés, megtekintés) nem szerkeszthető.
    /// </summary>
    public partial class TBKifhelyReszletForm : OsForm
    {
        /// <summary>
        /// Null until OK creates a new entry. Later OK clicks reuse the same object, so a retried
        /// save updates it instead of adding another row.
        /// </summary>
        private TBKifhelyReszletAdat rekord;
        private readonly bool csakMegtekintes;

        /// <summary>
        /// Stores the arguments only; all control filling happens in TBKifhelyReszletForm_Load.
        /// </summary>
        public TBKifhelyReszletForm(TBKifhelyReszletAdat rekord, bool csakMegtekintes)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            this.rekord = rekord;
            this.csakMegtekintes = csakMegtekintes;
        }

        private void TBKifhelyReszletForm_Load(object sender, EventArgs e)
        {
            // ToList runs the query first, so the ordering (family name, then given name) and the
            // display text (full name, TAJ, entry date) are built in memory. The key is JOGAZON as
            // text, which OKButton_Click turns back into a number with int.Parse.
            jogviszonyLista.ListaMegadas(Adatbazis.DB.Jogviszonyok().ToList()
                .OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV)
                .Select(j => new ListBoxDataSource(j.JOGAZON.ToString(), Segedeszkoz.TeljesNev(j.SZEMELY) + " (" + j.SZEMELY.TAJ + ") " + j.BELEPES.toStringSpecHu()))
                .ToList());
            muveletLista.ListaMegadas(new Allando.TBKif_MAKOperationType());
            ellatasLista.ListaMegadas(new Allando.TBKif_MAKBenefitPlanType());
            szamitasLista.ListaMegadas(new Allando.TBKif_MAKCalcRule());
            szazalekLista.ListaMegadas(new Allando.TBKif_MAKBenefitPercent());
            foglalkoztatasLista.ListaMegadas(new Allando.TBKif_MAKEmployment());
            munkavegzesLista.ListaMegadas(new Allando.TBKif_MAKEmploymentWBenefit());

            // For a new row the month defaults to the current month and four lists get preset
            // codes. The relationship and benefit type are left for the user and are checked as
            // required on OK.
            if (rekord == null)
            {
                honapCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
                muveletLista.KivalasztottAzon = Allando.TBKif_MAKOperationType.Uj;
                szamitasLista.KivalasztottAzon = Allando.TBKif_MAKCalcRule.Kod1;
                foglalkoztatasLista.KivalasztottAzon = Allando.TBKif_MAKEmployment.Munkaviszony;
                munkavegzesLista.KivalasztottAzon = Allando.TBKif_MAKEmploymentWBenefit.No;
            }
            else
            {
                jogviszonyLista.KivalasztottAzon = rekord.JOGAZON.ToString();
                // The contract of an existing entry cannot change.
                jogviszonyLista.Enabled = false;
                honapCalcBox.ValueDecimal = rekord.Honap;
                muveletLista.KivalasztottAzon = rekord.MAKOperationType;
                ellatasLista.KivalasztottAzon = rekord.MAKBenefitPlanType;
                jogKezdTextBox.Text = rekord.MAKFirstDayOfEntitlement.toStringSpecHu();
                jogVegTextBox.Text = rekord.MAKLastDayOfEntitlement.toStringSpecHu();
                folyKezdTextBox.Text = rekord.MAKBenefitStartDate.toStringSpecHu();
                folyVegTextBox.Text = rekord.MAKBenefitEndDate.toStringSpecHu();
                napiAlapCalcBox.ValueDecimal = rekord.MAKCalendarDayBase;
                szamitasLista.KivalasztottAzon = rekord.MAKCalcRule;
                szazalekLista.KivalasztottAzon = rekord.MAKBenefitPercent;
                bruttoCalcBox.ValueDecimal = rekord.MAKGrossAmount;
                foglalkoztatasLista.KivalasztottAzon = rekord.MAKEmployment;
                munkavegzesLista.KivalasztottAzon = rekord.MAKEmploymentWBenefit;
                // The == true comparison shows a missing (null) Leellenorzott as unchecked.
                ellenorzottCheckBox.Checked = rekord.Leellenorzott == true;
            }

            if (csakMegtekintes)
            {
                // ToList copies the control set before the loop changes it. Labels and MegseButton
                // stay enabled, the latter so the form can still be closed.
                foreach (Control c in OsszesKontroll(this).Where(c => c != MegseButton && !(c is Label)).ToList())
                {
                    c.Enabled = false;
                }
                OKButton.Visible = false;
                MegseButton.Text = "Bezár (Esc)";
            }
            // Fires every Validating handler once, so errors on preloaded or empty fields show as
            // soon as the form opens.
            ValidateChildren();
        }

        private void honapCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the range 1..12 is checked: 0 or 13 sets the message, while 5 clears it with an
            // empty string.
            errorProviderAll.SetError(honapCalcBox, honapCalcBox.ValueDecimal < 1 || honapCalcBox.ValueDecimal > 12 ? "A hónap 1 és 12 közötti szám" : "");
        }

        /// <summary>
        /// Shared by all four date boxes. The box itself is checked first, then its from-to pair;
        /// the bool tells TolIgDatumEllenorzes whether the edited box is the start of the pair. Any
        /// box outside the entitlement pair is handled as part of the payment pair.
        /// </summary>
        private void Datum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas((MaskedTextBox)sender, errorProviderAll, false);
            if (sender == jogKezdTextBox || sender == jogVegTextBox)
            {
                TolIgDatumEllenorzes(jogKezdTextBox, jogVegTextBox, sender == jogKezdTextBox, errorProviderAll);
            }
            else
            {
                TolIgDatumEllenorzes(folyKezdTextBox, folyVegTextBox, sender == folyKezdTextBox, errorProviderAll);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Validates again because a field the user never entered has not fired Validating. The
            // two required-list errors are added on top of those results.
            ValidateChildren();
            errorProviderAll.SetError(jogviszonyLista, jogviszonyLista.KivalasztottAzon == "" ? "A jogviszony megadása kötelező" : "");
            errorProviderAll.SetError(ellatasLista, ellatasLista.KivalasztottAzon == "" ? "Az ellátás típusa kötelező" : "");
            // A false result is handled as an error: hibas goes to HibasKontrolKezeles, and
            // nothing is written to the entity.
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            bool uj = rekord == null;
            if (uj)
            {
                // Parses the key built on Load; the required check above keeps it from being
                // empty.
                int jogAzon = int.Parse(jogviszonyLista.KivalasztottAzon);
                JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.First(j => j.JOGAZON == jogAzon);
                // A new row gets an empty external id, a fixed passive-benefit code and
                // KezzelRogzitett = true. Adding it to the relationship's collection links it
                // before its fields are filled.
                rekord = new TBKifhelyReszletAdat
                {
                    MAKBenefitExtId = "",
                    MAKPassiveBenefit = Allando.TBKif_MAKPassiveBenefit.No,
                    KezzelRogzitett = true,
                };
                jogviszony.TBKifhelyReszletAdat.Add(rekord);
            }
            rekord.Honap = (int)honapCalcBox.ValueDecimal;
            rekord.MAKOperationType = muveletLista.KivalasztottAzon;
            rekord.MAKBenefitPlanType = ellatasLista.KivalasztottAzon;
            // Each date box must hold text that DatumDBFormara can convert, otherwise .Value on
            // the empty nullable throws.
            rekord.MAKFirstDayOfEntitlement = DatumDBFormara(jogKezdTextBox.Text).Value;
            rekord.MAKLastDayOfEntitlement = DatumDBFormara(jogVegTextBox.Text).Value;
            rekord.MAKBenefitStartDate = DatumDBFormara(folyKezdTextBox.Text).Value;
            rekord.MAKBenefitEndDate = DatumDBFormara(folyVegTextBox.Text).Value;
            rekord.MAKCalendarDayBase = napiAlapCalcBox.ValueDecimal;
            rekord.MAKCalcRule = szamitasLista.KivalasztottAzon;
            rekord.MAKBenefitPercent = szazalekLista.KivalasztottAzon;
            rekord.MAKGrossAmount = bruttoCalcBox.ValueDecimal;
            rekord.MAKEmployment = foglalkoztatasLista.KivalasztottAzon;
            rekord.MAKEmploymentWBenefit = munkavegzesLista.KivalasztottAzon;
            rekord.Leellenorzott = ellenorzottCheckBox.Checked;
            // Modification time and user are stamped on every save, whether the row is new or
            // edited.
            rekord.MODDATE = DateTime.Now;
            rekord.MODNEV = Globalis.Felhasznalo.Nev;

            // When SaveDB(true) returns false, the form stays open with the user's values still in
            // the controls.
            if (!Adatbazis.DB.SaveDB(true))
            {
                // SaveDB detaches only the entries whose command failed: a new entity still added is saved on the next OK,
                // a detached one is built again.
                if (uj && rekord.EntityState == System.Data.EntityState.Detached) rekord = null;
                return;
            }
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Values reach the entity only on OK (and a failed save is rolled back by SaveDB).
            Close();
        }
    }
}
