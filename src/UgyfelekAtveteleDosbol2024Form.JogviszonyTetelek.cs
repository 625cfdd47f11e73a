/*
 * Moves a person's employment-related records (deductions, wage supplements, other benefits,
 * social-insurance benefits) from the DOS-era company folder into new JOGVISZONY entities. Each
 * record type is read as one row of numbered slot columns from the TAGALK table, keyed by tax id,
 * employment type and mode. Each slot's old code is mapped to a new master id through
 * azonCsereLista, and each value passes through the Konvertal helpers. Problems are reported
 * through Hibauzenet into the error grid rather than stopping the import. The folder and company
 * buttons must run first, because they set vallalatPath and regiVAzon, which every table read here
 * depends on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Linq.Expressions;
using System.Data.Objects;
using ClassExtensions;
using System.Data.Objects.DataClasses;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        /// <summary>
        /// Maps an old master-data code to its new id through azonCsereLista, matching both the
        /// numeric old id and the master type. An empty code returns false silently, with no
        /// message, because it marks an unused slot. A code with no replacement entry is reported
        /// and returns false, so callers skip that slot. If several entries match, the first one
        /// wins.
        /// </summary>
        private bool TorzsUjKod(String regiKod, String tipusNev, Allando.TorzsTipus tipus, out int? ujKod)
        {
            ujKod = null;
            String azonosito = regiKod;
            if (azonosito == "") return false;
            int regiAzonosito = 0;
            if (!int.TryParse(azonosito, out regiAzonosito))
            {
                Hibauzenet("Hibás " + tipusNev + " azonosító (" + azonosito + "), nem átvehető " + tipusNev + " a jogviszonyban!");
            }

            var azonCserek = from a in azonCsereLista where a.cserelendoAzonosito == regiAzonosito && a.Tipus == tipus select a;

            if (azonCserek.Count() == 0)
            {
                Hibauzenet("Hibás új " + tipusNev + " azonosító (" + azonosito + "), nem átvehető " + tipusNev + " a jogviszonyban!");
                return false;
            }

            ujKod = azonCserek.First().ujAzonosito;
            return true;
        }

        private static String SqlSzoveg(String ertek)
        {
            // Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
            // becomes O''Neil; null passes through as null.
            return ertek?.Replace("'", "''");
        }

        /// <summary>
        /// Reads the given columns of the single TAGALK row for one person and employment,
        /// identified by tax id, FOGJEL and FOMENY. More than one match is reported, and callers
        /// then use Rows[0], so at least one matching row is expected.
        /// </summary>
        private DataTable RegiTagalkTablaMegnyitas(String oszlopok, String regiSzemelyId, String regiFogJel, String regiFogMod)
        { 
            DataTable adatTabla;
            adatTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select " + oszlopok + " FROM tagalk WHERE SZEMSZAM = '" + SqlSzoveg(regiSzemelyId) +
                                                                        "' AND FOGJEL = '" + SqlSzoveg(regiFogJel) +
                                                                        "' AND FOMENY = '" + SqlSzoveg(regiFogMod) + "';");
            if (adatTabla.Rows.Count != 1)
            {
                Hibauzenet("Hiba a DOS-os TAGALK táblában, több olyan személynek van megegyező adóazonosítója, akinek eltérés van a személyi adatai között," +
                    "csak az első kerül átvételre!");
            }
            return adatTabla;
        }
        /// <summary>
        /// Builds up to 24 JOGLEVON deductions, each with one JOGLevonasReszlet detail, from the
        /// numbered LEVKOD1..LEVKOD24 slot columns. The columns are read in two separate column
        /// lists.
        /// </summary>
        private void AtveszJogviszonyLevonas(JOGVISZONY jogviszony, String regiSzemelyId, String regiFogJel, String regiFogMod, SZEMELY szemely)
        {
            DataTable adatTablaEgyik = RegiTagalkTablaMegnyitas(JogviszonyLevonasOszlopok1, regiSzemelyId, regiFogJel, regiFogMod);
            DataTable adatTablaMasik = RegiTagalkTablaMegnyitas(JogviszonyLevonasOszlopok2, regiSzemelyId, regiFogJel, regiFogMod);

            // Slots 1–12 come from the first column set and slots 13–24 from the second; both
            // results hold the same TAGALK row.
            for (int i = 1; i <= 24; i++)
            {
                DataRow adatRow;
                if (i <= 12)
                    adatRow = adatTablaEgyik.Rows[0];
                else
                    adatRow = adatTablaMasik.Rows[0];

                JOGLEVON ujElem = new JOGLEVON();
                int? ujKod;
                String levKod = adatRow["LEVKOD" + i].ToString();
                // Slots whose code is empty or has no replacement are skipped entirely.
                if (TorzsUjKod(levKod, "levonás", Allando.TorzsTipus.Levonas, out ujKod) && ujKod.HasValue)
                {
                    ujElem.LEVAZON = ujKod.Value;

                    // The bank account is cut to the JOGLEVON LEVBANK column length. That single
                    // value is reused below for the detail row and for the person's BANKSZ.
                    String levBankKiegeszitessel = Levag(adatRow["LEVBANK" + i].ToString(), "LEVBANK", ujElem);
                    ujElem.LEVFT = KonvertalDecimal(adatRow["LEVFT" + i].ToString(), "Levonás forintban");
                    ujElem.LEVSZAZ = KonvertalDecimal(adatRow["LEVSZAZ" + i].ToString(), "Levonás százalékban");
                    ujElem.LEVSZMIN = KonvertalDecimal(adatRow["LEVSZMI" + i].ToString(), "Minimum levonandó összeg");
                    ujElem.LEVMAX = KonvertalDecimal(adatRow["LEVMAX" + i].ToString(), "Összes levonandó összeg");
                    ujElem.LEVMAXFT = null;
                    ujElem.LEVKOZL = Levag(adatRow["LEVKOZL" + i].ToString(), "LEVKOZL", ujElem);
                    ujElem.LEVHAT = Levag(adatRow["LEVHAT" + i].ToString(), "LEVHAT", ujElem);
                    ujElem.LEVTILTMER = KonvertalDecimal(adatRow["LETILT" + i].ToString(), "Havi összes levonható a nettó összeg százalékában");
                    ujElem.SZAZMAX = null;

                    // Sorrend keeps the original slot number (1..24), not a running count of the
                    // deductions actually added.
                    ujElem.Sorrend = i;
                    ujElem.MODDATE = DateTime.Now;
                    ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                    // a nem kötelező mezőknél 0-ra konvertált null értékek visszaírása null-ra
                    if (ujElem.LEVFT == 0) ujElem.LEVFT = null;
                    // KonvertalDecimal returns 0 both for a literal zero and for unparseable text,
                    // so after these lines a zero amount is never stored in these fields.
                    if (ujElem.LEVSZAZ == 0) ujElem.LEVSZAZ = null;
                    if (ujElem.LEVSZMIN == 0) ujElem.LEVSZMIN = null;
                    if (ujElem.LEVMAX == 0) ujElem.LEVMAX = null;
                    if (ujElem.LEVTILTMER == 0) ujElem.LEVTILTMER = null;

                    decimal? marKifizetettOsszeg = null;
                    bool azonNemKellFelvenni = true;
                    // The deduction's total limit is reduced by what was already deducted in the
                    // old yearly tables. Example: LEVMAX 100000 with 30000 already taken leaves
                    // 70000. With 120000 already taken, the result goes to -20000, is clamped to
                    // 0, and the flag turns false, so the deduction is not added.
                    if (ujElem.LEVMAX != null && ujElem.LEVMAX > 0)
                    {
                        marKifizetettOsszeg = MarLevontDolgokOsszesitese(regiSzemelyId, levKod);
                        ujElem.LEVMAX -= marKifizetettOsszeg.GetValueOrDefault();
                        if (ujElem.LEVMAX < 0) ujElem.LEVMAX = 0;
                        if (ujElem.LEVMAX == 0) azonNemKellFelvenni = false;
                    }

                    //Átutalási kódos levonás külön kezelése
                    if (AtutalLevonasKodTextBox.Text.Trim() != "" && levKod.Trim() == AtutalLevonasKodTextBox.Text.Trim())
                    {
                        jogviszony.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;
                        jogviszony.UtalasKozlemeny = ujElem.LEVKOZL;
                        if (szemely != null)
                        {
                            szemely.BANKSZ = levBankKiegeszitessel;
                        }
                    }
                    else if (azonNemKellFelvenni)
                    {
                        // Adding to the collection attaches the deduction to the JOGVISZONY entity
                        // graph; saving is left to the caller.
                        jogviszony.JOGLEVON.Add(ujElem);

                        //Új JOGLevonasReszlet létrehozása
                        JOGLevonasReszlet ujRetegElem = new JOGLevonasReszlet();
                        // Exactly one detail row is created per deduction, so its sequence number
                        // is always 1.
                        ujRetegElem.Sorszam = 1;
                        ujRetegElem.BehajtasiJutalekAlapja = false;
                        // The name comes from the new deduction master found by the mapped id. If
                        // that id is missing from the master table, the generic label "Levonás" is
                        // used.
                        Levonas lev = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(l => l.LEVAZON == ujElem.LEVAZON);
                        if (lev != null)
                        {
                            ujRetegElem.Megnevezes = lev.LEVNEV ?? "";
                        }
                        else
                        {
                            ujRetegElem.Megnevezes = "Levonás";
                        }
                        ujRetegElem.Jogosult = Levag(adatRow["LEVKEDV" + i].ToString(), "LEVKEDV", ujElem) ?? "";
                        ujRetegElem.JogosultCim = Levag(adatRow["LEVKCIM" + i].ToString(), "LEVKCIM", ujElem);
                        ujRetegElem.Bankszamlaszam = levBankKiegeszitessel ?? "";
                        // The detail carries the remaining limit after subtracting earlier
                        // payments, or 0 when no limit was given.
                        ujRetegElem.OsszesLevonandoOsszeg = ujElem.LEVMAX.GetValueOrDefault();
                        // The earlier-paid amount is recorded only when it is non-zero, so a zero
                        // sum leaves the property at its default.
                        if (marKifizetettOsszeg.GetValueOrDefault() != 0) ujRetegElem.ElozoEvekKifizetettOsszeg = marKifizetettOsszeg.GetValueOrDefault();
                        ujRetegElem.ElozoEvekJutalekOsszeg = 0;
                        ujRetegElem.MODNEV = Globalis.Felhasznalo.Nev;
                        ujRetegElem.MODDATE = DateTime.Now;
                        ujElem.JOGLevonasReszlet.Add(ujRetegElem);

                        // A filled resolution number requires a beneficiary name and either a bank
                        // account or a postal address. A missing one is only reported and logged;
                        // the deduction stays added.
                        if (ujElem.LEVHAT.NotNullOrEmpty())
                        {
                            if (ujRetegElem.Jogosult.NullOrEmpty() ||
                                (ujRetegElem.Bankszamlaszam.NullOrEmpty() &&
                                ujRetegElem.JogosultCim.NullOrEmpty())) //a JOGLevonasReszlet tábla szerint elég a bankszámlaszám vagy a postai cím
                            {
                                String hiba = (szemely != null ? szemely.VEZNEV + " " + szemely.UTONEV + " " : "") + "egyik jogviszonyban rögzített levonásában a " +
                                    "határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:"
                                    + ujElem.LEVAZON.ToString() +
                                    (szemely != null ? ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) : "") + ")";
                                Hibauzenet(hiba);
                                log.Info(hiba);
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Sums LEVFT and LEVSZ over every slot whose code equals kodstr, across all rows of the
        /// person in ALKTB24 and then TAGTB24. Only rows with EZREGI null count. Example: two
        /// monthly rows with slot 3 code "12", LEVFT3 5000 and LEVSZ3 0 each give 10000 for "12".
        /// The result is never null.
        /// </summary>
        private decimal? MarLevontDolgokOsszesitese(String SZEMSZAM, String kodstr)
        {
            String athkodStr;
            int lev = -1;
            // If kodstr is not numeric, TryParse leaves lev at 0.
            int.TryParse(kodstr, out lev);
            decimal eddigiOsszKifizetettek = 0;
            // Each table is read in its own try block, so a missing or unreadable table only logs
            // at debug level and adds nothing. The other table is still summed.
            try
            {
                DataTable tal = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7,
LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12,LEVKOD13,
LEVFT13,LEVSZ13,LEVKOD14, LEVFT14,LEVSZ14,LEVKOD15, LEVFT15,LEVSZ15,LEVKOD16, LEVFT16,LEVSZ16,LEVKOD17, LEVFT17,LEVSZ17,LEVKOD18,
LEVFT18,LEVSZ18,LEVKOD19, LEVFT19,LEVSZ19,LEVKOD20, LEVFT20,LEVSZ20,LEVKOD21, LEVFT21,LEVSZ21,LEVKOD22, LEVFT22,LEVSZ22,LEVKOD23,
LEVFT23,LEVSZ23,LEVKOD24, LEVFT24,LEVSZ24
FROM ALKTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");

                foreach (DataRow dr in tal.Rows)
                {
                    for (int i = 1; i <= 24; i++)
                    {
                        athkodStr = dr["LEVKOD" + i.ToString()].ToString();
                        // An empty slot code becomes null, and null never equals lev, so empty
                        // slots add nothing; an unparseable code is reported and compared as 0.
                        int? athkod = KonvertalInt(athkodStr, "Levonás kód");

                        if (lev == athkod)
                        {
                            // A blank amount converts to null and adds 0 through
                            // GetValueOrDefault.
                            eddigiOsszKifizetettek += KonvertalDecimal(dr["LEVFT" + i.ToString()].ToString(), "Levonás összege").GetValueOrDefault();
                            eddigiOsszKifizetettek += KonvertalDecimal(dr["LEVSZ" + i.ToString()].ToString(), "Levonás összege").GetValueOrDefault();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                log.Debug("MarLevontDolgokOsszesitese, alkalmazott", e);
            }
            try
            {
                DataTable tag = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7,
LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12,LEVKOD13,
LEVFT13,LEVSZ13,LEVKOD14, LEVFT14,LEVSZ14,LEVKOD15, LEVFT15,LEVSZ15,LEVKOD16, LEVFT16,LEVSZ16,LEVKOD17, LEVFT17,LEVSZ17,LEVKOD18,
LEVFT18,LEVSZ18,LEVKOD19, LEVFT19,LEVSZ19,LEVKOD20, LEVFT20,LEVSZ20,LEVKOD21, LEVFT21,LEVSZ21,LEVKOD22, LEVFT22,LEVSZ22,LEVKOD23,
LEVFT23,LEVSZ23,LEVKOD24, LEVFT24,LEVSZ24
 FROM TAGTB24 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");

                foreach (DataRow dr in tag.Rows)
                {
                    for (int i = 1; i <= 24; i++)
                    {
                        athkodStr = dr["LEVKOD" + i.ToString()].ToString();
                        int? athkod = KonvertalInt(athkodStr, "Levonás kód");

                        if (lev == athkod)
                        {
                            eddigiOsszKifizetettek += KonvertalDecimal(dr["LEVFT" + i.ToString()].ToString(), "Levonás összege").GetValueOrDefault();
                            eddigiOsszKifizetettek += KonvertalDecimal(dr["LEVSZ" + i.ToString()].ToString(), "Levonás összege").GetValueOrDefault();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                log.Debug("MarLevontDolgokOsszesitese, tag", e);
            }


            return eddigiOsszKifizetettek;
        }

        /// <summary>
        /// Creates up to 9 JOGPOTLEK supplements from POTKOD/POTMERT slot columns, skipping slots
        /// whose code is empty or unmapped.
        /// </summary>
        private void AtveszJogviszonyBerpotlek(JOGVISZONY jogviszony, String regiSzemelyId, String regiFogJel, String regiFogMod)
        {
            // Rows[0] needs a matching TAGALK row; with none, this line throws.
            DataRow adat = RegiTagalkTablaMegnyitas(JogviszonyBerpotlekOszlopok, regiSzemelyId, regiFogJel, regiFogMod).Rows[0];

            for (int i = 1; i <= 9; i++)
            {
                JOGPOTLEK ujElem = new JOGPOTLEK();
                int? ujKod;
                if (TorzsUjKod(adat["POTKOD" + i.ToString()].ToString(), "bérpótlék", Allando.TorzsTipus.Berpotlek, out ujKod) && ujKod.HasValue)
                {
                    ujElem.POTAZON = ujKod.Value;
                    // A blank rate is stored as null, not 0, because KonvertalDecimal returns null
                    // for an empty string.
                    ujElem.POTMERT = KonvertalDecimal(adat["POTMERT" + i.ToString()].ToString(), "Bérpótlék mértéke");

                    ujElem.MODDATE = DateTime.Now;
                    ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                    jogviszony.JOGPOTLEK.Add(ujElem);
                }
            }
        }

        /// <summary>
        /// Creates up to 9 JOGEJUT benefits from the KTG slot columns, each with amount, base,
        /// calculation mode and bank account.
        /// </summary>
        private void AtveszJogviszonyEgyebJuttatas(JOGVISZONY jogviszony, String regiSzemelyId, String regiFogJel, String regiFogMod)
        {
            DataRow adat = RegiTagalkTablaMegnyitas(JogviszonyEgyebJuttatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod).Rows[0];

            for (int i = 1; i <= 9; i++)
            {
                JOGEJUT ujElem = new JOGEJUT();
                int? ujKod;
                if (TorzsUjKod(adat["KTGKOD" + i.ToString()].ToString(), "egyéb juttatás", Allando.TorzsTipus.EgyebJuttatas, out ujKod) && ujKod.HasValue)
                {
                    ujElem.EGYEBAZ = ujKod.Value;
                    ujElem.OSSZEG = KonvertalDecimal(adat["KTGOSSZ" + i.ToString()].ToString(), "egyéb juttatás összege");
                    ujElem.ALAP = KonvertalDecimal(adat["KTGALAP" + i.ToString()].ToString(), "egyéb juttatás alapja");
                    
                    String OsszegSzamitasa = adat["KTGSZAZ" + i.ToString()].ToString();
                    // Maps the old one-character mode to the new code: "%" stays "%", "!" becomes
                    // "1", blank becomes "-". Any other value is reported and also falls back to
                    // "-".
                    if (OsszegSzamitasa == "%") ujElem.OsszegSzamitasiMod = "%";
                    else if (OsszegSzamitasa == "!") ujElem.OsszegSzamitasiMod = "1";
                    else if (OsszegSzamitasa == "") ujElem.OsszegSzamitasiMod = "-";
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + ujElem.EGYEBAZ.ToString() + " kódú egyéb juttatás számítási módja a jogviszonyban, az alapértelmezett ÜRES lett beállítva!");
                        ujElem.OsszegSzamitasiMod = "-";
                    }

                    // The bank account is stored as read, without being cut to the column length
                    // through Levag.
                    ujElem.Bankszamlaszam = adat["SZEPBANK" + i.ToString()].ToString();
                    ujElem.MODDATE = DateTime.Now;
                    ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                    jogviszony.JOGEJUT.Add(ujElem);
                }
            }
        }

        /// <summary>
        /// Creates up to 6 JOGTBELL social-insurance benefits from the ELL slot columns. A
        /// dependant is linked by matching the slot's TAJ number against the new person's ELTARTOTT
        /// collection.
        /// </summary>
        private void AtveszJogviszonyTBEllatas(JOGVISZONY jogviszony, String regiSzemelyId, String regiFogJel, String regiFogMod, SZEMELY ujSzemely)
        {
            DataRow adat = RegiTagalkTablaMegnyitas(JogviszonyTBEllatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod).Rows[0];

            for (int i = 1; i <= 6; i++)
            {
                JOGTBELL ujElem = new JOGTBELL();
                int? ujKod;
                if (TorzsUjKod(adat["ELLKOD" + i.ToString()].ToString(), "TB ellátás", Allando.TorzsTipus.TBellatas, out ujKod) && ujKod.HasValue)
                {
                    ujElem.ELLAZON = ujKod.Value;
                    
                    ujElem.ELLATAS = KonvertalDecimal(adat["ELLATAS" + i.ToString()].ToString(), "TB ellátás összege");

                    String eltartottTAJ = adat["ELLTAJ" + i.ToString()].ToString();
                    // A blank TAJ means the benefit belongs to the person, so no dependant is
                    // linked.
                    if (eltartottTAJ == "")
                        ujElem.ELTARTAZ = null;
                    else
                    {
                        // ujSzemely must be non-null here, and its dependants must already be
                        // loaded into ELTARTOTT, or the match cannot succeed.
                        ELTARTOTT eltartott = ujSzemely.ELTARTOTT.FirstOrDefault(e => e.TAJ == eltartottTAJ);
                        if (eltartott != null)
                            ujElem.ELTARTAZ = eltartott.ELTARTAZ;
                        else
                        {
                            // An unknown TAJ keeps the benefit but leaves it without a dependant.
                            Hibauzenet("Ismeretlen TAJ-számú(" + eltartottTAJ + ") eltartott a jogviszony TB ellátásában!");
                            ujElem.ELTARTAZ = null;
                        }
                    }

                    ujElem.MODDATE = DateTime.Now;
                    ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                    jogviszony.JOGTBELL.Add(ujElem);
                }
            }

        }


        /// <summary>
        /// Lists the companies found in the chosen folder's vallal table, sorted by VKOD. A company
        /// appears only if its VKOD + ".24" subfolder exists. A company row without such a
        /// subfolder is silently left out.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable adatTabla;
                adatTabla = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal order by vkod");

                VallalatGridView.Rows.Clear();
                foreach (DataRow row in adatTabla.Rows)
                {
                    if (System.IO.Directory.Exists(System.IO.Path.Combine(eleresiUtTextBox.Text, row["VKOD"]?.ToString() + ".24")))
                        VallalatGridView.Rows.Add(new object[] {
                        row["VKOD"],
                        row["VNEV"],
                        row["ADOSZAM"],
                        row["IRSZAM"]?.ToString() + " " + row["HELYSEG"]?.ToString() + " " + row["UTCA"]?.ToString() + " " + row["KOZTER"]?.ToString() + " " + row["HAZSZAM"]?.ToString()
                    });
                }
                // The open button and the saved path are updated only when the read succeeded; on
                // an exception the old setting stays.
                MegnyitButton.Enabled = true;
                Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal = eleresiUtTextBox.Text;
                Ber.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show("Hiba, nem sikerült megnyitni a vállalat adatbázist!(" + ex.Message + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", ex);
            }

        }

        /// <summary>
        /// Cuts a string to the maximum length of the named column of the entity's table and
        /// reports the cut unless kellHibauzenet is false. Example: a 35-character value for a
        /// 30-character column returns its first 30 characters. ertek must not be null, since its
        /// Length is read.
        /// </summary>
        private String Levag(String ertek, String oszlopNev, EntityObject entityObject, bool kellHibauzenet = true)
        {
            String ertekKiegeszitessel = ertek;
            int mezoMeret = entityObject.GetMaxLengthFromPellaLorber(oszlopNev);
            if (ertek.Length > mezoMeret)
            {
                // The entity's runtime type name, such as JOGLEVON, is used as the table name in
                // the message.
                String tabla = entityObject.GetType().Name;
                if (kellHibauzenet)
                    Hibauzenet("A " + tabla + " adattábla " + oszlopNev + " oszlopa túl hosszú volt, a szöveg vége le lett vágva!");
                ertekKiegeszitessel = ertekKiegeszitessel.Left(mezoMeret);
            }
            return ertekKiegeszitessel;
        }

        /// <summary>
        /// Opens the folder dialog at the current path and changes the path text only when the user
        /// confirms with OK.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            DialogResult dlgResult = folderBrowserDialog.ShowDialog();
            if (dlgResult != DialogResult.OK) return;
            eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Loads the persons of the company selected in the grid and sets the shared regiVAzon and
        /// vallalatPath used by every later TAGALK and yearly-table read. Without a selected row,
        /// nothing happens.
        /// </summary>
        private void MegnyitButton_Click(object sender, EventArgs e)
        {
            if (VallalatGridView.CurrentRow == null)
                return;

            // The error grid is cleared and hidden here, so messages from an earlier import are
            // lost when another company is opened.
            HibaGridView.Rows.Clear();
            atvetelButton.Enabled = true;
            SzemelyGridView.Visible = true;
            HibaGridView.Visible = false;
            ListaButton.Visible = false;
            try
            {
                regiVAzon = VallalatGridView.CurrentRow.Cells["VAZON"].Value.ToString();

                // When the test target id is blank, it defaults to the old company id, so an
                // import keeps the same id unless one is typed in.
                if (TesztUjVAzonTextBox.Text.NullOrEmpty())
                    TesztUjVAzonTextBox.Text = regiVAzon;

                vallalatPath = System.IO.Path.Combine(eleresiUtTextBox.Text, regiVAzon + ".24");

                SzemelyGridView.Rows.Clear();
                DataTable szemelyTabla = null;
                try
                {
                    // This explicit column list only succeeds when TAGALK holds employment columns
                    // such as FOGJEL and BELEPES. Its failure is what switches the form to
                    // master-data-only mode.
                    szemelyTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,NEV,IRSZAM,HELYSEG,UTCA,FOGJEL,TAJ,SZULIDO,BELEPES FROM tagalk  order by NEV");
                    CsakSzamfejtAdatokChBox.Enabled = true;
                    CsakCegtorzsetAtvenni = false;
                }
                catch //csak törzsadatok a cégben
                {
                    szemelyTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM tagalk");
                    MsgBox.Figyelmeztetes("A vállalat nem tartalmaz jogviszonyokat, csak a törzsadatok átvétele lehetséges!", "Figyelem");
                    CsakSzamfejtAdatokChBox.Enabled = false;
                    CsakSzamfejtAdatokChBox.Checked = false;
                    CsakCegtorzsetAtvenni = true;
                }

                // A fresh instance is used only to turn the FOGJEL code into its display text.
                Allando.FoglalkoztatasJellege Fogjel = new Allando.FoglalkoztatasJellege();

                foreach (DataRow row in szemelyTabla.Rows)
                {
                    String szulido;
                    DateTime dat;
                    // An unparseable birth date is shown as an empty cell instead of being
                    // reported.
                    if (DateTime.TryParse(row["SZULIDO"].ToString(), out dat))
                        szulido = dat.toStringSpecHu();
                    else
                        szulido = "";

                    // The first cell is set to 1 for every person, so all listed persons start
                    // with the same value in that column.
                    int indexSor = SzemelyGridView.Rows.Add(new object[] {
                    1,
                    row["NEV"],
                    row["SZEMSZAM"],
                    Fogjel.KeresSzoveg(row["FOGJEL"].ToString()),
                    row["TAJ"],
                    szulido,
                    row["IRSZAM"]?.ToString() + " " + row["HELYSEG"]?.ToString() + " " + row["UTCA"]?.ToString()
                });
                    // The tag joins tax id, FOGJEL and entry date with no separator, giving each
                    // grid row a key for its employment.
                    SzemelyGridView.Rows[indexSor].Tag = row["SZEMSZAM"].ToString() + row["FOGJEL"].ToString() + row["BELEPES"].ToString();
                }

                atvetelButton.Enabled = true;
            }
            catch (Exception ex)
            {
                MsgBox.Show("Hiba, nem sikerült megnyitni a jogviszony adatbázist!(" + ex.Message + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                log.Error("Nem sikerült megnyitni a jogviszony adatbázist!", ex);
            }
        }

        /// <summary>
        /// Adds a message tagged with the name and tax id of the person currently being processed.
        /// These values are held in form fields set elsewhere during the import.
        /// </summary>
        private void Hibauzenet(string uzenet)
        {
            int addedRowNumber = HibaGridView.Rows.Add(new object[] { FeldolgozottSzemelyNev, FeldolgozottSzemelyAdoszam, uzenet });
            // Scrolls to the new row and lets the form repaint, so messages show up while a long
            // import is still running.
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[addedRowNumber].Cells[0];
            Application.DoEvents();
        }

        /// <summary>
        /// Turns a "YYYY...MM" value into the first day of that month by taking the first 4 and
        /// last 2 characters. Example: "202403" becomes "2024.03.01". Null or shorter than 6
        /// characters gives null without a message.
        /// </summary>
        private DateTime? KonvertalRovidDatum(String ertek, String mezonev)
        {
            if (ertek == null || ertek.Length < 6)
            {
                return null;
            }
            return KonvertalDatum(ertek.Left(4) + '.' + Segedeszkoz.Right(ertek, 2) + ".01", mezonev);
        }

        /// <summary>
        /// A blank value gives null. Unparseable dates, and dates outside 1900-01-01..2099-12-31,
        /// are reported and replaced by 2099-12-31 instead of failing.
        /// </summary>
        private DateTime? KonvertalDatum(String ertek, String mezonev)
        {

            if (ertek == "")
            {
                return null;
            }
            DateTime datum;
            if (!DateTime.TryParse(ertek, out datum) || datum > new DateTime(2099, 12, 31) || datum < new DateTime(1900, 1, 1))
            {
                Hibauzenet("Nem konvertálható dátum! Mezőnév:" + mezonev + ", 2099.12.31 lett beírva");
                datum = new DateTime(2099, 12, 31);
            }
            return datum;
        }

        /// <summary>
        /// A blank value gives null, so callers can tell "not given" from zero. Unparseable text is
        /// reported and replaced by Default.
        /// </summary>
        private short? KonvertalShort(String ertek, String mezonev, short Default = 0)
        {
            if (ertek == "")
            {
                return null;
            }
            short shErtek = 0;
            if (!short.TryParse(ertek, out shErtek))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                shErtek = Default;
            }
            return shErtek;
        }

        /// <summary>
        /// Same rules as KonvertalShort for int. Blank gives null, and invalid text is reported and
        /// becomes Default (0 unless given).
        /// </summary>
        private int? KonvertalInt(String ertek, String mezonev, int Default = 0)
        {
            if (ertek == "")
            {
                return null;
            }
            int intErtek = 0;
            if (!int.TryParse(ertek, out intErtek))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                intErtek = Default;
            }
            return intErtek;
        }

        /// <summary>
        /// Parsing is left to Segedeszkoz.tryToDecimal/toDecimal. A blank value gives null; text
        /// that fails the check is reported and becomes Default.
        /// </summary>
        private decimal? KonvertalDecimal(String ertek, String mezonev, decimal Default = 0)
        {
            if (ertek == "")
            {
                return null;
            }
            decimal decErtek;
            if (!Segedeszkoz.tryToDecimal(ertek))
            {
                Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                decErtek = Default;
            }
            else decErtek = Segedeszkoz.toDecimal(ertek);
            return decErtek;
        }

        /// <summary>
        /// Looks up the company's cost centre by its code and returns its new id. A blank code
        /// gives null silently; an unknown code gives null with a message.
        /// </summary>
        private int? KonvertalKoltseghelyKod(String ertek, VALLAL vallalat)
        {
            if (ertek == "")
            {
                return null;
            }
            KTGHELY ktghely = vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek);
            if (ktghely == null)
            {
                Hibauzenet("Nem érvényes a költésghely kód, az alapértelmezett ÜRES lett beállítva!");
                return null;
            }
            return ktghely.KTGHELYAZON;
        }

        /// <summary>
        /// A blank value defaults to "20" only for the Alkalmazott2 employment type and to ""
        /// otherwise. A non-blank value is returned unchanged when it is found as an NYENYI entry.
        /// </summary>
        private string KonvertalAlkalmazasMinosege(String ertek, String foglJelleg)
        {
            if (ertek == "")
            {
                if (foglJelleg == Allando.FoglalkoztatasJellege.Alkalmazott2)
                    return "20";
                return "";
            }
            short shErtek = 0;
            // Text that does not parse leaves shErtek at 0, so it is checked as code 0.
            short.TryParse(ertek, out shErtek);
            if (CSVReader.NYENYI.FirstOrDefault(n => n.NYENYIAZ == shErtek) == null)
            {
                Hibauzenet("Nem érvényes az alkalmazás minősége mező értéke, az alapértelmezett ÜRES lett beállítva!");
                return "";
            }
            return ertek;
        }

        /// <summary>
        /// Returns the public-area type unchanged when it is in the Kozterulet list. Any other
        /// value becomes "utca" without a message. A blank value stays blank only when lehetUres is
        /// true; otherwise it is looked up like any other value.
        /// </summary>
        private String KonvertalUtca(String ertek, bool lehetUres = false)
        {
            if (ertek == "" && lehetUres)
            {
                return "";
            }
            if (CSVReader.Kozterulet.FirstOrDefault(k => k.Nev == ertek) == null)
            {
                return "utca";
            }
            return ertek;
        }

    }
}
