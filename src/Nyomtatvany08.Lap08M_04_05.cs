/*
 * Fills the per-person fields of sheets 04 and 05 of a tax form from one payroll record. It skips
 * three kinds of record, groups the record's wage items, deductions and non-cash items by form-row
 * key, and adds their sums into the szem field dictionary. Most income rows get a B amount (summed
 * Osszeg), a D amount counted in the combined base, and E, F and G parts that are filled only when
 * the matching allowance amount on the record is positive. The part of the record's combined base
 * not covered by the rows is then written to a field chosen by the kind of employment, followed by
 * withheld tax, allowances and derived totals. Most amount writes add to the field's current
 * value, while the C differences and the closing totals are reassigned from the accumulated
 * fields, so those totals must come after all additions.
 */
using ClassExtensions;
using Ionic.Zip;
using Microsoft.Reporting.WinForms;
using System;
using System.Data.Objects;
using System.Drawing.Imaging;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Reads the record sz and instance state (vallalat, Tipus, Honap, Szemelyek) and writes
        /// into szem and one instance flag. Calling it twice with the same szem adds every +=
        /// amount twice. The C fields and the closing totals are recomputed from what has
        /// accumulated.
        /// </summary>
        private void Lap08M_04_05(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, Int32 jogviszonySzama)
        {
            // Three kinds of record produce nothing on these sheets. Each early return happens
            // before the row number, the headers or any amount is written, so such a record leaves
            // szem untouched.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            if (sz.FejlesztoFoglalkoztatas == true)
                return;
            // This test reads the company setting (vallalat), not the record, so when it matches,
            // every record passed in for that company is skipped.
            if (vallalat.TBj56ATipus == (string)Allando.Tbj56A.Munkavallalokent2)
                return;

            // The row number is set to 1 on every call, before the sheet headers are written.
            szem.JogviszonySorszam = 1;

            // Headers for both sheets are written first from the same record and dictionary. Every
            // amount field below is addressed by name in this same szem.
            this.MLapFejlec("04", sz, szem);
            this.MLapFejlec("05", sz, szem);

            // The instance flag is only ever set to true here and never cleared. Once any record
            // with a positive Anya4 amount passes through, it stays true for later calls on the
            // same object.
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                this.VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg = true;

            // Wage items are grouped by row key and by the not-eligible flag, so one row key can
            // yield two groups, one per flag value. The manual amount wins over the computed one
            // item by item. For example, items (KeziOsszeg null, OSSZEG 1000) and (KeziOsszeg 800,
            // OSSZEG 900) give Osszeg 1800. Adoalap is built the same way from KeziAdoAlap and
            // AdoAlap.
            var berBontas = sz.SZEJUT.GroupBy(g => new { g.AdatlapSor, g.Anyak4GyermekNEMErvenyesitheto })
                                                .Select(group => new
                                                {
                                                    AdatlapSor = group.Key.AdatlapSor,
                                                    Anyak4GyermekNEMErvenyesitheto = group.Key.Anyak4GyermekNEMErvenyesitheto,
                                                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                                                    Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap),
                                                });
            // Groups whose row key is empty or null are dropped, so items without a row key never
            // reach any field. ToList runs the grouping once, and the many Where/Sum passes below
            // reuse that list.
            var berBontasTeny = berBontas.Where(g => !(g.AdatlapSor == "" || g.AdatlapSor == null)).ToList();

            // Deductions are grouped by row key only and carry neither the flag nor a tax base; a
            // missing TENYLEV counts as 0. Their Osszeg is therefore added to both the B and the D
            // amounts of a row, and deductions never contribute to the E, F or G parts.
            var levonasBontas = sz.SZLEVON.GroupBy(g => new { g.AdatlapSor })
                                                .Select(group => new
                                                {
                                                    AdatlapSor = group.Key.AdatlapSor,
                                                    Osszeg = group.Sum(g => g.TENYLEV ?? 0),
                                                });
            var levonasBontasTeny = levonasBontas.Where(g => !(g.AdatlapSor == "" || g.AdatlapSor == null)).ToList();

            // Non-cash items carry the flag but no tax base, so their Osszeg is used for B and
            // also for the D, E, F and G parts.
            var nemPenzBontas = sz.SZNEMREND.GroupBy(g => new { g.AdatlapSor, g.Anyak4GyermekNEMErvenyesitheto })
                                                .Select(group => new
                                                {
                                                    AdatlapSor = group.Key.AdatlapSor,
                                                    Anyak4GyermekNEMErvenyesitheto = group.Key.Anyak4GyermekNEMErvenyesitheto,
                                                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                                                });
            // Same empty/null row-key filter as for the wage groups, materialised once for reuse.
            var nemPenzBontasTeny = nemPenzBontas.Where(g => !(g.AdatlapSor == "" || g.AdatlapSor == null)).ToList();


            // Munkaviszonyban kifizetett költsegtérítés, kiküldetési kedv.
            szem["kilepo2_koltsegter_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                      + (levonasBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                      + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Osszeg) ?? 0);

            // Pénz jellegű
            var kilepo2_koltsegter_D = berBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Adoalap) ?? 0;
            // Row key "2" feeds the kilepo2 fields. B, written just above, adds the Osszeg of all
            // three sources. The local D takes the wage tax base plus the deduction and non-cash
            // amounts. A row key with no groups contributes 0 to each sum.
            kilepo2_koltsegter_D += levonasBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Osszeg) ?? 0;
            // NEM pénz jellegű
            kilepo2_koltsegter_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "2").Sum(e => (decimal?)e.Osszeg) ?? 0;


            // E collects the row's allowance-eligible part: the wage tax base and non-cash amount
            // of groups whose flag equals false, leaving out deductions. It is computed only while
            // the record's Anya4 amount is positive; otherwise it stays 0, both on the form and in
            // the residue calculation later.
            var kilepo2_koltsegter_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo2_koltsegter_E += berBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo2_koltsegter_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo2_koltsegter_E"].ValueD_Ures += kilepo2_koltsegter_E;
            }

            // F repeats the E selection under the Fiatal amount, and G repeats it under the Anya30
            // amount. The same flag picks the groups for all three parts. For example, an eligible
            // wage base of 40000 and eligible non-cash of 5000 on key "2" give E = 45000 and F =
            // 45000 when both allowance amounts are positive.
            var kilepo2_koltsegter_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo2_koltsegter_F += berBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo2_koltsegter_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo2_koltsegter_F"].ValueD_Ures += kilepo2_koltsegter_F;
            }

            var kilepo2_koltsegter_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo2_koltsegter_G += berBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo2_koltsegter_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "2" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo2_koltsegter_G"].ValueD_Ures += kilepo2_koltsegter_G;
            }

            // The A code and the D amount are written only when this row has something. That means
            // a nonzero B (which already includes this call's sum), a nonzero D left from earlier
            // calls on the same szem, or a nonzero local D. When all three are zero, neither field
            // is touched.
            if (szem["kilepo2_koltsegter_B"].ValueD != 0 || szem["kilepo2_koltsegter_D"].ValueD != 0 || kilepo2_koltsegter_D != 0)
            {
                // The A code is derived from the employment's KTGELSZ setting plus a per-row
                // second argument (4 here, then 5, 8 and 9 for later rows). It is reassigned, not
                // accumulated, on each call.
                szem["kilepo2_koltsegter_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 4);
                szem["kilepo2_koltsegter_D"].ValueD += kilepo2_koltsegter_D;
            }


            // Külszolgálati díjazás bruttója 
            szem["kilepo3_kulszolg_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                    + (levonasBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                    + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Row key "3" follows the same B/D/E/F/G pattern as key "2", and its D is likewise
            // added only after the nonzero check further down.
            var kilepo3_kulszolg_D = berBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo3_kulszolg_D += levonasBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo3_kulszolg_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "3").Sum(e => (decimal?)e.Osszeg) ?? 0;


            var kilepo3_kulszolg_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo3_kulszolg_E += berBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo3_kulszolg_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo3_kulszolg_E"].ValueD_Ures += kilepo3_kulszolg_E;
            }

            var kilepo3_kulszolg_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo3_kulszolg_F += berBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo3_kulszolg_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo3_kulszolg_F"].ValueD_Ures += kilepo3_kulszolg_F;
            }

            var kilepo3_kulszolg_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo3_kulszolg_G += berBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo3_kulszolg_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "3" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo3_kulszolg_G"].ValueD_Ures += kilepo3_kulszolg_G;
            }

            // Same three-way nonzero check as for key "2", with code argument 5 for the A field.
            if (szem["kilepo3_kulszolg_B"].ValueD != 0 || szem["kilepo3_kulszolg_D"].ValueD != 0 || kilepo3_kulszolg_D != 0)
            {
                szem["kilepo3_kulszolg_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 5);
                szem["kilepo3_kulszolg_D"].ValueD += kilepo3_kulszolg_D;
            }


            // Munkaviszonyban kifizetett más béreket ide kell
            // számítani. (betegség, GYED, GYES, szabadság)
            var kilepo4_masberjov_D = berBontasTeny.Where(e => e.AdatlapSor == "4").Sum(e => (decimal?)e.Adoalap) ?? 0;
            // Row key "4" has no B, C or A field; only D, E, F and G are filled. Its D is added to
            // szem unconditionally, so a zero sum still goes through the field's += setter.
            kilepo4_masberjov_D += levonasBontasTeny.Where(e => e.AdatlapSor == "4").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo4_masberjov_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "4").Sum(e => (decimal?)e.Osszeg) ?? 0;
            szem["kilepo4_masberjov_D"].ValueD_Ures += kilepo4_masberjov_D;


            // The E, F and G parts of key "4" are gated and selected exactly as for key "2".
            var kilepo4_masberjov_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo4_masberjov_E += berBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo4_masberjov_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo4_masberjov_E"].ValueD_Ures += kilepo4_masberjov_E;
            }

            var kilepo4_masberjov_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo4_masberjov_F += berBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo4_masberjov_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo4_masberjov_F"].ValueD_Ures += kilepo4_masberjov_F;
            }

            var kilepo4_masberjov_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo4_masberjov_G += berBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo4_masberjov_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "4" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo4_masberjov_G"].ValueD_Ures += kilepo4_masberjov_G;
            }


            // Munkaviszonyban kifizetett, nem önálló tevékenységből származó jövedelem.
            var kilepo5_nemonnallo_ber_D = berBontasTeny.Where(e => e.AdatlapSor == "5").Sum(e => (decimal?)e.Adoalap) ?? 0;
            // Row key "5" is first computed into locals only. Its fields are written after the
            // optional adjustment for company members, and all four (D, E, F, G) are added even
            // when zero.
            kilepo5_nemonnallo_ber_D += levonasBontasTeny.Where(e => e.AdatlapSor == "5").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo5_nemonnallo_ber_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "5").Sum(e => (decimal?)e.Osszeg) ?? 0;


            // E, F and G here are later written without a second check of the allowance amount.
            // Each part still stays 0 unless its allowance is positive or the adjustment below
            // adds to it.
            var kilepo5_nemonnallo_ber_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo5_nemonnallo_ber_E += berBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo5_nemonnallo_ber_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
            }

            var kilepo5_nemonnallo_ber_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo5_nemonnallo_ber_F += berBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo5_nemonnallo_ber_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
            }

            var kilepo5_nemonnallo_ber_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo5_nemonnallo_ber_G += berBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo5_nemonnallo_ber_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "5" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
            }

            // For an Ostermelo_Vallakozo1 record at a Tarsas1 company, the whole combined base
            // plus all three allowance amounts moves into row key "5", less
            // EgyebJuttatasokDijaAdoAlap. For example, base 300000, Fiatal 100000, the other two 0
            // and EgyebJuttatasokDijaAdoAlap 20000 make D grow by 380000 and F by 100000. Row 5's
            // D is later subtracted from the base, so the residue wage income loses the moved
            // amount again.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Tarsas1) //Társasvállalkozó esetén vizsgálat
            {
                kilepo5_nemonnallo_ber_D += sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg;
                kilepo5_nemonnallo_ber_E += sz.Anya4GyermekSZJAKedvOsszeg;
                kilepo5_nemonnallo_ber_F += sz.FiatalKedvezmenySZJAKedvOsszeg;
                kilepo5_nemonnallo_ber_G += sz.Anya30KedvezmenySZJAKedvOsszeg;

                kilepo5_nemonnallo_ber_D -= sz.EgyebJuttatasokDijaAdoAlap;
                // The same EgyebJuttatasokDijaAnyak4GyerErv amount is taken off each allowance
                // part whose allowance is positive. With Fiatal and Anya30 both positive, it is
                // subtracted from both F and G.
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                {
                    kilepo5_nemonnallo_ber_E -= sz.EgyebJuttatasokDijaAnyak4GyerErv;
                }
                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                {
                    kilepo5_nemonnallo_ber_F -= sz.EgyebJuttatasokDijaAnyak4GyerErv;
                }
                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                {
                    kilepo5_nemonnallo_ber_G -= sz.EgyebJuttatasokDijaAnyak4GyerErv;
                }
            }

            // Row 5's values are written only now, so the form receives the adjusted values rather
            // than the raw sums.
            szem["kilepo5_nemonnallo_ber_D"].ValueD_Ures += kilepo5_nemonnallo_ber_D;
            szem["kilepo5_nemonnallo_ber_E"].ValueD_Ures += kilepo5_nemonnallo_ber_E;
            szem["kilepo5_nemonnallo_ber_F"].ValueD_Ures += kilepo5_nemonnallo_ber_F;
            szem["kilepo5_nemonnallo_ber_G"].ValueD_Ures += kilepo5_nemonnallo_ber_G;

            // Munkaviszonyban kifizetett, nem önálló tevékenységből származó jövedelem KÖLTSÉGEI
            szem["kilepo6_nemonnallo_kolts_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (levonasBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Row key "6" follows the key "2" pattern, including the B, the gated E/F/G parts and
            // the three-way nonzero check.
            var kilepo6_nemonnallo_kolts_D = berBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo6_nemonnallo_kolts_D += levonasBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo6_nemonnallo_kolts_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "6").Sum(e => (decimal?)e.Osszeg) ?? 0;


            var kilepo6_nemonnallo_kolts_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo6_nemonnallo_kolts_E += berBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo6_nemonnallo_kolts_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo6_nemonnallo_kolts_E"].ValueD_Ures += kilepo6_nemonnallo_kolts_E;
            }

            var kilepo6_nemonnallo_kolts_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo6_nemonnallo_kolts_F += berBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo6_nemonnallo_kolts_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo6_nemonnallo_kolts_F"].ValueD_Ures += kilepo6_nemonnallo_kolts_F;
            }

            var kilepo6_nemonnallo_kolts_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo6_nemonnallo_kolts_G += berBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo6_nemonnallo_kolts_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "6" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo6_nemonnallo_kolts_G"].ValueD_Ures += kilepo6_nemonnallo_kolts_G;
            }

            // The A code for this row uses code argument 8; D is added only inside the check, as
            // for keys "2" and "3".
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0 || szem["kilepo6_nemonnallo_kolts_D"].ValueD != 0 || kilepo6_nemonnallo_kolts_D != 0)
            {
                szem["kilepo6_nemonnallo_kolts_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 8); //Nem önálló tev. kapcs. költ.
                szem["kilepo6_nemonnallo_kolts_D"].ValueD += kilepo6_nemonnallo_kolts_D;
            }

            // Önálló tevékenységből származó jövedelem
            szem["kilepo7_onnallo_tev_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                       + (levonasBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                       + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Row 7 combines keys "7" through "12", so every group with one of these six keys
            // counts here. That includes keys "8" to "12", which are also broken out into the
            // 701–705 fields below. The residue calculation subtracts only row 7's D, so those
            // amounts come off the base once.
            var kilepo7_onnallo_tev_D = berBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo7_onnallo_tev_D += levonasBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo7_onnallo_tev_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0;

            var kilepo7_onnallo_tev_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                // The E, F and G selection uses the same six keys, with the key test parenthesised
                // so that the flag condition applies to all of them.
                kilepo7_onnallo_tev_E += berBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo7_onnallo_tev_E += nemPenzBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo7_onnallo_tev_E"].ValueD_Ures += kilepo7_onnallo_tev_E;
            }

            var kilepo7_onnallo_tev_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo7_onnallo_tev_F += berBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo7_onnallo_tev_F += nemPenzBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo7_onnallo_tev_F"].ValueD_Ures += kilepo7_onnallo_tev_F;
            }

            var kilepo7_onnallo_tev_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo7_onnallo_tev_G += berBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo7_onnallo_tev_G += nemPenzBontasTeny.Where(e => (e.AdatlapSor == "7" || e.AdatlapSor == "8" || e.AdatlapSor == "9" || e.AdatlapSor == "10" || e.AdatlapSor == "11" || e.AdatlapSor == "12") && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo7_onnallo_tev_G"].ValueD_Ures += kilepo7_onnallo_tev_G;
            }

            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0 || szem["kilepo7_onnallo_tev_D"].ValueD != 0 || kilepo7_onnallo_tev_D != 0)
            {
                // Code argument 9 selects the A code for row 7; B or either D value being nonzero
                // triggers it.
                szem["kilepo7_onnallo_tev_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 9);
                szem["kilepo7_onnallo_tev_D"].ValueD += kilepo7_onnallo_tev_D;
            }


            //Egyéb jövedelem - 701_ingatlanberbeadas
            szem["kilepo701_ingatlanberbeadas_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                               + (levonasBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                               + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Key "8" feeds the 701 sub-row, which has B, C and D but no E, F, G or A code. Its D
            // is added only when B or the local D is nonzero. Unlike keys "2", "3", "6" and row 7,
            // the check does not look at the D already held in szem.
            var kilepo701_ingatlanberbeadas_D = berBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo701_ingatlanberbeadas_D += levonasBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo701_ingatlanberbeadas_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "8").Sum(e => (decimal?)e.Osszeg) ?? 0;

            if (szem["kilepo701_ingatlanberbeadas_B"].ValueD != 0 || kilepo701_ingatlanberbeadas_D != 0)
            {
                szem["kilepo701_ingatlanberbeadas_D"].ValueD += kilepo701_ingatlanberbeadas_D;
            }


            //Egyéb jövedelem - Uniós képviselő
            szem["Kilepo702_EUKepvi_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                     + (levonasBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                     + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Keys "9", "10", "11" and "12" feed the 702, 703, 704 and 705 sub-rows the same way,
            // but these four also have E, F and G parts. Their field names start with a capital K,
            // exactly as written.
            var kilepo702_EUKepvi_D = berBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo702_EUKepvi_D += levonasBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo702_EUKepvi_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "9").Sum(e => (decimal?)e.Osszeg) ?? 0;

            // These sub-row E/F/G parts are never subtracted in the residue calculation nor summed
            // into the allowance totals, because the same groups are already inside row 7's E, F
            // and G.
            decimal kilepo702_EUKepvi_E = 0;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo702_EUKepvi_E += berBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo702_EUKepvi_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo702_EUKepvi_E"].ValueD_Ures += kilepo702_EUKepvi_E;
            }

            decimal kilepo702_EUKepvi_F = 0;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo702_EUKepvi_F += berBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo702_EUKepvi_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo702_EUKepvi_F"].ValueD_Ures += kilepo702_EUKepvi_F;
            }

            decimal kilepo702_EUKepvi_G = 0;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo702_EUKepvi_G += berBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo702_EUKepvi_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "9" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo702_EUKepvi_G"].ValueD_Ures += kilepo702_EUKepvi_G;
            }

            // Only B and the local D are checked here; an earlier D in szem alone does not cause a
            // write.
            if (szem["Kilepo702_EUKepvi_B"].ValueD != 0 || kilepo702_EUKepvi_D != 0)
            {
                szem["Kilepo702_EUKepvi_D"].ValueD += kilepo702_EUKepvi_D;
            }


            //Egyéb jövedelem - Önkormányzati képviselő
            szem["Kilepo703_OnkKepvi_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                      + (levonasBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                      + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Key "10" repeats the 702 pattern for the 703 fields.
            var kilepo703_OnkKepvi_D = berBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo703_OnkKepvi_D += levonasBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo703_OnkKepvi_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "10").Sum(e => (decimal?)e.Osszeg) ?? 0;

            decimal kilepo703_OnkKepvi_E = 0;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo703_OnkKepvi_E += berBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo703_OnkKepvi_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo703_OnkKepvi_E"].ValueD_Ures += kilepo703_OnkKepvi_E;
            }

            decimal kilepo703_OnkKepvi_F = 0;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo703_OnkKepvi_F += berBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo703_OnkKepvi_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo703_OnkKepvi_F"].ValueD_Ures += kilepo703_OnkKepvi_F;
            }

            decimal kilepo703_OnkKepvi_G = 0;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo703_OnkKepvi_G += berBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo703_OnkKepvi_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "10" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo703_OnkKepvi_G"].ValueD_Ures += kilepo703_OnkKepvi_G;
            }

            if (szem["Kilepo703_OnkKepvi_B"].ValueD != 0 || kilepo703_OnkKepvi_D != 0)
            {
                szem["Kilepo703_OnkKepvi_D"].ValueD += kilepo703_OnkKepvi_D;
            }


            //Egyéb jövedelem
            szem["Kilepo704_Konyvv_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                    + (levonasBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                    + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Key "11" repeats the 702 pattern for the 704 fields.
            var kilepo704_Konyvv_D = berBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo704_Konyvv_D += levonasBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo704_Konyvv_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "11").Sum(e => (decimal?)e.Osszeg) ?? 0;

            decimal kilepo704_Konyvv_E = 0;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo704_Konyvv_E += berBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo704_Konyvv_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo704_Konyvv_E"].ValueD_Ures += kilepo704_Konyvv_E;
            }

            decimal kilepo704_Konyvv_F = 0;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo704_Konyvv_F += berBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo704_Konyvv_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo704_Konyvv_F"].ValueD_Ures += kilepo704_Konyvv_F;
            }

            decimal kilepo704_Konyvv_G = 0;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo704_Konyvv_G += berBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo704_Konyvv_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "11" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo704_Konyvv_G"].ValueD_Ures += kilepo704_Konyvv_G;
            }

            if (szem["Kilepo704_Konyvv_B"].ValueD != 0 || kilepo704_Konyvv_D != 0)
            {
                szem["Kilepo704_Konyvv_D"].ValueD += kilepo704_Konyvv_D;
            }


            //Egyéb jövedelem - Szerzői jogdíj
            szem["Kilepo705_Szerz_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                   + (levonasBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                   + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Key "12" repeats the 702 pattern for the 705 fields.
            var kilepo705_Szerz_D = berBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo705_Szerz_D += levonasBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo705_Szerz_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "12").Sum(e => (decimal?)e.Osszeg) ?? 0;

            decimal kilepo705_Szerz_E = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo705_Szerz_E += berBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo705_Szerz_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo705_Szerz_E"].ValueD_Ures += kilepo705_Szerz_E;
            }

            decimal kilepo705_Szerz_F = 0;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo705_Szerz_F += berBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo705_Szerz_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo705_Szerz_F"].ValueD_Ures += kilepo705_Szerz_F;
            }

            decimal kilepo705_Szerz_G = 0;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo705_Szerz_G += berBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo705_Szerz_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "12" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["Kilepo705_Szerz_G"].ValueD_Ures += kilepo705_Szerz_G;
            }

            if (szem["Kilepo705_Szerz_B"].ValueD != 0 || kilepo705_Szerz_D != 0)
            {
                szem["Kilepo705_Szerz_D"].ValueD += kilepo705_Szerz_D;
            }


            //Egyéb jövedelem
            var kilepo13_egyeb_jovedelem = berBontasTeny.Where(e => e.AdatlapSor == "18").Sum(e => (decimal?)e.Adoalap) ?? 0;
            // Key "18" has no row fields of its own. Its sum (wage tax base plus deduction and
            // non-cash amounts) goes into the other-income fields, with revenue and counted amount
            // equal and cost 0, and only when nonzero. It has no E/F/G part, so it is never
            // subtracted from an allowance residue.
            kilepo13_egyeb_jovedelem += levonasBontasTeny.Where(e => e.AdatlapSor == "18").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo13_egyeb_jovedelem += nemPenzBontasTeny.Where(e => e.AdatlapSor == "18").Sum(e => (decimal?)e.Osszeg) ?? 0;
            if (kilepo13_egyeb_jovedelem != 0)
            {
                szem["egyeb_jovedlem_bevetel"].ValueD += kilepo13_egyeb_jovedelem;
                szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                szem["egyeb_jovedlem_figyelembevett"].ValueD += kilepo13_egyeb_jovedelem;
            }

            //kettős adózásból származó
            szem["kilepo16_kettosado_kizar_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (levonasBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Osszeg) ?? 0);
            // Keys "20" and "21" fill rows 16 and 17. They have B, D and the gated E/F/G parts of
            // key "2", but their D is added unconditionally at the end of each block and they have
            // no A code.
            var kilepo16_kettosado_kizar_D = berBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo16_kettosado_kizar_D += levonasBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo16_kettosado_kizar_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "20").Sum(e => (decimal?)e.Osszeg) ?? 0;

            var kilepo16_kettosado_kizar_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo16_kettosado_kizar_E += berBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo16_kettosado_kizar_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo16_kettosado_kizar_E"].ValueD_Ures += kilepo16_kettosado_kizar_E;
            }

            var kilepo16_kettosado_kizar_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo16_kettosado_kizar_F += berBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo16_kettosado_kizar_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo16_kettosado_kizar_F"].ValueD_Ures += kilepo16_kettosado_kizar_F;
            }

            var kilepo16_kettosado_kizar_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo16_kettosado_kizar_G += berBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo16_kettosado_kizar_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "20" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo16_kettosado_kizar_G"].ValueD_Ures += kilepo16_kettosado_kizar_G;
            }

            // Row 16's D is written regardless of its value, as for rows 4 and 5.
            szem["kilepo16_kettosado_kizar_D"].ValueD_Ures += kilepo16_kettosado_kizar_D;

            //kettős adózásból származó
            szem["kilepo17_kettosado_hiany_B"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (levonasBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                            + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Osszeg) ?? 0);
            var kilepo17_kettosado_hiany_D = berBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Adoalap) ?? 0;
            kilepo17_kettosado_hiany_D += levonasBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Osszeg) ?? 0;
            kilepo17_kettosado_hiany_D += nemPenzBontasTeny.Where(e => e.AdatlapSor == "21").Sum(e => (decimal?)e.Osszeg) ?? 0;

            var kilepo17_kettosado_hiany_E = 0M;
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
            {
                kilepo17_kettosado_hiany_E += berBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo17_kettosado_hiany_E += nemPenzBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo17_kettosado_hiany_E"].ValueD_Ures += kilepo17_kettosado_hiany_E;
            }

            var kilepo17_kettosado_hiany_F = 0M;
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo17_kettosado_hiany_F += berBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo17_kettosado_hiany_F += nemPenzBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo17_kettosado_hiany_F"].ValueD_Ures += kilepo17_kettosado_hiany_F;
            }

            var kilepo17_kettosado_hiany_G = 0M;
            if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kilepo17_kettosado_hiany_G += berBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Adoalap) ?? 0;
                kilepo17_kettosado_hiany_G += nemPenzBontasTeny.Where(e => e.AdatlapSor == "21" && e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => (decimal?)e.Osszeg) ?? 0;
                szem["kilepo17_kettosado_hiany_G"].ValueD_Ures += kilepo17_kettosado_hiany_G;
            }

            // Row 17's D is likewise written regardless of its value.
            szem["kilepo17_kettosado_hiany_D"].ValueD_Ures += kilepo17_kettosado_hiany_D;


            // Az összevont adóalapból a sorokra bontott jövedelmek után maradó bérjövedelem
            var anya4Maradek = 0M;
            // The three residues start at 0 and stay 0 when the base plus the three allowances
            // sums to zero. In that case the whole block below is skipped, including the withheld
            // tax, the marriage and personal allowances and the key "55" deductions.
            var fiatalokMaradek = 0M;
            var anya30Maradek = 0M;
            // berjovedelem is the record's base (through Kerekit) plus the three allowance
            // amounts, minus the Kerekit'd D of rows 2–7, key "18", 16 and 17; the 701–705
            // breakouts are not subtracted. For example, Kerekit(base) 400000, Fiatal 100000, the
            // other allowances 0, and row D values 50000 (key "2") and 30000 (key "4") give 500000
            // − 80000 = 420000.
            if (MyExtensions.Kerekit(sz.OsszevontAdoAlap) + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg != 0)
            {
                var berjovedelem = MyExtensions.Kerekit(sz.OsszevontAdoAlap) + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg
                                   - (MyExtensions.Kerekit(kilepo2_koltsegter_D)
                                      + MyExtensions.Kerekit(kilepo3_kulszolg_D)
                                      + MyExtensions.Kerekit(kilepo4_masberjov_D)
                                      + MyExtensions.Kerekit(kilepo5_nemonnallo_ber_D)
                                      + MyExtensions.Kerekit(kilepo6_nemonnallo_kolts_D)
                                      + MyExtensions.Kerekit(kilepo7_onnallo_tev_D)
                                      + MyExtensions.Kerekit(kilepo13_egyeb_jovedelem)
                                      + MyExtensions.Kerekit(kilepo16_kettosado_kizar_D)
                                      + MyExtensions.Kerekit(kilepo17_kettosado_hiany_D));

                // Each residue is the allowance amount minus the E (or F, G) parts already placed
                // on rows 2–7, 16 and 17. For example, Anya4 150000 with E parts 45000 on key "2"
                // and 5000 on key "4" leaves anya4Maradek 100000. The residues are reported only
                // by the branches that write the _E/_F/_G fields.
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                {
                    anya4Maradek = sz.Anya4GyermekSZJAKedvOsszeg - kilepo2_koltsegter_E - kilepo3_kulszolg_E - kilepo4_masberjov_E - kilepo5_nemonnallo_ber_E - kilepo6_nemonnallo_kolts_E - kilepo7_onnallo_tev_E - kilepo16_kettosado_kizar_E - kilepo17_kettosado_hiany_E;
                }
                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                {
                    fiatalokMaradek = sz.FiatalKedvezmenySZJAKedvOsszeg - kilepo2_koltsegter_F - kilepo3_kulszolg_F - kilepo4_masberjov_F - kilepo5_nemonnallo_ber_F - kilepo6_nemonnallo_kolts_F - kilepo7_onnallo_tev_F - kilepo16_kettosado_kizar_F - kilepo17_kettosado_hiany_F;
                }
                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                {
                    anya30Maradek = sz.Anya30KedvezmenySZJAKedvOsszeg - kilepo2_koltsegter_G - kilepo3_kulszolg_G - kilepo4_masberjov_G - kilepo5_nemonnallo_ber_G - kilepo6_nemonnallo_kolts_G - kilepo7_onnallo_tev_G - kilepo16_kettosado_kizar_G - kilepo17_kettosado_hiany_G;
                }

                // The branches are tried in order and only the first match writes. A record with
                // OsztonDijas set and a nonzero base puts berjovedelem into the other-income
                // fields and does not report the residues. OsztonDijas with a zero base falls
                // through to the next tests.
                if (sz.OsztonDijas && sz.OsszevontAdoAlap != 0)
                {
                    szem["egyeb_jovedlem_bevetel"].ValueD += berjovedelem;
                    szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                    szem["egyeb_jovedlem_figyelembevett"].ValueD += berjovedelem;
                }
                else if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    // For the SzakmunkasTanulo3 kind, only the part above
                    // SzakmunkasTanuloAdomentesOsszegSZJA is reported, as other income. For
                    // example, berjovedelem 150000 and an exempt amount of 120000 give
                    // Kerekit(30000). A zero result writes nothing, and any nonzero result,
                    // negative included, is added.
                    var adokoteles = MyExtensions.Kerekit(berjovedelem - sz.SzakmunkasTanuloAdomentesOsszegSZJA);
                    if (adokoteles != 0)
                    {
                        szem["egyeb_jovedlem_bevetel"].ValueD += adokoteles;
                        szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                        szem["egyeb_jovedlem_figyelembevett"].ValueD += adokoteles;
                    }
                }
                else if (sz.HallgatoiMunkaszerzodes)
                {
                    // Student contracts, vocational contracts and the final default branch write
                    // the same four fields the same way. The wage part goes through Kerekit and
                    // the residues are added as computed.
                    var kerekitett = MyExtensions.Kerekit(berjovedelem);
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += kerekitett;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anya4Maradek;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalokMaradek;
                    szem["osszevont_adoalap_berjovedelem_G"].ValueD_Ures += anya30Maradek;
                }
                else if (sz.SzakkepzesiSzerzodes)
                {
                    var kerekitett = MyExtensions.Kerekit(berjovedelem);
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += kerekitett;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anya4Maradek;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalokMaradek;
                    szem["osszevont_adoalap_berjovedelem_G"].ValueD_Ures += anya30Maradek;
                }
                else if (Szamfejtes.TBJ56ASzerint())
                {
                    // When TBJ56ASzerint returns true, the four fields receive 0; berjovedelem and
                    // the residues are not reported on this path.
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += 0;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += 0;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += 0;
                    szem["osszevont_adoalap_berjovedelem_G"].ValueD_Ures += 0;
                }
                else
                {
                    // The default branch matches the student and vocational contract branches
                    // field for field.
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += MyExtensions.Kerekit(berjovedelem);
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anya4Maradek;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalokMaradek;
                    szem["osszevont_adoalap_berjovedelem_G"].ValueD_Ures += anya30Maradek;
                }

                // Key "55" is summed from all three sources into the base-reducing deductions
                // field. It is reached only inside this block, so a record whose base plus
                // allowances is zero never contributes to it.
                szem["adoalapot_csokkento_levonasok"].ValueD_Ures += (berBontasTeny.Where(e => e.AdatlapSor == "55").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                                   + (levonasBontasTeny.Where(e => e.AdatlapSor == "55").Sum(e => (decimal?)e.Osszeg) ?? 0)
                                                                   + (nemPenzBontasTeny.Where(e => e.AdatlapSor == "55").Sum(e => (decimal?)e.Osszeg) ?? 0);

                // The marriage allowance and its cap are added when the allowance value is
                // positive. Spouse details are written only when the spouse type is not Nincs0,
                // and they are assigned rather than accumulated, so a later call overwrites them.
                if (sz.HazasKedvezmenyErteke > 0)
                {
                    szem["elsohazas_kedvezmeny"].ValueD += MyExtensions.Kerekit(sz.HazasKedvezmenyErteke);
                    szem["elsohazas_kedvezmeny_keret"].ValueD += sz.HazasKedvMaxOsszeg;
                    if (sz.JOGVISZONY.SZEMELY.HazasTTipus != (string)Allando.HazastarsTipus.Nincs0)
                    {
                        szem["elsohazas_kedv_tars_adoazon"].Value = sz.JOGVISZONY.SZEMELY.HazasTAdoazonosito;
                        // Trim drops the separating space when either name part is empty or null.
                        szem["elsohazas_kedv_tars_nev"].Value = (sz.JOGVISZONY.SZEMELY.HazasTVezeteknev + " " + sz.JOGVISZONY.SZEMELY.HazasTUtonev).Trim();
                        // The change date is written only for the two correction return types.
                        if (Tipus == NyomtatvanyAlap.BevallasTipus.helyesbites || Tipus == NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes)
                        {
                            szem["elsohazas_kedv_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.SZEMELY.HazasTValtozasDatum, false);
                        }
                    }
                }

                // Under TBJ56ASzerint, only the not-deductible amount counts as withheld advance
                // tax and the actual-withheld field gets 0. Otherwise both amounts count and the
                // actual field gets the computed tax alone. For example, SZJAMerteke 45000 and
                // SZJALenemvonhatoOsszeg 5000 give 50000 and 45000.
                if (Szamfejtes.TBJ56ASzerint())
                {
                    szem["levont_adoeloleg"].ValueD += MyExtensions.Kerekit(sz.SZJALenemvonhatoOsszeg);
                    szem["tenyleges_levont_adoeloleg"].ValueD += 0;
                }
                else
                {
                    szem["levont_adoeloleg"].ValueD += MyExtensions.Kerekit(sz.SZJAMerteke) + MyExtensions.Kerekit(sz.SZJALenemvonhatoOsszeg);
                    szem["tenyleges_levont_adoeloleg"].ValueD += MyExtensions.Kerekit(sz.SZJAMerteke);
                }

                // The not-deducted amount is also reported on its own field, whichever branch ran
                // above.
                szem["le_nem_vont_SZJA"].ValueD_Ures += MyExtensions.Kerekit(sz.SZJALenemvonhatoOsszeg);
                szem["szemelyi_kedvezmeny"].ValueD_Ures += MyExtensions.Kerekit(sz.SzemelyiKedvErteke);
                // The start month is written only when the personal allowance field is filled and
                // the allowance began in the payroll year in a month before the current one. A
                // March start with Honap 6 writes the name of month 3; a June start with Honap 6
                // writes nothing.
                if (szem["szemelyi_kedvezmeny"].KiVanToltve)
                {
                    if (sz.SzemelyiKedvKezdete.HasValue
                        && sz.SzemelyiKedvKezdete.Value.Year == Globalis.SzamfejtesiEvInt
                        && sz.SzemelyiKedvKezdete.Value.Month < Honap)
                    {
                        szem["szemelyi_kedvezmeny_kezdoho"].Value = Segedeszkoz.HonapNev(sz.SzemelyiKedvKezdete.Value.Month);
                    }
                }
            }

            // The family allowance is handled outside the base block, so it is reported even when
            // base plus allowances is zero. It requires both a true return from the call and a
            // positive out value.
            decimal csaladiKedvezmenyMaximum = 0;
            if (Szamfejtes.CsaladiKedvezmenyMaximuma(out csaladiKedvezmenyMaximum, sz) && csaladiKedvezmenyMaximum > 0)
            {
                szem["csaladi_kedvezmeny"].ValueD += MyExtensions.Kerekit(sz.EltartottKedvezmenyErteke);
                szem["csaladi_kedvezmeny_keret"].ValueD += csaladiKedvezmenyMaximum;
                // Withheld-tax fields that KiVanToltve reports as not filled get an explicit 0
                // next to the family allowance.
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = 0;
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
            }

            // The same explicit 0 is given when the Anya4 or Anya30 amount is positive; a positive
            // Fiatal amount alone does not trigger it.
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 || sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = 0;
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
            }

            // C is Kerekit(B) minus Kerekit(D), taken from the accumulated fields, so it covers
            // all calls so far and is reassigned each time. For example, B 50000 and D 30000 give
            // C 20000. Rows 4 and 5 and key "18" have no C.
            if (szem["kilepo2_koltsegter_B"].ValueD != 0)
                szem["kilepo2_koltsegter_C"].ValueD = MyExtensions.Kerekit(szem["kilepo2_koltsegter_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD);
            if (szem["kilepo3_kulszolg_B"].ValueD != 0)
                szem["kilepo3_kulszolg_C"].ValueD = MyExtensions.Kerekit(szem["kilepo3_kulszolg_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD);
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0)
                szem["kilepo6_nemonnallo_kolts_C"].ValueD = MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_D"].ValueD);
            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0)
                szem["kilepo7_onnallo_tev_C"].ValueD = MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_D"].ValueD);
            if (szem["kilepo701_ingatlanberbeadas_B"].ValueD != 0)
                szem["kilepo701_ingatlanberbeadas_C"].ValueD = MyExtensions.Kerekit(szem["kilepo701_ingatlanberbeadas_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo701_ingatlanberbeadas_D"].ValueD);
            if (szem["Kilepo702_EUKepvi_B"].ValueD != 0)
                szem["Kilepo702_EUKepvi_C"].ValueD = MyExtensions.Kerekit(szem["Kilepo702_EUKepvi_B"].ValueD) - MyExtensions.Kerekit(szem["Kilepo702_EUKepvi_D"].ValueD);
            if (szem["Kilepo703_OnkKepvi_B"].ValueD != 0)
                szem["Kilepo703_OnkKepvi_C"].ValueD = MyExtensions.Kerekit(szem["Kilepo703_OnkKepvi_B"].ValueD) - MyExtensions.Kerekit(szem["Kilepo703_OnkKepvi_D"].ValueD);
            if (szem["Kilepo704_Konyvv_B"].ValueD != 0)
                szem["Kilepo704_Konyvv_C"].ValueD = MyExtensions.Kerekit(szem["Kilepo704_Konyvv_B"].ValueD) - MyExtensions.Kerekit(szem["Kilepo704_Konyvv_D"].ValueD);
            if (szem["Kilepo705_Szerz_B"].ValueD != 0)
                szem["Kilepo705_Szerz_C"].ValueD = MyExtensions.Kerekit(szem["Kilepo705_Szerz_B"].ValueD) - MyExtensions.Kerekit(szem["Kilepo705_Szerz_D"].ValueD);
            if (szem["kilepo16_kettosado_kizar_B"].ValueD != 0)
                szem["kilepo16_kettosado_kizar_C"].ValueD = MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_D"].ValueD);
            if (szem["kilepo17_kettosado_hiany_B"].ValueD != 0)
                szem["kilepo17_kettosado_hiany_C"].ValueD = MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_B"].ValueD) - MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_D"].ValueD);

            // The combined total is reassigned from the accumulated fields: residue wage income,
            // counted other income and the D of rows 2–7, 16 and 17. The 701–705 D values are left
            // out because their groups are already inside row 7.
            szem["osszevont_adoalap_osszes"].ValueD_Ures = MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem"].ValueD)
                                                         + MyExtensions.Kerekit(szem["egyeb_jovedlem_figyelembevett"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo4_masberjov_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo5_nemonnallo_ber_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_D"].ValueD)
                                                         + MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_D"].ValueD);

            // This total covers only the residue wage income and rows 2, 3 and 4.
            szem["bernek_minosulo_osszeg"].ValueD_Ures = MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem"].ValueD)
                                                       + MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD)
                                                       + MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD)
                                                       + MyExtensions.Kerekit(szem["kilepo4_masberjov_D"].ValueD);

            // Each allowance total is the residue field plus the matching E, F or G parts of rows
            // 2–7, 16 and 17. In the earlier example, before Kerekit, 100000 residue + 45000 +
            // 5000 restores the full Anya4 amount of 150000.
            szem["Anyak4_kedvezmeny"].ValueD_Ures = MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo2_koltsegter_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo3_kulszolg_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo4_masberjov_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo5_nemonnallo_ber_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_E"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_E"].ValueD);

            // Built the same way from the F parts and the Fiatal residue.
            szem["fiatalok_kedvezmeny"].ValueD_Ures = MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo2_koltsegter_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo3_kulszolg_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo4_masberjov_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo5_nemonnallo_ber_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_F"].ValueD)
                                                    + MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_F"].ValueD);

            // Built the same way from the G parts and the Anya30 residue.
            szem["Anya30_kedvezmeny"].ValueD_Ures = MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo2_koltsegter_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo3_kulszolg_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo4_masberjov_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo5_nemonnallo_ber_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo16_kettosado_kizar_G"].ValueD)
                                                  + MyExtensions.Kerekit(szem["kilepo17_kettosado_hiany_G"].ValueD);

            // Base-reducing allowances and the advance-tax base are computed only when the
            // combined total is nonzero or the family allowance field is filled. The personal and
            // marriage allowances are added as stored, while the other four go through Kerekit.
            if (szem["osszevont_adoalap_osszes"].ValueD != 0 || szem["csaladi_kedvezmeny"].KiVanToltve)
            {
                szem["osszevont_adoalapot_csokk_kedv"].ValueD_Ures = szem["szemelyi_kedvezmeny"].ValueD
                                                                   + MyExtensions.Kerekit(szem["Anyak4_kedvezmeny"].ValueD)
                                                                   + MyExtensions.Kerekit(szem["fiatalok_kedvezmeny"].ValueD)
                                                                   + MyExtensions.Kerekit(szem["Anya30_kedvezmeny"].ValueD)
                                                                   + MyExtensions.Kerekit(szem["csaladi_kedvezmeny"].ValueD)
                                                                   + szem["elsohazas_kedvezmeny"].ValueD;
                // When the family allowance cap is filled but the allowance sum is not, the sum is
                // set to an explicit 0 before the subtraction.
                if (szem["csaladi_kedvezmeny_keret"].KiVanToltve && !szem["osszevont_adoalapot_csokk_kedv"].KiVanToltve)
                    szem["osszevont_adoalapot_csokk_kedv"].ValueD = 0;

                // For example, a combined total of 500000 and allowances of 150000 give an
                // advance-tax base of 350000. The field is assigned, not accumulated.
                szem["adoeloleg_alapja"].ValueD = MyExtensions.Kerekit(szem["osszevont_adoalap_osszes"].ValueD) - szem["osszevont_adoalapot_csokk_kedv"].ValueD;
            }

            // The next check covers all of the person's records for the month, not just sz.
            var szamfejtesek = Szamfejtesek(Szemelyek, Honap, sz.JOGVISZONY.SZEMELY);
            // All four conditions must hold: every record is the Egyeb5 kind, every wage item uses
            // Osszevon1, at least one such item exists, and each of them has NemEredmenyezFoglalk
            // true. The count test matters because All is true on an empty sequence, so without it
            // a person with no wage items would pass.
            if (szamfejtesek.All(s => s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                && szamfejtesek.SelectMany(s => s.SZEJUT).All(szej => szej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                && szamfejtesek.SelectMany(s => s.SZEJUT).Where(szej => szej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1).Count() > 0
                && szamfejtesek.SelectMany(s => s.SZEJUT).Where(szej => szej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1).All(szej => szej.NemEredmenyezFoglalk == true))
            {
                // The mark is set only if row 5's D, or the B of row 6, 7, 16 or 17, is filled;
                // rows 2–4 do not count. It is assigned, so repeated calls leave the same X.
                if (szem["kilepo5_nemonnallo_ber_D"].KiVanToltve
                    || szem["kilepo6_nemonnallo_kolts_B"].KiVanToltve
                    || szem["kilepo7_onnallo_tev_B"].KiVanToltve
                    || szem["kilepo16_kettosado_kizar_B"].KiVanToltve
                    || szem["kilepo17_kettosado_hiany_B"].KiVanToltve)
                {
                    szem["jelolje_nemeredmenyez_fogl"].Value = "X";
                }
            }
        }
    }
}
