/*
 * Copies one company from the previous-year database (elozoEviDB) into the current-year database
 * inside one transaction. When master data is requested, it creates the company row and moves
 * shared catalogue items to it or makes them shared. It also copies the company's child rows,
 * pairs old cost centres with the new ones, and carries over transfers and user visibility.
 * Otherwise it only looks up the existing company. For each selected person it then clones the
 * person and their employments, resetting leave and carried-in figures and remapping catalogue
 * codes through TorzsAzonosito, or it finds the current-year records. When payroll data is
 * requested, it computes carry-over figures from the prior year's current, non-interim payroll
 * runs. Any exception rolls back, resets the context and reports failure.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32.TaskScheduler;

using Adatbazis = Ber.Adatbazis;
using ELTARTOTT = Ber.ELTARTOTT;
using Atutalas = Ber.Atutalas;
namespace Ber
{
    using ClassExtensions;

    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Takes over one prior-year company. torzsadatokat chooses between creating new
        /// current-year records and reusing existing ones. szamfejtesAdatokat turns on the payroll
        /// carry-over calculations. atveendoSzemlyek selects which people and employments are
        /// processed. The two early returns with a message happen before anything is saved, so the
        /// transaction is disposed without a commit. Progress is shown through
        /// Program.foForm.InfoSav.
        /// </summary>
        private void VallaltAtvetele(Ber.ElozoEviDB.VALLAL vallalat, bool torzsadatokat, bool szamfejtesAdatokat, string atveendoSzemlyek)
        {
            // Every save below runs while this transaction is open. Only the Commit at the very
            // end finalises the work, and the catch block rolls it back, so a failure part-way
            // leaves no half-copied company.
            using (DbTransaction tranzakcio = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    // Maps each prior-year cost centre key (KTGHELYAZON) to the newly saved
                    // current-year KTGHELY entity. It is filled only in the master-data branch,
                    // after the save that gives the new rows their keys. It is read when an
                    // employment's cost centre is set.
                    Dictionary<int, KTGHELY> ktgok = new Dictionary<int, KTGHELY>();
                    // The label is reused in every per-person status message below, so it is built
                    // once.
                    string aktualisVallalat = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele";
                    Program.foForm.InfoSav = aktualisVallalat + "...";

                    // The work runs on the UI thread, so pumping messages here lets the status bar
                    // repaint before the long copy starts.
                    Application.DoEvents();

                    VALLAL ujVallalat = null;

                    // Master-data branch: builds a brand-new company and all its dependent rows
                    // from the previous year.
                    if (torzsadatokat)
                    {
                        // Company keys must be unique, so a current-year company with the same
                        // VAzon stops the takeover before anything is created.
                        if (Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vallalat.VAzon) != null)
                        {
                            Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele nem lehetséges, mert van már az adatbázisban cég megegyező kóddal! Ha át akarja venni a céget, akkor előtte törölje vagy sorszámozza át az azonos kódú céget az ügyféltörzsben.", true);
                            return;
                        }

                        // The copied company keeps the prior-year field values. Only the closing
                        // reference, the handled-message counter and the group raise date are
                        // cleared, so they start fresh in the new year.
                        ujVallalat = new VALLAL();
                        ujVallalat.CopyDifferentType(vallalat);
                        ujVallalat.LEZARTHO = null;
                        ujVallalat.UtolsoLekezeltUzenetSzama = 0;
                        ujVallalat.CsoportosBeremelesDatum = null;
                        Adatbazis.DB.PellaLorBer.AddToVALLAL(ujVallalat);
                        // Saved at once, with logging, so the new company row exists before the
                        // catalogue items below are pointed at its VAzon.
                        Adatbazis.DB.SaveDB(KellUzenet: false, KellLog: true);

                        // For each prior-year other-allowance item of this company, the code is
                        // mapped to its current-year id and the existing item is looked up. If any
                        // payroll row or employment of another company uses it, VAzon is set to
                        // null so it becomes shared. Otherwise it is assigned to this company.
                        // Items with no current-year counterpart are left untouched.
                        foreach (var egyebJutE in elozoEviDB.EGYEBJUT.Where(v => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, egyebJutE.EGYEBAZ);
                            EGYEBJUT elem = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == ujAzon);
                            if (elem != null)//Ha létezik ilyen azonosítójú tétel
                            {
                                if (Adatbazis.DB.PellaLorBer.SZEJUT.Any(t => t.EGYEBAZ == elem.EGYEBAZ && t.SZAMFEJT.GyorsVAzon != ujVallalat.VAzon) ||
                                    Adatbazis.DB.PellaLorBer.JOGEJUT.Any(t => t.EGYEBAZ == elem.EGYEBAZ && t.JOGVISZONY.SZEMELY.VAzon != ujVallalat.VAzon))
                                {
                                    elem.VAzon = null;
                                    continue;
                                }

                                elem.VAzon = ujVallalat.VAzon;
                            }


                        }


                        // Same ownership rule for deduction types: a deduction that another
                        // company's payroll (SZLEVON) or employment (JOGLEVON) uses becomes
                        // shared, otherwise it belongs to the new company.
                        foreach (var levonasE in elozoEviDB.Levonas.Where(v => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.Levonas, levonasE.LEVAZON);
                            Levonas elem = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(e => e.LEVAZON == ujAzon);
                            if (elem != null)//Ha létezik ilyen azonosítójú tétel
                            {
                                if (Adatbazis.DB.PellaLorBer.SZLEVON.Any(t => t.LEVAZON == elem.LEVAZON && t.SZAMFEJT.GyorsVAzon != ujVallalat.VAzon) ||
                                    Adatbazis.DB.PellaLorBer.JOGLEVON.Any(t => t.LEVAZON == elem.LEVAZON && t.JOGVISZONY.SZEMELY.VAzon != ujVallalat.VAzon))
                                {
                                    elem.VAzon = null;
                                    continue;
                                }

                                elem.VAzon = ujVallalat.VAzon;
                            }
                        }

                        // Same ownership rule for non-regular income types. Only payroll rows
                        // (SZNEMREND) are checked here, because no employment-level table is
                        // queried for this type.
                        foreach (var nemRenszesE in elozoEviDB.NemRend.Where(v => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, nemRenszesE.NEMRAZ);
                            NemRend elem = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(e => e.NEMRAZ == ujAzon);
                            if (elem != null)//Ha létezik ilyen azonosítójú tétel
                            {
                                if (Adatbazis.DB.PellaLorBer.SZNEMREND.Any(t => t.NEMRAZ == elem.NEMRAZ && t.SZAMFEJT.GyorsVAzon != ujVallalat.VAzon))
                                {
                                    elem.VAzon = null;
                                    continue;
                                }

                                elem.VAzon = ujVallalat.VAzon;
                            }
                        }

                        // Same ownership rule for wage supplements, checking both payroll rows
                        // (SZBERPOT) and employment rows (JOGPOTLEK) of other companies.
                        foreach (var berpotlékE in elozoEviDB.POTLEK.Where(v => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, berpotlékE.POTAZON);
                            POTLEK elem = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(e => e.POTAZON == ujAzon);
                            if (elem != null)//Ha létezik ilyen azonosítójú tétel
                            {

                                if (Adatbazis.DB.PellaLorBer.SZBERPOT.Any(t => t.POTAZON == elem.POTAZON && t.SZAMFEJT.GyorsVAzon != ujVallalat.VAzon) ||
                                    Adatbazis.DB.PellaLorBer.JOGPOTLEK.Any(t => t.POTAZON == elem.POTAZON && t.JOGVISZONY.SZEMELY.VAzon != ujVallalat.VAzon))
                                {
                                    elem.VAzon = null;
                                    continue;
                                }

                                elem.VAzon = ujVallalat.VAzon;
                            }
                        }
                        // The calendar is not taken from the previous year. The sample company's
                        // NAPTAR rows in the current database are passed to SorokKlonozasa
                        // together with the new VAzon and the column name VAzon.
                        Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), ujVallalat.VAzon, "VAzon");
                        // Accounting setting rows are copied only when their KontirAzon exists in
                        // the current KontirElem table. A missing key equal to "g_efkh" is copied
                        // under "g_szocho_egysz" instead. Any other missing key is dropped without
                        // a message.
                        foreach (var kontirElem in vallalat.KontirElemAdat)
                        {
                            if (Adatbazis.DB.PellaLorBer.KontirElem.FirstOrDefault(k => k.Azonosito == kontirElem.KontirAzon) != null)
                            {
                                ujVallalat.KontirElemAdat.Add(SorMasolasa(kontirElem, Type.GetType("Ber.KontirElemAdat"), false) as KontirElemAdat);
                            }
                            else if (kontirElem.KontirAzon == "g_efkh")
                            {
                                var egysz = (SorMasolasa(kontirElem, Type.GetType("Ber.KontirElemAdat"), false) as KontirElemAdat);
                                egysz.KontirAzon = "g_szocho_egysz";
                                ujVallalat.KontirElemAdat.Add(egysz);
                            }

                        }
                        // Bank accounts are copied as they are.
                        foreach (var bankszamla in vallalat.BANKSZAM)
                        {
                            ujVallalat.BANKSZAM.Add(SorMasolasa(bankszamla, Type.GetType("Ber.BANKSZAM"), false) as BANKSZAM);
                        }
                        // Wage statistics settings are copied as they are.
                        foreach (var berstatFajl in vallalat.BerstatisztikaBellaitas)
                        {
                            ujVallalat.BerstatisztikaBellaitas.Add(SorMasolasa(berstatFajl, Type.GetType("Ber.BerstatisztikaBellaitas"), false) as BerstatisztikaBellaitas);
                        }
                        // OLM import rows are grouped by Sorszam: up to 12 refer to wage
                        // supplements, 13 to 17 to other allowances, and above 17 to non-regular
                        // income. For example, Sorszam 15 is remapped with
                        // TorzsTipus.EgyebJuttatas. A row whose remapped code is missing is
                        // reported, logged and left out. Rows without an Azonosito are copied
                        // unchanged.
                        foreach (var olm in vallalat.OLMImportBeallitas)
                        {
                            OLMImportBeallitas uj = SorMasolasa(olm, Type.GetType("Ber.OLMImportBeallitas"), false) as OLMImportBeallitas;
                            if (olm.Azonosito != null)//Óra bérpótlék,egyes és nemrendszeres
                            {
                                #region 12.bp
                                // The lookup checks the remapped code against the current POTLEK
                                // table, so a row is kept only when that code still exists.
                                if (uj.Sorszam <= 12)
                                {
                                    uj.Azonosito = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, olm.Azonosito.Value);
                                    if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(t => t.POTAZON == uj.Azonosito) == null)
                                    {
                                        string meg = "A vállalat OLM import beállítása olyan bérpótlék kódra hivatkozik (sorszám: " + uj.Sorszam +
                                                        ",kód:" + uj.Azonosito + "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                        Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + ")";
                                        // The message is shown with logba: false and written to
                                        // the log by the next line, so it is logged once.
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujVallalat.OLMImportBeallitas.Add(uj);
                                    }
                                }
                                #endregion
                                #region Egyes jutalmak
                                else if (uj.Sorszam <= 17)
                                {
                                    uj.Azonosito = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, olm.Azonosito.Value);
                                    if (Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(t => t.EGYEBAZ == uj.Azonosito) == null)
                                    {
                                        string meg = "A vállalat OLM import beállítása olyan egyéb juttatás kódra hivatkozik (sorszám: " + uj.Sorszam +
                                                        ",kód:" + uj.Azonosito + "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                        Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + ")";
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujVallalat.OLMImportBeallitas.Add(uj);
                                    }
                                }
                                #endregion
                                #region Nem rdszeres jövedelem
                                else
                                {
                                    uj.Azonosito = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, olm.Azonosito.Value);
                                    if (Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(t => t.NEMRAZ == uj.Azonosito) == null)
                                    {
                                        string meg = "A vállalat OLM import beállítása olyan nem rendszeres jövedelem kódra hivatkozik (sorszám: " + uj.Sorszam +
                                                        ",kód:" + uj.Azonosito + "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                        Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + ")";
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujVallalat.OLMImportBeallitas.Add(uj);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                ujVallalat.OLMImportBeallitas.Add(uj);
                            }

                        }

                        #region Autóadó
                        // Car tax rows without a registration number are not taken over.
                        foreach (var autoAdo in vallalat.CegAutoAdo.Where(a => !string.IsNullOrEmpty(a.Rendszam)))
                        {
                            ujVallalat.CegAutoAdo.Add(SorMasolasa(autoAdo, Type.GetType("Ber.CegAutoAdo"), false) as CegAutoAdo);
                        }
                        #endregion

                        // Rows in NemMaganszemely are copied as they are.
                        foreach (var berrendelő in vallalat.NemMaganszemely)
                        {
                            ujVallalat.NemMaganszemely.Add(SorMasolasa(berrendelő, Type.GetType("Ber.NemMaganszemely"), false) as NemMaganszemely);
                        }

                        // Cost centres are added here, but their new keys only exist after the
                        // save that follows.
                        foreach (var koltsegHely in vallalat.KTGHELY)
                        {
                            ujVallalat.KTGHELY.Add(SorMasolasa(koltsegHely, Type.GetType("Ber.KTGHELY"), false) as KTGHELY);
                        }

                        // Queries on the context go to the database and do not see unsaved added
                        // rows. The new cost centres must therefore be saved before they can be
                        // found below.
                        Adatbazis.DB.SaveDB(KellUzenet: false, KellLog: false);

                        // Költséghelyek párosítása.
                        foreach (var koltsegHely in vallalat.KTGHELY)
                        {
                            // Each old cost centre is matched to its new copy by name, code and
                            // VAzon. First throws if nothing matches, and that is caught as a
                            // failed takeover. If two old rows share all three values, both map to
                            // the first match.
                            KTGHELY asd = Adatbazis.DB.PellaLorBer.KTGHELY.First(k => k.KTGNEV == koltsegHely.KTGNEV && k.Kod == koltsegHely.Kod && k.VAzon == koltsegHely.VAzon);
                            ktgok[koltsegHely.KTGHELYAZON] = asd;
                        }

                        #region Átutalás tábla
                        // Only individual (EgyediE) transfer rows of this company are carried
                        // over. A row is skipped when the current database already has one with
                        // the same tax code, names, document number, message and account number.
                        foreach (var autalasE in elozoEviDB.Atutalas.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE && a.NVAzon == ujVallalat.VAzon))
                        {
                            if (Adatbazis.DB.PellaLorBer.Atutalas.FirstOrDefault(a => a.AdonemKod == autalasE.AdonemKod && a.AdonemMegnevezes == autalasE.AdonemMegnevezes
                                                                                        && a.AdonemRovidNev == autalasE.AdonemRovidNev && a.Bizsonylatszam == autalasE.Bizsonylatszam
                                                                                        && a.Kozlemeny == autalasE.Kozlemeny && a.Szamlaszam == autalasE.Szamlaszam) == null)
                            {
                                Atutalas aut = SorMasolasa(autalasE, Type.GetType("Ber.Atutalas"), true) as Atutalas;
                                // The date is moved to the same month and day in the current
                                // payroll year, with the day capped at the month's length. For
                                // example, 29 February moves to 28 February when the target year
                                // is not a leap year, because Math.Min(29, 28) = 28.
                                if (aut.Datum != null)
                                {
                                    int honap = autalasE.Datum.Value.Month;
                                    int nap = Math.Min(autalasE.Datum.Value.Day, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));
                                    aut.Datum = new DateTime(Globalis.SzamfejtesiEvInt, honap, nap);

                                }

                                // The amount is zeroed so that no prior-year sum is carried into
                                // the new transfer row.
                                aut.Osszeg = decimal.Zero;

                            }
                        }
                        #endregion

                        #region Felhasználók
                        // Every prior-year user is checked, not only those linked to this company.
                        // Users are matched by user name, and an unmatched user produces a message
                        // and is skipped.
                        foreach (var regiFelhasznalo in elozoEviDB.Felhasznalo)
                        {
                            Felhasznalo ujFelhasznalo = Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == regiFelhasznalo.FelhasznaloNev);
                            if (ujFelhasznalo == null)
                            {
                                Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú céghez rendelt " +
                                        regiFelhasznalo.FelhasznaloNev + " nevű felhasználó nem szerepel az adatbázisban(közös törzsadatok átvétele)!", logba: false);
                                continue;
                            }
                            // Only the visibility rows that refer to this company are copied onto
                            // the matched current-year user.
                            foreach (var latszoCeg in regiFelhasznalo.FelhasznaloCege.Where(f => f.VAzon == ujVallalat.VAzon))
                            {
                                ujFelhasznalo.FelhasznaloCege.Add(SorMasolasa(latszoCeg, Type.GetType("Ber.FelhasznaloCege"), false) as FelhasznaloCege);
                            }
                        }
                        #endregion

                    }
                    else
                    {
                        // Without master data, the company must already exist in the current year,
                        // because all later steps attach to it.
                        ujVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vallalat.VAzon);
                        if (ujVallalat == null)
                        {
                            Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég adatainak átvétele nem lehetséges,mert nem szerepel az idei adatbázisban!", true);
                            return;
                        }
                    }

                    IEnumerable<Ber.ElozoEviDB.SZEMELY> atvetelreSzemelyek = null;
                    List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek = null;
                    // Prior-year payroll runs of this company's employments, marked current
                    // (AKTUALIS) and not interim (HOKOZI). The list is loaded once, with
                    // JOGVISZONY included, and reused for leave totals and carry-over calculations
                    // for every employment.
                    szamfejtesek = elozoEviDB.SZAMFEJT.Include("JOGVISZONY").Where(j => j.JOGVISZONY.SZEMELY.VAzon == vallalat.VAzon
                                                                                                && j.AKTUALIS == true && j.HOKOZI == false).ToList();
                    IEnumerable<Ber.ElozoEviDB.JOGVISZONY> jogviszonyokUjSzemSzerint;
                    // CsakAktivJogviszony keeps employments with no exit date or an exit after
                    // SzamfejtesiEvElso, and only the distinct people who have such an employment.
                    if (atveendoSzemlyek == Allando.AtveendoSzemlyek.CsakAktivJogviszony)
                    {
                        jogviszonyokUjSzemSzerint = vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).Where(j => (j.KILEPES == null || j.KILEPES > Globalis.SzamfejtesiEvElso));
                        atvetelreSzemelyek = jogviszonyokUjSzemSzerint.Select(j => j.SZEMELY).Distinct();
                    }
                    else if (atveendoSzemlyek == Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz)
                    {
                        // AktivJogviszonyesEgysz also keeps simplified employments
                        // (EgyszerusitettFoglalkoztats6), whatever their exit date.
                        jogviszonyokUjSzemSzerint = vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 ||
                                                                                                            (j.KILEPES == null || j.KILEPES > Globalis.SzamfejtesiEvElso));
                        atvetelreSzemelyek = jogviszonyokUjSzemSzerint.Select(j => j.SZEMELY).Distinct();
                    }
                    else
                    {
                        // Any other mode processes every person of the company. The exit filter
                        // here uses >=, so an exit date equal to SzamfejtesiEvElso is included,
                        // while the two modes above exclude it.
                        jogviszonyokUjSzemSzerint = vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).Where(j => j.KILEPES == null || j.KILEPES >= Globalis.SzamfejtesiEvElso);
                        atvetelreSzemelyek = vallalat.SZEMELY;
                    }

                    // The employment filters above are deferred queries over the company's
                    // navigation collections. They run again for each person and are narrowed to
                    // that person in the inner loop.
                    foreach (var szemely in atvetelreSzemelyek)
                    {
                        Program.foForm.InfoSav = aktualisVallalat + " - " + szemely.VEZNEV + " " + szemely.UTONEV + "...";
                        SZEMELY ui = null;
                        // Maps each new dependent to its prior-year source. It is used to read the
                        // old monthly dependent types and, after saving, to remap dependent ids on
                        // health insurance benefit rows. It stays empty when master data is not
                        // copied.
                        Dictionary<ELTARTOTT, Ber.ElozoEviDB.ELTARTOTT> eltak = new Dictionary<ELTARTOTT, Ber.ElozoEviDB.ELTARTOTT>();
                        if (torzsadatokat)
                        {
                            // The new person gets the prior-year field values and is attached to
                            // the company, so the save further down inserts them.
                            ui = new SZEMELY();
                            ui.CopyDifferentType(szemely);
                            ujVallalat.SZEMELY.Add(ui);

                            #region személy ELTARTOTT
                            // Each dependent copy is recorded in eltak together with its source,
                            // because later steps need the pairing.
                            foreach (var er in szemely.ELTARTOTT)
                            {
                                ELTARTOTT eltartottUj = SorMasolasa(er, Type.GetType("Ber.ELTARTOTT"), false) as ELTARTOTT;
                                ui.ELTARTOTT.Add(eltartottUj);
                                eltak.Add(eltartottUj, er);
                            }
                            #endregion

                            #region személy EMLEKEZ
                            // EMLEKEZ rows of the person are copied.
                            foreach (var emle in szemely.EMLEKEZ)
                            {
                                ui.EMLEKEZ.Add(SorMasolasa(emle, Type.GetType("Ber.EMLEKEZ"), false) as EMLEKEZ);

                            }
                            #endregion
                            #region Csatolmajosak masolása
                            // Attachments of the person are copied.
                            foreach (var csatolmany in szemely.Csatolmany)
                            {
                                ui.Csatolmany.Add(SorMasolasa(csatolmany, Type.GetType("Ber.Csatolmany"), false) as Csatolmany);
                            }
                            #endregion
                            #region Végzettség
                            // Education records of the person are copied.
                            foreach (var vegzettseg in szemely.Vegzettseg)
                            {
                                ui.Vegzettseg.Add(SorMasolasa(vegzettseg, Type.GetType("Ber.Vegzettseg"), false) as Vegzettseg);
                            }
                            #endregion

                        }
                        else
                        {
                            // Without master data, the existing current-year person of this
                            // company is found by ADOAZON, with TAJ used in the condition for
                            // records lacking ADOAZON. A person not found is reported and skipped
                            // with all their employments.
                            ui = ujVallalat.SZEMELY.FirstOrDefault(s => s.ADOAZON == szemely.ADOAZON || (s.TAJ == szemely.TAJ &&
                                                                                        (s.ADOAZON == null && szemely.ADOAZON == null)));
                            if (ui == null)
                            {
                                Uzenet(szemely.VEZNEV + " " + szemely.UTONEV + " személy nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")", logba: false);
                                continue;
                            }
                        }

                        // Holds the current-year employment that matches the prior-year one being
                        // processed. It is reset for each employment so that a value left from the
                        // previous iteration is never reused.
                        JOGVISZONY ujJ = null;
                        // Only employments of this person are processed, matched by company key
                        // and person key.
                        foreach (var jogviszony in jogviszonyokUjSzemSzerint.Where(j => szemely.VAzon == j.SZEMELY.VAzon && szemely.SZEMELYAZ == j.SZEMELY.SZEMELYAZ))
                        {
                            ujJ = null;
                            if (torzsadatokat)
                            {
                                ujJ = new JOGVISZONY();
                                ujJ.CopyDifferentType(jogviszony);
                                // A maximum amount of exactly 576601 is replaced with 656785. Any
                                // other value stays as copied. The same rule applies to the second
                                // maximum amount below.
                                if (jogviszony.FiatalKedvezmenyMaxOsszeg == 576601)
                                {
                                    ujJ.FiatalKedvezmenyMaxOsszeg = 656785;
                                }
                                if (jogviszony.Anya30KedvezmenyMaxOsszeg == 576601)
                                {
                                    ujJ.Anya30KedvezmenyMaxOsszeg = 656785;
                                }
                                ujJ.SZABEGY = 0;

                                #region Nem rendszeresek

                                // For simplified employment in the casual or film-extra mode, and
                                // for the Ostermelo_Vallakozo1 and Egyeb5 types, no leave is kept,
                                // so every leave field is zeroed.
                                if ((ujJ.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && (ujJ.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 || ujJ.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)) ||
                                    (ujJ.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || ujJ.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5))
                                {
                                    ujJ.ALAPSZAB = 0;
                                    ujJ.SZABGYER = 0;
                                    ujJ.SZABEGY = 0;
                                    ujJ.SZABELEV = 0;
                                    ujJ.SZABTENYL = 0;
                                    ujJ.SzabadsagApasagi = 0;
                                    ujJ.SzabadsagSzuloi = 0;
                                }
                                #region Rendszeresek
                                else
                                {
                                    // Base leave is recomputed from the person's birth date and
                                    // the employment type unless IALAPSZAB is explicitly false. A
                                    // null value counts as recompute.
                                    if (ujJ.IALAPSZAB != false)
                                    {
                                        ujJ.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ui.SZULIDO, ujJ.FoglalkozasJellege, ujJ.SzakkepzesiSzerzodesMtModosNelkul, ujJ.SzakkepzesiSzerzodesTipus == true);
                                    }

                                    // Carried leave equals the prior year's entitlement minus the
                                    // leave taken in the prior payroll runs, floored at zero. For
                                    // example, 25 days minus 21 taken carries 4, while 25 minus 30
                                    // carries 0.
                                    ujJ.SZABELEV = jogviszony.SZABTENYL ?? 0;
                                    decimal ber = OsszesKivettSzabadsag(jogviszony, szamfejtesek);
                                    ujJ.SZABELEV = (ujJ.SZABELEV ?? 0) - ber;
                                    if (ujJ.SZABELEV < 0)
                                    {
                                        ujJ.SZABELEV = decimal.Zero;
                                    }

                                    // The new year's entitlement is computed from base, extra and
                                    // carried leave, prorated by the entry and exit dates.
                                    ujJ.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJ, ujJ.ALAPSZAB, ujJ.SZABGYER, ujJ.SzabadsagEgyebAranyositando, ujJ.SZABELEV, ujJ.SZABEGY, ujJ.BELEPES, ujJ.KILEPES);
                                    // Paternity and parental leave balances are the prior balance
                                    // minus the days taken, without a floor. For example, 10 minus
                                    // 12 gives -2.
                                    ujJ.SzabadsagApasagi = (jogviszony.SzabadsagApasagi ?? 0) - OsszesKivettApasagiSzabadsag(jogviszony, szamfejtesek);
                                    ujJ.SzabadsagSzuloi = (jogviszony.SzabadsagSzuloi ?? 0) - OsszesKivettSzuloiSzabadsag(jogviszony, szamfejtesek);


                                }
                                #endregion
                                #endregion
                                #region Áthozott adatok kinullázása

                                // Figures brought in from an earlier employer, and the dates of
                                // emailed certificates, belong to the previous year, so they are
                                // cleared on the new employment.
                                ujJ.HozottElozolegKivettBetegszabadsagNapok = null;
                                ujJ.HozottEddigiEgyszFoglNapok = null;
                                ujJ.HozottElozoNyugdijJarulekAlap = null;
                                ujJ.HozottNyugdijJarulekKedv = null;
                                ujJ.HozottNyugdijJarulekLevont = null;
                                ujJ.HozottElozoEgbiztJarulekAlap = null;
                                ujJ.HozottTermEgbiztJarulekKedv = null;
                                ujJ.HozottTermEgbiztJarulekLevont = null;
                                ujJ.HozottPenzbEgbiztJarulekKedv = null;
                                ujJ.HozottPenzbEgbiztJarulekLevont = null;
                                ujJ.HozottMunkaPiaciJarLevont = null;
                                ujJ.HozottJarulekAdatokIgazolasra = false;
                                ujJ.HozottTbJarulekAlap = null;
                                ujJ.HozottTbJarulekKedv = null;
                                ujJ.HozottTbJarulekLevont = null;
                                ujJ.OstermeloMagasJarNegyedev = null;
                                ujJ.EgyszJovIgEmailbanElkuldveDatum = null;
                                ujJ.JarulekIgEmailbanElkuldveDatum = null;

                                #endregion
                                // The employment is attached here so that the monthly dependent
                                // rows below hang on an already linked record.
                                ui.JOGVISZONY.Add(ujJ);

                                #region Eltartottak
                                // For each dependent, the prior JOGEltartott with the highest
                                // JOGAZON for this person decides the type used in all twelve
                                // months. When none exists, NemSzamit0 is used and an error is
                                // logged.
                                foreach (var eltartott in ui.ELTARTOTT)
                                {
                                    var jutE = eltak[eltartott].JOGEltartott.OrderByDescending(t => t.JOGVISZONY.JOGAZON).FirstOrDefault(t => t.JOGVISZONY.SZEMELY.SZEMELYAZ == jogviszony.SZEMELYAZ
                                                                                                                    && t.ELTARTOTT.ELTARTAZ == eltak[eltartott].ELTARTAZ);
                                    string tipus = Allando.EltartottTipus.NemSzamit0;
                                    if (jutE != null)
                                    {
                                        tipus = jutE.Tipus;
                                    }
                                    else
                                    {
                                        log.ErrorFormat("Nincs JOGELTARTOTT {0},{1}, (fogjell:{3},fogjmod:{2}) - {4}", Segedeszkoz.TeljesNev(ui, Segedeszkoz.NevTipus.Mostani), Segedeszkoz.TeljesNevEltarott(eltartott, Segedeszkoz.NevTipus.Mostani),
                                                    ujJ.FOGMOD, ujJ.FoglalkozasJellege, ujVallalat.VAzon);
                                    }
                                    // One row per month, 1 to 12, each stamped with the current
                                    // time and user.
                                    for (int h = 1; h <= 12; h++)
                                    {
                                        JOGEltartott jog = new JOGEltartott();
                                        jog.Tipus = tipus;
                                        jog.Honap = h;
                                        jog.ELTARTOTT = eltartott;
                                        jog.MODDATE = DateTime.Now;
                                        jog.MODNEV = Globalis.Felhasznalo.Nev;
                                        ujJ.JOGEltartott.Add(jog);
                                    }




                                }
                                #endregion
                                #region Kedvezm adatok
                                // The family allowance settings of the latest month (highest
                                // Honap) are repeated for all twelve months. They are created only
                                // when the person has dependents or a positive Magzat1Szam or
                                // Magzat2Szam.
                                var eltKedv = jogviszony.JOGEltartottKedvezmeny.OrderByDescending(t => t.Honap).FirstOrDefault();
                                if (ui.ELTARTOTT.Count() != 0 || (jogviszony.Magzat1Szam ?? 0) > 0 || (jogviszony.Magzat2Szam ?? 0) > 0)
                                {
                                    for (int hsz = 1; hsz <= 12; hsz++)
                                    {
                                        JOGEltartottKedvezmeny ifj = new JOGEltartottKedvezmeny();
                                        ifj.Honap = hsz;
                                        if (eltKedv != null)
                                        {
                                            ifj.CsaladiKedvJarulekokbol = eltKedv.CsaladiKedvJarulekokbol;
                                            ifj.KedvMegosztasMod = eltKedv.KedvMegosztasMod;
                                            ifj.KedvMegosztasErteke = eltKedv.KedvMegosztasErteke;

                                        }
                                        else
                                        {
                                            log.ErrorFormat("Nincs JOGELTARTOTTKEDVEZMENY ({0}{1}) az átvetélnél! (fogjell:{3},fogjmod:{2})", Segedeszkoz.TeljesNev(ui, Segedeszkoz.NevTipus.Mostani), ujVallalat.VAzon,
                                                        ujJ.FOGMOD, ujJ.FoglalkozasJellege);
                                            // Without a prior-month row, the defaults are: not
                                            // taken from contributions, no sharing, and zero
                                            // shared value.
                                            ifj.CsaladiKedvJarulekokbol = false;
                                            ifj.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                                            ifj.KedvMegosztasErteke = decimal.Zero;
                                        }
                                        ifj.MODDATE = DateTime.Now;
                                        ifj.MODNEV = Globalis.Felhasznalo.Nev;
                                        ujJ.JOGEltartottKedvezmeny.Add(ifj);

                                    }
                                }
                                #endregion


                                // The cost centre is looked up in ktgok. A key that is absent
                                // raises KeyNotFoundException, which the catch turns into a
                                // rolled-back takeover.
                                if (jogviszony.KTGHELY1 != null)
                                {
                                    ujJ.KTGHELY1 = ktgok[jogviszony.KTGHELY1.KTGHELYAZON];
                                }
                                #region Hosszú távollét
                                // Long absence records are copied as they are.
                                foreach (var hzt in jogviszony.HuzamosTavollet)
                                {
                                    ujJ.HuzamosTavollet.Add(SorMasolasa(hzt, Type.GetType("Ber.HuzamosTavollet"), false) as HuzamosTavollet);
                                }
                                #endregion
                                #region Havi összeg egyeztetés
                                // Monthly amount rows (EHAVIBER) are copied as they are.
                                foreach (var ehav in jogviszony.EHAVIBER)
                                {
                                    ujJ.EHAVIBER.Add(SorMasolasa(ehav, Type.GetType("Ber.EHAVIBER"), false) as EHAVIBER);
                                }
                                #endregion
                                #region Heti adatok
                                // Weekly working time rows (EMUNKAIDO) are copied as they are.
                                foreach (var ehet in jogviszony.EMUNKAIDO)
                                {
                                    ujJ.EMUNKAIDO.Add(SorMasolasa(ehet, Type.GetType("Ber.EMUNKAIDO"), false) as EMUNKAIDO);
                                }
                                #endregion
                                #region "Nap adatok
                                // Daily rows (EMUNKAKOR) are copied as they are.
                                foreach (var enap in jogviszony.EMUNKAKOR)
                                {
                                    ujJ.EMUNKAKOR.Add(SorMasolasa(enap, Type.GetType("Ber.EMUNKAKOR"), false) as EMUNKAKOR);
                                }
                                #endregion
                                #region "Egyéb juttatás
                                // Each allowance link gets its code remapped to the current-year
                                // id. A link whose code no longer exists is reported with the old
                                // code, logged and dropped.
                                foreach (var juti in jogviszony.JOGEJUT)
                                {
                                    JOGEJUT uj = new JOGEJUT();
                                    uj.CopyDifferentType(juti);
                                    uj.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, uj.EGYEBAZ);
                                    if (Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(t => t.EGYEBAZ == uj.EGYEBAZ) == null)
                                    {
                                        string meg = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonya olyan egyéb juttatásra hivatkozik (kód:" + juti.EGYEBAZ +
                                                                                        "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                            Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujJ.JOGEJUT.Add(uj);
                                    }
                                }
                                #endregion
                                #region Levonások

                                #region Levonasok
                                // A deduction whose code equals
                                // berLevonasKodLista.KivalasztottAzon and that has detail rows is
                                // not copied. Instead, the employment is switched to bank transfer
                                // and the person gets the bank account of the first detail row.
                                foreach (var levonas in jogviszony.JOGLEVON)
                                {
                                    if (levonas.LEVAZON.ToString() == berLevonasKodLista.KivalasztottAzon && levonas.JOGLevonasReszlet.Count > 0) // Letiltásnál más felel meg a szöveges lévonásnak és a bérprogram egyszerűsített szöveges levonásának
                                    {
                                        ujJ.BERFIZMOD = Ber.Allando.BerfizetesModja.Atutalas2;
                                        ui.BANKSZ = levonas.JOGLevonasReszlet.First().Bankszamlaszam;
                                    }
                                    else
                                    {
                                        // A deduction with a positive maximum carries only what is
                                        // left. For example, LEVMAX 100000 with 60000 already paid
                                        // becomes 40000. It is skipped entirely when nothing is
                                        // left and no interest is outstanding.
                                        if (levonas.LEVMAX != null && levonas.LEVMAX > 0)
                                        {
                                            decimal hasznOssz = levonas.OsszesKifizetettOsszeg;
                                            decimal teljesKamat = levonas.OsszesFizetnedoKamat - levonas.OsszesKifizetettKamat;
                                            decimal lmax = ((levonas.LEVMAX ?? 0) - hasznOssz);
                                            if (lmax <= 0 && teljesKamat <= 0)
                                            {
                                                continue;
                                            }
                                            JOGLEVON uj = new JOGLEVON();
                                            uj.CopyDifferentType(levonas);
                                            uj.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, uj.LEVAZON);
                                            uj.LEVMAX = uj.LEVMAX - hasznOssz;
                                            if (Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(t => t.LEVAZON == uj.LEVAZON) == null)
                                            {
                                                string meg = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonya olyan levonásra hivatkozik (kód:" + levonas.LEVAZON +
                                                                                                "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                                    Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                                                Uzenet(meg, logba: false);
                                                log.Info(meg);
                                                // continue avoids adding the row and copying its
                                                // detail rows when the remapped code is missing.
                                                continue;
                                            }

                                            ujJ.JOGLEVON.Add(uj);
                                            ReszletekMasolasa(szemely, levonas, uj, true);
                                        }
                                        else
                                        {
                                            // Deductions without a positive maximum are copied
                                            // unchanged apart from the remapped code, and their
                                            // detail rows are copied with ReszletekMasolasa.
                                            JOGLEVON uj = new JOGLEVON();
                                            uj.CopyDifferentType(levonas);
                                            uj.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, uj.LEVAZON);
                                            if (Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(t => t.LEVAZON == uj.LEVAZON) == null)
                                            {
                                                string meg = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonya olyan levonásra hivatkozik (kód:" + levonas.LEVAZON +
                                                                                                "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                                    Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                                                Uzenet(meg, logba: false);
                                                log.Info(meg);
                                            }
                                            else
                                            {
                                                ujJ.JOGLEVON.Add(uj);
                                                ReszletekMasolasa(szemely, levonas, uj, false);
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region Berpotlek
                                // Wage supplement links are remapped the same way. A link whose
                                // code is missing is reported with the old code and dropped.
                                foreach (var jutben in jogviszony.JOGPOTLEK)
                                {
                                    JOGPOTLEK uj = new JOGPOTLEK();
                                    uj.CopyDifferentType(jutben);
                                    uj.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, uj.POTAZON);
                                    if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(t => t.POTAZON == uj.POTAZON) == null)
                                    {
                                        string meg = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonya olyan bérpótlékra hivatkozik (kód:" + jutben.POTAZON +
                                                                                        "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                      Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujJ.JOGPOTLEK.Add(uj);
                                    }
                                }
                                #endregion
                                #region TBellatas

                                // Health insurance benefit links are remapped the same way. Copied
                                // rows still carry the prior-year dependent id until the loop
                                // after the save.
                                foreach (var tbell in jogviszony.JOGTBELL)
                                {
                                    JOGTBELL uj = new JOGTBELL();
                                    uj.CopyDifferentType(tbell);
                                    uj.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, uj.ELLAZON);
                                    if (Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault(t => t.ELLAZON == uj.ELLAZON) == null)
                                    {
                                        string meg = szemely.VEZNEV + " " + szemely.UTONEV + " egyik jogviszonya olyan TB ellátásra hivatkozik (kód:" + tbell.ELLAZON +
                                                                                        "), ami nincs benne az idei adatbázisban, a hivatkozást a program törölte!( cég kód:" +
                                                        Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")";
                                        Uzenet(meg, logba: false);
                                        log.Info(meg);
                                    }
                                    else
                                    {
                                        ujJ.JOGTBELL.Add(uj);
                                    }
                                }
                                #endregion
                                // The new dependents only get their keys when saved, so this save
                                // must come before ELTARTAZ is rewritten below.
                                Adatbazis.DB.SaveDB(KellUzenet: false, KellLog: false);
                                foreach (var jtb in ujJ.JOGTBELL)
                                {
                                    if (jtb.ELTARTAZ != null)
                                    {
                                        // The old dependent id is resolved in the prior-year
                                        // database. The new counterpart is then found in eltak by
                                        // tax id, names, TAJ and owner person.
                                        var regiEltartott = elozoEviDB.ELTARTOTT.FirstOrDefault(elt => elt.ELTARTAZ == jtb.ELTARTAZ);
                                        if (regiEltartott != null)
                                        {
                                            var uj = eltak.FirstOrDefault(t => t.Key.ADOAZON == regiEltartott.ADOAZON && t.Key.KNEV == regiEltartott.KNEV && t.Key.VNEV == regiEltartott.VNEV &&
                                                                            t.Key.SZEMELY == ui && t.Key.TAJ == regiEltartott.TAJ);
                                            // FirstOrDefault on the dictionary returns a default
                                            // pair with a null Key when nothing matches, so the
                                            // Key is checked instead of the pair.
                                            if (uj.Key != null)
                                            {
                                                jtb.ELTARTAZ = uj.Key.ELTARTAZ;
                                            }
                                            else
                                            {
                                                jtb.ELTARTAZ = null;
                                                log.ErrorFormat("Hiányzik az új eltartott a JOGTBELL-ből! {0}, {1} {2}", Segedeszkoz.TeljesNev(ui, Segedeszkoz.NevTipus.Mostani),
                                                                regiEltartott.VNEV + " " + regiEltartott.KNEV, ujVallalat.VAzon);
                                            }

                                        }
                                        else
                                        {
                                            log.ErrorFormat("Hiányzik az régi eltartott a JOGTBELL-ből! {0}, ELTARTAZ: {1} {2}", Segedeszkoz.TeljesNev(ui, Segedeszkoz.NevTipus.Mostani),
                                                        jtb.ELTARTAZ, ujVallalat.VAzon);
                                            jtb.ELTARTAZ = null;
                                        }
                                    }

                                }


                                #endregion
                            }
                            // Saved after every employment, so each cloned employment and its
                            // child rows are written before the next one is built.
                            Adatbazis.DB.SaveDB(KellUzenet: false, KellLog: false);
                            // Payroll carry-over needs a current-year employment. Without master
                            // data it is found through IdeiJogviszonyMeghatrozasa, and if none is
                            // found the employment is reported and skipped.
                            if (szamfejtesAdatokat)
                            {
                                if (ujJ == null)
                                {
                                    ujJ = IdeiJogviszonyMeghatrozasa(jogviszony, ujVallalat);

                                }
                                if (ujJ == null)
                                {
                                    Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszonya nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")", logba: false);

                                }
                                else
                                {
                                    // When the employment already existed, its carried leave is
                                    // recomputed from the prior year, using the same floor-at-zero
                                    // rule, and its deductions are recalculated against the
                                    // prior-year employment.
                                    if (torzsadatokat == false)
                                    {
                                        ujJ.SZABELEV = jogviszony.SZABTENYL ?? 0;
                                        decimal ber = OsszesKivettSzabadsag(jogviszony, szamfejtesek);
                                        ujJ.SZABELEV = ujJ.SZABELEV - ber;
                                        if (ujJ.SZABELEV < 0)
                                        {
                                            ujJ.SZABELEV = decimal.Zero;
                                        }

                                        ujJ.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJ, ujJ.ALAPSZAB, ujJ.SZABGYER, ujJ.SzabadsagEgyebAranyositando, ujJ.SZABELEV, ujJ.SZABEGY, ujJ.BELEPES, ujJ.KILEPES);
                                        ujJ.SzabadsagApasagi = (jogviszony.SzabadsagApasagi ?? 0) - OsszesKivettApasagiSzabadsag(jogviszony, szamfejtesek);
                                        ujJ.SzabadsagSzuloi = (jogviszony.SzabadsagSzuloi ?? 0) - OsszesKivettSzuloiSzabadsag(jogviszony, szamfejtesek);

                                        LevonasokUjraszamitasa(ujJ, jogviszony);

                                    }
                                    // Narrows the preloaded payroll runs to this one employment of
                                    // this person in this company. Every carry-over calculation
                                    // below works only on these rows.
                                    var jogISzamf = szamfejtesek.Where(j => j.JOGVISZONY.SZEMELY.SZEMELYAZ == jogviszony.SZEMELYAZ && j.JOGVISZONY.JOGAZON == jogviszony.JOGAZON &&
                                                                            j.GyorsVAzon == vallalat.VAzon).ToList();

                                    // Each step receives the current-year employment and this
                                    // employment's prior-year runs. The later steps also receive
                                    // the prior-year employment itself.
                                    EGBiztJarulekElozoEvSzamol(ujJ, jogISzamf);
                                    NemRendszeresElozoEvSzamol(ujJ, jogISzamf);
                                    ElozoTavolletSzamol(jogviszony, ujJ, jogISzamf);
                                    MunkPJarulekNegyedevekSzamol(jogviszony, ujJ, jogISzamf);
                                    TavolletAdatokSzamol(jogviszony, ujJ, jogISzamf, jogviszony.TavolletAdatok.ToList());

                                }
                            }
                        }

                    }
                    // Status is cleared, and a last logged save writes everything still pending
                    // before the single commit.
                    Program.foForm.InfoSav = "";
                    Adatbazis.DB.SaveDB(KellUzenet: false, KellLog: true);
                    tranzakcio.Commit();
                }
                catch (Exception ex)
                {
                    // After a rollback, the context still tracks the added and changed entities.
                    // It is reset so that later work does not save them, then the error is logged
                    // and the user is told the takeover failed.
                    tranzakcio.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(ex);
                    Uzenet("Hiba a(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele közben, az átvétel nem sikeres!", true);
                }
                finally
                {
                    // Runs on success, failure and the early returns, so the status bar never
                    // keeps a stale company or person name.
                    Program.foForm.InfoSav = "";
                }
            }
        }

    }
}
