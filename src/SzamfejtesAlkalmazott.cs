/*
 * Runs one month's payroll calculation for a single SzamfejtesAlkalmazott record and writes every
 * result back into the szDB record. Szamol works as one long pipeline, and most steps read szDB
 * fields that earlier steps have just written, so the order of its statements matters. The
 * pipeline starts with absences and worked time. It then computes wages and supplements, the
 * non-regular income variants, and the per-item EGYEBJUT amounts with optional EKHO. After that
 * come deductions, a chained series of tax-base allowances, contributions (with a separate branch
 * for RegiTbJSzerint), SZJA, social contribution tax, the payable amount, a second deduction pass
 * and KIVA. The constructor prepares szDB in one of two ways: it copies fresh data when MODDATE is
 * null, or it rebuilds the calendars of an existing record.
 */
using ClassExtensions;
using System.Collections.Generic;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns false when ModositottakEAzAdatok(szDB) is true, before any szDB field is
        /// assigned here. Otherwise it runs every step to the end and returns true.
        /// </summary>
        public override bool Szamol()
        {
            // Cleared so that this run starts from an empty collection, even when it returns false
            // right after.
            NapokOrakReszletek.Clear();
            if (ModositottakEAzAdatok(szDB))
                return false;

            // Persists pending changes before the fields below are recomputed.
            Adatbazis.DB.SaveDB();
            szDB.RegiTbjSzerint = RegiTbJSzerint;
            // The null-coalescing assignment only fills KIFNAP when it is still null, so a payment
            // day already stored on the record is kept.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavOrakAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban;
            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama();
            FizetettTavolletOsszegekSzamitasa();
            FizetettTavolletOsszesites(out decimal FizTavIgLevonhatoAlap, out decimal BetegSzabEllatotOsszeg);
            szDB.FizTavolletBere = FizTavIgLevonhatoAlap.Kerekit().Kerekit();
            szDB.BetegSzabEllatasDija = BetegSzabEllatotOsszeg.Kerekit();
            // Only records with a positive OraBer get these hours; for every other record the
            // field is set to 0.
            szDB.FelmentesiIdoreEsoUnnepnapOrakOraberesnek = (szDB.OraBer > 0) ? FelmentesiIdoreEsoUnnepnapokOrai : 0;
            szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama();
            // The hours just computed are clamped so a negative result is stored as 0.
            szDB.LedolgozottOrakSzama = szDB.LedolgozottOrakSzama.HaNegativLegyenNulla();
            // LedolgozottIdoBere returns the base wage and hands the schedule difference back
            // through an out parameter. Both are rounded, and KerekitNull keeps a null difference
            // as null.
            szDB.AlapBer = LedolgozottIdoBere(out decimal? ElteroBeosztasKulonbozetOsszeg, true, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg).Kerekit();
            szDB.ElteroBeosztasKulonbozet = ElteroBeosztasKulonbozetOsszeg.KerekitNull();
            szDB.AlapBer = szDB.AlapBer.HaNegativLegyenNulla();
            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();
            // Supplements calculated with OrazberSzorzo4 keep their existing Osszeg. All others
            // are recalculated before BerpotlekokBere is called on the line below the loop.
            foreach (var BerPot in szDB.SZBERPOT)
                if (BerPot.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    BerPot.Osszeg = BerpotlekOsszegKiszamitas(BerPot);
            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();
            // The same function is called six times with different filter flags, and each filtered
            // total is stored in its own field. The Tb-liable reward variant is overwritten later
            // on the new-rules path.
            szDB.NemRendszeresJovedelemDija = NemRendszeresJovedelem(true);
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NemRendszeresJovedelem(true, CsakNyugJarulekKoteles: true);
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NemRendszeresJovedelem(true, CsakNyugJarulekKoteles: true, CsakJutalomJellegu: true);
            szDB.NemRendszereJovedelemDijaAnyak4GyerErv = NemRendszeresJovedelem(true, CsakAnyak4GyermekErvenyesitheto: true);
            szDB.NemRendszeresJovedelemDijaTbJarKoteles = NemRendszeresJovedelem(true, CsakTbJarulekKoteles: true);
            szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = NemRendszeresJovedelem(true, CsakJutalomJellegu: true, CsakTbJarulekKoteles: true);
            // This first pass zeroes the EKHO fields of every item, including items the next loop
            // skips. Skipped items therefore end up with EKHO values of 0 rather than values left
            // over from earlier.
            foreach (var ESZJut in szDB.SZEJUT)
            {
                ESZJut.EKHOsJovedelem = 0;
                ESZJut.EKHOEGTOsszeg = 0;
                ESZJut.EKHONyugdijasOssszeg = 0;
                ESZJut.EKHOSZJAMaganszemelyOszeg = 0;
                ESZJut.EKHOTbJarulekMaganszemelyOsszeg = 0;
            }

            foreach (var ESZJut in szDB.SZEJUT)
            {
                // Items with a positive LevonhatoEUR, or with a linked EGYEBJUT whose EUROradij is
                // positive, are skipped. Their OSSZEG is not recalculated here.
                if (ESZJut.LevonhatoEUR > 0 || (ESZJut.EGYEBJUT != null && ESZJut.EGYEBJUT.EUROradij > 0)) continue;
                ESZJut.EKHOsJovedelem = 0;
                // A null JogviszonyOsszeg is passed as 0.
                ESZJut.OSSZEG = EgyebuttatasOsszegKiszamitasa(ESZJut.OsszegSzamitasiMod, ESZJut.JogviszonyOsszeg.GetValueOrDefault()).Kerekit();
                EgyebJuttatasKiszamitas(ESZJut);
                // Per-item EKHO is computed only for Ekho5 items, with Uj set to false.
                // KeziAdoAlap replaces AdoAlap whenever it is not null.
                if (ESZJut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    bool Uj = false;
                    EKHOSzamfejtes(Uj, ESZJut.KeziAdoAlap ?? ESZJut.AdoAlap, out decimal EKHOsJovedelem, out decimal EKHOEGTOsszeg,
                        out decimal EKHONyugdijasOssszeg, out decimal EKHOSZJAMaganszemelyOszeg, out decimal EKHOTbJarulekMaganszemelyOsszeg);
                    ESZJut.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
                    ESZJut.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
                    ESZJut.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
                    ESZJut.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
                    ESZJut.EKHOTbJarulekMaganszemelyOsszeg = EKHOTbJarulekMaganszemelyOsszeg.Kerekit();
                }
            }

            // Saves the per-item results before EgyebJuttatasokDija totals them into the six out
            // values.
            Adatbazis.DB.SaveDB();
            EgyebJuttatasokDija(out decimal EgyebJuttatasokDijaAdoAlap, out decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles,
                out decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, out decimal EgyebJuttatasokDijaNemAdoAlap,
                out decimal EgyebJuttatasokDijaKifizetendobenMegj, out decimal EgyebJuttatasokDijaAnyak4GyerErv);
            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();
            szDB.EgyebJuttatasokDijaAnyak4GyerErv = EgyebJuttatasokDijaAnyak4GyerErv.Kerekit();

            // First deduction pass, with only the gross amount supplied. Only its tax-base part is
            // stored. The non-tax-base part that reaches szDB comes from the second pass further
            // down.
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, false);
            LevonasokDija(out decimal LevonasokDijaAdoAlap, out decimal LevonasokDijaNemAdoAlap);
            szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

            decimal EKHOsJovedelem2, EKHOEGTOsszeg2, EKHONyugdijasOssszeg2, EKHOSZJAMaganszemelyOszeg2, EKHOTbJarulekMaganszemelyOsszeg2;
            // Record-level EKHO uses Uj true and the summed EKHO income, unlike the per-item call
            // in the loop above.
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(), out EKHOsJovedelem2, out EKHOEGTOsszeg2, out EKHONyugdijasOssszeg2, out EKHOSZJAMaganszemelyOszeg2, out EKHOTbJarulekMaganszemelyOsszeg2);
            szDB.EKHOsJovedelem = EKHOsJovedelem2.Kerekit();
            szDB.EKHOEGTOsszeg = EKHOEGTOsszeg2.Kerekit();
            szDB.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg2.Kerekit();
            szDB.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg2.Kerekit();
            szDB.EKHOTbJarulekMaganszemelyOsszeg = EKHOTbJarulekMaganszemelyOsszeg2.Kerekit();

            // The comparison with true treats a null flag as not manual. When the flag is true,
            // the stored amount is left as entered.
            if (szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi != true)
                szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA = SzakkepzesiSzerzAdomentesOsszegSZJA(OsszevontAdoalapEredeti()).Kerekit();
            szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = HallgatoiMunkSzerzAdomentesOsszegSZJA(OsszevontAdoalapEredeti()).Kerekit();
            szDB.OsztondijasAdomentesOsszeg = OsztondijasKevezmeny(OsszevontAdoalapEredeti()).Kerekit();
            // Each allowance in this chain receives the original combined tax base minus the
            // allowances computed before it. For example, with a base of 500000 and all earlier
            // amounts 0 except an Anya4GyermekSZJAKedvOsszeg of 200000, FiatalSZJAKedvezmeny
            // receives 300000. Reordering these lines changes the results.
            szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA -
                szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.OsztondijasAdomentesOsszeg);
            szDB.FiatalKedvezmenySZJAKedvOsszeg = FiatalSZJAKedvezmeny(OsszevontAdoalapEredeti() -
                szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA -
                szDB.Anya4GyermekSZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg);
            szDB.Anya30KedvezmenySZJAKedvOsszeg = Anya30SZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg);
            // This base subtracts the Anya4, Fiatal, Osztondijas and Anya30 amounts but not the
            // Szakkepzesi or Hallgatoi amounts. The two results come back as nullable values and
            // are stored with KerekitNull.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg, out decimal? Kulfoldonadokotelesosszeg, out decimal? Kulfoldonadomentesosszeg);
            szDB.KulfoldonDolgozikAdomentesOsszeg = Kulfoldonadomentesosszeg.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = Kulfoldonadokotelesosszeg.KerekitNull();

            // Subtracts every allowance computed above, with a null foreign tax-exempt amount
            // counted as 0. For example, a base of 400000 minus 450000 of allowances gives -50000,
            // which the next line turns into 0.
            var OldAdoAlap = OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg - szDB.KulfoldonDolgozikAdomentesOsszeg.GetValueOrDefault() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA;
            if (OldAdoAlap < 0) OldAdoAlap = 0;
            szDB.OsszevontAdoAlap = OldAdoAlap.Kerekit();
            szDB.KulfoldonDolgozikJarulekAlap = KulfoldiMunkaEsetenJarulekAlap().Kerekit();

            // Under RegiTbJSzerint the three older contributions are computed, and
            // MunkaeroPiaciJarulek follows after the SZJA step. On the other path those older
            // fields are zeroed, and the pension contribution and TbJarulek are computed instead.
            if (RegiTbJSzerint)
            {
                szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
                szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
                szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
                szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
            }
            else
            {
                szDB.TermEgeszsegBiztJarulekAlap = 0;
                szDB.TermEgeszsegBiztJarulekOsszeg = 0;
                szDB.PenzbeliEgeszsegBiztJarulekAlap = 0;
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = 0;
                szDB.MunkaeroPiaciJarulekAlap = 0;
                szDB.MunkaeroPiaciJarulekOsszeg = 0;
                szDB.NyugdijJarulekAlap = NyugdijjarulekAlapUjTbj().Kerekit();
                szDB.NyugdijjJarulekOsszeg = NyugdijjarulekUjTbj(szDB.NyugdijJarulekAlap).Kerekit();
                szDB.TbJarulekAlapFelszDij = FelszolgalasiDijTbJarulekAlap();
                szDB.TbJarulekOsszegFelszDij = FelszolgalasiDijTbJarulekOsszeg(szDB.TbJarulekAlapFelszDij);
                szDB.TbJarulekAlap = TbJarulekAlap().Kerekit();
                szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap).Kerekit();
                // When TbJarulekAlap is 0, the Felszolgalasi base and amount just computed are
                // zeroed as well.
                if (szDB.TbJarulekAlap == 0) szDB.TbJarulekOsszegFelszDij = szDB.TbJarulekAlapFelszDij = 0;
                // CegetTerheloTbJarulekAlap is read as already stored on szDB. This method does
                // not assign it.
                szDB.CegetTerheloTbJarulekOsszeg = TbJarulek(szDB.CegetTerheloTbJarulekAlap).Kerekit();
                // Overwrites the value stored from NemRendszeresJovedelem earlier in this method.
                szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = EKHOKorrigalasTbJarulekKtelesJutalom();
            }

            szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out decimal SzemIgenybeNemVettErteke).Kerekit();
            szDB.SzemelyiKedvIgenybeNemVettErteke = SzemIgenybeNemVettErteke.Kerekit();
            // The value is rounded here and again on assignment.
            var HazKed = ElsoHazasokKedvezmenye(out decimal HazasIgenybeNemVettErteke).Kerekit();
            szDB.HazasKedvezmenyErteke = HazKed.Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = HazasIgenybeNemVettErteke.Kerekit();
            // Only the RegiTbJSzerint path stores the not-used part of the allowance. The other
            // path uses CsaladiKedvezmeny(0) and leaves EltartottKedvIgenybeNemVettErteke
            // unchanged.
            if (RegiTbJSzerint)
            {
                var ElKed = EltartottKedv(out decimal EltartottIgenybeNemVettErteke);
                szDB.EltartottKedvezmenyErteke = ElKed.Kerekit();
                szDB.EltartottKedvIgenybeNemVettErteke = EltartottIgenybeNemVettErteke.Kerekit();
            }
            else
                szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny(0).Kerekit();
            // The base passed here excludes EgyebJuttatasokDijaAdoAlap. The comparison with true
            // treats a null flag as not manual.
            if (szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi != true)
                szDB.SzakmunkasTanuloAdomentesOsszegSZJA = SzakmunkasTanuloAdomentesOsszeg(OldAdoAlap - szDB.EgyebJuttatasokDijaAdoAlap).Kerekit();
            // Not clamped here. For example, an OsszevontAdoAlap of 300000 with allowances of
            // 100000, 0, 50000 and 0 gives 150000. FejlesztoFoglalkoztatas forces the result to 0.
            szDB.SZJAAlap = szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke - szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
            if (szDB.FejlesztoFoglalkoztatas == true)
                szDB.SZJAAlap = 0;
            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();

            // Uses SZJAAlap before the NemN reset below, so these two amounts are not affected by
            // that reset.
            szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = SzochjMunkaltatoSzakmunkasTanuloAlap(szDB.SZJAAlap).Kerekit();
            szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = SzochjMunkaltatoSzakmunkasTanulo(szDB.SzochjMunkaltatoSzakmunkasTanuloAlap).Kerekit();

            // With NemN, the SZJA base, the SZJA amount and the allowances that feed them are
            // zeroed. The foreign-work amounts, EKHO values and contributions keep their computed
            // values.
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzakmunkasTanuloAdomentesOsszegSZJA = 0;
                szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = 0;
                szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA = 0;
                szDB.SzemelyiKedvErteke = 0;
                szDB.SzemelyiKedvIgenybeNemVettErteke = 0;
                szDB.OsztondijasAdomentesOsszeg = 0;
                szDB.Anya4GyermekSZJAKedvOsszeg = 0;
                szDB.FiatalKedvezmenySZJAKedvOsszeg = 0;
                szDB.Anya30KedvezmenySZJAKedvOsszeg = 0;
            }

            // Computed once and added to the payable amount below.
            decimal TBEllatasokAKiszamitottErtekepTipusr = TBEllatasokJarulekaiTipusonkent();
            if (RegiTbJSzerint)
            {
                szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
                szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();
            }
            // Reset before the social contribution tax call, so this run starts from zero rather
            // than a stored value.
            szDB.SzochjMaganszemelyOsszeg = 0;
            decimal SzocHoOsszeg = SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoAdoBruttoAlap, out decimal SzocHoAdoAlapKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul);
            szDB.SzocHoOsszeg = SzocHoOsszeg.Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoAdoBruttoAlap = SzocHoAdoBruttoAlap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoAdoAlapKedvezmeny.Kerekit();
            szDB.SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlapMinJarNelkul.Kerekit();
            // These three values are nullable and are rounded with KerekitNull.
            // INTCegetTerheloTbJarulekAlap is read as already stored on the record.
            szDB.TBJA56BiztFoglJarulekAlap = TBJ56ABiztFogljarulekAlap().KerekitNull();
            szDB.TBJA56BiztFoglJarulekOsszeg = TBJ56ABiztKotJogvJarulek(szDB.TBJA56BiztFoglJarulekAlap).KerekitNull();
            szDB.INTCegetTerheloTbJarulekOsszeg = TBJ56ABiztKotJogvJarulek(szDB.INTCegetTerheloTbJarulekAlap).KerekitNull();
            NemPenzbeliJutJarulek(out decimal SZJAMunkaltatoBerenKivuli, out decimal SzochjMunkaltatoBerenKivuliOsszeg, out decimal KIVAMunkaltatoBerenKivuliOsszeg, out decimal SzochjBerenKivuliAlap, out decimal SZJAMunkaltatoNemBerenKivuli, out decimal SzochjMunkaltatoNEMBerenKivuliOsszeg, out decimal KIVAMunkaltatoNEMBerenKivuliOsszeg, out decimal SzochjNEMBerenKivuliAlap, out decimal SZJAMunkaltatoNemBerenkivuliHatarFelett, out decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg, out decimal SzochjNEMBerenKivuliHatarFelettAlap, out decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg);
            szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = SzochjMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = KIVAMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = SzochjMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = KIVAMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            // Unlike the amounts above, these six values are stored without rounding.
            szDB.SzochjBerenKivuliAlap = SzochjBerenKivuliAlap;
            szDB.SzochjNEMBerenKivuliAlap = SzochjNEMBerenKivuliAlap;
            szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = SZJAMunkaltatoNemBerenkivuliHatarFelett;
            szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            szDB.SzochjNEMBerenKivuliHatarFelettAlap = SzochjNEMBerenKivuliHatarFelettAlap;
            szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            // Payable amount equals gross pay plus the TB benefit amounts minus the contributions
            // borne by the employee. On the new-rules path, the company-borne Tb amounts are added
            // back, with a null INT amount counted as 0.
            szDB.KifizetedoOsszeg = OsszesBruttoBer() + TBEllatasokAKiszamitottErtekepTipusr - MaganszemelytTerheloJarulekok();
            if (!RegiTbJSzerint)
            {
                szDB.KifizetedoOsszeg += szDB.CegetTerheloTbJarulekOsszeg;
                szDB.KifizetedoOsszeg += szDB.INTCegetTerheloTbJarulekOsszeg.GetValueOrDefault();
            }

            // Captured before any deduction is subtracted, and passed to the second deduction
            // pass.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            // Second deduction pass, with the flag false. It also receives a net figure (gross
            // minus employee contributions plus the company-borne Tb amount) and the payable
            // amount captured above.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok() + szDB.CegetTerheloTbJarulekOsszeg, KifizetendoLevonasElott, false);
            LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
            szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();
            // Subtracts the non-tax-base part from this pass and the tax-base part stored after
            // the first pass.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();
            decimal? KIVAAlap, KIVAAdoOsszegAlkalmazott;
            // KIVA receives the pension, old-rules health and Tb bases. On each path, any base the
            // code zeroed is passed as 0.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out KIVAAlap, out KIVAAdoOsszegAlkalmazott, szDB.NyugdijJarulekAlap, szDB.TermEgeszsegBiztJarulekAlap, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = KIVAAlap.KerekitNull();
            // Recomputes the employment record's proportional leave from its own leave, entry and
            // exit fields.
            szDB.JOGVISZONY.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY, szDB.JOGVISZONY.ALAPSZAB, szDB.JOGVISZONY.SZABGYER,
                szDB.JOGVISZONY.SzabadsagEgyebAranyositando, szDB.JOGVISZONY.SZABELEV, szDB.JOGVISZONY.SZABEGY, szDB.JOGVISZONY.BELEPES, szDB.JOGVISZONY.KILEPES);
            // Runs last, after every amount above is final.
            LevonasSzetosztas();
            Szetoszt08hoz();
            return true;
        }

        /// <summary>
        /// HOKOZI stores the BerEloleg flag before the data-preparation branch.
        /// </summary>
        public SzamfejtesAlkalmazott(SZAMFEJT Szamfejtes, short Honap, bool BerEloleg) : base(Szamfejtes, Honap)
        {
            szDB.HOKOZI = BerEloleg;
            // Fixes the order of the three calendars held in _Naptarak.
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };
            // A null MODDATE selects the path that copies month data, applies the wage advance and
            // copies new-calculation data.
            if (szDB.MODDATE == null)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                BerelolegBedolgozasa();
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                // An existing record instead re-derives its start and end dates, copies the
                // calendars, then refreshes the paid and unpaid absence calendars with -1.
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
                NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            }
        }

        /// <summary>
        /// Readonly only fixes the list reference; the list's contents can still be changed.
        /// </summary>
        private readonly List<string> szomszedosNemEGTOrszagok = new List<string> { "", "348", "688", "804" };
    }
}
