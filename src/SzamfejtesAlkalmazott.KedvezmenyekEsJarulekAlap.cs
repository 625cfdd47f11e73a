/*
 * Computes, for one payroll run held in szDB, several percentage discounts on a capped gross base,
 * the contribution base and its monthly minimum, a yearly overtime limit, and working-day counts
 * from the company calendar merged with a personal day-type calendar. Each KIVA_ discount method
 * checks its flags and date window against the period, then writes 10 percent of min(gross, cap)
 * into the ref argument and stores the amount and the capped base on szDB, so a later successful
 * call overwrites KIVAKedvAlap left by an earlier one. The minimum contribution base comes from
 * JarulekAlapMinimum, which runs the static NemKellAlkalmazniMinimumJarulekAlapot checks and
 * prorates for unpaid absences. TBJ56ABiztFogljarulekAlap and the TbJarulekAlap override both
 * build on that minimum. BerelolegBedolgozasa copies deduction, SZEJUT, SZNEMREND and SZTBEL rows
 * from the runs returned for the same employment and month into this run and then saves the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using System.Windows.Forms;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns false, leaving Kedvezmeny untouched, when the flag is off or the start date
        /// (falling back to the entry date) is after the period end. Example: gross 900,000 with a
        /// cap of 600,000 gives a base of 600,000 and a discount of 60,000 before rounding.
        /// </summary>
        private bool KIVA_DoktorjeloltekUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.DoktorjeloltUtaniKedv) return false;
            if ((szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) > this.szamfejtesVeg) return false;
            decimal MaximalisKedvezmenyAlap = Allando.KIVAKedv_DoktorjeloltekUtaniKedvMaximum;
            Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            this.szDB.KIVADoktorjeloltUtaniKedvOsszeg = Kedvezmeny;
            // KIVAKedvAlap is shared by all the discount methods; whichever one succeeds last
            // leaves its capped base here.
            this.szDB.KIVAKedvAlap = Math.Min(BruttoAlap, MaximalisKedvezmenyAlap).Kerekit();
            return true;
        }
        /// <summary>
        /// Same pattern as KIVA_DoktorjeloltekUtaniKedv with its own flag, start date, cap and
        /// amount field; no end date is checked, so once started it applies to every later period.
        /// </summary>
        private bool KIVA_KutatokUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.KutatokUtaniKedv) return false;
            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg) return false;
            decimal MaximalisKedvezmenyAlap = Allando.KIVAKedv_KutatokUtaniKedvMaximum;
            Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            this.szDB.KIVAKutatokUtaniKedvOsszeg = Kedvezmeny;
            this.szDB.KIVAKedvAlap = Math.Min(BruttoAlap, MaximalisKedvezmenyAlap).Kerekit();
            return true;
        }
        /// <summary>
        /// Requires the flag, a trimmed citizenship code found in szomszedosNemEGTOrszagok, and a
        /// start/end window overlapping the period, where a missing end date counts as far future.
        /// The cap and the target field depend on how many started years lie between the start date
        /// and the period start, with different thresholds for entry dates before and after the
        /// cutoff in the code.
        /// </summary>
        private bool KIVA_MunkaeroPiacraKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacraKedv) return false;
            if (!szomszedosNemEGTOrszagok.Contains(szDB.JOGVISZONY.SZEMELY.ALLAMPOLG.Trim())) return false;

            if ((szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.MunkaeroPiacraKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;

            decimal MaximalisKedvezmenyAlap = 0;
            // For earlier entries, a started-year difference up to 2 selects the first cap and
            // Kedv1 field, up to 3 selects the second cap and Kedv2 field, and anything larger
            // returns false without setting Kedvezmeny.
            if (szDB.Belepes < new DateTime(2025, 01, 01))
            {
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol?? szDB.Belepes, szamfejtesKezdet) <= 2)
                {
                    MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacraKedvMaximum2Ev;
                    Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                    Kedvezmeny = Kedvezmeny.Kerekit();
                    this.szDB.KIVAMunkaeroPiacraKedv1Osszeg = Kedvezmeny;
                }
                else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
                {
                    MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacraKedvMaximum3Ev;
                    Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                    Kedvezmeny = Kedvezmeny.Kerekit();
                    this.szDB.KIVAMunkaeroPiacraKedv2Osszeg = Kedvezmeny;
                }
                else return false;
            }
            else
            {
                // For later entries the first tier holds only while the started-year difference is
                // at most 1, and the second tier while fewer than 18 months have passed from the
                // start date to the period start. Example: a start 16 months before the period
                // start passes the 18-month test, one 19 months before does not.
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 1)
                {
                    MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacraKedvMaximum2Ev;
                    Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                    Kedvezmeny = Kedvezmeny.Kerekit();
                    this.szDB.KIVAMunkaeroPiacraKedv1Osszeg = Kedvezmeny;
                }
                else if ((szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes).AddMonths(18) > szamfejtesKezdet)
                {
                    MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacraKedvMaximum3Ev;
                    Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                    Kedvezmeny = Kedvezmeny.Kerekit();
                    this.szDB.KIVAMunkaeroPiacraKedv2Osszeg = Kedvezmeny;
                }
                else return false;
            }
            // Reached only when a tier matched, so MaximalisKedvezmenyAlap is never the initial
            // zero here.
            this.szDB.KIVAKedvAlap = Math.Min(BruttoAlap, MaximalisKedvezmenyAlap).Kerekit();
            return true;
        }
        /// <summary>
        /// Like KIVA_MunkaeroPiacraKedv but with one rule for all entry dates: up to 3 started
        /// years uses the 3-year cap and field 1, up to 5 uses the 5-year cap and field 2, and
        /// later periods return false.
        /// </summary>
        private bool KIVA_MunkaeroPiacra3GyerKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacra3GyerKedv) return false;
            if (!szomszedosNemEGTOrszagok.Contains(szDB.JOGVISZONY.SZEMELY.ALLAMPOLG.Trim())) return false;

            if ((szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.MunkaeroPiacra3GyerKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;

            decimal MaximalisKedvezmenyAlap = 0;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacra3GyerKedvMaximum3Ev;
                Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();
                this.szDB.KIVAMunkaeroPiacra3Gyer1KedvOsszeg = Kedvezmeny;
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 5)
            {
                MaximalisKedvezmenyAlap = Allando.KIVAKedv_MunkaeroPiacra3GyerKedvMaximum5Ev;
                Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();
                this.szDB.KIVAMunkaeroPiacra3Gyer2KedvOsszeg = Kedvezmeny;
            }
            else return false;

            this.szDB.KIVAKedvAlap = Math.Min(BruttoAlap, MaximalisKedvezmenyAlap).Kerekit();
            return true;
        }
        /// <summary>
        /// Eligibility comes from FEOR9vagyMezogazdasagiAzEgeszHonapban, which also reports through
        /// the ref flag whether a code starting with 9 was seen; that flag is stored in
        /// FEOR9esKedvezmeny. Unlike the other discounts there is no date window check.
        /// </summary>
        private bool KIVA_SzakkepzetsegetNemIgenyloEsMg(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            bool MezogazdasagiKedv = false;

            if (!this.FEOR9vagyMezogazdasagiAzEgeszHonapban(ref MezogazdasagiKedv)) return false;
            decimal MaximalisKedvezmenyAlap = Allando.KIVAKedv_SzakkepzetsegetNemIgenyloKedvMaximum;
            Kedvezmeny = (Math.Min(BruttoAlap, MaximalisKedvezmenyAlap) * 10) / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            this.szDB.KIVAKedvAlap = Math.Min(BruttoAlap, MaximalisKedvezmenyAlap).Kerekit();
            this.szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            this.szDB.FEOR9esKedvezmeny = MezogazdasagiKedv;
            return true;
        }
        /// <summary>
        /// Returns null when Szamfejtes.TBJ56ASzerint() is false, zero for NyugdijasAlkalmazott,
        /// and otherwise the sum of the listed pay items minus EKHOsJovedelem, raised to the
        /// minimum base when it falls short.
        /// </summary>
        private decimal? TBJ56ABiztFogljarulekAlap()
        {
            decimal? alap = null;
            if (Szamfejtes.TBJ56ASzerint())
            {
                if (NyugdijasAlkalmazott)
                {
                    alap = 0m;
                }
                else
                {
                    decimal TB56Alap = this.JarulekAlapMinimum().Kerekit();
                    // EKHOsJovedelem is subtracted so that it stays out of the returned base.
                    alap = this.OsszesBer() + this.szDB.BetegSzabEllatasDija + this.szDB.BetegszabadsagKorrekcioPenz + this.szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + this.szDB.NemRendszeresJovedelemDijaTbJarKoteles + this.szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - this.szDB.EKHOsJovedelem;
                    // The minimum is compared with the total including EKHOsJovedelem, and the
                    // shortfall goes to INTCegetTerheloTbJarulekAlap. Example: minimum 300,000,
                    // pay 250,000 of which EKHO 50,000: alap is 200,000, 300,000 > 250,000, so the
                    // shortfall is 50,000 and alap becomes 250,000.
                    if (TB56Alap > alap + this.szDB.EKHOsJovedelem)
                    {
                        this.szDB.INTCegetTerheloTbJarulekAlap = (TB56Alap - alap.Value - this.szDB.EKHOsJovedelem).HaNegativLegyenNulla();
                        alap = (TB56Alap - this.szDB.EKHOsJovedelem).HaNegativLegyenNulla();
                    }
                    else
                    {
                        // Set to null when the minimum is met, so no shortfall is reported.
                        this.szDB.INTCegetTerheloTbJarulekAlap = null;
                    }
                }
            }
            return alap;
        }

        /// <summary>
        /// Returns true only if every job record ending on or after the period start, taken in
        /// order of end date, has a code starting with 9 or 61 or equal to 7333 or 8421; the first
        /// other code stops the scan and returns false. The ref flag is set when any visited code
        /// starts with 9.
        /// </summary>
        private bool FEOR9vagyMezogazdasagiAzEgeszHonapban(ref bool MezogazdasagiKedv)
        {
            MezogazdasagiKedv = false;
            bool NemMezoFeori = true;
            bool MegVanUtana = false;


            foreach (EMUNKAKOR emk in szDB.JOGVISZONY.EMUNKAKOR.OrderBy(e => e.MEDDIG))
            {
                // Records that ended before the period start are skipped; one ending on or after
                // the period end means the history covers the whole period.
                if (emk.MEDDIG < szamfejtesKezdet) continue;
                if (emk.MEDDIG >= szamfejtesVeg) MegVanUtana = true;

                if (emk.FEORSZAM.Left(1) == "9") MezogazdasagiKedv = true;

                if (emk.FEORSZAM.Left(1) != "9" && emk.FEORSZAM.Left(2) != "61" && emk.FEORSZAM != "7333" && emk.FEORSZAM != "8421")
                {
                    NemMezoFeori = false;
                    break;
                };
            }
            // When no record reaches the period end, the code stored on szDB is checked with the
            // same rules.
            if (!MegVanUtana && NemMezoFeori)
            {
                // An empty current code falls back to FEORSzamRegi.
                string FEORSzam = szDB.FEORSzam != "" ? szDB.FEORSzam : szDB.FEORSzamRegi;
                if (FEORSzam.Left(1) != "9" && FEORSzam.Left(2) != "61" && FEORSzam != "7333" && FEORSzam != "8421")
                {
                    NemMezoFeori = false;
                };
                if (FEORSzam.Left(1) == "9") MezogazdasagiKedv = true;
            }
            return NemMezoFeori;
        }

        /// <summary>
        /// Prorates the yearly overtime limit over the working-time segments of the year, clipped
        /// to the entry and exit dates. The limit comes from the employment, then the company
        /// MAXTORA, then 250; a zero limit is also replaced by 250.
        /// </summary>
        public decimal MaxTulorakSzama()
        {
            decimal dMaxTulora = this.szDB.JOGVISZONY.MaximalisEvesTulorakSzama ?? Adatbazis.DB.vallalat.MAXTORA ?? 250;
            if (dMaxTulora == 0) dMaxTulora = 250;

            DateTime dtmElsoNap = Segedeszkoz.Kesobbi(Allando.EvElsoNapja, this.szDB.Belepes);
            DateTime dtmUtolsoNap = Segedeszkoz.Korabbi(Allando.EvUtolsoNapja, this.szDB.Kilepes ?? Segedeszkoz.TavoliJovo);

            List<Segedeszkoz.OsszefuzottHistory> ListOsszefuz = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, dtmElsoNap, dtmUtolsoNap);
            decimal vOsszeg = 0m;
            foreach (Segedeszkoz.OsszefuzottHistory item in ListOsszefuz)
            {
                // Each segment adds limit × days × (Ertek / 5) / 2920. Example: limit 250, a
                // 365-day segment with Ertek 40 gives 250 × 365 × 8 / 2920 = 250.
                vOsszeg += dMaxTulora * (Segedeszkoz.NaptariNapokSzama(item.Kezdet, item.Veg) * (item.Ertek / 5) / 2920);
            }
            return vOsszeg;
        }

        /// <summary>
        /// Does nothing for HOKOZI runs. For each run returned for this employment and month, adds
        /// a deduction row for its advance amount and clones its SZEJUT, SZNEMREND and SZTBEL rows
        /// into this run, then saves once at the end.
        /// </summary>
        public void BerelolegBedolgozasa()
        {
            if (szDB.HOKOZI) return;


            var bkl = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true);
            // Deduction order numbers start at 1000000 and step by 1000, so the added rows keep
            // the order of the source runs with gaps between them.
            int l = 1000000;

            foreach (SZAMFEJT sz in bkl)
            {
                SZLEVON szl = new SZLEVON();
                // If no deduction type matches BerelolegLevonasAzonosito, no deduction row is
                // added, but the child rows below are still copied.
                Levonas b = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(B => B.LEVAZON == sz.BerelolegLevonasAzonosito);
                if (b != null)
                {
                    szl.LEVAZON = b.LEVAZON;
                    szl.Sorrend = l;
                    l += 1000;
                    szl.AdoalapotCsokkenti = b.ADOACSOKK ?? false;
                    szl.NemKevesebbOregNyugdij = b.KIFKORLAT ?? false;
                    szl.Vht63szerint = b.Vht63szerint;
                    szl.BruttoNettoKifiz = b.BRUNET;
                    szl.AdatlapSor = b.ADLAPSOR;
                    szl.LEVFT = sz.KifizetedoOsszeg ?? 0;
                    szl.BerelolegLevonasa = true;
                    // A zero or missing KifizetedoOsszeg adds no row, though the order counter has
                    // already advanced.
                    if (szl.LEVFT != 0) szDB.SZLEVON.Add(szl);
                }

                foreach (SZEJUT s in sz.SZEJUT)
                {
                    SZEJUT j = (SZEJUT)s.Clone();
                    this.szDB.SZEJUT.Add(j);
                }

                foreach (SZNEMREND n in sz.SZNEMREND)
                {
                    SZNEMREND j = (SZNEMREND)n.Clone();
                    this.szDB.SZNEMREND.Add(j);
                }

                foreach (SZTBEL t in sz.SZTBEL)
                {
                    SZTBEL j = (SZTBEL)t.Clone();
                    this.szDB.SZTBEL.Add(j);
                }

            }
            Adatbazis.DB.SaveDB(true, true, false);
        }
        /// <summary>
        /// Without EKHOSzerintAdozik the jutalom amount is returned unchanged. Otherwise it is
        /// limited to what remains of NemEKHOSzerintAdozoOsszeg after the other base parts.
        /// Example: limit 400,000, other base 350,000, jutalom 80,000 gives min(50,000, 80,000) =
        /// 50,000; a negative remainder gives zero.
        /// </summary>
        private decimal EKHOKorrigalasTbJarulekKtelesJutalom()
        {
            decimal jutalom = this.szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom;
            if (szDB.EKHOSzerintAdozik)
            {
                decimal egyebAlap = (this.szDB.TbJarulekAlap + this.szDB.EKHOsJovedelem - szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom);

                jutalom = Math.Min(((szDB.NemEKHOSzerintAdozoOsszeg ?? 0) - egyebAlap).HaNegativLegyenNulla(), szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom);
            }
            return jutalom;
        }

        /// <summary>
        /// The minimumAlap passed in is replaced by the rounded JarulekAlapMinimum before the base
        /// class computes the base.
        /// </summary>
        protected override decimal TbJarulekAlap(decimal minimumAlap = 0, bool hasznalKulfoldiJarulekalapot = true)
        {
            minimumAlap = this.JarulekAlapMinimum().Kerekit();
            return base.TbJarulekAlap(minimumAlap, hasznalKulfoldiJarulekalapot).Kerekit();
        }
        /// <summary>
        /// Returns true as soon as one check says the minimum must not be applied: a GYED, GYES or
        /// Orokdij flag whose window overlaps the period, a non-empty reason with an overlapping
        /// window, any GYED or GYES absence row, or unpaid absences covering the whole period.
        /// </summary>
        public static bool NemKellAlkalmazniMinimumJarulekAlapot(SZAMFEJT sz)
        {
            if (!AlkalmazniKellMinimumJarAlapot(sz.JOGVISZONY.GYEDMelletiMunkavegzes, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg, sz))
                return true;
            if (!AlkalmazniKellMinimumJarAlapot(sz.JOGVISZONY.GYESMelletiMunkavegzes, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg, sz))
                return true;
            if (!AlkalmazniKellMinimumJarAlapot(sz.JOGVISZONY.OrokdijMelletiMunkavegzes ?? false, sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol, sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg, sz))
                return true;
            if (!AlkalmazniKellMinimumJarAlapot(sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk.NotNullOrEmpty(), sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottDatumTol, sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottDatumIg, sz))
                return true;
            if (!AlkalmazniKellMinimumJarAlapot(sz))
                return true;
            if (!AlkalmazniKellMinimumJarAlapotCSEDMiatt(sz))
                return true;
            return false;
        }
        private static bool AlkalmazniKellMinimumJarAlapotCSEDMiatt(SZAMFEJT sz)
        {
            // Sums unpaid absence days except code 10, preferring manual day counts; reaching the
            // period length means no minimum. Example: a period from the 1st to the 30th needs 30
            // days.
            if (sz.SZTAVOL.Where(s => s.FIZETETT == false && s.TAVOKAZ != 10).Sum(s => s.KeziNapokSzama ?? s.NapokSzama) >= (sz.SzamfejtesVeg.Day - sz.SzamfejtesKezdet.Day + 1))
                return false;
            return true;
        }
        /// <summary>
        /// Returns zero when an exemption applies, for Diak persons, for HOKOZI runs, or when the
        /// last working day is before the period start. Otherwise it returns the absence-prorated
        /// monthly minimum, plus later months up to the exit date when the last working day falls
        /// in this period and an exit date is set.
        /// </summary>
        private decimal JarulekAlapMinimum()
        {
            decimal minimum = 0;
            if (NemKellAlkalmazniMinimumJarulekAlapot(this.szDB))
                return minimum;
            if (szDB.JOGVISZONY.SZEMELY.Diak) return minimum;
            if (this.szDB.HOKOZI) return minimum;
            // A null UtolsoMunkanap falls back to the period start and so passes this check.
            if ((this.szDB?.UtolsoMunkanap ?? this.szDB.SzamfejtesKezdet) < this.szDB.SzamfejtesKezdet) return minimum;
            minimum = 0;
            if ((this.szDB.UtolsoMunkanap).In(this.szDB.SzamfejtesKezdet, this.szDB.SzamfejtesVeg))
            {
                if (this.szDB.Kilepes != null)
                {
                    minimum = this.Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(minimum);

                    //A ciklus a kilépésig hónaponként meghatározza a következő hónap első és utolsó napját, és hozzáadja a minimumjárulékalapot.
                    DateTime dtNext1 = (Segedeszkoz.HonapVege(this.szDB.IDOSZAK).AddDays(1));
                    DateTime dtNext2 = (dtNext1.AddMonths(1)).AddDays(-1);

                    // Example: exit in the middle of the second month after the period: the next
                    // month adds a full minimum because the exit is after its last day, the exit
                    // month adds the rounded thirtieth times the days counted up to the exit, and
                    // the loop then stops. Every month uses the minimum for this.honap.
                    while (dtNext1 <= this.szDB.Kilepes)
                    {
                        if (this.szDB.Kilepes >= dtNext2)
                        {
                            minimum += Allando.AlklamazottMinimumJArulekAlap(this.honap);
                        }
                        else
                        {
                            minimum += (Allando.AlklamazottMinimumJArulekAlap(this.honap) / 30).Kerekit() * Segedeszkoz.NaptariNapokSzama(dtNext1, Segedeszkoz.Korabbi(dtNext2, (DateTime)this.szDB.Kilepes));
                        }
                        dtNext1 = dtNext1.AddMonths(1);
                        dtNext2 = (dtNext1.AddMonths(1)).AddDays(-1);
                    }
                }
                else
                {
                    minimum = this.Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(minimum);
                }
            }
            else
            {
                minimum = this.Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(minimum);
            }
            return minimum;
        }

        /// <summary>
        /// Returns false, meaning the minimum must not be applied, only when the flag is set and
        /// its window overlaps the period; an open end takes the period bound.
        /// </summary>
        private static bool AlkalmazniKellMinimumJarAlapot(bool hasznal, DateTime? kezdet, DateTime? veg, SZAMFEJT sz)
        {
            if (!hasznal)
                return true;
            if ((kezdet ?? sz.SzamfejtesKezdet) > sz.SzamfejtesVeg)
                return true;
            if ((veg ?? sz.SzamfejtesVeg) < sz.SzamfejtesKezdet)
                return true;
            return false;
        }
        /// <summary>
        /// Any GYEDAzon or GYESAzon absence row in the run disables the minimum, whatever its
        /// dates.
        /// </summary>
        private static bool AlkalmazniKellMinimumJarAlapot(SZAMFEJT sz)
        {
            if (sz.SZTAVOL.Any(szt => szt.TAVOKAZ == Allando.GYEDAzon || szt.TAVOKAZ == Allando.GYESAzon))
                return false;
            return true;
        }
        /// <summary>
        /// Starts from the full monthly minimum; when there is absence, unpaid days other than
        /// CSEDAzon and code 10, plus KiesoNapokSzama, reduce it to a thirtieth per remaining
        /// calendar day. Returns the larger of this and alap. Example: minimum 300,000, a 31-day
        /// month, 6 absent days: 10,000 × 25 = 250,000.
        /// </summary>
        private decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap)
        {
            decimal MunkavegzesSaját = Allando.AlklamazottMinimumJArulekAlap(honap);
            if (!this.NincsTavollet())
            {
                decimal ossztav = this.szDB.SZTAVOL.Where(s => s.FIZETETT == false && s.TAVOKAZ != Allando.CSEDAzon && s.TAVOKAZ != 10).Sum(s => (decimal?)(s.KeziNapokSzama ?? s.NapokSzama)) ?? 0;
                ossztav += this.KiesoNapokSzama();
                if (ossztav != 0)
                {
                    MunkavegzesSaját = (Allando.AlklamazottMinimumJArulekAlap(honap) / 30) * ((decimal)Segedeszkoz.HonapVege(honap).Day - ossztav);
                }
            }
            return Math.Max(alap, MunkavegzesSaját);
        }

        /// <summary>
        /// Throws when the company has no calendar for this month. A day-type entry of "0" takes
        /// the company calendar character, any other entry overrides it; ossz counts M and U days,
        /// unnepnaposszz the U days, munkanaposszz the counted days that came from the company
        /// calendar.
        /// </summary>
        public void MunkaEsUnnepnapokSzemelyesNaptarbol()
        {
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

            NAPTAR naptargep = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (naptargep == null)
                throw new Exception("Nincs céges naptár!");
            String Nstring = NaptarForm.NaptarStringbe(naptargep);
            int ossz = 0;
            int unnepnaposszz = 0;
            int munkanaposszz = 0;
            string napokieknaplobol;
            for (int I = 0; I < NaptipusNaptar.MaxNapok; I++)
            {
                if (NaptipusNaptar.Napok[I] == "0")
                {
                    // Nstring is indexed up to NaptipusNaptar.MaxNapok, so it must be at least
                    // that long.
                    napokieknaplobol = Nstring[I].ToString();
                }
                else
                {
                    napokieknaplobol = NaptipusNaptar.Napok[I];
                }
                if (napokieknaplobol == "M" || napokieknaplobol == "U")
                {
                    ossz++;
                    if (napokieknaplobol == "U")
                    {
                        unnepnaposszz++;
                    }
                    if (NaptipusNaptar.Napok[I] == "0")
                    {
                        munkanaposszz++;
                    }
                }
            }

            szDB.MunkaEsUnnepnapokSzamaSzemelyes = ossz;
            TDijTipus TdijT = MilyenTDijTipusu();
            // For the three hourly TDijTipus values holidays count as workdays; otherwise U days
            // are removed, and the company-sourced count is reduced by every U day, including
            // those from personal overrides.
            if (TdijT == TDijTipus.Oraber_EgyediNaptar4 || TdijT == TDijTipus.Oraber_NEMEgyediNaptar2 || TdijT == TDijTipus.Oraber_NMunkKeret6)
            {
                szDB.MunkanapokSzamaSzemelyes = ossz;
            }
            else
            {
                szDB.MunkanapokSzamaSzemelyes = ossz - unnepnaposszz;
                munkanaposszz -= unnepnaposszz;
            }
            // For qualifying trainees with SzakmKiesoMunkanapSzama set, company-calendar workdays
            // are replaced by that figure while personal-calendar days stay. Example: 20 workdays
            // of which 18 came from the company calendar and SzakmKiesoMunkanapSzama 5 gives 20 +
            // 5 − 18 = 7.
            if ((szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && szDB.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) || szDB.SzakkepzesiSzerzodesMtModosNelkul)
            {
                if (szDB.SzakmKiesoMunkanapSzama != null)
                {
                    szDB.MunkanapokSzamaSzemelyes += (decimal)szDB.SzakmKiesoMunkanapSzama;
                    szDB.MunkanapokSzamaSzemelyes -= munkanaposszz;
                }
            }
        }
        /// <summary>
        /// Counts over the whole company calendar string; Kozfoglalkoztatott4 employment also keeps
        /// holidays as workdays.
        /// </summary>
        public void MunkaEsUnnepnapokCegesNaptarbol()
        {
            NAPTAR naptargep = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (naptargep == null)
                throw new Exception("Nincs céges naptár!");
            String Nstring = NaptarForm.NaptarStringbe(naptargep);
            int ossz = 0;
            int unnepnaposszz = 0;
            for (int I = 0; I < Nstring.Length; I++)
            {
                if (Nstring[I].ToString() == "M" || Nstring[I].ToString() == "U")
                {
                    ossz++;
                    if (Nstring[I].ToString() == "U")
                    {
                        unnepnaposszz++;
                    }
                }
            }

            this.szDB.MunkaEsUnnepnapokSzamaCeges = ossz;
            TDijTipus TdijT = MilyenTDijTipusu();
            if (TdijT == TDijTipus.Oraber_EgyediNaptar4 || TdijT == TDijTipus.Oraber_NEMEgyediNaptar2 || TdijT == TDijTipus.Oraber_NMunkKeret6 || szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                szDB.MunkanapokSzamaCeges = ossz;
            }
            else
            {
                szDB.MunkanapokSzamaCeges = ossz - unnepnaposszz;
            }
        }

        /// <summary>
        /// Static variant for any month of the current company: returns the M plus U count, or zero
        /// when there is no company or no calendar for that month instead of throwing.
        /// </summary>
        public static decimal MunkaEsUnnepnapokCegesNaptarbol(int Honap)
        {
            if (Adatbazis.DB.vallalat == null) return 0M;

            NAPTAR naptargep = Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap);
            if (naptargep == null)
                return 0M;
            String Nstring = NaptarForm.NaptarStringbe(naptargep);
            int ossz = 0;
            for (int I = 0; I < Nstring.Length; I++)
            {
                if (Nstring[I].ToString() == "M" || Nstring[I].ToString() == "U")
                {
                    ossz++;
                }
            }
            return ossz;
        }
        /// <summary>
        /// Counts the days whose entry in the refreshed unpaid-absence calendar is not empty.
        /// </summary>
        protected int NemFizetettTavolletNapokSzama()
        {
            int NemFizetettTavolletNapokSzama = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            for (int I = 0; I < NemFizetettTavolletNaptar.MaxNapok; I++)
            {
                if (NemFizetettTavolletNaptar.Napok[I] != "")
                {
                    NemFizetettTavolletNapokSzama++;
                }
            }
            return NemFizetettTavolletNapokSzama;
        }
    }
}
