/*
 * Computes one employee's pay components for a payroll run: remaining sick-leave days, wage
 * supplements by calculation mode, other benefits, performance pay, total wage, irregular income,
 * working-time frames and overtime hours, tax-exempt amounts for student, vocational and
 * apprentice contracts, and the personal KIVA after allowances. Instance methods work on the
 * current record in szDB, and several write results back into it (szb.Osszeg, szDB.AlapBer,
 * szDB.SzakkepzesiSzerzodesMtSzerintBere, szDB.SzakmunkasTanuloKepzseiIdeje), so later calls see
 * those values. Static methods take a SZAMFEJT explicitly and query Adatbazis.DB. Where both
 * exist, a manual (Kezi) value is preferred over the computed one through ??.
 */
using ClassExtensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using static Ber.Allando;
using static Ber.Szamfejtes;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Felhasználható betegszabadság betegszabihoz (NAV pótlékhoz) és a táppénzhez
        /// </summary>
        /// <returns></returns>
        public decimal FelhasznalhatoBetegszabadsag()
        {
            var Al = new decimal();
            // The starting point is the proportioned sick-leave entitlement of the employment
            // relationship; every day already used is subtracted from it below.
            Al = szDB.JOGVISZONY.OsszesAranyositottBetegszabadsag();


            // Only paid absence records with code 16 count, and each one contributes its manual
            // day count when set, otherwise its computed day count.
            var visszakert_betegszsz_napok = from ek in szDB.SZTAVOL
                                             where ek.FIZETETT == true
                                                   && ek.TAVOKAZ == 16
                                             select ek.KeziNapokSzama != null ? ek.KeziNapokSzama.Value : ek.NapokSzama;


            decimal BetegszUzemiGondossag = 0;
            foreach (var i in visszakert_betegszsz_napok)
            {
                BetegszUzemiGondossag += i;
            }

            // Adds the previously taken days recorded on this run and those brought in on the
            // relationship, where a null brought-in value counts as 0.
            BetegszUzemiGondossag = BetegszUzemiGondossag + szDB.ElozolegKivettBetegszabadsagNapok + szDB.JOGVISZONY.HozottElozolegKivettBetegszabadsagNapok.GetValueOrDefault();

            // No floor is applied, so the result can be negative. Example: entitlement 15, code-16
            // days 3, previously taken 2, corrections 1 and 0 gives 15 - 5 - 1 - 0 = 9.
            return Al - BetegszUzemiGondossag - szDB.BetegszabadsagKorrekcioNap - szDB.ElozolegKivetBetegszabadsagKorrNapok; 

        }



    /// <summary>
    /// az SZDB-ben lévő SZBERPOT lista összege
    /// </summary>
    /// <returns></returns>
    protected decimal BerpotlekokBere()
        {
            decimal osszeg = 0;
            foreach (var i in szDB.SZBERPOT)
            {
                // A manual amount overrides the computed one, and a null computed amount adds 0.
                osszeg += i.KeziOsszeg ?? i.Osszeg.GetValueOrDefault(); // alap & kézi
            }

            return osszeg;
        }

        /// <summary>
        /// Computes szb.Osszeg according to szb.SzamitasoMod, rounds it, stores it back on szb and
        /// returns it, so the caller's SZBERPOT is modified in place.
        /// </summary>
        public decimal BerpotlekOsszegKiszamitas(SZBERPOT szb)
        {
            // A null supplement yields 0 and nothing is written.
            if (szb == null)
                return 0;

            decimal? A;
            decimal B;
            decimal? C;

            if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.FixOsszeg1)
            {

                szb.Osszeg = szb.Mertek;

            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.HaviOsszegNapArany2)
            {
                // osszeg = mertek / szamfejt_napok_db * munkaterveben elszámolandó napok db

                szb.Osszeg = szb.Mertek / szDB.MunkanapokSzamaSzemelyes * LedolgozottNapokSzama(false);
            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.Szazalek3)
            {

                // mertek / 100 * ledolgozott ido bere
                B = LedolgozottIdoBere(out var tmpinpar, false, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
                // Percentage mode applies Mertek percent to the wage for worked time in the run
                // period, e.g. Mertek 20 and B 300000 give 60000.
                A = szb.Mertek;
                szb.Osszeg = B * A / 100;
            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
            {
                // Hours times hourly wage, with a manual hourly wage taking precedence; Szorzo is
                // then used as a percentage, e.g. 10 h × 2000 × 50 / 100 = 10000.
                A = szb.ORA * (szb.KeziOraber ?? szb.ORABER);
                C = szb.Szorzo;
                szb.Osszeg = A * C / 100;
            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.Napiosszeg5)
            {
                // m x n

                szb.Osszeg = szb.Mertek * LedolgozottNapokSzama(false);
            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.HaviOsszegNapTavolletArany6)
            {
                // The monthly amount is spread over the personal work and holiday days and paid
                // for worked plus paid-absence days, e.g. 22000 / 22 × (18 + 2) = 20000.
                A = szb.Mertek / (decimal)szDB.MunkaEsUnnepnapokSzamaSzemelyes;
                B = LedolgozottNapokSzama(false) + szDB.FizTavolletNapokSzama;
                szb.Osszeg = A * B;
            }
            else if (szb.SzamitasoMod == (string)Allando.BerpotlekSzamitasModja.LedolgozottoraOsszegSzorzo7)
            {
                // Manual worked hours take precedence over the computed count, and Mertek is then
                // paid per hour.
                A = szDB.KeziLedolgozottOrakSzama != null
                    ? (decimal)szDB.KeziLedolgozottOrakSzama
                    : (decimal)szDB.LedolgozottOrakSzama;
                B = A.Value;
                szb.Osszeg = szb.Mertek * B;
            }
            else
                log.DebugFormat("Nem értelmezhető bérpótlék számítási mód:{0}", szb.SzamitasoMod);


            // Rounding runs for every mode; for an unrecognised mode only a debug line is logged
            // and whatever Osszeg already held is rounded and returned.
            szb.Osszeg = szb.Osszeg.Kerekit();

            // A null amount, e.g. from a null Mertek, is reported as 0.
            return szb.Osszeg ?? 0;
        }

        /// <summary>
        /// Mod selects how alap is read: empty, null or "-" means a fixed amount, "%" a percentage
        /// of OsszesBer(), "!" a percentage of OsszesBer() plus sick-leave pay, sick-leave
        /// correction money and irregular income with severance excluded, and "*" an amount per
        /// worked day with a manual day count preferred. Any other Mod is logged and gives 0.
        /// Example: "%" with alap 5 and OsszesBer() 400000 gives 20000. OsszesBer() can adjust
        /// szDB.AlapBer as a side effect.
        /// </summary>
        public override decimal EgyebuttatasOsszegKiszamitasa(String Mod, decimal alap)
        {
            decimal ki = 0;
            if (Mod == null || Mod == "" || Mod == "-")
                ki = alap; // nem %sal vagy *sal jelölték a juttatást
            else if (Mod == "%")
                ki = alap / 100 * OsszesBer();
            else if (Mod == "!")
                // ellátásra viszonyított összeg
                ki = alap / 100 * (OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + NemRendszeresJovedelem(false, false, false, false, false));
            else if (Mod == "*")
                ki = alap * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama); // *
            else
                log.DebugFormat("hibás egyéb juttatás !% paraméter {0}", Mod);

            return ki;
        }

        public decimal TeljesitmenyBere()
        {
            decimal ki = 0;

            // A nonzero percentage means pay for the part above 100 percent of base pay; 110 with
            // base 300000 gives 30000, and values under 100 give a negative amount. Zero means the
            // percentage is unused and the stored TeljesitmenyBer is returned.
            if (szDB.TeljesitmenySzazalek != 0)
            {
                ki = (szDB.TeljesitmenySzazalek - 100) / 100 * (szDB.KeziAlapBer ?? szDB.AlapBer);
            }
            else
                ki = szDB.TeljesitmenyBer;

            return ki;
        }

        private decimal OsztondijasKevezmeny(decimal adoalap)
        {
            decimal ki = 0;

            // osztondíjas kedvezmény érvényesítésének összege
            // az a rész csökkenti a jogosultnak az adóalapját
            if (!szDB.OsztonDijas)
                return ki;

            // Allando.MinimalBer(1) is scaled by the calendar-day proportion of the month, e.g.
            // 200000 × 0.5 = 100000, then capped at the tax base and rounded.
            ki = Allando.MinimalBer(1) * NaptariNapAranyHonap();

            // az ki nem nagyobb mint a teljes adóalap
            ki = Math.Min(adoalap, ki).Kerekit();
            return ki;
        }

        protected override decimal OsszesBer()
        {
            decimal ki = 0;
            // Sum of base pay (manual preferred), paid absence pay, performance pay and wage
            // supplements.
            ki = (szDB.KeziAlapBer ?? szDB.AlapBer) + szDB.FizTavolletBere + szDB.TeljesitmenyBer + szDB.BerpotlekokBere;


            // When the sum misses HaviBer by exactly 1 and no manual base exists, HaviBer is used
            // and AlapBer is rewritten so the parts add up to it. Example: HaviBer 300000 with a
            // sum of 299999 raises AlapBer by 1. Other differences, such as 0.5 or 2, are left as
            // they are.
            var elterSzam = Math.Abs(szDB.HaviBer - ki);
            if (elterSzam == 1 && szDB.KeziAlapBer == null)
            {
                ki = szDB.HaviBer;
                szDB.AlapBer = ki - szDB.FizTavolletBere - szDB.TeljesitmenyBer - szDB.BerpotlekokBere;
            }

            return ki;
        }
        protected decimal NemRendszeresJovedelem(
            bool VegkielegitestBeleszamol = true,
            bool CsakNyugJarulekKoteles = false,
            bool CsakJutalomJellegu = false,
            bool CsakAnyak4GyermekErvenyesitheto = false,
            bool CsakTbJarulekKoteles = false
            )
        {

            // A contribution-only filter that does not fit the active rule set (RegiTbJSzerint)
            // gives 0 without reading any items.
            if ((CsakNyugJarulekKoteles && !RegiTbJSzerint)
                || (CsakTbJarulekKoteles && RegiTbJSzerint)
                )
                return 0;

            // Each flag narrows the set only when it is set: severance counts only when
            // VegkielegitestBeleszamol is true, the reward-like filter keeps the four listed
            // characters, and the Anyak4 filter drops items marked not applicable. Each item's
            // manual amount wins over OSSZEG, and an empty set sums to 0.
            return szDB.SZNEMREND.Where(n => n.NEMRJELL != (string)Allando.NemRendszJelleg.Vegkielegites6 || VegkielegitestBeleszamol)
                                 .Where(n => n.NyugdijJarulekKoteles == true || CsakNyugJarulekKoteles == false)
                                 .Where(n => n.TbJarulekKoteles == true || CsakTbJarulekKoteles == false)
                                 .Where(n => n.NEMRJELL == (string)Allando.NemRendszJelleg.Jutalom1
                                       || n.NEMRJELL == (string)Allando.NemRendszJelleg.EvvegiReszesedes2
                                       || n.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5
                                       || n.NEMRJELL == (string)Allando.NemRendszJelleg.Vegkielegites6
                                       || CsakJutalomJellegu == false)
                                 .Where(n => n.Anyak4GyermekNEMErvenyesitheto == false || CsakAnyak4GyermekErvenyesitheto == false)
                                 .Sum(n => n.KeziOsszeg ?? n.OSSZEG);

        }

        // ez mindenkire vonatkùzik a turnus alapján
        // itt az aktuális számfejtéskbe teszem be
        public bool KerethoVegeVagyKilep()
        {
            // True only for a differing working-time arrangement with a positive frame length,
            // when the run starts on or after the frame start; the frame start defaults to the
            // first day of the year.
            if (szDB.ELTEROMUNK == true)
            {
                if (szDB.KERETHO > 0)
                {
                    var keretEleje = szDB.MunkKeretKezdete ?? Allando.EvElsoNapja;
                    if (szamfejtesKezdet >= keretEleje)
                    {
                        // The frame ends when the 1-based month position of the run within the
                        // frame is a multiple of KERETHO. For example, a January start with
                        // KERETHO 3 gives true in the month where MonthDifference returns 2. It is
                        // also true when MostUtolsoMunkakap() is true.
                        if (((Segedeszkoz.MonthDifference(szamfejtesKezdet, keretEleje) + 1) % szDB.KERETHO == 0)
                             || MostUtolsoMunkakap())
                            return true;

                    }
                }
            }
            return false;

        }
        /// <summary>
        /// Visszaadja az aktuális munkaidőkeret kezdetét
        /// </summary>
        /// <returns></returns>
        public static DateTime? MunkaidokeretKezdete(SZAMFEJT sz)
        {
            // Returns null unless a differing working-time arrangement with a positive frame
            // length applies.
            if (sz.ELTEROMUNK == true)
            {
                if (sz.KERETHO > 0)
                {
                    var keretEleje = sz.MunkKeretKezdete ?? Allando.EvElsoNapja;

                    // Steps the frame start forward by whole frames until the run start falls
                    // inside one. Example: a January start with KERETHO 4 and a September run
                    // moves to May, then to September, where the position is 1.
                    while (((Segedeszkoz.MonthDifference(sz.SzamfejtesKezdet, keretEleje) + 1) > sz.KERETHO))
                    {
                        keretEleje = keretEleje.AddMonths(Convert.ToInt32((int)sz.KERETHO));
                    }
                    return keretEleje;
                }
            }
            return null;
        }

        /// <summary>
        /// Számfejtett túlóra bérpótlékok óráinak száma
        /// </summary>
        /// <returns></returns>
        public static decimal BerpotlekTulorakSzama(SZAMFEJT sz)
        {
            // Adds the hours of every overtime-type supplement across the runs returned for this
            // relationship and period with month argument 1; a null sum becomes 0.
            var SZBP = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, 1, sz.IDOSZAK)
                                                        .SelectMany(szb => szb.SZBERPOT)
                                                        .Where(p => p.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1)
                                                        .Sum(p => (decimal?)p.ORA) ?? 0;

            return SZBP;
        }

        /// <summary>
        /// Returns counted hours minus possible working hours, so a positive result is overtime;
        /// the components are reported through the out parameters.
        /// </summary>
        public static decimal TulorakSzama(DateTime kezdet, DateTime vege, out decimal lehetesegesMunkorak,
            out decimal ledolgozottMunkorak, out decimal marSzamfejtettTulorak, 
            bool kellSzamfejtettTulora, SZAMFEJT sz)
        {
            var ido = sz.IDOSZAK;
            // The period may not start before the entry date.
            kezdet = Segedeszkoz.Kesobbi(kezdet, sz.Belepes);
            // The database is saved first, because the queries below read the payroll runs back
            // from it.
            Adatbazis.DB.SaveDB(true, true, false);

            lehetesegesMunkorak = 0;
            foreach (var mh in Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, kezdet, vege))
            {
                // For each merged working-time segment, company-calendar workdays are multiplied
                // by Ertek / 5, e.g. 20 days with Ertek 40 give 160 hours.
                lehetesegesMunkorak = lehetesegesMunkorak + Szamfejtes.MunkanapokSzamaCegesNaptarbol(mh.Kezdet, mh.Veg, false) * (mh.Ertek / 5);
            }

            decimal levontTavOraK = 0;
            // When the start lies in a year before the payroll year, worked and paid-absence hours
            // are taken from the absence data from that month on, and the start is moved to the
            // first day of the year so the run query covers this year only.
            if (kezdet.Year < Globalis.SzamfejtesiEvInt)
            {
                DateTime szamfejtesElotti = new DateTime(kezdet.Year, kezdet.Month, 1);
                levontTavOraK = ((decimal?)sz.JOGVISZONY.TavolletAdatok.Where(t => t.Idoszak >= szamfejtesElotti)
                                                               .Sum(t => t.LedolgozottOra + t.FizetettTavolletOra.GetValueOrDefault())) ?? 0;
                kezdet = Allando.EvElsoNapja; // inkább minden számfejtés elötti rekordot elolvasunk mint menetrendszerűt!
            }

            // Per run: worked hours (manual preferred) plus paid-absence hours, minus paid holiday
            // and paid incapacity hours, plus unpaid absence on personal workdays, minus holiday
            // hours in the exemption period for hourly pay.
            ledolgozottMunkorak = (decimal)Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, ido).ToList()
                                                      .Sum(k => (k.KeziLedolgozottOrakSzama != null ? (decimal)k.KeziLedolgozottOrakSzama :
                                                                                   (decimal)k.LedolgozottOrakSzama) + k.FizetettTavolletOrakSzama
                                                                                   - k.FizUnnOra - k.FizKereseptelenTavolOra
                                                                                   + k.NemFizTavOrakAmiMunkanapSzemelyesNaptarban // beszámít
                                                                                   - k.FelmentesiIdoreEsoUnnepnapOrakOraberesnek);
            // Hours already settled as overtime are only reported here and are not subtracted from
            // the result.
            if (kellSzamfejtettTulora)
                marSzamfejtettTulorak = (decimal?)Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, ido)
                                                          .SelectMany(szb => szb.SZBERPOT)
                                                          .Where(p => p.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1)
                                                          .Sum(p => p.ORA) ?? 0;
            else
                marSzamfejtettTulorak = 0;


            // ebbe beleveszi a táppós hónapba nem beszámláló távollétek óráit...az SZTAVOL-t meg a SZAMFEJT-EM visszadolgozott óráját is
            ledolgozottMunkorak += levontTavOraK;

            // Example: 170 counted hours against 160 possible hours gives 10 overtime hours.
            return ledolgozottMunkorak - lehetesegesMunkorak;


        }
        /// <summary>
        /// hallgatói munkaszerződés adómentes havi összege
        /// </summary>
        /// <returns></returns>
        private decimal HallgatoiMunkSzerzAdomentesOsszegSZJA(decimal adoalap)
        {
            decimal ki = 0;

            // Without a student contract nothing is exempt; otherwise the exemption equals the tax
            // base capped at the minimum wage for the month.
            if (!szDB.HallgatoiMunkaszerzodes)
                return ki;

            if (adoalap <= Allando.MinimalBer(this.honap))
                ki = adoalap;
            else
                ki = Allando.MinimalBer(this.honap);

            return ki;
        }


        /// <summary>
        /// szakképzési szerződés adómentes havi összege
        /// </summary>
        /// <returns></returns>
        private decimal SzakkepzesiSzerzAdomentesOsszegSZJA(decimal adoalap)
        {
            decimal ki = 0;

            // Without a vocational contract nothing is exempt.
            if (!szDB.SzakkepzesiSzerzodes)
                return ki;

            if (szDB.SzakkepzesiSzerzodesMtSzerint.GetValueOrDefault())
            {
                // The stored wage is recalculated unless it is flagged as manual, and the tax base
                // is then capped at it.
                if (szDB.SzakkepzesiSzerzodesMtSzerintBereKezi != true)
                    szDB.SzakkepzesiSzerzodesMtSzerintBere = SzakkepzesiSzerMtSzerintBere().Kerekit();
                adoalap = Math.Min(adoalap, szDB.SzakkepzesiSzerzodesMtSzerintBere.GetValueOrDefault());
            }


            // A non-dual contract is never exempt; otherwise the exemption is the tax base capped
            // at the fixed exempt wage.
            if (szDB.SzakkepzesiSzerzodesNemDualis.GetValueOrDefault())
                ki = 0;
            else
            {
                if (adoalap <= Allando.SzakkepzesiSzerzodesAdomentesMunkaber)
                    ki = adoalap;
                else
                    ki = Allando.SzakkepzesiSzerzodesAdomentesMunkaber;
            }
            return ki;
        }

        private decimal SzakkepzesiSzerMtSzerintBere()
        {
            decimal napokSzama = Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt, (int)this.honap);
            // Proportion of the calendar days not absent, e.g. 30 days with 6 absent give 0.8 of
            // the relationship's wage.
            decimal mtSzerArany = (napokSzama - OsszesTavolletNapokSzama()) / napokSzama;
            return szDB.JOGVISZONY.SzakkepzesiSzerzodesMtSzerintBere.GetValueOrDefault() * mtSzerArany;
        }

        /// <summary>
        /// szakmunkás tanuló adómentes összege
        /// </summary>
        /// <returns></returns>
        private decimal SzakmunkasTanuloAdomentesOsszeg(decimal Jovedelem)
        {
            decimal ki = 0;

            if (!SzakmunkasTanulo())
                return ki;

            // Social insurance benefits are removed first, and the final cap uses this reduced
            // income.
            Jovedelem -= TBEllatasokSZJAAlap();

            // In this payment mode all remaining income is exempt.
            if (szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)
            {
                ki = Jovedelem;
            }
            else
            {
                // The base amount is 15 percent of the month's minimum wage.
                ki = Allando.MinimalBer(honap) * 15 / 100;
                if (szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                {
                    // Writes Mentes_13_1 into the record as the training period, then pays 1.3 / 4
                    // per started week. Example: 30000 × 1.3 / 4 = 9750, and 5 weeks give 48750.
                    szDB.SzakmunkasTanuloKepzseiIdeje = (string)Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
                    ki = ki * 1.3M / 4 * Segedeszkoz.MegkezdettHetekSzamaHonapban(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
                }
                else
                {
                    // The multiplier follows the training period, from 1.3 down to 0.7; an
                    // unmatched code leaves the amount at the 1.0 level.
                    if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_13_1)
                    {
                        ki *= 1.3M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_12_2)
                    {
                        ki *= 1.2M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_11_3)
                    {
                        ki *= 1.1M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_10_4)
                    {
                        ki *= 1.0M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_09_5)
                    {
                        ki *= 0.9M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_08_6)
                    {
                        ki *= 0.8M;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == (string)Allando.SzakmunkasTanKikepIdeje.Mentes_07_7)
                    {
                        ki *= 0.7M;
                    }

                    // A partial month is prorated by worked, unpaid and paid absence days over the
                    // personal workdays when a custom calendar is used, otherwise over the company
                    // workdays.
                    if (!TeljesHonap())
                    {
                        if (EgyediNaptarHasznalata())
                            ki = ki * (LedolgozottNapokSzama(false) + szDB.NemFizTavolletNapokSzama + szDB.FizTavolletNapokSzama) / szDB.MunkanapokSzamaSzemelyes;
                        else
                            ki = ki * (LedolgozottNapokSzama(false) + szDB.NemFizTavolletNapokSzama + szDB.FizTavolletNapokSzama) / szDB.MunkanapokSzamaCeges;
                    }
                }
            }
            // The exemption never exceeds the reduced income.
            if (ki > Jovedelem)
                ki = Jovedelem;
            return ki;

        }

        /// <summary>
        /// van-e EKHO szerint adózó rész
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static bool VanEKHOSzerintAdozoResz(SZAMFEJT sz)
        {
            // Because && binds tighter than ||, any nonzero EKHO income on the other benefits
            // counts even when EKHOSzerintAdozik is false.
            if (sz.EKHOSzerintAdozik && sz.EKHOsJovedelem != 0 || sz.SZEJUT.Sum(s => s.EKHOsJovedelem) != 0)
                return true;
            return false;

        }


        private decimal SzochjMunkaltatoSzakmunkasTanuloAlap(decimal SZJAAlap)
        {
            decimal ki = 0;

            // The base is the SZJA base only for an apprentice in the not-insured mode who is not
            // taxed under KIVA; in all other cases it is 0.
            if (!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                return ki;


            if (this.KIVASzerintAdozik())
                return ki;
            
            ki = SZJAAlap;

            return ki;

        }
        private decimal SzochjMunkaltatoSzakmunkasTanulo(decimal SZJAAlap)
        {
            decimal ki = 0;

            if (!SzakmunkasTanulo())
                return ki;

            // Applies the month's apprentice percentage to the given base; non-apprentices get 0.
            ki = SZJAAlap * SzochjMunkaltatoSzakmunkasTanuloSzazalek(honap) / 100;
            return ki;
        }
        /// <summary>
        /// személyes KIVA a kedvezmények levonásával
        /// </summary>
        /// <returns></returns>
        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap, decimal TbJarulekAlap)
        {
            // The base calculation receives the social-insurance base reduced by the part borne by
            // the company, and its result is rounded.
            decimal? ki = base.KIVASzemelyes(out Alap, out Kedvezmeny, NyugdijJarulekAlap, TermEgbiztAlap, TbJarulekAlap - szDB.CegetTerheloTbJarulekAlap).KerekitNull();

            // When there is no social contribution or the employee is a pensioner, the KIVA and
            // both out values are 0.
            if (szDB.NincsSzochoEsEgyeniJarulek == true || NyugdijasAlkalmazott)
            {
                Alap = 0;
                Kedvezmeny = 0;
                ki = 0;
                return 0;
            }

            // A null base result is passed on unchanged.
            if (ki is null)
                return ki;

            // számfejtett rendkívüli juttatások (NEMREND)
            var NemRend = szDB.SZNEMREND.Where(n => n.NEMRJELL != (string)Allando.NemRendszJelleg.Vegkielegites6)
                                        .Sum(n => n.KeziOsszeg ?? n.OSSZEG);

            // számfejtett egyéb juttatások (EJUT)
            var EJUT = szDB.SZEJUT.Where(n => n.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                                  .Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

            // The income that allowances can apply to is total wage plus irregular income without
            // severance plus benefits using the Osszevon1 mode, with a manual tax base preferred.
            var JovedelemAlap = OsszesBer() + NemRend + EJUT;

            // Capped at the KIVA base (null counts as 0) and then clamped at 0.
            JovedelemAlap = Math.Min(JovedelemAlap, Alap ?? 0);

            // negatív esetén 0-t adunk vissza
            JovedelemAlap = JovedelemAlap.HaNegativLegyenNulla();

            // Apprentices get none of these allowances.
            if (!SzakmunkasTanulo())
            {
                int KIVA_DB_FELTETLENUL_KIZARD_KEDV = 0;

                #region Magyer Munkaerő-piacra vissszatérők feltételesen kizáró kedvezmények
                // Each helper may add to Kedvezmeny through ref and returns true when it applied;
                // the counter records how many applied.
                if (KIVA_MunkaeroPiacraKedv(ref Kedvezmeny, JovedelemAlap) == true)
                    KIVA_DB_FELTETLENUL_KIZARD_KEDV++;

                if (KIVA_MunkaeroPiacra3GyerKedv(ref Kedvezmeny, JovedelemAlap) == true)
                    KIVA_DB_FELTETLENUL_KIZARD_KEDV++;

                if (KIVA_KutatokUtaniKedv(ref Kedvezmeny, JovedelemAlap) == true)
                    KIVA_DB_FELTETLENUL_KIZARD_KEDV++;

                if (KIVA_DoktorjeloltekUtaniKedv(ref Kedvezmeny, JovedelemAlap) == true)
                    KIVA_DB_FELTETLENUL_KIZARD_KEDV++;

                // The changed working capacity allowance is measured on the income plus
                // TbJarulekAlapFelszDij.
                if  (KIVA_MegvaltozottMunkakepesseg(ref Kedvezmeny, JovedelemAlap + szDB.TbJarulekAlapFelszDij) == true)
                        KIVA_DB_FELTETLENUL_KIZARD_KEDV++;

                // The unskilled-work allowance is tried only when none of the previous five
                // applied and the FEOR9 age-based ban is off.
                if (KIVA_DB_FELTETLENUL_KIZARD_KEDV < 1 && !szDB.FEOR9VEletkoerAlapjanTiltas)
                {
                    if (KIVA_SzakkepzetsegetNemIgenyloEsMg(ref Kedvezmeny, JovedelemAlap) == true)
                        KIVA_DB_FELTETLENUL_KIZARD_KEDV++;
                }
                #endregion

                // More than one applied allowance is only logged; Kedvezmeny keeps the sum of all
                // of them.
                if (KIVA_DB_FELTETLENUL_KIZARD_KEDV > 1)
                {
                    log.Error("Egymást kizáró KIVA kedvezmények igénybevétele!");
                }
            }
            // No floor is applied to the difference here.
            return ki - Kedvezmeny.GetValueOrDefault();
        }
    }

}
