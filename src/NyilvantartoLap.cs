/*
 * Builds the two data sources for the NyilvantartoLap.rdlc report of one JOGVISZONY: a single
 * header object with employer, person and employment data, and a list of NyilvLapSor rows with one
 * text cell per month plus a total. RiportAdatokMeghatarozasa first creates NyilvLapErtek working
 * rows in display order and fills their twelve-slot arrays from the current SZAMFEJT records, with
 * helper methods inserting detail blocks merged by Tomorit. RiportAdatokFelepitese then keeps rows
 * matching LapTipus, formats the months inside HonapTol..HonapIg and drops rows with nothing to
 * show. A null JOGVISZONY lookup makes AdatForras return an empty list.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class NyilvantartoLap : RiportAlap
    {
        /// <summary>
        /// Flag values, so one working row can be marked for several sheet kinds at once by OR-ing
        /// them; RiportAdatokFelepitese keeps a row when its flags include the sheet's LapTipus.
        /// </summary>
        [FlagsAttribute]
        public enum Tipus : Int16 { Alkalmazott = 1, Vallakozo = 2, Egyeb = 4, Egysz = 8 };
        /// <summary>
        /// Size of every per-month array; slot i holds month i + 1, so IDOSZAK values must be 1..12
        /// to land in a slot.
        /// </summary>
        private const int HonapokSzama = 12;
        /// <summary>
        /// Prefix put before sub-item labels so they read as indented under the preceding row.
        /// </summary>
        private const string Bekezdes = " -";
        /// <summary>
        /// Union of all four flags; a row built with it appears on every sheet kind.
        /// </summary>
        private const NyilvantartoLap.Tipus Mindenki = NyilvantartoLap.Tipus.Alkalmazott | NyilvantartoLap.Tipus.Vallakozo |
                                NyilvantartoLap.Tipus.Egyeb | NyilvantartoLap.Tipus.Egysz;

        /// <summary>
        /// Loaded once in the constructor and read by every data method; it stays null when no
        /// record has the given JOGAZON.
        /// </summary>
        private JOGVISZONY jogviszony;
        /// <summary>
        /// Selects the report title in AdatForras and, through HasFlag, which working rows reach
        /// the output.
        /// </summary>
        private Tipus LapTipus;
        /// <summary>
        /// HonapTol and HonapIg are 1-based, inclusive month bounds; months outside them stay null
        /// in the output and are left out of the total.
        /// </summary>
        private int HonapTol;
        private int HonapIg;
        /// <summary>
        /// When true, AdatForras skips the refresh of the payroll base tables it otherwise runs
        /// first.
        /// </summary>
        private Boolean SzamfejtesbolHiv;

        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string Cim { get; set; }
        public string SzulHeylIdo { get; set; }
        public string Adoazonosito { get; set; }
        public string TAJ { get; set; }
        public string Beleleps { get; set; }
        public string Kilepes { get; set; }
        public string HozottKilepo { get; set; }
        public string FogJelleg { get; set; }
        public string FogMod { get; set; }
        public string FEOR { get; set; }

        /// <summary>
        /// One rendered report row as the RDLC dataset "NyilvLapSor" sees it: a label, an alignment
        /// flag, twelve month cells and a total, all already formatted as text.
        /// </summary>
        public struct NyilvLapSor
        {
            public String Megnevezes { get; set; }
            public Boolean Kozeprerendez { get; set; }
            public String Ho01 { get; set; }
            public String Ho02 { get; set; }
            public String Ho03 { get; set; }
            public String Ho04 { get; set; }
            public String Ho05 { get; set; }
            public String Ho06 { get; set; }
            public String Ho07 { get; set; }
            public String Ho08 { get; set; }
            public String Ho09 { get; set; }
            public String Ho10 { get; set; }
            public String Ho11 { get; set; }
            public String Ho12 { get; set; }
            /// <summary>
            /// Filled only when the source row has at least one non-null decimal and takes part in
            /// totals.
            /// </summary>
            public String Osszes { get; set; }
        }

        /// <summary>
        /// Working row used while the report is assembled; ErtekD carries numbers and ErtekS
        /// carries text, and when formatting a month a non-null, non-zero decimal wins over the
        /// text.
        /// </summary>
        public class NyilvLapErtek
        {
            public string Megnevezes;
            public Boolean KozepreRendez;
            /// <summary>
            /// Keeps the row even when all twelve month cells come out empty; used for headings and
            /// blank separator rows.
            /// </summary>
            public Boolean MindigMutat;
            /// <summary>
            /// Sheet kinds on which this row may appear.
            /// </summary>
            public Tipus Tipus;
            /// <summary>
            /// Nullable so that "no value this month" (null) differs from an explicit zero; Tomorit
            /// and the output pass both test for null.
            /// </summary>
            public decimal?[] ErtekD;
            /// <summary>
            /// Text cells; also used to force a visible "0" where the decimal is zero and would
            /// otherwise print nothing.
            /// </summary>
            public String[] ErtekS;
            /// <summary>
            /// Parent label; Tomorit merges only rows whose Megnevezes and Os both match, so equal
            /// sub-labels under different parents stay apart.
            /// </summary>
            public String Os;
            /// <summary>
            /// Number of decimals used when formatting; with 0 the total adds each month through
            /// Kerekit, otherwise the raw values.
            /// </summary>
            public int tizedesjegy;
            /// <summary>
            /// When false the output leaves the Osszes column empty, used for cumulative or
            /// percentage rows where a sum over months is meaningless.
            /// </summary>
            public Boolean Osszesit;

            /// <summary>
            /// Defaults produce a hidden-when-empty, left-aligned row that is totalled and has an
            /// empty parent label.
            /// </summary>
            public NyilvLapErtek(String megnevezes, Tipus tipus, Boolean mindigMutat = false,
                Boolean kozepreRendez = false, Boolean osszesit = true, String os = "")
            {
                this.Megnevezes = megnevezes;
                this.KozepreRendez = kozepreRendez;
                this.MindigMutat = mindigMutat;
                this.Tipus = tipus;
                this.tizedesjegy = 0;
                this.Osszesit = osszesit;
                this.Os = os;
                // Both arrays are created at full length here, so callers index them directly by
                // month - 1 without checks beyond the period range.
                this.ErtekD = new decimal?[HonapokSzama];
                this.ErtekS = new String[HonapokSzama];
            }
        }

        /// <summary>
        /// honapIg defaults to 12, so omitting both bounds covers the whole year.
        /// </summary>
        public NyilvantartoLap(int JogAzon, NyilvantartoLap.Tipus lapTipus, Boolean szamfejtesbolHiv, int honapTol = 1, int honapIg = HonapokSzama)
        {
            this.LapTipus = lapTipus;
            // FirstOrDefault leaves jogviszony null when nothing matches; AdatForras checks for
            // that before using it.
            this.jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            this.HonapTol = honapTol;
            this.HonapIg = honapIg;
            this.SzamfejtesbolHiv = szamfejtesbolHiv;
            // These two names bind the instance to the report definition and to the name of its
            // header dataset.
            this.DefinicioNev = "NyilvantartoLap.rdlc";
            this.AdatForrasNev = "DataSet";
            ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));


        }

        /// <summary>
        /// Returns the header dataset under AdatForrasNev and the row dataset under "NyilvLapSor";
        /// both names must match the datasets defined in the report.
        /// </summary>
        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // The refresh runs before any SZAMFEJT data is read, so the figures below reflect it
            // when the report is not opened from payroll.
            if (!SzamfejtesbolHiv)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            }

            // With no JOGVISZONY there is nothing to print, so the report gets no data sources at
            // all rather than empty ones.
            if (jogviszony == null) return new List<Microsoft.Reporting.WinForms.ReportDataSource>();
            var r = new Microsoft.Reporting.WinForms.ReportDataSource();
            r.Name = AdatForrasNev;

            // The person record reached through the JOGVISZONY supplies all the name, birth,
            // address and identifier fields of the header.
            SZEMELY sz = jogviszony.SZEMELY;

            List<object> dataSource = new List<object>();

            Allando.FoglalkoztatasModja allFogMod = new Allando.FoglalkoztatasModja();
            Allando.FoglalkoztatasJellege allFogJell = new Allando.FoglalkoztatasJellege();

            string alkM;
            // LapTipus is compared for exact equality, so Egysz and any combined flag value both
            // fall to the last title.
            if (LapTipus == NyilvantartoLap.Tipus.Alkalmazott)
            {
                alkM = "ALKALMAZOTTI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            }
            else if (LapTipus == NyilvantartoLap.Tipus.Vallakozo)
            {
                alkM = "VÁLLALKOZÓI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            }
            else if (LapTipus == NyilvantartoLap.Tipus.Egyeb)
            {
                alkM = "EGYÉB KIFIZETÉSEK NYILVÁNTARTÓ LAP";
            }
            else
            {
                alkM = "EGYSZERŰSÍTETT FOGLALKOZTATOTT NYILVÁNTARTÓ LAP";
            }

            string beleps = "";
            string kilepes = "";
            string fogmod = "";

            // For the EgyszerusitettFoglalkoztats6 kind the start date, end date and employment
            // mode stay empty strings in the header.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                beleps = jogviszony.BELEPES.toStringSpecHu();
                kilepes = jogviszony.KILEPES.toStringSpecHu();
                fogmod = allFogMod.KeresSzoveg(jogviszony.FOGMOD);
            }

            string hKilepo = "";

            // The note is printed when any carried-over leaving data exists: a KilepoAdatlapAdat
            // entry or a non-zero, non-null carried count of either kind.
            if (jogviszony.KilepoAdatlapAdat.Count > 0 ||
                (jogviszony.HozottElozolegKivettBetegszabadsagNapok != null &&
                 jogviszony.HozottElozolegKivettBetegszabadsagNapok != 0) ||
                (jogviszony.HozottEddigiEgyszFoglNapok != null &&
                 jogviszony.HozottEddigiEgyszFoglNapok != 0))
            {
                hKilepo = "Hozott kilépő adatlap feltöltve.";
            }

            // Anonymous object; the report reads its properties by name, so renaming one breaks
            // the matching header field in the RDLC.
            var newSor =
                new
                {

                    Cegnev = alkM,
                    CegnevAlatti = Segedeszkoz.Right(Adatbazis.DB.vallalat.VAzon, 3) + " " + Adatbazis.DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                    SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                    SzuletesiNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Szuletesi),
                    AnyjaNeve = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Anyja),
                    SzulHeylIdo = sz.SZULHELY + ", " + sz.SZULIDO.toStringSpecHu(),
                    Cim = Segedeszkoz.TeljesCim(sz),
                    Adoazonosito = sz.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(sz.TAJ),
                    FogJelleg = allFogJell.KeresSzoveg(jogviszony.FoglalkozasJellege),
                    Beleleps = beleps,
                    Kilepes = kilepes,
                    FogMod = fogmod,
                    FEOR = Segedeszkoz.AktualisFEOR(jogviszony),
                    HozottKilepo = hKilepo

                };
            // The header dataset is a one-element list.
            dataSource.Add(newSor);
            r.Value = dataSource;

            // The row dataset is built only after the null check above, since every row method
            // dereferences jogviszony.
            Microsoft.Reporting.WinForms.ReportDataSource rd2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            rd2.Name = "NyilvLapSor";
            rd2.Value = this.ReszletesAdatokEloallitasa();

            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { r, rd2 };
        }

        /// <summary>
        /// Public entry for the row list; runs the fill pass and the formatting pass in that order
        /// on a fresh pair of lists.
        /// </summary>
        public List<NyilvLapSor> ReszletesAdatokEloallitasa()
        {

            List<NyilvLapSor> retval = new List<NyilvLapSor>();
            List<NyilvLapErtek> ertekek = new List<NyilvLapErtek>();

            // Must run first: it creates the working rows and fills their month slots.
            RiportAdatokMeghatarozasa(ref ertekek);

            // Turns the filled working rows into formatted NyilvLapSor rows, filtering by LapTipus
            // and the month range.
            RiportAdatokFelepitese(ref ertekek, ref retval);

            return retval;
        }

        /// <summary>
        /// Order of ertekek.Add is the row order of the report; rows are added first and their
        /// values filled in the month loop at the end, which works because the list holds
        /// references to the same objects.
        /// </summary>
        private void RiportAdatokMeghatarozasa(ref List<NyilvLapErtek> ertekek)
        {
            IEnumerable<SZAMFEJT> szamfejtesek = null;
            // For this employment kind the figures span all of the person's JOGVISZONY records of
            // the same kind, not just this one.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                // Only records with HOKOZI false and AKTUALIS true are used; the query is
                // deferred, so each later enumeration re-runs it.
                szamfejtesek = jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    .SelectMany(j => j.SZAMFEJT).Where(sz => sz.HOKOZI == false && sz.AKTUALIS == true);
            }
            else
            {
                szamfejtesek = jogviszony.SZAMFEJT.Where(sz => sz.HOKOZI == false && sz.AKTUALIS == true);
            }
            // Absence lines of every selected record, materialised once and shared by the four
            // absence helpers below.
            var tavolletek = szamfejtesek.Where(sz => sz.AKTUALIS == true).SelectMany(s => s.SZTAVOL).ToList();

            // The absence blocks go first: paid absence periods, their day counts, unpaid periods,
            // then unpaid day counts.
            FizetettTavolletek(ertekek, tavolletek);
            // Paid day counts appear on Alkalmazott and Egysz sheets; the unpaid call below also
            // adds Vallakozo.
            TavolletNapok(ertekek, tavolletek, true, Tipus.Alkalmazott | Tipus.Egysz);
            NemFizetettTavolletek(ertekek, tavolletek);
            TavolletNapok(ertekek, tavolletek, false, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz);

            // Created here with empty arrays; the month loop later sets its values from the first
            // record of each month.
            NyilvantartoLap.NyilvLapErtek LedBer = new NyilvantartoLap.NyilvLapErtek("Ledolgozott idő - nap",
                Tipus.Alkalmazott, false, false);

            ertekek.Add(LedBer);

            NyilvantartoLap.NyilvLapErtek LedOra = new NyilvantartoLap.NyilvLapErtek("                - óra",
                Tipus.Alkalmazott, false, false);
            // Hours show with two decimals, while the day row above keeps the default zero
            // decimals.
            LedOra.tizedesjegy = 2;
            ertekek.Add(LedOra);

            NyilvantartoLap.NyilvLapErtek ElszamolandoOrak = new NyilvantartoLap.NyilvLapErtek("Elszámolandó órák    ",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(ElszamolandoOrak);
            // Setting tizedesjegy after Add still takes effect, because the list holds the same
            // object.
            ElszamolandoOrak.tizedesjegy = 2;

            NyilvantartoLap.NyilvLapErtek TuloraSzam = new NyilvantartoLap.NyilvLapErtek("Túlóra               ",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(TuloraSzam);
            TuloraSzam.tizedesjegy = 2;


            // Blank separator with MindigMutat, so it always appears on Alkalmazott sheets.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott, true, false));

            NyilvantartoLap.NyilvLapErtek Munkaber = new NyilvantartoLap.NyilvLapErtek("Munkabér",
                Tipus.Alkalmazott | Tipus.Egysz, true, false);
            // Main wage row, shown even when empty, valued per month from OsszesBer.
            ertekek.Add(Munkaber);

            // Passing Munkaber.Tipus keeps the separator on exactly the sheets that show the row
            // above it.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Munkaber.Tipus, true, false));


            NyilvantartoLap.NyilvLapErtek HaviAlapBer = new NyilvantartoLap.NyilvLapErtek("Havi alapbér",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(HaviAlapBer);

            NyilvantartoLap.NyilvLapErtek BerEltero = new NyilvantartoLap.NyilvLapErtek("-ebből beosztás nélküli időre járó bér",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(BerEltero);

            NyilvantartoLap.NyilvLapErtek ElszElozo = new NyilvantartoLap.NyilvLapErtek("-ebből időszak végén elsz.ledolg.időre járó",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(ElszElozo);



            //Vallalkozo

            NyilvantartoLap.NyilvLapErtek BrutoJov = new NyilvantartoLap.NyilvLapErtek("Bruttó jövedelem",
                Tipus.Vallakozo, true, false);
            // Bruto and havi alapber rows receive the same value in the month loop, one per sheet
            // kind.
            ertekek.Add(BrutoJov);

            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", BrutoJov.Tipus, true, false));

            // These rows pass osszesit false, so no year total is printed for cumulative and ratio
            // figures.
            NyilvantartoLap.NyilvLapErtek ArbevetelKum = new NyilvantartoLap.NyilvLapErtek("Bevétel (halmozott)",
                Tipus.Vallakozo, false, false, false);
            ertekek.Add(ArbevetelKum);

            NyilvantartoLap.NyilvLapErtek KoltsegHanyad = new NyilvantartoLap.NyilvLapErtek("Költség/Költséghányad (%)",
                Tipus.Vallakozo, false, false, false);
            ertekek.Add(KoltsegHanyad);

            NyilvantartoLap.NyilvLapErtek Athozott = new NyilvantartoLap.NyilvLapErtek("Áthozott veszteség",
                Tipus.Vallakozo, false, false, false);
            ertekek.Add(Athozott);

            NyilvantartoLap.NyilvLapErtek Ertekcsokk = new NyilvantartoLap.NyilvLapErtek("Értékcsökkenés",
                Tipus.Vallakozo, false, false, false);
            ertekek.Add(Ertekcsokk);

            NyilvantartoLap.NyilvLapErtek AltAlapKum = new NyilvantartoLap.NyilvLapErtek("Átalányadó alapja (halmozott)",
                Tipus.Vallakozo, false, false, false);
            ertekek.Add(AltAlapKum);

            NyilvantartoLap.NyilvLapErtek AltAlapHavi = new NyilvantartoLap.NyilvLapErtek("Átalányadó alapja (havi)",
                Tipus.Vallakozo, false, false);
            ertekek.Add(AltAlapHavi);

            NyilvantartoLap.NyilvLapErtek EloSZJA = new NyilvantartoLap.NyilvLapErtek("Vállalkozói SZJA-előleg",
                Tipus.Vallakozo, false, false);
            ertekek.Add(EloSZJA);

            // Empty-label spacer that is hidden until the month loop sets its MindigMutat, which
            // happens when any month has one of the two handled SZJA calculation modes.
            NyilvantartoLap.NyilvLapErtek res6 = new NyilvantartoLap.NyilvLapErtek("",
                Tipus.Vallakozo, false, false);
            ertekek.Add(res6);




            // The amount row is added before TavolletOszegLista so the per-type breakdown follows
            // directly under it.
            NyilvantartoLap.NyilvLapErtek FiztavBer = new NyilvantartoLap.NyilvLapErtek("Fiz. távollétekre járó bér",
                Tipus.Alkalmazott | Tipus.Egysz, false, false);
            ertekek.Add(FiztavBer);

            // Inserts one row per paid absence type with non-zero amount, plus a cost row for some
            // types.
            TavolletOszegLista(ertekek, tavolletek, szamfejtesek);

            NyilvantartoLap.NyilvLapErtek BetegszabKorr = new NyilvantartoLap.NyilvLapErtek("Betegszab. korrekció",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(BetegszabKorr);

            NyilvantartoLap.NyilvLapErtek TelPerBer = new NyilvantartoLap.NyilvLapErtek("Teljesítménybér",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(TelPerBer);

            NyilvantartoLap.NyilvLapErtek BerPot = new NyilvantartoLap.NyilvLapErtek("Bérpótlékok",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(BerPot);
            // Per-supplement breakdown inserted right after the total supplements row.
            BepotlekokLista(ertekek, szamfejtesek);

            NyilvantartoLap.NyilvLapErtek NemRendJov = new NyilvantartoLap.NyilvLapErtek("Nem rendszeres jövedelem",
                Tipus.Alkalmazott | Tipus.Egysz, false, false);
            ertekek.Add(NemRendJov);
            // Per-item breakdown inserted right after the non-regular income row.
            NemRendszeresLista(ertekek, szamfejtesek);

            NyilvantartoLap.NyilvLapErtek BerNemR = new NyilvantartoLap.NyilvLapErtek("Munkabér+N.rendsz.jöv.",
                Tipus.Alkalmazott, true, false);
            // Valued as OsszesBer plus NemRendszeresJovedelemDija from the first record of each
            // month.
            ertekek.Add(BerNemR);

            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott, true, false));

            NyilvantartoLap.NyilvLapErtek tbell = new NyilvantartoLap.NyilvLapErtek("TB-ellátások",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(tbell);
            // Per-benefit breakdown follows the TB benefits total row.
            TBEllatasokLista(ertekek, szamfejtesek);

            // Adds its own headings and a separator, and only when at least one item exists.
            EgyebJuttatasokLista(ertekek, szamfejtesek);

            // Shown only on Egysz sheets; summed from KeziLedolgozottNapokSzama or
            // LedolgozottNapokSzama.
            NyilvantartoLap.NyilvLapErtek NapSz = new NyilvantartoLap.NyilvLapErtek("Napok száma",
                            Tipus.Egysz, true, false);
            ertekek.Add(NapSz);


            NyilvantartoLap.NyilvLapErtek levonasok = new NyilvantartoLap.NyilvLapErtek("Levonások",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(levonasok);
            // Per-deduction lines follow the total deductions row.
            LevonasokLista(ertekek, szamfejtesek);

            NyilvantartoLap.NyilvLapErtek SzjaMentesHat = new NyilvantartoLap.NyilvLapErtek("KATA",
                Tipus.Vallakozo, false, false);
            ertekek.Add(SzjaMentesHat);

            // Heading row for the SZJA block, always shown on the three listed sheet kinds.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true, false));

            NyilvantartoLap.NyilvLapErtek OAOEloz = new NyilvantartoLap.NyilvLapErtek("Összevonandó jövedelem",
                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
            ertekek.Add(OAOEloz);

            NyilvantartoLap.NyilvLapErtek Osztondijas = new NyilvantartoLap.NyilvLapErtek("Ösztöndíjas fogl.adómentes jöv.",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(Osztondijas);

            NyilvantartoLap.NyilvLapErtek Kulfold = new NyilvantartoLap.NyilvLapErtek("Külföldön dolgozó adómentes jöv.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Kulfold);

            NyilvantartoLap.NyilvLapErtek Anya4 = new NyilvantartoLap.NyilvLapErtek("Négy v. több gyerm. anyák kedv.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Anya4);

            NyilvantartoLap.NyilvLapErtek Fiatal = new NyilvantartoLap.NyilvLapErtek("25 év alatti fiatalok kedv.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Fiatal);

            NyilvantartoLap.NyilvLapErtek Anya30 = new NyilvantartoLap.NyilvLapErtek("30 év alatti anyák kedv.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Anya30);

            NyilvantartoLap.NyilvLapErtek Szem = new NyilvantartoLap.NyilvLapErtek("Személyi kedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Szem);

            NyilvantartoLap.NyilvLapErtek Hazas = new NyilvantartoLap.NyilvLapErtek("Első házasok kedvezménye",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Hazas);

            NyilvantartoLap.NyilvLapErtek Csalad = new NyilvantartoLap.NyilvLapErtek("Családi kedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Csalad);

            NyilvantartoLap.NyilvLapErtek Ossz = new NyilvantartoLap.NyilvLapErtek("Összevonandó adóalap",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Ossz);
            NyilvantartoLap.NyilvLapErtek Szja = new NyilvantartoLap.NyilvLapErtek("SZJA",
                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
            ertekek.Add(Szja);
            NyilvantartoLap.NyilvLapErtek SzjaOssz = new NyilvantartoLap.NyilvLapErtek("SZJA összevonandó",
                Tipus.Egyeb, false, false);
            ertekek.Add(SzjaOssz);
            NyilvantartoLap.NyilvLapErtek SzjaNemOssz = new NyilvantartoLap.NyilvLapErtek("SZJA nem összevonandó",
                Tipus.Egyeb, false, false);
            ertekek.Add(SzjaNemOssz);
            NyilvantartoLap.NyilvLapErtek SzjaOsztalekelo = new NyilvantartoLap.NyilvLapErtek("- ebből osztalékelőleg adója",
                Tipus.Egyeb, false, false);
            ertekek.Add(SzjaOsztalekelo);


            // Separator closing the SZJA block.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true, false));


            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Egyéni járulékok", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true, false));

            NyilvantartoLap.NyilvLapErtek tbAlap = new NyilvantartoLap.NyilvLapErtek("Tb-járulék alap",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(tbAlap);

            // Sz formats the rate into the label text; the same formatting appears on the other
            // rate-bearing labels.
            NyilvantartoLap.NyilvLapErtek tb = new NyilvantartoLap.NyilvLapErtek("Tb-járulék " + Sz(18.5m, 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(tb);

            NyilvantartoLap.NyilvLapErtek tbkedv = new NyilvantartoLap.NyilvLapErtek("-járulékkedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(tbkedv);

            NyilvantartoLap.NyilvLapErtek tbkedvcsok = new NyilvantartoLap.NyilvLapErtek("-Tb-járulék kedv. csökk.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(tbkedvcsok);

            NyilvantartoLap.NyilvLapErtek tbMagan = new NyilvantartoLap.NyilvLapErtek("Tb-járulék " + Sz(18.5m, 1),
                Tipus.Alkalmazott, false, false);
            ertekek.Add(tbMagan);

            NyilvantartoLap.NyilvLapErtek npAlap = new NyilvantartoLap.NyilvLapErtek("Nyugdíjjárulék alap",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(npAlap);

            NyilvantartoLap.NyilvLapErtek np = new NyilvantartoLap.NyilvLapErtek("Nyugdíjjárulék 10%",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(np);

            NyilvantartoLap.NyilvLapErtek npkedv = new NyilvantartoLap.NyilvLapErtek("-járulékkedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(npkedv);

            NyilvantartoLap.NyilvLapErtek npkedvcsok = new NyilvantartoLap.NyilvLapErtek("-nyugdíjjárulék kedv. csökk.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(npkedvcsok);

            NyilvantartoLap.NyilvLapErtek eboAlap = new NyilvantartoLap.NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék alap",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(eboAlap);

            NyilvantartoLap.NyilvLapErtek ebo = new NyilvantartoLap.NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(ebo);

            NyilvantartoLap.NyilvLapErtek enk = new NyilvantartoLap.NyilvLapErtek(" -természetbeni 4%",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(enk);

            NyilvantartoLap.NyilvLapErtek enkedv = new NyilvantartoLap.NyilvLapErtek("   -járulékkedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(enkedv);

            NyilvantartoLap.NyilvLapErtek enkedvcsok = new NyilvantartoLap.NyilvLapErtek("   -természetbeni eg. bizt. kedv. csökk.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(enkedvcsok);

            NyilvantartoLap.NyilvLapErtek epen = new NyilvantartoLap.NyilvLapErtek(" -pénzbeli 3%",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(epen);

            NyilvantartoLap.NyilvLapErtek epenkedv = new NyilvantartoLap.NyilvLapErtek("   -járulékkedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(epenkedv);

            NyilvantartoLap.NyilvLapErtek epenkedvcsok = new NyilvantartoLap.NyilvLapErtek("   -pénzbeli eg. bizt. kedv. csökk.",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(epenkedvcsok);

            NyilvantartoLap.NyilvLapErtek eboMun = new NyilvantartoLap.NyilvLapErtek(" -munkaerő-piaci jár.1,5%",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(eboMun);

            NyilvantartoLap.NyilvLapErtek szochomag = new NyilvantartoLap.NyilvLapErtek("Levont szoc. hj. adó",
                Tipus.Egyeb, false, false);
            ertekek.Add(szochomag);

            NyilvantartoLap.NyilvLapErtek egeszsegugy = new NyilvantartoLap.NyilvLapErtek("EKHO",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(egeszsegugy);

            NyilvantartoLap.NyilvLapErtek egeszsegugymag = new NyilvantartoLap.NyilvLapErtek(" -9,5% EKHO",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(egeszsegugymag);


            // Label built from Bekezdes and the formatted rate, so it reads as an indented
            // sub-item.
            NyilvantartoLap.NyilvLapErtek egeszsegugymagLevon = new NyilvantartoLap.NyilvLapErtek(Bekezdes + Sz(5.5m, 1) + " EKHO",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(egeszsegugymagLevon);

            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", egeszsegugy.Tipus, true, false));

            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Kifizetőt terhelő adók, járulékok",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true, false));

            // Three rows for Egysz sheets; the month loop fills each from EgyszerusitettKozteher
            // according to the record's FOGMOD.
            NyilvantartoLap.NyilvLapErtek egyszAdo = new NyilvantartoLap.NyilvLapErtek("Szocho (egyszerűsített fogl.) ",
                Tipus.Egysz, false, false);
            ertekek.Add(egyszAdo);

            NyilvantartoLap.NyilvLapErtek alkAdo = new NyilvantartoLap.NyilvLapErtek("Szocho (egyszerűsített fogl.) ",
                Tipus.Egysz, false, false);
            ertekek.Add(alkAdo);

            // The daily amount is formatted into the label with zero decimals.
            NyilvantartoLap.NyilvLapErtek turAdo = new NyilvantartoLap.NyilvLapErtek("Szocho (egyszerűsített fogl.) " + 8700m.toStringHu(0) + " Ft/nap",
                Tipus.Egysz, false, false);
            ertekek.Add(turAdo);

            NyilvantartoLap.NyilvLapErtek EUSzolgJarulek = new NyilvantartoLap.NyilvLapErtek("Egészségügyi szolgáltatási járulék",
                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
            ertekek.Add(EUSzolgJarulek);


            NyilvantartoLap.NyilvLapErtek Szochoalap = new NyilvantartoLap.NyilvLapErtek("Szociális hozzájárulási adó alapja",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Szochoalap);


            NyilvantartoLap.NyilvLapErtek Szocho = new NyilvantartoLap.NyilvLapErtek("Szociális hozzájárulási adó " +
                Sz(Allando.SzocialHozzajarulasiAdoSzazalekH(1), 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);
            ertekek.Add(Szocho);

            // Inserts allowance rows right after the social contribution rows; it reads the
            // records on its own.
            SzochoKedvezmenyekLista(ertekek);


            NyilvantartoLap.NyilvLapErtek szochoMag = new NyilvantartoLap.NyilvLapErtek("Fizetendő szociális hozzájárulási adó",
                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
            ertekek.Add(szochoMag);

            // The five KiVa rows are created unconditionally and valued in the month loop, but
            // reach the list only through the check below.
            NyilvantartoLap.NyilvLapErtek KiVaOs = new NyilvantartoLap.NyilvLapErtek("Kiva összege",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);


            NyilvantartoLap.NyilvLapErtek KiVaAlap = new NyilvantartoLap.NyilvLapErtek("Kiva alap",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);


            NyilvantartoLap.NyilvLapErtek KiVaKed = new NyilvantartoLap.NyilvLapErtek("Kiva kedvezmény",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);


            NyilvantartoLap.NyilvLapErtek KiVaBeren = new NyilvantartoLap.NyilvLapErtek("béren kívüli juttatás után " + Sz(10m, 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);


            NyilvantartoLap.NyilvLapErtek KiVaEgyes = new NyilvantartoLap.NyilvLapErtek("egyes meghat. juttatás után " + Sz(10m, 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false);



            // The company's tax payment mode decides whether the KiVa block is part of the report
            // at all.
            int adofizMod = Adatbazis.DB.vallalat.AdofizetesModja;


            // The integer mode is compared as text against the constant; on a mismatch the KiVa
            // rows are still computed but never output.
            if (adofizMod.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                ertekek.Add(KiVaAlap);
                ertekek.Add(KiVaOs);
                ertekek.Add(KiVaKed);
                ertekek.Add(KiVaBeren);
                ertekek.Add(KiVaEgyes);
            }
            // Total of the employer social contribution parts, split into the four rows that
            // follow.
            NyilvantartoLap.NyilvLapErtek Szochovissza = new NyilvantartoLap.NyilvLapErtek("Szoc. hj. adó",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(Szochovissza);

            NyilvantartoLap.NyilvLapErtek SzochjSzak = new NyilvantartoLap.NyilvLapErtek("szakmunkástanulók után " + Sz(17.5m, 1),
                 Tipus.Alkalmazott, false, false);
            ertekek.Add(SzochjSzak);

            NyilvantartoLap.NyilvLapErtek SzochjBeren = new NyilvantartoLap.NyilvLapErtek("béren kívüli juttatás után " +
                Sz(Allando.SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(1), 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(SzochjBeren);


            NyilvantartoLap.NyilvLapErtek SzochjEgyes = new NyilvantartoLap.NyilvLapErtek("egyes meghat. juttatás után " +
                Sz(Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(1), 1),
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(SzochjEgyes);


            NyilvantartoLap.NyilvLapErtek SzochjEgyeb = new NyilvantartoLap.NyilvLapErtek("egyéb jövedelmek után " +
                Sz(Allando.SzochjMunkaltatoOsszevonando(1), 1),
                Tipus.Egyeb, false, false);
            ertekek.Add(SzochjEgyeb);

            NyilvantartoLap.NyilvLapErtek SzjaMunkaltato = new NyilvantartoLap.NyilvLapErtek("SZJA",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(SzjaMunkaltato);


            NyilvantartoLap.NyilvLapErtek SzjaMunkaltatoBeren = new NyilvantartoLap.NyilvLapErtek("béren kívüli juttatás után",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(SzjaMunkaltatoBeren);


            NyilvantartoLap.NyilvLapErtek SzjaMunkaltatoEgyes = new NyilvantartoLap.NyilvLapErtek("egyes meghat. juttatás után",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
            ertekek.Add(SzjaMunkaltatoEgyes);

            NyilvantartoLap.NyilvLapErtek TBAlap = new NyilvantartoLap.NyilvLapErtek("Tb-járulék (kifizetőt terhelő) alap",
                Tipus.Alkalmazott, false, false);
            ertekek.Add(TBAlap);

            NyilvantartoLap.NyilvLapErtek TB = new NyilvantartoLap.NyilvLapErtek("Tb-járulék (kifizetőt terhelő)" +
                Sz(18.5m, 1),
                Tipus.Alkalmazott, false, false);
            ertekek.Add(TB);

            NyilvantartoLap.NyilvLapErtek TBEgyeb = new NyilvantartoLap.NyilvLapErtek("Tb-járulék (kifizetőt terhelő)" +
                Sz(18.5m, 1),
                Tipus.Alkalmazott, false, false);
            ertekek.Add(TBEgyeb);


            // Separator shown on every sheet kind, because Mindenki carries all four flags.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek(

                "", Mindenki, true, false));

            NyilvantartoLap.NyilvLapErtek NetoOsszeg = new NyilvantartoLap.NyilvLapErtek("Nettó összeg",
                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
            ertekek.Add(NetoOsszeg);

            // Payable amount, always shown; cash payments are rounded by Kerekites5Ft in the loop.
            NyilvantartoLap.NyilvLapErtek kifizNetEgyebb = new NyilvantartoLap.NyilvLapErtek("Kifizetendő",
                Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true, false);
            ertekek.Add(kifizNetEgyebb);

            // Text row centred in the output; each month holds the payment mode word instead of a
            // number.
            NyilvantartoLap.NyilvLapErtek KifizetesModja = new NyilvantartoLap.NyilvLapErtek("Kifizetés módja",
                Tipus.Alkalmazott | Tipus.Vallakozo, true, true);
            ertekek.Add(KifizetesModja);

            NyilvantartoLap.NyilvLapErtek SzochoMasOsszeg = new NyilvantartoLap.NyilvLapErtek("Máshonnan hozott szoc. hj. adó",
                Tipus.Egyeb, false, false);
            ertekek.Add(SzochoMasOsszeg);

            // Running total across months for the cumulative base row; it only grows in months
            // that use the Atalanyado2 mode.
            decimal atalanyAdoalapHalmozott = 0;

            // One pass per calendar month, filling slot i of every row from the records whose
            // IDOSZAK is i + 1.
            for (int i = 0; i < HonapokSzama; i++)
            {
                // Keeps every current record of the month; several records can occur when the
                // person's records of one kind are combined.
                List<SZAMFEJT> szszamfejt = szamfejtesek.Where(s => s.AKTUALIS == true && s.IDOSZAK == i + 1).ToList();
                // Rows that read single fields use this first record, while others sum over all
                // records of the month; months with no record leave every slot null.
                var sz = szszamfejt.FirstOrDefault();
                if (sz != null)
                {
                    foreach (var szamfejt in szszamfejt)
                    {
                        // Each record adds its EgyszerusitettKozteher to exactly one of the three
                        // rows by FOGMOD; other modes add nothing. Starting from (value ?? 0) lets
                        // several records of one month accumulate.
                        if (szamfejt.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 ||
                            szamfejt.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                        {
                            egyszAdo.ErtekD[i] = (egyszAdo.ErtekD[i] ?? 0) + szamfejt.EgyszerusitettKozteher;
                        }
                        else if (szamfejt.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                        {
                            alkAdo.ErtekD[i] = (alkAdo.ErtekD[i] ?? 0) + szamfejt.EgyszerusitettKozteher;
                        }
                        else if (szamfejt.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                        {
                            turAdo.ErtekD[i] = (turAdo.ErtekD[i] ?? 0) + szamfejt.EgyszerusitettKozteher;
                        }
                    }

                    // With several records the six amounts are summed; with one, the same fields
                    // come from that record. Both give the same result for a single record.
                    if (szszamfejt.Count > 1)
                    {
                        NapSz.ErtekD[i] = szszamfejt.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                        Munkaber.ErtekD[i] = szszamfejt.Sum(s => s.OsszesBer);
                        FiztavBer.ErtekD[i] = szszamfejt.Sum(s => s.FizTavolletBere + s.BetegSzabEllatasDija);
                        BetegszabKorr.ErtekD[i] = szszamfejt.Sum(s => s.BetegszabadsagKorrekcioPenz);
                        BerPot.ErtekD[i] = szszamfejt.Sum(s => s.BerpotlekokBere);
                        NemRendJov.ErtekD[i] = szszamfejt.Sum(s => s.NemRendszeresJovedelemDija);
                    }
                    else
                    {

                        // A manually entered day count, when present, replaces the calculated one.
                        NapSz.ErtekD[i] = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                        Munkaber.ErtekD[i] = sz.OsszesBer;
                        FiztavBer.ErtekD[i] = sz.FizTavolletBere + sz.BetegSzabEllatasDija;
                        BetegszabKorr.ErtekD[i] = sz.BetegszabadsagKorrekcioPenz;
                        BerPot.ErtekD[i] = sz.BerpotlekokBere;
                        NemRendJov.ErtekD[i] = sz.NemRendszeresJovedelemDija;
                    }

                    // Days and hours come from the first record only, with manual values
                    // preferred.
                    LedBer.ErtekD[i] = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                    LedOra.ErtekD[i] = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;

                    decimal oraTol, oraIg, oraTulora;
                    // TulorakSzama returns the start and end hour values through out parameters;
                    // the difference between them becomes the billable hours.
                    SzamfejtesAlkalmazott.TulorakSzama(sz.SzamfejtesKezdet, sz.SzamfejtesVeg, out oraTol, out oraIg, out oraTulora, false, sz);
                    ElszamolandoOrak.ErtekD[i] = oraIg - oraTol;

                    // Only supplement lines of the overtime kind contribute their hours; if the
                    // sum is null the row gets 0.
                    TuloraSzam.ErtekD[i] = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1)
                        .Sum(b => b.ORA) ?? 0;

                    // The same base wage value fills both the Alkalmazott row and the Vallakozo
                    // row; the manual value is preferred.
                    HaviAlapBer.ErtekD[i] = BrutoJov.ErtekD[i] = sz.KeziAlapBer ?? sz.AlapBer;

                    // Positive differences go to one row; zero or negative ones go to the other. A
                    // zero lands as a decimal 0, which prints nothing and does not keep the row
                    // visible.
                    if (sz.ElteroBeosztasKulonbozet > 0)
                    {
                        BerEltero.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    }
                    else
                    {
                        ElszElozo.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    }

                    // The two modes fill the same four rows from different fields; a month in
                    // either mode also makes the spacer row visible.
                    if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1)
                    {
                        ArbevetelKum.ErtekD[i] = sz.VallalkozoiSZJAArbevetel;
                        KoltsegHanyad.ErtekD[i] = sz.VallalkozoiSZJAKoltseg;
                        Athozott.ErtekD[i] = sz.VallalkozoiSZJAAthozottVeszteseg;
                        Ertekcsokk.ErtekD[i] = sz.VallalkozoiSZJAErtekcsokkenes;
                        res6.MindigMutat = true;
                    }
                    else if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                    {
                        // For this mode the revenue row holds the cumulative revenue and the cost
                        // row holds the cost ratio.
                        ArbevetelKum.ErtekD[i] = sz.AltalanyAdoHalmozottArbevetel;
                        KoltsegHanyad.ErtekD[i] = sz.AltalanyAdoKoltseghanyad;
                        KoltsegHanyad.Osszesit = false;
                        // Example: monthly bases 100, 150 and 0 in months 1 to 3 give the
                        // cumulative row 100, 250 and 250.
                        atalanyAdoalapHalmozott += sz.AtalanyAdoTargyhaviAdoalap;
                        AltAlapKum.ErtekD[i] = atalanyAdoalapHalmozott;
                        AltAlapHavi.ErtekD[i] = sz.AtalanyAdoTargyhaviAdoalap;
                        res6.MindigMutat = true;
                    }

                    // From here on some rows use the first record only and others sum over all
                    // records of the month, as each line shows.
                    EloSZJA.ErtekD[i] = sz.VallalkozoiSZJAEloleg;
                    TelPerBer.ErtekD[i] = sz.TeljesitmenyBer;
                    BerNemR.ErtekD[i] = sz.OsszesBer + sz.NemRendszeresJovedelemDija;

                    // Sums the ELLATAS of every TB benefit line across all records of the month.
                    tbell.ErtekD[i] = szszamfejt.SelectMany(sztb => sztb.SZTBEL).Sum(tbEll => tbEll.ELLATAS);

                    // Deductions count both the tax-base and the non-tax-base parts.
                    levonasok.ErtekD[i] = szszamfejt.Sum(s => s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap);

                    SzjaMentesHat.ErtekD[i] = sz.KATAOsszeg;

                    // The first record's combined tax base plus the allowance and exempt amounts;
                    // a null KulfoldonDolgozikAdomentesOsszeg counts as 0.
                    OAOEloz.ErtekD[i] = sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + sz.FiatalKedvezmenySZJAKedvOsszeg +
                                        sz.Anya30KedvezmenySZJAKedvOsszeg + sz.OsztondijasAdomentesOsszeg +
                                        (sz.KulfoldonDolgozikAdomentesOsszeg ?? 0);

                    Anya4.ErtekD[i] = szszamfejt.Sum(s => s.Anya4GyermekSZJAKedvOsszeg);
                    Fiatal.ErtekD[i] = szszamfejt.Sum(s => s.FiatalKedvezmenySZJAKedvOsszeg);
                    Anya30.ErtekD[i] = szszamfejt.Sum(s => s.Anya30KedvezmenySZJAKedvOsszeg);
                    Osztondijas.ErtekD[i] = szszamfejt.Sum(s => s.OsztondijasAdomentesOsszeg);
                    Kulfold.ErtekD[i] = szszamfejt.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg) ?? 0;
                    Csalad.ErtekD[i] = szszamfejt.Sum(s => s.EltartottKedvezmenyErteke);
                    Hazas.ErtekD[i] = szszamfejt.Sum(s => s.HazasKedvezmenyErteke);
                    Szem.ErtekD[i] = szszamfejt.Sum(s => s.SzemelyiKedvErteke);
                    // Combined base minus the three allowances, summed over the month's records
                    // and then passed through HaNegativLegyenNulla.
                    Ossz.ErtekD[i] = szszamfejt.Sum(s => s.OsszevontAdoAlap - s.SzemelyiKedvErteke - s.HazasKedvezmenyErteke -
                                                          s.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
                    Szja.ErtekD[i] = sz.SZJAMerteke;
                    SzjaOssz.ErtekD[i] = szszamfejt.Sum(s => s.SZJAMerteke);
                    SzjaNemOssz.ErtekD[i] = szszamfejt.Sum(s => s.NemOsszevonandoSZJA_);
                    SzjaOsztalekelo.ErtekD[i] = szszamfejt.Sum(s => s.EgyebOsztalekElolegAdoja);

                    // The employee part of each contribution is the total minus the part borne by
                    // the employer, summed over the month's records.
                    tbAlap.ErtekD[i] = szszamfejt.Sum(s => s.TbJarulekAlap - s.CegetTerheloTbJarulekAlap);
                    tb.ErtekD[i] = szszamfejt.Sum(s => s.TbJarulekOsszeg + s.CsaladiKedvTbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg);
                    tbkedv.ErtekD[i] = szszamfejt.Sum(s => s.CsaladiKedvTbJarulekOsszeg);
                    tbkedvcsok.ErtekD[i] = szszamfejt.Sum(s => s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg);
                    // When an allowance exists but the reduced amount is zero, the text "0" is set
                    // so that month prints 0 instead of staying blank. The same pattern repeats
                    // for the three contributions below.
                    if (tbkedv.ErtekD[i] != 0 && tbkedvcsok.ErtekD[i] == 0)
                    {
                        tbkedvcsok.ErtekS[i] = "0";
                    }

                    npAlap.ErtekD[i] = szszamfejt.Sum(s => s.NyugdijJarulekAlap);
                    np.ErtekD[i] = szszamfejt.Sum(s => s.NyugdijjJarulekOsszeg + s.CsaladiKedvNyugdijjarOsszeg);
                    npkedv.ErtekD[i] = szszamfejt.Sum(s => s.CsaladiKedvNyugdijjarOsszeg);
                    npkedvcsok.ErtekD[i] = szszamfejt.Sum(s => s.NyugdijjJarulekOsszeg);
                    if (npkedv.ErtekD[i] != 0 && npkedvcsok.ErtekD[i] == 0)
                    {
                        npkedvcsok.ErtekS[i] = "0";
                    }

                    // The total row adds the in-kind, cash and labour-market parts; each part then
                    // has its own row.
                    eboAlap.ErtekD[i] = szszamfejt.Sum(s => s.TermEgeszsegBiztJarulekAlap);
                    ebo.ErtekD[i] = szszamfejt.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg +
                                                        s.MunkaeroPiaciJarulekOsszeg);
                    enk.ErtekD[i] = szszamfejt.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.CsaladiKedvTermbenijarOsszeg);
                    enkedv.ErtekD[i] = szszamfejt.Sum(s => s.CsaladiKedvTermbenijarOsszeg);
                    enkedvcsok.ErtekD[i] = szszamfejt.Sum(s => s.TermEgeszsegBiztJarulekOsszeg);
                    if (enkedv.ErtekD[i] != 0 && enkedvcsok.ErtekD[i] == 0)
                    {
                        enkedvcsok.ErtekS[i] = "0";
                    }

                    epen.ErtekD[i] = szszamfejt.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.CsaladiKedvPenzbenijarOsszeg);
                    epenkedv.ErtekD[i] = szszamfejt.Sum(s => s.CsaladiKedvPenzbenijarOsszeg);
                    epenkedvcsok.ErtekD[i] = szszamfejt.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
                    if (epenkedv.ErtekD[i] != 0 && epenkedvcsok.ErtekD[i] == 0)
                    {
                        epenkedvcsok.ErtekS[i] = "0";
                    }

                    eboMun.ErtekD[i] = szszamfejt.Sum(s => s.MunkaeroPiaciJarulekOsszeg);

                    szochomag.ErtekD[i] = szszamfejt.Sum(s => s.SzochjMaganszemelyOsszeg);


                    // The EKHO rows add the amounts on the records themselves and on their SZEJUT
                    // lines.
                    List<SZEJUT> eju = szszamfejt.SelectMany(s => s.SZEJUT).ToList();
                    egeszsegugymag.ErtekD[i] =
                        szszamfejt.Sum(s => s.EKHOEGTOsszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHONyugdijasOssszeg) +
                        (eju.Sum(e => e.EKHOEGTOsszeg) +
                         eju.Sum(e => e.EKHOSZJAMaganszemelyOszeg) +
                         eju.Sum(e => e.EKHONyugdijasOssszeg));

                    egeszsegugymagLevon.ErtekD[i] = szszamfejt.Sum(s => s.EKHOTbJarulekMaganszemelyOsszeg) +
                                                    eju.Sum(e => e.EKHOTbJarulekMaganszemelyOsszeg);

                    // Sum of the two EKHO rows above, with null treated as 0.
                    egeszsegugy.ErtekD[i] = (egeszsegugymag.ErtekD[i] ?? 0) + (egeszsegugymagLevon.ErtekD[i] ?? 0);

                    EUSzolgJarulek.ErtekD[i] = sz.EUSzolgaltatasiJarulekOsszeg;

                    Szochoalap.ErtekD[i] = szszamfejt.Sum(s => s.SzocHoAdoAlap);

                    // The base is multiplied by the rate for month i + 1 and divided by 100. For
                    // example, a base of 200000 and a rate of 13 give 26000.
                    Szocho.ErtekD[i] = szszamfejt.Sum(s => s.SzocHoAdoAlap) * Allando.SzocialHozzajarulasiAdoSzazalekH(i + 1) / 100;

                    // The first record decides: for a SzakmunkasTanulo3 kind whose contribution
                    // mode is not NemBiztositott3, the rate 17.5 replaces the monthly rate. For
                    // example, a base of 200000 gives 35000.
                    if (szszamfejt.Count > 0 && szszamfejt.First().FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                        && szszamfejt.First().SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    {
                        Szocho.ErtekD[i] = szszamfejt.Sum(s => s.SzocHoAdoAlap) *
                            17.5m / 100m;
                    }


                    // The payable amount is taken as stored on the first record, not recomputed.
                    szochoMag.ErtekD[i] = sz.SzocHoOsszeg;

                    // KiVa values are filled only for records that KIVASzerintAdozik accepts;
                    // otherwise those slots stay null.
                    if (Szamfejtes.KIVASzerintAdozik(sz))
                    {
                        KiVaAlap.ErtekD[i] = szszamfejt.Sum(s => s.KIVAAlap) ?? 0;

                        KiVaKed.ErtekD[i] =
                            szszamfejt.Sum(s =>
                                (s.KIVASzakkepzNemIgenyloMunkKedvOsszeg ?? 0) +
                                (s.KIVAKutatokUtaniKedvOsszeg ?? 0) +
                                (s.KIVAMunkaeroPiacraKedv1Osszeg ?? 0) +
                                (s.KIVAMunkaeroPiacraKedv2Osszeg ?? 0) +
                                (s.KIVAMunkaeroPiacra3Gyer2KedvOsszeg ?? 0) +
                                (s.KIVAMegvaltozottMunkakepessegKedvOsszeg ?? 0) +
                                (s.KIVADoktorjeloltUtaniKedvOsszeg ?? 0));

                        KiVaBeren.ErtekD[i] = szszamfejt.Sum(s => s.KIVAMunkaltatoBerenKivuliOsszeg);

                        KiVaEgyes.ErtekD[i] = szszamfejt.Sum(s => s.KIVAMunkaltatoNEMBerenKivuliOsszeg);

                        KiVaOs.ErtekD[i] = szszamfejt.Sum(s =>
                            (s.KIVAAdoOsszeg ?? 0) + s.KIVAMunkaltatoBerenKivuliOsszeg +
                            s.KIVAMunkaltatoNEMBerenKivuliOsszeg);
                    }

                    // Adds the four employer social contribution parts of every record in the
                    // month.
                    Szochovissza.ErtekD[i] = szszamfejt.Sum(s =>
                        s.SzochjMunkaltatoNEMBerenKivuliOsszeg +
                        s.SzochjMunkaltatoBerenKivuliOsszeg +
                        s.SzochjMunkaltatoOsszevonandoOsszeg +
                        s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);

                    SzochjSzak.ErtekD[i] = sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg;

                    SzochjBeren.ErtekD[i] = szszamfejt.Sum(s => s.SzochjMunkaltatoBerenKivuliOsszeg);

                    SzochjEgyes.ErtekD[i] = szszamfejt.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg);

                    SzochjEgyeb.ErtekD[i] = szszamfejt.Sum(s => s.SzochjMunkaltatoOsszevonandoOsszeg);

                    SzjaMunkaltato.ErtekD[i] = szszamfejt.Sum(s => s.SZJAMunkaltatoBerenKivuli + s.SZJAMunkaltatoNemBerenKivuli);

                    SzjaMunkaltatoBeren.ErtekD[i] = szszamfejt.Sum(s => s.SZJAMunkaltatoBerenKivuli);

                    SzjaMunkaltatoEgyes.ErtekD[i] = szszamfejt.Sum(s => s.SZJAMunkaltatoNemBerenKivuli);

                    TBAlap.ErtekD[i] = szszamfejt.Sum(s => s.CegetTerheloTbJarulekAlap);

                    TB.ErtekD[i] = szszamfejt.Sum(s => s.CegetTerheloTbJarulekOsszeg);

                    tbMagan.ErtekD[i] = szszamfejt.Sum(s => (s.TBJA56BiztFoglJarulekOsszeg ?? 0) - (s.INTCegetTerheloTbJarulekOsszeg ?? 0));

                    TBEgyeb.ErtekD[i] = szszamfejt.Sum(s => s.INTCegetTerheloTbJarulekOsszeg);

                    // Payable-included SZEJUT items of the NemPenzbeli3 or Adomentes6 calculation
                    // modes, manual amount preferred; they are taken out of the net amount below.
                    decimal KifizetesLevonasEgebbek = szszamfejt.SelectMany(s => s.SZEJUT).Where(ej =>
                    ej.KifizetendoOsszegben && (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 ||
                                                ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)).Sum
                        (e => e.KeziOsszeg ?? e.OSSZEG);

                    // Net = payable (null as 0) plus both deduction parts, summed over the
                    // records, minus the excluded items above. For example, 150000 + 20000 − 5000
                    // = 165000.
                    NetoOsszeg.ErtekD[i] = szszamfejt.Sum(s => (s.KifizetedoOsszeg ?? 0) + s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap) - KifizetesLevonasEgebbek;

                    // The rounding branch is chosen by the JOGVISZONY's pay mode; the rounding
                    // difference returned in Csere is discarded.
                    if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                    {
                        kifizNetEgyebb.ErtekD[i] = Segedeszkoz.Kerekites5Ft(szszamfejt.Sum(s => s.KifizetedoOsszeg) ?? 0, out decimal Csere);
                    }
                    else
                    {
                        kifizNetEgyebb.ErtekD[i] = szszamfejt.Sum(s => s.KifizetedoOsszeg) ?? 0;
                    }

                    // Text by the first record's pay mode: Atutalas2 gives "átutalás", any other
                    // value gives "készpénz".
                    KifizetesModja.ErtekS[i] = sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 ? "átutalás" : "készpénz";

                    // Amounts carried in from elsewhere, summed over the month's records.
                    SzochoMasOsszeg.ErtekD[i] = szszamfejt.Sum(s => s.MashonnanHozottSzochjMaganszemelyOsszeg);
                }
            }
        }

        /// <summary>
        /// Adds an always-shown heading, then one text row per unpaid absence, merged by Tomorit
        /// into as few rows as the months allow.
        /// </summary>
        private void NemFizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            // Ordering by period and then start day fixes which absence lands in which merged row.
            IOrderedEnumerable<SZTAVOL> ntavolletek = tavolletek.Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK)
                .ThenBy(t => t.TOL);
            // The heading appears on Alkalmazott and Vallakozo sheets even when there are no
            // unpaid absences.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Nem fizetett távollét",
                Tipus.Alkalmazott | Tipus.Vallakozo, true, true));

            // The Egysz heading is added only when at least one unpaid absence exists.
            if (ntavolletek.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Távollét",
                    Tipus.Egysz, true, true));
            }

            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            foreach (var tav in ntavolletek)
            {

                // Each absence gets its own row with a shared label, so Tomorit can pack them
                // together.
                NyilvantartoLap.NyilvLapErtek Okey = new NyilvantartoLap.NyilvLapErtek("ok: -tól -ig",
                    Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, true);

                // A period above 12 leaves the row empty; Tomorit then drops it because it has no
                // text in any month.
                if (tav.SZAMFEJT.IDOSZAK <= Okey.ErtekS.Count())
                {
                    // Cell text is the absence code cut or padded by FixHossz(4), then the start
                    // and end day as two digits. For example, days 3 to 14 become the code
                    // followed by " 03-14".
                    Okey.ErtekS[tav.SZAMFEJT.IDOSZAK - 1] = tav.TAVOK.RNEV.FixHossz(4) + " "
                        + tav.TOL.GetValueOrDefault().ToString("D2") + "-"
                        + tav.IG.GetValueOrDefault().ToString("D2");
                }

                sorok.Add(Okey);
            }

            // String mode: two absences in March and one in April yield two rows, the first with
            // March and April, the second with March only.
            ertekek.AddRange(Tomorit(sorok, true));
        }

        /// <summary>
        /// Same as the unpaid version, but limited to paid absences with a non-zero TOL and without
        /// the Egysz heading.
        /// </summary>
        private void FizetettTavolletek(List<NyilvantartoLap.NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            // Absences whose TOL is 0 are left out of the period list.
            IOrderedEnumerable<SZTAVOL> ftavolletek = tavolletek.Where(t => t.FIZETETT == true && t.TOL != 0).OrderBy(t => t.SZAMFEJT.IDOSZAK)
                .ThenBy(t => t.TOL);
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Fizetett távollét",
                Tipus.Alkalmazott | Tipus.Egysz, true, false));

            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            foreach (var tav in ftavolletek)
            {

                // These rows are Alkalmazott-only and not MindigMutat, so they show only when they
                // carry text.
                NyilvantartoLap.NyilvLapErtek Okey = new NyilvantartoLap.NyilvLapErtek("ok: -tól -ig",
                    Tipus.Alkalmazott, false, true);

                if (tav.SZAMFEJT.IDOSZAK <= Okey.ErtekS.Count())
                {
                    Okey.ErtekS[tav.SZAMFEJT.IDOSZAK - 1] = tav.TAVOK.RNEV.FixHossz(4) + " "
                        + tav.TOL.GetValueOrDefault().ToString("D2") + "-"
                        + tav.IG.GetValueOrDefault().ToString("D2");
                }
                sorok.Add(Okey);
            }

            // Rows are merged in string mode, exactly as for unpaid absences.
            ertekek.AddRange(Tomorit(sorok, true));
        }

        /// <summary>
        /// Adds day-count rows per absence type for the paid or unpaid set, a per-month total row
        /// above them when any exist, and trailing separators.
        /// </summary>
        private void TavolletNapok(List<NyilvantartoLap.NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, bool Fizetett,
            Tipus tipus)
        {

            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();


            // Groups by period and TAVOK, adding manual day counts when present and calculated
            // ones otherwise; results are ordered by TAVOKAZ. Two lines of one type in March with
            // 2 and 3 days give one March value of 5.
            var TavolletNapok =
                            tavolletek.Where(t => t.FIZETETT == Fizetett && t.TOL != 0)
                                .GroupBy(tav => new
                                {
                                    IDOSZAK = tav.SZAMFEJT.IDOSZAK,
                                    tavok = tav.TAVOK
                                },
                                (key, group) => new
                                {
                                    IDOSZAK = key.IDOSZAK,
                                    tavok = key.tavok,
                                    Napok = group.Sum(tav => tav.KeziNapokSzama ?? tav.NapokSzama)
                                }).OrderBy(t => t.tavok.TAVOKAZ);

            // Total row; it is added to the list before its values are accumulated in the loop.
            NyilvantartoLap.NyilvLapErtek napok = new NyilvantartoLap.NyilvLapErtek("Távollét napjainak száma ", tipus, true, true);

            // The deferred query runs again for each Count and foreach; the source list does not
            // change in between.
            if (TavolletNapok.Count() > 0)
            {
                ertekek.Add(napok);
            }


            foreach (var tavol in TavolletNapok)
            {
                // Label is the code padded by FixHossz(4), a dash and the type name, so one type
                // keeps one label across months for Tomorit.
                NyilvantartoLap.NyilvLapErtek TNap = new NyilvantartoLap.NyilvLapErtek(tavol.tavok.RNEV.FixHossz(4) + "-" + tavol.tavok.NEV,
                                tipus, true, true);

                if (tavol.IDOSZAK <= HonapokSzama)
                {


                    // For these TAVOKAZ values both the type row and the total row switch to two
                    // decimals; the total row keeps that setting for all months once any such type
                    // occurs.
                    if (tavol.tavok.TAVOKAZ == 17 ||
                            tavol.tavok.TAVOKAZ == 16 ||
                            tavol.tavok.TAVOKAZ == 22 ||
                            tavol.tavok.TAVOKAZ == 50 ||
                            tavol.tavok.TAVOKAZ == 23 ||
                            tavol.tavok.TAVOKAZ == 21 ||
                            tavol.tavok.TAVOKAZ == 52 ||
                            tavol.tavok.TAVOKAZ == 51 ||
                            tavol.tavok.TAVOKAZ == 19
                            )
                    {
                        TNap.tizedesjegy = 2;
                        napok.tizedesjegy = 2;
                    }

                    // The type row holds its own month value; the total row adds it to what other
                    // types already contributed to that month.
                    TNap.ErtekD[tavol.IDOSZAK - 1] = tavol.Napok;
                    napok.ErtekD[tavol.IDOSZAK - 1] = (napok.ErtekD[tavol.IDOSZAK - 1] ?? 0) + tavol.Napok;
                }

                sorok.Add(TNap);
            }


            // Decimal mode merges the single-month rows of each type into one row; tizedesjegy is
            // copied from the first row of each label.
            ertekek.AddRange(Tomorit(sorok, false));

            // The Alkalmazott separator is always added; the Egysz one only when there are day
            // counts.
            ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott, true, false));
            if (TavolletNapok.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Egysz, true, false));
            }
        }

        /// <summary>
        /// Lists each wage supplement as an indented row, one merged row per POTLEK name, with a
        /// separator when any exist.
        /// </summary>
        private void BepotlekokLista(List<NyilvantartoLap.NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            // Grouping by period and POTLEK sums the manual amount when present, else the computed
            // one; ordering by POTNEV sets the output order.
            var bersor = osszesSzamfejtes.Where(sz => sz.AKTUALIS == true).SelectMany(s => s.SZBERPOT).ToList()
                            .GroupBy(ber => new
                            {
                                IDOSZAK = ber.SZAMFEJT.IDOSZAK,
                                POTLEK = ber.POTLEK
                            },
                            (key, group) => new
                            {
                                IDOSZAK = key.IDOSZAK,
                                Potlek = key.POTLEK,
                                Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg)
                            })
                            .OrderBy(b => b.Potlek.POTNEV);


            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            foreach (var ber in bersor)
            {

                NyilvantartoLap.NyilvLapErtek ertek = new NyilvantartoLap.NyilvLapErtek(" -" + ber.Potlek.POTNEV,
                    Tipus.Alkalmazott, false, false);

                // Periods above 12 produce an empty row that Tomorit discards.
                if (ber.IDOSZAK <= HonapokSzama)
                {
                    ertek.ErtekD[ber.IDOSZAK - 1] = ber.Osszeg;
                }

                sorok.Add(ertek);
            }


            // A supplement paid in January and February becomes two grouped items, which Tomorit
            // merges into one row with both months filled.
            ertekek.AddRange(Tomorit(sorok, false));

            // The separator follows the breakdown only when the list is non-empty.
            if (bersor.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott, true, false));
            }
        }

        /// <summary>
        /// Lists paid absence amounts per type and, for two specific types, an extra row with the
        /// employer contribution on that amount.
        /// </summary>
        private void TavolletOszegLista(List<NyilvantartoLap.NyilvLapErtek> ertekek,
            List<SZTAVOL> tavolletek,
            IEnumerable<SZAMFEJT> szamfejtesek)
        {

            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // Paid absences grouped by period and type; manual amounts are preferred and a null
            // total becomes 0. Groups with a zero total are removed before ordering by TAVOKAZ.
            var NaposTavolletek =
                tavolletek.Where(t => t.FIZETETT == true)
                    .GroupBy(tav => new
                    {
                        IDOSZAK = tav.SZAMFEJT.IDOSZAK,
                        tavok = tav.TAVOK
                    },
                    (key, group) => new
                    {
                        IDOSZAK = key.IDOSZAK,
                        tavok = key.tavok,
                        Osszeg = group.Sum(tav => tav.KeziOsszeg ?? tav.Osszeg) ?? 0
                    }).Where(t => (t.Osszeg != 0)).OrderBy(t => t.tavok.TAVOKAZ);

            foreach (var tavol in NaposTavolletek)
            {
                // Indented label built from the type name; it doubles as the Os of the cost row
                // below.
                var ert = Bekezdes + tavol.tavok.NEV;
                NyilvantartoLap.NyilvLapErtek Altip = new NyilvantartoLap.NyilvLapErtek(ert,
                    Tipus.Alkalmazott, true, false);

                if (tavol.IDOSZAK <= HonapokSzama)
                {
                    Altip.ErtekD[tavol.IDOSZAK - 1] = tavol.Osszeg;
                }
                sorok.Add(Altip);

                // Only these two TAVOKAZ values get a cost row.
                if (tavol.tavok.TAVOKAZ == 21 ||
                    tavol.tavok.TAVOKAZ == 52)
                {

                    ert = Bekezdes + "közterhe";
                    // Os is set to the row's own label, so Tomorit keeps these cost rows apart
                    // from other rows of the same name.
                    Altip = new NyilvantartoLap.NyilvLapErtek(ert,
                    Tipus.Alkalmazott, true, false, true, ert);

                    // Records of the month with a non-zero base contribute SzocHoOsszeg /
                    // SzocHoAdoAlap; the sum of those ratios times the absence amount gives the
                    // cost. For example, 26000 / 200000 = 0.13 times 50000 gives 6500.
                    decimal kozter = szamfejtesek
                            .Where(sz => sz.IDOSZAK == tavol.IDOSZAK && sz.SzocHoAdoAlap != 0)
                                .Sum(sz => sz.SzocHoOsszeg / sz.SzocHoAdoAlap) * tavol.Osszeg;

                    if (tavol.IDOSZAK <= HonapokSzama)
                    {
                        Altip.ErtekD[tavol.IDOSZAK - 1] = kozter;
                    }

                    sorok.Add(Altip);
                }
            }

            // Decimal mode merges each type's months into a single row.
            ertekek.AddRange(Tomorit(sorok, false));
        }

        /// <summary>
        /// Lists non-regular income items per NemRend name as indented rows, with a separator when
        /// any exist.
        /// </summary>
        private void NemRendszeresLista(List<NyilvantartoLap.NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {


            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // Groups by period and NemRend, adding manual amounts when present and OSSZEG
            // otherwise.
            var nemrendszres = osszesSzamfejtes.Where(sz => sz.AKTUALIS == true)
                .SelectMany(s => s.SZNEMREND).ToList()
                .GroupBy(nrer => new
                {
                    IDOSZAK = nrer.SZAMFEJT.IDOSZAK,
                    NemRend = nrer.NemRend
                },
                (key, group) => new
                {
                    IDOSZAK = key.IDOSZAK,
                    Nemrend = key.NemRend,
                    Osszeg = group.Sum(r => r.KeziOsszeg ?? r.OSSZEG)
                });


            // Ordered by NEMRNEV, which fixes row order after merging.
            var nemRend = nemrendszres.OrderBy(r => r.Nemrend.NEMRNEV);

            foreach (var nrer in nemRend)
            {
                NyilvantartoLap.NyilvLapErtek ertek = new NyilvantartoLap.NyilvLapErtek(" -" + nrer.Nemrend.NEMRNEV,
                    Tipus.Alkalmazott, false, false);

                if (nrer.IDOSZAK <= HonapokSzama)
                {
                    ertek.ErtekD[nrer.IDOSZAK - 1] = nrer.Osszeg;
                }

                sorok.Add(ertek);
            }

            // Merges each item's months into one row; items outside months 1..12 are dropped here.
            ertekek.AddRange(Tomorit(sorok, false));

            if (nemRend.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott, true, false));
            }

        }

        /// <summary>
        /// Lists TB benefits per TBELLATAS name; these rows appear on Alkalmazott and Vallakozo
        /// sheets.
        /// </summary>
        private void TBEllatasokLista(List<NyilvantartoLap.NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // Sums ELLATAS per period and benefit kind across the current records.
            var tbel = osszesSzamfejtes.Where(sz => sz.AKTUALIS == true)
                .SelectMany(s => s.SZTBEL).ToList()
                .GroupBy(tb => new
                {
                    IDOSZAK = tb.SZAMFEJT.IDOSZAK,
                    TBellatas = tb.TBELLATAS
                },
                (key, group) => new
                {
                    IDOSZAK = key.IDOSZAK,
                    TBEll = key.TBellatas,
                    Osszeg = group.Sum(r => r.ELLATAS)
                });

            var tbellOsszes = tbel.OrderBy(r => r.TBEll.ELLNEV);

            foreach (var tb in tbellOsszes)
            {
                // The detail rows carry fewer flags than the total row, so Egyeb sheets show only
                // the total.
                NyilvantartoLap.NyilvLapErtek ertek = new NyilvantartoLap.NyilvLapErtek(" -" + tb.TBEll.ELLNEV,
                    Tipus.Alkalmazott | Tipus.Vallakozo, false, false);


                if (tb.IDOSZAK <= HonapokSzama)
                {
                    ertek.ErtekD[tb.IDOSZAK - 1] = tb.Osszeg;
                }

                sorok.Add(ertek);
            }

            ertekek.AddRange(Tomorit(sorok, false));

            if (tbellOsszes.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo, true, false));
            }

        }

        /// <summary>
        /// Lists other benefits with sub-rows whose content depends on the benefit's SzamitasiMod,
        /// preceded by headings and followed by a separator when any exist.
        /// </summary>
        private void EgyebJuttatasokLista(List<NyilvantartoLap.NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // Each group carries three sums: amount, non-wage part and tax base, each preferring
            // the manual value.
            var eju = osszesSzamfejtes.Where(sz => sz.AKTUALIS == true)
                .SelectMany(s => s.SZEJUT).ToList()
                .GroupBy(tb => new
                {
                    IDOSZAK = tb.SZAMFEJT.IDOSZAK,
                    EGYEBJUT = tb.EGYEBJUT
                },
                (key, group) => new
                {
                    IDOSZAK = key.IDOSZAK,
                    jut = key.EGYEBJUT,
                    Osszeg = group.Sum(r => r.KeziOsszeg ?? r.OSSZEG),
                    Berenkivul = group.Sum(r => r.KeziBerenKivuliOsszeg ?? r.BerenKivuliOsszeg),
                    Adoalap = group.Sum(r => r.KeziAdoAlap ?? r.AdoAlap)
                });

            var juttatasok = eju.OrderBy(r => r.jut.EGYEBNEV);

            // The two headings target different sheet kinds, so each sheet sees only one of them.
            if (juttatasok.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Jövedelem",
                               Tipus.Egyeb, true, false));
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("Egyéb juttatások",
                               Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, false));
            }

            foreach (var jut in juttatasok)
            {
                // The benefit name is the main row's label and the Os of its sub-rows.
                string eolgomb = jut.jut.EGYEBNEV;
                NyilvantartoLap.NyilvLapErtek ertekOsszes = new NyilvantartoLap.NyilvLapErtek(eolgomb,
                    Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);

                if (jut.IDOSZAK <= HonapokSzama)
                {
                    ertekOsszes.ErtekD[jut.IDOSZAK - 1] = jut.Osszeg;
                }

                sorok.Add(ertekOsszes);

                // NemPenzbeli3 benefits get two sub-rows: the non-wage part and the tax base.
                if (jut.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                {
                    NyilvantartoLap.NyilvLapErtek ertek2 = new NyilvantartoLap.NyilvLapErtek(" -béren kívüli juttatás",
                        Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);

                    if (jut.IDOSZAK <= HonapokSzama)
                    {
                        ertek2.ErtekD[jut.IDOSZAK - 1] = jut.Berenkivul;
                    }
                    // With Os set to the parent name, sub-rows of different benefits keep separate
                    // merged rows even though their labels are identical.
                    ertek2.Os = eolgomb;
                    sorok.Add(ertek2);

                    ertek2 = new NyilvantartoLap.NyilvLapErtek(" -egyes meghat. juttatás",
                        Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);

                    if (jut.IDOSZAK <= HonapokSzama)
                    {
                        ertek2.ErtekD[jut.IDOSZAK - 1] = jut.Adoalap;
                    }
                    ertek2.Os = eolgomb;
                    sorok.Add(ertek2);
                }
                else if (jut.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {

                    NyilvantartoLap.NyilvLapErtek ertek2;
                    // Osszevon1 benefits get one tax-base sub-row; its label depends on whether
                    // LevonhatoEUR is set to a non-zero value.
                    if (jut.jut.LevonhatoEUR.HasValue && jut.jut.LevonhatoEUR != 0)
                    {
                        ertek2 = new NyilvantartoLap.NyilvLapErtek(" -ebből adóalap",
                        Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    }
                    else
                    {
                        ertek2 = new NyilvantartoLap.NyilvLapErtek(" -ebből: összev.adóalap",
                        Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    }

                    if (jut.IDOSZAK <= HonapokSzama)
                    {
                        ertek2.ErtekD[jut.IDOSZAK - 1] = jut.Adoalap;
                    }
                    ertek2.Os = eolgomb;
                    sorok.Add(ertek2);
                }
            }

            // Merged output keeps first-appearance order, so each benefit is followed by its own
            // sub-rows.
            ertekek.AddRange(Tomorit(sorok, false));

            if (juttatasok.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true, false));
            }
        }

        /// <summary>
        /// Lists deductions per Levonas and LEVAZON, with the identifier in the label, and a
        /// separator when any exist.
        /// </summary>
        private void LevonasokLista(List<NyilvantartoLap.NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // LEVAZON is part of the key and the label, so two deductions of the same name stay on
            // separate rows.
            var levon = osszesSzamfejtes.Where(sz => sz.AKTUALIS == true)
                .SelectMany(s => s.SZLEVON).ToList()
                .GroupBy(lev => new
                {
                    IDOSZAK = lev.SZAMFEJT.IDOSZAK,
                    Levonas = lev.Levonas,
                    LEVAZON = lev.LEVAZON
                },
                (key, group) => new
                {
                    IDOSZAK = key.IDOSZAK,
                    lev = key.Levonas,
                    LEVAZON = key.LEVAZON,
                    Osszeg = (decimal?)group.Sum(r => r.TENYLEV)
                });

            var levonasok = levon.OrderBy(r => r.lev.LEVNEV);

            foreach (var lev in levonasok)
            {

                // Label: indent, deduction name and its identifier in parentheses.
                var ertek = Bekezdes + lev.lev.LEVNEV + "(" + lev.lev.LEVAZON + ")";
                NyilvantartoLap.NyilvLapErtek Ujert = new NyilvantartoLap.NyilvLapErtek(ertek,
                                    Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                if (lev.IDOSZAK <= HonapokSzama)
                {
                    Ujert.ErtekD[lev.IDOSZAK - 1] = lev.Osszeg;
                }

                sorok.Add(Ujert);
            }

            ertekek.AddRange(Tomorit(sorok, false));

            if (levonasok.Count() > 0)
            {
                ertekek.Add(new NyilvantartoLap.NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true, false));
            }
        }

        /// <summary>
        /// Adds a row for social contribution allowances per month from this JOGVISZONY's own
        /// records, merged by Tomorit.
        /// </summary>
        private void SzochoKedvezmenyekLista(List<NyilvantartoLap.NyilvLapErtek> ertekek)
        {
            List<NyilvantartoLap.NyilvLapErtek> sorok = new List<NyilvantartoLap.NyilvLapErtek>();

            // Reads jogviszony.SZAMFEJT directly with the AKTUALIS and HOKOZI filters, not the
            // combined record set used by the main loop.
            List<SZAMFEJT> szj = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS == true && sz.HOKOZI == false).ToList();


            for (int i = 0; i < HonapokSzama; i++)
            {
                // Only the first current record of each month is examined.
                SZAMFEJT sz = szj.FirstOrDefault(s => s.IDOSZAK == i + 1);
                if (sz != null)
                {
                    // Stays null when every allowance field of the record is null, and then
                    // nothing is added for that month.
                    NyilvantartoLap.NyilvLapErtek Elem = null;
                    if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szocho-kedv.-szakképz. nem ig. és mg-i",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
                    }

                    if (sz.KutatokUtaniKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szoc.hj.adókedv. - kutatók fogl.",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.KutatokUtaniKedvOsszeg ?? 0;
                    }

                    if (sz.DoktorjeloltUtaniKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szoc.hj.adókedv. - doktorjel.fogl.",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.DoktorjeloltUtaniKedvOsszeg ?? 0;

                    }

                    if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szocho-kedv.-megvált. munkaképességű",
                                Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
                        Elem.ErtekD[i] = sz.MegvaltozottMunkakepessegKedvOsszeg ?? 0;
                    }

                    if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szoc.hj.adókedv. - közfoglalkoztatatás",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg ?? 0;
                    }

                    if (sz.MunkaeroPiacraKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szocho-kedv.-munkaerő-piacra lépők",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.MunkaeroPiacraKedvOsszeg ?? 0;
                    }

                    if (sz.MunkaeroPiacra3GyerKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szocho-kedv.-munkaerő-p. lépők, 3 v. több gy.",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.MunkaeroPiacra3GyerKedvOsszeg ?? 0;
                    }

                    if (sz.VedettKoruKedvOsszeg != null)
                    {
                        Elem = new NyilvantartoLap.NyilvLapErtek("Szocho-kedv.-védett korban elbocsátott közt.",
                                Tipus.Alkalmazott, false, false);
                        Elem.ErtekD[i] = sz.VedettKoruKedvOsszeg ?? 0;
                    }


                    // At most one row per month is added to sorok.
                    if (Elem != null)
                    {
                        sorok.Add(Elem);
                    }
                }
            }

            // Decimal mode joins rows of equal label across months.
            ertekek.AddRange(Tomorit(sorok, false));
        }


        /// <summary>
        /// Egy megnevezésü értek sorok összenvonása
        /// </summary>
        /// <param name="ertekek"></param>
        /// <param name="StringErtek"></param>
        /// <returns></returns>
        private List<NyilvantartoLap.NyilvLapErtek> Tomorit(List<NyilvantartoLap.NyilvLapErtek> ertekek, Boolean StringErtek)
        {
            // Packs rows with the same Megnevezes and Os: each non-empty month value goes into the
            // first output row of that key whose slot for that month is free, otherwise a new row
            // is started. Rows with no value in any month disappear.
            List<NyilvantartoLap.NyilvLapErtek> retval = new List<NyilvantartoLap.NyilvLapErtek>();
            foreach (var ertek in ertekek)
            {
                // String mode fills only ErtekS, so the merged rows have no decimals and get no
                // total.
                if (StringErtek == true)
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        if (ertek.ErtekS[i] != null && ertek.ErtekS[i] != "")
                        {
                            // A month slot counts as free when its text is null or empty.
                            NyilvantartoLap.NyilvLapErtek t = retval.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes &&
                                (e.ErtekS[i] == "" || e.ErtekS[i] == null)
                                                        && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));

                            if (t == null)
                            {
                                // New rows copy label, flags, visibility, alignment and parent,
                                // with totals enabled regardless of the input.
                                t = new NyilvantartoLap.NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat,
                                    ertek.KozepreRendez, true, ertek.Os);
                                retval.Add(t);
                            }

                            t.ErtekS[i] = ertek.ErtekS[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        // Decimal mode fills only ErtekD; a zero counts as a value and occupies
                        // the slot.
                        if (ertek.ErtekD[i] != null)
                        {
                            // Example: three rows named A with values in months 1, 1 and 2 give
                            // two rows: months 1 and 2 in the first, month 1 in the second.
                            NyilvantartoLap.NyilvLapErtek tr = retval.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes &&
                                e.ErtekD[i] == null
                                                        && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));

                            if (tr == null)
                            {
                                tr = new NyilvantartoLap.NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat,
                                    ertek.KozepreRendez, true, ertek.Os);
                                // Decimals are copied from the input row that created the merged
                                // row.
                                tr.tizedesjegy = ertek.tizedesjegy;
                                retval.Add(tr);
                            }

                            tr.ErtekD[i] = ertek.ErtekD[i];
                        }
                    }
                }
            }
            // Order follows the first appearance of each key in the input.
            return retval;
        }

        /// <summary>
        /// A NyilvLapErtek sorokból NyilvLapSor sorokat csinál
        /// </summary>
        /// <param name="ertekek"></param>
        /// <param name="sorok"></param>
        private void RiportAdatokFelepitese(ref List<NyilvantartoLap.NyilvLapErtek> ertekek, ref List<NyilvantartoLap.NyilvLapSor> sorok)
        {
            // Builds output rows in the order of the working list.
            foreach (var ertek in ertekek)
            {
                // HasFlag keeps rows whose flags contain every bit of LapTipus; with a single-flag
                // sheet this means the row is marked for that kind.
                if (ertek.Tipus.HasFlag(LapTipus))
                {
                    NyilvantartoLap.NyilvLapSor newSor = new NyilvantartoLap.NyilvLapSor();


                    newSor.Megnevezes = ertek.Megnevezes;
                    newSor.Kozeprerendez = ertek.KozepreRendez;

                    // Each month is filled only within HonapTol..HonapIg; months outside stay null
                    // and render empty.
                    if (this.HonapTol <= 1 && this.HonapIg >= 1)
                    {
                        // A non-null, non-zero decimal is formatted with the row's decimals;
                        // otherwise the text cell is used, which may be null.
                        newSor.Ho01 = (ertek.ErtekD[0] != null && ertek.ErtekD[0] != 0)
                            ?
                            ertek.ErtekD[0].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[0];
                    }


                    if (this.HonapTol <= 2 && this.HonapIg >= 2)
                    {
                        newSor.Ho02 = (ertek.ErtekD[1] != null && ertek.ErtekD[1] != 0)
                            ? ertek.ErtekD[1].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[1];
                    }


                    if (this.HonapTol <= 3 && this.HonapIg >= 3)
                    {
                        newSor.Ho03 = (ertek.ErtekD[2] != null && ertek.ErtekD[2] != 0)
                            ? ertek.ErtekD[2].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[2];
                    }


                    if (this.HonapTol <= 4 && this.HonapIg >= 4)
                    {
                        newSor.Ho04 = (ertek.ErtekD[3] != null && ertek.ErtekD[3] != 0)
                            ? ertek.ErtekD[3].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[3];
                    }


                    if (this.HonapTol <= 5 && this.HonapIg >= 5)
                    {
                        newSor.Ho05 = (ertek.ErtekD[4] != null && ertek.ErtekD[4] != 0)
                            ? ertek.ErtekD[4].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[4];
                    }


                    if (this.HonapTol <= 6 && this.HonapIg >= 6)
                    {
                        newSor.Ho06 = (ertek.ErtekD[5] != null && ertek.ErtekD[5] != 0)
                            ? ertek.ErtekD[5].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[5];
                    }


                    if (this.HonapTol <= 7 && this.HonapIg >= 7)
                    {
                        newSor.Ho07 = (ertek.ErtekD[6] != null && ertek.ErtekD[6] != 0)
                            ? ertek.ErtekD[6].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[6];
                    }


                    if (this.HonapTol <= 8 && this.HonapIg >= 8)
                    {
                        newSor.Ho08 = (ertek.ErtekD[7] != null && ertek.ErtekD[7] != 0)
                            ? ertek.ErtekD[7].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[7];
                    }


                    if (this.HonapTol <= 9 && this.HonapIg >= 9)
                    {
                        newSor.Ho09 = (ertek.ErtekD[8] != null && ertek.ErtekD[8] != 0)
                            ? ertek.ErtekD[8].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[8];
                    }


                    if (this.HonapTol <= 10 && this.HonapIg >= 10)
                    {
                        newSor.Ho10 = (ertek.ErtekD[9] != null && ertek.ErtekD[9] != 0)
                            ? ertek.ErtekD[9].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[9];
                    }


                    if (this.HonapTol <= 11 && this.HonapIg >= 11)
                    {
                        newSor.Ho11 = (ertek.ErtekD[10] != null && ertek.ErtekD[10] != 0)
                            ? ertek.ErtekD[10].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[10];
                    }


                    if (this.HonapTol <= HonapokSzama && this.HonapIg >= HonapokSzama)
                    {
                        newSor.Ho12 = (ertek.ErtekD[11] != null && ertek.ErtekD[11] != 0)
                            ? ertek.ErtekD[11].toStringHu(0, ertek.tizedesjegy)
                            : ertek.ErtekS[11];
                    }

                    // A total appears only for rows with at least one non-null decimal and
                    // Osszesit set; text-only rows get none.
                    if (ertek.ErtekD.Any(e => e != null) && ertek.Osszesit == true)
                    {
                        decimal osszes = 0;
                        // The total covers the selected months only; if HonapTol exceeds HonapIg
                        // the total is 0.
                        for (int i = this.HonapTol; i <= this.HonapIg; i++)
                        {
                            // With zero decimals each month value goes through Kerekit before
                            // being added; otherwise a null month counts as 0.
                            if (ertek.tizedesjegy == 0)
                            {
                                osszes += ertek.ErtekD[i - 1].Kerekit();
                            }
                            else
                            {
                                osszes += ertek.ErtekD[i - 1] ?? 0;
                            }
                        }

                        newSor.Osszes = osszes.toStringHu(0, ertek.tizedesjegy);
                    }

                    // The total alone does not keep a row: one whose months all render empty is
                    // dropped unless MindigMutat is set.
                    if (ertek.MindigMutat == true
                        || !String.IsNullOrEmpty(newSor.Ho01)
                        || !String.IsNullOrEmpty(newSor.Ho02)
                        || !String.IsNullOrEmpty(newSor.Ho03)
                        || !String.IsNullOrEmpty(newSor.Ho04)
                        || !String.IsNullOrEmpty(newSor.Ho05)
                        || !String.IsNullOrEmpty(newSor.Ho06)
                        || !String.IsNullOrEmpty(newSor.Ho07)
                        || !String.IsNullOrEmpty(newSor.Ho08)
                        || !String.IsNullOrEmpty(newSor.Ho09)
                        || !String.IsNullOrEmpty(newSor.Ho10)
                        || !String.IsNullOrEmpty(newSor.Ho11)
                        || !String.IsNullOrEmpty(newSor.Ho12)
                        )
                    {
                        sorok.Add(newSor);
                    }
                }
            }

        }
    }
}
