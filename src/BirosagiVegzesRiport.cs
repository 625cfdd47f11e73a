/*
 * Builds the two data sources for a debt-certificate report about one employment record. The
 * constructor stores the record id, the list of rulings, their count and a subtitle flag, and
 * names the report definition and main dataset. AdatForras refreshes the payroll tables, looks up
 * the record, and composes a one-row set of employer and employee details plus a debt sentence and
 * a sick-leave day total. The rulings list is passed unchanged as a second dataset named
 * "Hatarozat". When no record matches, the main dataset has no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    public class BirosagiVegzesRiport : RiportAlap
    {
        private Int32 JogAzon;
        private List<Hatarozat> Hatarozatok;
        /// <summary>
        /// Printed in the debt sentence; the choice between the two sentences depends on the list's
        /// count, not on this value.
        /// </summary>
        private Int32 HatarozatDarabszam;
        private Boolean AlcimMegjelenik;

        public String Alcim { get; set; }

        public String Cegnev { get; set; }

        public String CegCim { get; set; }

        public String CegAdoszam { get; set; }

        public String SzemelyNev { get; set; }

        public String SzuletesiNev { get; set; }

        public String TAJ { get; set; }

        public String SzemelyCim { get; set; }

        public String AnyjaNeve { get; set; }

        public String Adozaonosito { get; set; }

        public String SzuletesiHely { get; set; }

        public String SzuletesiDatum { get; set; }

        public String JoviszonyIdotartam { get; set; }

        public String TartozasokSzoveg { get; set; }

        public String BetegszabNap { get; set; }

        public String Varos_Datum { get; set; }
        /// <summary>
        /// One row of the "Hatarozat" dataset; the report binds its fields by these property names.
        /// </summary>
        public struct Hatarozat
        {
            public String HatarozatSzam { get; set; }
            public String Szoveg { get; set; }
            public String Jogosult { get; set; }
            public Decimal HatralekOsszeg { get; set; }
        }

        public BirosagiVegzesRiport(Int32 jogAzon, List<Hatarozat> hataroztok, Int32 hatarozatDarabszam, Boolean alcimMegjelenik)
        {
            this.JogAzon = jogAzon;
            this.Hatarozatok = hataroztok;
            this.HatarozatDarabszam = hatarozatDarabszam;
            this.AlcimMegjelenik = alcimMegjelenik;

            this.DefinicioNev = "TartozasIgazolasReport.rdlc";
            this.AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshed before any query so the sums below read current payroll data.
            DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource RDS = new ReportDataSource();
            RDS.Name = this.AdatForrasNev;

            // FirstOrDefault yields null when no record has this id; every later read of
            // Jogviszony is guarded.
            JOGVISZONY Jogviszony = DB.Jogviszonyok(false, false).FirstOrDefault(j => j.JOGAZON == this.JogAzon);

            String TartozasokSzovegte = "";

            // With an empty list the no-debt sentence is used; with three rulings and a count of 3
            // the text ends in the formatted count followed by " db".
            if(this.Hatarozatok.Count == 0)
            {
                TartozasokSzovegte = "A foglalkoztatott béréből jogerős határozat vagy jogszabály alapján levonandó tartozás nincs.";
            }
            else
            {
                TartozasokSzovegte = "A foglalkoztatott bérét terhelő tartozások: " + this.HatarozatDarabszam.toStringOsszeg() + " db";
            }

            // Stays empty unless the subtitle flag was set in the constructor.
            String Cimss = "";

            if(this.AlcimMegjelenik)
            {
                Cimss = "(Adatlap a bírósági végzéssel meghatározott tartási kötelezettségekről)";
            }

            // Sums absence days with code 16 over current, non-interim payroll runs; a manual day
            // count, when set, replaces the computed one. This line reads Jogviszony only when a
            // matching record was found.
            String BetegSzabNap = Jogviszony == null ? "" : (from ek in Jogviszony.SZAMFEJT where ek.AKTUALIS && !ek.HOKOZI from s in ek.SZTAVOL where s.TAVOKAZ == 16 select s.KeziNapokSzama ?? s.NapokSzama).Sum().toStringHu(0, 0, false);

            List<Object> TartndoAdatok = new List<Object>();
            // Without a matching record no row is added, so the main dataset is empty while the
            // rulings dataset is still supplied.
            if(Jogviszony != null)
            {
                // The anonymous type's property names are the field names the report definition
                // reads.
                var Adatok = new
                {
                    Alcim = Cimss,
                    Cegnev = DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
                    CegAdoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),
                    SzemelyNev = Segedeszkoz.TeljesNev(Jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    SzuletesiNev = Segedeszkoz.TeljesNev(Jogviszony.SZEMELY, Segedeszkoz.NevTipus.Szuletesi),
                    SzemelyCim = Segedeszkoz.TeljesCim(Jogviszony.SZEMELY),
                    Adozaonosito = Jogviszony.SZEMELY.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(Jogviszony.SZEMELY.TAJ),
                    AnyjaNeve = Segedeszkoz.TeljesNev(Jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = Jogviszony.SZEMELY.SZULHELY,
                    SzuletesiDatum = Jogviszony.SZEMELY.SZULIDO.toStringSpecHu(true),
                    JoviszonyIdotartam = Jogviszony.BELEPES.toStringSpecHu(false) + "-tól  " + Jogviszony.KILEPES.toStringSpecHu(false) + "-ig",
                    BetegszabNap = BetegSzabNap,
                    TartozasokSzoveg = TartozasokSzovegte,
                    Varos_Datum = Jogviszony.SZEMELY.VALLAL.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
                };
                TartndoAdatok.Add(Adatok);
            }

            RDS.Value = TartndoAdatok;

            ReportDataSource RDSHat = new ReportDataSource();
            RDSHat.Name = "Hatarozat";
            RDSHat.Value = Hatarozatok;

            // The main dataset comes first, followed by the rulings.
            return new List<ReportDataSource> { RDS, RDSHat, };
        }

    }
}
