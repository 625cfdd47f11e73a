/*
 * Fills the "08" and "09" page entries of a per-person form dictionary (szem) from one SZAMFEJT
 * payroll record. Lap08M_08 and Lap08M_09UjTbj each run a chain of early returns and ask
 * ElsoSzabadOldal for a starting sequence number. They then split the record into periods, using
 * Osszefuz08FelmentesiIdo or, when that returns false, Osszefuz08Munkaido, and write one block per
 * period through their Ismetlodo helpers, raising the sequence number each time.
 * Lap08M_08_NemfizetettTavollet fills numbered unpaid-absence slots and reports whether it wrote
 * any. Lap08M_09UjTbj reads the "nem_biztositott" value already in szem, so its result depends on
 * whether the 08 pass set that flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// The incoming jogviszonySzama is replaced by ElsoSzabadOldal before it is used, so the
        /// caller's value has no effect on the written pages.
        /// </summary>
        void Lap08M_08(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                       NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.NyugdijasSzovetkezetTag == true)
                    return;
            // A filled-in "jelolje_nemeredmenyez_fogl" element skips the whole page before any
            // sequence number is reserved.
            if (szem["jelolje_nemeredmenyez_fogl"].KiVanToltve)
                {
                return;
                }
            // Takes the first free "08" page, searching from 1, and stores it on szem as the
            // current sequence before any field is written.
            jogviszonySzama = ElsoSzabadOldal(szem, "08", 1);
            szem.JogviszonySorszam = jogviszonySzama;
            // This branch writes at most one page, covering the whole payroll period, and always
            // returns at its end without reaching the period split below.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                if (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    return;
                bool rogzit = false;
                // The exit date is recorded only when it falls inside the payroll period; it also
                // marks the page for writing.
                if (sz.Kilepes.HasValue && sz.Kilepes.In(sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
                {
                    rogzit = true;
                    szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value, false);
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }
                // Passing true makes the absence helper skip TAVOKAZ 41 rows; it writes its slots
                // straight into szem and returns true only if it wrote at least one.
                if (Lap08M_08_NemfizetettTavollet(sz, szem, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, true))
                {
                    rogzit = true;
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }
                if (rogzit)
                {
                    // The header fields are written only when an exit date or an unpaid absence
                    // was found; otherwise the detail fields above stay empty and no header is
                    // added.
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg, false);
                    // A null pension code is written as "0".
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod != null ? sz.AlkMinNyugdijKod : "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    // "D3" zero-pads the sequence, so 7 becomes "007".
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");
                }
                return;
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Art1_11 is marked independently of whether a page header is written below.
                if (sz.JOGVISZONY.RendszeresJovedelemArt1 == true) { szem["Art1_11"].Value = "X"; }

                // Any SZTBEL row with linked absence code "2" or "3" produces a page spanning the
                // whole payroll period with a single unpaid entry in slot 1.
                if (sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "2" || tb.KapcsolodoTavolletKod == "3"))
                {
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod != null ? sz.AlkMinNyugdijKod : "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

                    // The code of the first matching row is parsed and looked up in TAVOK by
                    // TAVOKAZ; First throws InvalidOperationException if no TAVOK row has that
                    // key.
                    int tavolletAzon = int.Parse(sz.SZTBEL.First(tb => (tb.KapcsolodoTavolletKod == "2" || tb.KapcsolodoTavolletKod == "3")).KapcsolodoTavolletKod);
                    szem["nem_fizetett_kod_1"].Value = Adatbazis.DB.DbGalnoDor.TAVOK.First(t => t.TAVOKAZ == tavolletAzon).JOGSZABALY;
                    szem["nem_fizetett_tol_1"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["nem_fizetett_ig_1"].Value = datumforma(sz.SzamfejtesVeg, false);
                    
                    // Only application quality "97" stops here; any other code continues to the
                    // SZEJUT checks and may add period blocks as well.
                    if (AlkalmazasMinosegeKod(sz) == "97")
                    {
                        return;
                    }
                }

                // Only the first SZEJUT row is examined; any others are ignored here.
                SZEJUT szejutRow = sz.SZEJUT.FirstOrDefault();
                // For Osszevon1: when EgyeniJarulekKoteles is true, the person is marked not
                // insured only if EgyebLeszeMasJovedelmeKerdes is false. Otherwise they are marked
                // only when FEOR history exists for the period, and with no FEOR history the
                // method returns.
                if (szejutRow != null && szejutRow.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    if (szejutRow.EgyeniJarulekKoteles == true)
                    {
                        if (sz.EgyebLeszeMasJovedelmeKerdes == false)
                        {
                            szem["nem_biztositott"].Value = "X";
                        }
                    }
                    else
                    {
                        if (Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count != 0)
                        {
                            szem["nem_biztositott"].Value = "X";
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Reached both when szejutRow is null and when the calculation mode is not
                    // Osszevon1. With no SZEJUT row and no development employment flag, the
                    // method returns.
                    if ((sz.FejlesztoFoglalkoztatas != true) && (szejutRow == null || szejutRow.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Ekho5))
                    {
                        return;
                    }   
                }
            }
            // EgyszerusitettFoglalkoztats6 records never get a 08 page, whatever the branches
            // above did.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

            // Each of the following checks can only set "nem_biztositott" to "X"; none clears it,
            // so any single match marks the person.
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                szem["nem_biztositott"].Value = "X";
            }

            if (sz.TbjszerintNemBiztositott == true)
                szem["nem_biztositott"].Value = "X";

            if (Szamfejtes.Nyugdijas(sz, false))
            {
                // Summing over an empty SZEJUT gives 0, so a pensioner without SZEJUT rows is also
                // marked.
                if (sz.SZEJUT.Sum(s => s.EKHONyugdijasOssszeg) == 0)
                {
                    szem["nem_biztositott"].Value = "X";
                }
            }

            if (sz.AlkMinAzonosito == "900")
            {
                szem["nem_biztositott"].Value = "X";
            }

            if (sz.HallgatoiMunkaszerzodes)
            {
                szem["nem_biztositott"].Value = "X";
            } 

            // The flag is captured once and handed to every period block, which sets it again
            // after writing its header.
            bool nembiztI = szem["nem_biztositott"].Value == "X";
            // All four conditions must hold to skip the page; any FEOR history for the period
            // keeps it.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 &&
                vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3 &&
                Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count == 0)
                return;

            List<Segedeszkoz.OsszefuzottHistory> FoOsszefuzott;
            // Each period gets its own block with consecutive sequence numbers: a first free page
            // of 2 and three periods give 002, 003 and 004.
            if (Osszefuz08FelmentesiIdo(sz, out FoOsszefuzott))
            {
                foreach (Segedeszkoz.OsszefuzottHistory o in FoOsszefuzott)
                {
                    Lap08M08_Ismetlodo(sz, szem, ceges, jogviszonySzama, o.Kezdet, o.Veg, o.Kod, o.Ertek, nembiztI, o.Arany);
                    jogviszonySzama++;
                }
            }
            else
            {
                foreach (Segedeszkoz.OsszefuzottHistory o in Osszefuz08Munkaido(sz))
                {
                    Lap08M08_Ismetlodo(sz, szem, ceges, jogviszonySzama, o.Kezdet, o.Veg, o.Kod, o.Ertek, nembiztI, o.Arany);
                    jogviszonySzama++;
                }
            }
        }

        /// <summary>
        /// Writes one 08 block for the period kezdet–veg. Later steps overwrite
        /// "aranyos_szolgalati_ido", so the value that ends up on the page comes from the last
        /// matching rule near the end of the method.
        /// </summary>
        private void Lap08M08_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                                        NyomtatvanyElemDictionary ceges, int jogviszonySzama,
                                        DateTime kezdet, DateTime veg,
                                        string TeljesResz, decimal HetiMunkaido,
                                        bool NemBiztositott, decimal arany)
        {
            // Set before MLapFejlec and every field write in this block.
            szem.JogviszonySorszam = jogviszonySzama;

            MLapFejlec("08", sz, szem);

            if (NemBiztositott)
                szem["nem_biztositott"].Value = "X";

            // The minimum contribution base reason is written as "1" for GYEDGYES1 and "2" for
            // Hallgato2; any other reason leaves the field untouched.
            if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott)
            {
                if (SzamfejtesAlkalmazott.NemKellAlkalmazniMinimumJarulekAlapot(sz))
                {
                    if (sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk == Allando.JarulekFizAlsoHatarNemAlkOk.GYEDGYES1)
                        szem["tbj_minjar_nemkellalkalmazni"].Value = "1";
                    else if (sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk == Allando.JarulekFizAlsoHatarNemAlkOk.Hallgato2)
                        szem["tbj_minjar_nemkellalkalmazni"].Value = "2";
                }   
            }

            szem["biztositas_tol_fejlec8"].Value = datumforma(kezdet, false);
            szem["biztositas_ig_fejlec8"].Value = datumforma(veg, false);
            szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod != null ? sz.AlkMinNyugdijKod : "0";
            szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

            // FEOR data is written unless the record is of Egyeb type with development employment
            // set to true, which follows from De Morgan on this condition.
            if (!Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL)
                || (sz.FejlesztoFoglalkoztatas != true))
            {
                // Only the first three FEOR history entries for this block's period fit on the
                // page; any further entries are not written.
                List<Segedeszkoz.OsszefuzottHistory> kivFEOR = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, kezdet, veg);
                if (kivFEOR.Count > 0)
                {
                    szem["FEOR1kod"].Value = kivFEOR[0].Kod;
                    szem["FEOR1tol"].Value = datumforma(kivFEOR[0].Kezdet, false);
                    szem["FEOR1ig"].Value = datumforma(kivFEOR[0].Veg, false);
                }
                if (kivFEOR.Count > 1)
                {
                    szem["FEOR2kod"].Value = kivFEOR[1].Kod;
                    szem["FEOR2tol"].Value = datumforma(kivFEOR[1].Kezdet, false);
                    szem["FEOR2ig"].Value = datumforma(kivFEOR[1].Veg, false);
                }
                if (kivFEOR.Count > 2)
                {
                    szem["FEOR3kod"].Value = kivFEOR[2].Kod;
                    szem["FEOR3tol"].Value = datumforma(kivFEOR[2].Kezdet, false);
                    szem["FEOR3ig"].Value = datumforma(kivFEOR[2].Veg, false);
                }
            }
            // Because && binds tighter than ||, there are three alternatives: Alkalmazott type
            // without SzakkepzesiSzerzodesMtModosNelkul and with quality other than "120", any
            // Egyszerusitett type, or Egyeb type with development employment.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(sz.FOGJEL)
                && !sz.SzakkepzesiSzerzodesMtModosNelkul && sz.AlkMinAzonosito != "120"
                || Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyszerusitett).Contains(sz.FOGJEL)
                || (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) && sz.FejlesztoFoglalkoztatas == true))
            {
                // Only TeljesT selects the full-time fields; any other value, including null, goes
                // to the part-time fields.
                if (TeljesResz == Allando.MunkaidoTipus.TeljesT)
                {
                    szem["heti_munkaido_teljes"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_teljes_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_teljes_ig"].Value = datumforma(veg, false);
                }
                else
                {
                    szem["heti_munkaido_resz"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_resz_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_resz_ig"].Value = datumforma(veg, false);
                }   
            }

            // The return value is ignored here; SzakkepzesiSzerzodesMtModosNelkul decides whether
            // TAVOKAZ 41 absences are skipped.
            Lap08M_08_NemfizetettTavollet(sz, szem, kezdet, veg, sz.SzakkepzesiSzerzodesMtModosNelkul);

            // Proportional service time defaults to "N" unless the record is Ostermelo_Vallakozo1
            // in a Tarsas1 company. It becomes "I" only for a non-full-time period where
            // VanAranyosSzolgalatiIdoSzamitas returns true.
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ||
                vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1)
            {
                szem["aranyos_szolgalati_ido"].Value = "N";

                if (!Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL)
                    || sz.FejlesztoFoglalkoztatas != true)
                {
                    if (TeljesResz != Allando.MunkaidoTipus.TeljesT &&
                        VanAranyosSzolgalatiIdoSzamitas(sz, kezdet, veg, arany))
                    {
                        szem["aranyos_szolgalati_ido"].Value = "I";
                    }
                }

            }

            // The exit date belongs only to the block whose period contains it, and is never
            // written for FOGMOD Nyugdijas3.
            if (sz.Kilepes.HasValue && sz.Kilepes.In(kezdet, veg) && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value, false);

            if (sz.JOGVISZONY.GYEDMelletiMunkavegzes)
            {
                // A missing start counts as kezdet and a missing end as veg, so open bounds always
                // pass the overlap test. For a block from 1 to 31 March with a start of 15 March
                // and no end, 15 March <= 31 March and 31 March >= 1 March hold, so dates are
                // written. Those dates are the block bounds combined through Kesobbi and Korabbi
                // with the stored dates or the year's first and last day.
                if (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol.GetValueOrDefault(kezdet) <= veg
                    && sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg.GetValueOrDefault(veg) >= kezdet)
                {
                    szem["GYED_melleti_munkavegezes_tol"].Value =
                        datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol.HasValue ? sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol.Value : Allando.EvElsoNapja), false);
                    szem["GYED_melleti_munkavegezes_ig"].Value =
                        datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg.HasValue ? sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg.Value : Allando.EvUtolsoNapja), false);
                }
            }

            // Same overlap test and date combination as the GYED block, applied to the GYES dates.
            if (sz.JOGVISZONY.GYESMelletiMunkavegzes)
            {
                if (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol.GetValueOrDefault(kezdet) <= veg
                    && sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg.GetValueOrDefault(veg) >= kezdet)
                {
                    szem["GYES_melleti_munkavegezes_tol"].Value =
                        datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol.HasValue ? sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol.Value : Allando.EvElsoNapja), false);
                    szem["GYES_melleti_munkavegezes_ig"].Value =
                        datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg.HasValue ? sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg.Value : Allando.EvUtolsoNapja), false);
                }
            }

            // Same pattern again for the Orokdij dates; here the flag is compared with == true.
            if (sz.JOGVISZONY.OrokdijMelletiMunkavegzes == true)
            {
                if (sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol.GetValueOrDefault(kezdet) <= veg
                    && sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg.GetValueOrDefault(veg) >= kezdet)
                {
                    szem["Orokdij_melleti_munkavegezes_tol"].Value =
                        datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol.HasValue ? sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol.Value : Allando.EvElsoNapja), false);
                    szem["Orokdij_melleti_munkavegezes_ig"].Value =
                        datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg.HasValue ? sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg.Value : Allando.EvUtolsoNapja), false);
                }
            }

            // The rules from here on run in order and each overrides the previous result: a
            // not-insured mark forces "N", the Tarsas1 sole-trader case and EgyhaziSzemely clear
            // it to null, and an EU discount value forces "N" last. An EgyhaziSzemely record with
            // an EU discount therefore ends up with "N".
            if (szem["nem_biztositott"].Value == "X")
                szem["aranyos_szolgalati_ido"].Value = "N";

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
                szem["aranyos_szolgalati_ido"].Value = null;

            if (sz.EgyhaziSzemely)
                szem["aranyos_szolgalati_ido"].Value = null;

            if (sz.EUSzolgaltatasiJarulekKedvezmeny.HasValue)
                szem["aranyos_szolgalati_ido"].Value = "N";
        }


        /// <summary>
        /// Walks unpaid absences, excluding TAVOKAZ 42, in TOL order and fills numbered slots from
        /// 1. TOL and IG are day numbers combined with SzamfejtesiEvInt; the overlap test builds
        /// its dates with Honap, while the written dates use sz.IDOSZAK as the month.
        /// </summary>
        private bool Lap08M_08_NemfizetettTavollet(SZAMFEJT sz, NyomtatvanyElemDictionary szem, DateTime kezdet, DateTime veg, bool szakmunkasVSzakkepzes)
        {
            int sorszam = 1;
            foreach (SZTAVOL sztavRow in sz.SZTAVOL.Where(t => t.FIZETETT == false && t.TAVOKAZ != 42).OrderBy(t => t.TOL))
            {
                // A null TOL or IG becomes day 0, which the DateTime constructor rejects with
                // ArgumentOutOfRangeException.
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(kezdet, veg, new DateTime(Globalis.SzamfejtesiEvInt, Honap, (int)sztavRow.TOL.GetValueOrDefault()), new DateTime(Globalis.SzamfejtesiEvInt, Honap, (int)sztavRow.IG.GetValueOrDefault())))
                {
                    // Stops once slot 14 is reached, so at most 13 absences are written.
                    if ((sorszam == 14))
                        break;
                    // Skipped rows do not use up a slot number.
                    if (szakmunkasVSzakkepzes && sztavRow.TAVOKAZ == 41)
                        continue;
                    szem["nem_fizetett_kod_" + sorszam].Value = sztavRow.TAVOK.JOGSZABALY;
                    // Written dates are clipped to this block's period through Kesobbi and
                    // Korabbi.
                    szem["nem_fizetett_tol_" + sorszam].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, (int)sztavRow.TOL.GetValueOrDefault())), false);
                    szem["nem_fizetett_ig_" + sorszam].Value = datumforma(Segedeszkoz.Korabbi(veg, new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, (int)sztavRow.IG.GetValueOrDefault())), false);
                    sorszam++;
                }
            }
            // True when at least one slot was filled, for example one overlapping absence leaves
            // sorszam at 2.
            return (sorszam > 1);
        }

        /// <summary>
        /// Writes the 09 page. Its jogviszonySzama is also replaced by ElsoSzabadOldal before use.
        /// </summary>
        private void Lap08M_09UjTbj(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                                    NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // && binds tighter than ||, so each line is one alternative; any match skips the page,
            // including a "nem_biztositott" mark left in szem by the 08 pass.
            if (szem["nem_biztositott"].Value == "X"
                || sz.EgyhaziSzemely && Szamfejtes.Nyugdijas(sz, false)
                || sz.NyugdijasSzovetkezetTag == true
                || Szamfejtes.NyugdijasAlkalmazottF(sz) && sz.TbJarulekAlapFelszDij == 0
                || sz.TbjszerintNemBiztositott == true
                || sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                || (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                || sz.HallgatoiMunkaszerzodes
                || sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
                    return;

            // The sequence is taken from the first free "09" page, separately from the 08
            // numbering.
            jogviszonySzama = ElsoSzabadOldal(szem, "09", 1);

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Unlike the 08 page, only linked absence code "2" counts here. It yields a single
                // 0901 page covering the whole payroll period, with the benefit amount taken from
                // the first matching row's ELLATAS, and then returns.
                if (sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "2"))
                {
                    MLapFejlec("0901", sz, szem);
                    szem["biztositas_tol_fejlec0901"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec0901"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod != null ? sz.AlkMinNyugdijKod : "0";
                    szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                    szem["bizt_megszuntet_kov_tappenz"].ValueD = sz.SZTBEL.First(tb => (tb.KapcsolodoTavolletKod == "2")).ELLATAS;

                    return;
                }
                else
                {
                    // True only when there are unpaid absence days and no worked days.
                    bool ledolgozott = false;
                    if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
                    {
                        ledolgozott = true;
                    }

                    // With all five contribution bases zero and the flag false, no 09 page is
                    // written.
                    if (sz.NyugdijJarulekAlap == 0 && sz.TbJarulekAlapFelszDij == 0
                        && sz.EUSzolgaltatasiJarulekOsszeg.GetValueOrDefault() == 0 && sz.EUSzolgaltatasiJarulekKedvezmeny.GetValueOrDefault() == 0 && sz.TbJarulekAlap == 0
                        && !ledolgozott)
                        return;
                }    
            }

            List<Segedeszkoz.OsszefuzottHistory> FoOsszefuzott;
            // Uses the same period split as the 08 page; the final argument tells the helper
            // whether the periods came from Osszefuz08FelmentesiIdo (true) or Osszefuz08Munkaido
            // (false).
            if (Osszefuz08FelmentesiIdo(sz, out FoOsszefuzott))
            {
                foreach (Segedeszkoz.OsszefuzottHistory o in FoOsszefuzott)
                {
                    Lap08M_9UjTbj_Ismetlodo(sz, szem, ceges, jogviszonySzama, o.Kezdet, o.Veg, o.Arany, true);
                    jogviszonySzama++;
                }
            }
            else
            {
                foreach (Segedeszkoz.OsszefuzottHistory o in Osszefuz08Munkaido(sz))
                {
                    Lap08M_9UjTbj_Ismetlodo(sz, szem, ceges, jogviszonySzama, o.Kezdet, o.Veg, o.Arany, false);
                    jogviszonySzama++;
                }
            }
        }
    }
}
