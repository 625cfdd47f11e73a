/*
 * Produces the K71 return set: one company-level K71A form, plus one K71M form for each person who
 * has SZJA data. Each person's up to three code entries are spread over as many M01 pages as their
 * grouping needs. Letrehoz drives the run. It first prepares the company dictionary and form, then
 * calls LetrehozSzemelyes for each sorted person, which raises the company's person count. The
 * company form is uploaded only after that loop. The shared fields vallalat and aktualisSzemely
 * must be set before the header and page methods read them, and the main form's progress bar
 * tracks the loop.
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
    /// A K71 nyomtatvány kitöltése
    /// </summary>
    class NyomtatvanyK71 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        // A Szemelyek lista elso elemének Vállalatára vonatkozik. Ez lesz a közös adat
        private List<SZEMELY> Szemelyek;
        /// <summary>
        /// Taken from the first person of the list as passed in, before sorting. It stays null for
        /// an empty list, which is why Letrehoz returns early in that case.
        /// </summary>
        private VALLAL vallalat;

        // Aktuálisan feldolgozott személy
        private SZEMELY aktualisSzemely;

        // TRUE, ha helyesbítjük a nyomtatványt
        private bool Helyesbites;

        /// <summary>
        /// Persons are sorted by family name, given name, then tax identifier, so the per-person
        /// forms come out in that order whatever the input order.
        /// </summary>
        public NyomtatvanyK71(List<SZEMELY> szemelyek, bool helyesbites)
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
        /// A K71A nyomtatvány fejlécének kitöltése
        /// </summary>
        private void FejlecKitoltesK71A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "K71A";
            // The version is looked up under "K71" while the identifier is "K71A". The K71M header
            // below sets no version at all.
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "K71");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }

        /// <summary>
        /// A K71M nyomtatvány fejlécének kitöltése
        /// </summary>
        private void FejlecKitoltesK71M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "K71M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // Reads aktualisSzemely, so Letrehoz must set it before LetrehozSzemelyes calls this
            // header method.
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv;
            // The error is added only when KellHiba is true; LetrehozSzemelyes passes false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba) hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }

        /// <summary>
        /// Holds one of the up to three code entries of an SZJA record so they can be sorted and
        /// paged together. Kovetoen and Atalakit decide which entries may share an M01 page.
        /// </summary>
        private struct Ertekek
        {
            public String Kod;
            public String Nev;
            public decimal Neveretk;
            public String Kovetoen;
            public bool Atalakit;
        }

        /// <summary>
        /// Nyomtatvány létrehozása
        /// </summary>
        public override int Letrehoz()
        {
            // With no persons vallalat is null, so the method stops here before touching the
            // progress bar, any form or the database.
            if (Szemelyek.Count() == 0)
            {
                 hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");

                return hibaLista.Count();
            }
            Program.foForm.progressBar.Minimum = 0;
            // The bar has one step per person plus a final step. For example, with 3 persons
            // Maximum is 4: the loop brings Value to 3, and the increment after the loop brings it
            // to 4.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyElemDictionary K71Ceges = new NyomtatvanyElemDictionary("K71A", this);
            nyomtatvany nyK71A = new nyomtatvany();
            nyomtatvanyLista.Add(nyK71A);
            LetrehozCeges(K71Ceges, nyK71A);
            foreach (SZEMELY szemely in Szemelyek)
            {
                aktualisSzemely = szemely;
                LetrehozSzemelyes(szemely, K71Ceges);
                Program.foForm.progressBar.Value++;
            }
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;
            // This upload comes after the loop because LetrehozSzemelyes increments
            // maganszemelyek_szama in this dictionary for each person it accepts.
            NyomtatvanybaFeltolt(ref nyK71A, ref K71Ceges);     //Szemelyes rekord előtt toltjuk fel, hogy a darabok XML-be pottyanjanak előrébb.

            // Changes are saved once, after every person has been processed.
            Adatbazis.DB.SaveDB(true, true);

            return hibaLista.Count();
        }

        /// <summary>
        /// Cégadatok kitöltése
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges,nyomtatvany nyK71A)
        {
            FejlecKitoltesK71A(nyK71A, false);

            // adatszolg_jellege is set only for a correction; otherwise it is left unset here.
            if (Helyesbites)
            {
                ceges["adatszolg_jellege"].Value = "H";
            }
            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            // Starts at zero and is raised by LetrehozSzemelyes for each person who has an SZJA
            // record.
            ceges["maganszemelyek_szama"].ValueD = 0;
            ceges["adatszolg_eve"].Value = Globalis.szamfejtesiEv;

            return hibaLista.Count;
        }

        /// <summary>
        /// Személyenként a nyomtatványt kitoltjuk.
        /// </summary>

        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Only the first SZJA record is used. A person with none gets no K71M form and is not
            // counted, although Letrehoz still advances the progress bar for them.
            SzemelySZJAAdat szjaAdat = szemely.SzemelySZJAAdat.FirstOrDefault();
            if (szjaAdat == null)
            {
                return hibaLista.Count;
            }
            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            FejlecKitoltesK71M(ny, false);
            // JogviszonySorszam is 0 while the header fields below are written. M01Lap later
            // raises it to each page number before writing that page.
            NyomtatvanyElemDictionary eertekek = new NyomtatvanyElemDictionary("K71M", this) { JogviszonySorszam = 0 };

            eertekek["vallalat_nev"].Value = vallalat.VNEV;
            eertekek["adoszam"].Value = vallalat.ADOSZAM;
            // This is the person's own correction flag, separate from the company-level
            // Helyesbites.
            eertekek["m_helyesbites"].Value = szjaAdat.K71Helyesbit ? "H" : "";
            eertekek["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            eertekek["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            eertekek["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            eertekek["csaladi_knev"].Value = aktualisSzemely.UTONEV;


            List<Ertekek> ertekLista = new List<Ertekek>();
            // A slot is taken only when its code is not the empty string. The three slots are
            // checked in order, so empty slots leave no gap in ertekLista.
            if (szjaAdat.K71Kod1 != "")
            {
                Ertekek errt = new Ertekek
                {
                    Kod = szjaAdat.K71Kod1,
                    Nev = szjaAdat.K71Nev1,
                    Neveretk = szjaAdat.K71Nevertek1,
                    Kovetoen = szjaAdat.K71Kovetoen1,
                    Atalakit = szjaAdat.K71Atalakit1
                };
                ertekLista.Add(errt);
            }
            if (szjaAdat.K71Kod2 != "")
            {
                Ertekek errt = new Ertekek
                {
                    Kod = szjaAdat.K71Kod2,
                    Nev = szjaAdat.K71Nev2,
                    Neveretk = szjaAdat.K71Nevertek2,
                    Kovetoen = szjaAdat.K71Kovetoen2,
                    Atalakit = szjaAdat.K71Atalakit2
                };
                ertekLista.Add(errt);
            }
            if (szjaAdat.K71Kod3 != "")
            {
                Ertekek errt = new Ertekek
                {
                    Kod = szjaAdat.K71Kod3,
                    Nev = szjaAdat.K71Nev3,
                    Neveretk = szjaAdat.K71Nevertek3,
                    Kovetoen = szjaAdat.K71Kovetoen3,
                    Atalakit = szjaAdat.K71Atalakit3
                };
                ertekLista.Add(errt);
            }

            int lapszam = 0;
            // Sorting by Kovetoen, then Atalakit, puts entries that can share a page next to each
            // other, since M01Lap only groups consecutive matching entries.
            IEnumerator<Ertekek> ertek = ertekLista
                .OrderBy(l => l.Kovetoen)
                .ThenBy(l => l.Atalakit)
                .GetEnumerator();
            // With no entries, no M01 page is written and lapszam stays 0.
            if (ertek.MoveNext())
            {
                // The loop body is empty because M01Lap advances the iterator itself. When it
                // returns true, Current already holds the first entry for the next page, so no
                // extra MoveNext is needed.
                while (M01Lap(eertekek, ref ertek, ref lapszam))
                {
                    //Nincs más dolgunk, mint hogy addig fusson kell jogviszony meghatározott továbblépés nélkül.
                };
            }
            // The total page count, written after the loop finishes.
            eertekek["lapszam"].ValueD = lapszam;

            NyomtatvanybaFeltolt(ref ny, ref eertekek, szemely);

            return hibaLista.Count();
        }

        /// <summary>
        /// Kitölti a nyomtatvány következő M01 lapját, növeli a lapszámot és lépteti az iterátort.
        /// </summary>
        /// <param name="ertek">Láncolt lista iterátora. A ciklus lentebb jár végig minden elemén</param>
        /// <returns>Igaz, ha a hátralévő elemekhez új lap kell</returns>
        private bool M01Lap(NyomtatvanyElemDictionary szem, ref IEnumerator<Ertekek> ertek, ref int lapszam)
        {
            // Each call opens a new page. The page number becomes JogviszonySorszam before any
            // page field is written, and the identity fields are repeated on the page.
            lapszam++;
            szem.JogviszonySorszam = lapszam;
            szem["oldalszam_01"].ValueD = lapszam;
            szem["adozo_adoszam_01"].Value = vallalat.ADOSZAM;
            szem["adoazonosito_jel_01"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_01"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_01"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_01"].Value = aktualisSzemely.UTONEV;

            // The page's first entry always goes into slot 1 and sets teljok and adattelj, which
            // any later entry on this page must match.
            szem["teljok"].Value = ertek.Current.Kovetoen;
            szem["adattelj"].Value = ertek.Current.Atalakit ? "1" : "";
            szem["kod1"].Value = ertek.Current.Kod;
            szem["fajta1"].Value = ertek.Current.Nev;
            szem["nevertek1"].ValueD = ertek.Current.Neveretk;
            if (!ertek.MoveNext()) return false;
            // For example, say the sorted entries are A("x", false), B("x", false) and C("y",
            // true). Page 1 gets A and B; C differs, so the method returns true. The next call
            // puts C on page 2, MoveNext fails, and false ends the loop with lapszam 2.
            if (ertek.Current.Kovetoen != szem["teljok"].Value || (ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value) return true;
            szem["kod2"].Value = ertek.Current.Kod;
            szem["fajta2"].Value = ertek.Current.Nev;
            szem["nevertek2"].ValueD = ertek.Current.Neveretk;
            if (!ertek.MoveNext()) return false;
            // The third entry is checked the same way: both Kovetoen and the Atalakit flag must match.
            if (ertek.Current.Kovetoen != szem["teljok"].Value || (ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value) return true;
            szem["kod3"].Value = ertek.Current.Kod;
            szem["fajta3"].Value = ertek.Current.Nev;
            szem["nevertek3"].ValueD = ertek.Current.Neveretk;

            // A record supplies at most three entries, so after the third slot nothing remains and
            // no further page is needed.
            return false;
        }
    }
}
