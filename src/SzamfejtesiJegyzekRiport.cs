/*
 * Builds the data sources for a per-person settlement list report and an optional cash
 * denomination breakdown. The constructor picks the report definition file from the settlement
 * type, the cost-center grouping and the page-per-cost-center flag, and stores the filters.
 * AdatForras refreshes the settlement tables and queries SZAMFEJT rows by code list, payment date
 * and advance flag. It then applies the payment-mode and cost-center filters in memory, adjusts
 * amounts by employment type, rounds cash payments and counts banknotes and coins for them. It
 * returns two data sources: the list under AdatForrasNev and the denomination list under
 * "CimletJegyzekDS".
 */
using static Ber.Allando;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class SzamfejtesiJegyzekRiport : RiportAlap
    {
        /// <summary>
        /// SZAMFAZON values that select which settlement rows are read.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// Null disables the payment-date condition; otherwise KIFNAP must match exactly.
        /// </summary>
        private DateTime? KifizetesNapja;
        /// <summary>
        /// Set only when cost-center grouping is requested; when null or empty, rows are not
        /// filtered by cost center.
        /// </summary>
        private string KoltseghelyKodSzuro;
        /// <summary>
        /// Compared with NyomtatasFizModSzures.Atutalas2 and Keszpenz3; any other value keeps both
        /// transfer and cash rows.
        /// </summary>
        private string BerfizModSzuro;
        /// <summary>
        /// When true, cash rows feed the denomination counts; transfer rows never do.
        /// </summary>
        private bool CimletjegyzekNyomtatasa;
        /// <summary>
        /// Adds the settlement start–end text to rows that are not of the simplified employment
        /// type.
        /// </summary>
        private bool SzamfIdoszakIs;

        /// <summary>
        /// Chooses DefinicioNev from four type branches, each with a cost-center variant and a
        /// new-page variant. For example, Egyeb with koltseghely true and mindenKTGUjLapra false
        /// gives "SzamfejtesiJegyzekEgyebReportKolts.rdlc". mindenKTGUjLapra matters only when
        /// koltseghely is true.
        /// </summary>
        public SzamfejtesiJegyzekRiport(List<int> kodLista, DateTime? kifizetesNapja,
            bool koltseghely, string koltseghelyKodSzuro, Szamfejtes.Tipus tipus, string berfizModSzuro, bool berEloleg,
            bool cimletjegyzekNyomtatasa, bool mindenKTGUjLapra, bool szamfIdoszakIs)
        {
            this.KodLista = kodLista;
            this.KifizetesNapja = kifizetesNapja;
            this.BerfizModSzuro = berfizModSzuro;
            // Later matched against HOKOZI, so it decides whether advance or regular settlements
            // are listed.
            this.BerEloleg = berEloleg;
            this.CimletjegyzekNyomtatasa = cimletjegyzekNyomtatasa;
            this.SzamfIdoszakIs = szamfIdoszakIs;
            if (tipus == Szamfejtes.Tipus.Vallalkozo)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                        this.DefinicioNev = "SzamfejtesiJegyzekVallalkozoReportKoltsUJLAP.rdlc";
                    else
                        this.DefinicioNev = "SzamfejtesiJegyzekVallalkozoReportKolts.rdlc";
                    this.KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                    this.DefinicioNev = "SzamfejtesiJegyzekVallalkozoReport.rdlc";
            }
            else if (tipus == Szamfejtes.Tipus.Egyeb)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                        this.DefinicioNev = "SzamfejtesiJegyzekEgyebReportKoltsUJLAP.rdlc";
                    else
                        this.DefinicioNev = "SzamfejtesiJegyzekEgyebReportKolts.rdlc";
                    this.KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                    this.DefinicioNev = "SzamfejtesiJegyzekEgyebReport.rdlc";
            }
            else if (tipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                        this.DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReportKoltsUJLAP.rdlc";
                    else
                        this.DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReportKolts.rdlc";
                    this.KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                    this.DefinicioNev = "SzamfejtesiJegyzekEgyszerusitettReport.rdlc";
            }
            else
            {
                if (koltseghely)
                {
                    if (mindenKTGUjLapra)
                        this.DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReportKoltsUJLAP.rdlc";
                    else
                        this.DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReportKolts.rdlc";
                    this.KoltseghelyKodSzuro = koltseghelyKodSzuro;
                }
                else
                    this.DefinicioNev = "SzamfejtesiJegyzekAlkalmazottReport.rdlc";
            }
            // Name given to the main data source in AdatForras; the report definition must use the
            // same name.
            this.AdatForrasNev = "DataSet";
        }

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal NemRendszeresJov { get; set; }
        public decimal Betegszabadsag { get; set; }
        public decimal SZJA { get; set; }
        public string EgyebJogcim { get; set; }
        public decimal Szochj { get; set; }
        public string Jelleg { get; set; }
        public decimal EgyszKozteher { get; set; }
        public decimal EgyeniJarulek { get; set; }
        public decimal Levonas { get; set; }
        public decimal EgyebJuttatas { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays false unless the caller sets it; it is copied
        /// onto every row.
        /// </summary>
        public bool OsszegekNelkul { get; set; }
        public bool BerEloleg { get; set; }
        public string Idoszak { get; set; }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes the settlement base tables before the query below reads SZAMFEJT.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            ReportDataSource ReportDataSource = new ReportDataSource();

            ReportDataSource.Name = AdatForrasNev;

            // Key is the denomination, value is the running piece count, accumulated across all
            // cash rows of this call.
            Dictionary<decimal, decimal> Cimletek = new Dictionary<decimal, decimal>();

            // Rows must be in KodLista, match the payment date when one is given, and have HOKOZI
            // equal to BerEloleg.
            var szures = (Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(sz =>
                            KodLista.Contains(sz.SZAMFAZON) &&
                            (KifizetesNapja == null ||
                            sz.KIFNAP == KifizetesNapja) &&
                            sz.HOKOZI == BerEloleg));
            // Projects the raw sums per row, sorted by name and then payment date; the query runs
            // only when the foreach below enumerates it.
            var rendezett = (from sz in szures
                             select new
                             {
                                 // The title and its space are added only when the title is not
                                 // empty, e.g. an empty title with "Kiss" and "Anna" gives "Kiss
                                 // Anna".
                                 SzemelyNev = ((sz.NevTitulus == "") ? "" : sz.NevTitulus + " ") + sz.NevVezeteknev + " " + sz.NevUtonev,
                                 KoltseghelyKod = (sz.KTGHELY == null) ? "" : sz.KTGHELY.Kod,
                                 KoltseghelyNev = (sz.KTGHELY == null) ? "" : sz.KTGHELY.KTGNEV,
                                 LedolgozottNap = (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama),
                                 MunkaberBerOsszes = sz.OsszesBer,
                                 NemRendszeresJov = sz.NemRendszeresJovedelemDija,
                                 Betegszabadsag = sz.BetegSzabEllatasDija,
                                 SZJA = (sz.SZJAMerteke + sz.NemOsszevonandoSZJA_),
                                 EgyeniJarulek = sz.NyugdijjJarulekOsszeg + sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg + (sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg) + sz.MunkaeroPiaciJarulekOsszeg + sz.EKHOEGTOsszeg
                                + sz.EKHONyugdijasOssszeg + sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg +
                                ((sz.TBJA56BiztFoglJarulekOsszeg ?? 0) - (sz.INTCegetTerheloTbJarulekOsszeg ?? 0)),
                                 Levonas = (sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap),
                                 szamfejtes = sz,
                                 Szochj = (sz.SzochjMunkaltatoBerenKivuliOsszeg + sz.SzochjMaganszemelyOsszeg + sz.SzochjMunkaltatoNEMBerenKivuliOsszeg + sz.SzocHoOsszeg),
                                 EgyszKozteher = sz.EgyszerusitettKozteher,
                                 EgyebJuttatas = (sz.SZEJUT.Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0),
                                 Kifizetendo = sz.KifizetedoOsszeg ?? 0,
                                 KerekitesiKulonbozet = 0m,
                                 AtutalasosFizetes = sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2,
                                 Idoszak = ""
                             }).OrderBy(a => a.SzemelyNev).ThenBy(a => a.szamfejtes.KIFNAP);
            List<Object> SzamfejtesiJegyzek = new List<object>();
            foreach (var elem in rendezett)
            {
                // The transfer filter keeps only transfer rows, the cash filter keeps only cash
                // rows, and a set cost-center code needs an exact KoltseghelyKod match.
                if ((!(BerfizModSzuro == Allando.NyomtatasFizModSzures.Atutalas2) || elem.AtutalasosFizetes) &&
                        (!(BerfizModSzuro == Allando.NyomtatasFizModSzures.Keszpenz3) || !elem.AtutalasosFizetes) &&
                        (!KoltseghelyKodSzuro.NotNullOrEmpty() || (elem.KoltseghelyKod == KoltseghelyKodSzuro)))
                {
                    decimal MunkaberBerOsszes = elem.MunkaberBerOsszes;
                    string EgyebJogcim = "";
                    // For Egyeb5 rows, the first extra-payment item supplies the label and
                    // replaces the wage total with its manual or regular amount.
                    if (elem.szamfejtes.FOGJEL == FoglalkoztatasJellege.Egyeb5)
                    {
                        SZEJUT szej = elem.szamfejtes.SZEJUT.FirstOrDefault();
                        if (szej != null)
                        {
                            EgyebJogcim = szej.EGYEBJUT.EGYEBNEV;
                            MunkaberBerOsszes = szej.KeziOsszeg ?? szej.OSSZEG;
                        }
                    }
                    decimal Kifizendo = elem.Kifizetendo;
                    decimal KerekitesiKulonbozet = 0;
                    // Only cash payments are rounded. The difference is reported in
                    // KerekitesiKulonbozet, and the rounded amount is split into denominations.
                    if (!elem.AtutalasosFizetes)
                    {
                        Kifizendo = Segedeszkoz.Kerekites5Ft(elem.Kifizetendo, out decimal un_KerekitesAtlag);
                        KerekitesiKulonbozet = un_KerekitesAtlag;
                        if (CimletjegyzekNyomtatasa)
                            CimletSzamitas(Kifizendo, ref Cimletek);
                    }

                    decimal Betegszabadsag = elem.Betegszabadsag;
                    // The sum of the TB benefit items goes to the sick-leave column for
                    // Alkalmazott2 and to the wage total for every other type.
                    decimal Tb = elem.szamfejtes.SZTBEL.Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
                    if (elem.szamfejtes.FOGJEL == FoglalkoztatasJellege.Alkalmazott2)
                        Betegszabadsag += Tb;
                    else
                        MunkaberBerOsszes += Tb;
                    // For the simplified type, the irregular income is folded into the wage total,
                    // while it is still passed separately as NemRendszeresJov.
                    if (elem.szamfejtes.FOGJEL == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                        MunkaberBerOsszes += elem.NemRendszeresJov;
                    string Idoszak = "";
                    if (elem.szamfejtes.FOGJEL == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    {
                        // Two-digit entry and exit days, e.g. entry day 3 with no exit gives
                        // "03-"; this case wins over SzamfIdoszakIs.
                        Idoszak = elem.szamfejtes.Belepes.Day.ToString("D2") + "-" +
                             (elem.szamfejtes.Kilepes == null ? "" : elem.szamfejtes.Kilepes.Value.Day.ToString("D2"));
                    }
                    else if (SzamfIdoszakIs)
                    {
                        Idoszak = elem.szamfejtes.SzamfejtesKezdet.toStringSpecHu(false) + "-" +
                            elem.szamfejtes.SzamfejtesVeg.toStringSpecHu(false);
                    }
                    decimal EgyebEloljaroTb = 0;
                    // For Egyeb5 rows, the EKHO parts of each extra-payment item are added to the
                    // employee contributions below.
                    if (elem.szamfejtes.FOGJEL == FoglalkoztatasJellege.Egyeb5)
                    {
                        EgyebEloljaroTb = elem.szamfejtes.SZEJUT.Sum(szej => (decimal?)(szej.EKHOEGTOsszeg + szej.EKHONyugdijasOssszeg + szej.EKHOSZJAMaganszemelyOszeg + szej.EKHOTbJarulekMaganszemelyOsszeg)) ?? 0;
                    }
                    // Row shape bound by the report. Jelleg combines the tax id with RovidJelleg's
                    // short text, and the locally adjusted amounts replace the projected ones.
                    var SzamfejtesiJegyzekElem = new
                    {
                        SzemelyNev = elem.SzemelyNev,
                        KoltseghelyKod = elem.KoltseghelyKod,
                        KoltseghelyNev = elem.KoltseghelyNev,
                        LedolgozottNap = elem.LedolgozottNap,
                        MunkaberBerOsszes = MunkaberBerOsszes,
                        NemRendszeresJov = elem.NemRendszeresJov,
                        Betegszabadsag = Betegszabadsag,
                        SZJA = elem.SZJA,
                        EgyebJogcim = EgyebJogcim,
                        Szochj = elem.Szochj,
                        Jelleg = elem.szamfejtes.Adoazonosito + " " + RovidJelleg(elem.szamfejtes.FOGMOD),
                        EgyszKozteher = elem.EgyszKozteher,
                        EgyeniJarulek = elem.EgyeniJarulek + EgyebEloljaroTb,
                        Levonas = elem.Levonas,
                        EgyebJuttatas = elem.EgyebJuttatas,
                        Kifizetendo = Kifizendo,
                        KerekitesiKulonbozet = KerekitesiKulonbozet,
                        OsszegekNelkul = OsszegekNelkul,
                        BerEloleg = BerEloleg,
                        Idoszak = Idoszak
                    };
                    SzamfejtesiJegyzek.Add(SzamfejtesiJegyzekElem);
                }
            }
            // Built after the loop, so it covers every kept cash row; with no cash rows the
            // dictionary is empty and so is the list.
            var CimletJegyzek = CimletJegyzekOsszealitasa(Cimletek);
            ReportDataSource.Value = SzamfejtesiJegyzek;

            // Returns the main list first, followed by the denomination source.
            return new List<ReportDataSource> { ReportDataSource, CimletJegyzek };
        }

        /// <summary>
        /// Four employment modes get fixed short labels; any other mode is looked up through
        /// FoglalkoztatasModja.KeresSzoveg.
        /// </summary>
        private string RovidJelleg(string fogmod)
        {
            string Jelleg = "";
            if (fogmod == FoglalkoztatasModja.Alkalmi6)
            {
                Jelleg = "Alkalmi";
            }
            else if (fogmod == FoglalkoztatasModja.MezogazdIdeny7)
            {
                Jelleg = "Mg-i";
            }
            else if (fogmod == FoglalkoztatasModja.TurisztIdeny8)
            {
                Jelleg = "Turisztikai";
            }
            else if (fogmod == FoglalkoztatasModja.FilmipariStatiszta9)
            {
                Jelleg = "Filmipari";
            }
            else
            {
                FoglalkoztatasModja FoglJelleg = new FoglalkoztatasModja();
                Jelleg = FoglJelleg.KeresSzoveg(fogmod);
            }
            return Jelleg;
        }

        /// <summary>
        /// Greedy split from largest to smallest. For example, 27435 gives 1×20000, 1×5000, 1×2000,
        /// 2×200, 1×20, 1×10 and 1×5, leaving 0. Any remainder below 5 is not counted.
        /// </summary>
        private void CimletSzamitas(decimal Osszeg, ref Dictionary<decimal, decimal> Cimletek)
        {
            Osszeg = CimletMeghataroz(Osszeg, 20000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 10000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 5000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 2000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 1000, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 500, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 200, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 100, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 50, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 20, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 10, ref Cimletek);
            Osszeg = CimletMeghataroz(Osszeg, 5, ref Cimletek);
        }

        private decimal CimletMeghataroz(decimal Osszeg, decimal Cimlet, ref Dictionary<decimal, decimal> Cimletek)
        {
            // The cast truncates the quotient, so 7435/5000 gives 1 piece and the 2435 remainder
            // passes to the next denomination.
            decimal Darabszam = (int)(Osszeg / Cimlet);
            Osszeg = Osszeg - Darabszam * Cimlet;
            // Denominations with no pieces are not added, so the dictionary holds only used
            // denominations.
            if (Darabszam != 0)
            {
                if (Cimletek.ContainsKey(Cimlet))
                {
                    Cimletek[Cimlet] += Darabszam;
                }
                else
                    Cimletek.Add(Cimlet, Darabszam);
            }
            return Osszeg;
        }

        /// <summary>
        /// Lists denominations from largest to smallest as formatted text, with piece count and
        /// value, skipping entries whose count is not positive.
        /// </summary>
        private ReportDataSource CimletJegyzekOsszealitasa(Dictionary<decimal, decimal> Cimletek)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            ReportDataSource.Name = "CimletJegyzekDS";
            List<CimletJegyzek> CimletJegyzekLista = new List<CimletJegyzek>();
            foreach (var elem in Cimletek.OrderByDescending(c => c.Key))
            {
                CimletJegyzek CimletJegyzek = new CimletJegyzek();
                CimletJegyzek.Cimlet = elem.Key.toStringHu(0, 0, false) + " Ft-os";
                CimletJegyzek.Darabszam = elem.Value.toStringHu(0, 0, false) + " db";
                CimletJegyzek.Osszeg = (elem.Key * elem.Value).toStringHu(0, 0, false) + " Ft";
                if (elem.Value > 0)
                    CimletJegyzekLista.Add(CimletJegyzek);
            }
            ReportDataSource.Value = CimletJegyzekLista;
            return ReportDataSource;
        }

        /// <summary>
        /// One formatted row of the denomination list; every field is prepared as text, so the
        /// report only prints it.
        /// </summary>
        public struct CimletJegyzek
        {
            public string Cimlet { get; set; }
            public string Darabszam { get; set; }
            public string Osszeg { get; set; }
        }
    }
}
