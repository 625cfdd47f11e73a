/*
 * Computes the SzocHo levy for one employee payroll record (szDB) and picks the discount that
 * reduces it. The override first decides whether the record owes the levy at all. It then takes
 * the base class's figures and derives a gross base by removing sick-leave, correction and
 * severance amounts. Next it raises the taxable base to a minimum and recomputes the amount as
 * base times the month's percentage. Each discount helper tests its own flags and date window,
 * writes its amount and capped base back onto szDB, and reports whether it applied; the caller
 * counts them, keeps the last value and caps it at the amount.
 */
using ClassExtensions;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using static Ber.Allando;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Logger used here only to report a record that qualifies for more than one discount.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private enum TDijTipus
        {
            Haviber_NEMEgyediNaptar1 = 1,
            Oraber_NEMEgyediNaptar2 = 2,
            Haviber_EgyediNaptar3 = 3,
            Oraber_EgyediNaptar4 = 4,
            Haviber_NMunkKeret5 = 5,
            Oraber_NMunkKeret6 = 6,
        }

        /// <summary>
        /// Returns the levy after the discount. The out values carry the taxable base, the gross
        /// base that discounts are measured on, the discount granted, and the base before any raise
        /// to the minimum, which stays zero unless the base method, the minimum branch or the
        /// foreign-work branch sets it.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul)
        {
            SzocHoAdoAlapMinJarNelkul = 0;

            // The levy is computed only when all of these hold: the record is not an apprentice in
            // the NemBiztositott3 mode, is not a school-cooperative member and is not taxed under
            // KIVASzerintAdozik. On top of that, either NincsSzochoEsEgyeniJarulek is not true or
            // one of the listed exceptions holds.
            if ((!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != SzakmunkasTanJarulekFiz.NemBiztositott3)
                && !szDB.IskolaszovetkezetiTag && !KIVASzerintAdozik() && (szDB.NincsSzochoEsEgyeniJarulek != true ||
                szDB.NyugdijasSzovetkezetTag == true || NyugdijasAlkalmazott || szDB.SzakkepzesiSzerzodesMtModosNelkul ||
                szDB.HallgatoiMunkaszerzodes || KulfoldiSZOCHOMentes()))

            {
                //Minden más okból fizethet járulékot a hallgató, ha akar


                if (szDB.FejlesztoFoglalkoztatas == true)
                {
                    SzocHoAdoAlap = 0;
                    SzocHoBruttoAdoalap = 0;
                    SzocHoKedvezmeny = 0;
                    return 0;
                }

                // The base method fills all four out values. The branches below overwrite them,
                // and SzocHoRendesAdoAlap keeps the returned value only when RegiTbJSzerint is set
                // and no later branch recomputes it.
                decimal SzocHoRendesAdoAlap = base.SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny, out SzocHoAdoAlapMinJarNelkul);

                // An apprentice in any mode other than NemBiztositott3 passes the gate above but
                // still ends here with zero, discarding what the base method produced.
                if (SzakmunkasTanulo())//ha már van 1.9 közösségi ellátmányos csak ez fizet járulákot
                {
                    SzocHoAdoAlap = 0;
                    SzocHoBruttoAdoalap = 0;
                    SzocHoKedvezmeny = 0;
                    return 0;
                }


                if (!szDB.EKHOSzerintAdozik)
                {
                    // Severance entries count their manual KeziOsszeg where present, otherwise
                    // OSSZEG; GetValueOrDefault turns a null sum into zero.
                    decimal VegkielegitesSzaznapokelott = szDB.SZNEMREND.Where(s => s.NEMRJELL == NemRendszJelleg.Vegkielegites6).Sum(s => (decimal?)(s.KeziOsszeg ?? s.OSSZEG)).GetValueOrDefault();

                    SzocHoBruttoAdoalap = SzocHoAdoAlap - szDB.BetegSzabEllatasDija - szDB.BetegszabadsagKorrekcioPenz - VegkielegitesSzaznapokelott;
                    // A negative correction is subtracted and then added back, so it cancels out.
                    // With base 300000, sick pay 20000, correction -5000 and no severance, the
                    // result is 300000-20000+5000-5000 = 280000. Only positive corrections lower
                    // the gross base.
                    if (szDB.BetegszabadsagKorrekcioPenz < 0)
                        SzocHoBruttoAdoalap += szDB.BetegszabadsagKorrekcioPenz;
                    SzocHoBruttoAdoalap = SzocHoBruttoAdoalap.HaNegativLegyenNulla();
                }
                else
                {
                    // Under EKHO only the part of the sick-leave pay above the EKHO income is
                    // removed, and the resulting gross base is not floored at zero.
                    decimal KorrigaltBetegSzabadsagEllatas = szDB.BetegSzabEllatasDija - szDB.EKHOsJovedelem;
                    KorrigaltBetegSzabadsagEllatas = KorrigaltBetegSzabadsagEllatas.HaNegativLegyenNulla();

                    SzocHoBruttoAdoalap = SzocHoAdoAlap - KorrigaltBetegSzabadsagEllatas;
                }

                
                // With RegiTbJSzerint set, the minimum and the recalculation are skipped and the
                // base method's amount is kept.
                if (!RegiTbJSzerint)
                {

                    decimal Minimum = JarulekAlapMinimum();
                    // The minimum less the EKHO income applies only when the base falls short of
                    // it. The gross base computed above is left untouched, so discounts still use
                    // the actual pay.
                    if ((Minimum - szDB.EKHOsJovedelem).HaNegativLegyenNulla() > SzocHoAdoAlap)
                    {
                        // Example: minimum 200000, EKHO income 50000 and base 120000 give 150000 >
                        // 120000, so MinJarNelkul becomes 120000 and the base becomes 150000.
                        SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlap;
                        SzocHoAdoAlap = (Minimum - szDB.EKHOsJovedelem).HaNegativLegyenNulla();
                    }





                    // Zeroing happens after the raise, so the recalculated amount is zero while
                    // the gross base stays as it was. The final clamp then cuts any discount to
                    // zero.
                    if ((szDB.SzakkepzesiSzerzodes == true) && (szDB.SzakkepzesiSzerzodesMtSzerint == true) && (szDB.SzakkepzesiSzerzodesMtSzerintSzochomentes == true))
                        SzocHoAdoAlap = 0;



                    // The rate is a percentage for the month, so a base of 150000 at 10 percent
                    // yields 15000; no rounding is applied here.
                    SzocHoRendesAdoAlap = SzocHoAdoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) * 0.01m;
                }



                // Early return: the gross base is aligned to the taxable base, no discount is
                // granted, and the foreign-work override below is never reached.
                if (TBJ56ASzerint())
                {
                    SzocHoBruttoAdoalap = SzocHoAdoAlap;
                    SzocHoKedvezmeny = 0;
                    return SzocHoRendesAdoAlap;
                }






                // A manual foreign-work base wins over the computed one. This runs after the
                // minimum raise and replaces its result, recomputing the amount even when
                // RegiTbJSzerint skipped the recalculation above.
                if (szDB.KulfoldonDolgozik && (szDB.KeziKulfoldonDolgozikJarulekAlap ?? szDB.KulfoldonDolgozikJarulekAlap).HasValue)
                {


                    SzocHoAdoAlap = ((szDB.KeziKulfoldonDolgozikJarulekAlap ?? szDB.KulfoldonDolgozikJarulekAlap).Value - szDB.EKHOsJovedelem).HaNegativLegyenNulla();

                    SzocHoRendesAdoAlap = SzocHoAdoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) * 0.01m;





                    SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlap;
                }





                bool vedettKoruKedv = false;
                // Only the month of entry is compared with honap, not the year. For such a record
                // without its own VedettKoruKedv flag, discounts are skipped when another current
                // record of the same person in the same period has a nonzero discount and a null
                // VedettKoruKedvOsszeg.
                if ( szDB.Belepes.Month== honap && !szDB.VedettKoruKedv)
                {

                    vedettKoruKedv = Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, szDB.IDOSZAK, szDB.IDOSZAK).Any(s => s.SZAMFAZON != szDB.SZAMFAZON && s.SzocHoKedvezmeny != 0 && s.VedettKoruKedvOsszeg == null);
                }

                // Each helper assigns rather than adds to SzocHoStandardKedvezmeny, so when
                // several apply the last one wins; the counter records how many did.
                decimal SzocHoStandardKedvezmeny=0;
                int SzocHoKedvezmenyNoveles = 0;
                if (!szDB.EgyhaziSzemely && !vedettKoruKedv)
                {
                    if (this.SzocHoKedv_KutatokUtaniKedv(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    if (this.SzocHoKedv_VedettKoruKedv(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    if (this.SzocHoKedv_MunkaeroPiacraKedv(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    if (this.SzocHoKedv_MunkaeroPiacra3GyerKedv(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    if (this.SzocHoKedv_DoktorjeloltekUtaniKedv(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    if (this.SzocHoKedv_Kozfoglalkoztatasi(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                        SzocHoKedvezmenyNoveles++;
                    // This helper alone receives the taxable base SzocHoAdoAlap, which may already
                    // be raised to the minimum, instead of the gross base.
                    if (SzocHoKedv_MegvaltozottMunkakepesseg(ref SzocHoStandardKedvezmeny, SzocHoAdoAlap))
                        SzocHoKedvezmenyNoveles++;
                    // The lowest-priority discount is tried only when none of the others applied
                    // and FEOR9VEletkoerAlapjanTiltas is not true.
                    if (SzocHoKedvezmenyNoveles < 1 && !(szDB.FEOR9VEletkoerAlapjanTiltas == true) && SzocHoKedv_SzakkepzetsegetNemIgenyloEsMg(ref SzocHoStandardKedvezmeny, SzocHoBruttoAdoalap))
                    {
                        SzocHoKedvezmenyNoveles++;
                    }






                    // Conflicting discounts only produce a log entry; the calculation continues
                    // with the last applied value.
                    if (SzocHoKedvezmenyNoveles > 1)
                        log.Error("Egymást kizáró szociális hozzájárulási kedvezmények igénybevétele!");
                }

                decimal SzocHoAdo = SzocHoRendesAdoAlap - SzocHoStandardKedvezmeny;


                if (SzocHoAdo < 0) //szocho standard kedv több, mint a szocho, akkor bugosak a kedvezmények, de a nyugdíjas kedincél szocho kedvezménye is lehet magasabb, mint a standard kedv, ez nem nulla szochó
                {
                    // Example: an amount of 10000 and a discount of 12000 give -2000, so the
                    // discount is cut to 10000 and the levy becomes 0; the reported discount never
                    // exceeds the amount.
                    SzocHoStandardKedvezmeny = SzocHoRendesAdoAlap;
                    SzocHoAdo = 0;
                }

                SzocHoKedvezmeny = SzocHoStandardKedvezmeny;

                return SzocHoAdo;
            }

            // Records failing the eligibility test report zero for the amount, both bases and the
            // discount, while MinJarNelkul keeps the zero set at entry.
            SzocHoAdoAlap = 0;
            SzocHoBruttoAdoalap = 0;
            SzocHoKedvezmeny = 0;
            return 0;
        }
        #region SZOCHO kedvezmények
        /// <summary>
        /// Applies only when FEOR9vagyMezogazdasagiAzEgeszHonapban returns true; that call also
        /// sets fea9, which is stored on FEOR9esKedvezmeny. Besides the amount, the helper marks
        /// SzakkepzettsegetNemIgenyloMunkakor and records the capped base in SzochoKedv050SzazAlap.
        /// </summary>
        bool SzocHoKedv_SzakkepzetsegetNemIgenyloEsMg(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            bool fea9 = false;


            if (!FEOR9vagyMezogazdasagiAzEgeszHonapban(ref fea9))
                return false;
            decimal KedvezmenyMaximum = Allando.SzocHoKedv_SzakkepzetsegetNemIgenyloKedvMaximum;
            // Every helper follows this pattern: the gross base is capped at the maximum before
            // the percentage is taken. With a maximum of 200000 and 50 percent, a gross base of
            // 300000 yields 100000 and one of 120000 yields 60000, each then passed through
            // Kerekit.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_SzakkepzetsegetNemIgenyloSzazalek(honap) * 0.01m;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            szDB.FEOR9esKedvezmeny = fea9;
            szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            // Every helper sets the discount period to the whole payroll period, whatever the
            // start date of the entitlement.
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = true;
            return true;
        }
        /// <summary>
        /// Applies when KutatokUtaniKedv is set and its start date, or the entry date when none is
        /// given, is not after the period end. A start inside the period still yields the full
        /// month's discount.
        /// </summary>
        bool SzocHoKedv_KutatokUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.KutatokUtaniKedv || (szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;
            decimal KedvezmenyMaximum = Allando.SzocHoKedv_KutatokUtaniKedvMaximum;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_KutatokUtaniKedvSzazalek(honap) * 0.01m;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KutatokUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }
        /// <summary>
        /// Same start-date rule as SzocHoKedv_KutatokUtaniKedv, storing DoktorjeloltUtaniKedvOsszeg
        /// and the capped base in SzochoKedv000SzazAlap.
        /// </summary>
        bool SzocHoKedv_DoktorjeloltekUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.DoktorjeloltUtaniKedv || (szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg )
                return false;
            decimal KedvezmenyMaximum = Allando.SzocHoKedv_DoktorjeloltekUtaniKedvMaximum;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_DoktorjeloltekUtaniKedvSzazalek(honap) * 0.01m;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.DoktorjeloltUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }
        /// <summary>
        /// No date window applies: the flag alone decides, and the maximum, like the percentage,
        /// depends on the month.
        /// </summary>
        bool SzocHoKedv_Kozfoglalkoztatasi(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.KozfoglalkoztatasiKedv )
                return false;
            decimal KedvezmenyMaximum = Allando.SzocHoKedv_KozfoglalkoztatasiKedvMaximum(honap);
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_KozfoglalkoztatasiKedvSzazalek(honap) * 0.01m;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }
        /// <summary>
        /// Same start-date rule as SzocHoKedv_KutatokUtaniKedv. Whether VedettKoruKedvOsszeg is
        /// null on other records is what the same-period check in SzocialisHozzajarulasAdo
        /// inspects.
        /// </summary>
        bool SzocHoKedv_VedettKoruKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.VedettKoruKedv || (szDB.VedettKoruKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;
            decimal KedvezmenyMaximum = Allando.SzocHoKedv_VedettKoruKedvMaximum;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_VedettKoruKedvSzazalek(honap) * 0.01m;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.VedettKoruKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }
        /// <summary>
        /// Requires three things: the flag, a trimmed citizenship code found in
        /// szomszedosNemEGTOrszagok, and an entitlement window that overlaps the payroll period.
        /// The window's start defaults to the entry date and its end to Segedeszkoz.TavoliJovo.
        /// </summary>
        bool SzocHoKedv_MunkaeroPiacraKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {

            if (!szDB.MunkaeroPiacraKedv || !szomszedosNemEGTOrszagok.Contains(szDB.JOGVISZONY.SZEMELY.ALLAMPOLG.Trim()) || (szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg
                || (szDB.MunkaeroPiacraKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)//mostani szochó nem tartozik bele a várakozási időbe
                return false;


            decimal KedvezmenyMaximum = Allando.SzocHoKedv_MunkaeroPiacraKedvMaximum;

            // Records that entered before a fixed cutoff use a year rule on MegkezdettEvKulonbseg.
            // At most 2 gives the first rate with the 000 base, at most 3 gives the second rate
            // with the 050 base, and anything larger gives nothing.
            if (szDB.Belepes < new DateTime(2024, 8, 1))
            {
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
                {
                    Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek1_2Ev(honap) * 0.01m;
                    szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
                }
                else
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
                {
                    Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek3Ev(honap) * 0.01m;
                    szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
                }
                else return false;
            }
            else//duál bérszámítással nem kell foglalkozni, ha csak a szocho-t rontjuk el és utánna a 2024.08 után belépő helyett lesz - új bejelentés lesz, újjal számol jól.
            {
                // Later entrants get the first rate up to a difference of 1. After that the second
                // rate lasts while the start plus 18 months is after the period start: a start 17
                // months earlier qualifies, one 18 months earlier does not.
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 1)
                {
                    Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek1_2Ev(honap) * 0.01m;
                    szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
                }
                else
                if ((szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes).AddMonths(18) > szamfejtesKezdet)
                {
                    Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek3Ev(honap) * 0.01m;
                    szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
                }
                else return false;
            }





            // Rounding happens once, after the branch, so both rates are rounded the same way. The
            // early false returns leave the ref value and szDB unchanged.
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.MunkaeroPiacraKedvOsszeg = Kedvezmeny;



            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }
        /// <summary>
        /// Uses the same citizenship and window tests as SzocHoKedv_MunkaeroPiacraKedv, with its
        /// own flag and dates, but has no entry-date cutoff. A MegkezdettEvKulonbseg up to 3 gives
        /// the first rate with the 000 base, above 3 up to 5 gives the second rate with the 050
        /// base, and beyond that nothing applies.
        /// </summary>
        bool SzocHoKedv_MunkaeroPiacra3GyerKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {

            if (!szDB.MunkaeroPiacra3GyerKedv || !szomszedosNemEGTOrszagok.Contains(szDB.JOGVISZONY.SZEMELY.ALLAMPOLG.Trim()) || (szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg
                || (szDB.MunkaeroPiacra3GyerKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)//mostani szochó nem tartozik bele a várakozási időbe
                return false;
            

            decimal KedvezmenyMaximum = Allando.SzocHoKedv_MunkaeroPiacra3GyerKedvMaximum;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek1_3Ev(honap) * 0.01m;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            }
            else
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 5)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum) * Allando.SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek4_5Ev(honap) * 0.01m;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyMaximum).Kerekit();
            }
            else return false;
        

            

            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.MunkaeroPiacra3GyerKedvOsszeg = Kedvezmeny;



            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            return true;
        }




        #endregion


    }
}
