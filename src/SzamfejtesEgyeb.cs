/*
 * Computes a settlement record (szDB) whose income comes entirely from its SZEJUT items, and
 * writes every result back onto that record. The constructor seeds a record that has no MODDATE by
 * copying data from its JOGVISZONY. Szamol then runs a fixed sequence: per-item EKHO amounts,
 * aggregated item bases, a first deduction pass, the SZJA allowances, the contribution bases and
 * amounts, SzochjMaganszemely and SzocHo, the payable amount, a second deduction pass, a
 * correction, and finally KIVA. Most private helpers read only the first SZEJUT row. The
 * contribution-base overrides apply the SzerzoiDij share when VanEFelhasznalasiSzerzodes holds,
 * and most of them also apply the KulfoldiSZOCHOMentes exemption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Settlement variant whose gross amount is the stored item total rather than a wage, so
    /// OsszesBer and EgyebuttatasOsszegKiszamitasa return 0.
    /// </summary>
    public class SzamfejtesEgyeb : Szamfejtes
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Seeds data only for a record that has never been modified (MODDATE null). The base copy
        /// with TeljesenUj set runs first, then the item, deduction and TB rows are added, so
        /// opening a saved record again does not duplicate its rows.
        /// </summary>
        public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap)
        {
            if (!szDB.MODDATE.HasValue)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
        }

        /// <summary>
        /// After the base copy, zeroes the seven ALAPSZAB…SzabadsagSzuloi counters on the linked
        /// JOGVISZONY. It also sets every item's GongyolitettBerenKivuliOsszeg to null, then saves
        /// at once.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);
            szDB.JOGVISZONY.ALAPSZAB = 0;
            szDB.JOGVISZONY.SZABEGY = 0;
            szDB.JOGVISZONY.SZABELEV = 0;
            szDB.JOGVISZONY.SZABGYER = 0;
            szDB.JOGVISZONY.SZABTENYL = 0;
            szDB.JOGVISZONY.SzabadsagApasagi = 0;
            szDB.JOGVISZONY.SzabadsagSzuloi = 0;
            foreach (SZEJUT sz in szDB.SZEJUT)
            {
                sz.GongyolitettBerenKivuliOsszeg = default(decimal?);
            }
            Adatbazis.DB.SaveDB();
        }

        /// <summary>
        /// Adds rows without checking for existing ones: one SZLEVON per JOGLEVON and one SZTBEL
        /// per JOGTBELL on each call. Only the SZEJUT step guards against an existing row, so
        /// callers must run this once per record, as the constructor does.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied only when the company's KELLKTG setting is not Nincs1;
            // otherwise KoltsegHely keeps its current value.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }
            // Ensures at least one SZEJUT exists, because later helpers treat the first row as the
            // record's main item; an existing first row is left untouched.
            SZEJUT ej = szDB.SZEJUT.FirstOrDefault();
            if (ej == null)
            {
                ej = new SZEJUT();
                szDB.SZEJUT.Add(ej);
                JOGEJUT jt = szDB.JOGVISZONY.JOGEJUT.FirstOrDefault();
                if (jt != null)
                {
                    // The new item takes its values from the relationship's first JOGEJUT; any
                    // further JOGEJUT rows are not copied.
                    Szamfejtes.MasolEgyebJutJog2Szamf(jt, ref ej);
                }
                else
                {
                    // With no relationship item, the row starts with amount 0 and an empty
                    // calculation mode. Its type comes from the first catalogue EGYEBJUT; if the
                    // catalogue is empty, EGYEBAZ stays unset before MasolEgyebJut2Szamf runs.
                    ej.JogviszonyOsszeg = 0;
                    ej.OsszegSzamitasiMod = "";
                    EGYEBJUT ejFizetesTipus = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault();
                    if (ejFizetesTipus != null)
                    {
                        ej.EGYEBAZ = ejFizetesTipus.EGYEBAZ;
                    }
                    Szamfejtes.MasolEgyebJut2Szamf(ej.EGYEBJUT, ref ej);
                }
            }
            foreach (JOGLEVON l in szDB.JOGVISZONY.JOGLEVON)
            {
                SZLEVON m = new SZLEVON();
                szDB.SZLEVON.Add(m);
                Szamfejtes.MasolLevonasJog2Szamf(l, ref m, true);
            }
            // TB benefit rows are copied only when the company's TBKIFHELY is not NemN.
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                foreach (JOGTBELL t in szDB.JOGVISZONY.JOGTBELL)
                {
                    SZTBEL sztbEll = new SZTBEL();
                    szDB.SZTBEL.Add(sztbEll);
                    MasolTBEllJog2Szamf(t, ref sztbEll);
                }
            }
            Adatbazis.DB.SaveDB();
        }

        /// <summary>
        /// Gross is the stored EgyebJuttatasokDijaKifizetendobenMegj. Szamol stores it from
        /// EgyebJuttatasokDija before its first call here; a call made earlier returns the value
        /// left by the previous run.
        /// </summary>
        public override decimal OsszesBruttoBer()
        {
            return szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        /// <summary>
        /// All four outputs start at 0. The method returns 0, with outputs left at 0, for a
        /// pensioner under the new rules, under KIVA, under the foreign exemption, for
        /// FejlesztoFoglalkoztatas, or for NyugdijasSzovetkezetTag. Only SzocHoAdoAlap and
        /// SzocHoAdoAlapMinJarNelkul ever become non-zero; the gross base and the allowance always
        /// stay 0.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap,
            out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul)
        {
            SzocHoBruttoAdoalap = 0;
            SzocHoKedvezmeny = 0;
            SzocHoAdoAlap = 0;
            SzocHoAdoAlapMinJarNelkul = 0;
            if (!RegiTbJSzerint && Nyugdijas())
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }
            if (KIVASzerintAdozik())
            {
                return 0;
            }
            if (KulfoldiSZOCHOMentes())
            {
                return 0;
            }
            if (szDB.FejlesztoFoglalkoztatas ?? false)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }
            if (szDB.NyugdijasSzovetkezetTag ?? false)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }
            // Sums the manual base, or the computed base when no manual one is set, over the
            // liable items. Example: one item with AdoAlap 100000 and one with manual base 40000
            // give 140000; at a 13 percent rate the method would return 18200.
            SzocHoAdoAlap = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => (decimal?)(n.KeziAdoAlap ?? n.AdoAlap))??0;
            SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlap;
            return SzocHoAdoAlap*Allando.SzocialHozzajarulasiAdoSzazalekH(honap)/100;
        }

        protected override decimal OsszesBer()
        {
            return 0;
        }

        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for IskolaszovetkezetiTag, under the foreign exemption, when there are no
        /// items, or when the first item is not SzochjMaganszemelyKoteles. Otherwise only the first
        /// item's base is taxed, and only the part that still fits under
        /// SzocjMaganszemelyMaximumAdoalap after the person's other settlements are counted.
        /// </summary>
        private decimal SzochjMaganszemely(out decimal SzochjMaganszemelyAlap)
        {
            SzochjMaganszemelyAlap = 0;
            decimal szochjMaganszemelyOsszeg = 0;
            if (szDB.IskolaszovetkezetiTag)
            {
                return 0;
            }
            if (KulfoldiSZOCHOMentes())
            {
                return 0;
            }
            SZEJUT sztrft = szDB.SZEJUT.FirstOrDefault();
            if (sztrft == null)
            {
                return decimal.Zero;
            }
            if (!sztrft.SzochjMaganszemelyKoteles)
            {
                return decimal.Zero;
            }
            // Other current, non-interim settlements of the same person up to this month,
            // excluding this one, EgyszerusitettFoglalkoztats6 records and Alkalmazott2 records
            // with HallgatoiMunkaszerzodes. Their stored results feed the cap.
            var szamfejtesek = Adatbazis.DB.PellaLorBer.SZAMFEJT
                    .Where(s => s.AKTUALIS == true &&
                                s.HOKOZI == false &&
                                s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                (s.FOGJEL != Allando.FoglalkoztatasJellege.Alkalmazott2 ||
                                 s.HallgatoiMunkaszerzodes != true) &&
                                s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ &&
                                (s.IDOSZAK <= (int) honap) &&
                                (s.SZAMFAZON != szDB.SZAMFAZON))
                    .ToList();
            decimal szmbeOsszevonandoDij = szamfejtesek.Sum(s => s.SzochjMaganszemelyAlap);

            
            // Employer bases count only from settlements where the matching employer amount was
            // positive.
            decimal fizettMunkaltatoSzochjDij = szamfejtesek
                                                .Where(s => s.SzochjMunkaltatoOsszevonandoOsszeg > 0)
                                                .Sum(s => s.SzochjMunkaltatoOsszevonandoAlap);
            decimal fizettMunkaltatoSzakkepzesSzochjDij =
                szamfejtesek.Where(s => s.SzochjMunkaltatoSzakmunkasTanuloOsszeg > 0)
                    .Sum(s => s.SzochjMunkaltatoSzakmunkasTanuloAlap);
            // Adds back the deduction base and the three allowance amounts, so those settlements
            // count with their base before allowances.
            decimal szmbeOsszevonandoAlapDij = szamfejtesek.Sum(s => s.OsszevontAdoAlap + s.LevonasokDijaAdoAlap +
                                                          s.Anya4GyermekSZJAKedvOsszeg +
                                                          s.FiatalKedvezmenySZJAKedvOsszeg +
                                                          s.Anya30KedvezmenySZJAKedvOsszeg);
            // m is the total already used against the cap. It combines Egyeb5 carried-in amounts,
            // both employer bases, the combined bases and this record's own carried-in amount.
            decimal m =  szamfejtesek
                .Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                .Sum(s => s.MashonnanHozottSzochjMaganszemelyOsszeg) + fizettMunkaltatoSzochjDij +
                        fizettMunkaltatoSzakkepzesSzochjDij + szmbeOsszevonandoAlapDij +
                        szDB.MashonnanHozottSzochjMaganszemelyOsszeg + szmbeOsszevonandoDij;
            decimal sum1 = sztrft.KeziAdoAlap ?? sztrft.AdoAlap;
            // x is the overflow above the cap and is clamped at 0. Example: cap 1000000, m 900000,
            // first-item base 200000 give x 100000, so 100000 is taxed. If m alone exceeds the
            // cap, sum1-x is negative and the amount is floored to 0.
            decimal x = m + sum1 - Allando.SzocjMaganszemelyMaximumAdoalap;
            x = x.HaNegativLegyenNulla();
            szochjMaganszemelyOsszeg = ((sum1-x) *
                                        Allando.SzochjMaganszemelyAdokulcsSzazalek(honap) / 100);
            szochjMaganszemelyOsszeg = szochjMaganszemelyOsszeg.HaNegativLegyenNulla();
            // The base is recomputed from the rounded-down amount, so it equals the taxed part
            // (sum1-x) when positive and 0 when floored.
            SzochjMaganszemelyAlap = (szochjMaganszemelyOsszeg / Allando.SzochjMaganszemelyAdokulcsSzazalek(honap)) * 100;

            return szochjMaganszemelyOsszeg;
        }

        /// <summary>
        /// All seven outputs stay 0 unless the first item's SzamitasiMod is NemOsszevon2. Then the
        /// SZJA is the base times the item's SZJAMerteke percent, with a null rate giving 0; for
        /// example, 50000 at 15 gives 7500. OsztalekElolegTipus takes precedence over
        /// OsztalekTipus, and only one pair of dividend outputs is filled.
        /// </summary>
        private void NemOsszevonando(out decimal NemOsszevonandoAdoalap, out decimal NemOsszevonandoSZJA,
            out decimal NemOsszevonandoOsztalekElolegOsszeg, out decimal NemOsszevonandoOsztalekElolegSZJA,
            out decimal BevittOsztalekElolegAdoja, out decimal NemOsszevonandoOsztalekOsszeg, out decimal NemOsszevonandoOsztalekSZJA)
        
            {
            NemOsszevonandoAdoalap = 0;
            NemOsszevonandoSZJA = 0;
            NemOsszevonandoOsztalekElolegOsszeg = 0;
            NemOsszevonandoOsztalekElolegSZJA = 0;
            BevittOsztalekElolegAdoja = 0;
            NemOsszevonandoOsztalekOsszeg = 0;
            NemOsszevonandoOsztalekSZJA = 0;
            SZEJUT szTrft = szDB.SZEJUT.FirstOrDefault();
                    if (szTrft == null)
            {
                return;
            }
            if ((szTrft.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2))
            {
                return;
            }
            NemOsszevonandoAdoalap = szTrft.KeziAdoAlap ?? szTrft.AdoAlap;
            NemOsszevonandoSZJA = NemOsszevonandoAdoalap * (szTrft.SZJAMerteke ?? 0) / 100;
            if (szTrft.OsztalekElolegTipus)
            {
                NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoAdoalap;
                NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoSZJA;
            }
            else
            {
                if (szTrft.OsztalekTipus)
                {
                    BevittOsztalekElolegAdoja = szDB.EgyebOsztalekElolegAdoja;
                    NemOsszevonandoOsztalekOsszeg = NemOsszevonandoAdoalap;
                    NemOsszevonandoOsztalekSZJA = NemOsszevonandoSZJA;
                }
            }
            
        }

        /// <summary>
        /// A null EgyebSzerzodesTipusa is compared through its type's default value, not through
        /// null.
        /// </summary>
        private bool VanEFelhasznalasiSzerzodes()
        {
            return szDB.EgyebSzerzodesTipusa.GetValueOrDefault().ToString() ==
                   Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2;
        }
        /// <summary>
        /// SzerzoiDij and FelhasznalasiDij split a base by FelhasznalioSzerzodesDijarany. Example:
        /// 60 percent of 100000 gives SzerzoiDij 60000 and FelhasznalasiDij 40000; the two parts
        /// always add up to the base.
        /// </summary>
        private decimal SzerzoiDij(decimal Alap)
        {
            return Alap * szDB.FelhasznalioSzerzodesDijarany / 100;
        }

        private decimal FelhasznalasiDij(decimal Alap)
        {
            return Alap * (100 - szDB.FelhasznalioSzerzodesDijarany) / 100;
        }

        /// <summary>
        /// Sums only items with SzamitasiMod Osszevon1 that are
        /// SzochjJuttatasokUtaniMunkaltatoKoteles. Nothing is counted under KIVA or for
        /// NyugdijasSzovetkezetTag. An item that is also SzocialisHozAdoKoteles counts only under a
        /// Felhasznalasi contract, and then with its FelhasznalasiDij share. The base is returned
        /// unrounded.
        /// </summary>
        private void Osszevonando(out decimal SzochjMunkaltatoOsszevonandoOsszeg,
            out decimal SzochjMunkaltatoOsszevonandoAlap)
        {
            SzochjMunkaltatoOsszevonandoAlap = 0;
            SzochjMunkaltatoOsszevonandoOsszeg = 0;
            foreach (SZEJUT e in szDB.SZEJUT.Where(e =>
                (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1) &&
                (e.SzochjJuttatasokUtaniMunkaltatoKoteles)))
            {
                if (KIVASzerintAdozik())
                {
                    continue;
                }
                if (e.SzocialisHozAdoKoteles && !VanEFelhasznalasiSzerzodes())
                {
                    continue;
                }

                decimal keziAdoAlap = e.KeziAdoAlap ?? e.AdoAlap;
                if (VanEFelhasznalasiSzerzodes())
                {
                    keziAdoAlap = FelhasznalasiDij(keziAdoAlap);
                }

                if (!(szDB.NyugdijasSzovetkezetTag ?? false))
                {
                    SzochjMunkaltatoOsszevonandoAlap = SzochjMunkaltatoOsszevonandoAlap + keziAdoAlap;
                    SzochjMunkaltatoOsszevonandoOsszeg = SzochjMunkaltatoOsszevonandoOsszeg +
                                                         (keziAdoAlap *
                                                          Allando.SzochjMunkaltatoOsszevonando(honap) / 100);
                }
            }
        }

        /// <summary>
        /// False when there are no items or the first item is not EgyeniJarulekKoteles. Otherwise
        /// the bases of all EgyeniJarulekKoteles items, reduced to their SzerzoiDij share under a
        /// Felhasznalasi contract, are compared against EgyebJarulekHatarOsszeg. The result is true
        /// only when the sum is strictly below the threshold.
        /// </summary>
        public bool BiztositasJarulekHatarAlatt()
        {
            SZEJUT sztrft = szDB.SZEJUT.FirstOrDefault();
            if (sztrft == null)
            {
                return false;
            }
            if (!sztrft.EgyeniJarulekKoteles)
            {
                return false;
            }
            decimal minimumAlap = Allando.EgyebJarulekHatarOsszeg(honap);
            // A period that is not exactly the whole month of its start date prorates the
            // threshold by its inclusive day count over 30. Example: days 1 to 15 give 15/30, half
            // the threshold.
            if (!((szamfejtesKezdet == Segedeszkoz.HonapEleje(szamfejtesKezdet.Month, null))
                  && (SzamfejtesVeg == Segedeszkoz.HonapVege(szamfejtesKezdet.Month, null))))
            {
                
                double osszDatum = (szamfejtesVeg - szamfejtesKezdet).TotalDays + 1;
                minimumAlap = Allando.EgyebJarulekHatarOsszeg(honap) * (decimal) osszDatum / 30;
            }

            decimal jarulekFizetesAlap = 0;
            foreach (SZEJUT sz in szDB.SZEJUT.Where(s => s.EgyeniJarulekKoteles))
            {
                decimal alap = sz.KeziAdoAlap ?? sz.AdoAlap;
                if (VanEFelhasznalasiSzerzodes())
                {
                    alap = SzerzoiDij(alap);
                }

                jarulekFizetesAlap += alap;
            }

            return jarulekFizetesAlap < minimumAlap;
        }

        /// <summary>
        /// Contributions are skipped only when EgyebLeszeMasJovedelmeKerdes is false and the item
        /// base falls below the threshold; any other answer requires them.
        /// </summary>
        private bool KellJarulekotFizetni()
        {
            if (szDB.EgyebLeszeMasJovedelmeKerdes == false && BiztositasJarulekHatarAlatt())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// TermEgeszsegBiztJarulekAlap, PenzEgeszsegBiztJarulekAlap and NyugdijjarulekAlap share
        /// one order: the base value, then the SzerzoiDij share under a Felhasznalasi contract,
        /// then the foreign exemption. Because the exemption check comes last, it yields 0 whatever
        /// the contract.
        /// </summary>
        protected override decimal TermEgeszsegBiztJarulekAlap()
        {
            decimal alap = base.TermEgeszsegBiztJarulekAlap();
            if (VanEFelhasznalasiSzerzodes())
            {
                alap = SzerzoiDij(alap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                alap = 0;
            }

            return alap;
        }

        protected override decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal alap = base.PenzEgeszsegBiztJarulekAlap();
            if (VanEFelhasznalasiSzerzodes())
            {
                alap = SzerzoiDij(alap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                alap = 0;
            }

            return alap;
        }

        protected override decimal NyugdijjarulekAlap()
        {
            decimal alap = base.NyugdijjarulekAlap();
            if (VanEFelhasznalasiSzerzodes())
            {
                alap = SzerzoiDij(alap);
            }

            if (KulfoldiSZOCHOMentes())
            {
                alap = 0;
            }

            return alap;
        }

        /// <summary>
        /// The base value is rounded before the Felhasznalasi split, and the split result is not
        /// rounded here. Unlike the three overrides above, this one applies no foreign-exemption
        /// zeroing.
        /// </summary>
        protected override decimal TbJarulekAlap(decimal minimumAlap = 0, bool hasznalKulfoldiJarulekalapot = true)
        {
            decimal alap = base.TbJarulekAlap(minimumAlap).Kerekit();
            if (VanEFelhasznalasiSzerzodes())
            {
                alap = SzerzoiDij(alap);
            }

            return alap;
        }

        /// <summary>
        /// Applies only when the first item is OsztalekTipus and the payable amount is negative. It
        /// gives back SzochjMaganszemely so the payable amount reaches zero where possible.
        /// Example: payable -3000 and amount 10000 become amount 7000 and payable 0. With payable
        /// -12000, the amount drops to 0 and payable stays -2000.
        /// </summary>
        private void SzochoMaganszemelyKorrigalas()
        {
            SZEJUT sztrft = szDB.SZEJUT.FirstOrDefault();
            if ((sztrft != null) && (sztrft.OsztalekTipus) && (szDB.KifizetedoOsszeg < 0))
            {
                decimal kifizetendoOsszegVisszatoltes =
                    (szDB.KifizetedoOsszeg ?? 0) + szDB.SzochjMaganszemelyOsszeg;
                szDB.SzochjMaganszemelyOsszeg = Math.Min(kifizetendoOsszegVisszatoltes, szDB.SzochjMaganszemelyOsszeg);
                szDB.SzochjMaganszemelyOsszeg = szDB.SzochjMaganszemelyOsszeg.HaNegativLegyenNulla();
                szDB.SzochjMaganszemelyAlap = (szDB.SzochjMaganszemelyOsszeg /
                                               Allando.SzochjMaganszemelyAdokulcsSzazalek(honap) * 100).Kerekit();
                szDB.KifizetedoOsszeg = kifizetendoOsszegVisszatoltes - szDB.SzochjMaganszemelyOsszeg;
            }
        }

        /// <summary>
        /// Returns false without calculating when ModositottakEAzAdatok reports the data as
        /// changed; otherwise it runs every step and returns true. Later steps read values that
        /// earlier steps stored on szDB, so the order of steps must be kept.
        /// </summary>
        public override bool Szamol()
        {
            NapokOrakReszletek.Clear();
            if (Szamfejtes.ModositottakEAzAdatok(szDB)) return false;
            Adatbazis.DB.SaveDB();
            szDB.RegiTbjSzerint = RegiTbJSzerint;
            // KIFNAP falls back to the global settlement date only when it is unset.
            szDB.KIFNAP = szDB.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum;

            // Clearing all EKHO fields first means items skipped below, and items that are not
            // Ekho5, end with zero EKHO amounts.
            foreach (SZEJUT ejUt in szDB.SZEJUT)
            {
                ejUt.EKHOsJovedelem = 0;
                ejUt.EKHOEGTOsszeg = 0;
                ejUt.EKHONyugdijasOssszeg = 0;
                ejUt.EKHOSZJAMaganszemelyOszeg = 0;
                ejUt.EKHOTbJarulekMaganszemelyOsszeg = 0;
            }
            
            foreach (var EjUt in szDB.SZEJUT)
            {
                // Items with a positive LevonhatoEUR or a positive EUROradij on their EGYEBJUT are
                // not computed in this loop.
                if ((EjUt.LevonhatoEUR > 0) || EjUt.EGYEBJUT?.EUROradij > 0)
                    continue;
                EjUt.EKHOsJovedelem = 0;
                EgyebJuttatasKiszamitas(EjUt);
                if (EjUt.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    // Each Ekho5 item gets its own EKHO split of its manual or computed base,
                    // rounded field by field.
                    EKHOSzamfejtes(false, EjUt.KeziAdoAlap ?? EjUt.AdoAlap, out decimal ekhoJov, out decimal ekhoEgtSzSZJA,
                        out decimal ekhoNyugdijas, out decimal ekhoSZJAMaganszemely, out decimal ekhoTbjarulekSszeg);
                    EjUt.EKHOsJovedelem = ekhoJov.Kerekit();
                    EjUt.EKHOEGTOsszeg = ekhoEgtSzSZJA.Kerekit();
                    EjUt.EKHONyugdijasOssszeg = ekhoNyugdijas.Kerekit();
                    EjUt.EKHOSZJAMaganszemelyOszeg = ekhoSZJAMaganszemely.Kerekit();
                    EjUt.EKHOTbJarulekMaganszemelyOsszeg = ekhoTbjarulekSszeg.Kerekit();
                }
            }

            // Saves the per-item results before they are aggregated.
            Adatbazis.DB.SaveDB();
            EgyebJuttatasokDija(out decimal EgyebJuttAdoalap, out decimal EgyebJuttAdoalapEGTNelkul,
                out decimal EgyebJuttAdoalapEgtKotelezoNemRendszeres, out decimal EgyebJuttAdoalapNemAdoalap,
                out decimal EgyebJuttatasokDijaKiifzetendobenMegj, out decimal EmelkedoTamogatasraJogosultOsszeg);


            // These stored totals, above all EgyebJuttatasokDijaKifizetendobenMegj, must be set
            // before OsszesBruttoBer is first called.
            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttAdoalap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttAdoalapEGTNelkul.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres =
                EgyebJuttAdoalapEgtKotelezoNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttAdoalapNemAdoalap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKiifzetendobenMegj.Kerekit();
            szDB.EgyebJuttatasokDijaAnyak4GyerErv = EmelkedoTamogatasraJogosultOsszeg.Kerekit();

            // This first deduction pass runs before any tax is known; only its
            // LevonasokDijaAdoAlap is kept. The non-base part comes from the second pass further
            // down.
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, true, null);
            LevonasokDija(out decimal LevonasAdoAlap, out decimal LevonasNemAdoAlap);
            szDB.LevonasokDijaAdoAlap = LevonasAdoAlap.Kerekit();

            // The allowances are chained, and each receives the base left after the earlier ones.
            // Example: original 500000 with Anya4 200000 leaves 300000 for Fiatal; if Fiatal takes
            // all of it, Anya30 and the foreign-work step see 0.
            szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(OsszevontAdoalapEredeti());
            szDB.FiatalKedvezmenySZJAKedvOsszeg =
                FiatalSZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg);
            szDB.Anya30KedvezmenySZJAKedvOsszeg =
                Anya30SZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg -
                                     szDB.FiatalKedvezmenySZJAKedvOsszeg);
            KulfoldiMunkaSZJAKevezmeny(
                OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg -
                szDB.Anya30KedvezmenySZJAKedvOsszeg, out decimal? kulfoldonAdokotelesOsszeg,
                out decimal? kulfoldonAdomentesOsszeg);
            szDB.KulfoldonDolgozikAdomentesOsszeg = kulfoldonAdomentesOsszeg.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = kulfoldonAdokotelesOsszeg.KerekitNull();
            decimal szamfejtesAdoAlap = OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg -
                                        szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg;
            // The foreign-exempt amount is removed last, and the result is floored at 0.
            decimal osszevontAdoAlap =
                (szamfejtesAdoAlap - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0)).HaNegativLegyenNulla();
            szDB.OsszevontAdoAlap = osszevontAdoAlap.Kerekit();
            // Evaluated once, so both rule branches use the same decision.
            bool kellTBjarulekotFizetni = KellJarulekotFizetni();
            // Old rules compute three separate contributions. New rules zero those three plus
            // MunkaeroPiaci and use only the pension contribution and the single TB contribution.
            if (RegiTbJSzerint)
            {
                szDB.TermEgeszsegBiztJarulekAlap = kellTBjarulekotFizetni ? TermEgeszsegBiztJarulekAlap().Kerekit() : 0;
                szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekAlap = kellTBjarulekotFizetni ? PenzEgeszsegBiztJarulekAlap().Kerekit() : 0;
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
                szDB.NyugdijJarulekAlap = kellTBjarulekotFizetni ? NyugdijjarulekAlap().Kerekit() : 0;
                szDB.NyugdijjJarulekOsszeg = Szamfejtes.Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
            }
            else
            {
                szDB.TermEgeszsegBiztJarulekAlap = decimal.Zero;
                szDB.TermEgeszsegBiztJarulekOsszeg = decimal.Zero;
                szDB.PenzbeliEgeszsegBiztJarulekAlap = decimal.Zero;
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = decimal.Zero;
                szDB.MunkaeroPiaciJarulekAlap = decimal.Zero;
                szDB.MunkaeroPiaciJarulekOsszeg = decimal.Zero;
                szDB.NyugdijJarulekAlap = NyugdijjarulekAlapUjTbj().Kerekit();
                szDB.NyugdijjJarulekOsszeg = NyugdijjarulekUjTbj(szDB.NyugdijJarulekAlap).Kerekit();


                szDB.TbJarulekAlapFelszDij = FelszolgalasiDijTbJarulekAlap();
                szDB.TbJarulekOsszegFelszDij = FelszolgalasiDijTbJarulekOsszeg(szDB.TbJarulekAlapFelszDij);
                szDB.TbJarulekAlap = kellTBjarulekotFizetni ? TbJarulekAlap().Kerekit() : 0;
                szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap).Kerekit();

                // NAV adatszolgáltatáshoz
                if (szDB.TbJarulekAlap == 0)
                {
                    szDB.TbJarulekAlapFelszDij = szDB.TbJarulekOsszegFelszDij = 0;
                }
            }

            // The allowances are rounded before they are subtracted.
            szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out decimal SzemelyiKedvIgenybeNemVettErteke).Kerekit();
            szDB.SzemelyiKedvIgenybeNemVettErteke = SzemelyiKedvIgenybeNemVettErteke.Kerekit();
            decimal hazasKedvezményertek =
                ElsoHazasokKedvezmenye(out decimal hazasKedvezmenySzemlyiKedvezmennybolFennmaradtresz).Kerekit();
            szDB.HazasKedvezmenyErteke = hazasKedvezményertek.Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = hazasKedvezmenySzemlyiKedvezmennybolFennmaradtresz.Kerekit();
            if (RegiTbJSzerint)
            {
                decimal eltartottKedv =
                    EltartottKedv(out decimal eltartottKedvIgenybeNemVettErteke).Kerekit();
                szDB.EltartottKedvezmenyErteke = eltartottKedv.Kerekit();
                szDB.EltartottKedvIgenybeNemVettErteke = eltartottKedvIgenybeNemVettErteke.Kerekit();
            }
            else
            {
                szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny().Kerekit();
            }

            // Not floored here, so allowances larger than the combined base make SZJAAlap
            // negative.
            szDB.SZJAAlap = osszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.HazasKedvezmenyErteke -
                            szDB.EltartottKedvezmenyErteke;
            if (szDB.FejlesztoFoglalkoztatas ?? false)
            {
                szDB.SZJAAlap = 0;
            }

            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            // With SZJA advance mode NemN, SZJA is still computed first and then every SZJA base,
            // amount and allowance field is cleared.
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzemelyiKedvErteke = 0;
                szDB.SzemelyiKedvIgenybeNemVettErteke = 0;
                szDB.Anya4GyermekSZJAKedvOsszeg = 0;
                szDB.FiatalKedvezmenySZJAKedvOsszeg = 0;
                szDB.Anya30KedvezmenySZJAKedvOsszeg = 0;
            }

            // levonasokBrutto is added to the payable amount below.
            decimal levonasokBrutto = TBEllatasokJarulekaiTipusonkent();
            szDB.SzochjMaganszemelyOsszeg =
                SzochjMaganszemely(out decimal SzochjMaganemelyAlap).Kerekit();
            szDB.SzochjMaganszemelyAlap = SzochjMaganemelyAlap.Kerekit();
            szDB.SzocHoOsszeg =
                SzocialisHozzajarulasAdo(out decimal SzocialisHozzajarulasAdoalap,
                    out decimal SzocialisHozzajarulasAdoBruttoAdoalap,
                    out decimal SzocialisHozzajarulaskedvezmeny,
                    out decimal SzocialisHozzajarulasAdoalapMinJarNelkul).Kerekit();
            szDB.SzocHoAdoAlap = SzocialisHozzajarulasAdoalap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocialisHozzajarulaskedvezmeny.Kerekit();
            szDB.SzocHoAdoAlapMinJarNelkul = SzocialisHozzajarulasAdoalapMinJarNelkul.Kerekit();
            NemPenzbeliJutJarulek(out decimal SZJAMunkaltatoBerenkivuli,
                out decimal SzochjMunkaltatoBerenkivuliOsszeg,
                out decimal KIVAMunkaltatoBerenKivuliOsszeg, out decimal SzochjBerenKivuliAlap,
                out decimal SZJAMunkaltatoNemBerenkivuli,
                out decimal SzochjMunkaltatoNEMBerenkivuliOsszeg,
                out decimal KIVAMunkaltatoNEMBerenKivuliOsszeg, out decimal SzochjNEMBerenKivuliAlap,
                out decimal SZJAMunkaltatoNemBerenkivuliHatarFelett,
                out decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg,
                out decimal SzochjNEMBerenKivuliHatarFelettAlap,
                out decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg);

            szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenkivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = SzochjMunkaltatoBerenkivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = KIVAMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenkivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = SzochjMunkaltatoNEMBerenkivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = KIVAMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            szDB.SzochjBerenKivuliAlap = SzochjBerenKivuliAlap;
            szDB.SzochjNEMBerenKivuliAlap = SzochjNEMBerenKivuliAlap;
            szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = SZJAMunkaltatoNemBerenkivuliHatarFelett;
            szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg =
                KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            szDB.SzochjNEMBerenKivuliHatarFelettAlap = SzochjNEMBerenKivuliHatarFelettAlap;
            szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg =
                SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;

            // Payable starts as gross plus levonasokBrutto, minus the employee contributions and
            // SzochjMaganszemely.
            szDB.KifizetedoOsszeg = (OsszesBruttoBer() + levonasokBrutto - MaganszemelytTerheloJarulekok()
                                     - szDB.SzochjMaganszemelyOsszeg);

            NemOsszevonando(out decimal NOAdoAlap, out decimal NOszja, out decimal NOOsztalekElolegOsszeg,
                out decimal NOOsztalekElolegSZJA, out decimal EgyebOsztalekElolegAdoja, out decimal NOOsztalekOsszeg,
                out decimal NOOsztalekSZJA);

            szDB.NemOsszevonandoAdoalap = NOAdoAlap.Kerekit();
            szDB.NemOsszevonandoSZJA_ = NOszja.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegOsszeg = NOOsztalekElolegOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegSZJA = NOOsztalekElolegSZJA.Kerekit();
            szDB.EgyebOsztalekElolegAdoja = EgyebOsztalekElolegAdoja.Kerekit();
            szDB.NemOsszevonandoOsztalekOsszeg = NOOsztalekOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekSZJA = NOOsztalekSZJA.Kerekit();

            Osszevonando(out decimal OsszevonandoOsszeg, out decimal OsszevonandoAlap);
            szDB.SzochjMunkaltatoOsszevonandoAlap = OsszevonandoAlap;
            szDB.SzochjMunkaltatoOsszevonandoOsszeg = OsszevonandoOsszeg.Kerekit();
            // When SZJALenemvonhatoKod is set, SZJAMerteke is added to the payable amount. Both
            // SZJA amounts are moved into SZJALenemvonhatoOsszeg and zeroed. Otherwise only
            // NemOsszevonandoSZJA_ is subtracted. Both paths add EgyebOsztalekElolegAdoja minus
            // EgyebOsztalekElolegAlapja.
            if (szDB.SZJALenemvonhatoKod.NotNullOrEmpty())
            {
                szDB.KifizetedoOsszeg =
                    szDB.KifizetedoOsszeg + szDB.SZJAMerteke +
                    szDB.EgyebOsztalekElolegAdoja - szDB.EgyebOsztalekElolegAlapja;
                szDB.SZJALenemvonhatoOsszeg = szDB.SZJAMerteke + szDB.NemOsszevonandoSZJA_;
                szDB.NemOsszevonandoSZJA_ = 0;
                szDB.SZJAMerteke = 0;
            }
            else
            {
                szDB.KifizetedoOsszeg =
                    szDB.KifizetedoOsszeg -
                    szDB.NemOsszevonandoSZJA_ + szDB.EgyebOsztalekElolegAdoja - szDB.EgyebOsztalekElolegAlapja;
                szDB.SZJALenemvonhatoOsszeg = 0;
            }
            // Snapshot of the payable amount before deductions, passed to the second deduction
            // pass.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            // Second pass with the net base. In the SZJALenemvonhatoKod path, NemOsszevonandoSZJA_
            // is already 0 and is not subtracted.
            LevonasokSzamitasa(false, OsszesBruttoBer(),
                OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.SzochjMaganszemelyOsszeg -
                szDB.NemOsszevonandoSZJA_, KifizetendoLevonasElott, true);
            LevonasokDija(out LevonasAdoAlap, out LevonasNemAdoAlap);
            szDB.LevonasokDijaNemAdoAlap = LevonasNemAdoAlap.Kerekit();
            // Subtracts the non-base deductions from this pass and the base deductions from the
            // first pass.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg -
                                     szDB.LevonasokDijaNemAdoAlap -
                                     szDB.LevonasokDijaAdoAlap).KerekitNull();
            // The correction runs after deductions, so it sees the final payable amount.
            SzochoMaganszemelyKorrigalas();

            decimal? KIVAAlap;
            decimal? KIVAKulcs;
            // KIVA reads the contribution bases stored above; under the new rules the TermEgeszseg
            // base passed here is 0.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out KIVAAlap, out KIVAKulcs, szDB.NyugdijJarulekAlap,
                szDB.TermEgeszsegBiztJarulekAlap, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = KIVAAlap.KerekitNull();
            LevonasSzetosztas();
            
            return true;
        }
    }
}
