/*
 * Builds the data for a certificate of other payments made during one employment. One source is a
 * single header row with employer and employee identity, the place and the payroll date. The other
 * is an ordered list of label and amount rows built from the record's current, non-interim payroll
 * runs. In order, these rows give per-category payment totals, the consolidated tax base with its
 * allowances, the advance tax, the non-consolidated tax, the contribution bases and amounts, and a
 * dividend line for the payroll year. Default rows with no label serve as blank separators between
 * the blocks. The constructor only stores the id and names the report definition and main dataset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    public class EgyebKifizetesekIgazolas : RiportAlap
    {

        private Int32 JogAzon;
        public String Cegnev { get; set; }

        public String CegCim { get; set; }

        public String Adoszam { get; set; }

        public String SzemelyNev { get; set; }

        public String Adoazonosito { get; set; }

        public String Cim { get; set; }

        public String TAJ { get; set; }

        public String Kelt { get; set; }

        public String Datum { get; set; }

        /// <summary>
        /// One printed line; a default instance has a null label and a zero amount and serves as a
        /// blank row.
        /// </summary>
        public struct EgyebReszletek
        {
            public String Megnvezes { get; set; }
            public Decimal Ertek { get; set; }
        }

        public EgyebKifizetesekIgazolas(Int32 jogAzon)
        {
            this.JogAzon = jogAzon;

            this.DefinicioNev = "EgyebKifizetesekIgazolas.rdlc";
            this.AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshed first so the payroll runs read below reflect current data.
            DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource RDS = new ReportDataSource();
            RDS.Name = this.AdatForrasNev;

            // The code below reads Jogviszony directly, so this id is expected to match a record.
            JOGVISZONY Jogviszony = DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == this.JogAzon);

            List<Object> TartndoAdatok = new List<Object>();
            // Kelt adds a trailing comma only when the employer's locality is non-empty, so an
            // empty locality leaves Kelt empty instead of printing ", ".
            var Adatok = new
            {
                Cegnev = DB.vallalat.VNEV,
                CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),
                SzemelyNev = Segedeszkoz.TeljesNev(Jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                Adoazonosito = Jogviszony.SZEMELY.ADOAZON,
                Cim = Segedeszkoz.TeljesCim(Jogviszony.SZEMELY),
                TAJ = Segedeszkoz.TAJFormazas(Jogviszony.SZEMELY.TAJ),
                Kelt = (DB.vallalat.HELYSEG != "" ? DB.vallalat.HELYSEG + ", " : ""),
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
            };
            TartndoAdatok.Add(Adatok);
            RDS.Value = TartndoAdatok;


            ReportDataSource RDSEgyebReszletek = new ReportDataSource();
            RDSEgyebReszletek.Name = "EgyebReszletek";
            List<EgyebReszletek> EgyebReszletek = new List<EgyebReszletek>();

            // Collects items from the current, non-interim runs and groups them by category
            // object, sorted by name. Each sum prefers the manual amount when it is set. Example:
            // one category has 10000 in one run and 5000 with a manual 6000 in another, which
            // gives 10000 + 6000 = 16000.
            var Csoportok = Jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI)
                                               .SelectMany(s => s.SZEJUT)
                                               .GroupBy(szej => szej.EGYEBJUT, (Egyebjut, sz) => new
                                               {
                                                   Key = Egyebjut,
                                                   Osszeg = sz.Sum(szej => szej.KeziOsszeg ?? szej.OSSZEG),
                                                   Adoalap = sz.Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap)
                                               })
                                               .OrderBy(s => s.Key.EGYEBNEV);

            foreach(var Csoport in Csoportok)
            {
                EgyebReszletek Sor = new EgyebReszletek();
                Sor.Megnvezes = Csoport.Key.EGYEBNEV;
                Sor.Ertek = Csoport.Osszeg;
                EgyebReszletek.Add(Sor);

                // The tax-base sub-row follows its category only when LevonhatoEUR is non-zero;
                // null counts as 0.
                if(Csoport.Key.LevonhatoEUR.GetValueOrDefault() != 0)
                {
                    Sor = new EgyebReszletek();
                    Sor.Megnvezes = "- ebből adóalap";
                    Sor.Ertek = Csoport.Adoalap;
                    EgyebReszletek.Add(Sor);
                }
            }

            // A blank row separates the category list from the tax block.
            EgyebReszletek Elvalaszto = new EgyebReszletek();
            EgyebReszletek.Add(Elvalaszto);

            // Materialized once so that every later sum reads the same runs.
            var AktualisSzamfejtesek = Jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();

            // Yields one entry per run holding a matching item, so run-level figures are counted
            // once in the sums below.
            var EgyebMasok = (from o in AktualisSzamfejtesek
                              from szej in o.SZEJUT
                              where szej.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1
                              select szej).GroupBy(szej => szej.SZAMFEJT).Select(g => g.First());

            // Adds the allowance amounts back onto the taxable base to give the base before
            // allowances. Example: a base of 100000 with a 5000 personal allowance gives 105000.
            // With no matching runs the nullable sum and ?? yield 0.
            Decimal EgyebMasokSZJAAlap = EgyebMasok.Sum(s => (Decimal?)(s.SZAMFEJT.SZJAAlap + s.SZAMFEJT.Anya4GyermekSZJAKedvOsszeg + s.SZAMFEJT.FiatalKedvezmenySZJAKedvOsszeg + s.SZAMFEJT.Anya30KedvezmenySZJAKedvOsszeg + s.SZAMFEJT.SzemelyiKedvErteke + s.SZAMFEJT.HazasKedvezmenyErteke + s.SZAMFEJT.EltartottKedvezmenyErteke)) ?? 0;
            Decimal EgyebMasokAnya4Gyerm = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.Anya4GyermekSZJAKedvOsszeg) ?? 0;
            Decimal EgyebMasokFiatalokKedv = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.FiatalKedvezmenySZJAKedvOsszeg) ?? 0;
            Decimal EgyebMasokAnya30Kedv = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.Anya30KedvezmenySZJAKedvOsszeg) ?? 0;
            Decimal EgyebMasokEltartottKedv = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.EltartottKedvezmenyErteke) ?? 0;
            Decimal EgyebMasokHazasKedv = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.HazasKedvezmenyErteke) ?? 0;
            Decimal EgyebMasokSzemKedv = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.SzemelyiKedvErteke) ?? 0;

            EgyebReszletek Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Összevonandó SZJA-alap (kedvezmények nélkül)";
            Egyeb.Ertek = EgyebMasokSZJAAlap;
            // The base-before-allowances row appears only when at least one allowance is positive;
            // otherwise only the later after-allowance base row is shown.
            if(EgyebMasokSzemKedv > 0 || EgyebMasokHazasKedv > 0 || EgyebMasokEltartottKedv > 0 || EgyebMasokAnya4Gyerm > 0 || EgyebMasokFiatalokKedv > 0 || EgyebMasokAnya30Kedv > 0)
            {
                EgyebReszletek.Add(Egyeb);
            }

            // Each allowance gets its own sub-row under the headline, and only when its total is
            // positive.
            if(EgyebMasokAnya4Gyerm > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- Négy vagy több gyermeket nevelő anyák kedvezménye";
                Egyeb.Ertek = EgyebMasokAnya4Gyerm;
                EgyebReszletek.Add(Egyeb);
            }

            if(EgyebMasokFiatalokKedv > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- 25 év alatti fiatalok kedvezménye";
                Egyeb.Ertek = EgyebMasokFiatalokKedv;
                EgyebReszletek.Add(Egyeb);
            }

            if(EgyebMasokAnya30Kedv > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- 30 év alatti anyák kedvezménye";
                Egyeb.Ertek = EgyebMasokAnya30Kedv;
                EgyebReszletek.Add(Egyeb);
            }

            if(EgyebMasokEltartottKedv > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- Családi kedvezmény";
                Egyeb.Ertek = EgyebMasokEltartottKedv;
                EgyebReszletek.Add(Egyeb);
            }

            if(EgyebMasokHazasKedv > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- Első házasok kedvezménye";
                Egyeb.Ertek = EgyebMasokHazasKedv;
                EgyebReszletek.Add(Egyeb);
            }

            if(EgyebMasokSzemKedv > 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "- Személyi kedvezmény";
                Egyeb.Ertek = EgyebMasokSzemKedv;
                EgyebReszletek.Add(Egyeb);
            }

            // The base after allowances is summed from the same per-run set as above.
            Decimal EgyebAdoalap = EgyebMasok.Sum(s => (Decimal?)s.SZAMFEJT.SZJAAlap) ?? 0;

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Összevonandó SZJA-alap";
            Egyeb.Ertek = EgyebAdoalap;
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Összes levont SZJA-előleg";
            // The advance tax is summed over all current runs, not only the runs in the Osszevon1
            // set.
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.SZJAMerteke) ?? 0;
            EgyebReszletek.Add(Egyeb);

            // A blank row closes the consolidated-tax block.
            Egyeb = new EgyebReszletek();
            EgyebReszletek.Add(Egyeb);

            // Takes runs that hold any NemOsszevon2 item and sums per run, so a run with several
            // such items is counted once. The total includes the amount that could not be
            // withheld.
            Decimal EgyebNemOsszevonandoSzja = AktualisSzamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)).Sum(o => (Decimal?)(o.NemOsszevonandoSZJA_ + o.SZJALenemvonhatoOsszeg)) ?? 0;

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Nem összevonandó SZJA";
            Egyeb.Ertek = EgyebNemOsszevonandoSzja;
            EgyebReszletek.Add(Egyeb);

            // Same run filter as above, but only the tax actually withheld, without the
            // non-withholdable amount.
            Decimal EgyebNemOsszevonandoSzjaTenyleges = AktualisSzamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)).Sum(o => (Decimal?)o.NemOsszevonandoSZJA_) ?? 0;

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "-ebből ténylegesen levont adó";
            Egyeb.Ertek = EgyebNemOsszevonandoSzjaTenyleges;
            EgyebReszletek.Add(Egyeb);

            Decimal EgyebOsztalekElolegAdoja = AktualisSzamfejtesek.Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)).Sum(o => (Decimal?)o.EgyebOsztalekElolegAdoja) ?? 0;

            // The dividend-advance tax row is omitted when its total is zero.
            if(EgyebOsztalekElolegAdoja != 0)
            {
                Egyeb = new EgyebReszletek();
                Egyeb.Megnvezes = "-ebből osztalékká vált osztalékelőleg adója";
                Egyeb.Ertek = EgyebOsztalekElolegAdoja;
                EgyebReszletek.Add(Egyeb);
            }

            Egyeb = new EgyebReszletek();
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            // The contribution bases and amounts below are summed over all current runs.
            Egyeb.Megnvezes = "Nyugdíjjárulék alap";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.NyugdijJarulekAlap) ?? 0;
            EgyebReszletek.Add(Egyeb);
            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Nyugdíjjárulék";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.NyugdijjJarulekOsszeg) ?? 0;
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Egészségbiztosítási járulék alap";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.PenzbeliEgeszsegBiztJarulekAlap) ?? 0;
            EgyebReszletek.Add(Egyeb);
            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Egészségbiztosítási járulék";
            // The health-insurance amount is the sum of its two components in each run.
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)(s.PenzbeliEgeszsegBiztJarulekOsszeg + s.TermEgeszsegBiztJarulekOsszeg)) ?? 0;
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Tb-járulék alap";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.TbJarulekAlap) ?? 0;
            EgyebReszletek.Add(Egyeb);
            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Tb-járulék összeg";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.TbJarulekOsszeg) ?? 0;
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Szociális hozzájárulási adó (magánszemélyt terhelő)";
            Egyeb.Ertek = AktualisSzamfejtesek.Sum(s => (Decimal?)s.SzochjMaganszemelyOsszeg) ?? 0;
            EgyebReszletek.Add(Egyeb);

            Egyeb = new EgyebReszletek();
            EgyebReszletek.Add(Egyeb);

            // A heading row whose amount stays 0.
            Egyeb = new EgyebReszletek();
            Egyeb.Megnvezes = "Osztalék kifizetés éve szerint";
            EgyebReszletek.Add(Egyeb);
            // Sums every item flagged as dividend across the current runs, preferring the manual
            // amount when it is set.
            Decimal OsztalekExtra = AktualisSzamfejtesek.SelectMany(o => o.SZEJUT).Where(s => s.OsztalekTipus).Sum(s => (Decimal?)(s.KeziOsszeg ?? s.OSSZEG)) ?? 0;

            Egyeb = new EgyebReszletek();
            // Labelled with the current payroll year followed by ". évre".
            Egyeb.Megnvezes = Globalis.szamfejtesiEv + ". évre";
            Egyeb.Ertek = OsztalekExtra;
            EgyebReszletek.Add(Egyeb);

            RDSEgyebReszletek.Value = EgyebReszletek;

            // The order matches the report's two datasets: the header row first, then the detail
            // lines.
            return new List<ReportDataSource> { RDS, RDSEgyebReszletek, };
        }
    }
}
