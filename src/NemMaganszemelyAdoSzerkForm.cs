/*
 * Creates a new NemMaganszemelyTetel payment row, or changes the one passed in AktualisElem. The
 * Tipus given to the constructor sets the field captions and the recipient type the load handler
 * offers in the list. The Validating handlers mark a missing recipient and a month outside 1..12
 * on errorProviderAll. OK revalidates, copies the fields into the row, saves and closes; cancel
 * only closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy nem magánszemélynek (kisadózó vállalkozásnak vagy társasháznak) adott havi kifizetés
    /// (NemMaganszemelyTetel) felvitele vagy módosítása. A hívó AktualisElem-mel kér módosítást.
    /// </summary>
    public partial class NemMaganszemelyAdoSzerkForm : OsForm
    {
        /// <summary>
        /// Fixed at construction; chooses the Tarsashaz captions and the type code that filters the
        /// recipient list.
        /// </summary>
        private readonly NemMaganszemelyAdoForm.NemMaganszemelyekTipus Tipus;

        /// <summary>
        /// A szerkesztett tétel; null esetén új tétel készül.
        /// </summary>
        public new NemMaganszemelyTetel AktualisElem { get; set; }

        public NemMaganszemelyAdoSzerkForm(NemMaganszemelyAdoForm.NemMaganszemelyekTipus tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            Tipus = tipus;
            // The list form words the condominium case the same way.
            if (Tipus == NemMaganszemelyAdoForm.NemMaganszemelyekTipus.Tarsashaz)
            {
                alapLabel.Text = "Kifizetett jövedelem:";
                osszegLabel.Text = "Levont SZJA:";
            }
        }

        private void NemMaganszemelyAdoSzerkForm_Load(object sender, EventArgs e)
        {
            // Any Tipus other than KATA maps to the Tarsashsaz code, which must equal the stored
            // NemMaganszemely.Tipus string for the filter to match.
            string tipusKod = Tipus == NemMaganszemelyAdoForm.NemMaganszemelyekTipus.KATA
                ? (string)Allando.NemMaganszemelyTipus.KATA : (string)Allando.NemMaganszemelyTipus.Tarsashsaz;
            kifizetettLista.ListaMegadas(Adatbazis.DB.vallalat.NemMaganszemely.Where(m => m.Tipus == tipusKod).OrderBy(m => m.Kod).ToList(), "ID", "Nev");

            if (AktualisElem == null)
            {
                honapCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            }
            else
            {
                // The list key is the recipient ID as text; OK parses it back with int.Parse.
                kifizetettLista.KivalasztottAzon = AktualisElem.NemMaganszemelyID.ToString();
                honapCalcBox.ValueDecimal = AktualisElem.Honap;
                alapCalcBox.ValueDecimal = AktualisElem.Alap;
                osszegCalcBox.ValueDecimal = AktualisElem.Osszeg;
            }
            // Runs the Validating handlers right after loading, so the error marks reflect the
            // loaded values before any edit.
            ValidateChildren();
        }

        private void kifizetettLista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(kifizetettLista, kifizetettLista.KivalasztottAzon == "" ? "A címzett megadása kötelező" : "");
        }

        private void honapCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Example: 0 or 13 sets the error, 12 clears it.
            errorProviderAll.SetError(honapCalcBox, honapCalcBox.ValueDecimal < 1 || honapCalcBox.ValueDecimal > 12 ? "A hónap 1 és 12 közötti szám" : "");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            // This relies on the check above having stopped an empty selection, which
            // kifizetettLista_Validating marks as an error; int.Parse throws on an empty string.
            int id = int.Parse(kifizetettLista.KivalasztottAzon);
            NemMaganszemely cimzett = Adatbazis.DB.vallalat.NemMaganszemely.First(m => m.ID == id);
            NemMaganszemelyTetel tetel = AktualisElem ?? new NemMaganszemelyTetel();
            // The cast truncates, so a month of 3.5 passes validation and is stored as 3.
            tetel.Honap = (int)honapCalcBox.ValueDecimal;
            tetel.Alap = alapCalcBox.ValueDecimal;
            tetel.Osszeg = osszegCalcBox.ValueDecimal;
            tetel.MODDATE = DateTime.Now;
            tetel.MODNEV = Globalis.Felhasznalo.Nev;
            // Reassigns only when the recipient changed, so the relation is left alone when the
            // same one is kept.
            if (tetel.NemMaganszemely != cimzett)
            {
                tetel.NemMaganszemely = cimzett;
            }

            // If saving fails the form stays open, and the values already copied into tetel remain
            // in it.
            if (!Adatbazis.DB.SaveDB(true))
            {
                return;
            }
            AktualisElem = tetel;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
