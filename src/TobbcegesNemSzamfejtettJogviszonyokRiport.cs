/*
 * Lists the employment relationships of selected persons that have no calculation for a given
 * month, and returns them as one report data source. The constructor keeps the list of person
 * codes, the month and a flag for leaving out relationships of the Egyeb5 kind. AdatForras reads
 * every relationship that overlaps the month, drops those that have a current regular calculation
 * for it, and formats the rest into NemSzamfejtettRiportSor rows. IdoszakFejlecbe builds the
 * header period text from the same month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Allando;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public class TobbcegesNemSzamfejtettJogviszonyokRiport : RiportAlap
    {
        int Honap;
        /// <summary>
        /// Person codes are compared against SZEMELY.VAzon, and a relationship whose person is
        /// missing from the list is skipped, so an empty list gives an empty report.
        /// </summary>
        List<string> KodLista;
        /// <summary>
        /// When true, relationships whose FoglalkozasJellege is Egyeb5 are left out.
        /// </summary>
        bool EgyebJogviszonyNelkul;

        public TobbcegesNemSzamfejtettJogviszonyokRiport(List<string> kodLista, int Honap, bool EgyebJogviszonyNelkul )
        {
            this.Honap = Honap;
            KodLista = kodLista;
            this.EgyebJogviszonyNelkul = EgyebJogviszonyNelkul;
            DefinicioNev = "TobbcegesNemSzamfejtettJogviszonyokReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            var AktualAdat = new ReportDataSource
            {
                Name = AdatForrasNev
            };

            var IdoszakEleje = Segedeszkoz.HonapEleje(Honap);
            var IdoszakVege = Segedeszkoz.HonapVege(Honap);

            // Overlap test: a missing exit date stands for a far-future date and a missing entry
            // date stands for the period start. An open-ended relationship that began before the
            // month ended is therefore kept, and one with no entry date is kept unless it ended
            // before the month began.
            var szam = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j =>
                                                                 (j.KILEPES ?? Segedeszkoz.TavoliJovo) >= IdoszakEleje
                                                                 && (j.BELEPES ?? IdoszakEleje)<=IdoszakVege
                                                                 ).ToList();

            // Only current, non-mid-month calculations for this month count as calculated, so a
            // relationship that has only a mid-month or non-current calculation still appears in
            // the report.
            var szamfejtettek = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == Honap).Select(s => s.JOGAZON).ToList();

            // These instances are used only to turn stored codes into display text through
            // KeresSzoveg.
            var foglJelleg = new FoglalkoztatasJellege();
            var foglModja = new FoglalkoztatasModja();

            var lista = new List<NemSzamfejtettRiportSor>();

            // Rows are ordered by person code, then surname, first name and employment-character
            // code, so each person's relationships stay together.
            foreach (var j in szam.OrderBy(j => j.SZEMELY.VAzon).ThenBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ThenBy(j => j.FoglalkozasJellege))
            {
                if (KodLista.Contains(j.SZEMELY.VAzon))
                {
                    if (szamfejtettek.Contains(j.JOGAZON)==false)
                    {
                        // With the flag off, every uncalculated relationship passes; with it on,
                        // only those whose character is not Egyeb5 pass.
                        if ((EgyebJogviszonyNelkul == false) || (j.FoglalkozasJellege != (string)FoglalkoztatasJellege.Egyeb5))
                        {
                            // Dates and codes are converted to text here, so the report receives
                            // only strings.
                            var sor = new NemSzamfejtettRiportSor
                            {
                                VAzon = Segedeszkoz.VAzonMegjelenitFormara(j.SZEMELY.VAzon),
                                Cegnev = j.SZEMELY.VALLAL.VNEV,
                                SzemelyNev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                                Adoazonoisito = j.SZEMELY.ADOAZON,
                                FoglalkoztatasJellege = foglJelleg.KeresSzoveg(j.FoglalkozasJellege),
                                FoglalkoztatasModja = foglModja.KeresSzoveg(j.FOGMOD),
                                Belepes = j.BELEPES.toStringSpecHu(),
                                Kilepes = j.KILEPES.toStringSpecHu()
                            };
                            lista.Add(sor);
                        }
                    }
                }
            }
            AktualAdat.Value = lista;
            var lst = new List<ReportDataSource>();
            lst.Add(AktualAdat);
            return lst;

        }


        /// <summary>
        /// Joins Globalis.szamfejtesiEv, a dot, the month number without zero padding and " hó", so
        /// month 3 gives the year followed by ".3 hó".
        /// </summary>
        public string IdoszakFejlecbe()
        {
            return Globalis.szamfejtesiEv + "." + this.Honap.ToString() + " hó";
        }

        /// <summary>
        /// One row of the report, made up entirely of text; its property names are the field names
        /// that the report definition reads.
        /// </summary>
        public struct NemSzamfejtettRiportSor
        {
            public string VAzon { get; set; }
            public string Cegnev { get; set; }
            public string SzemelyNev { get; set; }
            public string Adoazonoisito { get; set; }
            public string FoglalkoztatasJellege { get; set; }
            public string FoglalkoztatasModja { get; set; }
            public string Belepes { get; set; }
            public string Kilepes { get; set; }
        }
    }
}
