/*
 * Supplies the RDLC data for the simplified-employment income report. It fetches the current
 * simplified payroll records for the current month or the whole year and sorts them by surname,
 * given name and start date. For each record it splits total income into the part accountable as
 * cost and the remainder. The cost part is capped at days worked times twice the daily minimum
 * wage. When not all rows are requested, rows with no income above the cap are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    public class EgyszFoglJovedelmeRiport : RiportAlap
    {
        private bool havi;
        private bool osszes;

        public string CegNev { get; set; }
        public string Idoszak { get; set; }
        public string SzemelyNev { get; set; }
        public string DatumTol { get; set; }
        public string DatumIg { get; set; }
        public int Nap { get; set; }
        public decimal Jovedelem { get; set; }
        public string Csillag { get; set; }
        public decimal Koltsegkent { get; set; }
        public decimal NemVallakozasErdekeben { get; set; }

        public EgyszFoglJovedelmeRiport(bool Havi, bool Osszes)
        {
            havi = Havi;
            osszes = Osszes;

            this.DefinicioNev = "EgyszFoglJovedelmeRiport.rdlc";
            this.AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource adatSource1 = new ReportDataSource();
            adatSource1.Name = this.AdatForrasNev;

            string ido = "Időszak: ";
            // The default range is months 1 to 12. Monthly mode narrows both ends to the current
            // month.
            int honnan = 1;
            int hova = 12;
            if (this.havi == true)
            {
                honnan = hova = Globalis.AktualisHonapInt;
            }

            List<SZAMFEJT> egyszFoglSzfLista = Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Egyszerusitett, (short)honnan, (short)hova, false, false).ToList();
            ido += Segedeszkoz.HonapEleje(honnan).toStringSpecHu() + " - " + Segedeszkoz.HonapVege(hova).toStringSpecHu();

            List<object> egyszFoglDataSourceList = new List<object>();

            foreach (SZAMFEJT szf in egyszFoglSzfLista.OrderBy(sz => sz.NevVezeteknev).ThenBy(sz => sz.NevUtonev).ThenBy(sz => sz.SzamfejtesKezdet))
            {
                decimal ledNapok = szf.KeziLedolgozottNapokSzama ?? szf.LedolgozottNapokSzama;

                // Total income is the sum of regular wages, irregular income and the tax base of
                // other benefits.
                decimal ossJov = szf.OsszesBer + szf.NemRendszeresJovedelemDija + szf.EgyebJuttatasokDijaAdoAlap;

                decimal napiJog;
 
                // The daily minimum wage of month 1 is used unless the company's tax payment
                // method equals SZJA2. In that case the record's own month is used.
                if(Adatbazis.DB.vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.SZJA2)
                    napiJog = Allando.NapiMinimalBer(1);
                else
                    napiJog = Allando.NapiMinimalBer(szf.IDOSZAK);

                // Example: 10 days at a daily wage of 5,000 gives a cap of 10*2*5000 = 100,000.
                // Income of 120,000 yields 100,000 as cost and 20,000 remainder. Income of 80,000
                // yields 80,000 and 0.
                decimal minclim = Math.Min(ledNapok * 2 * napiJog, ossJov) ;

                if (osszes == false)
                {
                    const decimal elvLimit = 0;

                    // The difference is zero exactly when income does not exceed the cap, so in
                    // this mode only rows with an excess remain.
                    if (minclim - ossJov == elvLimit)
                        continue;
                }

                // Field names match the public properties of this class. The star marks guaranteed
                // wage minimum.
                var sor = new
                {
                    CegNev = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + " " + Adatbazis.DB.vallalat.VNEV,
                    Idoszak = ido,
                    SzemelyNev = Segedeszkoz.TeljesNev(szf),
                    DatumTol = szf.SzamfejtesKezdet.toStringSpecHu(),
                    DatumIg = szf.SzamfejtesVeg.toStringSpecHu(),
                    Nap = ledNapok,
                    Jovedelem = ossJov,
                    Csillag = szf.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "*" : " ",
                    Koltsegkent = minclim,
                    NemVallakozasErdekeben = ossJov - minclim
                };

                egyszFoglDataSourceList.Add(sor);
            }
            adatSource1.Value = egyszFoglDataSourceList;

            return new List<ReportDataSource>
            {
                { adatSource1 }
            };
        }
    }

}
