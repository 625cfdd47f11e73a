/*
 * Builds the data sources for two reports derived from RiportAlap. EgyszFoglNapokRiport gives one
 * row per tax ID with twelve monthly day counts for simplified-employment relationships. Each
 * month's count comes from that month's current payroll record or, failing that, from the calendar
 * days the relationship overlaps the month. OrakJovedelmekRiport turns the current month's
 * employee payrolls, optionally limited to one cost centre, into one row per employee and column
 * name, with each value held as text or as a whole number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class EgyszFoglNapokRiport : RiportAlap
    {
        /// <summary>
        /// AdatForras fills this before calling HaviNapok, which reads it; HaviNapok cannot be used
        /// before AdatForras has run.
        /// </summary>
        private List<SZAMFEJT> szamfejtesek;

        /// <summary>
        /// AdatForrasNev becomes the ReportDataSource Name in AdatForras, which the viewer matches
        /// against the dataset name in the report definition.
        /// </summary>
        public EgyszFoglNapokRiport()
        {
            DefinicioNev = "EgyszFoglNapokReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("egyszerusitett_foglalkoztatas_napjai");
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            var adatforras = new ReportDataSource();
            adatforras.Name = AdatForrasNev;

            var jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Egyszerusitett).ToList();
            szamfejtesek = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Egyszerusitett).ToList();
            var elemek = new List<EgyszFoglNapokRiport.HaviOsszesites>();
            // Sorting by surname here sets the final row order, since GroupBy keeps keys in order
            // of first appearance; each group's Nev is taken from its first element.
            foreach (JOGVISZONY j in jogviszonyok.OrderBy(s => s.SZEMELY.VEZNEV))
            {
                HaviOsszesites elem = new HaviOsszesites();
                elem.Nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                elem.Adozaonosito = j.SZEMELY.ADOAZON;
                elem.Ho01 = HaviNapok(j, 1);
                elem.Ho02 = HaviNapok(j, 2);
                elem.Ho03 = HaviNapok(j, 3);
                elem.Ho04 = HaviNapok(j, 4);
                elem.Ho05 = HaviNapok(j, 5);
                elem.Ho06 = HaviNapok(j, 6);
                elem.Ho07 = HaviNapok(j, 7);
                elem.Ho08 = HaviNapok(j, 8);
                elem.Ho09 = HaviNapok(j, 9);
                elem.Ho10 = HaviNapok(j, 10);
                elem.Ho11 = HaviNapok(j, 11);
                elem.Ho12 = HaviNapok(j, 12);
                elemek.Add(elem);
            }

            // A person with several relationships becomes one row with summed days, e.g.
            // relationships with 3 and 5 days in March give Ho3 = 8. The bound objects expose
            // Ho1…Ho12, so those are the names the report sees.
            var csoportositott = elemek.GroupBy(
                    (HaviOsszesites a) => a.Adozaonosito,
                    (string Adozaonosito, IEnumerable<HaviOsszesites> g) => new
                    {
                        Nev = g.First().Nev,
                        Adozaonosito = Adozaonosito,
                        Ho1 = g.Sum(a => a.Ho01),
                        Ho2 = g.Sum(a => a.Ho02),
                        Ho3 = g.Sum(a => a.Ho03),
                        Ho4 = g.Sum(a => a.Ho04),
                        Ho5 = g.Sum(a => a.Ho05),
                        Ho6 = g.Sum(a => a.Ho06),
                        Ho7 = g.Sum(a => a.Ho07),
                        Ho8 = g.Sum(a => a.Ho08),
                        Ho9 = g.Sum(a => a.Ho09),
                        Ho10 = g.Sum(a => a.Ho10),
                        Ho11 = g.Sum(a => a.Ho11),
                        Ho12 = g.Sum(a => a.Ho12)
                    });

            adatforras.Value = csoportositott;

            return new List<ReportDataSource> { adatforras };
        }

        /// <summary>
        /// A manual day count on the payroll record takes precedence over the computed one. Without
        /// a record, the relationship is clamped to the month: a missing entry date counts from the
        /// month's first day and a missing exit date runs to its last, e.g. joining on the 10th
        /// with no exit counts calendar days from the 10th to month end.
        /// </summary>
        private decimal HaviNapok(JOGVISZONY j, int honap)
        {
            // Only a record flagged AKTUALIS for this relationship and month counts; if several
            // match, the first one wins.
            SZAMFEJT sz = szamfejtesek.FirstOrDefault(s => s.JOGAZON == j.JOGAZON && s.IDOSZAK == honap && s.AKTUALIS);
            if (sz != null)
            {
                return sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
            }
            else
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(j.BELEPES, j.KILEPES, Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap)))
                {
                    DateTime honapelejevagybelepes = Segedeszkoz.Kesobbi(j.BELEPES ?? Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapEleje(honap));
                    DateTime honapvegevagykilepes = Segedeszkoz.Korabbi(j.KILEPES ?? Segedeszkoz.HonapVege(honap), Segedeszkoz.HonapVege(honap));
                    return Segedeszkoz.NaptariNapokSzama(honapelejevagybelepes, honapvegevagykilepes);
                }
                else
                {
                    return 0m;
                }
            }
        }

        /// <summary>
        /// One relationship's row before grouping by tax ID.
        /// </summary>
        public struct HaviOsszesites
        {
            public string Nev { get; set; }
            public string Adozaonosito { get; set; }
            public decimal Ho01 { get; set; }
            public decimal Ho02 { get; set; }
            public decimal Ho03 { get; set; }
            public decimal Ho04 { get; set; }
            public decimal Ho05 { get; set; }
            public decimal Ho06 { get; set; }
            public decimal Ho07 { get; set; }
            public decimal Ho08 { get; set; }
            public decimal Ho09 { get; set; }
            public decimal Ho10 { get; set; }
            public decimal Ho11 { get; set; }
            public decimal Ho12 { get; set; }
        }
    }

    public class OrakJovedelmekRiport : RiportAlap
    {
        /// <summary>
        /// One report cell: a text value sits in SErtek with Ertek null, a numeric value in Ertek
        /// with SErtek null.
        /// </summary>
        public class ElemOrakJovedelmek
        {
            public ElemOrakJovedelmek(SZAMFEJT sz, string oszlopNev, string ertek, string koltsegHely)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                Ertek = null;
                SErtek = ertek;
                KoltsegHely = koltsegHely;
            }

            public ElemOrakJovedelmek(SZAMFEJT sz, string oszlopNev, decimal ertek, string koltsegHely)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                // The decimal is truncated toward zero, e.g. 1234.56 becomes 1234; a value outside
                // the int range throws OverflowException.
                Ertek = (int?)ertek;
                KoltsegHely = koltsegHely;
            }

            public string Adoazonosito { get; set; }
            public string Dolgozo { get; set; }
            public string OszlopNev { get; set; }
            public int? Ertek { get; set; }
            public string SErtek { get; set; }
            public string KoltsegHely { get; set; }
        }

        /// <summary>
        /// Set by the loop in AdatForras before each batch of Hozzaad calls, which stamp it onto
        /// every row they create.
        /// </summary>
        private SZAMFEJT AktualisSzamfejtes;

        /// <summary>
        /// The same list instance is reused and returned as the data source value on every call.
        /// </summary>
        private List<ElemOrakJovedelmek> Elemek = new List<ElemOrakJovedelmek>();

        private bool Koltseghelyenkent;
        private string Koltseghely;
        private string KoltseghelyNev;
        /// <summary>
        /// KoltseghelyNev stays null when no cost centre has this code, and is copied onto every
        /// row.
        /// </summary>
        public OrakJovedelmekRiport(bool koltseghelyenkent, string koltseghely)
        {
            Koltseghelyenkent = koltseghelyenkent;
            Koltseghely = koltseghely;
            var kt = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == Koltseghely);
            if (kt != null) KoltseghelyNev = kt.KTGNEV;
            DefinicioNev = "OrakJovedelmekReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("orak_jovedelmek_lista");
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            // Without clearing, a second call would append to the previous run's rows.
            Elemek.Clear();
            var adatforras = new ReportDataSource();
            adatforras.Name = AdatForrasNev;
            // The current month is passed as both the start and the end of the period.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt);
            if (Koltseghelyenkent)
            {
                if (Koltseghely == "")
                {
                    // An empty code selects payrolls with no cost centre or with a cost centre
                    // whose name is empty.
                    szamfejtesek = szamfejtesek.Where(sz => sz.KTGHELY == null || sz.KTGHELY.KTGNEV == "");
                }
                else
                {
                    szamfejtesek = szamfejtesek.Where(sz => sz.KTGHELY != null && sz.KTGHELY.Kod == Koltseghely);
                }
            }
            var szamfejtesek2 = szamfejtesek.ToList();
            #region
            // These lists fix the dynamic columns: only types with a nonzero amount (manual amount
            // over computed) in at least one payroll, as distinct id-name pairs. They are sorted
            // by name, and Distinct keeps that order. Every employee then gets a row for each
            // column, zero where they have none.
            var berpotlekTipusok = szamfejtesek2.SelectMany(sz => sz.SZBERPOT).Where(b => (b.KeziOsszeg ?? b.Osszeg) != 0).OrderBy(b => b.POTLEK.POTNEV).Select(b => new { b.POTAZON, b.POTLEK.POTNEV }).Distinct().ToList();
            var egyebjuttatasTipusok = szamfejtesek2.SelectMany(sz => sz.SZEJUT).Where(ej => (ej.KeziOsszeg ?? ej.OSSZEG) != 0).OrderBy(ej => ej.EGYEBJUT.EGYEBNEV).Select(ej => new { ej.EGYEBAZ, ej.EGYEBJUT.EGYEBNEV }).Distinct().ToList();
            var nemrendszeresTipusok = szamfejtesek2.SelectMany(sz => sz.SZNEMREND).Where(n => (n.KeziOsszeg ?? n.OSSZEG) != 0).OrderBy(n => n.NemRend.NEMRNEV).Select(n => new { n.NEMRAZ, n.NemRend.NEMRNEV }).Distinct().ToList();

            #endregion
            foreach (SZAMFEJT sz in szamfejtesek2.OrderBy(s => s.NevVezeteknev))
            {
                AktualisSzamfejtes = sz;
                // The first three columns come in a fixed order before the dynamic ones.
                Hozzaad("Órabér", sz.OraBer);
                Hozzaad("Munkakör", sz.JOGVISZONY.MUNKAKOR);
                // Manually entered hours override the computed hours.
                Hozzaad("Összes óra", sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);
                foreach (var berpotlekTipus in berpotlekTipusok)
                {
                    // The allowance columns report summed hours (ORA), even though the columns
                    // were chosen by nonzero amounts.
                    decimal ertek = sz.SZBERPOT.Where(b => b.POTAZON == berpotlekTipus.POTAZON).Sum(b => b.ORA) ?? 0;
                    Hozzaad(berpotlekTipus.POTNEV, ertek);
                }
                // Sums absence records with code 17, taking the manual amount, then the computed
                // one, then 0.
                Hozzaad("Fizetett szabadság Ft", sz.SZTAVOL.Where(t => t.TAVOKAZ == 17).Sum(t => t.KeziOsszeg ?? t.Osszeg ?? 0));
                foreach (var egyebjuttatasTipus in egyebjuttatasTipusok)
                {
                    decimal ertek = sz.SZEJUT.Where(ej => ej.EGYEBAZ == egyebjuttatasTipus.EGYEBAZ).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
                    Hozzaad(egyebjuttatasTipus.EGYEBNEV, ertek);
                }
                foreach (var nemrendszeresTipus in nemrendszeresTipusok)
                {
                    decimal ertek = sz.SZNEMREND.Where(n => n.NEMRAZ == nemrendszeresTipus.NEMRAZ).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
                    Hozzaad(nemrendszeresTipus.NEMRNEV, ertek);
                }
                // The sick-leave payment and its correction are added into a single column.
                Hozzaad("Betegszabadság bére", sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz);
            }
            adatforras.Value = Elemek;

            return new List<ReportDataSource> { adatforras };
        }

        /// <summary>
        /// The text overload leaves Ertek null; the decimal overload below stores a truncated whole
        /// number.
        /// </summary>
        private void Hozzaad(string oszlopNev, string ertek)
        {
            var elem = new ElemOrakJovedelmek(AktualisSzamfejtes, oszlopNev, ertek, KoltseghelyNev);
            Elemek.Add(elem);
        }

        private void Hozzaad(string oszlopNev, decimal ertek)
        {
            var elem = new ElemOrakJovedelmek(AktualisSzamfejtes, oszlopNev, ertek, KoltseghelyNev);
            Elemek.Add(elem);
        }
    }
}
