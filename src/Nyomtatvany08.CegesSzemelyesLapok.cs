/*
 * Fills the element dictionaries of a form from the database: one company-level dictionary (ceges)
 * and, for each person, a personal dictionary (szem) tied to its own new nyomtatvany.
 * LetrehozCeges writes the company header. The Lap08A methods write the company pages: the 0103
 * page lists selected employment records three per page, and the 0301 and 0302 pages copy stored
 * self-check values by label. LetrehozSzemelyes filters a person's payroll records, counts the
 * person in ceges, and sends each record through LetrehozSzemelyesSzamfejtes into one shared szem
 * dictionary. That method then calls the Lap08M page methods in a fixed order. Every public method
 * returns the current size of hibaLista, which none of them clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Ber.Konstans;

namespace Ber
{
    #region Nyomtatvany08 class

    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Selects employment records whose request flag is true and whose request date falls
        /// inside KezdoDatum..VegDatum, bounds included. They are ordered by surname, then given
        /// name, and written into numbered slots of repeated "0103" pages.
        /// </summary>
        private void Lap08A_01_03(NyomtatvanyElemDictionary ceges)
        {
            List<JOGVISZONY> adokedvezmenyesek1 = Adatbazis.DB.Jogviszonyok(true).Where(j => j.MunkaeroPiacraAdokedvKerelem == true && j.MunkaeroPiacraGyerKedvKerelemDatum != null && j.MunkaeroPiacraGyerKedvKerelemDatum >= this.KezdoDatum && j.MunkaeroPiacraGyerKedvKerelemDatum <= this.VegDatum).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ToList();
            List<JOGVISZONY> adokedvezmenyesek2 = Adatbazis.DB.Jogviszonyok(true).Where(j => j.MunkaeroPiacraAdokedvKerelem == true && j.MunkaeroPiacraGyerKedvKerelemDatum != null && j.MunkaeroPiacraGyerKedvKerelemDatum >= this.KezdoDatum && j.MunkaeroPiacraGyerKedvKerelemDatum <= this.VegDatum).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ToList();
            // Both lists come from the same query, so Union (which drops duplicates) yields each
            // record once and in the name order; the page count below uses the size of the union.
            List<JOGVISZONY> adokedvezmenyesek = adokedvezmenyesek1.Union(adokedvezmenyesek2).ToList();
            // A single enumerator serves every page, so each page's inner loop resumes right after
            // the last record written on the previous page, and no record is written twice.
            IEnumerator<JOGVISZONY> iEnum = adokedvezmenyesek.GetEnumerator();

            // Pages hold three people each, so the bound is a ceiling division: with four records
            // in the union it gives (4+2)/3 = 2 pages.
            for (int KepernyoLapSzamlalo = 1; KepernyoLapSzamlalo <= (adokedvezmenyesek.Count + 2) / 3; KepernyoLapSzamlalo++)
            {
                ceges.JogviszonySorszam = KepernyoLapSzamlalo; // LetrehozGombEseksemeny miatt kell
                ALapFejlec("0103", ceges);
                // Page numbers start at 1, matching the outer loop counter.
                ceges["lapszam_0103"].ValueD = KepernyoLapSzamlalo;

                // The slot number becomes the suffix of every field key, e.g. "taj0103_2" for the
                // second person on a page. With four records, page 1 fills slots 1 to 3. On page
                // 2, slot 1 is filled, and MoveNext then returns false, ending the page.
                for (int LapSzamlalo = 1; LapSzamlalo <= 3; LapSzamlalo++)
                {
                    if (!iEnum.MoveNext()) break;
                    JOGVISZONY j = iEnum.Current;
                    ceges["adoazon0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.ADOAZON;
                    ceges["taj0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.TAJ;
                    ceges["csaladi_titulus0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.TITULUS;
                    ceges["csaladi_vnev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.VEZNEV;
                    ceges["csaladi_knev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.UTONEV;
                    ceges["szuletesi_vnev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.LVEZNEV;
                    ceges["szuletesi_knev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.LUTONEV;
                    ceges["anyja_szuletesi_vnev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.AVEZNEV;
                    ceges["anyja_szuletesi_knev0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.AUTONEV;
                    ceges["szuletesi_hely0103_" + LapSzamlalo.ToString()].Value = j.SZEMELY.SZULHELY;
                    // A missing birth date is replaced by DateTime.MinValue before it is
                    // formatted.
                    ceges["szuletesi_ido0103_" + LapSzamlalo.ToString()].Value = datumforma(j.SZEMELY.SZULIDO ?? DateTime.MinValue, false);
                    ceges["alkmin0103_" + LapSzamlalo.ToString()].Value = j.ALKMINAZON;
                    // Both branches write the same start date. They differ only in the kerelmezi
                    // mark: "X" when the three-child flag is true, and empty when it is false or
                    // null, since a null nullable bool is not == true.
                    if (j.MunkaeroPiacra3GyerKedv == true)
                    {
                        ceges["kedvemzeny_kezdet0103_" + LapSzamlalo.ToString()].Value = datumforma(j.MunkaeroPiacraGyerKedvKerelemDatum ?? DateTime.MinValue, false);
                        ceges["kerelmezi0103_" + LapSzamlalo.ToString()].Value = "X";
                    }
                    else
                    {
                        ceges["kedvemzeny_kezdet0103_" + LapSzamlalo.ToString()].Value = datumforma(j.MunkaeroPiacraGyerKedvKerelemDatum ?? DateTime.MinValue, false);
                        ceges["kerelmezi0103_" + LapSzamlalo.ToString()].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Writes the "0301" header, then copies every self-check record of vallalat for month
        /// Honap and form type Ny08 into the field named by its Cimke.
        /// </summary>
        private void Lap08A_03_01(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0301", ceges);
            foreach (OnellenorzesAdatlapAdat adat in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                // A numeric value takes precedence over a string value. A record with both values
                // null writes nothing.
                if (adat.SzamErtek != null)
                    ceges[adat.Cimke].ValueD = (decimal)adat.SzamErtek;
                else if (adat.StringErtek != null)
                    ceges[adat.Cimke].Value = adat.StringErtek;
            }
        }

        /// <summary>
        /// Uses the same filter and copy as the 0301 page; only the header code passed to
        /// ALapFejlec differs.
        /// </summary>
        private void Lap08A_03_02(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0302", ceges);
            foreach (OnellenorzesAdatlapAdat adat in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                if (adat.SzamErtek != null)
                    ceges[adat.Cimke].ValueD = (decimal)adat.SzamErtek;
                else if (adat.StringErtek != null)
                    ceges[adat.Cimke].Value = adat.StringErtek;
            }
        }

        /// <summary>
        /// Fills the form header through FejlecKitoltes08A, then the company fields of ceges.
        /// bevallas_jelleg becomes "H" only for plain helyesbites and "O" for onellenorzes or the
        /// combined type; any other type leaves it untouched.
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08A)
        {
            FejlecKitoltes08A(ny08A, true);
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
            }
            else if (Tipus == BevallasTipus.onellenorzes || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
            }
            // The barcode field is written only when HibasVonalkod has content.
            if (HibasVonalkod.NotNullOrEmpty()) ceges["vonalkod"].Value = HibasVonalkod;

            ceges["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;

            // A null FELSZKOD is written as an empty string rather than left unset.
            if (Adatbazis.DB.vallalat.FELSZKOD == null)
            {
                ceges["bev_fajta"].Value = "";
            }
            else
            {
                ceges["bev_fajta"].Value = Adatbazis.DB.vallalat.FELSZKOD.ToString();
            }

            // When EgyeniCegFoJogviszony returns a record, the person's name and tax identifier
            // are filled, plus the CSALGAZD number for Ostermelo3 companies. Otherwise only
            // vallalat_nev is filled.
            JOGVISZONY fojogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (fojogviszony != null)
            {
                ceges["egyv_csaladi_titulus"].Value = fojogviszony.SZEMELY.TITULUS;
                ceges["egyv_csaladi_vnev"].Value = fojogviszony.SZEMELY.VEZNEV;
                ceges["egyv_csaladi_knev"].Value = fojogviszony.SZEMELY.UTONEV;

                // The current name is written first and then overwritten by the E-prefixed fields
                // when NEVVALTDATUM falls inside the period, bounds included. A null NEVVALTDATUM
                // makes both lifted comparisons false, so the current name stays.
                if (fojogviszony.SZEMELY.NEVVALTDATUM <= this.VegDatum && fojogviszony.SZEMELY.NEVVALTDATUM >= this.KezdoDatum)
                {
                    ceges["egyv_csaladi_titulus"].Value = fojogviszony.SZEMELY.ETITULUS;
                    ceges["egyv_csaladi_vnev"].Value = fojogviszony.SZEMELY.EVEZNEV;
                    ceges["egyv_csaladi_knev"].Value = fojogviszony.SZEMELY.EUTONEV;
                }

                ceges["adoazonosito_jel"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    ceges["csaladi_gazdalkodas_nyilvantartasi_szam"].Value = OStermeloNyilvSzamKonvertal(fojogviszony.CSALGAZD);
                }
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
            }
            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            ceges["veg_datum"].Value = datumforma(VegDatum, false);
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            // The tbj56a field is written only while TBJ56ASzerint returns true.
            if (Szamfejtes.TBJ56ASzerint())
            {
                ceges["tbj56a"].Value = vallalat.TBj56ATipus;
            }
            return hibaLista.Count;
        }
        #region Személyes Blokk

        /// <summary>
        /// Gets the person's payroll records for Honap and returns early, producing no personal
        /// form, when there are none or when the filters below reject the person. A person who
        /// passes is counted in ceges and gets a new form whose szem dictionary collects all of
        /// their records.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            var Szamfejtesek = this.Szamfejtesek(this.Szemelyek, this.Honap, szemely);

            // Returning here leaves ceges and nyomtatvanyLista unchanged for this person.
            if (Szamfejtesek == null || Szamfejtesek.Count() == 0) return hibaLista.Count;

            //Hiba, ha minden SZAMFEJTESBEN a kovetkezo igaz: NincsSzochoEsEgyeniJarulek == true ÉS SZJAElolegLevonasModja == NemN ÉS AlkMinAzonosito == ""

            if (Szamfejtesek.All(sz => (sz.NincsSzochoEsEgyeniJarulek ?? false) && sz.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN && (sz.AlkMinAzonosito == null || sz.AlkMinAzonosito.ToString() == ""))) return hibaLista.Count;

            //Hiba, ha nincs egyetlen olyan jogviszony sem, amelynél a foglalkoztatás jellege nem 5, és
            //ujszja + ujerossza == 0.00 és minden egyéb bevétel szerepel egyszárosítettben.
            if (!Szamfejtesek.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5))
            {
                // Reached only when every record is Egyeb5. The person is skipped when the tax
                // bases sum to zero (KeziAdoAlap when set, otherwise AdoAlap) and no item uses
                // Osszevon1. Example: two items with AdoAlap 0, KeziAdoAlap null and mode
                // NemPenzbeli3 sum to 0 and return here.
                if (
                    (Szamfejtesek
                    .SelectMany(s => s.SZEJUT)
                    .Sum(szej => (decimal?)(szej.KeziAdoAlap ?? szej.AdoAlap)) ?? 0m) == 0m
                    &&
                    !Szamfejtesek.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                    )
                return hibaLista.Count;

                // The person is also skipped when every SZEJUT item is NemPenzbeli3, or when there
                // are no items at all, since Any on an empty sequence is false.
                if (!(Szamfejtesek.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemPenzbeli3))) return hibaLista.Count;
            }

            // Incremented once per person, and only after all the filters have passed.
            ceges["maganszemelyek_szama"].ValueD++;

            // The new form joins nyomtatvanyLista before it is filled, and NyomtatvanybaFeltolt
            // later completes it.
            nyomtatvany ny08M = new nyomtatvany();
            nyomtatvanyLista.Add(ny08M);
            FejlecKitoltes08M(ny08M, false);

            // The ordinal starts at 1 and advances after each record except
            // EgyszerusitettFoglalkoztats6 ones. Records [normal, simplified, normal] receive 1, 2
            // and 2, and the counter ends at 3.
            int jogviszonySzama = 1;
            int egyszerusitettJogviszonyok = 0;
            // All of the person's records write into this one dictionary, so a later record can
            // overwrite fields set by an earlier one.
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);
            bool nyugdijMellett = false;

            foreach (SZAMFEJT sz in Szamfejtesek)
            {
                LetrehozSzemelyesSzamfejtes(sz, szem, ceges, jogviszonySzama, ny08M, szemely, ref egyszerusitettJogviszonyok);

                // After each record, fields nyugdijkod8 to nyugdijkod12 are checked for three
                // codes. The break leaves only the inner loop, and once set, the flag stays true
                // for the rest of the person's records.
                for (int i = 8; i <= 12; i++)
                {
                    if (szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.Rehabilitacios2011_3 ||
                        szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.NokKedvezmenyes7 ||
                        szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.KorhatertBetoltott8)
                    {
                        nyugdijMellett = true;
                        break;
                    }
                }
                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    jogviszonySzama++;
            }

            // The counter rises at most once per person, however many records matched.
            if (nyugdijMellett) ceges["nyugdij_mellett_fogl_szama"].ValueD_Ures++;

            // Runs once, after every record has been written into szem.
            NyomtatvanybaFeltolt(ref ny08M, ref szem, szemely);

            return hibaLista.Count;
        }

        /// <summary>
        /// Writes the personal header fields into szem and then calls the page methods in a fixed
        /// order. Personal data is read from the aktualisSzemely member, so that member must refer
        /// to the intended person when this runs.
        /// </summary>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely, ref int egyszerusitettJogviszonySzam)
        {
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            szem["veg_datum"].Value = datumforma(VegDatum, false);
            szem["adoszam"].Value = vallalat.ADOSZAM;
            JOGVISZONY fojogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (fojogviszony != null)
            {
                szem["adozo_adoazonosito_jel"].Value = fojogviszony.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = fojogviszony.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = fojogviszony.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = fojogviszony.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }
            // Ostermelo3 companies take NEBIH_tev_azon from the record's JOGVISZONY. The Egyeb5
            // branch below may write the same field again.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(sz.JOGVISZONY.NEBIHTevekenysegAzon);
            }

            // Here the JOGVISZONY's FoglalkozasJellege is tested, whereas the caller tests the
            // record's FOGJEL. Only the first SZEJUT item is examined, and the producer fields are
            // filled when that item's line is Sor_401.
            if (sz.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                SZEJUT egyebjut = sz.SZEJUT.FirstOrDefault();
                if (egyebjut != null && egyebjut.N08Sor == Allando.Egyebjut08Sor.Sor_401)
                {
                    szem["mg_adoszama"].Value = sz.JOGVISZONY.MGADOSZ;
                    szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(sz.JOGVISZONY.NEBIHTevekenysegAzon);
                    szem["csaladi_gazd_nyszam"].Value = OStermeloNyilvSzamKonvertal(sz.JOGVISZONY.CSALGAZD);
                }
            }
            szem["szemely_adoazon_jel"].Value = aktualisSzemely.ADOAZON;
            // A null NEME leaves the field unset; true gives "1" and false gives "2".
            if (aktualisSzemely.NEME != null)
                szem["neme"].Value = (bool)aktualisSzemely.NEME ? "1" : "2";

            // Looks the citizenship up by OrszagAzon among the countries read from CSV and writes
            // its ISO3166 code. No match leaves the field unset.
            var Allampolgarsag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.ALLAMPOLG);

            if (Allampolgarsag != null)
            {
                szem["allampolgarsag"].Value = Allampolgarsag.ISO3166;
            }


            // The foreign-residency mark, state and EU tax id are written only when
            // KulfoldiIlletoseg matches a known country.
            var KulfoldiIllet = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.KulfoldiIlletoseg);

            if (KulfoldiIllet != null)
            {
                szem["kulfoldi_illetekessegu"].Value = "X";
                szem["kulfoldi_illetekessegu_allam"].Value = KulfoldiIllet.ISO3166;
                szem["EU_adoazonosito"].Value = aktualisSzemely.EUAdoazonosito;
            }

            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            // Uses the same inclusive period test as the company name in LetrehozCeges.
            // Previous-name fields are filled only when the name change falls inside the period.
            if (aktualisSzemely.NEVVALTDATUM <= this.VegDatum && aktualisSzemely.NEVVALTDATUM >= this.KezdoDatum)
            {
                szem["elozo_titulus"].Value = aktualisSzemely.ETITULUS;
                szem["elozo_vnev"].Value = aktualisSzemely.EVEZNEV;
                szem["elozo_knev"].Value = aktualisSzemely.EUTONEV;
            }

            // If either birth-name part is empty, both fields take the current name, so a birth
            // name is never half from one source and half from another.
            if (aktualisSzemely.LVEZNEV.NullOrEmpty() || aktualisSzemely.LUTONEV.NullOrEmpty())
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.VEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.UTONEV;
            }
            else
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            }
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue, false);

            // Marks kulfoldi_TAJ only when all four conditions hold: citizenship is non-empty and
            // differs from "348", TAJ is empty, and FOGMOD is KulfoldiSZKoteles5.
            if (aktualisSzemely.ALLAMPOLG != "348" && aktualisSzemely.ALLAMPOLG.NotNullOrEmpty() && aktualisSzemely.TAJ.NullOrEmpty() && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5) szem["kulfoldi_TAJ"].Value = "X";

            // Correction types get the "H" mark. With TJeloles set, the "T" mark is written and
            // the method returns before any page method, the EU step or the final return, so this
            // record adds no page data.
            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }
            if (sz.JOGVISZONY.MASHOLTAG == true)
            {
                // The other company's tax number and name are copied only when that tax number
                // starts with "1" or "2".
                if (sz.JOGVISZONY.MASHOLASZ.Left(1) == "1" || sz.JOGVISZONY.MASHOLASZ.Left(1) == "2")
                {
                    szem["tarsas_vallalk_adoszam"].Value = sz.JOGVISZONY.MASHOLASZ;
                    szem["tarsas_vallalk_nev"].Value = sz.JOGVISZONY.MASHOLNEV;
                }
            }

            if (Szamfejtes.TBJ56ASzerint())
            {
                szem["Tbj_56_M"].Value = "X";
            }

            // The page methods run in this order, each receiving the record's ordinal. The old or
            // new TBJ variant of page 09 is chosen by RegiTbjSzerint, and page 12 updates the
            // caller's simplified-employment counter through ref.
            Lap08M_04_05(sz, szem, ceges, jogviszonySzama);
            Lap08M_06(sz, szem, ceges, jogviszonySzama);
            Lap08M_07(sz, szem, ceges, jogviszonySzama);
            Lap08M_08(sz, szem, ceges, jogviszonySzama);
            if (sz.RegiTbjSzerint)
                Lap08M_09(sz, szem, ceges, jogviszonySzama);
            else
                Lap08M_09UjTbj(sz, szem, ceges, jogviszonySzama);
            Lap08M_10(sz, szem, ceges, jogviszonySzama);
            Lap08M_11(sz, szem, ceges, jogviszonySzama);
            Lap08M_12(sz, szem, ceges, jogviszonySzama, ref egyszerusitettJogviszonySzam);

            // EU-s interface részének utolsó lépése 
            if (szem["EU_szemely_tiszteletdij"].KiVanToltve || szem["EU_szemely_ingatlan"].KiVanToltve || szem["EU_mastagallam_jovedelem"].KiVanToltve)
            {
                // This runs after the page methods, so it sees EU fields they filled. It marks
                // foreign residency and, when a citizenship was found, replaces any residency
                // state written earlier with the citizenship's ISO code.
                szem["kulfoldi_illetekessegu"].Value = "X";
                if (Allampolgarsag != null)
                {
                    szem["kulfoldi_illetekessegu_allam"].Value = Allampolgarsag.ISO3166;
                }
            }

            // Returns the error count without clearing hibaLista, so it includes errors from
            // earlier calls.
            return hibaLista.Count;
        }

        #endregion
    }
    #endregion
}
