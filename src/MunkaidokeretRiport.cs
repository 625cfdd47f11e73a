/*
 * Lists, for the current month, employees under a working-time frame, with the frame period and
 * its total, completed and remaining hours. The constructor picks a report layout with or without
 * a cost-centre grouping. AdatForras selects the qualifying payroll records and formats one row
 * per record, and MunkaidoKeretSzoveg computes the frame's dates and hour figures as text.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using static Ber.Szamfejtes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class MunkaidokeretRiport : RiportAlap
    {
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Periodus { get; set; }
        public string OsszesOra { get; set; }
        public string TeljesitettOrak { get; set; }
        public string HatralevoOrak { get; set; }
        public string Koltseghely { get; set; }

        public MunkaidokeretRiport(bool koltseghelyenkent)
        {
            // Selects the layout that groups rows by cost centre.
            if (koltseghelyenkent)
            {
                DefinicioNev = "MunkaidokeretReportKolts.rdlc";
            }
            else
            {
                DefinicioNev = "MunkaidokeretReport.rdlc";
            }
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("munkaidokeret_orainak_szama");
        }
        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource adat1 = new ReportDataSource();
            adat1.Name = AdatForrasNev;
            // Only records with a positive frame length and ELTEROMUNK set are listed, ordered by
            // surname and then given name.
            var szamfejtesek = from sz in DB.AktualisSzamfejtesek(Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false)
                               where sz.KERETHO > 0 && sz.ELTEROMUNK == true
                               orderby sz.NevVezeteknev, sz.NevUtonev
                               select sz;
            List<object> elemek = new List<object>();
            foreach (SZAMFEJT sz in szamfejtesek)
            {
                MunkaidoKeretSzoveg(sz, out string periodus, out string osszes, out string teljesitett, out string teljesitendo);
                // Label used when the record has no cost centre.
                string koltseghelySzoveg = "nincs költséghely";
                if (sz.KTGHELY != null)
                {
                    koltseghelySzoveg = sz.KTGHELY.Kod + " - " + sz.KTGHELY.KTGNEV;
                }
                var par1 = new
                {
                    SzemelyNev = Segedeszkoz.TeljesNev(sz),
                    Adoazonosito = sz.Adoazonosito,
                    Periodus = periodus,
                    OsszesOra = osszes,
                    TeljesitettOrak = teljesitett,
                    HatralevoOrak = teljesitendo,
                    Koltseghely = koltseghelySzoveg
                };
                elemek.Add(par1);
            }
            adat1.Value = elemek;
            return new List<ReportDataSource>() { adat1 };
        }

        void MunkaidoKeretSzoveg(SZAMFEJT sz, out string periodus, out string osszes, out string teljesitett, out string teljesitendo)
        {
            // The frame starts at the stored start, or at the year's first day if there is none.
            // It ends KERETHO months later minus one day, so a four-month frame starting on the
            // first of month 1 ends on the last day of month 4.
            DateTime ido1 = SzamfejtesAlkalmazott.MunkaidokeretKezdete(sz) ?? Allando.EvElsoNapja;
            DateTime ido2 = ido1.AddMonths((int)(sz.KERETHO ?? 0));
            ido2 = ido2.AddDays(-1);
            // An exit date inside the frame cuts the frame short at that date.
            if (sz.Kilepes != null && ((DateTime)sz.Kilepes).In(ido1, ido2))
                ido2 = (DateTime)sz.Kilepes;
            // Napok and Ledolgozott are shown as the frame's total hours and the hours completed
            // so far.
            SzamfejtesAlkalmazott.TulorakSzama(ido1, ido2, out decimal Napok, out decimal Ledolgozott, out decimal EgyebLedolgozott, false, sz);
            // The period is formatted as year.month-year.month. hó, with two-digit months.
            periodus = ido1.Year.ToString() + "." + ido1.Month.ToString("D2") + "-" + ido2.Year.ToString() + "." + ido2.Month.ToString("D2") + ". hó";
            osszes = Napok.toStringHu(0, 2, false);
            teljesitett = Ledolgozott.toStringHu(0, 2, false);
            // The remaining hours are the total minus the completed hours, so the figure is
            // negative when more was worked than the frame requires.
            teljesitendo = (Napok - Ledolgozott).toStringHu(0, 2, false);
        }
    }
}
