/*
 * Supplies the data for an RDLC report of social contribution tax allowances over a range of
 * months. AdatForras refreshes the payroll base tables and turns each current payroll record in
 * the range into one SzochoAdoKEdvElemek row. The allowance type and amount come from
 * SzochoKedvSzamfejtesbol. The rows are then summed per employment id, name, tax number and
 * allowance type. The grouped rows are returned as the single data source named by AdatForrasNev.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Reporting.WinForms;


namespace Ber
{
    public class SzochoAdoKedvRiport : RiportAlap
    {
        /// <summary>
        /// One row per payroll record before grouping; its decimal fields are the values summed in
        /// each group.
        /// </summary>
        public class SzochoAdoKEdvElemek
        {
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public decimal Adoalap { get; set; }
            public decimal SzazalekSZ1 { get; set; }
            public decimal KedvNemErintettAlap { get; set; }
            public string KedvTipusa { get; set; }
            public decimal KedvAdoAlap { get; set; }    // SzCK.adóalapja
            public decimal KedvOsszege { get; set; }
            public decimal FizetendoAdo { get; set; }
        }

        private int HonapTol;
        private int HonapIg;

        public SzochoAdoKedvRiport(int honapTol, int honapIg)
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
            DefinicioNev = "SzochoAdoKedvRiport.rdlc";
            AdatForrasNev = "DataSet";
            // The file name carries the two-digit start month, plus the end month only for a
            // range. For example, 3 to 5 gives szocho_kedvezmenyek_03_05, and 3 to 3 gives
            // szocho_kedvezmenyek_03.
            FileNev = "szocho_kedvezmenyek_"+honapTol.ToString("D2")+(honapTol!=honapIg ? "_"+ honapIg.ToString("D2") : "");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // The refresh flag passed here is true only when the range covers a single month.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(HonapTol == HonapIg);
            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;
            List<SzochoAdoKEdvElemek> adatok = new List<SzochoAdoKEdvElemek>();
            foreach (var sz in Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg, false,false).OrderBy(sz=>sz.NevVezeteknev))
            {
                // Records whose employment type is EgyszerusitettFoglalkoztats6 are left out of
                // the report entirely.
                if (sz.FOGJEL==Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    continue;
                decimal dec_SzochoKedvOsszesen;
                // Base covered by allowances: the sum of the two nullable allowance bases, each
                // counted as 0 when null.
                dec_SzochoKedvOsszesen = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv050SzazAlap ?? 0);
                decimal osszeg;
                string KedvezmenyTipus;
                SzochoKedvSzamfejtesbol(sz, out KedvezmenyTipus, out osszeg);
                var elem = new SzochoAdoKEdvElemek
                {
                    JOGAZON = sz.JOGAZON,
                    SzemelyNev = Segedeszkoz.TeljesNev(sz),
                    KoltseghelyKod = sz.KTGHELY==null ? "" : sz.KTGHELY.Kod, 
                    KoltseghelyNev = sz.KTGHELY == null ? "" : sz.KTGHELY.KTGNEV, 
                    Adoazonosito = sz.Adoazonosito, 
                    Adoalap = sz.SzocHoAdoAlap + sz.SzochjMunkaltatoSzakmunkasTanuloAlap, 
                    SzazalekSZ1 = (sz.SzocHoAdoAlap + sz.SzochjMunkaltatoSzakmunkasTanuloAlap)*Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)/100
                };
                // Apprentices of type SzakmunkasTanulo3 whose contribution mode is not
                // NemBiztositott3 get a fixed 17.5% instead of the period's rate. For example, a
                // 200000 base gives 35000.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    elem.SzazalekSZ1 = (sz.SzocHoAdoAlap + sz.SzochjMunkaltatoSzakmunkasTanuloAlap) * 17.5m / 100;
                // Base not affected by allowances is the full base minus the allowance base; for
                // example, 300000 minus 120000 gives 180000.
                elem.KedvNemErintettAlap = sz.SzocHoAdoAlap + sz.SzochjMunkaltatoSzakmunkasTanuloAlap - dec_SzochoKedvOsszesen;
                elem.KedvTipusa = KedvezmenyTipus;
                elem.KedvAdoAlap = dec_SzochoKedvOsszesen;
                elem.KedvOsszege = osszeg;
                elem.FizetendoAdo = sz.SzocHoOsszeg + sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg;
                adatok.Add(elem);
            }
            // Grouping merges a person's payroll records into one row per allowance type, so
            // records with different types stay on separate rows. The cost-centre columns of the
            // grouped rows are empty text.
            var csoport = from g in adatok
                          group g by new { g.JOGAZON, g.SzemelyNev, g.Adoazonosito, g.KedvTipusa } into key
                          select new
                          {
                              SzemelyNev=key.Key.SzemelyNev,
                              KoltsegkozpontKod = "",
                              KoltsegkozpontNev = "",
                              Adoazonosito = key.Key.Adoazonosito,
                              Adoalap = key.Sum(g => g.Adoalap),
                              SzazalekSZ1 = key.Sum(g => g.SzazalekSZ1),
                              KedvNemErintettAlap = key.Sum(g => g.KedvNemErintettAlap),
                              KedvTipusa = key.Key.KedvTipusa,
                              KedvAdoAlap = key.Sum(g=>g.KedvAdoAlap),
                              KedvOsszege = key.Sum(g=>g.KedvOsszege),
                              FizetendoAdo = key.Sum(g => g.FizetendoAdo)
                          };
            // The grouped query is handed over unevaluated and runs over the already built adatok
            // list when the report enumerates it.
            rds.Value = csoport;
            return new List<ReportDataSource>() {rds};
        }

        /// <summary>
        /// Each non-null allowance amount overwrites those checked before it, so when several are
        /// set the last one in this order wins, and VedettKoruKedvOsszeg beats all others. With
        /// none set, the name is empty and the amount is 0.
        /// </summary>
        private void SzochoKedvSzamfejtesbol(SZAMFEJT sz, out string KedvezmenyNev, out decimal KedvezmenyOsszeg)
        {
            KedvezmenyNev = "";
            KedvezmenyOsszeg = 0;
            if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
            {
                KedvezmenyNev = "Szakképz. nem ig.,mg-i";
                KedvezmenyOsszeg = (decimal)sz.SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            if (sz.KutatokUtaniKedvOsszeg!=null)
            {
                KedvezmenyNev = "Kutatók fogl.";
                KedvezmenyOsszeg = (decimal)sz.KutatokUtaniKedvOsszeg;
            }
            if (sz.DoktorjeloltUtaniKedvOsszeg!=null)
            {
                KedvezmenyNev = "Doktorjel.fogl.";
                KedvezmenyOsszeg = (decimal)sz.DoktorjeloltUtaniKedvOsszeg;
            }
            if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
            {
                KedvezmenyNev = "Megváltozott munkaképességű";
                KedvezmenyOsszeg = (decimal)sz.MegvaltozottMunkakepessegKedvOsszeg;
            }
            if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
            {
                KedvezmenyNev = "Közfoglalkoztatatás";
                KedvezmenyOsszeg = (decimal)sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
            }
            if (sz.MunkaeroPiacraKedvOsszeg != null)
            {
                KedvezmenyNev = "Munkaerő-p. lépők";
                KedvezmenyOsszeg = (decimal)sz.MunkaeroPiacraKedvOsszeg;
            }
            if (sz.MunkaeroPiacra3GyerKedvOsszeg != null)
            {
                KedvezmenyNev = "Munkaerő-p. lépők, 3 v. több";
                KedvezmenyOsszeg = (decimal)sz.MunkaeroPiacra3GyerKedvOsszeg;
            }
            if (sz.VedettKoruKedvOsszeg != null)
            {
                KedvezmenyNev = "Védett korban elbocs. közt.";
                KedvezmenyOsszeg = (decimal)sz.VedettKoruKedvOsszeg;
            }
        }
    }

}
