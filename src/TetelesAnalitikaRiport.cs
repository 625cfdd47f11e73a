/*
 * Builds a long-format data source for an itemised payroll analytics report over a range of
 * months. For each month, it loads that month's payroll runs (optionally employees only). For each
 * run it emits one Elem per column through Hozzaad, which reads the run from AktualisSzamfejtes.
 * After all months are done, the collected items are reshaped by the flags. The totalled view
 * relabels them by cost centre, the non-per-person view keys them by tax id and run, and the
 * per-person view returns them as they are. Each call clears and rebuilds the shared Elemek list.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Tételes analitika riport
    /// </summary>
    public class TetelesAnalitikaRiport : RiportAlap
    {
        /// <summary>
        /// One cell of the report: a payroll run identified by tax id and run key, a column name,
        /// and either a number in Ertek or a text in SErtek.
        /// </summary>
        public class Elem
        {
            public Elem(SZAMFEJT sz, string oszlopNev, string ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                SzamfAzon = sz.SZAMFAZON;
                Telephely = (sz.KTGHELY == null ? "" : sz.KTGHELY.Kod + " " + sz.KTGHELY.KTGNEV);
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                // Text cells leave Ertek null so that only SErtek carries the value.
                Ertek = null;
                SErtek = ertek;
            }

            public Elem(SZAMFEJT sz, string oszlopNev, decimal ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                SzamfAzon = sz.SZAMFAZON;
                Telephely = (sz.KTGHELY == null ? "" : sz.KTGHELY.Kod + " " + sz.KTGHELY.KTGNEV);
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                // The cast to int drops the fractional part, so 1234.56 is stored as 1234; SErtek
                // stays null for numeric cells.
                Ertek = (int)ertek;
            }

            /// <summary>
            /// Used by the reshaping step in AdatForras, which fills the properties it needs one by
            /// one.
            /// </summary>
            public Elem()
            {
            }

            public string Adoazonosito { get; set; }
            public int SzamfAzon { get; set; }
            public string Telephely { get; set; }
            public string Dolgozo { get; set; }
            public string OszlopNev { get; set; }
            
            public int? Ertek { get; set; }
            public string SErtek { get; set; }

        }

        /// <summary>
        /// These four columns carry identifying text rather than amounts; the totalled view leaves
        /// them out.
        /// </summary>
        private const string _TELEPHELY = "Telephely";
        private const string _TELEPHELY_KOD = "Telephely kódja";
        private const string _FEOR = "FEOR";
        private const string _TORZSSZAM = "Törzsszám";

        private List<Elem> Elemek = new List<Elem>();
        /// <summary>
        /// The run whose cells Hozzaad is adding; it must be set before each batch of Hozzaad calls
        /// for a run.
        /// </summary>
        private SZAMFEJT AktualisSzamfejtes;

        private int TolHo;
        private int IgHo;
        private bool Osszesitve;
        private bool CsakAlkalmazottak;
        private bool SzemelyenkentOsszesitve;

        public TetelesAnalitikaRiport(int tolHo, int igHo, bool osszesitve, bool csakAlkalmazottak, bool szemelyenkentOsszesitve)
        {
            DefinicioNev = "TetelesAnalitikaReport.rdlc";
            AdatForrasNev = "DataSet";

            // The export file name is derived from a company- and date-based helper string with
            // this prefix.
            FileNev = Segedeszkoz.CegDatumosString("teteles_lista");

            TolHo = tolHo;
            IgHo = igHo;
            Osszesitve = osszesitve;
            CsakAlkalmazottak = csakAlkalmazottak;
            SzemelyenkentOsszesitve = szemelyenkentOsszesitve;
        }

        public override List<ReportDataSource> AdatForras()
        {
            // The payroll runs' base tables are refreshed before they are read. The list is then
            // cleared so that a repeated call does not append to the previous result.
            DB.AlaptablakSzamfejtesekFrissitese(true);
            Elemek.Clear();

            ReportDataSource ds = new ReportDataSource();
            ds.Name = AdatForrasNev;

            // The month range is inclusive; if TolHo is greater than IgHo the loop never runs and
            // the source is empty.
            for (int ho = TolHo; ho <= IgHo; ho++)
            {
                List<SZAMFEJT> szamfejtesek;
                if (CsakAlkalmazottak)
                    szamfejtesek = DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)ho, (short)ho, false, false).ToList();
                else
                    szamfejtesek = DB.AktualisSzamfejtesek((short)ho, (short)ho, false, false).ToList();

                //összes berpotlek
                List<(int potazon, string potnev)> osszesberpotlek = (from b in szamfejtesek.SelectMany(sz => sz.SZBERPOT).OrderBy(b => b.POTLEK.POTNEV) where (b.KeziOsszeg ?? b.Osszeg) != 0 select (b.POTAZON, b.POTLEK.POTNEV)).Distinct().ToList();
                // Per month, the columns are every allowance, other benefit and irregular payment
                // type that is nonzero in at least one run of that month, ordered by name and
                // deduplicated. Every run then gets a cell for each such type, even a zero one, so
                // all runs of the month share the same columns.
                List<(int egyebaz, string egyebnev)> osszesegyebjut = (from ej in szamfejtesek.SelectMany(sz => sz.SZEJUT).OrderBy(ej => ej.EGYEBJUT.EGYEBNEV) where ((decimal)(ej.KeziOsszeg ?? ej.OSSZEG)) != 0 select (ej.EGYEBAZ, ej.EGYEBJUT.EGYEBNEV)).Distinct().ToList();
                List<(int nemrendaz, string nemrendnev)> osszesnemrendsz = (from n in szamfejtesek.SelectMany(sz => sz.SZNEMREND).OrderBy(n => n.NemRend.NEMRNEV) where ((decimal)(n.KeziOsszeg ?? n.OSSZEG)) != 0 select (n.NEMRAZ, n.NemRend.NEMRNEV)).Distinct().ToList();

                // Runs are handled in surname order. AktualisSzamfejtes is set first so that the
                // following Hozzaad calls attach their cells to this run.
                foreach (SZAMFEJT sz in szamfejtesek.OrderBy(s => s.NevVezeteknev))
                {
                    AktualisSzamfejtes = sz;
                    Hozzaad(_TORZSSZAM, sz.JOGVISZONY.Torzsszam);
                    Hozzaad(_FEOR, Segedeszkoz.AktualisFEOR(sz.JOGVISZONY));
                    // The base wage is filled only in the last month of the range, using the
                    // hourly or monthly rate valid at that month's end. Earlier months add 0, so
                    // the rate appears once per run across the range.
                    if (ho != IgHo)
                        Hozzaad("Bruttó alapbér", (decimal)0);
                    else if (sz.JOGVISZONY.Oraberes)
                        Hozzaad("Bruttó alapbér", sz.JOGVISZONY.OraberIdopontban(Segedeszkoz.HonapVege(ho)).GetValueOrDefault());
                    else
                        Hozzaad("Bruttó alapbér", sz.JOGVISZONY.HaviberIdopontban(Segedeszkoz.HonapVege(ho)).GetValueOrDefault());
                    Hozzaad("Törzsbér", (sz.KeziAlapBer ?? sz.AlapBer) + sz.TeljesitmenyBer);
                    Hozzaad("Teljesítménybér", sz.TeljesitmenyBer);
                    //apl táppénz és betegszabidijkorrekció nélkül
                    Hozzaad("Fizetett távollétre járó díjazás", sz.SZTAVOL.Where(t => t.TAVOKAZ != Allando.TappenzAzon).Sum(t => t.KeziOsszeg ?? t.Osszeg).GetValueOrDefault());
                    Hozzaad("Betegszabadság (munkavállalói)", sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz);
                    Hozzaad("Szocho (efo)", sz.EgyszerusitettKozteher);
                    foreach (var berpotlekTipus in osszesberpotlek)
                        Hozzaad(berpotlekTipus.potnev, sz.SZBERPOT.Where(b => b.POTAZON == berpotlekTipus.potazon).Sum(b => b.KeziOsszeg ?? b.Osszeg).GetValueOrDefault());
                    foreach (var egyebjuttatasTipus in osszesegyebjut)
                        Hozzaad(egyebjuttatasTipus.egyebnev, sz.SZEJUT.Where(ej => ej.EGYEBAZ == egyebjuttatasTipus.egyebaz).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG));
                    foreach (var nemrendszeresTipus in osszesnemrendsz)
                        Hozzaad(nemrendszeresTipus.nemrendnev, sz.SZNEMREND.Where(n => n.NEMRAZ == nemrendszeresTipus.nemrendaz).Sum(n => n.KeziOsszeg ?? n.OSSZEG));
                    decimal juttatasok = sz.SZEJUT.Sum(s => s.KeziOsszeg ?? s.OSSZEG); //olyan juttatasok, amik nem berpotlekok
                    // The income total is total wage plus sick leave pay, its correction,
                    // irregular income and all other benefits; for example, 300000 + 10000 + 0 +
                    // 5000 + 20000 gives 335000.
                    decimal jovedelem = sz.OsszesBer + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + sz.NemRendszeresJovedelemDija + juttatasok;
                    Hozzaad("Jövedelem összesen", jovedelem);

                    // This holds the payable amount only for runs paid by transfer; other payment
                    // methods, or a null payable amount, give 0.
                    Hozzaad("Banki átutalás", (sz.BERFIZMOD == (string)Allando.BerfizetesModja.Atutalas2 ? sz.KifizetedoOsszeg ?? 0 : (decimal)0));
                    Hozzaad(_TELEPHELY_KOD, (sz.KTGHELY == null ? "" : sz.KTGHELY.Kod));
                    Hozzaad(_TELEPHELY, (sz.KTGHELY == null ? "" : sz.KTGHELY.KTGNEV));
                    Hozzaad("Szocho adó", sz.SzocHoOsszeg + sz.SzochjMunkaltatoBerenKivuliOsszeg + sz.SzochjMunkaltatoNEMBerenKivuliOsszeg + sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
                    Hozzaad("Személyi jövedelemadó (kifizetőt terhelő)", sz.SZJAMunkaltatoBerenKivuli + sz.SZJAMunkaltatoNemBerenKivuli);
                    Hozzaad("Nyugdíjjárulék", sz.NyugdijjJarulekOsszeg);
                    Hozzaad("Term.egészségbizt. járulék", sz.TermEgeszsegBiztJarulekOsszeg);
                    Hozzaad("Pénz.egészségbizt. járulék", sz.PenzbeliEgeszsegBiztJarulekOsszeg);
                    Hozzaad("Munkaerő - piaci járulék", sz.MunkaeroPiaciJarulekOsszeg);
                    // The company-charged part of the tb contribution is taken out here and
                    // reported separately in the next column.
                    Hozzaad("Tb-járulék", sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg);
                    Hozzaad("Céget terhelő tb-járulék", sz.CegetTerheloTbJarulekOsszeg);
                    Hozzaad("Levont SZJA", sz.SZJAMerteke + sz.NemOsszevonandoSZJA_ + sz.VallalkozoiSZJAEloleg - sz.EgyebOsztalekElolegAdoja);
                    Hozzaad("Levont szocho", sz.SzochjMaganszemelyOsszeg);
                    Hozzaad("Levonások", sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap);
                    // The EKHO parts stored on each benefit line are summed and then added to the
                    // run-level EKHO amounts in the next column.
                    decimal elhunytMaganszemelyOsszeg = sz.SZEJUT.Sum(s => s.EKHONyugdijasOssszeg + s.EKHOEGTOsszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHOTbJarulekMaganszemelyOsszeg);
                    Hozzaad("Levont ekho", sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg + sz.EKHONyugdijasOssszeg + sz.EKHOEGTOsszeg + elhunytMaganszemelyOsszeg);

                    decimal munkaltatoiKozterhek = sz.SzocHoOsszeg + sz.SZJAMunkaltatoBerenKivuli + sz.SZJAMunkaltatoNemBerenKivuli + sz.SzochjMunkaltatoBerenKivuliOsszeg + sz.SzochjMunkaltatoNEMBerenKivuliOsszeg + sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg + sz.EgyszerusitettKozteher;
                    // Benefits that are included in the payable amount and use one of the two
                    // listed calculation modes are subtracted back out of the net figure.
                    decimal penzbeliTetelek = sz.SZEJUT.Where(ej => ej.KifizetendoOsszegben && (ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3 || ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Adomentes6)).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
                    // Net equals the payable amount (null as 0) plus both deduction amounts minus
                    // those benefits; for example, 200000 + 15000 + 5000 − 10000 gives 210000.
                    decimal nettoBer = (sz.KifizetedoOsszeg ?? 0) + sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap - penzbeliTetelek;
                    Hozzaad("Nettó bér/jövedelem", nettoBer);
                    Hozzaad("Munkáltatói/Kifizetői közterhek összesen", munkaltatoiKozterhek);
                    // Company cost is the employer charges plus the income total computed earlier
                    // for this run.
                    Hozzaad("Cég költség összesen", munkaltatoiKozterhek + jovedelem);
                }
            }
            // The totalled view takes precedence over the per-person flag. It drops the
            // identifying text columns and writes each cell's cost centre into both Adoazonosito
            // and Dolgozo, so cells of one cost centre share the same key.
            if (Osszesitve)
            {
                List<Elem> osszesitett = new List<Elem>();
                foreach (Elem e in Elemek)
                {
                    if (e.OszlopNev == _TELEPHELY || e.OszlopNev == _TELEPHELY_KOD || e.OszlopNev == _FEOR || e.OszlopNev == _TORZSSZAM)
                        continue;
                    Elem osszesitettElem = new Elem();
                    osszesitettElem.Adoazonosito = e.Telephely;
                    osszesitettElem.Dolgozo = e.Telephely;
                    osszesitettElem.Ertek = e.Ertek;
                    osszesitettElem.SErtek = e.SErtek;
                    osszesitettElem.OszlopNev = e.OszlopNev;

                    osszesitett.Add(osszesitettElem);
                }

                ds.Value = osszesitett;

            }
            else if (!SzemelyenkentOsszesitve)
            {
                List<Elem> osszesitett = new List<Elem>();
                foreach (Elem e in Elemek)
                {
                    Elem osszesitettElem = new Elem();
                    // The key joins tax id and run key, so tax id X with run 42 gives X/42 and
                    // several runs of one person stay apart; the cost centre is not copied.
                    osszesitettElem.Adoazonosito = e.Adoazonosito + "/" + e.SzamfAzon.ToString();
                    osszesitettElem.SzamfAzon = e.SzamfAzon;
                    osszesitettElem.Dolgozo = e.Dolgozo;
                    osszesitettElem.Ertek = e.Ertek;
                    osszesitettElem.SErtek = e.SErtek;
                    osszesitettElem.OszlopNev = e.OszlopNev;

                    osszesitett.Add(osszesitettElem);
                }

                ds.Value = osszesitett;
            }
            else
            {
                // The per-person view passes the original items, keyed by tax id alone and keeping
                // their cost centre text.
                ds.Value = Elemek;
            }
            return new List<ReportDataSource>() { ds };
        }

        /// <summary>
        /// Adds a text cell for the current run.
        /// </summary>
        private void Hozzaad(string oszlopNev, string ertek)
        {
            Elem e = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(e);
        }

        /// <summary>
        /// Adds a numeric cell for the current run; the Elem constructor stores the value as a
        /// whole number.
        /// </summary>
        private void Hozzaad(string oszlopNev, decimal ertek)
        {
            Elem e = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(e);
        }

    }
}
