/*
 * Builds a payroll statistics report for a range of months in the payroll year. For each month it
 * takes the current settlements, optionally keeps only chosen cost centres, splits each person
 * into a full-time and a part-time share, and adds headcount, earnings, other benefits, bonuses
 * and hours into numbered decimal fields. Letrehoz drives the run: it loads benefit identifier
 * lists from settings, zeroes the fields, calls SzamolHavi once per month, then averages and
 * formats the fields and regroups the detail rows per person. idoszakEleje and idoszakVege are
 * month bounds that SzamolHavi sets and the date helpers read, so those helpers must run inside a
 * month pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using System.Windows.Forms;
using Ber.Konstans;
using System.Data;

namespace Ber
{
    /// <summary>
    /// Set HonapTol, HonapIg, Tizedesjegy and the cost-centre options before calling Letrehoz.
    /// After it returns, the string fields, RiportAdatok and the two average-headcount methods show
    /// that run. Every run rebuilds all state from scratch.
    /// </summary>
    public class Berstatisztika : RTFRiportAlap
    {
        /// <summary>
        /// One absence interval with real dates, used by TavolletekOsszefuzese to join consecutive
        /// intervals. Because it is a struct, List.Remove finds an element by comparing field
        /// values, not by reference.
        /// </summary>
        struct OsszefuzottTavolletIdo
        {
            public DateTime Kezdet;
            public DateTime Veg;
        }

        /// <summary>
        /// Bounds of the month that SzamolHavi is processing. They are set at its start and read by
        /// RelevansBelepes, RelevansKilepes and TanuloszerzodesLetszam.
        /// </summary>
        private DateTime idoszakEleje;
        private DateTime idoszakVege;

        /// <summary>
        /// Inclusive month numbers of the payroll year. HonapIg - HonapTol + 1 is the divisor for
        /// every average, so 1 and 3 give 3 months.
        /// </summary>
        public int HonapTol { get; set; }
        public int HonapIg { get; set; }

        /// <summary>
        /// Decimal places used when formatting headcount-type fields. It is also copied into every
        /// detail row.
        /// </summary>
        public int Tizedesjegy { get; set; }

        /// <summary>
        /// When true and ReszletesRiporthoz is false, SzamolHavi keeps only settlements of the cost
        /// centres in KoltseghelySzuresKodok. It also feeds the header text and the final grouping.
        /// </summary>
        public bool Koltseghelyenkent { get; set; }
        /// <summary>
        /// Only an explicit false keeps separate detail rows per cost centre in Letrehoz; null and
        /// true both merge them. OsszesKoltseghely only changes the header: an explicit false lists
        /// the codes, anything else writes the all-cost-centres text.
        /// </summary>
        public bool? KoltseghelyOsszevonas { get; set; }
        public bool? OsszesKoltseghely { get; set; }
        /// <summary>
        /// Codes that do not match a KTGHELY become null entries in the filter list.
        /// List.Contains(null) is then true for settlements whose KTGHELY is null, so those
        /// settlements pass the filter.
        /// </summary>
        public List<string> KoltseghelySzuresKodok { get; set; }
        /// <summary>
        /// Header text as finally written, after being shortened to 30 characters plus "..." when
        /// longer.
        /// </summary>
        public string KoltseghelyKodok { get; private set; }

        /// <summary>
        /// Returns a new list sorted by Nev on each read. The elements are the same row objects, so
        /// changing a row read from it changes the stored row; the averaging loop in Letrehoz
        /// relies on this.
        /// </summary>
        public List<BerstatReszletesRiportElem> RiportAdatok
        {
            get { return ReszlRiportAdatok.OrderBy(r => r.Nev).ToList(); }
        }
        /// <summary>
        /// Rows are appended during the month passes and replaced by grouped rows at the end of
        /// Letrehoz.
        /// </summary>
        private List<BerstatReszletesRiportElem> ReszlRiportAdatok = new List<BerstatReszletesRiportElem>();
        /// <summary>
        /// When true, the cost-centre filter is skipped both for the header and in SzamolHavi, so
        /// every settlement of the month is counted.
        /// </summary>
        public bool ReszletesRiporthoz { get; set; }

        /// <summary>
        /// One detail line: a person, the form row code in Sor ("01" to "07"), the headcount share
        /// and the three amount columns for that row. Letrehoz later sums many of these into one
        /// per group.
        /// </summary>
        public class BerstatReszletesRiportElem
        {
            public int JOGAZON { get; set; }
            public string Adoazonosito { get; set; }
            public string Nev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string SzuletesiIdo { get; set; }
            public string Sor{ get; set; }
            /// <summary>
            /// Letszam_3_1 is the headcount share. Letszam_3_2 is the same share, scaled by
            /// HETIMIDO / 40 except in rows 01 and 02 and for Ostermelo_Vallakozo1 people.
            /// </summary>
            public decimal Letszam_3_1 { get; set; }
            public decimal Letszam_3_2 { get; set; }
            /// <summary>
            /// Holds month * 1000 + weekly hours until grouping, where Max(...) % 1000 keeps the
            /// hours of the latest month. Example: 3040 (month 3, 40 h) and 5020 (month 5, 20 h)
            /// give Max 5020, and 5020 % 1000 = 20.
            /// </summary>
            public decimal HetiMunkaido { get; set; }
            public decimal Kereset { get; set; }
            public decimal Egyeb { get; set; }
            public decimal Premium { get; set; }
            public string FoglJelleg { get; set; }
            public string Allampolgarsag { get; set; }
            /// <summary>
            /// These copies of the report settings are part of the grouping keys in Letrehoz, so
            /// they must be equal within one run for rows to merge.
            /// </summary>
            public int Tizedesjegy_ { get; set; }

            public bool KoltseghelyLatszik_ { get; set; }
        }

        /// <summary>
        /// Values stored in BerstatisztikaBellaitas.Tipus. Letrehoz uses them to split the
        /// configured benefit and allowance identifiers into the four lists below.
        /// </summary>
        public enum Tipus
        {
            EgyebJuttatas_c_oszlop = 1,
            EgyebJuttatas_1_6 = 2,
            Berpotlekuk_tulora = 3,
            EgyebJuttatas_sehova = 4
        }

        /// <summary>
        /// Filled at the start of Letrehoz. Until then they are empty, and the amount helpers then
        /// treat every benefit as belonging to no list.
        /// </summary>
        private List<int> Egyebjut1_6MezoAzonok = new List<int>();
        private List<int> EgyebjutCOszlopAzonok = new List<int>();
        private List<int> EgyebjutSehovaOszlopAzonok = new List<int>();
        private List<int> BerpotlekTuloraAzonok = new List<int>();

        /// <summary>
        /// A new instance builds the summary form and not the detailed variant, and writes to the
        /// given RTF file name.
        /// </summary>
        public Berstatisztika()
        {
            ReszletesRiporthoz = false;
            RiportFileNev = "berstatisztika.rtf";
        }

        /// <summary>
        /// The order of steps matters. First the identifier lists load, because the amount helpers
        /// read them. Then the fields are zeroed and the header is set, and the months are added
        /// up. Only after that come averaging, formatting and grouping, which need the totals of
        /// every month.
        /// </summary>
        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            // Each list keeps the Azonosito of the settings rows of one Tipus. One identifier may
            // appear in several lists, and the helpers then apply exclusions between them.
            Egyebjut1_6MezoAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_1_6).Select(b => b.Azonosito).ToList();
            EgyebjutCOszlopAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_c_oszlop).Select(b => b.Azonosito).ToList();
            EgyebjutSehovaOszlopAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_sehova).Select(b => b.Azonosito).ToList();
            BerpotlekTuloraAzonok = Adatbazis.DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.Berpotlekuk_tulora).Select(b => b.Azonosito).ToList();

            // SzamolHavi only adds to these keys, so each run must start from zero here. Row 1.6
            // has no a column and row 1.7 has only an a column, which matches what the month
            // passes write.
            MezoErtekek.dict.Clear();
            ReszlRiportAdatok = new List<BerstatReszletesRiportElem>();
            MezokD["1.1a"] = MezokD["1.1b"] = MezokD["1.1c"] = MezokD["1.1d"] = 0;
            MezokD["1.2a"] = MezokD["1.2b"] = MezokD["1.2c"] = MezokD["1.2d"] = 0;
            MezokD["1.3a"] = MezokD["1.3b"] = MezokD["1.3c"] = MezokD["1.3d"] = 0;
            MezokD["1.4a"] = MezokD["1.4b"] = MezokD["1.4c"] = MezokD["1.4d"] = 0;
            MezokD["1.5a"] = MezokD["1.5b"] = MezokD["1.5c"] = MezokD["1.5d"] = 0;
            MezokD["1.6b"] = MezokD["1.6c"] = MezokD["1.6d"] = 0;
            MezokD["1.7a"] = 0;
            MezokD["1.8a"] = MezokD["1.8b"] = MezokD["1.8c"] = MezokD["1.8d"] = 0;
            MezokD["1.9a"] = MezokD["1.9b"] = MezokD["1.9c"] = MezokD["1.9d"] = 0;
            MezokD["1.10a"] = MezokD["1.10b"] = MezokD["1.10c"] = MezokD["1.10d"] = 0;
            MezokD["1.11a"] = MezokD["1.11b"] = MezokD["1.11c"] = MezokD["1.11d"] = 0;
            MezokD["1.12a"] = MezokD["1.12b"] = MezokD["1.12c"] = MezokD["1.12d"] = 0;
            MezokD["1.13a"] = MezokD["1.13b"] = MezokD["1.13c"] = MezokD["1.13d"] = 0;
            MezokD["1.14a"] = MezokD["1.14b"] = MezokD["1.14c"] = MezokD["1.14d"] = 0;

            MezokD["2.1"] = MezokD["2.2"] = MezokD["2.3"] = MezokD["2.4"] = MezokD["2.5"] = MezokD["2.6"] = 0;

            MezokD["3.1"] = MezokD["3.2"] = MezokD["3.3"] = 0;
            MezokD["3.4a"] = MezokD["3.4b"] = MezokD["3.4c"] = MezokD["3.4d"] = 0;
            MezokD["3.5a"] = MezokD["3.5b"] = MezokD["3.5c"] = MezokD["3.5d"] = 0;
            MezokD["3.6a"] = MezokD["3.6b"] = MezokD["3.6c"] = MezokD["3.6d"] = 0;
            MezokD["3.7a"] = MezokD["3.7b"] = MezokD["3.7c"] = MezokD["3.7d"] = 0;
            // The keys 3111 and 3112 have no dot. They split the paid-absence hours of 3.11 by
            // whether the settlement's working time on the last day of the month is part-time.
            MezokD["3.8"] = MezokD["3.9"] = MezokD["3.10"] = MezokD["3.11"] = MezokD["3111"] = MezokD["3112"] = MezokD["3.12"] = 0;

            Mezok["IDOSZAK"] = IdoszakFejlecbe();

            // Cost-centre filter, passed to every SzamolHavi call. It is only filled when the
            // company uses cost centres, Koltseghelyenkent is set and this is not the detailed
            // variant.
            List<KTGHELY> kigys = new List<KTGHELY>();
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1 && Koltseghelyenkent && !ReszletesRiporthoz)
            {
                foreach (var kod in KoltseghelySzuresKodok)
                {
                    // FirstOrDefault yields null for an unknown code. The null is kept so that the
                    // header shows "" in that position.
                    kigys.Add(Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k=>k.Kod==kod));
                }
                // With several cost centres, each code is followed by a comma and the last
                // character is cut off. Example: A and B give "Költséghely:A,B," and then
                // "Költséghely:A,B". In the all-cost-centres branch the trailing space is what
                // gets cut.
                if (kigys.Count > 1)
                {
                    string ketsegysz = "Költséghely:";
                    // Because the property is bool?, null goes to the else branch here, just like
                    // true.
                    if (OsszesKoltseghely == false)
                    {
                        foreach (var item in kigys)
                        {
                            if (item == null)
                            {
                                ketsegysz += "\"\",";
                            }
                            else
                            {
                                ketsegysz += item.Kod + ",";
                            }
                        }
                    }
                    else
                    {
                        ketsegysz += "Összes költséghely ";
                    }
                    Mezok["KOLTSEGHELY"] = ketsegysz.Left(ketsegysz.Length - 1);
                }
                else
                {
                    // A single entry shows its code and name. If the list is empty or its only
                    // entry is null, the header is left blank.
                    if (kigys.FirstOrDefault() != null)
                    {
                        Mezok["KOLTSEGHELY"] = "Költséghely:" + kigys.First().Kod + " " + kigys.First().KTGNEV;
                    }
                    else
                    {
                        Mezok["KOLTSEGHELY"] = "";
                    }                    
                }
            }
            else
            {
                Mezok["KOLTSEGHELY"] = "";
            }

            // The header is cut to 30 characters with "..." appended, so the stored text is at
            // most 33 characters long.
            if (Mezok["KOLTSEGHELY"].Length>30)
            {
                Mezok["KOLTSEGHELY"]=Mezok["KOLTSEGHELY"].Left(30)+"...";
            }

            KoltseghelyKodok = Mezok["KOLTSEGHELY"];

            // Each month is added separately because SzamolHavi uses that month's bounds and
            // settlements. Application.DoEvents lets the window process messages between months.
            for (int i = HonapTol; i <= HonapIg; i++)
            {
                SzamolHavi(i, kigys);
                Application.DoEvents();
            }

            // SzamolHavi only puts the part-time weighted shares into 3.2. The full-time headcount
            // of rows 1.1 and 1.2 is added here once, because both fields already hold the sum of
            // all months.
            MezokD["3.2"] += MezokD["1.1a"] + MezokD["1.2a"];

            // Number of months in the run, used as the divisor for the monthly averages.
            int ido = HonapIg - HonapTol + 1;

            // When ALAKUL is null, the month-1 start bound is used as the company start.
            DateTime tol;
            if (Adatbazis.DB.vallalat.ALAKUL == null)
                tol = Segedeszkoz.HonapEleje(1, null);
            else
                tol = (DateTime)Adatbazis.DB.vallalat.ALAKUL;

            // A null CEGVEGE makes the lifted comparison false, so only a known end before the
            // month-1 start bound zeroes 3.12.
            if (tol > Segedeszkoz.HonapVege(12, null) || Adatbazis.DB.vallalat.CEGVEGE < Segedeszkoz.HonapEleje(1, null))
            {
                MezokD["3.12"] = 0;
            }
            else
            {
                // The operating months are the month of the later start minus the month of the
                // earlier end plus one. 3.12 is divided by the smaller of that and ido. Example:
                // ALAKUL in April, no CEGVEGE, months 1 to 12: 12 - 4 + 1 = 9, and min(9, 12) = 9.
                tol = Segedeszkoz.Kesobbi(Segedeszkoz.HonapEleje(1, null), Adatbazis.DB.vallalat.ALAKUL ?? Segedeszkoz.HonapEleje(1, null));
                DateTime ig = Segedeszkoz.Korabbi(Segedeszkoz.HonapVege(12, null), Adatbazis.DB.vallalat.CEGVEGE ?? Segedeszkoz.HonapVege(12, null));
                decimal mukodesiHonapok = ig.Month - tol.Month + 1;
                MezokD["3.12"] /= Math.Min(mukodesiHonapok, ido);
            }
            // Values already in Mezok get the entry's printable text appended; new keys are
            // formatted with Tizedesjegy decimals.
            foreach (var item in MezoErtekek.dict)
            {
                if (Mezok.ContainsKey(item.Key))
                {
                    Mezok[item.Key] += item.Value.toStringNyomtatvany();                    
                }
                else
                {
                    Mezok[item.Key] = item.Value.toStringHu(0, Tizedesjegy, false);
                    
                }
            }
            // Headcount fields are averaged over ido and shown with Tizedesjegy decimals. These
            // are the keys containing "a" and 3.1 to 3.3. 3.12 is already averaged above. Amounts
            // and hours stay period totals with no decimals. Example: 1.1a = 30 over 3 months
            // shows 10.
            foreach (var item in MezokD)
            {
                if (item.Key.IndexOf("a") != -1 || item.Key == "3.1" || item.Key == "3.2" || item.Key == "3.3")
               
                    Mezok[item.Key] = (item.Value / ido).toStringHu(0, Tizedesjegy, false);
                else if (item.Key == "3.12")

                    Mezok[item.Key] = (item.Value).toStringHu(0, Tizedesjegy, false);
                
                else
                    Mezok[item.Key] = (item.Value).toStringHu(0, 0, false);
                    
            }

            // Each row's share is divided by ido before grouping, so the summed group is the
            // person's average over the period. Example: three monthly rows of 1 each become 1/3
            // each and sum back to 1.
            foreach (var item in RiportAdatok)
            {
                item.Letszam_3_1 = item.Letszam_3_1 / ido;
                item.Letszam_3_2 = item.Letszam_3_2 / ido;
            }

            // One row remains for each person, cost centre and form row. Headcount and amounts are
            // summed over the months, and HetiMunkaido is decoded from the largest month-encoded
            // value. The result is ordered by Adoazonosito.
            if (Koltseghelyenkent && KoltseghelyOsszevonas == false)
            {
                var r = RiportAdatok.GroupBy(a => new { a.Adoazonosito, a.Nev, a.KoltseghelyKod, a.KoltseghelyNev, a.SzuletesiIdo, a.Sor, a.FoglJelleg, a.Allampolgarsag, a.Tizedesjegy_, a.KoltseghelyLatszik_ }, (key, group) =>
                            new BerstatReszletesRiportElem
                        {
                            Adoazonosito = key.Adoazonosito,
                            Nev = key.Nev,
                            KoltseghelyKod = key.KoltseghelyKod,
                            KoltseghelyNev = key.KoltseghelyNev,
                            SzuletesiIdo = key.SzuletesiIdo,
                            Sor = key.Sor,
                            Letszam_3_1 = group.Sum(g => g.Letszam_3_1),
                            Letszam_3_2 = group.Sum(g => g.Letszam_3_2),
                            HetiMunkaido = group.Max(g => g.HetiMunkaido) % 1000,
                            Kereset = group.Sum(g => g.Kereset),
                            Egyeb = group.Sum(g => g.Egyeb),
                            Premium = group.Sum(g => g.Premium),
                            FoglJelleg = key.FoglJelleg,
                            Allampolgarsag = key.Allampolgarsag,
                            Tizedesjegy_ = key.Tizedesjegy_,
                            KoltseghelyLatszik_ = key.KoltseghelyLatszik_
                            
                        }
                        ).OrderBy(a => a.Adoazonosito).ToList();
                ReszlRiportAdatok = r;
                
            }
            else
            {
                // Here the cost centre is left out of the key and blanked in the result, so a
                // person's rows from different cost centres merge, while JOGAZON keeps separate
                // employments apart.
                var c = RiportAdatok.GroupBy(a => new { a.JOGAZON, a.Adoazonosito, a.Nev, a.SzuletesiIdo, a.Sor, a.FoglJelleg, a.Allampolgarsag, a.Tizedesjegy_, a.KoltseghelyLatszik_ },
                   (key, group) =>
                       new BerstatReszletesRiportElem
                       {
                           JOGAZON = key.JOGAZON,
                           Adoazonosito = key.Adoazonosito,
                           Nev = key.Nev,
                           KoltseghelyKod = "",
                           KoltseghelyNev = "",
                           SzuletesiIdo = key.SzuletesiIdo,
                           Sor = key.Sor,
                           Letszam_3_1 = group.Sum(g => g.Letszam_3_1),
                           Letszam_3_2 = group.Sum(g => g.Letszam_3_2),
                           HetiMunkaido = group.Max(g => g.HetiMunkaido) % 1000,
                           Kereset = group.Sum(g => g.Kereset),
                           Egyeb = group.Sum(g => g.Egyeb),
                           Premium = group.Sum(g => g.Premium),
                           FoglJelleg = key.FoglJelleg,
                           Allampolgarsag = key.Allampolgarsag,
                           Tizedesjegy_ = key.Tizedesjegy_,
                           KoltseghelyLatszik_ = key.KoltseghelyLatszik_
                       }
                       ).OrderBy(a => a.Adoazonosito).ToList();
                ReszlRiportAdatok = c;
            }

        }

        /// <summary>
        /// Adds one month to the running fields in four passes. The first pass takes the full-time
        /// share of each settlement and the second the part-time share. The third adds
        /// whole-settlement extras: apprentice, foreign-citizen, absence and owner figures. The
        /// fourth adds Egyeb5 settlements. Finally 3.1, 3.8 and 1.8a to 1.8d are assigned rather
        /// than added. Their inputs are cumulative over the months, so after the last month they
        /// cover the whole period.
        /// </summary>
        private void SzamolHavi(int AktHonap, List<KTGHELY> koltseglehySzurok)
        {
            idoszakEleje = Segedeszkoz.HonapEleje(AktHonap);
            idoszakVege = Segedeszkoz.HonapVege(AktHonap);

            // Calendar days of the month, the divisor that turns counted days into a headcount
            // share. Example: 15 of 30 days gives 0.5.
            decimal idoszak = Segedeszkoz.NaptariNapokSzama(idoszakEleje, idoszakVege);

            List<Ber.SZAMFEJT> sz = Adatbazis.DB.AktualisSzamfejtesek((short)AktHonap, (short)AktHonap).ToList();
            if (Koltseghelyenkent && !ReszletesRiporthoz)
            {
                // Keeps settlements whose cost-centre object is in the filter list; an empty list
                // removes every settlement.
                sz = sz.Where(s => koltseglehySzurok.Contains(s.KTGHELY)).ToList();
            }

            // Only these six FOGJEL kinds go through the headcount passes. Egyeb5 settlements are
            // handled by the last pass, and other kinds are not counted at all.
            List<SZAMFEJT> mukavisza = sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                        || s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2
                        || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                        || s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                        || s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                        || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).ToList();

            foreach (var item in mukavisza)
            {
                // A ratio of 0 means the whole period was part-time, so only the second pass
                // counts this settlement.
                decimal teljesMunkaidoArany = TeljesMunkaidosArany(item);
                if (teljesMunkaidoArany == 0) continue;
                // Weekly hours of the last full-time working-time segment, shown in the detail
                // rows 01 and 02.
                decimal utolsoHetiMunkaido = UtolsoHetiMunkaido(item, Allando.MunkaidoTipus.TeljesT);
                decimal figyelembevehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(item, AktHonap);

                // With no countable days there is no headcount. Simplified and employee-type
                // settlements still add their full, unweighted earnings to 1.6, and to 1.14b when
                // ALLAMPOLG is not "348".
                if (figyelembevehetoLedolgozottNapok == 0)
                {
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                        || Szamfejtes.AlkalmazottJellegek.Contains(item.FOGJEL))
                    {
                        decimal osszesKereset = MunkvSzarmazoOsszesKereset(item);
                        decimal egyebJuttatasok = EgyebJuttatasok(item);
                        MezokD["1.6b"] += osszesKereset;
                        MezokD["1.6c"] += egyebJuttatasok;
                        if (item.JOGVISZONY.SZEMELY.ALLAMPOLG != "348")
                        {
                            MezokD["1.14b"] += osszesKereset;
                        }

                        ReszletesRiporthozAd(item, "06", 0, osszesKereset, egyebJuttatasok, 0);
                    }
                }
                else
                {
                    // Ostermelo_Vallakozo1 settlements of an Egyeni2 company, and of other
                    // companies with zero base pay, are skipped here. The third pass counts them
                    // in 1.7a instead.
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2)
                    {
                        continue;
                    }
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2)
                    {
                        if ((item.KeziAlapBer ?? item.AlapBer) == 0)
                        {
                            continue;
                        }
                    }

                    // Headcount share for the month. Example: 20 of 30 days at a full-time ratio
                    // of 0.5 gives 20 / 30 * 0.5 ≈ 0.333.
                    decimal letszam_3_1 = figyelembevehetoLedolgozottNapok / idoszak * teljesMunkaidoArany;

                    // The amounts are multiplied by the same ratio. The full-time and part-time
                    // passes then split each amount between them instead of counting it twice.
                    decimal kereset = MunkvSzarmazoOsszesKereset(item) * teljesMunkaidoArany;
                    decimal egyeb = EgyebJuttatasok(item) * teljesMunkaidoArany;
                    decimal premium = PremiumJutalom(item) * teljesMunkaidoArany;

                    // Physical workers without training status go to row 1.1. Training-type
                    // settlements go to 1.6 with amounts only. People whose NEME is false are also
                    // added to 3.4, and public workers to 1.9.
                    if (FizikaiDolgozo(item))
                    {
                        if (NemKepzesJellegu(item))
                        {
                            MezokD["1.1a"] += letszam_3_1;
                            MezokD["1.1b"] += kereset;
                            MezokD["1.1c"] += egyeb;
                            MezokD["1.1d"] += premium;
                            ReszletesRiporthozAd(item, "01", letszam_3_1, kereset, egyeb, premium, utolsoHetiMunkaido);
                        }
                        else
                        {
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyeb;
                            MezokD["1.6d"] += premium;
                            ReszletesRiporthozAd(item, "06", 0, kereset, egyeb, premium);
                        }

                        if (item.JOGVISZONY.SZEMELY.NEME == false)
                        {
                            MezokD["3.4a"] += letszam_3_1;
                            MezokD["3.4b"] += kereset;
                            MezokD["3.4c"] += egyeb;
                            MezokD["3.4d"] += premium;
                        }

                        // Hours go to 2.1 only for non-owner settlements without training status.
                        // Public workers' hours also go to 2.6, and overtime from Tulorak goes to
                        // 2.5.
                        if (item.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && NemKepzesJellegu(item))
                        {
                            decimal ledolgozottOrak = LedolgozottOrak(item) * teljesMunkaidoArany;
                            MezokD["2.1"] += ledolgozottOrak;
                            MezokD["2.5"] += Tulorak(item) * teljesMunkaidoArany;
                            if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) MezokD["2.6"] += ledolgozottOrak;
                        }
                        if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                        {
                            MezokD["1.9a"] += letszam_3_1;
                            MezokD["1.9b"] += kereset;
                            MezokD["1.9c"] += egyeb;
                            MezokD["1.9d"] += premium;
                        }
                    }
                    else if (SzellemiDolgozo(item))
                    {
                        if (NemKepzesJellegu(item))
                        {
                            MezokD["1.2a"] += letszam_3_1;
                            MezokD["1.2b"] += kereset;
                            MezokD["1.2c"] += egyeb;
                            MezokD["1.2d"] += premium;
                            ReszletesRiporthozAd(item, "02", letszam_3_1, kereset, egyeb, premium, utolsoHetiMunkaido);
                        }
                        else
                        {
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyeb;
                            MezokD["1.6d"] += premium;
                            ReszletesRiporthozAd(item, "06", 0, kereset, egyeb, premium);
                        }
                        if (item.JOGVISZONY.SZEMELY.NEME == false)
                        {
                            MezokD["3.5a"] += letszam_3_1;
                            MezokD["3.5b"] += kereset;
                            MezokD["3.5c"] += egyeb;
                            MezokD["3.5d"] += premium;
                        }

                        if (item.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && NemKepzesJellegu(item))
                        {
                            decimal ledolgozottOrak = LedolgozottOrak(item) * teljesMunkaidoArany;
                            MezokD["2.2"] += ledolgozottOrak;
                            MezokD["2.5"] += Tulorak(item) * teljesMunkaidoArany;
                            if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) MezokD["2.6"] += ledolgozottOrak;
                        }

                        if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                        {
                            MezokD["1.10a"] += letszam_3_1;
                            MezokD["1.10b"] += kereset;
                            MezokD["1.10c"] += egyeb;
                            MezokD["1.10d"] += premium;
                        }
                    }
                }
            }

            // Second pass: the part-time share is 1 minus the full-time ratio. A settlement that
            // is full-time for the whole period is skipped.
            foreach (var item in mukavisza)
            {
                decimal reszMunkaido = 1 - TeljesMunkaidosArany(item);
                if (reszMunkaido == 0) continue;

                // Weekly hours of the last part-time segment, shown in the detail rows 03 and 04.
                decimal utolsoHetiMunkaido = UtolsoHetiMunkaido(item, Allando.MunkaidoTipus.ReszR);
                decimal figyelembevehetoLedolgozottNapok = FigyelembevehetoLedolgozottNapok(item, AktHonap);
                // In this pass only simplified-employment settlements with no countable days add
                // amounts. They go to 1.6 and, for ALLAMPOLG other than "348", to 1.14b.
                if (figyelembevehetoLedolgozottNapok == 0)
                {
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    {
                        decimal osszesKereset = MunkvSzarmazoOsszesKereset(item);
                        decimal egyebJuttatasok = EgyebJuttatasok(item);
                        MezokD["1.6b"] += osszesKereset;
                        MezokD["1.6c"] += egyebJuttatasok;
                        if (item.JOGVISZONY.SZEMELY.ALLAMPOLG != "348")
                        {
                            MezokD["1.14b"] += osszesKereset;
                        }

                        ReszletesRiporthozAd(item, "06", 0, osszesKereset, egyebJuttatasok, 0);
                    }
                }
                else
                {
                    // The same two owner skips as in the first pass, in the other order; the
                    // result is the same.
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2)
                    {
                        if ((item.KeziAlapBer ?? item.AlapBer) == 0)
                        {
                            continue;
                        }
                    }
                    if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2)
                    {
                        continue;
                    }

                    // Part-time headcount share: days / idoszak * reszMunkaido. Example: 30 of 30
                    // days at a part-time share of 1 gives 1.
                    decimal szazalek = figyelembevehetoLedolgozottNapok / idoszak * reszMunkaido;
                    decimal kereset = MunkvSzarmazoOsszesKereset(item) * reszMunkaido;
                    decimal egyeb = EgyebJuttatasok(item) * reszMunkaido;
                    decimal premium = PremiumJutalom(item) * reszMunkaido;

                    // Estimated monthly hours: weekly hours / 5 * company working days. Example:
                    // 20 / 5 * 21 = 84 is at least 60, so the settlement goes to rows 1.3 or 1.4.
                    // 10 / 5 * 21 = 42 goes to row 1.5.
                    if (item.HETIMIDO / 5 * item.MunkanapokSzamaCeges >= 60)
                    {
                        if (FizikaiDolgozo(item))
                        {
                            // Unlike the full-time pass, 2.3 and 2.5 are added here for training
                            // settlements too. Only 3.9 depends on NemKepzesJellegu.
                            decimal ledolgozottOrak = LedolgozottOrak(item) * reszMunkaido;

                            if (NemKepzesJellegu(item))
                            {
                                MezokD["1.3a"] += szazalek;
                                // Full-time equivalent share for 3.2: share * HETIMIDO / 40.
                                // Example: 0.5 at 20 hours gives 0.25.
                                MezokD["3.2"] += szazalek * (item.HETIMIDO / 40);
                                MezokD["1.3b"] += kereset;
                                MezokD["1.3c"] += egyeb;
                                MezokD["1.3d"] += premium;
                                ReszletesRiporthozAd(item, "03", szazalek, kereset, egyeb, premium, utolsoHetiMunkaido);
                                MezokD["3.9"] += ledolgozottOrak;
                            }
                            else
                            {
                                MezokD["1.6b"] += kereset;
                                MezokD["1.6c"] += egyeb;
                                MezokD["1.6d"] += premium;
                                ReszletesRiporthozAd(item, "06", 0, kereset, egyeb, premium);
                            }

                            if (item.JOGVISZONY.SZEMELY.NEME == false)
                            {
                                MezokD["3.6a"] += szazalek;
                                MezokD["3.6b"] += kereset;
                                MezokD["3.6c"] += egyeb;
                                MezokD["3.6d"] += premium;
                            }

                            MezokD["2.3"] += ledolgozottOrak;
                            MezokD["2.5"] += Tulorak(item) * reszMunkaido;

                            if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.11a"] += szazalek;
                                MezokD["1.11b"] += kereset;
                                MezokD["1.11c"] += egyeb;
                                MezokD["1.11d"] += premium;
                                MezokD["2.6"] += ledolgozottOrak;
                            }
                        }

                        else if (SzellemiDolgozo(item))
                        {
                            // Mirrors the physical part-time branch with rows 1.4, 3.7 and 1.12.
                            // The hours also go to 2.3, 2.5 and 2.6.
                            if (NemKepzesJellegu(item))
                            {
                                MezokD["1.4a"] += szazalek;
                                MezokD["3.2"] += szazalek * (item.HETIMIDO / 40);
                                MezokD["1.4b"] += kereset;
                                MezokD["1.4c"] += egyeb;
                                MezokD["1.4d"] += premium;
                                ReszletesRiporthozAd(item, "04", szazalek, kereset, egyeb, premium, utolsoHetiMunkaido);
                            }
                            else
                            {
                                MezokD["1.6b"] += kereset;
                                MezokD["1.6c"] += egyeb;
                                MezokD["1.6d"] += premium;
                                ReszletesRiporthozAd(item, "06", 0, kereset, egyeb, premium);
                            }

                            if (item.JOGVISZONY.SZEMELY.NEME == false)
                            {
                                MezokD["3.7a"] += szazalek;
                                MezokD["3.7b"] += kereset;
                                MezokD["3.7c"] += egyeb;
                                MezokD["3.7d"] += premium;
                            }

                            decimal ledolgozottOrak = LedolgozottOrak(item) * reszMunkaido;
                            MezokD["2.3"] += ledolgozottOrak;
                            MezokD["2.5"] += Tulorak(item) * reszMunkaido;
                            if (NemKepzesJellegu(item))
                            {
                                MezokD["3.9"] += ledolgozottOrak;
                            }

                            if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.12a"] += szazalek;
                                MezokD["1.12b"] += kereset;
                                MezokD["1.12c"] += egyeb;
                                MezokD["1.12d"] += premium;
                                MezokD["2.6"] += ledolgozottOrak;
                            }
                        }
                    }
                    else
                    {
                        // Below the monthly-hours threshold, physical and intellectual work both
                        // go to row 1.5. The detail row gets no last-segment hours, so its
                        // HetiMunkaido keeps the month * 1000 + HETIMIDO value.
                        if (NemKepzesJellegu(item))
                        {
                            MezokD["1.5a"] += szazalek;
                            MezokD["1.5b"] += kereset;
                            MezokD["1.5c"] += egyeb;
                            MezokD["1.5d"] += premium;
                            ReszletesRiporthozAd(item, "05", szazalek, kereset, egyeb, premium);

                            decimal ledolgozottOrak = LedolgozottOrak(item) * reszMunkaido;
                            MezokD["2.4"] += ledolgozottOrak;
                            MezokD["2.5"] += Tulorak(item) * reszMunkaido;
                            if (item.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.13a"] += szazalek;
                                MezokD["1.13b"] += kereset;
                                MezokD["1.13c"] += egyeb;
                                MezokD["1.13d"] += premium;
                                MezokD["2.6"] += ledolgozottOrak;
                            }
                        }
                        else
                        {
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyeb;
                            MezokD["1.6d"] += premium;
                            ReszletesRiporthozAd(item, "06", 0, kereset, egyeb, premium);
                        }
                    }
                }
            }

            // Third pass over whole settlements, not split by working time. Apprentice headcount
            // is added before the day check, so it counts even when the counted days are 0.
            foreach (var item in mukavisza)
            {
                MezokD["3.12"] += TanuloszerzodesLetszam(item);

                decimal napokJogv = FigyelembevehetoLedolgozottNapok(item, AktHonap);
                if (napokJogv == 0) continue;

                // Unweighted headcount share used for 3.3, 1.14 and 1.7a. Example: 10 of 31 days
                // gives about 0.323.
                decimal oranalirtLetszam = napokJogv / idoszak;
                decimal munkavSzarmKereset = MunkvSzarmazoOsszesKereset(item);
                decimal egyebJuttatasok = EgyebJuttatasok(item);
                decimal premium = PremiumJutalom(item);

                if (item.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    MezokD["3.3"] += oranalirtLetszam;
                }

                if (item.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    MezokD["3.10"] += LedolgozottOrak(item);
                }

                if (item.JOGVISZONY.SZEMELY.ALLAMPOLG != "348")
                {
                    MezokD["1.14a"] += oranalirtLetszam;
                    MezokD["1.14b"] += munkavSzarmKereset;
                    MezokD["1.14c"] += egyebJuttatasok;
                    MezokD["1.14d"] += premium;
                }

                // Paid-absence hours go to 3.11. They are also split into 3112 or 3111 by the type
                // of the first merged working-time segment on the month's last day.
                decimal fizTavolletek = FizetettTavolletek(item);
                MezokD["3.11"] += fizTavolletek;

                if (Segedeszkoz.OsszefuzMunkaido(item.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap)).First().Kod == Allando.MunkaidoTipus.ReszR)
                {
                    MezokD["3112"] += fizTavolletek;
                }
                else
                {
                    MezokD["3111"] += fizTavolletek;
                }                    

                // Owners of a non-Egyeni2 company with zero base pay, and all Egyeni2 owners,
                // count only in 1.7a. They get a "07" detail row with headcount and no amounts.
                if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2)
                {
                    if ((item.KeziAlapBer ?? item.AlapBer) == 0)
                    {
                        MezokD["1.7a"] += oranalirtLetszam;
                        ReszletesRiporthozAd(item,"07", oranalirtLetszam, 0, 0, 0);

                        continue;
                    }
                }

                if (item.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && item.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2)
                {
                    MezokD["1.7a"] += oranalirtLetszam;

                    ReszletesRiporthozAd(item, "07", oranalirtLetszam, 0, 0, 0);
                }
            }

            // Egyeb5 settlements add no headcount. They add the benefits listed for row 1.6 to
            // 1.6b and the C-column benefits to 1.6c.
            foreach (var item in sz.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).ToList())
            {
                if (FigyelembevehetoLedolgozottNapok(item, AktHonap) == 0) continue;

                decimal egyebJogviszonyokOsszegei = EgyebJogviszonyokOsszegei(item);
                decimal egyebJuttatasok = EgyebJuttatasok(item);

                MezokD["1.6b"] += egyebJogviszonyokOsszegei;
                MezokD["1.6c"] += egyebJuttatasok;
            }

            // 1.8a sums the headcount of rows 1 to 5 and 7, while 1.8b to 1.8d sum the amounts of
            // rows 1 to 6, because row 1.7 has no amounts.
            MezokD["3.1"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"];
            MezokD["3.8"] = MezokD["2.1"] + MezokD["2.2"];
            MezokD["1.8a"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"] + MezokD["1.5a"] + MezokD["1.7a"];
            MezokD["1.8b"] = MezokD["1.1b"] + MezokD["1.2b"] + MezokD["1.3b"] + MezokD["1.4b"] + MezokD["1.5b"] + MezokD["1.6b"];
            MezokD["1.8c"] = MezokD["1.1c"] + MezokD["1.2c"] + MezokD["1.3c"] + MezokD["1.4c"] + MezokD["1.5c"] + MezokD["1.6c"];
            MezokD["1.8d"] = MezokD["1.1d"] + MezokD["1.2d"] + MezokD["1.3d"] + MezokD["1.4d"] + MezokD["1.5d"] + MezokD["1.6d"];
        }


        /// <summary>
        /// Share of the settlement period's calendar days that fall in full-time segments. Example:
        /// 10 full-time days in a 30-day period give 0.333. If the period has 0 days, the raw day
        /// sum is returned.
        /// </summary>
        private static decimal TeljesMunkaidosArany(Ber.SZAMFEJT sz)
        {
            var munkaidok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Where(m => m.Kod == Allando.MunkaidoTipus.TeljesT);
            decimal napok = 0;
            foreach (var item in munkaidok)
            {
                napok += Segedeszkoz.NaptariNapokSzama(item.Kezdet, item.Veg);
            }
            decimal osszesNap = Segedeszkoz.NaptariNapokSzama(sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            if (osszesNap != 0)
            {
                napok = napok / osszesNap;
            }
            return napok;
        }

        /// <summary>
        /// Ertek of the last working-time segment of the given type in the settlement period. The
        /// callers expect at least one such segment.
        /// </summary>
        private decimal UtolsoHetiMunkaido(Ber.SZAMFEJT sz, string munkaidoTipus)
        {
            var munkaidok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Where(m => m.Kod == munkaidoTipus);

            return munkaidok.LastOrDefault().Ertek;
        }

        /// <summary>
        /// Adds one unmerged detail row. Letszam_3_2 applies the HETIMIDO / 40 weighting only to
        /// part-time and other rows. HetiMunkaido is month-encoded, or 0 for owners. Allampolgarsag
        /// is the ISO3166 of the country whose OrszagAzon matches, or null when none matches.
        /// </summary>
        private void ReszletesRiporthozAd(Ber.SZAMFEJT sz, string sor, decimal letszam_3_1, decimal kereset, decimal egyeb, decimal premium, decimal? utolsoHetiMunkaido=null)
        {
            ReszlRiportAdatok.Add(new BerstatReszletesRiportElem
            {
                JOGAZON = sz.JOGAZON,
                Adoazonosito = sz.Adoazonosito,
                Nev = Segedeszkoz.TeljesNev(sz),
                KoltseghelyKod = sz.KTGHELY != null ? sz.KTGHELY.Kod : "",
                KoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "",
                SzuletesiIdo = sz.SzuletesiIdo.toStringSpecHu(false),
                Sor = sor,
                Letszam_3_1 = letszam_3_1,
                Letszam_3_2 = sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ? letszam_3_1 : (sor=="01"||sor=="02") ? letszam_3_1 : letszam_3_1 * (sz.HETIMIDO / 40),
                HetiMunkaido = sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ? 0 : sz.IDOSZAK * 1000 + sz.HETIMIDO,
                Kereset = kereset,
                Egyeb = egyeb,
                Premium = premium,
                FoglJelleg = (new Allando.FoglalkoztatasJellege()).KeresSzoveg(sz.FOGJEL),
                Allampolgarsag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == sz.JOGVISZONY.SZEMELY.ALLAMPOLG) != null ? CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == sz.JOGVISZONY.SZEMELY.ALLAMPOLG).ISO3166 : null,
                Tizedesjegy_=Tizedesjegy,
                KoltseghelyLatszik_=Koltseghelyenkent                
            });
            // Sets the last segment's weekly hours with the month encoding. Only rows 01–04 pass a value.
            if (utolsoHetiMunkaido != null)
            {
                // This also replaces the 0 that owner rows got in the initializer whenever hours
                // are passed.
                ReszlRiportAdatok.Last().HetiMunkaido = sz.IDOSZAK * 1000 + (decimal)utolsoHetiMunkaido;
            }
        }

        /// <summary>
        /// Calendar days of the employment that fall in the month, minus the listed absence codes,
        /// minus the in-month part of long absences. It returns 0 only when all three spans are
        /// under 6 days. Example: entry and exit 3 days apart inside the month give 0. The same
        /// entry with no exit stretches the second span to DateTime.MaxValue, so the clamped days
        /// are kept.
        /// </summary>
        private decimal FigyelembevehetoLedolgozottNapok(SZAMFEJT sz, int honap)
        {
            decimal ossz = Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), RelevansKilepes(sz.Kilepes));

            if (ossz < 6 && Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), sz.Kilepes ?? DateTime.MaxValue) < 6 && Segedeszkoz.NaptariNapokSzama(sz.Belepes, RelevansKilepes(sz.Kilepes)) < 6)
            {
                return 0;
            }

            // Entries whose TOL and IG are both 0 carry no day range and are skipped.
            foreach (var item in sz.SZTAVOL.Where(t => t.TAVOKAZ == 2 || t.TAVOKAZ == 3 || t.TAVOKAZ == 4 || t.TAVOKAZ == 9 || t.TAVOKAZ == 13 || t.TAVOKAZ == 15 || t.TAVOKAZ == 40 || t.TAVOKAZ == 43 || t.TAVOKAZ == 20 || t.TAVOKAZ == 48))
            {
                if (item.TOL == 0 && item.IG == 0)
                    continue;
                ossz -= Segedeszkoz.NaptariNapokSzama(item.TOL, item.IG);
            }

            //whitelisttel elvégzett szűrés
            var whitelist = new List<int> { 18, 16, 1, 8, 7, 14, 23, 46 };
            // Each code list is passed separately, so absences are only merged with absences from
            // the same list.
            HonapnalHoszabbTavollet(sz, honap, ref ossz, whitelist);

            var whitelistSocialis = new List<int> {5,6,11,47};
            HonapnalHoszabbTavollet(sz, honap, ref ossz, whitelistSocialis);

            return ossz;
        }

        /// <summary>
        /// Collects absences with the given codes from this month's and the previous month's
        /// current, non-interim settlements and from the prior-year table, then merges them. For a
        /// merged run ending in this month that lasted at least the previous month's length,
        /// counting from that month's start, the excess days are subtracted, never below 0. Example
        /// for March: a run of 38 counted days from Feb 1 to Mar 10 minus 28 removes 10.
        /// </summary>
        private void HonapnalHoszabbTavollet(SZAMFEJT sz, int honap, ref decimal napokJogviszonyban, List<int> SzurtAzonositok)
        {
            //összefűzzük a jelenlegi évi és előző évi táppénzes tábla bejegyzéseit
            var szamfejteseken = sz.JOGVISZONY.SZAMFEJT.Where(s => (s.IDOSZAK == honap || s.IDOSZAK == (honap - 1)) && s.AKTUALIS && !s.HOKOZI).SelectMany(s => s.SZTAVOL).ToList();
            var tappenszek = szamfejteseken.Where(t => SzurtAzonositok.Contains(t.TAVOKAZ)).ToList();
            List<ElozoTavollet> elozoEviTavolletek = Adatbazis.DB.PellaLorBer.ElozoTavollet.Where(j => j.JOGAZON == sz.JOGAZON).Where(t => SzurtAzonositok.Contains(t.TavolletOKAzonosito)).ToList();

            List<OsszefuzottTavolletIdo> ossz = TavolletekOsszefuzese(tappenszek, elozoEviTavolletek);
            int napokSzama = 0;
            if (honap == 1)
            {
                napokSzama = 31;
            }
            else
            {
                // For January, no settlement has IDOSZAK 0, so only the prior-year table applies,
                // measured against December's 31 days.
                napokSzama = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap - 1);
            }


            foreach (var item in ossz)
            {
                decimal idoszak = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(item.Kezdet, Segedeszkoz.HonapEleje(honap).AddMonths(-1)), item.Veg);

                if (idoszak >= napokSzama && item.Veg.Month == honap)
                {
                    napokJogviszonyban = (napokJogviszonyban - (idoszak - napokSzama)).HaNegativLegyenNulla();
                }
            }
        }

        /// <summary>
        /// Turns day-of-month entries into dates of the payroll year and adds the prior-year
        /// ranges. It sorts everything by start and joins a range to the one before it when it
        /// starts on the next day. Example: Feb 20 to 28 and Mar 1 to 5 become Feb 20 to Mar 5.
        /// Overlapping or gapped ranges stay separate.
        /// </summary>
        private List<OsszefuzottTavolletIdo> TavolletekOsszefuzese(List<SZTAVOL> tavolletek, List<ElozoTavollet> elozoEviTavolletek)
        {
            List<OsszefuzottTavolletIdo> osszefuzottIdosorok = new List<OsszefuzottTavolletIdo>();
            var tappenszek = tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);

            List<OsszefuzottTavolletIdo> osszesIdo = new List<OsszefuzottTavolletIdo>();

            foreach (var item in tappenszek)
            {
                // A TOL of 0 is skipped. A null TOL passes this check and becomes day 1, as does a
                // null IG.
                if (item.TOL != 0)
                {
                    osszesIdo.Add(new OsszefuzottTavolletIdo
                    {
                        Kezdet = new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK, item.TOL ?? 1),
                        Veg = new DateTime(Globalis.SzamfejtesiEvInt, item.SZAMFEJT.IDOSZAK, item.IG ?? 1)
                    });
                }
            }

            foreach (var item in elozoEviTavolletek)
            {
                osszesIdo.Add(new OsszefuzottTavolletIdo
                {
                    Kezdet = item.DatumTol,
                    Veg = item.DatumIg,
                });
            }

            OsszefuzottTavolletIdo? elozo = null;

            foreach (var item in osszesIdo.OrderBy(t => t.Kezdet))
            {
                OsszefuzottTavolletIdo ujElem = new OsszefuzottTavolletIdo();
                ujElem.Kezdet = item.Kezdet;
                ujElem.Veg = item.Veg;

                // Only the last kept range is compared. Its entry is removed and re-added with the
                // earlier start, so a chain of consecutive ranges collapses into one.
                if (elozo != null && elozo.Value.Veg == item.Kezdet.AddDays(-1))
                {
                    ujElem.Kezdet = elozo.Value.Kezdet;
                    osszefuzottIdosorok.Remove(elozo.Value);
                }

                osszefuzottIdosorok.Add(ujElem);

                elozo = ujElem;
            }

            return osszefuzottIdosorok;
        }




        /// <summary>
        /// Physical work covers a FEOR starting with 5 to 9 or with "03", simplified seasonal
        /// employment, and apprentices without a FEOR. The appended space lets [0] and [1] be read
        /// even for an empty or one-character FEOR.
        /// </summary>
        private bool FizikaiDolgozo(Ber.SZAMFEJT sz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                && (sz.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || sz.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8))
            {
                return true;
            }

            string feor = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + " ";
            if (feor.Trim() == "" && sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return true;
            }

            if (feor[0] == '5' || feor[0] == '6' || feor[0] == '7' || feor[0] == '8' || feor[0] == '9')
            {
                return true;
            }

            if (feor[0] == '0' && feor[1] == '3')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Intellectual work covers a FEOR starting with 1 to 4, "01" or "02", and owners without a
        /// FEOR in a Tarsas1 company. These prefixes do not overlap the physical ones. Two spaces
        /// are appended so [1] exists even for an empty FEOR.
        /// </summary>
        private bool SzellemiDolgozo(Ber.SZAMFEJT sz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                && (sz.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || sz.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8))
            {
                return false;
            }

            string feor = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + "  ";

            if (feor[0] == '1' || feor[0] == '2' || feor[0] == '3' || feor[0] == '4')
            {
                return true;
            }

            if (feor[0] == '0')
            {
                if (feor[1] == '1' || feor[1] == '2')
                {
                    return true;
                }
            }

            if (feor.Trim().NullOrEmpty() && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clamps entry to the month start; a null entry counts as DateTime.MinValue and so also
        /// becomes the month start.
        /// </summary>
        private DateTime RelevansBelepes(DateTime? belepes)
        {
            if ((belepes ?? DateTime.MinValue) < idoszakEleje)
            {
                return idoszakEleje;
            }
            return belepes ?? DateTime.MinValue;
        }

        /// <summary>
        /// Clamps exit to the month end; a null exit counts as DateTime.MaxValue and so also
        /// becomes the month end.
        /// </summary>
        private DateTime RelevansKilepes(DateTime? kilepes)
        {
            if ((kilepes ?? DateTime.MaxValue) > idoszakVege)
            {
                return idoszakVege;
            }
            return kilepes ?? DateTime.MaxValue;
        }

        /// <summary>
        /// Earnings are base pay, the manual value if set, plus allowances, paid-absence pay and
        /// performance pay. Absence amounts of codes 21 and 52 are taken off. Then come benefits in
        /// neither the C-column nor the excluded list, and every non-regular payment except
        /// Vegkielegites6. Manual amounts (Kezi...) take precedence over computed ones throughout.
        /// </summary>
        private decimal MunkvSzarmazoOsszesKereset(SZAMFEJT sz)
        {
            decimal alap = (sz.KeziAlapBer ?? sz.AlapBer) + sz.BerpotlekokBere + sz.FizTavolletBere + sz.TeljesitmenyBer;
            decimal sportBured = sz.SZTAVOL.Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52).Sum(t => t.KeziOsszeg ?? t.Osszeg) ?? 0;
            alap = alap - sportBured;
            decimal juttatasok = sz.SZEJUT.Where(e => !EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ)).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
            decimal jutalom = sz.SZNEMREND.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).Sum(n => n.KeziOsszeg ?? n.OSSZEG);

            return alap + juttatasok + jutalom;
        }

        /// <summary>
        /// Benefits in the C-column list, unless they are also in the excluded list. Together with
        /// the earnings rule above, each benefit is counted in at most one of the two.
        /// </summary>
        private decimal EgyebJuttatasok(Ber.SZAMFEJT sz)
        {
            return sz.SZEJUT.Where(e => EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ)).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        /// <summary>
        /// Bonuses and rewards. These payments are also part of MunkvSzarmazoOsszesKereset, so
        /// column d is a part of column b.
        /// </summary>
        private decimal PremiumJutalom(SZAMFEJT sz)
        {
            return sz.SZNEMREND.Where(n => n.NEMRJELL == Allando.NemRendszJelleg.Premium3 || n.NEMRJELL == Allando.NemRendszJelleg.Jutalom1).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
        }

        /// <summary>
        /// Worked hours, the manual value if set, plus the hours of absence codes 22 and 50.
        /// </summary>
        private decimal LedolgozottOrak(SZAMFEJT sz)
        {
            decimal kerekitettOra = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;
            decimal tulora = sz.SZTAVOL.Where(t => t.TAVOKAZ == 22 || t.TAVOKAZ == 50).Sum(t => t.KeziOrakSzama ?? t.OrakSzama) ?? 0;

            return kerekitettOra + tulora;
        }
        /// <summary>
        /// Hours of the settlement's allowances whose POTAZON is configured as overtime-type; 0
        /// when there are none.
        /// </summary>
        private decimal Tulorak(SZAMFEJT sz)
        {
            return sz.SZBERPOT.Where(b => BerpotlekTuloraAzonok.Contains(b.POTAZON)).Sum(b => b.ORA) ?? 0;
        }

        /// <summary>
        /// Benefits listed for row 1.6 that are in neither of the other two lists, used only for
        /// Egyeb5 settlements.
        /// </summary>
        private decimal EgyebJogviszonyokOsszegei(SZAMFEJT sz)
        {
            return sz.SZEJUT.Where(e => Egyebjut1_6MezoAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ)).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        /// <summary>
        /// Hours of every absence except codes 22, 50 and 18. Code 18 entries are added only when
        /// their amount, the manual value if set, is above 0.
        /// </summary>
        private decimal FizetettTavolletek(SZAMFEJT sz)
        {
            decimal tuloraVal = 0;
            tuloraVal += sz.SZTAVOL.Where(t => t.TAVOKAZ != 22 && t.TAVOKAZ != 50 && t.TAVOKAZ != 18).Sum(t => t.KeziOrakSzama ?? t.OrakSzama) ?? 0;
            tuloraVal += sz.SZTAVOL.Where(t => t.TAVOKAZ == 18 && (t.KeziOsszeg != null ? t.KeziOsszeg : t.Osszeg) > 0 ).Sum(t => (t.KeziOrakSzama != null ? t.KeziOrakSzama : t.OrakSzama)) ?? 0;
            return tuloraVal;
        }

        /// <summary>
        /// Monthly apprentice headcount. It is 1 when employed for the whole month, and 1 when
        /// entering this month with worked days. When leaving this month, it is the exit day over
        /// the month's last day, for example 15 / 30 = 0.5. It is 0 for non-apprentices, uninsured
        /// apprentices and every other case.
        /// </summary>
        private decimal TanuloszerzodesLetszam(SZAMFEJT sz)
        {
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return 0;
            }
            if (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                return 0;
            }
            if (sz.Belepes <= idoszakEleje && (sz.Kilepes ?? Segedeszkoz.TavoliJovo) >= idoszakVege)
            {
                return 1;
            }
            if (sz.Belepes.In(idoszakEleje, idoszakVege))
            {
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) > 0)
                    return 1;
                else
                    return 0;
            }
            if (sz.Kilepes != null && sz.Kilepes.Value.In(idoszakEleje, idoszakVege))
            {
                return (decimal)sz.Kilepes.Value.Day / idoszakVege.Day;
            }

            return 0;
        }
        /// <summary>
        /// Example: year Y with months 1 to 3 gives "Y. 01 - 03", and a single month 5 gives "Y.
        /// 05".
        /// </summary>
        public string IdoszakFejlecbe()
        {
            string Idoszak;

            if (HonapTol == HonapIg)
            {
                Idoszak = Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2");
            }
            else
            {
                Idoszak = Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2") + " - " + HonapIg.ToString("d2");
            }

            return Idoszak;
        }

        /// <summary>
        /// Returns false for apprentices, for student contracts with base pay below the month's
        /// minimum wage, and for employees with SzakkepzesiSzerzodesMtModosNelkul. The callers put
        /// false cases into row 1.6 without headcount.
        /// </summary>
        private bool NemKepzesJellegu(SZAMFEJT sz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return false;
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.HallgatoiMunkaszerzodes)
            {
                if ((sz.KeziAlapBer ?? sz.AlapBer) < Allando.MinimalBer(sz.IDOSZAK))
                {
                    return false;
                }
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && sz.SzakkepzesiSzerzodesMtModosNelkul)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Valid after Letrehoz, when 3.1 holds the headcount total of the whole period.
        /// </summary>
        public decimal AtlagosStatisztikaiLetszam()
        {
            return MezokD["3.1"] / (HonapIg - HonapTol + 1);
        }

        /// <summary>
        /// Average headcount minus the 3.3 headcount and the public-worker rows 1.9a to 1.13a, each
        /// divided by the month count and then rounded. Example over 3 months: 3.1 = 30, 3.3 = 3,
        /// 1.9a = 6 give 10 - 1 - 2 = 7.
        /// </summary>
        public decimal AtlagosStatisztikaiLetszamRehab()
        {
            return KerekitEgyTizedes(MezokD["3.1"] / (HonapIg - HonapTol + 1)
                - MezokD["3.3"] / (HonapIg - HonapTol + 1)
                - MezokD["1.9a"] / (HonapIg - HonapTol + 1)
                - MezokD["1.10a"] / (HonapIg - HonapTol + 1)
                - MezokD["1.11a"] / (HonapIg - HonapTol + 1)
                - MezokD["1.12a"] / (HonapIg - HonapTol + 1)
                - MezokD["1.13a"] / (HonapIg - HonapTol + 1));
        }

        /// <summary>
        /// Rounds to one decimal by scaling by 10, applying Kerekit and scaling back. If Kerekit
        /// rounds to the nearest integer, 7.26 becomes 72.6, then 73, then 7.3.
        /// </summary>
        private decimal KerekitEgyTizedes(decimal ertek)
        {
            return 0.1m * (ertek * 10).Kerekit();
        }
    }
}
