/*
 * Computes two monthly income-tax allowances for the payroll record in szDB: the first-marriage
 * allowance and the dependants' allowance. Each returns the amount applied this month and gives
 * back through an out parameter the part the remaining tax base could not absorb. Both follow the
 * same path: early exits, a monthly maximum (summed over the quarter for quarterly filers in the
 * quarter's last month), a reduction by what earlier combined other-payment records of the month
 * already took, and an added carried-over amount, then a cap at the remaining tax base.
 * EltartottKedv can also move part of the unused dependants' allowance onto three contribution
 * amounts on szDB. Its cap reads szDB.HazasKedvezmenyErteke, so that field must already hold the
 * marriage allowance when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Returns 0 when the record is not entitled, is mid-month (HOKOZI), is development
        /// employment, or lies outside the allowance period. It also returns 0 for an other-payment
        /// record whose first SZEJUT entry is not computed with Osszevon1.
        /// </summary>
        virtual
        public decimal ElsoHazasokKedvezmenye(out decimal HazasKedvIgenybeNemvett)
        {
            // An out parameter must be assigned before any early return, so it starts at 0 and
            // changes only when the final cap applies.
            HazasKedvIgenybeNemvett = 0;

            if (!szDB.JarHazasKedvezmeny)
                return 0;

            if (szDB.HOKOZI) // Ha már volt, akkor ez a hódítós kezeli
                return 0;

            if (szDB.FejlesztoFoglalkoztatas == true)
                return 0;

            // Vizsgálja a kedvezmény hatáskörét
            if (!Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), szDB.HazasKedvKezdete, szDB.HazasKedvVege))
                return 0;

            // Ha egyéb, akkor figyelembe kell venni, hogy ha az EEEE-jutt utáni számol
            if (this is SzamfejtesEgyeb)
            {
                // FirstOrDefault guards the empty case, so First is reached only when at least one
                // SZEJUT entry exists.
                if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
                    return 0;
            }


            // Havi max
            decimal kedvezmeny = szDB.HazasKedvMaxOsszeg;

            // negyedevesek
            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                // The quarter is the one containing the first day of the current month. The
                // allowance is granted only in the quarter's last month, as the sum of that
                // quarter's monthly maxima; other months of a quarterly filer get 0.
                Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
                if (negyedev.NegyedevUtolsoHonapja)
                {
                    // The quarter is clipped to the employment's start and end, and open ends use
                    // MinValue/MaxValue so they do not clip. For example, Jan–Mar with entry on 15
                    // Feb sums months 2 and 3 of current, non-mid-month records; no matching
                    // record gives 0.
                    DateTime KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    DateTime VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);

                    // Negyedéves maximum
                    kedvezmeny = szDB.JOGVISZONY.SZAMFEJT.Where(sz => sz.IDOSZAK >= KezdoDatum.Month &&
                                                                     sz.IDOSZAK <= VegDatum.Month &&
                                                                     sz.AKTUALIS &&
                                                                     !sz.HOKOZI).Sum(n => (decimal?)n.HazasKedvMaxOsszeg) ?? 0;
                }
                else
                    kedvezmeny = 0;
            }

            // Ebben a hónapban nem vette igénybe
            decimal HazasTobblet = 0;

            // Előzőekből ősszegyűjt
            bool VoltElozo = false;
            if (this is SzamfejtesEgyeb)
            {
                // The first SZEJUT entry identifies this payment. Earlier records are those of the
                // same month with an Osszevon1 entry and a smaller SZAMFAZON.
                SZEJUT juttatas = szDB.SZEJUT.First();
                var elozok = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON);

                VoltElozo = elozok.Count() > 0;
                // Later combined records get only what is left. For example, a maximum of 33,335
                // with 20,000 already taken leaves 13,335, and a negative remainder is floored to
                // 0.
                var Kedv = elozok.Sum(sz => (decimal?)sz.HazasKedvezmenyErteke).GetValueOrDefault();   // csak egyszer a legelsőnél van bejegyezve
                // The unused amounts already recorded by earlier records are deducted from this
                // record's unused output at the cap, so they are not reported twice.
                HazasTobblet = elozok.Sum(sz => (decimal?)sz.HazasKedvIgenybeNemVettErteke).GetValueOrDefault();   // csak egyszer a legelsőnél van bejegyezve

                kedvezmeny = kedvezmeny - Kedv;
                kedvezmeny = kedvezmeny.HaNegativLegyenNulla();
            }

            // A fennmaradó kedvezményt hozzáadja
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
            {
                // When the employee claims accumulated allowances, the whole carried-over unused
                // amount is marked as used and added below. Otherwise it is kept as not used and
                // adds nothing.
                szDB.ElozoekbolFelhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltHazasKedv = 0;                            // Ez jelzi, hogy felhasnzálásra került
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
            }
            kedvezmeny += szDB.ElozoekbolFelhasnzaltHazasKedv;

            // When earlier combined records exist, the carry-over fields are zeroed on this record
            // after their amount has been added to kedvezmeny.
            if (VoltElozo)
            {
                szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            }


            // Hódítós
            if (szDB.HOKOZI)
            {
                decimal HazasKedvEddig = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)be.HazasKedvezmenyErteke) ?? 0;
                kedvezmeny = kedvezmeny - HazasKedvEddig + szDB.HazasKedvezmenyErteke;  // b)  Az elsőként (besorolása szerint) számított családi adókedvezmény összegéből levonjuk a korábban igénybe vett családi adókedvezmény összegét, és ehhez hozzáadjuk a ténylegesen járó családi adókedvezmény havi összegét
            }

            // Kedvezmény korlátja (09457/2021/INF 5. kérdés válasz)
            decimal AdoAlapKedvezNelkul = (szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke);
            // The cap is the consolidated tax base less the personal allowance. Example: base
            // 100,000, kedvezmeny 120,000 and HazasTobblet 5,000 give an unused amount of 15,000
            // and a return value of 100,000.
            if (AdoAlapKedvezNelkul <= kedvezmeny)
            {
                HazasKedvIgenybeNemvett = kedvezmeny - AdoAlapKedvezNelkul - HazasTobblet;
                kedvezmeny = AdoAlapKedvezNelkul;
            }

            return kedvezmeny;
        }

        /// <summary>
        /// Returns the dependants' allowance applied against income tax and writes the
        /// contribution-reduction fields on szDB. The out value is the unused part, and it is
        /// forced to 0 at the end when CsaladiKedvJarulekokbol is set.
        /// </summary>
        virtual
        public decimal EltartottKedv(out decimal EltartottKedvIgenybeNemvett)
        {
            EltartottKedvIgenybeNemvett = 0;

            if (szDB.EltartottKedvOEPErvenyesiti)
                return 0;

            if (szDB.HOKOZI) // Ha már volt, akkor ez a hódítós kezeli
                return 0;
            if (szDB.FejlesztoFoglalkoztatas == true)
                return 0;

            // Ha egyéb, akkor figyelembe kell venni, hogy ha az EEEE-jutt utáni számol
            if (this is SzamfejtesEgyeb)
            {
                if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
                    return 0;
            }

            // The favoured dependants cannot outnumber all dependants or be negative. Bad data is
            // logged and yields 0.
            if ((decimal)szDB.EltartottakSzama < szDB.KedvezEltartottakSzama || szDB.KedvezEltartottakSzama < 0)
            {
                log.ErrorFormat("Hibás gyermek kedvezmény adatok({0})", szDB.SZAMFAZON);
                return 0;
            }


            // Havi max
            decimal kedvezmeny;
            // CsaladiKedvezmenyMaximuma returns false for invalid sharing data, which yields no
            // allowance.
            if (!CsaladiKedvezmenyMaximuma(out kedvezmeny, szDB))
                return 0;

            // Ebben a hónapban nem vette igénybe
            decimal BejSzocHFAlapKV = 0, MagSzocHjarulAlapKV = 0, NyugdijAlapKV = 0;

            // These ceilings stay null unless this is the last month of a quarter. The null values
            // later make the ?? fall back to this record's own contribution amounts.
            decimal? TermBenKedv = null;
            decimal? PenzBenKedv = null;
            decimal? NyugdijKedv = null;

            // Negyedéves
            bool NegyedevesBevallo = false;
            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
                if (negyedev.NegyedevUtolsoHonapja)
                {
                    NegyedevesBevallo = true;

                    DateTime KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    DateTime VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);

                    var elozok = szDB.JOGVISZONY.SZAMFEJT.Where(sz => sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS && !sz.HOKOZI);

                    // Negyedéves maximum
                    kedvezmeny = 0;
                    TermBenKedv = 0;
                    PenzBenKedv = 0;
                    NyugdijKedv = 0;
                    // kedvezmeny is rebuilt as the sum of every quarter record's maximum, this
                    // record included. If the maximum call fails, its out value is 0. For earlier
                    // records, the reductions they already took are collected, and each ceiling
                    // adds back that reduction to the contribution. For this record, only its
                    // current contribution is added.
                    foreach (var e in elozok)
                    {
                        decimal NK_;
                        CsaladiKedvezmenyMaximuma(out NK_, e);
                        kedvezmeny += NK_;

                        if (e.SZAMFAZON != szDB.SZAMFAZON)               // Előzők
                        {
                            BejSzocHFAlapKV += e.CsaladiKedvTermbenijarOsszeg;
                            TermBenKedv += e.TermEgeszsegBiztJarulekOsszeg + e.CsaladiKedvTermbenijarOsszeg;

                            MagSzocHjarulAlapKV += e.CsaladiKedvPenzbenijarOsszeg;
                            PenzBenKedv += e.PenzbeliEgeszsegBiztJarulekOsszeg + e.CsaladiKedvPenzbenijarOsszeg;

                            NyugdijAlapKV += e.CsaladiKedvNyugdijjarOsszeg;
                            NyugdijKedv += e.NyugdijjJarulekOsszeg + e.CsaladiKedvNyugdijjarOsszeg;
                        }
                        else
                        {
                            TermBenKedv += e.TermEgeszsegBiztJarulekOsszeg;
                            PenzBenKedv += e.PenzbeliEgeszsegBiztJarulekOsszeg;
                            NyugdijKedv += e.NyugdijjJarulekOsszeg;
                        }
                    }
                }
            }


            // Ebben a hónapban nem vette igénybe
            decimal EltartottKedvIgNemVett = 0;

            // Előzőekből ősszegyűjt
            bool VoltElozo = false;

            if (this is SzamfejtesEgyeb)
            {
                SZEJUT juttatas = szDB.SZEJUT.First();
                // The same-month combined records are selected as in the marriage allowance, and
                // the same subtraction and zero floor follow.
                var elozok = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON);

                VoltElozo = elozok.Count() > 0;
                var KedvEJ = elozok.Sum(sz => (decimal?)sz.EltartottKedvezmenyErteke).GetValueOrDefault();      // csak egyszer a legelsőnél van bejegyezve
                EltartottKedvIgNemVett = elozok.Sum(sz => (decimal?)sz.EltartottKedvIgenybeNemVettErteke).GetValueOrDefault();                       // csak egyszer a legelsőnél van bejegyezve

                kedvezmeny = kedvezmeny - KedvEJ;
                kedvezmeny = kedvezmeny.HaNegativLegyenNulla();
            }

            // A fennmaradó kedvezményt hozzáadja
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;                            // Ez jelzi, hogy felhasnzálásra került
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
            }
            kedvezmeny += szDB.ElozoekbolFelhasnzaltEltartottKedv;

            if (VoltElozo)
            {
                szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
            }


            // Hódítós
            if (szDB.HOKOZI)
            {
                decimal KedvEddig = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)(be.EltartottKedvezmenyErteke + (be.CsaladiKedvNyugdijjarOsszeg + be.CsaladiKedvPenzbenijarOsszeg + be.CsaladiKedvTermbenijarOsszeg) / 0.15m)) ?? 0;
                kedvezmeny = kedvezmeny - KedvEddig + (szDB.EltartottKedvezmenyErteke + (szDB.CsaladiKedvNyugdijjarOsszeg + szDB.CsaladiKedvPenzbenijarOsszeg + szDB.CsaladiKedvTermbenijarOsszeg) / 0.15m); // b)  Az elsőként (besorolása szerint) számított családi adókedvezmény összegéből levonjuk a korábban igénybe vett családi adókedvezmény összegét, és ehhez hozzáadjuk a ténylegesen járó családi adókedvezmény havi összegét
            }

            // Kedvezmény korlátja (09457/2021/INF 5. kérdés válasz)
            decimal AdoAlapKedvezNelkul = (szDB.OsszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.SzemelyiKedvErteke);
            if (AdoAlapKedvezNelkul <= kedvezmeny)
            {
                EltartottKedvIgenybeNemvett = kedvezmeny - AdoAlapKedvezNelkul - EltartottKedvIgNemVett;
                kedvezmeny = AdoAlapKedvezNelkul;
            }

            // Ezzel a kedvezménnyel a jövőben kell számolni
            szDB.CsaladiKedvSZJAIgenybeNemVett = EltartottKedvIgenybeNemvett;

            // All six fields are reset so a recomputation starts clean. They stay 0 when no
            // transfer takes place.
            szDB.CsaladiKedvTermbenijarOsszeg = 0;
            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;
            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;
            szDB.CsaladiKedvNyugdijjarAlap = 0;

            // A transfer happens when there is unused allowance or it is a quarter's last month,
            // and only when CsaladiKedvJarulekokbol is set.
            if ((EltartottKedvIgenybeNemvett > 0 || NegyedevesBevallo) && szDB.CsaladiKedvJarulekokbol)            // EEEE szjatörvény 21 §(7), (5a), Nbjr törvény 5/C §
            {
                // Termbenijar
                decimal EgyuttesTermbenijar = ((EltartottKedvIgenybeNemvett * 0.15m)).Kerekit();

                // Max mindeskét TB-s járulék 17%-áig mehet ez
                if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
                {
                    // For this employment type, the reduction is also limited to 17% of the tax
                    // base, rebuilt by adding the allowances back.
                    decimal MaxTBoszeg = (AdoAlapKedvezNelkul + szDB.SzemelyiKedvErteke + szDB.HazasKedvezmenyErteke + szDB.Anya4GyermekSZJAKedvOsszeg + szDB.FiatalKedvezmenySZJAKedvOsszeg + szDB.Anya30KedvezmenySZJAKedvOsszeg) * 0.17m;
                    EgyuttesTermbenijar = Math.Min(EgyuttesTermbenijar, MaxTBoszeg);
                }

                // The reduction fills in-kind health first, up to its ceiling, less what earlier
                // quarter records took. The remainder moves on to the cash part and then to
                // pension. Example: 6,000 against an in-kind ceiling of 4,000 puts 4,000 there and
                // passes 2,000 on.
                decimal TermbenijarMax = TermBenKedv ?? szDB.TermEgeszsegBiztJarulekOsszeg;
                if (EgyuttesTermbenijar <= TermbenijarMax)
                    szDB.CsaladiKedvTermbenijarOsszeg = EgyuttesTermbenijar - BejSzocHFAlapKV;
                else
                    szDB.CsaladiKedvTermbenijarOsszeg = TermbenijarMax - BejSzocHFAlapKV;
                EgyuttesTermbenijar = EgyuttesTermbenijar - (szDB.CsaladiKedvTermbenijarOsszeg + BejSzocHFAlapKV);

                szDB.TermEgeszsegBiztJarulekOsszeg = szDB.TermEgeszsegBiztJarulekOsszeg - szDB.CsaladiKedvTermbenijarOsszeg;

                // The base is the reduction divided by 4 and multiplied by 100, so 4,000 gives
                // 100,000. The cash part uses 3 and the pension part uses 10.
                szDB.CsaladiKedvTermbenijarAlap = (szDB.CsaladiKedvTermbenijarOsszeg / 4m * 100).Kerekit();

                // Penzbenijar
                decimal PenzbenijarMax = PenzBenKedv ?? szDB.PenzbeliEgeszsegBiztJarulekOsszeg;
                if (EgyuttesTermbenijar <= PenzbenijarMax)
                    szDB.CsaladiKedvPenzbenijarOsszeg = EgyuttesTermbenijar - MagSzocHjarulAlapKV;
                else
                    szDB.CsaladiKedvPenzbenijarOsszeg = PenzbenijarMax - MagSzocHjarulAlapKV;
                EgyuttesTermbenijar = EgyuttesTermbenijar - (szDB.CsaladiKedvPenzbenijarOsszeg + MagSzocHjarulAlapKV);

                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = szDB.PenzbeliEgeszsegBiztJarulekOsszeg - szDB.CsaladiKedvPenzbenijarOsszeg;

                szDB.CsaladiKedvPenzbenijarAlap = (szDB.CsaladiKedvPenzbenijarOsszeg / 3m * 100).Kerekit();

                // Nyugdijjarulek
                decimal NyugdijijarulekMax = NyugdijKedv ?? szDB.NyugdijjJarulekOsszeg;
                if (EgyuttesTermbenijar <= NyugdijijarulekMax)
                    szDB.CsaladiKedvNyugdijjarOsszeg = EgyuttesTermbenijar - NyugdijAlapKV;
                else
                    szDB.CsaladiKedvNyugdijjarOsszeg = NyugdijijarulekMax - NyugdijAlapKV;
                EgyuttesTermbenijar = EgyuttesTermbenijar - (szDB.CsaladiKedvNyugdijjarOsszeg + NyugdijAlapKV);

                szDB.NyugdijjJarulekOsszeg = szDB.NyugdijjJarulekOsszeg - szDB.CsaladiKedvNyugdijjarOsszeg;

                szDB.CsaladiKedvNyugdijjarAlap = (szDB.CsaladiKedvNyugdijjarOsszeg / 10m * 100).Kerekit();

                // Kedvezményből levonjuk az éllyel járó kedvezményt
                EltartottKedvIgenybeNemvett = EltartottKedvIgenybeNemvett - ((szDB.CsaladiKedvNyugdijjarOsszeg + NyugdijAlapKV + (szDB.CsaladiKedvPenzbenijarOsszeg + MagSzocHjarulAlapKV) + (szDB.CsaladiKedvTermbenijarOsszeg + BejSzocHFAlapKV)) / 0.15m);
            }


            // 10643/2015/INT - 3. pont
            if (szDB.CsaladiKedvJarulekokbol)         // Eltartottak kedvezménye érvényesítése munkavállaló személyi jövedelemadójából (SzJA) helyett tb csökkentésre fordítja
                EltartottKedvIgenybeNemvett = 0;

            return kedvezmeny;
        }

        /// <summary>
        /// Static so it can be applied to any record, including earlier quarter records. Nincs1
        /// multiplies the per-child amount (by dependant count and period) by the favoured count
        /// and adds the sick-child amount times the sick count. Osszeg2 and OsszegSajatJogv4 cap
        /// that sum at the shared amount, with null treated as 0.
        /// </summary>
        public static bool CsaladiKedvezmenyMaximuma(out decimal kedvezmeny, SZAMFEJT szDB)
        {
            kedvezmeny = 0;
            if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Nincs1)
            {
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama, szDB.IDOSZAK) * szDB.KedvezEltartottakSzama;
                kedvezmeny = kedvezmeny + (Allando.BetegGyermekKedvezmeny(szDB.IDOSZAK) * szDB.KedvezBetegEltartottakSzama);
            }
            else if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Osszeg2 || szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
            {
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama, szDB.IDOSZAK) * szDB.KedvezEltartottakSzama;
                kedvezmeny = kedvezmeny + (Allando.BetegGyermekKedvezmeny(szDB.IDOSZAK) * szDB.KedvezBetegEltartottakSzama);
                if (kedvezmeny > (szDB.EltartottKedvMegosztasErteke ?? 0))
                    kedvezmeny = szDB.EltartottKedvMegosztasErteke ?? 0;
            }
            else if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.GyerekekSzama3)
            {
                // In GyerekekSzama3 the shared value is a number of children, which may not exceed
                // the favoured count.
                if (szDB.EltartottKedvMegosztasErteke > szDB.KedvezEltartottakSzama)
                {
                    log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0})", szDB.SZAMFAZON);
                    return false;
                }
                // This only logs; Math.Min below limits the sick-child count to the shared value.
                if (szDB.EltartottKedvMegosztasErteke < szDB.KedvezBetegEltartottakSzama)
                    log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0}, túl nagy KedvezBetegEltartottakSzama)", szDB.SZAMFAZON);

                // The product is nullable because the shared value is, so a null shared value
                // gives 0.
                kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama, szDB.IDOSZAK) * szDB.EltartottKedvMegosztasErteke ?? 0;
                kedvezmeny = kedvezmeny + (Allando.BetegGyermekKedvezmeny(szDB.IDOSZAK) * Math.Min(szDB.KedvezBetegEltartottakSzama, szDB.EltartottKedvMegosztasErteke ?? 0));
            }
            else
            {
                // An unknown sharing mode is logged and reported as failure, with the maximum left
                // at 0.
                log.ErrorFormat("Hibás EltartottKedvMegosztasMod({0})", szDB.SZAMFAZON);
                return false;
            }
            return true;
        }
    }
}
