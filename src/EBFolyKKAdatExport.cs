/*
 * Fills the inherited dokumentum with the EB_FOLYKK_01 template for the one JOGVISZONY whose
 * JOGAZON equals jogAzon. Letrehoz first calls AlaptablakSzamfejtesekFrissitese and then looks up
 * the record. It then builds two chapters in a fixed order: a sender chapter with channel and
 * representation flags, and a front page with employer address, personal data and a one-row table
 * of the period dates and code. Company values throughout come from Adatbazis.DB.vallalat, and the
 * result is meant to be written out afterwards with LemezreMent.
 */
using ClassExtensions;
using Ber.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace Ber
{
    internal class EBFolyKKAdatExport : EBAdatExportAlap
    {
        public EBFolyKKAdatExport(int jogAzon, string ellatasTipus, DateTime? keresokeptelensegKezdet, DateTime? keresokeptelensegVege, string keresokeptelensegKodja, string bekuldoTAJ, bool meghatalmazottJarEl, string bekuldesTipus) : base(jogAzon, ellatasTipus, keresokeptelensegKezdet, keresokeptelensegVege, keresokeptelensegKodja, bekuldoTAJ, meghatalmazottJarEl, bekuldesTipus)
        { }
        
        /// <summary>
        /// If no record matches jogAzon, it returns without touching dokumentum, which keeps its
        /// earlier value (null on a new instance). Callers should check it before saving.
        /// </summary>
        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);

            if (jogviszony == null)
            {
                return;
            }

            // Each successful call replaces any previously built document.
            dokumentum = new EGIGBEJ.form();

            dokumentum.keys = new EGIGBEJ.formKeys();
            dokumentum.keys.element = new EGIGBEJ.elementType();
            // keys and templateKeys each hold a single fixed name/value pair.
            dokumentum.keys.element.name = "iformVersion";
            dokumentum.keys.element.value = "1.19.1";

            dokumentum.templateKeys = new EGIGBEJ.formTemplateKeys();
            dokumentum.templateKeys.element = new EGIGBEJ.elementType();
            dokumentum.templateKeys.element.name = "ID";
            dokumentum.templateKeys.element.value = "EB_FOLYKK_01";

            // The sender chapter goes into the array before the front page.
            List<EGIGBEJ.formChapter> fejezetek = new List<EGIGBEJ.formChapter>();

            EGIGBEJ.formChapter bekuldo = BekuldoLetrehoz();
            fejezetek.Add(bekuldo);

            EGIGBEJ.formChapter elolap = ElolapLetrehoz(jogviszony);
            fejezetek.Add(elolap);

            dokumentum.chapter = fejezetek.ToArray();
            // Set to an empty string rather than left null.
            dokumentum.justifiableErrors = "";
        }

        /// <summary>
        /// Branches on bekuldesTipus. CegkapuC produces the company-channel fields with tax number
        /// and name. Any other value is treated as the "tsz" channel with an empty Csatorna_calc.
        /// </summary>
        private EGIGBEJ.formChapter BekuldoLetrehoz()
        {
            EGIGBEJ.formChapter fejezet = new EGIGBEJ.formChapter { order = "1", identifier = "0" };

            List<EGIGBEJ.dataType> adatok = new List<EGIGBEJ.dataType>();
            if (bekuldesTipus == Allando.OEPBekuldesTipus.CegkapuC)
            {
                adatok.Add(Adat("SingleT_CK_Adoszam", Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
                adatok.Add(Adat("SingleT_CK_Folg_Nev", Adatbazis.DB.vallalat.VNEV));
                adatok.Add(Adat("SingleLineT_BekuldesMod_TECH", "cegkapu"));
                adatok.Add(Adat("Csatorna_calc", "cegkapu"));
                // kell is true here, so the technical flag is "0" and meghatalmazottJarEl alone
                // picks Igen or Nem.
                AdatIGENNEM(true, meghatalmazottJarEl, "Radio_Ceg_Megh_Igen", "Radio_Ceg_Megh_Nem", "Radio_Ceg_Megh_TECH", ref adatok);
                if (meghatalmazottJarEl)
                {
                    // This second triple is always igen true, giving Radio_Ceg_Rend "1" and
                    // Radio_Ceg_Egeszseg "0". RNY is added only when it is non-empty.
                    AdatIGENNEM(true, true, "Radio_Ceg_Rend", "Radio_Ceg_Egeszseg", "Radio_Ceg_MeghatMod_TECH", ref adatok);
                    if (Adatbazis.DB.vallalat.RNY.NotNullOrEmpty())
                    {
                        adatok.Add(Adat("SingleT_Ceg_RNY_Meghat_02", Adatbazis.DB.vallalat.RNY));
                    }
                }
            }
            else
            {
                adatok.Add(Adat("SingleLineT_BekuldesMod_TECH", "tsz"));
                adatok.Add(Adat("Csatorna_calc", ""));
                // The same pattern applies to the "tsz" channel, under different identifiers.
                AdatIGENNEM(true, meghatalmazottJarEl, "Radio_Meghat", "Radio_SajatM", "Radio_Kepviselet_TECH", ref adatok);
                if (meghatalmazottJarEl)
                {
                    AdatIGENNEM(true, true, "Radio_Term_Rend", "Radio_Term_Egeszseg", "Radio_Term_MeghatMod_TECH", ref adatok);
                    if (Adatbazis.DB.vallalat.RNY.NotNullOrEmpty())
                    {
                        adatok.Add(Adat("SingleT_RNY_Meghat_01", Adatbazis.DB.vallalat.RNY));
                    }
                }
                else
                {
                    // Both branches emit the same Term triple, so the only thing
                    // meghatalmazottJarEl changes here is whether the RNY field may appear.
                    AdatIGENNEM(true, true, "Radio_Term_Rend", "Radio_Term_Egeszseg", "Radio_Term_MeghatMod_TECH", ref adatok);
                }
            }

            // These two fields are added for every channel; the GDPR checkbox is always "1".
            adatok.Add(Adat("Checkbox_GDPR", "1"));
            adatok.Add(Adat("SingleT_Bek_Telefon", Adatbazis.DB.vallalat.TELEFON));

            fejezet.data = adatok.ToArray();
            return fejezet;
        }

        private EGIGBEJ.formChapter ElolapLetrehoz(JOGVISZONY jogviszony)
        {
            EGIGBEJ.formChapter fejezet = new EGIGBEJ.formChapter { order = "1", identifier = "ELOLAP_2" };

            List<EGIGBEJ.dataType> adatok = new List<EGIGBEJ.dataType>();
            adatok.Add(Adat("Xml_Feltolt", "1"));
            adatok.Add(Adat("SingleT_Folg_Adoszam_K1", Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
            adatok.Add(Adat("SingleT_Folg_Nev_K1", Adatbazis.DB.vallalat.VNEV));
            // The country is fixed, and the rest of the address is copied unchanged from the
            // company record, nulls included.
            adatok.Add(Adat("Smart_Fogl_cim_orszag", "Magyarország"));
            adatok.Add(Adat("Smart_Fogl_cim_IR_szam", Adatbazis.DB.vallalat.IRSZAM));
            adatok.Add(Adat("Smart_Fogl_cim_Telepules", Adatbazis.DB.vallalat.HELYSEG));
            adatok.Add(Adat("SingleT_Fogl_cim_KozT_Neve", Adatbazis.DB.vallalat.UTCA));
            adatok.Add(Adat("Smart_Fogl_cim_KozT_Jellege", Adatbazis.DB.vallalat.KOZTER));
            adatok.Add(Adat("SingleT_Fogl_cim_Hazszam", Adatbazis.DB.vallalat.HAZSZAM));
            adatok.Add(Adat("SingleT_Fogl_cim_Epulet", Adatbazis.DB.vallalat.EPULET));
            adatok.Add(Adat("SingleT_Fogl_cim_Lepcsohaz", Adatbazis.DB.vallalat.LEPCSO));
            adatok.Add(Adat("SingleT_Folg_cim_Emelet", Adatbazis.DB.vallalat.EMELET));
            adatok.Add(Adat("SingleT_Folg_cim_Ajto", Adatbazis.DB.vallalat.AJTO));

            adatok.Add(Adat("DropDownMenu_Ellat", ellatasTipus));
            // The TAJ is added here under its own identifier, so SzemlyiAdatokHozzaad is called
            // with kellTAJ false to avoid a second TAJ entry. The personal fields get the "Ker"
            // prefix.
            adatok.Add(Adat("SingleT_KER_TAJ", TAJFormazas(jogviszony.SZEMELY.TAJ)));
            SzemlyiAdatokHozzaad(ref adatok, jogviszony.SZEMELY, "Ker", false);

            List<EGIGBEJ.formChapterTable> tablak = new List<EGIGBEJ.formChapterTable>();
            
            // Null period dates become empty strings, and Checkbox_Korhazi is always "0".
            List<EGIGBEJ.dataType> KKTabla = new List<EGIGBEJ.dataType>();
            KKTabla.Add(Adat("Date_KerKeptelen_Tol", datumFormazas(keresokeptelensegKezdet)));
            KKTabla.Add(Adat("Date_KerKeptelen_Ig", datumFormazas(keresokeptelensegVege)));
            KKTabla.Add(Adat("DropDown_Kerkeptelen_Kod", keresokeptelensegKodja));
            KKTabla.Add(Adat("Checkbox_Korhazi", "0"));
            TablaHozzaad("PPanel_KerKep_Ism", KKTabla, ref tablak);

            // The table and the flat data list are attached to the same chapter.
            fejezet.table = tablak.ToArray();
            fejezet.data = adatok.ToArray();

            return fejezet;
        }
    }
}
