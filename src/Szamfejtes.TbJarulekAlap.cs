/*
 * Works out the social-security contribution base for a payroll run (the TB base) and the inputs
 * it depends on. TbJarulekAlap sums the wage components, can replace the sum with a foreign-work
 * base, raises it to a minimum and zeroes it for exempt statuses. KulfoldiMunkaEsetenJarulekAlap
 * calls TbJarulekAlap with the foreign override off, then combines the domestic result with a
 * prorated foreign-period amount. MunkanapokSzamaCegesNaptarbol counts working days, using the
 * company calendar for the current year and weekday rules with holiday lists for other years. The
 * discount helpers write their results onto szDB.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        public static bool TBJ56ASzerint()
        {
            // Any non-null type string counts as set. The result is used in TbJarulekAlap to zero
            // the base.
            if (Adatbazis.DB.vallalat == null) //visszavonasol hivodott meg param nelkul, nincs akkor cegfajta
                return false;
            return Adatbazis.DB.vallalat.TBj56ATipus != "";
        }

        public static SZAMFEJT MegkeresElodSzamfjetes(SZAMFEJT sz)
        {
            // Only self-check runs have a predecessor. First the stored reference ONELLSZAMF is
            // tried.
            if (!sz.ONELL) return null;
            var elod = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(e => e.SZAMFAZON == sz.ONELLSZAMF);
            if (elod != null) return elod;
            // Fallback: a non-current run with the same JOGAZON, HOKOZI, period bounds and payout
            // amount. If several match, the highest SZAMFAZON wins.
            elod = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(e => e.JOGAZON == sz.JOGAZON && e.HOKOZI == sz.HOKOZI && e.IDOSZAK == sz.IDOSZAK && e.SzamfejtesKezdet == sz.SzamfejtesKezdet && e.SzamfejtesVeg == sz.SzamfejtesVeg
                                                      && e.KifizetedoOsszeg == sz.KifizetedoOsszeg
                                                      && e.AKTUALIS == false)
                                  .OrderByDescending(e => e.SZAMFAZON).FirstOrDefault();
            if (elod != null)
            {
                log.Debug("Specialis onellenorzes kereses volt" + sz.SZAMFAZON + "/" + elod.SZAMFAZON);
                return elod;
            }
            return null;
        }
        public static decimal BiztositasSzunetelNapokSzama(SZAMFEJT sz)
        {
            // Absence days for the listed codes. A manual day count overrides the computed one.
            // The nullable Sum makes an empty list give 0.
            decimal Napok = sz.SZTAVOL.Where(t => t.TAVOKAZ == 6 || t.TAVOKAZ == 5 || t.TAVOKAZ == 9 || t.TAVOKAZ == 11 || t.TAVOKAZ == 40 || t.TAVOKAZ == 43).Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
            return Napok;
        }
        public static decimal KiesoNapokSzama(SZAMFEJT sz)
        {
            // Same summing rule as BiztositasSzunetelNapokSzama, over a different set of absence
            // codes.
            decimal Napok = sz.SZTAVOL.Where(t => t.TAVOKAZ == 1 || t.TAVOKAZ == 2 || t.TAVOKAZ == 3 || t.TAVOKAZ == 4 || t.TAVOKAZ == 7 ||
            t.TAVOKAZ == 8 || t.TAVOKAZ == 13 || t.TAVOKAZ == 14 || t.TAVOKAZ == 15 || t.TAVOKAZ == 41 || t.TAVOKAZ == 42 || t.TAVOKAZ == 46 || t.TAVOKAZ == 10 || t.TAVOKAZ == 47 || t.TAVOKAZ == 48).Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
            return Napok;
        }

        public static bool AranyosSzolgalatiIdotKellSzamolni(SZAMFEJT sz)
        {
            // The two branches differ only in which base is compared. A base at or above the
            // period's minimum wage never needs proration. Below it, proration is needed only if
            // the merged work-time segments contain a ReszR type.
            if (RegiTbJSzerintS(sz))
            {
                if (sz.NyugdijJarulekAlap >= Allando.MinimalBer(sz.IDOSZAK)) return false;
                if (Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Any(m => m.Kod == Allando.MunkaidoTipus.ReszR))
                    return true;
            }
            else
            {
                if (sz.TbJarulekAlap >= Allando.MinimalBer(sz.IDOSZAK)) return false;
                if (Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Any(m => m.Kod == Allando.MunkaidoTipus.ReszR))
                    return true;
            }
            return false;
        }

        public bool VanTavolletAtfedes()
        {
            // Returns true as soon as any absence starts or ends outside the run's day range, or
            // overlaps another absence. A null bound makes the lifted comparisons false, so that
            // check passes.
            List<SZTAVOL> TavolletListak = szDB.SZTAVOL.OrderBy(t => t.TOL).ToList();
            foreach (SZTAVOL t1 in TavolletListak)
            {
                if ((int?)t1.TOL < szamfejtesKezdet.Day)
                    return true;
                if ((int?)t1.TOL > szamfejtesVeg.Day)
                    return true;
                if ((int?)t1.IG < szamfejtesKezdet.Day)
                    return true;
                if ((int?)t1.IG > szamfejtesVeg.Day)
                    return true;
                foreach (var t2 in TavolletListak)
                {
                    // Reference inequality skips comparing an absence with itself. Each pair is
                    // tested in both orders.
                    if (t1 != t2)
                        if (Segedeszkoz.VanAtfedesaNapokKozott((int?)t1.TOL, (int?)t1.IG, (int?)t2.TOL, (int?)t2.IG))
                            return true;
                }
            }
            return false;
        }
        protected bool SzocHoKedv_MegvaltozottMunkakepesseg(ref decimal Kedvezmeny, decimal SzocHoAdoAlap)
        {
            if (!szDB.MegvaltozottMunkakepesseg) return false;
            // Leaves Kedvezmeny untouched and returns false unless the flag is set and the
            // validity window overlaps the run period.
            if (szDB.MegvaltozottMunkakepessegDatumig != null && szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesKezdet) return false;
            if (szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesVeg) return false;
            decimal Maximalis = Allando.SzocHoKedv_MegvaltozottMunkakepKedvMaximum;
            // Example with a percentage of 10: a tax base of 300000 and a cap of 200000 give
            // 20000. The ref value stays unrounded, while the stored copy is rounded.
            Kedvezmeny = Math.Min(Maximalis, SzocHoAdoAlap) * Allando.SzocHoKedv_MegvaltozottMunkakepKedvSzazalek(honap) / 100;
            szDB.MegvaltozottMunkakepessegKedvOsszeg = Kedvezmeny.Kerekit();
            szDB.SzochoKedv000SzazAlap = Math.Min(Maximalis, SzocHoAdoAlap).Kerekit();

            // The stored window is clamped to the run. A null start fails the comparison and
            // yields SzamfejtesKezdet. A null end becomes MaxValue and yields SzamfejtesVeg.
            szDB.SzochoKedvDatumtol = szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesKezdet ? szDB.MegvaltozottMunkakepessegDatumtol ?? DateTime.MinValue : SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = ((szDB.MegvaltozottMunkakepessegDatumig ?? DateTime.MaxValue) < SzamfejtesVeg) ? (szDB.MegvaltozottMunkakepessegDatumig ?? DateTime.MinValue) : SzamfejtesVeg;
            return true;
        }

        protected bool KIVA_MegvaltozottMunkakepesseg(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MegvaltozottMunkakepesseg) return false;
            if (szDB.MegvaltozottMunkakepessegDatumig != null && szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesKezdet) return false;
            if (szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesVeg) return false;
            decimal Maximalis = Allando.KIVAKedv_MegvaltozottMunkakepKedvMaximum;
            // Fixed 10% of the smaller of gross base and cap. It is rounded before being returned
            // through ref and stored.
            Kedvezmeny = Math.Min(BruttoAlap, Maximalis) * 10 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KIVAMegvaltozottMunkakepessegKedvOsszeg = Kedvezmeny;
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, Maximalis).Kerekit();
            return true;
        }

        protected void LevonasSzetosztas()
        {
            // Each deduction recomputes its own split first. Only then is everything persisted in
            // one save.
            foreach (var szl in szDB.SZLEVON)
                szl.SzetosztasSzamitas();
            Adatbazis.DB.SaveDB(true);
        }
        protected virtual decimal TbJarulekAlap(decimal minimumAlap = 0, bool hasznalKulfoldiJarulekalapot = true)
        {
            // EKHO income is taken out here and added back in the minimum check below.
            decimal Alap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaTbJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles + szDB.TbJarulekAlapFelszDij - szDB.EKHOsJovedelem;
            // With the override on, a manual foreign base beats the computed one. The domestic sum
            // is kept in KulfoldonDolgozikEredetiJarulekAlap.
            if (hasznalKulfoldiJarulekalapot && szDB.KulfoldonDolgozik && (szDB.KeziKulfoldonDolgozikJarulekAlap ?? szDB.KulfoldonDolgozikJarulekAlap) != null)
            {
                szDB.KulfoldonDolgozikEredetiJarulekAlap = Alap;
                Alap = (szDB.KeziKulfoldonDolgozikJarulekAlap ?? szDB.KulfoldonDolgozikJarulekAlap).Value;
            }
            // Example: minimum 200000, base 150000, EKHO 20000. The employer carries 30000 and the
            // base becomes 180000. Neither value goes below zero.
            if (minimumAlap > Alap + szDB.EKHOsJovedelem)
            {
                szDB.CegetTerheloTbJarulekAlap = (minimumAlap - Alap - szDB.EKHOsJovedelem).HaNegativLegyenNulla();
                Alap = (minimumAlap - szDB.EKHOsJovedelem).HaNegativLegyenNulla();
            }
            else
            {
                szDB.CegetTerheloTbJarulekAlap = 0;
            }
            if (Nyugdijas()) Alap = 0;
            if (szDB.IskolaszovetkezetiTag) Alap = 0;
            if (szDB.HallgatoiMunkaszerzodes) Alap = 0;
            if (szDB.EgyhaziSzemely) Alap = 0;
            if (szDB.FejlesztoFoglalkoztatas == true) Alap = 0;
            if (szDB.NyugdijasSzovetkezetTag == true) Alap = 0;
            if (TBJ56ASzerint()) Alap = 0;
            if (KulfoldiSZOCHOMentes()) Alap = 0;
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott) Alap = 0;
            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) Alap = 0;
            // Once any exemption zeroes the base, the employer-borne part is cleared too.
            if (Alap == 0) szDB.CegetTerheloTbJarulekAlap = 0;
            return Alap;
        }
        /// <summary>
        /// Example: 100000 gives 18500. The result is not rounded here.
        /// </summary>
        protected virtual decimal TbJarulek(decimal JarulekAlap)
        {
            //A Tbj mértéke 18,5 %, tehát:
            return JarulekAlap * 18.5M / 100;
        }
        public static int MunkanapokSzamaCegesNaptarbol(DateTime tol, DateTime ig, bool UnnepnapIsKell = false)
        {
            // Returns 0 outside three years either side of the current year, or for a reversed
            // range.
            if (tol > Allando.EvUtolsoNapja.AddYears(3) || tol < Allando.EvElsoNapja.AddYears(-3) || ig > Allando.EvUtolsoNapja.AddYears(3) || ig < Allando.EvElsoNapja.AddYears(-3)) return 0;
            if (tol > ig) return 0;
            int Ossz = 0;
            DateTime elozoEvekVege = ig;
            // Earlier years run up to ig, but no further than the previous year's last day. Their
            // days count when they are not listed holidays and are either a weekday or a listed
            // extra working day.
            if (elozoEvekVege >= Allando.EvElsoNapja) elozoEvekVege = Allando.EvUtolsoNapja.AddYears(-1);
            if (tol < Allando.EvElsoNapja)
            {
                for (DateTime t = tol; t <= elozoEvekVege; t = t.AddDays(1))
                    if (!Allando.ElozoEvekUnnepNap.Contains(t))
                        if (Allando.ElozoEvekExtraMunkaNap.Contains(t) || (t.DayOfWeek != DayOfWeek.Saturday && t.DayOfWeek != DayOfWeek.Sunday)) Ossz++;
            }
            string NaptarString = "";
            // The company calendar for months 1 to 12 is joined and its null characters are
            // stripped. The code then reads one character per day of year, where 'M' counts and
            // 'U' counts only with UnnepnapIsKell. Indexing needs at least as many characters as
            // the year's last day number.
            for (int h = 1; h <= 12; h++) NaptarString += NaptarForm.NaptarStringbe(Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == h));
            NaptarString = NaptarString.Replace("\0", "");
            if (tol <= Allando.EvUtolsoNapja && ig >= Allando.EvElsoNapja)
            {
                DateTime utolsovege = ig; if (utolsovege > Allando.EvUtolsoNapja) utolsovege = Allando.EvUtolsoNapja;
                DateTime elsoeleje = tol; if (elsoeleje < Allando.EvElsoNapja) elsoeleje = Allando.EvElsoNapja;
                for (int i = elsoeleje.DayOfYear; i <= utolsovege.DayOfYear; i++)
                {
                    if (NaptarString[i - 1].ToString() == "M") Ossz++;
                    if (UnnepnapIsKell) { if (NaptarString[i - 1].ToString() == "U") Ossz++; }
                }
            }
            DateTime elsoeleje2 = tol;
            // Later years start at next January 1 and use their own holiday and extra-day lists.
            // Example: Dec 30 of last year to Jan 3 counts Dec 30–31 by weekday, then calendar
            // days 1–3.
            if (elsoeleje2 <= Allando.EvUtolsoNapja) elsoeleje2 = Allando.EvElsoNapja.AddYears(1);
            if (ig > Allando.EvUtolsoNapja)
            {
                for (DateTime t = elsoeleje2; t <= ig; t = t.AddDays(1))
                    if (!Allando.KovetkezoEvekUnnepNap.Contains(t))
                        if (Allando.KovetkezoEvekExtraMunkaNap.Contains(t) || (t.DayOfWeek != DayOfWeek.Saturday && t.DayOfWeek != DayOfWeek.Sunday)) Ossz++;
            }
            return Ossz;
        }
        protected decimal? KulfoldiMunkaEsetenJarulekAlap()
        {
            decimal? JarulekAlap = null;
            if (szDB.KulfoldonDolgozik && Segedeszkoz.VanAtfedesazIdoszakokKozott(szamfejtesKezdet, SzamfejtesVeg, szDB.KulfoldonDolgozikKezdet, szDB.KulfoldonDolgozikVeg))
            {
                // Calling with the override off gives the domestic base. The call also rewrites
                // CegetTerheloTbJarulekAlap.
                var JarulekosElozmenyIdo = TbJarulekAlap(0, false);
                decimal JarulekosElozmenyIdo_kerekitett = JarulekosElozmenyIdo.Kerekit();
                int napokszamacegesnaptarbol = MunkanapokSzamaCegesNaptarbol(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
                // The fixed amount is scaled by weekly hours over 40, so 20 hours gives half.
                decimal minimalerteknapi = (656785 * szDB.HETIMIDO / 40).Kerekit();
                decimal maradvany = 0;

                // The abroad interval is clamped into the run period. A missing start or end
                // defaults to the run's own bound.
                DateTime KulfoldonDolgozikKezdetBelegesitett = Segedeszkoz.Kesobbi(szDB.KulfoldonDolgozikKezdet ?? szDB.SzamfejtesKezdet, szDB.SzamfejtesKezdet);
                DateTime KulfoldonDolgozikVegBelegesitett = Segedeszkoz.Korabbi(szDB.KulfoldonDolgozikVeg ?? szDB.SzamfejtesVeg, szDB.SzamfejtesVeg);
                if (napokszamacegesnaptarbol > 0)
                {
                    // These are the working days outside the abroad interval. If abroad starts on
                    // the run's first day, the first range is reversed and yields 0.
                    int honapban_dolgozott_napok = MunkanapokSzamaCegesNaptarbol(szDB.SzamfejtesKezdet, KulfoldonDolgozikKezdetBelegesitett.AddDays(-1));
                    honapban_dolgozott_napok += MunkanapokSzamaCegesNaptarbol(KulfoldonDolgozikVegBelegesitett.AddDays(1), szDB.SzamfejtesVeg);
                    // Example: 5 of 20 working days outside the interval leave 25% of the base
                    // wage.
                    maradvany = ((szDB.KeziAlapBer ?? szDB.AlapBer) * (honapban_dolgozott_napok / (decimal)napokszamacegesnaptarbol)).HaNegativLegyenNulla().Kerekit();
                }
                // The scaled amount is prorated by calendar days abroad over the calendar days of
                // the month.
                szDB.KulfoldiIdoszakJarulekAlap = (minimalerteknapi * Segedeszkoz.NaptariNapokSzama(KulfoldonDolgozikKezdetBelegesitett, KulfoldonDolgozikVegBelegesitett) / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt, (int)szDB.IDOSZAK)).Kerekit();
                // The result is never lower than the rounded domestic base.
                JarulekAlap = Math.Max(szDB.KulfoldiIdoszakJarulekAlap.GetValueOrDefault() + maradvany, JarulekosElozmenyIdo_kerekitett);
            }
            else
            {
                // With no overlap, stale foreign values are cleared and null is returned.
                szDB.KeziKulfoldonDolgozikJarulekAlap = null;
                szDB.KulfoldonDolgozikEredetiJarulekAlap = null;
                szDB.KulfoldiIdoszakJarulekAlap = null;
            }
            return JarulekAlap;
        }
    }
}
