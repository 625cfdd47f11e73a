/*
 * Keeps monthly summary values per accounting item and turns them into report strings, rounds
 * amounts to thousands with a running carry, and splits payroll records across cost centers.
 * OsszesitoAdatDictionary creates an OsszesitoAdat on the first write to an identifier and
 * reloads, when it is built, the static lookup lists that every OsszesitoAdat reads; a dynamic
 * identifier can later re-key an entry. EzerreKerekit writes through the dictionary at its current
 * month and keeps per-identifier history in KerekitesGongyoleg, so rounding errors carry into
 * later months. Felosztas picks the payroll records that belong to a cost center, and through
 * Aranyosit and MezoAranyosit scales their listed numeric fields in place by that center's share.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    public partial class OsszesitoSzamitas
    {
        /// <summary>
        /// Holds one identifier's values for months 1 to 12, its display names and its booking
        /// text. The names and booking come from the static lists, so ListakFrissitese must have
        /// run before the constructor, or the lookup on a null list throws.
        /// </summary>
        private class OsszesitoAdat
        {
            /// <summary>
            /// Prefix that indents the names set by DinamikusAzonositoBeallit.
            /// </summary>
            private const string Bekezdes = " -";
            /// <summary>
            /// elemek and adatok are static, so building any OsszesitoAdatDictionary reloads them
            /// for every instance; lookups then search these lists in memory.
            /// </summary>
            private static List<KontirElem> elemek;
            private static List<KontirElemAdat> adatok;
            public KontirElem kontirElem;
            public string Megnevezes;
            public string MegnevezesAlloRiport;
            public string MegnevezesFekvoRiport;
            public string MegnevezesKontir;
            /// <summary>
            /// Index 0 is month 1 and index 11 is month 12. A null slot means no value was set: it
            /// counts as 0 in sums and as empty in VanNemNullErtek.
            /// </summary>
            private decimal?[] Ertek = new decimal?[12];
            /// <summary>
            /// Lets a conditionally visible item print "0" instead of an empty string; the
            /// constructor and EzerreKerekit set it back to false.
            /// </summary>
            public bool FeltetellelLatszik_mostLatszik { get; set; }
            public string Konyveles;
            public string Tartozik;
            public string Kovetel;
            public string Sorrend
            {
                get
                {
                    // Items without a matching KontirElem sort by the empty string.
                    if (kontirElem == null) { return ""; }
                    return kontirElem.RiportSorrend;
                }
            }
            private string DinamikusAzonosito;
            public static void ListakFrissitese()
            {
                elemek = Adatbazis.DB.PellaLorBer.KontirElem.ToList();
                adatok = Adatbazis.DB.vallalat.KontirElemAdat.ToList();
            }
            //--------------------------------------------------------------------------------
            public OsszesitoAdat(string KontirAzonosito)
            {
                // If no element matches, every name except Megnevezes stays null and no booking is
                // set.
                kontirElem = elemek.FirstOrDefault(e => e.Azonosito == KontirAzonosito);
                if (kontirElem != null)
                {
                    Megnevezes = kontirElem.MegnevezesHosszu;

                    // Each name falls back to the previous one when it is null or empty. For
                    // example, if only MegnevezesHosszu is filled, all four names end up equal to
                    // it.
                    MegnevezesAlloRiport = kontirElem.MegnevezesAlloRiport;
                    if (MegnevezesAlloRiport.NullOrEmpty())
                    {
                        MegnevezesAlloRiport = Megnevezes;
                    }

                    MegnevezesFekvoRiport = kontirElem.MegnevezesFekvoRiport;
                    if (MegnevezesFekvoRiport.NullOrEmpty())
                    {
                        MegnevezesFekvoRiport = MegnevezesAlloRiport;
                    }

                    MegnevezesKontir = kontirElem.MegnevezesKontir;
                    if (MegnevezesKontir.NullOrEmpty())
                    {
                        MegnevezesKontir = MegnevezesFekvoRiport;
                    }
                }
                else { Megnevezes = "Hiba! Nincs kitöltve!"; }
                // Dynamic elements get their booking later in DinamikusAzonositoBeallit, where the
                // dynamic id is part of the lookup. Here the first KontirElemAdat with the same
                // identifier is used, and only when neither account number equals the empty
                // string.
                if (kontirElem != null && kontirElem.Dinamikus != true)
                {
                    KontirElemAdat kontirAdat = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito);
                    if (kontirAdat != null && kontirAdat.TartozikSzamla != "" && kontirAdat.KovetelSzamla != "")
                    {
                        Konyveles = kontirAdat.KonyvNaplo + " T:" + kontirAdat.TartozikSzamla + "/K:" + kontirAdat.KovetelSzamla;
                        Tartozik = kontirAdat.TartozikSzamla;
                        Kovetel = kontirAdat.KovetelSzamla;
                    }
                }
                FeltetellelLatszik_mostLatszik = false;
            }
            //--------------------------------------------------------------------------------
            public void ErtekBeallit(int honap, decimal? ertek)
            {
                // Months outside 1–12 are ignored silently. The indexer setter relies on this when
                // AktualisHonap is still 0.
                if (honap < 1 || honap > 12) { return; }
                Ertek[honap - 1] = ertek;
            }
            //--------------------------------------------------------------------------------
            public decimal? ErtekLekerdez(int honap)
            {
                if (honap < 1 || honap > 12) { return null; }
                return Ertek[honap - 1];
            }
            //--------------------------------------------------------------------------------
            public string OsszegLekerdez(int tol, int ig)
            {
                // Each month from tol to ig inclusive is rounded with Kerekit before adding, so
                // the total is a sum of rounded values, not a rounded sum. There is no range
                // check: tol below 1 or ig above 12 throws IndexOutOfRangeException, and tol
                // greater than ig gives 0.
                decimal kerekitettOsszeg = 0;
                for (int honap = tol - 1; honap < ig; honap++)
                {
                    kerekitettOsszeg += Ertek[honap].GetValueOrDefault().Kerekit();
                }
                if (kerekitettOsszeg != 0)
                {
                    return kerekitettOsszeg.toStringHu(0, 0, false);
                }
                // A zero total prints "0" only for items marked always visible, or conditionally
                // visible with the flag set. In every other case, including a missing KontirElem,
                // the cell stays empty.
                if (kontirElem?.Lathatosag == Latszik.Igen)
                {
                    return "0";
                }
                if (kontirElem?.Lathatosag == Latszik.Feltetellel && FeltetellelLatszik_mostLatszik == true)
                {
                    return "0";
                }
                return "";
            }
            //--------------------------------------------------------------------------------
            public bool VanNemNullErtek(int honapTol, int honapIg)
            {
                // An out-of-range request answers true. Within range, months honapTol..honapIg
                // inclusive are checked and both null and 0 count as empty, so honapTol greater
                // than honapIg gives false.
                if (honapTol < 1 || honapIg > 12) { return true; }
                for (int i = honapTol - 1; i <= honapIg - 1; i++)
                {
                    if (Ertek[i] != null && Ertek[i].Value != 0) { return true; }
                }
                return false;
            }
            //--------------------------------------------------------------------------------
            public string ErtekLekerdezRiport(int honap)
            {
                // Unlike OsszegLekerdez, this formats the single month as stored, without Kerekit.
                // An invalid month gives the text "Hiba!".
                if (honap < 1 || honap > 12) { return "Hiba!"; }
                if (Ertek[honap - 1] != null && Ertek[honap - 1] != 0)
                {
                    return Ertek[honap - 1].toStringHu(0, 0, false);
                }
                if (kontirElem?.Lathatosag == Latszik.Igen)
                {
                    return "0";
                }
                if (kontirElem?.Lathatosag == Latszik.Feltetellel && FeltetellelLatszik_mostLatszik == true)
                {
                    return "0";
                }
                return "";
            }
            //--------------------------------------------------------------------------------
            public void DinamikusAzonositoBeallit(int Azonosito)
            {
                // In OsszesitoAdatDictionary.DinamikusAzonositoBealit this runs right after the
                // entry is stored under its combined key. The booking lookup needs both the fixed
                // identifier and the dynamic id as a string, and it leaves Tartozik and Kovetel
                // unchanged.
                if (kontirElem == null) { return; }
                DinamikusAzonosito = Azonosito.ToString();
                KontirElemAdat adat = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito && a.DinamukisAzon == DinamikusAzonosito);
                if (adat != null)
                {
                    Konyveles = adat.KonyvNaplo + " T:" + adat.TartozikSzamla + "/K:" + adat.KovetelSzamla;
                }
                // For these fixed identifiers, the name is replaced by the Bekezdes-prefixed name
                // of the row keyed by the dynamic id. For example, "levon" with id 7 becomes " -"
                // + LEVNEV + "(7)". Other identifiers keep their name.
                if (kontirElem.Azonosito == "alk_berpot" || kontirElem.Azonosito == "kozf_berpot" || kontirElem.Azonosito == "egysz_berpot")
                {
                    POTLEK potlek = Adatbazis.DB.PellaLorBer.POTLEK.Where(e => e.POTAZON == Azonosito).FirstOrDefault();
                    Megnevezes = Bekezdes + potlek.POTNEV;
                }
                else if (kontirElem.Azonosito == "alk_nemrendsz" || kontirElem.Azonosito == "kozf_nemrendsz")
                {
                    NemRend dr = Adatbazis.DB.PellaLorBer.NemRend.Where(e => e.NEMRAZ == Azonosito).FirstOrDefault();
                    Megnevezes = Bekezdes + dr.NEMRNEV;
                }
                else if (kontirElem.Azonosito == "egyeb_egyebjut" || kontirElem.Azonosito == "alkval_egyebjut")
                {
                    EGYEBJUT egyebjut = Adatbazis.DB.PellaLorBer.EGYEBJUT.Where(e => e.EGYEBAZ == Azonosito).FirstOrDefault();
                    Megnevezes = Bekezdes + egyebjut.EGYEBNEV;
                }
                else if (kontirElem.Azonosito == "tb")
                {
                    TBELLATAS ellatas = Adatbazis.DB.PellaLorBer.TBELLATAS.Where(e => e.ELLAZON == Azonosito).FirstOrDefault();
                    Megnevezes = Megnevezes = Bekezdes + ellatas.ELLNEV;
                }
                else if (kontirElem.Azonosito == "levon")
                {
                    Levonas levon = Adatbazis.DB.PellaLorBer.Levonas.Where(e => e.LEVAZON == Azonosito).FirstOrDefault();
                    Megnevezes = Megnevezes = Bekezdes + levon.LEVNEV + "(" + levon.LEVAZON + ")";
                }
                // All report names are overwritten with Megnevezes, even when no branch above
                // changed it. This discards the fallback names the constructor chose.
                MegnevezesAlloRiport = MegnevezesFekvoRiport = MegnevezesKontir = Megnevezes;
            }
        }
        //--------------------------------------------------------------------------------
        private class OsszesitoAdatDictionary
        {
            /// <summary>
            /// Keys are fixed identifiers, or, after DinamikusAzonositoBealit, the fixed identifier
            /// followed by the dynamic id.
            /// </summary>
            private Dictionary<string, OsszesitoAdat> dict = new Dictionary<string, OsszesitoAdat>();
            public Dictionary<string, OsszesitoAdat> Elements
            {
                get { return dict; }
            }
            private int _AktualisHonap;
            /// <summary>
            /// Write-only month used by the single-key indexer and by DinamikusAzonositoBealit. It
            /// starts at 0, which ErtekBeallit ignores and ErtekLekerdez answers with null, so it
            /// must be set before those calls.
            /// </summary>
            public int AktualisHonap
            {
                set { _AktualisHonap = value; }
            }
            public OsszesitoAdatDictionary()
            {
                // Reloads the static lists every OsszesitoAdat reads, so entries created
                // afterwards see the current database data.
                OsszesitoAdat.ListakFrissitese();
            }
            public decimal? this[string FixAzonosito]
            {
                get { return this[FixAzonosito, _AktualisHonap]; }
                set { this[FixAzonosito, _AktualisHonap] = value; }
            }
            //--------------------------------------------------------------------------------
            public decimal? this[string FixAzonosito, int honap]
            {
                get
                {
                    // A missing identifier reads as null, the same as an unset month.
                    if (!dict.ContainsKey(FixAzonosito)) { return null; }
                    return dict[FixAzonosito].ErtekLekerdez(honap);
                }
                set
                {
                    // The first write to an identifier creates its OsszesitoAdat, which looks up
                    // names and booking at that moment. A write with an out-of-range month still
                    // creates the entry but stores no value.
                    if (!dict.ContainsKey(FixAzonosito))
                    {
                        OsszesitoAdat oa = new OsszesitoAdat(FixAzonosito);
                        oa.ErtekBeallit(honap, value);
                        dict[FixAzonosito] = oa;
                    }
                    else
                    {
                        dict[FixAzonosito].ErtekBeallit(honap, value);
                    }
                }
            }
            //--------------------------------------------------------------------------------
            //Dinamikus azonosítóhoz konyv naplo és a sima megnevezés hozzárendel
            public bool DinamikusAzonositoBealit(string FixAzonosito, int DinamikusAzonosito)
            {
                // Returns false and changes nothing when there is no entry under the fixed
                // identifier.
                if (!dict.ContainsKey(FixAzonosito)) { return false; }
                string combined = FixAzonosito + DinamikusAzonosito.ToString();
                // The entry moves to FixAzonosito + id; for example, "levon" and 12 become
                // "levon12". If that key exists, only the current month's value is copied into it.
                // Otherwise the same object is re-keyed and gets its dynamic name and booking.
                if (dict.ContainsKey(combined))
                {
                    dict[FixAzonosito + DinamikusAzonosito.ToString()].ErtekBeallit(_AktualisHonap, dict[FixAzonosito].ErtekLekerdez(_AktualisHonap));
                }
                else
                {
                    dict[FixAzonosito + DinamikusAzonosito.ToString()] = dict[FixAzonosito];
                    dict[FixAzonosito + DinamikusAzonosito.ToString()].DinamikusAzonositoBeallit(DinamikusAzonosito);
                }
                // Removing the fixed key means the next write under it starts a fresh entry, ready
                // for the next dynamic id.
                dict.Remove(FixAzonosito);
                return true;
            }
            //--------------------------------------------------------------------------------
            public void Clear()
            {
                dict.Clear();
            }

        }
        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------
        private void EzerreKerekit(decimal? ertek, ref OsszesitoAdatDictionary ossz, string Azonosito, int? honap = null, bool negyedevElejetol = false)
        {
            // A null or zero amount stores 0 and is not recorded in the history, so it does not
            // shift later months. Writes through ossz land in its AktualisHonap; honap only
            // selects the quarter and is stored with the record.
            if (ertek == null || ertek == 0)
            {
                ossz[Azonosito] = 0;
                ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;
                return;
            }
            // KerekitesGongyoleg keeps, per identifier, every exact and rounded amount this method
            // recorded.
            if (!KerekitesGongyoleg.ContainsKey(Azonosito))
            {
                KerekitesGongyoleg[Azonosito] = new List<KerekitesAdat>();
            }
            decimal pp = 0;
            decimal kk = 0;

            // pp - kk is the rounding error so far, and adding it before rounding keeps the
            // running rounded total near the exact one. For example, with 1,400 then 1,400, the
            // first gives 1.4, rounded to 1, so 1000. The second gives (1400+1400-1000)/1000 =
            // 1.8, rounded to 2, so 2000: 3000 in total against 2,800.
            if (negyedevElejetol == false)
            {
                pp = KerekitesGongyoleg[Azonosito].Sum(k => k.PontosErtek);
                kk = KerekitesGongyoleg[Azonosito].Sum(k => k.KerekitettErtek);
            }
            else
            {
                // In quarter mode only records from the quarter's first month onward count, so the
                // carry restarts each quarter. The quarter is the one Segedeszkoz.NegyedEvKiszamol
                // returns for that month's first day in Globalis.SzamfejtesiEvInt. A null honap
                // means January, and records with a null Honap never pass the filter.
                Segedeszkoz.NegyedEv negyedEv = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap.GetValueOrDefault(1), 1));
                pp = KerekitesGongyoleg[Azonosito].Where(k => k.Honap >= negyedEv.Kezdet.Month).Sum(k => k.PontosErtek);
                kk = KerekitesGongyoleg[Azonosito].Where(k => k.Honap >= negyedEv.Kezdet.Month).Sum(k => k.KerekitettErtek);
            }
            // Midpoints round away from zero: 2,500 becomes 3000 and -2,500 becomes -3000.
            ossz[Azonosito] = Math.Round(((ertek.GetValueOrDefault() + pp - kk) / 1000), MidpointRounding.AwayFromZero) * 1000;
            ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;
            KerekitesAdat uj = new KerekitesAdat();
            uj.PontosErtek = ertek.GetValueOrDefault();
            // The rounded value is read back from the AktualisHonap slot just written.
            uj.KerekitettErtek = ossz[Azonosito].GetValueOrDefault();
            uj.Honap = honap;
            KerekitesGongyoleg[Azonosito].Add(uj);
        }
        //--------------------------------------------------------------------------------
        private string EzresKerekitesKulonbseg(decimal Ezeres, decimal pontosErtek)
        {
            string kulonbseg = "";
            // Ezeres is in thousands. It is compared with the exact value rounded to thousands,
            // giving an empty string when equal and a signed difference otherwise. For example,
            // Ezeres 3 and exact 2,400: round(2.4) = 2, so the result is "+" followed by 1 as
            // formatted by toStringHu.
            decimal diff = Ezeres - Math.Round(pontosErtek / 1000, MidpointRounding.AwayFromZero);
            if (diff < 0) { kulonbseg = diff.toStringHu(0, 0, false); }
            else if (diff > 0) { kulonbseg = "+" + diff.toStringHu(0, 0, false); }
            return kulonbseg;
        }
        //--------------------------------------------------------------------------------
        private List<SZAMFEJT> Felosztas(string koltseghelyKod, List<SZAMFEJT> szamfejtesek)
        {
            // Returns the records that belong to koltseghelyKod and scales each in place to that
            // center's share. The passed objects change, so a later call on them starts from the
            // scaled amounts.
            List<SZAMFEJT> szamfejtKTGHELYre = new List<SZAMFEJT>();
            foreach (SZAMFEJT sz in szamfejtesek)
            {
                List<decimal> aranyok = new List<decimal>();
                SzamfejtFelosztas aranyoztandoKTGHELY = KTGHelySora(koltseghelyKod, sz);
                bool maradekodMaradjon = false;
                // A share is a row's Mertek divided by the sum of all rows' Mertek.
                decimal osszes = sz.SzamfejtFelosztas.Sum(szf => szf.Mertek);
                if (aranyoztandoKTGHELY != null && osszes != 0)
                {
                    // If the requested center is the lowest-ID row and holds less than the whole,
                    // the other rows' shares are collected and later subtracted, so that row keeps
                    // the rounding remainder. For example, with A 60 and B 40 on 1,000, A gets
                    // 1000 - 400 = 600 and B gets 400. A lowest-ID row holding the whole gets
                    // share 1.
                    if (sz.SzamfejtFelosztas.OrderBy(szf => szf.ID).First() == aranyoztandoKTGHELY && aranyoztandoKTGHELY.Mertek != osszes)
                    {
                        maradekodMaradjon = true;
                        foreach (SzamfejtFelosztas mas in sz.SzamfejtFelosztas.Where(szf => szf != aranyoztandoKTGHELY))
                        {
                            aranyok.Add(mas.Mertek / osszes);
                        }
                    }
                    else
                    {
                        aranyok.Add(aranyoztandoKTGHELY.Mertek / osszes);
                    }
                }
                else if (sz.SzamfejtFelosztas.Count() == 0)
                {
                    if (koltseghelyKod == "")
                    {
                        if (sz.KTGHELY == null) { aranyok.Add(1); }
                    }
                    else
                    {
                        if (sz.KTGHELY != null && sz.KTGHELY.Kod == koltseghelyKod) { aranyok.Add(1); }
                    }
                }
                if (aranyok.Count == 0) { continue; }
                szamfejtKTGHELYre.Add(sz);
                // A first share of exactly 1 leaves the record unchanged.
                if (aranyok.First() != 1) { Aranyosit(sz, aranyok, maradekodMaradjon); }
            }
            return szamfejtKTGHELYre;
        }
        //--------------------------------------------------------------------------------
        private void Aranyosit(SZAMFEJT sz, List<decimal> aranyok, bool maradekKepzes)
        {
            // hibaszamlalo starts at the number of all field definitions. It drops once per
            // SZAMFEJT definition, and for each child-table definition once per child row. Any
            // mismatch is logged, for example two SZBERPOT rows against one SZBERPOT definition,
            // or a definition for a table not handled here.
            int hibaszamlalo = CSVReader.Felosztas.Count();
            foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZAMFEJT"))
            {
                MezoAranyosit(sz, aranyok, maradekKepzes, felosztas);
                hibaszamlalo--;
            }

            // Child rows are scaled with the same shares and remainder mode as their record.
            foreach (SZBERPOT szberpot in sz.SZBERPOT)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZBERPOT"))
                {
                    MezoAranyosit(szberpot, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            foreach (SZEJUT szejut in sz.SZEJUT)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZEJUT"))
                {
                    MezoAranyosit(szejut, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            foreach (SZLEVON szlevon in sz.SZLEVON)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZLEVON"))
                {
                    MezoAranyosit(szlevon, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            foreach (SZNEMREND sznemrend in sz.SZNEMREND)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZNEMREND"))
                {
                    MezoAranyosit(sznemrend, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            foreach (SZTAVOL sztavol in sz.SZTAVOL)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZTAVOL"))
                {
                    MezoAranyosit(sztavol, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            foreach (SZTBEL sztbel in sz.SZTBEL)
            {
                foreach (Konstans.Felosztas felosztas in CSVReader.Felosztas.Where(f => f.TablaNev == "SZTBEL"))
                {
                    MezoAranyosit(sztbel, aranyok, maradekKepzes, felosztas);
                    hibaszamlalo--;
                }
            }
            if (hibaszamlalo != 0)
            {
                log.Error($"Nem minden mező lett felosztva,  az ellenőrző összeg {hibaszamlalo}.");
            }
        }
        //--------------------------------------------------------------------------------
        private void MezoAranyosit(object sz, List<decimal> aranyok, bool maradekKepzes, Ber.Konstans.Felosztas mezoDefinicio)
        {
            try
            {
                // Compares the runtime class name with TablaNev, so a definition is never applied
                // to another object type.
                if (sz.GetType().Name != mezoDefinicio.TablaNev)
                {
                    log.Error($"Hiba a mező felosztása közben, rossz táblanév:{mezoDefinicio.TablaNev} - {mezoDefinicio.MezoNev}");
                    return;
                }
                // The property is read by reflection and must hold a decimal. A missing property
                // or another type throws and is only logged, leaving the field unchanged. A null
                // value is left as it is.
                decimal? eredeti = (decimal?)sz.GetType().GetProperty(mezoDefinicio.MezoNev).GetValue(sz, null);
                if (eredeti == null) { return; }
                decimal? osszesitett = 0;
                // Each share is applied to the original and rounded with KerekitNull before
                // summing.
                foreach (decimal arany in aranyok)
                {
                    osszesitett = osszesitett + (eredeti * arany).KerekitNull();
                }
                // In remainder mode, the other rows' rounded shares are subtracted from the
                // original; otherwise the single share's amount replaces it.
                if (maradekKepzes)
                {
                    sz.GetType().GetProperty(mezoDefinicio.MezoNev).SetValue(sz, eredeti - osszesitett, null);
                }
                else
                {
                    sz.GetType().GetProperty(mezoDefinicio.MezoNev).SetValue(sz, osszesitett, null);
                }
            }
            catch (Exception e)
            {
                log.Error($"Hiba a mező felosztása közben:{mezoDefinicio.TablaNev} - {mezoDefinicio.MezoNev}", e);
            }
        }
        //--------------------------------------------------------------------------------
        private SzamfejtFelosztas KTGHelySora(string koltseghelyKod, SZAMFEJT sz)
        {
            // A null or empty code matches the first split row without a cost center. Otherwise
            // the first row whose KTGHELY1 code equals koltseghelyKod matches.
            if (koltseghelyKod.NullOrEmpty())
            {
                return sz.SzamfejtFelosztas.FirstOrDefault(szf => szf.KTGHELY1 == null);
            }
            return sz.SzamfejtFelosztas.FirstOrDefault(szf => (szf.KTGHELY1 != null && szf.KTGHELY1.Kod == koltseghelyKod));
        }
    }
}
