/*
 * Builds the "NY" declaration form for the current company. The constructor fixes the reporting
 * period and the frequency. Letrehoz then creates a form, fills its header, writes company and
 * period values into a field dictionary through LetrehozFoLap, and transfers the dictionary into
 * the form with NyomtatvanybaFeltolt. It then saves the database and returns the number of
 * recorded errors. The dictionary must be filled before the transfer, because the transfer reads
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;


namespace Ber
{
    class NyomtatvanyNY : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set once by the constructor and read by FejlecKitoltes and LetrehozFoLap.
        /// </summary>
        private VALLAL vallalat;
        private DateTime KezdoDatum;
        private DateTime VegDatum;
        private string Gyakorisag;


        /// <summary>
        /// The period runs from the start of month honapTol to the end of month honapIg. If the
        /// company's ALAKUL date falls in that range as judged by In, the start moves to that date.
        /// For example, months 1–12 with ALAKUL on 10 March start the period on 10 March.
        /// </summary>
        public NyomtatvanyNY(Int16 honapTol, Int16 honapIg, string gyakorisag)
        {
            vallalat = Adatbazis.DB.vallalat;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            DateTime _kezdoDatum = Segedeszkoz.HonapEleje(honapTol);
            DateTime _vegDatum = Segedeszkoz.HonapVege(honapIg);
            if (vallalat.ALAKUL.In(_kezdoDatum, _vegDatum))
            {
                KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                KezdoDatum = _kezdoDatum;
            }
            VegDatum = _vegDatum;
            Gyakorisag = gyakorisag;
        }

        public override int Letrehoz()
        {
            // The dictionary is bound to this form builder and to the "NY" identifier.
            // LetrehozFoLap fills it, and NyomtatvanybaFeltolt moves its values into ny.
            NyomtatvanyElemDictionary dict = new NyomtatvanyElemDictionary("NY", this);
            nyomtatvany ny = new nyomtatvany();
            // ny is added to the list before being filled, so the list holds the same object that
            // the following steps complete.
            nyomtatvanyLista.Add(ny);

            FejlecKitoltes(ny);
            LetrehozFoLap(dict);
            NyomtatvanybaFeltolt(ref ny, ref dict, null, true);
                        
            // The return value counts every entry in hibaLista, including errors recorded before
            // this call; 0 means none.
            Adatbazis.DB.SaveDB();
            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "NY";
            // The form version is looked up for the payroll year and the "NY" identifier.
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "NY");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            // The personal tax id goes into the header only for the Egyeni2 company type, and only
            // when a main legal relationship is found.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                JOGVISZONY jv = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
                if (jv != null)
                {
                    ny.nyomtatvanyinformacio.adozo.adoazonosito = jv.SZEMELY.ADOAZON;
                }
            }
        }

        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            ny["adozo_neve"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;

            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM ;
            ny["szekhely_varos"].Value = vallalat.HELYSEG;
            ny["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            // Comparing with true treats a null VANLEVCIM like false, so the mailing fields then
            // repeat the registered-office address.
            if (vallalat.VANLEVCIM == true)
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ny["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ny["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.LEPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.LEMELET;
                ny["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ny["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ny["levelezesi_varos"].Value = vallalat.HELYSEG;
                ny["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ny["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ny["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ny["levelezesi_epulet"].Value = vallalat.EPULET;
                ny["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ny["levelezesi_emelet"].Value = vallalat.EMELET;
                ny["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;


            // Unlike the header, these personal fields are filled whenever a main legal
            // relationship is found, regardless of company type.
            JOGVISZONY jv = Segedeszkoz.EgyeniCegFoJogviszony(Adatbazis.DB.vallalat);
            if (jv != null)
            {
                ny["adoazonosito_jel"].Value = jv.SZEMELY.ADOAZON;
                ny["csaladi_titulus"].Value = jv.SZEMELY.TITULUS;
                ny["csaladi_vnev"].Value = jv.SZEMELY.VEZNEV;
                ny["csaladi_knev"].Value = jv.SZEMELY.UTONEV;
            }

            // The declaration number is SzamfDatumEv with "01" appended.
            ny["bevallas_szama"].Value = Segedeszkoz.SzamfDatumEv + "01";
            ny["bevallas_gyakorisaga"].Value = Gyakorisag;
 
            // The yearly frequency fills only the eves_ period fields, and any other frequency
            // fills only the havi_negyed_ ones. Both use KezdoDatum and VegDatum formatted by
            // datumforma.
            if (Gyakorisag == Allando.BevallasGyakorisaga.Eves_E)
            {
                ny["eves_bevallas_kezdet"].Value = datumforma(KezdoDatum);
                ny["eves_bevallas_veg"].Value = datumforma(VegDatum);
            }
            else
            {
                ny["havi_negyed_bevallas_kezdet"].Value = datumforma(KezdoDatum);
                ny["havi_negyed_bevallas_veg"].Value = datumforma(VegDatum);
            }
            return hibaLista.Count;
        }
    }
}
