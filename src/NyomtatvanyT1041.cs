/*
 * Builds a T1041 form for the company held in Adatbazis.DB.vallalat and saves it. Letrehoz chooses
 * the form template by the current payroll date and fills the header and the main sheet from the
 * company record. Then, for each entry of valtozasok, it fills one numbered supplementary sheet
 * with the person's data and the fields that change type needs, building a short note as it goes.
 * One NyomtatvanyElemDictionary is reused for every sheet, with NyomtatvanybaFeltolt called after
 * each fill. valtozasok must be set before Letrehoz runs, and the methods return the count of the
 * inherited hibaLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using Ber;
using Ber.Konstans;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyT1041:NyomtatvanyAlap
    {   private VALLAL vallalat;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The caller sets this list before Letrehoz runs; it has no default, so a null list throws
        /// there. Its order sets the sheet numbers, and its Count is written as the number of
        /// supplementary sheets.
        /// </summary>
        public List<BejelentesBiztositottakrol.Valtozas> valtozasok { get; set; }

        /// <summary>
        /// Starts with an empty form container and form list and keeps the company object that is
        /// current at construction. If Adatbazis.DB.vallalat is later replaced, this instance still
        /// uses the old one.
        /// </summary>
        public NyomtatvanyT1041()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            vallalat = Adatbazis.DB.vallalat;
        }

        /// <summary>
        /// The fill order matters. The header comes first, then the main sheet, then one sheet per
        /// change, with NyomtatvanybaFeltolt after each fill and once more after the loop. Only
        /// then are the note and the save done.
        /// </summary>
        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny = null;

            // This payroll-date cutoff must match the one in FejlecKitoltes; otherwise the
            // template and the version in the header come from different years.
            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
            {
                ny = new NyomtatvanyElemDictionary("24T1041", this);
            }
            else
            {
                ny = new NyomtatvanyElemDictionary("25T1041", this);
            }

            nyomtatvany nyom = new nyomtatvany();
            nyomtatvanyLista.Add(nyom);

            FejlecKitoltes(nyom);

            //Feltöltjük a nyomtatványt
            LetrehozFoLap(ny);
            NyomtatvanybaFeltolt(ref nyom, ref ny, null, true);



            // The post-increment numbers the sheets 1, 2, 3 in valtozasok order. With an empty
            // list no supplementary sheet is made and the note stays empty.
            int sorszam = 1;
            string megj = "";
            foreach (BejelentesBiztositottakrol.Valtozas valtozas in valtozasok)
            {
                Letrehoz13asLap(ny, sorszam++, valtozas);

                // This is read after Letrehoz13asLap so the note carries this change's values: the
                // kind letter, then the new start date for U or the effective date otherwise, then
                // the person's current full name. For example: U, start date, space, name, space.
                megj += ny["bejelentes_jellege"].Value + (ny["bejelentes_jellege"].Value == "U" ? ny["jogv_kezdet_uj"].Value : ny["hately_datum_uj"].Value) + " " + Segedeszkoz.TeljesNev(valtozas.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " ";

                // Passes this change's person, unlike the calls for the main sheet and after the
                // loop, which pass null.
                NyomtatvanybaFeltolt(ref nyom, ref ny, valtozas.jogviszony.SZEMELY, true);
            }
            NyomtatvanybaFeltolt(ref nyom, ref ny, null, true);

            nyom.nyomtatvanyinformacio.megjegyzes = megj.Left(50);//történelmi okokból kifutás miatt 50-ig tart csak (RLURLAP_MELLEKLET.leirasa 50 hosszú)


            // The save happens only after every sheet is built, so an exception inside the loop
            // leaves this save undone.
            Adatbazis.DB.SaveDB(true, true, false);


            return hibaLista.Count();
        }

        /// <summary>
        /// Replaces the header object, so nothing from an earlier header survives. The identifier
        /// is the payroll-date prefix followed by T1041.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEvNapi + "T1041";
            // Before the cutoff the form version is looked up for the previous payroll year;
            // otherwise it is looked up for the current one.
            if (Globalis.AktualisSzamfejtesiDatum < new DateTime(2025, 1, 1))
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.ElozoSzamfejtesiEvInt, "T1041");
            else
                ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "T1041");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "")//csak egyéni cég adózó esetén van értelme
                ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
        }

        /// <summary>
        /// Writes the company identity, seat address, signing place and date, and contact data to
        /// the main sheet. It reads valtozasok.Count, so the list must already be set. Letrehoz
        /// does not use its return value.
        /// </summary>
        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            ny["adózó_neve"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["adoazonosito"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            //központ a lapon: 0
            //Külön telephely a lapon: 1
            ny["szekhely_telephely"].Value = "1";
            ny["székhely_város"].Value = vallalat.HELYSEG;
            ny["székhely_irsz"].Value = vallalat.IRSZAM;
            ny["székhely_közter"].Value = vallalat.UTCA;
            ny["székhely_jelleg"].Value = vallalat.KOZTER;
            ny["székhely_hsz"].Value = vallalat.HAZSZAM;
            ny["székhely_ép"].Value = vallalat.EPULET;
            ny["székhely_lp"].Value = vallalat.LEPCSO;
            ny["székhely_em"].Value = vallalat.EMELET;
            ny["székhely_ajtó"].Value = vallalat.AJTO;

            // For example, three changes declare three supplementary sheets, matching the three
            // sheets the loop in Letrehoz fills.
            ny["potlapok_szama"].ValueD = valtozasok.Count;

            ny["kelt_hely"].Value = vallalat.HELYSEG;
            // The signing date here and the template choice both follow
            // Globalis.AktualisSzamfejtesiDatum.
            ny["kelt_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);

            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["ugyintezo_email"].Value = vallalat.UgyintezoEmail;
            ny["adózó_meghatalmazott_neve"].Value = vallalat.MJNEV;

            return hibaLista.Count;
        }

        /// <summary>
        /// Fills one supplementary sheet: identity and personal data for every change, then the old
        /// and new relation fields chosen by valtozas.tipus, then clears fields by occupation type.
        /// Each type matches at most one of the type blocks below.
        /// </summary>
        public int Letrehoz13asLap(NyomtatvanyElemDictionary ny, int lapSorszam, BejelentesBiztositottakrol.Valtozas valtozas)
        {
            // Set before any field is written, so the writes below go with this sheet number.
            ny.JogviszonySorszam = lapSorszam;

            ny["13P_adozo_neve"].Value = vallalat.VNEV;
            ny["13P_adoszam"].Value = vallalat.ADOSZAM;
            ny["13P_adoazonosito"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            // U for Belepes and EgyebJarKotJogv, V for every other type; Letrehoz reads this
            // letter back for the note.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Belepes || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv)
                ny["bejelentes_jellege"].Value = "U";
            else
                ny["bejelentes_jellege"].Value = "V";

            ny["biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON;
            ny["TAJ"].Value = valtozas.jogviszony.SZEMELY.TAJ;
            ny["biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON;

            ny["vez_nev"].Value = valtozas.jogviszony.SZEMELY.VEZNEV;
            ny["utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.UTONEV);
            ny["utonev_2"].Value = Segedeszkoz.Nev2Tobbi(valtozas.jogviszony.SZEMELY.UTONEV);

            ny["szuletesi_vez_nev"].Value = valtozas.jogviszony.SZEMELY.LVEZNEV;
            ny["szuletesi_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.LUTONEV);
            ny["szuletesi_utonev_2"].Value = Segedeszkoz.Nev2Tobbi(valtozas.jogviszony.SZEMELY.LUTONEV);

            // A missing birth date leaves the field empty instead of throwing on .Value.
            ny["szulido"].Value = valtozas.jogviszony.SZEMELY.SZULIDO == null ? "" : datumforma(valtozas.jogviszony.SZEMELY.SZULIDO.Value);
            ny["szulhely"].Value = valtozas.jogviszony.SZEMELY.SZULHELY;
            // Looked up by the person's nationality code; when nothing matches, neither
            // nationality field is written.
            Ber.Konstans.Orszag orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == valtozas.jogviszony.SZEMELY.ALLAMPOLG);
            if (orszag != null)
            {
                ny["állampolgárságország"].Value = orszag.AllamNev;
                ny["állampolgárságkód"].Value = orszag.ISO3166;
            }

            ny["anyja_vez_nev"].Value = valtozas.jogviszony.SZEMELY.AVEZNEV;
            ny["anyja_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.AUTONEV);
            ny["anyja_utonev_2"].Value = Segedeszkoz.Nev2Tobbi(valtozas.jogviszony.SZEMELY.AUTONEV);

            // Break start and break end share the old-relation fields; the branch below splits
            // them by whether the break starts or ends.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd ||
                valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetVeg ||
                valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd ||
                valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetVeg
                )
            {

                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);

                // The old end date is written only for fixed-term contracts, and null counts as
                // not fixed-term.
                if (valtozas.jogviszony.HatarozottIdejuSzerzodes == true)
                    ny["jogv_vege_regi"].Value = valtozas.jogviszony.KILEPES == null ? "" : datumforma(valtozas.jogviszony.KILEPES.Value);


                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                // A FEOR code in FEORSZAM goes to the feor08 fields; otherwise the older FEORREGI
                // code goes to the feor93 fields.
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI, false);
                }
                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;

                // A starting break takes its start date as the effective date. An ending break
                // records the old start and the new end, and takes the end as the effective date.
                if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd)
                {
                    ny["bizt_szunet_kezd_uj"].Value = datumforma(valtozas.Bizt_szunet_kezdet);
                    ny["hately_datum_uj"].Value = datumforma(valtozas.Bizt_szunet_kezdet);
                }

                else
                {
                    ny["bizt_szunet_kezd_regi"].Value = datumforma(valtozas.Bizt_szunet_kezdet);
                    ny["bizt_szunet_vege_uj"].Value = datumforma(valtozas.Bizt_szunet_vege);
                    ny["hately_datum_uj"].Value = datumforma(valtozas.Bizt_szunet_vege);
                }

            }
            else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Kilepes)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);
                ny["jogv_vege_uj"].Value = valtozas.jogviszony.KILEPES == null ? "" : datumforma(valtozas.jogviszony.KILEPES.Value);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI, false);
                }
                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;
                // Taken from the end field just written, so the effective date follows the exit
                // date.
                ny["hately_datum_uj"].Value = (string)ny["jogv_vege_uj"];

            }

            else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Belepes)
            {
                // An entry fills only new-side fields. Without FEORSZAM no FEOR is written, since
                // there is no feor93 fallback here.
                ny["jogv_kezdet_uj"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);
                ny["jogv_kod_uj"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_uj"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_uj"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                ny["heti_mukaora_uj"].ValueD = valtozas.jogviszony.HETIMIDO;

            }

            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                // The old FEOR goes to feor08 when it has a name under the true flag, otherwise to
                // feor93; the new FEOR always goes to feor08.
                if (Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, true) != "")
                {
                    ny["feor08_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }

                ny["feor08_uj"].Value = valtozas.FEOR_Uj;
                ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, true);

                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;

                // The change takes effect the day after Meddig; for example, a Meddig on the 31st
                // of a month gives the 1st of the next month.
                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1));
            }

            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI, false);
                }

                // Here the old and new hours come from the change itself, unlike the job change,
                // which takes the old hours from the relation.
                ny["heti_mukaora_regi"].ValueD = valtozas.heti_munkaido_Regi;
                ny["heti_mukaora_uj"].ValueD = valtozas.heti_munkaido_Uj;

                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1));
            }

            // Combines the job change and the working-time change: FEOR is handled as for a job
            // change, hours as for a working-time change, and the change takes effect the day
            // after Meddig.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakoresIdoValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, true) != "")
                {
                    ny["feor08_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }

                ny["feor08_uj"].Value = valtozas.FEOR_Uj;
                ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, true);

                ny["heti_mukaora_regi"].ValueD = valtozas.heti_munkaido_Regi;
                ny["heti_mukaora_uj"].ValueD = valtozas.heti_munkaido_Uj;

                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1));
            }
            else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv)
            {
                // Without egyebSzamfejtes only an error is logged; the sheet keeps the identity
                // data and the U letter but gets no relation data.
                if (valtozas.egyebSzamfejtes != null)
                {
                    ny["jogv_kezdet_uj"].Value = datumforma(valtozas.egyebSzamfejtes.SzamfejtesKezdet);
                    ny["jogv_vege_uj"].Value = datumforma(valtozas.egyebSzamfejtes.SzamfejtesVeg);
                    ny["jogv_kod_uj"].Value = valtozas.jogviszony.JOGCIMAZON;
                    ny["jogv_kod_nev_uj"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);

                    if (valtozas.jogviszony.FEORSZAM != "")
                    {
                        ny["feor08_uj"].Value = valtozas.jogviszony.FEORSZAM;
                        ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                    }
                }
                else
                    log.Error("jarkot egyeb jogv szamfejtes nelkul!");
            }

            // These clearing steps run after every type block, so they override any hours written
            // above; keep them last.
            if (valtozas.jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || valtozas.jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5)
            {
                ny["heti_mukaora_regi"].Value = null;
                ny["heti_mukaora_uj"].Value = null;
            }

            // Clears the hours and every FEOR field this method writes, whatever the change type.
            if (valtozas.jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ny["heti_mukaora_regi"].Value = null;
                ny["heti_mukaora_uj"].Value = null;
                ny["feor08_regi"].Value = null;
                ny["feor08_nev_regi"].Value = null;
                ny["feor08_uj"].Value = null;
                ny["feor08_nev_uj"].Value = null;
                ny["feor93_regi"].Value = null;
                ny["feor93_nev_regi"].Value = null;
            }

            return hibaLista.Count;
        }
    }
}
