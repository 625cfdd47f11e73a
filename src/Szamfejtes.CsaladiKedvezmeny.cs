/*
 * Computes, for the row held in szDB, how much of a dependant-based allowance can be set against
 * the combined tax base. Whatever cannot be used there is taken out of the row's TB and pension
 * contribution amounts, and the method writes those reductions and the unused remainder back onto
 * szDB. For some rows it also pools values from other stored rows of the same period or month:
 * SZAMFEJT rows of the same JOGVISZONY, or earlier Osszevon1 rows from the database. Alongside it
 * sit a test that picks between two contribution rules for a row, and a routine that splits the
 * NapokOrakReszlet amounts across the working-time periods into up to three ratio fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.Common;
using static Ber.Allando;
using System.Data.Entity;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Logger named after the declaring type, which is found through reflection when the type
        /// is initialised.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Public groupings of FoglalkoztatasJellege codes, one list per kind of employment.
        /// </summary>
        public static readonly List<string> AlkalmazottJellegek = new List<string>()
        {
            FoglalkoztatasJellege.Alkalmazott2,
            FoglalkoztatasJellege.Bedolgozo7,
            FoglalkoztatasJellege.SzakmunkasTanulo3,
            FoglalkoztatasJellege.Kozfoglalkoztatott4
        };
        public static readonly List<string> EgyebJellegek = new List<string>()
        {
            FoglalkoztatasJellege.Egyeb5
        };
        public static readonly List<string> EgyszerusitettJellegek = new List<string>()
        {
            FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
        };
        public static readonly List<string> VallakozoJellegek = new List<string>()
        {
            FoglalkoztatasJellege.Ostermelo_Vallakozo1
        };

        /// <summary>
        /// Returns the part of the allowance that fits under OsszevontAdoAlap less the marriage and
        /// personal amounts. As side effects it fills the contribution fields on szDB and
        /// EltartottKedvIgenybeNemVettErteke. A non-zero argument replaces the computed
        /// contribution cap for Atalanyadozo rows.
        /// </summary>
        public decimal CsaladiKedvezmeny(decimal AtalanyadozoJarulekKedvGonygyolitettAlapbolMaxOsszege = 0)
        {
            // ha semmilyen indokok miatt nem kell elszámolni a családi adókedvezményt, akkor legyen nulla a megmaradó eltartottak után kedvezmény továbbvitele
            szDB.EltartottKedvIgenybeNemVettErteke = 0;

            // Each early return leaves EltartottKedvIgenybeNemVettErteke at the zero set just
            // above, so nothing is carried forward.
            if (szDB.HOKOZI)
                return 0;
            if (szDB.EltartottKedvOEPErvenyesiti)
                return 0;
            if (szDB.FejlesztoFoglalkoztatas == true)
                return 0;
            // For SzamfejtesEgyeb the method only proceeds when the first SZEJUT uses Osszevon1;
            // an empty SZEJUT also returns zero.
            if (this is SzamfejtesEgyeb)
                if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != EgyebjutSzamitasiMod.Osszevon1)
                    return 0;

            // ha a kedvezmény az éves alapból (is) magasabb, akkor a családi kedvezmény max. ezzel egyezik meg
            decimal CsaladiKedvezmenyMax;
            // The out value is the starting maximum; if CsaladiKedvezmenyMaximuma returns false,
            // no allowance applies.
            if (!CsaladiKedvezmenyMaximuma(out CsaladiKedvezmenyMax, szDB))
                return 0;

            decimal CsaladiKedvIgenybeveendoNyJa = 0;
            decimal CsaladiKedvIgenybeveendoTbJa = 0;
            // These stay null unless the period branch below runs, so the later ?? falls back to
            // this row's own contribution amounts.
            decimal? CsaladiKedvIgenybeveendoNyJaErtekOSSZEVONES = null;
            decimal? CsaladiKedvIgenybeveendoTbJaErtekOSSZEVONES = null;
            bool OsszevonesMaxKorlatbol = false;

            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                Segedeszkoz.NegyedEv meghNegyed = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
                if (meghNegyed.NegyedevUtolsoHonapja)
                {
                    OsszevonesMaxKorlatbol = true;
                    // A missing BELEPES or KILEPES becomes MinValue or MaxValue, so the period
                    // bounds apply unchanged.
                    DateTime KezdoDatum = Segedeszkoz.Kesobbi(meghNegyed.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    DateTime VegDatum = Segedeszkoz.Korabbi(meghNegyed.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);
                    // Rows are matched by month number only (IDOSZAK against Month), and only
                    // current, non-HOKOZI rows are kept.
                    IEnumerable<SZAMFEJT> ev = szDB.JOGVISZONY.SZAMFEJT
                        .Where(sz => sz.IDOSZAK >= KezdoDatum.Month
                            && sz.IDOSZAK <= VegDatum.Month &&
                            sz.AKTUALIS &&
                            sz.HOKOZI == false);
                    // The maximum is rebuilt as a sum over every row in the period, including this
                    // one; the bool result is ignored here, so each row's out value is added.
                    CsaladiKedvezmenyMax = 0;
                    CsaladiKedvIgenybeveendoTbJaErtekOSSZEVONES = 0;
                    CsaladiKedvIgenybeveendoNyJaErtekOSSZEVONES = 0;
                    foreach (SZAMFEJT ssz in ev)
                    {
                        decimal korabbiiFelCsalKedvErteke;
                        CsaladiKedvezmenyMaximuma(out korabbiiFelCsalKedvErteke, ssz);
                        CsaladiKedvezmenyMax += korabbiiFelCsalKedvErteke;
                        // For other rows, the allowance they already took is collected, and their
                        // contribution before that deduction is rebuilt. Example: a row with
                        // TbJarulekOsszeg 8000, no FelszDij and 2000 already taken adds 2000 to
                        // the taken total and 10000 to the TB ceiling.
                        if (ssz.SZAMFAZON != szDB.SZAMFAZON)
                        {
                            CsaladiKedvIgenybeveendoTbJa += ssz.CsaladiKedvTbJarulekOsszeg;
                            CsaladiKedvIgenybeveendoTbJaErtekOSSZEVONES += ssz.TbJarulekOsszeg - ssz.TbJarulekOsszegFelszDij + ssz.CsaladiKedvTbJarulekOsszeg;
                            CsaladiKedvIgenybeveendoNyJa += ssz.CsaladiKedvNyugdijjarOsszeg;
                            CsaladiKedvIgenybeveendoNyJaErtekOSSZEVONES += ssz.NyugdijjJarulekOsszeg + ssz.CsaladiKedvNyugdijjarOsszeg;
                        }
                        else // ezt mindenképp kell számolni, mivel itt már le VAN vonva, és ezt ki kell számítani
                        {
                            CsaladiKedvIgenybeveendoTbJaErtekOSSZEVONES += ssz.TbJarulekOsszeg - ssz.TbJarulekOsszegFelszDij + ssz.TermEgeszsegBiztJarulekOsszeg + ssz.PenzbeliEgeszsegBiztJarulekOsszeg + ssz.NyugdijjJarulekOsszeg;
                            CsaladiKedvIgenybeveendoNyJaErtekOSSZEVONES += ssz.NyugdijjJarulekOsszeg;
                        }
                    }
                }
                else if (!szDB.CsaladiKedvJarulekokbol)
                {
                    // ha nem negyedév utolsó hónapja van, akkor nem vonunk le családi adókedvezményt semmiféle adóból, nem sorjuk át az igénybe nem vett részt, azt visszük tovább.
                    CsaladiKedvezmenyMax = 0;
                }
            }

            decimal CsaladiKedvIgenybeveendo = 0;
            bool KorabbiOsszevontSzamfejtes = false;
            // For combined Egyeb rows, earlier Osszevon1 rows of the same month (those with a
            // lower SZAMFAZON than this payment's row) share one maximum. Their used amounts are
            // subtracted, and their unused remainder goes into CsaladiKedvIgenybeveendo.
            if (this is SzamfejtesEgyeb)
            {
                SZEJUT juttatas = szDB.SZEJUT.First();
                IQueryable<SZAMFEJT> korabbiOsszevontak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false)
                    .SelectMany(sz => sz.SZEJUT)
                    .Where(ej => ej.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1)
                    .Select(ej => ej.SZAMFEJT)
                    .Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON);
                KorabbiOsszevontSzamfejtes = korabbiOsszevontak.Count() > 0;
                // The cast to decimal? lets Sum over an empty query give null, which becomes 0.
                decimal CsaladiKedvIgenybevettFelhalmozott = korabbiOsszevontak.Sum(sz => (decimal?)sz.EltartottKedvezmenyErteke) ?? 0;
                CsaladiKedvIgenybeveendo = korabbiOsszevontak.Sum(sz => (decimal?)sz.EltartottKedvIgenybeNemVettErteke) ?? 0;
                CsaladiKedvezmenyMax -= CsaladiKedvIgenybevettFelhalmozott;
                // Clamped so that earlier overuse cannot produce a negative maximum. Example:
                // 50000 - 60000 gives 0.
                CsaladiKedvezmenyMax = CsaladiKedvezmenyMax.HaNegativLegyenNulla();
            }
            // == true treats a null flag as false, which routes the whole previous unused amount
            // to the not-used field.
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0M;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = 0M;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
            }

            // Only the portion marked as used raises this row's maximum.
            CsaladiKedvezmenyMax += szDB.ElozoekbolFelhasnzaltEltartottKedv;

            // When earlier combined rows exist, the carried amount still raised the maximum above
            // but is not recorded on this row.
            if (KorabbiOsszevontSzamfejtes)
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = 0M;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0M;
            }

            if (szDB.HOKOZI)
            {
                decimal CsaladiFelhasz = System.Linq.Queryable.Where(Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true), be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)(be.EltartottKedvezmenyErteke + ((be.CsaladiKedvTbJarulekOsszeg + be.CsaladiKedvNyugdijjarOsszeg + be.CsaladiKedvPenzbenijarOsszeg + be.CsaladiKedvTermbenijarOsszeg) / 0.15M))) ?? 0;
                decimal CsaladiNemFelhaszSzamfejtes = (szDB.EltartottKedvezmenyErteke + ((szDB.CsaladiKedvTbJarulekOsszeg + szDB.CsaladiKedvNyugdijjarOsszeg + szDB.CsaladiKedvPenzbenijarOsszeg + szDB.CsaladiKedvTermbenijarOsszeg) / 0.15M));
                CsaladiKedvezmenyMax = CsaladiKedvezmenyMax - CsaladiFelhasz + CsaladiNemFelhaszSzamfejtes;
            }

            // Example: OsszevontAdoAlap 200000, marriage 0, personal 10000 gives a cap of 190000.
            // A maximum of 250000 then returns 190000 and leaves 60000 unused, less
            // CsaladiKedvIgenybeveendo.
            decimal MeghatarozottMaximalisOsszevonesCsaladiAdoKedv = szDB.OsszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.SzemelyiKedvErteke;
            // Both branches below set this to the cap, so afterwards it always equals it.
            decimal MaximalisOsszevonesCsaladiAdoKedv = 0;
            if (MeghatarozottMaximalisOsszevonesCsaladiAdoKedv <= CsaladiKedvezmenyMax)
            {
                szDB.EltartottKedvIgenybeNemVettErteke = CsaladiKedvezmenyMax - MeghatarozottMaximalisOsszevonesCsaladiAdoKedv - CsaladiKedvIgenybeveendo;
                CsaladiKedvezmenyMax = MeghatarozottMaximalisOsszevonesCsaladiAdoKedv;
                MaximalisOsszevonesCsaladiAdoKedv = MeghatarozottMaximalisOsszevonesCsaladiAdoKedv;
            }
            else
            {
                MaximalisOsszevonesCsaladiAdoKedv = MeghatarozottMaximalisOsszevonesCsaladiAdoKedv;
            }

            // Családi adókedvezmény járulékkedvezmény
            szDB.CsaladiKedvSZJAIgenybeNemVett = szDB.EltartottKedvIgenybeNemVettErteke;

            // Cleared only after the period loop, which read these stored amounts from other rows.
            szDB.CsaladiKedvTermbenijarOsszeg = 0M;
            szDB.CsaladiKedvTermbenijarAlap = 0M;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0M;
            szDB.CsaladiKedvPenzbenijarAlap = 0M;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0M;
            szDB.CsaladiKedvNyugdijjarAlap = 0M;
            szDB.CsaladiKedvTbJarulekOsszeg = 0M;
            szDB.CsaladiKedvTbJarulekAlap = 0M;

            if ((szDB.EltartottKedvIgenybeNemVettErteke > 0 | OsszevonesMaxKorlatbol) && szDB.CsaladiKedvJarulekokbol)
            {
                // Remaining allowance converted to a contribution amount. Example: 100000 unused
                // gives 15000.
                decimal MaradekCsaladiKedv = szDB.EltartottKedvIgenybeNemVettErteke * 0.15M;
                // For Ostermelo_Vallakozo1 rows outside an Ostermelo3 company, the amount is
                // capped at 0.185 times the cap plus the personal, marriage and other SZJA credit
                // amounts.
                if (szDB.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS != VallalkozasTipusa.Ostermelo3)
                {
                    decimal maxOssz = (MaximalisOsszevonesCsaladiAdoKedv + szDB.SzemelyiKedvErteke + szDB.HazasKedvezmenyErteke
                        + szDB.Anya4GyermekSZJAKedvOsszeg
                        + szDB.FiatalKedvezmenySZJAKedvOsszeg
                        + szDB.Anya30KedvezmenySZJAKedvOsszeg
                        ) * 0.185M;
                    if (Atalanyadozo())
                    {
                        // Atalanyadozo rows also count the tax-free base, unless the caller
                        // supplied a non-zero cap that overrides the whole sum.
                        maxOssz += szDB.AtalanyadozoTargyhaviAdomentesAlap * 0.185M;
                        if (AtalanyadozoJarulekKedvGonygyolitettAlapbolMaxOsszege != 0)
                            maxOssz = AtalanyadozoJarulekKedvGonygyolitettAlapbolMaxOsszege;
                    }
                    MaradekCsaladiKedv = Math.Min(MaradekCsaladiKedv, maxOssz);
                }
                if (szDB.KulfoldonDolgozikEredetiJarulekAlap != null)
                {
                    decimal EredKedvSzam = (szDB.KulfoldonDolgozikEredetiJarulekAlap.Value) * 0.185M;
                    MaradekCsaladiKedv = Math.Min(MaradekCsaladiKedv, EredKedvSzam);
                }

                // The TB ceiling is the pooled period value when present, otherwise this row's TB
                // less FelszDij; the portion charged to the company is excluded.
                decimal SzJaMaxTBmaxMaradekCsalad = CsaladiKedvIgenybeveendoTbJaErtekOSSZEVONES ?? szDB.TbJarulekOsszeg - szDB.TbJarulekOsszegFelszDij;
                if (szDB.CegetTerheloTbJarulekOsszeg > 0M)//Adofedezet miatt
                    SzJaMaxTBmaxMaradekCsalad -= szDB.CegetTerheloTbJarulekOsszeg;


                // Whatever earlier rows in the period already took is subtracted. Example: 15000
                // remaining, a 10000 ceiling and 2000 taken earlier gives 8000 for this row.
                if (MaradekCsaladiKedv <= SzJaMaxTBmaxMaradekCsalad)
                {
                    szDB.CsaladiKedvTbJarulekOsszeg = MaradekCsaladiKedv - CsaladiKedvIgenybeveendoTbJa;
                }
                else
                {
                    szDB.CsaladiKedvTbJarulekOsszeg = SzJaMaxTBmaxMaradekCsalad - CsaladiKedvIgenybeveendoTbJa;
                }
                // Continuing the example, 15000 - (8000 + 2000) leaves 5000 for the pension step.
                MaradekCsaladiKedv -= szDB.CsaladiKedvTbJarulekOsszeg + CsaladiKedvIgenybeveendoTbJa;
                szDB.TbJarulekOsszeg -= szDB.CsaladiKedvTbJarulekOsszeg.Kerekit();
                // The base is derived back from the rounded amount.
                szDB.CsaladiKedvTbJarulekAlap = (szDB.CsaladiKedvTbJarulekOsszeg.Kerekit() / 18.5M * 100).Kerekit();

                // Same min-and-subtract step against the pension contribution, using the pooled
                // value when one exists.
                decimal SzJaMaxNYmaxMaradekCsalad = CsaladiKedvIgenybeveendoNyJaErtekOSSZEVONES ?? szDB.NyugdijjJarulekOsszeg;
                if (MaradekCsaladiKedv <= SzJaMaxNYmaxMaradekCsalad)
                {
                    szDB.CsaladiKedvNyugdijjarOsszeg = MaradekCsaladiKedv - CsaladiKedvIgenybeveendoNyJa;
                }
                else
                {
                    szDB.CsaladiKedvNyugdijjarOsszeg = SzJaMaxNYmaxMaradekCsalad - CsaladiKedvIgenybeveendoNyJa;
                }
                szDB.NyugdijjJarulekOsszeg -= szDB.CsaladiKedvNyugdijjarOsszeg.Kerekit();
                szDB.CsaladiKedvNyugdijjarAlap = (szDB.CsaladiKedvNyugdijjarOsszeg.Kerekit() / 10 * 100).Kerekit();

                // The unused value shrinks by everything taken across both contributions, grossed
                // up by 0.15. Example: (5000 + 0 + 8000 + 2000) / 0.15 = 100000.
                szDB.EltartottKedvIgenybeNemVettErteke -= ((szDB.CsaladiKedvNyugdijjarOsszeg + CsaladiKedvIgenybeveendoNyJa + szDB.CsaladiKedvTbJarulekOsszeg + CsaladiKedvIgenybeveendoTbJa) / 0.15M).Kerekit();

                // Rounding is applied after the unrounded amounts were used in the subtraction
                // above.
                szDB.CsaladiKedvTbJarulekOsszeg = szDB.CsaladiKedvTbJarulekOsszeg.Kerekit();
                szDB.CsaladiKedvNyugdijjarOsszeg = szDB.CsaladiKedvNyugdijjarOsszeg.Kerekit();
            }
            // Rows with this flag keep no unused remainder, even when the contribution block above
            // was skipped.
            if (szDB.CsaladiKedvJarulekokbol)
            {
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
            }
            return CsaladiKedvezmenyMax;
        }

        /// <summary>
        /// Evaluates RegiTbJSzerintS for the current szDB.
        /// </summary>
        public bool RegiTbJSzerint
        {
            get
            {
                return RegiTbJSzerintS(szDB);
            }
        }

        /// <summary>
        /// True for SzakmunkasTanulo3 unless SzakmTanJarulekFizMod is NemBiztositott3. For Egyeb5
        /// whose first SZEJUT is Osszevon1 and EgyeniJarulekKoteles, it is true only when
        /// SzamfejtesKezdet is on or before a fixed cut-off; every other case is false.
        /// </summary>
        public static bool RegiTbJSzerintS(SZAMFEJT sz)
        {
            if (sz.FOGJEL == FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod != SzakmunkasTanJarulekFiz.NemBiztositott3)
                return true;
            if (sz.FOGJEL == FoglalkoztatasJellege.Egyeb5)
            {
                SZEJUT joi = sz.SZEJUT.FirstOrDefault();
                if (joi != null && joi.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1 && joi.EgyeniJarulekKoteles)
                {
                    if (sz.SzamfejtesKezdet <= new DateTime(2020, 6, 30))
                        return true;
                    else
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The default result is zero with a null difference; the method is virtual, so subclasses
        /// may replace it.
        /// </summary>
        protected virtual decimal LedolgozottIdoBere(out decimal? elteroBeosztasKulonbozet, bool mindigSzamol, DateTime kezdet, DateTime veg)
        {
            elteroBeosztasKulonbozet = null;
            return 0;
        }

        /// <summary>
        /// Stores the share of each OsszefuzMunkaido period in the total day amounts into
        /// MIdo08Arany1 to 3. The last period never gets a ratio, and at most three are set.
        /// Example: three periods with sums 20, 30 and 50 give 0.2 and 0.3, and Arany3 stays null;
        /// a single period leaves all three null.
        /// </summary>
        protected void Szetoszt08hoz()
        {
            szDB.MIdo08Arany1 = null;
            szDB.MIdo08Arany2 = null;
            szDB.MIdo08Arany3 = null;
            // EgyediOsszeg is summed instead of Osszeg when EgyediNaptarHasznalata() is true,
            // matching the per-period sum below.
            decimal vegossz = 0;
            foreach (NapokOrakReszlet rp in NapokOrakReszletek)
            {
                if (EgyediNaptarHasznalata())
                    vegossz += rp.EgyediOsszeg;
                else
                    vegossz += rp.Osszeg;
            }
            int szamlalo = 1;
            List<Segedeszkoz.OsszefuzottHistory> osszeek = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
            foreach (Segedeszkoz.OsszefuzottHistory idoszak in osszeek)
            {
                if (szamlalo == osszeek.Count())
                {
                    return;
                }
                decimal ossz = 0;
                // Both period bounds are inclusive.
                foreach (NapokOrakReszlet rp in NapokOrakReszletek.Where(r => r.Datum >= idoszak.Kezdet && r.Datum <= idoszak.Veg))
                {
                    if (EgyediNaptarHasznalata())
                        ossz += rp.EgyediOsszeg;
                    else
                        ossz += rp.Osszeg;
                }
                // A zero total gives a ratio of 0 instead of dividing by zero.
                decimal arany = vegossz == 0 ? 0 : ossz / vegossz;
                if (szamlalo == 1)
                {
                    szDB.MIdo08Arany1 = arany;
                }
                else if (szamlalo == 2)
                {
                    szDB.MIdo08Arany2 = arany;
                }
                if (szamlalo == 3)
                {
                    szDB.MIdo08Arany3 = arany;
                }
                szamlalo++;
                if (szamlalo == 4)
                    return;
            }
        }

        /// <summary>
        /// One day's hours and amounts, which Szetoszt08hoz groups by Datum.
        /// </summary>
        public struct NapokOrakReszlet
        {
            public DateTime Datum;
            public decimal Ora;
            public decimal EgyediOra;
            public decimal Osszeg;
            public decimal EgyediOsszeg;
            public bool Tavollet;

            public NapokOrakReszlet(DateTime datum, decimal ora, decimal egyediOra, decimal osszeg, decimal besztasNelkuliOsszeg, bool tavollet)
            {
                Datum = datum;
                Ora = ora;
                EgyediOra = egyediOra;
                Osszeg = osszeg;
                // The besztasNelkuliOsszeg argument fills EgyediOsszeg, the field summed when
                // EgyediNaptarHasznalata() is true.
                EgyediOsszeg = besztasNelkuliOsszeg;
                Tavollet = tavollet;
            }
        }
    }
}
