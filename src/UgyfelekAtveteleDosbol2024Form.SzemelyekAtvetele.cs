/*
 * Copies people from a company's "tagalk" table into the in-memory company object. For each source
 * row that is ticked in the selection grid, it finds or builds the person, keyed by the first ten
 * characters of SZEMSZAM. For a new person it also loads dependants by TAJ and qualifications by
 * SZEMSZAM. It then builds an employment relationship, runs several acceptance checks on it, and
 * hands the row on for payroll data transfer. The form-level fields FeldolgozottSzemelyNev and
 * FeldolgozottSzemelyAdoszam are set per row before any message is raised. AtveszEltartottak fills
 * eltartottKodokCache and the two dependant declaration dates, which other parts of the form read.
 * The database is saved after each processed row, and also after every dependant and every
 * qualification is added.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        /// <summary>
        /// Walks every source row and processes only those with a matching grid row whose KELL cell
        /// is ticked. vallalat is passed by ref through to AtveszSzamfejtesiAdatok.
        /// </summary>
        private void AtveszSzemelyek(ref VALLAL vallalat)
        {
            // The ORDER BY FOGJEL decides the order in which a person's relationships are added.
            // That order matters to the overlap check below, which only compares against
            // relationships already attached to the person.
            DataTable szemelyTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select " +
                "SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY," +
                "SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13," +
                "NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKKSH,HATMSZER,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV," +
                "HAZASUNEV,HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO,EMAIL," +
                "TELEFON,KULFILL,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ," +
                "NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,OSTNEMH," +
                "OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,CSALGAZD,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,NEMEKHO,PFKEZD,JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,KEDV55,MINJARAL," +
                "EKHOHAT,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457," +
                "KOZFOGL,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12," +
                "CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV," +
                "ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV," +
                "KIVAMINJAR,VEDETT,VEDETTD,VEDETTZ,GYEDSZCIG,GYEDSZCHO,OSTJNKOT,FEJLFOGL,NEGYGYK,NEGYGYV,OROKBEK,OROKBEV,NOMINTBAK,NOMINTBAV,NOMINTBOK,FELIR,SZKMSZER,SZKMDUAL,SZKMKIEG,SZKMABER,CSALKNYIL,HUSZON5FT,HUSZON5,NEBIH,SZKMSZOC,APANAPMX,SZULOIMX,HARMINCK,HARMINCV,HARMINCFT,HARMINC,EGYELLMK,EGYELLMV,SZKMTIPUS" +
                " FROM tagalk ORDER BY FOGJEL");

            // The maximum counts all rows, but Value only advances for ticked rows, so the bar may
            // not reach full when some rows are unselected.
            Program.foForm.progressBar.Maximum = szemelyTable.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            foreach (DataRow szemelyRow in szemelyTable.Rows)
            {
                // Grid rows are found by a tag made of SZEMSZAM, FOGJEL and BELEPES joined with no
                // separator. For example, values "A", "B" and "C" give the tag "ABC". A source row
                // with no such grid row is skipped.
                DataGridViewRow szemelyValasztasRow = SzemelyGridView.FindRowTag(szemelyRow["SZEMSZAM"].ToString() + szemelyRow["FOGJEL"].ToString() + szemelyRow["BELEPES"].ToString());

                if (szemelyValasztasRow != null && (bool)szemelyValasztasRow.Cells["KELL"].FormattedValue)
                {
                    // Only the first ten characters are used as the person key. Two source rows
                    // that differ after the tenth character therefore resolve to the same person.
                    string adoszam = szemelyRow["SZEMSZAM"].ToString().Left(10);
                    // Stays null when only payroll data is being taken over. In that case
                    // AtveszSzamfejtesiAdatok receives a null relationship.
                    JOGVISZONY jogviszony = null;

                    // Starts true so that in payroll-only mode payroll data is always transferred,
                    // because none of the checks below run in that mode.
                    bool jogviszonyAtvetelEngedelyezve = true;

                    // Title, surname and given name are joined with single spaces, so an empty
                    // title leaves a leading space. A DBNull cell is not null, so ?. has no effect
                    // and ToString yields an empty string.
                    FeldolgozottSzemelyNev = szemelyRow["GROF"]?.ToString() + " " + szemelyRow["VEZNEV"]?.ToString() + " " + szemelyRow["UTONEV"]?.ToString();
                    FeldolgozottSzemelyAdoszam = szemelyRow["SZEMSZAM"].ToString();

                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        // Matching is done on ADOAZON within this company only, using the same
                        // ten-character key that AtveszSzemely stores.
                        SZEMELY szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);

                        if (szemely == null)
                        {
                            // AtveszSzemely sets szemely.TAJ, which AtveszEltartottak needs to
                            // find dependants. Qualifications are looked up by the full,
                            // untruncated SZEMSZAM.
                            szemely = AtveszSzemely(szemelyRow, null);
                            vallalat.SZEMELY.Add(szemely);
                            AtveszEltartottak(ref szemely);
                            AtveszVegzettsegek(ref szemely, szemelyRow["SZEMSZAM"].ToString());
                            Adatbazis.DB.SaveDB();
                        }
                        else
                        {
                            // The freshly built person is used only for comparison and is never
                            // added. Compare is given the list of field names to skip. A non-empty
                            // result is shown in the message as the first differing field.
                            // Reminders from this row are still attached to the existing person
                            // inside AtveszSzemely.
                            string kulonbozoSzemelyAdat = AtveszSzemely(szemelyRow, szemely).Compare(szemely, new List<string> { "ISKVEGZ", "SZEMELYAZ", "MODDATE", "MODNEV", "VAzon" });
                            if (kulonbozoSzemelyAdat != "")
                            { 
                                Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait! (az első különböző mező: " + kulonbozoSzemelyAdat + ")");
                            }
                        }

                        // The relationship is built here but attached to the person only after all
                        // checks pass, at the Add call further down.
                        jogviszony = AtveszJogviszony(szemelyRow, szemely);

                        // Each check below can only turn this to false, so any single failing
                        // check blocks the relationship.
                        jogviszonyAtvetelEngedelyezve = true;

                        // Exit dates on or before the end of month 12, moved back one year, are
                        // rejected. The message describes these as falling in the previous payroll
                        // year.
                        if (jogviszony.KILEPES != null && jogviszony.KILEPES <= Segedeszkoz.HonapVege(12).AddYears(-1))
                        {
                            Hibauzenet("A kilépés dátuma a tavalyi számfejtési évre esik, a jogviszony nem kerül átvételre");
                            jogviszonyAtvetelEngedelyezve = false;
                        }

                        // A relationship of type EgyszerusitettFoglalkoztats6 without an exit date
                        // is rejected.
                        if (jogviszony.KILEPES == null && jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                        {
                            Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező),a jogviszony nem kerül átvételre.");
                            jogviszonyAtvetelEngedelyezve = false;
                        }

                        // For company types Egyeni2 and Ostermelo3, at most one person may hold an
                        // Ostermelo_Vallakozo1 relationship. The query sees only relationships
                        // already attached, not the new one. It fires when a different person
                        // already holds such a relationship, while further ones for the same
                        // person pass.
                        if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 || vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                        {
                            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                            {
                                if (vallalat.SZEMELY
                                    .SelectMany(sz => sz.JOGVISZONY)
                                    .Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                    .Any(j => j.SZEMELYAZ != szemely.SZEMELYAZ))
                                {
                                    Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!");
                                    jogviszonyAtvetelEngedelyezve = false;
                                }
                            }
                        }
                        // Egyeb5 relationships skip the overlap check. Others are compared with
                        // each relationship already on the person that has the same type from
                        // TipusJellegbol. A comparison applies when FOGMOD matches, or for any
                        // FOGMOD when that type is 0, and then the two periods are tested for
                        // overlap.
                        if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                        {
                            foreach (JOGVISZONY letezoJogviszony in szemely.JOGVISZONY)
                            {
                                // Skips an entry with the same JOGAZON, so the new relationship is
                                // never compared with itself.
                                if (jogviszony == null || jogviszony.JOGAZON != letezoJogviszony.JOGAZON)
                                {
                                    if (Szamfejtes.TipusJellegbol(letezoJogviszony.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege))
                                    {
                                        if (letezoJogviszony.FOGMOD == jogviszony.FOGMOD || Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == 0)
                                        {
                                            if (Segedeszkoz.VanAtfedesazIdoszakokKozott(letezoJogviszony.BELEPES, letezoJogviszony.KILEPES, jogviszony.BELEPES, jogviszony.KILEPES))
                                            {
                                                Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,ezt a jogviszonyt nem lehet a személyhez rendelni!");
                                                jogviszonyAtvetelEngedelyezve = false;
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        // A rejected relationship is simply dropped. The person created or found
                        // above stays in the company either way.
                        if (jogviszonyAtvetelEngedelyezve)
                        {
                            szemely.JOGVISZONY.Add(jogviszony);
                        }
                    }

                    // Payroll data is skipped only when a check rejected the relationship. In
                    // payroll-only mode it always runs.
                    if (jogviszonyAtvetelEngedelyezve)
                    {
                        AtveszSzamfejtesiAdatok(szemelyRow, jogviszony, ref vallalat);
                    }

                    // Saving per row commits each person and relationship before the next row is
                    // read. DoEvents lets the progress bar repaint during the loop.
                    Adatbazis.DB.SaveDB();
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();
                }
            }

            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// Maps one source row to a new SZEMELY. The only effect on marMeglevoSzemely is through
        /// Emlekezteto, which adds reminders to it. Levag receives the text, the target property
        /// name and the target object. In this method UTCA is the only call that passes false as
        /// the last argument.
        /// </summary>
        private SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            SZEMELY szemely = new SZEMELY();

            szemely.VEZNEV     = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", szemely, true);
            szemely.UTONEV     = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", szemely, true);
            szemely.TITULUS    = Levag(regiSzemely["GROF"].ToString(), "TITULUS", szemely, true);
            szemely.EVEZNEV    = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", szemely, true);
            szemely.EUTONEV    = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", szemely, true);
            szemely.ETITULUS   = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", szemely, true);
            szemely.NEVVALTDATUM = null;
            // Must use the same ten-character cut as the lookup in AtveszSzemelyek, or existing
            // people would no longer be matched.
            szemely.ADOAZON    = regiSzemely["SZEMSZAM"].ToString().Left(10);
            szemely.LVEZNEV    = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", szemely, true);
            // An empty LVEZNEV falls back to VEZNEV, and LUTONEV likewise falls back to UTONEV.
            if (szemely.LVEZNEV.NullOrEmpty()) szemely.LVEZNEV = szemely.VEZNEV;
            szemely.LUTONEV    = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", szemely, true);
            if (szemely.LUTONEV.NullOrEmpty()) szemely.LUTONEV = szemely.UTONEV;

            szemely.AVEZNEV    = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", szemely, true); 
            szemely.AUTONEV    = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", szemely, true); 
            szemely.SZULHELY   = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", szemely, true);
            // KonvertalDatum gets a Hungarian label as its second argument, presumably for its
            // messages, and its result is cast to DateTime?.
            szemely.SZULIDO    = (DateTime?)KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // Only the exact value "1" gives true. Any other value, including empty, gives false.
            szemely.NEME       = regiSzemely["NEME"].ToString() == "1";
            szemely.IRSZAM     = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", szemely, true); 
            szemely.HELYSEG    = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", szemely, true); 
            szemely.UTCA       = Levag(regiSzemely["UTCA"].ToString(), "UTCA", szemely, false); 
            szemely.KOZTNEV    = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", szemely, true); 
            szemely.KOZTER     = KonvertalUtca(regiSzemely["KOZTER"].ToString(), false); 
            szemely.HAZSZAM    = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", szemely, true); 
            szemely.EPULET     = Levag(regiSzemely["EPULET"].ToString(), "EPULET", szemely, true); 
            szemely.LEPCSO     = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", szemely, true); 
            szemely.EMELET     = Levag(regiSzemely["EMELET"].ToString(), "EMELET", szemely, true); 
            szemely.AJTO       = Levag(regiSzemely["AJTO"].ToString(), "AJTO", szemely, true); 
            // The T-prefixed mailing address columns are read only when VANTARTH is exactly "X".
            // Otherwise the L-prefixed fields are left unset. TUTCA is stored in LKOZTNEV.
            szemely.LEVVAN     = regiSzemely["VANTARTH"].ToString() == "X" ? true : false; 

            if (szemely.LEVVAN == true)
            {
                szemely.LIRSZAM      = Levag(regiSzemely["TIRSZAM"].ToString(), "LIRSZAM", szemely, true); 
                szemely.LHELYSEG     = Levag(regiSzemely["THELYSEG"].ToString(), "LHELYSEG", szemely, true); 
                szemely.LKOZTNEV     =  Levag(regiSzemely["TUTCA"].ToString(), "LKOZTNEV", szemely, true); 
                szemely.LKOZTER      = KonvertalUtca(regiSzemely["TKOZTER"].ToString(), false); 
                szemely.LHAZSZAM     =  Levag(regiSzemely["THAZSZAM"].ToString(), "LHAZSZAM", szemely, true); 
                szemely.LEPULET      = Levag(regiSzemely["TEPULET"].ToString(), "LEPULET", szemely, true); 
                szemely.LLEPCSO      = Levag(regiSzemely["TLEPCSO"].ToString(), "LLEPCSO", szemely, true); 
                szemely.LEMELET      = Levag(regiSzemely["TEMELET"].ToString(), "LEMELET", szemely, true); 
                szemely.LAJTO        = Levag(regiSzemely["TAJTO"].ToString(), "LAJTO", szemely, true);
            }

            szemely.TAJ        = Levag(regiSzemely["TAJ"].ToString(), "TAJ", szemely, true); 
            szemely.NYUGTSZ    = Levag(regiSzemely["NYUGTSZ"].ToString(), "NYUGTSZ", szemely, true); 
            // The NYUGKOD13 column is converted by KonvertalNyugKod08.
            szemely.NYUGDKOD   = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            szemely.NyugdijasIdoszakKezdet        = (DateTime?)KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            szemely.NyugdijasIdoszakVeg           = (DateTime?)KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            // Only "I" sets suspension to true. Suspension start and end are not taken from the
            // source and are set to null.
            szemely.NyugdijasIdoszakSzuneteltetes = regiSzemely["NYUGSZUN"].ToString() == "I";
            szemely.NyugdijasIdoszakSzunetKezdet  = null;
            szemely.NyugdijasIdoszakSzunetVeg     = null;


            szemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            szemely.KulfoldiIlletoseg   = KonvertalKulfoldiIlletoseg(regiSzemely["KULFILL"].ToString());
            szemely.ISKVEGZ    = regiSzemely["ISKKSH"].ToString();
            // An empty ISKKSH is replaced by Ismeretlen. ISKVEGZ is also one of the fields the
            // comparison in AtveszSzemelyek skips.
            if (szemely.ISKVEGZ.NullOrEmpty()) szemely.ISKVEGZ = Allando.IskolaiVegzettseg.Ismeretlen;
            szemely.TELEFON    = Levag(regiSzemely["TELEFON"].ToString(), "TELEFON", szemely, true); 
            szemely.EMAIL      = Levag(regiSzemely["EMAIL"].ToString(), "EMAIL", szemely, true); 
            szemely.BANKSZ     = Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", szemely, true);
            // Diak and EGTTagallambanBiztositott are true only when their column is exactly "I".
            szemely.Diak = regiSzemely["EGYHALLG"].ToString() == "I" ? true : false;
            szemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());
            szemely.EGTTagallambanBiztositott = regiSzemely["EGTEKHO"].ToString() == "I" ? true : false;
            szemely.HozottEKHO = null;
            // These stamps change on every build, which is why MODDATE and MODNEV are excluded
            // from the comparison.
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            // The spouse type is Hazastars1 when any of the three spouse fields is non-empty, and
            // Nincs0 otherwise.
            szemely.HazasTAdoazonosito = regiSzemely["HAZASAZON"].ToString().Left(10);
            szemely.HazasTVezeteknev   = Levag(regiSzemely["HAZASVNEV"].ToString(), "HazasTVezeteknev", szemely, true);
            szemely.HazasTUtonev       = Levag(regiSzemely["HAZASUNEV"].ToString(), "HazasTUtonev", szemely, true);

            if (szemely.HazasTAdoazonosito.NotNullOrEmpty()
                || szemely.HazasTVezeteknev.NotNullOrEmpty()
                || szemely.HazasTUtonev.NotNullOrEmpty())
            {
                szemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            }
            else
            {
                szemely.HazasTTipus = Allando.HazastarsTipus.Nincs0;
            }

            // The source holds two reminder slots, EMLEKSZ with EMLEKD and EMLEKSZ2 with EMLEKD2,
            // and each is handled the same way.
            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ2", "EMLEKD2");

            return szemely;
        }

        /// <summary>
        /// Creates an active reminder only when the text column is non-empty, with its date taken
        /// from the paired column. The reminder goes to the existing person when one is given. So
        /// for a person met again in later rows, those rows' reminders are added to the existing
        /// record as well.
        /// </summary>
        private void Emlekezteto(DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, string emlekSZMezo, string emlekDMezo)
        {
            string emlekSz = regiSzemely[emlekSZMezo].ToString();
            if (emlekSz != "")
            {
                EMLEKEZ emlekezteto = new EMLEKEZ();
                emlekezteto.EMLEKSZ = emlekSz;
                emlekezteto.EMLEKD = KonvertalDatum(regiSzemely[emlekDMezo].ToString(), "emlékeztető szöveg");
                emlekezteto.AKTIV = true;
                if (marMeglevoSzemely == null)
                {
                    szemely.EMLEKEZ.Add(emlekezteto);
                }
                else
                {
                    marMeglevoSzemely.EMLEKEZ.Add(emlekezteto);
                }
            }
        }

        private void AtveszVegzettsegek(ref SZEMELY szemely, string szemszam)
        {
            // Rows are matched on the full SZEMSZAM. Single quotes are doubled inside the literal,
            // and a null number is sent as an empty string.
            DataTable vegzettsegTable =  Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM vegzett WHERE szemszam = '" + (szemszam ?? "").Replace("'", "''") + "'");

            foreach(DataRow vegzettsegRegi in vegzettsegTable.Rows)
            {
                // Each qualification is added to the person and saved at once, one save per row.
                var vegzettseg = new Vegzettseg();
                vegzettseg.Megnevezes =  Levag(vegzettsegRegi["VEGZNEV"].ToString(), "Megnevezes", vegzettseg, true);
                vegzettseg.IntezmenyNev =  Levag(vegzettsegRegi["VEGZINT"].ToString(), "IntezmenyNev", vegzettseg, true);
                vegzettseg.OkiratSzam =  Levag(vegzettsegRegi["VEGZIRAT"].ToString(), "OkiratSzam", vegzettseg, true);
                vegzettseg.MODDATE = DateTime.Now;
                vegzettseg.MODNEV = Globalis.Felhasznalo.Nev;
                szemely.Vegzettseg.Add(vegzettseg);
                Adatbazis.DB.SaveDB();
            }
        }

        private void AtveszEltartottak(ref SZEMELY szemely)
        {
            // Dependants are matched to the person through the person's TAJ number. A person with
            // an empty TAJ gets no dependants.
            DataTable eltartottTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM EKARTYA WHERE TAJ = '" + (szemely.TAJ ?? "").Replace("'", "''") + "'");

            // Both dates are reset before the TAJ check, so a person without TAJ leaves them null
            // rather than keeping the previous person's values.
            eltartottNyilatkozatValtozasDatum = null;
            eltartottNyilatkozatNyilatkozatDatum = null;

            if (szemely.TAJ.NullOrEmpty()) return;

            foreach (DataRow eltartottRegi in eltartottTable.Rows)
            {
                ELTARTOTT eltartott = new ELTARTOTT();
                eltartott.TAJ = Levag(eltartottRegi["TAJ2"].ToString(),"TAJ",eltartott,true);

                // The name is split at the first space into at most two parts, with empty entries
                // removed. For example, "A B C" gives VNEV "A" and KNEV "B C", while a single word
                // gives only VNEV.
                string[] vezeteknevKeresztnev = eltartottRegi["NEV"].ToString().Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (vezeteknevKeresztnev.Count() > 0)
                {
                    eltartott.VNEV = Levag(vezeteknevKeresztnev[0],"VNEV",eltartott,true);
                }
                if (vezeteknevKeresztnev.Count() > 1)
                {
                    eltartott.KNEV = Levag(vezeteknevKeresztnev[1],"KNEV",eltartott,true);
                }
                eltartott.ADOAZON = Levag(eltartottRegi["ADOAZON"].ToString(),"ADOAZON",eltartott,true);
                eltartott.SZULHELY = Levag(eltartottRegi["ESZULHELY"].ToString(),"SZULHELY",eltartott,true);
                eltartott.SZULIDO = (DateTime?)KonvertalDatum(eltartottRegi["SZULIDO"].ToString(), "Születési idő");
                eltartott.ACSNEV = Levag(eltartottRegi["ACSNEV"].ToString(),"ACSNEV",eltartott,true);
                eltartott.AUTONEV1 = Levag(eltartottRegi["AUTONEV1"].ToString(),"AUTONEV1",eltartott,true);
                eltartott.AUTONEV2 = Levag(eltartottRegi["AUTONEV2"].ToString(),"AUTONEV2",eltartott,true);
                eltartott.IRSZAM = Levag(eltartottRegi["EIRSZAM"].ToString(),"IRSZAM",eltartott,true);
                eltartott.HELYSEG = Levag(eltartottRegi["EHELYSEG"].ToString(),"HELYSEG",eltartott,true);
                eltartott.KOZTER = Levag(eltartottRegi["EKOZTER"].ToString(),"KOZTER",eltartott,true);
                eltartott.KOZTJEL = Levag(eltartottRegi["EKOZTJELL"].ToString(),"KOZTJEL",eltartott,true);
                eltartott.HAZSZAM = Levag(eltartottRegi["EHAZSZAM"].ToString(),"HAZSZAM",eltartott,true);
                eltartott.EPULET = Levag(eltartottRegi["EEPULET"].ToString(),"EPULET",eltartott,true);
                eltartott.LEPCSO = Levag(eltartottRegi["ELEPCSO"].ToString(),"LEPCSO",eltartott,true);
                eltartott.EMELET = Levag(eltartottRegi["EEMELET"].ToString(),"EMELET",eltartott,true);
                eltartott.AJTO = Levag(eltartottRegi["EAJTO"].ToString(),"AJTO",eltartott,true);
                // Every dependant is stored as Kedvezmenyezett1. Orokbefogadott is set when
                // JOGCIM30 is "3", and Anyak4Kedvezmenybe when KEDVTIPUS is "2" or "3".
                eltartott.ELTKOD = Allando.EltartottTipus.Kedvezmenyezett1;
                eltartott.Orokbefogadott = eltartottRegi["JOGCIM30"].ToString() == "3";
                eltartott.MODDATE = DateTime.Now;
                eltartott.MODNEV = Globalis.Felhasznalo.Nev;
                eltartott.Anyak4Kedvezmenybe = eltartottRegi["KEDVTIPUS"].ToString() == "2" || eltartottRegi["KEDVTIPUS"].ToString() == "3";
                eltartott.JogosultsagJogcim = eltartottRegi["ELTJOGC"].ToString();
                szemely.ELTARTOTT.Add(eltartott);
                // The cache below is keyed by ELTARTAZ, which is read only after this save.
                Adatbazis.DB.SaveDB();

                // Reads the twelve columns ELTKOD01 to ELTKOD12. The D2 format pads the index, so
                // k = 0 gives "ELTKOD01".
                string[] eltartottKodok = new string[12];
                for (int k = 0; k < 12; k++)
                {
                    eltartottKodok[k] = eltartottRegi["ELTKOD" + (k + 1).ToString("D2")].ToString();
                }
                eltartottKodokCache.Add(eltartott.ELTARTAZ, eltartottKodok);

                // Each row's date is folded into the running value with Segedeszkoz.Kesobbi, and a
                // null on either side is replaced by DateTime.MinValue. Once any dependant row is
                // read, the field is therefore no longer null even if no date parses.
                eltartottNyilatkozatValtozasDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatValtozasDatum ?? DateTime.MinValue,KonvertalDatum(eltartottRegi["GYERKVDAT"].ToString(),"eltartott változás dátuma") ?? DateTime.MinValue);
                // The nyilatkozat date from GYERKNYD is folded in the same way as the change date
                // above.
                eltartottNyilatkozatNyilatkozatDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatNyilatkozatDatum ?? DateTime.MinValue,KonvertalDatum(eltartottRegi["GYERKNYD"].ToString(),"eltartott nyilatkozat dátuma") ?? DateTime.MinValue);
            }
        }
    }
}
