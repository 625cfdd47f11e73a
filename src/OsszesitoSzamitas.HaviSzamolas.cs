/*
 * Turns one month's payroll records into named monthly totals, which it stores in the shared ossz
 * store. SzamolHonap filters the SZAMFEJT list by FOGJEL, FOGMOD and BERFIZMOD and through the
 * child collections SZTAVOL, SZNEMREND, SZBERPOT, SZEJUT, SZTBEL and SZLEVON, sums the amounts
 * into keys, and switches form sections visible through ossz.Elements when their totals are
 * nonzero. Figures typed in for each month come from bevittAdatok, and many totals also get a
 * thousand-level copy through EzerreKerekit. In the last month of a quarter several totals are
 * rebuilt from what ossz already holds for the quarter's three months, so the results depend on
 * what earlier months left there. From 373 on, most totals use szurtSz, which leaves out the sole
 * proprietor's own main record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public partial class OsszesitoSzamitas
    {
        /// <summary>
        /// Computes every total for month honap from the records in sz and writes them into ossz as
        /// a side effect. bevittAdatok supplies the typed-in per-month values by key, and
        /// UresKoltseghelyesek decides whether the KATA totals are loaded. honap must be 1 to 12,
        /// because new DateTime at 489 throws ArgumentOutOfRangeException otherwise. The only
        /// return statement yields true, so a caller learns of a problem only through an exception.
        /// </summary>
        public bool SzamolHonap(short honap, List<SZAMFEJT> sz, Dictionary<string, decimal[]> bevittAdatok, bool UresKoltseghelyesek)
        {
            // Exactly one of the two member-income sections is switched visible, chosen by the
            // company's VTIPUS: f1_tag for Tarsas1 and f1_kivet for every other type. Neither flag
            // is cleared here, so a flag set in an earlier call stays set.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            { ossz.Elements["f1_tag"].FeltetellelLatszik_mostLatszik = true; }
            else
            { ossz.Elements["f1_kivet"].FeltetellelLatszik_mostLatszik = true; }
            // Ostermelo_Vallakozo1 records are split into five buckets by FOGMOD, and each key
            // suffix 1 to 5 follows the trailing digit of the FOGMOD member. Each bucket gets an
            // OsszesBer total and, under its _adomentes key, a KulfoldonDolgozikAdomentesOsszeg
            // total. An empty bucket sums to 0, not null.
            ossz["g_tagjov1"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.OsszesBer);
            ossz["g_tagjov1_adomentes"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            ossz["g_tagjov2"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.OsszesBer);
            ossz["g_tagjov2_adomentes"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            ossz["g_tagjov3"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.OsszesBer);
            ossz["g_tagjov3_adomentes"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            ossz["g_tagjov4"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.OsszesBer);
            ossz["g_tagjov4_adomentes"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            ossz["g_tagjov5"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.OsszesBer);
            ossz["g_tagjov5_adomentes"] = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5
                    && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            // The employee buckets take both Alkalmazott2 and Bedolgozo7 records. The query is
            // deferred, so each Sum below enumerates sz again. It is reassigned for each FOGMOD
            // bucket, which keeps all three figures of a bucket tied to the same filter.
            IEnumerable<SZAMFEJT> qAlkalmazottak = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1
                        && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));            
            // alk1_vegk and alk1_berk_erinto are scratch values that are overwritten for each
            // bucket before they are subtracted, so no bucket carries over the amounts of the one
            // before it.
            decimal alk1_berk_erinto, alk1_vegk;
            // Bucket 1 is OsszesBer plus NemRendszeresJovedelemDija. At 50 it is reduced by the
            // Vegkielegites6 items and by the absence items with TAVOKAZ 21 or 52. Example:
            // 400,000 + 50,000 of pay, 30,000 of Vegkielegites6 items and 20,000 on those absence
            // items give 400,000.
            ossz["g_alkber1"] = qAlkalmazottak.Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);            
            // A set KeziOsszeg on an item takes precedence over the computed OSSZEG. The same
            // Kezi-first pattern is used for child amounts throughout the method.
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            // The nullable Sum yields 0 for an empty sequence, and the ?? 0 turns the result into
            // a plain decimal for the subtraction at 50.
            alk1_berk_erinto = qAlkalmazottak.SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;            
            ossz["g_alkber1"] = ossz["g_alkber1"] - alk1_berk_erinto - alk1_vegk;
            ossz["g_alkber1_adomentes"] = qAlkalmazottak.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            // Buckets 2 to 5 compute the scratch values before the gross total, while bucket 1
            // does it the other way round. Both orders give the same result.
            qAlkalmazottak = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2
                        && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            alk1_berk_erinto = qAlkalmazottak.SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;
            ossz["g_alkber2"] = qAlkalmazottak.Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_alkber2"] = ossz["g_alkber2"] - alk1_berk_erinto - alk1_vegk;
            ossz["g_alkber2_adomentes"] = qAlkalmazottak.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            qAlkalmazottak = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3
                        && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            alk1_berk_erinto = qAlkalmazottak.SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;
            ossz["g_alkber3"] = qAlkalmazottak.Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_alkber3"] = ossz["g_alkber3"] - alk1_berk_erinto - alk1_vegk;
            ossz["g_alkber3_adomentes"] = qAlkalmazottak.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            qAlkalmazottak = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4
                        && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            alk1_berk_erinto = qAlkalmazottak.SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;
            ossz["g_alkber4"] = qAlkalmazottak.Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_alkber4"] = ossz["g_alkber4"] - alk1_berk_erinto - alk1_vegk;
            ossz["g_alkber4_adomentes"] = qAlkalmazottak.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            qAlkalmazottak = sz.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5
                        && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            alk1_berk_erinto = qAlkalmazottak.SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;
            ossz["g_alkber5"] = qAlkalmazottak.Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_alkber5"] = ossz["g_alkber5"] - alk1_berk_erinto - alk1_vegk;
            ossz["g_alkber5_adomentes"] = qAlkalmazottak.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);

            // apaQuery maps each TAVOKAZ 21 or 52 item back to its parent SZAMFEJT and applies
            // Distinct. A record with several such items is therefore counted once when its
            // SzocHoAdoAlap is summed at 89, while g_apaber at 86 sums the item amounts
            // themselves.
            IEnumerable<SZAMFEJT> apaQuery = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Select(szt => szt.SZAMFEJT).Distinct();
            ossz["g_apaber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            // When no record qualifies, g_apakozt is not written in this call and keeps whatever
            // ossz already holds for it.
            if (apaQuery.Count() > 0)
            {
                // Records whose SzocHoAdoAlap is 0 are filtered out, which does not change the
                // sum. The total then passes through KerekitNull before it is stored.
                ossz["g_apakozt"] = (decimal)apaQuery.Where(sza => sza.SzocHoAdoAlap != 0).Sum(sza => sza.SzocHoAdoAlap);
                ossz["g_apakozt"] = ossz["g_apakozt"].KerekitNull();
            }
            // Section f2a is shown whenever the 21/52 absence total is not zero, and a negative
            // total also shows it.
            if (ossz["g_apaber"] != 0) ossz.Elements["f2a"].FeltetellelLatszik_mostLatszik = true;

            // g_betber adds BetegSzabEllatasDija and BetegszabadsagKorrekcioPenz for Alkalmazott2
            // and Bedolgozo7 records of every FOGMOD.
            ossz["g_betber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum(s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz);

            // g_ber_bet covers all FOGMOD values and adds the two g_betber fields to OsszesBer and
            // NemRendszeresJovedelemDija. Only the Vegkielegites6 items are subtracted here; the
            // 21/52 absence items taken out of the g_alkber buckets are not.
            qAlkalmazottak = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7);
            alk1_vegk = qAlkalmazottak.SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);
            ossz["g_ber_bet"] = qAlkalmazottak.Sum(s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz + s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_ber_bet"] = ossz["g_ber_bet"] - alk1_vegk;

            // For SzakmunkasTanulo3 records, g_szakmber sums exactly the fields of g_szakmcsakber
            // and g_szakmbetszab together, so it equals their sum.
            ossz["g_szakmber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz + s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_szakmcsakber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["g_szakmbetszab"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz);

            // These are absence totals per TAVOKAZ code for Alkalmazott2 and Bedolgozo7 records.
            // g_fizszber takes codes 17 and 51, and each of the other four takes one code: 18, 19,
            // 20 or 23.
            ossz["g_fizszber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 17 || s.TAVOKAZ == 51).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_fizunber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 18).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_igazber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 19).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_felmber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 20).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_kerkeptelenber"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 23).Sum(s => s.KeziOsszeg ?? s.Osszeg);

            // Section f3 is shown when any of the first four absence totals is nonzero.
            // g_kerkeptelenber does not take part in this test.
            if (ossz["g_fizszber"] != 0 || ossz["g_fizunber"] != 0 || ossz["g_igazber"] != 0 || ossz["g_felmber"] != 0)
            {                    
            ossz.Elements["f3"].FeltetellelLatszik_mostLatszik = true;
            }
            // The SZBERPOT items of Alkalmazott2, Bedolgozo7 and SzakmunkasTanulo3 records are
            // grouped by POTAZON and summed, with a missing amount counted as 0. The groups are
            // visited in ascending identifier order. Example: items of 1,000 and 2,000 under the
            // same POTAZON make one group of 3,000.
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany(s => s.SZBERPOT).ToList().GroupBy(ber => new { ber.POTAZON }, (key, group) => new { Azonosito = key.POTAZON, Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg ?? 0) }).OrderBy(b => b.Azonosito))
            {
                // Zero groups are skipped, so they neither show f4 nor reach the dynamic key. For
                // each other group the amount is written to alk_berpot and
                // DinamikusAzonositoBealit is then called with the group's identifier.
                if (b.Osszeg == 0) continue;
                ossz.Elements["f4"].FeltetellelLatszik_mostLatszik = true;
                ossz["alk_berpot"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("alk_berpot", b.Azonosito);
            }

            // The SZNEMREND items are grouped by NEMRAZ in the same way but without the
            // Vegkielegites6 items, which g_vegki at 131 totals separately over the same three
            // FOGJEL values.
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).ToList().GroupBy(nm => new { nm.NEMRAZ }, (key, group) => new { Azonosito = key.NEMRAZ, Osszeg = group.Sum(nm => nm.KeziOsszeg ?? nm.OSSZEG) }).OrderBy(b => b.Azonosito))
            {                
                if (b.Osszeg == 0) continue;
                ossz.Elements["f5"].FeltetellelLatszik_mostLatszik = true;
                ossz["alk_nemrendsz"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("alk_nemrendsz", b.Azonosito);                
            }

            ossz["g_vegki"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany(s => s.SZNEMREND).Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => s.KeziOsszeg ?? s.OSSZEG);

            // Kozfoglalkoztatott4 records get the same three kinds of totals as the employee
            // figures: pay plus NemRendszeresJovedelemDija, the _adomentes amount, and the two
            // BetegSzab fields.
            ossz["kozf_bere"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.OsszesBer + s.NemRendszeresJovedelemDija);
            ossz["kozf_bere_adomentes"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.KulfoldonDolgozikAdomentesOsszeg);
            ossz["kozf_betegsz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz);

            // The Kozfoglalkoztatott4 absence totals use codes 17, 18, 19 and 20 one each, and
            // unlike g_fizszber, code 51 is not included in g_fizszber_koz.
            ossz["g_fizszber_koz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 17).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_fizunber_koz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 18).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_igazber_koz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 19).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            ossz["g_felmber_koz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 20).Sum(s => s.KeziOsszeg ?? s.Osszeg);

            // This repeats the distinct-parent technique of apaQuery for Kozfoglalkoztatott4
            // records. g_apakozt_koz is likewise left untouched when no record qualifies.
            IEnumerable<SZAMFEJT> apaQuery2 = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Select(szt => szt.SZAMFEJT).Distinct();
            ossz["g_apaber_koz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZTAVOL).Where(s => s.TAVOKAZ == 21 || s.TAVOKAZ == 52).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            if (apaQuery2.Count() > 0)
            {
                ossz["g_apakozt_koz"] = (decimal)apaQuery2.Where(sza => sza.SzocHoAdoAlap != 0).Sum(sza => sza.SzocHoAdoAlap);
                ossz["g_apakozt_koz"] = ossz["g_apakozt_koz"].KerekitNull();
            }


            // Section f21 also counts g_apaber_koz, so any of five nonzero totals shows it.
            if (ossz["g_fizszber_koz"] != 0 || ossz["g_fizunber_koz"] != 0 || ossz["g_igazber_koz"] != 0 || ossz["g_felmber_koz"] != 0 || ossz["g_apaber_koz"] != 0)
            {
                ossz.Elements["f21"].FeltetellelLatszik_mostLatszik = true;
            }
            // The Kozfoglalkoztatott4 SZBERPOT groups follow the employee pattern, but the f6 flag
            // is set after the dynamic call instead of before it.
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZBERPOT).ToList().GroupBy(ber => new { ber.POTAZON }, (key, group) => new { Azonosito = key.POTAZON, Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg ?? 0) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["kozf_berpot"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("kozf_berpot", b.Azonosito);
                ossz.Elements["f6"].FeltetellelLatszik_mostLatszik = true;
            }

            // The Kozfoglalkoztatott4 SZNEMREND groups keep the Vegkielegites6 items, unlike the
            // employee loop at 123.
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany(s => s.SZNEMREND).ToList().GroupBy(nm => new { nm.NEMRAZ }, (key, group) => new { Azonosito = key.NEMRAZ, Osszeg = group.Sum(nm => nm.KeziOsszeg ?? nm.OSSZEG) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["kozf_nemrendsz"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("kozf_nemrendsz", b.Azonosito);
                ossz.Elements["f7"].FeltetellelLatszik_mostLatszik = true;
            }

            // egyszerusitett_berpot_osszeg adds up the nonzero SZBERPOT groups of
            // EgyszerusitettFoglalkoztats6 records so that 182 can include them in egyszfogl_bere.
            // Each group is still written to egysz_berpot on its own.
            decimal egyszerusitett_berpot_osszeg = 0;
            //Egyszerűsített foglalkoztató
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany(s => s.SZBERPOT).ToList().GroupBy(ber => new { ber.POTAZON }, (key, group) => new { Azonosito = key.POTAZON, Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg ?? 0) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                egyszerusitett_berpot_osszeg += b.Osszeg;
                ossz["egysz_berpot"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("egysz_berpot", b.Azonosito);
                ossz.Elements["f8"].FeltetellelLatszik_mostLatszik = true;
            }
            // temp sums every SZTAVOL item of these records, with no TAVOKAZ filter.
            var temp = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany(s => s.SZTAVOL).Sum(s => s.KeziOsszeg ?? s.Osszeg);
            // For each record, egyszfogl_bere takes KeziAlapBer (or AlapBer when it is null) plus
            // NemRendszeresJovedelemDija, then adds the bonus total and temp. Example: a base of
            // 90,000, 10,000 non-regular, 3,500 of bonuses and 6,500 from absence items give
            // 110,000.
            ossz["egyszfogl_bere"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).Sum(s => (s.KeziAlapBer ?? s.AlapBer) + s.NemRendszeresJovedelemDija) + egyszerusitett_berpot_osszeg + temp;
            // The SZEJUT items of Egyeb5 records are grouped by EGYEBAZ into egyeb_egyebjut. No
            // visibility flag is set for these groups.
            foreach (var b in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).SelectMany(s => s.SZEJUT).ToList().GroupBy(g => new { g.EGYEBAZ }, (key, group) => new { Azonosito = key.EGYEBAZ, Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["egyeb_egyebjut"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("egyeb_egyebjut", b.Azonosito);
            }

            // The six other FOGJEL values share one grouping into alkval_egyebjut, so their SZEJUT
            // items with the same EGYEBAZ are merged across categories.
            foreach (var b in sz.Where(s =>
                        s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ||
                        s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 ||
                        s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 ||
                        s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 ||
                        s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 ||
                        s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany(s => s.SZEJUT).ToList().GroupBy(g => new { g.EGYEBAZ }, (key, group) => new { Azonosito = key.EGYEBAZ, Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["alkval_egyebjut"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("alkval_egyebjut", b.Azonosito);
            }


            // g_tbktg sums KeziAdoAlap (or AdoAlap) over SZEJUT items flagged
            // SzocialisHozAdoKoteles. It reaches back through each item's SZAMFEJT to leave out
            // Egyeb5 records.
            ossz["g_tbktg"] = sz.SelectMany(s => s.SZEJUT).Where(s => s.SZAMFEJT.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5 && s.SzocialisHozAdoKoteles).Sum(s => s.KeziAdoAlap ?? s.AdoAlap);
            // SZJAMerteke is split into three category totals. g_szja4 instead takes
            // NemOsszevonandoSZJA_ minus EgyebOsztalekElolegAdoja, so Egyeb5 records appear in
            // both g_szja3 and g_szja4 with different fields.
            ossz["g_szja1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.SZJAMerteke);
            ossz["g_szja2"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.SZJAMerteke);
            ossz["g_szja3"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.SZJAMerteke);
            ossz["g_szja4"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum(s => (s.NemOsszevonandoSZJA_ - s.EgyebOsztalekElolegAdoja));
            // g_szja7_mas applies a factor of 0.15 to the KeziBerenKivuliOsszeg (or
            // BerenKivuliOsszeg) of SZEJUT items whose SzamitasiMod is NemPenzbeli3 and whose
            // TermeszetbeniTipus is Egyeb4. Example: 20,000 gives 3,000.
            ossz["g_szja7_mas"] = sz.SelectMany(s => s.SZEJUT).Where(sze => sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && sze.TermeszetbeniTipus == Allando.TermeszetbeniTipus.Egyeb4).Sum(sze => sze.KeziBerenKivuliOsszeg ?? sze.BerenKivuliOsszeg) * 0.15M;
            ossz["g_szja7"] = sz.Sum(s => s.SZJAMunkaltatoBerenKivuli) - ossz["g_szja7_mas"]; // ez a rész reprezentáció miatt levon az ESZJA tételekből
            // g_szja5_mas takes the tax base of the same items, multiplies it by 118/100 and then
            // by 0.15. Example: 10,000 becomes 11,800 and then 1,770.
            ossz["g_szja5_mas"] = sz.SelectMany(s => s.SZEJUT).Where(sze => sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && sze.TermeszetbeniTipus == Allando.TermeszetbeniTipus.Egyeb4).Sum(sze => (sze.KeziAdoAlap ?? sze.AdoAlap) * 118 / 100) * 0.15M;
            ossz["g_szja5"] = sz.Sum(s => s.SZJAMunkaltatoNemBerenKivuli) - ossz["g_szja5_mas"]; // ez a rész reprezentáció miatt levon az ESZJA tételekből
            // g_szja6 tests the company-level vallalat.VTIPUS inside the lambda, so the whole
            // total is 0 for a Tarsas1 company. The totals at 283 test each record's own
            // VallalatTipus instead.
            ossz["g_szja6"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1).Sum(s => s.VallalkozoiSZJAEloleg);
            // Typed-in figures for this honap are copied from bevittAdatok by key. They feed
            // g_szjaossz below and are read back by the quarter loop at 492.
            ossz["i_szja9"] = bevittAdatok.GetValueOrNull("i_szja9", honap);
            ossz["i_szja12"] = bevittAdatok.GetValueOrNull("i_szja12", honap);
            ossz["telszamla_osszeg"] = bevittAdatok.GetValueOrNull("telszamla_osszeg", honap);
            ossz["cegtelefon_ado"] = bevittAdatok.GetValueOrNull("cegtelefon_ado", honap);
            ossz["i_repi"] = bevittAdatok.GetValueOrNull("i_repi", honap);
            ossz["i_szja10"] = bevittAdatok.GetValueOrNull("i_szja10", honap);
            ossz["i_kulfoszt"] = bevittAdatok.GetValueOrNull("i_kulfoszt", honap);
            ossz["i_femker"] = bevittAdatok.GetValueOrNull("i_femker", honap);
            ossz["i_vadongyujt"] = bevittAdatok.GetValueOrNull("i_vadongyujt", honap);
            ossz["i_kamatjovado"] = bevittAdatok.GetValueOrNull("i_kamatjovado", honap);
            ossz["i_tarshaz"] = bevittAdatok.GetValueOrNull("i_tarshaz", honap);
            // Every term is guarded with ?? 0, so one missing typed-in value does not turn the
            // total to null. g_szja5_mas and g_szja7_mas are added next to g_szja5 and g_szja7, so
            // the subtractions at 210 and 212 cancel here: g_szja5 + g_szja5_mas equals the summed
            // SZJAMunkaltatoNemBerenKivuli.
            ossz["g_szjaossz"] = (ossz["g_szja1"] ?? 0) + (ossz["g_szja2"] ?? 0) + (ossz["g_szja3"] ?? 0) + (ossz["g_szja4"] ?? 0) + (ossz["g_szja5"] ?? 0) + (ossz["g_szja5_mas"] ?? 0) + (ossz["g_szja6"] ?? 0) + (ossz["g_szja7"] ?? 0) + (ossz["g_szja7_mas"] ?? 0) + (ossz["i_szja9"] ?? 0) + (ossz["i_szja12"] ?? 0) + (ossz["cegtelefon_ado"] ?? 0) + (ossz["i_repi"] ?? 0) + (ossz["i_szja10"] ?? 0) + (ossz["i_kulfoszt"] ?? 0) + (ossz["i_femker"] ?? 0) + (ossz["i_vadongyujt"] ?? 0) + (ossz["i_kamatjovado"] ?? 0) + (ossz["i_tarshaz"] ?? 0);
            // f_szja is shown only for a positive total. A zero, negative or null total leaves the
            // flag as it was.
            if (ossz["g_szjaossz"] > 0) ossz.Elements["f_szja"].FeltetellelLatszik_mostLatszik = true;
            ossz["g_nemleszj"] = sz.Where(s => s.SZJALenemvonhatoKod != null && s.SZJALenemvonhatoKod != "").Sum(s => s.SZJALenemvonhatoOsszeg - s.EgyebOsztalekElolegAdoja);

            // The contribution totals follow one scheme: a total over all records, then per-FOGJEL
            // parts, with Alkalmazott2 and Bedolgozo7 merged as elsewhere. g_tbjarS and g_tbjar3
            // also add SzochjMunkaltatoSzakmunkasTanuloOsszeg.
            ossz["g_tbjarS"] = sz.Sum(s => s.SzocHoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
            ossz["g_tbjar1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.SzocHoOsszeg);
            ossz["g_tbjar2"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum(s => s.SzocHoOsszeg);
            ossz["g_tbjar3"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.SzocHoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
            ossz["g_tbjar_kozf"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.SzocHoOsszeg);
            ossz["g_tbjar5"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum(s => s.SzocHoOsszeg);
            ossz["g_tbjar_magansz"] = sz.Sum(s => s.SzochjMaganszemelyOsszeg);
            ossz["g_nybjarS"] = sz.Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_nybjar1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_nybjar2"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_nybjar3"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_nybjar5"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum(s => s.NyugdijjJarulekOsszeg);
            // g_tb_jarulekSum adds the optional TBJA56BiztFoglJarulekOsszeg, counting a missing
            // value as 0. The per-category parts below use TbJarulekOsszeg alone, so they need not
            // add up to this total.
            ossz["g_tb_jarulekSum"] = sz.Sum(s => s.TbJarulekOsszeg + (s.TBJA56BiztFoglJarulekOsszeg ?? 0));
            ossz["g_tb_jarulek1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.TbJarulekOsszeg);
            ossz["g_tb_jarulek2"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum(s => s.TbJarulekOsszeg);
            ossz["g_tb_jarulek3"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.TbJarulekOsszeg);
            ossz["g_tb_jarulek_kozf"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum(s => s.TbJarulekOsszeg);
            ossz["g_tb_jarulek5"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum(s => s.TbJarulekOsszeg);
            ossz["g_eujarS"] = sz.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_eujar1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_eujar2"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_eujar3"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_eujar5"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_nyjalap"] = sz.Sum(s => s.NyugdijJarulekAlap);
            ossz["g_ebalap"] = sz.Sum(s => s.TermEgeszsegBiztJarulekAlap);
            ossz["g_tbkieg"] = sz.Sum(s => s.EUSzolgaltatasiJarulekOsszeg);
            // g_tb_jarulek_alap adds TBJA56BiztFoglJarulekAlap in the same way that
            // g_tb_jarulekSum adds the TBJA56 amount.
            ossz["g_tb_jarulek_alap"] = sz.Sum(s => s.TbJarulekAlap + (s.TBJA56BiztFoglJarulekAlap ?? 0));
            ossz["KATA"] = sz.Sum(s => s.KATAOsszeg);
            // f_kiva depends only on Szamfejtes.KIVASzerintAdozik for the company in Adatbazis.DB,
            // not on any total computed here.
            if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat)) ossz.Elements["f_kiva"].FeltetellelLatszik_mostLatszik = true;
            ossz["jarulekalap_jov"] = sz.Sum(s => s.KIVAAlap);
            // Each KIVA benefit total adds the whole KIVAKedvAlap of every record whose benefit
            // amount of that type is positive, then passes the sum through KerekitNull. A record
            // with two positive benefit amounts adds its KIVAKedvAlap to both totals.
            ossz["KIVA_kedv_FEOR"] = sz.Where(s => s.KIVASzakkepzNemIgenyloMunkKedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_FEOR"] = ossz["KIVA_kedv_FEOR"].KerekitNull();
            ossz["KIVA_kedv_kutatokutani"] = sz.Where(s => s.KIVAKutatokUtaniKedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_kutatokutani"] = ossz["KIVA_kedv_kutatokutani"].KerekitNull();
            ossz["KIVA_kedv_piacralepo1"] = sz.Where(s => s.KIVAMunkaeroPiacraKedv1Osszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_piacralepo1"] = ossz["KIVA_kedv_piacralepo1"].KerekitNull();
            ossz["KIVA_kedv_piacralepo2"] = sz.Where(s => s.KIVAMunkaeroPiacraKedv2Osszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_piacralepo2"] = ossz["KIVA_kedv_piacralepo2"].KerekitNull();
            ossz["KIVA_kedv_piacralepo3gyer1"] = sz.Where(s => s.KIVAMunkaeroPiacra3Gyer1KedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_piacralepo3gyer1"] = ossz["KIVA_kedv_piacralepo3gyer1"].KerekitNull();
            ossz["KIVA_kedv_piacralepo3gyer2"] = sz.Where(s => s.KIVAMunkaeroPiacra3Gyer2KedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_piacralepo3gyer2"] = ossz["KIVA_kedv_piacralepo3gyer2"].KerekitNull();
            // The research-activity base is not computed from records; it is read from
            // bevittAdatok under the key i_kutat_tev_KIVA_kedv.
            ossz["KIVA_kedv_kutatasfejl_tev"] = bevittAdatok.GetValueOrNull("i_kutat_tev_KIVA_kedv", honap);
            ossz["KIVA_kedv_megvaltmunkkep"] = sz.Where(s => s.KIVAMegvaltozottMunkakepessegKedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_megvaltmunkkep"] = ossz["KIVA_kedv_megvaltmunkkep"].KerekitNull();
            ossz["KIVA_kedv_doktorjelolt"] = sz.Where(s => s.KIVADoktorjeloltUtaniKedvOsszeg > 0).Sum(s => s.KIVAKedvAlap);
            ossz["KIVA_kedv_doktorjelolt"] = ossz["KIVA_kedv_doktorjelolt"].KerekitNull();
            // KIVA_kedv adds the nine parts, each with ?? 0, and EzerreKerekit stores it under
            // KIVA_kedv_K. That key and the ones written at 279 and 281 are combined at 582.
            ossz["KIVA_kedv"] = (ossz["KIVA_kedv_FEOR"] ?? 0) + (ossz["KIVA_kedv_kutatokutani"] ?? 0) + (ossz["KIVA_kedv_piacralepo1"] ?? 0) + (ossz["KIVA_kedv_piacralepo2"] ?? 0) + (ossz["KIVA_kedv_piacralepo3gyer1"] ?? 0) + (ossz["KIVA_kedv_piacralepo3gyer2"] ?? 0) + (ossz["KIVA_kedv_kutatasfejl_tev"] ?? 0) + (ossz["KIVA_kedv_megvaltmunkkep"] ?? 0) + (ossz["KIVA_kedv_doktorjelolt"] ?? 0);
            EzerreKerekit(ossz["KIVA_kedv"], ref ossz, "KIVA_kedv_K", null, false);
            ossz["jova_fiz_oszt_KIVA"] = bevittAdatok.GetValueOrNull("jova_fiz_oszt_KIVA", honap);
            EzerreKerekit(ossz["jova_fiz_oszt_KIVA"], ref ossz, "jova_fiz_oszt_KIVA_K", null, false);
            ossz["bev_elsza_oszt_KIVA"] = bevittAdatok.GetValueOrNull("bev_elsza_oszt_KIVA", honap);
            EzerreKerekit(ossz["bev_elsza_oszt_KIVA"], ref ossz, "bev_elsza_oszt_KIVA_K", null, false);

            // For the proprietor figures, g_evszja1, g_evszocho and g_evnyual take every
            // VallalatTipus except Tarsas1. The Egyeni2 and Ostermelo3 figures select one type
            // each.
            ossz["g_evszja1"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum(s => s.SZJAMerteke);
            ossz["g_evszocho"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum(s => s.SzocHoOsszeg);
            ossz["g_eveb188"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.TermEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            ossz["g_evnyual"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_ev_tb_jarulek_osszeg"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum(s => s.TbJarulekOsszeg);
            // g_mg_tb_jarulek_osszeg first holds the month's own sum. At quarter end the block at
            // 291 replaces it.
            ossz["g_mg_tb_jarulek_osszeg"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3).Sum(s => s.TbJarulekOsszeg);
            ossz["g_csjkdev_tbj_osterm"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3).Sum(s => s.CsaladiKedvTbJarulekOsszeg);
            ossz["g_tb_jarulek_alap_osterm"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3).Sum(s => s.TbJarulekAlap);
            // Months 3, 6, 9 and 12 close a quarter. ErtekLekerdez reads the stored values for
            // honap-2, honap-1 and honap, and the last of these is the sum just written at 288.
            if (honap % 3 == 0)
            {
                // If any of the three reads is null, the lifted addition makes negyedevTbJarulek
                // null, and the ?? 0 test skips the recomputation, as it does for a zero total.
                decimal? negyedevTbJarulek = ossz.Elements["g_mg_tb_jarulek_osszeg"].ErtekLekerdez(honap - 2) + ossz.Elements["g_mg_tb_jarulek_osszeg"].ErtekLekerdez(honap - 1) + ossz.Elements["g_mg_tb_jarulek_osszeg"].ErtekLekerdez(honap);
                if ((negyedevTbJarulek ?? 0) != 0)
                {
                    decimal? negyedevAlap = ossz.Elements["g_tb_jarulek_alap_osterm"].ErtekLekerdez(honap - 2) + ossz.Elements["g_tb_jarulek_alap_osterm"].ErtekLekerdez(honap - 1) + ossz.Elements["g_tb_jarulek_alap_osterm"].ErtekLekerdez(honap);
                    // The quarter's amount is recomputed as the summed base times 18.5/100, put
                    // through Kerekit. The Kerekit-treated summed discount and the two earlier
                    // months' stored amounts are then subtracted, so the current month carries the
                    // remainder. Example: a base of 300,000 gives 55,500; minus a 5,000 discount
                    // and earlier months of 16,000 and 16,500, the current month gets 18,000.
                    decimal szamitottJarulek = (negyedevAlap.GetValueOrDefault() * 18.5M / 100).Kerekit();
                    decimal? negyedevKedvezmeny = ossz.Elements["g_csjkdev_tbj_osterm"].ErtekLekerdez(honap - 2) + ossz.Elements["g_csjkdev_tbj_osterm"].ErtekLekerdez(honap - 1) + ossz.Elements["g_csjkdev_tbj_osterm"].ErtekLekerdez(honap);
                    decimal kedvezmeny = negyedevKedvezmeny.GetValueOrDefault().Kerekit();
                    // GetValueOrDefault turns a null sum of the earlier months into 0.
                    decimal? elozoHonapok = ossz.Elements["g_mg_tb_jarulek_osszeg"].ErtekLekerdez(honap - 2) + ossz.Elements["g_mg_tb_jarulek_osszeg"].ErtekLekerdez(honap - 1);
                    ossz["g_mg_tb_jarulek_osszeg"] = szamitottJarulek - kedvezmeny - elozoHonapok.GetValueOrDefault();
                }
            }
            // g_evdemift sums MegvaltozottMunkakepessegKedvOsszeg for Egyeni2 proprietors.
            // g_evdemieu converts it with the euro rate for Globalis.AktualisSzamfejtesiDatum.
            ossz["g_evdemift"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum(s => s.MegvaltozottMunkakepessegKedvOsszeg);
            decimal? euroArfolyam = Segedeszkoz.EuroArfolyamDatumon(Globalis.AktualisSzamfejtesiDatum);
            // A missing or zero rate stores 0 instead of dividing, which avoids a
            // DivideByZeroException. Example: 390,000 at a rate of 390 gives 1,000 before
            // KerekitNull.
            if (euroArfolyam.HasValue && euroArfolyam != 0)
                ossz["g_evdemieu"] = (ossz["g_evdemift"] ?? 0) / euroArfolyam;
            else
                ossz["g_evdemieu"] = 0;
            ossz["g_evdemieu"] = ossz["g_evdemieu"].KerekitNull();

            // The SZTBEL items of all records are grouped by ELLAZON with ELLATAS summed. Each
            // nonzero group is written to tb, passed to DinamikusAzonositoBealit, and shows f20.
            foreach (var b in sz.SelectMany(s => s.SZTBEL).ToList().GroupBy(g => new { g.ELLAZON }, (key, group) => new { Azonosito = key.ELLAZON, Osszeg = group.Sum(g => g.ELLATAS) }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["tb"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("tb", b.Azonosito);
                ossz.Elements["f20"].FeltetellelLatszik_mostLatszik = true;
            }
            // Both TBKifhelyAdatImport helpers receive the same flattened list of every SZTBEL
            // item, and g_tbellat at 321 is the plain ELLATAS total over those items.
            ossz["g_tb1ktg"] = TBKifhelyAdatImport.KifizetohelyiKtgTerites(sz.SelectMany(s => s.SZTBEL).ToList());
            ossz["g_taphozj"] = TBKifhelyAdatImport.TappenzHozzajarules1per3(sz.SelectMany(s => s.SZTBEL).ToList());
            ossz["g_tbellat"] = sz.SelectMany(s => s.SZTBEL).Sum(s => s.ELLATAS);
            // Deductions are grouped by LEVAZON over all records. A null TENYLEV sum becomes 0
            // through ?? 0, and zero groups are skipped.
            foreach (var b in sz.SelectMany(s => s.SZLEVON).ToList().GroupBy(g => new { g.LEVAZON }, (key, group) => new { Azonosito = key.LEVAZON, Osszeg = group.Sum(g => g.TENYLEV) ?? 0 }).OrderBy(b => b.Azonosito))
            {
                if (b.Osszeg == 0) continue;
                ossz["levon"] = b.Osszeg;
                ossz.DinamikusAzonositoBealit("levon", b.Azonosito);
            }

            // Cash-paid amounts (BERFIZMOD Keszpenz1) are totalled per category. Each record's
            // KifizetedoOsszeg, with null as 0, goes through Segedeszkoz.Kerekites5Ft, which
            // returns the amount added to kifizetendo and reports kerekites through its out
            // parameter. kifizetendo is reset after each category, while kerekitesOsszesen runs
            // across all five and becomes g_kerekit.
            decimal kerekitesOsszesen = 0;
            decimal kifizetendo = 0;
            decimal kerekites;
            foreach (SZAMFEJT szamfejt in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1))
            {
                kifizetendo += Segedeszkoz.Kerekites5Ft(szamfejt.KifizetedoOsszeg ?? 0, out kerekites);
                kerekitesOsszesen += kerekites;
            }
            ossz["g_kifiz1"] = kifizetendo;
            kifizetendo = 0;
            foreach (SZAMFEJT szamfejt in sz.Where(s => (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1))
            {
                kifizetendo += Segedeszkoz.Kerekites5Ft(szamfejt.KifizetedoOsszeg ?? 0, out kerekites);
                kerekitesOsszesen += kerekites;
            }
            ossz["g_kifiz2"] = kifizetendo;
            kifizetendo = 0;
            // The categories are written in the order g_kifiz1, 2, 4, 3, 5. The suffixes are only
            // keys and do not follow the loop order.
            foreach (SZAMFEJT szamfejt in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1))
            {
                kifizetendo += Segedeszkoz.Kerekites5Ft(szamfejt.KifizetedoOsszeg ?? 0, out kerekites);
                kerekitesOsszesen += kerekites;
            }
            ossz["g_kifiz4"] = kifizetendo;
            kifizetendo = 0;
            foreach (SZAMFEJT szamfejt in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1))
            {
                kifizetendo += Segedeszkoz.Kerekites5Ft(szamfejt.KifizetedoOsszeg ?? 0, out kerekites);
                kerekitesOsszesen += kerekites;
            }
            ossz["g_kifiz3"] = kifizetendo;
            kifizetendo = 0;
            foreach (SZAMFEJT szamfejt in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1))
            {
                kifizetendo += Segedeszkoz.Kerekites5Ft(szamfejt.KifizetedoOsszeg ?? 0, out kerekites);
                kerekitesOsszesen += kerekites;
            }
            ossz["g_kifiz5"] = kifizetendo;
            ossz["g_kerekit"] = kerekitesOsszesen;
            // Transfer payments (Atutalas2) are summed as they are with the same category split,
            // without Kerekites5Ft.
            ossz["utalando_tag"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum(s => s.KifizetedoOsszeg);
            ossz["utalando_alk"] = sz.Where(s => (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum(s => s.KifizetedoOsszeg);
            ossz["utalando_kozf"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum(s => s.KifizetedoOsszeg);
            ossz["utalando_egyeb"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum(s => s.KifizetedoOsszeg);
            ossz["utalando_egysz"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum(s => s.KifizetedoOsszeg);

            // szurtSz starts as the same list as sz. When a main proprietor relationship exists
            // for this honap, it becomes a new list without that person's Ostermelo_Vallakozo1
            // records; the same SZEMELYAZ's records with another FOGJEL stay in. Totals below that
            // use szurtSz leave those records out, while those that use sz keep them.
            List<SZAMFEJT> szurtSz = sz;
            JOGVISZONY egyeniFoJogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, honap, false);
            if (egyeniFoJogviszony != null)
            {
                szurtSz = sz.Where(s => s.JOGVISZONY.SZEMELYAZ != egyeniFoJogviszony.SZEMELYAZ || s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).ToList();
            }

            if (!Szamfejtes.TBJ56ASzerint())
            {
                ossz["g_szjavont"] = szurtSz.Sum(s => s.SZJAMerteke);
            }
            ossz["g_szjakula"] = szurtSz.Where(s => s.SZJALenemvonhatoKod == null || s.SZJALenemvonhatoKod == "").Sum(s => s.NemOsszevonandoSZJA_ - s.EgyebOsztalekElolegAdoja);
            ossz["g_osztelo"] = szurtSz.Sum(s => s.NemOsszevonandoOsztalekElolegSZJA);
            ossz["g_szjakula"] = ossz["g_szjakula"] - ossz["g_osztelo"];
            ossz["g_szjamag"] = (ossz["g_szjavont"] ?? 0) + ossz["g_szjakula"] + ossz["g_osztelo"];
            EzerreKerekit(ossz["g_szjamag"], ref ossz, "k_szjamag", null, false);

            EzerreKerekit(bevittAdatok.GetValueOrNull("i_kutat_tev_szocho_kedv", honap), ref ossz, "g_kutat_tev_szocho_kedv", null, false);
            ossz["i_kutat_tev_fo"] = bevittAdatok.GetValueOrNull("i_kutat_tev_fo", honap);
            ossz["szocho_okt_szakirany"] = bevittAdatok.GetValueOrNull("szocho_okt_szakirany", honap);
            EzerreKerekit(ossz["szocho_okt_szakirany"], ref ossz, "szocho_okt_szakirany_ker", null, false);
            ossz["szocho_okt_szakirany_fo"] = bevittAdatok.GetValueOrNull("szocho_okt_szakirany_fo", honap);
            ossz["szocho_okt_dualis"] = bevittAdatok.GetValueOrNull("szocho_okt_dualis", honap);
            EzerreKerekit(ossz["szocho_okt_dualis"], ref ossz, "szocho_okt_dualis_ker", null, false);
            ossz["szocho_okt_dualis_fo"] = bevittAdatok.GetValueOrNull("szocho_okt_dualis_fo", honap);
            ossz["szocho_okt_vizsga"] = bevittAdatok.GetValueOrNull("szocho_okt_vizsga", honap);
            EzerreKerekit(ossz["szocho_okt_vizsga"], ref ossz, "szocho_okt_vizsga_ker", null, false);
            ossz["szocho_okt_vizsga_fo"] = bevittAdatok.GetValueOrNull("szocho_okt_vizsga_fo", honap);
            ossz["szocho_okt_csok_osszes_ker"] = (ossz["g_kutat_tev_szocho_kedv"] ?? 0) + (ossz["szocho_okt_dualis_ker"] ?? 0) + (ossz["szocho_okt_szakirany_ker"] ?? 0) + (ossz["szocho_okt_vizsga_ker"] ?? 0);

            ossz["g_szocho"] = szurtSz.Sum(s => s.SzocHoOsszeg);
            ossz["g_szocho"] = ossz["g_szocho"] + szurtSz.Sum(s => s.SzochjMunkaltatoOsszevonandoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
            ossz["g_szocho"] = ossz["g_szocho"] + szurtSz.Sum(s => s.SzochjMaganszemelyOsszeg);
            EzerreKerekit(ossz["g_szocho"], ref ossz, "k_szocho", null, false);

            // Each benefit is computed per record as the full-rate amount minus the reduced-rate
            // amount on the same base, with both rates taken from Allando for honap. Each amount
            // is rounded half up by adding 0.5 and truncating with the (int) cast. Example with
            // rates 10 and 5 on a base of 123,457: 12,346 − 6,173 = 6,173. Only records with a
            // non-null benefit amount count, a null base counts as 0, and the cast throws
            // OverflowException beyond the Int32 range.
            ossz["g_kckedv"] = szurtSz.Where(s => s.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocHoKedv_KozfoglalkoztatasiKedvSzazalek(honap) / 100 + 0.5M));
            ossz["g_kckedv"] = ossz["g_kckedv"].KerekitNull();

            // The FEOR and Mgmunk totals use the same SzakkepzNemIgenyloMunkKedvOsszeg filter and
            // the same rates. They differ only in the FEOR9esKedvezmeny test, which is true for
            // one and false for the other.
            ossz["szoch_kedv_FEOR"] = szurtSz.Where(s => s.SzakkepzNemIgenyloMunkKedvOsszeg != null && s.FEOR9esKedvezmeny == true).Sum(s => (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocHoKedv_SzakkepzetsegetNemIgenyloSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_FEOR"] = ossz["szoch_kedv_FEOR"].KerekitNull();

            ossz["szoch_kedv_Mgmunk"] = szurtSz.Where(s => s.SzakkepzNemIgenyloMunkKedvOsszeg != null && s.FEOR9esKedvezmeny == false).Sum(s => (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocHoKedv_SzakkepzetsegetNemIgenyloSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_Mgmunk"] = ossz["szoch_kedv_Mgmunk"].KerekitNull();

            // The doktorjelolt, kutatokutani, megvaltmunkkep and vedettkoru benefits use
            // SzochoKedv000SzazAlap as their base. The totals before them use
            // SzochoKedv050SzazAlap.
            ossz["szoch_kedv_doktorjelolt"] = szurtSz.Where(s => s.DoktorjeloltUtaniKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_DoktorjeloltekUtaniKedvSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_doktorjelolt"] = ossz["szoch_kedv_doktorjelolt"].KerekitNull();

            ossz["szoch_kedv_kutatokutani"] = szurtSz.Where(s => s.KutatokUtaniKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_KutatokUtaniKedvSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_kutatokutani"] = ossz["szoch_kedv_kutatokutani"].KerekitNull();

            ossz["szoch_kedv_megvaltmunkkep"] = szurtSz.Where(s => s.MegvaltozottMunkakepessegKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_MegvaltozottMunkakepKedvSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_megvaltmunkkep"] = ossz["szoch_kedv_megvaltmunkkep"].KerekitNull();

            ossz["szoch_kedv_vedettkoru"] = szurtSz.Where(s => s.VedettKoruKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_VedettKoruKedvSzazalek(honap) / 100 + 0.5M));
            ossz["szoch_kedv_vedettkoru"] = ossz["szoch_kedv_vedettkoru"].KerekitNull();

            // The piacralepo benefit is the sum of two parts over the same records. mp uses
            // SzochoKedv000SzazAlap with the 1_2Ev rate, and mpx uses SzochoKedv050SzazAlap with
            // the 3Ev rate. The three-child variant at 433 pairs the 1_3Ev and 4_5Ev rates the
            // same way.
            Int32? mp = szurtSz.Where(s => s.MunkaeroPiacraKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek1_2Ev(honap) / 100 + 0.5M));
            Int32? mpx = szurtSz.Where(s => s.MunkaeroPiacraKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocHoKedv_MunkaeroPiacraKedvSzazalek3Ev(honap) / 100 + 0.5M));
            ossz["szoch_kedv_piacralepo"] = mp + mpx;
            ossz["szoch_kedv_piacralepo"] = ossz["szoch_kedv_piacralepo"].KerekitNull();
            Int32? mr3 = szurtSz.Where(s => s.MunkaeroPiacra3GyerKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv000SzazAlap ?? 0) * Allando.SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek1_3Ev(honap) / 100 + 0.5M));
            Int32? mr3x = szurtSz.Where(s => s.MunkaeroPiacra3GyerKedvOsszeg != null).Sum(s => (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100 + 0.5M) - (int)((s.SzochoKedv050SzazAlap ?? 0) * Allando.SzocHoKedv_MunkaeroPiacra3GyerKedvSzazalek4_5Ev(honap) / 100 + 0.5M));
            ossz["szoch_kedv_piacralepo3gyer"] = mr3 + mr3x;
            ossz["szoch_kedv_piacralepo3gyer"] = ossz["szoch_kedv_piacralepo3gyer"].KerekitNull();

            ossz["g_szochokn"] = (ossz["g_szocho"] ?? 0) - (ossz["g_kckedv"] ?? 0) - (ossz["szoch_kedv_FEOR"] ?? 0) - (ossz["szoch_kedv_Mgmunk"] ?? 0) - (ossz["szoch_kedv_doktorjelolt"] ?? 0) - (ossz["szoch_kedv_kutatokutani"] ?? 0) - (ossz["szoch_kedv_megvaltmunkkep"] ?? 0) - (ossz["szoch_kedv_vedettkoru"] ?? 0) - (ossz["szoch_kedv_piacralepo"] ?? 0) - (ossz["szoch_kedv_piacralepo3gyer"] ?? 0);

            ossz["g_euh152"] = szurtSz.Sum(s => s.SzochjMaganszemelyOsszeg);
            ossz["g_szochj_ebbol_kif_terh"] = ossz["g_szochokn"] - ossz["g_euh152"];
            ossz["g_nyualap"] = szurtSz.Sum(s => s.NyugdijjJarulekOsszeg);
            EzerreKerekit(ossz["g_nyualap"], ref ossz, "k_nyualap", null, false);
            // g_nyujar tests != true and g_nyujarm tests == true, so a record with a false or
            // missing FejlesztoFoglalkoztatas lands in g_nyujar. The two parts therefore add up to
            // g_nyualap.
            ossz["g_nyujar"] = szurtSz.Where(s => s.FejlesztoFoglalkoztatas != true).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_nyujarm"] = szurtSz.Where(s => s.FejlesztoFoglalkoztatas == true).Sum(s => s.NyugdijjJarulekOsszeg);
            ossz["g_euszj_uj"] = szurtSz.Sum(s => s.EUSzolgaltatasiJarulekOsszeg);
            EzerreKerekit(ossz["g_euszj_uj"], ref ossz, "k_euszj_uj", null, false);
            // g_egal293 sums the same three fields that 450 to 452 store separately, so it equals
            // their total.
            ossz["g_egal293"] = szurtSz.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
            EzerreKerekit(ossz["g_egal293"], ref ossz, "k_egal293", null, false);
            ossz["g_egjarmt"] = szurtSz.Sum(s => s.TermEgeszsegBiztJarulekOsszeg);
            ossz["g_egjarmp"] = szurtSz.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
            ossz["g_egjarmm"] = szurtSz.Sum(s => s.MunkaeroPiaciJarulekOsszeg);
            // The TB contribution is split into the CegetTerheloTbJarulekOsszeg part and the rest.
            // The two totals add up to the summed TbJarulekOsszeg of szurtSz.
            ossz["g_tb_jarulek_kif_osszeg"] = szurtSz.Sum(s => s.CegetTerheloTbJarulekOsszeg);
            EzerreKerekit(ossz["g_tb_jarulek_kif_osszeg"], ref ossz, "k_tb_jarulek_kif_osszeg", null, false);
            ossz["g_tb_jarulek_osszeg"] = szurtSz.Sum(s => s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg);
            EzerreKerekit(ossz["g_tb_jarulek_osszeg"], ref ossz, "k_tb_jarulek_osszeg", null, false);

            ossz["g_csjkdev_tbj"] = szurtSz.Sum(s => s.CsaladiKedvTbJarulekOsszeg);
            ossz["g_csjkdev_term"] = szurtSz.Sum(s => s.CsaladiKedvTermbenijarOsszeg);
            ossz["g_csjkdev_penz"] = szurtSz.Sum(s => s.CsaladiKedvPenzbenijarOsszeg);
            ossz["g_csjkdev_nyugjar"] = szurtSz.Sum(s => s.CsaladiKedvNyugdijjarOsszeg);
            // Each family benefit part goes through Kerekit before the parts are added.
            // k_csjkdev_osszes is the total divided by 1000, put through Kerekit and multiplied by
            // 1000 again, computed inline rather than with EzerreKerekit.
            ossz["g_csjkdev_osszes"] = ossz["g_csjkdev_term"].Kerekit() + ossz["g_csjkdev_penz"].Kerekit() + ossz["g_csjkdev_nyugjar"].Kerekit() + ossz["g_csjkdev_tbj"].Kerekit();
            ossz["k_csjkdev_osszes"] = (ossz["g_csjkdev_osszes"] / 1000).Kerekit() * 1000;
            // Each EKHO total adds the record-level field to the same field summed over the
            // records' SZEJUT items. g_ekhomag at 478 combines g_ekhomags and
            // g_ekhomag_tb_jarulek.
            ossz["g_ekhoegt"] = szurtSz.Sum(s => s.EKHOEGTOsszeg);
            decimal g_ekhoegt = szurtSz.SelectMany(s => s.SZEJUT).Sum(j => j.EKHOEGTOsszeg);
            ossz["g_ekhoegt"] = ossz["g_ekhoegt"] + g_ekhoegt;
            EzerreKerekit(ossz["g_ekhoegt"], ref ossz, "k_ekhoegt", null, false);
            ossz["g_ekhonyug"] = szurtSz.Sum(s => s.EKHONyugdijasOssszeg);
            decimal g_ekhonyug = szurtSz.SelectMany(s => s.SZEJUT).Sum(j => j.EKHONyugdijasOssszeg);
            ossz["g_ekhonyug"] = ossz["g_ekhonyug"] + g_ekhonyug;
            EzerreKerekit(ossz["g_ekhonyug"], ref ossz, "k_ekhonyug", null, false);
            ossz["g_ekhomags"] = szurtSz.Sum(s => s.EKHOSZJAMaganszemelyOszeg);
            decimal g_ekhomags = szurtSz.SelectMany(s => s.SZEJUT).Sum(j => j.EKHOSZJAMaganszemelyOszeg);
            ossz["g_ekhomags"] = ossz["g_ekhomags"] + g_ekhomags;
            ossz["g_ekhomag_tb_jarulek"] = szurtSz.Sum(s => s.EKHOTbJarulekMaganszemelyOsszeg);
            decimal g_ekhomag_tb_jarulek = szurtSz.SelectMany(s => s.SZEJUT).Sum(j => j.EKHOTbJarulekMaganszemelyOsszeg);
            ossz["g_ekhomag_tb_jarulek"] = ossz["g_ekhomag_tb_jarulek"] + g_ekhomag_tb_jarulek;
            ossz["g_ekhomag"] = (ossz["g_ekhomags"] ?? 0) + (ossz["g_ekhomag_tb_jarulek"] ?? 0);
            EzerreKerekit(ossz["g_ekhomag"], ref ossz, "k_ekhomag", null, false);
            ossz["g_szocho_egysz"] = szurtSz.Sum(s => s.EgyszerusitettKozteher);
            // f_egysz_koz is shown only for a positive EgyszerusitettKozteher total.
            if (ossz["g_szocho_egysz"] > 0) ossz.Elements["f_egysz_koz"].FeltetellelLatszik_mostLatszik = true;

            // These four totals are set to 0 before the quarter loop adds to them with +=; without
            // the reset, the loop would build on whatever ossz held. Outside the last month of a
            // quarter they stay 0, apart from g_szjaterm at 500.
            ossz["g_szjaterm"] = 0;
            ossz["g_term25"] = 0;
            ossz["g_repi"] = 0;
            ossz["g_maskift"] = 0;

            // g_szjaterm_keretentul must be stored for the current month before the loop, because
            // the loop reads it back for every month of the quarter, honap included.
            ossz["g_szjaterm_keretentul"] = sz.Sum(s => s.SZJAMunkaltatoNemBerenkivuliHatarFelett);
            // NegyedEvKiszamol gives the quarter that contains the first day of honap in
            // Globalis.SzamfejtesiEvInt. The loop runs only when NegyedevUtolsoHonapja is true,
            // from Kezdet.Month to Veg.Month inclusive.
            Segedeszkoz.NegyedEv eredmeny = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
            if (eredmeny.NegyedevUtolsoHonapja == true)
            {
                for (int negyedev_honap = eredmeny.Kezdet.Month; negyedev_honap <= eredmeny.Veg.Month; negyedev_honap++)
                {
                    // For each month, the values computed here (g_szja5, g_szja7, the _mas parts,
                    // and i_szja9, i_szja10 and i_szja12) are read with the month as a second
                    // index. i_szja11, cegtelefon_ado and i_repi are read straight from
                    // bevittAdatok. Earlier months give whatever ossz holds for them, while the
                    // current month's values were written earlier in this call.
                    ossz["g_szjaterm"] += (ossz["g_szja5", negyedev_honap] ?? 0) + (ossz["i_szja9", negyedev_honap] ?? 0) + (bevittAdatok.GetValueOrNull("i_szja11", negyedev_honap) ?? 0) + (bevittAdatok.GetValueOrNull("cegtelefon_ado", negyedev_honap) ?? 0) - (ossz["g_szjaterm_keretentul", negyedev_honap] ?? 0);
                    ossz["g_term25"] += (ossz["g_szja7", negyedev_honap] ?? 0) + (ossz["i_szja12", negyedev_honap] ?? 0);
                    ossz["g_repi"] += bevittAdatok.GetValueOrNull("i_repi", negyedev_honap) ?? 0;
                    ossz["g_maskift"] += (ossz["i_szja10", negyedev_honap] ?? 0) + (ossz["g_szja5_mas", negyedev_honap] ?? 0) + (ossz["g_szja7_mas", negyedev_honap] ?? 0);
                }
            }
            // The loop subtracts the keretentul value of every quarter month, the current one
            // included, and this line adds the current month's value back. Example: 1,000, 2,000
            // and 3,000 leave 3,000 subtracted in total. In a month that does not close a quarter,
            // g_szjaterm equals the current keretentul.
            ossz["g_szjaterm"] = ossz["g_szjaterm"] + ossz["g_szjaterm_keretentul"];
            EzerreKerekit(ossz["g_szjaterm"], ref ossz, "k_szjaterm", null, false);
            EzerreKerekit(ossz["g_term25"], ref ossz, "k_term25", null, false);
            EzerreKerekit(ossz["g_repi"], ref ossz, "k_repi", null, false);
            EzerreKerekit(ossz["g_maskift"], ref ossz, "k_maskift", null, false);
            // g_szjanmg sums the parts as computed, while k_szjanmg sums their EzerreKerekit
            // copies. k_szjanmg can therefore differ from passing g_szjanmg itself through
            // EzerreKerekit.
            ossz["g_szjanmg"] = (ossz["g_szjaterm"] ?? 0) + (ossz["g_term25"] ?? 0) + (ossz["g_repi"] ?? 0) + (ossz["g_maskift"] ?? 0);
            ossz["k_szjanmg"] = (ossz["k_szjaterm"] ?? 0) + (ossz["k_term25"] ?? 0) + (ossz["k_repi"] ?? 0) + (ossz["k_maskift"] ?? 0);
            ossz["g_kulfoszt"] = bevittAdatok.GetValueOrNull("i_kulfoszt", honap);
            EzerreKerekit(ossz["g_kulfoszt"], ref ossz, "k_kulfoszt", null, false);
            ossz["g_femker"] = ossz["i_femker"];
            EzerreKerekit(ossz["g_femker"], ref ossz, "k_femker", null, false);
            ossz["g_vadongyujt"] = ossz["i_vadongyujt"];
            EzerreKerekit(ossz["g_vadongyujt"], ref ossz, "k_vadongyujt", null, false);
            ossz["g_kamatjovado"] = ossz["i_kamatjovado"];
            EzerreKerekit(ossz["g_kamatjovado"], ref ossz, "k_kamatjovado", null, false);
            ossz["g_tarshaz"] = ossz["i_tarshaz"];
            EzerreKerekit(ossz["g_tarshaz"], ref ossz, "k_tarshaz", null, false);
            ossz["g_szjamlev"] = (ossz["g_kulfoszt"] ?? 0) + (ossz["g_femker"] ?? 0) + (ossz["g_vadongyujt"] ?? 0) + (ossz["g_tarshaz"] ?? 0) + (ossz["g_kamatjovado"] ?? 0);
            EzerreKerekit(ossz["g_szjamlev"], ref ossz, "k_szjamlev", null, false);

            ossz["g_euhsz10t"] = 0;
            ossz["g_euhszSZ1t"] = 0;
            ossz["i_ideho10"] = 0;
            ossz["i_idehoSZ1"] = 0;
            ossz["i_ehotfon"] = 0;
            ossz["i_repiSZ1"] = 0;
            ossz["g_euhsz10t_havi"] = sz.Sum(s => s.SzochjMunkaltatoBerenKivuliOsszeg);
            ossz["g_euhszSZ1t_havi"] = sz.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg);
            ossz["g_euhszSZ1t_keretentul"] = sz.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg);
            // eredmeny is recomputed with the same arguments, so it holds the same quarter as at
            // 489.
            eredmeny = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
            if (eredmeny.NegyedevUtolsoHonapja == true)
            {
                for (int negyedev_honap = eredmeny.Kezdet.Month; negyedev_honap <= eredmeny.Veg.Month; negyedev_honap++)
                {
                    ossz["g_euhsz10t"] += ossz["g_euhsz10t_havi", negyedev_honap] ?? 0;
                    ossz["g_euhszSZ1t"] += (ossz["g_euhszSZ1t_havi", negyedev_honap] ?? 0) - (ossz["g_euhszSZ1t_keretentul", negyedev_honap] ?? 0);
                    ossz["i_ideho10"] += bevittAdatok.GetValueOrNull("i_ideho10", negyedev_honap) ?? 0;
                    ossz["i_idehoSZ1"] += bevittAdatok.GetValueOrNull("i_idehoSZ1", negyedev_honap) ?? 0;
                    ossz["i_ehotfon"] += bevittAdatok.GetValueOrNull("i_ehotfon", negyedev_honap) ?? 0;
                    ossz["i_repiSZ1"] += bevittAdatok.GetValueOrNull("i_repiSZ1", negyedev_honap) ?? 0;
                }
            }
            ossz["g_euhszSZ1t"] = ossz["g_euhszSZ1t"] + ossz["g_euhszSZ1t_keretentul"];
            // These lines combine the quarter sums with the typed-in amounts. In a month that does
            // not close a quarter, the loop totals stay 0, so g_ideho10 is 0 and g_idehoSZ1 equals
            // the current g_euhszSZ1t_keretentul.
            ossz["g_ideho10"] = (ossz["g_euhsz10t"] ?? 0) + (ossz["i_ideho10"] ?? 0);
            ossz["g_idehoSZ1"] = (ossz["i_idehoSZ1"] ?? 0) + (ossz["i_ehotfon"] ?? 0) + (ossz["i_repiSZ1"] ?? 0) + (ossz["g_euhszSZ1t"] ?? 0);
            // i_kamatSZ1 is a monthly typed-in value and is not part of the quarter loop. Its k_
            // copy is added to k_eho_ossz_adozo at 549.
            ossz["i_kamatSZ1"] = bevittAdatok.GetValueOrNull("i_kamatSZ1", honap);
            EzerreKerekit(ossz["i_kamatSZ1"], ref ossz, "k_kamatSZ1", null, false);
            // The education reductions totalled at 401 are subtracted from the combined figure
            // before its K-level copy is made.
            ossz["g_eho_ossz_adozo"] = (ossz["g_idehoSZ1"] ?? 0) + (ossz["g_ideho10"] ?? 0) - (ossz["szocho_okt_csok_osszes_ker"] ?? 0);
            EzerreKerekit(ossz["g_eho_ossz_adozo"], ref ossz, "k_eho_ossz_adozo", null, false);
            ossz["k_szocho_ossz_adozo"] = (ossz["k_eho_ossz_adozo"] ?? 0) + (ossz["k_kamatSZ1"] ?? 0);

            // The KIVA block repeats the szocho quarter scheme with the KIVA fields over szurtSz.
            // Its keretentul figure at 559 is summed over sz.
            ossz["g_euhsz10tKIVA"] = 0;
            ossz["g_euhszSZ1tKIVA"] = 0;
            ossz["i_idKIVA10"] = 0;
            ossz["i_idKIVASZ1"] = 0;
            ossz["i_KIVAtfon"] = 0;
            ossz["i_repiSZ1KIVA"] = 0;
            ossz["g_euhsz10tKIVA_havi"] = szurtSz.Sum(s => s.KIVAMunkaltatoBerenKivuliOsszeg);
            ossz["g_euhszSZ1tKIVA_havi"] = szurtSz.Sum(s => s.KIVAMunkaltatoNEMBerenKivuliOsszeg);
            ossz["g_euhszSZ1tKIVA_keretentul"] = sz.Sum(s => s.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg);
            eredmeny = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
            if (eredmeny.NegyedevUtolsoHonapja == true)
            {
                for (int negyedev_honap = eredmeny.Kezdet.Month; negyedev_honap <= eredmeny.Veg.Month; negyedev_honap++)
                {
                    ossz["g_euhsz10tKIVA"] += ossz["g_euhsz10tKIVA_havi", negyedev_honap] ?? 0;
                    ossz["g_euhszSZ1tKIVA"] += (ossz["g_euhszSZ1tKIVA_havi", negyedev_honap] ?? 0) - (ossz["g_euhszSZ1tKIVA_keretentul", negyedev_honap] ?? 0);
                    ossz["i_idKIVA10"] += bevittAdatok.GetValueOrNull("i_idKIVA10", negyedev_honap) ?? 0;
                    ossz["i_idKIVASZ1"] += bevittAdatok.GetValueOrNull("i_idKIVASZ1", negyedev_honap) ?? 0;
                    ossz["i_KIVAtfon"] += bevittAdatok.GetValueOrNull("i_KIVAtfon", negyedev_honap) ?? 0;
                    ossz["i_repiSZ1KIVA"] += bevittAdatok.GetValueOrNull("i_repiSZ1KIVA", negyedev_honap) ?? 0;
                }
            }
            ossz["g_euhszSZ1tKIVA"] = ossz["g_euhszSZ1tKIVA"] + ossz["g_euhszSZ1tKIVA_keretentul"];
            ossz["g_idKIVA10"] = (ossz["g_euhsz10tKIVA"] ?? 0) + (ossz["i_idKIVA10"] ?? 0);
            ossz["g_idKIVASZ1"] = (ossz["i_idKIVASZ1"] ?? 0) + (ossz["i_KIVAtfon"] ?? 0) + (ossz["i_repiSZ1KIVA"] ?? 0) + (ossz["g_euhszSZ1tKIVA"] ?? 0);
            ossz["g_KIVA_ossz_adozo"] = (ossz["g_idKIVASZ1"] ?? 0) + (ossz["g_idKIVA10"] ?? 0);

            // Multiplying by 100 and dividing by 10 scales the quarter figure by ten, so 5,000
            // becomes 50,000. jarulekalap_jov_jut adds the same scaled amount to jarulekalap_jov
            // from 258 and is stored at K level as jarulekalap_jov_K.
            ossz["jarulekalap_csak_jut"] = (ossz["g_KIVA_ossz_adozo"] ?? 0) * 100 / 10;
            ossz["jarulekalap_jov_jut"] = (ossz["jarulekalap_jov"] ?? 0) + (ossz["g_KIVA_ossz_adozo"] ?? 0) * 100 / 10;
            EzerreKerekit(ossz["jarulekalap_jov_jut"], ref ossz, "jarulekalap_jov_K", null, false);

            // The KIVA base is jarulekalap_jov_K minus KIVA_kedv_K plus jova_fiz_oszt_KIVA_K minus
            // bev_elsza_oszt_KIVA_K, each null counted as 0. Math.Max clamps a negative result to
            // 0. Example: 1,200,000 − 300,000 + 0 − 1,000,000 = −100,000, which gives 0.
            decimal kiva_valt_alap = (ossz["jarulekalap_jov_K"] ?? 0) - (ossz["KIVA_kedv_K"] ?? 0) + (ossz["jova_fiz_oszt_KIVA_K"] ?? 0) - (ossz["bev_elsza_oszt_KIVA_K"] ?? 0);
            ossz["KIVA_alap"] = Math.Max(kiva_valt_alap, 0);

            // KIVA_osszeg is 10/100 of the base, and 0 when the base is missing. This
            // EzerreKerekit call is the only one in the method that passes honap and true.
            ossz["KIVA_osszeg"] = (ossz["KIVA_alap"] ?? 0) * 10 / 100;
            EzerreKerekit(ossz["KIVA_osszeg"], ref ossz, "KIVA_osszeg_k", honap, true);

            // The KATA figures are loaded only when UresKoltseghelyesek is true, from the
            // company's NemMaganszemely entries of type KATA for this honap, and both sums are
            // multiplied by 1000. When the flag is false, g_kata_alap and g_kata_ado are not
            // written in this call.
            if (UresKoltseghelyesek)
            {
                IEnumerable<NemMaganszemelyTetel> nemMaganszemelyTetel = Adatbazis.DB.vallalat.NemMaganszemely.Where(m => m.Tipus == Allando.NemMaganszemelyTipus.KATA).SelectMany(m => m.NemMaganszemelyTetel).Where(t => t.Honap == honap);
                ossz["g_kata_alap"] = nemMaganszemelyTetel.Sum(t => t.Alap) * 1000;
                ossz["g_kata_ado"] = nemMaganszemelyTetel.Sum(t => t.Osszeg) * 1000;
            }

            ossz["i_rehab"] = bevittAdatok.GetValueOrNull("i_rehab", honap);
            ossz["g_cegausz"] = bevittAdatok.GetValueOrNull("g_cegausz", honap);
            ossz["g_cegaule"] = bevittAdatok.GetValueOrNull("g_cegaule", honap);
            // g_cegauku is the month's g_cegausz minus g_cegaule, each null counted as 0.
            // g_cegauto is set to 0 and is filled only in months 3, 6, 9 and 12, from the three
            // months of that quarter read straight from bevittAdatok.
            ossz["g_cegauku"] = (ossz["g_cegausz"] ?? 0) - (ossz["g_cegaule"] ?? 0);
            ossz["g_cegauto"] = 0;
            if (honap == 3)
            {
                ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull("g_cegausz", 1) - bevittAdatok.GetValueOrZero("g_cegaule", 1)) + (bevittAdatok.GetValueOrNull("g_cegausz", 2) - bevittAdatok.GetValueOrZero("g_cegaule", 2))
                                                                 + (bevittAdatok.GetValueOrNull("g_cegausz", 3) - bevittAdatok.GetValueOrZero("g_cegaule", 3));
            }
            else if (honap == 6)
            {
                ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull("g_cegausz", 4) - bevittAdatok.GetValueOrZero("g_cegaule", 4)) + (bevittAdatok.GetValueOrNull("g_cegausz", 5) - bevittAdatok.GetValueOrZero("g_cegaule", 5))
                                                                 + (bevittAdatok.GetValueOrNull("g_cegausz", 6) - bevittAdatok.GetValueOrZero("g_cegaule", 6));
            }
            else if (honap == 9)
            {
                ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull("g_cegausz", 7) - bevittAdatok.GetValueOrZero("g_cegaule", 7)) + (bevittAdatok.GetValueOrNull("g_cegausz", 8) - bevittAdatok.GetValueOrZero("g_cegaule", 8))
                                                                 + (bevittAdatok.GetValueOrNull("g_cegausz", 9) - bevittAdatok.GetValueOrZero("g_cegaule", 9));
            }
            else if (honap == 12)
            {
                ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull("g_cegausz", 10) - bevittAdatok.GetValueOrZero("g_cegaule", 10)) + (bevittAdatok.GetValueOrNull("g_cegausz", 11) - bevittAdatok.GetValueOrZero("g_cegaule", 11))
                                                                 + (bevittAdatok.GetValueOrNull("g_cegausz", 12) - bevittAdatok.GetValueOrZero("g_cegaule", 12));
            }

            // These figures are produced only when Szamfejtes.TBJ56ASzerint() is true, the same
            // switch that skips g_szjavont at 380. The sums here use sz, not szurtSz.
            if (Szamfejtes.TBJ56ASzerint())
            {
                ossz["TBJ56A_szochoado"] = sz.Sum(s => s.SzocHoOsszeg);
                EzerreKerekit(ossz["TBJ56A_szochoado"], ref ossz, "TBJ56A_szochoado_ker", null, false);
                // For KulfoldiCeg1, each record's TBJA56BiztFoglJarulekOsszeg (null as 0) is split
                // into the INTCegetTerheloTbJarulekOsszeg part, stored as the munkavallalo total,
                // and the rest, stored as the kepviselo total. For any other TBj56ATipus, the
                // whole TBJA56 amount goes to the munkavallalo total.
                if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
                {
                    ossz["tbj_ceget_kulfbiztkotjar_kepviselo_osszesen"] = sz.Sum(s => (s.TBJA56BiztFoglJarulekOsszeg ?? 0) - (s.INTCegetTerheloTbJarulekOsszeg ?? 0));
                    EzerreKerekit(ossz["tbj_ceget_kulfbiztkotjar_kepviselo_osszesen"], ref ossz, "tbj_ceget_kulfbiztkotjar_kepviselo_osszesen_ker", null, false);
                    ossz["tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen"] = sz.Sum(s => s.INTCegetTerheloTbJarulekOsszeg);
                    EzerreKerekit(ossz["tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen"], ref ossz, "tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen_ker", null, false);
                }
                else
                {
                    ossz["tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen"] = sz.Sum(s => s.TBJA56BiztFoglJarulekOsszeg);
                    EzerreKerekit(ossz["tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen"], ref ossz, "tbj_ceget_kulfbiztkotjar_munkavallalo_osszesen_ker", null, false);
                }
                ossz["INT_szja"] = sz.Sum(s => s.SZJAMerteke);
            }

            //EV adatok
            ossz["vall_szja_eloleg"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2).Sum(s => s.VallSZJAOsszegEloleg);
            // The advance figures cover only Egyeni2 proprietors whose
            // EgyeniVallalkozoSZJASzamitasiMod is Atalanyado2, the same filter that
            // vall_szja_eloleg uses just above.
            ossz["vall_tbj_eloleg"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2).Sum(s => s.VallTbJarulekOsszegEloleg);
            ossz["vall_szocho_eloleg"] = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2).Sum(s => s.VallSzocHoOsszegEloleg);
            // The remaining figures are typed-in values copied for the month with no further
            // calculation.
            ossz["tarsasagi_ado"] = bevittAdatok.GetValueOrNull("tarsasagi_ado", honap);
            ossz["altalanos_forgalmi_ado"] = bevittAdatok.GetValueOrNull("altalanos_forgalmi_ado", honap);
            ossz["i_gepjarmuado_ado"] = bevittAdatok.GetValueOrNull("i_gepjarmuado_ado", honap);
            ossz["i_kamarai_hozzajarulas"] = bevittAdatok.GetValueOrNull("i_kamarai_hozzajarulas", honap);
            ossz["i_innovacios_jarulek"] = bevittAdatok.GetValueOrNull("i_innovacios_jarulek", honap);

            return true;
        }
    }
}
