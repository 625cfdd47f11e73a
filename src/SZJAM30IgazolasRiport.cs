/*
 * Builds an M30 certificate as an RTF report for one person. Letrehoz reads the person's tax data
 * and fills named fields through the two-string MezoHozzaad: HOZOTT_ADAT, FEJLEC, the section
 * texts M30_I to M30_V, and M30_MEGJEGYZES. Each section text is built up in one string by
 * repeated SorHozzaad calls. Each call adds a numbered label followed by fixed-width value
 * columns, looked up by tag in the person's SZJAAdatlapAdat. The private MezoHozzaad overload
 * formats one column, and SorHozzaad decides whether the row is printed at all. The
 * mindenSorLAtszik flag, set in the constructor, forces every row, the header text and the
 * income-name line to be printed.
 */
using ClassExtensions;
namespace Ber
{

    using System;
    using System.Linq;

    public class SZJAM30IgazolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// When true, every row is printed even if all its columns are empty, the header carries
        /// both tax numbers, and the 175-A income-name line appears even when blank.
        /// </summary>
        bool mindenSorLAtszik;

        /// <summary>
        /// Column tag meaning the column is left out entirely. MezoHozzaad returns an empty string
        /// for it, while a null tag gives a blank 12-character column, so SPAN pulls later columns
        /// to the left.
        /// </summary>
        const string SPAN = "SPAN";

        /// <summary>
        /// Only stores the person and the flag and sets the output file name; no data is read until
        /// Letrehoz runs.
        /// </summary>
        public SZJAM30IgazolasRiport(SZEMELY Szemely, bool MindenSorLAtszik)
        {
            szemely = Szemely;
            mindenSorLAtszik = MindenSorLAtszik;
            RiportFileNev = "M30.rtf";
        }
        public override void Letrehoz()
        {
            // Ujratolt runs on the person first and then on its SzemelySZJAAdat collection, before
            // any value is read from either.
            Adatbazis.DB.Ujratolt(szemely);
            Adatbazis.DB.Ujratolt(szemely.SzemelySZJAAdat);

            // First throws if the person has no SZJA data record, so the report cannot be built
            // for such a person.
            var szemelySzjaAdat = szemely.SzemelySZJAAdat.First();

            // The field table is emptied before refilling, so no field from an earlier fill
            // remains in it.
            MezoErtekek.dict.Clear();
            MezoHozzaad("HOZOTT_ADAT", szemelySzjaAdat.VanHozottAdat ? "I" : "N");
            if (mindenSorLAtszik)
            {
                MezoHozzaad("FEJLEC", "Munkáltató, kifizető adószáma: " + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + "                     Munkavállaló adóazonosító jele: "+szemely.ADOAZON);
            }
            else
            {
                MezoHozzaad("FEJLEC", "");
            }

            // strSor collects one section's rows. It is reset to empty before each later section
            // and handed to MezoHozzaad under that section's field name.
            string strSor = "";
            // Row 1 shows only its D value: column A is hidden because MezoALatszik is false, and
            // B and C are SPAN, so they add no width.
            SorHozzaad(1, "Munkaviszonyból származó bérjövedelem az érdekképviseleti tagdíj nélkül ", SPAN, SPAN, SPAN, "1-D", ref strSor, false, false);
            SorHozzaad(2, "Munkaviszonnyal kapcsolatos költségtérítés      ", null, "2-B", "2-C", "2-D", ref strSor, false, false);
            SorHozzaad(3, "Külszolgálatért kapott jövedelem                ", null, "3-B", "3-C", "3-D", ref strSor, false, false);
            SorHozzaad(4, "Más bérjövedelem                                ", null, null, null, "4-D", ref strSor, false, false);
            SorHozzaad(5, "Más nem önálló tevékenységből származó jövedelmek           ", SPAN, SPAN, null, "5-D", ref strSor, false, false);
            SorHozzaad(6, "Nem önálló tevékenységgel kapcsolatos\n    költségtérítés                                  ", null, "6-B", "6-C", "6-D", ref strSor, false, false);
            SorHozzaad(7, "Önálló tevékenységből származó jövedelem        ", null, "7-B", "7-C", "7-D", ref strSor, false, false);
            SorHozzaad(8, " A 7. sorból az ingatlan-bérbeadásból származó\n     jövedelem                                      ", null, "8-B", "8-C", "8-D", ref strSor, false, false);
            SorHozzaad(9, " A 7. sorból az európai parlamenti képviselő\n     e tevékenységéből származó jövedelme           ", null, "9-B", "9-C", "9-D", ref strSor, false, false);
            SorHozzaad(10, " A 7. sorból a helyi önkormányzati képviselő\n     e tevékenységéből származó jövedelme           ", null, "10-B", "10-C", "10-D", ref strSor, false, false);
            SorHozzaad(11, " A 7. sorból a választott könyvvizsgáló\n     e tevékenységéből származó jövedelme           ", null, "11-B", "11-C", "11-D", ref strSor, false, false);
            SorHozzaad(12, " A 7. sorból a magánszemély által nem egyéni\n     vállalkozóként kötött, díjazás ellenében történő\n     munkavégzésre irányuló más szerződés alapján\n     folytatott tevékenységéből származó jövedelem  ", null, "12-B", "12-C", "12-D", ref strSor, false, false);
            SorHozzaad(18, "Egyéb jogcímen kapott jövedelem                 ", null, "18-B", "18-C", "18-D", ref strSor, false, false);
            SorHozzaad(20, "Külföldön adózott, de a kettős adóztatást kizáró\n    egyezmény alapján a belföldi adóalapba is\n    beszámító jövedelem                             ", null, "20-B", "20-C", "20-D", ref strSor, false, false);
            SorHozzaad(21, "Külföldön adózott, de a kettős adóztatást kizáró egyezmény\n    hiányában belföldön is adóköteles jövedelem     ", null, "21-B", "21-C", "21-D", ref strSor, false, false);
            // Row 22 closes section I. mindigLatszik true forces it to print, with 0 if the total
            // is missing, and ujSor false leaves no trailing newline.
            SorHozzaad(22, "Az összevont adóalapba tartozó jövedelmek összege           \n    (az 1-7. és a 18-21. sorok \"d\" oszlopainak együttes összege)", SPAN, SPAN, null, "22-D", ref strSor, true, false, false);   //22-A és 22-B nem nyomtatandó !
            
            MezoHozzaad("M30_I", strSor);

            strSor = "";
            // Section Ib holds only row 65. Its single value, tag 65-B, sits in the D position, is
            // always printed, and ends without a newline.
            SorHozzaad(65, "Levont adóelőleg összege                                   ", null, null, null, "65-B", ref strSor, true, false, false);
            MezoHozzaad("M30_Ib", strSor);

            strSor = "";
            // These calls use the four-column overload with MezoALatszik true, so the B to E tags
            // fill positions A to D and print as four 12-character columns. Rows with no nonzero
            // value are dropped unless mindenSorLAtszik is set.
            SorHozzaad(165, "Árfolyamnyereségből származó jövedelem és adója", "165-B", "165-C", "165-D", "165-E", ref strSor, false, true);
            SorHozzaad(167, "Osztalék címén megszerzett jövedelem és adója  ", "167-B", "167-C", "167-D", "167-E", ref strSor, false, true);
            SorHozzaad(173, "A vállalkozásból kivont jövedelem és adója     ", "173-B", "173-C", "173-D", "173-E", ref strSor, false, true);
            SorHozzaad(175, "Egyéb forrásadós jövedelmek és ezek adója      ", "175-B", "175-C", "175-D", "175-E", ref strSor, false, true);
            var jovedelemnev = "";
            // The 175-A entry is not a column but the name of the income on row 175. Its string
            // value is used; if that is null, its number formatted with zero decimals; if neither
            // is set, empty text.
            var jovedelemnevSor = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "175-A");
            if (jovedelemnevSor != null)
            {
                jovedelemnev = jovedelemnevSor.StringErtek;
                if (jovedelemnev == null)
                    if (!jovedelemnevSor.SzamErtek.HasValue)
                        jovedelemnev = "";
                    else
                        jovedelemnev = jovedelemnevSor.SzamErtek.toStringHu(0);
            }
            // The name line is added only if it has text or all rows are shown. It follows row
            // 175's position even when row 175 itself was not printed.
            if (mindenSorLAtszik || jovedelemnev.Trim() != "")
                strSor += "    A jövedelem megnevezése: " + jovedelemnev + "\n";
            SorHozzaad(176, "A külön adózó jövedelmek és adójuk összege     ", "176-B", "176-C", "176-D", "176-E", ref strSor, true, true);
            SorHozzaad(67, "Levont (forrás)adó összege                     ", null, null, null, "67-E", ref strSor, true, true, false);

            MezoHozzaad("M30_II", strSor);

            strSor = "";
            SorHozzaad(607, "Az adóelőleg megállapításánál figyelembe vett négy   \n    vagy több gyermeket nevelő anyák kedvezménye               ", null, null, null, "607-B", ref strSor, false, false);
            SorHozzaad(608, "Az adóelőleg megállapításánál figyelembe vett 25 év  \n    alatti fiatalok kedvezménye                                ", null, null, null, "608-B", ref strSor, false, false);
            SorHozzaad(609, "Az adóelőleg megállapításánál figyelembe vett 30 év  \n    alatti anyák kedvezménye                                   ", null, null, null, "609-B", ref strSor, false, false);
            SorHozzaad(610, "Az adóelőleg megállapításánál figyelembe vett súlyos   \n    fogyatékosság miatti kedvezmény (személyi kedvezmény) összege                      ", SPAN, SPAN, SPAN, "610-B", ref strSor, false, false);
            SorHozzaad(611, "Az adóelőleg megállapításánál figyelembe vett első házasok kedvezményének összege  ", SPAN, SPAN, SPAN, "611-B", ref strSor, false, false);
            SorHozzaad(612, "Az adóelőleg megállapításánál figyelembe vett családi kedvezmény összege           ", SPAN, SPAN, SPAN, "612-B", ref strSor, false, false);
            SorHozzaad(55, "A bevételből levont érdekképviseleti tagdíj                ", null, null, null, "55-B", ref strSor, false, false);
            SorHozzaad(56, "A 2024-ben kifizetett osztalékelőleg                   \n            Az osztalékelőlegből levont adó                    ", null, "56-A", null, "56-B", ref strSor, false, false);
            SorHozzaad(57, "Külföldön adózott és a kettős adóztatást kizáró         \n    egyezmény alapján belföldön adómentes jövedelem            ", null, null, null, "57-B", ref strSor, false, false);

            MezoHozzaad("M30_III", strSor);

            strSor = "";
            // The monthly rows of section IV and total row 13 are always printed, with 0 in every
            // empty column, because both mindigLatszik and MezoALatszik are true.
            SorHozzaad(1, "Január                                         ", "IV_1-A", "IV_1-B", "IV_1-C", "IV_1-D", ref strSor, true, true);
            SorHozzaad(2, "Február                                        ", "IV_2-A", "IV_2-B", "IV_2-C", "IV_2-D", ref strSor, true, true);
            SorHozzaad(3, "Március                                        ", "IV_3-A", "IV_3-B", "IV_3-C", "IV_3-D", ref strSor, true, true);
            SorHozzaad(4, "Április                                        ", "IV_4-A", "IV_4-B", "IV_4-C", "IV_4-D", ref strSor, true, true);
            SorHozzaad(5, "Május                                          ", "IV_5-A", "IV_5-B", "IV_5-C", "IV_5-D", ref strSor, true, true);
            SorHozzaad(6, "Június                                         ", "IV_6-A", "IV_6-B", "IV_6-C", "IV_6-D", ref strSor, true, true);
            SorHozzaad(7, "Július                                         ", "IV_7-A", "IV_7-B", "IV_7-C", "IV_7-D", ref strSor, true, true);
            SorHozzaad(8, "Augusztus                                      ", "IV_8-A", "IV_8-B", "IV_8-C", "IV_8-D", ref strSor, true, true);
            SorHozzaad(9, "Szeptember                                     ", "IV_9-A", "IV_9-B", "IV_9-C", "IV_9-D", ref strSor, true, true);
            SorHozzaad(10, "Október                                        ", "IV_10-A", "IV_10-B", "IV_10-C", "IV_10-D", ref strSor, true, true);
            SorHozzaad(11, "November                                       ", "IV_11-A", "IV_11-B", "IV_11-C", "IV_11-D", ref strSor, true, true);
            SorHozzaad(12, "December                                       ", "IV_12-A", "IV_12-B", "IV_12-C", "IV_12-D", ref strSor, true, true);
            SorHozzaad(13, "Összesen:                                      ", "IV_13-A", "IV_13-B", "IV_13-C", "IV_13-D", ref strSor, true, true);

            MezoHozzaad("M30_IV", strSor);

            strSor = "";
            // Rows 286 and 287 show only the D value (tag B), since A to C are SPAN or hidden.
            SorHozzaad(286, "A Szocho tv. 1. § (1)-(3) bekezdés szerinti összevont adóalapba tartozó\n    adóalap számításnál figyelembe vett jövedelmek és más jövedelmek összege           ", SPAN, SPAN, SPAN, "286-B", ref strSor, false, false);
            SorHozzaad(287, "A Szocho tv. 1. § (5) bekezdés a)-d) pontjai szerinti külön adózó\n    jövedelmek összege                                                                 ", SPAN, SPAN, SPAN, "287-B", ref strSor, false, false);
            SorHozzaad(289, "Kifizető által a magánszemély Szocho tv. 1. § (5) bekezdés\n    a)-d) pontjai szerinti jövedelme után levont szociális\n    hozzájárulási adó alapja (a) és adója (b)                  ", null, "289-A", null, "289-B", ref strSor, false, false);

            MezoHozzaad("M30_V", strSor);

            var megj = "";
            // Sums, over the person's Egyeb5 employment relations and all their payroll rows, the
            // dividend-advance tax minus its Targyevi part, with a null Targyevi counted as 0. For
            // example, 10000 and 4000 add 6000 to the total.
            var tgyOsztalekElolegAdojaOsszesen =
                szemely.JOGVISZONY.Where(
                    j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                .SelectMany(j => j.SZAMFEJT)
                .Sum(sz => sz.EgyebOsztalekElolegAdoja - (sz.EgyebOsztalekElolegAdojaTargyevi ?? 0));
            if (tgyOsztalekElolegAdojaOsszesen != 0)
            {
                // The note names the previous payroll year padded to four digits. With a zero
                // total, the note field is set to empty text.
                megj = Globalis.ElozoSzamfejtesiEvInt.ToString("D4") + ". évben felvett osztalékelőlegből levont adó összege:  " + tgyOsztalekElolegAdojaOsszesen.toStringHu(0);
            }
            MezoHozzaad("M30_MEGJEGYZES", megj);
        }

        /// <summary>
        /// Overload without a fifth column: it passes MezoE as null, so the row has at most columns
        /// A to D, all formatted with the 12-character width.
        /// </summary>
        private void SorHozzaad(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD, ref string nyomtatando,
            bool mindigLatszik = false, bool MezoALatszik = false, bool ujSor = true)
        {
            SorHozzaad(Sorszam, Nev, MezoA, MezoB, MezoC, MezoD, null, ref nyomtatando, mindigLatszik, MezoALatszik, ujSor);
        }

        /// <summary>
        /// Appends one row to nyomtatando: the number cut to three characters after three spaces of
        /// padding (5 gives "  5 ", 165 gives "165 "), then the label and the formatted columns.
        /// Column A is included only when MezoALatszik is true, and the E column uses the
        /// 11-character last-column width.
        /// </summary>
        private void SorHozzaad(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD, string MezoE, ref string nyomtatando,
            bool mindigLatszik = false, bool MezoALatszik = false, bool ujSor = true)
        {
            string sor = "";
            sor += Segedeszkoz.Right("   " + Sorszam.ToString(), 3) + " ";
            sor += Nev;
            string adatok = "";

            if (MezoALatszik)
            {
                adatok += MezoHozzaad(MezoA, mindigLatszik);
            }
            adatok += MezoHozzaad(MezoB, mindigLatszik);
            adatok += MezoHozzaad(MezoC, mindigLatszik);
            adatok += MezoHozzaad(MezoD, mindigLatszik);
            if (MezoE != null)
                adatok += MezoHozzaad(MezoE, mindigLatszik, true);
            // A row is printed when any column has non-blank text, or when mindigLatszik or
            // mindenSorLAtszik is set. Otherwise a row whose values are all zero or missing is
            // skipped and leaves nothing in the section text.
            if (adatok.Trim() != "" || mindigLatszik || mindenSorLAtszik)
            {
                nyomtatando += sor + adatok;
                // Section-closing rows pass ujSor false, so the section text does not end with a
                // newline.
                if (ujSor)
                    nyomtatando += "\n";
            }
        }

        /// <summary>
        /// Formats one column. SPAN gives an empty string. Any other tag gives 12 spaces plus
        /// either the value and a space, when the first SZJAAdatlapAdat entry with that Cimke has a
        /// nonzero number, or "0 " when the value is missing but mindigLatszik is set. Right then
        /// keeps 12 characters, or 11 for the last column, so values line up on the right and a
        /// null tag gives a blank column.
        /// </summary>
        string MezoHozzaad(string mezoNev, bool mindigLatszik, bool utolso = false)
        {
            if (mezoNev == SPAN)
                return "";

            string rt = "            ";
            if (mezoNev != null)
            {
                var adat = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
                // Zero is treated like a missing entry, so a stored 0 prints blank unless
                // mindigLatszik is set.
                if (adat != null && adat.SzamErtek != null && adat.SzamErtek != 0)
                {
                    rt += adat.SzamErtek.toStringHu(11) + " ";
                }
                else if (mindigLatszik)
                {
                    rt += "0 ";
                }
            }
            if (utolso)
                return Segedeszkoz.Right(rt, 11);
            else
                return Segedeszkoz.Right(rt, 12);
        }
    }
}
