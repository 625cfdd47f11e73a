/*
 * Builds an "58" tax return for a sole-trader company. The constructor clamps the requested range
 * to the company's founding and closing dates. Letrehoz picks a reference employment record, stops
 * with an error when no return is needed, and for quarterly or flat-rate filers narrows the period
 * to the quarter. It then collects the current, non-mid-month payroll records in that period. From
 * them it fills the header, the main sheet, the NY sheet and, for each employment record, a 0101
 * or 0102 sheet plus an L2 sheet; the 03 and 04 sheets are added for self-revision types. All
 * sheets write into one NyomtatvanyElemDictionary, which is pushed into the form object before the
 * database is saved. KezdoDatum and VegDatum are shared state read by every sheet method, so they
 * must be final before any sheet is filled; problems collect in hibaLista, whose count each method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Letrehoz overwrites KezdoDatum and VegDatum and appends a new form to nyomtatvanyLista, so a
    /// second call on the same instance starts from the already narrowed period and produces a
    /// second form.
    /// </summary>
    internal class Nyomtatvany58 : NyomtatvanyAlap
    {

        /// <summary>
        /// Company snapshot taken in the constructor. Letrehoz reports an error and stops when it
        /// is null; the header and sheet methods read it without a check, so they depend on that
        /// guard having run.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// Start of the reporting period. It begins as the requested start or the founding date,
        /// and Letrehoz may later move it to the quarter start or to the first record's entry date.
        /// </summary>
        private DateTime KezdoDatum;
        private DateTime VegDatum;
        /// <summary>
        /// Month of the requested end date, not of VegDatum. It selects the quarter in Letrehoz and
        /// is matched against the higher-base quarter in LapNY.
        /// </summary>
        private int Honap;
        /// <summary>
        /// Barcode passed to the constructor; Lap58 writes it to the "vonalkod" field only when it
        /// is non-empty.
        /// </summary>
        private string HibasVonalkod;

        /// <summary>
        /// Logger named after the declaring type, resolved through reflection when the type is
        /// initialised.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Nyomtatvany58(DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "")
        {
            // Read once here. The null checks below only guard the date clamping; Letrehoz reports
            // a missing company itself.
            vallalat = Adatbazis.DB.vallalat;

            // When the In extension places the founding date inside tol..ig, the period starts at
            // the founding date. For example, tol 1 January and a founding date of 15 January give
            // a start of 15 January.
            if (vallalat != null && vallalat.ALAKUL.In(tol, ig))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = tol;
            // Same rule for the closing date: a company that closes inside the range ends its
            // period on the closing date instead of ig.
            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ig;

            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            // Fresh collections, so each instance begins with no forms.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Fills the form header: the form id (year text plus "58"), the version looked up for the
        /// payroll year, taxpayer identifiers and the period. The "at least one identifier" check
        /// runs only when KellHiba is true; Letrehoz passes false, so that path adds no error here.
        /// </summary>
        private void FejlecKitoltes58(nyomtatvany ny, bool KellHiba, JOGVISZONY jogviszony)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();

            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "58";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "58");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            // The period is read at call time, so this must run after Letrehoz has finished
            // narrowing KezdoDatum and VegDatum, otherwise the header and the sheets would show
            // different ranges.
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);

            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }

        public override int Letrehoz()
        {
            // A null filter means records are not split by flat-rate mode.
            return Letrehoz(null);
        }

        /// <summary>
        /// Returns the self-employed employment records for months tol..ig; both bounds are cast to
        /// short. A null filter returns the query unchanged. Because &amp;&amp; binds tighter than
        /// ||, the Where condition keeps flat-rate records (EVSZJAMOD equal to Atalanyado2) only
        /// when true is passed, and all other records only when false is passed.
        /// </summary>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool? atalanyadozo, int tol = 0, int ig = 0)
        {
            if (!atalanyadozo.HasValue)
            {
                return Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)tol, (short)ig, "", false);
            }
            return Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true,(short)tol, (short)ig, "",false).Where(j => j.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.Atalanyado2 && atalanyadozo == true || j.EVSZJAMOD != Allando.EgyeniSZJAFizetesModja.Atalanyado2 && atalanyadozo == false);
        }


        /// <summary>
        /// Returns the number of collected errors, so 0 means the form was built and saved. Each
        /// early exit below returns before any sheet is filled.
        /// </summary>
        public int Letrehoz(bool? atalanyadozo)
        {
            // Set only on the quarterly or flat-rate path; Lap58 turns it into return type "N".
            bool AtalnyEgyeniVallakozoNyugdijbaMegy = false;
            // The first record in query order becomes the reference record. Its flags drive every
            // eligibility check and branch below, and it supplies the header identity. The query
            // runs before the company check.
            JOGVISZONY jogviszonyFO = Jogviszonyok(atalanyadozo).FirstOrDefault();
            if (vallalat == null)
            {
                hibaLista.Add("Nincs cég megadva!");
                return hibaLista.Count();
            }

            if (jogviszonyFO == null)
            {
                hibaLista.Add("Nincsen érvényes vállalkozói jogviszony az aktuális hónapban az egyéni vállalkozó cégben!");
                return hibaLista.Count();
            }


            // Comparing the nullable flag with true treats null as not exempt.
            if (jogviszonyFO.MgOstJarulekfizNemKotelezett == true)
            {
                hibaLista.Add("Nem biztosított mezőgazdasági őstermelőnek nem kell 58-as bevallást benyújtania!");
                return hibaLista.Count();
            }

            if (jogviszonyFO.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                hibaLista.Add("Nyugdíjas vállalkozónak nem kell 58-as bevallást benyújtania!");
                return hibaLista.Count();
            }

            // The single field store that every sheet method writes into. Its contents reach ny58
            // only in NyomtatvanyBaFeltolt near the end.
            NyomtatvanyElemDictionary vallalkozas = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "58", this);
            nyomtatvany ny58 = new nyomtatvany();
            // The form is listed before it is filled, so the early returns further down leave this
            // unfilled form in nyomtatvanyLista.
            nyomtatvanyLista.Add(ny58);

            List<JOGVISZONY> mindenEgyeniVallalkozoJogviszony = null;

            // Quarterly or flat-rate filers report per quarter; everyone else takes the monthly
            // branch.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszonyFO) || Szamfejtes.Atalanyadozo(jogviszonyFO))
            {
                AtalnyEgyeniVallakozoNyugdijbaMegy = SzamfejtesVallakozo.ValtasAtalanybolNyugdijasba != null;

                // The quarter is derived from Honap and the reference record; its Kezdet and Veg
                // bound both the record query and the period.
                Segedeszkoz.NegyedEv negyedev = SzamfejtesVallakozo.NegyedEvKiszamolAtalnyadozo(true, Honap, out bool kellbeolvasniAzelottit, jogviszonyFO);

                // Ordered by entry date, so First() is the earliest-entered record and Last() the
                // latest-entered one. Both calls below need at least one record in the quarter.
                mindenEgyeniVallalkozoJogviszony = Jogviszonyok(atalanyadozo, negyedev.Kezdet.Month, negyedev.Veg.Month).OrderBy(j => j.BELEPES).ToList();

                // The period is the quarter intersected with the records' span. For example, a
                // quarter of 1 April to 30 June with an entry on 15 May and no exit gives 15 May
                // to 30 June. A null entry becomes MinValue and a null exit becomes MaxValue, so
                // the quarter bound wins.
                KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, mindenEgyeniVallalkozoJogviszony.First().BELEPES ?? DateTime.MinValue);
                VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, mindenEgyeniVallalkozoJogviszony.Last().KILEPES ?? DateTime.MaxValue);


                // Absences with code 1000 from the reference record's current payrolls across the
                // quarter months, merged into continuous spans.
                List<Segedeszkoz.OsszefuzottTavollet> VallakozoiTavol = Segedeszkoz.TavolletekOsszefuzese(Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszonyFO.JOGAZON, (short)negyedev.Kezdet.Month, (short)negyedev.Veg.Month, false).SelectMany(t => t.SZTAVOL).Where(t => t.TAVOKAZ == 1000).ToList());
                // Because && binds tighter than ||, there is no return when the first merged span
                // covers the whole period, when the quarter start lies after its end, or when
                // NegyedevUtolsoHonapja is false.
                if (VallakozoiTavol.Count > 0 && VallakozoiTavol.First().Kezdet <= KezdoDatum && VallakozoiTavol.First().Veg >= VegDatum || (negyedev.Kezdet > negyedev.Veg || !negyedev.NegyedevUtolsoHonapja))
                {
                    hibaLista.Add("Az átalányadózó vállalkozónak ebben a hónapban nem kell 58-as bevallást benyújtania!");
                    return hibaLista.Count();
                }
            }
            else
            {
                // Monthly branch: the same code-1000 absences, but only for month Honap.
                List<Segedeszkoz.OsszefuzottTavollet> VallakozoiTavol = Segedeszkoz.TavolletekOsszefuzese(Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszonyFO.JOGAZON, (short)Honap, (short)Honap, false).SelectMany(t => t.SZTAVOL).Where(t => t.TAVOKAZ == 1000).ToList());
                // Only a span that covers the whole period stops the return. Partial overlaps pass
                // here and appear later as rows on the L2 sheet.
                foreach (var nz in VallakozoiTavol)
                {
                    if (Segedeszkoz.VanAtfedesazIdoszakokKozott(nz.Kezdet, nz.Veg, KezdoDatum, VegDatum))
                    {
                        if (nz.Kezdet <= KezdoDatum && nz.Veg >= VegDatum)
                        {
                            hibaLista.Add("Az egyéni vállalkozás szüneteltetése alatt nem kell 58-as bevallást benyújtania!");
                            return hibaLista.Count();
                        }
                    }
                }
                // The record query uses the constructor's period months, normally the single
                // reporting month.
                mindenEgyeniVallalkozoJogviszony = Jogviszonyok(atalanyadozo, KezdoDatum.Month, VegDatum.Month).OrderBy(j => j.BELEPES).ToList();

            }


            //Összes szamfejtésre végigmegyünk, amit kinyertünk a jogviszon/jogviszonyok adataiból
            List<SZAMFEJT> szamfejtesek = mindenEgyeniVallalkozoJogviszony.SelectMany(j => j.SZAMFEJT).Where(sz => sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS && !sz.HOKOZI).ToList();


            // Order matters. The header and main sheet read the final period, and the per-record
            // loop below relies on NY and the main sheet already being on page 1.
            FejlecKitoltes58(ny58, false, jogviszonyFO);
            Lap58(vallalkozas, ny58, jogviszonyFO, AtalnyEgyeniVallakozoNyugdijbaMegy);
            LapNY(vallalkozas, ny58, jogviszonyFO, mindenEgyeniVallalkozoJogviszony);
            // One-based ordinal of each record in entry-date order. It is printed as the
            // relationship number on the 0101/AT and L2 sheets.
            int ki = 1;

            foreach (var j in mindenEgyeniVallalkozoJogviszony)
            {
                // Payrolls belonging to this record, already limited to current, non-mid-month
                // ones inside the period.
                List<SZAMFEJT> k = szamfejtesek.Where(sz => sz.JOGAZON == j.JOGAZON).ToList();

                // The mode is read from the reference record, so every record in the loop follows
                // the same branch.
                if (Szamfejtes.Atalanyadozo(jogviszonyFO))
                {
                    int hovaVitel = 0;

                    // The quarter is computed again here with argument 0, separately from the one
                    // at the top of Letrehoz. Its start month and the two months after it map to
                    // prefixes AT1, AT2 and AT3.
                    Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(hovaVitel);

                    // A month's sheet is filled only when that month has a payroll. Lap2 receives
                    // dates clamped to both the payroll span and the period.
                    List<SZAMFEJT> sz_1 = k.Where(sz => sz.IDOSZAK == negyedev.Kezdet.Month).ToList();
                    if (sz_1.FirstOrDefault() != null)
                    {
                        Lap0101(vallalkozas, ny58, sz_1.First(), "AT1", ki);
                        Lap2(vallalkozas, ny58, sz_1, ki, Segedeszkoz.Kesobbi(sz_1.First().SzamfejtesKezdet, KezdoDatum), Segedeszkoz.Korabbi(sz_1.First().SzamfejtesVeg, VegDatum));

                    }

                    sz_1 = k.Where(sz => sz.IDOSZAK == negyedev.Kezdet.Month + 1).ToList();
                    if (sz_1.FirstOrDefault() != null)
                    {
                        Lap0101(vallalkozas, ny58, sz_1.First(), "AT2", ki);
                        Lap2(vallalkozas, ny58, sz_1, ki, Segedeszkoz.Kesobbi(sz_1.First().SzamfejtesKezdet, KezdoDatum), Segedeszkoz.Korabbi(sz_1.First().SzamfejtesVeg, VegDatum));

                    }

                    sz_1 = k.Where(sz => sz.IDOSZAK == negyedev.Kezdet.Month + 2).ToList();
                    if (sz_1.FirstOrDefault() != null)
                    {
                        Lap0101(vallalkozas, ny58, sz_1.First(), "AT3", ki);
                        Lap2(vallalkozas, ny58, sz_1, ki, Segedeszkoz.Kesobbi(sz_1.First().SzamfejtesKezdet, KezdoDatum), Segedeszkoz.Korabbi(sz_1.First().SzamfejtesVeg, VegDatum));

                    }

                }
                else if (!Szamfejtes.MgOstermelo(jogviszonyFO))
                {
                    // FirstOrDefault may yield null, and Lap0101 then returns without writing. The
                    // L2 dates are the period clamped to this record's entry and exit.
                    Lap0101(vallalkozas, ny58, k.FirstOrDefault(), "01", ki);
                    Lap2(vallalkozas, ny58, k, ki, IdoszakKezdoVagyJOGVKezdet(j), IdoszakVegVagyJOGVVege(j));
                }
                else
                {
                    //(3. szám) 0102 – kódú lap kitöltése
                    Lap0102(vallalkozas, ny58, k);
                    // Farmers get one 0102 sheet that sums all of the record's payrolls, followed
                    // by the same L2 sheet.
                    Lap2(vallalkozas, ny58, k, ki, IdoszakKezdoVagyJOGVKezdet(j), IdoszakVegVagyJOGVVege(j));
                }

                ki++;
            }

            // The 03 and 04 sheets are added only for self-revision and for correction combined
            // with self-revision.
            if (Tipus == BevallasTipus.helyesbitesESOnellenorzes || Tipus == BevallasTipus.onellenorzes)
            {
                Lap03(vallalkozas, jogviszonyFO);
                Lap04(vallalkozas, jogviszonyFO);
            }

            // Moves the filled field store into ny58. The database is then saved, and neither step
            // runs after an early return.
            NyomtatvanybaFeltolt(ref ny58, ref vallalkozas);

            Adatbazis.DB.SaveDB();

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the main sheet: submission mode, return kind, identifiers, personal data,
        /// registered office, contact, period, filing frequency and return type.
        /// </summary>
        public int Lap58(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, bool AtalnyEgyeniVallakozoNyugdijbaMegy)
        {
            vallalkozas["stat_bekuldes_modja"].Value = "2";
            // bevallas_jelleg is "H" for correction and "O" for both self-revision types; any
            // other type leaves it unset.
            if (Tipus == BevallasTipus.helyesbites)
                vallalkozas["bevallas_jelleg"].Value = "H";
            else if (Tipus == BevallasTipus.onellenorzes)
                vallalkozas["bevallas_jelleg"].Value = "O";
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                vallalkozas["bevallas_jelleg"].Value = "O";

            if (HibasVonalkod.NotNullOrEmpty())
                vallalkozas["vonalkod"].Value = HibasVonalkod;

            SZEMELY szemely = jogviszonyFO.SZEMELY;

            vallalkozas["adoszam"].Value = vallalat.ADOSZAM;

            vallalkozas["adoazonosito_jel"].Value = jogviszonyFO.SZEMELY.ADOAZON;

            if (Szamfejtes.MgOstermelo(jogviszonyFO))
            {
                vallalkozas["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(jogviszonyFO.NEBIHTevekenysegAzon);
                vallalkozas["csaladigazd_ig_szama"].Value = OStermeloNyilvSzamKonvertal(jogviszonyFO.CSALGAZD);
            }

            // Citizenship is written as the country's ISO3166 code; a country missing from the CSV
            // list leaves the field blank.
            Ber.Konstans.Orszag orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == jogviszonyFO.SZEMELY.ALLAMPOLG);
            if (orszag != null)
                vallalkozas["allampolgarsag"].Value = orszag.ISO3166;

            vallalkozas["csaladi_titulus"].Value = szemely.TITULUS;
            vallalkozas["csaladi_vnev"].Value = szemely.VEZNEV;
            vallalkozas["csaladi_knev"].Value = szemely.UTONEV;
            // Previous names are printed only when the name-change date falls inside the period. A
            // null date becomes MinValue, which lies before KezdoDatum, so nothing is printed.
            if ((szemely.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (szemely.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                vallalkozas["elozo_titulus"].Value = szemely.ETITULUS;
                vallalkozas["elozo_vnev"].Value = szemely.EVEZNEV;
                vallalkozas["elozo_knev"].Value = szemely.EUTONEV;
            }

            vallalkozas["szuletesi_vnev"].Value = szemely.LVEZNEV;
            vallalkozas["szuletesi_knev"].Value = szemely.LUTONEV;

            // true gives "1", false gives "2", and null leaves the field empty. Lap0101 treats
            // NEME == false as eligible for the mother allowances.
            if (szemely.NEME != null)
                vallalkozas["neme"].Value = (bool)szemely.NEME ? "1" : "2";

            vallalkozas["anyja_szuletesi_vnev"].Value = szemely.AVEZNEV;
            vallalkozas["anyja_szuletesi_knev"].Value = szemely.AUTONEV;
            vallalkozas["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is formatted from DateTime.MinValue rather than left empty.
            vallalkozas["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);
            vallalkozas["tajszam"].Value = szemely.TAJ;


            vallalkozas["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            vallalkozas["szekhely_varos"].Value = vallalat.HELYSEG;
            vallalkozas["szekhely_kozter_nev"].Value = vallalat.UTCA;
            vallalkozas["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            vallalkozas["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            vallalkozas["szekhely_epulet"].Value = vallalat.EPULET;
            vallalkozas["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            vallalkozas["szekhely_emelet"].Value = vallalat.EMELET;
            vallalkozas["szekhely_ajto"].Value = vallalat.AJTO;

            vallalkozas["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            vallalkozas["ugyintezo_neve"].Value = vallalat.UGYINT;

            vallalkozas["kezdo_datum"].Value = datumforma(KezdoDatum);
            vallalkozas["veg_datum"].Value = datumforma(VegDatum);


            // Frequency is "N" on the quarterly or flat-rate path and "H" otherwise. For farmers,
            // the "below 8 million" mark is set only when both the over-limit check and the
            // higher-base check are false; otherwise "ostermelo" is marked.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszonyFO) || Szamfejtes.Atalanyadozo(jogviszonyFO))
            {
                vallalkozas["bevallas_gyakorisag"].Value = "N";

                if (Szamfejtes.MgOstermelo(jogviszonyFO))
                {
                    if (!Szamfejtes.MgOstermelo8millFolott(jogviszonyFO) && !Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
                        vallalkozas["mgosterm_elozoev_8millio_alatt"].Value = "X";
                    else
                        vallalkozas["ostermelo"].Value = "X";
                }
                else
                    vallalkozas["egyeni_vallakozo_atalany"].Value = "X";
            }
            else
            {
                vallalkozas["bevallas_gyakorisag"].Value = "H";
                vallalkozas["egyeni_vallakozo"].Value = "X";
            }

            // "N" takes precedence, so a filer who is both switching to pension and closing gets
            // only "N".
            if (AtalnyEgyeniVallakozoNyugdijbaMegy)
                vallalkozas["bevallas_tipus"].Value = "N";
            else if (vallalat.FELVEG == Allando.FelszamolasTipus.EgyeniVallakozoTevMegszuneseE)
            {
                vallalkozas["bevallas_tipus"].Value = "E";
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Fills the NY sheet's identifiers, the partnership-contribution mark and the farmer's
        /// chosen higher base.
        /// </summary>
        public int LapNY(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, List<JOGVISZONY> osszesVallakozoiJogviszony)
        {
            vallalkozas["adoazonositoNY"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszamNY"].Value = vallalat.ADOSZAM;
            // Every record with MASHOLTAG set overwrites the partnership tax number, so the last
            // such record in entry order is the one printed.
            foreach (var j in osszesVallakozoiJogviszony)
            {
                if (j.MASHOLTAG.GetValueOrDefault())
                {
                    vallalkozas["jarulekfizetes_tarsas_vallakozokent"].Value = "X";
                    vallalkozas["tarsas_vallakozas_adoszama"].Value = j.MASHOLASZ;
                }
            }


            // OstermeloMagasJarNegyedev defaults to 1, and the quarter q covers months 3q-2 to 3q.
            // For example, with q = 2 and Honap = 5 the month matches, so an OSTHAVI of 200000
            // prints 600000.
            if (Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
            {
                if (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 == Honap ||
                                      (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 1 == Honap) ||
                                      (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 2 == Honap))
                    vallalkozas["mgosterm_magasab_alap_valaszt"].ValueD = jogviszonyFO.OSTHAVI.GetValueOrDefault() * 3;
            }

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills one 0101 sheet (prefix "01") or one flat-rate month sheet (AT1 to AT3) from a
        /// single payroll. It skips null payrolls, pensioners and payrolls that do not overlap the
        /// period.
        /// </summary>
        public int Lap0101(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, SZAMFEJT sz, string pfx, int jogviszonySorszam)
        {
            if (sz == null) return hibaLista.Count;
            if (Szamfejtes.Nyugdijas(sz)) return hibaLista.Count;

            if (KezdoDatum > sz.SzamfejtesVeg) return hibaLista.Count;
            if (VegDatum < sz.SzamfejtesKezdet) return hibaLista.Count;

            // Uses the first page whose "adoszam_" field for this prefix is still empty. The same
            // key is written a few lines below, so the next call moves on to the following page.
            int oldalCount = ElsoSzabadOldal(vallalkozas, "_" + pfx);
            // The page is stored on the dictionary before any field of this sheet is written.
            vallalkozas.JogviszonySorszam = oldalCount;

            vallalkozas["nyugdijas_kod_" + pfx].Value = sz.AlkMinNyugdijKod;
            vallalkozas["adoazonosito_" + pfx].Value = sz.JOGVISZONY.SZEMELY.ADOAZON;
            vallalkozas["adoszam_" + pfx].Value = vallalat.ADOSZAM;
            // The relationship ordinal and the page number are printed separately here, while
            // Lap0102 prints the page number in both.
            vallalkozas["jogviszony_sorszáma_" + pfx].Value = jogviszonySorszam.ToString();
            vallalkozas["oldalszam_" + pfx].Value = oldalCount.ToString();

            vallalkozas["alk_minosege_azonosito_" + pfx].Value = AlkalmazasMinosegeKod(sz);

            // The coverage dates are the payroll span clamped to the period.
            vallalkozas["bizt_tól_01_" + pfx].Value = datumforma(Segedeszkoz.Kesobbi(sz.SzamfejtesKezdet, KezdoDatum));
            vallalkozas["bizt_ig_01_" + pfx].Value = datumforma(Segedeszkoz.Korabbi(sz.SzamfejtesVeg, VegDatum));

            if (sz.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG)
                vallalkozas["vegzettseg_" + pfx].Value = "I";
            else
                vallalkozas["vegzettseg_" + pfx].Value = "N";

            // The family-allowance base is the payroll's maximum family allowance minus its
            // dependants' allowance value.
            decimal ma;
            Szamfejtes.CsaladiKedvezmenyMaximuma(out ma, sz);
            decimal csaladiKedvezmenyErtekMeghatarozva = ma - sz.EltartottKedvezmenyErteke;
            decimal osszege;
            decimal? AtalanyadozoAdomentesResz = null;



            // Flat-rate path. Income is the taxable base plus the exempt part, and the quarter
            // totals on page 1 accumulate across the AT1 to AT3 calls. For example, 300000+100000
            // in the first month and 200000+100000 in the second give an income of 700000, an
            // exempt total of 200000 and an SZJA total of 500000, recomputed after each call.
            if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
            {
                osszege = sz.AtalanyAdoTargyhaviAdoalap + sz.AtalanyadozoTargyhaviAdomentesAlap;
                AtalanyadozoAdomentesResz = sz.AtalanyadozoTargyhaviAdomentesAlap;

                vallalkozas["atalanya_negyed_jov_osszeg", 1].ValueD += osszege;
                vallalkozas["atalanya_negyed_adoamentes_osszeg", 1].ValueD += (decimal)AtalanyadozoAdomentesResz;
                vallalkozas["atalanya_negyed_szja_osszeg", 1].ValueD = vallalkozas["atalanya_negyed_jov_osszeg", 1].ValueD - vallalkozas["atalanya_negyed_adoamentes_osszeg", 1].ValueD;
            }
            else
            {
                // Other filers: the combined tax base plus the three SZJA allowance amounts,
                // rounded with Kerekit.
                osszege = (sz.OsszevontAdoAlap +
                sz.Anya4GyermekSZJAKedvOsszeg +
                sz.FiatalKedvezmenySZJAKedvOsszeg +
                sz.Anya30KedvezmenySZJAKedvOsszeg).Kerekit();
            }

            // This "I"/"N" flag is read back below to decide the mother, youth and
            // contribution-allowance fields.
            if (sz.CsaladiKedvTbJarulekOsszeg > 0)
            {
                vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value = "I";
            }
            else
            {
                 vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value = "N";
            }

            //Anya Kedvezmény Nő vagy nem?
            bool anyaKedvezmenyVagyNem = sz.JOGVISZONY.SZEMELY.NEME == false;
            // Only NEME == false qualifies. For anyone else anya_kedv_01 stays unset and
            // anya30_kedv_01 is blanked.
            if (anyaKedvezmenyVagyNem)
            {
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                    vallalkozas["anya_kedv_01_" + pfx].Value = "I";
                else
                    vallalkozas["anya_kedv_01_" + pfx].Value = "N";

                // The 30-year mother flag also requires the family contribution allowance to be
                // claimed.
                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0 && vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
                    vallalkozas["anya30_kedv_01_" + pfx].Value = "I";
                else
                    vallalkozas["anya30_kedv_01_" + pfx].Value = "N";
            }
            else
            {
                vallalkozas["anya30_kedv_01_" + pfx].Value = "";
            }


            // The youth flag is written as I/N only when the family allowance is claimed;
            // otherwise it is blanked.
            if (vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
            {
                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                    vallalkozas["fiatal_kedv_01_" + pfx].Value = "I";
                else
                    vallalkozas["fiatal_kedv_01_" + pfx].Value = "N";
            }
            else
            {
                vallalkozas["fiatal_kedv_01_" + pfx].Value = "";
            }



            vallalkozas["szocho_ado_alap_" + pfx].ValueD = sz.SzocHoAdoAlap.Kerekit();
            // Computed as the rounded base times the KezdoDatum month's percentage divided by 100.
            // For example, a rate of p percent on a base of 100000 gives 1000·p.
            vallalkozas["szamitott_szocho_" + pfx].ValueD = (vallalkozas["szocho_ado_alap_" + pfx].ValueD * Allando.SzocialHozzajarulasiAdoSzazalekH(KezdoDatum.Month) / 100).Kerekit();
            // The reduced-capacity allowance is filled only when the payroll is flagged and the
            // capacity dates overlap the period. Its dates are clamped to the payroll span, and a
            // missing date falls back to that span.
            if (sz.MegvaltozottMunkakepesseg && Segedeszkoz.VanAtfedesazIdoszakokKozott(sz.MegvaltozottMunkakepessegDatumtol, sz.MegvaltozottMunkakepessegDatumig, KezdoDatum, VegDatum))
            {
                vallalkozas["szocho_kedv_osszeg_" + pfx].ValueD_Ures = sz.MegvaltozottMunkakepessegKedvOsszeg.GetValueOrDefault().Kerekit();
                vallalkozas["szocho_kedv_alapja_" + pfx].ValueD = sz.SzochoKedv000SzazAlap.GetValueOrDefault().Kerekit();
                vallalkozas["szocho_kedv_kezdet_" + pfx].Value = datumforma(Segedeszkoz.Kesobbi(sz.JOGVISZONY.MegvaltozottMunkakepessegDatumtol ?? sz.SzamfejtesKezdet, sz.SzamfejtesKezdet));
                vallalkozas["szocho_kedv_veg_" + pfx].Value = datumforma(Segedeszkoz.Korabbi(sz.JOGVISZONY.MegvaltozottMunkakepessegDatumig ?? sz.SzamfejtesVeg, sz.SzamfejtesVeg));
            }


            vallalkozas["szocho_ado_osszeg_" + pfx].ValueD = (sz.SzocHoOsszeg).Kerekit();

            vallalkozas["tbjarulek_alapja_" + pfx].ValueD = (sz.TbJarulekAlap).Kerekit();

            // The family-allowance fields are written only when there is a contribution base and
            // the allowance is claimed. Otherwise tbjarulek_cskedv_osszeg stays as it was, and the
            // total below includes that value.
            if (vallalkozas["tbjarulek_alapja_" + pfx].ValueD > 0 && vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
            {
                if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                {
                    // Only flat-rate payrolls have a cumulative contribution base.
                    vallalkozas["tbjarulek_gongyolitett_alapja_" + pfx].ValueD = sz.AtalanyadozoGonygyolitettJarulekAlap.Kerekit();
                }

                vallalkozas["szemelyi_kedv_osszeg_" + pfx].ValueD = (sz.SzemelyiKedvErteke).Kerekit();
                vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD = (sz.HazasKedvezmenyErteke).Kerekit();
                vallalkozas["vallalkozoi_kivet_" + pfx].ValueD = osszege;

                if (AtalanyadozoAdomentesResz != null)
                    vallalkozas["vallalkozoi_kivet_adomentes_" + pfx].ValueD = (decimal)AtalanyadozoAdomentesResz;
                vallalkozas["fiatalok_kedvezmeny_" + pfx].ValueD = (sz.FiatalKedvezmenySZJAKedvOsszeg).Kerekit();
                vallalkozas["anya30_kedv_osszeg_" + pfx].ValueD = (sz.Anya30KedvezmenySZJAKedvOsszeg).Kerekit();
                if (vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
                {
                    vallalkozas["vallakozoi_kivet_havi_adoeloleg_" + pfx].ValueD = 0; //a NAV szakértője szerint jelenleg üresen kell hagyni a mezőt

                }
                else
                {
                    vallalkozas["vallakozoi_kivet_havi_adoeloleg_" + pfx].ValueD = (sz.VallalkozoiSZJAEloleg).Kerekit();
                }

                vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD = csaladiKedvezmenyErtekMeghatarozva;

                // Mothers: the base minus the marriage allowance. Everyone else: the base plus
                // income, minus the exempt part (AT sheets only), the youth, mother-30, personal
                // and marriage allowances. For example, with a base of 50000, an AT income of
                // 400000, 100000 exempt and no other allowances, the result is 350000.
                if (vallalkozas["anya_kedv_01_" + pfx].Value == "I")
                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD;
                else
                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD +
                                                                                            vallalkozas["vallalkozoi_kivet_" + pfx].ValueD - (pfx != "01" ? vallalkozas["vallalkozoi_kivet_adomentes_" + pfx].ValueD : 0) -
                                                                                            vallalkozas["fiatalok_kedvezmeny_" + pfx].ValueD - vallalkozas["anya30_kedv_osszeg_" + pfx].ValueD - vallalkozas["szemelyi_kedv_osszeg_" + pfx].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD;

                // 15 percent of the base and not rounded, so a base of 50000 gives 7500.
                vallalkozas["csaladi_jarkedv_osszege_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD * (decimal)0.15;
                // The claimable amount and the contribution reduction both come from the same
                // payroll value.
                vallalkozas["csaladi_jarkedv_ervenyesitheto_osszege_" + pfx].ValueD = (sz.CsaladiKedvTbJarulekOsszeg).Kerekit();
                vallalkozas["tbjarulek_cskedv_osszeg_" + pfx].ValueD = (sz.CsaladiKedvTbJarulekOsszeg).Kerekit();

            }

            vallalkozas["tbjarulek_befiz_osszeg_" + pfx].ValueD = (sz.TbJarulekOsszeg).Kerekit();

            // The total contribution is the family-allowance reduction plus the amount actually
            // paid.
            vallalkozas["tbjarulek_osszeg_" + pfx].ValueD = vallalkozas["tbjarulek_cskedv_osszeg_" + pfx].ValueD + vallalkozas["tbjarulek_befiz_osszeg_" + pfx].ValueD;

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the farmer's 0102 sheet by aggregating all of a record's payrolls. The first
        /// payroll supplies the identity, the codes and the CsaladiKedvJarulekokbol flag.
        /// </summary>
        public int Lap0102(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek)
        {
            SZAMFEJT sz = szamfejtesek.FirstOrDefault();

            if (sz == null) return hibaLista.Count;

            // Uses the first page whose "adoszam_02" is empty; writing that field below marks the
            // page as taken.
            int oldalCount = ElsoSzabadOldal(vallalkozas, "_02");
            vallalkozas.JogviszonySorszam = oldalCount;

            vallalkozas["adoazonosito_02"].Value = sz.JOGVISZONY.SZEMELY.ADOAZON;
            vallalkozas["adoszam_02"].Value = vallalat.ADOSZAM;
            vallalkozas["jogviszony_sorszáma_02"].Value = oldalCount.ToString();
            vallalkozas["oldalszam_02"].Value = oldalCount.ToString();

            vallalkozas["nyugdijas_kod_02"].Value = sz.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito_02"].Value = AlkalmazasMinosegeKod(sz);

            // The coverage dates are the period clamped to the record's entry and exit.
            vallalkozas["bizt_tól_01_02"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(sz.JOGVISZONY));
            vallalkozas["bizt_ig_01_02"].Value = datumforma(IdoszakVegVagyJOGVVege(sz.JOGVISZONY));

            decimal csaladiKedvezmenyErtekMeghatarozva = 0;

            // Sums each payroll's maximum family allowance minus its dependants' allowance.
            foreach (var i in szamfejtesek)
            {
                decimal ma;
                Szamfejtes.CsaladiKedvezmenyMaximuma(out ma, i);
                csaladiKedvezmenyErtekMeghatarozva += ma - i.EltartottKedvezmenyErteke;
            }

            // Claimed only when the first payroll opts in and the summed base is positive.
            if (sz.CsaladiKedvJarulekokbol && csaladiKedvezmenyErtekMeghatarozva > 0)
            {
                vallalkozas["csalad_jarkedv_igenybevetele_02"].Value = "I";
            }
            else
            {
                vallalkozas["csalad_jarkedv_igenybevetele_02"].Value = "N";
            }

            //Anya Kedvezmény Nő vagy nem?
            bool anyaKedvezmenyVagyNem = sz.JOGVISZONY.SZEMELY.NEME == false;
            if (anyaKedvezmenyVagyNem)
            {
                // Any payroll with a positive amount sets the flag.
                if (szamfejtesek.Any(s => s.Anya4GyermekSZJAKedvOsszeg > 0))
                    vallalkozas["anya_kedv_01_02"].Value = "I";
                else
                    vallalkozas["anya_kedv_01_02"].Value = "N";

                if (szamfejtesek.Any(s => s.Anya30KedvezmenySZJAKedvOsszeg > 0) && vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
                    vallalkozas["anya30_kedv_01_02"].Value = "I";
                else
                    vallalkozas["anya30_kedv_01_02"].Value = "N";
            }
            else
            {
                vallalkozas["anya30_kedv_01_02"].Value = "";
            }


            if (vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
            {
                if (szamfejtesek.Any(s => s.FiatalKedvezmenySZJAKedvOsszeg > 0))
                    vallalkozas["fiatal_kedv_01_02"].Value = "I";
                else
                    vallalkozas["fiatal_kedv_01_02"].Value = "N";
            }
            else
            {
                vallalkozas["fiatal_kedv_01_02"].Value = "";
            }



            vallalkozas["tbjarulek_alapja_02"].ValueD = (szamfejtesek.Sum(s => s.TbJarulekAlap)).Kerekit();

            // With a zero summed base no contribution amounts are written.
            if (vallalkozas["tbjarulek_alapja_02"].ValueD > 0)
            {
                if (vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
                {
                    vallalkozas["szemelyi_kedv_osszeg_02"].ValueD = (szamfejtesek.Sum(k => k.SzemelyiKedvErteke)).Kerekit();
                    vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD = (szamfejtesek.Sum(k => k.HazasKedvezmenyErteke)).Kerekit();
                    vallalkozas["fiatalok_kedvezmeny_02"].ValueD = (szamfejtesek.Sum(k => k.FiatalKedvezmenySZJAKedvOsszeg)).Kerekit();
                    vallalkozas["anya30_kedv_osszeg_02"].ValueD = (szamfejtesek.Sum(k => k.Anya30KedvezmenySZJAKedvOsszeg)).Kerekit();
                    // Income is summed like the 0101 income: the combined base plus the three
                    // allowance amounts for each payroll.
                    vallalkozas["mgostermelo_jovedelem_02"].ValueD = (szamfejtesek.Sum(s => s.OsszevontAdoAlap + s.Anya4GyermekSZJAKedvOsszeg + s.FiatalKedvezmenySZJAKedvOsszeg + s.Anya30KedvezmenySZJAKedvOsszeg)).Kerekit();
                    vallalkozas["csaladi_jarkedv_alapja_02"].ValueD = csaladiKedvezmenyErtekMeghatarozva;

                    if (vallalkozas["anya_kedv_01_02"].Value == "I")
                        vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD;
                    else
                        vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD +
                                                                                            vallalkozas["mgostermelo_jovedelem_02"].ValueD - vallalkozas["fiatalok_kedvezmeny_02"].ValueD - vallalkozas["anya30_kedv_osszeg_02"].ValueD - vallalkozas["szemelyi_kedv_osszeg_02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD;

                    vallalkozas["csaladi_jarkedv_osszege_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD * (decimal)0.15;
                    vallalkozas["tbjarulek_cskedv_osszeg_02"].ValueD = (szamfejtesek.Sum(s => s.CsaladiKedvTbJarulekOsszeg)).Kerekit();
                }

                // The contribution is computed here as 18.5 percent of the summed base rather than
                // taken from the payrolls, so 200000 gives 37000. The paid amount subtracts
                // whatever tbjarulek_cskedv_osszeg_02 holds, which is written only when the
                // allowance is claimed.
                vallalkozas["tbjarulek_osszeg_02"].ValueD = ((vallalkozas["tbjarulek_alapja_02"].ValueD * (decimal)18.5) / 100).Kerekit();

                vallalkozas["tbjarulek_befiz_osszeg_02"].ValueD = (vallalkozas["tbjarulek_osszeg_02"].ValueD - vallalkozas["tbjarulek_cskedv_osszeg_02"].ValueD);

            }

            return hibaLista.Count();
        }

        /// <summary>
        /// Returns the later of the period start and the record's entry. A null entry becomes
        /// MinValue, so KezdoDatum wins; an entry of 10 March against a start of 1 March gives 10
        /// March.
        /// </summary>
        DateTime IdoszakKezdoVagyJOGVKezdet(JOGVISZONY j)
        {
            if (KezdoDatum < (j.BELEPES ?? DateTime.MinValue))
            {
                return j.BELEPES ?? DateTime.MinValue;
            }
            else return KezdoDatum;
        }

        /// <summary>
        /// Returns the earlier of the period end and the record's exit. A null exit becomes
        /// MaxValue, so VegDatum wins.
        /// </summary>
        DateTime IdoszakVegVagyJOGVVege(JOGVISZONY j)
        {
            if (VegDatum > (j.KILEPES ?? DateTime.MaxValue))
            {
                return j.KILEPES ?? DateTime.MaxValue;

            }
            else return VegDatum;
        }

        //Végig kell menni a SZAMFEJT-eken, mert lehet olyan hónapban is jogviszony amelyben nincs szamféjtés, és nem szabad kötelezően kitölteni. (csak ha volt fizetés)
        public int Lap2(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, DateTime kezdet, DateTime vege)
        {
            // Tracks whether any row was written. The identity fields, including "adoszamL2", are
            // written only when it is true, so an empty L2 page stays free and the next call
            // reuses it.
            bool vanKitoltve = false;

            SZAMFEJT sz = szamfejtesek.FirstOrDefault();

            if (sz == null) return hibaLista.Count;

            JOGVISZONY j = sz.JOGVISZONY;
            // The page is chosen by checking "adoszamL2", the same key written further down.
            vallalkozas.JogviszonySorszam = ElsoSzabadOldal(vallalkozas, "L2");

            JOGVISZONY jv = szamfejtesek.FirstOrDefault().JOGVISZONY;

            // All absences of the given payrolls, without a code filter, ordered by payroll month
            // and then by start day.
            List<SZTAVOL> tavollatLista = szamfejtesek.SelectMany(s => s.SZTAVOL).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();

            // At most 14 rows fit, numbered 01 to 14 through the D2 format; later absences are
            // dropped.
            for (int i = 0; i < tavollatLista.Count() && i < 14; i++)
            {
                vanKitoltve = true;
                vallalkozas["biztszun_kod_" + (i + 1).ToString("D2")].Value = tavollatLista[i].TAVOK.JOGSZABALY;
                // The dates combine the payroll year, the payroll's month and the absence's day,
                // and a missing day becomes 1. For example, month 3 with TOL 10 gives 10 March. A
                // day past the month's end makes the DateTime constructor throw.
                vallalkozas["biztszun_tol_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tavollatLista[i].SZAMFEJT.IDOSZAK, tavollatLista[i].TOL ?? 1));
                vallalkozas["biztszun_ig_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tavollatLista[i].SZAMFEJT.IDOSZAK, tavollatLista[i].IG ?? 1));

            }

            if (j.GYEDMelletiMunkavegzes)
            {
                // An open start or end counts as matching the period. The printed range is the
                // period clamped to the stored dates, and a missing date falls back to the first
                // or last day of the year.
                if ((j.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= vege && (j.GYEDMelletiMunkavegzesDatumIg ?? vege) >= kezdet)
                {
                    vanKitoltve = true;
                    vallalkozas["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                    vallalkozas["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                }
            }

            if (j.GYESMelletiMunkavegzes)
            {
                if ((j.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= vege && (j.GYESMelletiMunkavegzesDatumIg ?? vege) >= kezdet)
                {
                    vanKitoltve = true;
                    vallalkozas["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                    vallalkozas["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                }
            }

            // The nullable flag counts as false when it is null.
            if (j.OrokdijMelletiMunkavegzes ?? false)
            {
                if ((j.OrokdijMelletiMunkavegzesDatumTol ?? kezdet) <= vege && (j.OrokdijMelletiMunkavegzesDatumIg ?? vege) >= kezdet)
                {
                    vanKitoltve = true;
                    vallalkozas["Orokdij_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.OrokdijMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                    vallalkozas["Orokdij_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.OrokdijMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                }
            }

            // The identity and coverage fields mark the page as used only when at least one row or
            // period was written.
            if (vanKitoltve)
            {
                vallalkozas["adoazonositoL2"].Value = jv.SZEMELY.ADOAZON;
                vallalkozas["adoszamL2"].Value = vallalat.ADOSZAM;
                vallalkozas["oldalszamL2"].Value = vallalkozas.JogviszonySorszam.ToString();
                vallalkozas["jogviszony_sorszáma_L2"].Value = sorszam.ToString();


                if (!Szamfejtes.Nyugdijas(sz))
                    vallalkozas["nyugdijas_kod_L2"].Value = sz.AlkMinNyugdijKod;
                else
                    vallalkozas["nyugdijas_kod_L2"].Value = sz.AlkMinNyugdijKod;
                vallalkozas["alk_minosege_azonosito_L2"].Value = AlkalmazasMinosegeKod(sz);
                vallalkozas["biztositas_tol"].Value = datumforma(kezdet);
                vallalkozas["biztositas_ig"].Value = datumforma(vege);
            }



            return hibaLista.Count();
        }

        /// <summary>
        /// The 03 sheet carries only the taxpayer identifiers.
        /// </summary>
        public int Lap03(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            vallalkozas["adoazonosito03"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam03"].Value = vallalat.ADOSZAM;
            return hibaLista.Count();
        }

        public int Lap04(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            // The page number is explicitly left blank on the 04 sheet.
            vallalkozas["oldalszam04"].Value = "";
            vallalkozas["adoazonosito04"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam04"].Value = vallalat.ADOSZAM;
            vallalkozas["nev04"].Value = Segedeszkoz.TeljesNev(jogviszonyFO.SZEMELY);
            return hibaLista.Count();
        }


        /// <summary>
        /// Scans pages from jogviszonySzama up to 98 and returns the first one whose "adoszam" plus
        /// lapSzam field is not filled. If every page is filled, the starting value (1 by default)
        /// is returned. For example, with pages 1 and 2 filled for "_01", the result is 3.
        /// </summary>
        private int ElsoSzabadOldal(NyomtatvanyElemDictionary vallalkozas, string lapSzam, int jogviszonySzama = 1)
        {
            for (int j = jogviszonySzama; j < 99; j++)
            {
                if (!vallalkozas["adoszam" + lapSzam, j].KiVanToltve)
                {
                    jogviszonySzama = j;
                    break;
                }
            }

            return jogviszonySzama;
        }
    }
}
