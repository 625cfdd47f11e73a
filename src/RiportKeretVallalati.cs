/*
 * Builds the page-frame data for company reports. The constructor fills the header strings
 * (company name, period, user, date), selects the frame definition and adds the logo as the
 * KepFile parameter. AdatForras then exposes the object itself as the single row of the "Alap"
 * data source, so the layout reads its public properties as columns.
 */
using System;
using System.Collections.Generic;

using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Riport szerkezeti keret vállalatosnak (vállalatnév, időszak, cég logo, riport neve, CopyRight szöveg, 
    /// dátum és időpont, stb...)
    /// </summary>
    public class RiportKeretVallalati : RiportAlap
    {
        public string RiportNev { get; set; }
        public string VallalatNev { get; set; }
        public string Idoszak { get; set; }
        public string CopyRigthSzoveg { get; set; }

        public string Felhasznalo { get; set; }

        public string Datum { get; set; }


        public RiportKeretVallalati(string riportNev, int? honapTol = null, int? honapIg = null, bool csakEv = false, string nyelv = "", bool nemKellVallalatSzam = false,
            VALLAL fejlecVALLALAT = null, bool berlap = false)
        {
            // A null fejlecVALLALAT falls back to Adatbazis.DB.vallalat; if that is also null,
            // VallalatNev stays null.
            fejlecVALLALAT ??= Adatbazis.DB.vallalat;
            RiportNev = riportNev;

            if (fejlecVALLALAT != null)
            {
                if (nemKellVallalatSzam)
                {
                    VallalatNev = fejlecVALLALAT.VNEV;
                }
                else
                {
                    VallalatNev = Segedeszkoz.VAzonMegjelenitFormara(fejlecVALLALAT.VAzon) + " " + fejlecVALLALAT.VNEV;
                }
            }
            // With csakEv the period is the payroll year plus a language suffix. Otherwise English
            // and German give month then year, for example honapTol 3 gives "03.<year>", and
            // ignore honapIg. A null honapTol falls back to Globalis.AktualisHonapInt.
            if (csakEv)
            {
                if (nyelv == Allando.Nyelv.Angol)
                {
                    Idoszak = (Globalis.szamfejtesiEv) + ". year";
                }
                else if (nyelv == Allando.Nyelv.Nemet)
                {
                    Idoszak = (Globalis.szamfejtesiEv) + ". Jahr";
                }
                else
                {
                    Idoszak = (Globalis.szamfejtesiEv) + ". év";
                }
            }
            else
            {
                if (nyelv == Allando.Nyelv.Angol)
                {
                    Idoszak = (honapTol ?? Globalis.AktualisHonapInt).ToString("D2") + "." + Globalis.szamfejtesiEv;
                }
                else if (nyelv == Allando.Nyelv.Nemet)
                {
                    Idoszak = (honapTol ?? Globalis.AktualisHonapInt).ToString("D2") + "." + Globalis.szamfejtesiEv;
                }
                else
                {
                    // In Hungarian, honapTol 3 and honapIg 5 give "<year>.03-05 hó"; a null
                    // honapIg, or one equal to honapTol, gives the single-month form "<year>.03
                    // hó".
                    if (honapIg != null && honapIg != honapTol)
                    {
                        Idoszak = Globalis.szamfejtesiEv + "." + (honapTol ?? Globalis.AktualisHonapInt).ToString("D2") + "-" + honapIg.Value.ToString("D2") + " hó";
                    }
                    else
                    {
                        Idoszak = (Globalis.szamfejtesiEv) + "." + (honapTol ?? Globalis.AktualisHonapInt).ToString("D2") + " hó";
                    }
                }
            }

            CopyRigthSzoveg = "www.payroll-vendor.example";

            Felhasznalo = "Felhasználó: " + Globalis.Tulajdonos.Nev;
            // DateTime.MinValue is treated as no payroll date set, so the current time is printed
            // instead.
            if (Globalis.AktualisSzamfejtesiDatum == DateTime.MinValue)
            {
                Datum = DateTime.Now.toStringSpecHu(false);
            }
            else
            {
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(false);
            }

            if (berlap)
            {
                // The name must match an embedded resource under the "Ber.Riportok.Definiciok."
                // prefix, because RiportNyomtatas loads the definition by that prefix.
                DefinicioNev = "Berlap_keret.rdlc";
            }
            else
            {
                DefinicioNev = "Template_idoszak.rdlc";
            }
            
            AdatForrasNev = "Alap";


            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }// RiportKeretVallalati

        /// <summary>
        /// Adatforrás lekérdezése
        /// </summary>
        /// <returns></returns>
        public override List<ReportDataSource> AdatForras()
        {

            ReportDataSource RDS = new ReportDataSource();

            RDS.Name = AdatForrasNev;
            RDS.Value = new List<RiportAlap>() { this };
            return new List<ReportDataSource>() { RDS };

        }// AdatForras
    }
}
