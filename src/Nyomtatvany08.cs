/*
 * Builds pages of a monthly 08 return from payroll records. The constructor fixes the persons, the
 * employer and the reporting period. The two header methods fill the company (08A) and per-person
 * (08M) form headers, and Lap08M_09 fills the 09 pages of one SZAMFEJT record. Lap08M_09 skips
 * records that get no page, splits the month into segments with Osszefuz08Munkaido and calls
 * Lap08M_9_Ismetlodo once per segment with consecutive page numbers. Lap08M_9_Ismetlodo scales
 * each amount by the segment's Arany, adds family allowance totals into the shared company
 * dictionary, and moves the contribution on pension-liable benefit items to a 0901 part.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Kept in the order set by the constructor: surname, then given name, then tax identifier;
        /// ties on all three keep input order, since OrderBy is stable.
        /// </summary>
        List<SZEMELY> Szemelyek;
        /// <summary>
        /// Taken as passed to the constructor and left null when the caller gives none.
        /// </summary>
        List<SZEMELY> OsszesSzemelyek;

        /// <summary>
        /// Employer whose data fills the taxpayer block of both headers; the constructor takes it
        /// from the first input person or falls back to Adatbazis.DB.vallalat.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Read by FejlecKitoltes08M whenever no explicit name or tax identifier is passed, so it
        /// must be set before such a call.
        /// </summary>
        SZEMELY aktualisSzemely;

        List<MgOStermelokAtvetele.Ostermelo> AtvettMgOstermelok;
        /// <summary>
        /// Reporting period bounds, narrowed by the constructor to the company's ALAKUL or CEGVEGE
        /// date when that falls inside the requested range; both headers print them.
        /// </summary>
        DateTime KezdoDatum;
        DateTime VegDatum;
        /// <summary>
        /// Month of the requested end date, printed two-digit in the header remarks.
        /// </summary>
        int Honap;
        /// <summary>
        /// Stored unchanged from the constructor arguments.
        /// </summary>
        string HibasVonalkod;
        bool TJeloles;
        bool MgOstermelokAtvetele;
        MgOStermelokAtvetele.AtvetelTipus MgOstermelokAtvetelTipus;

        List<SZAMFEJT> haviOsszesSzamfejtesCache;

        bool VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg;

        /// <summary>
        /// Decides whether the record gets 09 pages at all, then writes one page per working-time
        /// segment.
        /// </summary>
        void Lap08M_09(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Each guard returns before any page number is taken: EgyhaziSzemely with Nyugdijas,
            // NyugdijasSzovetkezetTag, NyugdijasAlkalmazottF, TbjszerintNemBiztositott,
            // EgyszerusitettFoglalkoztats6, SzakmunkasTanulo3 with NemBiztositott3,
            // HallgatoiMunkaszerzodes and KulfoldiSZMentes4.
            if (sz.EgyhaziSzemely && Szamfejtes.Nyugdijas(sz, false))
            {
                return;
            }
            if (sz.NyugdijasSzovetkezetTag==true)
            {
                return;
            }
            if (Szamfejtes.NyugdijasAlkalmazottF(sz))
            {
                return;
            }
            if (sz.TbjszerintNemBiztositott == true)
            {
                return;
            }
            if (sz.FOGJEL==Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }
            if (sz.FOGJEL==Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod==Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                return;
            }
            if (sz.HallgatoiMunkaszerzodes)
            {
                return;
            }
            if (sz.FOGMOD==Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                return;
            }

            // The incoming jogviszonySzama is discarded; numbering starts at the first free 09
            // page that ElsoSzabadOldal finds from 1.
            jogviszonySzama = ElsoSzabadOldal(szem, "09", 1);

            List<Segedeszkoz.OsszefuzottHistory> lista;

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // For Egyeb5 the record is skipped only when every base and EU amount is zero and
                // the month was not absence-only (absent days above zero with no worked days); an
                // absence-only month still gets a page with zero bases.
                bool Voltelmarado = false;
                if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
                {
                    Voltelmarado = true;
                }

                if (sz.NyugdijJarulekAlap == 0)
                {
                    if (sz.EUSzolgaltatasiJarulekOsszeg.GetValueOrDefault() == 0)
                    {
                        if (sz.EUSzolgaltatasiJarulekKedvezmeny.GetValueOrDefault()==0 && sz.TermEgeszsegBiztJarulekAlap == 0 && sz.PenzbeliEgeszsegBiztJarulekAlap == 0 && sz.MunkaeroPiaciJarulekAlap == 0 && !Voltelmarado)
                        {
                            return;
                        }
                    }
                }
            }

            // Each segment has its own dates and Arany and becomes its own page with the next
            // number; a negative Arany is passed as the utolso flag, and the segment count decides
            // whether amounts are copied unscaled.
            lista = Osszefuz08Munkaido(sz);
            foreach (var h in lista)
            {
                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, h.Kezdet, h.Veg, h.Arany, h.Arany < 0, lista.Count());
                jogviszonySzama++;
            }
        }

        /// <summary>
        /// Fills one segment's page: every amount from the record is scaled with AranytSzamol by
        /// arany, family allowance parts are added into ceges, and a 0901 part is added when
        /// benefit items carry amounts.
        /// </summary>
        private void Lap08M_9_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso, int osszesOsztottJogviszony)
        {
            szem.JogviszonySorszam = jogviszonySzama;
            // FejlesztoFoglalkoztatas records get only a 0901 part: the benefit field from
            // OsszevontAdoAlap and 10% of the pension base, rounded, as both contribution and
            // payable amount (base 300000 gives 30000 before scaling). The early return skips the
            // ceges totals, the labour-market reason codes and the benefit-item block.
            if (sz.FejlesztoFoglalkoztatas == true)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap, arany);
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NyugdijJarulekAlap * 10 / 100, arany).Kerekit();
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
                return;
            }
            else
            {
                MLapFejlec("09", sz, szem);
                szem["biztositas_tol_fejlec9"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec9"].Value = datumforma(veg);
                szem["nyugdijkod9"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito9"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec9"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam9"].Value = jogviszonySzama.ToString("D3");
                // Family allowance left after the tax base is used up: allowances minus
                // OsszevontAdoAlap. With allowances of 200000 and a base of 150000 this is 50000,
                // so the flag becomes I, the allowance base is 50000 and its 15% amount 7500,
                // before scaling.
                decimal joggg_szaloss = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke + sz.SzemelyiKedvErteke - sz.OsszevontAdoAlap;
                // Zeroed when no allowance was taken from any of the three contributions, which
                // forces the flag to N.
                if (sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg == 0)
                {
                    joggg_szaloss = 0;
                }
                if (sz.CsaladiKedvJarulekokbol && joggg_szaloss > 0)
                {
                    szem["csalad_jarkedv_igenybevetele_09"].Value = "I";
                }
                else
                {
                    szem["csalad_jarkedv_igenybevetele_09"].Value = "N";
                }
                
                // These AlkMinNyugdijKod values report into the pensioner base field and scale the
                // whole pension contribution, the reward part included.
                if (sz.AlkMinNyugdijKod == "1" || sz.AlkMinNyugdijKod == "2" || sz.AlkMinNyugdijKod == "3" || sz.AlkMinNyugdijKod == "6" || sz.AlkMinNyugdijKod == "7" || sz.AlkMinNyugdijKod == "8" || sz.AlkMinNyugdijKod == "9" || sz.AlkMinNyugdijKod == "10")
                {
                    szem["nyugellatmanyban_reszes_nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany); ;
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany);
                    }
                }
                else
                {
                    // Other codes report the base without
                    // NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, which goes into its own
                    // field.
                    szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);
                    // A single segment with arany 1 takes the amounts unscaled.
                    if (arany == 1 && osszesOsztottJogviszony == 1)
                    {//eredeti alogirtmus
                        szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
                        szem["nyugdijjarulek_osszege_09"].ValueD = sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg;
                        if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        {
                            szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = sz.CsaladiKedvNyugdijjarOsszeg;
                        }
                    }
                    else
                    {
                        // With several segments the contribution j on the reward is kept out of
                        // the scaling: the utolso segment gets AranytSzamol(total - j, arany) + j
                        // and shows the reward, other segments only the scaled remainder. With a
                        // total of 100000 and j of 10000 the utolso segment gets
                        // AranytSzamol(90000, arany) + 10000.
                        if (utolso)
                        {
                            szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
                            decimal j = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                            szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - j + sz.CsaladiKedvNyugdijjarOsszeg, arany) + j;
                            if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            {
                                szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg - j, arany) + j;
                            }
                        }
                        else
                        {
                            decimal j = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                            szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - j + sz.CsaladiKedvNyugdijjarOsszeg, arany);
                            if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            {
                                szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg - j, arany);
                            }
                        }
                    }
                }
                // Paid pension contribution is the total less the family allowance part written
                // above.
                szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
                // A non-null EU service contribution selects the EU fields instead of the
                // allowance breakdown; a value of zero still takes this branch.
                if (sz.EUSzolgaltatasiJarulekOsszeg!=null)
                {
							
						szem["eu_szolgaltatasi_jarulek"].ValueD=AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg??0,arany);
						    szem["eu_szolgaltatasi_jarulek_kedv"].ValueD_Ures=AranytSzamol(sz.EUSzolgaltatasiJarulekKedvezmeny??0,arany);
                }
                else
                {
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvTermbenijarOsszeg, arany);
                        szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvPenzbenijarOsszeg, arany);
                        szem["csaladi_jarkedv_alapja_09"].ValueD = AranytSzamol(joggg_szaloss, arany);
                        // The allowance amount is 15% of the remaining allowance base, scaled.
                        szem["csaladi_jarkedv_osszege _09"].ValueD = AranytSzamol(joggg_szaloss * 0.15M, arany);
                        // For Tarsas1 companies with Ostermelo_Vallakozo1 the fee for personal
                        // contribution is reported and the actual allowance is the sum of the
                        // three contribution allowance parts; otherwise it equals the 15% amount.
                        if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                        {
                            szem["tarsas_vall_szemelyes_kozremuk_dija"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg, arany);
                            szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
                        }
                        else
                        {
                            szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["csaladi_jarkedv_osszege _09"].ValueD;
                        }
                    }
                }
				  szem["term_egbizt_alap_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekAlap, arany);
                szem["term_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekOsszeg, arany);
                // Health contribution totals are recombined from the allowance part and the paid
                // part.
                szem["term_egbizt_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["term_egbizt_jar_befiz_osszeg_09"].ValueD; ;
                szem["penzbeli_egbizt_alap_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekAlap, arany);
                szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekOsszeg, arany);
                szem["penzbeli_egbizt_osszeg_09"].ValueD = szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;
                // Reason code 2 for a missing cash health contribution: always for Nyugdijas3 with
                // Egyeb5, and for employee-type or type 0 pensioners only when the amount is zero.
                if (sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";
                }
                if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott || Szamfejtes.TipusJellegbol(sz.FOGJEL) == 0)
                {
                    if (Szamfejtes.Nyugdijas(sz, true))
                    {
                        if (szem["penzbeli_egbizt_osszeg_09"].ValueD == 0)
                        {
                            szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";
                        }
                    }
                }
                szem["munkaerpiaci_jar_alap"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekAlap, arany);
                szem["munkaerpiaci_jar_osszeg"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekOsszeg, arany);

                    
            }

            // Company totals grow with += on every call that shares the same ceges, so they sum
            // across all persons and segments of the return.
            ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures += szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD;
            ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures += szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD;
            ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
            // Labour-market reason codes: employee-type or type 0 pensioners get 4 when the amount
            // is zero, otherwise 2 for EgyhaziSzemely or Egyeb5; everyone else gets 2 for
            // EgyhaziSzemely or Egyeb5, or 2 for SzakmunkasTanulo3 with a zero amount.
            if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott || Szamfejtes.TipusJellegbol(sz.FOGJEL) == 0)
            {
                if (Szamfejtes.Nyugdijas(sz, true))
                {
                    if (szem["munkaerpiaci_jar_osszeg"].ValueD == 0)
                    {
                        szem["munkaerpiaci_jar_elmarad_oka"].Value = "4";
                    }
                    else
                    {
                        if (sz.EgyhaziSzemely || sz.FOGJEL==Allando.FoglalkoztatasJellege.Egyeb5)
                        {
                            szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
                        }
                    }
                }
                else
                {
                    if (sz.EgyhaziSzemely || sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
                    }
                    else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    {
                        if (szem["munkaerpiaci_jar_osszeg"].ValueD == 0)
                        {
                            szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
                        }
                    }
                }
            }
            else if (sz.EgyhaziSzemely || sz.FOGJEL==Allando.FoglalkoztatasJellege.Egyeb5)
            {
                szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
            }
            else if (sz.FOGJEL==Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                if (szem["munkaerpiaci_jar_osszeg"].ValueD == 0)
                {
                    szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
                }
            }

            
            // Benefit items summed by kind; the nullable cast with ?? 0 gives 0 when no item
            // matches. Vedoneki sums pension-liable items, the others sum items with
            // KapcsolodoTavolletKod 3, 4 and 13.
            decimal Vedoneki = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles == true).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal Vedonekinem = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal Tappenz_gyed = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal kulf_gyet = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            // Any nonzero sum adds a 0901 part with this segment's dates and number.
            if (Vedoneki != 0 || Vedonekinem != 0 || Tappenz_gyed != 0 || kulf_gyet != 0)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                // Code 3 goes to GYED_osszeg, code 4 to GYES_osszeg and code 13 to
                // GYET_aplasidij_osszeg, each scaled by arany.
                if (Vedonekinem != 0)
                {
                    szem["GYED_osszeg"].ValueD = AranytSzamol(Vedonekinem, arany);
                }
                if (Tappenz_gyed != 0)
                {
                    szem["GYES_osszeg"].ValueD = AranytSzamol(Tappenz_gyed, arany);
                }
                if (kulf_gyet != 0)
                {
                    szem["GYET_aplasidij_osszeg"].ValueD = AranytSzamol(kulf_gyet, arany);
                }
                if (Vedoneki != 0)
                {
                    // Contribution on pension-liable benefits is 10% of their sum, scaled and
                    // rounded.
                    szem["ellatas_nyugjar_osszeg"].ValueD = AranytSzamol(Vedoneki * 10 / 100, arany).Kerekit();
                }

                // Overwrites the base written above, now also leaving out the pension-liable
                // benefits, and rounds it.
                szem["nyugdij_jar_alap"].ValueD = (AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom - Vedoneki, arany)).Kerekit();
                // The benefit contribution is moved out of the 09 total.
                szem["nyugdijjarulek_osszege_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;

                // The benefit contribution is taken from the paid 09 amount; when that is not
                // enough, the shortfall is covered by family allowance on the 0901 part.
                decimal EgeszNyugdijBeFiz = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                if (EgeszNyugdijBeFiz >= 0)
                {
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                    szem["ellatas_cskedv_osszes_alapja"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_osszes_osszege"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = 0;
                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                }
                else//ha negatív a kivonás
                {
                    // Paid 8000 against a benefit contribution of 10000 gives -2000: 8000 becomes
                    // payable on 0901, the 09 paid amount drops to 0, the allowance is 2000 and
                    // its base 2000 / 0.15 = 13333.33..., unrounded.
                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD;
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = 0;
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD = -1 * EgeszNyugdijBeFiz;
                    szem["ellatas_cskedv_osszes_osszege"].ValueD = -1 * EgeszNyugdijBeFiz;
                    szem["ellatas_cskedv_osszes_alapja"].ValueD = (-1 * EgeszNyugdijBeFiz / 0.15M);
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {//Ha valahol szja csökkentése van akkor jár
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
                    }
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                }
                if (vallalat.TBKIFHELY == Allando.TBKifizetoHely.AltalanosI)
                {
                    szem["kifizetohely_0901"].Value = "1";
                }
            }


        }


        /// <summary>
        /// Sorts the persons, picks the employer, clips the period to the company's dates and
        /// starts with empty form collections.
        /// </summary>
        public Nyomtatvany08(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "", bool tJeloles = false, bool mgOstermelokAtvetele = false, MgOStermelokAtvetele.AtvetelTipus mgOstermelokDOSAtvetel = MgOStermelokAtvetele.AtvetelTipus.DOS, List<SZEMELY> osszesSzemelyek = null)
        {
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ThenBy(sz => sz.ADOAZON).ToList<SZEMELY>();
            // The employer comes from the first input person, before sorting; with no persons or a
            // null VALLAL it falls back to Adatbazis.DB.vallalat.
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }
            if (vallalat == null)
            {
                vallalat = Adatbazis.DB.vallalat;
            }
            OsszesSzemelyek = osszesSzemelyek;
            // With ALAKUL on day 10 of the requested month, KezdoDatum becomes that day; when In
            // is false for ALAKUL, tol is kept. CEGVEGE clips VegDatum the same way.
            if (vallalat.ALAKUL.In(tol, ig))
            {
                KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                KezdoDatum = tol;
            }
            if (vallalat.CEGVEGE.In(tol, ig))
            {
                VegDatum = vallalat.CEGVEGE.Value;
            }
            else
            {
                VegDatum = ig;
            }
            // Taken from ig, not from the clipped VegDatum.
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            TJeloles = tJeloles;
            MgOstermelokAtvetele = mgOstermelokAtvetele;
            MgOstermelokAtvetelTipus = mgOstermelokDOSAtvetel;

            // Fresh collections, so each instance starts without forms.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Builds the company-level 08A header with identifier, version, taxpayer block, remark and
        /// period.
        /// </summary>
        void FejlecKitoltes08A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08A";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "08");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            // When EgyeniCegFoJogviszony returns a relation, its person's tax identifier and
            // current name represent the taxpayer; otherwise the company name is used and the
            // identifier is not set here.
            JOGVISZONY jv=Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (jv!=null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = jv.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // For month 3 the remark is the company name followed by "03. hó".
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";

            ny.nyomtatvanyinformacio.idoszak = new idoszak();//Függ az esetlegesen kijelölt időszaktól.
            
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);


            // The error is added only when KellHiba is true and all three fields equal the empty
            // string; a null field does not match ==.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba==true)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Builds the per-person 08M header: the same taxpayer block as 08A plus a munkavallalo
        /// item naming the employee; the form version is not set here.
        /// </summary>
        void FejlecKitoltes08M(nyomtatvany ny, bool KellHiba, string VezNev="", string UtoNev="",string adoazonosito="")
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08M";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            JOGVISZONY jv = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (jv != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = jv.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            munkavallalo mu = new munkavallalo();
            // Explicit names win if either is non-empty; otherwise aktualisSzemely is used with
            // its TITULUS as prefix when that is not empty, so TITULUS T, VEZNEV V and UTONEV U
            // give "T V U".
            if (VezNev != "" || UtoNev !="")
            {
                mu.nev = VezNev + " " + UtoNev;
            }
            else
            {
               mu.nev = (aktualisSzemely.TITULUS == "" ? "" : aktualisSzemely.TITULUS + " ") + aktualisSzemely.VEZNEV + " " + aktualisSzemely.UTONEV;
            }




            
            ny.nyomtatvanyinformacio.megjegyzes = mu.nev + " " + Honap.ToString("D2") + ". hó";
            // An explicit identifier wins unless empty, so aktualisSzemely is read only when a
            // name part or the identifier is missing.
            mu.adoazonosito =(adoazonosito=="") ? aktualisSzemely.ADOAZON:adoazonosito;
            ny.nyomtatvanyinformacio.Item = mu;

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba==true)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }

        }

    }
}
