/*
 * Builds the data source for a report of KIVA discounts over a month range. AdatForras refreshes
 * the base tables, then reads the payroll records for the range, ordered by surname. It turns each
 * record into a KIVAKedvElemek row, using KIVAKedvSzamfejtesbol to pick one discount type and
 * amount. It then groups the rows by legal relationship, person, tax ID and discount type and sums
 * their amounts. The constructor's month bounds and file name feed this process.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class KIVAKedvRiport : RiportAlap
    {
        private int HonapTol;
        private int HonapIg;

        public KIVAKedvRiport(int honapTol, int honapIg)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            DefinicioNev = "KIVAKedvRiport.rdlc";
            AdatForrasNev = "DataSet";
            // The file name uses zero-padded months. Months 3 to 5 give KIVA_kedvezmenyek_03_05,
            // while a single month 3 gives KIVA_kedvezmenyek_03 with no second part.
            FileNev = "KIVA_kedvezmenyek_" + honapTol.ToString("D2") + (honapTol != honapIg ? ("_" + honapIg.ToString("D2")) : "");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes the base payroll tables before the query. The flag is true only when the
            // report covers exactly one month.
            DB.AlaptablakSzamfejtesekFrissitese(HonapTol == HonapIg);
            ReportDataSource adat1 = new ReportDataSource();
            adat1.Name = AdatForrasNev;
            List<KIVAKedvElemek> elemek = new List<KIVAKedvElemek>();
            var szamfejtesek = from sz in DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg, false, false)
                               orderby sz.NevVezeteknev
                               select sz;
            // Records whose FOGJEL equals the EgyszerusitettFoglalkoztats6 constant are left out,
            // so they appear in no row or total.
            foreach (SZAMFEJT sz in szamfejtesek.Where(sz => sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
            {
                decimal KedvezmenyAlap = sz.KIVAKedvAlap ?? 0;  // 40%-os 4/b 40%-os 1/q2 kedvezmény alapja
                decimal KedvezmenyOsszeg = 0;  // 40%-os 4/b 40%-os 1/q2 kedvezmény mértéke
                // The helper always overwrites KedvezmenyOsszeg, so the zero above only satisfies
                // definite assignment. A record with no discount field set yields an empty type
                // name and a zero amount.
                KIVAKedvSzamfejtesbol(sz, out string KedvezmenyNev, out KedvezmenyOsszeg);
                KIVAKedvElemek elem = new KIVAKedvElemek();
                elem.JOGAZON = sz.JOGAZON;
                elem.SzemelyNev = Segedeszkoz.TeljesNev(sz);
                elem.KoltseghelyKod = "";
                elem.KoltseghelyNev = "";
                elem.Adoazonosito = sz.Adoazonosito;
                elem.Adoalap = sz.KIVAAlap ?? 0;
                // Ten percent of the tax base, with a null base counting as 0. For example, a base
                // of 250000 gives 25000.
                elem.Szazalek = (sz.KIVAAlap ?? 0) * 10 / 100;
                // The part of the base not touched by the discount. With a base of 250000 and a
                // discount base of 100000, this is 150000.
                elem.KedvNemErintettAlap = (sz.KIVAAlap ?? 0) - KedvezmenyAlap;
                elem.KedvTipusa = KedvezmenyNev;
                elem.KedvAdoAlap = KedvezmenyAlap;
                elem.KedvOsszege = KedvezmenyOsszeg;
                elem.FizetendoAdo = sz.KIVAAdoOsszeg ?? 0;
                elemek.Add(elem);
            }
            // JOGAZON is in the key even though it is not output. As a result, one person with two
            // legal relationships, or with two discount types, stays on separate rows.
            var key = from g in elemek
                      group g by new { g.JOGAZON, g.SzemelyNev, g.Adoazonosito, g.KedvTipusa };
            // Each group becomes one report row whose amounts are summed over all its records in
            // the month range. The cost-centre fields stay empty.
            var result = from g in key
                         select new
                         {
                             SzemelyNev = g.Key.SzemelyNev,
                             KoltseghelyKod = "",
                             KoltseghelyNev = "",
                             Adoazonosito = g.Key.Adoazonosito,
                             Adoalap = g.Sum(s => s.Adoalap),
                             Szazalek = g.Sum(s => s.Szazalek),
                             KedvNemErintettAlap = g.Sum(s => s.KedvNemErintettAlap),
                             KedvTipusa = g.Key.KedvTipusa,
                             KedvAdoAlap = g.Sum(s => s.KedvAdoAlap),
                             KedvOsszege = g.Sum(s => s.KedvOsszege),
                             FizetendoAdo = g.Sum(s => s.FizetendoAdo)
                         };
            adat1.Value = result;
            return new List<ReportDataSource>() { adat1 }; ;
        }

        /// <summary>
        /// Checks the discount fields in a fixed order, and a later match overwrites an earlier
        /// one. If a record carries several discounts, only the last one present in this order is
        /// reported: with both a researcher amount and a changed-work-capacity amount, the latter
        /// wins. HasValue decides a match, so a stored zero still sets the name.
        /// </summary>
        void KIVAKedvSzamfejtesbol(SZAMFEJT sz, out string KedvezmenyNev, out decimal KedvezmenyOsszeg)
        {
            KedvezmenyNev = "";  // 40%-os 4/b 40%-os 1/q2 kedvezmény neve
            KedvezmenyOsszeg = 0;  // 40%-os 4/b 40%-os 1/q2 kedvezmény mértéke
            if (sz.KIVAKutatokUtaniKedvOsszeg.HasValue)
            {
                KedvezmenyNev = "Kutatók fogl.";
                KedvezmenyOsszeg = sz.KIVAKutatokUtaniKedvOsszeg ?? 0;
            }
            // The two amounts are added together, and a missing one counts as 0.
            if (sz.KIVAMunkaeroPiacraKedv1Osszeg.HasValue || sz.KIVAMunkaeroPiacraKedv2Osszeg.HasValue)
            {
                KedvezmenyNev = "Munkaerő-piacra lépők";
                KedvezmenyOsszeg = (sz.KIVAMunkaeroPiacraKedv1Osszeg ?? 0) + (sz.KIVAMunkaeroPiacraKedv2Osszeg ?? 0);
            }
            if (sz.KIVAMunkaeroPiacra3Gyer1KedvOsszeg.HasValue || sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg.HasValue)
            {
                KedvezmenyNev = "Munkaerő-p. lépők, 3 v. több";
                KedvezmenyOsszeg = (sz.KIVAMunkaeroPiacra3Gyer1KedvOsszeg ?? 0) + (sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg ?? 0);
            }
            if (sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg.HasValue)
            {
                KedvezmenyNev = "Szakképz. nem ig.,mg-i";
                KedvezmenyOsszeg = sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
            }
            if (sz.KIVADoktorjeloltUtaniKedvOsszeg.HasValue)
            {
                KedvezmenyNev = "Doktorjel.fogl.";
                KedvezmenyOsszeg = sz.KIVADoktorjeloltUtaniKedvOsszeg ?? 0;
            }
            if (sz.KIVAMegvaltozottMunkakepessegKedvOsszeg.HasValue)
            {
                KedvezmenyNev = "Megváltozott munkaképességű";
                KedvezmenyOsszeg = sz.KIVAMegvaltozottMunkakepessegKedvOsszeg ?? 0;
            }
        }

        /// <summary>
        /// One unaggregated row per payroll record, later grouped and summed in AdatForras.
        /// </summary>
        public class KIVAKedvElemek
        {
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public decimal Adoalap { get; set; }
            public decimal Szazalek { get; set; }
            public decimal KedvNemErintettAlap { get; set; }
            public string KedvTipusa { get; set; }
            public decimal KedvAdoAlap { get; set; } // mértékkel érintett alap
            public decimal KedvOsszege { get; set; }
            public decimal FizetendoAdo { get; set; }
        }
    }
}
