/*
 * Builds one month's ledger export from the KontirElemAdat posting rows whose TartozikSzamla and
 * KovetelSzamla are both filled, and writes it as semicolon-separated files in code page 1252. The
 * constructor reloads the posting rows, the SZAMFEJT records reached through each person's
 * JOGVISZONY and the KTGHELY table, then restores the saved export folder. OK validates the child
 * controls and then runs AtadBontassal or AtadBontasNelkul, depending on the split choice box.
 * Both methods run OsszesitoSzamitas.Szamol for the whole company and for each used cost-center
 * code, turn every nonzero amount into header (Fejlec) and line (SzamlaTetel) objects, and pass
 * the two lists to AllomanybaIr. Each line is tied to its header by an ID built from year, month
 * and a running counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public class AtadasFokonyvbeKulcsSoftForm : OsForm
    {
        /// <summary>
        /// Used only by the catch block of AllomanybaIr, to log write failures.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection
                                                                                    .MethodInfo
                                                                                    .GetCurrentMethod()
                                                                                    .DeclaringType);

        public AtadasFokonyvbeKulcsSoftForm()
        {
            InitializeComponent();

            // These OsForm properties route Esc to Kilép, Ctrl+Enter to OK and the TorlesGomb key
            // to the folder browse button.
            BillentyukezelesOsFormon =  true;
            EscGomb =  MegseButton;
            CtrlEnterGomb =  OKButton;
            TorlesGomb =  progTallozButton;

            //Az összes kontírelemadatot be kell tölteni mert ha nem tüntetjük fel
            //akkor lehet, hogy nincs még betöltve a Dr. vagy Cr. számla a saját
            //adatbázisába
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);

            //Ahhoz, hogy a számla munkaszámát megkaphassam be kell töltenem
            //összes személy jogviszonyát és rajta keresztül pedig a számlákat
            var jogviszonyok = Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY);
            // Lazy SelectMany over every person's JOGVISZONY; Ujratolt gets the whole combined
            // SZAMFEJT sequence in one call.
            var szamlak = jogviszonyok.SelectMany(j => j.SZAMFEJT);
            Adatbazis.DB.Ujratolt(szamlak);

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);
            // Fills the mode list and preselects Munkaszam_1. The designer starts BontasChBox
            // disabled, and it only becomes visible once this list's Validating handler runs.
            KotghelyModListaControl.ListaMegadas(new Allando.AdatadFokonyvbeMunkaszamKtghely());
            KotghelyModListaControl.KivalasztottAzon = (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1;

            // The folder is restored here but stored back to the settings only when Kilép is
            // pressed.
            programHelyeTextBox.Text = Properties.Settings.Default.FokonyvAtadKulcsSoftMentesiUtvonal;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            ActiveControl = KotghelyModListaControl;
        }

        /// <summary>
        /// Raised only from MegseButton_Click, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public delegate void BezarEventHandler();

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Saves the export folder so the next opening of the form shows it again.
            Properties.Settings.Default.FokonyvAtadKulcsSoftMentesiUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren also runs KotghelyModListaControl_Validating, which shows or hides
            // BontasChBox. If any control cancels validation, no export runs.
            if (!ValidateChildren()) return;

            // The X value of the choice box selects the per-cost-center mode.
            Atad(BontasChBox.X);
        }

        private void Atad(bool bontassal)
        {
            // The hourglass cursor lasts until the chosen export, file writing included, returns.
            using (new HourGlass())
            {
                if (bontassal)
                {
                    AtadBontassal();
                }
                else
                {
                    AtadBontasNelkul();
                }
            }
        }

        /// <summary>
        /// Felosztja a tételeket a költséghelyek szerint
        /// </summary>
        private void AtadBontassal()
        {
            //Az első számolás a múltközi elszámolós sorok miatt kell
            //Azok csak a költségviselő helyek kiszámolása után jelennek meg
            var ossz = new OsszesitoSzamitas(null);
            // This is a lazy query, so the filter is evaluated again each time
            // KontircelokFeldolgoz enumerates it.
            var sorok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null &&
                                                                        k.KovetelSzamla != ""  &&
                                                                        k.TartozikSzamla != null &&
                                                                        k.TartozikSzamla != "");
            var fejek = new List<FokonyviTetelKulcsSoftFejlec>();
            var szamlaTeteleks = new List<FokonyviTetelKulcsSoftSzamlaTetel>();

            // Passed by ref, so header IDs keep counting across every cost-center pass and the
            // final pass.
            var sorszam = 1;

            // Szamol narrows the totals to one cost-center code, and the rows with a split side
            // are then processed. A row that appears under several codes gets a single header,
            // found by KontirCelID, with one line per code.
            foreach (var koltseghely in ossz.HasznaltKoltseghelyKodok(true))
            {
                ossz.Szamol(true, koltseghely, null, null, true);

                KontircelokFeldolgoz(ossz, sorok, fejek, szamlaTeteleks, ref sorszam, koltseghely, false);
            }

            //Múltközi elszámolás miatt kell így számolni
            ossz.Szamol(false, "", null, null, false);

            // After the whole-company recalculation, this pass handles only the rows with neither
            // side split. Because koltseghely is "", any cost-center or Munkaszam field filled
            // here is empty.
            KontircelokFeldolgoz(ossz, sorok, fejek, szamlaTeteleks, ref sorszam, "", true);

            // The success message appears only when all three files were written. Its count is the
            // number of headers, not the number of lines.
            if (AllomanybaIr(fejek, szamlaTeteleks))
            {
                MsgBox.Informacio("Az " + fejek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!",
                                  "Információ");
            }
        }

        /// <summary>
        /// Ez a metódus azért kell, mert ugye az 'AtadBontassal' csak akkor szúr be rekordot
        /// ha van a sorhoz (kontírelemadat) hozzárendelt költséghely, ugyanis Kulcs-Softban
        /// nem lehet menti üres költséghelyet átadás során.
        /// Ezért egy plusz paraméterrel jelzem azt, hogy a mi ügyünk, hogy nem létezik bontás.
        /// Csak abban az esetben létezik a költséghelyes felbontás, ha vagy a tartozás vagy pedig
        /// a követelés kontírcélnak van megadva költséghely
        /// </summary>
        private int KontircelokFeldolgoz(OsszesitoSzamitas                                szamitas,
                                         IEnumerable<KontirElemAdat>                      kontirCelok,
                                         List<FokonyviTetelKulcsSoftFejlec>               tetelekFejlec,
                                         List<FokonyviTetelKulcsSoftSzamlaTetel>          tetelekSzamla,
                                         ref int                                          sorszam,
                                         string                                           koltseghely,
                                         bool                                             nincsBontas)
        {
            foreach (KontirElemAdat kontirCel in kontirCelok)
            {
                // The two filters are exact complements. With nincsBontas only rows where both
                // flags equal false are kept; otherwise exactly those rows are skipped. So each
                // row is handled in one kind of pass only.
                if (nincsBontas)
                {
                    if (kontirCel.TartozikKoltseghelyBontva != false
                        || kontirCel.KovetelKoltseghelyBontva != false)
                    {
                        continue;
                    }
                }
                else
                {
                    if (kontirCel.TartozikKoltseghelyBontva == false
                        && kontirCel.KovetelKoltseghelyBontva == false)
                    {
                        continue;
                    }
                }

                // The amount comes from whatever totals the last Szamol call left in szamitas, so
                // the caller must call Szamol first.
                var osszeg = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);

                if (osszeg != 0)
                {
                    // Linear search over the headers built so far; a match means an earlier
                    // cost-center pass already created the header for this row.
                    var fej = tetelekFejlec.FirstOrDefault(t => t.KontirCelID == kontirCel.ID);

                    if (fej == null)
                    {
                        fej = new FokonyviTetelKulcsSoftFejlec();

                        // The header gets the unsplit side's account and the line gets the split
                        // side's. Example: when KovetelKoltseghelyBontva is true, the header holds
                        // TartozikSzamla and the line KovetelSzamla; otherwise it is the reverse.
                        if (kontirCel.KovetelKoltseghelyBontva == true)
                        {
                            fej.Foszamla = kontirCel.TartozikSzamla.Left(10);
                        }
                        else
                        {
                            fej.Foszamla = kontirCel.KovetelSzamla.Left(10);
                        }

                        fej.KontirCelID = kontirCel.ID;
                        // Post-increment: with sorszam 7 the suffix is "007" and the next new
                        // header gets "008". Only newly created headers use up a number.
                        fej.ID = Globalis.szamfejtesiEv + Globalis.AktualisHonap + sorszam++.ToString("D3");
                        // An empty Szoveg falls back to the name from MegnevezesLekerdez; either
                        // text is cut with Left(80).
                        fej.Megjegyzes = (kontirCel.Szoveg == ""
                                             ? szamitas.MegnevezesLekerdez(kontirCel)
                                             : kontirCel.Szoveg).Left(80);
                        tetelekFejlec.Add(fej);
                    }

                    var tetelSz = new FokonyviTetelKulcsSoftSzamlaTetel();
                    tetelSz.ID = fej.ID;
                    if (kontirCel.KovetelKoltseghelyBontva == true)
                    {
                        tetelSz.fokszamnetto = kontirCel.KovetelSzamla.Left(10);
                    }
                    else
                    {
                        tetelSz.fokszamnetto = tetelSz.fokszamnetto = kontirCel.TartozikSzamla.Left(10);
                    }

                    // The int cast drops the fraction, so 1234.56 becomes "1234" and a null amount
                    // becomes "0". No sign change is applied here, whereas AtadBontasNelkul
                    // multiplies by -1.
                    tetelSz.Valutaertek = ((int) osszeg.GetValueOrDefault()).ToString();
                    tetelSz.fejid = fej.ID;

                    // Munkaszam_1 fills only Munkaszam, Koltseghely_2 fills only Koltseghely, and
                    // any other selection fills both with the same code.
                    if (kontirCel.KovetelKoltseghelyBontva == true || kontirCel.TartozikKoltseghelyBontva == true)
                    {
                        if (KotghelyModListaControl.KivalasztottAzon !=
                            (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1)
                        {
                            tetelSz.Koltseghely = koltseghely.Left(80);
                        }

                        if (KotghelyModListaControl.KivalasztottAzon !=
                            (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Koltseghely_2)
                        {
                            tetelSz.Munkaszam = koltseghely.Left(80);
                        }
                    }

                    tetelekSzamla.Add(tetelSz);
                }
            }

            // Same value as the ref parameter; the callers ignore this return value.
            return sorszam;
        }

        /// <summary>
        /// Nem bontja a könyvelési sorokat költséghelyenként, hanem minden sor egy
        /// tételsort képez
        /// </summary>
        private void AtadBontasNelkul()
        {
            OsszesitoSzamitas ossz = new OsszesitoSzamitas(null);

            // Same filter as in AtadBontassal: both accounts must be non-null and non-empty.
            var sorok = Adatbazis.DB.vallalat.KontirElemAdat
                                  .Where(k => k.KovetelSzamla != null && k.KovetelSzamla != ""  &&
                                                                         k.TartozikSzamla != null && k.TartozikSzamla != "");

            var fejek = new List<FokonyviTetelKulcsSoftFejlec>();
            var tetelekSzamla = new List<FokonyviTetelKulcsSoftSzamlaTetel>();

            var sorszam = 1;

            // In Nincs_0 mode every row becomes one header plus one line, whatever its split flags
            // are.
            if (KotghelyModListaControl.KivalasztottAzon == (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Nincs_0)
            {
                ossz.Szamol(false, "", null, null, false);

                foreach (KontirElemAdat sor in sorok)
                {
                    FokonyviTetelKulcsSoftFejlec fej = new FokonyviTetelKulcsSoftFejlec();
                    // Only this branch uses a two-digit suffix, e.g. sorszam 5 gives "05"; the
                    // others use "D3".
                    fej.ID = Globalis.szamfejtesiEv + Globalis.AktualisHonap + sorszam.ToString("D2");
                    fej.Foszamla = sor.TartozikSzamla.Left(10);
                    fej.Munkaszam = "";
                    fej.Koltseghely = "";
                    fej.Megjegyzes = (sor.Szoveg == "" ? ossz.MegnevezesLekerdez(sor) : sor.Szoveg).Left(80);

                    FokonyviTetelKulcsSoftSzamlaTetel szaTet = new FokonyviTetelKulcsSoftSzamlaTetel();
                    szaTet.ID = fej.ID;
                    szaTet.fokszamnetto = sor.KovetelSzamla.Left(10);
                    // The amount is negated, so 1500 is written as "-1500". The header holds the
                    // Tartozik account and the line the Kovetel account.
                    var osszeg = ossz.AdatLekerdez(sor, Globalis.AktualisHonapInt) * (-1);
                    szaTet.Valutaertek = ((int) osszeg.GetValueOrDefault()).ToString();
                    szaTet.fejid = fej.ID;
                    szaTet.Munkaszam = fej.Munkaszam;
                    szaTet.Koltseghely = fej.Koltseghely;
                    szaTet.Megjegyzes = fej.Megjegyzes;

                    // Rows with a zero amount are dropped, and the counter advances only for kept
                    // rows, so IDs in this loop have no gaps.
                    if (osszeg != 0)
                    {
                        fejek.Add(fej);
                        tetelekSzamla.Add(szaTet);
                        sorszam++;
                    }
                }
            }
            else
            {
                // Whole-company totals for the rows with neither side split.
                ossz.Szamol(false, "", null, null, false);

                foreach (KontirElemAdat sor in sorok)
                {
                    if (sor.TartozikKoltseghelyBontva == false && sor.KovetelKoltseghelyBontva == false)
                    {
                        FokonyviTetelKulcsSoftFejlec fej = new FokonyviTetelKulcsSoftFejlec();
                        fej.ID = Globalis.szamfejtesiEv + Globalis.AktualisHonap + sorszam.ToString("D3");
                        fej.Foszamla = sor.TartozikSzamla.Left(10);
                        fej.Munkaszam = "";
                        fej.Koltseghely = "";
                        fej.Megjegyzes = (sor.Szoveg == "" ? ossz.MegnevezesLekerdez(sor) : sor.Szoveg).Left(80);

                        FokonyviTetelKulcsSoftSzamlaTetel szaTet = new FokonyviTetelKulcsSoftSzamlaTetel();
                        szaTet.ID = fej.ID;
                        szaTet.fokszamnetto = sor.KovetelSzamla.Left(10);
                        var osszeg = ossz.AdatLekerdez(sor, Globalis.AktualisHonapInt) * (-1);
                        szaTet.Valutaertek = ((int) osszeg.GetValueOrDefault()).ToString();
                        szaTet.fejid = fej.ID;
                        szaTet.Munkaszam = fej.Munkaszam;
                        szaTet.Koltseghely = fej.Koltseghely;
                        szaTet.Megjegyzes = fej.Megjegyzes;

                        if (osszeg != 0)
                        {
                            fejek.Add(fej);
                            tetelekSzamla.Add(szaTet);
                            sorszam++;
                        }
                    }
                }

                // One pass per used code. Here a row needs at least one flag equal to true, so a
                // null flag does not count as split.
                foreach (var koltseghely in ossz.HasznaltKoltseghelyKodok(true))
                {
                    ossz.Szamol(true, koltseghely, null, null, true);

                    foreach (KontirElemAdat sor in sorok)
                    {
                        if (sor.TartozikKoltseghelyBontva != true && sor.KovetelKoltseghelyBontva != true)
                        {
                            continue;
                        }

                        FokonyviTetelKulcsSoftFejlec fej = new FokonyviTetelKulcsSoftFejlec();
                        // The counter increments before the zero-amount check, so skipped rows
                        // leave gaps in the ID sequence.
                        fej.ID = Globalis.szamfejtesiEv + Globalis.AktualisHonap + sorszam++.ToString("D3");
                        fej.Foszamla = sor.TartozikSzamla.Left(10);
                        fej.Munkaszam = "";
                        fej.Koltseghely = "";
                        fej.Megjegyzes = (sor.Szoveg == "" ? ossz.MegnevezesLekerdez(sor) : sor.Szoveg).Left(80);

                        // Both fields get the code, then one is cleared by mode: Munkaszam_1 keeps
                        // only Munkaszam, Koltseghely_2 keeps only Koltseghely.
                        fej.Koltseghely = koltseghely.Left(80);
                        fej.Munkaszam = koltseghely.Left(80);

                        if (KotghelyModListaControl.KivalasztottAzon ==
                            (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Munkaszam_1)
                        {
                            fej.Koltseghely = "";
                        }

                        if (KotghelyModListaControl.KivalasztottAzon ==
                            (string) Allando.AdatadFokonyvbeMunkaszamKtghely.Koltseghely_2)
                        {
                            fej.Munkaszam = "";
                        }

                        FokonyviTetelKulcsSoftSzamlaTetel szaTet = new FokonyviTetelKulcsSoftSzamlaTetel();
                        szaTet.ID = fej.ID;
                        szaTet.fokszamnetto = sor.KovetelSzamla.Left(10);
                        var osszeg = ossz.AdatLekerdez(sor, Globalis.AktualisHonapInt) * (-1);
                        szaTet.Valutaertek = ((int) osszeg.GetValueOrDefault()).ToString();
                        szaTet.fejid = fej.ID;
                        szaTet.Munkaszam = fej.Munkaszam;
                        szaTet.Koltseghely = fej.Koltseghely;
                        szaTet.Megjegyzes = fej.Megjegyzes;

                        if (osszeg != 0)
                        {
                            fejek.Add(fej);
                            tetelekSzamla.Add(szaTet);
                        }
                    }
                }
            }

            if (AllomanybaIr(fejek, tetelekSzamla))
            {
                MsgBox.Informacio("Az " + fejek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!",
                                  "Információ");
            }
        }

        /// <summary>
        /// A fejek és a számlatételek átadása
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelKulcsSoftFejlec> TetelekFejlec,List<FokonyviTetelKulcsSoftSzamlaTetel> TetelekSzamla)
        {
            // sw writes the .csv file; sw2 is reused in turn for the .001 and .002 files.
            StreamWriter sw = null, sw2 = null;

            try
            {
                using (new HourGlass())
                {
                    string irand = this.programHelyeTextBox.Text;

                    if (!Directory.Exists(irand))
                    {
                        // CreateDirectory also creates any missing parent folders of the path.
                        Directory.CreateDirectory(irand);
                    }

                    var utolsoNap = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
                    // Name stem is "berfeladas_", the formatted AktualisVAzon, "_" and the month's
                    // last day as yyyyMMdd. All three files share this stem and overwrite any
                    // earlier files of the same name.
                    string fnev = "berfeladas_" + Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + utolsoNap.ToString("yyyy") + utolsoNap.ToString("MM") + utolsoNap.ToString("dd");

                    sw = new StreamWriter(Path.Combine(irand, fnev + ".csv"), false, Encoding.GetEncoding(1252));

                    // Column header of the .csv file; every header row below must keep this column
                    // order.
                    sw.WriteLine("tipus;nev;Foszamla;szamlaid;iktatoszam;szamlaszam;fizmodnev;teljesites;kelt;"
                                 +"esedekesseg;"
                                 +"Elsz.id.záró dátum;valutabrutto;valutanem;arfolyam;reszlegszam;Munkaszam;"
                                 +"irany;esed ;afas;nettó;bruttó;rontott;storno;stornoszam;Stornomode;Ugyfelkod;"
                                 +"Helyesbitoosszeg;Megjegyzés;EUAdos;Penzforgalmi;kezhezvetel;Projekt;Koltseghely - EGYEDI");

                    // Headers are ordered by ID string comparison.
                    foreach (var tetelFejlec in TetelekFejlec.OrderBy(t => t.ID))
                    {
                        // Columns written: tipus 5, Foszamla, szamlaid = ID, szamlaszam "BER/" +
                        // year + month, kelt = last day of the month, valutanem HUF, arfolyam 1,
                        // Munkaszam, afas 0, and Koltseghely in the last column.
                        string fejlecSor = "5;;" + tetelFejlec.Foszamla + ";" +  //rögzített szám 5, üres mező, főszámla
                                       tetelFejlec.ID + ";;BER/" +
                                       Globalis.szamfejtesiEv + Globalis.AktualisHonap + ";;;" +
                                       Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).toStringSpecHu(false) + //számla kelte, a hónap utolsó napja
                                       ";;;;HUF;1;;" + //pénznem, árfolyam
                                       tetelFejlec.Munkaszam + ";;;0;;;;;;;;;;;;;;" +
                                       tetelFejlec.Koltseghely;

                        sw.WriteLine(fejlecSor);
                    }

                    sw.Close();

                    sw2 = new StreamWriter(Path.Combine(irand, fnev + ".001"), false, Encoding.GetEncoding(1252));

                    sw2.WriteLine("id;fokszamnetto;Valutaertek;afakulcs;fejid;fokszamafa;afakod;afanev;Helyesbito;Előleg számla száma\\ Kipontozandó számla száma;"
                                  + "Megjegyzés;Részlegszám;Munkaszám;Másodlagos;Fordított;Projekt;VTSZKOD ;VTSZSuly ;Koltseghely - EGYEDI;Elhatarolasi idoszak kezdete;Elhatarolasi idoszak vege");

                    // Each line gives id, fokszamnetto, Valutaertek, afakulcs 0, fejid, Munkaszam,
                    // Fordított 0 and Koltseghely, followed by the two empty deferral-period
                    // columns.
                    foreach (var tetelSzamla in TetelekSzamla.OrderBy(t => t.ID))
                    {
                        string sttWrm = tetelSzamla.ID + ";" + tetelSzamla.fokszamnetto + ";" +
                                        tetelSzamla.Valutaertek +
                                        ";0;" + tetelSzamla.fejid +
                                        ";;;;;;;;" + tetelSzamla.Munkaszam +
                                        ";;0;;;;" + tetelSzamla.Koltseghely + ";;";
                        sw2.WriteLine(sttWrm);
                    }

                     sw2.Close();

                    // The .002 file gets only its column header, with no data rows.
                    sw2 = new StreamWriter(Path.Combine(irand, fnev + ".002"), false, Encoding.GetEncoding(1252));
                    sw2.WriteLine("Ügyfélkod;Adoszam;Cím;Ugyintezo;Telefon;Email;Bankszamla;Euadoszam;ISOKOD;Orszag");
                    sw2.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown together with the inner message. The method
                // then returns false, so no success message appears, and files already written
                // stay on disk.
                log.Error("Hiba a feladás írása közben!", ex);

                MsgBox.Show(string.Format("Hiba a feladás közben!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            finally
            {
                // Disposing a StreamWriter that was already closed has no further effect; sw2 is
                // not handled here.
                if (sw != null) sw.Dispose();
            }

            return true;
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; the text box takes SelectedPath either way.
            folderBrowserDialog.SelectedPath =  programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text =  folderBrowserDialog.SelectedPath;
        }

        private void KotghelyModListaControl_Validating(object sender, CancelEventArgs e)
        {
            // Nincs_0 hides, disables and empties the split choice box; every other mode shows and
            // enables it.
            if ( KotghelyModListaControl.KivalasztottAzon == (string)Allando.AdatadFokonyvbeMunkaszamKtghely.Nincs_0)
            {
                BontasChBox.Visible = BontasChBox.Enabled = false;
                BontasChBox.Text =  "";
            }
            else
            {
                BontasChBox.Visible = BontasChBox.Enabled = true;
            }
        }

        #region Típusdeklarációk
        /// <summary>
        /// Header record. ID is the key that line records repeat in fejid.
        /// </summary>
        private class FokonyviTetelKulcsSoftFejlec
        {
            public string  ID;
            public string  Foszamla;
            public string  Munkaszam;
            public string  Koltseghely;
            public string  Megjegyzes;
            /// <summary>
            /// Used only by KontircelokFeldolgoz to gather all cost-center lines of a row under one
            /// header; it stays 0 in AtadBontasNelkul.
            /// </summary>
            public int  KontirCelID;
        }

        /// <summary>
        /// Line record; fokszamnetto holds the account and Valutaertek the amount as an integer
        /// string.
        /// </summary>
        private class FokonyviTetelKulcsSoftSzamlaTetel
        {
            public string  ID;
            public string  fokszamnetto;
            public string  Valutaertek;
            public string  fejid;
            public string  Munkaszam;
            public string  Koltseghely;
            public string  Megjegyzes;
        }
        #endregion

        #region Automatikusan generált kód
        /// <summary>
        /// Disposes the designer container, then lets OsForm do its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the button clicks and the list's Validating handler, and
        /// starts BontasChBox disabled with value X.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.tabForwardTextBox9 = new Ber.TabForwardTextBox();
            this.BontasChBox = new Ber.ChooseBox();
            this.KotghelyModListaControl = new Ber.ListaUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgbaGroupBox = new Ber.GroupBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe - Kulcs-Soft";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 204);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(74, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(7, 169);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 169);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(335, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.TabStop = false;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(446, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.tabForwardTextBox9);
            this.groupBoxControl1.Controls.Add(this.BontasChBox);
            this.groupBoxControl1.Controls.Add(this.KotghelyModListaControl);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 204);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // tabForwardTextBox9
            // 
            this.tabForwardTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox9.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox9.Location = new System.Drawing.Point(396, 45);
            this.tabForwardTextBox9.Name = "tabForwardTextBox9";
            this.tabForwardTextBox9.ReadOnly = true;
            this.tabForwardTextBox9.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox9.TabIndex = 1;
            this.tabForwardTextBox9.Tag = "VTipus =[Tarsas,Egyeni]";
            // 
            // BontasChBox
            // 
            this.BontasChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.BontasChBox.Enabled = false;
            this.BontasChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.BontasChBox.Location = new System.Drawing.Point(417, 40);
            this.BontasChBox.MaxLength = 1;
            this.BontasChBox.Name = "BontasChBox";
            this.BontasChBox.Size = new System.Drawing.Size(19, 23);
            this.BontasChBox.TabIndex = 2;
            this.BontasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BontasChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Lent;
            this.BontasChBox.ToolTipString = "X - költséghelyes bontás esetén több soros könyvelési tételek\\nüres - két soros (T" +
                "/K) könyvelési tételek";
            // 
            // KotghelyModListaControl
            // 
            this.KotghelyModListaControl.AlapErtek = null;
            this.KotghelyModListaControl.AutomatikusNyitasIrany = true;
            this.KotghelyModListaControl.AzonositoLatszik = true;
            this.KotghelyModListaControl.BackColor = System.Drawing.Color.Transparent;
            this.KotghelyModListaControl.ElobbErtek = false;
            this.KotghelyModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KotghelyModListaControl.KivalasztottAzon = "";
            this.KotghelyModListaControl.KivalasztottElem = "";
            this.KotghelyModListaControl.LehetUres = false;
            this.KotghelyModListaControl.Location = new System.Drawing.Point(201, 40);
            this.KotghelyModListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.KotghelyModListaControl.Name = "KotghelyModListaControl";
            this.KotghelyModListaControl.ReadOnly = false;
            this.KotghelyModListaControl.Size = new System.Drawing.Size(189, 25);
            this.KotghelyModListaControl.SorokSzama = 6;
            this.KotghelyModListaControl.TabIndex = 0;
            this.KotghelyModListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            this.KotghelyModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.KotghelyModListaControl_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "Költséghelyenkénti feladás:";
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 73);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(132, 2);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 3;
            // 
            // AtadasFokonyvbeKulcsSoftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 252);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeKulcsSoftForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container that Dispose releases; it stays null unless components are added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label  labelFH1;
        private System.Windows.Forms.Panel  panel1;
        private System.Windows.Forms.Label  EvHonapLabel;
        private System.Windows.Forms.Button  OKButton;
        private System.Windows.Forms.Button  MegseButton;
        private System.Windows.Forms.Button  progTallozButton;
        private System.Windows.Forms.TextBox  programHelyeTextBox;
        private System.Windows.Forms.FolderBrowserDialog  folderBrowserDialog;
        private GroupBoxControl  groupBoxControl1;
        private GroupBoxControl  ProgbaGroupBox;
        private System.Windows.Forms.Label  label1;
        /// <summary>
        /// Selects the cost-center or Munkaszam mode that both export methods read.
        /// </summary>
        private ListaUserControl  KotghelyModListaControl;
        /// <summary>
        /// Its X value picks AtadBontassal over AtadBontasNelkul.
        /// </summary>
        private ChooseBox BontasChBox;
        private TabForwardTextBox tabForwardTextBox9;
    }
}
