/*
 * Fills the per-person 08M sheets M11 and M12 and the shared header fields, picks and orders the
 * month's payroll records (SZAMFEJT) the form is built from, maps cost-statement codes to printed
 * codes, and adds one form per taken-over agricultural producer. Values are written into
 * NyomtatvanyElemDictionary objects by field key: `szem` holds person-level fields and `ceges`
 * holds company-level fields. Amounts on M11 are scaled by a ratio through AranytSzamol. M12
 * places up to 16 simplified-employment rows per page, using a counter that the caller keeps
 * across calls. The header helpers read `vallalat` and `aktualisSzemely`, so these must be set
 * before the sheet builders run.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ClassExtensions;
    using Ionic.Zip;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.AcroForms;
    using PdfSharp.Pdf.Security;
    using TXTextControl;

    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {



        /// <summary>
        /// Writes nothing unless VaneIgenybevettSzochoKedv reports a used allowance for the record.
        /// Every base and amount goes through AranytSzamol with `arany`, so one payroll record can
        /// be split across several reporting periods from `kezdet` to `veg`.
        /// </summary>
        private void Lap08M_11_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            // The page number is chosen before any field is written, so all fields below land on
            // the page ElsoSzabadOldal returns for sheet "11".
            szem.JogviszonySorszam = ElsoSzabadOldal(szem, "11");
            decimal adoalap = sz.SzocHoAdoAlap;
            //#LAP11 kedvezmények a szociális hozzájárulási adó fizetése alól
            if (Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                // Header fields are keyed with the suffix "11", for example "adozo_adoszam_11".
                this.MLapFejlec("11", sz, szem);

                //# Mett. 4.1.11.2.2  
                szem["biztositas_tol_fejlec11"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec11"].Value = datumforma(veg);

                szem["nyugdijkod11"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito11"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec11"].Value = this.JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam11"].Value = jogviszonySzama.ToString("D3");

                // The reported allowance period is the overlap of the allowance dates and the
                // period. For example, an allowance from the 10th inside a period starting on the
                // 1st is reported from the 10th, and an allowance ending after `veg` is cut to
                // `veg`.
                szem["szocho_kedvezmeny_kezdet"].Value = datumforma(sz.SzochoKedvDatumtol.Value  > kezdet ? sz.SzochoKedvDatumtol.Value : kezdet);
                szem["szocho_kedvezmeny_veg"].Value = datumforma(sz.SzochoKedvDatumig.Value < veg ? sz.SzochoKedvDatumig.Value : veg);

                szem["szocho_adoalap_kedv"].ValueD = AranytSzamol(adoalap, arany);
                // The amount is the base times the percentage valid for IDOSZAK, divided by 100,
                // and then scaled. For example, a base of 100000 at 13 gives 13000 before scaling.
                szem["szocho_osszeg_kedv"].ValueD = AranytSzamol(adoalap * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100, arany);


                //*** M11 22% (QD58D;QD58F) vagy 0% (QD59D;QD59F) vagy 9,5% (QD60D;QD60F)
                if (sz.SzochoKedv000SzazAlap.HasValue)
                {
                    // The same base fills both the "22szaz_kedv" pair and the "000szaz_kotelez"
                    // base, and the obligatory amount for this case is fixed at zero.
                    szem["szocho_22szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap.GetValueOrDefault(), arany);
                    szem["szocho_22szaz_kedv_osszeg"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap.GetValueOrDefault() * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100, arany);

                    szem["szocho_000szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap.GetValueOrDefault(), arany);
                    szem["szocho_000szaz_kotelez_osszeg"].ValueD = 0;
                }

                if (sz.SzochoKedv050SzazAlap.HasValue)
                {
                    szem["szocho_110szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap.GetValueOrDefault(), arany);
                    // The allowance amount for this base is half the full tax. For example, a base
                    // of 100000 at 13 gives 13000 / 2 = 6500.
                    szem["szocho_110szaz_kedv_osszeg"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap.GetValueOrDefault() * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100 / 2, arany);

                    szem["szocho_110szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap.GetValueOrDefault(), arany);
                    // The obligatory part is the rounded full tax minus the rounded half, not a
                    // second rounded half. This keeps the two parts summing exactly to the rounded
                    // full tax even when rounding an odd amount would otherwise lose or add one
                    // unit.
                    szem["szocho_110szaz_kotelez_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv050SzazAlap.GetValueOrDefault() * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100).Kerekit() - (sz.SzochoKedv050SzazAlap.GetValueOrDefault() * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100 / 2).Kerekit(), arany);
                }

                //***M11 szocho_figy_nem_vehet_alap (QD63 *) -(22%+9,5%)
                szem["szocho_figy_nem_vehet_alap"].ValueD = AranytSzamol(adoalap, arany).Kerekit() - 
                    AranytSzamol(sz.SzochoKedv000SzazAlap.GetValueOrDefault(), arany).Kerekit() -
                    AranytSzamol(sz.SzochoKedv050SzazAlap.GetValueOrDefault(), arany).Kerekit();
                //SzocHoAdoAlap - (SzochoKedvVegosszes 0% + SzochoKedvDatumvegosszes 9,5%)

                szem["szocho_figy_nem_vehet_osszeg"].ValueD = AranytSzamol(sz.SzocHoOsszeg.Kerekit(), arany) -
                    (szem["szocho_000szaz_kotelez_osszeg"].ValueD.Kerekit() + szem["szocho_110szaz_kotelez_osszeg"].ValueD.Kerekit());

                // Only the first non-null allowance amount in this order picks the code, so the
                // order of the branches decides between overlapping allowances. If none is set,
                // "szocho_adokedvezmeny" stays unwritten.
                if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "23";
                }
                else if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "22";
                }
                else if (sz.KutatokUtaniKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "26";
                }
                else if (sz.DoktorjeloltUtaniKedvOsszeg != null)
                {
                    // This branch gives the same code "26" as the previous one.
                    szem["szocho_adokedvezmeny"].Value = "26";
                }
                else if (sz.VedettKoruKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "17";
                }
                else if (sz.MunkaeroPiacraKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "20";
                }
                else if (sz.MunkaeroPiacra3GyerKedvOsszeg != null)
                {
                    szem["szocho_adokedvezmeny"].Value = "21";
                }
                else if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                {
                    // A null FEOR9esKedvezmeny counts as false and yields "19".
                    if (sz.FEOR9esKedvezmeny == true)
                    {
                        szem["szocho_adokedvezmeny"].Value = "18";
                    }
                    else
                    {
                        szem["szocho_adokedvezmeny"].Value = "19";
                    }
                }




            }

        }

        /// <summary>
        /// Only records whose FOGJEL is the simplified-employment kind produce anything. Other
        /// records return before the counter changes. The counter is shared across calls through
        /// `ref` and places 16 rows per page.
        /// </summary>
        private void Lap08M_12(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, ref int egyszerusitettJogviszonySzam)
        {
            //  M12 - EgyszerusitettFoglalkotatasok6jaVan "Egyszerusitett fogllkozatotteink"
            if (sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

            // For example, a counter of 17 gives page 2 and row 1 with suffix "_01", and a counter
            // of 0 gives page 1 and row 0 with suffix "_00".
            int ujLapSzam = egyszerusitettJogviszonySzam / 16 + 1;
            int ujJogosultmaradt = egyszerusitettJogviszonySzam % 16;
            string suffix = "_" + ujJogosultmaradt.ToString("D2");

            // The page number comes from the counter here, not from ElsoSzabadOldal as on M11.
            szem.JogviszonySorszam = ujLapSzam;

            // The header and fixed fields are written only for the first row of each page
            // (remainder 0), so rows 1 to 15 reuse the header that row 0 wrote.
            if (ujJogosultmaradt == 0)
            {
                // Header fields use the suffix "12".
                this.MLapFejlec("12", sz, szem);

                szem["nyugdijkod12"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito12"].Value = "60";
                //19.2.10	JOGVISZONY_TOL_ROVID (M)	Jogviszony kezdete hhnnée formában Nem kell kitölteni
                //19.3.2	JOGVISZONY_SORSZAM (M)	Jogviszonyok sorszáma
                szem["jogviszony_tol_rovid_fejlec12"].Value = "000000";
                // Per the comment above, the start-date field is not required, so fixed zero
                // values are written instead of the real start date and sequence number.
                szem["jogviszony_sorszam12"].Value = "000";

                //Másik tagállambiztosítás (O)
                szem["cegyszfog_masik_allamban_biztositott"].Value = sz.MasikTagallambanBiztositott == true ? "X" : "";
            }

            // An FOGMOD matching none of the four branches leaves the row's "egyszfog_jellege"
            // unset.
            if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6)
            {
                szem["egyszfog_jellege" + suffix].Value = "06";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                szem["egyszfog_jellege" + suffix].Value = "03";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                szem["egyszfog_jellege" + suffix].Value = "05";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                szem["egyszfog_jellege" + suffix].Value = "07";
            }

            // The start and end of the payroll record, not of the employment relation, fill the
            // row's date range.
            szem["egyszfog_tol" + suffix].Value = datumforma(sz.SzamfejtesKezdet, true);
            szem["egyszfog_ig" + suffix].Value = datumforma(sz.SzamfejtesVeg, true);

            // A manually entered day count takes precedence over the computed one whenever it is
            // not null.
            szem["egyszfog_napok" + suffix].ValueD = (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama).Kerekit();
            szem["egyszfog_netto_osszeg" + suffix].ValueD = (sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija).Kerekit();
            szem["egyszfog_kozteher_osszeg" + suffix].ValueD = sz.EgyszerusitettKozteher.Kerekit();

            // Rows for the film-extra kind never get "egyszfog_kozteher_garmin". All other rows
            // get "I" only for the guaranteed-minimum value and "N" otherwise.
            if (sz.FOGMOD != (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                szem["egyszfog_kozteher_garmin" + suffix].Value = sz.EgyszKotelezoenFizBer == (string)Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "I" : "N";
            }

            // The totals are accumulated with += on the person dictionary and are not reset here.
            // Each call adds its row to whatever the earlier rows in the same `szem` already
            // summed.
            szem["egyszfog_netto_osszeg_osszesen"].ValueD += (sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija).Kerekit();
            szem["egyszfog_kozteher_osszeg_osszesen"].ValueD += sz.EgyszerusitettKozteher.Kerekit();

            // The counter is incremented only after the row is written, so the next call fills the
            // next slot, and a new page starts after every 16 rows.
            egyszerusitettJogviszonySzam++;
        }

        /// <summary>
        /// Copies the company tax number and the individual tax identifier from `vallalat`, and the
        /// tax ID, title and names from `aktualisSzemely`, into person-dictionary keys ending with
        /// the page number. `aktualisSzemely` must be set before the call.
        /// </summary>
        private void MLapFejlec(string lapSzam, SZAMFEJT sz, NyomtatvanyElemDictionary szem)
        {
            szem["adozo_adoszam_" + lapSzam].Value = this.vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);


            szem["adoazonosito_jel_" + lapSzam].Value = this.aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_" + lapSzam].Value = this.aktualisSzemely.TITULUS;
            szem["csaladi_vnev_" + lapSzam].Value = this.aktualisSzemely.VEZNEV;
            szem["csaladi_knev_" + lapSzam].Value = this.aktualisSzemely.UTONEV;

        }

        /// <summary>
        /// Same pattern as MLapFejlec but for the company dictionary, with keys "adoszam_",
        /// "adoazonosito_jel_" and, only when NEvIsKell is true, "nev_".
        /// </summary>
        private void ALapFejlec(string lapSzam, NyomtatvanyElemDictionary ceges, bool NEvIsKell = false)
        {
            ceges["adoszam_" + lapSzam].Value = this.vallalat.ADOSZAM;
            ceges["adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            if (NEvIsKell == true)
                ceges["nev_" + lapSzam].Value = this.vallalat.VNEV;

        }

        /// <summary>
        /// Returns null when both `szemely` and `szemelyek` are null. Otherwise it filters the
        /// month's cached records down to one person or a list of persons and drops the same four
        /// kinds of records that JogviszonyokNyomtatvanyon excludes.
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(List<SZEMELY> szemelyek, int honap, SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> rendezett = null;

            if (szemely == null && szemelyek == null)
                return null;
            // The record list is loaded once through AktualisSzamfejtesekPreload and reused by
            // later calls while the cache field is set.
            if (haviOsszesSzamfejtesCache == null)
            {
                haviOsszesSzamfejtesCache = Adatbazis.DB.AktualisSzamfejtesekPreload().ToList();
            }
            IEnumerable<SZAMFEJT> szamfLista = haviOsszesSzamfejtesCache;

            if (szemely != null)
                szamfLista = szamfLista.Where(sz => sz.JOGVISZONY.SZEMELYAZ == szemely.SZEMELYAZ).ToList();
            else
                szamfLista = szamfLista.Where(sz => szemelyek.Select(s => s.SZEMELYAZ).Contains(sz.JOGVISZONY.SZEMELYAZ)).ToList();

            // The exclusions keep a record unless it matches all conditions of its rule. This one
            // drops KATA4 records of Egyeni2 companies, with a null calculation mode treated as an
            // empty string.
            szamfLista = szamfLista.Where(j => (j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != (string)Allando.EgyeniSZJAFizetesModja.KATA4 || j.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2);
            szamfLista = szamfLista.Where(j => j.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            szamfLista = szamfLista.Where(j => j.VallalatTipus != (string)Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            // Drops apprentices who are not insured only when their SZJAAlap is also 0.
            szamfLista = szamfLista.Where(sz => sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 || sz.SZJAAlap != 0);
            if (szamfLista != null)
            {
                // For a list of persons, records are grouped by person id and then ordered by
                // FOGJEL.
                if (szemely == null)
                    rendezett = szamfLista.OrderBy(s => s.JOGVISZONY.SZEMELYAZ).ThenBy(s => s.FOGJEL);
                else
                {
                    // For one person, Alkalmazott2, Kozfoglalkoztatott4 and Bedolgozo7 records
                    // come first, each ordered by FOGJEL and then Belepes. All other records
                    // follow in the same order. Union yields the first sequence before the second,
                    // and the two filters are disjoint, so no record is lost.
                    rendezett = szamfLista.Where(s => s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Bedolgozo7).OrderBy(s => s.FOGJEL).ThenBy(s => s.Belepes); //#Mett 4.1.10.3 - HA alkalmazott/közfogl/Nyugdíjas
                    rendezett = rendezett.Union(szamfLista.Where(s => s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Alkalmazott2 && s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Bedolgozo7).OrderBy(s => s.FOGJEL).ThenBy(s => s.Belepes));
                }
            }

            return rendezett;
        }

        /// <summary>
        /// Queries the database for the month range `honap`..`honap`, applies the same four
        /// exclusions as Szamfejtesek, and returns the JOGVISZONY of each remaining payroll record.
        /// </summary>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            return Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap).Where(j => (j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != Allando.EgyeniSZJAFizetesModja.KATA4 || j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2).
                    Where(j => j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).
                    Where(j => j.VallalatTipus != Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).
                    Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 || sz.SZJAAlap != 0).
                    Select(sz => sz.JOGVISZONY);

        }

        /// <summary>
        /// Converts a stored cost-statement code into the code printed on a form row, depending on
        /// the row number `sor`. For example, BizonylatNelkul2 prints "3" on row 5 and itself
        /// elsewhere, BizNelkulA4 prints "1" on row 5 and "2" elsewhere, and Kolteseghanyad10_1 is
        /// printed only on row 9.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod, int sor)
        {
            string nyomtKod = "";
            //M22, M22_1 TábNyilatOnly
            //M23 TábNyilatAndNincsTáb 
            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0)
                if (sor == 5)
                    nyomtKod = "";
                else
                    nyomtKod = AdatbazisKod;
            //M18_2, M18_2_1 Nem lehet
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1)
                if (sor == 9)
                    nyomtKod = AdatbazisKod;
                else
                    nyomtKod = "";
            //M16_3 BizonylatNelkulOnly
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2)
                if (sor == 5)
                    nyomtKod = "3";
                else
                    nyomtKod = AdatbazisKod;
            //M14_3_2 HaTetelesNemUres
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Teteles3)
                if (sor == 5)
                    nyomtKod = "";
                else
                    nyomtKod = AdatbazisKod;
            //M14_3_3 utalvany  vagy HAVIDÍJ
            //(BizNélkülAndSor5) || Mezőgazd || Alkalmi
            //M16_4 BizonylatNélküliA Ha BizNélkül és sor5
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4)
                if (sor == 5)
                    nyomtKod = "1";
                else
                    nyomtKod = "2";
            //M16_5 B Ha  BizNélkül
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
                nyomtKod = "2";
            //M16_6  Ha BizNélkül
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkul6)
                nyomtKod = "2";
            // Any code matching none of the branches yields an empty string.
            return nyomtKod;
        }

        /// <summary>
        /// Returns the last six characters of the datumforma output. Egyeb5 records without regular
        /// income use the payroll start date, and all other records use Belepes. A null
        /// RendszeresJovedelem counts as false.
        /// </summary>
        private string JogviszonyTolRovidFejelc(SZAMFEJT sz)
        {
            string belepesdatumaHHNNEE;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.JOGVISZONY.RendszeresJovedelem.GetValueOrDefault())
                belepesdatumaHHNNEE = datumforma(sz.Belepes).Right(6);
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                belepesdatumaHHNNEE = datumforma(sz.SzamfejtesKezdet).Right(6);
            else
                belepesdatumaHHNNEE = datumforma(sz.Belepes).Right(6);
            return belepesdatumaHHNNEE;
        }

        /// <summary>
        /// Each taken-over producer adds 1 to the company's "maganszemelyek_szama", gets its own
        /// new form in `nyomtatvanyLista` with a header from the producer's names and tax
        /// identifier, and has its front page filled. Sheet M_06 is filled only when TJeloles is
        /// false. Finally the person dictionary is loaded into the form.
        /// </summary>
        public void MgOstermelokEgyebJogviszonyainakAtvetele(NyomtatvanyElemDictionary ceges)
        {
            foreach (MgOStermelokAtvetele.Ostermelo ostermelo in this.AtvettMgOstermelok)
            {
                ceges["maganszemelyek_szama"].ValueD += 1;

                nyomtatvany nyomtM = new nyomtatvany();
                this.nyomtatvanyLista.Add(nyomtM);
                this.FejlecKitoltes08M(nyomtM, false, ostermelo.CsaladiVezetekNev, ostermelo.CsaladiUtoNev, ostermelo.Adoazonosito);

                // A new dictionary is built for each producer, so no field value carries over from
                // the previous producer.
                NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);

                this.MgOStermeloAtvetelMElolap(ostermelo, szem, 1, nyomtM);

                if (!TJeloles)
                {
                    this.MgOStermeloAtvetelM_06(ostermelo, szem, ceges, 1);
                }

                // NyomtatvanybaFeltolt runs after all sheets for this producer are filled, so the
                // form receives their values.
                this.NyomtatvanybaFeltolt(ref nyomtM, ref szem);
            }
        }
    }
}
