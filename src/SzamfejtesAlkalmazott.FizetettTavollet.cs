/*
 * Computes one employee's paid-absence figures for a payroll period: per-day absence pay, day,
 * hour and amount totals per absence record, worked-day counts and an hourly base for surcharges.
 * FizetettTavolletOsszegekSzamitasa calls TavolletNapOraDijSzamitas for each SZTAVOL record
 * flagged FIZETETT. That method walks the record's day range, prices each "M" or "U" day through
 * TavolletiDijEgyNapra, stores NapokSzama, OrakSzama, KerekitesNelkuliOsszeg and Osszeg on the
 * record, and appends per-day rows to NapokOrakReszletek. FizetettTavolletNapokSzama and
 * FizetettTavolletOsszesites read those stored fields, and manual Kezi values take precedence over
 * them. The day-indexed calendars are shared state, read at index day minus one, and some members
 * refresh them through NaptarFrissit before reading.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Allando;
using static Ber.Segedeszkoz;

namespace Ber
{
    /// <summary>
    /// Alkalmazottak számfejtési műveletei.
    /// </summary>
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Sums NapiMunkaido for each day marked "FELM" in the paid-absence calendar and "U" in the
        /// day-type calendar. The calendar is refreshed first so the loop reads current marks.
        /// Index i stands for day i+1 of month IDOSZAK in the payroll year.
        /// </summary>
        protected decimal FelmentesiIdoreEsoUnnepnapokOrai
        {
            get
            {
                decimal sum = default;
                NaptarFrissit(SzamfejtesNaptar.FizetettTavollet);
                for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
                {
                    if (FizetettTavolletNaptar.Napok[i] == "FELM" && NaptipusNaptar.Napok[i] == "U")
                    {
                        sum += NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK, i + 1));
                    }
                }
                return sum;
            }
        }

        public bool NincsHaviBerVagyMunkaidoValtozas
        {
            get
            {
                // Returns false as soon as the merged wage history or the merged working-time
                // history for the period has more than one entry. Zero or one entry in each gives
                // true.
                if (Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg, szDB.JOGVISZONY.Oraberes).Count > 1)
                {
                    return false;
                }
                if (Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg).Count > 1)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Akkor igaz, ha a dolgozó beosztásitervetől eltérően számfejtendő.
        /// </summary>
        public bool BeosztasnelulikentKezeljuk
        {
            get
            {
                // True only when the company calendar kind matches DolgozonkentEltero2, ELTERO is
                // set (null counts as false) and FOGJEL is Alkalmazott2. Every other combination
                // gives false.
                if (Adatbazis.DB.vallalat.NAPTARKUL.ToString() == Allando.NaptarTipus.DolgozonkentEltero2)
                {
                    if (szDB.JOGVISZONY.ELTERO.GetValueOrDefault())
                    {
                        return szDB.FOGJEL == FoglalkoztatasJellege.Alkalmazott2;
                    }
                }
                return false;
            }
        }

        public decimal FizetettTavolletNapokSzama(int? Azonosito = null, bool TolIgbolSzamol = false, bool UnnepnapNemKell = false)
        {
            decimal count = default;
            // A null FIZETETT counts as unpaid. The lifted test TOL != 0 is true for a null TOL,
            // so such a record passes and the TolIg branch counts it from day 1.
            foreach (SZTAVOL szt in szDB.SZTAVOL.Where(t => t.FIZETETT.GetValueOrDefault() && t.TOL != 0))
            {
                if (Azonosito != null)
                {
                    if (szt.TAVOKAZ != Azonosito.GetValueOrDefault())
                    {
                        continue;
                    }
                }
                // With UnnepnapNemKell, code 18 records are dropped even when Azonosito asks for
                // 18, which then yields 0.
                if (UnnepnapNemKell && szt.TAVOKAZ == 18) continue;
                if (TolIgbolSzamol)
                {
                    count += MunkaEsUnnepnapokSzamaTavollethez(szt.TOL.GetValueOrDefault(1), szt.IG.GetValueOrDefault(), szt.TAVOKAZ);
                }
                else
                {
                    // A manual day count wins over NapokSzama, the value TavolletNapOraDijSzamitas
                    // stores on the record.
                    count += szt.KeziNapokSzama ?? szt.NapokSzama;
                }
            }
            return count;
        }

        /// <summary>
        /// A fizetésre jogosult SZTAVOL.Osszeg mezők kiszámítása 
        /// </summary>
        public void FizetettTavolletOsszegekSzamitasa()
        {
            // Records are not filtered by TOL here, so TavolletNapOraDijSzamitas makes its own
            // early-exit checks.
            foreach (SZTAVOL szt in szDB.SZTAVOL.Where(t => t.FIZETETT.GetValueOrDefault()))
            {
                TavolletNapOraDijSzamitas(szt);
            }
        }

        protected void FizetettTavolletOsszesites(out decimal dij, out decimal betegSzabadsagDij)
        {
            // Per record, KeziOsszeg overrides Osszeg, and records where both are null add nothing
            // to the nullable Sum. Code 16 goes only to the second output, so the two outputs
            // together cover every paid record.
            dij = szDB.SZTAVOL.Where(szt => szt.FIZETETT.GetValueOrDefault() && szt.TAVOKAZ != 16).Sum(szt => (decimal?)(szt.KeziOsszeg ?? szt.Osszeg)) ?? 0;
            betegSzabadsagDij = szDB.SZTAVOL.Where(szt => szt.FIZETETT.GetValueOrDefault() && szt.TAVOKAZ == 16).Sum(szt => (decimal?)(szt.KeziOsszeg ?? szt.Osszeg)) ?? 0;
        }

        protected virtual decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            if (!mindigSzamol)
            {
                // A manual worked-day count short-circuits the calendar count unless mindigSzamol
                // is set.
                if (szDB.KeziLedolgozottNapokSzama != null)
                {
                    return szDB.KeziLedolgozottNapokSzama.GetValueOrDefault();
                }
            }

            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
            int napokSzama = 0;
            for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
            {
                if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    // For Kozfoglalkoztatott4, a day counts when it has no unpaid mark and either
                    // has no paid mark on an "M" day or has a "FÜNN" paid mark, whatever its day
                    // type.
                    if (NemFizetettTavolletNaptar.Napok[i] == "" && (FizetettTavolletNaptar.Napok[i] == "" || FizetettTavolletNaptar.Napok[i] == "FÜNN") && (NaptipusNaptar.Napok[i] == "M" || FizetettTavolletNaptar.Napok[i] == "FÜNN"))
                    {
                        napokSzama++;
                    }
                }
                else
                {
                    // Otherwise only "M" days free of both absence marks count. Example: 21 "M"
                    // days with two of them inside a paid absence gives 19.
                    if (NemFizetettTavolletNaptar.Napok[i] == "" && FizetettTavolletNaptar.Napok[i] == "" && NaptipusNaptar.Napok[i] == "M")
                    {
                        napokSzama++;
                    }
                }
            }

            return napokSzama;
        }

        public decimal OraberBerpotlekhoz(short Szorzo, bool Tulora100AlattAltMunkarend)
        {
            // Szorzo is a percentage, so 150 becomes 1.5.
            decimal Szazalek = Szorzo / 100m, ber = default;
            if (szDB.JOGVISZONY.Oraberes)
            {
                // The hourly rate valid on SzamfejtesVeg is used. First throws
                // InvalidOperationException if the merged list is empty.
                ber = OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, true).First().Ertek;
            }
            else
            {
                decimal alapbertulora = OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, false).First().Ertek;
                // Surcharge rows flagged TulorabaSzamit are added to the base monthly wage.
                decimal tuloraba = szDB.SZBERPOT.Where(szb => szb.TulorabaSzamit).Sum(szb => szb.Osszeg) ?? 0;
                decimal berTulora100 = alapbertulora + tuloraba;

                if (Tulora100AlattAltMunkarend)
                {
                    if (szDB.HETIMIDO == 0)
                    {
                        ber = 0;
                    }
                    else
                    {
                        // Example: B=348000, 21 company working days of 8 hours, HETIMIDO 40,
                        // Szorzo 150. arany = 348000/168 ≈ 2071.43 and auMogott = 2000, so ber =
                        // (2071.43+2000×0.5)/1.5 ≈ 2047.62. When Szorzo is 100 or less, only arany
                        // is used.
                        decimal arany100aMogott = berTulora100 / (szDB.MunkanapokSzamaCeges * NapiMunkaido());
                        decimal auMogott = berTulora100 / 174m * 40 / szDB.HETIMIDO;
                        if (Szazalek <= 1)
                        {
                            ber = arany100aMogott;
                        }
                        else
                        {
                            ber = (arany100aMogott + auMogott * (Szazalek - 1)) / Szazalek;
                        }
                    }
                }
                else
                {
                    if (szDB.HETIMIDO == 0)
                    {
                        ber = 0;
                    }
                    else
                    {
                        // Example: 348000/174×40/40 = 2000. The same wage with HETIMIDO 20 gives
                        // 4000.
                        ber = berTulora100 / 174m * 40 / szDB.HETIMIDO;
                    }
                }
            }

            // Math.Round to two digits uses banker's rounding on exact midpoints.
            return Math.Round(ber, 2);
        }

        /// <summary>
        /// Szabadságdíj
        /// </summary>
        public virtual decimal SzabadsagDija(decimal napokSzama)
        {
            // One day rate, priced on the period's last day with code 17, is multiplied by the day
            // count, so a wage change inside the month is not split.
            return TavolletiDijEgyNapra(szDB.SzamfejtesVeg, 17) * napokSzama;
        }

        public virtual void TavolletNapOraDijSzamitas(SZTAVOL tavollet)
        {
            // Code 20 records are left with their previously stored values when UTMUNKNAP is set
            // or TOL is null or zero.
            if (tavollet.TAVOKAZ == 20)
            {
                if (!(szDB.JOGVISZONY.UTMUNKNAP is null))
                {
                    return;
                }
            }
            if (tavollet.TAVOKAZ == 20)
            {
                if ((tavollet.TOL ?? 0) == 0)
                {
                    return;
                }
            }

            decimal napokSzama = 0;
            decimal orakSzama = 0;
            decimal kerekitesNelkuliOsszeg = 0;
            decimal tavolletNapjai = 0;
            // Days are counted first so manual hours and amounts can be divided per day. A null IG
            // makes both loops run zero times, so that divisor of zero is never used.
            for (int j = tavollet.TOL.GetValueOrDefault(1); j <= tavollet.IG; j++)
            {
                if (NaptipusNaptar.Napok[j - 1] == "M" || NaptipusNaptar.Napok[j - 1] == "U")
                {
                    tavolletNapjai++;
                }
            }
            for (int i = tavollet.TOL.GetValueOrDefault(1); i <= tavollet.IG; i++)
            {
                /*Ha nem hétvége */
                if (NaptipusNaptar.Napok[i - 1] == "M" || NaptipusNaptar.Napok[i - 1] == "U")
                {
                    napokSzama++;
                    // Each day is priced on its own date, so a wage or working time that depends
                    // on the date is taken day by day.
                    decimal napiMunkaido = NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK, i));
                    orakSzama += napiMunkaido;
                    decimal dij = TavolletiDijEgyNapra(new DateTime(Globalis.SzamfejtesiEvInt, szDB.IDOSZAK, i), tavollet.TAVOKAZ);
                    kerekitesNelkuliOsszeg += dij;
                    // Manual hours or amounts are spread evenly over the days. The divisor is the
                    // number of such days in the range, counted before this loop.
                    napiMunkaido = (tavollet.KeziOrakSzama != null) ? (tavollet.KeziOrakSzama.GetValueOrDefault() / tavolletNapjai) : napiMunkaido;
                    dij = (tavollet.KeziOsszeg != null) ? (tavollet.KeziOsszeg.GetValueOrDefault() / tavolletNapjai) : dij;
                    // The detail row carries the manual per-day values, while the record totals
                    // set below keep the computed ones.
                    NapokOrakReszletek.Add(new NapokOrakReszlet(DatumNapbol(i), napiMunkaido, napiMunkaido, dij, dij, true));
                }
            }
            tavollet.NapokSzama = napokSzama;
            tavollet.OrakSzama = orakSzama;
            tavollet.KerekitesNelkuliOsszeg = kerekitesNelkuliOsszeg;

            decimal? keziOsszegTav = tavollet.KerekitesNelkuliOsszeg;
            decimal keziOsszegTot = 0;
            // Osszeg is the rounded running total of unrounded amounts for this record and every
            // record starting earlier, minus the Osszeg already assigned to those. This keeps
            // rounding differences from piling up across records, and an earlier record with a
            // null Osszeg counts as zero. A code 18 record with a zero amount skips the loop and
            // gets Kerekit(0).
            if (tavollet.TAVOKAZ != 18 || kerekitesNelkuliOsszeg != 0)
            {
                foreach (SZTAVOL szt in szDB.SZTAVOL.Where(szt => szt.TOL < tavollet.TOL).OrderBy(szt => szt.TOL))
                {
                    keziOsszegTav += szt.KerekitesNelkuliOsszeg ?? 0;
                    keziOsszegTot += szt.Osszeg ?? 0;
                }
            }
            tavollet.Osszeg = (keziOsszegTav - keziOsszegTot).Kerekit();
        }

        public virtual decimal TavolletiDijEgyNapra(DateTime datum, int tavolletAzon)
        {
            // dij stays 0 for any combination that no branch below prices.
            decimal dij = default;
            decimal napiMunkaido = NapiMunkaido(datum);
            decimal haviBer = (szDB.JOGVISZONY.HaviberIdopontban(datum) ?? 0);
            decimal oraBer = (szDB.JOGVISZONY.OraberIdopontban(datum) ?? 0);
            bool GyedBeEveLek = false;
            // For Egyszerusitett6 only code 17 is priced, as monthly wage over company working
            // days. Example: 210000/21 = 10000.
            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (tavolletAzon == 17)
                {
                    dij = haviBer / szDB.MunkanapokSzamaCeges;
                }
            }
            else if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (tavolletAzon == 17 || tavolletAzon == 16 || tavolletAzon == 21 || tavolletAzon == 52 || tavolletAzon == 51)
                {
                    decimal AtlagHaviTeljesitmenyber = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    // Example: (200000+20000)/22 = 10000.
                    dij = (haviBer + AtlagHaviTeljesitmenyber) / szDB.MunkanapokSzamaCeges;
                }
                else if (tavolletAzon == 22 || tavolletAzon == 50)
                {
                    // An 8-hour day gives 1160×(40/40) = 1160, and a 4-hour day gives 580.
                    dij = 1160 * ((napiMunkaido * 5) / 40);
                }
            }
            else if (szDB.TavolletiDijSzamitasiMod == "T")
            {
                TDijTipus tipus = MilyenTDijTipusu();
                bool nullaDij = false;
                if (szDB.BerezesiForma == BerezesiForma.Teljesitmeny3)
                {
                    // For Teljesitmeny3, the day is zero and the switch is skipped when the entry
                    // date is outside the period, unless the entry fell in the previous month on a
                    // day other than the 1st.
                    if (!szDB.Belepes.In(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg))
                    {
                        if (!(szDB.Belepes.In(Segedeszkoz.HonapEleje(szDB.SzamfejtesKezdet.AddMonths(-1).Month), Segedeszkoz.HonapVege(szDB.SzamfejtesVeg.AddMonths(-1).Month)) && szDB.Belepes.Day != 1))
                        {
                            dij = 0;
                            nullaDij = true;
                        }
                    }
                }
                if (!nullaDij)
                {
                    switch (tipus)
                    {
                        // HaviBer/HaviMunkaido
                        case TDijTipus.Haviber_NEMEgyediNaptar1:
                        case TDijTipus.Haviber_EgyediNaptar3:
                        case TDijTipus.Haviber_NMunkKeret5:
                            if (tavolletAzon == 18)
                            {
                                dij = 0;
                            }
                            else
                            {
                                decimal HaviMunkaido = 0;
                                if (tavolletAzon == 20)
                                {
                                    // For code 20, if the last working day is the end of month
                                    // IDOSZAK and UTMUNKNAP is set, the divisor becomes the
                                    // company working days of the following month starting the
                                    // next day. GyedBeEveLek is then also passed to the surcharge
                                    // calculation.
                                    if (szDB.UtolsoMunkanap is DateTime UtolsoMunkanap)
                                    {
                                        if (UtolsoMunkanap == Segedeszkoz.HonapVege(szDB.IDOSZAK))
                                        {
                                            if (!(szDB.JOGVISZONY.UTMUNKNAP is null))
                                            {
                                                GyedBeEveLek = true;
                                                HaviMunkaido = MunkanapokSzamaCegesNaptarbol(UtolsoMunkanap.AddDays(1), UtolsoMunkanap.AddDays(1).AddMonths(1).AddDays(-1));
                                            }
                                        }
                                    }
                                }
                                if (!GyedBeEveLek)
                                {
                                    if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                                    {
                                        HaviMunkaido = szDB.MunkanapokSzamaSzemelyes;
                                    }
                                    else
                                    {
                                        HaviMunkaido = szDB.MunkanapokSzamaCeges;
                                    }
                                }
                                // Pedagogus overrides any divisor with 21.75. Example:
                                // 261000/21.75 = 12000.
                                if (szDB.Pedagogus ?? false)
                                {
                                    HaviMunkaido = 21.75m;
                                }
                                // A zero divisor leaves dij at 0 instead of dividing.
                                if (HaviMunkaido != 0)
                                {
                                    dij = haviBer / HaviMunkaido;
                                }
                            }
                            break;

                        case TDijTipus.Oraber_NEMEgyediNaptar2:
                        case TDijTipus.Oraber_EgyediNaptar4:
                        case TDijTipus.Oraber_NMunkKeret6:
                            // Example: an hourly rate of 2000 over an 8-hour day gives 16000.
                            dij = oraBer * napiMunkaido;
                            break;
                    }
                }


                // Surcharges are skipped for codes 22 and 50, and for code 18 on monthly types
                // unless the pay form is Teljesitmeny3. In that case code 18 gets a zero base plus
                // surcharges. Each surcharge is an hourly amount multiplied by the day's hours.
                if (!(new TDijTipus[] {
                    TDijTipus.Haviber_NEMEgyediNaptar1, TDijTipus.Haviber_EgyediNaptar3, TDijTipus.Haviber_NMunkKeret5
                    }.Contains(tipus) && tavolletAzon == 18 && szDB.BerezesiForma != BerezesiForma.Teljesitmeny3)
                    && !new int[] { 22, 50 }.Contains(tavolletAzon))
                {
                    TavolletiDijBerpotlekUtan(out decimal hazasnegyedesBerpotlek, out decimal bankkartyasBerpotlek, out decimal felmentesiBerpotlek,
                        out decimal ingyenesMunkakepesseggeltBerpotlek, out decimal gyermekosszegBerpotlek, out decimal rehabdijBerpotlek, GyedBeEveLek);
                    dij += napiMunkaido * hazasnegyedesBerpotlek;
                    dij += napiMunkaido * bankkartyasBerpotlek;
                    dij += napiMunkaido * felmentesiBerpotlek;
                    dij += napiMunkaido * ingyenesMunkakepesseggeltBerpotlek;
                    dij += napiMunkaido * gyermekosszegBerpotlek;
                    dij += napiMunkaido * rehabdijBerpotlek;
                }
            }
            else
            {
                // Outside "T" mode, code 18 gets nothing for monthly-paid non-Teljesitmeny3
                // employees, and every other case uses the manual hourly rate.
                if (!szDB.JOGVISZONY.Oraberes && tavolletAzon == 18 && szDB.BerezesiForma != BerezesiForma.Teljesitmeny3)
                {
                    dij = 0;
                }
                else
                {
                    dij = szDB.KeziTavolletiDijOrara * napiMunkaido;
                }
            }
            // Ha beteg szabadság akkor le kell vonni a 30 %-ot
            if (tavolletAzon == 16)
            {
                // The cut is applied after surcharges were added, so it reduces them too.
                if (szDB.FOGJEL == FoglalkoztatasJellege.Kozfoglalkoztatott4)// Közfogaltakoztatottaknál 70%
                {
                    dij = dij * 70 / 100;
                }
                else if (szDB.FOGJEL == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)// Egyszerűsítettnéltől 70%
                {
                    dij = dij * 70 / 100;
                }
                else if (SzakmunkasTanulo() || szDB.SzakkepzesiSzerzodesMtModosNelkul)
                {
                    dij = dij * 70 / 100;
                }
                else
                {
                    // Other employment kinds use BetegszabadsagSzorzo as a percentage floored at
                    // 70. Example: 60 becomes 0.70, while 80 stays 0.80.
                    decimal betegszabadsagSzorzo = szDB.BetegszabadsagSzorzo;
                    if (betegszabadsagSzorzo < 70)
                    {
                        betegszabadsagSzorzo = 70;
                    }
                    betegszabadsagSzorzo /= 100;
                    dij *= betegszabadsagSzorzo;
                }
            }

            // Only one of codes 23, 51 and 52 can match. Example: a base of 10000 becomes 7000,
            // 1000 or 4000 respectively.
            if (tavolletAzon == 23)
            {
                dij = dij * 70 / 100;
            }

            if (tavolletAzon == 51)
            {
                dij = dij * 10 / 100;
            }

            if (tavolletAzon == 52)
            {
                dij = dij * 40 / 100;
            }
            return dij;
        }
    }
}
