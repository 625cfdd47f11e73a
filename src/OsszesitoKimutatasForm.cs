/*
 * Maintains a company's yearly summary across three tabs: a data-entry grid of monthly amounts per
 * accounting element, a report tab that computes the summary and shows, prints or exports it, and
 * a posting grid that stores journal, TARTOZIK and KOVETEL account settings per element. When the
 * form is shown, it reloads the element data, builds the rows of both grids from the element
 * definitions and fills them from the company's stored records. Leaving either grid's tab
 * validates it and writes it back to the database. A month cell whose month holds several values,
 * or a value tied to a cost center, counts as split: it is highlighted, read-only and changed only
 * through the split popup or the company-car and Tarsashaz recalculations. Each report action
 * builds a fresh OsszesitoSzamitas, either for one cost center or for a combined set chosen in an
 * overlay filter, over the month range of the two boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Each grid row carries its database identity in its Tag: a string on the data grid and a
    /// KontirAzonosito on the posting grid. Every fill and save method below finds records through
    /// that Tag.
    /// </summary>
    public class OsszesitoKimutatasForm : OsForm
    {
        /// <summary>
        /// Prefix placed before the names of rows generated from dynamic elements, so they appear
        /// indented under their group in the posting grid.
        /// </summary>
        private const string Bekezdes = " -";
        /// <summary>
        /// Split popup that is currently open. It is kept in a field because FelosztasBezarva reads
        /// its result after the popup closes.
        /// </summary>
        private KontirElemFelosztasForm felosztasForm;
        /// <summary>
        /// Identifier of the extra list entry that stands for a combined set of cost centers. When
        /// it is selected, reports take their codes from OsszevonKoltsegHelyFilter instead of a
        /// single code.
        /// </summary>
        private const string KTGHELY_OSSZEVONAS_AZON = "O";

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Line and column separators of the tab-separated text that ExcelExportButton_Click puts
        /// on the clipboard.
        /// </summary>
        public static readonly string SOREMELES = "\r\n";
        public static readonly string TAB = "\t";

        private IContainer components;
        private Button okButton;
        private Button megseButton;
        private Label labelFH90;
        private TabPage KontirTabPage;
        private GridViewControl KontirGridView;
        private TabPage RiportTabPage;
        private Button OsszesNyomtatButton;
        private ListaUserControl kltsHelyListaControl;
        private Label KoltseghelyLabel;
        private Label KoltseghelyenkentLabel;
        private ChooseBox KoltseghelyChBox;
        private CustomControls.ReportViewerEx reportViewer;
        private TabPage AdatTabPage;
        private Button cegautoAdoButton;
        private Button FelosztButton;
        private GridViewControl AdatGridView;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn HO1;
        private DataGridViewTextBoxColumn HO2;
        private DataGridViewTextBoxColumn HO3;
        private DataGridViewTextBoxColumn HO4;
        private DataGridViewTextBoxColumn HO5;
        private DataGridViewTextBoxColumn HO6;
        private DataGridViewTextBoxColumn HO7;
        private DataGridViewTextBoxColumn HO8;
        private DataGridViewTextBoxColumn HO9;
        private DataGridViewTextBoxColumn HO10;
        private DataGridViewTextBoxColumn HO11;
        private DataGridViewTextBoxColumn HO12;
        private TabControl tabControl;
        private Label label3;
        private CalcBox IgCalcBox;
        private CalcBox TolCalcBox;
        private Label label2;
        private Label label1;
        private Button FrissitButton;
        private Button ExportButton;
        private SaveFileDialog saveFileDialog;
        private Button NyomtatButton;
        private CustomControls.KoltsegHelyFilter koltsegHelyFilter;
        private CustomControls.KoltsegHelyFilter OsszevonKoltsegHelyFilter;
        private Button ExcelExportButton;
        private ChooseBox KoltseghelyFelosztasChBox;
        private Button KataButton;
        private Button TarsashazButton;
        private Label label4;
        private ChooseBox TeljesVerzioChBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn NAPLO;
        private DataGridViewCheckBoxColumn TBONT;
        private DataGridViewTextBoxColumn TARTOZIK;
        private DataGridViewCheckBoxColumn KBONT;
        private DataGridViewTextBoxColumn KOVETEL;
        private DataGridViewTextBoxColumn SZOVEG;

        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised by the close button and by Esc. The form does nothing else on close, so the
        /// subscriber decides what happens to the form.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Background colour that marks split cells. AdatGridView_KeyDown compares the cell colour
        /// with it to refuse deleting such cells, so any other code that sets this colour on a cell
        /// also blocks deleting that cell.
        /// </summary>
        private readonly Color FelosztottSzin = SystemColors.Highlight;

        /// <summary>
        /// Tag of a posting grid row. FixAzon is the element identifier; DinamikusAzon is the
        /// identifier of the generated item, or an empty string for fixed elements. Loading and
        /// saving match records on both parts.
        /// </summary>
        private struct KontirAzonosito
        {
            public string FixAzon;
            public string DinamikusAzon;
            public KontirAzonosito(string fixAzon, string dinamikusAzon)
            {
                FixAzon = fixAzon;
                DinamikusAzon = dinamikusAzon;
            }
        }

        /// <summary>
        /// Builds the controls and maps Esc to the close button and Ctrl+Enter to the hidden save
        /// button. Both cost center filters are re-parented from the report page to the form
        /// itself, so their positions are relative to the whole form when they are shown. The print
        /// filter is set to offer a company-total entry, which TobbKoltseghelyNyomtat checks.
        /// </summary>
        public OsszesitoKimutatasForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            koltsegHelyFilter.Parent = this;
            OsszevonKoltsegHelyFilter.Parent = this;
            koltsegHelyFilter.KellCegOsszesen = true;
        }

        /// <summary>
        /// Builds the data-entry rows from elements marked for input. The grid stays hidden while
        /// rows are added, and each row's Tag gets the element identifier.
        /// </summary>
        private void AdatlapGridLetrehozasa()
        {
            AdatGridView.Visible = false;
            AdatGridView.Rows.Clear();
            // The elements are loaded into memory before sorting, so RiportSorrend ordering
            // happens on the client.
            var kontirelemek = Adatbazis.DB.PellaLorBer.KontirElem
                .Where(k => k.Adatbevitel == true)
                .ToList()
                .OrderBy(k => k.RiportSorrend);

            var kontirelemek2 = new List<KontirElem>();
            foreach (var sor in kontirelemek)
            {
                // Rows whose identifier contains KIVA are held back here, so they always come
                // after all the other rows.
                if (sor.Azonosito.Contains("KIVA"))
                {
                    kontirelemek2.Add(sor);
                    continue;
                }

                var ujSor = AdatGridView.Rows.Add(MegjelenitendoNev(sor));
                AdatGridView.Rows[ujSor].Tag = sor.Azonosito;
            }

            // The held-back KIVA rows are added only for companies taxed under KIVA. For other
            // companies those rows do not exist, and every FindRowTag lookup for them returns
            // null.
            if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
            {
                foreach (var sor in kontirelemek2)
                {
                    var ujSor2 = AdatGridView.Rows.Add(MegjelenitendoNev(sor));
                    AdatGridView.Rows[ujSor2].Tag = sor.Azonosito;
                }
            }

            AdatGridView.Visible = true;
        }

        /// <summary>
        /// Builds the display name. Leading blanks are dropped, then one leading dash and the
        /// blanks after it, but a lone dash is kept. Example: "  - Alap" becomes "- Alap" and then
        /// "Alap".
        /// </summary>
        private static string MegjelenitendoNev(KontirElem sor)
        {
            string megj = sor.MegnevezesHosszu;

            megj = megj.TrimStart();
            if (megj.IndexOf("-") == 0 && megj.Length > 1)
            {
                megj = megj.Substring(1);
                megj = megj.TrimStart();
            }
            return megj;
        }

        /// <summary>
        /// Builds the posting rows from every element, in RiportSorrend order. Fixed elements give
        /// one row with an empty dynamic identifier, and header elements are drawn as inner header
        /// rows. Dynamic elements expand into one indented row per item of a related table, sorted
        /// by name.
        /// </summary>
        private void KontirGridLetrehozasa()
        {
            KontirGridView.Visible = false;
            KontirGridView.Rows.Clear();
            var kontirelemek = Adatbazis.DB.PellaLorBer.KontirElem.ToList().OrderBy(k => k.RiportSorrend);

            foreach (var elem in kontirelemek)
            {
                if (elem.Dinamikus == true)
                {

                    // These three elements share the POTLEK table, so each of them lists every
                    // POTLEK item under its own identifier.
                    if (elem.Azonosito == "alk_berpot" || elem.Azonosito == "kozf_berpot" || elem.Azonosito == "egysz_berpot") //foreach pot
                    {
                        var potak = Adatbazis.DB.PellaLorBer.POTLEK.OrderBy(e => e.POTNEV);

                        foreach (var pot in potak)
                        {
                            int ujsor = KontirGridView.Rows.Add(Bekezdes + pot.POTNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, pot.POTAZON.ToString());
                        }
                        continue;
                    }

                    if (elem.Azonosito == "alk_nemrendsz" || elem.Azonosito == "kozf_nemrendsz") //foreach nemrend
                    {
                        var nemrendek = Adatbazis.DB.PellaLorBer.NemRend.OrderBy(e => e.NEMRNEV);

                        // NemRend items of the Vegkielegites6 kind get no row.
                        foreach (var nemrend in nemrendek.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6))
                        {
                            int ujsor = KontirGridView.Rows.Add(Bekezdes + nemrend.NEMRNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, nemrend.NEMRAZ.ToString());
                        }
                        continue;
                    }

                    if (elem.Azonosito == "egyeb_egyebjut" ||
                        elem.Azonosito == "alkval_egyebjut") //foreach egyeb
                    {
                        var egyebek = Adatbazis.DB.PellaLorBer.EGYEBJUT.OrderBy(e => e.EGYEBNEV);

                        foreach (var egyeb in egyebek)
                        {
                            int ujsor = KontirGridView.Rows.Add(Bekezdes + egyeb.EGYEBNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, egyeb.EGYEBAZ.ToString());
                        }
                        continue;
                    }

                    if (elem.Azonosito == "tb")
                    {
                        var tbLevonasok = Adatbazis.DB.PellaLorBer.TBELLATAS.OrderBy(e => e.ELLNEV);

                        foreach (var levonas in tbLevonasok)
                        {
                            int ujsor = KontirGridView.Rows.Add(Bekezdes + levonas.ELLNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, levonas.ELLAZON.ToString());
                        }
                        continue;
                    }

                    if (elem.Azonosito == "levon")
                    {
                        var levonasok = Adatbazis.DB.PellaLorBer.Levonas.OrderBy(e => e.LEVNEV);

                        foreach (var levonas in levonasok)
                        {
                            int ujsor = KontirGridView.Rows.Add(Bekezdes + levonas.LEVNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, levonas.LEVAZON.ToString());
                        }
                        continue;
                    }

                    // A dynamic element whose identifier matches none of the groups above produces
                    // no row at all.
                    continue;
                }
                else //fix
                {
                    // The row shows the full name unchanged; MegjelenitendoNev is not applied
                    // here.
                    int ujsor = KontirGridView.Rows.Add(elem.MegnevezesHosszu);
                    KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(elem.Azonosito, "");
                    if (elem.Fejlecsor == true)
                    {
                        KontirGridView.BelsoFejlecSor(ujsor);
                    }
                }    
            }
            KontirGridView.Visible = true;
        }

        /// <summary>
        /// Fills the data grid from stored records. The rows must already exist, because each
        /// record is found through the row's Tag. A missing g_cegausz record is created and saved
        /// first, because CegautoSorFeltolt reads that record's values directly.
        /// </summary>
        private void AdatlapGridFeltoltese()
        {
            var gepkocsiadoelem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == "g_cegausz");
            if (gepkocsiadoelem == null)
            {
                gepkocsiadoelem = new KontirElemAdat { KontirAzon = "g_cegausz", DinamukisAzon = "" };
                Adatbazis.DB.vallalat.KontirElemAdat.Add(gepkocsiadoelem);
                Adatbazis.DB.SaveDB(true, true, false);
            }

            // Only records of input elements are loaded. Duplicates are removed from this list as
            // well as from the database, so later lookups in the loop see one record per
            // identifier.
            var sorok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KontirElem.Adatbevitel == true).ToList();
            var hibasElemek = new List<string>();

            foreach (DataGridViewRow sora in AdatGridView.Rows)
            {
                var azon = sora.Tag.ToString();

                // There should be only one record per identifier. When duplicates exist, the first
                // one that has values is kept, or else the first one overall. All the others are
                // deleted and saved, and the user is warned once the grid is filled, because the
                // message takes the focus and leaving the data page saves the grid.
                if (sorok.Count(a => a.KontirAzon == azon) > 1)
                {
                    var honap = sorok.Where(a => a.KontirAzon == azon).FirstOrDefault(a => a.KontirElemAdatErtek.Count > 0);
                    if (honap == null)
                    {
                        honap = sorok.Where(a => a.KontirAzon == azon).First();
                    }

                    foreach (var deleteSor in sorok.Where(a => a.KontirAzon == azon).ToList())
                    {
                        if (deleteSor.ID != honap.ID)
                        {
                            Adatbazis.DB.PellaLorBer.KontirElemAdat.DeleteObject(deleteSor);    
                            sorok.Remove(deleteSor);
                        }
                    }
                    Adatbazis.DB.SaveDB(true, true, false);
                    hibasElemek.Add(honap.KontirElem.MegnevezesHosszu);
                }


                // From here on there is at most one record per identifier. A row with no record
                // keeps all its cells empty.
                var sor = sorok.FirstOrDefault(a => a.KontirAzon == azon);

                if (sor != null)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // A month's cell shows the sum of that month's values, formatted with
                        // toStringHu(0). If there is more than one value, or any value has a cost
                        // center, the cell also gets the split style. Example: values 400 and 600
                        // for month 3 show 1000 and are marked split.
                        var van = sor.KontirElemAdatErtek.Where(s => s.Honap == i);
                        if (van.Count() > 0)
                        {
                            sora.Cells["HO" + i.ToString()].Value = van.Sum(s => s.Ertek).toStringHu(0);
                            if (van.Where(s => s.Honap == i).Count() > 1 || van.Where(s => s.Honap == i).Any(s => s.Koltseghely.HasValue))
                            {
                                FelosztottMezoStilusra(sora.Cells["HO" + i.ToString()]);
                            }
                        }
                    }
                }
            }

            // The company-car row is recomputed automatically only while its January cell is still
            // empty (see KellCegautosorttolteni).
            if (KellCegautosorttolteni())
            {
                CegautoSorFeltolt();
            }

            foreach (var nev in hibasElemek)
            {
                MsgBox.Hiba(
                    "Adatbázis-probléma lépett fel a(z) " + nev +
                    " megnevezésű kontírozási elemnél. Ellenőrizze az értékeket!", "Hiba!");
            }

        }

        /// <summary>
        /// Marks a cell as split: it becomes read-only, so only the split popup or the
        /// recalculations change it, and it is coloured with FelosztottSzin.
        /// </summary>
        private void FelosztottMezoStilusra(DataGridViewCell mezo)
        {
            mezo.ReadOnly = true;
            mezo.Style.BackColor = FelosztottSzin;
        }

        /// <summary>
        /// Reverses the split style, making the cell editable again with the normal background.
        /// </summary>
        private void NormalMezoStilusra(DataGridViewCell mezo)
        {
            mezo.ReadOnly = false;
            mezo.Style.BackColor = SystemColors.ControlLightLight;
        }

        /// <summary>
        /// Copies the stored posting settings onto the posting grid by matching both parts of each
        /// row's KontirAzonosito. Header elements are left out of the lookup, so their rows stay
        /// blank; rows with no record keep empty cells.
        /// </summary>
        private void KontirGridFeltoltese()
        {
            var elemek = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KontirElem.Fejlecsor != true).ToList();

            foreach (DataGridViewRow sora in KontirGridView.Rows)
            {
                var azon = (KontirAzonosito)sora.Tag;
                var elem = elemek.FirstOrDefault(a => a.KontirAzon == azon.FixAzon && a.DinamukisAzon == azon.DinamikusAzon);
                if (elem != null)
                {
                    sora.Cells["TBONT"].Value = elem.TartozikKoltseghelyBontva;
                    sora.Cells["KBONT"].Value = elem.KovetelKoltseghelyBontva;
                    sora.Cells["NAPLO"].Value = elem.KonyvNaplo;
                    sora.Cells["TARTOZIK"].Value = elem.TartozikSzamla;
                    sora.Cells["KOVETEL"].Value = elem.KovetelSzamla;
                    sora.Cells["SZOVEG"].Value = elem.Szoveg;
                }
            }
        }

        /// <summary>
        /// Writes the data grid back to the database and returns the result of the final save. Any
        /// exception is logged, reported to the user and turned into false. Records are looked up
        /// by element identifier only.
        /// </summary>
        private bool AdatokMenteseBevitel()
        {
            try
            {
                foreach (DataGridViewRow sora in AdatGridView.Rows)
                {
                    var sorAzon = sora.Tag.ToString();

                    var elem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == sorAzon);
                    // A record is created, and saved at once, only when some month of the row
                    // holds a number. A row with every month empty never creates a record.
                    if (elem == null)
                    {
                        var adottHonapElvanNemUres = false;
                        for (int i = 1; i <= 12; i++)
                        {
                            if (sora.Cells["HO" + i.ToString()].FormattedValue.ToString().tryToDecimal())
                            {
                                adottHonapElvanNemUres = true;
                            }
                        }
                        if (adottHonapElvanNemUres == true)
                        {
                            elem = new KontirElemAdat { KontirAzon = sorAzon, DinamukisAzon = "" };
                            Adatbazis.DB.vallalat.KontirElemAdat.Add(elem);
                            Adatbazis.DB.SaveDB(true, true, false);
                        }
                    }

                    if (elem != null)
                    {
                        for (int i = 1; i <= 12; i++)
                        {
                            var adottHonap = sora.Cells["HO" + i.ToString()].FormattedValue.ToString();
                            var adottHonapAdatAdatErtek = elem.KontirElemAdatErtek.Where(s => s.Honap == i);
                            // A month is written from its cell only when it has at most one stored
                            // value and that value has no cost center, that is, when it is not
                            // split. Split months keep their stored values; their read-only cells
                            // are changed through the split popup.
                            if (adottHonapAdatAdatErtek.Count() <= 1)
                            {
                                if (!adottHonapAdatAdatErtek.Any(s => s.Koltseghely.HasValue))
                                {
                                    var adottHonapAdatErtek = adottHonapAdatAdatErtek.FirstOrDefault();

                                    // A numeric cell updates the month's value and creates it if
                                    // missing. An empty or non-numeric cell deletes the stored
                                    // value, so clearing the May cell removes the month-5 value.
                                    if (adottHonap.tryToDecimal())
                                    {
                                        if (adottHonapAdatErtek == null)
                                        {
                                            adottHonapAdatErtek = new KontirElemAdatErtek();
                                            adottHonapAdatErtek.Honap = i;
                                            elem.KontirElemAdatErtek.Add(adottHonapAdatErtek);
                                        }
                                        adottHonapAdatErtek.Ertek = adottHonap.toDecimal();
                                    }
                                    else
                                    {
                                        if (adottHonapAdatErtek != null)
                                        {
                                            Adatbazis.DB.PellaLorBer.DeleteObject(adottHonapAdatErtek);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception e)
            {
                log.Error("Osszesito kimutatas mentesi hiba", e);
                MsgBox.Hiba("Hiba az adatok mentése közben!", "Hiba!");
                return false;
            }
        }

        /// <summary>
        /// Writes the posting grid back and returns the result of the save. Errors are logged and
        /// reported and give false. Records are matched on both identifier parts.
        /// </summary>
        private bool AdatokMenteseKontir()
        {
            try
            {
                foreach (DataGridViewRow sora in KontirGridView.Rows)
                {
                    var sorAzon = (KontirAzonosito)sora.Tag;

                    var elem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == sorAzon.FixAzon && k.DinamukisAzon == sorAzon.DinamikusAzon);
                    // When there is no stored record, rows of unknown or header elements are
                    // skipped. Other rows get a new record that is not yet attached.
                    if (elem == null)
                    {
                        var kontirElem = Adatbazis.DB.PellaLorBer.KontirElem.FirstOrDefault(k=>k.Azonosito == sorAzon.FixAzon);
                        if (kontirElem == null)
                            continue;
                        if (kontirElem.Fejlecsor == true)
                            continue;

                        elem = new KontirElemAdat { KontirAzon = sorAzon.FixAzon, DinamukisAzon = sorAzon.DinamikusAzon };
                    }

                    // The check-box cells are cast to bool, so these columns must keep producing a
                    // bool formatted value.
                    elem.TartozikKoltseghelyBontva = (bool)sora.Cells["TBONT"].FormattedValue;
                    elem.KovetelKoltseghelyBontva = (bool)sora.Cells["KBONT"].FormattedValue;
                    elem.KonyvNaplo = sora.Cells["NAPLO"].FormattedValue.ToString();
                    elem.TartozikSzamla = sora.Cells["TARTOZIK"].FormattedValue.ToString();
                    elem.KovetelSzamla = sora.Cells["KOVETEL"].FormattedValue.ToString();
                    elem.Szoveg = sora.Cells["SZOVEG"].FormattedValue.ToString();
                    // A new record is attached only when at least one text cell is filled. An
                    // existing record is updated even when every cell was cleared; its fields then
                    // become empty strings and the record is not deleted.
                    if (sora.Cells["NAPLO"].FormattedValue.ToString() != "" ||
                        sora.Cells["TARTOZIK"].FormattedValue.ToString() != "" ||
                        sora.Cells["KOVETEL"].FormattedValue.ToString() != "" ||
                        sora.Cells["SZOVEG"].FormattedValue.ToString() != "")
                    {
                        if (elem.EntityState == EntityState.Detached)
                        {
                            Adatbazis.DB.vallalat.KontirElemAdat.Add(elem);
                        }
                    }
                }

                return Adatbazis.DB.SaveDB(true, true, true);
            }
            catch (Exception e)
            {
                log.Error("Osszesito kimutatas mentesi hiba", e);
                MsgBox.Hiba("Hiba az adatok mentése közben!", "Hiba!");
                return false;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no subscriber attached, this does nothing.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
        }

        /// <summary>
        /// Normalises a finished edit. Read-only (split) cells are left alone. Other cells are
        /// parsed as decimals in the current culture and rewritten with toStringHu(0); text that
        /// does not parse is blanked. The edited cell is then made current again.
        /// </summary>
        private void AdatlapGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var mezo = AdatGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (mezo.ReadOnly)
                return;

            decimal ertek = 0;
            if (!(mezo is DataGridViewComboBoxCell))
            {
                if (decimal.TryParse(mezo.FormattedValue.ToString(), out ertek))
                {
                    mezo.Value = ertek.toStringHu(0);
                }
                else
                {
                    mezo.Value = "";
                }
            }
            AdatGridView.CurrentCell = mezo;
        }

        /// <summary>
        /// Moves focus to the grid of the selected page. On the posting page the cursor goes to the
        /// second column of the second row, which needs at least two rows to exist. Any other page,
        /// here the report page, lets pending messages run and then recomputes and shows the
        /// report.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == AdatTabPage)
            {
                ActiveControl = AdatGridView;
                return;
            }

            if (tabControl.SelectedTab == KontirTabPage)
            {
                ActiveControl = KontirGridView;
                KontirGridView.CurrentCell = KontirGridView.Rows[1].Cells[1];
                return;
            }

            Application.DoEvents();
            RiportBetolt();
        }

        /// <summary>
        /// Computes the summary and loads it into the viewer, with the wait cursor on meanwhile.
        /// </summary>
        private void RiportBetolt()
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            OsszesitoSzamitas osszesito = new OsszesitoSzamitas();

            if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
            {
                // Single cost center, or none: the calculation gets the per-cost-center flag, the
                // selected code and the split flag. The report header gets the code converted by
                // KoltseghelyKodbol, and the months run from TolCalcBox to IgCalcBox.
                osszesito.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, SzamfejtesFelosztva: KoltseghelyFelosztasChBox.Text == "I");
                reportViewer.FoRiport = new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text=="I"), kltsHelyListaControl.KivalasztottAzon.KoltseghelyKodbol(), (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
            }
            else
            {
                // Combined entry: the calculation gets the codes chosen in
                // OsszevonKoltsegHelyFilter and no split, and the header lists those codes.
                osszesito.Szamol(KoltseghelyChBox.Text == "I", null, null, OsszevonKoltsegHelyFilter.KivalasztottKodok(), false);
                reportViewer.FoRiport = new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), OsszevonKoltsegHelyFilter.KivalasztottKodokSor(), (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
            }
            reportViewer.Betolt();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default data-error dialog; Cancel is
        /// set to false.
        /// </summary>
        private void KontirGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Keeps derived tax rows in step with their source rows, always within the same month
        /// column. The row Tag gives the element identifier; a row without a Tag counts as an empty
        /// identifier and matches no case.
        /// </summary>
        private void AdatGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var mezo = AdatGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string monetaPolitika = mezo.OwningRow.Tag == null ? "" : mezo.OwningRow.Tag.ToString();

            // Changing cegtelefon_ado, i_ehotfon or i_KIVAtfon clears the same month of
            // telszamla_osszeg. This way the source amount and a hand-entered tax do not both
            // remain in that month.
            if (monetaPolitika == "cegtelefon_ado" || monetaPolitika == "i_ehotfon" || monetaPolitika == "i_KIVAtfon")
            {
                // Only a real change clears the source. Comparing the new formatted value with the
                // current one means that confirming the same text does nothing.
                if (!object.Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    DataGridViewRow sor = AdatGridView.FindRowTag("telszamla_osszeg");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = null;
                    }
                }
            }

            // The same rule applies to the three tax rows derived from reprezentacios_osszeg.
            if (monetaPolitika == "i_repiSZ1" || monetaPolitika == "i_repi" || monetaPolitika == "i_repiSZ1KIVA")
            {
                if (!object.Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    DataGridViewRow sor = AdatGridView.FindRowTag("reprezentacios_osszeg");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = null;
                    }
                }
            }

            // A changed telszamla_osszeg recomputes its derived rows for that month. Example:
            // 10000 gives cegtelefon_ado 10000 × 0.2 × 1.18 × 0.15 = 354. A KIVA company gets
            // i_KIVAtfon = 10000 × 0.2 × 10 / 100 = 200; otherwise i_ehotfon uses a multiplier
            // that Allando returns for the column index.
            if (monetaPolitika == "telszamla_osszeg" && !object.Equals(e.FormattedValue, mezo.FormattedValue))
            {
                decimal ertek = Segedeszkoz.toDecimal(e.FormattedValue.ToString());

                DataGridViewRow sor = AdatGridView.FindRowTag("cegtelefon_ado");
                if (sor != null)
                {
                    sor.Cells[mezo.OwningColumn.Index].Value = (ertek*0.2m*1.18m*0.15m).toStringHu(0);
                }

                if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
                {
                    sor = AdatGridView.FindRowTag("i_KIVAtfon");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = (ertek * 0.2m * 10/100).toStringHu(0);
                    }
                }
                else
                {
                    sor = AdatGridView.FindRowTag("i_ehotfon");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = (ertek*0.2m*1.18m*Allando.CegtelefonSzochjSzorzo(mezo.OwningColumn.Index)).toStringHu(0);
                    }
                }
            }

            // A changed reprezentacios_osszeg recomputes its derived rows. Example: 10000 gives
            // i_repi 10000 × 1.18 × 0.15 = 1770. A KIVA company gets i_repiSZ1KIVA = 10000 × 10 /
            // 100 = 1000; otherwise i_repiSZ1 uses the Allando multiplier for the column.
            if (monetaPolitika == "reprezentacios_osszeg" && !object.Equals(e.FormattedValue, mezo.FormattedValue))
            {
                decimal ertek = Segedeszkoz.toDecimal(e.FormattedValue.ToString());

                DataGridViewRow sor = AdatGridView.FindRowTag("i_repi");
                if (sor != null)
                {
                    sor.Cells[mezo.OwningColumn.Index].Value = (ertek * 1.18m * 0.15m).toStringHu(0);
                }

                if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
                {
                    sor = AdatGridView.FindRowTag("i_repiSZ1KIVA");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = (ertek * 10 / 100).toStringHu(0);
                    }
                }
                else
                {
                    sor = AdatGridView.FindRowTag("i_repiSZ1");
                    if (sor != null)
                    {
                        sor.Cells[mezo.OwningColumn.Index].Value = (ertek * 1.18m * Allando.RepiSzochjSzorzo(mezo.OwningColumn.Index)).toStringHu(0);
                    }
                }
            }

        }
        /// <summary>
        /// Opens the split popup for the current month cell. Nothing happens without a current cell
        /// or on the name column. The form stays disabled until FelosztasBezarva runs.
        /// </summary>
        private void FelosztButton_Click(object sender, EventArgs e)
        {
            if (AdatGridView.CurrentCell == null || AdatGridView.CurrentCell.OwningColumn.Name == "NEV")
                return;

            AdatGridView.CurrentCell.ErrorText = "";

            var sorAzon = AdatGridView.CurrentCell.OwningRow.Tag.ToString();

            KontirElem kontirelem =  Adatbazis.DB.PellaLorBer.KontirElem.FirstOrDefault(k => k.Azonosito == sorAzon);
            // The month comes from the column name: HO7 gives Substring(2) = "7", which is month
            // 7.
            int honap = AdatGridView.CurrentCell.OwningColumn.Name.Substring(2).toInt();
            // The cell's current text becomes the popup's starting total; a null formatted value
            // is treated as an empty string.
            decimal be = (AdatGridView.CurrentCell.FormattedValue == null ? "" : AdatGridView.CurrentCell.FormattedValue.ToString()).toDecimal();
            felosztasForm = new KontirElemFelosztasForm(kontirelem, honap, be);
            felosztasForm.BezarEvent += FelosztasBezarva;

            Enabled = false;
            PopupFormBeallitas(felosztasForm, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// Unless the popup was cancelled, applies its result to the current cell. Felosztott
        /// chooses between the split and normal style, and Osszertek becomes the cell value, left
        /// blank when it is zero. The form is re-enabled in every case, cancel included.
        /// </summary>
        private void FelosztasBezarva()
        {
            if (AdatGridView.CurrentCell != null && felosztasForm.DialogResult != DialogResult.Cancel)
            {
                if (felosztasForm.Felosztott)
                {
                    FelosztottMezoStilusra(AdatGridView.CurrentCell);
                    
                }
                else
                {
                    NormalMezoStilusra(AdatGridView.CurrentCell);
                }

                if (felosztasForm.Osszertek == 0)
                {
                    AdatGridView.CurrentCell.Value = "";
                }
                else
                {
                    AdatGridView.CurrentCell.Value = felosztasForm.Osszertek.toStringHu(0);    
                }

            }
            Enabled = true;
        }

        /// <summary>
        /// Single-letter shortcuts that press buttons of the visible page. They are ignored while a
        /// text-like control has focus, so typing letters into a box does not trigger them. Each
        /// handled key sets Handled and stops; the same letter can mean different buttons on
        /// different pages, as T does.
        /// </summary>
        private void OsszesitoKimutatasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (EzTextBoxJellegu(ActiveControl))
                return;

            if (e.KeyCode == Keys.F)
            {
                if (tabControl.SelectedTab == RiportTabPage || tabControl.SelectedTab == AdatTabPage)
                {
                    // F presses the split button and then the refresh button, in that order, on
                    // either page.
                    FelosztButton.PerformClick();
                    FrissitButton.PerformClick();
                    e.Handled = true;
                    return;
                }
            }

            if (e.KeyCode == Keys.T && tabControl.SelectedTab == RiportTabPage)
            {
                ExportButton.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.T && tabControl.SelectedTab == AdatTabPage)
            {
                TarsashazButton.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.K && tabControl.SelectedTab == AdatTabPage)
            {
                KataButton.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.E && tabControl.SelectedTab == RiportTabPage)
            {
                ExcelExportButton.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.N && tabControl.SelectedTab == RiportTabPage)
            {
                NyomtatButton.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.O && tabControl.SelectedTab == RiportTabPage)
            {
                OsszesNyomtatButton.PerformClick();
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.C && tabControl.SelectedTab == AdatTabPage)
            {
                cegautoAdoButton.PerformClick();
                e.Handled = true;
                return;
            }

        }

        /// <summary>
        /// Prints the current selection. The cost center text is used only in per-cost-center mode:
        /// the selected code, or the combined codes of the overlay filter. It goes into the
        /// proposed file name and the report header.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            string kliensHelyKod = "";
            if (KoltseghelyChBox.Text == "I")
            {
                if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                {
                    kliensHelyKod = kltsHelyListaControl.KivalasztottAzon.KoltseghelyKodbol();
                }
                else
                {
                    kliensHelyKod = OsszevonKoltsegHelyFilter.KivalasztottKodokSor();
                }
                   
            }

            NyomtatasBeallitasForm beallitasForm = new NyomtatasBeallitasForm(true);

            beallitasForm.FileNev = Segedeszkoz.CegDatumosString("osszesito_kimutatas_" + kliensHelyKod);

            // The settings popup runs while the form is disabled, and VarAmigKeszenlesz waits
            // until it is done. Cancelling there stops before any calculation.
            Enabled = false;
            PopupFormBeallitas(beallitasForm, MegjelenitesiMod.Lentrol, false, true);
            beallitasForm.VarAmigKeszenlesz();
            Enabled = true;
            this.Focus();

            if (beallitasForm.DialogResult == DialogResult.Cancel)
                return;

            Cursor = Cursors.WaitCursor;

            OsszesitoSzamitas osszesito = new OsszesitoSzamitas();
            if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
            {
                // The calculation uses the same single-or-combined choice as RiportBetolt.
                osszesito.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, SzamfejtesFelosztva: KoltseghelyFelosztasChBox.Text == "I");
            }
            else
            {
                osszesito.Szamol(KoltseghelyChBox.Text == "I", null, null, OsszevonKoltsegHelyFilter.KivalasztottKodok(), false);
            }
            var riport = new RiportNyomtatas(new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), kliensHelyKod, (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal));
            var fileNev = Segedeszkoz.CegDatumosString("osszesito_kimutatas_" + kliensHelyKod);
            // The output uses the file name held by the settings form, which was preset above and
            // can be changed in the popup.
            beallitasForm.RiportNyomtatasElkeszit(ref riport, beallitasForm.FileNev);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the print-all filter overlay and restores the tab control and form-level keys.
        /// Printing is queued with BeginInvoke, so it starts only after this Leave event has
        /// finished.
        /// </summary>
        private void koltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = true;
            koltsegHelyFilter.Visible = false;
            tabControl.Enabled = true;
            BeginInvoke(new Action(() =>
            {
                TobbKoltseghelyNyomtat();
            }));
        }

        /// <summary>
        /// Prints a separate report for each cost center picked in koltsegHelyFilter that
        /// HasznaltKoltseghelyKodok also returns; picked codes missing from that list produce no
        /// report. One OsszesitoSzamitas is reused, with Szamol called again for each code.
        /// </summary>
        private void TobbKoltseghelyNyomtat()
        {
            var beallitasForm = new NyomtatasBeallitasForm(true, true);
            // The batch defaults to a .pdf name, and each report below gets its own name built
            // from its code.
            beallitasForm.FileNev = Segedeszkoz.CegDatumosString("osszesito_kimutatas") + ".pdf";
            
            Enabled = false;
            PopupFormBeallitas(beallitasForm, MegjelenitesiMod.Lentrol, false, true);
            beallitasForm.VarAmigKeszenlesz();
            Enabled = true;
            this.Focus();

            if (beallitasForm.DialogResult == DialogResult.Cancel)
                return;

            Cursor = Cursors.WaitCursor;

            OsszesitoSzamitas osszesito = new OsszesitoSzamitas();
            var hasznaltkodok = osszesito.HasznaltKoltseghelyKodok(KoltseghelyFelosztasChBox.Text == "I").ToList();
            
            foreach (string kod in koltsegHelyFilter.KivalasztottKodok().Where(k => hasznaltkodok.Contains(k)))
            {
                osszesito.Szamol(true, kod, SzamfejtesFelosztva: KoltseghelyFelosztasChBox.Text == "I");
                var riport = new RiportNyomtatas(new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), kod.KoltseghelyKodbol(), (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal));
                var fileNev = Segedeszkoz.CegDatumosString("osszesito_kimutatas_" + kod.KoltseghelyKodbol());
                beallitasForm.RiportNyomtatasElkeszit(ref riport, fileNev);

            }
            if (koltsegHelyFilter.CegOsszesenKivalasztva)
            {
                // With the company-total entry selected, a total report is added, computed without
                // a cost center, without combined codes and without split.
                osszesito.Szamol(false, null, null, null, false);
                var riport = new RiportNyomtatas(new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), "Cég összesen", (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal));
                beallitasForm.RiportNyomtatasElkeszit(ref riport, Segedeszkoz.CegDatumosString("osszesito_kimutatas_ceg_osszesen"));
            }
            // Runs once, after every report has been prepared.
            beallitasForm.OsszefuzesElkeszit();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the print-all filter as an overlay. While it is open, the tab control and
        /// form-level keys are off; its Leave handler restores them and starts the printing.
        /// </summary>
        private void OsszesNyomtatButton_Click(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = false;
            tabControl.Enabled = false;
            koltsegHelyFilter.BringToFront();
            koltsegHelyFilter.Visible = true;
            koltsegHelyFilter.Focus();
        }

        /// <summary>
        /// Keeps a posting row consistent after an edit. The two split check boxes exclude each
        /// other: ticking one unticks and locks the other, and unticking unlocks it again.
        /// </summary>
        private void KontirGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var mezo = KontirGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var sor = KontirGridView.Rows[e.RowIndex];

            if (mezo.OwningColumn.Name == "TBONT")
            {
                if ((bool)mezo.FormattedValue)
                {
                    sor.Cells["KBONT"].Value = false;
                    sor.Cells["KBONT"].ReadOnly = true;
                    return;
                }
                sor.Cells["KBONT"].ReadOnly = false;
                return;
            }
            if (mezo.OwningColumn.Name == "KBONT")
            {
                if ((bool)mezo.FormattedValue)
                {
                    sor.Cells["TBONT"].Value = false;
                    sor.Cells["TBONT"].ReadOnly = true;
                    return;
                }
                sor.Cells["TBONT"].ReadOnly = false;
                return;
            }

            ulong tmp;

            // Account cells accept only text that parses as an unsigned 64-bit number; any other
            // text is cleared. Example: "381-1" is cleared, "38111" stays.
            if (mezo.OwningColumn.Name == "TARTOZIK" || mezo.OwningColumn.Name == "KOVETEL")
            {
                if (mezo.OwningColumn.Name == "TARTOZIK")
                {
                    if (sor.Cells["TARTOZIK"].FormattedValue.ToString() != "" &&
                        !ulong.TryParse(sor.Cells["TARTOZIK"].FormattedValue.ToString(), out tmp))
                    {
                        sor.Cells["TARTOZIK"].Value = null;
                    }
                }
                else
                {
                    if (sor.Cells["KOVETEL"].FormattedValue.ToString() != "" &&
                        !ulong.TryParse(sor.Cells["KOVETEL"].FormattedValue.ToString(), out tmp))
                    {
                        sor.Cells["KOVETEL"].Value = null;
                    }
                }

                // Both account cells empty, or both filled, is accepted and clears the error text.
                // If exactly one is filled, the error text goes on both cells.
                if ((sor.Cells["KOVETEL"].FormattedValue == null || sor.Cells["KOVETEL"].FormattedValue.ToString() == "") && (sor.Cells["TARTOZIK"].FormattedValue == null || sor.Cells["TARTOZIK"].FormattedValue.ToString() == "") || sor.Cells["KOVETEL"].FormattedValue != null && sor.Cells["KOVETEL"].FormattedValue.ToString() != "" && sor.Cells["TARTOZIK"].FormattedValue != null && sor.Cells["TARTOZIK"].FormattedValue.ToString() != "")
                {
                    sor.Cells["KOVETEL"].ErrorText = sor.Cells["TARTOZIK"].ErrorText = "";
                    return;
                }
                sor.Cells["KOVETEL"].ErrorText = sor.Cells["TARTOZIK"].ErrorText = "Mindkét lábat ki kell tölteni!";
            }
        }

        /// <summary>
        /// Saves the data grid first, so the company-car popup sees current data. After the popup
        /// closes, asks whether to overwrite the g_cegausz row with freshly computed amounts.
        /// </summary>
        private void cegautoAdoButton_Click(object sender, EventArgs e)
        {
            AdatokMenteseBevitel();

            CegautoAdoForm cegautoAdo = new CegautoAdoForm();

            Enabled = false;
            PopupFormBeallitas(cegautoAdo, MegjelenitesiMod.Lentrol, false, true);
            cegautoAdo.VarAmigKeszenlesz();
            Enabled = true;

            if (MsgBox.Kerdes("Felülírja a 'Számított cégautóadó' sor aktuális értékeit a számolt összegekkel?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
            {
                CegautoSorFeltolt();    
            }

            ActiveControl = AdatGridView;
        }

        /// <summary>
        /// True only when the company has company-car tax records, the g_cegausz row exists and its
        /// January cell is empty. Other months are not checked.
        /// </summary>
        private bool KellCegautosorttolteni()
        {
            if (Adatbazis.DB.vallalat.CegAutoAdo.Count > 0)
            {
                DataGridViewRow sor = AdatGridView.FindRowTag("g_cegausz");

                if (sor != null)
                {
                    if (sor.Cells["HO1"].FormattedValue.ToString().NullOrEmpty())
                        return true;   
                }
            }
            return false;
        }

        /// <summary>
        /// Writes each month's computed company-car tax into the g_cegausz row and its stored
        /// values. Both the record and the row are used directly, so both must exist;
        /// AdatlapGridFeltoltese creates the record.
        /// </summary>
        private void CegautoSorFeltolt()
        {
            KontirElemAdat elem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == "g_cegausz");

            DataGridViewRow sor = AdatGridView.FindRowTag("g_cegausz");
            for (int honap = 1; honap <= 12; honap++)
            {
                var mező = sor.Cells["HO" + honap.ToString()];
                decimal ado = CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(honap).GetValueOrDefault();

                if (ado != 0)
                {
                    // itt is a deferred query, so each Sum and Count below re-reads the month's
                    // current values, including any value added in between.
                    var itt = elem.KontirElemAdatErtek.Where(k => k.Honap == honap);

                    if (itt.Count() > 0)
                    {
                        // When stored values fall short, the difference goes to the value without
                        // a cost center, which is created with 0 if missing, so the month total
                        // equals the tax. Example: 300 on a cost center plus 200 without one, tax
                        // 800: 800 − (500 − 200) = 500, giving 300 + 500 = 800. With more than one
                        // value, the cell gets an error text asking to check the split.
                        if (itt.Sum(k => k.Ertek) < ado)
                        {
                            if (itt.Count() > 1)
                            {
                                mező.ErrorText = "Az adó újraszámítása miatt a felosztást ellenőrizni kell!";
                            }

                            var toltendo = itt.FirstOrDefault(k => !k.Koltseghely.HasValue);
                            if (toltendo == null)
                            {
                                toltendo = new KontirElemAdatErtek { Koltseghely = null, Ertek = 0, Honap = honap };
                                elem.KontirElemAdatErtek.Add(toltendo);
                            }

                            
                            toltendo.Ertek = ado - (itt.Sum(k => k.Ertek) - toltendo.Ertek);
                        }
                        else if (itt.Sum(k => k.Ertek) > ado)
                        {
                            if (itt.Count() > 1)
                            {
                                mező.ErrorText = "Az adó újraszámítása miatt a felosztást ellenőrizni kell!";
                            }

                            foreach (var i in itt.ToList())
                            {
                                Adatbazis.DB.PellaLorBer.DeleteObject(i);
                            }

                            NormalMezoStilusra(sor.Cells["HO" + honap.ToString()]);
                        }
                        Adatbazis.DB.SaveDB(true, true, false);
                    }
                    mező.Value = ado.toStringHu(0);
                }
                else
                {
                    // A zero tax clears a non-empty cell and deletes its stored values. An already
                    // empty cell is left as it is.
                    if (mező.FormattedValue.ToString().NotNullOrEmpty())
                    {
                        foreach (var i in elem.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(i);
                        }
                        NormalMezoStilusra(sor.Cells["HO" + honap.ToString()]);
                        Adatbazis.DB.SaveDB(true, true, false);
                        mező.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Validates the data page when it loses focus and saves it only when VaneHiba returns
        /// true. Otherwise the control it reports is handled and nothing is saved. The handler is
        /// detached during that handling, so a Leave raised by it does not call this method again.
        /// </summary>
        private void AdatTabPage_Leave(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ValidateChildren(AdatTabPage);
                Control kontrol;

                if (!VaneHiba(this, errorProviderAll, out kontrol))
                {
                    AdatTabPage.Leave -= AdatTabPage_Leave;
                    HibasKontrolKezeles(kontrol);
                    AdatTabPage.Leave += AdatTabPage_Leave;
                    return;
                }

                AdatokMenteseBevitel();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the posting page, which then saves through AdatokMenteseKontir.
        /// </summary>
        private void KontirTabPage_Leave(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ValidateChildren(KontirTabPage);
                Control kontrol;

                if (!VaneHiba(this, errorProviderAll, out kontrol))
                {
                    KontirTabPage.Leave -= KontirTabPage_Leave;
                    HibasKontrolKezeles(kontrol);
                    KontirTabPage.Leave += KontirTabPage_Leave;
                    return;
                }

                AdatokMenteseKontir();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps both month boxes within 1..12 and Tol no greater than Ig; a Tol above Ig is
        /// lowered to Ig. Example: Tol 9 and Ig 4 give Tol 4. The TXT export is enabled only when
        /// both boxes hold the same month, since it exports TolCalcBox's month alone.
        /// </summary>
        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            if (sender is CalcBox)
            {
                if (((CalcBox)sender).Name == TolCalcBox.Name)
                {
                    if (TolCalcBox.ValueDecimal < 1)
                    {
                        TolCalcBox.ValueDecimal = 1;
                    }
                    if (TolCalcBox.ValueDecimal > 12)
                    {
                        TolCalcBox.ValueDecimal = 12;
                    }
                }
                else
                {
                    if (IgCalcBox.ValueDecimal < 1)
                    {
                        IgCalcBox.ValueDecimal = 1;
                    }
                    if (IgCalcBox.ValueDecimal > 12)
                    {
                        IgCalcBox.ValueDecimal = 12;
                    }
                }

                if (TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal)
                {
                    TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
                }

                if (TolCalcBox.ValueDecimal == IgCalcBox.ValueDecimal)
                {
                    ExportButton.Enabled = true;
                }
                else
                {
                    ExportButton.Enabled = false;
                }
            }
        }

        private void FrissitButton_Click(object sender, EventArgs e)
        {
            RiportBetolt();
        }

        /// <summary>
        /// Exports TolCalcBox's month to a fixed-width text file chosen in a save dialog that
        /// starts in the last used folder. Errors are logged and shown, and the cursor is restored
        /// in all cases.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                int hoIndex = (int)TolCalcBox.ValueDecimal;
                // Proposed name: formatted company identifier, company name, two-digit month and
                // settlement date joined by underscores, so month 3 gives "_03_".
                var Honap = Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Adatbazis.DB.vallalat.VNEV + "_" + hoIndex.ToString("D2") + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".txt";

                saveFileDialog.InitialDirectory = Properties.Settings.Default.UtolsoFileAtvetelUtvonal;
                saveFileDialog.FileName = Honap;
                if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;

                OsszesitoSzamitas osszesito = new OsszesitoSzamitas();
                if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                {
                    osszesito.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, SzamfejtesFelosztva: KoltseghelyFelosztasChBox.Text == "I");
                }
                else
                {
                    osszesito.Szamol(KoltseghelyChBox.Text == "I", null, null, OsszevonKoltsegHelyFilter.KivalasztottKodok(), false);
                }

                // The target folder is created when it does not exist, before the file is opened
                // for overwrite.
                if (!File.Exists(PathEx.GetDirectoryNameEx(saveFileDialog.FileName)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(saveFileDialog.FileName));
                }

                using (StreamWriter file = new StreamWriter(saveFileDialog.FileName, false))
                {
                    foreach (var sor in osszesito.ExportAdatok(hoIndex))
                    {
                        if (sor.Osszeg.HasValue)
                        {
                            // Layout per line: the name in 40 characters, the amount with two
                            // decimals right-aligned in 9, then Tartozik and Kovetel in 8 each,
                            // separated by spaces; longer texts are cut. Example: 1234.5 becomes "
                            // 1234.50", with the current culture's decimal separator. Lines
                            // without an amount are skipped.
                            string stringBe = sor.Megnevezes.PadRight(40).Left(40) + " ";
                            stringBe += sor.Osszeg.Value.ToString("F2").PadLeft(9) + " ";
                            stringBe += sor.Tartozik.PadRight(8).Left(8) + " ";
                            stringBe += sor.Kovetel.PadRight(8).Left(8);
                            file.WriteLine(stringBe);
                        }
                    }
                    MsgBox.Informacio("Az állomány létrehozása sikeresen megtörtént!", "Információ");
                }

                // The folder is remembered only after a successful write, because an exception
                // skips this step.
                Properties.Settings.Default.UtolsoFileAtvetelUtvonal = PathEx.GetDirectoryNameEx(saveFileDialog.FileName);
                Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, az adatok írása közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Hiba, az adatok írása közben!", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turning per-cost-center mode off forces the split box to N, empties the cost center
        /// selection and disables both. Turning it on only re-enables them.
        /// </summary>
        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "N")
            {
                KoltseghelyFelosztasChBox.Enabled = false;
                KoltseghelyFelosztasChBox.Text = "N";
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
            }
            else
            {
                KoltseghelyFelosztasChBox.Enabled = true;
                kltsHelyListaControl.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the form is shown. Refreshes base data and reloads the element records and
        /// values, then builds and fills both grids in that order; filling reads the Tag of the
        /// rows that building created.
        /// </summary>
        private void OsszesitoKimutatasForm_MegjelentEvent()
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KontirElemAdatErtek);

            AdatlapGridLetrehozasa();
            AdatlapGridFeltoltese();

            KontirGridView.errorProvider = errorProviderAll;

            KontirGridLetrehozasa();
            KontirGridView.AtugorjaNemolvashatoCellakat = true;
            KontirGridFeltoltese();

            // Companies without cost centers get the cost center controls hidden and both flags
            // set to N. Otherwise the list is filled with the combined entry included.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                OsszesNyomtatButton.Visible = KoltseghelyFelosztasChBox.Visible = KoltseghelyenkentLabel.Visible = KoltseghelyChBox.Visible = KoltseghelyLabel.Visible = kltsHelyListaControl.Visible = true;
                KTGHelyListaFeltolt(true);
            }
            else
            {
                OsszesNyomtatButton.Visible = KoltseghelyFelosztasChBox.Visible = KoltseghelyenkentLabel.Visible = KoltseghelyChBox.Visible = KoltseghelyLabel.Visible = kltsHelyListaControl.Visible = false;
                KoltseghelyChBox.Text = "N";
                KoltseghelyFelosztasChBox.Text = "N";
            }
            // The month range starts at the current month on both ends, which also keeps the TXT
            // export enabled.
            TolCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            ActiveControl = AdatGridView;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Refills the cost center list: optionally the combined entry first, then the cost centers
        /// of the current VAzon ordered by code.
        /// </summary>
        private void KTGHelyListaFeltolt(bool kellOsszevont)
        {
            kltsHelyListaControl.ListaTorlese();

            List<ListBoxDataSource> lst = new List<ListBoxDataSource>();

            if (kellOsszevont)
            {
                lst.Add(new ListBoxDataSource(KTGHELY_OSSZEVONAS_AZON, "Ktghely összevon"));
            }

            var koltsegHelyek = Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod);

            foreach (var item in koltsegHelyek)
            {
                lst.Add(new ListBoxDataSource(item.Kod, item.KTGNEV));
            }

            kltsHelyListaControl.ListaMegadas(lst);
        }

        /// <summary>
        /// Closes the combined filter overlay, restores the tab control and form-level keys, and
        /// moves focus to the from-month box.
        /// </summary>
        private void OsszevonKoltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            BillentyukezelesOsFormon = true;
            OsszevonKoltsegHelyFilter.Visible = false;
            tabControl.Enabled = true;
            ActiveControl = TolCalcBox;
        }

        /// <summary>
        /// Choosing the combined entry opens the overlay for picking its cost centers as soon as
        /// the list loses focus.
        /// </summary>
        private void kltsHelyListaControl_Leave(object sender, EventArgs e)
        {
            if (kltsHelyListaControl.KivalasztottAzon == KTGHELY_OSSZEVONAS_AZON)
            {
                BillentyukezelesOsFormon = false;
                tabControl.Enabled = false;
                OsszevonKoltsegHelyFilter.BringToFront();
                OsszevonKoltsegHelyFilter.Visible = true;
                OsszevonKoltsegHelyFilter.Focus();
            }
        }

        /// <summary>
        /// Recomputes the summary and sets it as the viewer's report without reloading the viewer.
        /// The same rows are copied to the clipboard as tab-separated text with CRLF line ends. The
        /// hourglass ends with the using block, before the message appears.
        /// </summary>
        private void ExcelExportButton_Click(object sender, EventArgs e)
        {
            using (new HourGlass())
            {
                OsszesitoSzamitas osszesito = new OsszesitoSzamitas();

                if (kltsHelyListaControl.KivalasztottAzon != KTGHELY_OSSZEVONAS_AZON)
                {
                    osszesito.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, SzamfejtesFelosztva: KoltseghelyFelosztasChBox.Text == "I");
                    reportViewer.FoRiport = new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), kltsHelyListaControl.KivalasztottAzon.KoltseghelyKodbol(), (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
                }
                else
                {
                    osszesito.Szamol(KoltseghelyChBox.Text == "I", null, null, OsszevonKoltsegHelyFilter.KivalasztottKodok(), false);
                    reportViewer.FoRiport = new OsszesitoKimutatasRiport(osszesito.RiportAdatok((int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I"), OsszevonKoltsegHelyFilter.KivalasztottKodokSor(), (int)TolCalcBox.ValueDecimal, (int)IgCalcBox.ValueDecimal);
                }

                var export = osszesito.RiportAdatok((int) TolCalcBox.ValueDecimal, (int) IgCalcBox.ValueDecimal, TeljesVerzioChBox.Text == "I");

                // Header row: a name column, twelve month columns, a total and a posting column,
                // sixteen in all.
                string clip =
                    "Megnevezés" + TAB + "1. hó" + TAB + "2. hó" + TAB + "3. hó" + TAB + "4. hó" + TAB + "5. hó" + TAB +
                    "6. hó" + TAB + "7. hó" + TAB + "8. hó" + TAB + "9. hó" + TAB + "10. hó" + TAB + "11. hó" + TAB + "12. hó" + TAB +
                    "Összesen" + TAB + "Könyvelés" + SOREMELES;

                foreach (var item in export)
                {
                    // Rows with an empty name are dropped. Dashes in names become spaces, amounts
                    // go through toInt, and a missing posting text becomes empty.
                    if (!item.Megnevezes.NullOrEmpty())
                    {
                        clip +=
                            item.Megnevezes.Replace("-", " ") + TAB + item.Ho01.toInt() + TAB + item.Ho02.toInt() + TAB + item.Ho03.toInt() + TAB + item.Ho04.toInt() + TAB + item.Ho05.toInt() + TAB +
                            item.Ho06.toInt() + TAB + item.Ho07.toInt() + TAB + item.Ho08.toInt() + TAB + item.Ho09.toInt() + TAB + item.Ho10.toInt() + TAB + item.Ho11.toInt() + TAB + item.Ho12.toInt() + TAB +
                            item.Osszes.toInt() + TAB + (item.Konyveles == null ? "" : item.Konyveles) + SOREMELES;
                    }
                }

                Clipboard.SetText(clip);
            }
            MsgBox.Informacio("Az adat a vágólapra került, nyissa meg az Excel alkalmazást és másolja egy üres lapra.", "Információ");
        }

        /// <summary>
        /// Delete on a split cell is refused with a warning. Delete on an empty cell of
        /// telszamla_osszeg or reprezentacios_osszeg also empties that month in every tax row
        /// derived from it, both the KIVA and the non-KIVA variant.
        /// </summary>
        private void AdatGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AdatGridView.CurrentCell != null && AdatGridView.CurrentCell.Style.BackColor == FelosztottSzin)
            {
                MsgBox.Figyelmeztetes("Felosztott mezőt nem lehet közvetlenül törölni, törölje először a felosztott sorokat egyenként!", "Figyelem");
                return;
            }

            if (e.KeyCode == Keys.Delete && AdatGridView.CurrentCell != null && (AdatGridView.CurrentCell.Value ?? "").ToString().NullOrEmpty())
            {
                var monetaPolitika = AdatGridView.CurrentCell.OwningRow.Tag == null ? "" : AdatGridView.CurrentCell.OwningRow.Tag.ToString();

                if (monetaPolitika == "telszamla_osszeg")
                {
                    DataGridViewRow sor = AdatGridView.FindRowTag("cegtelefon_ado");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }

                    sor = AdatGridView.FindRowTag("i_ehotfon");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }

                    sor = AdatGridView.FindRowTag("i_KIVAtfon");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }
                }
                else if (monetaPolitika == "reprezentacios_osszeg")
                {
                    DataGridViewRow sor = AdatGridView.FindRowTag("i_repi");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }

                    sor = AdatGridView.FindRowTag("i_repiSZ1");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }

                    sor = AdatGridView.FindRowTag("i_repiSZ1KIVA");
                    if (sor != null)
                    {
                        sor.Cells[AdatGridView.CurrentCell.ColumnIndex].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// The combined entry is offered only while split calculation is off. This matches
        /// RiportBetolt, which runs the combined case without split.
        /// </summary>
        private void KoltseghelyFelosztasChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyFelosztasChBox.Text == "I")
            {
                KTGHelyListaFeltolt(false);
                return;
            }
            KTGHelyListaFeltolt(true);
        }

        /// <summary>
        /// Saves the data grid, then shows the KATA popup with the form disabled until it closes.
        /// The grid is not refreshed afterwards.
        /// </summary>
        private void KataButton_Click(object sender, EventArgs e)
        {
            AdatokMenteseBevitel();

            NemMaganszemelyAdoForm adoForm = new NemMaganszemelyAdoForm(NemMaganszemelyAdoForm.NemMaganszemelyekTipus.KATA);


            Enabled = false;
            PopupFormBeallitas(adoForm, MegjelenitesiMod.Lentrol, false, true);
            adoForm.VarAmigKeszenlesz();
            Enabled = true;
            ActiveControl = AdatGridView;

        }

        /// <summary>
        /// Works like the KATA button but with the Tarsashaz type, and afterwards refreshes the
        /// i_tarshaz row from the entered items.
        /// </summary>
        private void TarsashazButton_Click(object sender, EventArgs e)
        {
            AdatokMenteseBevitel();

            NemMaganszemelyAdoForm adoForm = new NemMaganszemelyAdoForm(NemMaganszemelyAdoForm.NemMaganszemelyekTipus.Tarsashaz);


            Enabled = false;
            PopupFormBeallitas(adoForm, MegjelenitesiMod.Lentrol, false, true);
            adoForm.VarAmigKeszenlesz();
            Enabled = true;
            ActiveControl = AdatGridView;

            TarsashazSorFeltolt();

        }

        /// <summary>
        /// Writes each month's sum of Tarsashsaz-type items into the i_tarshaz row. Nothing happens
        /// if the row is missing. Without a stored record, only the cell is set.
        /// </summary>
        private void TarsashazSorFeltolt()
        {
            KontirElemAdat elem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == "i_tarshaz");

            DataGridViewRow sor = AdatGridView.FindRowTag("i_tarshaz");
            if (sor == null)
            {
                return;
            }
            for (int honap = 1; honap <= 12; honap++)
            {
                var mező = sor.Cells["HO" + honap.ToString()];

                // Amounts are summed as nullable decimals, so a month without items gives null,
                // which becomes 0.
                var osszeg = Adatbazis.DB.vallalat.NemMaganszemely.Where(m => m.Tipus == Allando.NemMaganszemelyTipus.Tarsashsaz).SelectMany(m => m.NemMaganszemelyTetel).Where(t => t.Honap == honap).Sum(t => (decimal?) t.Osszeg) ?? 0;
                // Months whose sum is zero are left untouched, unlike the company-car row, which
                // clears them.
                if (osszeg != 0)
                {
                    if (elem != null)
                    {
                        var itt = elem.KontirElemAdatErtek.Where(k => k.Honap == honap);

                        if (itt.Count() > 0)
                        {
                            if (itt.Sum(k => k.Ertek) < osszeg)
                            {
                                var toltendo = itt.FirstOrDefault(k => !k.Koltseghely.HasValue);
                                if (toltendo == null)
                                {
                                    toltendo = new KontirElemAdatErtek { Koltseghely = null, Ertek = 0, Honap = honap };
                                    elem.KontirElemAdatErtek.Add(toltendo);
                                }


                                // Same top-up rule as CegautoSorFeltolt. Example: a single 100
                                // without a cost center and a sum of 700: 700 − (100 − 100) = 700.
                                // The cell then gets an error text, whose wording depends on the
                                // value count.
                                toltendo.Ertek = osszeg - (itt.Sum(k => k.Ertek) - toltendo.Ertek);
                                if (itt.Count() > 1)
                                {
                                    mező.ErrorText = "Az adó újraszámítása miatt a felosztást át kell nézni!";
                                }
                                else
                                {
                                    mező.ErrorText = "Az adó újraszámítása miatt az előző érték átírásra került!";
                                }
                            }
                            else if (itt.Sum(k => k.Ertek) > osszeg)
                            {
                                // A sum below the stored total deletes the month's values, resets
                                // the style and sets an error text as well.
                                foreach (var i in itt.ToList())
                                {
                                    Adatbazis.DB.PellaLorBer.DeleteObject(i);
                                }

                                NormalMezoStilusra(sor.Cells["HO" + honap.ToString()]);

                                if (itt.Count() > 1)
                                {
                                    mező.ErrorText = "Az adó újraszámítása miatt a felosztást át kell nézni!";
                                }
                                else
                                {
                                    mező.ErrorText = "Az adó újraszámítása miatt az előző érték átírásra került!";
                                }
                            }

                            Adatbazis.DB.SaveDB(true, true, false);
                        }
                    }

                    mező.Value = osszeg.toStringHu(0);

                }
            }
        }

        /// <summary>
        /// Disposes the component container before disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. The tabs are added in
        /// the order data, report, posting, with the data page selected first; loading starts from
        /// MegjelentEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            this.okButton = new Button();
            this.megseButton = new Button();
            this.labelFH90 = new Label();
            this.KontirTabPage = new TabPage();
            this.KontirGridView = new GridViewControl();
            this.RiportTabPage = new TabPage();
            this.label4 = new Label();
            this.TeljesVerzioChBox = new ChooseBox();
            this.KoltseghelyFelosztasChBox = new ChooseBox();
            this.ExcelExportButton = new Button();
            this.OsszevonKoltsegHelyFilter = new CustomControls.KoltsegHelyFilter();
            this.koltsegHelyFilter = new CustomControls.KoltsegHelyFilter();
            this.NyomtatButton = new Button();
            this.ExportButton = new Button();
            this.FrissitButton = new Button();
            this.IgCalcBox = new CalcBox();
            this.TolCalcBox = new CalcBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.OsszesNyomtatButton = new Button();
            this.kltsHelyListaControl = new ListaUserControl();
            this.KoltseghelyLabel = new Label();
            this.KoltseghelyenkentLabel = new Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.reportViewer = new CustomControls.ReportViewerEx(this.components);
            this.label3 = new Label();
            this.AdatTabPage = new TabPage();
            this.TarsashazButton = new Button();
            this.KataButton = new Button();
            this.cegautoAdoButton = new Button();
            this.FelosztButton = new Button();
            this.AdatGridView = new GridViewControl();
            this.NEV = new DataGridViewTextBoxColumn();
            this.HO1 = new DataGridViewTextBoxColumn();
            this.HO2 = new DataGridViewTextBoxColumn();
            this.HO3 = new DataGridViewTextBoxColumn();
            this.HO4 = new DataGridViewTextBoxColumn();
            this.HO5 = new DataGridViewTextBoxColumn();
            this.HO6 = new DataGridViewTextBoxColumn();
            this.HO7 = new DataGridViewTextBoxColumn();
            this.HO8 = new DataGridViewTextBoxColumn();
            this.HO9 = new DataGridViewTextBoxColumn();
            this.HO10 = new DataGridViewTextBoxColumn();
            this.HO11 = new DataGridViewTextBoxColumn();
            this.HO12 = new DataGridViewTextBoxColumn();
            this.tabControl = new TabControl();
            this.saveFileDialog = new SaveFileDialog();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.NAPLO = new DataGridViewTextBoxColumn();
            this.TBONT = new DataGridViewCheckBoxColumn();
            this.TARTOZIK = new DataGridViewTextBoxColumn();
            this.KBONT = new DataGridViewCheckBoxColumn();
            this.KOVETEL = new DataGridViewTextBoxColumn();
            this.SZOVEG = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.KontirTabPage.SuspendLayout();
            ((ISupportInitialize)(this.KontirGridView)).BeginInit();
            this.RiportTabPage.SuspendLayout();
            this.AdatTabPage.SuspendLayout();
            ((ISupportInitialize)(this.AdatGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.Transparent;
            this.okButton.Location = new Point(848, 630);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(133, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Visible = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = Color.Transparent;
            this.megseButton.Location = new Point(12, 630);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new Size(133, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(1003, 35);
            this.labelFH90.TabIndex = 19;
            this.labelFH90.Text = "Összesítő kimutatás";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // KontirTabPage
            // 
            this.KontirTabPage.Controls.Add(this.KontirGridView);
            this.KontirTabPage.Location = new Point(4, 25);
            this.KontirTabPage.Name = "KontirTabPage";
            this.KontirTabPage.Padding = new Padding(3);
            this.KontirTabPage.Size = new Size(980, 558);
            this.KontirTabPage.TabIndex = 3;
            this.KontirTabPage.Text = "Kontírozás";
            this.KontirTabPage.UseVisualStyleBackColor = true;
            this.KontirTabPage.Leave += new EventHandler(this.KontirTabPage_Leave);
            // 
            // KontirGridView
            // 
            this.KontirGridView.AllowUserToAddRows = false;
            this.KontirGridView.AllowUserToDeleteRows = false;
            this.KontirGridView.AllowUserToResizeColumns = false;
            this.KontirGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            this.KontirGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.KontirGridView.AtugorjaNemolvashatoCellakat = false;
            this.KontirGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.KontirGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.KontirGridView.CheckBoxbolKiugrik = true;
            this.KontirGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KontirGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.NAPLO,
            this.TBONT,
            this.TARTOZIK,
            this.KBONT,
            this.KOVETEL,
            this.SZOVEG});
            this.KontirGridView.ComboBoxLenyilik = false;
            this.KontirGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.KontirGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.KontirGridView.DuplaKattGomb = null;
            this.KontirGridView.DynamicBackGround = false;
            this.KontirGridView.errorProvider = null;
            this.KontirGridView.KeresesEngedelyezett = true;
            this.KontirGridView.Location = new Point(3, 3);
            this.KontirGridView.Name = "KontirGridView";
            this.KontirGridView.NemKellCombotNyitniLegkozelebb = false;
            this.KontirGridView.RowHeadersVisible = false;
            this.KontirGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.KontirGridView.Size = new Size(958, 545);
            this.KontirGridView.TabIndex = 0;
            this.KontirGridView.UresCellabolEnterreKovetkezoCella = false;
            this.KontirGridView.CellValidated += new DataGridViewCellEventHandler(this.KontirGridView_CellValidated);
            this.KontirGridView.DataError += new DataGridViewDataErrorEventHandler(this.KontirGridView_DataError);
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.Controls.Add(this.label4);
            this.RiportTabPage.Controls.Add(this.TeljesVerzioChBox);
            this.RiportTabPage.Controls.Add(this.KoltseghelyFelosztasChBox);
            this.RiportTabPage.Controls.Add(this.ExcelExportButton);
            this.RiportTabPage.Controls.Add(this.OsszevonKoltsegHelyFilter);
            this.RiportTabPage.Controls.Add(this.koltsegHelyFilter);
            this.RiportTabPage.Controls.Add(this.NyomtatButton);
            this.RiportTabPage.Controls.Add(this.ExportButton);
            this.RiportTabPage.Controls.Add(this.FrissitButton);
            this.RiportTabPage.Controls.Add(this.IgCalcBox);
            this.RiportTabPage.Controls.Add(this.TolCalcBox);
            this.RiportTabPage.Controls.Add(this.label2);
            this.RiportTabPage.Controls.Add(this.label1);
            this.RiportTabPage.Controls.Add(this.OsszesNyomtatButton);
            this.RiportTabPage.Controls.Add(this.kltsHelyListaControl);
            this.RiportTabPage.Controls.Add(this.KoltseghelyLabel);
            this.RiportTabPage.Controls.Add(this.KoltseghelyenkentLabel);
            this.RiportTabPage.Controls.Add(this.KoltseghelyChBox);
            this.RiportTabPage.Controls.Add(this.reportViewer);
            this.RiportTabPage.Controls.Add(this.label3);
            this.RiportTabPage.Location = new Point(4, 25);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.Padding = new Padding(3);
            this.RiportTabPage.Size = new Size(980, 558);
            this.RiportTabPage.TabIndex = 2;
            this.RiportTabPage.Text = "Riport";
            this.RiportTabPage.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(677, 512);
            this.label4.Name = "label4";
            this.label4.Size = new Size(75, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Részletes:";
            // 
            // TeljesVerzioChBox
            // 
            this.TeljesVerzioChBox.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.TeljesVerzioChBox.Erteke = ChooseBox.Ertekek.IN;
            this.TeljesVerzioChBox.Location = new Point(760, 509);
            this.TeljesVerzioChBox.MaxLength = 1;
            this.TeljesVerzioChBox.Name = "TeljesVerzioChBox";
            this.TeljesVerzioChBox.Size = new Size(19, 23);
            this.TeljesVerzioChBox.TabIndex = 6;
            this.TeljesVerzioChBox.Text = "I";
            this.TeljesVerzioChBox.TextAlign = HorizontalAlignment.Center;
            this.TeljesVerzioChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.TeljesVerzioChBox.ToolTipString = "I - Teljes kimutatás\\nN - Rövid kimutatás";
            // 
            // KoltseghelyFelosztasChBox
            // 
            this.KoltseghelyFelosztasChBox.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyFelosztasChBox.Enabled = false;
            this.KoltseghelyFelosztasChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyFelosztasChBox.Location = new Point(162, 510);
            this.KoltseghelyFelosztasChBox.MaxLength = 1;
            this.KoltseghelyFelosztasChBox.Name = "KoltseghelyFelosztasChBox";
            this.KoltseghelyFelosztasChBox.Size = new Size(19, 23);
            this.KoltseghelyFelosztasChBox.TabIndex = 2;
            this.KoltseghelyFelosztasChBox.Text = "N";
            this.KoltseghelyFelosztasChBox.TextAlign = HorizontalAlignment.Center;
            this.KoltseghelyFelosztasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.KoltseghelyFelosztasChBox.ToolTipString = "I - a számfejtés összegei az egyes számfejtésekben rögzített arányok szerint felosztva\\nN- a számfejtés összegei a \"fő\" költséghelyre kerülnek";
            this.KoltseghelyFelosztasChBox.TextChanged += new EventHandler(this.KoltseghelyFelosztasChBox_TextChanged);
            // 
            // ExcelExportButton
            // 
            this.ExcelExportButton.Location = new Point(147, 534);
            this.ExcelExportButton.Name = "ExcelExportButton";
            this.ExcelExportButton.Size = new Size(125, 24);
            this.ExcelExportButton.TabIndex = 9;
            this.ExcelExportButton.Text = "Excel export (E)";
            this.ExcelExportButton.UseVisualStyleBackColor = true;
            this.ExcelExportButton.Click += new EventHandler(this.ExcelExportButton_Click);
            // 
            // OsszevonKoltsegHelyFilter
            // 
            this.OsszevonKoltsegHelyFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OsszevonKoltsegHelyFilter.BackColor = Color.Transparent;
            this.OsszevonKoltsegHelyFilter.Font = new Font("Verdana", 9.75F);
            this.OsszevonKoltsegHelyFilter.Location = new Point(224, 251);
            this.OsszevonKoltsegHelyFilter.Name = "OsszevonKoltsegHelyFilter";
            this.OsszevonKoltsegHelyFilter.NyitasOffset = 0;
            this.OsszevonKoltsegHelyFilter.Size = new Size(271, 199);
            this.OsszevonKoltsegHelyFilter.TabIndex = 27;
            this.OsszevonKoltsegHelyFilter.Visible = false;
            this.OsszevonKoltsegHelyFilter.Leave += new EventHandler(this.OsszevonKoltsegHelyFilter_Leave);
            // 
            // koltsegHelyFilter
            // 
            this.koltsegHelyFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.koltsegHelyFilter.BackColor = Color.Transparent;
            this.koltsegHelyFilter.Font = new Font("Verdana", 9.75F);
            this.koltsegHelyFilter.Location = new Point(642, 161);
            this.koltsegHelyFilter.Name = "koltsegHelyFilter";
            this.koltsegHelyFilter.NyitasOffset = 0;
            this.koltsegHelyFilter.Size = new Size(271, 199);
            this.koltsegHelyFilter.TabIndex = 26;
            this.koltsegHelyFilter.Visible = false;
            this.koltsegHelyFilter.Leave += new EventHandler(this.koltsegHelyFilter_Leave);
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.Location = new Point(677, 534);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new Size(98, 24);
            this.NyomtatButton.TabIndex = 15;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = true;
            this.NyomtatButton.Click += new EventHandler(this.NyomtatButton_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new Point(3, 534);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(135, 24);
            this.ExportButton.TabIndex = 8;
            this.ExportButton.Text = "TXT Export (T)";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new EventHandler(this.ExportButton_Click);
            // 
            // FrissitButton
            // 
            this.FrissitButton.Location = new Point(573, 534);
            this.FrissitButton.Name = "FrissitButton";
            this.FrissitButton.Size = new Size(98, 24);
            this.FrissitButton.TabIndex = 7;
            this.FrissitButton.Text = "Frissít (F)";
            this.FrissitButton.UseVisualStyleBackColor = true;
            this.FrissitButton.Click += new EventHandler(this.FrissitButton_Click);
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.BackColor = SystemColors.Window;
            this.IgCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.IgCalcBox.EgysegLathato = false;
            this.IgCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.IgCalcBox.KeziModEngedelyezett = false;
            this.IgCalcBox.LehetNegativ = false;
            this.IgCalcBox.LehetNulla = false;
            this.IgCalcBox.LehetUres = false;
            this.IgCalcBox.Location = new Point(617, 509);
            this.IgCalcBox.MaxErtek = null;
            this.IgCalcBox.MaxTizedesJegy = 0;
            this.IgCalcBox.MindigEgeszetKijeloli = false;
            this.IgCalcBox.MinErtek = null;
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new Size(25, 23);
            this.IgCalcBox.Szamologep = false;
            this.IgCalcBox.TabIndex = 5;
            this.IgCalcBox.Text = "12";
            this.IgCalcBox.TextAlign = HorizontalAlignment.Right;
            this.IgCalcBox.Value = "12";
            this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.IgCalcBox.ValueDecimal_Kezi = null;
            this.IgCalcBox.VanFormazas = false;
            this.IgCalcBox.Validated += new EventHandler(this.TolIgCalcBox_Validated);
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.BackColor = SystemColors.Window;
            this.TolCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.TolCalcBox.EgysegLathato = false;
            this.TolCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TolCalcBox.KeziModEngedelyezett = false;
            this.TolCalcBox.LehetNegativ = false;
            this.TolCalcBox.LehetNulla = false;
            this.TolCalcBox.LehetUres = false;
            this.TolCalcBox.Location = new Point(555, 509);
            this.TolCalcBox.MaxErtek = null;
            this.TolCalcBox.MaxTizedesJegy = 0;
            this.TolCalcBox.MindigEgeszetKijeloli = false;
            this.TolCalcBox.MinErtek = null;
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new Size(25, 23);
            this.TolCalcBox.Szamologep = false;
            this.TolCalcBox.TabIndex = 4;
            this.TolCalcBox.Text = "1";
            this.TolCalcBox.TextAlign = HorizontalAlignment.Right;
            this.TolCalcBox.Value = "1";
            this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TolCalcBox.ValueDecimal_Kezi = null;
            this.TolCalcBox.VanFormazas = false;
            this.TolCalcBox.Validated += new EventHandler(this.TolIgCalcBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(645, 512);
            this.label2.Name = "label2";
            this.label2.Size = new Size(25, 16);
            this.label2.TabIndex = 6;
            this.label2.Tag = "";
            this.label2.Text = "-ig";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(583, 512);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "";
            this.label1.Text = "-tól";
            // 
            // OsszesNyomtatButton
            // 
            this.OsszesNyomtatButton.Location = new Point(787, 534);
            this.OsszesNyomtatButton.Name = "OsszesNyomtatButton";
            this.OsszesNyomtatButton.Size = new Size(193, 24);
            this.OsszesNyomtatButton.TabIndex = 16;
            this.OsszesNyomtatButton.Text = "Össz.ktg.hely nyomtat (O)";
            this.OsszesNyomtatButton.UseVisualStyleBackColor = true;
            this.OsszesNyomtatButton.Click += new EventHandler(this.OsszesNyomtatButton_Click);
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AlapErtek = null;
            this.kltsHelyListaControl.AutomatikusNyitasIrany = true;
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Enabled = false;
            this.kltsHelyListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new Point(276, 508);
            this.kltsHelyListaControl.Margin = new Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new Size(219, 25);
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.TabIndex = 3;
            this.kltsHelyListaControl.Tag = "";
            this.kltsHelyListaControl.TextBoxHatterszin = SystemColors.Window;
            this.kltsHelyListaControl.Leave += new EventHandler(this.kltsHelyListaControl_Leave);
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.Location = new Point(182, 513);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new Size(88, 16);
            this.KoltseghelyLabel.TabIndex = 3;
            this.KoltseghelyLabel.Tag = "";
            this.KoltseghelyLabel.Text = "Költséghely:";
            // 
            // KoltseghelyenkentLabel
            // 
            this.KoltseghelyenkentLabel.AutoSize = true;
            this.KoltseghelyenkentLabel.Location = new Point(2, 513);
            this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
            this.KoltseghelyenkentLabel.Size = new Size(133, 16);
            this.KoltseghelyenkentLabel.TabIndex = 1;
            this.KoltseghelyenkentLabel.Text = "Költséghelyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new Point(140, 510);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 1;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
            this.KoltseghelyChBox.TextChanged += new EventHandler(this.KoltseghelyChBox_TextChanged);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new Size(974, 502);
            this.reportViewer.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(501, 512);
            this.label3.Name = "label3";
            this.label3.Size = new Size(54, 16);
            this.label3.TabIndex = 25;
            this.label3.Tag = "";
            this.label3.Text = "Hónap:";
            // 
            // AdatTabPage
            // 
            this.AdatTabPage.Controls.Add(this.TarsashazButton);
            this.AdatTabPage.Controls.Add(this.KataButton);
            this.AdatTabPage.Controls.Add(this.cegautoAdoButton);
            this.AdatTabPage.Controls.Add(this.FelosztButton);
            this.AdatTabPage.Controls.Add(this.AdatGridView);
            this.AdatTabPage.Location = new Point(4, 25);
            this.AdatTabPage.Name = "AdatTabPage";
            this.AdatTabPage.Padding = new Padding(3);
            this.AdatTabPage.Size = new Size(980, 558);
            this.AdatTabPage.TabIndex = 1;
            this.AdatTabPage.Text = "Adatbevitel";
            this.AdatTabPage.UseVisualStyleBackColor = true;
            this.AdatTabPage.Leave += new EventHandler(this.AdatTabPage_Leave);
            // 
            // TarsashazButton
            // 
            this.TarsashazButton.Location = new Point(361, 523);
            this.TarsashazButton.Name = "TarsashazButton";
            this.TarsashazButton.Size = new Size(122, 25);
            this.TarsashazButton.TabIndex = 1;
            this.TarsashazButton.Text = "Társasház (T)";
            this.TarsashazButton.UseVisualStyleBackColor = true;
            this.TarsashazButton.Click += new EventHandler(this.TarsashazButton_Click);
            // 
            // KataButton
            // 
            this.KataButton.Location = new Point(489, 523);
            this.KataButton.Name = "KataButton";
            this.KataButton.Size = new Size(122, 25);
            this.KataButton.TabIndex = 2;
            this.KataButton.Text = "KATA (K)";
            this.KataButton.UseVisualStyleBackColor = true;
            this.KataButton.Click += new EventHandler(this.KataButton_Click);
            // 
            // cegautoAdoButton
            // 
            this.cegautoAdoButton.Location = new Point(617, 523);
            this.cegautoAdoButton.Name = "cegautoAdoButton";
            this.cegautoAdoButton.Size = new Size(209, 25);
            this.cegautoAdoButton.TabIndex = 3;
            this.cegautoAdoButton.Text = "Cégautóadó részletezés (C)";
            this.cegautoAdoButton.UseVisualStyleBackColor = true;
            this.cegautoAdoButton.Click += new EventHandler(this.cegautoAdoButton_Click);
            // 
            // FelosztButton
            // 
            this.FelosztButton.Location = new Point(841, 523);
            this.FelosztButton.Name = "FelosztButton";
            this.FelosztButton.Size = new Size(133, 25);
            this.FelosztButton.TabIndex = 4;
            this.FelosztButton.Text = "Feloszt (F)";
            this.FelosztButton.UseVisualStyleBackColor = true;
            this.FelosztButton.Click += new EventHandler(this.FelosztButton_Click);
            // 
            // AdatGridView
            // 
            this.AdatGridView.AllowUserToAddRows = false;
            this.AdatGridView.AllowUserToDeleteRows = false;
            this.AdatGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            this.AdatGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.AdatGridView.AtugorjaNemolvashatoCellakat = false;
            this.AdatGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AdatGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.AdatGridView.CheckBoxbolKiugrik = true;
            this.AdatGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AdatGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.NEV,
            this.HO1,
            this.HO2,
            this.HO3,
            this.HO4,
            this.HO5,
            this.HO6,
            this.HO7,
            this.HO8,
            this.HO9,
            this.HO10,
            this.HO11,
            this.HO12});
            this.AdatGridView.ComboBoxLenyilik = false;
            this.AdatGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.AdatGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.AdatGridView.DuplaKattGomb = null;
            this.AdatGridView.DynamicBackGround = true;
            this.AdatGridView.errorProvider = null;
            this.AdatGridView.KeresesEngedelyezett = true;
            this.AdatGridView.Location = new Point(3, 3);
            this.AdatGridView.Name = "AdatGridView";
            this.AdatGridView.NemKellCombotNyitniLegkozelebb = false;
            this.AdatGridView.RowHeadersVisible = false;
            this.AdatGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.AdatGridView.Size = new Size(974, 518);
            this.AdatGridView.TabIndex = 0;
            this.AdatGridView.UresCellabolEnterreKovetkezoCella = false;
            this.AdatGridView.CellValidated += new DataGridViewCellEventHandler(this.AdatlapGridView_CellValidated);
            this.AdatGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.AdatGridView_CellValidating);
            this.AdatGridView.KeyDown += new KeyEventHandler(this.AdatGridView_KeyDown);
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle5;
            this.NEV.FillWeight = 316.5249F;
            this.NEV.Frozen = true;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.MinimumWidth = 300;
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NEV.Width = 300;
            // 
            // HO1
            // 
            this.HO1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.HO1.DefaultCellStyle = dataGridViewCellStyle6;
            this.HO1.HeaderText = "1.hó";
            this.HO1.MaxInputLength = 15;
            this.HO1.MinimumWidth = 100;
            this.HO1.Name = "HO1";
            // 
            // HO2
            // 
            this.HO2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.HO2.DefaultCellStyle = dataGridViewCellStyle7;
            this.HO2.FillWeight = 703.1136F;
            this.HO2.HeaderText = "2.hó";
            this.HO2.MinimumWidth = 100;
            this.HO2.Name = "HO2";
            // 
            // HO3
            // 
            this.HO3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.HO3.DefaultCellStyle = dataGridViewCellStyle8;
            this.HO3.FillWeight = 60.42192F;
            this.HO3.HeaderText = "3.hó";
            this.HO3.MinimumWidth = 100;
            this.HO3.Name = "HO3";
            // 
            // HO4
            // 
            this.HO4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.HO4.DefaultCellStyle = dataGridViewCellStyle9;
            this.HO4.FillWeight = 60.42192F;
            this.HO4.HeaderText = "4.hó";
            this.HO4.MinimumWidth = 100;
            this.HO4.Name = "HO4";
            // 
            // HO5
            // 
            this.HO5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.HO5.DefaultCellStyle = dataGridViewCellStyle10;
            this.HO5.FillWeight = 60.42192F;
            this.HO5.HeaderText = "5.hó";
            this.HO5.MinimumWidth = 100;
            this.HO5.Name = "HO5";
            // 
            // HO6
            // 
            this.HO6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.HO6.DefaultCellStyle = dataGridViewCellStyle11;
            this.HO6.FillWeight = 60.42192F;
            this.HO6.HeaderText = "6.hó";
            this.HO6.MinimumWidth = 100;
            this.HO6.Name = "HO6";
            // 
            // HO7
            // 
            this.HO7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.HO7.DefaultCellStyle = dataGridViewCellStyle12;
            this.HO7.FillWeight = 60.42192F;
            this.HO7.HeaderText = "7.hó";
            this.HO7.MinimumWidth = 100;
            this.HO7.Name = "HO7";
            // 
            // HO8
            // 
            this.HO8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.HO8.DefaultCellStyle = dataGridViewCellStyle13;
            this.HO8.FillWeight = 60.42192F;
            this.HO8.HeaderText = "8.hó";
            this.HO8.MinimumWidth = 100;
            this.HO8.Name = "HO8";
            // 
            // HO9
            // 
            this.HO9.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.HO9.DefaultCellStyle = dataGridViewCellStyle14;
            this.HO9.FillWeight = 60.42192F;
            this.HO9.HeaderText = "9.hó";
            this.HO9.MinimumWidth = 100;
            this.HO9.Name = "HO9";
            // 
            // HO10
            // 
            this.HO10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.HO10.DefaultCellStyle = dataGridViewCellStyle15;
            this.HO10.FillWeight = 60.42192F;
            this.HO10.HeaderText = "10.hó";
            this.HO10.MinimumWidth = 100;
            this.HO10.Name = "HO10";
            // 
            // HO11
            // 
            this.HO11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.HO11.DefaultCellStyle = dataGridViewCellStyle16;
            this.HO11.FillWeight = 60.42192F;
            this.HO11.HeaderText = "11.hó";
            this.HO11.MinimumWidth = 100;
            this.HO11.Name = "HO11";
            // 
            // HO12
            // 
            this.HO12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.HO12.DefaultCellStyle = dataGridViewCellStyle17;
            this.HO12.FillWeight = 60.42192F;
            this.HO12.HeaderText = "12.hó";
            this.HO12.MinimumWidth = 100;
            this.HO12.Name = "HO12";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.AdatTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Controls.Add(this.KontirTabPage);
            this.tabControl.Location = new Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(988, 587);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Szöveg állományok (*.txt)|*.txt";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Megnevezés";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 380;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 380;
            // 
            // NAPLO
            // 
            this.NAPLO.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.NAPLO.DefaultCellStyle = dataGridViewCellStyle19;
            this.NAPLO.HeaderText = "Könyv napló";
            this.NAPLO.MaxInputLength = 1;
            this.NAPLO.Name = "NAPLO";
            this.NAPLO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NAPLO.Width = 93;
            // 
            // TBONT
            // 
            this.TBONT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TBONT.HeaderText = "Bontás";
            this.TBONT.MinimumWidth = 50;
            this.TBONT.Name = "TBONT";
            this.TBONT.Resizable = DataGridViewTriState.True;
            this.TBONT.ToolTipText = "A tartozik számla költséghelyenként bontva";
            this.TBONT.Width = 58;
            // 
            // TARTOZIK
            // 
            this.TARTOZIK.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            this.TARTOZIK.DefaultCellStyle = dataGridViewCellStyle20;
            this.TARTOZIK.FillWeight = 1F;
            this.TARTOZIK.HeaderText = "Tartozik számla";
            this.TARTOZIK.MaxInputLength = 15;
            this.TARTOZIK.MinimumWidth = 90;
            this.TARTOZIK.Name = "TARTOZIK";
            this.TARTOZIK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TARTOZIK.Width = 102;
            // 
            // KBONT
            // 
            this.KBONT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.KBONT.HeaderText = "Bontás";
            this.KBONT.MinimumWidth = 50;
            this.KBONT.Name = "KBONT";
            this.KBONT.ToolTipText = "A követel számla költséghelyenként bontva";
            this.KBONT.Width = 58;
            // 
            // KOVETEL
            // 
            this.KOVETEL.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.False;
            this.KOVETEL.DefaultCellStyle = dataGridViewCellStyle21;
            this.KOVETEL.HeaderText = "Követel számla";
            this.KOVETEL.MaxInputLength = 15;
            this.KOVETEL.MinimumWidth = 90;
            this.KOVETEL.Name = "KOVETEL";
            this.KOVETEL.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // SZOVEG
            // 
            this.SZOVEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            this.SZOVEG.DefaultCellStyle = dataGridViewCellStyle22;
            this.SZOVEG.HeaderText = "Szöveg a könyvelésben(ha eltér)";
            this.SZOVEG.MaxInputLength = 25;
            this.SZOVEG.MinimumWidth = 300;
            this.SZOVEG.Name = "SZOVEG";
            this.SZOVEG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SZOVEG.Width = 300;
            // 
            // OsszesitoKimutatasForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.GyorsTabValtas = true;
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "OsszesitoKimutatasForm";
            this.Text = "OsszesitoKimutatasForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.OsszesitoKimutatasForm_MegjelentEvent);
            this.KeyDown += new KeyEventHandler(this.OsszesitoKimutatasForm_KeyDown);
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.KontirTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.KontirGridView)).EndInit();
            this.RiportTabPage.ResumeLayout(false);
            this.RiportTabPage.PerformLayout();
            this.AdatTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.AdatGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
