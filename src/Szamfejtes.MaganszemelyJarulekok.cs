/*
 * Works out the personal side of a payroll calculation: a net-pay correction for extra benefits,
 * the total of taxes and contributions charged to the individual, the labour-market contribution
 * and its base, and the personal tax-base allowance. Each method reads the current calculation
 * record szDB and its SZEJUT benefit rows, and uses the manual values (KeziAdoAlap, KeziOsszeg)
 * wherever they are set instead of the computed ones. The allowance method also writes the
 * carried-over allowance fields back to szDB, and then adds the used part to its result.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using static Ber.Allando;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Corrects the net pay for benefits: rows paid outside the payout add their tax base or
        /// their tax share, and rows inside the payout take out their net part. A null NettoBer
        /// stays null.
        /// </summary>
        private decimal? NettoKorrigalas(decimal? NettoBer)
        {
            // With GetValueOrDefault, a null LevonasAlapja counts as false, so those rows are left
            // out here.
            decimal Eloleg = szDB.SZEJUT.Where(sze => sze.LevonasAlapja.GetValueOrDefault() && !sze.KifizetendoOsszegben).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            // A null LevonasAlapja also fails the == false test, so rows with null match neither
            // this query nor the one above.
            List<SZEJUT> juttatasok = szDB.SZEJUT.Where(sze => sze.LevonasAlapja == false && !sze.KifizetendoOsszegben).ToList();
            decimal SzemelyiOsszeveves = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1 && !sze.EgyeniJarulekKoteles).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            // Example: a 10000 tax base with no individual contribution adds 1500.
            decimal kulon = SzemelyiOsszeveves * 0.15m;
            SzemelyiOsszeveves = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1 && sze.EgyeniJarulekKoteles).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulon += SzemelyiOsszeveves * 0.335m;
            decimal Felszolg4Bevallosos = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.FelszolgalasiDij4).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulon += 0.185m * Felszolg4Bevallosos;
            decimal EJtemp = kulon;
            // EKHO rows add their four EKHO contribution amounts rather than a rate applied to the
            // base.
            decimal Ekho5Bevallosos = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Ekho5).Sum(sze => sze.EKHOEGTOsszeg + sze.EKHONyugdijasOssszeg + sze.EKHOSZJAMaganszemelyOszeg + sze.EKHOTbJarulekMaganszemelyOsszeg);
            kulon = EJtemp + Ekho5Bevallosos;
            // Benefits inside the payout are taken out again at the complementary rates (85 %,
            // 66.5 %, 81.5 %), in full for the other modes, and EKHO net of its own contributions.
            juttatasok = szDB.SZEJUT.Where(sze => sze.LevonasAlapja == false && sze.KifizetendoOsszegben).ToList();
            decimal SzemelyiOsszevevesSZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1 && !sze.EgyeniJarulekKoteles).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            decimal kulonSzocho = 0.85m * SzemelyiOsszevevesSZOCHO;
            SzemelyiOsszevevesSZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Osszevon1 && sze.EgyeniJarulekKoteles).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulonSzocho += 0.665m * SzemelyiOsszevevesSZOCHO;
            decimal OsszevNO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.NemOsszevon2).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulonSzocho += OsszevNO;
            decimal Felszolg4SZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.FelszolgalasiDij4).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulonSzocho += 0.815m * Felszolg4SZOCHO;
            // EKHO rows inside the payout are taken out at their tax base minus the same four EKHO
            // amounts.
            decimal Ekho5SZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Ekho5).Sum(sze => (sze.KeziAdoAlap ?? sze.AdoAlap) - sze.EKHOEGTOsszeg - sze.EKHONyugdijasOssszeg - sze.EKHOSZJAMaganszemelyOszeg - sze.EKHOTbJarulekMaganszemelyOsszeg);
            kulonSzocho += Ekho5SZOCHO;
            decimal PenzbeliMentes3SZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.NemPenzbeli3).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulonSzocho += PenzbeliMentes3SZOCHO;
            decimal Ado6MentesSZOCHO = juttatasok.Where(sze => sze.SzamitasiMod == EgyebjutSzamitasiMod.Adomentes6).Sum(sze => sze.KeziAdoAlap ?? sze.AdoAlap);
            kulonSzocho += Ado6MentesSZOCHO;
            // Every row inside the payout, whatever its mode or LevonasAlapja, also takes out the
            // gap between its amount and its tax base.
            kulonSzocho += szDB.SZEJUT.Where(sze => sze.KifizetendoOsszegben).Sum(sze => (sze.KeziOsszeg ?? sze.OSSZEG) - (sze.KeziAdoAlap ?? sze.AdoAlap));

            // Example: net 200000 and one in-payout Osszevon1 row with no individual contribution,
            // where base and amount are both 10000, gives 200000 - 8500 = 191500.
            NettoBer = NettoBer + Eloleg + kulon - kulonSzocho;
            // A negative result is raised to zero. For null the comparison is false, so null is
            // returned unchanged.
            NettoBer = NettoBer < 0 ? 0 : NettoBer;
            return NettoBer;
        }
        /// <summary>
        /// Adds up everything charged to the individual. RegiTbJSzerint chooses between the
        /// separate old contribution fields and the single TbJarulekOsszeg.
        /// </summary>
        protected decimal MaganszemelytTerheloJarulekok()
        {
            // EKHO amounts from every benefit row are added on top of the record's own EKHO
            // fields.
            decimal Ekho = szDB.SZEJUT.Sum(s => s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHOTbJarulekMaganszemelyOsszeg + s.EKHOSZJAMaganszemelyOszeg);
            if (RegiTbJSzerint)
            {
                // A null TBJA56BiztFoglJarulekOsszeg counts as zero in both branches.
                return szDB.SZJAMerteke + szDB.NyugdijjJarulekOsszeg + szDB.TermEgeszsegBiztJarulekOsszeg + szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szDB.MunkaeroPiaciJarulekOsszeg + szDB.EKHOEGTOsszeg + szDB.EKHONyugdijasOssszeg + szDB.EKHOTbJarulekMaganszemelyOsszeg + szDB.EKHOSZJAMaganszemelyOszeg + Ekho + (szDB.TBJA56BiztFoglJarulekOsszeg ?? 0);
            }
            else
            {
                // Church persons pay no pension contribution under this branch.
                return szDB.SZJAMerteke + (szDB.EgyhaziSzemely ? 0 : szDB.NyugdijjJarulekOsszeg) + szDB.TbJarulekOsszeg + szDB.EKHOEGTOsszeg + szDB.EKHONyugdijasOssszeg + szDB.EKHOTbJarulekMaganszemelyOsszeg + szDB.EKHOSZJAMaganszemelyOszeg + Ekho + (szDB.TBJA56BiztFoglJarulekOsszeg ?? 0);
            }
        }

        /// <summary>
        /// Rate of 1.5 %: a base of 300000 gives 4500.
        /// </summary>
        protected virtual decimal MunkaeroPiaciJarulek(decimal MunkaeroPiaciJarulekAlap) { return MunkaeroPiaciJarulekAlap * 1.5m / 100; }
        protected virtual decimal MunkaeropiaciJarulekAlap()
        {
            // The base is total pay plus sick-leave pay, its correction and the
            // contribution-liable benefits, minus EKHO income.
            decimal MunkaeropiaciJarulekAlap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;

            // Each exemption below sets the base to zero, so their order does not change the
            // result.
            if (szDB.IskolaszovetkezetiTag) MunkaeropiaciJarulekAlap = 0;
            if (szDB.HallgatoiMunkaszerzodes) MunkaeropiaciJarulekAlap = 0;
            if (szDB.EgyhaziSzemely) MunkaeropiaciJarulekAlap = 0;
            // Pensioners, and anyone who has reached retirement age by the first day of the month,
            // are exempt.
            if (Nyugdijas(false) || Segedeszkoz.ElerteEaNyugdijKorhatart(szDB.SzuletesiIdo, Segedeszkoz.HonapEleje(honap))) MunkaeropiaciJarulekAlap = 0;
            if (SzakmunkasTanulo()) MunkaeropiaciJarulekAlap = 0;
            if (TBJ56ASzerint()) MunkaeropiaciJarulekAlap = 0;
            if (KulfoldiSZOCHOMentes()) MunkaeropiaciJarulekAlap = 0;
            // The no-contribution flag and the pensioner-employee flag count only for
            // SzamfejtesAlkalmazott calculations.
            if ((szDB.NincsSzochoEsEgyeniJarulek ?? false) && this is SzamfejtesAlkalmazott) MunkaeropiaciJarulekAlap = 0;
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) MunkaeropiaciJarulekAlap = 0;
            if (szDB.FejlesztoFoglalkoztatas ?? false) MunkaeropiaciJarulekAlap = 0;
            if (szDB.NyugdijasSzovetkezetTag ?? false) MunkaeropiaciJarulekAlap = 0;

            return MunkaeropiaciJarulekAlap;
        }
        /// <summary>
        /// Returns the personal allowance, capped at the aggregated tax base. The out value is the
        /// unused part, and it is nonzero only when the cap applies.
        /// </summary>
        protected virtual decimal SzemleyiAdoalapKedvezmeny(out decimal szemelyiKedvIgenybeNemvett)
        {
            szemelyiKedvIgenybeNemvett = 0;
            // Zero when the person is not entitled, or when the entitlement period does not
            // overlap this calculation's period.
            if (szDB.JarSzemelyiKedv is false || szDB.SzemelyiKedvKezdete > szamfejtesVeg || szDB.SzemelyiKedvVege < szamfejtesKezdet) return 0;
            if (szDB.HOKOZI) return 0;
            // For SzamfejtesEgyeb, only a first benefit row with the Osszevon1 mode qualifies.
            if (this is SzamfejtesEgyeb && (szDB.SZEJUT.FirstOrDefault() is null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)) return 0;
            if (MgOstermelo())
            {
                if (szDB.MgOstJarulekfizNemKotelezett ?? false) return 0;
            }
            // The monthly allowance amount.
            decimal Szem = 96900m;
            // Quarterly filers get the allowance only in the last month of the quarter, for the
            // whole quarter at once.
            if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
            {
                Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true, null);
                if (negyedev.NegyedevUtolsoHonapja)
                {
                    DateTime KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
                    DateTime VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);
                    // The allowance is 96900 for each current, non-mid-month calculation in the
                    // quarter, clamped to the entry and exit dates and compared by month number
                    // only. Example: three months give 290700 before the quarterly cap.
                    Szem = Math.Min(szDB.JOGVISZONY.SZAMFEJT.Where(sz => sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS && !sz.HOKOZI).Count() * 96900m, Allando.SzemelyiSZJAKedvezmenyNegyedevMax);
                }
                else
                {
                    Szem = 0;
                }
            }
            bool TermeszetbenMarAdtakSZJAKedvet = false;
            decimal SzemelyiKedvIgenybeNemVettJuttatas = 0;
            if (this is SzamfejtesEgyeb)
            {
                SZEJUT juttatas = szDB.SZEJUT.First();
                // Earlier calculations in the same month that have Osszevon1 benefits and a
                // smaller SZAMFAZON than this benefit's calculation.
                var korabbiak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON);
                TermeszetbenMarAdtakSZJAKedvet = korabbiak.Count() > 0;
                decimal Csaladi = korabbiak.Sum(sz => (decimal?)sz.SzemelyiKedvErteke) ?? 0;
                SzemelyiKedvIgenybeNemVettJuttatas = korabbiak.Sum(sz => (decimal?)sz.SzemelyiKedvIgenybeNemVettErteke) ?? 0;
                Szem -= Csaladi;
                // The allowance already granted by those calculations is deducted, and the result
                // is kept at zero or above.
                Szem = Szem.HaNegativLegyenNulla();
            }
            // With the flag on, the carried-over unused allowance counts as used now. Otherwise it
            // stays in the unused field.
            if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi ?? false)
            {
                szDB.ElozoekbolFelhasnzaltSzemelyiKedv = szDB.ElozolegIgenybeNemVettSzemelyiKedv;
                szDB.ElozoekbolFelNEMhasnzaltSzemelyiKedv = 0;
            }
            else
            {
                szDB.ElozoekbolFelhasnzaltSzemelyiKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltSzemelyiKedv = szDB.ElozolegIgenybeNemVettSzemelyiKedv;
            }
            // The carried-over amount is added after the earlier-grant flag clears the fields, so
            // it does not raise this calculation's allowance when both fields end up zero.
            if (TermeszetbenMarAdtakSZJAKedvet)
            {
                szDB.ElozoekbolFelhasnzaltSzemelyiKedv = 0;
                szDB.ElozoekbolFelNEMhasnzaltSzemelyiKedv = 0;
            }
            // Only the part marked as used raises the allowance.
            Szem += szDB.ElozoekbolFelhasnzaltSzemelyiKedv;

            if (szDB.HOKOZI)
            {
                decimal beg = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)be.SzemelyiKedvErteke) ?? 0;
                Szem -= beg;
                Szem += szDB.SzemelyiKedvErteke;
            }
            decimal AdoAlap = Szem;
            decimal Osszevont = szDB.OsszevontAdoAlap;
            // Example: allowance 96900, tax base 60000 and no earlier unused amount give an out
            // value of 36900 and a return value of 60000.
            if (Osszevont <= AdoAlap)
            {
                szemelyiKedvIgenybeNemvett = AdoAlap - Osszevont - SzemelyiKedvIgenybeNemVettJuttatas;
                AdoAlap = Osszevont;
            }
            return AdoAlap;
        }
    }
}
