/*
 * Builds a T1042E form from the company record and a list of employment relationships. Letrehoz
 * creates one form, fills its header, fills the main page once, then fills one numbered page per
 * relationship, pushing each page's values into the form. It saves the database and stores a short
 * summary line in the form's note. The date cutoff at the start of 2025 picks both the field
 * template and the version lookup year, so the two checks must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    class NyomtatvanyT1042 : NyomtatvanyAlap
    {
        /// <summary>
        /// Taken from the database at construction and shared by the header, the main page and
        /// every per-person page.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Must be assigned before Letrehoz; its count is written on the main page and it drives
        /// the per-person loop.
        /// </summary>
        public System.Collections.Generic.List<JOGVISZONY> jogviszonyok { get; set; }
        public NyomtatvanyT1042() : base()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new System.Collections.Generic.List<nyomtatvany>();
            vallalat = Adatbazis.DB.vallalat;
        }

        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny;
            // Uses the same cutoff as FejlecKitoltes, so the template and the version year agree.
            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
            {
                ny = new NyomtatvanyElemDictionary("24T1042E", this);
            }
            else
            {
                ny = new NyomtatvanyElemDictionary("25T1042E", this);
            }
            nyomtatvany nyomt = new nyomtatvany();
            nyomtatvanyLista.Add(nyomt);
            FejlecKitoltes(nyomt);
            LetrehozFoLap(ny);
            NyomtatvanybaFeltolt(ref nyomt, ref ny, null, true);

            // Page numbers start at 1 and rise by one per relationship.
            int lapSorszam = 1;
            string logFajlLog = "";
            logFajlLog += vallalat.VNEV.Left(10) + "-";
            foreach (JOGVISZONY jv in jogviszonyok)
            {
                // A missing date falls back to HonapVege(12); with both dates missing the logged
                // count is 1.
                DateTime belepesLog = jv.BELEPES ?? Segedeszkoz.HonapVege(12);
                DateTime kilepesLog = jv.KILEPES ?? Segedeszkoz.HonapVege(12);
                // The count is inclusive: entry Jan 1 and exit Jan 10 give 9 + 1 = 10.
                logFajlLog += jv.SZEMELY.VEZNEV + " " +  
                    belepesLog.Year + belepesLog.Month.ToString("D2") + belepesLog.Day.ToString("D2") + " " +
                    ((kilepesLog - belepesLog).Days + 1).ToString() + " "
                    ;
                LetrehozFoLap(ny, lapSorszam++, jv);
                NyomtatvanybaFeltolt(ref nyomt, ref ny, jv.SZEMELY, true);
            }

            Adatbazis.DB.SaveDB(true, true, false);
            // The note is cut to 200 characters, so long lists lose later entries.
            nyomt.nyomtatvanyinformacio.megjegyzes = logFajlLog.Left(200);
            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEvNapi + "T1042E";
            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
            {
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.ElozoSzamfejtesiEvInt, "T1042E");
            }
            else
            {
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "T1042E");
            }
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "")
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            }
        }
        /// <summary>
        /// Lapok 1-3
        /// </summary>
        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            ny["munk_adoszam"].Value = vallalat.ADOSZAM;
            ny["munk_adoazon"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            // Matches the number of per-person pages that Letrehoz adds.
            ny["lap26_szama"].Value = jogviszonyok.Count.ToString();
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count;
        }

        /// <summary>
        /// Lapok 4-6
        /// </summary>
        public int LetrehozFoLap(NyomtatvanyElemDictionary ny, int lapSorszam, JOGVISZONY jogviszony)
        {
            // Sets the page number on ny before any field on this page is written.
            ny.JogviszonySorszam = lapSorszam;
            ny["munk_adoszam_lap26"].Value = vallalat.ADOSZAM;
            ny["munk_adoazon_lap26"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            ny["munkavallalo_nev"].Value = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny["munkavallalo_adoazon"].Value = jogviszony.SZEMELY.ADOAZON;
            ny["TAJ"].Value = jogviszony.SZEMELY.TAJ;
            // A null flag counts as false and gives an empty value; true gives "X".
            ny["mas_tagallam_bizt"].Value = jogviszony.MasikTagallambanBiztositott ?? false ? "X" : "";
            ny["bejelentes_jelleg"].Value = "U"; // Ide csak bejelentés kerülhet, ezért ez fix
            string foglalkoztatasJellegKod = SzamfejtesEgyszerusitett.FoglModbolEgyszFoglJellegKod(jogviszony.FOGMOD);
            // The code from FoglModbolEgyszFoglJellegKod always gets a leading "0".
            ny["fogl_kod"].Value = "0" + foglalkoztatasJellegKod;
            // Left empty when the entry date is missing.
            ny["fogl_kezdet"].Value = jogviszony.BELEPES.HasValue
                ? datumforma(jogviszony.BELEPES.Value, false)
                : "";

            // Only the first payroll record is read; a manual day count takes precedence over the
            // computed one.
            var szf = jogviszony.SZAMFEJT.FirstOrDefault();
            if (szf != null)
            {
                ny["napok_szama"].ValueD =  szf.KeziLedolgozottNapokSzama 
                                            ?? szf.LedolgozottNapokSzama;
            }
            else
            {
                // With no entry date the entry defaults to the first day of the year; with no exit
                // date the exit defaults to the entry.
                DateTime belepes = jogviszony.BELEPES
                    ?? Allando.EvElsoNapja;
                DateTime kilepes = jogviszony.KILEPES
                    ?? belepes;

                ny["napok_szama"].ValueD = 
                    Segedeszkoz.NaptariNapokSzama( belepes, kilepes );
            }
            return hibaLista.Count;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
