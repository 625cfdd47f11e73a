/*
 * Builds a single BEVTERVK form for one person. Letrehoz creates the form object and lets
 * FejlecKitoltes fill its header from the person's tax identifier and current full name. It then
 * loads the person's identity fields and the signature place and date into a field dictionary and
 * passes it to NyomtatvanybaFeltolt. The returned value is the count of the inherited hibaLista
 * after filling.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyBEVTERVK : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Nyomtatvány konstruktor
        /// </summary>
        public NyomtatvanyBEVTERVK( SZEMELY Szemely)
        {
            szemely = Szemely;
            vallalat = szemely.VALLAL;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Nyomtatvány adatainak és paramétereinek átadása.
        /// </summary>
        /// <returns>Hibák száma</returns>
        public override int Letrehoz()
        {
            nyomtatvany ny = new nyomtatvany();
            // The form is added to nyomtatvanyLista before any of its fields are filled.
            nyomtatvanyLista.Add(ny);
            FejlecKitoltes(ny);
            NyomtatvanyElemDictionary eertekek = new NyomtatvanyElemDictionary("BEVTERVK", this);

            eertekek["adoazonosito"].Value = szemely.ADOAZON;
            eertekek["adozo_titulus"].Value = szemely.TITULUS;
            eertekek["adozo_csaladi_neve"].Value = szemely.VEZNEV;
            eertekek["adozo_utoneve"].Value = szemely.UTONEV;
            eertekek["szuletesi_csaladi_nev"].Value = szemely.LVEZNEV;
            eertekek["szuletesi_utonev"].Value = szemely.LUTONEV;
            // Both dates go through datumforma. The signature date comes from
            // Globalis.AktualisSzamfejtesiDatum rather than from the system clock.
            eertekek["szuletesi_ido"].Value = datumforma(szemely.SZULIDO);
            eertekek["alairas_helyseg"].Value = szemely.HELYSEG;
            eertekek["alairas_datuma"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);

            NyomtatvanybaFeltolt(ref ny, ref eertekek, szemely, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Nyomtatvány fejlécének kitöltése
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "BEVTERVK";
            // The version is looked up by payroll year and form code, so the same code can map to
            // a different version in another year.
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "BEVTERVK");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoazonosito = szemely.ADOAZON;
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
        }

        private VALLAL vallalat;
        private SZEMELY szemely;
    }
}
