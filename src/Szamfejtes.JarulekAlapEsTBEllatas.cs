/*
 * Holds payroll helpers of the partial Szamfejtes class that read and write the current payroll
 * record szDB. They prorate a minimum contribution base by absence and overlap days, count days
 * worked alongside GYED, örökdíj or a chosen lower-limit exception, and compute the KIVA personal
 * amount. They also split the 15% SZJA advance on TB benefits by benefit type and trim it to the
 * computed SZJA, and copy deduction, benefit and TB-benefit settings from contract-level or master
 * records onto payroll rows. TBEllatasokJarulekaiTipusonkent reads szDB.SZJAMerteke and
 * szDB.NyugdijjJarulekOsszeg, so those must be set before it runs.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{

    /// <summary>
    /// A bértárgyú szerződéses jogviszony számfejtésének az eredményét tartalmazza
    /// </summary>
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Returns the larger of alap and a minimum base, where the minimum is minAlap times
        /// MinimumSzorzo, reduced pro rata when there is absence or GYED/örökdíj overlap. Each
        /// missing day removes one thirtieth, whatever the month length. Example: minAlap 300000,
        /// multiplier 1, a 31-day month, 10 absence days and no overlap gives 300000 / 30 * (31 -
        /// 10) = 210000, and the result is Math.Max(alap, 210000). With 1 absence day in a 31-day
        /// month the minimum stays 300000.
        /// </summary>
        protected decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal minAlap, decimal MinimumSzorzo)
        {
            // The multiplier is applied before proration, so the proration works on the already
            // scaled minimum.
            minAlap *= MinimumSzorzo;

            // With no absence and no overlap days the unreduced minimum is used directly.
            if (NincsTavollet() == false
                || GYED_ÖFD_MunkavegzesAtfedeoNapokSzama > 0)
            {
                // For a sole trader with suspension absence, suspension days are taken out of the
                // absence count, so they do not lower the minimum base. The two checks after the
                // Any call keep the normal path when the whole period is suspended or the
                // suspension started before the cutoff.
                if (EgyeniVallalkozoSajatmaga())
                {
                    if (szDB.SZTAVOL.Any(e => e.TAVOKAZ == Allando.EgyenVallSzunetTavolletAzon)
                        && EgyeniVallakozoEgeszSzamfejtesbenSzunetel == false
                        && EgyeniVallalkozoSzuneteltetese2024ElottKezdodott == false)
                    {
                        // Manually entered day counts (KeziNapokSzama) take precedence over the
                        // calculated NapokSzama for each suspension entry.
                        var szunetNapok = szDB.SZTAVOL
                       .Where(e => e.TAVOKAZ == Allando.EgyenVallSzunetTavolletAzon).Sum((ek) => ek.KeziNapokSzama ?? ek.NapokSzama);

                        decimal OsszesTavollet = OsszesTavolletNapokSzama() - szunetNapok;
                        // If only suspension days were absent and there is no overlap, nothing is
                        // prorated and the full scaled minimum applies.
                        if (OsszesTavollet + GYED_ÖFD_MunkavegzesAtfedeoNapokSzama != 0)
                        {
                            minAlap = minAlap / 30 * (Segedeszkoz.HonapVege(honap).Day - OsszesTavollet - GYED_ÖFD_MunkavegzesAtfedeoNapokSzama);
                            // Negative day counts would give a negative minimum, so it is floored
                            // at zero before the comparison.
                            minAlap = minAlap.HaNegativLegyenNulla();
                            return Math.Max(alap, minAlap);
                        }
                        return Math.Max(alap, minAlap);
                    }

                }

                // The general path subtracts every absence day, suspension included, together with
                // the overlap days.
                minAlap = minAlap / 30 * (Segedeszkoz.HonapVege(honap).Day - OsszesTavolletNapokSzama() - GYED_ÖFD_MunkavegzesAtfedeoNapokSzama);
                minAlap = minAlap.HaNegativLegyenNulla();
            }

            return Math.Max(alap, minAlap);
        }

        /// <summary>
        /// True when the suspension days of this payroll add up to exactly the number of calendar
        /// days between SzamfejtesKezdet and SzamfejtesVeg, meaning the sole trader was suspended
        /// for the whole period.
        /// </summary>
        bool EgyeniVallakozoEgeszSzamfejtesbenSzunetel
        {
            get
            {
                if (szDB.SZTAVOL
                        .Where(e => e.TAVOKAZ == Allando.EgyenVallSzunetTavolletAzon)
                        .Sum((ek) => ek.KeziNapokSzama ?? ek.NapokSzama)
                        == Segedeszkoz.NaptariNapokSzama(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True only when all suspension absences of this contract up to the current month merge
        /// into a single interval that starts on the fixed date coded below. In addition, the
        /// latest merged suspension from the previous year must end on the day before HonapEleje(1)
        /// and begin before the second fixed date. Any other shape returns false.
        /// </summary>
        bool EgyeniVallalkozoSzuneteltetese2024ElottKezdodott
        {
            get
            {
                var szunetOss = Segedeszkoz.TavolletekOsszefuzese(
                        szDB.JOGVISZONY.SZAMFEJT.Where(s => s.IDOSZAK <= honap).SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == Allando.EgyenVallSzunetTavolletAzon).ToList());
                if (szunetOss.Count == 1)
                {
                    if (szunetOss[0].Kezdet == new DateTime(2025, 1, 1))
                    {
                        // The previous-year suspensions are merged and sorted by end date in
                        // descending order, so element 0 is the one that ended last.
                        var elozoEviTavollettek = Segedeszkoz.ElozoeviNemFizetettTavolletekOsszefuzese(szDB.JOGVISZONY.ElozoTavollet
                            .Where(t => t.TAVOK.TAVOKAZ == Allando.EgyenVallSzunetTavolletAzon).ToList())
                            .OrderByDescending(t => t.DatumIg).ToList();

                        if (elozoEviTavollettek.Count > 0)
                        {
                            if (elozoEviTavollettek[0].DatumIg == Segedeszkoz.HonapEleje(1).AddDays(-1) // előző év utolsó napja
                                && elozoEviTavollettek[0].DatumTol < new DateTime(2024, 1, 1))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }




        /// <summary>
        /// Hány nap fedés van az 1-es GYED és a munkavégzés között
        /// </summary>
        decimal GYED_ÖFD_MunkavegzesAtfedeoNapokSzama
        {
            // Adds up to three overlap counts: GYED work, örökdíj work, and the lower-limit
            // exception whose reason is Egyeb3. Each flagged interval with an open end falls back
            // to the payroll period bounds. The counts are added as they are, without merging.
            get
            {
                decimal ret = 0;
                // GYEDMelletiMunkavegzes is a plain bool here, while the other two conditions
                // compare nullable or string values.
                if (szDB.JOGVISZONY.GYEDMelletiMunkavegzes)
                {
                    ret = AtfedoNapokSzamaTavolletNelkul(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg,
                        szDB.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? szDB.SzamfejtesKezdet,
                        szDB.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? szDB.SzamfejtesVeg);
                }
                if (szDB.JOGVISZONY.OrokdijMelletiMunkavegzes == true)
                {
                    ret += AtfedoNapokSzamaTavolletNelkul(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg,
                        szDB.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol ?? szDB.SzamfejtesKezdet,
                        szDB.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg ?? szDB.SzamfejtesVeg);
                }
                if (szDB.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk == (string)Allando.JarulekFizAlsoHatarNemAlkOk.Egyeb3)
                {
                    // amikor ezt az egy saját TB ALSÓ HATÁRA számítás esetét kiválasztják, akkor még ne lehessen kiválasztozgatni milyen táv volt a munkavégzések között
                    ret += AtfedoNapokSzamaTavolletNelkul(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg,
                        szDB.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottDatumTol ?? szDB.SzamfejtesKezdet,
                        szDB.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottDatumIg ?? szDB.SzamfejtesVeg);
                }

                return ret;

            }
        }

        /// <summary>
        /// Counts the days, inclusive, that two date ranges share, then subtracts the days on which
        /// the payroll's absences fall inside that shared range. Example: a period of 1–31 and an
        /// interval of 10–31 share 21 + 1 = 22 days before any absence is subtracted. Disjoint
        /// ranges give a negative span, which is floored to zero.
        /// </summary>
        decimal AtfedoNapokSzamaTavolletNelkul(DateTime kezdet1, DateTime veg1, DateTime kezdet2, DateTime veg2)
        {
            var intKezdete = Segedeszkoz.Kesobbi(kezdet1, kezdet2);
            var intVege = Segedeszkoz.Korabbi(veg1, veg2);
            var ret = ((decimal)(intVege - intKezdete).TotalDays + 1).HaNegativLegyenNulla();

            foreach (SZTAVOL tavollet in szDB.SZTAVOL)
            {
                // Entries with neither TOL nor IG set carry no day range and are skipped.
                if ((tavollet.TOL ?? 0) == 0
                    && (tavollet.IG ?? 0) == 0)
                {// irreál
                    continue;
                }

                // TOL and IG are days of the month; they are turned into dates in the current
                // payroll year and month taken from Globalis.
                ret -= Segedeszkoz.AtfedoNapokSzama(intKezdete, intVege, new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, (int)tavollet.TOL), new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, (int)tavollet.IG));
            }
            return ret;
        }

        /// <summary>
        /// True only when there is a nonzero social contribution tax base and at least one of the
        /// eight discount amounts is present. A discount amount of zero still counts, because only
        /// null is tested.
        /// </summary>
        public static bool VaneIgenybevettSzochoKedv(SZAMFEJT sz)
        {
            if (sz.SzocHoAdoAlap != 0)
            {
                if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null || sz.KutatokUtaniKedvOsszeg != null
                    || sz.DoktorjeloltUtaniKedvOsszeg != null || sz.MegvaltozottMunkakepessegKedvOsszeg != null
                    || sz.MunkaeroPiacraKedvOsszeg != null || sz.MunkaeroPiacra3GyerKedvOsszeg != null
                    || sz.VedettKoruKedvOsszeg != null || sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Foreign employment that is exempt from social contribution tax is recognised by the
        /// KulfoldiSZMentes4 employment-mode code.
        /// </summary>
        protected bool KulfoldiSZOCHOMentes()
        {
            return szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
        }
        /// <summary>
        /// Delegates to the static SZAMFEJT overload, so the instance and static checks stay
        /// identical.
        /// </summary>
        public bool EgyeniVallalkozoSajatmaga()
        {
            return Szamfejtes.EgyeniVallalkozoSajatmaga(szDB);
        }
        /// <summary>
        /// A sole trader acting on their own behalf needs both the individual company type and the
        /// primary-producer/entrepreneur employment nature.
        /// </summary>
        public static bool EgyeniVallalkozoSajatmaga(SZAMFEJT szDB)
        {
            return szDB.VallalatTipus == (string)Allando.VallalkozasTipusa.Egyeni2 && szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
        }
        /// <summary>
        /// Same rule as the SZAMFEJT overload, but reads the company type through the person's
        /// company on the contract. A null contract returns false.
        /// </summary>
        public static bool EgyeniVallalkozoSajatmaga(JOGVISZONY jogviszony)
        {
            if (jogviszony == null) { return false; }

            return jogviszony.SZEMELY.VALLAL.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2 && jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
        }
        /// <summary>
        /// Lump-sum taxation is read from the sole trader's SZJA calculation mode on the payroll
        /// record; the static overload reads it from the contract.
        /// </summary>
        public bool Atalanyadozo()
        {
            return szDB.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
        }
        public static bool Atalanyadozo(JOGVISZONY j)
        {
            return j.EVSZJAMOD == (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
        }

        /// <summary>
        /// Returns the KIVA personal amount as 10% of the chosen base and reports that base in
        /// Alap. Kedvezmeny is always left null here. Example: a base of 200000 gives 20000.
        /// </summary>
        protected virtual decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap, decimal TbJarulekAlap)
        {
            // Both out values are cleared first, so every early return leaves them null.
            Alap = null;
            Kedvezmeny = null;
            // Not taxed under KIVA, foreign SZOCHO exemption and developmental employment all give
            // no amount.
            if (KIVASzerintAdozik() == false) { return null; }
            if (KulfoldiSZOCHOMentes()) { return null; }
            if (szDB.FejlesztoFoglalkoztatas == true) { return null; }

            if (RegiTbJSzerint)
            {
                // Under the old TB rules the base is the larger of the pension contribution base
                // and the health insurance base.
                Alap = Math.Max(NyugdijJarulekAlap, TermEgbiztAlap);
            }
            else
            {
                // Under the new rules pensioners get no amount; church persons use the pension
                // contribution base, and everyone else uses the TB contribution base.
                if (Nyugdijas() == false)
                {
                    if (szDB.EgyhaziSzemely == true)
                    {
                        Alap = NyugdijJarulekAlap;
                    }
                    else
                    {
                        Alap = TbJarulekAlap;
                    }
                }
                else { return null; }
            }
            return Alap * 10 / 100;
        }


        /// <summary>
        /// SZJA-t fizetnie kell rá
        /// </summary>
        protected decimal TBEllatasokSZJAAlap()
        {
            // Only benefit rows marked Igen1 for SZJA are summed; with no such rows the result is
            // 0.
            return szDB.SZTBEL.Where(tb => tb.SZJATipus == (string)Allando.TBellSZJAKoteles.Igen1).Sum(tb => tb.ELLATAS);
        }

        /// <summary>
        /// Nyugdíjjárulékot fizetnie kell rá
        /// </summary>
        protected decimal TBEllatasokNyugdijJarulekAlap()
        {
            return TBEllatasokNyugdijJarulekAlap(szDB);
        }
        public static decimal TBEllatasokNyugdijJarulekAlap(SZAMFEJT szamfejtes)
        {
            // Sums the amount of every benefit row flagged as pension-contribution liable; null
            // flags count as not liable.
            return szamfejtes.SZTBEL.Where(tb => tb.NyugdijJarKoteles == true).Sum(tb => tb.ELLATAS);
        }



        /// <summary>
        /// Recomputes the SZJA advance buckets and the GYED pension contribution on TB benefits,
        /// stores them in szDB, and returns the total of all benefit amounts, liable or not. The
        /// buckets are reset first, so repeated calls do not add up.
        /// </summary>
        public decimal TBEllatasokJarulekaiTipusonkent()
        {
            szDB.TBEllatas_TGYESSZJAEloleg = 0;
            szDB.TBEllatas_TappenzSZJAEloleg = 0;
            szDB.TBEllatas_BTappenzSZJAEloleg = 0;
            szDB.TBEllatas_GYEDSZJAEloleg = 0;
            szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = 0;
            foreach (var tbEll in szDB.SZTBEL)
            {

                // Each SZJA-liable row adds 15% of its amount to the bucket for its linked absence
                // code. GYAP rows share the sick-pay bucket with TP rows, and rows with any other
                // code add to no bucket.
                if (tbEll.SZJATipus == (string)Allando.TBellSZJAKoteles.Igen1)//TB
                {
                    if (tbEll.KapcsolodoTavolletKod == Allando.CSEDTavolletKod)
                    { // terhességi
                        szDB.TBEllatas_TGYESSZJAEloleg += tbEll.ELLATAS * ((decimal)15 / (decimal)100);

                    }
                    else if (tbEll.KapcsolodoTavolletKod == Allando.TPTavolletKod)
                    { // táppénz
                        szDB.TBEllatas_TappenzSZJAEloleg += tbEll.ELLATAS * ((decimal)15 / (decimal)100);
                    }
                    else if (tbEll.KapcsolodoTavolletKod == Allando.GYAPTavolletKod)
                    { // minimum 100 %-al számított balesti táppénz
                        szDB.TBEllatas_TappenzSZJAEloleg += tbEll.ELLATAS * ((decimal)15 / (decimal)100);
                    }
                    else if (tbEll.KapcsolodoTavolletKod == Allando.BTTavolletPKod)
                    { // baleseti táppénz, ahol az SZJA-alap csak a csekély összegű támogatási rész
                        szDB.TBEllatas_BTappenzSZJAEloleg += tbEll.ELLATAS * ((decimal)15 / (decimal)100);
                    }
                    else if (tbEll.KapcsolodoTavolletKod == Allando.GYEDTavolletKod)
                    { // rendszeres gyed
                        szDB.TBEllatas_GYEDSZJAEloleg += tbEll.ELLATAS * ((decimal)15 / (decimal)100); ;
                    }

                }

                // This test is separate from the SZJA branch, so one row can feed both an SZJA
                // bucket and the pension amount.
                if (tbEll.NyugdijJarKoteles == true)//N
                {
                    szDB.TBEllatas_GYEDNyugdijjarulekOsszeg += tbEll.ELLATAS * 10 / 100;
                }
            }
            // When the advances exceed the computed SZJA, the excess is taken away bucket by
            // bucket in the order TGYES, sick pay, accident sick pay, GYED. Example: buckets
            // 15000, 6000, 0, 9000 against an SZJA of 10000 leave an excess of 20000. TGYES drops
            // to 0 and leaves 5000 to remove, sick pay drops to 1000, and the rest stay unchanged,
            // so the total becomes 10000.
            decimal SujatSzjaMerteke = szDB.SZJAMerteke;
            decimal TenylegesEloleg = szDB.TBEllatas_TGYESSZJAEloleg + szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDSZJAEloleg;
            if (SujatSzjaMerteke < TenylegesEloleg)
            {
                decimal Maradek = TenylegesEloleg - SujatSzjaMerteke;
                if (szDB.TBEllatas_TGYESSZJAEloleg < Maradek)
                {
                    Maradek -=szDB.TBEllatas_TGYESSZJAEloleg ;
                    szDB.TBEllatas_TGYESSZJAEloleg=0;
                }
                else
                {
                    // Once the excess has been used up, Maradek is 0 and the later branches
                    // subtract nothing.
                    szDB.TBEllatas_TGYESSZJAEloleg -=Maradek;
                    Maradek = 0;
                }
                
                if (szDB.TBEllatas_TappenzSZJAEloleg < Maradek)
                {
                    Maradek -= szDB.TBEllatas_TappenzSZJAEloleg;
                    szDB.TBEllatas_TappenzSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_TappenzSZJAEloleg -= Maradek;
                    Maradek = 0;
                }
                if (szDB.TBEllatas_BTappenzSZJAEloleg < Maradek)
                {
                    Maradek -= szDB.TBEllatas_BTappenzSZJAEloleg;
                    szDB.TBEllatas_BTappenzSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_BTappenzSZJAEloleg -= Maradek;
                    Maradek = 0;
                }
                if (szDB.TBEllatas_GYEDSZJAEloleg < Maradek)
                {
                    Maradek -= szDB.TBEllatas_GYEDSZJAEloleg;
                    szDB.TBEllatas_GYEDSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_GYEDSZJAEloleg -= Maradek;
                    Maradek = 0;
                }
            }

            #region RendszeresGyeddelAbsztraktForrasrol();


            // The pension contribution on benefits is capped at the pension contribution already
            // computed for the payroll.
            if (szDB.NyugdijjJarulekOsszeg < szDB.TBEllatas_GYEDNyugdijjarulekOsszeg)
            {
                szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = szDB.NyugdijjJarulekOsszeg;
            }

            #endregion


            // Returns the sum of every benefit row, not only the liable ones.
            return szDB.SZTBEL.Sum(tb => tb.ELLATAS);
        }


        public static bool ModositottakEAzAdatok(SZAMFEJT szamfejtes)
        {
            // Any stored modified-data entry, whatever its content, counts as modified.
            if (szamfejtes.SzamfejtModositottAdat.Count > 0) { return true; }
            return false;
        }

        public static void ModositottAdatokTorlese(SZAMFEJT szamfejtes)
        {
            // The collection is copied with ToList first, because deleting objects while
            // enumerating the live collection would change it during the loop.
            foreach (var item in szamfejtes.SzamfejtModositottAdat.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(item);
            }
            // All deletions are saved together in one call after the loop.
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Copies a contract-level deduction onto a payroll deduction row and links the row back to
        /// it. Pass SorrendetIsMasol false to keep an order already on the row, such as one from
        /// KovetkezoSorrendErtek. Null flags on the deduction master become false.
        /// </summary>
        public static void MasolLevonasJog2Szamf(JOGLEVON joglevon, ref SZLEVON szlevon, bool SorrendetIsMasol = true)
        {
            szlevon.LEVAZON = joglevon.LEVAZON;
            szlevon.LEVFT = joglevon.LEVFT;
            szlevon.LEVSZAZ = joglevon.LEVSZAZ;
            szlevon.OsszesenLevonando = joglevon.LEVMAX;
            szlevon.MinLevonando = joglevon.LEVSZMIN;

            szlevon.HaviOsszesLevonhatoNettoSzaz = joglevon.LEVTILTMER;
            szlevon.MaxLevonhato = joglevon.SZAZMAX;
            if (SorrendetIsMasol) { szlevon.Sorrend = joglevon.Sorrend; }
            szlevon.NemKevesebbOregNyugdij = joglevon.Levonas.KIFKORLAT ?? false; ;
            szlevon.Vht63szerint = joglevon.Levonas.Vht63szerint;
            szlevon.BruttoNettoKifiz = joglevon.Levonas.BRUNET;
            szlevon.AdoalapotCsokkenti = joglevon.Levonas.ADOACSOKK ?? false;
            szlevon.AdatlapSor = joglevon.Levonas.ADLAPSOR;
            szlevon.JOGLEVON = joglevon;
            szlevon.MODDATE = DateTime.Now;
            szlevon.MODNEV = Globalis.Felhasznalo.Nev;
        }
        /// <summary>
        /// Gives the next deduction order as the highest existing Sorrend plus 1000, or 1000 when
        /// there are none. Example: a highest order of 2500 gives 3500, so other rows can later be
        /// placed in between.
        /// </summary>
        public int KovetkezoSorrendErtek()
        {
            var utolso = szDB.SZLEVON.OrderByDescending(l => l.Sorrend).FirstOrDefault();
            if (utolso != null) { return utolso.Sorrend + 1000; }

            return 1000;
        }



        /// <summary>
        /// Fills a payroll benefit row from a contract benefit and its EGYEBJUT master. Nullable
        /// flags become false, and the dividend and dividend-advance flags are set by comparing the
        /// form row code with two fixed codes.
        /// </summary>
        protected static void MasolEgyebJutJog2Szamf(JOGEJUT jogejut, ref SZEJUT egyebjut)
        {
            egyebjut.EGYEBAZ = jogejut.EGYEBAZ;
            egyebjut.LevonhatoEUR = jogejut.EGYEBJUT.LevonhatoEUR;
            egyebjut.LevonhatoFT = jogejut.EGYEBJUT.LevonhatoFT;
            egyebjut.LevonhatoSzazalek = jogejut.EGYEBJUT.LevonhatoSzazalek;
            egyebjut.OsszegSzamitasiMod = jogejut.OsszegSzamitasiMod;
            egyebjut.JogviszonyOsszeg = jogejut.OSSZEG;
            egyebjut.Anyak4GyermekNEMErvenyesitheto = jogejut.EGYEBJUT.Anyak4GyermekNEMErvenyesitheto ?? false;
            egyebjut.NemEredmenyezFoglalk = jogejut.EGYEBJUT.NemEredmenyezFoglalk ?? false;
            egyebjut.SZJAMerteke = jogejut.EGYEBJUT.SZJAMerteke;
            egyebjut.LevonasAlapja = jogejut.EGYEBJUT.LevonasAlapja;
            egyebjut.KifizetendoOsszegben = jogejut.EGYEBJUT.KifizetendoOsszegben;
            egyebjut.BerenKivuliErthatFT = jogejut.EGYEBJUT.BerenKivuliErthatFT;
            egyebjut.BerenKivuliErthatSzaz = jogejut.EGYEBJUT.BerenKivuliErthatSzaz;
            egyebjut.SzamitasiMod = jogejut.EGYEBJUT.SzamitasiMod;
            egyebjut.HaviBerenkivuli = jogejut.EGYEBJUT.HaviBerenKivuli;
            egyebjut.EgyeniJarulekKoteles = jogejut.EGYEBJUT.NYJKOT ?? false;
            egyebjut.TermeszetbeniTipus = jogejut.EGYEBJUT.TermeszetbeniTipus;
            egyebjut.SzocialisHozAdoKoteles = jogejut.EGYEBJUT.SZOCHOKOT ?? false;
            egyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles = jogejut.EGYEBJUT.SzochjJuttatasokUtaniMunkaltatoKoteles ?? false;

            // A set euro hourly rate zeroes both amounts; otherwise a set euro deduction moves the
            // amount into EURO; otherwise the raldenor amount is used. The null checks here come
            // after EGYEBJUT has already been used above.
            if (jogejut.EGYEBJUT != null && jogejut.EGYEBJUT.EUROradij != null && jogejut.EGYEBJUT.EUROradij != 0) { egyebjut.EURO = 0; egyebjut.OSSZEG = 0; }
            else if (jogejut.EGYEBJUT != null && jogejut.EGYEBJUT.LevonhatoEUR != null && jogejut.EGYEBJUT.LevonhatoEUR != 0) { egyebjut.EURO = egyebjut.JogviszonyOsszeg ?? 0; egyebjut.OSSZEG = 0; }
            else { egyebjut.OSSZEG = egyebjut.JogviszonyOsszeg ?? 0; }

            egyebjut.SzochjMaganszemelyKoteles = jogejut.EGYEBJUT.SzochjMaganszemelyKoteles ?? false;
            egyebjut.OsztalekTipus = jogejut.EGYEBJUT.ADLAPSOR == "167";
            egyebjut.OsztalekElolegTipus = jogejut.EGYEBJUT.ADLAPSOR == "56";
            egyebjut.N08Sor = jogejut.EGYEBJUT.N08Sor;
            egyebjut.AdatlapSor = jogejut.EGYEBJUT.ADLAPSOR;
            egyebjut.Rendszeres = jogejut.EGYEBJUT.TAPIGNR ?? false;
            egyebjut.Biztosito = jogejut.EGYEBJUT.Biztosito;
            egyebjut.Bankszamlaszam = jogejut.Bankszamlaszam;
            egyebjut.MODDATE = DateTime.Now;
            egyebjut.MODNEV = Globalis.Felhasznalo.Nev;
        }
        /// <summary>
        /// Refreshes only the settings that come from the benefit master. The identifier, amounts,
        /// calculation mode and bank account already on the row are left unchanged.
        /// </summary>
        public static void MasolEgyebJut2Szamf(EGYEBJUT egyebjut, ref SZEJUT szegyebjut)
        {
            szegyebjut.LevonhatoEUR = egyebjut.LevonhatoEUR;
            szegyebjut.LevonhatoFT = egyebjut.LevonhatoFT;
            szegyebjut.LevonhatoSzazalek = egyebjut.LevonhatoSzazalek;
            szegyebjut.SZJAMerteke = egyebjut.SZJAMerteke;
            szegyebjut.Anyak4GyermekNEMErvenyesitheto = egyebjut.Anyak4GyermekNEMErvenyesitheto ?? false;
            szegyebjut.NemEredmenyezFoglalk = egyebjut.NemEredmenyezFoglalk ?? false;
            szegyebjut.LevonasAlapja = egyebjut.LevonasAlapja ?? false;
            szegyebjut.KifizetendoOsszegben = egyebjut.KifizetendoOsszegben;
            szegyebjut.BerenKivuliErthatFT = egyebjut.BerenKivuliErthatFT;
            szegyebjut.BerenKivuliErthatSzaz = egyebjut.BerenKivuliErthatSzaz;
            szegyebjut.SzamitasiMod = egyebjut.SzamitasiMod;
            szegyebjut.EgyeniJarulekKoteles = egyebjut.NYJKOT ?? false;
            szegyebjut.TermeszetbeniTipus = egyebjut.TermeszetbeniTipus;
            szegyebjut.HaviBerenkivuli = egyebjut.HaviBerenKivuli;
            szegyebjut.SzocialisHozAdoKoteles = egyebjut.SZOCHOKOT ?? false;
            szegyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles = egyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles ?? false;
            szegyebjut.SzochjMaganszemelyKoteles = egyebjut.SzochjMaganszemelyKoteles ?? false;
            szegyebjut.OsztalekTipus = egyebjut.ADLAPSOR == "167";
            szegyebjut.OsztalekElolegTipus = egyebjut.ADLAPSOR == "56";
            szegyebjut.N08Sor = egyebjut.N08Sor;
            szegyebjut.AdatlapSor = egyebjut.ADLAPSOR;
            szegyebjut.Rendszeres = egyebjut.TAPIGNR ?? false;
            szegyebjut.Biztosito = egyebjut.Biztosito;
            szegyebjut.MODDATE = DateTime.Now;
            szegyebjut.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Copies a contract TB benefit onto a payroll row. A missing amount becomes 0, and EVHO is
        /// built from the last two characters of the payroll year plus the two-digit month.
        /// </summary>
        public void MasolTBEllJog2Szamf(JOGTBELL jogtbell, ref SZTBEL sztbell)
        {
            sztbell.ELLAZON = jogtbell.ELLAZON;
            sztbell.ELTARTAZ = jogtbell.ELTARTAZ;
            sztbell.ELLATAS = jogtbell.ELLATAS ?? 0;
            // The month is padded to two digits: month 3 gives "03" and then Substring(0) keeps
            // "03", while month 11 gives "011" and then Substring(1) gives "11".
            sztbell.EVHO = Globalis.szamfejtesiEv.Substring(Globalis.szamfejtesiEv.Length - 2) + ("0" + honap.ToString()).Substring(honap.ToString().Length - 1);
            sztbell.SZJATipus = jogtbell.TBELLATAS.ELLADO;
            sztbell.NyugdijJarKoteles = jogtbell.TBELLATAS.ELLNYJ ?? false;
            sztbell.BevallasKod = jogtbell.TBELLATAS.BEVKOD;
            sztbell.EBJelentesSora = jogtbell.TBELLATAS.EBJHSOR;
            sztbell.TappenzJellege = jogtbell.TBELLATAS.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = jogtbell.TBELLATAS.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;
        }
        /// <summary>
        /// Copies only the type-level settings of a TB benefit, leaving the row's amount, dependant
        /// and period untouched.
        /// </summary>
        public static void MasolTBEll2Szamf(TBELLATAS tbell, ref SZTBEL sztbell)
        {
            sztbell.ELLAZON = tbell.ELLAZON;
            sztbell.SZJATipus = tbell.ELLADO;
            sztbell.NyugdijJarKoteles = tbell.ELLNYJ ?? false;
            sztbell.BevallasKod = tbell.BEVKOD;
            sztbell.EBJelentesSora = tbell.EBJHSOR;
            sztbell.TappenzJellege = tbell.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = tbell.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// A custom calendar applies only when the company's calendar type, read as a string with
        /// null taken as its default value, differs from the general type and the record's
        /// ELTEROMUNK flag is set. A null ELTEROMUNK counts as false.
        /// </summary>
        public bool EgyediNaptarHasznalata()
        {
            if (szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTARKUL.GetValueOrDefault().ToString() != (string)Allando.NaptarTipus.Altalanos1)
            {
                return szDB.ELTEROMUNK ?? false;
            }
            return false;
        }

    }
}
