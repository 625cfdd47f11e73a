/*
 * Fills the named fields of an RTF employer certificate (template foglalkoztatoiIgazolas.rtf) for
 * one employment relationship, identified by JogAzon. The caller passes in precomputed inputs: the
 * contribution base, the month count, the court-order lines and the relationships that a nested
 * KilepoAdatlapRiport should cover. Letrehoz reads the relationship and its payroll runs, then
 * adds each value with MezoHozzaad. The private helpers turn absence records from earlier data
 * (ElozoTavollet) and from current-year payroll (SZTAVOL) into sorted rows. Tabular fields are
 * built as padded text with FixHossz, and their trailing newline is trimmed before they are
 * stored.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{

    public class FoglalkoztatoiIgazolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// Only stores the inputs and sets the template file name; all database reads happen later,
        /// in Letrehoz.
        /// </summary>
        public FoglalkoztatoiIgazolasRiport(int JogAzon, List<int> RelevansJogviszonyok, decimal OsszesJArulekAlap, decimal HonapokOsszege, List<BirosagiVegzesRiport.Hatarozat> Hatarozatok)
        {
            this.JogAzon = JogAzon;
            this.OsszesJArulekAlap = OsszesJArulekAlap;
            this.HonapokOsszege = HonapokOsszege;
            this.Hatarozatok = Hatarozatok;
            this.RelevansJogviszonyok = RelevansJogviszonyok;
            this.RiportFileNev = "foglalkoztatoiIgazolas.rtf";
        }

        int JogAzon;
        decimal OsszesJArulekAlap;
        decimal HonapokOsszege;
        /// <summary>
        /// Lines of the court orders. Lines of the same order must be adjacent so that they are
        /// grouped under one heading in the TARTOZASOK field.
        /// </summary>
        List<BirosagiVegzesRiport.Hatarozat> Hatarozatok;
        List<int> RelevansJogviszonyok;

        /// <summary>
        /// One row of the TBKIFHELY_ADATOK table. The dates are already formatted as text.
        /// </summary>
        public struct TBKifHelyAdat
        {
            public string DatumTol { get; set; }
            public string DatumIg { get; set; }
            public string Jogcim { get; set; }
        }

        /// <summary>
        /// An absence interval. Both ends are inclusive days; the merge helper relies on this when
        /// it tests DatumIg + 1 day.
        /// </summary>
        public struct NemFizetettSzabadsagAdat
        {
            public DateTime DatumTol { get; set; }
            public DateTime DatumIg { get; set; }
        }

        /// <summary>
        /// Builds every field from scratch. The field dictionary is cleared first, so values from
        /// an earlier run do not remain. If no relationship matches JogAzon, the method returns
        /// with the dictionary empty.
        /// </summary>
        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            MezoErtekek.dict.Clear();

            jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => j.JOGAZON == this.JogAzon).FirstOrDefault();

            if (jogviszony == null)
            {
                return;
            }

            szemely = jogviszony.SZEMELY;

            //Jogviszony típusa
            string munkviztipus = (jogviszony.HatarozottIdejuSzerzodes == true) ? "határozott" : "határozatlan";
            MezoHozzaad("MUNKVISZTIPUS", munkviztipus);

            //Idő, melyben az utolsó bevallás benyújtásra kerül
            var negyedev = Segedeszkoz.NegyedEvKiszamol(-4, jogviszony.KILEPES);
            MezoHozzaad("MEGELOZO_NEGYEDEV_KEZDET", negyedev.Kezdet.toStringSpecHu(false));

            //Munkajáruléki alap és a hónapok száma
            MezoHozzaad("MUNK_JAR", OsszesJArulekAlap.toStringHu(10, 0, false));
            MezoHozzaad("HONAPOK", HonapokOsszege.toStringHu(10, 2, false));

            //Bérezés időpontban
            var harmadik = jogviszony.KILEPES ?? Segedeszkoz.HonapVege(Globalis.AktualisHonapInt, null);
            string berezesIdopontban = "";
            if (jogviszony.Oraberes == true)
            {
                berezesIdopontban = jogviszony.OraberIdopontban(harmadik).toStringHu(0, 0, false) + " Ft/óra";
            }
            else
            {
                berezesIdopontban = jogviszony.HaviberIdopontban(harmadik).toStringHu(0, 0, false) + " Ft/hó";
            }
            MezoHozzaad("BEREZES", berezesIdopontban);

            //Megszűnéskori végkielégítés
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12, false);
            // Where an item has a manual amount (KeziOsszeg), it replaces the computed OSSZEG. If
            // no item matches, the sum is 0.
            decimal vegkielegites = szamfejtesek.SelectMany(sz => sz.SZNEMREND)
                .Where(ne => ne.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6)
                .Sum(ne => (decimal?)(ne.KeziOsszeg ?? ne.OSSZEG)) ?? 0;
            MezoHozzaad("VEGKIELEGITES", vegkielegites.toStringHu(10, 0, false));

            //Fenti jogviszony megszűnésekor munkabérét tartozás nem terheli
            string tartozasok = "";
            string tvan = "Fenti jogviszony megszűnésekor munkabérét tartozás nem terheli";
            string elozoHatarozat = "";

            // Only lines with a nonzero arrears amount are listed. If any exists, TVAN changes
            // from the no-debt sentence to "van". For example, lines A/x, A/y, B/z give the
            // heading A, two creditor rows, then the heading B and one row. If the list were A, B,
            // A, a second heading A would be printed.
            foreach (var hat in Hatarozatok.Where(t => t.HatralekOsszeg != 0))
            {
                tvan = "van";
                if (elozoHatarozat != hat.HatarozatSzam)
                {
                    elozoHatarozat = hat.HatarozatSzam;
                    tartozasok = tartozasok + "\n" + hat.HatarozatSzam.FixHossz(60);
                }
                tartozasok = tartozasok + "\n" + "     " + hat.Jogosult.FixHossz(60) + " " + hat.HatralekOsszeg.toStringHu(10, 0, true);
            }
            MezoHozzaad("TVAN", tvan);
            MezoHozzaad("TARTOZASOK", tartozasok.RemoveEndingNewLine());

            //Megszűnés módja
            string teRovid = "";
            // For the "other" employment type a fixed phrase is used. Otherwise the text that
            // KilepesOk returns for the KILEPOK code is used.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                teRovid = "munkavégzésre irányuló egyéb jogviszony megszűnése";
            }
            else
            {
                Allando.KilepesOk kok = new Allando.KilepesOk();
                teRovid = kok.KeresSzoveg(jogviszony.KILEPOK.ToString());
            }
            MezoHozzaad("MEGSZUNES_OKA", teRovid.ToLower());

            List<SzuloiSzabIgazolas.Reszlet> szett = SzuloiApasagiSzabadsagokMeghataroz(jogviszony);
            string szulopagi = "";

            foreach (var sze in szett)
            {
                if (szulopagi.NullOrEmpty())
                {
                    szulopagi = "\n" + "Típus".FixHossz(25) + " " + "Kezdete".FixHossz(12) + "  " + "Vége".FixHossz(12) + " Napok száma" + "\n";
                }
                szulopagi = szulopagi + sze.Tipus.FixHossz(25) + " " + sze.Kezdete.FixHossz(12) + "  " + sze.Vege.FixHossz(12) + " " + sze.Nap + "\n";
            }
            MezoHozzaad("SZULOIAPASZABADSAG", szulopagi.RemoveEndingNewLine());

            var biztkezd = Segedeszkoz.HonapEleje(1, null);
            // The coverage start is the later of the first day of month 1 and the entry date. With
            // no entry date, the fallback is that same first day, so the result is month 1.
            MezoHozzaad("BIZTKEZD", Segedeszkoz.Kesobbi(biztkezd, jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1, null)).toStringSpecHu(false));
            var biztvege = Segedeszkoz.HonapVege(12, null);
            // The coverage end is the earlier of the last day of month 12 and the exit date. With
            // no exit date it falls back to the end of month 12.
            MezoHozzaad("BIZTVEG", Segedeszkoz.Korabbi(biztvege, jogviszony.KILEPES ?? Segedeszkoz.HonapVege(12, null)).toStringSpecHu(false));

            //Az ellátott személyhez kapcsolódó bevallott járulékok képzésének igazolására
            decimal levontNyujtpigJarulekOsszeg = (szamfejtesek.Sum(sz => (decimal?)(sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg)) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTbJarulekLevont ?? 0 : 0);
            decimal levontNyugdijOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.NyugdijjJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottNyugdijJarulekLevont ?? 0 : 0);
            decimal levontEgbizOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.TermEgeszsegBiztJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTermEgbiztJarulekLevont ?? 0 : 0);
            decimal levontBetegOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.PenzbeliEgeszsegBiztJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottPenzbEgbiztJarulekLevont ?? 0 : 0);
            decimal levontMunkaPiaciOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.MunkaeroPiaciJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottMunkaPiaciJarLevont ?? 0 : 0);
            decimal levontOsszesen = levontNyujtpigJarulekOsszeg + levontNyugdijOsszeg + levontEgbizOsszeg + levontBetegOsszeg + levontMunkaPiaciOsszeg;
            MezoHozzaad("JAR_OSSZEG", levontOsszesen.toStringHu(10, 0, true));

            //Cskedv járulékok
            decimal csaladiNyujtpigJarulekOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTbJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTbJarulekKedv ?? 0 : 0);
            decimal csaladiNyugdijOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottNyugdijJarulekKedv ?? 0 : 0);
            decimal csaladiEgbizOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTermEgbiztJarulekKedv ?? 0 : 0);
            decimal csaladiBetegOsszeg = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvPenzbenijarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottPenzbEgbiztJarulekKedv ?? 0 : 0);
            decimal csaladiOsszesen = csaladiNyujtpigJarulekOsszeg + csaladiNyugdijOsszeg + csaladiEgbizOsszeg + csaladiBetegOsszeg;
            MezoHozzaad("CSKEDV_OSSZEG", csaladiOsszesen.toStringHu(10, 0, true));

            //Egyszerűsített foglalkoztatási jelentésben szereplő és meg nem szűnt jogviszonyhoz kapcsolódó jövedelem
            KilepoAdatlapRiport KArap = new KilepoAdatlapRiport(RelevansJogviszonyok);
            KArap.Szamol(false, false);
            KArap.Letrehoz();
            MezoHozzaad("JOVEDELEM", KArap.Mezok["22-D"] + " Ft");

            //Bevallott fizetendő adó
            MezoHozzaad("LEVONT_ADO", KArap.Mezok["65-B"] + " Ft");

            string tbkifhely = "";
            // The sick-pay table is filled only when the company's TBKIFHELY setting differs from
            // NemN. Otherwise the field is set to an empty string.
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                foreach (var adat in TBKifHelyKeresokeptelenIdoszakokMeghataroz(jogviszony))
                {
                    // The header row is added before the first data row only, so an empty result
                    // leaves the field empty.
                    if (tbkifhely.NullOrEmpty()) tbkifhely = "\n" + "Kezdete".FixHossz(12) + "  " + "Vége".FixHossz(12) + "  " + "Jogcím".FixHossz(40) + "\n";
                    tbkifhely = tbkifhely + adat.DatumTol.FixHossz(12) + "  " + adat.DatumIg.FixHossz(12) + "  " + adat.Jogcim.ToLower().FixHossz(40) + "\n";
                }
            }
            MezoHozzaad("TBKIFHELY_ADATOK", tbkifhely.RemoveEndingNewLine());

            //Nem fizetett szabadság
            int sor = 0;
            string[] Felsorolas = { "", "", "" };

            foreach (var tavol in FizetesNelkuliSzabadsagokMeghataroz(jogviszony))
            {
                // Only intervals for which NaptariNapokSzama returns more than 30 are listed.
                // Because intervals are merged first, adjoining shorter pieces can qualify
                // together.
                if (Segedeszkoz.NaptariNapokSzama(tavol.DatumTol, tavol.DatumIg) > 30)
                {
                    Felsorolas[sor] += (tavol.DatumTol.toStringSpecHu(true)).FixHossz(12) + "  " + (tavol.DatumIg.toStringSpecHu(true)).FixHossz(12) + "\r\n";
                    if (sor < Felsorolas.Length - 1) sor++;
                }
            }
            MezoHozzaad("FIZNELKULI1", Felsorolas[0].RemoveEndingNewLine());
            MezoHozzaad("FIZNELKULI2", Felsorolas[1].RemoveEndingNewLine());
            MezoHozzaad("FIZNELKULI3", Felsorolas[2].RemoveEndingNewLine());

        }

        /// <summary>
        /// Collects absences with reason code 6 from both sources, merges intervals that adjoin,
        /// and returns them sorted by start date.
        /// </summary>
        private List<NemFizetettSzabadsagAdat> FizetesNelkuliSzabadsagokMeghataroz(JOGVISZONY jogviszony)
        {
            List<NemFizetettSzabadsagAdat> elozoValasz = new List<NemFizetettSzabadsagAdat>();
            foreach (var tavollet in jogviszony.ElozoTavollet.Where(t => t.TavolletOKAzonosito == 6))
            {
                NemFizetettSzabadsagAdat nfsz = new NemFizetettSzabadsagAdat();
                nfsz.DatumTol = tavollet.DatumTol;
                nfsz.DatumIg = tavollet.DatumIg;
                elozoValasz.Add(nfsz);
            }
            foreach (var tavollet in jogviszony.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 6))
            {
                NemFizetettSzabadsagAdat nfsz = new NemFizetettSzabadsagAdat();
                // Current-year payroll absences store only day numbers. The date is rebuilt from
                // the payroll year, the run's month (IDOSZAK) and TOL/IG, so TOL and IG must not
                // be null.
                nfsz.DatumTol = new DateTime(Globalis.SzamfejtesiEvInt, tavollet.SZAMFEJT.IDOSZAK, tavollet.TOL.Value);
                nfsz.DatumIg = new DateTime(Globalis.SzamfejtesiEvInt, tavollet.SZAMFEJT.IDOSZAK, tavollet.IG.Value);
                elozoValasz.Add(nfsz);
            }
            elozoValasz = TavolleteReszletekkOsszefuzese(elozoValasz);
            return elozoValasz.OrderBy(r => r.DatumTol).ToList();
        }

        /// <summary>
        /// Sorts the intervals and joins those where one starts the day after the previous one
        /// ends. For example, 1–10 March and 11–20 March become 1–20 March, and a piece starting 22
        /// March opens a new interval. Overlapping intervals are not joined. An empty input gives
        /// an empty list.
        /// </summary>
        private List<NemFizetettSzabadsagAdat> TavolleteReszletekkOsszefuzese(List<NemFizetettSzabadsagAdat> reszletek)
        {
            List<NemFizetettSzabadsagAdat> valasz = new List<NemFizetettSzabadsagAdat>();
            var rendezett = reszletek.OrderBy(t => t.DatumTol);
            // elore is true while up holds an interval that is still open and has not been added
            // to valasz.
            bool elore = false;
            NemFizetettSzabadsagAdat up = new NemFizetettSzabadsagAdat();
            foreach (var rend in rendezett)
            {
                if (elore == true)
                {
                    if (up.DatumIg.AddDays(1) == rend.DatumTol)
                    {
                        up = new NemFizetettSzabadsagAdat
                        {
                            DatumIg = rend.DatumIg,
                            DatumTol = up.DatumTol,
                        };
                    }
                    else
                    {
                        // A gap closes the open interval. Falling through to the next if then
                        // starts a new interval from the current item.
                        valasz.Add(up);
                        up = new NemFizetettSzabadsagAdat();
                        elore = false;
                    }
                }
                if (elore == false)
                {
                    up.DatumTol = rend.DatumTol;
                    up.DatumIg = rend.DatumIg;
                    elore = true;
                }
            }
            // The last open interval has to be added here, because inside the loop only a gap adds
            // one.
            if (elore == true)
            {
                valasz.Add(up);
            }
            return valasz;
        }

        /// <summary>
        /// Lists absences with reason codes 21, 51 and 52 from both sources. Code 51 is labelled
        /// "szülői szabadság" and the other two "apasági szabadság". The results are ordered by the
        /// formatted start text.
        /// </summary>
        private List<SzuloiSzabIgazolas.Reszlet> SzuloiApasagiSzabadsagokMeghataroz(JOGVISZONY jogviszony)
        {
            List<SzuloiSzabIgazolas.Reszlet> valasz = new List<SzuloiSzabIgazolas.Reszlet>();
            foreach (var tavollet in jogviszony.ElozoTavollet.Where(t => t.TavolletOKAzonosito == 21 || t.TavolletOKAzonosito == 52 || t.TavolletOKAzonosito == 51))
            {
                SzuloiSzabIgazolas.Reszlet szst = new SzuloiSzabIgazolas.Reszlet();
                szst.Tipus = (tavollet.TavolletOKAzonosito == 51) ? "szülői szabadság" : "apasági szabadság";
                szst.Kezdete = tavollet.DatumTol.toStringSpecHu(true);
                szst.Vege = tavollet.DatumIg.toStringSpecHu(true);
                // The day count is left blank when it is null or zero, and is otherwise shown with
                // two decimals.
                szst.Nap = ((tavollet.Napok ?? 0) == 0) ? "" : tavollet.Napok.toStringHu(10, 2, false);
                valasz.Add(szst);
            }
            foreach (var tavollet in jogviszony.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52 || t.TAVOKAZ == 51))
            {
                SzuloiSzabIgazolas.Reszlet szst = new SzuloiSzabIgazolas.Reszlet();
                szst.Tipus = (tavollet.TAVOKAZ == 51) ? "szülői szabadság" : "apasági szabadság";
                szst.Kezdete = new DateTime(Globalis.SzamfejtesiEvInt, tavollet.SZAMFEJT.IDOSZAK, tavollet.TOL.Value).toStringSpecHu(true);
                szst.Vege = new DateTime(Globalis.SzamfejtesiEvInt, tavollet.SZAMFEJT.IDOSZAK, tavollet.IG.Value).toStringSpecHu(true);
                // A manual day count (KeziNapokSzama), when present, takes precedence over the
                // computed NapokSzama, both for the zero test and for the printed value.
                szst.Nap = ((tavollet.KeziNapokSzama ?? tavollet.NapokSzama) == 0) ? "" : (tavollet.KeziNapokSzama ?? tavollet.NapokSzama).toStringHu(10, 2, false);
                valasz.Add(szst);
            }
            return valasz.OrderBy(r => r.Kezdete).ToList();
        }

        /// <summary>
        /// Gathers sick-pay-type absences (reason codes 1, 2, 3, 8 and 48) from the earlier-absence
        /// table and from unpaid current-year payroll absences. The rows are returned ordered by
        /// their formatted start text.
        /// </summary>
        private List<TBKifHelyAdat> TBKifHelyKeresokeptelenIdoszakokMeghataroz(JOGVISZONY jogviszony)
        {
            List<TBKifHelyAdat> valasz = new List<TBKifHelyAdat>();
            // This queries the earlier-absence table directly by JOGAZON and uses the reason's own
            // name, unlike the payroll absences, whose name is looked up below.
            var ELO = Adatbazis.DB.PellaLorBer.ElozoTavollet.Where(et => et.JOGAZON == jogviszony.JOGAZON);
            foreach (var tavollet in ELO)
            {
                if (tavollet.TAVOK.TAVOKAZ == 1 ||
                    tavollet.TAVOK.TAVOKAZ == 8 || // táppénz
                    tavollet.TAVOK.TAVOKAZ == 2 ||
                    tavollet.TAVOK.TAVOKAZ == 3 ||
                    tavollet.TAVOK.TAVOKAZ == 48)
                {
                    TBKifHelyAdat adat = new TBKifHelyAdat();
                    adat.DatumTol = tavollet.DatumTol.toStringSpecHu(true);
                    adat.DatumIg = tavollet.DatumIg.toStringSpecHu(true);
                    adat.Jogcim = tavollet.TAVOK.NEV;
                    valasz.Add(adat);
                }
            }
            // Unpaid payroll absences are ordered by month and then start day before
            // TavolletekOsszefuzese combines them, so that pieces split across payroll runs can be
            // joined into Kezdet/Veg spans.
            var AAF = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, 1, 12, false)
                .SelectMany(j => j.SZTAVOL).Where(t => t.FIZETETT == false)
                .OrderBy(t => t.SZAMFEJT.IDOSZAK)
                .ThenBy(t => t.TOL).ToList();

            foreach (var tavollet in Segedeszkoz.TavolletekOsszefuzese(AAF))
            {
                if (tavollet.TAVOKAZ == 1 ||
                    tavollet.TAVOKAZ == 8 || // táppénz
                    tavollet.TAVOKAZ == 2 ||
                    tavollet.TAVOKAZ == 3 ||
                    tavollet.TAVOKAZ == 48)
                {
                    TBKifHelyAdat adat = new TBKifHelyAdat();
                    adat.DatumTol = tavollet.Kezdet.toStringSpecHu(true);
                    adat.DatumIg = tavollet.Veg.toStringSpecHu(true);
                    // The reason name is looked up by code. If no match is found, Jogcim stays
                    // unset for that row.
                    var tavOk = Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
                    if (tavOk != null)
                    {
                        adat.Jogcim = tavOk.NEV;
                    }
                    valasz.Add(adat);
                }
            }
            return valasz.OrderBy(e => e.DatumTol).ToList();
        }
    }
}
