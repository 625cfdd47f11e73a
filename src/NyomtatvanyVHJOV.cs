/*
 * Produces the VHJOV form for one deduction record. The constructor takes the person and the
 * company from the deduction's relationship. Letrehoz adds one form to the list and fills its
 * header with form id, the version for the payroll year, and the company's tax number and name. It
 * then fills named fields from company and person data through a NyomtatvanyElemDictionary and
 * copies them into the form. Finally it saves the database and returns the number of collected
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{ 
    internal class NyomtatvanyVHJOV : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private VALLAL vallalat;
        private SZEMELY szemely;
        private JOGLEVON levonas;

        /// <summary>
        /// Needs the deduction's relationship and its person to be set. The company is reached
        /// through the person.
        /// </summary>
        public NyomtatvanyVHJOV(JOGLEVON Levonas)
        {
            levonas = Levonas;
            szemely = levonas.JOGVISZONY.SZEMELY;
            vallalat = levonas.JOGVISZONY.SZEMELY.VALLAL;

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// The version is looked up by the current payroll year and the form id.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "VHJOV";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "VHJOV");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
        }

        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary dictNy = new NyomtatvanyElemDictionary("VHJOV", this);

            nyomtatvany ujNyomtatvany = new nyomtatvany();
            // The form is added to the list before it is filled. NyomtatvanybaFeltolt receives it
            // by ref.
            this.nyomtatvanyLista.Add(ujNyomtatvany);
            FejlecKitoltes(ujNyomtatvany, false);
            // The dictionary must be filled before NyomtatvanybaFeltolt copies its values into the
            // form.
            this.LetrehozSzemelyes(dictNy);
            this.NyomtatvanybaFeltolt(ref ujNyomtatvany, ref dictNy);
            Adatbazis.DB.SaveDB(true, true);

            return this.hibaLista.Count();
        }

        public int LetrehozSzemelyes(NyomtatvanyElemDictionary ny)
        {

            ny["vallalat_nev"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;

            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_varos"].Value = vallalat.HELYSEG;
            ny["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;


            ny["adoazonosito"].Value = szemely.ADOAZON;
            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

            ny["irszam"].Value = szemely.IRSZAM;
            ny["helyseg"].Value = szemely.HELYSEG;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;

            ny["ugyszam"].Value = levonas.LEVHAT;
            ny["foganatba_vetel"].Value = "X"; // legyen mindig
            // The 10th of the current month in the payroll year, moved one month ahead. For month
            // 12, AddMonths rolls over into January of the next year.
            DateTime eloszlasElsoNapja = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 10).AddMonths(1);
            ny["elso_levonas_datuma"].Value = datumforma(eloszlasElsoNapja);
            // Letrehoz does not use this value and reads the error count itself.
            return this.hibaLista.Count;
        }
    }
}
