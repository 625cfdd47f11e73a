/*
 * Builds one T1044D form. The form code and version are chosen by comparing the current payroll
 * date with a fixed cutoff, and the header and main page are filled from the company record. It
 * then adds one personal sheet for each school-cooperative member whose BELEPES falls in the
 * current month. With no such member it records a message and returns before saving; otherwise it
 * saves, and either way it returns the message count.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    internal class NyomtatvanyT1044D : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        VALLAL vallalat;


        public NyomtatvanyT1044D()
        {
            vallalat = Adatbazis.DB.vallalat;

            this.Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny;

            // Payroll dates before the cutoff use the "24T1044D" definition and later ones
            // "25T1044D"; FejlecKitoltes applies the same cutoff when it picks the version year.
            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
            {
                ny = new NyomtatvanyElemDictionary("24T1044D", this);
            }
            else
            {
                ny = new NyomtatvanyElemDictionary("25T1044D", this);
            }

            nyomtatvany ny1 = new nyomtatvany();
            nyomtatvanyLista.Add(ny1);

            FejlecKitoltes(ny1);

            LetrehozFoLap(ny);
            // The main page is copied into the form with a null person before any personal sheet
            // is written.
            NyomtatvanybaFeltolt(ref ny1, ref ny, null);

            int minLapszam = 1;

            DateTime kezdet = Segedeszkoz.HonapEleje();
            DateTime veg = Segedeszkoz.HonapVege();
            // Keeps members with ISKSZOVTAG true and BELEPES between the month's start and end
            // inclusive; a null BELEPES fails both comparisons and is dropped.
            var diakok = Adatbazis.DB.Jogviszonyok(false).Where(j => j.ISKSZOVTAG == true && j.BELEPES >= kezdet && j.BELEPES <= veg).ToList();
            if (diakok.Count() == 0)
            {
                // This early return skips SaveDB.
                hibaLista.Add("Nincs a tárgyhónapban belépett iskolaszövetkezeti tag a cégben!");
                return hibaLista.Count();
            }
            else
            {
                // The supplementary sheet count equals the number of members, one sheet each.
                ny["potlapszam"].Value = diakok.Count.ToString();

                foreach (var diak in diakok)
                {
                    // Sheets are numbered from 1 in list order. Each sheet is copied tagged with
                    // its person straight after filling, because the next member writes the same
                    // dictionary keys.
                    LetrehozSzemelyesLap(ny, minLapszam++, diak);
                    NyomtatvanybaFeltolt(ref ny1, ref ny, diak.SZEMELY);
                }
            }

            Adatbazis.DB.SaveDB();

            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // Unlike Letrehoz, the identifier here comes from SzamfDatumEvNapi rather than a fixed
            // code.
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEvNapi + "T1044D";

            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
            {
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.ElozoSzamfejtesiEvInt, "T1044D");
            }
            else
            {
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "T1044D");
            }

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            // The individual tax identifier is set only when EgyeniCegAdoazonosito returns a
            // non-empty string.
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "") ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
        }

        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            ny["adozo_neve"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;

            return hibaLista.Count();
        }

        /// <summary>
        /// Sets JogviszonySorszam to the sheet number before writing any field. The report type is
        /// always "U", and a missing BELEPES or KILEPES is written as an empty string.
        /// </summary>
        public int LetrehozSzemelyesLap(NyomtatvanyElemDictionary ny, int lapSorszam, JOGVISZONY jogviszony)
        {
            ny.JogviszonySorszam = lapSorszam;

            ny["lapsorszam_25"].ValueD = lapSorszam;
            ny["adozo_neve_25"].Value = vallalat.VNEV;
            ny["bejelentes_tipus"].Value = "U";
            ny["szemely_neve"].Value = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny["szemely_adoazon_jel"].Value = jogviszony.SZEMELY.ADOAZON;
            ny["szemely_tajszam"].Value = jogviszony.SZEMELY.TAJ;
            ny["szemely_diakigszam"].Value = jogviszony.SZEMELY.DiakIgazolvanySzama;
            ny["belepes"].Value = jogviszony.BELEPES.HasValue ? datumforma(jogviszony.BELEPES.Value) : "";
            ny["kilepes"].Value = jogviszony.KILEPES.HasValue ? datumforma(jogviszony.KILEPES.Value) : "";



            return hibaLista.Count();
        }
    }
}
