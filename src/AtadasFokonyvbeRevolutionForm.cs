/*
 * Builds the current month's general-ledger posting items from the posting rules and hands them to
 * an Excel export. The constructor refreshes the data that Atad reads and wires Esc and Ctrl+Enter
 * to the two buttons. OK runs Atad, which first totals the whole company for rules split by cost
 * center on neither side, then totals again for each used cost-center code for rules split on
 * either side, keeping only nonzero amounts. AllomanybaIr turns those items into rows under a
 * 38-column header row and returns whether the export succeeded. Cancel raises BezarEvent and then
 * closes the form.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Ber.Globalis;

namespace Ber
{
    /// <summary>
    /// Adatátadás a főkönyvbe - Revolution
    /// </summary>
    public partial class AtadasFokonyvbeRevolutionForm : OsForm
    {
        /// <summary>
        /// log4net naplózó objektum
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// bezárás eseménykezelő
        /// </summary>
        public delegate void BezarEventHandler();

        /// <summary>
        /// bezárás esemény
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AtadasFokonyvbeRevolutionForm()
        {
            // Must run first, because the following lines read MegseButton, OKButton and
            // EvHonapLabel, which are still null before it.
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            // These are the three sets Atad reads: the posting rules, every person's payroll
            // records across all employments, and the cost-center list.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            // Replaces the designer's placeholder text with the year and month joined by a dot.
            EvHonapLabel.Text = szamfejtesiEv + "." + AktualisHonap;

            ActiveControl = OKButton;
        }

        /// <summary>
        /// Megse gomb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The event has no subscriber when null, so the check avoids a NullReferenceException;
            // raising it before Close lets listeners act while the form is still open.
            if (this.BezarEvent != null)
                this.BezarEvent();
            Close();
        }

        /// <summary>
        /// OK gomb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            Atad();
        }

        /// <summary>
        /// Átadás
        /// </summary>
        private void Atad()
        {
            // The wait cursor covers the whole computation and export, and disposal restores it
            // even if an exception escapes.
            using (new HourGlass())
            {
                OsszesitoSzamitas ossz = new OsszesitoSzamitas(null);
                // Only rules that name both a debit and a credit account take part. The query is
                // deferred, so each loop below enumerates it afresh.
                var adatok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" &&
                                                                             k.TartozikSzamla != null && k.TartozikSzamla != "");
                List<FokonyviTetelRevolution> tetelek = new List<FokonyviTetelRevolution>();

                //cég felosztása nélkül
                ossz.Szamol(false, "", null, null, false);
                // After the company-wide Szamol call, this loop keeps only rules that are split by
                // cost center on neither side.
                foreach (var k in adatok)
                {
                    if (k.TartozikKoltseghelyBontva == false && k.KovetelKoltseghelyBontva == false)
                    {
                        var o = ossz.AdatLekerdez(k, AktualisHonapInt);
                        FokonyviTetelRevolution ft = default(FokonyviTetelRevolution);
                        ft.TSzam = k.TartozikSzamla;
                        ft.KSzam = k.KovetelSzamla;
                        ft.Osszeg = o ?? 0;
                        // Only an exactly empty text falls back to the computed name; a null
                        // Szoveg is not equal to "" and is copied as is.
                        ft.Szoveg = k.Szoveg == "" ? ossz.MegnevezesLekerdez(k) : k.Szoveg;
                        // Zero amounts produce no item, so the result can be shorter than the rule
                        // list.
                        if (o != 0)
                            tetelek.Add(ft);
                    }
                }

                //felosztással
                var ktghelykodok = ossz.HasznaltKoltseghelyKodok(true);
                var ktghelyek = Adatbazis.DB.vallalat.KTGHELY.ToList();
                // Szamol is rerun for each cost-center code, so AdatLekerdez returns that code's
                // amount. One split rule can therefore yield one item per code.
                foreach (var g in ktghelykodok)
                {
                    ossz.Szamol(true, g, null, null, true);
                    foreach (var k in adatok)
                    {
                        // This is the mirror of the first loop's filter: a rule qualifies here
                        // when either its debit or its credit side is split.
                        if (k.TartozikKoltseghelyBontva != true && k.KovetelKoltseghelyBontva != true) continue;
                        var o = ossz.AdatLekerdez(k, AktualisHonapInt);
                        FokonyviTetelRevolution ft = default(FokonyviTetelRevolution);
                        ft.TSzam = k.TartozikSzamla;
                        ft.KSzam = k.KovetelSzamla;
                        ft.Osszeg = o ?? 0;
                        ft.Szoveg = k.Szoveg == "" ? ossz.MegnevezesLekerdez(k) : k.Szoveg;
                        // With an empty code, GyujtoKod keeps its default null, and the
                        // cost-center column is left empty.
                        if (g.NotNullOrEmpty())
                            ft.GyujtoKod = g;

                        if (o != 0)
                            tetelek.Add(ft);
                    }
                }

                // The success message appears only when the export reports success. The cursor is
                // released first so that it does not stay a wait cursor while the dialog is open.
                if (AllomanybaIr(tetelek))
                {
                    HourGlass.Enabled = false;
                    MsgBox.Informacio("Az " + tetelek.Count().toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
                }
            }
        }

        /// <summary>
        /// Állományba írás
        /// </summary>
        /// <param name="Tetelek"></param>
        private bool AllomanybaIr(List<FokonyviTetelRevolution> Tetelek)
        {
            try
            {
                // The rows are anonymous objects. The header and data rows use the same property
                // names Oszlop1 to Oszlop38, so each value lines up under its heading. The header
                // is added first, so it becomes the top row.
                List<Object> tetszleges = new List<object>();

                var fejlec = new { Oszlop1 = "Főkönyvi napló megnevezés", Oszlop2 = "Esdékességi dátum", Oszlop3 = "Könyvelési dátum", Oszlop4 = "Áfa dátum",
                    Oszlop5 = "Megnevezés", Oszlop6 = "Bizonylatszám", Oszlop7 = "Iktatószám ", Oszlop8 = "Iktatószám 2",
                    Oszlop9 = "Megjegyzés", Oszlop10 = "Típus", Oszlop11 = "Ellenőrzött", Oszlop12 = "Készült",
                    Oszlop13 = "Létrehozó", Oszlop14 = "Tartozik számlaszám", Oszlop15 = "Követel számlaszám", Oszlop16 = "Áfa hivatkozás",
                    Oszlop17 = "Devizanem hivatkozás", Oszlop18 = "Bruttó összeg", Oszlop19 = "Nettó összeg", Oszlop20 = "Áfa összeg",
                    Oszlop21 = "Deviza bruttó összeg", Oszlop22 = "Deviza nettó összeg", Oszlop23 = "Deviza áfa összeg", Oszlop24 = "Egyedi ÁFA",
                    Oszlop25 = "Költséghely kód", Oszlop26 = "Költségviselő kód", Oszlop27 = "Munkaszám kód", Oszlop28 = "Egyedi azonosító kód",
                    Oszlop29 = "Rögzítőkód kód", Oszlop30 = "Megjegyzés", Oszlop31 = "Vonatkozási időszak kezdete", Oszlop32 = "Vonatkozási időszak vége",
                    Oszlop33 = "Árfolyam", Oszlop34 = "Újraszámolható", Oszlop35 = "Bruttó összeg - jelentési devizanemben", Oszlop36 = "Nettó összeg - jelentési devizanemben",
                    Oszlop37 = "Áfa összeg - jelentési devizanemben", Oszlop38 = "Pénzforgalmi szemléletű áfa" };

                tetszleges.Add(fejlec);

                foreach (FokonyviTetelRevolution t in Tetelek)
                {
                    // Every row shares these fixed values: the "Vegyes" journal, month-end for all
                    // three dates, and "Bérfelad" plus the month as name, document number, filing
                    // number and note. Only the accounts, amount, cost-center code and text vary
                    // per item.
                    string fonaplonev = "Vegyes";
                    string esedekesseg = Segedeszkoz.HonapVege().toStringSpecHu();
                    string konyveles = Segedeszkoz.HonapVege().toStringSpecHu();
                    string afadat = Segedeszkoz.HonapVege().toStringSpecHu();
                    string megnevezes = "Bérfelad" + AktualisHonap;
                    string bizonylatszam = "Bérfelad" + AktualisHonap;
                    string iktatoszam = "Bérfelad" + AktualisHonap;
                    string iktatoszam2 = "";
                    string megjegyzes = "Bérfelad" + AktualisHonap;
                    string tipus = "N";
                    string ek = "I";
                    string alizonylatszam = "";
                    string milyenok = "";
                    string tsz = t.TSzam;
                    string ksz = t.KSzam;
                    string affhivatkozas = "";
                    string deviza = "HUF";
                    // The same amount fills both the gross and the net column, with a VAT amount
                    // of "0" and HUF as currency.
                    var osszeg = t.Osszeg;
                    var osszegDeviza = t.Osszeg;

                    var aaa = new { Oszlop1 = fonaplonev, Oszlop2 = esedekesseg, Oszlop3 = konyveles, Oszlop4 = afadat,
                        Oszlop5 = megnevezes, Oszlop6 = bizonylatszam, Oszlop7 = iktatoszam, Oszlop8 = iktatoszam2,
                        Oszlop9 = megjegyzes, Oszlop10 = tipus, Oszlop11 = ek, Oszlop12 = alizonylatszam,
                        Oszlop13 = milyenok, Oszlop14 = tsz, Oszlop15 = ksz, Oszlop16 = affhivatkozas,
                        Oszlop17 = deviza, Oszlop18 = osszeg.ToString(), Oszlop19 = osszegDeviza.ToString(), Oszlop20 = "0",
                        Oszlop21 = "", Oszlop22 = "", Oszlop23 = "", Oszlop24 = "N",
                        Oszlop25 = t.GyujtoKod, Oszlop26 = "", Oszlop27 = "", Oszlop28 = "",
                        Oszlop29 = "", Oszlop30 = t.Szoveg, Oszlop31 = "", Oszlop32 = "",
                        Oszlop33 = "", Oszlop34 = "", Oszlop35 = "", Oszlop36 = "",
                        Oszlop37 = "", Oszlop38 = "N" };

                    tetszleges.Add(aaa);
                }
                // The result of the export is passed back to Atad. The file name is built from
                // "fokonyvi_feladas" by CegDatumosString.
                return Export2ExcelClass.Export2Excel(tetszleges,
                    Segedeszkoz.CegDatumosString("fokonyvi_feladas"), false);

            }
            catch (Exception ex)
            {
                // Any failure while building or exporting is shown to the user, and false is
                // returned so Atad shows no success message.
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
        }

        /// <summary>
        /// One posting item. Built from default, so fields left unset stay null, or 0 for Osszeg;
        /// unsplit items keep a null GyujtoKod.
        /// </summary>
        private struct FokonyviTetelRevolution
        {
            public string TSzam;
            public string KSzam;
            public decimal Osszeg;
            public string Szoveg;
            public string GyujtoKod;
        }
    }
}
