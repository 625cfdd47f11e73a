/*
 * Builds one filled-in nyomtatvany for a single SZEMELY and hands it on through
 * NyomtatvanybaFeltolt. Letrehoz calls LetrehozSzemelyes, which fills the header, creates one
 * NyomtatvanyElemDictionary and runs the Lap methods in a fixed order. Those methods copy amounts
 * from the person's SZJAAdatlapAdat rows, looked up by label through M30Mezo, into named fields,
 * and then derive totals from them. The order matters because later methods read fields that
 * earlier ones wrote: LapB reads [A]D28, LapC reads [B]B49 and [04]E176, and Lap2 reads the
 * VanKedvGyermek flag that Lap1 sets. Every method returns the running hibaLista count.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ClassExtensions;

namespace Ber
{
    class Nyomtatvany53 : NyomtatvanyAlap
    {
        VALLAL vallalat;
        private SZEMELY szemely;
        /// <summary>
        /// Set to true by Lap1 for a listed dependant whose JogosultsagJogcim is GyermekUtanA or
        /// MagzatB, and read by Lap2 to decide whether to fill its fields. Nothing resets it, so a
        /// second run on the same instance starts from whatever the first run left.
        /// </summary>
        private bool VanKedvGyermek = false;

        /// <summary>
        /// Keeps the person and the person's VALLAL, calls SaveDB(false, false, false) before
        /// anything is built, and starts with an empty nyomtatvanyok and an empty list that
        /// LetrehozSzemelyes appends to.
        /// </summary>
        public Nyomtatvany53(SZEMELY Szemely)
        {
            szemely = Szemely;
            vallalat = szemely.VALLAL;

            Adatbazis.DB.SaveDB(false, false, false);
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }


        /// <summary>
        /// The form id is the year prefix SzamfDatumEv plus "53", and the version is looked up for
        /// the payroll year under the same "53". The full current name goes into both adozo.nev and
        /// megjegyzes. The missing-identity error is added only when KellHiba is true; the one call
        /// in this class passes false, so here it never adds an error.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "53";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "53");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoazonosito = szemely.ADOAZON;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Builds the form first, then calls SaveDB(true, true, false). The returned count includes
        /// every message the Lap methods added.
        /// </summary>
        public override int Letrehoz()
        {
            LetrehozSzemelyes(szemely);
            Adatbazis.DB.SaveDB(true, true, false);

            return hibaLista.Count();
        }

        /// <summary>
        /// The parameter shadows the szemely field. The Lap methods read the field, while
        /// NyomtatvanybaFeltolt receives the parameter. Letrehoz passes the field, so both refer to
        /// the same person on that path.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely)
        {
            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            FejlecKitoltes(ny, false);

            // The dictionary is keyed by the same year-plus-"53" id as the header.
            // JogviszonySorszam starts at 1. Lap1 changes it for each lap of children, and Lap2
            // sets it back to 1 only when it does not return early, so the methods after Lap2 run
            // with whatever value was left.
            NyomtatvanyElemDictionary elemek = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "53", this);
            elemek.JogviszonySorszam = 1;

            elemek["maganszemelykent"].Value = "X";

            // Do not reorder these calls. LapB needs [A]D28 from LapA, LapC adds [B]B49 from LapB
            // and [04]E176 from Lap4, Lap2 depends on VanKedvGyermek from Lap1, and Lap9 writes
            // [C]C95/[C]C96 after LapC.
            LapFolap(elemek, ny);
            LapA(elemek, ny);
            LapB(elemek, ny);
            Lap4(elemek, ny);
            LapC(elemek, ny);
            Lap1(elemek, ny);
            Lap2(elemek, ny);
            Lap802(elemek, ny);
            Lap9(elemek, ny);

            // The nyomtatvany and the filled dictionary are passed by ref, together with the
            // person and false.
            NyomtatvanybaFeltolt(ref ny, ref elemek, szemely, false);

            return hibaLista.Count;
        }

        public int LapFolap(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["adoazonosito_jel"].Value = szemely.ADOAZON;
            szem["csaladi_titulus"].Value = szemely.TITULUS;

            szem["csaladi_vnev"].Value = szemely.VEZNEV;
            szem["csaladi_knev"].Value = szemely.UTONEV;
            if (szemely.NEME != null)
            {
                // true becomes "1" and false becomes "2". A null NEME leaves the field unset.
                szem["neme"].Value = szemely.NEME.Value ? "1" : "2";
            }

            szem["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szem["szuletesi_knev"].Value = szemely.LUTONEV;

            szem["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is passed on as DateTime.MinValue rather than skipped.
            szem["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);

            // TELEFON must not be null here. Replace removes every "+36" in the string, so "+36 1
            // 234 5678" becomes " 1 234 5678".
            szem["szemely_telefon"].Value = szemely.TELEFON.Replace("+36", "");
            szem["anyja_neve"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);

            szem["helyseg"].Value = szemely.HELYSEG;
            szem["irszam"].Value = szemely.IRSZAM;
            szem["utca"].Value = szemely.KOZTNEV;
            szem["kozterulet_jelleg"].Value = szemely.KOZTER;
            szem["hazszam"].Value = szemely.HAZSZAM;
            szem["epulet"].Value = szemely.EPULET;
            szem["lepcso"].Value = szemely.LEPCSO;
            szem["emelet"].Value = szemely.EMELET;
            szem["ajto"].Value = szemely.AJTO;

            // A BANKSZ longer than eight characters is split after character 8, so
            // "1234567812345678" gives "12345678" and "12345678". Eight characters or fewer,
            // including an empty value, fills the fiz_ address fields instead. BANKSZ must not be
            // null.
            if (szemely.BANKSZ.Length > 8)
            {
                szem["bankszamla1"].Value = szemely.BANKSZ.Left(8);
                szem["bankszamla2"].Value = szemely.BANKSZ.Substring(8);
                szem["banknev"].Value = szemely.SzamlavezetoBankNeve;
            }
            else
            {
                szem["fiz_irszam"].Value = szemely.IRSZAM;
                szem["fiz_varos"].Value = szemely.HELYSEG;
                // For example, street "Fő", type "utca", number "1", building "A", no stairs,
                // floor "2" and door "3" give "Fő utca 1/A 2/3". When both floor and door are
                // empty, the " " added for the floor ends the string, and Trim removes it.
                szem["fiz_cim_tobbi"].Value =
                ( szemely.KOZTNEV+ " " + szemely.KOZTER+ " " + szemely.HAZSZAM +
                (szemely.EPULET == "" ? "" : "/" + szemely.EPULET) +
                (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO) +
                (szemely.EMELET == "" ? " " : " " + szemely.EMELET) +
                (szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "") +
                ( szemely.EMELET == "" && szemely.AJTO != "" ? " " : "" )+
                (szemely.AJTO == "" ? "" : szemely.AJTO)).Trim();
            }
            // The signing place is the home HELYSEG, and the signing date is the current payroll
            // date, not today's date.
            szem["alarias_helyseg"].Value = szemely.HELYSEG;
            szem["alarias_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);
            return hibaLista.Count;
        }
        

        /// <summary>
        /// Labels have the form "row-column", so "2-B" fills [A]B2. Rows 13–17 and 19 are not
        /// copied here, and row 22 is written through ValueD rather than ValueD_Ures.
        /// </summary>
        public int LapA(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
           
            szem["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["A_adoazonosito"].Value = szemely.ADOAZON;
            szem["[A]D1"].ValueD_Ures = M30Mezo("1-D");
            szem["[A]B2"].ValueD_Ures = M30Mezo("2-B");
            szem["[A]C2"].ValueD_Ures = M30Mezo("2-C");
            szem["[A]D2"].ValueD_Ures = M30Mezo("2-D");
            szem["[A]B3"].ValueD_Ures = M30Mezo("3-B");
            szem["[A]C3"].ValueD_Ures = M30Mezo("3-C");
            szem["[A]D3"].ValueD_Ures = M30Mezo("3-D");
            szem["[A]D4"].ValueD_Ures = M30Mezo("4-D");
            szem["[A]D5"].ValueD_Ures = M30Mezo("5-D");
            szem["[A]B6"].ValueD_Ures = M30Mezo("6-B");
            szem["[A]C6"].ValueD_Ures = M30Mezo("6-C");
            szem["[A]D6"].ValueD_Ures = M30Mezo("6-D");
            szem["[A]B7"].ValueD_Ures = M30Mezo("7-B");
            szem["[A]C7"].ValueD_Ures = M30Mezo("7-C");
            szem["[A]D7"].ValueD_Ures = M30Mezo("7-D");
            // [A]A7 gets its X only when row 7 has a non-zero amount in a B, C or D column and at
            // least one employment has KTGELSZ set to Kolteseghanyad10_1.
            if (szem["[A]B7"].ValueD != 0 || szem["[A]C7"].ValueD != 0 || szem["[A]D7"].ValueD != 0)
            {
                if (szemely.JOGVISZONY.Any(j => j.KTGELSZ == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1))
                {
                    szem["[A]A7"].Value = "X";
                }
            }
            szem["[A]B8"].ValueD_Ures = M30Mezo("8-B");
            szem["[A]C8"].ValueD_Ures = M30Mezo("8-C");
            szem["[A]D8"].ValueD_Ures = M30Mezo("8-D");
            szem["[A]B9"].ValueD_Ures = M30Mezo("9-B");
            szem["[A]C9"].ValueD_Ures = M30Mezo("9-C");
            szem["[A]D9"].ValueD_Ures = M30Mezo("9-D");
            szem["[A]B10"].ValueD_Ures = M30Mezo("10-B");
            szem["[A]C10"].ValueD_Ures = M30Mezo("10-C");
            szem["[A]D10"].ValueD_Ures = M30Mezo("10-D");
            szem["[A]B11"].ValueD_Ures = M30Mezo("11-B");
            szem["[A]C11"].ValueD_Ures = M30Mezo("11-C");
            szem["[A]D11"].ValueD_Ures = M30Mezo("11-D");
            szem["[A]B12"].ValueD_Ures = M30Mezo("12-B");
            szem["[A]C12"].ValueD_Ures = M30Mezo("12-C");
            szem["[A]D12"].ValueD_Ures = M30Mezo("12-D");
            szem["[A]B18"].ValueD_Ures = M30Mezo("18-B");
            szem["[A]C18"].ValueD_Ures = M30Mezo("18-C");
            szem["[A]D18"].ValueD_Ures = M30Mezo("18-D");
            szem["[A]B20"].ValueD_Ures = M30Mezo("20-B");
            szem["[A]C20"].ValueD_Ures = M30Mezo("20-C");
            szem["[A]D20"].ValueD_Ures = M30Mezo("20-D");
            szem["[A]B21"].ValueD_Ures = M30Mezo("21-B");
            szem["[A]C21"].ValueD_Ures = M30Mezo("21-C");
            szem["[A]D21"].ValueD_Ures = M30Mezo("21-D");
            szem["[A]D22"].ValueD = M30Mezo("22-D");

            // This sums the D column of rows 1–6, 9–12, 14–17, 20 and 21, leaving out rows 7, 8,
            // 18 and 22. D14–D17 are read here but not set by this method. The total feeds the
            // caps of A23, A25 and A27.
            decimal osszAdoalapreJaroNetto = szem["[A]D1"].ValueD_Ures + szem["[A]D2"].ValueD_Ures +
                szem["[A]D3"].ValueD_Ures + szem["[A]D4"].ValueD_Ures + szem["[A]D5"].ValueD_Ures + szem["[A]D6"].ValueD_Ures +
                  szem["[A]D9"].ValueD_Ures + szem["[A]D10"].ValueD_Ures + szem["[A]D11"].ValueD_Ures + szem["[A]D12"].ValueD_Ures +
                  szem["[A]D14"].ValueD_Ures + szem["[A]D15"].ValueD_Ures + szem["[A]D16"].ValueD_Ures + szem["[A]D17"].ValueD_Ures + szem["[A]D20"].ValueD_Ures + szem["[A]D21"].ValueD_Ures;

            // Only a positive 607-B fills A23 and D23. Otherwise D23 keeps whatever the dictionary
            // already holds, and that value is still subtracted at D24, A25 and A27.
            decimal bevallottAdoalapkorrekcio = M30Mezo("607-B");
            if (bevallottAdoalapkorrekcio > 0)
            {
                szem["[A]A23"].ValueD= osszAdoalapreJaroNetto;
                szem["[A]D23"].ValueD = bevallottAdoalapkorrekcio;
            }

            szem["[A]D24"].ValueD = szem["[A]D22"].ValueD - szem["[A]D23"].ValueD;

            // The count is MonthDifference(25th birthday, HonapEleje(1)) + 1, capped at 12. A
            // negative count skips the block, and zero still enters it with a cap of 0. At 12 the
            // cap is 12 × 656785 = 7,881,420, the same as the fixed value used for A27. A missing
            // birth date falls back to RegesregiMult.
            int koltsegfelezotablarekesz = Math.Min(Segedeszkoz.MonthDifference((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25), Segedeszkoz.HonapEleje(1)) + 1, 12);
            if (koltsegfelezotablarekesz >= 0)
            {
                decimal koltsegfelezotabla = koltsegfelezotablarekesz * 656785;
                // A25 is min(total, cap) minus D23, floored at zero. For example, a total of
                // 5,000,000 with a count of 6 gives a cap of 3,940,710, and with D23 = 100,000 the
                // result is A25 = 3,840,710.
                szem["[A]A25"].ValueD = osszAdoalapreJaroNetto;
                szem["[A]A25"].ValueD = Math.Min(szem["[A]A25"].ValueD, koltsegfelezotabla);
                szem["[A]A25"].ValueD_Ures = (szem["[A]A25"].ValueD - szem["[A]D23"].ValueD).HaNegativLegyenNulla();
            }
            // D25 is set only when 608-B is positive, and D26 = D24 − D25 is computed either way.
            decimal bevallottOsszevont = M30Mezo("608-B");
            if (bevallottOsszevont > 0)
            {
                szem["[A]D25"].ValueD = bevallottOsszevont;
            }
            szem["[A]D26"].ValueD = szem["[A]D24"].ValueD - szem["[A]D25"].ValueD;

            // This applies when the 30th birthday falls on or after HonapEleje(1). A27 is
            // min(total, 7,881,420) minus D23 and D25, floored at zero, and D27 comes from 609-B.
            // Otherwise D27 is left as is and D28 = D26 − D27.
            if ((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(30) >= Segedeszkoz.HonapEleje(1))
            {
                decimal ujkoltsegfelezotabla = 7881420;
                szem["[A]A27"].ValueD = osszAdoalapreJaroNetto;
                szem["[A]A27"].ValueD = Math.Min(szem["[A]A27"].ValueD, ujkoltsegfelezotabla);
                szem["[A]A27"].ValueD = (szem["[A]A27"].ValueD - szem["[A]D23"].ValueD-szem["[A]D25"].ValueD).HaNegativLegyenNulla();
                szem["[A]D27"].ValueD = M30Mezo("609-B");
            }
            szem["[A]D28"].ValueD = szem["[A]D26"].ValueD - szem["[A]D27"].ValueD;
            return hibaLista.Count;
        }

        /// <summary>
        /// Must run after LapA, because the first derived value subtracts the 610-B amount from
        /// [A]D28.
        /// </summary>
        public int LapB(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["B_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["B_adoazonosito"].Value = szemely.ADOAZON;
            
            szem["szemelyi_kedv_osszeg"].ValueD_Ures = M30Mezo("610-B");
            szem["ossz_adoalap_szem_kedv"].ValueD = szem["[A]D28"].ValueD - szem["szemelyi_kedv_osszeg"].ValueD;

            

            // B26 = (D28 − 610-B) − 611-B. It can go negative here and is floored only when copied
            // into B34.
            szem["[B]B25"].ValueD_Ures = M30Mezo("611-B");
            szem["[B]B26"].ValueD = szem["ossz_adoalap_szem_kedv"].ValueD - szem["[B]B25"].ValueD;

            // The sum of the monthly maxima over the relevant employment's payroll rows; see the
            // property below.
            szem["[B]B27"].ValueD_Ures = CsaladiKedvezmenyMaximuKeretOsszeg;

            szem["[B]A29"].ValueD_Ures = M30Mezo("IV_13-C");
            // Rounded through Kerekit. For example, A29 = 1,000,000 gives 66,700.
            szem["[B]B29"].ValueD_Ures = (szem["[B]A29"].ValueD * 0.0667m).Kerekit();

            // B30 is written only when B27 is non-zero, and it is B27 − B29 floored at zero. For
            // example, 200,000 − 66,700 gives 133,300.
            if (szem["[B]B27"].ValueD != 0)
            {
                szem["[B]B30"].ValueD = (szem["[B]B27"].ValueD - szem["[B]B29"].ValueD).HaNegativLegyenNulla();
            }

            // A negative B26 becomes 0 before the 0.15 multiplier, so 2,000,000 gives C40 =
            // 300,000. C44 and B49 carry the same value on.
            szem["[B]B34"].ValueD = szem["[B]B26"].ValueD.HaNegativLegyenNulla();
            szem["[B]C40"].ValueD = (szem["[B]B34"].ValueD * 0.15m).Kerekit();
            szem["[B]C44"].ValueD = szem["[B]C40"].ValueD;
            szem["[B]B49"].ValueD = szem["[B]C44"].ValueD.HaNegativLegyenNulla();

            // These rows are copied from the same-named labels without any calculation.
            szem["[B]B55"].ValueD_Ures = M30Mezo("55-B");
            szem["[B]A56"].ValueD_Ures = M30Mezo("56-A");
            szem["[B]B56"].ValueD_Ures = M30Mezo("56-B");
            szem["[B]B57"].ValueD_Ures = M30Mezo("57-B");
            return hibaLista.Count;
        }

        public int LapC(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["C_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["C_adoazonosito"].Value = szemely.ADOAZON;

            szem["[C]B65"].ValueD_Ures = M30Mezo("65-B");
            // B67 is filled from the label "67-E", not "67-B".
            szem["[C]B67"].ValueD_Ures = M30Mezo("67-E");
            // Over employments whose FoglalkozasJellege is Egyeb5, this sums
            // EgyebOsztalekElolegAdoja minus EgyebOsztalekElolegAdojaTargyevi for each payroll
            // row, with a missing second value counted as 0. For example, rows (10,000, 4,000) and
            // (5,000, null) give 6,000 + 5,000 = 11,000.
            decimal EgyebOsztalek = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5).SelectMany(j => j.SZAMFEJT).Sum(sz => (decimal?)(sz.EgyebOsztalekElolegAdoja - (sz.EgyebOsztalekElolegAdojaTargyevi ?? 0))) ?? 0;

            szem["[C]B66"].ValueD_Ures = EgyebOsztalek;
            szem["[C]B69"].ValueD = szem["[C]B65"].ValueD + szem["[C]B66"].ValueD + szem["[C]B67"].ValueD;

            szem["[C]C76"].ValueD = szem["[C]B69"].ValueD;
            // [B]B49 from LapB and [04]E176 from Lap4 must already be set.
            szem["[C]C61"].ValueD = szem["[B]B49"].ValueD + szem["[04]E176"].ValueD;
            szem["[C]C64"].ValueD = szem["[C]C61"].ValueD;
            // C77 and C80 are the two one-sided differences of C64 and C76, so at most one of them
            // is non-zero. For example, C64 = 300,000 and C76 = 250,000 give C77 = 50,000 and C80
            // = 0.
            szem["[C]C77"].ValueD = (szem["[C]C64"].ValueD - szem["[C]C76"].ValueD).HaNegativLegyenNulla();
            szem["[C]C79"].ValueD = szem["[C]C77"].ValueD;
            szem["[C]C80"].ValueD = (szem["[C]C76"].ValueD - szem["[C]C64"].ValueD).HaNegativLegyenNulla();
            return hibaLista.Count;
        }

        public int Lap1(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            decimal bevallottAdoalapKorrekcio = M30Mezo("612-B");
            decimal bevallottAdoalapkorrekcioKoltsegfelezesnel = M30Mezo("607-B");
            decimal bevallottOsszevontEUAnelkul = M30Mezo("609-B");
            // The method does nothing when 612-B, 607-B and 609-B are all zero and no dependant
            // was born on or after HonapEleje(1) minus 18 years.
            if (bevallottAdoalapKorrekcio == 0 && bevallottAdoalapkorrekcioKoltsegfelezesnel == 0 && bevallottOsszevontEUAnelkul == 0 &&
                !szemely.ELTARTOTT.Any(gy => gy.SZULIDO >= Segedeszkoz.HonapEleje(1).AddYears(-18)))
            {
                return hibaLista.Count;
            }


            // This is overwritten for every child written, so it ends as the highest lap number
            // reached. It stays null when no child is listed.
            int? elsoLapSorszam = null;

            // The loop below reads EltRelJogv.JOGAZON whenever 612-B is zero or monthly codes are
            // written, so it expects a non-null employment whenever dependants exist.
            JOGVISZONY EltRelJogv = EltartottRelevansJogviszony(szemely);
            if (EltRelJogv != null)
            {
                // Start dates are written only when they fall in the payroll year. End dates are
                // shifted by AddMonths(1).AddDays(-1), so a value on the first of a month becomes
                // the last day of that month.
                if (EltRelJogv.Anya4GyermekKedvKezdete is DateTime kezdetm && kezdetm.Year == Globalis.SzamfejtesiEvInt)
                        szem["114_jogosult_kezdo"].Value = datumforma(EltRelJogv.Anya4GyermekKedvKezdete);

                if (EltRelJogv.Anya4GyermekKedvVege is DateTime vegem && vegem.Year == Globalis.SzamfejtesiEvInt)
                        szem["114_jogosult_zaro"].Value = datumforma(EltRelJogv.Anya4GyermekKedvVege.Value.AddMonths(1).AddDays(-1));

                if (EltRelJogv.Anya30KedvezmenyKezdete is DateTime kezdet30 && kezdet30.Year == Globalis.SzamfejtesiEvInt)
                        szem["115_jogosult_kezdo"].Value = datumforma(EltRelJogv.Anya30KedvezmenyKezdete);

                if (EltRelJogv.Anya30KedvezmenyVege is DateTime vege30 && vege30.Year == Globalis.SzamfejtesiEvInt)
                        szem["115_jogosult_zaro"].Value = datumforma(EltRelJogv.Anya30KedvezmenyVege.Value.AddMonths(1).AddDays(-1));

                szem["[Főlap]B1"].ValueD = 1;
            }

            // Children are taken in birth-date order, three per lap, over Count / 3 + 1 laps. With
            // 4 children that is 2 laps of 3 and 1. With 3 children the second lap breaks on its
            // first MoveNext and writes nothing, because every write comes after the MoveNext
            // check.
            IEnumerator<ELTARTOTT> gyerekLista = szemely.ELTARTOTT.OrderBy(el => el.SZULIDO).GetEnumerator();
            for (int lap = 1; lap <= szemely.ELTARTOTT.Count / 3 + 1; lap++)
            {
                for (int gyerek = 1; gyerek <= 3; gyerek++)
                {
                    if (!gyerekLista.MoveNext())
                    {
                        break;
                    }
                    // Setting the sequence before writing gives each lap its own copy of the
                    // header and child fields.
                    szem.JogviszonySorszam = lap;
                    szem["01_lapszám"].ValueD = lap;
                    szem["01_adózónév"].Value= Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                    szem["01_adóazonosító"].Value= szemely.ADOAZON;

                    elsoLapSorszam = lap;
                    ELTARTOTT gyerek2 = gyerekLista.Current;
                    // Positions 1 to 3 on each lap map to field prefixes 107, 108 and 109.
                    int k = 106 + gyerek;

                    string kedv = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;

                    // volt4kedvezmeny needs both the child's own flag and a positive 607-B, while
                    // volt30kedvezmeny depends only on 609-B. vanCsaladi holds when 612-B is
                    // non-zero or the child is linked to EltRelJogv with a type other than
                    // NemSzamit0.
                    bool volt4kedvezmeny = (gyerek2.Anyak4Kedvezmenybe ?? false) && bevallottAdoalapkorrekcioKoltsegfelezesnel > 0;
                    bool volt30kedvezmeny = bevallottOsszevontEUAnelkul > 0;
                    bool vanCsaladi = bevallottAdoalapKorrekcio != 0 || gyerek2.JOGEltartott.Any(e => e.JOGAZON == EltRelJogv.JOGAZON && e.Tipus != Allando.EltartottTipus.NemSzamit0);
                    // The three flags choose the code as follows: 4, family and 30 give Osszes_7;
                    // 4 and family give CsaladiEsAnyak4gyer_3; 4 and 30 give Anyak4EsAnyak30_6; 4
                    // alone gives Anyak4gyer_2; family and 30 give CsaladiEsAnyak30_5; and 30
                    // alone gives Anyak30_4. Family alone, or no flag at all, keeps the default
                    // CsakCsaladi_1.
                    if (volt4kedvezmeny)
                    {
                        if (vanCsaladi)
                        {
                            if (volt30kedvezmeny)
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.Osszes_7;
                            }
                            else
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak4gyer_3;
                            }
                        }
                        else
                        {
                            if (volt30kedvezmeny)
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.Anyak4EsAnyak30_6;
                            }
                            else
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2;
                            }
                        }

                    }
                    else
                    {
                        if (vanCsaladi)
                        {
                            if (volt30kedvezmeny)
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak30_5;
                            }
                        }
                        else
                        {
                            if (volt30kedvezmeny)
                            {
                                kedv = Allando.GyermekKedvezmenyTipusa.Anyak30_4;
                            }
                        }
                    }

                    szem[k + "_kedvezmeny"].Value= kedv;


                    // The sub-type is written only for codes that include the 30 flag. The adopted
                    // flag is checked before MagzatB, so an adopted child marked as MagzatB still
                    // gets Orokbefogadott_3.
                    if (kedv == Allando.GyermekKedvezmenyTipusa.Anyak30_4 || kedv == Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak30_5 ||
                        kedv == Allando.GyermekKedvezmenyTipusa.Anyak4EsAnyak30_6 || kedv == Allando.GyermekKedvezmenyTipusa.Osszes_7)
                    {
                        if (gyerek2.Orokbefogadott ?? false)
                        {
                            szem[k + "_anyak_kedvezmenye"].Value = Allando.Anyak30KedvezmenyTipusa.Orokbefogadott_3;
                        }
                        else if (gyerek2.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                        {
                            szem[k + "_anyak_kedvezmenye"].Value = Allando.Anyak30KedvezmenyTipusa.Magzat_2;
                        }
                        else
                        {
                            szem[k + "_anyak_kedvezmenye"].Value = Allando.Anyak30KedvezmenyTipusa.Gyermek_1;
                        }
                    }


                    szem[k + "_adoazon"].Value= gyerek2.ADOAZON;
                    szem[k + "_szulnev"].Value= Segedeszkoz.TeljesNevEltarott(gyerek2, Segedeszkoz.NevTipus.Mostani);

                    // Birth place and date are written only when the child has no tax id.
                    if (gyerek2.ADOAZON.NullOrEmpty())
                    {
                        szem[k + "_szulhely"].Value= gyerek2.SZULHELY;
                        szem[k + "_szulido"].Value = datumforma(gyerek2.SZULIDO);
                    }

                    // Monthly codes and entitlement boxes are skipped for codes 2, 4 and 6, the
                    // ones without the family part.
                    if (kedv != Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 && kedv != Allando.GyermekKedvezmenyTipusa.Anyak30_4 &&
                          kedv != Allando.GyermekKedvezmenyTipusa.Anyak4EsAnyak30_6)
                    {
                        szem[k + "_jan"].Value= gyerek2.ELTKODHonap(1, EltRelJogv.JOGAZON);
                        szem[k + "_febr"].Value= gyerek2.ELTKODHonap(2, EltRelJogv.JOGAZON);
                        szem[k + "_marc"].Value= gyerek2.ELTKODHonap(3, EltRelJogv.JOGAZON);
                        szem[k + "_apr"].Value= gyerek2.ELTKODHonap(4, EltRelJogv.JOGAZON);
                        szem[k + "_maj"].Value= gyerek2.ELTKODHonap(5, EltRelJogv.JOGAZON);
                        szem[k + "_jun"].Value= gyerek2.ELTKODHonap(6, EltRelJogv.JOGAZON);
                        szem[k + "_jul"].Value= gyerek2.ELTKODHonap(7, EltRelJogv.JOGAZON);
                        szem[k + "_aug"].Value= gyerek2.ELTKODHonap(8, EltRelJogv.JOGAZON);
                        szem[k + "_szept"].Value= gyerek2.ELTKODHonap(9, EltRelJogv.JOGAZON);
                        szem[k + "_okt"].Value= gyerek2.ELTKODHonap(10, EltRelJogv.JOGAZON);
                        szem[k + "_nov"].Value= gyerek2.ELTKODHonap(11, EltRelJogv.JOGAZON);
                        szem[k + "_dec"].Value= gyerek2.ELTKODHonap(12, EltRelJogv.JOGAZON);

                        // egesz_ev is "0" when all twelve months are "0" and "1" when all twelve
                        // are "1". Any mix leaves it unset.
                        if (szem[k + "_jan"].Value== "0"
                            && szem[k + "_febr"].Value== "0"
                            && szem[k + "_marc"].Value== "0"
                            && szem[k + "_apr"].Value== "0"
                            && szem[k + "_maj"].Value== "0"
                            && szem[k + "_jun"].Value== "0"
                            && szem[k + "_jul"].Value== "0"
                            && szem[k + "_aug"].Value== "0"
                            && szem[k + "_szept"].Value== "0"
                            && szem[k + "_okt"].Value== "0"
                            && szem[k + "_nov"].Value== "0"
                            && szem[k + "_dec"].Value== "0")
                        {
                            szem[k + "_egesz_ev"].Value = "0";
                        }

                        if (szem[k + "_jan"].Value == "1"
                            && szem[k + "_febr"].Value == "1"
                            && szem[k + "_marc"].Value == "1"
                            && szem[k + "_apr"].Value == "1"
                            && szem[k + "_maj"].Value == "1"
                            && szem[k + "_jun"].Value == "1"
                            && szem[k + "_jul"].Value == "1"
                            && szem[k + "_aug"].Value == "1"
                            && szem[k + "_szept"].Value == "1"
                            && szem[k + "_okt"].Value == "1"
                            && szem[k + "_nov"].Value == "1"
                            && szem[k + "_dec"].Value == "1")
                        {
                            szem[k + "_egesz_ev"].Value = "1";
                        }


                        // Only GyermekUtanA and MagzatB set VanKedvGyermek. SajatJogonC and
                        // RokkantsagiJarD tick their boxes without enabling the monthly marks in
                        // Lap2.
                        if (gyerek2.JogosultsagJogcim == Allando.EltartottJogJogcim.GyermekUtanA)
                        {
                            szem[k + "_jogosult_1"].Value = "X";
                            VanKedvGyermek = true;
                        }
                        else if (gyerek2.JogosultsagJogcim == Allando.EltartottJogJogcim.SajatJogonC)
                        {
                            szem[k + "_jogosult_2"].Value= "X";
                        }
                        else if (gyerek2.JogosultsagJogcim == Allando.EltartottJogJogcim.RokkantsagiJarD)
                        {
                            szem[k + "_jogosult_3"].Value= "X";
                        }
                        else if (gyerek2.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                        {
                            szem[k + "_jogosult_4"].Value = "X";
                            VanKedvGyermek = true;
                        }
                    }


                }
            }


            // [Főlap]A1 receives the last lap that had a child.
            if (elsoLapSorszam != null)
            {
                szem["[Főlap]A1"].ValueD = elsoLapSorszam.Value;
            }

            // The message raises the returned count, so a caller checking for zero errors will
            // stop on any positive Magzat1Szam or Magzat2Szam.
            if (EltRelJogv != null && ((EltRelJogv.Magzat1Szam > 0) || (EltRelJogv.Magzat2Szam > 0)))
            {
                hibaLista.Add("A magzattal kapcsolatos adatokat kézzel kell a 01/02-es lapra beírni! (" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + ")");
            }

            return hibaLista.Count;
        }

        public int Lap2(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            
            decimal bevallottAdoalapkorrekcio = M30Mezo("611-B");
            // Early return happens when 611-B is zero and Lap1 flagged no child. JogviszonySorszam
            // then keeps the value Lap1 left.
            if (bevallottAdoalapkorrekcio == 0 && !VanKedvGyermek)
            {
                return hibaLista.Count;
            }

            szem.JogviszonySorszam = 1;
            szem["02_lapszám"].ValueD = 1;
            szem["02_adózónév"].Value= Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["02_adóazonosító"].Value= szemely.ADOAZON;
            szem["[Főlap]B1"].ValueD = 1;

            // EltJogv is the first employment with JarHazasKedvezmeny set. The block is skipped
            // when there is none.
            JOGVISZONY EltJogv = szemely.JOGVISZONY.FirstOrDefault(j => j.JarHazasKedvezmeny);
            if (EltJogv != null)
            {
                szem["ElsHazas_adoazon"].Value = szemely.HazasTAdoazonosito;
                szem["ElsHazas_nev"].Value = (szemely.HazasTVezeteknev + " " + szemely.HazasTUtonev).Trim();
                List<SZAMFEJT> szjakList = EltJogv.SZAMFEJT.ToList();

                // For each month, a payroll row with a matching IDOSZAK takes precedence over the
                // employment-level values. With the flag on and an overlapping period,
                // HazasKedvMaxOsszeg 0 gives TeljesO2, 33335 gives TeljesEn1 and any other amount
                // gives Megosztva3. With no overlap or no flag, the code is NemJogosult.
                for (int honap = 1; honap <= 12; honap++)
                {
                    SZAMFEJT hsz= szjakList.FirstOrDefault(hsz2 => hsz2.IDOSZAK == honap);
                    if (hsz != null)
                    {
                        if (hsz.JarHazasKedvezmeny)
                        {
                            if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), hsz.HazasKedvKezdete, hsz.HazasKedvVege))
                            {
                                if (hsz.HazasKedvMaxOsszeg == 0)
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.TeljesO2;
                                }
                                else if (hsz.HazasKedvMaxOsszeg == 33335)
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.TeljesEn1;
                                }
                                else
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.Megosztva3;
                                }
                            }
                            else
                            {
                                szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.NemJogosult;
                            }
                        }
                        else
                        {
                            szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.NemJogosult;
                        }
                    }
                    else
                    {
                        if (EltJogv.JarHazasKedvezmeny)
                        {
                            if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), EltJogv.HazasKedvKezdete, EltJogv.HazasKedvVege))
                            {
                                if (EltJogv.HazasKedvMaxOsszeg == 0)
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.TeljesO2;
                                }
                                else if (EltJogv.HazasKedvMaxOsszeg == 33335)
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.TeljesEn1;
                                }
                                else
                                {
                                    szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.Megosztva3;
                                }
                            }
                            else
                            {
                                szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.NemJogosult;
                            }
                        }
                        else
                        {
                            szem["ElsHazas_ho" + honap.ToString("D2")].Value= Allando.SZJAElsohazasKod.NemJogosult;
                        }
                    }
                }

                // The twelve monthly codes are summed through toDecimal. When the average equals
                // January's code, that code is copied to 115_egesz_ev. For example, twelve codes
                // of "1" sum to 12 and average 1.
                decimal sum = 0;
                for (int honap = 1; honap <= 12; honap++)
                {
                    sum += szem["ElsHazas_ho" + honap.ToString("D2")].Value.toDecimal();
                }

                if ((sum / 12) == szem["ElsHazas_ho01"].Value.toDecimal())
                {
                    szem["115_egesz_ev"].Value = szem["ElsHazas_ho01"].Value;
                }
            }


            // EltartottiJogviszony is dereferenced every month, so a flagged child requires the
            // person to have at least one employment.
            if (VanKedvGyermek)
            {
                JOGVISZONY EltartottiJogviszony = EltartottRelevansJogviszony(szemely);

                bool megoszt = false;
                bool egyedul = false;
                bool egeszEv111 = true;
                bool egeszEv112 = true;
                
                for (int honap = 1; honap <= 12; honap++)
                {
                    // A month is marked under 111 when the sharing mode for that month is Nincs1
                    // or OsszegSajatJogv4 and the employment's person has a HazasTTipus other than
                    // Hazastars1 or Elettar2. Every other month is marked under 112. The continue
                    // makes each month get exactly one of the two marks.
                    if (EltartottiJogviszony.EltartottKedvMegosztasModH(honap) == Allando.EltartottMegosztasMod.Nincs1 || EltartottiJogviszony.EltartottKedvMegosztasModH(honap) == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                    {
                        if (EltartottiJogviszony.SZEMELY.HazasTTipus != Allando.HazastarsTipus.Hazastars1 && EltartottiJogviszony.SZEMELY.HazasTTipus != Allando.HazastarsTipus.Elettars2)
                        {
                            szem["111_ho" + honap.ToString("D2")].Value = "X";
                            egyedul = true;
                            egeszEv112 = false;
                            continue;
                        }
                    }

                    szem["112_ho" + honap.ToString("D2")].Value = "X";
                    megoszt = true;
                    egeszEv111 = false;
                }

                // A whole-year X appears only when all twelve months fell on the same side,
                // because each opposite-side month clears the other flag.
                szem["111_egesz_ev"].Value = egeszEv111 ? ("X") : ("");
                szem["112_egesz_ev"].Value = egeszEv112 ? ("X") : ("");

                // When any month is shared, the spouse's tax id and name are added unless
                // HazasTTipus is Nincs0. The name is cut to 40 characters.
                if (megoszt)
                {
                    szem["112_megoszt"].Value = "X";
                    if (szemely.HazasTTipus != Allando.HazastarsTipus.Nincs0)
                    {
                        szem["112_adoazon"].Value= szemely.HazasTAdoazonosito;
                        szem["112_nev"].Value = (szemely.HazasTVezeteknev + " " + szemely.HazasTUtonev).Trim().Left(40);
                    }
                }
                if (egyedul)
                {
                    szem["111_egyedul"].Value = "X";
                }
            }

            return hibaLista.Count;
        }

        /// <summary>
        /// Labels in columns C and D fill the fields in columns D and E. 175-A is copied as text
        /// through M30MezoSzoveg.
        /// </summary>
        public int Lap4(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        { 
            szem["[04]D165"].ValueD_Ures = M30Mezo("165-C");
            szem["[04]E165"].ValueD_Ures = M30Mezo("165-D");
            szem["[04]D167"].ValueD_Ures = M30Mezo("167-C");
            szem["[04]E167"].ValueD_Ures = M30Mezo("167-D");
            szem["[04]D168"].ValueD_Ures = M30Mezo("168-C");
            szem["[04]E168"].ValueD_Ures = M30Mezo("168-D");
            szem["[04]D173"].ValueD_Ures = M30Mezo("173-C");
            szem["[04]E173"].ValueD_Ures = M30Mezo("173-D");
            szem["[04]A175"].Value= M30MezoSzoveg("175-A");
            szem["[04]D175"].ValueD_Ures = M30Mezo("175-C");
            szem["[04]E175"].ValueD_Ures = M30Mezo("175-D");

            decimal szocMaganAdoalapSomDM = szem["[04]D165"].ValueD
                + szem["[04]D167"].ValueD
                + szem["[04]D168"].ValueD
                + szem["[04]D173"].ValueD
                + szem["[04]D175"].ValueD;

            decimal szocMaganAdoalapSomEM = szem["[04]E165"].ValueD
                + szem["[04]E167"].ValueD
                + szem["[04]E168"].ValueD
                + szem["[04]E173"].ValueD
                + szem["[04]E175"].ValueD;

            // The check is on the combined sum, not each column, so D = 1,000 with E = −1,000
            // leaves the lap unmarked. In that case E176 is not written, and LapC reads whatever
            // it holds.
            if (szocMaganAdoalapSomDM + szocMaganAdoalapSomEM != 0)
            {
                szem["L4_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["L4_adoazonosito"].Value = szemely.ADOAZON;

                szem["[Főlap]D1"].ValueD = 1;
                szem["[04]D176"].ValueD_Ures = szocMaganAdoalapSomDM;
                szem["[04]E176"].ValueD_Ures = szocMaganAdoalapSomEM;
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Adds no fields and returns the current count like the other Lap methods.
        /// </summary>
        public int Lap802(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            return hibaLista.Count;
        }

        public int Lap9(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            // A base of zero or less, including a missing 287-B label, skips the whole lap, and
            // C95/C96 stay unset.
            decimal adoalap = M30Mezo("287-B");
            if (adoalap <= 0)
            {
                return hibaLista.Count;
            }

            szem["kitoltott9esLapSzam"].ValueD = 1;
            // G286 sums the D column of rows 1–7 straight from the labels, not from the [A]
            // fields.
            szem["[09]G286"].ValueD = M30Mezo("1-D") + M30Mezo("2-D") + M30Mezo("3-D") + M30Mezo("4-D")
                + M30Mezo("5-D") + M30Mezo("6-D") + M30Mezo("7-D");
            szem["[09]G287"].ValueD = adoalap;
            // F288 is limited to the headroom left under SzocjMaganszemelyMaximumAdoalap after
            // G286, and a negative headroom becomes 0. With 100,000 of headroom and a base of
            // 300,000, F288 = 100,000, so G288 = 1,000 × the rate that
            // SzocialHozzajarulasiAdoSzazalekH returns for month 12, rounded.
            szem["[09]F288"].ValueD = Math.Min(szem["[09]G287"].ValueD, (Allando.SzocjMaganszemelyMaximumAdoalap - szem["[09]G286"].ValueD).HaNegativLegyenNulla());
            szem["[09]G288"].ValueD = (szem["[09]F288"].ValueD * Allando.SzocialHozzajarulasiAdoSzazalekH(12) / 100).Kerekit();
            szem["[09]F289"].ValueD = M30Mezo("289-A");
            szem["[09]G289"].ValueD = M30Mezo("289-B");
            // Both fields are zeroed first, so equal values leave both at 0. At most one of the
            // two branches below can then make one of them non-zero.
            szem["[09]G290"].ValueD = 0;
            szem["[09]G291"].ValueD = 0;
            if (szem["[09]G289"].ValueD > szem["[09]G288"].ValueD)
            {
                szem["[09]G290"].ValueD_Ures = szem["[09]G289"].ValueD - szem["[09]G288"].ValueD;
            }
            if (szem["[09]G289"].ValueD < szem["[09]G288"].ValueD)
            {
                szem["[09]G291"].ValueD_Ures = szem["[09]G288"].ValueD - szem["[09]G289"].ValueD;
            }
            // Because only one of G290 and G291 can be non-zero, G297 ends up equal to G291 and
            // G298 equal to G290. The results go into LapC's [C]C95 and [C]C96 after LapC has run.
            szem["[09]G295"].ValueD = szem["[09]G291"].ValueD;
            szem["[09]G297"].ValueD = (szem["[09]G295"].ValueD - szem["[09]G290"].ValueD).HaNegativLegyenNulla();
            szem["[09]G298"].ValueD = (szem["[09]G290"].ValueD - szem["[09]G295"].ValueD).HaNegativLegyenNulla();
            szem["[C]C95"].ValueD = szem["[09]G297"].ValueD;
            szem["[C]C96"].ValueD = szem["[09]G298"].ValueD;
            return hibaLista.Count;
        }








        /// <summary>
        /// Uses the first row whose Cimke matches, so a duplicate label is ignored. A missing row
        /// and a null SzamErtek both give 0, which the "&gt; 0" and "== 0" checks elsewhere treat
        /// as absent.
        /// </summary>
        private decimal M30Mezo(string mezoNev)
        {
            SZJAAdatlapAdat m = szemely.SZJAAdatlapAdat.FirstOrDefault(m2 => m2.Cimke == mezoNev);
            if (m != null)
            {
                if (m.SzamErtek != null)
                {
                    return m.SzamErtek.Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns "" only when no row matches. A matching row returns its StringErtek unchanged,
        /// which may be null.
        /// </summary>
        private string M30MezoSzoveg(string mezoNev)
        {
            SZJAAdatlapAdat m = szemely.SZJAAdatlapAdat.FirstOrDefault(m2 => m2.Cimke == mezoNev);
            if (m != null)
            {
                return m.StringErtek;
            }
            return "";
        }

        /// <summary>
        /// Recomputed on each access. It adds up the monthly maximum from CsaladiKedvezmenyMaximuma
        /// for every payroll row in months 1–12 of the relevant employment. JOGAZON is read without
        /// a null check, so the person needs at least one employment.
        /// </summary>
        private decimal CsaladiKedvezmenyMaximuKeretOsszeg
        {
            get
            {
                decimal ret = 0;
                JOGVISZONY EltartottiJogviszony = EltartottRelevansJogviszony(szemely);
                foreach (SZAMFEJT sz in Adatbazis.DB.AktualisSzamfejtesekJogviszony(EltartottiJogviszony.JOGAZON, 1, 12, false))
                {
                    Szamfejtes.CsaladiKedvezmenyMaximuma(out decimal maximumHavi, sz);
                    ret += maximumHavi;
                }
                return ret;
            }
        }

        


        /// <summary>
        /// The candidates are the distinct employments that have a linked dependant of a type other
        /// than NemSzamit0. Alkalmazott2 candidates come first: one with no KILEPES, otherwise the
        /// one with the latest KILEPES. Otherwise any candidate is used, then the person's first
        /// employment, and null when the person has none.
        /// </summary>
        public JOGVISZONY EltartottRelevansJogviszony(SZEMELY szemely)
        {
            var jogv = szemely.JOGVISZONY.SelectMany(j => j.JOGEltartott).Where(je => je.Tipus != Allando.EltartottTipus.NemSzamit0).Select(je => je.JOGVISZONY).Distinct();
            var jogvAlk = jogv.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2);

            JOGVISZONY EltartottiJogviszony = jogvAlk.FirstOrDefault(j => j.KILEPES == null);
            if (EltartottiJogviszony != null)
            {
                return EltartottiJogviszony;
            }

            // Step one already returns any Alkalmazott2 candidate without KILEPES, so every
            // candidate here has an exit date and the descending order picks the latest.
            EltartottiJogviszony = jogvAlk.OrderByDescending(j => j.KILEPES).FirstOrDefault();
            if (EltartottiJogviszony != null)
            {
                return EltartottiJogviszony;
            }

            EltartottiJogviszony = jogv.FirstOrDefault();
            if (EltartottiJogviszony != null)
            {
                return EltartottiJogviszony;
            }

            EltartottiJogviszony = szemely.JOGVISZONY.FirstOrDefault();
            return EltartottiJogviszony;
        }

        /// <summary>
        /// The logger is named through reflection from the declaring type, so the name follows the
        /// class without a hard-coded string.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
