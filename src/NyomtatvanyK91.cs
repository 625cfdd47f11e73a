/*
 * Produces the K91 return set: one company-level K91A form, plus one K91M form for each person who
 * has SZJA data, each carrying twelve amounts from that data. Letrehoz fills the company
 * dictionary first. For each person, sorted by name and tax identifier, it sets aktualisSzemely
 * and calls LetrehozSzemelyes, which raises the company's person count and uploads that person's
 * form. The company form is uploaded after the loop, the database is saved once, and the result is
 * the count of hibaLista.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A K91 nyomtatvány kitöltése
    /// </summary>
    class NyomtatvanyK91 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        // A Szemelyek lista elso elemének Vállalatára vonatkozik. Ez lesz a közös adat
        private List<SZEMELY> Szemelyek;
        /// <summary>
        /// Taken from the first person of the list as passed in, before sorting. It stays null for
        /// an empty list, which Letrehoz checks before any use.
        /// </summary>
        private VALLAL vallalat;

        // Aktuálisan feldolgozott személy
        private SZEMELY aktualisSzemely;

        // TRUE, ha helyesbítjük a nyomtatványt
        private bool Helyesbites;

        /// <summary>
        /// Sorting by family name, given name, then tax identifier fixes the order of the
        /// per-person forms.
        /// </summary>
        public NyomtatvanyK91(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            Szemelyek = szemelyek
                .OrderBy(sz => sz.VEZNEV)
                .ThenBy(sz => sz.UTONEV)
                .ThenBy(sz => sz.ADOAZON)
                .ToList();
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }        

        /// <summary>
        /// A K91A nyomtatvány fejlécének kitöltése
        /// </summary>
        private void FejlecKitoltesK91A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "K91A";
            // The version is looked up under "K91" although the identifier is "K91A". The K91M
            // header sets no version.
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "K91");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }

        /// <summary>
        /// A K91M nyomtatvány fejlécének kitöltése
        /// </summary>
        private void FejlecKitoltesK91M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "K91M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // Reads aktualisSzemely, which Letrehoz sets just before calling LetrehozSzemelyes.
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv;
            // The error is recorded only when KellHiba is true; LetrehozSzemelyes passes false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba) hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }        

        /// <summary>
        /// Nyomtatvány létrehozása
        /// </summary>
        public override int Letrehoz()
        {
            // Without persons vallalat is null, so nothing else runs.
            if (Szemelyek.Count() == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");

                return hibaLista.Count();
            }
            Program.foForm.progressBar.Minimum = 0;
            // One step per person plus a final one. For example, with 5 persons Maximum is 6: the
            // loop reaches 5, and the increment after the loop reaches 6.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("K91A", this);
            nyomtatvany nyK91A = new nyomtatvany();
            nyomtatvanyLista.Add(nyK91A);
            LetrehozCeges(ceges, nyK91A);
            foreach (SZEMELY szemely in Szemelyek)
            {
                aktualisSzemely = szemely;
                LetrehozSzemelyes(szemely, ceges);
                Program.foForm.progressBar.Value++;
            }
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;
            // This upload waits until after the loop, because maganszemelyek_szama in this
            // dictionary is incremented once per accepted person.
            NyomtatvanybaFeltolt(ref nyK91A, ref ceges);     //Szemelyes rekord előtt toltjuk fel, hogy a darabok XML-be pottyanjanak előrébb.

            Adatbazis.DB.SaveDB(true, true);
            
            return hibaLista.Count();
        }

        /// <summary>
        /// Cégadatok kitöltése
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK91A)
        {
            FejlecKitoltesK91A(nyK91A, false);

            // adatszolg_jellege is written only for a correction.
            if (Helyesbites)
            {
                ceges["adatszolg_jellege"].Value = "H";
            }
            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            // Starts at zero and is counted up by LetrehozSzemelyes.
            ceges["maganszemelyek_szama"].ValueD = 0;
            ceges["adatszolg_eve"].Value = Globalis.szamfejtesiEv;

            return hibaLista.Count;
        }

        /// <summary>
        /// Személyenként a nyomtatványt kitoltjuk.
        /// </summary>

        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Only the first SZJA record is read. A person without one gets no K91M form and is
            // left out of maganszemelyek_szama.
            SzemelySZJAAdat szjaAdat = szemely.SzemelySZJAAdat.FirstOrDefault();
            if (szjaAdat == null) 
            {
                return hibaLista.Count;
            }
            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            FejlecKitoltesK91M(ny, false);
            // Unlike K71M, this form has no pages, so JogviszonySorszam is fixed at 1 for every
            // field written here.
            NyomtatvanyElemDictionary eertekek = new NyomtatvanyElemDictionary("K91M", this) { JogviszonySorszam = 1 };

            eertekek["vallalat_nev"].Value = vallalat.VNEV;
            eertekek["adoszam"].Value = vallalat.ADOSZAM;
            // This is the person's own correction flag, independent of the company-level
            // Helyesbites.
            eertekek["m_helyesbites"].Value = szjaAdat.K91Helyesbit ? "H" : "";
            eertekek["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            eertekek["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            eertekek["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            eertekek["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            // The twelve amounts form a grid of four rows (n1 to n4) by three columns (60, 250,
            // 500). Each is copied from the matching K91Hatar field through ValueD_Ures.
            eertekek["n1_60"].ValueD_Ures = szjaAdat.K91Hatar60N1;
            eertekek["n1_250"].ValueD_Ures = szjaAdat.K91Hatar250N1;
            eertekek["n1_500"].ValueD_Ures = szjaAdat.K91Hatar500N1;
            eertekek["n2_60"].ValueD_Ures = szjaAdat.K91Hatar60N2;
            eertekek["n2_250"].ValueD_Ures = szjaAdat.K91Hatar250N2;
            eertekek["n2_500"].ValueD_Ures = szjaAdat.K91Hatar500N2;
            eertekek["n3_60"].ValueD_Ures = szjaAdat.K91Hatar60N3;
            eertekek["n3_250"].ValueD_Ures = szjaAdat.K91Hatar250N3;
            eertekek["n3_500"].ValueD_Ures = szjaAdat.K91Hatar500N3;
            eertekek["n4_60"].ValueD_Ures = szjaAdat.K91Hatar60N4;
            eertekek["n4_250"].ValueD_Ures = szjaAdat.K91Hatar250N4;
            eertekek["n4_500"].ValueD_Ures = szjaAdat.K91Hatar500N4;

            // The person's form is uploaded here, inside the Letrehoz loop, before the company
            // form.
            NyomtatvanybaFeltolt(ref ny, ref eertekek, szemely);

            return hibaLista.Count();
        }
    }
}
