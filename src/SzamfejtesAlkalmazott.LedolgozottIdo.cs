/*
 * Calculates an employee's worked hours, the wage due for worked time, and the per-hour supplement
 * rates that feed absence pay. Everything reads the current payroll record szDB, its employment
 * record szDB.JOGVISZONY, and the company and personal day-type calendars. LedolgozottIdoBere
 * picks a wage variant with MilyenTDijTipusu and then walks the payroll days. For each day it
 * calls LedolgozottOrakSzamaNapon once by the company calendar and once by the employee's own
 * schedule, and subtracts absence hours from TavolletiOrakSzamaNapon. TavolletiDijBerpotlekUtan
 * looks back six months over saved payrolls or stored absence data, and uses
 * LehetsegesHaviMunkaorakCegesNaptarbol for the base-wage-type rate.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static Ber.Segedeszkoz;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns supplement amounts per hour that count toward absence pay, taken from up to six
        /// earlier months. Each rate is zero unless its eligibility threshold is met.
        /// AlapberTipusUtan is the exception: it comes from the current month's items only.
        /// </summary>
        private void TavolletiDijBerpotlekUtan(out decimal MuszakEsEjaszakaiPotlekUtan, out decimal UgyeletiPotlekUtan, out decimal VasarnapiPotlekUtan,
                                                 out decimal EgyebPotlekUtan, out decimal TeljesitmenyberUtan, out decimal AlapberTipusUtan, bool felmentesiUtolsoMunkanapHoVege)
        {
            // Counts the months that actually supplied data. It is the divisor for the average
            // on-call hours.
            decimal AtlagszamitasIdoszakDb = 0;
            DateTime idoszakeleje = Segedeszkoz.HonapEleje(honap).AddMonths(-6);
            // When the flag is set, the window moves one month later. The six months then end with
            // the current month rather than the month before it.
            if (felmentesiUtolsoMunkanapHoVege) { idoszakeleje = idoszakeleje.AddMonths(1); }

            decimal MuszakBerOra = 0, MuszakBerOsszeg = 0, UgyeletBerOra = 0,
                UgyeletBerOsszeg = 0, VasarnapiBerNap = 0, VasarnapiBerOsszeg = 0, EgyebBerOsszeg = 0,
                TeljesitmenyOra = 0, TeljesitmenyOsszeg = 0, LedolgozottOra = 0, BerLedolgozottOra = 0;

            int VasarnapDb = 0, MuszakVasarnapDb = 0;

            // Each month has two possible sources. The saved, current, non-mid-month payroll of
            // the current payroll year is tried first. Otherwise a stored absence-data row whose
            // Idoszak equals the month start is used. A month with neither adds to no total except
            // the Sunday count.
            for (int i = 0; i < 6; ++i)
            {
                // Months starting before the entry date are skipped entirely, so their Sundays are
                // not counted either.
                if (szDB.Belepes > idoszakeleje) { idoszakeleje = idoszakeleje.AddMonths(1); continue; }
                // VasarnapDb counts every Sunday in the visited months, whether or not the month
                // has data. It is the denominator of the one-third Sunday test below.
                for (int L = 1; L <= DateTime.DaysInMonth(idoszakeleje.Year, idoszakeleje.Month); ++L)
                {
                    if (Segedeszkoz.EzVasarnap(idoszakeleje.Year, idoszakeleje.Month, L)) { VasarnapDb++; }
                }

                SZAMFEJT HoSzamfejt = null;
                if (idoszakeleje.Year == Globalis.SzamfejtesiEvInt && (HoSzamfejt = szDB.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == idoszakeleje.Month)) != null)
                {
                    AtlagszamitasIdoszakDb++;

                    LedolgozottOra += HoSzamfejt.KeziLedolgozottOrakSzama ?? HoSzamfejt.LedolgozottOrakSzama;

                    // The base for the 30% shift test: worked hours, with the manual figure
                    // preferred, plus the listed paid-absence and personal-calendar adjustments.
                    BerLedolgozottOra += (HoSzamfejt.KeziLedolgozottOrakSzama ?? HoSzamfejt.LedolgozottOrakSzama) + (HoSzamfejt.FizetettTavolletOrakSzama - HoSzamfejt.FizUnnOra - HoSzamfejt.FizKereseptelenTavolOra + HoSzamfejt.NemFizTavOrakAmiMunkanapSzemelyesNaptarban - HoSzamfejt.FelmentesiIdoreEsoUnnepnapOrakOraberesnek);

                    // Counts Sundays marked "M" in the saved month's calendar string. The string
                    // length caps the days checked, so a short calendar cannot be indexed out of
                    // range.
                    for (int l = 1; l <= DateTime.DaysInMonth(idoszakeleje.Year, idoszakeleje.Month) && l <= HoSzamfejt.NAPTAR.Length; ++l)
                    {
                        if (Segedeszkoz.EzVasarnap(idoszakeleje.Year, idoszakeleje.Month, l))
                        {
                            if (Convert.ToChar(HoSzamfejt.NAPTAR[l - 1]).ToString() == "M") { MuszakVasarnapDb++; }
                        }
                    }

                    // Supplement items are grouped by the absence-pay category they are flagged
                    // with. For amounts, a manual amount overrides the calculated one.
                    var MuszakBer = HoSzamfejt.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.MuszakEjszakai1));
                    if (MuszakBer != null)
                    {
                        MuszakBerOra += MuszakBer.Sum(b => b.ORA ?? 0);
                        MuszakBerOsszeg += MuszakBer.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }

                    var UgyeletBer = HoSzamfejt.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));
                    if (UgyeletBer != null)
                    {
                        UgyeletBerOra += UgyeletBer.Sum(b => b.ORA ?? 0);
                        UgyeletBerOsszeg += UgyeletBer.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }

                    var VasarnapiBer = HoSzamfejt.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
                    if (VasarnapiBer != null)
                    {
                        // The Sunday group is measured in days, not hours. Items with no day value
                        // add nothing.
                        VasarnapiBerNap += VasarnapiBer.Sum(b => (decimal?)b.Nap) ?? 0;
                        VasarnapiBerOsszeg += VasarnapiBer.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
                    }

                    var EgyebBer = HoSzamfejt.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.EgyebPotlek3));
                    if (EgyebBer != null)
                    {
                        EgyebBerOsszeg += EgyebBer.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }

                    // Performance hours are collected only for months paid other than by time. If
                    // no separate performance hours were saved, the month's worked hours are used
                    // instead.
                    if (HoSzamfejt.BerezesiForma != (string)Allando.BerezesiForma.Ido1)
                    {
                        TeljesitmenyOra += HoSzamfejt.TeljesitemenyBeresOra == decimal.Zero ? HoSzamfejt.KeziLedolgozottOrakSzama ?? HoSzamfejt.LedolgozottOrakSzama : HoSzamfejt.TeljesitemenyBeresOra;
                        TeljesitmenyOsszeg += HoSzamfejt.TeljesitmenyBer;
                    }
                    idoszakeleje = idoszakeleje.AddMonths(1);
                    continue;
                }

                // The fallback row supplies ready-made totals for the same quantities.
                var t = szDB.JOGVISZONY.TavolletAdatok.FirstOrDefault(ta => ta.Idoszak == idoszakeleje);

                if (t != null)
                {
                    AtlagszamitasIdoszakDb++;

                    LedolgozottOra += t.LedolgozottOra;

                    MuszakBerOra += t.MuszakiEjszakaiPotlekOra;
                    MuszakBerOsszeg += t.MuszakiEjszakaiPotlekOsszeg;

                    VasarnapiBerOsszeg += t.VasarnapPotlekOsszeg;
                    VasarnapiBerNap += t.VasarnapPotlekNap;
                    // The stored supplement days also stand in for Sunday shifts here, since there
                    // is no calendar string to scan.
                    MuszakVasarnapDb += (int)t.VasarnapPotlekNap;

                    UgyeletBerOra += t.UgyeletiKeszenletiPotlekOra;
                    UgyeletBerOsszeg += t.UgyeletiKeszenletiPotlekOsszeg;

                    TeljesitmenyOra += t.TeljesitmenyberesOra;
                    TeljesitmenyOsszeg += t.TeljesitmenyberOsszege;

                    EgyebBerOsszeg += t.EgyebPotlekOsszeg;

                    // A missing paid-absence hour value counts as zero.
                    BerLedolgozottOra += t.LedolgozottOra + (t.FizetettTavolletOra ?? 0);
                }

                idoszakeleje = idoszakeleje.AddMonths(1);
            }

            // The shift/night rate applies only if its hours reach 30% of BerLedolgozottOra.
            // Example: 1000 base hours need at least 300 shift hours, and then an amount of 60000
            // over 1000 worked hours gives 60 per hour.
            if (LedolgozottOra != decimal.Zero && MuszakBerOra >= BerLedolgozottOra * (decimal)0.3) { MuszakEsEjaszakaiPotlekUtan = MuszakBerOsszeg / LedolgozottOra; } else { MuszakEsEjaszakaiPotlekUtan = decimal.Zero; }

            // Average on-call hours per counted month must be at least 96, e.g. 600 hours over 6
            // months is 100. A nonzero LedolgozottOra means some month was counted, so the divisor
            // is never zero here.
            if (LedolgozottOra != decimal.Zero && UgyeletBerOra / AtlagszamitasIdoszakDb >= 96) { UgyeletiPotlekUtan = UgyeletBerOsszeg / LedolgozottOra; } else { UgyeletiPotlekUtan = decimal.Zero; }

            if (LedolgozottOra != decimal.Zero)
            {
                if (EgyediNaptarHasznalata())
                {
                    // VasarnapDb / 3 is integer division. With 26 Sundays the limit is 8, so at
                    // least 9 Sunday shift days are needed.
                    if (MuszakVasarnapDb > (VasarnapDb / 3)) { VasarnapiPotlekUtan = VasarnapiBerOsszeg / LedolgozottOra; } else { VasarnapiPotlekUtan = decimal.Zero; }
                }
                else
                {
                    // Without a custom calendar, Sunday supplement days are compared with the same
                    // limit instead of Sunday shifts.
                    if (VasarnapiBerNap > (VasarnapDb / 3)) { VasarnapiPotlekUtan = VasarnapiBerOsszeg / LedolgozottOra; } else { VasarnapiPotlekUtan = decimal.Zero; }
                }
            }
            else
            {
                VasarnapiPotlekUtan = decimal.Zero;
            }

            if (LedolgozottOra != decimal.Zero) { EgyebPotlekUtan = EgyebBerOsszeg / LedolgozottOra; } else { EgyebPotlekUtan = decimal.Zero; }

            // Performance pay is averaged per performance hour, not per worked hour. It is kept
            // only if the current month is not time-based.
            if (TeljesitmenyOra != decimal.Zero && szDB.BerezesiForma != (string)Allando.BerezesiForma.Ido1) { TeljesitmenyberUtan = TeljesitmenyOsszeg / TeljesitmenyOra; } else { TeljesitmenyberUtan = decimal.Zero; }

            // Uses the current month's items only, then converts the sum to an hourly figure via
            // the month's possible hours.
            AlapberTipusUtan = szDB.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.Alapberbe5)).Sum(s => s.KeziOsszeg ?? s.Osszeg) ?? 0;
            if (AlapberTipusUtan != decimal.Zero)
            {
                decimal LehetszeghaviOraszam = LehetsegesHaviMunkaorakCegesNaptarbol(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
                if (szDB.Pedagogus == true) { LehetszeghaviOraszam = 174; } // joghátrányos helyzet miatt
                if (LehetszeghaviOraszam != decimal.Zero) { AlapberTipusUtan = AlapberTipusUtan / LehetszeghaviOraszam; }
            }
        }

        /// <summary>
        /// visszaad egy óraszámot a napon belüli munkavégzési idő arányában
        /// </summary>
        private decimal TavolletiOrakSzamaNapon(DateTime datum)
        {
            // If several absence items cover the day, the last matching one wins. Items with zero
            // days are ignored. Example: 24 hours over 3 days gives 8.
            decimal t = 0;
            foreach (var item in szDB.SZTAVOL)
            {
                if (item.TOL <= datum.Day && item.IG >= datum.Day && item.NapokSzama != decimal.Zero)
                    t = (item.KeziOrakSzama ?? item.OrakSzama ?? decimal.Zero) / item.NapokSzama;
            }
            return t;
        }

        /// <summary>
        /// Hány óra lett volna lehetséges, ha a cégesnaptár szerint kellett volna csak munkaidőt számolni.
        /// Ennek az értéke független az egyedi naptártól.
        /// </summary>
        private decimal LehetsegesHaviMunkaorakCegesNaptarbol(DateTime kezdet, DateTime Veg)
        {
            decimal lehoraszam = 0;
            var mindenhova5npshetet = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, kezdet, Veg);
            foreach (var item in mindenhova5npshetet)
            {
                // Each working-time segment adds its company working days times Ertek / 5.
                // Example: Ertek 40 over 21 working days adds 168 hours.
                lehoraszam += (decimal)Szamfejtes.MunkanapokSzamaCegesNaptarbol(item.Kezdet, item.Veg, false) * (item.Ertek / 5);
            }
            return lehoraszam;
        }

        /// <summary>
        /// Visszaadja, hogy az adott hónapban hány munkaórát dolgozott le a dolgozó
        /// </summary>
        protected virtual decimal LedolgozottOrakSzama()
        {
            decimal LedolgozottOrakSzama = 0;
            // Sums the daily figures, including any negative corrections, for every day from
            // period start to end inclusive.
            for (DateTime datum = szDB.SzamfejtesKezdet; datum <= szDB.SzamfejtesVeg; datum = datum.AddDays(1))
            {
                LedolgozottOrakSzama += LedolgozottOrakSzamaNapon(datum);
            }
            return LedolgozottOrakSzama;
        }

        /// <summary>
        /// Gives one day's worked hours. With egyediOrakkal and planned hours present, those are
        /// returned as entered. Otherwise the result comes from the absence and day-type calendars,
        /// read at the zero-based day index.
        /// </summary>
        protected virtual decimal LedolgozottOrakSzamaNapon(DateTime datum, bool egyediOrakkal = true)
        {
            decimal LOraszam = 0;
            int honapNaja = datum.Day;

            // tervezett órák beírva a főképernyőn
            if (szDB.NORA != null && egyediOrakkal)
            {
                // Planned hours sit in properties named "N" plus the day number. A missing
                // property or a null value yields zero.
                PropertyInfo propertyinfo = typeof(NORA).GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == "N" + honapNaja.ToString());
                if (propertyinfo != null)
                {
                    LOraszam = ((decimal?)propertyinfo.GetValue(szDB.NORA)).GetValueOrDefault();
                }
                return LOraszam;
            }

            // The calendar arrays are zero-based, so day 1 is index 0.
            honapNaja--;

            // közfoglalkoztatott
            if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                // For public-works employees, a day with no unpaid absence counts full hours if it
                // is either "FÜNN" or an "M" company day with no other paid absence. A day with
                // another paid absence counts daily hours minus that absence's hours.
                if (NemFizetettTavolletNaptar.Napok[honapNaja] == "" && (FizetettTavolletNaptar.Napok[honapNaja] == "" || FizetettTavolletNaptar.Napok[honapNaja] == "FÜNN") && (NaptipusNaptarCeges.Napok[honapNaja] == "M" || FizetettTavolletNaptar.Napok[honapNaja] == "FÜNN"))
                { LOraszam = NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, (int)szDB.IDOSZAK, honapNaja + 1)); }
                else if (FizetettTavolletNaptar.Napok[honapNaja] != "" && FizetettTavolletNaptar.Napok[honapNaja] != "FÜNN")
                { LOraszam = NapiMunkaido(DatumNapbol(honapNaja + 1)) - TavolletiOrakSzamaNapon(DatumNapbol(honapNaja + 1)); }
            }
            else if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // Apprentices are judged by the personal calendar only. A day counts only with no
                // absence of either kind.
                if (NemFizetettTavolletNaptar.Napok[honapNaja] == "" && FizetettTavolletNaptar.Napok[honapNaja] == "" && NaptipusNaptar.Napok[honapNaja] == "M")
                { LOraszam = NapiMunkaido(new DateTime(Globalis.SzamfejtesiEvInt, (int)szDB.IDOSZAK, honapNaja + 1)); }
            }
            else if (NemFizetettTavolletNaptar.Napok[honapNaja] == "" && FizetettTavolletNaptar.Napok[honapNaja] == "" && NaptipusNaptarCeges.Napok[honapNaja] == "M") // dolgozik adott napon
            {
                // Both absence calendars empty and the company calendar shows a working day.
                LOraszam = NapiMunkaido(DatumNapbol(honapNaja + 1));
            }
            else if (FizetettTavolletNaptar.Napok[honapNaja] != "")
            {
                // On paid absence the company and personal calendars are reconciled. A
                // personal-only working day subtracts the absence hours. A company-only working
                // day counts full. A working day in both counts daily hours less the absence.
                if (NaptipusNaptarCeges.Napok[honapNaja] != "M" && NaptipusNaptar.Napok[honapNaja] == "M")
                { LOraszam = -TavolletiOrakSzamaNapon(DatumNapbol(honapNaja + 1)); }
                else if (NaptipusNaptarCeges.Napok[honapNaja] == "M" && NaptipusNaptar.Napok[honapNaja] != "M")
                { LOraszam = NapiMunkaido(DatumNapbol(honapNaja + 1)); }
                else if (NaptipusNaptarCeges.Napok[honapNaja] == "M" && NaptipusNaptar.Napok[honapNaja] == "M")
                { LOraszam = NapiMunkaido(DatumNapbol(honapNaja + 1)) - TavolletiOrakSzamaNapon(DatumNapbol(honapNaja + 1)); }
            }
            else if (NemFizetettTavolletNaptar.Napok[honapNaja] != "")
            {
                // On unpaid absence, a company-only working day counts full and a personal-only
                // working day counts as negative daily hours. Days that are working days in both
                // calendars, or in neither, stay zero.
                if (NaptipusNaptarCeges.Napok[honapNaja] == "M" && NaptipusNaptar.Napok[honapNaja] != "M")
                { LOraszam = NapiMunkaido(DatumNapbol(honapNaja + 1)); }
                else if (NaptipusNaptarCeges.Napok[honapNaja] != "M" && NaptipusNaptar.Napok[honapNaja] == "M")
                { LOraszam = -NapiMunkaido(DatumNapbol(honapNaja + 1)); }
            }
            return LOraszam;
        }

        protected override decimal LedolgozottIdoBere(out decimal? elteroBeosztasKulonbozet, bool mindigSzamol = false, DateTime kezdet = new DateTime(), DateTime veg = new DateTime())
        {
            elteroBeosztasKulonbozet = null;
            // A manual base wage short-circuits everything unless mindigSzamol forces the
            // calculation.
            if (mindigSzamol == false && szDB.KeziAlapBer != null) { return (decimal)szDB.KeziAlapBer; }

            if (szDB.HOKOZI == true) { return decimal.Zero; }

            if (szDB.BerezesiForma == (string)Allando.BerezesiForma.Teljesitmeny3) { return decimal.Zero; }

            // The requested window is clipped into the payroll period on both ends.
            if (kezdet < szDB.SzamfejtesKezdet) { kezdet = szDB.SzamfejtesKezdet; }
            if (veg > szDB.SzamfejtesVeg) { veg = szDB.SzamfejtesVeg; }

            // Refreshes the unpaid-absence calendar before the daily hour calculations read it.
            // The inaccuracy flag is reset so only this run can set it.
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            BerNemPontosBervagyMIdoValtasMiatt = false;

            TDijTipus Tipus = MilyenTDijTipusu();
            #region Szakmunkástanulói Bérszámítás Nem Biztosítottra 2024.01
            if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                int hetekszama = Segedeszkoz.MegkezdettHetekSzamaHonapban(kezdet, veg);
                // Non-insured apprentices are paid a quarter of the monthly wage for each week the
                // period touches.
                decimal HetiKifizeteendoBer = (szDB.HaviBer / 4) * hetekszama;

                DateTime hetkezdet = Segedeszkoz.HetEleje(kezdet);
                for (int i = 0; i < hetekszama; i++)
                {
                    DateTime hetudatum = hetkezdet.AddDays(6);

                    foreach (var item in szDB.SZTAVOL.Where(t => t.TAVOKAZ == 41 || t.TAVOKAZ == 11))
                    {
                        // Absence days are turned into dates of the current month; a missing start
                        // or end day becomes day 1.
                        DateTime tkezdet = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, item.TOL ?? 1);
                        DateTime tvege = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, item.IG ?? 1);

                        if (VanAtfedesazIdoszakokKozott(hetkezdet, hetudatum, tkezdet, tvege))
                        {
                            // Company working days of the week that fall inside the period; the
                            // deduction for an overlapping absence is spread over these.
                            int MunkanapokSzama = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetkezdet, kezdet), Segedeszkoz.Korabbi(hetudatum, veg), false);
                            if (MunkanapokSzama > 0)
                            {
                                int AtfedesAI1munkanapok = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetkezdet, tkezdet), Segedeszkoz.Korabbi(hetudatum, tvege), false);
                                // Example: a mandatory wage of 100000 gives 25000 per week, and 2
                                // absent days out of 5 working days deduct 10000.
                                decimal AI1ilevonando = (Allando.SzakmunkasNemBiztositottKotelezoBer(szDB.IDOSZAK) / 4) * AtfedesAI1munkanapok / MunkanapokSzama;
                                HetiKifizeteendoBer -= AI1ilevonando;
                            }
                        }
                    }
                    hetkezdet = hetkezdet.AddDays(7);
                }
                return HetiKifizeteendoBer.Kerekit();
            }
            #endregion
            if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // Other apprentices get monthly wage per personal working day times worked days,
                // or zero if there are no personal working days.
                if (szDB.MunkanapokSzamaSzemelyes != decimal.Zero)
                { return (szDB.HaviBer / szDB.MunkanapokSzamaSzemelyes) * LedolgozottNapokSzama(false); }
                else
                { return decimal.Zero; }
            }

            #region Haviber 
            if (Tipus == TDijTipus.Haviber_NEMEgyediNaptar1 || Tipus == TDijTipus.Haviber_EgyediNaptar3 || Tipus == TDijTipus.Haviber_NMunkKeret5)
            {
                decimal nemegyediKintlevo = 0;
                decimal egyediBent = 0;
                // Scales custom-schedule hours by manual over calculated hours, e.g. 150 of 160
                // gives 0.9375, only when every listed condition holds. Manual hours without those
                // conditions mark the wage as inexact instead.
                decimal hianyzoIdoSzorzo = 1;

                // ha egyedi naptárral dolgozik, akkor a beosztásban lévő óraszámot vesszük, ellenőrizzük, hogy nem módosította-e azt oly módon, hogy egy - nem egyedi naptár - szerint van - e fizetve az egy napban 
                // (máskülönben a munkaidő csökkenésénél nem csökkenne az alapbér, pl. ilyen módon csökkentve az alapbérből a táppénxnél számítódott 70% - át)
                // viszont az ellenőrzet gyorsszerkesztős módosítást nem ellenőrzi, pl. ha olyan módon módosít az óraszámon, hogy azt beosztásszerint kell az alapbéren ellenőrizni, ebben az ellenőrzésben a beosztásozott órák meg nem változnak
                if (BeosztasnelulikentKezeljuk && szDB.KeziLedolgozottOrakSzama > decimal.Zero && szDB.LedolgozottOrakSzama > decimal.Zero && NincsHaviBerVagyMunkaidoValtozas && szDB.NORA == null)
                { hianyzoIdoSzorzo = (decimal)szDB.KeziLedolgozottOrakSzama / szDB.LedolgozottOrakSzama; }
                else if (szDB.KeziLedolgozottOrakSzama > decimal.Zero)
                { BerNemPontosBervagyMIdoValtasMiatt = true; }

                decimal CegesMunkanapokSzama = szDB.MunkanapokSzamaCeges;
                // Educators use a fixed 21.75 working days as the monthly divisor.
                if (szDB.Pedagogus == true) { CegesMunkanapokSzama = (decimal)21.75; }
                for (DateTime datum = kezdet; datum <= veg; datum = datum.AddDays(1))
                {
                    // The monthly wage is looked up per day, so a wage change inside the period is
                    // prorated by day.
                    decimal? haviber = szDB.JOGVISZONY.HaviberIdopontban(datum);

                    decimal HaviBér = haviber ?? 0;

                    var ceges = LedolgozottOrakSzamaNapon(datum, false);
                    // Days with no daily working time are skipped, which also avoids dividing by
                    // zero below.
                    if (NapiMunkaido(datum) > 0)
                    {
                        var egyedi = LedolgozottOrakSzamaNapon(datum);
                        // Example: a wage of 217500 over 21.75 days is 10000 per day, and 4 of 8
                        // company hours give 5000.
                        decimal nemegyediUgyanennyi = (HaviBér / CegesMunkanapokSzama) * (ceges / NapiMunkaido(datum));
                        nemegyediKintlevo += nemegyediUgyanennyi;
                        decimal egyediTeljesen = (HaviBér / CegesMunkanapokSzama) * (egyedi / NapiMunkaido(datum) * hianyzoIdoSzorzo);
                        egyediBent += egyediTeljesen;
                        NapokOrakReszletek.Add(new NapokOrakReszlet(datum, ceges, egyedi, nemegyediUgyanennyi, egyediTeljesen, false));
                    }
                }
                // In this mode the company-calendar total is paid. The rounded gap to the
                // schedule-based total is reported through the out parameter, which stays null
                // when the gap is zero.
                if (BeosztasnelulikentKezeljuk)
                {
                    decimal elteres = (nemegyediKintlevo - egyediBent).Kerekit();
                    if (elteres != 0) { elteroBeosztasKulonbozet = elteres; }
                    return nemegyediKintlevo;
                }
                else if (Tipus == TDijTipus.Haviber_NEMEgyediNaptar1)
                { return nemegyediKintlevo; }
                else
                { return egyediBent; }
            }
            #endregion
            #region OraBer
            else if (Tipus == TDijTipus.Oraber_NEMEgyediNaptar2 || Tipus == TDijTipus.Oraber_EgyediNaptar4 || Tipus == TDijTipus.Oraber_NMunkKeret6)
            {
                decimal nemegyediKintlevo = 0;
                decimal egyediBent = 0;
                decimal hianyzoIdoSzorzo = 1;

                if (szDB.ELTEROMUNK == true && szDB.KeziLedolgozottOrakSzama > decimal.Zero && szDB.LedolgozottOrakSzama > decimal.Zero && NincsHaviBerVagyMunkaidoValtozas && szDB.NORA == null)
                { hianyzoIdoSzorzo = (decimal)szDB.KeziLedolgozottOrakSzama / szDB.LedolgozottOrakSzama; }
                else if (szDB.KeziLedolgozottOrakSzama > decimal.Zero)
                { BerNemPontosBervagyMIdoValtasMiatt = true; }

                for (DateTime datum = kezdet; datum <= veg; datum = datum.AddDays(1))
                {
                    decimal oraber = szDB.JOGVISZONY.OraberIdopontban(datum) ?? 0;
                    // Hourly pay is rate times hours, with no daily-time division. The
                    // company-calendar and schedule-based totals are built side by side.
                    decimal nemegyedikomplett = oraber * LedolgozottOrakSzamaNapon(datum, false);
                    nemegyediKintlevo += nemegyedikomplett;
                    decimal egyedikomplett = oraber * (LedolgozottOrakSzamaNapon(datum) * hianyzoIdoSzorzo);
                    egyediBent += egyedikomplett;
                    NapokOrakReszletek.Add(new NapokOrakReszlet(datum, LedolgozottOrakSzamaNapon(datum, false), LedolgozottOrakSzamaNapon(datum), nemegyedikomplett, egyedikomplett, false));
                }

                // This branch tests szDB.BeosztasNelkOrakKezelese, whereas the monthly branch
                // tests BeosztasnelulikentKezeljuk.
                if (szDB.BeosztasNelkOrakKezelese)
                {
                    decimal elteres = (nemegyediKintlevo - egyediBent).Kerekit();
                    if (elteres != 0) { elteroBeosztasKulonbozet = elteres; }
                    return nemegyediKintlevo;
                }
                else if (Tipus == TDijTipus.Oraber_NEMEgyediNaptar2)
                { return nemegyediKintlevo; }
                else
                { return egyediBent; }
            }
            #endregion

            return decimal.Zero;
        }

        /// <summary>
        /// Hourly variants apply when the employment is hourly or the pay form is performance.
        /// Within each, ELTEROMUNK wins over the custom-calendar check.
        /// </summary>
        private TDijTipus MilyenTDijTipusu()
        {
            if (szDB.JOGVISZONY.Oraberes || szDB.BerezesiForma == (string)Allando.BerezesiForma.Teljesitmeny3)
            {
                if (szDB.ELTEROMUNK == true)
                {
                    return TDijTipus.Oraber_NMunkKeret6;
                }
                else
                {
                    if (EgyediNaptarHasznalata() == false)
                    {
                        return TDijTipus.Oraber_NEMEgyediNaptar2;
                    }
                    else
                    {
                        return TDijTipus.Oraber_EgyediNaptar4;
                    }
                }
            }
            else
            {
                if (szDB.ELTEROMUNK == true)
                {
                    return TDijTipus.Haviber_NMunkKeret5;
                }
                else
                {
                    if (EgyediNaptarHasznalata() == false)
                    {
                        return TDijTipus.Haviber_NEMEgyediNaptar1;
                    }
                    else
                    {
                        return TDijTipus.Haviber_EgyediNaptar3;
                    }
                }
            }
        }
    }
}
