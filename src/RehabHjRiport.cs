/*
 * Builds the data for a headcount-shortfall report, either as the advance for one quarter or as
 * the annual settlement, chosen by the flag given to the constructor. AdatForras writes label,
 * value and unit rows into the first data source and calls SzamolNegyedev. SzamolNegyedev builds a
 * Berstatisztika for a month range and derives the average headcount, the required employment
 * level, the headcount of employees with changed working capacity and the shortfall, then turns
 * the shortfall into an amount. MegvaltozottMunkakepesseguek supplies the per-person headcounts,
 * which also fill the second data source. In settlement mode, SzamolNegyedev runs again for the
 * first three quarters so that their advances can be subtracted.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class RehabHjRiport : RiportAlap
    {
        public string Megnevezes { get; set; }
        public string Ertek { get; set; }
        public string Egyseg { get; set; }
        /// <summary>
        /// True selects the quarterly advance and false the annual settlement; it also changes what
        /// SzamolNegyedev returns and whether it fills negyedevesOsszeg.
        /// </summary>
        private bool Eloleg;

        /// <summary>
        /// One row of the second data source: a person, their averaged headcount share over the
        /// period, and the daily hours of their last qualifying working-time period.
        /// </summary>
        public struct MegvaltozottMunkakepessegu
        {
            public string Nev { get; set; }
            public string Adoazon { get; set; }

            public decimal Letszam { get; set; }
            public decimal NapiMukaido { get; set; }
        }

        public RehabHjRiport(bool eloleg)
        {
            Eloleg = eloleg;
            DefinicioNev = "RehabHjReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Globalis.StopperIndul();
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            var dr = new ReportDataSource();
            dr.Name = AdatForrasNev;

            var lista = new List<dynamic>();

            string s = Globalis.szamfejtesiEv + ". év";
            int honapTol = 1;
            int honapIg = 12;
            // In advance mode the period narrows to the quarter that NegyedEvKiszamol(0) returns,
            // and that quarter's number is appended to the label; otherwise months 1 to 12 are
            // used.
            if (Eloleg)
            {
                var negyedev = Segedeszkoz.NegyedEvKiszamol(0);
                honapTol = negyedev.Kezdet.Month;
                honapIg = negyedev.Veg.Month;
                s += "  " + negyedev.Negyed.toStringHu(0, false) + ". negyedév";
            }

            lista.Add(new { Megnevezes = "Időszak: " + s, Ertek = "", Egyseg = "" });
            lista.Add(new { Megnevezes = "", Ertek = "", Egyseg = "" });

            // The out values of this call fill the rows below, and MegvaltozottMunkLista feeds the
            // second data source; the returned amount is replaced in both branches.
            var elegel = SzamolNegyedev(honapTol, honapIg, out decimal mertek, out decimal atlagosStatisztikaiLetszam, out decimal kotelezo, out decimal megvaltozott, out decimal hianyzo, out decimal negyedevesOsszeg, out List<MegvaltozottMunkakepessegu> MegvaltozottMunkLista);

            lista.Add(new { Megnevezes = "Mérték", Ertek = mertek.toStringHu(), Egyseg = "Ft/fő/év" });
            lista.Add(new { Megnevezes = "", Ertek = "", Egyseg = "" });
            lista.Add(new { Megnevezes = "Átlagos statisztikai állományi létszám", Ertek = atlagosStatisztikaiLetszam.toStringHu(0, 1), Egyseg = "fő" });
            lista.Add(new { Megnevezes = "Kötelező foglalkoztatási szint", Ertek = kotelezo.toStringHu(0, 1), Egyseg = "fő" });
            lista.Add(new { Megnevezes = "Megváltozott munkaképességű személyek létszáma", Ertek = megvaltozott.toStringHu(0, 1), Egyseg = "fő" });
            lista.Add(new { Megnevezes = "Hiányzó létszám", Ertek = hianyzo.toStringHu(0, 1), Egyseg = "fő" });
            lista.Add(new { Megnevezes = "", Ertek = "", Egyseg = "" });

            if (Eloleg)
            {
                lista.Add(new { Megnevezes = "Éves kötelezettség negyede", Ertek = negyedevesOsszeg.toStringHu(), Egyseg = "Ft" });
                // The quarter share is rounded to whole thousands for the advance.
                elegel = (negyedevesOsszeg / 1000).Kerekit() * 1000;
                lista.Add(new { Megnevezes = "Tárgynegyedévi előleg", Ertek = elegel.toStringHu(), Egyseg = "Ft" });

            }
            else
            {
                // The annual obligation is the shortfall times the rate; for example, 2.0 missing
                // people at a rate of 1,000,000 give 2,000,000.
                elegel = (hianyzo * mertek).Kerekit();
                lista.Add(new { Megnevezes = "Éves kötelezettség", Ertek = elegel.toStringHu(), Egyseg = "Ft" });

                lista.Add(new { Megnevezes = "Előlegek", Ertek = "", Egyseg = "" });

                // Because Eloleg is false here, SzamolNegyedev returns the plain quarter share,
                // which is rounded to thousands on this line. Overwriting the out variables does
                // no harm, since the rows above already hold formatted strings.
                decimal elso_negyedev = (SzamolNegyedev(1, 3, out mertek, out atlagosStatisztikaiLetszam, out kotelezo, out megvaltozott, out hianyzo, out negyedevesOsszeg, out List<MegvaltozottMunkakepessegu> _) / 1000).Kerekit() * 1000;
                lista.Add(new { Megnevezes = "1. negyedév", Ertek = elso_negyedev.toStringHu(), Egyseg = "Ft" });

                decimal masodik_negyedev = (SzamolNegyedev(4, 6, out mertek, out atlagosStatisztikaiLetszam, out kotelezo, out megvaltozott, out hianyzo, out negyedevesOsszeg, out List<MegvaltozottMunkakepessegu> _) / 1000).Kerekit() * 1000;
                lista.Add(new { Megnevezes = "2. negyedév", Ertek = masodik_negyedev.toStringHu(), Egyseg = "Ft" });

                decimal harmadik_negyedev = (SzamolNegyedev(7, 9, out mertek, out atlagosStatisztikaiLetszam, out kotelezo, out megvaltozott, out hianyzo, out negyedevesOsszeg, out List<MegvaltozottMunkakepessegu> _) / 1000).Kerekit() * 1000;
                lista.Add(new { Megnevezes = "3. negyedév", Ertek = harmadik_negyedev.toStringHu(), Egyseg = "Ft" });

                // Only three quarters are subtracted, so the settlement is the annual amount less
                // the first three advances, for example 2,000,000 - 3 * 500,000 = 500,000.
                decimal tenyleges = elegel - elso_negyedev - masodik_negyedev - harmadik_negyedev;

                lista.Add(new { Megnevezes = "Éves elszámolás", Ertek = tenyleges.toStringHu(), Egyseg = "Ft" });

            }

            dr.Value = lista;

            var dr2 = new ReportDataSource();
            dr2.Name = "MegvaltozottMunkakepessegu";
            // This list comes from the first SzamolNegyedev call, which covers the report period;
            // the later quarter calls discard their lists.
            dr2.Value = MegvaltozottMunkLista;

            Globalis.StopperVege("Rehabhj. riport");
            return new List<ReportDataSource> { dr, dr2 };
        }


        private decimal SzamolNegyedev(int HonapTol, int HonapIg, out decimal mertek, out decimal atlagosStatisztikaiLetszam, out decimal kotelezo, out decimal megvaltozott, out decimal hianyzo, out decimal negyedevesOsszeg, out List<MegvaltozottMunkakepessegu> MegvaltozottMunkLista)
        {
            // hasonló a JarulekErtekBelp.SJA_Adatok-hoz
            Berstatisztika b0 = new Berstatisztika
            {
                HonapTol = HonapTol,
                HonapIg = HonapIg,
                Tizedesjegy = 1,
                Koltseghelyenkent = false,
                KoltseghelySzuresKodok = null
            };
            b0.Letrehoz();

            // The rate per person per year is nine times Allando.MinimalBer(1).
            mertek = Allando.MinimalBer(1) * 9;

            atlagosStatisztikaiLetszam = b0.AtlagosStatisztikaiLetszamRehab();
            atlagosStatisztikaiLetszam = KerekitEgyTizedes(atlagosStatisztikaiLetszam);

            kotelezo = 0;
            // The required level is 5 percent of the headcount, but only above 25: a headcount of
            // 40 gives 2.0, and exactly 25 gives 0.
            if (atlagosStatisztikaiLetszam > 25)
            {
                kotelezo = atlagosStatisztikaiLetszam * 5 / 100;
            }
            kotelezo = KerekitEgyTizedes(kotelezo);


            MegvaltozottMunkLista = MegvaltozottMunkakepesseguek(ref b0, HonapTol, HonapIg, out megvaltozott);
            megvaltozott = KerekitEgyTizedes(megvaltozott);


            // The shortfall is the required level minus the actual count, for example 2.0 - 1.4 =
            // 0.6; the difference then goes through HaNegativLegyenNulla.
            hianyzo = (kotelezo - megvaltozott).HaNegativLegyenNulla();
            hianyzo = KerekitEgyTizedes(hianyzo);


            // Advance mode stores the quarter share and returns it rounded to thousands.
            // Settlement mode leaves negyedevesOsszeg at 0 and returns the plain quarter share,
            // which AdatForras rounds to thousands itself.
            if (Eloleg)
            {
                negyedevesOsszeg = (hianyzo * mertek / 4).Kerekit();
                return (negyedevesOsszeg / 1000).Kerekit() * 1000;
            }


            negyedevesOsszeg = 0;
            return (hianyzo * mertek / 4).Kerekit();

        }

        /// <summary>
        /// For each distinct employment in the statistics rows, excluding the two employment kinds
        /// filtered below, derives the average monthly fraction of days spent in a qualifying
        /// changed-capacity status. Each figure is capped by the person's statistics headcount;
        /// only positive results are returned, and they are summed into osszes.
        /// </summary>
        private List<MegvaltozottMunkakepessegu> MegvaltozottMunkakepesseguek(ref Berstatisztika berstatisztika, int honapTol, int honapIg, out decimal osszes)
        {
            var megvalt0 = berstatisztika.RiportAdatok.Where(l => l.FoglJelleg != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && l.FoglJelleg != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4);
            var megvalt1 = megvalt0.Select(l => l.JOGAZON).Distinct();
            // Sums Letszam_3_1 per tax ID; this total is used below as an upper bound for every
            // row with that tax ID.
            var megvalt2 = megvalt0.GroupBy(g => new { g.Adoazonosito })
                                            .Select(key => new { key.Key.Adoazonosito, letszam = key.Sum(g => g.Letszam_3_1) }).ToList();

            List<MegvaltozottMunkakepessegu> lista = new List<MegvaltozottMunkakepessegu>();
            osszes = 0;
            foreach (var jogazon in megvalt1)
            {
                // First throws if no JOGVISZONY has this JOGAZON.
                JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.First(j => j.JOGAZON == jogazon);

                decimal rehabletszam = 0;
                decimal napiMaxOra = 0;
                for (int honap = honapTol; honap <= honapIg; honap++)
                {
                    // Only a set capacity type other than Nem0 and Egyeb6 counts; the test does
                    // not depend on the month, so for any other type every month adds 0.
                    if (!jogviszony.MegvaltozottMunkakepessegTipus.NullOrEmpty() &&
                        jogviszony.MegvaltozottMunkakepessegTipus != Allando.MegvaltozottMunkakepessegTipus.Nem0 &&
                        jogviszony.MegvaltozottMunkakepessegTipus != Allando.MegvaltozottMunkakepessegTipus.Egyeb6)
                    {
                        // Uses the current, non-intra-month payroll record for the month; a month
                        // without one adds nothing.
                        var sz = jogviszony.SZAMFEJT.FirstOrDefault(s => s.IDOSZAK == honap && s.AKTUALIS && !s.HOKOZI);
                        if (sz != null)
                        {
                            // Clips the payroll period to the capacity type's validity dates; a
                            // missing date leaves that side of the payroll period unchanged.
                            DateTime kezdet = Segedeszkoz.Kesobbi(sz.SzamfejtesKezdet, jogviszony.MegvaltozottMunkakepessegTipusDatumTol ?? sz.SzamfejtesKezdet);
                            DateTime veg = Segedeszkoz.Korabbi(sz.SzamfejtesVeg, jogviszony.MegvaltozottMunkakepessegTipusDatumIg ?? sz.SzamfejtesVeg);
                            decimal napokSzama = 0;
                            // Only working-time periods with Ertek of at least 20 count;
                            // napiMaxOra keeps Ertek / 5 from the last such period, so 40 gives 8.
                            foreach (var hist in Segedeszkoz.OsszefuzMunkaido(jogviszony, kezdet, veg).Where(o => o.Ertek >= 20))
                            {
                                napokSzama += Segedeszkoz.NaptariNapokSzama(hist.Kezdet, hist.Veg);
                                napiMaxOra = hist.Ertek / 5;
                            }
                            // The month fraction is the qualifying calendar days over the day
                            // count NaptariNapokSzama gives for that month of the payroll year: 15
                            // of 30 days adds 0.5.
                            rehabletszam += napokSzama / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt, honap);
                        }
                    }
                }

                // Averages over the number of months: fractions of 1.0, 0.5 and 0 in a quarter
                // give 1.5 / 3 = 0.5.
                rehabletszam = KerekitEgyTizedes(rehabletszam / (honapIg - honapTol + 1));

                if (rehabletszam > 0)
                {
                    var adat = new MegvaltozottMunkakepessegu();
                    adat.Nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
                    adat.Adoazon = jogviszony.SZEMELY.ADOAZON;
                    adat.Letszam = rehabletszam;
                    // The cap applies per row, so each employment of one person is capped
                    // separately by that person's whole total.
                    var adoazouletszam = megvalt2.FirstOrDefault(m => m.Adoazonosito == adat.Adoazon);
                    if (adoazouletszam != null)
                    {
                        adat.Letszam = Math.Min(adat.Letszam, KerekitEgyTizedes(adoazouletszam.letszam));
                    }
                    adat.NapiMukaido = napiMaxOra;

                    lista.Add(adat);
                    osszes += adat.Letszam;
                }
            }

            return lista;
        }

        /// <summary>
        /// Rounds to one decimal by applying Kerekit to ten times the value and dividing back by
        /// ten: 2.34 becomes 23.4 before rounding.
        /// </summary>
        private decimal KerekitEgyTizedes(decimal ertek)
        {
            return (ertek * 10).Kerekit() / 10;
        }

    }

}
