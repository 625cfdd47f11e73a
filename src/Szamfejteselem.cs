/*
 * Computes payroll totals from the SZEJUT rows of szDB, and the EKHO amounts and checks that
 * depend on a running EKHO total for the person. EgyebjutEKHOHaterEllenorzes and EKHOSzamfejtes
 * both call EddigiGonygyolitettEKHOAlap. That method adds up EKHOsJovedelem across the person's
 * other calculations for the period, and their SZEJUT rows, from Adatbazis.DB. Nyugdijas decides
 * the FOGMOD-based status that EKHOSzamfejtes uses to pick between its three rate branches.
 */
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        #region EgyebJuttatasok

        /// <summary>
        /// Every output is a sum over szDB.SZEJUT, so an empty set gives 0 for all six. For each
        /// row a non-null manual value (KeziAdoAlap, KeziOsszeg) takes precedence over the computed
        /// AdoAlap or OSSZEG.
        /// </summary>
        protected void EgyebJuttatasokDija(out decimal AdoAlapDij, out decimal AdoAlapDijEgyeniJarKot, out decimal AdoAlapDijEgyeniJarKotNemRendszeres,
                                            out decimal NemAdoAlapDij, out decimal KifizetendibenMegjeleno, out decimal Anyak4GyerErv)
        {
            // Only rows with the Osszevon1 mode count toward the four base sums.
            AdoAlapDij = szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            AdoAlapDijEgyeniJarKot = szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1 && e.EgyeniJarulekKoteles).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            AdoAlapDijEgyeniJarKotNemRendszeres = szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                                                       && e.EgyeniJarulekKoteles && !e.Rendszeres).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            // The per-row difference between amount and base. For example, OSSZEG 100000 with
            // KeziAdoAlap 80000 contributes 20000.
            NemAdoAlapDij = szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                                            .Sum(e => (e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap));
            // Rows flagged Anyak4GyermekNEMErvenyesitheto are left out of this base.
            Anyak4GyerErv = szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1 && !e.Anyak4GyermekNEMErvenyesitheto).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            // Unlike the sums above, this one spans six modes, but only rows with
            // KifizetendoOsszegben set.
            KifizetendibenMegjeleno = szDB.SZEJUT.Where(e => (e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1
                                                                                        || e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemOsszevon2
                                                                                        || e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                                                                                        || e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4
                                                                                        || e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Ekho5
                                                                                        || e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Adomentes6)
                                                                                    && e.KifizetendoOsszegben).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        #endregion

        #region EKHO

        /// <param name="AktualisSZEJUT">null, ha SZAM-os számfejtés. SZEJUT-os számfejtés esetén meg kell adni azt a SZEJUT-ot, melyre az ellenőrzés történik!</param>
        public string EgyebjutEKHOHaterEllenorzes(decimal EKHOAlap, SZEJUT AktualisSZEJUT)
        {
            // Passing AktualisSZEJUT removes that row's own EKHOsJovedelem from the running total,
            // so it is not counted twice against the new EKHOAlap.
            decimal GonygyolitettEKHOAlap = EddigiGonygyolitettEKHOAlap(AktualisSZEJUT);
            // Example: EKHOAlap 5,000,000, earlier total 50,000,000 and HozottEKHO 6,000,000 give
            // 61,000,000, which is over 60,000,000. The message then shows 56,000,000 already used
            // and 4,000,000 left.
            if (EKHOAlap + GonygyolitettEKHOAlap + szDB.HozottEKHO > 60000000m)
                return string.Format("Az EKHO szerint adózó egyéb juttatás átlépi a megengedett keretet!\n"
                                        + "EKHO határ:  {0}\n"
                                        + "Számfejtett:   {1}\n"
                                        + "Számfejthető: {2}"
                                        , 60000000m.toStringHu(0), (GonygyolitettEKHOAlap + szDB.HozottEKHO).toStringHu(0)
                                        , (60000000m - GonygyolitettEKHOAlap - szDB.HozottEKHO).toStringHu(0));
            // An empty string means the amount fits within the limit.
            return "";
        }

        public decimal EddigiGonygyolitettEKHOAlap(SZEJUT AktualisSZEJUT = null)
        {
            decimal gonygyolitettEKHOAlap;
            {//Jelenlegi számfejtésen kívül
                var szfej = Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, 1, szDB.IDOSZAK);
                // The nullable cast makes Sum return null on an empty set, which ?? turns into 0.
                // Subtracting szDB.EKHOsJovedelem takes the current calculation's own stored
                // figure out of the total.
                gonygyolitettEKHOAlap = (szfej.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0) - szDB.EKHOsJovedelem;
                // The SZEJUT amounts are added with no matching subtraction for szDB.
                gonygyolitettEKHOAlap += szfej.SelectMany(s => s.SZEJUT).Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;//SZEJUT-os számfejtésben benne lehtenek korábbi hónapos számfejtések SZEJUTjai is
            }

            // The default null leaves the total unchanged.
            if (AktualisSZEJUT != null)
                gonygyolitettEKHOAlap -= AktualisSZEJUT.EKHOsJovedelem;
            return gonygyolitettEKHOAlap;
        }

        /// <summary>
        /// When Jovedelemkent is false, EKHOAlap is used unchanged, with no eligibility check and
        /// no ceiling.
        /// </summary>
        protected void EKHOSzamfejtes(bool Jovedelemkent, decimal EKHOAlap, out decimal EKHOsJovedelem, out decimal EKHOEGTOsszeg,
                                    out decimal EKHONyugdijasOssszeg, out decimal EKHOSZJAMaganszemelyOszeg, out decimal EKHOTbJarulekMaganszemelyOsszeg)
        {
            // All outputs are zeroed first, so the early return yields zeros.
            EKHOsJovedelem = EKHOEGTOsszeg = EKHONyugdijasOssszeg = EKHOSZJAMaganszemelyOszeg = EKHOTbJarulekMaganszemelyOsszeg = 0;

            if (Jovedelemkent)
            {
                if (!szDB.EKHOSzerintAdozik)
                {
                    return;
                }
                decimal GonygyolitettEKHOAlap = EddigiGonygyolitettEKHOAlap();
                // Example: EKHOAlap 1,000,000 with NemEKHOSzerintAdozoOsszeg 200,000 gives
                // 800,000. A null EKHOFelsoHatara is treated as 0 below, which cuts any positive
                // amount to 0.
                EKHOsJovedelem = (EKHOAlap - (szDB.NemEKHOSzerintAdozoOsszeg ?? 0)).HaNegativLegyenNulla();

                //Ha ezzel átlépjük a maximumot, akkor csökkentjük, ha pont benne vagyunk, akkor 0re állítjuk
                if (EKHOsJovedelem + GonygyolitettEKHOAlap + szDB.HozottEKHO > (szDB.EKHOFelsoHatara ?? 0))
                    EKHOsJovedelem = ((szDB.EKHOFelsoHatara ?? 0) - GonygyolitettEKHOAlap - szDB.HozottEKHO).HaNegativLegyenNulla();
            }
            else
                EKHOsJovedelem = EKHOAlap;

            //Számfejtjük az EKHO veételi adókat
            if (szDB.EGTTag) //EGT tag esetén 9,5%
                EKHOEGTOsszeg = EKHOsJovedelem * 9.5m / 100;
            else if (Nyugdijas())
                EKHONyugdijasOssszeg = EKHOsJovedelem * Allando.EKHONyugdijasKulcsSzazalek(this.honap) / 100;
            else //magánszemélyeknek, ha nem EGT tag
            {
                // Exactly one branch applies. EGTTag is tested first, so an EGT member who is also
                // Nyugdijas gets the EGT amount.
                EKHOSZJAMaganszemelyOszeg = EKHOsJovedelem * 9.5m / 100;
                EKHOTbJarulekMaganszemelyOsszeg = EKHOsJovedelem * 5.5m / 100;
            }
        }

        #endregion

        /// <summary>
        /// Instance form that checks the current szDB.
        /// </summary>
        public bool Nyugdijas(bool SzuneteltetestFigyelemebeVesz = false) => Nyugdijas(this.szDB, SzuneteltetestFigyelemebeVesz);

        public bool NyugdijasAlkalmazott => NyugdijasAlkalmazottF(szDB);

        /// <summary>
        /// Both the FOGJEL-derived type and the pension status must hold.
        /// </summary>
        public static bool NyugdijasAlkalmazottF(SZAMFEJT sz) => TipusJellegbol(sz.FOGJEL) == Tipus.Alkalmazott && Nyugdijas(sz);

        public static bool Nyugdijas(SZAMFEJT sz, bool SzuneteltetestFigyelemebeVesz = false)
        {
            // Any other FOGMOD means not Nyugdijas, whatever the suspension fields hold.
            if (sz.FOGMOD != (string)Allando.FoglalkoztatasModja.Nyugdijas3)
                return false;
            // A suspension only counts when the caller asks for it, the flag is set, and the
            // suspension period overlaps the calculation period.
            if (SzuneteltetestFigyelemebeVesz && sz.NyugdijasIdoszakSzuneteltetes
                && Segedeszkoz.VanAtfedesazIdoszakokKozott(sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.NyugdijasIdoszakSzunetKezdet, sz.NyugdijasIdoszakSzunetVeg))
                return false;
            return true;
        }
    }
}
