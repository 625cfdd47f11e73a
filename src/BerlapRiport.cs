/*
 * Turns one payroll calculation record into the named ReportDataSource collections that an RDLC
 * payslip layout binds to. The constructor stores the record id, payroll type and display switches
 * and picks the report definition file by type; the caller may then set the public visibility and
 * payment-display properties, which AdatForras reads while it runs. AdatForras loads the record by
 * id, builds a single header row of computed values and captions, then detail tables for absences,
 * supplements, SZNEMREND items, SZTBEL items, deductions, cost splits and the Munkaltatoi and
 * Egyeni contribution rows, with helper methods returning several of them. Every caption and
 * master-data name passes through S, which returns the Hungarian text unchanged or looks up an
 * English or German form, and dates go through a language-dependent S overload. The static Nev
 * builds an output file name from the same kind of record.
 */
using Ber;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Report source built on RiportAlap: the constructor supplies DefinicioNev and AdatForrasNev,
    /// and the AdatForras override supplies the data. The private fields below are set only in the
    /// constructor.
    /// </summary>
    public class BerlapRiport:RiportAlap
    {
        #region Fields and properties
        /// <summary>
        /// Language code compared against Allando.Nyelv values; it drives caption translation in S,
        /// date layout and the month-range layout in MunkaidoKeretSzoveg. Any value other than the
        /// Hungarian one triggers translation lookups.
        /// </summary>
        string BerlapNyelv;
        /// <summary>
        /// Key of the SZAMFEJT record that AdatForras loads.
        /// </summary>
        int SzamfAzon;
        /// <summary>
        /// Selects the report definition file, enables the text built by MunkaidoKeretSzoveg
        /// (Alkalmazott only) and adds the extra SZJA rows in EgyeniJarulekok (Egyeb only).
        /// </summary>
        Szamfejtes.Tipus Tipus;
        /// <summary>
        /// When true, LKelt shows the record's KIFNAP date, falling back to the current payroll
        /// date when KIFNAP is null.
        /// </summary>
        bool KifizetesDatummal;
        /// <summary>
        /// When true, LKelt leaves out the company HELYSEG prefix.
        /// </summary>
        bool TelepulesNelkul;
        /// <summary>
        /// When false, the Felosztas data source is still returned but with an empty list.
        /// </summary>
        bool Felosztassal;
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Alapber { get; set; }
        public string Teljesitmenyber { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal LedolgozottOra { get; set; }
        public decimal LeodlgozottBer { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KorabbiOsztalekEAdo { get; set; }
        public decimal KorabbiOsztalekOsszeg { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }
        public string Szamlaszam { get; set; }
        public int OsszesSzabadsag { get; set; }
        public decimal KivettSzabadsag { get; set; }
        public decimal KivehetoSzabadsag { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Copied into the header row; the constructor sets it to true.
        /// </summary>
        public bool LatszikSzabadsag { get; set; }
        /// <summary>
        /// Must be true for MunkaidoKeretSzoveg to return any text; as a plain bool it starts
        /// false.
        /// </summary>
        public bool LatszikMKeret { get; set; }
        /// <summary>
        /// Gates the three Szocho rows in MunkaltatoiJarulekok; it starts false, so they are left
        /// out unless a caller sets it.
        /// </summary>
        public bool LatszikSzocho { get; set; }
        /// <summary>
        /// Copied into the header row as it stands; starts false.
        /// </summary>
        public bool LatszikAtvettemSzoveg { get; set; }
        public string SzemelyCim { get; set; }
        public string Kelt { get; set; }
        public string SzamfejtesIdotartam { get; set; }
        public string JogivszonyIdotartam { get; set; }
        public bool LatszikLedolgIdo { get; set; }
        public string Munkaidokeretszoveg { get; set; }
        /// <summary>
        /// Switches Bankszamla between a labelled form ("készpénz" or "átutalás" plus account) and
        /// the bare account number or an empty string.
        /// </summary>
        public bool BerfizmodReszletesMegjelenites { get; set; }
        public string LNev { get; set; }
        public string LAdoazonosito { get; set; }
        public string LKoltseghely { get; set; }
        public string LLedolgozottIdo { get; set; }
        public string LNap { get; set; }
        public string LOra { get; set; }
        public string LBer { get; set; }
        public string LTavolletIdoszak { get; set; }
        public string LTavolletdijjazas { get; set; }
        public string LDijazas { get; set; }
        public string LNemRendszeresJov { get; set; }
        public string LOsszeg { get; set; }
        public string LNapHonap { get; set; }
        public string LBerpotlekok { get; set; }
        public string LOraber { get; set; }
        public string LTBEllatasok { get; set; }
        public string LOsszesen { get; set; }
        public string LSzakkepNemOnnalo { get; set; }
        public string LEgyebJuttatasok { get; set; }
        public string LAlap { get; set; }
        public string LBerenKivuli { get; set; }
        public string LLevonasok { get; set; }
        public string LEgyeniJarulekok { get; set; }
        public string LCsjk { get; set; }
        public string LKerekitesiKulonbozet { get; set; }
        public string LKifizetendo { get; set; }
        public string LKorabbiOsztalekEAdo { get; set; }
        public string LKorabbiOsztalekOsszeg { get; set; }
        public string LOsszesSzabadsag { get; set; }
        public string LEbbolKivett { get; set; }
        public string LKiadhato { get; set; }
        public string LMunkaltatoiAdok { get; set; }
        public string LOsszegetAtvwettem { get; set; }
        public string LMunkavallalo { get; set; }
        public string LLakcim { get; set; }
        public string LKifizetesJogcime { get; set; }
        public string LMegnevezes { get; set; }
        public string LJogviszony { get; set; }
        public string LBruttoOsszeg { get; set; }
        public string LSzerzoidij { get; set; }
        public string LFelhDij { get; set; }
        public string LJovedelem { get; set; }
        public string LKifizetotTerheloAdok { get; set; }
        public string LMaganszamely { get; set; }
        public string LBruttoJovedelem { get; set; }
        public string LFoglalkoztatott { get; set; }
        public string LIdoszak { get; set; }
        public string LegyszFoglKoz { get; set; }
        public string LKozteherFTNap { get; set; }
        public string LTipus { get; set; }
        public string LFelosztKoltseghely { get; set; }
        public string LFelosztArany { get; set; }
        #endregion

        #region Ctors
        /// <summary>
        /// Stores the options and chooses the report definition; nothing is read from the database
        /// here, so construction succeeds even for an id that does not exist.
        /// </summary>
        public BerlapRiport(int szamfAzon, Szamfejtes.Tipus tipus, bool kifizetesDatummal, string berlapNyelv, bool telepulesNelkul, bool felosztassal)
        {
            this.SzamfAzon = szamfAzon;
            this.Tipus = tipus;
            this.KifizetesDatummal = kifizetesDatummal;
            this.BerlapNyelv = berlapNyelv;
            this.TelepulesNelkul = telepulesNelkul;
            this.Felosztassal = felosztassal;

            // These two flags start true while the other Latszik flags and
            // BerfizmodReszletesMegjelenites start false; callers change them through the
            // properties before calling AdatForras.
            this.LatszikSzabadsag = true;
            this.LatszikLedolgIdo = true;

            // A type outside these four leaves DefinicioNev untouched here.
            if (Tipus == Szamfejtes.Tipus.Alkalmazott)
                this.DefinicioNev = @"BerlapAlkalmazottakReport.rdlc";
            else
                if (Tipus == Szamfejtes.Tipus.Vallalkozo)
                    this.DefinicioNev = @"BerlapVallalkozokReport.rdlc";
                else
                    if (Tipus == Szamfejtes.Tipus.Egyeb)
                        this.DefinicioNev = @"BerlapEgyebReport.rdlc";
                    else
                        if (Tipus == Szamfejtes.Tipus.Egyszerusitett)
                            this.DefinicioNev = @"BerlapEgyszerusitettReport.rdlc";

            // Must equal the Name of the header data source built first in AdatForras.
            this.AdatForrasNev = "DataSet";
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Must run after every public switch has been set, since it reads LatszikMKeret,
        /// LatszikSzocho, BerfizmodReszletesMegjelenites and the other flags while building rows.
        /// Each call fetches the record again and rebuilds every list from scratch.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // FirstOrDefault yields null when no record has this id, and nothing below checks for
            // null, so SzamfAzon must refer to an existing record. The record goes through
            // Adatbazis.DB.Ujratolt before any of its fields is read.
            SZAMFEJT sz = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == SzamfAzon);
            Adatbazis.DB.Ujratolt(sz);

            #region Adatok
            ReportDataSource rs1 = new ReportDataSource();
            rs1.Name = "DataSet";

            // Counts leave days across the whole employment up to this period: all records of the
            // same JOGVISZONY flagged AKTUALIS with IDOSZAK not later than this one, their SZTAVOL
            // rows of the leave type, each taking the manual day count when set. The cast to
            // decimal? makes Sum return null on no rows, which ?? 0 turns into 0.
            decimal kivettSzabadsag = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZTAVOL).Where(t => t.TAVOKAZ == Allando.SzabadsagAzon).Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
            decimal szabadsagMegvaltas = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZNEMREND).Where(nr => nr.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK) ?? 0;
            // The same cumulative scan over SZNEMREND rows gives two day counts that adjust the
            // leave figures in the header row: with 25 allowed, 10 taken, 2 under SzabadsagMegv5
            // and 1 under TulvettSzabadsag7, the row shows 11 taken and 14 still available.
            decimal tulvettSzabadsag = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZNEMREND).Where(nr => nr.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK) ?? 0;

            // The two KorabbiOsztalek values are filled only for FOGJEL Egyeb5 records; every
            // other record shows 0 for both.
            decimal osztalekEAdo = 0;
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                osztalekEAdo = sz.EgyebOsztalekElolegAdoja;

            decimal osztalekEOsszeg = 0;
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                osztalekEOsszeg = sz.EgyebOsztalekElolegAlapja;

            // The payable amount is the stored KifizetedoOsszeg, 0 when null. For cash payment
            // (Keszpenz1) it is replaced by the value returned from Segedeszkoz.Kerekites5Ft,
            // whose out parameter becomes the rounding difference shown on the report; for other
            // payment modes the difference stays 0.
            decimal kifizetendo = sz.KifizetedoOsszeg ?? 0;
            decimal kerekitesiKuldbozet = 0;
            if (sz.BERFIZMOD == (string)Allando.BerfizetesModja.Keszpenz1)
            {
                kifizetendo = Segedeszkoz.Kerekites5Ft(sz.KifizetedoOsszeg ?? 0, out decimal ft);
                kerekitesiKuldbozet = ft;
            }

            // Sum of SZTBEL ELLATAS amounts, 0 when there are none; it feeds LMunkaberBerOsszes.
            var tbOsszeg = sz.SZTBEL.Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

            // Performance-pay text: IdoesTelj2 shows the amount and percentage, Teljesitmeny3 the
            // amount only, and any other BerezesiForma leaves it empty. It is appended to alapber
            // and also passed to the header row on its own.
            string teljesitmenyber = "";
            if (sz.BerezesiForma == (string)Allando.BerezesiForma.IdoesTelj2)
            {
                teljesitmenyber = S("Teljesítménybér", null) + ": " + sz.TeljesitmenyBer.toStringHu() + " " + S("Ft", null) + " (" + sz.TeljesitmenySzazalek.toStringHu() + " %)";
            }
            else
                if (sz.BerezesiForma == (string)Allando.BerezesiForma.Teljesitmeny3)
            {
                teljesitmenyber = S("Teljesítménybér", null) + ": " + sz.TeljesitmenyBer.toStringHu() + " " + S("Ft", null);
            }

            string munkaidokeretszoveg = MunkaidoKeretSzoveg(sz);

            string alapber = "";
            // No base-wage text is built for HOKOZI records, so for them alapber ends up as just
            // the space and performance text added after this block.
            if (!sz.HOKOZI)
            {
                //Alapber
                if (sz.BerezesiForma == (string)Allando.BerezesiForma.Teljesitmeny3)
                {
                    // Teljesitmeny3 pay shows the employment's rate valid at SzamfejtesVeg, hourly
                    // or monthly depending on JOGVISZONY.Oraberes.
                    if (sz.JOGVISZONY.Oraberes)
                    {
                        alapber = S("Alapbér", null) + ": " + sz.JOGVISZONY.OraberIdopontban(sz.SzamfejtesVeg).toStringHu() + " " + S("Ft/óra", null);
                    }
                    else
                    {
                        alapber = S("Alapbér", null) + ": " + sz.JOGVISZONY.HaviberIdopontban(sz.SzamfejtesVeg).toStringHu() + " " + S("Ft/hó", null);
                    }
                }
                else
                {
                    // Other pay forms read the rate history between period start and end from
                    // Segedeszkoz.OsszefuzBer. With more than one entry only the last two are
                    // shown, as the value up to the second-to-last entry's Veg date and the value
                    // after it, so with three entries the first is never mentioned. With one entry
                    // or none, HaviBer is shown per month, or OraBer per hour when HaviBer is 0.
                    var osszefuz = Segedeszkoz.OsszefuzBer(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.JOGVISZONY.Oraberes);
                    if (osszefuz.Count > 1)
                    {
                        var el = osszefuz[osszefuz.Count - 2];
                        var ut = osszefuz[osszefuz.Count - 1];

                        if (sz.JOGVISZONY.Oraberes)
                        {
                            alapber = S("Alapbér", null) + ": " + S(el.Veg, false) + S("-ig ", null) + el.Ertek.toStringHu() + " " + S("Ft/óra", null) + ", " + S("utána", null) + " " + ut.Ertek.toStringHu() + " " + S("Ft/óra", null);
                        }
                        else
                        {
                            alapber = S("Alapbér", null) + ": " + S(el.Veg, false) + S("-ig ", null) + el.Ertek.toStringHu() + " " + S("Ft/hó", null) + ", " + S("utána", null) + " " + ut.Ertek.toStringHu() + " " + S("Ft/hó", null);
                        }
                    }
                    else
                        alapber = S("Alapbér", null) + ": " + (sz.HaviBer != 0 ? sz.HaviBer.toStringHu() + " " + S("Ft/hó", null) : sz.OraBer.toStringHu() + " " + S("Ft/óra", null));
                }
            }

            // The space and performance text are appended whatever the two parts hold, so the
            // result has a trailing or leading space when either part is empty.
            alapber = alapber + " " + teljesitmenyber;

            string szakkepNemOnnalo = "";
            // Both flags are nullable and compared with true, so null counts as false and the text
            // appears only when both are set. A translated form of the format string must keep the
            // {0} and {1} placeholders, which string.Format fills with
            // SzakkepzesiSzerzodesMtSzerintBere and SzakkepzesiSzerzodesAdomentesOsszegSZJA.
            if (sz.SzakkepzesiSzerzodes == true)
            {
                if (sz.SzakkepzesiSzerzodesMtSzerint == true)
                {
                    szakkepNemOnnalo = string.Format(S("Szakképzési munkaszerződés bére {0} (adómentes: {1})", null), sz.SzakkepzesiSzerzodesMtSzerintBere.toStringHu(), sz.SzakkepzesiSzerzodesAdomentesOsszegSZJA.toStringHu());
                }
            }

            // The header data source holds a single anonymous row whose property names are the
            // field names the report definition refers to, so renaming or removing a member breaks
            // that binding. Captions carry the _cim suffix and arrive already translated by S.
            rs1.Value = new List<object>()
            {
                new
                {
                    // Worked days, hours and wage prefer the manual Kezi field over the computed
                    // one. LMunkaberBerOsszes adds OsszesBer, NemRendszeresJovedelemDija,
                    // BetegSzabEllatasDija, BetegszabadsagKorrekcioPenz and tbOsszeg. LKelt takes
                    // the date as chosen by KifizetesDatummal and prefixes the company HELYSEG and
                    // a comma unless TelepulesNelkul is set or HELYSEG is empty. Cost-centre code
                    // and name become empty strings when KTGHELY is null.
                    LNev = Segedeszkoz.TeljesNev(sz),
                    LAdoazonosito = sz.Adoazonosito,
                    LKoltseghely = sz.KTGHELY != null ? sz.KTGHELY.Kod : "",
                    LKoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "",
                    LAlapber = alapber,
                    LTeljesitmenyber = teljesitmenyber,
                    LLedolgozottNapok = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                    LLedolgozottOrak = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama,
                    LBer = sz.KeziAlapBer ?? sz.AlapBer,
                    LMunkaberBerOsszes = sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + tbOsszeg,
                    LKifizetendo = kifizetendo,
                    LKorabbiOsztalekEAdo = osztalekEAdo,
                    LKorabbiOsztalekOsszeg = osztalekEOsszeg,
                    LKerekitesiKulonbozet = kerekitesiKuldbozet,
                    LSzamlaszam = Bankszamla(sz),
                    LOsszesSzabadsag = sz.OsszesLehetsegesSzabadsag,
                    LKivettSzabadsag = kivettSzabadsag + szabadsagMegvaltas - tulvettSzabadsag,
                    LKivehetoSzabadsag = sz.OsszesLehetsegesSzabadsag - kivettSzabadsag - szabadsagMegvaltas + tulvettSzabadsag,
                    LatszikSzabadsag,
                    LatszikLedolgIdo,
                    LatszikAtvettemSzoveg,
                    Datum = S(Globalis.AktualisSzamfejtesiDatum, false),
                    LSzemelyCim = Segedeszkoz.TeljesCim(sz.JOGVISZONY.SZEMELY),
                    LKelt = (TelepulesNelkul ?
                            S(KifizetesDatummal ? sz.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum : Globalis.AktualisSzamfejtesiDatum, true) :
                            ((Adatbazis.DB.vallalat.HELYSEG != "" ? Adatbazis.DB.vallalat.HELYSEG + ", " : "")
                            + S(KifizetesDatummal ? sz.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum : Globalis.AktualisSzamfejtesiDatum, true))),
                    LSzamfejtesIdotartam = S(sz.SzamfejtesKezdet, false) + " - " + S(sz.SzamfejtesVeg, false),
                    LJogviszonyIdotartam = S(sz.JOGVISZONY.BELEPES, false) + " - " + S(sz.JOGVISZONY.KILEPES, false),
                    LMunkaidokeretszoveg = munkaidokeretszoveg,
                    LBer_cim = S("Név: ", null),
                    LAdoazonosito_cim = S("Adóazonosító:", null),
                    LKoltseghely_cim = S("Költséghely:", null),
                    LLedolgozottIdo_cim = S("Ledolgozott idő", null),
                    LNap_cim = S("nap", null),
                    LOra_cim = S("óra", null),
                    LBer_cim2 = S("bér:", null),
                    LTavolletIdoszak_cim = S("Távollét időszakok:", null),
                    LTavolletDijazas_cim = S("Távollétre járó díjazás:", null),
                    LDijazas_cim = S("díjazás", null),
                    LNemRendszeresJov_cim = S("Nem rendszeres jövedelem:", null),
                    LOsszeg_cim = S("összeg", null),
                    LNapHonap_cim = S("nap/hó", null),
                    LBerpotlekok_cim = S("Bérpótlékok:", null),
                    LOraber_cim = S("órabér", null),
                    LTBEllatasok_cim = S("TB ellátások:", null),
                    LOsszesen_cim = S("Összesen:", null), 
                    LSzakkepNemOnnalo = szakkepNemOnnalo,
                    LEgyebJuttatasok_cim = S("Egyéb juttatások:", null),
                    LAlap_cim = S("alap", null),
                    LBerenkivuli_cim = S("béren kívüli", null),
                    LLevonasok_cim = S("Levonások:", null),
                    LEgyeniJarulekok_cim = S("Egyéni járulékok:", null),
                    LCsjk_cim = S("csjk", null),
                    LKerekitesiKulonbozet_cim = S("Kerekítési különbözet: ",null),
                    LKifizetendo_cim = S("Kifizetendő: ",null),
                    KorabbiOsztalekEAdo_cim = S("Korábbi osztalékelőleg adója: ",null),
                    LKorabbiOsztalekOsszeg_cim = S("Korábbi osztalékelőleg: ",null),
                    LOsszesSzabadsag_cim = S("Összes szabadság: ",null),
                    LEbbolKivett_cim = S("Ebből kivett: ",null),
                    LKiadhato_cim = S("Kiadható: ",null),
                    LMunkaltatoiAdok_cim = S("Munkáltatói adók, járulékok, kedvezmények:",null),
                    LOsszegetAtvwettem_cim = S(" Az összeget átvettem.",null),
                    LMunkavallalo_cim = S("munkavállaló",null),
                    LLakcim_cim = S("Lakcím:",null),
                    LKifizetesJogcime_cim = S("Kifizetés jogcíme:",null),
                    LMegnevezes_cim = S("Megnevezés:",null),
                    LJogviszony_cim = S("Jogviszony:",null),
                    LBruttoOsszeg_cim = S("Bruttó összeg:",null),
                    LSzerzoidij_cim = S("ebből: - szerzői díj",null),
                    LFelhDij_cim = S("           - felhasználói díj", null),
                    LJovedelem_cim = S("Jövedelem:",null),
                    LKifizetotTerheloAdok_cim = S("Kifizetőt terhelő adók és kedvezmények:",null),
                    LMaganszamely_cim = S("magánszemély",null),
                    LBruttoJovedelem_cim = S("Bruttó jövedelem:",null),
                    LFoglalkoztatott_cim = S("foglalkoztatott",null),
                    LIdoszak_cim = S("Időszak:",null),
                    LegyszFoglKoz_cim = S("Szocho (egyszerűsített foglalkoztatás):",null),
                    LKozteherFTNap_cim = S("(Ft/nap)", null),
                    LTipus_cim = S("típus", null),
                    LFelosztKoltseghely_cim = S("Költséghely", null),
                    LFelosztArany_cim = S("Felosztási arány", null),
                }
            };
            #endregion

            #region Távollétek
            // Summary rows of paid absences come from TavolletiDijakReszletezes under the name
            // MunkaNapOra.
            ReportDataSource rsTav = TavolletiDijakReszletezes(sz);
            #endregion

            #region Táblázatok
            //Tavollet
            ReportDataSource rs5 = new ReportDataSource();
            // Each table below gets a Name that the report definition looks up, and its list stays
            // empty rather than null when nothing qualifies.
            rs5.Name = "Tavollet";
            List<object> tavollet = new List<object>();
            // Absence periods whose TOL equals 0 are left out and the rest are listed in TOL
            // order, with null TOL or IG shown as 0. Rows of AllasidoCsakorakAzon are not listed
            // here, though TavolletiDijakReszletezes still summarises them.
            foreach (SZTAVOL tav in sz.SZTAVOL.Where(t => t.TOL != 0).OrderBy(t => t.TOL))
            {
                if (tav.TAVOKAZ != Allando.AllasidoCsakorakAzon)
                {
                    tavollet.Add(new
                    {
                        Nev = S(tav.TAVOK.NEV, null),
                        Tol = tav.TOL ?? 0,
                        Ig = tav.IG ?? 0
                    });
                }
            }
            rs5.Value = tavollet;

            //Berpotlek
            ReportDataSource rs6 = new ReportDataSource();
            rs6.Name = "Berpotlek";
            List<object> berpotlekok = new List<object>();
            foreach (SZBERPOT berpot in sz.SZBERPOT)
            {
                // A supplement row is skipped only when amount, days, hours, hourly rate and
                // Mertek are all zero, manual values preferred and null read as 0; a single
                // non-zero field keeps the row.
                if ((berpot.KeziOsszeg ?? berpot.Osszeg ?? 0) == 0 && berpot.Nap == 0 && (berpot.ORA ?? 0) == 0 && (berpot.KeziOraber ?? berpot.ORABER ?? 0) == 0 && (berpot.Mertek ?? 0) == 0)
                    continue;

                // LOraber and LNp are the member names this table uses for the hourly rate and the
                // amount, manual values first.
                berpotlekok.Add(new
                {
                    Nev = S(berpot.POTLEK.POTNEV, Allando.TorzsTipus.Berpotlek),
                    Ora = berpot.ORA ?? 0,
                    LOraber = (berpot.KeziOraber ?? berpot.ORABER ?? 0),
                    LNp = berpot.KeziOsszeg ?? berpot.Osszeg ?? 0
                });
            }
            rs6.Value = berpotlekok;

            //Nemrendszeres
            ReportDataSource rs7 = new ReportDataSource();
            rs7.Name = "Nemrendszeres";
            List<object> nemrendszeres = new List<object>();
            // Every SZNEMREND row is listed, zero ones included; the manual amount wins over
            // OSSZEG and NAPOK is passed as text with two decimals.
            foreach (SZNEMREND nr in sz.SZNEMREND)
            {
                nemrendszeres.Add(new
                {
                    Nev = S(nr.NemRend.NEMRNEV, Allando.TorzsTipus.NemRendszeresJovedelem),
                    Osszeg = nr.KeziOsszeg ?? nr.OSSZEG,
                    NapHonap = (nr.NAPOK).toStringHu(tizedesjegy: 2)
                });
            }
            rs7.Value = nemrendszeres;

            //TBEllatas
            ReportDataSource rs8 = new ReportDataSource();
            rs8.Name = "TBellatas";
            List<object> tbellatas = new List<object>();
            // Every SZTBEL row is listed with its ELLATAS amount, with no zero filter.
            foreach (SZTBEL tb in sz.SZTBEL)
            {
                tbellatas.Add(new
                {
                    Nev = S(tb.TBELLATAS.ELLNEV, Allando.TorzsTipus.TBellatas),
                    Osszeg = tb.ELLATAS
                });
            }
            rs8.Value = tbellatas;

            //EgyebJuttatas
            ReportDataSource rs11 = new ReportDataSource();
            rs11.Name = "Egyebjuttatas";
            List<object> egyebjuttatas = new List<object>();
            foreach (SZEJUT sej in sz.SZEJUT)
            {
                // Skipped only when all seven values are zero; the three amounts prefer the manual
                // Kezi value and the four counts read null as 0.
                if ((sej.NAP ?? 0) == 0 && (sej.Oraszam ?? 0) == 0 && (sej.ARFOLYAM ?? 0) == 0 && (sej.EURO ?? 0) == 0 && (sej.KeziAdoAlap ?? sej.AdoAlap) == 0 && (sej.KeziBerenKivuliOsszeg ?? sej.BerenKivuliOsszeg) == 0 && (sej.KeziOsszeg ?? sej.OSSZEG) == 0)
                    continue;

                // The remark is built only for rows with a non-zero EURO or NAP. With EURO it
                // holds NAP, a unit word, the euro amount and the rate, both in F2 format of the
                // current culture; without EURO it holds NAP and the unit word. The unit is the
                // day label when Oraszam is null and the hour label otherwise, but the number
                // shown is NAP in both cases.
                string megj = "";
                if (sej.EURO != null && sej.EURO != 0)
                {
                    megj = "(" + (sej.NAP ?? 0).toStringHu(tizedesjegy: 2) + (sej.Oraszam == null ? " " + S("nap", null) + ",  " : " " + S("óra", null) + ",  ") + (sej.EURO ?? 0).ToString("F2") + " EUR  ,  " + (sej.ARFOLYAM ?? 0).ToString("F2") + " " + S("Ft", null) + "/EUR)";
                }
                else if (sej.NAP != null && sej.NAP != 0)
                {
                    megj = "(" + (sej.NAP ?? 0).toStringHu(tizedesjegy: 2) + (sej.Oraszam == null ? " " + S("nap", null) + ")" : " " + S("óra", null) + ")");
                }

                egyebjuttatas.Add(new
                {
                    Nev = S(sej.EGYEBJUT.EGYEBNEV, Allando.TorzsTipus.EgyebJuttatas),
                    Osszeg = sej.KeziOsszeg ?? sej.OSSZEG,
                    Alap = sej.KeziAdoAlap ?? sej.AdoAlap,
                    LBerenkivuli = sej.KeziBerenKivuliOsszeg ?? sej.BerenKivuliOsszeg,
                    Megjegyzes = megj
                });
            }
            rs11.Value = egyebjuttatas;

            //Levonasok
            ReportDataSource rs9 = new ReportDataSource();
            rs9.Name = "Levonas";
            List<object> levonas = new List<object>();
            // Deductions follow Sorrend, and rows whose TENYLEV is null or 0 are not listed.
            foreach (SZLEVON lev in sz.SZLEVON.OrderBy(le => le.Sorrend))
            {
                if ((lev.TENYLEV ?? 0) == 0)
                    continue;

                levonas.Add(new
                {
                    Nev = S(lev.Levonas.LEVNEV, Allando.TorzsTipus.Levonas),
                    Osszeg = lev.TENYLEV ?? 0
                });
            }
            rs9.Value = levonas;

            //Felosztas
            ReportDataSource rsFel = new ReportDataSource();
            rsFel.Name = "Felosztas";
            List<object> felosztas = new List<object>();
            // Split rows go in ID order, showing cost-centre code and name joined by a hyphen, or
            // an empty string when KTGHELY1 is null, with Mertek passed as formatted text.
            if (Felosztassal)
            {
                foreach (SzamfejtFelosztas fel in sz.SzamfejtFelosztas.OrderBy(f => f.ID))
                {
                    felosztas.Add(new
                    {
                        Koltseghely = fel.KTGHELY1 == null ? "" : fel.KTGHELY1.Kod + "-" + fel.KTGHELY1.KTGNEV,
                        Arany = fel.Mertek.toStringHu()
                    });
                }
            }
            rsFel.Value = felosztas;

            //EgyebSpecialis
            ReportDataSource rsEgyebSpec = new ReportDataSource();
            rsEgyebSpec.Name = "EgyebSpecialis";
            List<object> egyebSpecialis = new List<object>();
            EgyebSpecialis egyebSpec = new EgyebSpecialis();
            // Only the first SZEJUT row feeds this single-row table; with no SZEJUT the list stays
            // empty.
            SZEJUT elsoJuttatas = sz.SZEJUT.FirstOrDefault();
            if (elsoJuttatas != null)
            {
                egyebSpec.KifJogcim = S(elsoJuttatas.EGYEBJUT.EGYEBNEV, Allando.TorzsTipus.EgyebJuttatas);
                egyebSpec.Megnevezes = sz.EgyebJogviszonyMegnevezese;
                egyebSpec.BruttoOsszeg = elsoJuttatas.KeziOsszeg ?? elsoJuttatas.OSSZEG;
                egyebSpec.Jovedelem = elsoJuttatas.KeziAdoAlap ?? elsoJuttatas.AdoAlap;
                // The nullable contract type becomes a string through GetValueOrDefault, so null
                // is compared as the default value's text. For Felhasznalasi2 the gross is split
                // by FelhasznalioSzerzodesDijarany percent: 100000 at 60 gives SzerzoiDij 60000
                // and FelhasznaloiDij 40000; otherwise both stay 0 from the struct default.
                if (sz.EgyebSzerzodesTipusa.GetValueOrDefault().ToString() == (string)Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2)
                {
                    egyebSpec.SzerzoiDij = egyebSpec.BruttoOsszeg * sz.FelhasznalioSzerzodesDijarany / 100;
                    egyebSpec.FelhasznaloiDij = egyebSpec.BruttoOsszeg - egyebSpec.SzerzoiDij;
                }
                egyebSpecialis.Add(egyebSpec);
            }
            rsEgyebSpec.Value = egyebSpecialis;

            //Egyszerusitett
            ReportDataSource rsEgyszerusitett = new ReportDataSource();
            rsEgyszerusitett.Name = "Egyszerusitett";
            List<object> egyszerusitett = new List<object>();
            // Filled, as one row, only for FOGJEL EgyszerusitettFoglalkoztats6 records.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                Egyszerusitett egysz = new Egyszerusitett();
                // KeresSzoveg is an instance method, so a fresh FoglalkoztatasModja is created to
                // turn FOGMOD into text.
                Allando.FoglalkoztatasModja foglalkoztatasModja = new Allando.FoglalkoztatasModja();
                egysz.Tipus = S(foglalkoztatasModja.KeresSzoveg(sz.FOGMOD), null);
                // The daily figure is computed only when the day count, manual first, is non-zero,
                // so the decimal division never meets 0; with 0 days FtNaponta stays 0. For
                // example a közteher of 3000 over 3 days gives 1000.
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) != 0)
                    egysz.FtNaponta = sz.EgyszerusitettKozteher / (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
                egysz.Nap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                egysz.Osszeg = sz.EgyszerusitettKozteher;
                egyszerusitett.Add(egysz);
            }
            rsEgyszerusitett.Value = egyszerusitett;
            #endregion

            #region Real data
            // Each of these helpers builds one named data source from the same record.
            ReportDataSource rsMunkaltatoi = MunkaltatoiJarulekok(sz);
            ReportDataSource rsEgyeni = EgyeniJarulekok(sz);
            ReportDataSource rsReszletek = ReszletekMunkavallaloi(sz);
            #endregion  

            // Every Name set above must match a dataset name in the chosen report definition; all
            // data sources are returned even when their lists are empty.
            return new List<ReportDataSource>()
            {
                rs1, rsReszletek, rsTav, rs5, rs6, rs7, rs11, rs9, rsEgyeni, rsMunkaltatoi, 
                rsEgyebSpec
                , rsEgyszerusitett
                , rs8
                , rsFel
            };
        }

        /// <summary>
        /// Returns an empty string unless the type is Alkalmazott, KERETHO is positive, ELTEROMUNK
        /// is true, LatszikMKeret has been set to true and the record is not HOKOZI. Otherwise it
        /// describes the working-time frame around this record: its month range and three hour
        /// figures.
        /// </summary>
        string MunkaidoKeretSzoveg(SZAMFEJT sz)
        {
            string ret = "";
            if (this.Tipus == Szamfejtes.Tipus.Alkalmazott)
            {
                if (sz.KERETHO != null && sz.KERETHO > 0)
                {
                    if (sz.ELTEROMUNK == true && LatszikMKeret == true && sz.HOKOZI == false)
                    {
                        // The frame starts at SzamfejtesAlkalmazott.MunkaidokeretKezdete, or
                        // Allando.EvElsoNapja when that returns null, and ends KERETHO months
                        // later minus one day: a start on the first of a month with KERETHO 4 ends
                        // on the last day of the fourth month. A Kilepes date that In places
                        // between start and end replaces the end.
                        DateTime kezdet = SzamfejtesAlkalmazott.MunkaidokeretKezdete(sz) ?? Allando.EvElsoNapja;
                        DateTime eddigVeg = kezdet.AddMonths(sz.KERETHO ?? 0).AddDays(-1);
                        if (sz.Kilepes != null && sz.Kilepes.Value.In(kezdet, eddigVeg))
                            eddigVeg = sz.Kilepes.Value;

                        // TulorakSzama fills osszesOra and eddigOra through out parameters; the
                        // figure still to be worked is computed below as osszesOra minus eddigOra.
                        SzamfejtesAlkalmazott.TulorakSzama(kezdet, eddigVeg, out decimal osszesOra, out decimal eddigOra, out decimal hatrmaradOra, false, sz);
                        string idoTartam = "";
                        // The month range depends on language: English MM/yyyy-MM/yyyy, German
                        // MM.yyyy-MM.yyyy, and yyyy.MM-yyyy.MM for any other value, months padded
                        // to two digits.
                        if (this.BerlapNyelv == (string)Allando.Nyelv.Angol)
                        {
                            idoTartam = kezdet.Month.ToString("D2") + "/" + kezdet.Year.ToString() + "-" + eddigVeg.Month.ToString("D2") + "/" + eddigVeg.Year.ToString();
                        }
                        else
                            if (this.BerlapNyelv == (string)Allando.Nyelv.Nemet)
                        {
                            idoTartam = kezdet.Month.ToString("D2") + "." + kezdet.Year.ToString() + "-" + eddigVeg.Month.ToString("D2") + "." + eddigVeg.Year.ToString();
                        }
                        else
                        {
                            idoTartam = kezdet.Year.ToString() + "." + kezdet.Month.ToString("D2") + "-" + eddigVeg.Year.ToString() + "." + eddigVeg.Month.ToString("D2");
                        }

                        // Hour figures carry two decimals; for example 640 total and 480 completed
                        // show 160 still to be worked.
                        ret = S("Munkaidőkeret (", null) + idoTartam + S(". hó) órái: ", null) + S("összes teljesítendő ",null) + osszesOra.toStringHu(tizedesjegy: 2) + S(", eddig teljesített ",null) + eddigOra.toStringHu(tizedesjegy: 2) + S(", még teljesítendő ",null) + (osszesOra - eddigOra).toStringHu(tizedesjegy: 2) + ".";
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the Munkaltatoi table, one row per item with a rate text in Megjegyzes, a base in
        /// Alap and the amount in Osszeg. Rows are added whatever their amount, so zero rows
        /// appear; only the three Szocho rows, the second Tb row and the KATA row depend on
        /// conditions.
        /// </summary>
        ReportDataSource MunkaltatoiJarulekok(SZAMFEJT sz)
        {
            ReportDataSource rsMunkaltatoi = new ReportDataSource();
            rsMunkaltatoi.Name = "Munkaltatoi";
            List<object> munkaltatoi = new List<object>();

            // The three Szocho rows appear only when LatszikSzocho is true.
            if (LatszikSzocho == true)
            {
                //Szocho
                if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                {
                    // For SzakmunkasTanulo3 records not in NemBiztositott3 the amount uses the
                    // rate that SzocialHozzajarulasiAdoSzazalekH gives for period 1 and the remark
                    // shows the fixed literal 17.5; every other record uses the rate for its own
                    // IDOSZAK in both. The amount is computed here as base times percentage over
                    // 100, so a base of 200000 at 10 gives 20000.
                    munkaltatoi.Add(new
                    {
                        Nev = S("Szociális hozzájárulási adó:", null),
                        Megjegyzes = new decimal(17.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                        Alap = sz.SzocHoAdoAlap,
                        Osszeg = sz.SzocHoAdoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(1) / 100
                    });
                }
                else
                {
                    munkaltatoi.Add(new
                    {
                        Nev = S("Szociális hozzájárulási adó:", null),
                        Megjegyzes = (Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                        Alap = sz.SzocHoAdoAlap,
                        Osszeg = sz.SzocHoAdoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100
                    });
                }

                string nev = "";
                // The discount row's base is the sum of the two SzochoKedv base fields, null read
                // as 0.
                decimal erteke = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv050SzazAlap ?? 0);
                // The label is chosen by independent ifs, so when several discount amounts are
                // non-null the last match in this order is kept, VedettKoruKedvOsszeg coming last;
                // with none set the label stays empty.
                if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (szakképz. nem igénylő és mg-i munkakör):", null);
                }
                if (sz.KutatokUtaniKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (kutatók foglalkoztatása után):", null);
                }
                if (sz.DoktorjeloltUtaniKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (doktorjelöltek foglalkoztatása után):", null);
                }
                if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (megváltozott munkaképességű személy):", null);
                }
                if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (önkormányzati, országos közfoglalkoztatás):", null);
                }
                if (sz.MunkaeroPiacraKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (munkaerő-piacra lépők):", null);
                }
                if (sz.MunkaeroPiacra3GyerKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (munkaerő-piacra lépők, 3 vagy több gyermek):", null);
                }
                if (sz.VedettKoruKedvOsszeg != null)
                {
                    nev = S("Szocho-kedvezmény (védett korban elbocsátott köztisztviselő):", null);
                }
                // The remark of the discount row is always empty.
                string kedvszazalek = "";

                munkaltatoi.Add(new
                {
                    Nev = nev,
                    Megjegyzes = kedvszazalek,
                    Alap = erteke,
                    Osszeg = sz.SzocHoKedvezmeny
                });

                // The payable Szocho row carries SzocHoOsszeg with a zero base.
                munkaltatoi.Add(new
                {
                    Nev = S("Fizetendő szociális hozzájárulási adó:", null),
                    Megjegyzes = "",
                    Alap = 0M,
                    Osszeg = sz.SzocHoOsszeg
                });
            }

            // From here on the rows are added regardless of LatszikSzocho.
            munkaltatoi.Add(new
            {
                Nev = S("SZJA béren kívüli juttatás után",null),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.SZJAMunkaltatoBerenKivuli
            });

            munkaltatoi.Add(new
            {
                Nev = S("SZJA béren kívülinek nem minősülő juttatás után",null),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.SZJAMunkaltatoNemBerenKivuli
            });

            // The rates of the following Szocho rows come from Allando functions of IDOSZAK,
            // formatted with one decimal and no padding.
            munkaltatoi.Add(new
            {
                Nev = S("Szocho béren kívüli juttatás után",null),
                Megjegyzes = Allando.SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoBerenKivuliOsszeg
            });

            munkaltatoi.Add(new
            {
                Nev = S("Szocho béren kívülinek nem min. juttatás után",null),
                Megjegyzes = Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoNEMBerenKivuliOsszeg
            });

            munkaltatoi.Add(new
            {
                Nev = S("Szocho szakmunkástanuló után",null),
                Megjegyzes = Allando.SzochjMunkaltatoSzakmunkasTanuloSzazalek(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg
            });

            // The same rate appears inside the label and in the remark.
            munkaltatoi.Add(new
            {
                Nev = S("Szocho (",null) + Allando.SzochjMunkaltatoOsszevonando(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + ")",
                Megjegyzes = Allando.SzochjMunkaltatoOsszevonando(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoOsszevonandoOsszeg
            });

            // The company-borne Tb row shows the fixed literal 18.5 as remark with the
            // CegetTerhelo base and amount.
            munkaltatoi.Add(new
            {
                Nev = S("Tb-járulék (kifizetőt terhelő):",null),
                Megjegyzes = new decimal(18.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = sz.CegetTerheloTbJarulekAlap,
                Osszeg = sz.CegetTerheloTbJarulekOsszeg
            });

            // A second company-borne Tb row is added only when INTCegetTerheloTbJarulekAlap has a
            // value; the cast follows that test, and a null amount is shown as 0.
            if (sz.INTCegetTerheloTbJarulekAlap != null)
            {
                decimal alap = (decimal)sz.INTCegetTerheloTbJarulekAlap;
                munkaltatoi.Add(new
                {
                    Nev = S("Tb-járulék (kifizetőt terhelő):", null),
                    Megjegyzes = new decimal(18.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                    Alap = alap,
                    Osszeg = sz.INTCegetTerheloTbJarulekOsszeg ?? 0
                });
            }

            // Both KIVA rows show the fixed literal 10 as remark with a zero base.
            munkaltatoi.Add(new
            {
                Nev = S("KIVA béren kívüli juttatás után",null),
                Megjegyzes = new decimal(10).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.KIVAMunkaltatoBerenKivuliOsszeg
            });

            munkaltatoi.Add(new
            {
                Nev = S("KIVA béren kívülinek nem min. juttatás után",null),
                Megjegyzes = new decimal(10).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = 0M,
                Osszeg = sz.KIVAMunkaltatoNEMBerenKivuliOsszeg
            });

            munkaltatoi.Add(new
            {
                Nev = S("Egészségügyi szolgáltatási járulék",null),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.EUSzolgaltatasiJarulekOsszeg ?? 0
            });

            // The KATA row is added only when Szamfejtes.KATASzerintAdozik returns true for the
            // record.
            if (Szamfejtes.KATASzerintAdozik(sz))
            {
                munkaltatoi.Add(new
                {
                    Nev = S("Kisadózó vállalkozások tételes adója", null),
                    Megjegyzes = "",
                    Alap = 0M,
                    Osszeg =  sz.KATAOsszeg
                });
            }

            rsMunkaltatoi.Value = munkaltatoi;
            return rsMunkaltatoi;
        }

        /// <summary>
        /// Builds the Egyenijarulek table, which adds a Kedvezmeny column holding the family
        /// discount per contribution. Most remarks are literal strings; the Szocho row takes its
        /// rate from Allando by IDOSZAK.
        /// </summary>
        ReportDataSource EgyeniJarulekok(SZAMFEJT sz)
        {
            ReportDataSource rsEgyeni = new ReportDataSource();
            rsEgyeni.Name = "Egyenijarulek";
            List<object> egyeni = new List<object>();

            egyeni.Add(new
            {
                Nev = S("Nyugdíjjárulék:", null),
                Megjegyzes = "10,0%",
                Alap = sz.NyugdijJarulekAlap,
                Osszeg = sz.NyugdijjJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvNyugdijjarOsszeg
            });

            egyeni.Add(new
            {
                Nev = S("Term. egészségbizt. járulék:",null),
                Megjegyzes = "4,0%",
                Alap = sz.TermEgeszsegBiztJarulekAlap,
                Osszeg = (sz.TermEgeszsegBiztJarulekOsszeg),
                Kedvezmeny = sz.CsaladiKedvTermbenijarOsszeg
            });

            egyeni.Add(new
            {
                Nev = S("Pénzbeli egészségbizt. járulék:",null),
                Megjegyzes = "3,0%",
                Alap = sz.PenzbeliEgeszsegBiztJarulekAlap,
                Osszeg = sz.PenzbeliEgeszsegBiztJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvPenzbenijarOsszeg
            });

            egyeni.Add(new
            {
                Nev = S("Munkaerő-piaci járulék:",null),
                Megjegyzes = "1,5%",
                Alap = sz.MunkaeroPiaciJarulekAlap,
                Osszeg = sz.MunkaeroPiaciJarulekOsszeg,
                Kedvezmeny = 0M
            });

            // The employee Tb row shows the total minus the company-borne part: a TbJarulekAlap of
            // 500000 with 100000 borne by the company shows a base of 400000.
            decimal tbJarulekKedvezmeny = sz.CsaladiKedvTbJarulekOsszeg;
            decimal tbJarulekAlap = sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap;
            decimal tbJarulekOsszeg = sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg;

            egyeni.Add(new
            {
                Nev = S("Tb-járulék:", null),
                Megjegyzes = new decimal(18.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = tbJarulekAlap,
                Osszeg = tbJarulekOsszeg,
                Kedvezmeny = tbJarulekKedvezmeny
            });

            egyeni.Add(new
            {
                Nev = S("Szociális hozzájárulási adó:", null),
                Megjegyzes = Allando.SzochjMaganszemelyAdokulcsSzazalek(sz.IDOSZAK).toStringHu(szelesseg: 0, tizedesjegy: 1) + " %",
                Alap = sz.SzochjMaganszemelyAlap,
                Osszeg = sz.SzochjMaganszemelyOsszeg,
                Kedvezmeny = 0M
            });

            // This row adds the four Kedvezmeny values shown in the rows above.
            egyeni.Add(new
            {
                Nev = S("Családi járulékkedvezmény:",null),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTbJarulekOsszeg,
                Kedvezmeny = 0M
            });

            // Egyeb records get an extra SZJA row from SZJAAlap and SZJAMerteke ahead of the
            // NemOsszevonando SZJA row.
            if (Tipus == Szamfejtes.Tipus.Egyeb)
            {
                egyeni.Add(new
                {
                    Nev = S("SZJA:",null),
                    Megjegyzes = "15,0%",
                    Alap = sz.SZJAAlap,
                    Osszeg = sz.SZJAMerteke,
                    Kedvezmeny = 0M
                });
            }

            // The remark of the NemOsszevonando SZJA row defaults to the literal text; for Egyeb
            // records it becomes the first SZEJUT row's SZJAMerteke, width 4 with one decimal,
            // when that value is not null.
            string sszjaadokulcs = "15,0%";
            if (Tipus == Szamfejtes.Tipus.Egyeb)
            {
                var ej = sz.SZEJUT.FirstOrDefault();
                if (ej != null)
                {
                    if (ej.SZJAMerteke != null)
                    {
                        sszjaadokulcs = ej.SZJAMerteke.toStringHu(szelesseg: 4, tizedesjegy: 1) + "%";
                    }
                }
            }

            egyeni.Add(new
            {
                Nev = S("SZJA:",null),
                Megjegyzes = sszjaadokulcs,
                Alap = sz.NemOsszevonandoAdoalap,
                Osszeg = sz.NemOsszevonandoSZJA_,
                Kedvezmeny = 0M
            });

            //ha van Le nem vonható SZJA akkor azt is mutassuk
            if (sz.SZJALenemvonhatoOsszeg != 0)
            {
                // Its base adds the NemOsszevonando base and SZJAAlap.
                egyeni.Add(new
                {
                    Nev = S("Le nem vont SZJA:", null),
                    Megjegyzes = "15,0%",
                    Alap = sz.NemOsszevonandoAdoalap + sz.SZJAAlap,
                    Osszeg = sz.SZJALenemvonhatoOsszeg,
                    Kedvezmeny = 0M
                });
            }

            //EKHO
            decimal ekhoJov = sz.SZEJUT.Sum(j => (decimal?)j.EKHOsJovedelem) ?? 0;
            // Each EKHO row adds the record-level value to the sum over all SZEJUT rows, and the
            // decimal? cast makes an empty collection sum to 0. All four EKHO rows share the same
            // base, sz.EKHOsJovedelem plus ekhoJov.
            decimal ekhoSZJAMaganszemely = sz.SZEJUT.Sum(j => (decimal?)j.EKHOSZJAMaganszemelyOszeg) ?? 0;
            egyeni.Add(new
            {
                Nev = S("EKHO SZJA:",null),
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + ekhoJov,
                Osszeg = sz.EKHOSZJAMaganszemelyOszeg + ekhoSZJAMaganszemely,
                Kedvezmeny = 0M
            });

            decimal ekhoTbMaganszemely = sz.SZEJUT.Sum(j => (decimal?)j.EKHOTbJarulekMaganszemelyOsszeg) ?? 0;
            egyeni.Add(new
            {
                Nev = S("EKHO tb-járulék:",null),
                Megjegyzes = new decimal(5.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                Alap = sz.EKHOsJovedelem + ekhoJov,
                Osszeg = sz.EKHOTbJarulekMaganszemelyOsszeg + ekhoTbMaganszemely,
                Kedvezmeny = 0M
            });

            decimal ekhoEGTOsszeg = sz.SZEJUT.Sum(j => (decimal?)j.EKHOEGTOsszeg) ?? 0;
            egyeni.Add(new
            {
                Nev = S("EKHO EGT tagállam:",null),
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + ekhoJov,
                Osszeg = sz.EKHOEGTOsszeg + ekhoEGTOsszeg,
                Kedvezmeny = 0M
            });

            decimal ekhoNyugdijOsszeg = sz.SZEJUT.Sum(j => (decimal?)j.EKHONyugdijasOssszeg) ?? 0;
            egyeni.Add(new
            {
                Nev = S("EKHO nyugdíjas:",null),
                Megjegyzes = RiportAlap.Sz(Allando.EKHONyugdijasKulcsSzazalek(sz.IDOSZAK), 1),
                Alap = sz.EKHOsJovedelem + ekhoJov,
                Osszeg = sz.EKHONyugdijasOssszeg + ekhoNyugdijOsszeg,
                Kedvezmeny = 0M
            });

            //Ktg nélküli tb-járulék
            if (sz.TBJA56BiztFoglJarulekAlap != null)
            {
                // tbJarulekAlap and tbJarulekOsszeg are reused; the earlier Tb row already holds
                // its own copies of these decimals in its anonymous object, so overwriting them
                // affects only this row. The INT company parts are subtracted, null read as 0.
                tbJarulekAlap = (sz.TBJA56BiztFoglJarulekAlap ?? 0) - (sz.INTCegetTerheloTbJarulekAlap ?? 0);
                tbJarulekOsszeg = (sz.TBJA56BiztFoglJarulekOsszeg ?? 0) - (sz.INTCegetTerheloTbJarulekOsszeg ?? 0);

                egyeni.Add(new
                {
                    Nev = S("Tb-járulék:",null),
                    Megjegyzes = new decimal(18.5).toStringHu(szelesseg: 0, tizedesjegy: 1) + "%",
                    Alap = tbJarulekAlap,
                    Osszeg = tbJarulekOsszeg,
                    Kedvezmeny = 0M
                });
            }

            rsEgyeni.Value = egyeni;
            return rsEgyeni;
        }

        /// <summary>
        /// Builds the Reszletek table of SZJA details; Osszeg is always an empty string, so every
        /// value goes in Ertek.
        /// </summary>
        ReportDataSource ReszletekMunkavallaloi(SZAMFEJT sz)
        {
            ReportDataSource rsReszletek = new ReportDataSource();
            rsReszletek.Name = "Reszletek";
            List<object> reszletek = new List<object>();

            // The first Ertek adds the three Kedvezmeny amounts back onto OsszevontAdoAlap, and
            // the next three rows list those amounts as its breakdown.
            reszletek.Add(new
            {
                Nev = S("Összevonandó adóalap:",null),
                Ertek = sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - Négy v. több gyerm. anyák kedv.:",null),
                Ertek = sz.Anya4GyermekSZJAKedvOsszeg,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - 25 év alatti fiatalok kedv.:",null),
                Ertek = sz.FiatalKedvezmenySZJAKedvOsszeg,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - 30 év alatti anyák kedv.:",null),
                Ertek = sz.Anya30KedvezmenySZJAKedvOsszeg,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - Személyi kedvezmény:",null),
                Ertek = sz.SzemelyiKedvErteke,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - Első házasok kedvezménye:",null),
                Ertek = sz.HazasKedvezmenyErteke,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("  - Családi kedvezmény:",null),
                Ertek = sz.EltartottKedvezmenyErteke,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("SZJA alap:",null),
                Ertek = sz.SZJAAlap,
                Osszeg = ""
            });
            // The computed SZJA is taken here as 15 percent of SZJAAlap in decimal arithmetic, so
            // 400000 gives 60000, and sits next to the stored SZJAMerteke in the following row.
            reszletek.Add(new
            {
                Nev = S("Számított SZJA:",null),
                Ertek = sz.SZJAAlap * 15 / 100,
                Osszeg = ""
            });
            reszletek.Add(new
            {
                Nev = S("Levont SZJA:",null),
                Ertek = sz.SZJAMerteke,
                Osszeg = ""
            });

            rsReszletek.Value = reszletek;
            return rsReszletek;
        }
        #endregion

        /// <summary>
        /// Builds the MunkaNapOra table, one summary row per absence type, using the MunkaNapOra
        /// struct as row type.
        /// </summary>
        ReportDataSource TavolletiDijakReszletezes(SZAMFEJT sz)
        {
            ReportDataSource rsTav = new ReportDataSource();
            rsTav.Name = "MunkaNapOra";
            List<MunkaNapOra> lista = new List<MunkaNapOra>();

            // Only rows with FIZETETT true and non-zero TOL, null TOL read as 0, are grouped by
            // TAVOKAZ. Each group carries its count and the sums of days, hours and amount, manual
            // values first and null sums turned into 0.
            var szTavCsop = sz.SZTAVOL.Where(t => t.FIZETETT == true && (t.TOL ?? 0) != 0).GroupBy(tav => tav.TAVOKAZ, (tavokaz, t) => new
            {
                Key = tavokaz,
                Darab = t.Count(),
                Napok = t.Sum(tav => (decimal?)(tav.KeziNapokSzama ?? tav.NapokSzama)) ?? 0,
                Orak = t.Sum(tav => tav.KeziOrakSzama ?? tav.OrakSzama) ?? 0,
                Osszeg = t.Sum(tav => tav.KeziOsszeg ?? tav.Osszeg) ?? 0
            });

            // Each type is looked up by key in a fixed order, which becomes the row order of the
            // table, and a row is added only when the group exists and its hours are non-zero; a
            // group with days and amount but zero hours is not shown.
            var thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.SzabadsagAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Fizetett szabadság", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.BetegszabadsagAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Betegszabadság", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };
                lista.Add(mno);
            }

            // The BetegszabadsagKorrekcio row does not depend on any group: it appears whenever
            // the correction money is non-zero, with its day count turned into text by plain
            // ToString and hours set to 0.
            if (sz.BetegszabadsagKorrekcioPenz != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Betegszabadság korrekció", null),
                    NapErtek = sz.BetegszabadsagKorrekcioNap.ToString(),
                    OraErtek = 0,
                    ErtekNev = S("összeg", null),
                    Ertek = sz.BetegszabadsagKorrekcioPenz
                };
                lista.Add(mno);
            }

            // Keys 18 and 19 are literal values matched as they stand; for 18 the days are shown
            // with no decimals.
            thTavol = szTavCsop.FirstOrDefault(s => s.Key == 18);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Munkaszüneti nap", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 0),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            thTavol = szTavCsop.FirstOrDefault(s => s.Key == 19);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Igazolt távollét", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.ApasagiSzabadsagAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Apasági szabadság", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }
            // ApasagiSzabadsag40SZAzon is a separate key from ApasagiSzabadsagAzon, so each gets
            // its own row.
            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.ApasagiSzabadsag40SZAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Apasági szabadság (40%)", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }
            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.SzuloiSzabadsagAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Szülői szabadság", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }
            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.AllasidoAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Állásidő", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }
            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.AllasidoCsakorakAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                // This group shares the Állásidő label with the previous one but shows no day
                // value, only hours and amount.
                var mno = new MunkaNapOra()
                {
                    Nev = S("Állásidő", null),
                    NapErtek = null,
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.KeresokeptelenMSzNaponAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Keresőképt.munkaszüneti napon", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 2),
                    OraErtek = thTavol.Orak,
                    ErtekNev = S("díj", null),
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            thTavol = szTavCsop.FirstOrDefault(s => s.Key == Allando.FelmentesiIdoAzon);
            if (thTavol != null && thTavol.Orak != 0)
            {
                // This row's ErtekNev is empty and its days have no decimals.
                var mno = new MunkaNapOra()
                {
                    Nev = S("Felmentési idő tárgyhó", null),
                    NapErtek = thTavol.Napok.toStringHu(tizedesjegy: 0),
                    OraErtek = thTavol.Orak,
                    ErtekNev = "",
                    Ertek = thTavol.Osszeg
                };

                lista.Add(mno);
            }

            // Rows of FelmentesiIdoAzon whose TOL equals 0 are excluded from the groups above and
            // summed here instead; FIZETETT is not checked, a null TOL does not match after the
            // cast, and any matching row, even one with zero amounts, adds the total row.
            var szTav = sz.SZTAVOL.Where(szt => szt.TAVOKAZ == Allando.FelmentesiIdoAzon && (decimal?)szt.TOL == 0);
            if (szTav.Count() > 0)
            {
                var mno = new MunkaNapOra()
                {
                    Nev = S("Felmentési idő összesen", null),
                    NapErtek = (szTav.Sum(szt => szt.KeziNapokSzama ?? szt.NapokSzama)).toStringHu(tizedesjegy: 0),
                    OraErtek = 0,
                    ErtekNev = S("díj", null),
                    Ertek = szTav.Sum(szt => szt.KeziOsszeg ?? szt.Osszeg) ?? 0
                };

                lista.Add(mno);
            }

            rsTav.Value = lista;
            return rsTav;
        }

        #region Privates
        /// <summary>
        /// With BerfizmodReszletesMegjelenites set, any mode other than Atutalas2 gives the cash
        /// label and Atutalas2 gives the transfer label plus the person's formatted BANKSZ; without
        /// it, the result is an empty string or the formatted BANKSZ alone.
        /// </summary>
        string Bankszamla(SZAMFEJT sz)
        {
            if (this.BerfizmodReszletesMegjelenites)
            {
                if (sz.BERFIZMOD != (string)Allando.BerfizetesModja.Atutalas2)
                    return S("készpénz", null);
                else
                    return S("átutalás", null) + " " + Segedeszkoz.BankszamlaszamFormazas(sz.JOGVISZONY.SZEMELY.BANKSZ, false);
            }
            else
            {
                if (sz.BERFIZMOD != (string)Allando.BerfizetesModja.Atutalas2)
                {
                    return "";
                }
                else
                {
                    return Segedeszkoz.BankszamlaszamFormazas(sz.JOGVISZONY.SZEMELY.BANKSZ, false);
                }
            }
        }

        /// <summary>
        /// Translates with the report's language. The parameter Tipus hides the field of the same
        /// name inside this method. A call such as S(text, null) binds to this overload rather than
        /// the static one, because the static one would need its optional argument filled by
        /// default.
        /// </summary>
        string S(string magyar, Allando.TorzsTipus? Tipus = null)
        {
            return S(magyar, this.BerlapNyelv, Tipus);
        }

        /// <summary>
        /// Returns magyar unchanged for the Hungarian language. Otherwise, when Tipus names one of
        /// five master tables, the row whose Hungarian name equals magyar is read and its English
        /// or German name returned if non-empty. If that gives nothing, the first
        /// CSVReader.Forditas row with the same Magyar text supplies its Angol or Nemet column as
        /// stored, with no emptiness check; other languages and unmatched text fall back to magyar.
        /// </summary>
        public static string S(string magyar, string Nyelv, Allando.TorzsTipus? Tipus = null)
        {
            if (Nyelv != (string)Allando.Nyelv.Magyar)
            {
                // A null Tipus is compared as the enum's default value.
                if (Tipus.GetValueOrDefault() == Allando.TorzsTipus.NemRendszeresJovedelem)
                {
                    var rec = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(f => f.NEMRNEV == magyar);
                    if (rec != null)
                    {
                        if (Nyelv == (string)Allando.Nyelv.Angol)
                        {
                            if (rec.NevAngol.NotNullOrEmpty())
                                return rec.NevAngol;
                        }
                        else
                            if (Nyelv == (string)Allando.Nyelv.Nemet)
                        {
                            if (rec.NevNemet.NotNullOrEmpty())
                                return rec.NevNemet;
                        }
                    }
                }
                else
                    if (Tipus.GetValueOrDefault() == Allando.TorzsTipus.EgyebJuttatas)
                {
                    var rec = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(f => f.EGYEBNEV == magyar);
                    if (rec != null)
                    {
                        if (Nyelv == (string)Allando.Nyelv.Angol)
                        {
                            if (rec.NevAngol.NotNullOrEmpty())
                                return rec.NevAngol;
                        }
                        else
                            if (Nyelv == (string)Allando.Nyelv.Nemet)
                        {
                            if (rec.NevNemet.NotNullOrEmpty())
                                return rec.NevNemet;
                        }
                    }

                }
                else
                    if (Tipus.GetValueOrDefault() == Allando.TorzsTipus.Berpotlek)
                {
                    var rec = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(f => f.POTNEV == magyar);
                    if (rec != null)
                    {
                        if (Nyelv == (string)Allando.Nyelv.Angol)
                        {
                            if (rec.NevAngol.NotNullOrEmpty())
                                return rec.NevAngol;
                        }
                        else
                            if (Nyelv == (string)Allando.Nyelv.Nemet)
                        {
                            if (rec.NevNemet.NotNullOrEmpty())
                                return rec.NevNemet;
                        }
                    }
                }
                else
                    if (Tipus.GetValueOrDefault() == Allando.TorzsTipus.Levonas)
                {
                    var rec = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(f => f.LEVNEV == magyar);
                    if (rec != null)
                    {
                        if (Nyelv == (string)Allando.Nyelv.Angol)
                        {
                            if (rec.NevAngol.NotNullOrEmpty())
                                return rec.NevAngol;
                        }
                        else
                            if (Nyelv == (string)Allando.Nyelv.Nemet)
                        {
                            if (rec.NevNemet.NotNullOrEmpty())
                                return rec.NevNemet;
                        }
                    }
                }
                else
                    if (Tipus.GetValueOrDefault() == Allando.TorzsTipus.TBellatas)
                {
                    var rec = Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault(f => f.ELLNEV == magyar);
                    if (rec != null)
                    {
                        if (Nyelv == (string)Allando.Nyelv.Angol)
                        {
                            if (rec.NevAngol.NotNullOrEmpty())
                                return rec.NevAngol;
                        }
                        else
                            if (Nyelv == (string)Allando.Nyelv.Nemet)
                        {
                            if (rec.NevNemet.NotNullOrEmpty())
                                return rec.NevNemet;
                        }
                    }
                }

                // Typed lookups that found no row or an empty name fall through to this table as
                // well.
                var row = CSVReader.Forditas.FirstOrDefault(f => f.Magyar == magyar);
                if (row != null)
                {
                    if (Nyelv == (string)Allando.Nyelv.Angol)
                        return row.Angol;
                    else
                        if (Nyelv == (string)Allando.Nyelv.Nemet)
                        return row.Nemet;
                    else
                        return magyar;
                }
            }

            return magyar;
        }
        
        /// <summary>
        /// Null becomes an empty string, English and German both use day.month.year with literal
        /// dots, and any other language goes through toStringSpecHu with kellPont.
        /// </summary>
        string S(DateTime? magyar, bool kellPont = false)
        {
            if (magyar == null)
                return "";
            if (BerlapNyelv == (string)Allando.Nyelv.Angol)
                return ((DateTime)magyar).ToString("dd.MM.yyyy");
            if (BerlapNyelv == (string)Allando.Nyelv.Nemet)
                return ((DateTime)magyar).ToString("dd.MM.yyyy");

            return magyar.toStringSpecHu(kellPont);
        }


        #endregion

        #region Static methods
        /// <summary>
        /// Builds an output file name from the payroll type label, the person's full name and
        /// Adoazonosito. Egyszerusitett names end with the Belepes date and the Kilepes date, or
        /// Segedeszkoz.HonapVege(12) when Kilepes is null, both as yyyyMMdd. Other types end with
        /// Globalis.szamfejtesiEv, IDOSZAK padded to two digits and _ho, plus _index when index is
        /// not 0: IDOSZAK 3 with index 2 ends in 03_ho_2.
        /// </summary>
        public static string Nev(Szamfejtes.Tipus Tipus, SZAMFEJT szamfejtes, int index)
        {
            if (Tipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                return "berlap_" + Segedeszkoz.TipusCimke(Tipus) + Segedeszkoz.TeljesNev(szamfejtes) + "_" + szamfejtes.Adoazonosito + "_" + szamfejtes.Belepes.ToString("yyyyMMdd") + "_" + ((szamfejtes.Kilepes == null ? Segedeszkoz.HonapVege(12) : (DateTime)szamfejtes.Kilepes).ToString("yyyyMMdd"));
            }
            else
                return "berlap_" + Segedeszkoz.TipusCimke(Tipus) + Segedeszkoz.TeljesNev(szamfejtes) + "_" + szamfejtes.Adoazonosito + "_" + Globalis.szamfejtesiEv + szamfejtes.IDOSZAK.ToString("D2") + "_ho" + (index == 0 ? "" : "_" + index.ToString());
        }
        #endregion

        public struct Reszletek
        {
            public string Nev { get; set; }
            public int Ertek { get; set; }
            public string Megj { get; set; }
        }

        /// <summary>
        /// Row type of the MunkaNapOra table; NapErtek is text so each row can carry its own number
        /// of decimals, or null for hours-only rows.
        /// </summary>
        public struct MunkaNapOra
        {
            public string Nev { get; set; }
            public string NapErtek { get; set; }
            public decimal OraErtek { get; set; }
            public string ErtekNev { get; set; }
            public decimal Ertek { get; set; }
        }
        /// <summary>
        /// Its members match those of the anonymous rows in the Tavollet table.
        /// </summary>
        public struct Tavollet
        {
            public string Nev { get; set; }
            public int Tol { get; set; }
            public int Ig { get; set; }
        }
        public struct Berpotlekok
        {
            public string Nev { get; set; }
            public decimal Ora { get; set; }
            public decimal Oraber { get; set; }
            public decimal Osszeg { get; set; }
        }
        public struct NemRendszeres
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public int NapHonap { get; set; }
        }
        public struct TBEllatas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }
        public struct EgyebJuttatas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Alap { get; set; }
            public decimal Berenkivuli { get; set; }
            public string Megjegyzes { get; set; }
        }
        public struct Levonas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }
        public struct Egyenijarulek
        {
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Kedvezmeny { get; set; }
        }
        public struct Munkaltatoi
        {
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>
        /// Row type of the EgyebSpecialis table; SzerzoiDij and FelhasznaloiDij stay 0 unless the
        /// contract type is Felhasznalasi2.
        /// </summary>
        public struct EgyebSpecialis
        {
            public string KifJogcim { get; set; }
            public string Megnevezes { get; set; }
            public decimal BruttoOsszeg { get; set; }
            public decimal Jovedelem { get; set; }
            public decimal SzerzoiDij { get; set; }
            public decimal FelhasznaloiDij { get; set; }
        }

        /// <summary>
        /// Row type of the Egyszerusitett table; FtNaponta stays 0 when the day count is 0.
        /// </summary>
        public struct Egyszerusitett
        {
            public string Tipus { get; set; }
            public decimal FtNaponta { get; set; }
            public decimal Nap { get; set; }
            public decimal Osszeg { get; set; }
        }
        public struct Felosztas
        {
            public string Koltseghely{ get; set; }
            public decimal Arany { get; set; }
        }
    }
}
