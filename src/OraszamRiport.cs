/*
 * Builds the single data source for an hours report: every employee-type employment becomes one
 * row with expected hours, worked hours and their difference over the month range given to the
 * constructor. AdatForras sorts the employments and calls TulorakSzama for each one. TulorakSzama
 * reads HonapTol and HonapIg and clips that range to the employment's entry and exit dates. It
 * derives expected hours from working-time history and the company calendar, and sums worked hours
 * from current payroll records. All three figures leave as strings formatted with toStringHu.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class OraszamRiport : RiportAlap
    {
        /// <summary>
        /// Month numbers, set once in the constructor; TulorakSzama turns them into the first day
        /// of HonapTol and the last day of HonapIg.
        /// </summary>
        private int HonapTol;
        private int HonapIg;

        public string SzemelyNev { get; set; }
        public string Belepes { get; set; }
        public string Adoazonosito { get; set; }
        public string OsszesOra { get; set; }
        public string TeljesitettOrak { get; set; }
        public string HatralevoOrak { get; set; }


        public OraszamRiport(int honapTol, int honapIg)
        {
            DefinicioNev = "OraszamReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("lista_oraszamrol");
            HonapTol = honapTol;
            HonapIg = honapIg;
        }

        public override List<ReportDataSource> AdatForras()
        {
            var dr = new ReportDataSource();
            dr.Name = AdatForrasNev;
            // The sort key puts the title before the surname when TITULUS is not empty, then
            // orders by given name and then by entry date.
            var Jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott).OrderBy(j => j.SZEMELY.TITULUS != "" ? j.SZEMELY.TITULUS + " " + j.SZEMELY.VEZNEV : j.SZEMELY.VEZNEV)
                                                           .ThenBy(j => j.SZEMELY.UTONEV)
                                                           .ThenBy(j => j.BELEPES);

            var lista = new List<dynamic>();
            foreach (var jogviszony in Jogviszonyok)
            {
                TulorakSzama(jogviszony, out string osszes, out string teljesitett, out string teljesitendo);
                var r = new
                {
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY),
                    Belepes = jogviszony.BELEPES.toStringSpecHu(),
                    Adoazonosito = jogviszony.SZEMELY.ADOAZON,
                    OsszesOra = osszes,
                    TeljesitettOrak = teljesitett,
                    HatralevoOrak = teljesitendo
                };

                lista.Add(r);

            }
            dr.Value = lista;

            return new List<ReportDataSource> { dr };
        }

        private void TulorakSzama(JOGVISZONY jogviszony, out string osszes, out string teljesitett, out string teljesitendo)
        {
            DateTime KezdetHoEleje = Segedeszkoz.HonapEleje(HonapTol);
            // The start is the later of the range start and the entry date; with no entry date,
            // Allando.EvElsoNapja is used in its place.
            DateTime kezdet = Segedeszkoz.Kesobbi(KezdetHoEleje, jogviszony.BELEPES ?? Allando.EvElsoNapja);
            DateTime veg = Segedeszkoz.HonapVege(HonapIg);
            // An exit date inside the range shortens the end; an exit date outside it leaves the
            // month end in place.
            if (jogviszony.KILEPES != null && ((DateTime)jogviszony.KILEPES).In(kezdet, veg))
            {
                veg = (DateTime)jogviszony.KILEPES;
            }

            decimal munkaidosAltalanosTitel = 0;
            var berhist = Segedeszkoz.OsszefuzMunkaido(jogviszony, kezdet, veg);
            foreach (var hist in berhist)
            {
                // Ertek is spread as weekly hours over five days: 21 company working days at Ertek
                // 40 add 21 * 8 = 168 expected hours.
                munkaidosAltalanosTitel += (decimal)Szamfejtes.MunkanapokSzamaCegesNaptarbol(hist.Kezdet, hist.Veg) * (hist.Ertek / 5);
            }

            decimal HomeofficeOtletNelkuliOraszam = 0; 
            if (kezdet.Year < Globalis.SzamfejtesiEvInt)  // csak a számfejtési év után adják ezt be, itt nincs járulék szempontból jelentősége, csak riport
            {
                DateTime kezdetHoEleje = new DateTime(kezdet.Year, kezdet.Month, 1);
                // Sums hours worked plus paid absence from TavolletAdatok, counted from the start
                // month onward; the decimal? cast makes Sum give null when there are no rows, and
                // that becomes 0.
                HomeofficeOtletNelkuliOraszam = jogviszony.TavolletAdatok.Where(t => t.Idoszak >= kezdetHoEleje).Sum(t => (decimal?)(t.LedolgozottOra + (t.FizetettTavolletOra ?? 0))) ?? 0;

                // Resetting the start moves the month span used below to Allando.EvElsoNapja,
                // while the earlier months are covered by the TavolletAdatok sum.
                kezdet = Allando.EvElsoNapja;
            }

            // The ordered month span comes only from the month numbers of start and end. Manually
            // entered worked hours take precedence over the computed ones; paid holiday hours are taken
            // off and unpaid absence hours on working days are added.
            decimal oraszam = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, (short)kezdet.Month, (short)veg.Month).ToList().
                                            Sum(k => (decimal?)((k.KeziLedolgozottOrakSzama ?? k.LedolgozottOrakSzama) +
                                            k.FizetettTavolletOrakSzama - k.FizUnnOra - k.FizKereseptelenTavolOra +    // Illetmenyarra_beszamit_az_ovi == true eseten FizKereseptelenTavolOra nem 0             
                                            k.NemFizTavOrakAmiMunkanapSzemelyesNaptarban -
                                            k.FelmentesiIdoreEsoUnnepnapOrakOraberesnek)) ?? 0; // csak EgyszerusitettFoglalkoztatottnal lehet

            oraszam += HomeofficeOtletNelkuliOraszam;


            osszes = munkaidosAltalanosTitel.toStringHu(0, 2);
            teljesitett = oraszam.toStringHu(0, 2);
            // The result is worked minus expected: 160 worked against 168 expected gives -8, so a
            // negative value means fewer hours worked than expected.
            teljesitendo = (oraszam - munkaidosAltalanosTitel).toStringHu(0, 2);


        }
    }
}
