/*
 * Imports a 2408 return from an XML file into new company, person, employment-relationship and
 * dependant entities. Megnyit must run first: it deserializes the file and locates the sheet
 * marked "2408A". AdozoLista then lists the "2408M" sheets, and Atvesz builds the company from the
 * A sheet before walking the selected M sheets. Every lookup runs after AktualisNyomtatvany is
 * pointed at the sheet being read. That shared field and the vallalat field, to which each person
 * is attached and which relationships read and update, tie the steps together. Many doubtful
 * values are flagged through Hibauzenet while the import carries on.
 */
using Ber.Konstans;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// Relies on the base class for the loaded document (Nyomtatvanyok), the current sheet
    /// (AktualisNyomtatvany), the typed lookups StringErtek, DecimalErtek, DatumErtek and
    /// KonvertalDatum, and the message helper Hibauzenet.
    /// </summary>
    internal class Nyomtatvany2408Import : NyomtatvanyImportAlap
    {
        /// <summary>
        /// Used only by Megnyit to record load failures.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Company built by AtveszVallalat and returned by Atvesz. AtveszSzemely adds people to it,
        /// and AtveszJogviszony reads its VTIPUS and overwrites its TBKIFHELY, so it must exist
        /// before any M sheet is processed.
        /// </summary>
        VALLAL vallalat;

        /// <summary>
        /// Only stores the path and gives Nyomtatvanyok a fresh instance; nothing is read from disk
        /// until Megnyit replaces that instance with the deserialized one.
        /// </summary>
        public Nyomtatvany2408Import(string fileNev) {
            Nyomtatvanyok = new nyomtatvanyok();
            FileNev = fileNev;
        }

        /// <summary>
        /// A munkáltatói adatazonosító szám alapján visszatérünk a vállakozás nevével is.
        /// </summary>
        public override bool Megnyit(out string CegNev, out string Azonosito) {
            // Any failure, such as a missing file, unreadable XML, a null result or a missing A
            // sheet, ends in the catch. There it is logged and shown with the inner exception's
            // message when there is one, both outputs are set to empty strings, and false is
            // returned.
            try {
                // XmlSerializer maps the whole file onto the nyomtatvanyok type. FileMode.Open
                // throws when the file doesn't exist, and the using block closes the stream before
                // any sheet is examined.
                XmlSerializer serializer = new XmlSerializer(typeof(nyomtatvanyok));
                using (System.IO.FileStream stream = new System.IO.FileStream(FileNev, System.IO.FileMode.Open)) {
                    Nyomtatvanyok = serializer.Deserialize(stream) as nyomtatvanyok;
                }
                // A null result is turned into an exception so it takes the same catch path as
                // every other load error.
                if (Nyomtatvanyok == null) {
                    throw new Exception("Nem nyitható meg az állomány!");
                }
                // Throws when no A sheet exists; otherwise the name and identifier below are read
                // from that sheet's adozo block.
                KijelolAsNyomtatavny();
                // The name is cut to at most 50 characters. The identifier joins adoszam and
                // adoazonosito with one space, so an empty adoazonosito still leaves a trailing
                // space.
                CegNev = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.nev.Left(50);
                Azonosito = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoszam + " " + AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoazonosito;
            } catch (Exception ex) {
                log.Error("Hiba a 08as import közben", ex);
                MsgBox.Show($"Hiba a nyomtatvány betöltése közben!: {ex.Message}({(ex.InnerException != null ? ex.InnerException.Message : "")})");
                CegNev = Azonosito = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Points AktualisNyomtatvany at the first sheet whose identifier is "2408A"; later A
        /// sheets are ignored. It throws when there is none: Megnyit catches that, but through
        /// AtveszVallalat it reaches the caller of Atvesz.
        /// </summary>
        private void KijelolAsNyomtatavny() {
            AktualisNyomtatvany = Nyomtatvanyok.nyomtatvany.FirstOrDefault(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "2408A");
            if (AktualisNyomtatvany == null) {
                throw new Exception("Az állomány nem tartalmaz A-s lapot!");
            }
        }

        /// <summary>
        /// Builds a preview list with one Adozo per "2408M" sheet, in file order, duplicates
        /// included. Each sheet is made current before its fields are read, so AktualisNyomtatvany
        /// is left on the last M sheet; AtveszVallalat re-selects the A sheet before reading
        /// company fields.
        /// </summary>
        public override List<Adozo> AdozoLista() {
            List<Adozo> result = new List<Adozo>();
            foreach (var old in Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "2408M")) {
                AktualisNyomtatvany = old;
                Adozo szemely = new Adozo();
                // Joins csaladi_vnev and csaladi_knev with one space; with both empty the result
                // is a single space.
                szemely.Nev = StringErtek("csaladi_vnev") + " " + StringErtek("csaladi_knev");
                // This szemely_adoazon_jel value is the same key that Atvesz matches against its
                // list, so callers selecting from this list pass back values that will match.
                szemely.Adozonosito = StringErtek("szemely_adoazon_jel");
                szemely.TAJ = StringErtek("tajszam");
                // The raw date text goes through KonvertalDatum and is then formatted as text by
                // toStringSpecHu.
                szemely.SzuletesiIdo = KonvertalDatum(StringErtek("szuletesi_ido")).toStringSpecHu();
                result.Add(szemely);
            }
            return result;
        }

        /// <summary>
        /// Kivehető személyek listája alapján!
        /// </summary>
        public override VALLAL Atvesz(List<string> szemelyek, string VAzon) {
            // Creates the company, then imports each M sheet whose szemely_adoazon_jel appears in
            // szemelyek, and returns the company with its people attached. Unlisted sheets are
            // skipped, and listed IDs with no sheet are silently ignored.
            hibaLista.Clear();
            // Must come first. It sets vallalat, which AtveszSzemely adds to, and switches
            // AktualisNyomtatvany to the A sheet, which the loop below then moves across the M
            // sheets.
            AtveszVallalat(VAzon);
            // Deferred LINQ query, evaluated sheet by sheet by the foreach below.
            IEnumerable<nyomtatvany> szemelyLapok = Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "2408M");
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // The maximum is the number of requested IDs, not the number of matching sheets. If an
            // ID has no sheet, the bar never reaches the end. If two sheets share a selected ID,
            // both are imported, and the bar stops at Maximum.
            Program.foForm.progressBar.Maximum = szemelyek.Count();
            foreach (nyomtatvany lap in szemelyLapok) {
                AktualisNyomtatvany = lap;
                // The sheet is made current first, because this lookup and every nested step of
                // AtveszSzemely read while it is current.
                string adoazon = StringErtek("szemely_adoazon_jel");
                // List.Contains compares strings exactly, so a selected ID must match
                // szemely_adoazon_jel character for character.
                if (szemelyek.Contains(adoazon)) {
                    // Builds the person and all their relationships and dependants;
                    // AktualisNyomtatvany must stay on this sheet until it returns.
                    AtveszSzemely();
                    if (Program.foForm.progressBar.Value < Program.foForm.progressBar.Maximum) {
                        Program.foForm.progressBar.Value++;
                    }
                }
            }
            Program.foForm.progressBar.Visible = false;
            // Returns the entity created in AtveszVallalat, already added to the database context
            // there, with its people and their relationships attached.
            return vallalat;
        }

        /// <summary>
        /// Fills a new VALLAL from the A sheet, adds it to the database context and copies the
        /// sample company's NAPTAR and KontirElemAdat rows under the new VAzon. Many columns get
        /// fixed starting values instead of file data; TBKIFHELY starts at "N" and may be
        /// overwritten by AtveszJogviszony.
        /// </summary>
        private void AtveszVallalat(string VAzon) {
            vallalat = new VALLAL();
            KijelolAsNyomtatavny();
            vallalat.VAzon = VAzon;
            vallalat.VNEV = StringErtek("vallalat_nev");
            // Without vallalat_nev, the name is built from the egyv fields: the title plus a space
            // when present, then the two name parts joined by a space, e.g. empty title with "X"
            // and "Y" gives "X Y".
            if (vallalat.VNEV == "") {
                vallalat.VNEV = (StringErtek("egyv_csaladi_titulus") == "" ? "" : StringErtek("egyv_csaladi_titulus") + " ") + StringErtek("egyv_csaladi_vnev") + " " + StringErtek("egyv_csaladi_knev");
            }
            // A filled adoazonosito_jel gives Egyeni2, an empty one Tarsas1; AtveszJogviszony
            // later tests for Tarsas1 when filling the MASHOL fields.
            vallalat.VTIPUS = StringErtek("adoazonosito_jel") == "" ? Allando.VallalkozasTipusa.Tarsas1 : Allando.VallalkozasTipusa.Egyeni2;
            // Any non-empty kiva value selects KIVA5, an empty one TAO1; both constants are
            // strings, hence int.Parse.
            vallalat.AdofizetesModja = StringErtek("kiva") == ""
                ? int.Parse(Allando.AdofizetesModja.TAO1)
                : int.Parse(Allando.AdofizetesModja.KIVA5);
            vallalat.VKEPV = "";
            vallalat.IRSZAM = StringErtek("szekhely_iranyitoszam");
            vallalat.HELYSEG = StringErtek("szekhely_varos");
            vallalat.UTCA = StringErtek("szekhely_kozter_nev");
            vallalat.KOZTER = StringErtek("szekhely_kozter_jelleg");
            vallalat.HAZSZAM = StringErtek("szekhely_hazszam");
            vallalat.EPULET = StringErtek("szekhely_epulet");
            vallalat.LEPCSO = StringErtek("szekhely_lepcsohaz");
            vallalat.EMELET = StringErtek("szekhely_emelet");
            vallalat.AJTO = StringErtek("szekhely_ajto");
            // VANLEVCIM is true only when the levelezesi postal code is filled; the other
            // levelezesi fields are copied either way.
            vallalat.VANLEVCIM = StringErtek("levelezesi_iranyitoszam") != "";
            vallalat.LIRSZAM = StringErtek("levelezesi_iranyitoszam");
            vallalat.LHELYSEG = StringErtek("levelezesi_varos");
            vallalat.LUTCA = StringErtek("levelezesi_kozter_nev");
            vallalat.LKOZTER = StringErtek("levelezesi_kozter_jelleg");
            vallalat.LHAZSZAM = StringErtek("levelezesi_hazszam");
            vallalat.LEPULET = StringErtek("levelezesi_epulet");
            vallalat.LLEPCSO = StringErtek("levelezesi_lepcsohaz");
            vallalat.LEMELET = StringErtek("levelezesi_emelet");
            vallalat.LAJTO = StringErtek("levelezesi_ajto");
            vallalat.ADOSZAM = StringErtek("adoszam");
            // Derived from the last two characters of adoszam by MEPAdoszambol.
            vallalat.MEP = MEPAdoszambol(vallalat.ADOSZAM);
            vallalat.TBTORZSSZ = "";
            vallalat.KSHSZAM = "";
            vallalat.TELEFON = StringErtek("ugyintezo_telefonszama");
            // Passing the column name and the entity makes the local StringErtek cut the value to
            // the UGYINT column length and report any cut.
            vallalat.UGYINT = StringErtek("ugyintezo_neve", jogazon: null, oszlopNev: "UGYINT", entityObject: vallalat);
            vallalat.TBKIFHELY = "N";
            vallalat.KELLKTG = "1";
            vallalat.TBFOLYO = "";
            vallalat.BETSZABSZ = 70;
            vallalat.ALAKUL = null;
            vallalat.NAPTARKUL = 1;
            vallalat.MAXTORA = 250;
            vallalat.EBNYILV = "";
            vallalat.FELVEG = "";
            vallalat.FELSZKOD = null;
            vallalat.CEGVEGE = null;
            vallalat.EMAIL = "";
            vallalat.MJNEV = "";
            vallalat.MJBEOSZT = "";
            vallalat.LEZARTHO = null;
            vallalat.TBj56ATipus = "";
            vallalat.TBj56AAzonosito = "";
            vallalat.TBj56AAllam = "";
            vallalat.VanBevEllenjegyz = false;
            vallalat.BevEllenjegyzNev = "";
            vallalat.BevEllenjegyzAdoszm = "";
            vallalat.BevEllenjegyzIgszam = "";
            vallalat.MODDATE = DateTime.Now;
            vallalat.MODNEV = Globalis.Felhasznalo.Nev;
            // Adds the new company to the database context; this method doesn't save it.
            Adatbazis.DB.PellaLorBer.AddToVALLAL(vallalat);
            // Copies the rows belonging to PeldaCegVAzon to the new company by passing the new key
            // and the key column's name. KontirElemAdat spells that column Vazon, hence the
            // different name in the second call.
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "VAzon");
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.KontirElemAdat.Where(t => t.Vazon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "Vazon");
        }

        /// <summary>
        /// Reads the last two characters of the tax number as a number. Values 1 to 20 are
        /// zero-padded to two digits; a value that converts to 0, or anything above 20, falls back
        /// to "01". For example "07" gives 7 and then "07", "13" stays "13", and "41" gives "01".
        /// </summary>
        private string MEPAdoszambol(string adoszam) {
            int mepTarget = Segedeszkoz.toInt(Segedeszkoz.Right(adoszam, 2));
            if (mepTarget == 0 || mepTarget > 20) {
                return "01";
            }
            return Segedeszkoz.Right("00" + mepTarget.ToString(), 2);

        }

        /// <summary>
        /// Builds a SZEMELY from the current M sheet, adds it to vallalat.SZEMELY, then imports its
        /// relationships. Address and contact columns are left blank, with KOZTER and LKOZTER set
        /// to "utca". FeldolgozottSzemelyNev and FeldolgozottSzemelyAdoszam are set as soon as the
        /// name and tax ID are known.
        /// </summary>
        private void AtveszSzemely() {
            SZEMELY szemely = new SZEMELY();
            szemely.VEZNEV = StringErtek("csaladi_vnev");
            szemely.UTONEV = StringErtek("csaladi_knev");
            szemely.TITULUS = StringErtek("csaladi_titulus");
            FeldolgozottSzemelyNev = szemely.TeljesNev(Segedeszkoz.NevTipus.Mostani);
            szemely.TAJ = StringErtek("tajszam");
            szemely.EVEZNEV = StringErtek("elozo_vnev");
            szemely.EUTONEV = StringErtek("elozo_knev");
            szemely.ETITULUS = StringErtek("elozo_titulus");
            szemely.NEVVALTDATUM = null;
            szemely.ADOAZON = StringErtek("szemely_adoazon_jel");
            FeldolgozottSzemelyAdoszam = szemely.ADOAZON;
            szemely.LVEZNEV = StringErtek("szuletesi_vnev");
            szemely.LUTONEV = StringErtek("szuletesi_knev");
            szemely.AVEZNEV = StringErtek("anyja_szuletesi_vnev");
            szemely.AUTONEV = StringErtek("anyja_szuletesi_knev");
            // szuletesi_hely is cut to the SZULHELY column length, with a message when it was
            // longer.
            szemely.SZULHELY = StringErtek("szuletesi_hely", jogazon: null, oszlopNev: "SZULHELY", entityObject: szemely);
            szemely.SZULIDO = DatumErtek("szuletesi_ido");
            // Only the value "1" gives true; anything else, including empty, gives false.
            szemely.NEME = (StringErtek("neme") == "1" ? true : false);
            szemely.IRSZAM = "";
            szemely.HELYSEG = "";
            szemely.KOZTNEV = "";
            szemely.KOZTER = "utca";
            szemely.HAZSZAM = "";
            szemely.EPULET = "";
            szemely.LEPCSO = "";
            szemely.EMELET = "";
            szemely.AJTO = "";
            szemely.LEVVAN = false;
            szemely.LIRSZAM = "";
            szemely.LHELYSEG = "";
            szemely.LKOZTNEV = "";
            szemely.LKOZTER = "utca";
            szemely.LHAZSZAM = "";
            szemely.LEPULET = "";
            szemely.LLEPCSO = "";
            szemely.LEMELET = "";
            szemely.LAJTO = "";
            szemely.NYUGTSZ = "";
            // Starting value only: each imported relationship overwrites NYUGDKOD from its own
            // nyugdijkod field, so the last one processed decides.
            szemely.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;
            szemely.NyugdijasIdoszakKezdet = null;
            szemely.NyugdijasIdoszakVeg = null;
            szemely.NyugdijasIdoszakSzuneteltetes = null;
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;
            string allampolg = StringErtek("allampolgarsag");
            // The allampolgarsag code is matched against the ISO3166 column of the country table;
            // an empty or unknown code falls back to the fixed code below.
            Orszag allamPolg = CSVReader.Orszag.FirstOrDefault(o => o.ISO3166 == allampolg);
            if (allamPolg != null) {
                szemely.ALLAMPOLG = allamPolg.OrszagAzon;
            } else {
                szemely.ALLAMPOLG = "348"; //Magyar
            }

            string kulfoldiIll = StringErtek("kulfoldi_illetekessegu_allam");
            // KulfoldiIlletoseg is set only when the code is present and found; an unknown code
            // leaves it unset without a message.
            if (kulfoldiIll.NotNullOrEmpty()) {
                Orszag orszag = CSVReader.Orszag.FirstOrDefault(o => o.ISO3166 == kulfoldiIll);
                if (orszag != null) {
                    szemely.KulfoldiIlletoseg = orszag.OrszagAzon;
                }
            }
            szemely.ISKVEGZ = Allando.IskolaiVegzettseg.Ismeretlen;
            szemely.TELEFON = "";
            szemely.EMAIL = "";
            szemely.BANKSZ = "";
            szemely.Diak = false;
            string ekho10 = StringErtek("ekho_ertekhatar_10");
            // Maps "1", "2" and "3" to fixed amounts; any other value, including empty, gives
            // null. A non-null EKHOMaximum later makes every relationship set EKHOValasztasa.
            if (ekho10 == "1") {
                szemely.EKHOMaximum = 60000000;
            } else if (ekho10 == "2") {
                szemely.EKHOMaximum = 250000000;
            } else if (ekho10 == "3") {
                szemely.EKHOMaximum = 500000000;
            } else {
                szemely.EKHOMaximum = null;
            }
            // Any non-empty EKHO_EGT_jovedelem value sets EGTTagallambanBiztositott.
            szemely.EGTTagallambanBiztositott = StringErtek("EKHO_EGT_jovedelem") != "" ? true : false;

            szemely.HozottEKHO = null;
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;
            // Two field groups feed the HazasT columns. A filled csaladik_hazast_nev overwrites
            // the name from elsohazas_kedv_tars_nev, while the tax ID below prefers the elsohazas
            // group and falls back to the csaladik group only when that is empty. Nev1 and
            // Utonevek split the single name field into the two name columns.
            string hazastarsNev = StringErtek("elsohazas_kedv_tars_nev");
            if (hazastarsNev.NotNullOrEmpty()) {
                szemely.HazasTVezeteknev = Segedeszkoz.Nev1(hazastarsNev);
                szemely.HazasTUtonev = Segedeszkoz.Utonevek(hazastarsNev);
            }
            hazastarsNev = StringErtek("csaladik_hazast_nev");
            if (hazastarsNev.NotNullOrEmpty()) {
                szemely.HazasTVezeteknev = Segedeszkoz.Nev1(hazastarsNev);
                szemely.HazasTUtonev = Segedeszkoz.Utonevek(hazastarsNev);
            }
            // HazasTTipus is set only when the split produced a non-empty HazasTVezeteknev.
            if (szemely.HazasTVezeteknev.NotNullOrEmpty()) {
                szemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            }
            szemely.HazasTAdoazonosito = StringErtek("elsohazas_kedv_tars_adoazon");
            if (szemely.HazasTAdoazonosito.NullOrEmpty()) {
                szemely.HazasTAdoazonosito = StringErtek("csaladik_hazast_adoazon");
            }
            // The change date is read only from the elsohazas group.
            szemely.HazasTValtozasDatum = DatumErtek("elsohazas_kedv_valtozas_datum");
            // The person is attached before the relationships are built, so a relationship that
            // returns early still leaves the person in the company.
            vallalat.SZEMELY.Add(szemely);
            AtveszJogviszonyok(szemely);
        }

        /// <summary>
        /// Walks relationship slots 10 down to 1. A slot is skipped when its jogviszony_sorszam8
        /// equals the previous slot's non-empty value, so only adjacent repeats are dropped: values
        /// "2", "2", "1" in slots 3, 2 and 1 import slots 3 and 1. A slot whose 8-column type is
        /// empty is imported from the 9-columns only for types "46" and "53".
        /// </summary>
        private void AtveszJogviszonyok(SZEMELY szemely) {
            string elozoErtek = "";
            int jogviszony;
            string aktJogvisz;
            for (jogviszony = 10; jogviszony >= 1; jogviszony--) {
                aktJogvisz = StringErtek("jogviszony_sorszam8", jogviszony);
                if (elozoErtek == aktJogvisz && elozoErtek.NotNullOrEmpty()) {
                    continue;
                }
                elozoErtek = aktJogvisz;
                string munkkvs = StringErtek("alk_minosege_azonosito8", jogviszony);
                if (munkkvs == "") {
                    munkkvs = StringErtek("alk_minosege_azonosito9", jogviszony);
                    if (munkkvs == "46" || munkkvs == "53") {
                        AtveszJogviszony(jogviszony, szemely, false, true);
                    }
                } else {
                    AtveszJogviszony(jogviszony, szemely, false, false);
                }
            }
            // After the slots, slot 1 is imported again with egyebJogviszony when either amount is
            // positive, and once more when EKHO_maganszemely_jovedelem is positive, so a person
            // can get two such entries. A missing amount is null and the lifted comparison yields
            // false.
            if ((DecimalErtek("kulon_adozo_osszeg_osszesen") > 0) || (DecimalErtek("osztalekeloleg_osszege") > 0)) {
                AtveszJogviszony(1, szemely, true, false);
            }
            if (DecimalErtek("EKHO_maganszemely_jovedelem") > 0) {
                AtveszJogviszony(1, szemely, true, false);
            }
        }

        /// <summary>
        /// Builds one JOGVISZONY for a slot and attaches it to the person. egyebJogviszony forces
        /// Egyeb5 with an empty JOGCIMAZON; szakmunkas_nyugdijasv switches the slot-dependent keys
        /// from the 8-column set to the 9-column set and takes a shorter path with fixed working
        /// time. The call also overwrites szemely.NYUGDKOD and may overwrite vallalat.TBKIFHELY,
        /// and those changes remain even when an ended relationship returns early.
        /// </summary>
        private void AtveszJogviszony(int jogviszonySzam, SZEMELY szemely, bool egyebJogviszony, bool szakmunkas_nyugdijasv) {
            JOGVISZONY jogviszony = new JOGVISZONY();
            // Suffix appended to keys such as alk_minosege_azonosito, nyugdijkod and
            // jogviszony_tol_rovid_fejlec.
            string jogviszCount = "8";
            if (szakmunkas_nyugdijasv) {
                jogviszCount = "9";
            }
            jogviszony.ALKMINAZON = StringErtek("alk_minosege_azonosito" + jogviszCount, jogviszonySzam);
            // When the chosen column set has no type, the 10-column value is tried instead.
            if (jogviszony.ALKMINAZON.NullOrEmpty()) {
                jogviszony.ALKMINAZON = StringErtek("alk_minosege_azonosito10", jogviszonySzam);
            }
            bool? tagMashol = null;
            bool? mashol36ora = null;
            if (egyebJogviszony) {
                jogviszony.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Egyeb5;
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                jogviszony.JOGCIMAZON = "";
            } else {
                // Jellege and mode come from the type code; the two nullable flags filled here are
                // written to MASHOLTAG and MASHOL36 further down.
                AlkminbolFogjelMod(jogviszony.ALKMINAZON, out string fogjel, out string fogmod, out tagMashol, out mashol36ora);
                jogviszony.JOGCIMAZON = JocimAlkMinbol(jogviszony.ALKMINAZON);
                jogviszony.FoglalkozasJellege = fogjel;
                jogviszony.FOGMOD = fogmod;
            }
            szemely.NYUGDKOD = StringErtek("nyugdijkod" + jogviszCount, jogviszonySzam);
            // Codes "7" and "8" switch the mode to Nyugdijas3 and ask for a check; the
            // kulfoldi_illetekessegu test runs after this, so KulfoldiSZMentes4 wins when both
            // apply.
            if (szemely.NYUGDKOD == "7" || szemely.NYUGDKOD == "8") {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.Nyugdijas3;
                Hibauzenet("Ellenőrizze a nyugdíjjal kapcsolatos beállításokat!");
            }
            if (StringErtek("kulfoldi_illetekessegu", jogviszonySzam) != "") {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
            }

            // Only jellege values in the Alkalmazott group touch the company: "1" or "2" give
            // AltalanosI, anything else NemN. Every such relationship writes the field, so the
            // last one imported decides.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(jogviszony.FoglalkozasJellege)) {
                if (StringErtek("kifizetohely_0901", jogviszonySzam) == "1") {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;
                } else if (StringErtek("kifizetohely_0901", jogviszonySzam) == "2") {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;
                } else {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.NemN;
                }
            }

            jogviszony.JOGCIMDAT = null;
            // The first two characters are taken as a two-digit year. Below 50 the text gets "20"
            // in front, otherwise "19", so a value starting "23" is read with "20" and one
            // starting "98" with "19".
            if (StringErtek("jogviszony_tol_rovid_fejlec" + jogviszCount, jogviszonySzam).Left(2).toDecimal() < 50M) {
                jogviszony.BELEPES = KonvertalDatum("20" + StringErtek("jogviszony_tol_rovid_fejlec" + jogviszCount, jogviszonySzam));
            } else {
                jogviszony.BELEPES = KonvertalDatum("19" + StringErtek("jogviszony_tol_rovid_fejlec" + jogviszCount, jogviszonySzam));
            }
            // When no date could be converted, Egyeb relationships retry the 10-column value with
            // "20" in front. If that also fails, or for any other relationship, the entry date
            // defaults to HonapEleje(1) with a message.
            if (!jogviszony.BELEPES.HasValue) {
                if (egyebJogviszony) {
                    jogviszony.BELEPES = KonvertalDatum("20" + StringErtek("jogviszony_tol_rovid_fejlec10", jogviszonySzam));
                }
                if (!jogviszony.BELEPES.HasValue) {
                    Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                    jogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
                }
            }
            // The 9-column path has no exit date and a fixed 40-hour TeljesT week with ELTERO set.
            // Its monthly wage comes from term_egbizt_alap_09, or 0 when missing.
            if (szakmunkas_nyugdijasv) {
                jogviszony.KILEPES = null;
                jogviszony.UTMUNKNAP = null;
                jogviszony.FEORREGI = "";
                jogviszony.MUNKAKOR = "";
                jogviszony.FEORSZAM = "";
                jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
                jogviszony.HETIMIDO = 40;
                jogviszony.ELTERO = true;
                jogviszony.ORABER = null;
                jogviszony.HAVIBER = DecimalErtek("term_egbizt_alap_09", jogviszonySzam) ?? 0;
                if (jogviszony.ALKMINAZON == "46") {
                    jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
                }
                jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                jogviszony.KERETHO = 1;
            } else {
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.NemBiztositott3;
                // A relationship that ended before Allando.EvElsoNapja is dropped by the return
                // below, before it is attached to the person.
                jogviszony.KILEPES = KonvertalDatum(StringErtek("mukaviszony_megszunes_datum", jogviszonySzam));
                if (jogviszony.KILEPES.HasValue) {
                    if (jogviszony.KILEPES.Value < Allando.EvElsoNapja) {
                        return;
                    }
                }
                // A Kozfoglalkoztatott4 relationship without an exit date is only reported, not
                // rejected.
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) {
                    if (!jogviszony.KILEPES.HasValue) {
                        Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
                    }
                }
                if (jogviszony.KILEPES.HasValue) {
                    Hibauzenet("Töltse ki a kilépés okát és ellenőrizze az utolsó munkanapot!");
                }
                jogviszony.KILEPOK = null;
                // UTMUNKNAP simply copies the exit date, and KILEPOK stays null; the message above
                // asks for both to be checked.
                jogviszony.UTMUNKNAP = jogviszony.KILEPES;
                string feor3 = StringErtek("FEOR3kod", jogviszonySzam);
                string feor2 = StringErtek("FEOR2kod", jogviszonySzam);
                string feor1 = StringErtek("FEOR1kod", jogviszonySzam);
                // Priority is FEOR3kod, then FEOR2kod, then FEOR1kod; with all three empty
                // FEORSZAM isn't assigned here.
                if (feor3 != "") {
                    jogviszony.FEORSZAM = feor3;
                } else if (feor2 != "") {
                    jogviszony.FEORSZAM = feor2;
                } else if (feor1 != "") {
                    jogviszony.FEORSZAM = feor1;
                }
                jogviszony.FEORREGI = "";
                jogviszony.MUNKAKOR = "";
                if (StringErtek("nem_fizetett_kod_1", jogviszonySzam) != "") {
                    Hibauzenet("Ellenőrizze a huzamos távollét beállításait!");
                }
                decimal? munkatTeljes = DecimalErtek("heti_munkaido_teljes", jogviszonySzam);
                DateTime? munkatTeljesIdDatum = DatumErtek("heti_munkaido_teljes_ig", jogviszonySzam);
                decimal? munkatResz = DecimalErtek("heti_munkaido_resz", jogviszonySzam);
                DateTime? munkatReszIdDatum = DatumErtek("heti_munkaido_resz_ig", jogviszonySzam);
                //Ha mindketto ki van toltve akkor a nagyobbik van eltalalva.
                bool munkaTipusTeljes = true;
                // For example, a TeljesT date earlier than the ReszR date picks ReszR and
                // heti_munkaido_resz. With only the TeljesT date, or with neither date, TeljesT is
                // kept.
                if (munkatTeljesIdDatum != null && munkatReszIdDatum != null) {
                    munkaTipusTeljes = (munkatTeljesIdDatum > munkatReszIdDatum);
                } else if (munkatReszIdDatum != null) {
                    munkaTipusTeljes = false;
                }
                if (munkaTipusTeljes) {
                    jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
                    jogviszony.HETIMIDO = munkatTeljes ?? 0M;
                } else {
                    jogviszony.MUNKATR = Allando.MunkaidoTipus.ReszR;
                    jogviszony.HETIMIDO = munkatResz ?? 0M;
                }
                // A zero or missing weekly time becomes 40, except for SzakmunkasTanulo3, which
                // keeps 0.
                if (jogviszony.HETIMIDO == 0M && jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) {
                    jogviszony.HETIMIDO = 40M;
                }
                jogviszony.ELTERO = false;
                // The wage source depends on the type: kilepo5_nemonnallo_ber_D for
                // Ostermelo_Vallakozo1, GYET_aplasidij_osszeg for type "81", otherwise
                // osszevont_adoalap_berjovedelem. A missing amount gives 0.
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) {
                    jogviszony.HAVIBER = DecimalErtek("kilepo5_nemonnallo_ber_D", jogviszonySzam) ?? 0M;
                } else if (jogviszony.ALKMINAZON == "81") {
                    jogviszony.HAVIBER = DecimalErtek("GYET_aplasidij_osszeg", jogviszonySzam) ?? 0M;
                } else {
                    jogviszony.HAVIBER = DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam) ?? 0M;
                }
                jogviszony.ORABER = null;
                if (jogviszony.HAVIBER == null && jogviszony.ORABER == null) {
                    jogviszony.HAVIBER = 0;
                }
                string kts3_A = StringErtek("kilepo2_koltsegter_A", jogviszonySzam);
                string nkt6_A = StringErtek("kilepo6_nemonnallo_kolts_A", jogviszonySzam);
                string ua7_A = StringErtek("kilepo7_onnallo_tev_A", jogviszonySzam);
                string kozszolg3_A = StringErtek("kilepo3_kulszolg_A", jogviszonySzam);
                // The first non-empty of the four kilepo answers is used, in the order shown; if
                // none is filled the value is NincsNyil0.
                if (kts3_A != "") {
                    jogviszony.KTGELSZ = kts3_A;
                } else if (nkt6_A != "") {
                    jogviszony.KTGELSZ = nkt6_A;
                } else if (ua7_A != "") {
                    jogviszony.KTGELSZ = ua7_A;
                } else if (kozszolg3_A != "") {
                    jogviszony.KTGELSZ = kozszolg3_A;
                } else {
                    jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                }
                jogviszony.KERETHO = 0;
            }
            jogviszony.NAPKEZD = "";
            jogviszony.NAPVEG = "";
            jogviszony.BeosztasNelkOrakKezelese = true;
            jogviszony.KTGHELY = null;
            jogviszony.KIFNAP = "";
            jogviszony.BERFORM = Allando.BerezesiForma.Ido1;
            jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            jogviszony.MASHOLTAG = tagMashol;
            jogviszony.MASHOLASZ = "";
            jogviszony.MASHOLNEV = "";
            jogviszony.MASHOL36 = mashol36ora;
            jogviszony.ONALLSZAZ = null;
            jogviszony.EVSZJAMOD = "";
            jogviszony.OSTNEMH = null;
            jogviszony.OSTMAGAS = null;
            jogviszony.OstermeloMagasJarNegyedev = null;
            jogviszony.OSTHAVI = null;
            jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            // One szocho_adokedvezmeny code drives several flags below. Any value asks for a
            // check, and specific codes set matching flags, most of them starting on the entry
            // date. "02" and "23" both set KOZCELUFOGL, and any other code only produces the
            // message.
            string munkvkAzon = StringErtek("szocho_adokedvezmeny", jogviszonySzam);
            if (munkvkAzon.NotNullOrEmpty()) {
                Hibauzenet("Ellenőrizze a szocho-kedvezmény beállításait! (Pl. érvényesítés kezdete.)");
            }
            if (munkvkAzon == "02") {
                jogviszony.KOZCELUFOGL = true;
            }
            jogviszony.KULFDOLG = null;
            jogviszony.KULFDOLGTOL = null;
            jogviszony.KULFDOLGIG = null;
            jogviszony.ISKSZOVTAG = null;
            jogviszony.OSZTONDIJAS = null;
            jogviszony.Pedagogus = null;
            jogviszony.EGYHAZISZEM = jogviszony.ALKMINAZON == "91";
            jogviszony.FejlesztoFoglalkoztatas = jogviszony.ALKMINAZON == "81";
            jogviszony.SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            jogviszony.TAVDIJNAP = 0;
            jogviszony.TAVDIJORA = 0;
            jogviszony.SzakkepzesiSzerzodes = false;
            jogviszony.SzakkepzesiSzerzodesMtSzerint = false;
            jogviszony.SzakkepzesiSzerzodesMtSzerintSzochomentes = false;
            jogviszony.SzakkepzesiSzerzodesMtSzerintBere = 0;
            jogviszony.SzakkepzesiSzerzodesNemDualis = false;
            jogviszony.SzakkepzesiSzerzodesTipus = null;
            // SzakkepzesiSzerzodesTipus was just set to null, so false is passed for it. IALAPSZAB
            // then records whether the result is non-zero.
            jogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(
                szemely.SZULIDO,
                jogviszony.FoglalkozasJellege,
                jogviszony.SzakkepzesiSzerzodesMtModosNelkul,
                jogviszony.SzakkepzesiSzerzodesTipus ?? false
                );
            if (jogviszony.ALAPSZAB != 0) {
                jogviszony.IALAPSZAB = true;
            } else {
                jogviszony.IALAPSZAB = false;
            }

            jogviszony.SZABELEV = 0M;
            jogviszony.SZABGYER = 0;
            jogviszony.SZABEGY = 0;
            jogviszony.SzabadsagApasagi = 0;
            jogviszony.SzabadsagSzuloi = 0;

            // The inputs are the values just set, with every other leave column at zero, together
            // with the entry and exit dates.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(
                jogviszony,
                jogviszony.ALAPSZAB,
                jogviszony.SZABGYER,
                jogviszony.SzabadsagEgyebAranyositando,
                jogviszony.SZABELEV,
                jogviszony.SZABEGY,
                jogviszony.BELEPES,
                jogviszony.KILEPES
            );
            jogviszony.NEBIHTevekenysegAzon = StringErtek("NEBIH_tev_azon", jogviszonySzam);
            jogviszony.MGADOSZ = StringErtek("mg_adoszama", jogviszonySzam);
            jogviszony.MEGJ = "";
            jogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            jogviszony.MunkKeretKezdete = null;
            // Any non-empty szemelyi_kedvezmeny value sets JarSzemelyiKedv; its start and end stay
            // null.
            jogviszony.JarSzemelyiKedv = StringErtek("szemelyi_kedvezmeny", jogviszonySzam) != "" ? true : false;
            jogviszony.SzemelyiKedvKezdete = null;
            jogviszony.SzemelyiKedvVege = null;
            decimal? keresetKiegEgerdek = DecimalErtek("elsohazas_kedvezmeny", jogviszonySzam);
            if (keresetKiegEgerdek != null) {
                Hibauzenet("Ellenőrizze az első házasok kedvezményének beállításait!");
            }
            // HazasKedvMaxOsszeg takes the slot-1 keret amount but never more than 33335: 50000
            // gives 33335, 20000 gives 20000 and a missing value gives 33335. The period runs from
            // HonapEleje(1) to HonapVege(12) one year later.
            jogviszony.JarHazasKedvezmeny = StringErtek("elsohazas_kedvezmeny", jogviszonySzam) != "" ? true : false;
            if (jogviszony.JarHazasKedvezmeny) {
                jogviszony.HazasKedvMaxOsszeg = Math.Min(DecimalErtek("elsohazas_kedvezmeny_keret", 1) ?? 33335M, 33335M);
                jogviszony.HazasKedvKezdete = Segedeszkoz.HonapEleje(1);
                jogviszony.HazasKedvVege = Segedeszkoz.HonapVege(12).AddYears(1);
            }
            // Anyak4_kedvezmeny and Anya30_kedvezmeny are read from slot 1 whatever slot is being
            // imported. A missing amount is null and compares as false, so the Anyak4 flags stay
            // untouched while Anya30KedvezmenyEnged is set to false.
            decimal? anyaErdemrend = DecimalErtek("Anyak4_kedvezmeny", 1);
            if (anyaErdemrend > 0) {
                Hibauzenet("Ellenőrizze a 4 vagy több gyermeket nev. anyák kedvezményének beállításait!");
                jogviszony.JarAnya4GyermekKedvezmeny = true;
                jogviszony.Anya4GyermekKedvKezdete = Segedeszkoz.HonapEleje(1);
            }
            decimal? kedvMax30 = DecimalErtek("Anya30_kedvezmeny", 1);
            if (kedvMax30 > 0) {
                Hibauzenet("Ellenőrizze a 30 év alatti anyák kedvezményének beállításait!");
                jogviszony.Anya30KedvezmenyEnged = true;
                jogviszony.Anya30KedvezmenyKezdete = Segedeszkoz.HonapEleje(1);
            } else {
                jogviszony.Anya30KedvezmenyEnged = false;
            }
            jogviszony.Anya30KedvezmenyMaxOsszeg = 656785;
            // FiatalKedvezmenyEnged is true when the 25th birthday falls on or after
            // Allando.EvElsoNapja; a missing birth date uses Segedeszkoz.RegesregiMult instead.
            jogviszony.FiatalKedvezmenyEnged = (szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) >= Allando.EvElsoNapja;
            jogviszony.FiatalKedvezmenyMaxOsszeg = 656785;
            jogviszony.SzakkepzettsegetNemIgenyloMunkakor = null;
            if (munkvkAzon == "26") {
                jogviszony.KutatokUtaniKedv = true;
                jogviszony.KutatokUtaniKedvDatumtol = jogviszony.BELEPES;
            }
            if (munkvkAzon == "22") {
                jogviszony.MegvaltozottMunkakepesseg = true;
                jogviszony.MegvaltozottMunkakepessegDatumtol = jogviszony.BELEPES;
                jogviszony.MegvaltozottMunkakepessegDatumig = null;
                jogviszony.MunkakepessegCsokkenesSzazalek = 0;
            }
            if (munkvkAzon == "23") {
                jogviszony.KOZCELUFOGL = true;
            }
            if (munkvkAzon == "17") {
                jogviszony.VedettKoruKedv = true;
                jogviszony.VedettKoruKedvDatumtol = jogviszony.BELEPES;
            }
            if (munkvkAzon == "20") {
                jogviszony.MunkaeroPiacraKedv = true;
                jogviszony.MunkaeroPiacraKedvDatumtol = jogviszony.BELEPES;
            }
            if (munkvkAzon == "21") {
                jogviszony.MunkaeroPiacra3GyerKedv = true;
                jogviszony.MunkaeroPiacra3GyerKedvDatumtol = jogviszony.BELEPES;
            }

            jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            // ekho_tv_3_jelolese is read without a slot index. EKHOValasztasa follows from it or
            // from a non-null EKHOMaximum on the person.
            jogviszony.EKHOsKozteherTeljesites = StringErtek("ekho_tv_3_jelolese") != "" ? true : false;
            jogviszony.EKHOValasztasa = szemely.EKHOMaximum != null || jogviszony.EKHOsKozteherTeljesites;
            // With EKHO, type "20" in alk_minosege_azonosito10 and a positive combined base, that
            // base is kept as the non-EKHO part and the wage becomes base plus
            // EKHO_maganszemely_jovedelem, e.g. 300000 + 100000 = 400000. Otherwise
            // NemEKHOSzerintAdozoOsszeg is cleared and HAVIBER keeps its earlier value.
            if (jogviszony.EKHOValasztasa == true && StringErtek("alk_minosege_azonosito10") == "20" && DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam) > 0) {
                jogviszony.NemEKHOSzerintAdozoOsszeg = DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam);
                jogviszony.HAVIBER = jogviszony.NemEKHOSzerintAdozoOsszeg + (DecimalErtek("EKHO_maganszemely_jovedelem", jogviszonySzam) ?? 0M);
            } else {
                jogviszony.NemEKHOSzerintAdozoOsszeg = null;
            }

            jogviszony.MasikTagallambanBiztositott = StringErtek("cegyszfog_masik_allamban_biztositott", jogviszonySzam) == "1";
            jogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            jogviszony.HozottEddigiEgyszFoglNapok = 0;
            jogviszony.UtolsoBiztBejelentesDatum = null;
            jogviszony.HallgatoiMunkaszerzodes = false;
            // Any present amount, even zero, sets SzocSzovetkezetTagja from the entry date.
            if (DecimalErtek("eu_szolgaltatasi_jarulek_kedv", jogviszonySzam) != null) {
                jogviszony.SzocSzovetkezetTagja = true;
                jogviszony.SzocSzovetkezetTagjaDatumtol = jogviszony.BELEPES;
            }
            jogviszony.MinimumJarulekAlapTagSzocho = "N";

            //Adatok visszatöltése mellékfoglalkozás esetén, ha a fő foglalkozásvállaló társas.
            if (jogviszony.ALKMINAZON == "34" && jogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) {
                // Both values come from slot 1 of the tarsas_vallalk fields.
                jogviszony.MASHOLNEV = StringErtek("tarsas_vallalk_nev", 1);
                jogviszony.MASHOLASZ = StringErtek("tarsas_vallalk_adoszam", 1);
            }

            // Types "120" and "20" overwrite the JOGCIMAZON chosen by JocimAlkMinbol with "1101".
            // For "20" this is skipped when NYUGDKOD is NokKedvezmenyes7 or KorhatertBetoltott8.
            if (jogviszony.ALKMINAZON == "120") {
                jogviszony.SzakkepzesiSzerzodes = true;
                jogviszony.JOGCIMAZON = "1101";
            }
            if (jogviszony.ALKMINAZON == "20" && szemely.NYUGDKOD != Allando.NyugdijKod08.NokKedvezmenyes7 && szemely.NYUGDKOD != Allando.NyugdijKod08.KorhatertBetoltott8) {
                jogviszony.JOGCIMAZON = "1101";
            }
            jogviszony.CsaladiKedvErvenyesitesModja = StringErtek("csaladi_kedvezemny_megosztas");
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;
            // Attached before GyermekekAtvesz, which adds monthly rows to this relationship and
            // dependants to the person.
            szemely.JOGVISZONY.Add(jogviszony);
            // The message appears only when at least one dependant was imported and
            // csaladi_kedvezmeny has a value for this slot.
            if (GyermekekAtvesz(szemely, jogviszony, jogviszonySzam)) {
                if (DecimalErtek("csaladi_kedvezmeny", jogviszonySzam) != null) {
                    Hibauzenet("Ellenőrizze a családi kedvezmény beállításait(eltartottak, magzatok, megosztás)!");
                }
            }
            // MUNKAKOR takes the FEOR table's name for the same code, cut to 50 characters; with
            // no match it keeps the empty value set earlier.
            Ber.Konstans.FEOR feorInfo = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == jogviszony.FEORSZAM);
            if (feorInfo != null) {
                jogviszony.MUNKAKOR = feorInfo.FEORNEV.Left(50);
            }
            // A convertible start date sets the GYED flag from that date with an open end and asks
            // for a check; the GYES block below works the same way.
            DateTime? gyedTol = KonvertalDatum(StringErtek("GYED_melleti_munkavegezes_tol", jogviszonySzam));
            if (gyedTol != null) {
                jogviszony.GYEDMelletiMunkavegzes = true;
                jogviszony.GYEDMelletiMunkavegzesDatumTol = gyedTol;
                jogviszony.GYEDMelletiMunkavegzesDatumIg = null;
                Hibauzenet("Ellenőrizze a GYED melletti munkavégzés beállításait!");
            }
            DateTime? gyesTol = KonvertalDatum(StringErtek("GYES_melleti_munkavegezes_tol", jogviszonySzam));
            if (gyesTol != null) {
                jogviszony.GYESMelletiMunkavegzes = true;
                jogviszony.GYESMelletiMunkavegzesDatumTol = gyesTol;
                jogviszony.GYESMelletiMunkavegzesDatumIg = null;
                Hibauzenet("Ellenőrizze a GYES melletti munkavégzés beállításait!");
            }
        }

        /// <summary>
        /// Maps a few type codes to a JOGCIMAZON: "30", "34" and "39" share "1451", and any other
        /// code gives an empty string.
        /// </summary>
        private string JocimAlkMinbol(string alkmin) {
            if (alkmin == "30") {
                return "1451";
            } else if (alkmin == "34") {
                return "1451";
            } else if (alkmin == "35") {
                return "1452";
            } else if (alkmin == "37") {
                return "1454";
            } else if (alkmin == "39") {
                return "1451";
            }
            return "";
        }

        /// <summary>
        /// Imports dependants only for slot 1 and never for Egyeb5, returning true when at least
        /// one ELTARTOTT was created. Data sits in rows 1 to 99 with four numbered slots each,
        /// under keys such as "1_kedvezmeny_tipus" read at row j. Each dependant gets twelve
        /// monthly JOGEltartott rows; if any exist, the relationship also gets twelve
        /// JOGEltartottKedvezmeny rows.
        /// </summary>
        private bool GyermekekAtvesz(SZEMELY szemely, JOGVISZONY jogviszony, int jogviszonySzam) {
            if (jogviszonySzam != 1) {
                return false;
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5) {
                return false;
            }
            bool result = false, nemSzJogcim = false;
            bool vege = false;
            // Scanning stops at the first slot whose type, code and title are all empty: break
            // leaves the slot loop and vege ends the row loop. For example, filled slots 1 and 2
            // of row 1 and an empty slot 3 end the scan there, even if row 2 holds data.
            for (int j = 1; j <= 99 && !vege; j++) {
                for (int i = 1; i <= 4; i++) {
                    string tipus = StringErtek(i + "_kedvezmeny_tipus", j);
                    string eltKod = Allando.EltartottTipus.NemSzamit0;
                    string fogJogCim = Allando.EltartottJogJogcim.GyermekUtanA;
                    // For Anyak4gyer_2 and Anyak30_4 the code and title aren't read and keep
                    // NemSzamit0 and GyermekUtanA, so such a slot never counts as empty.
                    if (tipus != Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 && tipus != Allando.GyermekKedvezmenyTipusa.Anyak30_4) {
                        eltKod = StringErtek(i + "_csaladik_gyer_eltkod", j);
                        fogJogCim = StringErtek(i + "_csaladik_gyer_jogcim", j);
                    }
                    if (tipus.NullOrEmpty() && eltKod.NullOrEmpty() && fogJogCim.NullOrEmpty()) {
                        vege = true;
                        break;
                    }

                    // Title "7" only increases Magzat1Szam and reads Magzat1Kezdet from
                    // kezdo_datum without a row index. No ELTARTOTT is created and result is not
                    // set.
                    if (fogJogCim == "7") {
                        jogviszony.Magzat1Kezdet = DatumErtek("kezdo_datum");
                        jogviszony.Magzat1Szam = (jogviszony.Magzat1Szam ?? 0) + 1;
                    } else {
                        result = true;
                        ELTARTOTT eltartott = new ELTARTOTT();
                        eltartott.ADOAZON = StringErtek(i + "_csaladik_gyer_adoazon", j);
                        DateTime adoAzSzulido = new DateTime();
                        // When AdoAzonositoEllenorzes returns true, the date it writes through the
                        // ref argument is used; otherwise the birth-date field is read.
                        if (Segedeszkoz.AdoAzonositoEllenorzes(eltartott.ADOAZON, ref adoAzSzulido)) {
                            eltartott.SZULIDO = adoAzSzulido;
                        } else {
                            eltartott.SZULIDO = DatumErtek(i + "_csaladik_gyer_szulido", j);
                        }
                        eltartott.SZULHELY = StringErtek(i + "_csaladik_gyer_szulhely", j, oszlopNev: "SZULHELY", entityObject: eltartott);
                        eltartott.KOZTJEL = "utca";
                        string gyNev = StringErtek(i + "_csaladik_gyer_nev", j);
                        eltartott.VNEV = Segedeszkoz.Nev1(gyNev);
                        eltartott.KNEV = Segedeszkoz.Utonevek(gyNev);
                        eltartott.ELTKOD = eltKod;
                        eltartott.JogosultsagJogcim = fogJogCim;
                        // The Anyak4 flag is on for Anyak4gyer_2 and CsaladiEsAnyak4gyer_3.
                        // Orokbefogadott is only ever set to true here, never cleared.
                        if (tipus == Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 || tipus == Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyak4gyer_3) {
                            eltartott.Anyak4Kedvezmenybe = true;
                        } else {
                            eltartott.Anyak4Kedvezmenybe = false;
                        }
                        if (StringErtek(i + "_anya30_kedvezmeny_tipus", j) == Allando.GyermekAnyak30KedvezmenyTipusa.OrokbefogadottGyermek_3) {
                            eltartott.Orokbefogadott = true;
                        }
                        eltartott.MODDATE = DateTime.Now;
                        eltartott.MODNEV = Globalis.Felhasznalo.Nev;
                        szemely.ELTARTOTT.Add(eltartott);
                        //12hónap miatt fontos, hogy EltKod, Jogcim mindig adott legyen!
                        for (int honap = 1; honap <= 12; honap++) {
                            JOGEltartott jogEltartott = new JOGEltartott();
                            jogEltartott.Honap = honap;
                            jogEltartott.ELTARTOTT = eltartott;
                            jogviszony.JOGEltartott.Add(jogEltartott);
                            // The month's type is set from the dependant code, and the allowance
                            // type is compared with allowance-type constants below. nemSzJogcim is
                            // true as soon as one entry's allowance type differs from both.
                            jogEltartott.Tipus = eltKod;
                            if (tipus != Allando.GyermekKedvezmenyTipusa.Anyak4gyer_2 && tipus != Allando.GyermekKedvezmenyTipusa.Anyak30_4) {
                                nemSzJogcim = true;
                            }
                            jogEltartott.MODDATE = DateTime.Now;
                            jogEltartott.MODNEV = Globalis.Felhasznalo.Nev;
                        }
                    }
                }
            }

            // Only when a dependant was added: twelve monthly rows carry nemSzJogcim and
            // csaladi_kedvezemny_megosztas, the latter read without a row index.
            if (result) {
                for (int honap = 1; honap <= 12; honap++) {
                    JOGEltartottKedvezmeny jogEltartottKedv = new JOGEltartottKedvezmeny();
                    jogEltartottKedv.Honap = honap;
                    jogviszony.JOGEltartottKedvezmeny.Add(jogEltartottKedv);
                    jogEltartottKedv.CsaladiKedvJarulekokbol = nemSzJogcim;
                    jogEltartottKedv.KedvMegosztasMod = StringErtek("csaladi_kedvezemny_megosztas");
                    jogEltartottKedv.MODDATE = DateTime.Now;
                    jogEltartottKedv.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            return result;
        }

        /// <summary>
        /// Derives jellege and mode from a type code. The defaults are Alkalmazott2 and
        /// FoFoglalkozas1 with both flags null, and listed codes switch to Ostermelo_Vallakozo1,
        /// MellekFoglalkozas2, Nyugdijas3, SzakmunkasTanulo3, Kozfoglalkoztatott4, Egyeb5 or
        /// Bedolgozo7. The MellekFoglalkozas2 codes also ask for a check, with "34" setting
        /// tagMashol and "35" and "37" setting mashol36ora.
        /// </summary>
        private void AlkminbolFogjelMod(string alkmin, out string fogjel, out string fogmod, out bool? tagMashol, out bool? mashol36ora) {
            fogjel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            fogmod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            tagMashol = null;
            mashol36ora = null;
            if (alkmin == "16" || alkmin == "17" || alkmin == "30") {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            } else if (alkmin == "35" || alkmin == "37" || alkmin == "39" || alkmin == "34") {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
                if (alkmin == "34") {
                    tagMashol = true;
                }
                if (alkmin == "35" || alkmin == "37") {
                    mashol36ora = true;
                }
                Hibauzenet("Ellenőrizze a mellékfoglalkozással kapcsolatos beállításokat!");
            } else if (alkmin == "53") {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.Nyugdijas3;
            } else if (alkmin == "46") {
                fogjel = Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;
            } else if (alkmin == "23") {
                fogjel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
            } else if (alkmin == "41" || alkmin == "65" || alkmin == "75" || alkmin == "76" || alkmin == "77" || alkmin == "24") {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;
            } else if (alkmin == "60") {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;
            } else if (alkmin == "47") {
                fogjel = Allando.FoglalkoztatasJellege.Bedolgozo7;
            }
        }

        /// <summary>
        /// Hides the base lookup with new, so calls made inside this class pass through here, while
        /// calls made through the base type don't. Without both a column name and an entity the
        /// value comes back as read.
        /// </summary>
        private new string StringErtek(string AkcioAzon, int? jogazon = null, string oszlopNev = null, EntityObject entityObject = null) {
            string ertek = base.StringErtek(AkcioAzon, jogazon);
            if (oszlopNev != null && entityObject != null) {
                ertek = Levag(ertek, oszlopNev, entityObject);
            }
            return ertek;
        }

        /// <summary>
        /// Reads the column's maximum length from the entity. Longer text is cut to that length and
        /// reported with the entity type and column name: 30 characters against a limit of 20 keep
        /// the first 20. Text of the limit's length or shorter is returned unchanged.
        /// </summary>
        private string Levag(string ertek, string oszlopNev, EntityObject entityObject) {
            string target = ertek;
            int maxLength = entityObject.GetMaxLengthFromPellaLorber(oszlopNev);
            if (ertek.Length > maxLength) {
                string tableName = entityObject.GetType().Name;
                Hibauzenet($"A {tableName} adattábla {oszlopNev} oszlopa túl hosszú volt, a szöveg vége le lett vágva!");
                target = target.Left(maxLength);
            }
            return target;
        }
    }
}
