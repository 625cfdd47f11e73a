/*
 * Builds a twelve-month summary for one company and serves lookups, report rows and export rows
 * from it. Szamol fills the shared `ossz` store month by month, using payroll runs and the stored
 * posting values of each kontír element, optionally narrowed to cost centres. AdatLekerdez,
 * MegnevezesLekerdez, RiportAdatok and ExportAdatok only read what the last Szamol call left in
 * `ossz`, so Szamol must run first. Each Szamol call clears earlier results. All of its database
 * work happens inside a transaction that is rolled back at the end.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Ber
{
    public partial class OsszesitoSzamitas
    {
        /// <summary>
        /// Used only to log the first monthly calculation error in Szamol.
        /// </summary>
        private static readonly ILog log = LogHelper.GetLogger();

        /// <summary>
        /// Company whose KontirElemAdat values Szamol sums. HasznaltKoltseghelyKodok reads
        /// Adatbazis.DB.vallalat instead of this field.
        /// </summary>
        private VALLAL vallalat;

        /// <summary>
        /// Emptied at the start of each Szamol calculation, so nothing from an earlier call carries
        /// over.
        /// </summary>
        private Dictionary<string, List<KerekitesAdat>> KerekitesGongyoleg = new Dictionary<string, List<KerekitesAdat>>();

        /// <summary>
        /// Shared result store. Its AktualisHonap selects which month the indexer reads and writes,
        /// so every reader sets it before indexing.
        /// </summary>
        private OsszesitoAdatDictionary ossz = new OsszesitoAdatDictionary();

        /// <summary>
        /// A null argument falls back to the company currently selected in Adatbazis.DB.
        /// </summary>
        public OsszesitoSzamitas(VALLAL Vallalat = null)
        {
            if (Vallalat == null)
            {
                vallalat = Adatbazis.DB.vallalat;
            }
            else
            {
                vallalat = Vallalat;
            }
        }

        /// <summary>
        /// Az Összesito dokumentumban található valamely Azonosítóhoz tartozó összesítése
        /// </summary>
        /// <param name="Azonosito">A kontír sor azonosítója az Összesito dokumentumból</param>
        /// <param name="honap">A hónap száma (1-12), amelyikre lekérünk. Ha nincs megadva, az aktuális aktív hónapot használjuk.</param>
        /// <returns></returns>
        public decimal? AdatLekerdez(string Azonosito, int honap = 0)
        {
            // Zero means the active month. Any other value outside 1..12, such as 13 or -1, yields
            // null instead of throwing.
            if (honap == 0)
            {
                honap = Globalis.AktualisHonapInt;
            }
            else if (honap < 1 || honap > 12)
            {
                return null;
            }
            // The chosen month stays selected on `ossz` after this call returns.
            ossz.AktualisHonap = honap;
            decimal? ertek = ossz[Azonosito];
            return ertek;
        }

        /// <summary>
        /// Az Összesito dokumentumban található valamely Kontír sorhoz tartozó összesítése
        /// </summary>
        /// <param name="Elem">Kontír elem</param>
        /// <param name="honap">A hónap száma (1-12), amelyikre lekérünk. Ha nincs megadva, az aktuális aktív hónapot használjuk.</param>
        /// <returns></returns>
        public decimal? AdatLekerdez(KontirElemAdat Elem, int honap = 0)
        {
            if (honap == 0)
            {
                honap = Globalis.AktualisHonapInt;
            }
            else if (honap < 1 || honap > 12)
            {
                return null;
            }
            ossz.AktualisHonap = honap;
            // The key joins KontirAzon and DinamukisAzon, the same key Szamol uses. Unlike the
            // string overload, this result is passed through Kerekit.
            decimal? ertek = ossz[Elem.KontirAzon + Elem.DinamukisAzon];
            return ertek.Kerekit();
        }

        public string MegnevezesLekerdez(KontirElemAdat Elem)
        {
            // An element with no computed entry gets an empty name rather than an exception.
            if (!ossz.Elements.ContainsKey(Elem.KontirAzon + Elem.DinamukisAzon))
            {
                return "";
            }
            return ossz.Elements[Elem.KontirAzon + Elem.DinamukisAzon].MegnevezesKontir;
        }

        public List<OsszesitoKimutatasRiport.OsszesitoSor> RiportAdatok(int honapTol, int honapIg, bool teljesVerzio)
        {
            List<OsszesitoKimutatasRiport.OsszesitoSor> ret = new List<OsszesitoKimutatasRiport.OsszesitoSor>();
            // Rows are ordered by Sorrend, and the key breaks ties so the order stays stable.
            foreach (KeyValuePair<string, OsszesitoAdat> ossz_e in ossz.Elements.OrderBy(e => e.Value.Sorrend).ThenBy(e => e.Key))
            {
                OsszesitoKimutatasRiport.OsszesitoSor sor = new OsszesitoKimutatasRiport.OsszesitoSor();
                // A single-month report uses MegnevezesAlloRiport. A range uses
                // MegnevezesFekvoRiport.
                sor.Megnevezes = honapTol == honapIg ? ossz_e.Value.MegnevezesAlloRiport : ossz_e.Value.MegnevezesFekvoRiport;
                sor.Konyveles = ossz_e.Value.Konyveles;
                sor.Kiemelt = ossz_e.Value.kontirElem.Kiemelt;
                // Header rows carry no amounts. Fejlecsor is nullable, so null counts as an
                // ordinary row.
                if (ossz_e.Value.kontirElem.Fejlecsor != true)
                {
                    // A month column is filled only inside the range. For example, 3..5 fills Ho03
                    // to Ho05 and leaves the other columns at their defaults.
                    if (honapTol <= 1 && honapIg >= 1) { sor.Ho01 = ossz_e.Value.ErtekLekerdezRiport(1); }
                    if (honapTol <= 2 && honapIg >= 2) { sor.Ho02 = ossz_e.Value.ErtekLekerdezRiport(2); }
                    if (honapTol <= 3 && honapIg >= 3) { sor.Ho03 = ossz_e.Value.ErtekLekerdezRiport(3); }
                    if (honapTol <= 4 && honapIg >= 4) { sor.Ho04 = ossz_e.Value.ErtekLekerdezRiport(4); }
                    if (honapTol <= 5 && honapIg >= 5) { sor.Ho05 = ossz_e.Value.ErtekLekerdezRiport(5); }
                    if (honapTol <= 6 && honapIg >= 6) { sor.Ho06 = ossz_e.Value.ErtekLekerdezRiport(6); }
                    if (honapTol <= 7 && honapIg >= 7) { sor.Ho07 = ossz_e.Value.ErtekLekerdezRiport(7); }
                    if (honapTol <= 8 && honapIg >= 8) { sor.Ho08 = ossz_e.Value.ErtekLekerdezRiport(8); }
                    if (honapTol <= 9 && honapIg >= 9) { sor.Ho09 = ossz_e.Value.ErtekLekerdezRiport(9); }
                    if (honapTol <= 10 && honapIg >= 10) { sor.Ho10 = ossz_e.Value.ErtekLekerdezRiport(10); }
                    if (honapTol <= 11 && honapIg >= 11) { sor.Ho11 = ossz_e.Value.ErtekLekerdezRiport(11); }
                    if (honapTol <= 12 && honapIg >= 12) { sor.Ho12 = ossz_e.Value.ErtekLekerdezRiport(12); }
                    sor.Osszes = ossz_e.Value.OsszegLekerdez(honapTol, honapIg);
                }


                // A row is shown when it is not Rejtett, and is not restricted to the full version
                // unless teljesVerzio is set. It must also have a non-zero value in the range, or
                // be Igen, or be Feltetellel with FeltetellelLatszik_mostLatszik set.
                if (ossz_e.Value.kontirElem.Lathatosag != Latszik.Rejtett)
                {
                    if (!ossz_e.Value.kontirElem.CsakTeljesVerzioban || teljesVerzio)
                    {
                        if (ossz_e.Value.VanNemNullErtek(honapTol, honapIg) || (ossz_e.Value.kontirElem.Lathatosag == Latszik.Igen) || ((ossz_e.Value.kontirElem.Lathatosag == Latszik.Feltetellel) && ossz_e.Value.FeltetellelLatszik_mostLatszik))
                        {
                            // Ha a megnevezés az üres és az előtte lévő sor is üres, akkor kihagyjuk. Ez csoportfejlécek levágását szolgálja.
                            if ((sor.Megnevezes == null || sor.Megnevezes.Trim() == "") && ret.Count() > 0)
                            {
                                // Only the last added row is compared. A run of blank-named rows
                                // therefore collapses to its first one.
                                OsszesitoKimutatasRiport.OsszesitoSor elozoSor = ret.Last();
                                if (elozoSor.Megnevezes == null || elozoSor.Megnevezes.Trim() == "") { continue; }
                            }
                            ret.Add(sor);
                        }
                    }
                }
            }
            return ret;
        }

        public List<OsszesitoKimutatasRiport.OsszesitoExportSor> ExportAdatok(int honap)
        {
            List<OsszesitoKimutatasRiport.OsszesitoExportSor> ret = new List<OsszesitoKimutatasRiport.OsszesitoExportSor>();
            // Unlike RiportAdatok, there is no tie-break on the key and no visibility filtering,
            // so every element is exported.
            foreach (KeyValuePair<string, OsszesitoAdat> ossz_e in ossz.Elements.OrderBy(e => e.Value.Sorrend))
            {
                OsszesitoKimutatasRiport.OsszesitoExportSor sor = new OsszesitoKimutatasRiport.OsszesitoExportSor();
                sor.Megnevezes = ossz_e.Value.Megnevezes;
                // Missing account codes are exported as empty strings.
                sor.Tartozik = ossz_e.Value.Tartozik ?? "";
                sor.Kovetel = ossz_e.Value.Kovetel ?? "";
                if (ossz_e.Value.kontirElem.Fejlecsor != true)
                {
                    sor.Osszeg = ossz_e.Value.ErtekLekerdez(honap);
                }
                ret.Add(sor);
            }
            return ret;
        }

        /// <summary>
        /// Visszaadja az adatbázisban szereplő összes Szemleny által felhasznált összes költséghely kódját.
        /// A kimutatás összesítőnél azon a listán jelennek meg ezek a fejlécek, amit ez a fv ad vissza.
        /// </summary>
        public List<string> HasznaltKoltseghelyKodok(bool szamfejtFelosztasIs = false)
        {
            List<string> ret = new List<string>();
            // Cost-centre codes come from the current payroll runs for months 1 to 12. An empty
            // string is added when any run has no cost centre.
            ret = Adatbazis.DB.AktualisSzamfejtesek(1, 12).Where(sz => sz.KTGHELY != null).Select(sz => sz.KTGHELY.Kod).Distinct().ToList();
            if (Adatbazis.DB.AktualisSzamfejtesek(1, 12).Count(sz => sz.KTGHELY == null) > 0)
            {
                ret.Add("");
            }
            if (szamfejtFelosztasIs)
            {
                // Optionally adds the KTGHELY1 codes of the split records, with "" again standing
                // for splits that have no cost centre.
                ret = ret.Concat(Adatbazis.DB.AktualisSzamfejtesek(1, 12).SelectMany(sz => sz.SzamfejtFelosztas).Where(f => f.KTGHELY1 != null).Select(f => f.KTGHELY1.Kod).Distinct().ToList()).ToList();
                if (Adatbazis.DB.AktualisSzamfejtesek(1, 12).SelectMany(sz => sz.SzamfejtFelosztas).Count(f => f.KTGHELY1 == null) > 0)
                {
                    ret.Add("");
                }
            }
            // Codes on stored posting values are included as well, so centres that appear only
            // there also get a column.
            ret = ret.Concat(Adatbazis.DB.vallalat.KontirElemAdat.SelectMany(k => k.KontirElemAdatErtek).Where(e => e.KTGHELY != null).Select(e => e.KTGHELY.Kod).Distinct().ToList()).ToList();
            if (Adatbazis.DB.vallalat.KontirElemAdat.SelectMany(k => k.KontirElemAdatErtek).Count(k => k.KTGHELY == null) > 0)
            {
                ret.Add("");
            }
            // Sorting before Distinct puts "" first and removes duplicates coming from the three
            // sources. For example, ["B","A","","A"] becomes ["","A","B"].
            ret.Sort();
            ret = ret.Distinct().ToList();
            return ret;
        }

        /// <summary>
        /// Az Összesito kimutatás összesítõ adatait számítja
        /// </summary>
        /// <param name="Koltseghelyenkent">Költséghelyenként csoportosított számítást eredményez, aminek költséghelyei nem üresek.</param>
        /// <param name="CsakegyKoltseghely">Ha nem null (és Koltseghelyenkent igaz), akkor csak annak a költséghelynek az adatait számítja ki.</param>
        /// <param name="szemelyek">Ha nincs átadva személy, akkor az összes személyre készíti el, ellenkező esetben csak a megadott listára.</param>
        /// <param name="KoltseghelyKodok">Ha Koltseghelyenkent igaz, akkor itt adhatjuk meg, hogy mely költséghelyekre készüljenek kimutatások. Ha nem adunk meg semmit, akkor az összes költséghelyi kimutatást elkészíti.</param>
        /// <param name="SzamfejtesFelosztva">Ha Koltseghelyenkent és SzamfejtesFelosztva igaz, akkor a költséghelyenként szétdarabolt bérelemeket melléadjuk az igazi bérelemeknek.</param>
        /// <returns></returns>
        public bool Szamol(bool Koltseghelyenkent = false, string CsakegyKoltseghely = null, List<SZEMELY> szemelyek = null, List<string> KoltseghelyKodok = null, bool SzamfejtesFelosztva = false)
        {
            // CsakegyKoltseghely takes precedence over KoltseghelyKodok. When Koltseghelyenkent is
            // false, both parameters are ignored.
            if (Koltseghelyenkent && CsakegyKoltseghely != null)
            {
                KoltseghelyKodok = new List<string>() { CsakegyKoltseghely };
            }
            else if (Koltseghelyenkent && KoltseghelyKodok == null)
            {
                // The default list leaves out codes from split records.
                KoltseghelyKodok = HasznaltKoltseghelyKodok();
            }

            // Earlier results are discarded, so each call starts from an empty summary.
            ossz.Clear();

            // Összegyűjtjük a számfejtéseket, amiből aztán majd számolnunk kell
            List<SZAMFEJT> szamfeljetesek = new List<SZAMFEJT>();

            if (szemelyek == null)
            {
                szamfeljetesek = Adatbazis.DB.AktualisSzamfejtesek(1, 12).ToList();
            }
            else
            {
                szamfeljetesek = Adatbazis.DB.AktualisSzamfejtesekSzemelyek(szemelyek, 1, 12).ToList();
            }

            // The transaction is never committed: the finally block below always rolls it back.
            using (DbTransaction transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    if (Koltseghelyenkent)
                    {
                        if (SzamfejtesFelosztva && CsakegyKoltseghely != null)  // Csak költséghelyenként számolunk, de a számfejtés felosztási adatait beleszámítjuk
                        {
                            // The list of runs is replaced by what Felosztas returns for that
                            // single cost centre.
                            szamfeljetesek = Felosztas(CsakegyKoltseghely, szamfeljetesek);
                        }
                        else if (KoltseghelyKodok.Any(k => k == "")) // Üres költséghelyekre is kell számolnunk
                        {
                            // A "" entry in the code list means runs without a cost centre are
                            // included too.
                            szamfeljetesek = szamfeljetesek.Where(s => s.KTGHELY == null || KoltseghelyKodok.Contains(s.KTGHELY.Kod)).ToList();
                        }
                        else
                        {
                            szamfeljetesek = szamfeljetesek.Where(s => s.KTGHELY != null && KoltseghelyKodok.Contains(s.KTGHELY.Kod)).ToList();
                        }
                    }
                    KerekitesGongyoleg.Clear();
                    Dictionary<string, decimal[]> aktAdatok = new Dictionary<string, decimal[]>();
                    foreach (KontirElemAdat k in vallalat.KontirElemAdat)
                    {
                        // Index i holds the sum for month i+1. For example, elem_sum[0] holds
                        // January's values.
                        decimal[] elem_sum = new decimal[12];
                        for (int i = 0; i < 12; i++)
                        {
                            if (Koltseghelyenkent)
                            {
                                if (KoltseghelyKodok.Any(kod => kod == ""))
                                {
                                    // Stored values are filtered by the same cost-centre rule as
                                    // the payroll runs, including the "" case for values without a
                                    // cost centre.
                                    elem_sum[i] = k.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && (e.KTGHELY == null || KoltseghelyKodok.Contains(e.KTGHELY.Kod))).Sum(e => e.Ertek);
                                }
                                else
                                {
                                    elem_sum[i] = k.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && e.KTGHELY != null && KoltseghelyKodok.Contains(e.KTGHELY.Kod)).Sum(e => e.Ertek);
                                }
                            }
                            else
                            {
                                elem_sum[i] = k.KontirElemAdatErtek.Where(e => e.Honap == i + 1).Sum(e => e.Ertek);
                            }
                        }
                        // If two elements share the same combined key, the later one overwrites
                        // the earlier one.
                        aktAdatok[k.KontirAzon + k.DinamukisAzon] = elem_sum;
                    }
                    // Header rows are registered with a value of 0 before the monthly calculation
                    // runs.
                    foreach (KontirElem elem in Adatbazis.DB.PellaLorBer.KontirElem.Where(e => e.Fejlecsor == true))
                    {
                        ossz[elem.Azonosito] = 0;
                    }

                    bool hibajelzeskell = false;

                    for (short honap = 1; honap <= 12; honap++)
                    {
                        ossz.AktualisHonap = honap;
                        try
                        {
                            // && binds tighter than ||. The flag is therefore true when the
                            // calculation is not per cost centre, or when the code list contains
                            // "".
                            bool csakaz_uresKoltseghely = !Koltseghelyenkent || KoltseghelyKodok != null && KoltseghelyKodok.Any(k => k == "");

                            // Each month receives only the payroll runs whose IDOSZAK equals that
                            // month.
                            SzamolHonap(honap, szamfeljetesek.Where(s => s.IDOSZAK == honap).ToList(), aktAdatok, csakaz_uresKoltseghely);
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure shows a message and is logged. Later failures
                            // are swallowed, and the loop still calculates the remaining months.
                            if (!hibajelzeskell)
                            {
                                MsgBox.Hiba("Hiba a kimutatás definíciójában!", "Hiba!");
                                log.Error(ex);
                                hibajelzeskell = true;
                            }
                        }
                    }
                }
                finally
                {
                    // Pending changes are cancelled and the transaction is rolled back whether or
                    // not a month failed. The results survive only in `ossz`.
                    Adatbazis.CancelAll();
                    transaction.Rollback();
                }
            }
            // The return value is true even when a monthly calculation failed.
            return true;
        }
    }
}
