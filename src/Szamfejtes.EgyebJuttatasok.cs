/*
 * Works out how one other-benefit entry (SZEJUT) splits into taxable base and tax-free part, and
 * writes the rounded figures back onto that entry. The split depends on the entry's calculation
 * mode. Manual overrides replace stored values. For in-kind benefits, annual caps are reduced by
 * the tax-free amounts already granted on earlier entries. The file also holds the payroll helpers
 * built on the same szDB state: deductions split by whether they lower the tax base, a
 * contribution base with its exemptions, gross and net totals, and overridable rate methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        public decimal EgyebJuttatasKiszamitas(SZEJUT szejut)
        {
            // A null entry logs at debug level and returns zero without touching any state.
            if (szejut == null)
            {
                log.Debug("EgyebJuttatasKiszamitas hívás null EGYEBJUT-al");
                return (decimal)0;
            }
            // Each manual value (Kezi*) wins over the stored one. The stored fields are
            // overwritten at the end, but the Kezi fields are left alone, so manual figures stay
            // in force on every recalculation.
            decimal osszeg = szejut.KeziOsszeg ?? szejut.OSSZEG;
            decimal adoalap = szejut.KeziAdoAlap ?? szejut.AdoAlap;
            decimal berenkivulirendsz = szejut.KeziBerenKivuliOsszeg ?? szejut.BerenKivuliOsszeg;

            decimal adoalapberenkivulihatarfeletti = 0;

            if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                //Nem pénzbeli
                decimal elozodonemPenzbeliBerenkivuliOsszege = 0;
                // For non-monthly entries, the earlier tax-free total is summed once and cached in
                // GongyolitettBerenKivuliOsszeg. It counts entries with the same EGYEBAZ that have
                // a smaller ID or belong to an earlier period, taking OSSZEG minus AdoAlap per
                // entry. Once set, later calls reuse the cached value.
                if (szejut.HaviBerenkivuli == false)
                {
                    //Nem havi esetében kell a korábbiakkal csökkenteni
                    if (szejut.GongyolitettBerenKivuliOsszeg == null)
                    {
                        szejut.GongyolitettBerenKivuliOsszeg = elozoEsEhaviEgyebJuttatasok.Where(e => e.EGYEBAZ == szejut.EGYEBAZ && (e.ID < szejut.ID || e.SZAMFEJT.IDOSZAK < honap)).Sum
                                (e => (decimal?)((e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap))) ?? 0;
                    }
                    elozodonemPenzbeliBerenkivuliOsszege = szejut.GongyolitettBerenKivuliOsszeg ?? 0;
                }
                else
                {
                    //Havi esetében módosítások miatt mindig újra kell számolni
                    elozodonemPenzbeliBerenkivuliOsszege = szDB.SZEJUT.Where(x => x.EGYEBAZ == szejut.EGYEBAZ && x != szejut).Sum(e => (decimal?)(e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap)) ?? 0;
                }

                // For these two types the tax-free part is zero, so the whole amount becomes the
                // tax base on the adoalap line below.
                if (szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.EgyesMeghatarozott3
                    || szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.Egyeb4)
                {
                    //szabad rendelkezésű nem pénzbeli 
                    //3 százalékos vagy egyéni
                    berenkivulirendsz = 0;
                }
                else
                {
                    // Worked example: BerenKivuliErthatFT 50000 with 20000 already granted leaves
                    // 30000. A negative remainder is floored at zero.
                    decimal ftHatar = (szejut.BerenKivuliErthatFT ?? 0) - elozodonemPenzbeliBerenkivuliOsszege;
                    if (ftHatar < 0) { ftHatar = 0; }

                    // The percentage limit is MinimalBer(1) times BerenKivuliErthatSzaz / 100,
                    // minus the amount already granted, floored at zero.
                    decimal szazHatar = Allando.MinimalBer(1) * (szejut.BerenKivuliErthatSzaz ?? 0) / 100 - elozodonemPenzbeliBerenkivuliOsszege;
                    if (szazHatar < 0) { szazHatar = 0; }

                    // A limit that is not configured is read as no limit of that kind, so the other
                    // limit applies alone. A configured limit that is used up caps the result at zero.
                    if ((szejut.BerenKivuliErthatFT ?? 0) == 0)
                    {
                        berenkivulirendsz = szazHatar;
                    }
                    else if ((szejut.BerenKivuliErthatSzaz ?? 0) == 0)
                    {
                        berenkivulirendsz = ftHatar;
                    }
                    else
                    {
                        berenkivulirendsz = Math.Min(ftHatar, szazHatar);
                    }

                    // Worked example: ftHatar 30000 and osszeg 25000 gives a tax-free part of
                    // 25000, so adoalap becomes 0.
                    if (berenkivulirendsz > osszeg)
                    {
                        //Az engedélyezett érték meghaladhatja a juttatás összegét
                        berenkivulirendsz = osszeg;
                    }
                }

                // This applies after the FT or percentage limits above, so the SZEP cap can only
                // lower the tax-free part further. The prior-use sum counts every earlier SZEP
                // entry, whatever its EGYEBAZ.
                if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                    && szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.SZEPKartya2)
                {
                    decimal szepCardHatar = 4500*100;
                    // The cap is prorated by NaptariNapAranyEv over Belepes..Kilepes only when
                    // there is an exit date and the exit reason, compared as a string, is not
                    // Elhunyt11.
                    if (szDB.Kilepes != null)
                    {
                        if (szDB.JOGVISZONY.KILEPOK.ToString() != Allando.KilepesOk.Elhunyt11)
                        {
                            decimal munkaviszonyArany = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes);
                            szepCardHatar = (szepCardHatar * munkaviszonyArany).Kerekit();
                        }

                    }
                    decimal elozoHonapokSzepCardKedvezmenyezettResze = 
                        elozoEsEhaviEgyebJuttatasok.Where(sze=>
                            sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                            && sze.TermeszetbeniTipus == Allando.TermeszetbeniTipus.SZEPKartya2
                            && (sze.ID<szejut.ID || sze.SZAMFEJT.IDOSZAK<honap))
                        .ToList()
                        .Sum(sze =>
                            decimal.Subtract(sze.KeziOsszeg ?? sze.OSSZEG, sze.KeziAdoAlap ?? sze.AdoAlap));

                    // If earlier entries already used more than the cap, the remainder is
                    // negative. The tax-free part then goes negative, which pushes adoalap above
                    // osszeg on the adoalap line and takes the excess back in this month.
                    if (szepCardHatar - elozoHonapokSzepCardKedvezmenyezettResze < berenkivulirendsz)
                    {
                        //Ha adómentes rész visszatránt, akkor csak adott hóban adóalapból szüntetjük meg
                        berenkivulirendsz = szepCardHatar - elozoHonapokSzepCardKedvezmenyezettResze;
                    }
                    // Worked example: cap 450000, earlier 400000, osszeg 80000. The remainder is
                    // 50000 and 30000 is recorded in AdoalapBerenkivuliHatarFelettReszbol.
                    if (szepCardHatar - elozoHonapokSzepCardKedvezmenyezettResze < osszeg)
                    {
                        //Bérként marad
                        adoalapberenkivulihatarfeletti = osszeg -(szepCardHatar - elozoHonapokSzepCardKedvezmenyezettResze);
                    }
                }
                else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                    && szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.AktivMagyarok5)
                {
                    // The same cap, proration and prior-use reduction apply as for SZEP. Unlike
                    // the SZEP branch, no above-cap amount is recorded here.
                    decimal aktivMagyarokHatar = 12 * 10000;
                    if (szDB.Kilepes != null)
                    {
                        if (szDB.JOGVISZONY.KILEPOK.ToString() != Allando.KilepesOk.Elhunyt11)
                        {
                            decimal munkaviszonyArany = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes);
                            aktivMagyarokHatar = (aktivMagyarokHatar * munkaviszonyArany).Kerekit();
                        }
                    }
                    decimal elozoHonapokAktivMagyarokKedvezmenyezettResze =
                        elozoEsEhaviEgyebJuttatasok.Where(sze =>
                            sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                            && sze.TermeszetbeniTipus == Allando.TermeszetbeniTipus.AktivMagyarok5
                            && (sze.ID < szejut.ID || sze.SZAMFEJT.IDOSZAK < honap))
                        .ToList()
                        .Sum(sze =>
                            decimal.Subtract(sze.KeziOsszeg ?? sze.OSSZEG, sze.KeziAdoAlap ?? sze.AdoAlap));

                    if (aktivMagyarokHatar - elozoHonapokAktivMagyarokKedvezmenyezettResze < berenkivulirendsz)
                    {
                        //Ha adómentes rész visszatránt, akkor csak adott hóban adóalapból szüntetjük meg
                        berenkivulirendsz = aktivMagyarokHatar - elozoHonapokAktivMagyarokKedvezmenyezettResze;
                    }
                }
                else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                    && szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6)
                {
                    decimal negyedlakasHatar = 180 * 10000;
                    // If the person's 35th birthday falls before the start of the payroll month,
                    // no tax-free part is allowed.
                    if (szDB.JOGVISZONY.SZEMELY.SZULIDO.Value.AddYears(35)
                        < Segedeszkoz.HonapEleje(honap))
                    {
                        berenkivulirendsz = 0;
                    }
                    else
                    {
                        // The limit is prorated for a year in which the employment ended, with the
                        // same Elhunyt11 exception as in the other branches.
                        decimal iskoluHatar = 180 * 10000;
                        if (szDB.Kilepes != null)
                        {
                            if (szDB.JOGVISZONY.KILEPOK.ToString() != Allando.KilepesOk.Elhunyt11)
                            {
                                decimal munkaviszonyArany = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes);
                                iskoluHatar = (iskoluHatar * munkaviszonyArany).Kerekit();
                            }
                        }

                        decimal eletkorHatar = 180 * 10000;
                        // In the year the person turns 35, the limit is scaled by birth month /
                        // 12. Worked example: born in March, 1800000 * 3 / 12 = 450000.
                        if (Globalis.SzamfejtesiEvInt - szDB.JOGVISZONY.SZEMELY.SZULIDO.Value.Year == 35)
                        {
                            decimal hoArany = (decimal)(szDB.JOGVISZONY.SZEMELY.SZULIDO.Value.Month) / 12;

                            eletkorHatar = (eletkorHatar * hoArany).Kerekit();
                        }

                        // The smaller of the prorated limit and the age limit applies, further
                        // reduced by earlier housing entries.
                        negyedlakasHatar = Math.Min(iskoluHatar, eletkorHatar);

                        decimal elozoHonapokNegyedLakasKedvezmenyezettResze =
                            elozoEsEhaviEgyebJuttatasok.Where(sze =>
                                sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                                && sze.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6
                                && (sze.ID < szejut.ID || sze.SZAMFEJT.IDOSZAK < honap))
                            .ToList()
                            .Sum(sze =>
                                decimal.Subtract(sze.KeziOsszeg ?? sze.OSSZEG, sze.KeziAdoAlap ?? sze.AdoAlap));

                        if (negyedlakasHatar - elozoHonapokNegyedLakasKedvezmenyezettResze < berenkivulirendsz)
                        {
                            //Ha adómentes rész visszatránt, akkor csak adott hóban adóalapból szüntetjük meg
                            berenkivulirendsz = negyedlakasHatar - elozoHonapokNegyedLakasKedvezmenyezettResze;
                        }

                    }

                }

                // Only a negative result is clamped. A negative tax-free part from the cap checks
                // is allowed to raise adoalap above osszeg.
                adoalap = osszeg - berenkivulirendsz;
                if (adoalap < 0)
                {
                    adoalap = 0;
                }
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2
                 || szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4
                 || szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                // Nem osszevon, Felszolgalasi dij
                adoalap = osszeg;
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)
            {
                //Adómentes
                adoalap = 0;
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                // The branches are tried in order: euro deduction, then forint deduction, then
                // percentage only, then the default. Only the first branch with a positive value
                // applies.
                if (szejut.LevonhatoEUR != null && szejut.LevonhatoEUR > 0)
                {
                    // Both the euro base and osszeg are set to ARFOLYAM times EURO, so the entered
                    // amount is replaced and the rounded OSSZEG stored and returned below is this
                    // raldenor value.
                    decimal LevonhatoAlapEUR = osszeg = (szejut.ARFOLYAM ?? 0) * (szejut.EURO ?? 0);

                    // Worked example: ARFOLYAM 400 and EURO 100 give a base of 40000. With NAP 2
                    // (1 when null) and LevonhatoEUR 15, the result is 40000 - 2 * 400 * 15 =
                    // 28000.
                    decimal LevonhatoEUR = LevonhatoAlapEUR - (szejut.NAP ?? 1) * (szejut.ARFOLYAM ?? 0) * (szejut.LevonhatoEUR ?? 0);

                    decimal LevonhatoSzazEUR = LevonhatoAlapEUR - LevonhatoAlapEUR * (szejut.LevonhatoSzazalek ?? 0) / 100;

                    if ((szejut.LevonhatoSzazalek ?? 0) != 0)
                    {
                        // Taking the maximum keeps the smaller deduction. With 40 percent, the
                        // percentage base is 24000, so 28000 stays.
                        adoalap = Math.Max(LevonhatoEUR, LevonhatoSzazEUR);
                    }
                    else
                    {
                        adoalap = LevonhatoEUR;
                    }

                }
                else if (szejut.LevonhatoFT != null && szejut.LevonhatoFT > 0)
                {
                    decimal LevonhatoAlapFT = osszeg;

                    // This is the same rule in forints: osszeg minus NAP (1 when null) times
                    // LevonhatoFT, compared with the percentage reduction when one is set.
                    decimal LevonhatoFT = LevonhatoAlapFT - (szejut.NAP ?? 1) * (szejut.LevonhatoFT ?? 0);

                    decimal Levonható = osszeg - osszeg * (szejut.LevonhatoSzazalek ?? 0) / 100;

                    if ((szejut.LevonhatoSzazalek ?? 0) != 0)
                    {
                        adoalap = Math.Max(LevonhatoFT, Levonható);
                    }
                    else
                    {
                        adoalap = LevonhatoFT;
                    }
                }
                else if (szejut.LevonhatoSzazalek != null && szejut.LevonhatoSzazalek > 0)
                {
                    // Százalékos levonható
                    adoalap = osszeg - osszeg * (szejut.LevonhatoSzazalek ?? 0) / 100;
                }
                else
                {
                    // Only the SzamfejtesEgyeb subclass applies the cost ratio of the payroll
                    // record (SZAMFEJT). Worked example: 100000 with ratio 10 gives 90000.
                    if (this is SzamfejtesEgyeb)
                    {
                        // Önálló tevékenység költséghányaddal
                        adoalap = osszeg - osszeg * szejut.SZAMFEJT.OnalloTevKoltseghanyad / 100;
                    }
                    else
                    {
                        adoalap = osszeg;
                    }
                }
                if (adoalap < 0)
                {
                    adoalap = 0;
                }
                // Combined-income entries never carry a tax-free part.
                berenkivulirendsz = 0;
            }
            else
            {
                // For an unrecognised mode, the incoming values pass through unchanged apart from
                // the rounding below.
                log.DebugFormat("Nem értelmezhető egyéb juttatás számítási mód:{0}", szejut.SzamitasiMod);
            }
            // These lines write back the rounded results. The return value is the rounded OSSZEG,
            // which in the euro branch is the rate-times-amount figure.
            szejut.OSSZEG = osszeg.Kerekit();
            szejut.AdoAlap = adoalap.Kerekit();
            szejut.BerenKivuliOsszeg = berenkivulirendsz.Kerekit();
            szejut.AdoalapBerenkivuliHatarFelettReszbol= adoalapberenkivulihatarfeletti.Kerekit();

            return szejut.OSSZEG;
        }

        /// <summary>
        /// Sums the actual deduction amounts (TENYLEV) into those flagged as reducing the tax base
        /// and all others. Each sum falls back to 0 when it yields null.
        /// </summary>
        protected void LevonasokDija(out decimal AdoAlapDij, out decimal NemAdoAlapDij)
        {
            AdoAlapDij = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => l.TENYLEV) ?? 0;
            NemAdoAlapDij = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti==false).Sum(l => l.TENYLEV) ?? 0;
        }

        protected virtual decimal TermEgeszsegBiztositasiJarulek(decimal TermEgeszsegBiztositasiJarulekAlap)
        {
            // Worked example: 100000 gives 4000. Subclasses may override the rate.
            return TermEgeszsegBiztositasiJarulekAlap * 4 / 100;
        }
        protected virtual decimal PenzbeliEgeszsegBiztositasiJarulek(decimal PenzbeliEgeszsegBiztositasiJarulekAlap)
        {
            // Worked example: 100000 gives 3000.
            return PenzbeliEgeszsegBiztositasiJarulekAlap * 3 / 100;
        }
        /// <summary>
        /// The base is built first, and then each exemption check in turn can replace it. Because
        /// the checks run in sequence, the minimum-wage base set for church persons can still be
        /// zeroed by a later check, such as TBJ56ASzerint or FejlesztoFoglalkoztatas.
        /// </summary>
        protected virtual decimal TermEgeszsegBiztJarulekAlap()
        {
            //Betegszabadságdíj és a betegszabadság idejére járó távolléti díj összege.
            decimal alap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            if (szDB.IskolaszovetkezetiTag)
            {
                alap = 0;
            }
            if (szDB.HallgatoiMunkaszerzodes)
            {
                alap = 0;
            }
            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas())
                {
                    alap = 0;
                }
                else
                {
                    alap = Allando.MinimalBer(szDB.IDOSZAK);
                }
            }
            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                alap = 0;
            }
            if (TBJ56ASzerint())
            {
                alap = 0;
            }
            if (KulfoldiSZOCHOMentes())
            {
                alap = 0;
            }
            //amennyiben a jogviszonyban a Nincs szocho+egyéni c.mező be van pipálva és ez nem munkavállalóra van előírva, akkor
            //a munkavállaló járulékalapja nulla lesz!
            if (szDB.NincsSzochoEsEgyeniJarulek==true && this is SzamfejtesAlkalmazott)
            {
                alap = 0;
            }
            // Like the check above, this is limited to the SzamfejtesAlkalmazott subclass, so
            // other payroll types keep their base.
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott)
            {
                alap = 0;
            }
            if (szDB.FejlesztoFoglalkoztatas==true)
            {
                alap = 0;
            }
            if (szDB.NyugdijasSzovetkezetTag==true)
            {
                alap = 0;
            }
            return alap;
        }

        /// <summary>
        /// This adds sick-leave pay, its correction, non-regular income and the other benefits
        /// shown in the payable amount to OsszesBer.
        /// </summary>
        public virtual decimal OsszesBruttoBer()
        {
            //Betegszabadságdíj és a betegszabadság idejére járó távolléti díj összege, Távolléti díj korrekció
            return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija+szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        public virtual decimal OsszesNettoBer()
        {
            // Net pay is gross minus the contributions borne by the private person, that person's
            // social contribution tax and the tax on non-combined income.
            return OsszesBruttoBer()
                - MaganszemelytTerheloJarulekok()
                - szDB.SzochjMaganszemelyOsszeg
                - szDB.NemOsszevonandoSZJA_;
        }

        protected virtual decimal? TBJ56ABiztKotJogvJarulek(decimal? AdoAlap)
        {
            
            // The result is null rather than zero when TBJ56ASzerint is false, so callers can tell
            // an inapplicable contribution from a zero one.
            decimal? TBJ56ASzerintiSzocjarulek = null;
            if (TBJ56ASzerint())
            {
                // A null AdoAlap counts as 0. Worked example: 200000 * 18.5 / 100 = 37000, then
                // rounded.
                TBJ56ASzerintiSzocjarulek = (AdoAlap.GetValueOrDefault() * (decimal)18.5 / 100).Kerekit();
            }

            return TBJ56ASzerintiSzocjarulek;
        }
    }
}
