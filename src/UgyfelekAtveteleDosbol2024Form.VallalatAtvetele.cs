/*
 * Reads tables through Segedeszkoz.BeolvasDFBTable and turns their rows into entities for
 * Adatbazis.DB.PellaLorBer: a company with its bank accounts, deductions, insurers, non-private
 * persons, irregular payments and wage supplements. AtveszVallalat builds the company, adds it to
 * the context and returns it, and AtveszNemMaganszemelyek fills that returned company's
 * collection, so it needs a VALLAL from the first method. The deduction, insurer, irregular
 * payment and supplement methods hand each finished record to TorzsEllenorzese. The deduction and
 * supplement methods convert only codes that appear in the tagalk table. Every record is stamped
 * with DateTime.Now and Globalis.Felhasznalo.Nev, and invalid source values are reported through
 * Hibauzenet and replaced by defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

using ClassExtensions;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        /// <summary>
        /// Builds the new company from the vallal row whose VKOD equals regiVAzon, stores it under
        /// the key ujVAzon, and registers it in the context before returning it. Most text columns
        /// pass through Levag with the target field name and entity. Coded columns go through the
        /// matching Konvertal helper.
        /// </summary>
        private VALLAL AtveszVallalat(string ujVAzon)
        {
            // The source path comes from the form's text box, not from vallalatPath, which the
            // deduction, non-private-person and supplement methods read.
            DataTable table = Segedeszkoz.BeolvasDFBTable(this.eleresiUtTextBox.Text, "select * FROM vallal where VKOD = '" + regiVAzon + "'");
            // An empty result is the only case that aborts the import with an exception. Later
            // problems in this method are only reported or defaulted.
            if (table.Rows.Count == 0)
                throw new Exception("Nem lehet megnyitni az UJTB vállalat adatbázisát!");
            // Only the first matching row is used. Any further rows with the same VKOD are
            // ignored.
            DataRow vevo = table.Rows[0];

            VALLAL ujVallal = new VALLAL();

            ujVallal.VAzon = ujVAzon;
            ujVallal.VNEV = Levag(vevo["VNEV75"].ToString(), "VNEV", ujVallal, true);
            ujVallal.VTIPUS = KonvertalVTIPUS(vevo["VTIPUS"].ToString(), ujVallal);
            // The value from Levag is cut again to 15 characters.
            ujVallal.Cegjegyzekszam = Levag(vevo["CEGJEGYZ"].ToString(), "CEGJEGYZ", ujVallal, true).Left(15);
            ujVallal.AdofizetesModja = KonvertalAdofizetesModja(vevo["ADOFIZMOD"].ToString());
            // The postal code is cut to 4 characters directly, without Levag.
            ujVallal.IRSZAM = vevo["IRSZAM"].ToString().Left(4);
            ujVallal.HELYSEG = Levag(vevo["HELYSEG"].ToString(), "HELYSEG", ujVallal, true);
            ujVallal.UTCA = Levag(vevo["UTCA"].ToString(), "UTCA", ujVallal, true);
            // The second argument of KonvertalUtca is false for the seat address and true for the
            // mailing address.
            ujVallal.KOZTER = KonvertalUtca(vevo["KOZTER"].ToString(), false);
            ujVallal.HAZSZAM = Levag(vevo["HAZSZAM"].ToString(), "HAZSZAM", ujVallal, true);
            ujVallal.EPULET = Levag(vevo["EPULET"].ToString(), "EPULET", ujVallal, true);
            ujVallal.LEPCSO = Levag(vevo["LEPCSO"].ToString(), "LEPCSO", ujVallal, true);
            ujVallal.EMELET = Levag(vevo["EMELET"].ToString(), "EMELET", ujVallal, true);
            ujVallal.AJTO = Levag(vevo["AJTO"].ToString(), "AJTO", ujVallal, true);
            // The mailing-address flag is true only for an exact "X". Any other value, including
            // an empty one, gives false.
            ujVallal.VANLEVCIM = vevo["VANLEVCIM"].ToString() == "X";
            // The mailing address fields read the columns with the 2 suffix and fill the
            // L-prefixed properties.
            ujVallal.LIRSZAM = Levag(vevo["IRSZAM2"].ToString(), "LIRSZAM", ujVallal, true);
            ujVallal.LHELYSEG = Levag(vevo["HELYSEG2"].ToString(), "LHELYSEG", ujVallal, true);
            ujVallal.LUTCA = Levag(vevo["UTCA2"].ToString(), "LUTCA", ujVallal, true);
            ujVallal.LKOZTER = KonvertalUtca(vevo["KOZTER2"].ToString(), true);
            ujVallal.LHAZSZAM = Levag(vevo["HAZSZAM2"].ToString(), "LHAZSZAM", ujVallal, true);
            ujVallal.LEPULET = Levag(vevo["EPULET2"].ToString(), "LEPULET", ujVallal, true);
            ujVallal.LLEPCSO = Levag(vevo["LEPCSO2"].ToString(), "LLEPCSO", ujVallal, true);
            ujVallal.LEMELET = Levag(vevo["EMELET2"].ToString(), "LEMELET", ujVallal, true);
            ujVallal.LAJTO = Levag(vevo["AJTO2"].ToString(), "LAJTO", ujVallal, true);
            ujVallal.ADOSZAM = Levag(vevo["ADOSZAM"].ToString(), "ADOSZAM", ujVallal, true);
            // The trimmed TBIG value is left-padded with "00" and its last two characters are
            // kept. For example, "5" becomes "005" and then "05", and an empty value becomes "00".
            ujVallal.MEP = Segedeszkoz.Right("00" + Levag(vevo["TBIG"].ToString(), "MEP", ujVallal, true).Trim(), 2);
            // A result of "00" means no usable TBIG value. In that case the last two characters of
            // the tax number already set from ADOSZAM are used instead, so ADOSZAM must be
            // assigned before this line.
            if (ujVallal.MEP == "00")
                ujVallal.MEP = Segedeszkoz.Right(ujVallal.ADOSZAM, 2);
            ujVallal.TBTORZSSZ = Levag(vevo["TBSZAM8"].ToString(), "TBTORZSSZ", ujVallal, true);
            ujVallal.KSHSZAM = Levag(vevo["KSHSZAM"].ToString(), "KSHSZAM", ujVallal, true);
            ujVallal.TELEFON = Levag(vevo["TELEFON"].ToString(), "TELEFON", ujVallal, true);
            ujVallal.UGYINT = Levag(vevo["UGYINT"].ToString(), "UGYINT", ujVallal, true);
            // The payment-place value is derived from two source columns, TBKIFHELY and TBKIFREHA,
            // together.
            ujVallal.TBKIFHELY = KonvertalTBKifizetoHely(vevo["TBKIFHELY"].ToString(), vevo["TBKIFREHA"].ToString());
            ujVallal.KELLKTG = KonvertalKoltseghely(vevo["KELLKTG"].ToString());
            ujVallal.TBFOLYO = Levag(vevo["TBFOLYO"].ToString(), "TBFOLYO", ujVallal, true);
            ujVallal.BETSZABSZ = KonvertalBetegszabadsagArany(vevo["BETSZABSZ"].ToString());
            ujVallal.ALAKUL = KonvertalDatum(vevo["ALAKUL"].ToString(), "ALAKUL");
            ujVallal.NAPTARKUL = KonvertalNaptarHasznalat(vevo["NAPTARKUL"].ToString());
            ujVallal.MAXTORA = KonvertalShort(vevo["MAXTORA"].ToString(), "MAXTORA");
            // A missing or zero MAXTORA falls back to 250. A value of 0 from the source therefore
            // never reaches the entity.
            if (ujVallal.MAXTORA == null || ujVallal.MAXTORA == 0)
                ujVallal.MAXTORA = 250;
            ujVallal.EBNYILV = Levag(vevo["EBNYILV"].ToString(), "EBNYILV", ujVallal, true);
            ujVallal.FELVEG = KonvertalFelszamolasVege(vevo["FELVEG"].ToString());
            ujVallal.FELSZKOD = KonvertalFelszamolasKod(vevo["FELSZKOD"].ToString());
            ujVallal.CEGVEGE = KonvertalDatum(vevo["CEGVEGE"].ToString(), "CEGVEGE");
            ujVallal.EMAIL = Levag(vevo["EMAIL"].ToString(), "EMAIL", ujVallal, true);
            // The administrator e-mail starts as a copy of the company e-mail read just above.
            ujVallal.UgyintezoEmail = ujVallal.EMAIL;
            // LEZARTHO is always cleared for a newly imported company.
            ujVallal.LEZARTHO = null;
            ujVallal.TBj56ATipus = KonvertalTBj56ATipus(vevo["TBJ56A"].ToString());
            // The foreign identifier and state are copied only when a TBJ56A type was recognised.
            // Otherwise those two properties keep their defaults.
            if (ujVallal.TBj56ATipus.NotNullOrEmpty())
            {
                ujVallal.TBj56AAzonosito = vevo["FOREIGNID"].ToString();
                ujVallal.TBj56AAllam = vevo["ALLAM2"].ToString();
            }
            // Countersignature is enabled only by an exact "I" in ELLJEGYZ.
            ujVallal.VanBevEllenjegyz = vevo["ELLJEGYZ"].ToString() == "I";
            ujVallal.BevEllenjegyzNev = Levag(vevo["ELLJNEV"].ToString(), "BevEllenjegyzNev", ujVallal, true);
            ujVallal.BevEllenjegyzAdoszm = Levag(vevo["ELLJAZON"].ToString(), "BevEllenjegyzAdoszm", ujVallal, true);
            ujVallal.BevEllenjegyzIgszam = Levag(vevo["ELLJBIZ"].ToString(), "BevEllenjegyzIgszam", ujVallal, true);
            ujVallal.MunkaltatoiJogkTelefon = Levag(vevo["MJKTEL"].ToString(), "MunkaltatoiJogkTelefon", ujVallal, true);
            ujVallal.MunkaltatoiJogkEMail = Levag(vevo["MJKEMAIL"].ToString(), "MunkaltatoiJogkEMail", ujVallal, true);
            ujVallal.MJNEV = Levag(vevo["MJKNEV"].ToString(), "MJNEV", ujVallal, true);
            ujVallal.MJBEOSZT = Levag(vevo["MJKBEO"].ToString(), "MJBEOSZT", ujVallal, true);
            ujVallal.RNY = Levag(vevo["RNYSZAM"].ToString(), "RNY szám", ujVallal, true);

            // These audit fields are set before AddToVALLAL, so the entity enters the context
            // already stamped.
            ujVallal.MODDATE = DateTime.Now;
            ujVallal.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.PellaLorBer.AddToVALLAL(ujVallal);

            // The sample company's NAPTAR rows, selected by Adatbazis.DB.PeldaCegVAzon, are handed
            // to SorokKlonozasa together with the new VAzon and the key column name "VAzon". This
            // requires ujVallal.VAzon to be set first.
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), ujVallal.VAzon, "VAzon");

            // The first bank account is always created and marked primary, even when its name and
            // account number are empty.
            BANKSZAM ujBanksz = new BANKSZAM();
            ujBanksz.BANKNEV = Levag(vevo["SZVNEV"].ToString(), "BANKNEV", ujBanksz, true);
            ujBanksz.SZAMLASZAM = Levag(vevo["BANKSZ95"].ToString(), "SZAMLASZAM", ujBanksz, true);
            ujBanksz.NemElsodleges = false;
            ujBanksz.MODDATE = DateTime.Now;
            ujBanksz.MODNEV = Globalis.Felhasznalo.Nev;
            ujVallal.BANKSZAM.Add(ujBanksz);

            if (vevo["SZVNEV2"].ToString() != "")
            {
                ujBanksz = new BANKSZAM();
                ujBanksz.BANKNEV = Levag(vevo["SZVNEV2"].ToString(), "BANKNEV", ujBanksz, true);
                ujBanksz.SZAMLASZAM = Levag(vevo["BANKSZ952"].ToString(), "SZAMLASZAM", ujBanksz, true);
                ujBanksz.NemElsodleges = true;
                ujBanksz.MODDATE = DateTime.Now;
                ujBanksz.MODNEV = Globalis.Felhasznalo.Nev;
                ujVallal.BANKSZAM.Add(ujBanksz);
            }

            if (vevo["SZVNEV3"].ToString() != "")
            {
                ujBanksz = new BANKSZAM();
                ujBanksz.BANKNEV = Levag(vevo["SZVNEV3"].ToString(), "BANKNEV", ujBanksz, true);
                ujBanksz.SZAMLASZAM = Levag(vevo["BANKSZ953"].ToString(), "SZAMLASZAM", ujBanksz, true);
                ujBanksz.NemElsodleges = true;
                ujBanksz.MODDATE = DateTime.Now;
                ujBanksz.MODNEV = Globalis.Felhasznalo.Nev;
                ujVallal.BANKSZAM.Add(ujBanksz);
            }

            if (vevo["SZVNEV4"].ToString() != "")
            {
                ujBanksz = new BANKSZAM();
                ujBanksz.BANKNEV = Levag(vevo["SZVNEV4"].ToString(), "BANKNEV", ujBanksz, true);
                ujBanksz.SZAMLASZAM = Levag(vevo["BANKSZ954"].ToString(), "SZAMLASZAM", ujBanksz, true);
                ujBanksz.NemElsodleges = true;
                ujBanksz.MODDATE = DateTime.Now;
                ujBanksz.MODNEV = Globalis.Felhasznalo.Nev;
                ujVallal.BANKSZAM.Add(ujBanksz);
            }

            if (vevo["SZVNEV5"].ToString() != "")
            {
                ujBanksz = new BANKSZAM();
                ujBanksz.BANKNEV = Levag(vevo["SZVNEV5"].ToString(), "BANKNEV", ujBanksz, true);
                ujBanksz.SZAMLASZAM = Levag(vevo["BANKSZ955"].ToString(), "SZAMLASZAM", ujBanksz, true);
                ujBanksz.NemElsodleges = true;
                ujBanksz.MODDATE = DateTime.Now;
                ujBanksz.MODNEV = Globalis.Felhasznalo.Nev;
                ujVallal.BANKSZAM.Add(ujBanksz);
            }

            // Cost-centre distribution copying is switched off for every imported company.
            ujVallal.KtghelyFelosztasMasolas = false;

            // These two flags are not stored on the company. When either is "I", a message asks
            // the user to set the related discount by hand on the affected employees.
            if (vevo["SZC17A2"].ToString() == "I")
                Hibauzenet("Jelölje a szocho - tv. 17 / A. § (2) bekezdés szerinti kedvezményt az érintett személy(ek) jogviszonyában!(Járulék, adó oldal Csökkentett összegű szocho - kedvezmény mező.)");
            if (vevo["SZC36D1B"].ToString() == "I")
                Hibauzenet("Jelölje a szocho-tv. 36/D. § (1) bekezdés b) pontja szerinti kedvezményt az érintett személy(ek) jogviszonyában!(Járulék, adó oldal Csökkentett összegű szocho - kedvezmény mező.)");

            return ujVallal;
        }

        /// <summary>
        /// Converts only those deduction rows whose code is listed in at least one of the 48 LEVKOD
        /// columns of any tagalk row. Each converted record is handed to TorzsEllenorzese.
        /// </summary>
        private void AtveszLevonas()
        {
            var eRendszeresLevKodok = new List<string>();
            foreach (DataRow vevo in Segedeszkoz.BeolvasDFBTable(this.vallalatPath,
                "select LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12,LEVKOD13,LEVKOD14,LEVKOD15,LEVKOD16,LEVKOD17,LEVKOD18,LEVKOD19,LEVKOD20,LEVKOD21,LEVKOD22,LEVKOD23,LEVKOD24,LEVKOD25,LEVKOD26,LEVKOD27,LEVKOD28,LEVKOD29,LEVKOD30,LEVKOD31,LEVKOD32,LEVKOD33,LEVKOD34,LEVKOD35,LEVKOD36,LEVKOD37,LEVKOD38,LEVKOD39,LEVKOD40,LEVKOD41,LEVKOD42,LEVKOD43,LEVKOD44,LEVKOD45,LEVKOD46,LEVKOD47,LEVKOD48 FROM tagalk").Rows)
            {
                // Codes are collected across every tagalk row, so the list can hold duplicates. It
                // is only used for membership tests, so duplicates change nothing.
                for (int n = 1; n <= 48; n++)
                {
                    var kod = vevo["LEVKOD" + n.ToString()].ToString();
                    if (kod != "")
                        eRendszeresLevKodok.Add(kod);
                }
            }

            DataTable table = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM levonas");
            // An empty deduction table produces a message but does not stop the import. The loop
            // below then simply does nothing.
            if (table.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB levonás tábláját!");

            foreach (DataRow vevo in table.Rows)
            {
                if (eRendszeresLevKodok.Contains(vevo["LEVKOD"].ToString()))
                {
                    Levonas ujLevonas = new Levonas();

                    // A code that KonvertalInt cannot turn into a number ends up as 0 through
                    // GetValueOrDefault.
                    ujLevonas.LEVAZON = KonvertalInt(vevo["LEVKOD"].ToString(), "Levonás törzs kód", 0).GetValueOrDefault();
                    ujLevonas.LEVNEV = Levag(vevo["LEVNEV"].ToString(), "LEVNEV", ujLevonas, true);
                    ujLevonas.BRUNET = Levag(vevo["BRU_NET"].ToString(), "BRUNET", ujLevonas, true);
                    // Each boolean flag in this block is true only for an exact "I".
                    ujLevonas.ADOACSOKK = vevo["ADOACSOKK"].ToString() == "I" ? true : false;
                    ujLevonas.KIFKORLAT = vevo["VHT621"].ToString() == "I" ? true : false;
                    ujLevonas.ADLAPSOR = Levag(vevo["ADLAPSOR2"].ToString(), "ADLAPSOR", ujLevonas, true);
                    // The ADLAPSOR value from Levag is remapped through
                    // AdatokAtveteleElozoEvForm.ujKileposor, so the stored value is the mapped
                    // one.
                    ujLevonas.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(ujLevonas.ADLAPSOR);
                    ujLevonas.BIRVEGZ = vevo["BIRVEGZ"].ToString() == "I" ? true : false;
                    ujLevonas.Vht63szerint = vevo["VHT63"].ToString() == "I" ? true : false;
                    ujLevonas.MODDATE = DateTime.Now;
                    ujLevonas.MODNEV = Globalis.Felhasznalo.Nev;

                    // TorzsEllenorzese receives the deduction type, the new record, the Levonas
                    // set of the context and a display label for messages.
                    TorzsEllenorzese(Allando.TorzsTipus.Levonas, ujLevonas, Adatbazis.DB.PellaLorBer.Levonas, "levonás");
                }
            }
        }

        /// <summary>
        /// Adds one NemMaganszemely to the given company's collection for each KATATOR row. Only
        /// the collection is changed, not the vallalat reference itself.
        /// </summary>
        private void AtveszNemMaganszemelyek(ref VALLAL vallalat)
        {
            try
            {
                // If reading or converting throws an OleDbException, the catch below ends the
                // method quietly. Rows added before the exception stay in the collection.
                DataTable table = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM KATATOR");
                foreach (DataRow vevo in table.Rows)
                {
                    NemMaganszemely ujNemMaganszemely = new NemMaganszemely();
                    // A code that cannot be converted becomes 0.
                    ujNemMaganszemely.Kod = KonvertalInt(vevo["KATAKOD"].ToString(), "nem magánszemélyek adatai kód", 0).GetValueOrDefault();
                    ujNemMaganszemely.Nev = Levag(vevo["KATANEV"].ToString(), "KATANEV", ujNemMaganszemely, true);
                    ujNemMaganszemely.Tipus = Levag(vevo["KATATIP"].ToString(), "KATATIP", ujNemMaganszemely, true);
                    ujNemMaganszemely.Adoszam = Levag(vevo["KATAADOSZ"].ToString(), "KATAADOSZ", ujNemMaganszemely, true);
                    ujNemMaganszemely.Iranyitoszam = Levag(vevo["IRSZAM"].ToString(), "IRSZAM", ujNemMaganszemely, true);
                    ujNemMaganszemely.Helyseg = Levag(vevo["HELYSEG"].ToString(), "HELYSEG", ujNemMaganszemely, true);
                    ujNemMaganszemely.KozteruletNeve = Levag(vevo["UTCA"].ToString(), "UTCA", ujNemMaganszemely, true);
                    // The street type uses the seat-address form of KonvertalUtca (false), as in
                    // the company address.
                    ujNemMaganszemely.KozteruletJellege = KonvertalUtca(vevo["KOZTER"].ToString(), false);
                    ujNemMaganszemely.Hazszam = Levag(vevo["HAZSZAM"].ToString(), "HAZSZAM", ujNemMaganszemely, true);
                    ujNemMaganszemely.Epulet = Levag(vevo["EPULET"].ToString(), "EPULET", ujNemMaganszemely, true);
                    ujNemMaganszemely.Lepcsohaz = Levag(vevo["LEPCSO"].ToString(), "LEPCSO", ujNemMaganszemely, true);
                    ujNemMaganszemely.Emelet = Levag(vevo["EMELET"].ToString(), "EMELET", ujNemMaganszemely, true);
                    ujNemMaganszemely.Ajto = Levag(vevo["AJTO"].ToString(), "AJTO", ujNemMaganszemely, true);
                    ujNemMaganszemely.MODDATE = DateTime.Now;
                    ujNemMaganszemely.MODNEV = Globalis.Felhasznalo.Nev;
                    vallalat.NemMaganszemely.Add(ujNemMaganszemely);
                }
            }
            catch (OleDbException)
            {
            }
        }

        /// <summary>
        /// Reads BIZTOSIT from the form's text-box path and passes each insurer to
        /// TorzsEllenorzese. There is no empty-table message here, so an empty table just adds no
        /// insurers.
        /// </summary>
        private void AtveszBiztositok()
        {
            DataTable table = Segedeszkoz.BeolvasDFBTable(this.eleresiUtTextBox.Text, "select * FROM BIZTOSIT");
            foreach (DataRow vevo in table.Rows)
            {
                Biztosito ujBiztosito = new Biztosito();
                // A code that cannot be converted becomes 0.
                ujBiztosito.Azon = KonvertalInt(vevo["BIZTOSKOD"].ToString(), "biztosítók adatai kód", 0).GetValueOrDefault();
                ujBiztosito.Nev = Levag(vevo["BIZTOSNEV"].ToString(), "BIZTOSNEV", ujBiztosito, true);
                ujBiztosito.IRSZAM = Levag(vevo["BIRSZAM"].ToString(), "BIRSZAM", ujBiztosito, true);
                ujBiztosito.HELYSEG = Levag(vevo["BHELYSEG"].ToString(), "BHELYSEG", ujBiztosito, true);
                ujBiztosito.KOZTNEV = Levag(vevo["BUTCA"].ToString(), "BKOZTER", ujBiztosito, true);
                ujBiztosito.KOZTER = KonvertalUtca(vevo["BKOZTER"].ToString(), false);
                ujBiztosito.HAZSZAM = Levag(vevo["BHAZSZAM"].ToString(), "BHAZSZAM", ujBiztosito, true);
                ujBiztosito.EPULET = Levag(vevo["BEPULET"].ToString(), "BEPULET", ujBiztosito, true);
                ujBiztosito.LEPCSO = Levag(vevo["BLEPCSO"].ToString(), "BLEPCSO", ujBiztosito, true);
                ujBiztosito.EMELET = Levag(vevo["BEMELET"].ToString(), "BEMELET", ujBiztosito, true);
                ujBiztosito.AJTO = Levag(vevo["BAJTO"].ToString(), "BAJTO", ujBiztosito, true);
                ujBiztosito.MODDATE = DateTime.Now;
                ujBiztosito.MODNEV = Globalis.Felhasznalo.Nev;

                TorzsEllenorzese(Allando.TorzsTipus.Biztosito, ujBiztosito, Adatbazis.DB.PellaLorBer.Biztosito, "biztosítók adatai");
            }
        }

        /// <summary>
        /// Converts every nemrend row, with no filtering by tagalk codes. Each result is handed to
        /// TorzsEllenorzese.
        /// </summary>
        private void AtveszNemRendszeres()
        {
            DataTable table = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM nemrend");
            // An empty table is only reported. The loop then has nothing to process.
            if (table.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB nem rendszeres juttatás tábláját!");

            foreach (DataRow vevo in table.Rows)
            {
                NemRend ujNemRend = new NemRend();

                ujNemRend.NEMRAZ = KonvertalInt(vevo["NEMRKOD"].ToString(), "Nem rendszeres juttatás törzs kód", 0).GetValueOrDefault();
                ujNemRend.NEMRNEV = Levag(vevo["NEMRNEV"].ToString(), "NEMRNEV", ujNemRend, true);
                ujNemRend.ADLAPSOR = Levag(vevo["ADLAPSOR3"].ToString(), "ADLAPSOR", ujNemRend, true);
                ujNemRend.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(ujNemRend.ADLAPSOR);
                // The mother-of-four flag is inverted: "X" means it can be applied, so the stored
                // "not applicable" value is false only for "X".
                ujNemRend.Anyak4GyermekNEMErvenyesitheto = vevo["NEGYGYX"].ToString() != "X";
                ujNemRend.SZOCHOKOT = vevo["TBKOT3"].ToString() == "I" ? true : false;
                ujNemRend.NYJKOT = vevo["NYJKOT3"].ToString() == "I" ? true : false;
                // The TB contribution flag copies the NYJKOT value set on the line above. The cast
                // is safe because that line always assigns true or false.
                ujNemRend.TbJarulekKoteles = (bool)ujNemRend.NYJKOT;

                string jelleg = vevo["NEMRJELL"].ToString();
                // The type code must match the Azon of an entry in Allando.NemRendszJelleg and
                // must not be empty. Any other value is reported and replaced by Egyeb0.
                if (!new Allando.NemRendszJelleg().ToList().Any(l => l.Azon == jelleg) || jelleg == "")
                {
                    Hibauzenet("Nem érvényes vagy üres a " + ujNemRend.NEMRAZ.ToString() + " kódú nem rendszeres juttatás jellege, az alapértelmezett EGYÉB lett beállítva!");
                    jelleg = Allando.NemRendszJelleg.Egyeb0;
                }

                ujNemRend.NEMRJELL = jelleg;
                ujNemRend.MODDATE = DateTime.Now;
                ujNemRend.MODNEV = Globalis.Felhasznalo.Nev;

                TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, ujNemRend, Adatbazis.DB.PellaLorBer.NemRend, "nem rendszeres juttatás");
            }
        }

        /// <summary>
        /// Converts only those wage supplement rows whose code appears in one of the nine POTKOD
        /// columns of any tagalk row. Each converted record is handed to TorzsEllenorzese.
        /// </summary>
        private void AtveszBerpotlek()
        {
            var eRendszeresPotKodok = new List<string>();
            foreach (DataRow vevo in Segedeszkoz.BeolvasDFBTable(this.vallalatPath,
                "select POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9 FROM tagalk").Rows)
            {
                // Codes from all tagalk rows are merged into one list, which is used only for
                // Contains checks.
                for (int n = 1; n <= 9; n++)
                {
                    var kod = vevo["POTKOD" + n.ToString()].ToString();
                    if (kod != "")
                        eRendszeresPotKodok.Add(kod);
                }
            }

            DataTable table = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM potlek");
            // An empty supplement table is reported and the import continues.
            if (table.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB bérpótlék tábláját!");
            foreach (DataRow vevo in table.Rows)
            {
                if (eRendszeresPotKodok.Contains(vevo["POTKOD"].ToString()))
                {
                    POTLEK ujBerpotlek = new POTLEK();

                    // A code that cannot be converted becomes 0.
                    ujBerpotlek.POTAZON = KonvertalInt(vevo["POTKOD"].ToString(), "bérpótlék törzs kód", 0).GetValueOrDefault();
                    ujBerpotlek.POTNEV = Levag(vevo["POTNEV"].ToString(), "POTNEV", ujBerpotlek, true);
                    string jelleg = vevo["POTLJELL"].ToString();
                    // Only the source codes "0", "1" and "2" are mapped, to Egyeb0, Tulora1 and
                    // Muszakpotlek2. Anything else, including an empty value, is reported and set
                    // to Egyeb0.
                    if (jelleg == "0")
                        jelleg = Allando.BerpotlekJelleg.Egyeb0;
                    else if (jelleg == "1")
                        jelleg = Allando.BerpotlekJelleg.Tulora1;
                    else if (jelleg == "2")
                        jelleg = Allando.BerpotlekJelleg.Muszakpotlek2;
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + ujBerpotlek.POTAZON.ToString() + " kódú bérpótlék jellege, az alapértelmezett EGYÉB lett beállítva!");
                        jelleg = Allando.BerpotlekJelleg.Egyeb0;
                    }
                    ujBerpotlek.POTLJELL = jelleg;

                    string taved = vevo["TAVDIJ13"].ToString();
                    // An empty value or "N" means the supplement does not count toward absence
                    // pay, so the NemSzamit0 constant is parsed as an int. Any other value is
                    // converted with KonvertalInt, which can return null.
                    if (taved == "" || taved == "N")
                        ujBerpotlek.TAVDIJBA = int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                    else
                        ujBerpotlek.TAVDIJBA = KonvertalInt(vevo["TAVDIJ13"].ToString(), "bérpótlék távolléti díjba beszámít", 0);
                    // These two flags are true only for an exact "I".
                    ujBerpotlek.TULORABA = vevo["TULORABA"].ToString() == "I" ? true : false;
                    ujBerpotlek.EUTUL48 = vevo["EUTUL48"].ToString() == "I" ? true : false;

                    string mod = vevo["POTMOD"].ToString();
                    // The calculation method must match an Azon in Allando.BerpotlekSzamitasModja
                    // and must not be empty. Otherwise it is reported and set to FixOsszeg1.
                    if (!new Allando.BerpotlekSzamitasModja().ToList().Any(l => l.Azon == mod) || mod == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + ujBerpotlek.POTAZON.ToString() + " kódú bérpótlék számítási módja, az alapértelmezett FIX ÖSSZEG lett beállítva!");
                        mod = Allando.BerpotlekSzamitasModja.FixOsszeg1;
                    }
                    ujBerpotlek.POTMOD = mod;

                    // The multiplier is converted with KonvertalShort. Unlike MAXTORA in the
                    // company import, it gets no fallback value.
                    ujBerpotlek.POTSZORZO = KonvertalShort(vevo["POTSZORZO"].ToString(), "bérpótlék szorzó");
                    // The alternative working-schedule overtime flag is set only by an exact "X",
                    // not by "I".
                    ujBerpotlek.Tulora100AlattAltMunkarend = vevo["TULOMOD"].ToString() == "X" ? true : false;
                    ujBerpotlek.MODDATE = DateTime.Now;
                    ujBerpotlek.MODNEV = Globalis.Felhasznalo.Nev;

                    // TorzsEllenorzese receives the supplement type, the new record, the POTLEK
                    // set of the context and a display label.
                    TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, ujBerpotlek, Adatbazis.DB.PellaLorBer.POTLEK, "bérpótlék");
                }
            }
        }
    }
}
