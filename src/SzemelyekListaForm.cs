/*
 * Lists people and their employment relations on separate tabs and sends each button action to a
 * popup form, a report, an Excel export or a database delete. The constructor wires the shared
 * OsForm shortcut buttons and loads the person grid. tabControl_SelectedIndexChanged then shows
 * only the buttons that fit the chosen tab. On the contract and notice tabs it picks a relation
 * through JogviszonySzerzodeshez and fills an RTF viewer. Popups either re-enable this form from a
 * close event, or disable it around VarAmigKeszenlesz and re-enable it straight after. Deletes
 * remove payroll rows, then relations, then the person, and save once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber 
{
    public partial class SzemelyekListaForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the most recently opened person editor. A new one is created on every add or
        /// modify, and its close event calls SzemelytorzsBezarva.
        /// </summary>
        private SzemelyTorzsForm szemelyTorzsForm = null;


        public delegate void BezarasEventHandler();
        /// <summary>
        /// Raised only from MegseButton_Click, just before Close, so subscribers hear of an exit
        /// made through the Kilép button or a key routed to it.
        /// </summary>
        public event BezarasEventHandler BezarasEvent;



        /// <summary>
        /// Copy count passed to the contract print call. It starts at 1 and changes only when a
        /// SzerzodesForm closes with OK, so the simplified-contract path keeps whatever count was
        /// set last.
        /// </summary>
        short szerzodesPeldanyszam = 1;


        public SzemelyekListaForm()
        {
            InitializeComponent();

            // Set to true here and reset to true on every tab change.
            // tabControl_SelectedIndexChanged sets it to false only after a document has been
            // loaded into one of the RTF viewers.
            BillentyukezelesOsFormon = true;

            // These assignments map the base form's shortcut roles to this form's buttons. Enter
            // and the grids' double-click both go to the modify button, so disabling that button
            // also turns off those gestures.
            EscGomb = MegseButton;
            RiportGomb = listaButton;
            TorlesGomb = torlesButton;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;
            EnterGomb = modositButton;
            FoTabControl = tabControl;

            // A double-click in either grid acts as the modify button, which picks its behaviour
            // from the selected tab.
            GridView.DuplaKattGomb = modositButton;
            jogviszonyGridView.DuplaKattGomb = modositButton;

            this.AltalanosEventekBeallitasa(this);

            // Users with the Riportkeszito flag get add, modify and delete disabled, so they can
            // still list, export and print but cannot change records.
            if (Globalis.Felhasznalo.Riportkeszito)
            {
                modositButton.Enabled = false;
                felvitelButton.Enabled = false;
                torlesButton.Enabled = false;
            }

            // The bulk-delete button exists on the form in every mode but is shown only when
            // Program.TestMod is set.
            if (Program.TestMod) MindTorolButton.Visible = true; else MindTorolButton.Visible = false;
            
            // The person grid is loaded once here. The relation grid is loaded only when its tab
            // is selected, after its person filter has been set.
            GridView.GridBetoltese();
            this.ActiveControl = GridView;
        }


        /// <summary>
        /// Opens the person editor. The default Azon of -1 is what felvitelButton_Click passes for
        /// a new record, while modify passes the selected person's SZEMELYAZ.
        /// </summary>
        void SzemelytorzsMegjelenit(int Azon = -1)
        {
            szemelyTorzsForm = new SzemelyTorzsForm();
            szemelyTorzsForm.SzemelyTorzsBezarEvent += new SzemelyTorzsForm.SzemelyTorzsBezarEventHandler(SzemelytorzsBezarva);
            this.Enabled = false;
            // The grid state is saved while the old rows are still loaded, so SzemelytorzsBezarva
            // can call AllapotVisszatoltese after reloading.
            szemelyTorzsForm.AktualisSzemelyAzon = Azon;
            GridView.AllapotElmentese();
            PopupFormBeallitas(szemelyTorzsForm, MegjelenitesiMod.Jobbrol, false, true);
        }


        /// <summary>
        /// Runs when the person editor closes. It re-enables the form first, then reloads the grid,
        /// because the editor may have added or changed rows, and then restores the saved state.
        /// </summary>
        void SzemelytorzsBezarva()
        {
            this.Enabled = true;

            GridView.GridBetoltese();
            GridView.AllapotVisszatoltese(true);

            this.ActiveControl = GridView;
        }


        private void felvitelButton_Click(object sender, EventArgs e)
        {
            SzemelytorzsMegjelenit();
        }


        /// <summary>
        /// Edits either a relation or a person, depending on the selected tab. On the relation tab
        /// a person must also be current in the person grid, or nothing happens.
        /// </summary>
        private void modositButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                if (jogviszonyGridView.AktualisJogviszony() != null && GridView.AktualisSzemely() != null)
                {
                    // AktualisJogviszony was checked for null above, so GetValueOrDefault returns
                    // the real id here. The row is fetched again from the context so the editor
                    // gets the tracked entity and its SZEMELY.
                    int jogAzon = jogviszonyGridView.AktualisJogviszony().GetValueOrDefault();
                    JOGVISZONY toroljogv = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                    if (toroljogv != null)
                    {
                        JogviszonyTorzsForm jTorzs = new JogviszonyTorzsForm(toroljogv, toroljogv.SZEMELY);
                        jTorzs.JogviszonyTorzsBezarEvent += new JogviszonyTorzsForm.JogviszonyTorzsBezarEventHandler(JogviszonyBezarEvent);
                        this.Enabled = false;
                        jogviszonyGridView.AllapotElmentese();
                        // The relation editor re-enables this form only through
                        // JogviszonyBezarEvent, which reloads the relation grid and restores its
                        // state saved on the previous line.
                        PopupFormBeallitas(jTorzs, MegjelenitesiMod.Fentrol, false, true);
                    }
                    else MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                }
            }
            else
            {
                if (GridView.AktualisSzemely() != null)
                {
                    int szemelyAzon = GridView.AktualisSzemely().GetValueOrDefault();
                    // The lookup only confirms that the person still exists. The editor receives
                    // the id, not this object.
                    SZEMELY toroljsz = Adatbazis.DB.PellaLorBer.SZEMELY
                    .FirstOrDefault(sz => sz.SZEMELYAZ == szemelyAzon);
                    if (toroljsz != null) SzemelytorzsMegjelenit(szemelyAzon);
                    else MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                }
            }
        }


        /// <summary>
        /// Reloads before re-enabling so the relation grid already shows the edited data when focus
        /// returns to it.
        /// </summary>
        void JogviszonyBezarEvent()
        {
            jogviszonyGridView.GridBetoltese();
            jogviszonyGridView.AllapotVisszatoltese(true);
            this.Enabled = true;

            this.ActiveControl = jogviszonyGridView;
        }


        /// <summary>
        /// Deletes the current person after two confirmations. Both questions default to the second
        /// button, so pressing Enter cancels.
        /// </summary>
        private void TorlesButtonClick(object sender, EventArgs e)
        {
            int? szemelyAzon = GridView.AktualisSzemely();

            // If no row is current, the null id is replaced by 0. When no person matches, the
            // error is shown and nothing is deleted.
            SZEMELY torlendoSzemely = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (szemelyAzon ?? 0));
            if (torlendoSzemely == null)
            {
                MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                return;
            }
            // The first question names the person and the current payroll year, e.g. "Kiss Anna
            // törlése a teljes 2023. évi bérszámfejtésével együtt?", with the year taken from
            // Globalis.szamfejtesiEv.
            if (MsgBox.Kerdes(Segedeszkoz.TeljesNev(torlendoSzemely, Segedeszkoz.NevTipus.Mostani) + " törlése a teljes " + 
                Globalis.szamfejtesiEv + ". évi bérszámfejtésével együtt?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            if (MsgBox.Kerdes("Biztosan törli?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;
            
            // The finally block restores the cursor even if a delete or the save throws. In that
            // case the exception propagates and the grid reload below is skipped.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Payroll rows are collected through every relation and put in a list before any
                // delete. Deleting an Entity Framework object detaches it from its parent
                // collections, so enumerating those collections while deleting would modify them
                // mid-loop.
                List<SZAMFEJT> szamf = torlendoSzemely.JOGVISZONY.SelectMany(j => j.SZAMFEJT).ToList();
                foreach (SZAMFEJT szf in szamf)
                    Adatbazis.DB.PellaLorBer.DeleteObject(szf);
                // Relations go only after their payroll rows, and the person goes last, so no
                // child is left pointing at a deleted parent when SaveDB writes the changes.
                List<JOGVISZONY> jogv = torlendoSzemely.JOGVISZONY.ToList();
                foreach (JOGVISZONY j in jogv)
                    Adatbazis.DB.PellaLorBer.DeleteObject(j);
                
                Adatbazis.DB.PellaLorBer.DeleteObject(torlendoSzemely);
                Adatbazis.DB.SaveDB();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // The state is saved after the delete but before the reload, then restored on the
            // reloaded grid.
            GridView.AllapotElmentese();
            GridView.GridBetoltese();
            GridView.AllapotVisszatoltese(true);
            GridView.Focus();
        }


        /// <summary>
        /// Builds the person list report inside the company report frame and shows it from below.
        /// The form stays disabled until the report's BezarEvent calls ReportBezar.
        /// </summary>
        private void listaButton_Click(object sender, EventArgs e)
        {
            // Only a Yes answer includes simplified-employment people. The default is the second
            // button, so Enter leaves them out.
            bool egyszerusitettEsKilepetteIsMutat = MsgBox.Kerdes("Az egyszerűsített foglalkoztatottak is szerepeljenek a listán?", "", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;
            RiportKeretVallalati riportKeret = new RiportKeretVallalati("SZEMÉLYTÖRZS LISTA");
            SzemelyekRiport focsoport = new SzemelyekRiport(egyszerusitettEsKilepetteIsMutat);          
            // Passes the string "True" as the DatumEltuntet report parameter for every run of this
            // list.
            focsoport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("DatumEltuntet", "True"));
            ReportForm riportForm = new ReportForm(riportKeret, focsoport);
            riportForm.BezarEvent += ReportBezar;
            this.Enabled = false;
            PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
        }

        void ReportBezar()
        {
            this.Enabled = true;
            this.ActiveControl = GridView;
        }



        /// <summary>
        /// The close event is raised before Close, while the form and its controls still exist.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarasEvent != null) BezarasEvent();
            Close();
        }


        /// <summary>
        /// Handles shortcut keys before the focused control sees them. Returning true stops the
        /// key. Any key not matched here falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape closes the form directly only on the contract and notice tabs. On the
                // other tabs Escape goes to the base handler.
                if (tabControl.SelectedTab == szerzodesTabPage || tabControl.SelectedTab == tajekoztatoTabPage)
                {
                    MegseButton.PerformClick(); return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.N))
            {
                // Both print buttons are clicked, but Button.PerformClick raises Click only when
                // the button can be selected. A button on a hidden tab page, or one disabled
                // because no document is loaded, does nothing, so only the visible tab prints.
                szerzodesNyomtatbutton.PerformClick();
                tajekoztatoNyomtatbutton.PerformClick();
                return true;
            }
            else if ((keyData == Keys.E) && ExportButton.Visible) { ExportButton.PerformClick(); return true; }
            else if ((keyData == Keys.P) && ParameterezhetoButton.Visible) { ParameterezhetoButton.PerformClick(); return true; }
            else if ((keyData == Keys.K) && KartonButton.Visible) { KartonButton.PerformClick(); return true; }
            else if ((keyData == Keys.J) && JelenletiIvButton.Visible) { JelenletiIvButton.PerformClick(); return true; }
            else if ((keyData == Keys.B) && BoritekButton.Visible) { BoritekButton.PerformClick(); return true; }
            // Single-letter keys run a button only while that button is visible.
            // tabControl_SelectedIndexChanged hides them on the tabs where they do not apply, so
            // the same letter is inert there.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Any tab other than the person tab exports relations. The button is visible only on the
        /// person and relation tabs, so in practice that means the relation tab.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == szemelyekTabPage) SzemelyekExcelExport();
            else JogviszonyokExcelExport();
        }


        /// <summary>
        /// Builds one anonymous row object per relation from Adatbazis.DB.Jogviszonyok(), joining
        /// person fields with relation fields, and passes the list to Export2ExcelClass under the
        /// name Jogviszonytörzs.
        /// </summary>
        private void JogviszonyokExcelExport()
        {
            var f = new Allando.FoglalkoztatasModja();
            var fj = new Allando.FoglalkoztatasJellege();

            var data = new List<object>();

            foreach (JOGVISZONY j in Adatbazis.DB.Jogviszonyok())
            {
                // Null start and end times become empty strings, so the Trim test below can treat
                // missing and blank values alike.
                string kezdo = j.NAPKEZD ?? "";
                string vege = j.NAPVEG ?? "";

                // Several fields are turned into text before export. TAJ gets a leading
                // apostrophe, Excel's text marker, so leading zeros survive. Because ?? binds
                // tighter than ?:, a null NEME is read as false and gives Nő. HETIMIDO is cast to
                // int, which drops any fraction, so 37.5 becomes 37. A null percentage becomes an
                // empty string, and otherwise toStringHu output is followed by " %". A blank start
                // or end time stays empty, and otherwise Left(2) and Right(2) are joined with a
                // colon.
                var sor = new
                {
                    ////Személyek
                    Titulus = j.SZEMELY.TITULUS,
                    Vezeteknev = j.SZEMELY.VEZNEV,
                    Utonev = j.SZEMELY.UTONEV,
                    Adoazonosito = j.SZEMELY.ADOAZON,
                    TAJ = "'" + j.SZEMELY.TAJ,
                    Szuletesihely = j.SZEMELY.SZULHELY,
                    Szuletesidatum = j.SZEMELY.SZULIDO,
                    Neme = j.SZEMELY.NEME ?? false ? "Férfi" : "Nő",
                    Allampolgarsag = j.SZEMELY.ALLAMPOLG,
                    KulfoldiIlletoseg = j.SZEMELY.KulfoldiIlletoseg,
                    Nyugdijastorzsszam = j.SZEMELY.NYUGDKOD,

                    FoglalkozasJellege = fj.KeresSzoveg(j.FoglalkozasJellege),
                    FoglalkoztatasModja = f.KeresSzoveg(j.FOGMOD),
                    Belepesdatuma = j.BELEPES,
                    Kilepesdatuma = j.KILEPES,
                    Kilepoktorzsszam = j.KILEPOK,
                    KifizetettNapok = j.UTMUNKNAP,
                    BerFormaja = j.BERFORM,
                    HaviBer = j.HAVIBER,
                    OraBer = j.ORABER,
                    FeorSzam = j.FEORSZAM,
                    ElozoFeorSzam = j.FEORREGI,
                    Munkakor = j.MUNKAKOR,
                    MunkavegzesHelye = j.MUNKATR,
                    HetiMunkaOrak = (int)j.HETIMIDO,
                    NapiMunkaidoKezdete = kezdo.Trim() == "" ? "" : kezdo.Left(2) + ":" + kezdo.Right(2),
                    NapiMunkaidoVege = vege.Trim() == "" ? "" : vege.Left(2) + ":" + vege.Right(2),
                    Munkavegzesihelye = j.KTGHELY1 == null ? "" : j.KTGHELY1.KTGNEV,
                    TavDijSzamitasModja = j.TavolletiDijSzamitasiMod,
                    Tavoldijaranyhoznap = j.TAVDIJNAP,
                    Tavoldijaranyhozora = j.TAVDIJORA,
                    Munkavallalainenkms = j.JOGCIMAZON,
                    Alkalmazonenkms = j.ALKMINAZON,
                    Ktgelszamolas = j.KTGELSZ,
                    OnallosiAllas = j.ONALLSZAZ == null ? "" : ((decimal)j.ONALLSZAZ).toStringHu() + " %",
                    EKHOValasztasa = j.EKHOValasztasa,
                    NemEKHOSzerintAdozoOsszeg = j.NemEKHOSzerintAdozoOsszeg,
                    Elteroso = j.ELTERO,
                    Keretbe = j.KERETHO,
                    BeosztasNelkOrakKezelese = j.BeosztasNelkOrakKezelese,
                    EltartottakSzama = j.EltartottakSzama,
                    KedvezEltSzam = (decimal)j.KedvezEltartottakSzama,
                    Jogosulthazkedv = j.JarHazasKedvezmeny,
                    Jarannykedv = j.JarAnya4GyermekKedvezmeny,
                    Fiatalkedv = j.FiatalKedvezmenyEnged,
                    Anya30kedv = j.Anya30KedvezmenyEnged,
                    CsaladiKedvJarulekokbol = j.CsaladiKedvJarulekokbol,
                    Jarszemelyikedv = j.JarSzemelyiKedv,
                    Alapszabi = j.ALAPSZAB,
                    Pihenoev = j.SZABELEV,
                    Gyedszabi = j.SZABGYER,
                    Egyebszabi = j.SZABEGY,
                    SzabadsagEgyebAranyositando = j.SzabadsagEgyebAranyositando,
                    Tenyleges = j.SZABTENYL,
                    SzabadsagApasagi = j.SzabadsagApasagi,
                    SzabadsagSzuloi = j.SzabadsagSzuloi,
                    Berfiz = j.BERFIZMOD,
                    SzakkepzettsegetNemIgenyloMunkakor = j.SzakkepzettsegetNemIgenyloMunkakor,
                    KutatokUtaniKedv = j.KutatokUtaniKedv,
                    DoktorjeloltUtaniKedv = j.DoktorjeloltUtaniKedv,
                    KozceluFoglalkoztatott = j.KOZCELUFOGL,
                    MegvaltozottMunkakepesseg = j.MegvaltozottMunkakepesseg,
                    VedettKoruKedv = j.VedettKoruKedv,
                    MunkaeroPiacraKedv = j.MunkaeroPiacraKedv,
                    MunkaeroPiacra3GyerKedv = j.MunkaeroPiacra3GyerKedv,
                    MunkakepessegCsokkenesSzazalek = j.MunkakepessegCsokkenesSzazalek == null ? "" : ((decimal)j.MunkakepessegCsokkenesSzazalek).toStringHu() + " %",
                    SzakmunkasTanuloKepzseiIdeje = j.SzakmunkasTanuloKepzseiIdeje,
                    KulfoldiDolgozo = j.KULFDOLG,
                    IskSzovTag = j.ISKSZOVTAG,
                    Osztondijas = j.OSZTONDIJAS,
                    Pedagogus = j.Pedagogus,
                    Egyhazi = j.EGYHAZISZEM,
                    FejlesztoFoglalkoztatas = j.FejlesztoFoglalkoztatas,
                    NyugdijasSzov = j.NyugdijasSzovetkezetTag,
                    HallgatoiMunkaszerzodes = j.HallgatoiMunkaszerzodes,
                    SzakkepzesiSzerzodes = j.SzakkepzesiSzerzodes,
                    SzociSzovt = j.SzocSzovetkezetTagja,
                    GYEDMellettiMunkavegzes = j.GYEDMelletiMunkavegzes,
                    MinimumJarulekAlap = j.MinimumJarulekAlap,
                    MinimumJarulekAlapTagSzocho = j.MinimumJarulekAlapTagSzocho,
                    MasHolTag = j.MASHOLTAG,
                    MasHol36 = j.MASHOL36,
                    EVSZJAModja = j.EVSZJAMOD,
                    KivaMagasabbAlap = j.KIVAMagasabbAlap ?? false,

                    Jogmegjmegj = j.MEGJ
                };
                data.Add(sor);
            }

            // DoEvents lets the wait cursor repaint before the export, which blocks the UI thread,
            // starts.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            Export2ExcelClass.Export2Excel(data, "Jogviszonytörzs", true);
            Cursor = Cursors.Default;

        }



        /// <summary>
        /// Same export pattern as the relation export, but with one row per person from
        /// Adatbazis.DB.Szemelyek(). Residential and mailing address parts are kept as separate
        /// columns, and LEVVAN and Diak are turned into Hungarian yes/no words.
        /// </summary>
        private void SzemelyekExcelExport()
        {
            var data = new List<object>();

            foreach (SZEMELY sz in Adatbazis.DB.Szemelyek())
            {
                var sor = new
                {
                    Titulus = sz.TITULUS,
                    Vezeteknev = sz.VEZNEV,
                    Utonev = sz.UTONEV,
                    Elotag = sz.ETITULUS,
                    Evezeteknev = sz.EVEZNEV,
                    Eutonev = sz.EUTONEV,
                    Nevvaltozas = sz.NEVVALTDATUM,
                    Adoazonosito = sz.ADOAZON,
                    Viseltvezeteknev = sz.LVEZNEV,
                    Viseltutonev = sz.LUTONEV,
                    Anyjavezeteknev = sz.AVEZNEV,
                    Anyjautonev = sz.AUTONEV,
                    Szuletesihely = sz.SZULHELY,
                    Szuletesidatum = sz.SZULIDO,
                    Neme = sz.NEME ?? false ? "Férfi" : "Nő",
                    LAKIIrszam = sz.IRSZAM,
                    LAKIHelyseg = sz.HELYSEG,
                    LAKIUtca = sz.UTCA,
                    LAKIKozteruletNev = sz.KOZTNEV,
                    LAKIKozteruletJelleg = sz.KOZTER,
                    LAKIHazszam = sz.HAZSZAM,
                    LAKIEpulet = sz.EPULET,
                    LAKILepcsohaz = sz.LEPCSO,
                    LAKIEmelet = sz.EMELET,
                    LAKIAjto = sz.AJTO,
                    LevelezesHelye = sz.LEVVAN ?? false ? "Van" : "Nincs",
                    LEVIrszam = sz.LIRSZAM,
                    LEVHelyseg = sz.LHELYSEG,
                    LevKozteruletNev = sz.LKOZTNEV,
                    LevKozteruletJelleg = sz.LKOZTER,
                    LEVHazszam = sz.LHAZSZAM,
                    LEVEpulet = sz.LEPULET,
                    LEVLepcsohaz = sz.LLEPCSO,
                    LEVEmelet = sz.LEMELET,
                    LEVAjto = sz.LAJTO,
                    TAJSzam = "'" + sz.TAJ,
                    NYUGTAZZaklato = sz.NYUGTSZ,
                    NYUGDKOD = sz.NYUGDKOD,
                    NyugdijasIdoszakKezdet = sz.NyugdijasIdoszakKezdet,
                    NyugdijasIdoszakVeg = sz.NyugdijasIdoszakVeg,
                    NyugdijasIdoszakSzuneteltetes = sz.NyugdijasIdoszakSzuneteltetes,
                    NyugdijasIdoszakSzunetKezdet = sz.NyugdijasIdoszakSzunetKezdet,
                    NyugdijasIdoszakSzunetVeg = sz.NyugdijasIdoszakSzunetVeg,
                    ALLAMPOLG = sz.ALLAMPOLG,
                    KulfoldiIlletoseg = sz.KulfoldiIlletoseg,
                    Iskolavegzettsegkod = sz.ISKVEGZ,
                    Telefon = sz.TELEFON,
                    Email = sz.EMAIL,
                    Diak = sz.Diak ? "Igen" : "Nem",
                    EKHOMaximum = sz.EKHOMaximum,
                    EGTTagallambanBiztositott = sz.EGTTagallambanBiztositott,
                    HozottEKHO = sz.HozottEKHO
                };
                data.Add(sor);
            }

            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            Export2ExcelClass.Export2Excel(data, "Személytörzs", true);
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Returns null whenever no relation can be chosen, and callers then leave the viewer empty
        /// with print disabled. A relation selected in the relation grid wins only if it belongs to
        /// the current person. Otherwise a person with exactly one relation uses that one.
        /// </summary>
        private JOGVISZONY JogviszonySzerzodeshez()
        {
            // Csak annak a személynek készíthető munkaszerződés, amelynek csak az egyik jogviszonya aktuális, vagy a jogviszony kiválasztásánál van kijelölve.
            JOGVISZONY jogv = null;
            JOGVISZONY kivalasztottjogv = jogviszonyGridView.AktualisJogviszonyObjektum();
            SZEMELY sz = GridView.AktualisSzemelyObjektum();
            if (sz != null)
            {
                if (kivalasztottjogv == null || !sz.JOGVISZONY.Contains(kivalasztottjogv))
                {
                    // Count is evaluated up to twice on the same collection. Zero and several
                    // relations both leave jogv null, but with different error messages.
                    if (sz.JOGVISZONY.Count() == 1)        
                        jogv = sz.JOGVISZONY.First();
                    else if (sz.JOGVISZONY.Count() == 0)
                        MsgBox.Hiba("A személynek nincs jogviszonya!", "Hiba!");
                    else
                    {
                        MsgBox.Hiba("Jelölje ki a jogviszonyt, amelyhez munkaszerződést, tájékoztatót készít!", "Hiba!");
                        // This call runs inside tabControl_SelectedIndexChanged, and switching
                        // tabs raises that event again. The nested call takes the relation-tab
                        // branch, which filters the relation grid to this person so the user can
                        // pick one.
                        tabControl.SelectTab(jogviszonyTabPage);
                    }    
                }
                else jogv = kivalasztottjogv;

            }
            return jogv;
        }
       

        /// <summary>
        /// Every bottom button except Kilép and Mind töröl is hidden first, and each tab branch
        /// re-shows only what applies. The contract and notice tabs show none of them and instead
        /// prepare their document on each entry.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            felvitelButton.Visible = false;
            torlesButton.Visible = false;
            listaButton.Visible = false;
            ExportButton.Visible = false;
            ParameterezhetoButton.Visible = false;
            modositButton.Visible = false;
            KartonButton.Visible = false;
            JelenletiIvButton.Visible = false;
            BoritekButton.Visible = false;
            BillentyukezelesOsFormon = true;

            // Print stays disabled until a document has actually been loaded. Leaving the tab
            // early, cancelling the dialog or having a Ostermelo_Vallakozo1 or Egyeb5 relation
            // keeps it off.
            if (tabControl.SelectedTab == szerzodesTabPage)
            {
                szerzodesNyomtatbutton.Enabled = false;
                JOGVISZONY jogv = JogviszonySzerzodeshez();
                if (jogv != null)
                {
                    szerzodesRTFViewer.ReadOnly = false;
                    szerzodesRTFViewer.Clear();
                    // Simplified employment uses its own template, filled by
                    // EgyszerusitettSzerzodesEloellait, and loads at once with no dialog. Other
                    // kinds, except the two excluded ones, go through SzerzodesForm.
                    if (jogv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    {
                        var riport = new RTFRiportEgyszeru("egyszerusitett_munkaszerzodes.rtf", jogv.JOGAZON);
                        EgyszerusitettSzerzodesEloellait(jogv, ref riport);
                        szerzodesRTFViewer.Riport = riport;
                        // The name has the form "szerzodes <full name>_<tax id>_<MM>_ho", where MM
                        // is the entry month padded to two digits, e.g. 03 for March. If there is
                        // no entry date, the start of the month from HonapEleje is used.
                        szerzodesRTFViewer.DokumentumNev = "szerzodes " + Segedeszkoz.TeljesNev(jogv.SZEMELY) + "_" + jogv.SZEMELY.ADOAZON + "_" +
                                        (jogv.BELEPES ?? Segedeszkoz.HonapEleje()).Month.ToString("D2") + "_ho";
                        BillentyukezelesOsFormon = false;
                        szerzodesRTFViewer.Betolt(true, false);
                        szerzodesNyomtatbutton.Enabled = true;
                    }
                    else if (jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                        jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        // The template is handed both to the viewer and to SzerzodesForm, so
                        // whatever the dialog sets on riportAlap is what Betolt later renders.
                        RTFRiportEgyszeru riportAlap = new RTFRiportEgyszeru("munkaszerzodes.rtf", jogv.JOGAZON);
                        szerzodesRTFViewer.Riport = riportAlap;
                        SzerzodesForm szerzodesForm = new SzerzodesForm(riportAlap, jogv);
                        this.Enabled = false;
                        PopupFormBeallitas(szerzodesForm);
                        // The lines after this call read szerzodesForm.DialogResult and
                        // Peldanyszam, so they rely on VarAmigKeszenlesz returning only once the
                        // dialog has closed. The form is disabled only for that span.
                        szerzodesForm.VarAmigKeszenlesz();
                        this.Enabled = true;
                        if (szerzodesForm.DialogResult == DialogResult.OK)
                        {
                            BillentyukezelesOsFormon = false;
                            // The copy count is saved only on OK and later passed to
                            // szerzodesNyomtatbutton_Click's print call.
                            szerzodesPeldanyszam = szerzodesForm.Peldanyszam;
                            // The file name ends with the entry date as yyyyMMdd, e.g. 20240301.
                            // If there is no entry date, the current payroll date is used.
                            szerzodesRTFViewer.DokumentumNev = Segedeszkoz.TeljesNev(jogv.SZEMELY) + "_munkaszerzodes_" + (jogv.BELEPES ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                            szerzodesRTFViewer.Betolt(true, true);                            
                            szerzodesNyomtatbutton.Enabled = true;

                        }
                        else this.ActiveControl = tabControl;
                    }
                }
            }
            else if (tabControl.SelectedTab == tajekoztatoTabPage)
            {
                // Same flow as the contract tab, but with one template for every relation kind
                // except the two excluded ones, and no copy count taken from the dialog.
                tajekoztatoNyomtatbutton.Enabled = false;
                JOGVISZONY jogv = JogviszonySzerzodeshez();
                if (jogv != null)
                {
                    tajekoztatoRTFViewer.ReadOnly = false;
                    tajekoztatoRTFViewer.Clear();
                    if (jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                        jogv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        RTFRiportEgyszeru riportAlap = new RTFRiportEgyszeru("tajekoztato.rtf", jogv.JOGAZON);
                        tajekoztatoRTFViewer.Riport = riportAlap;
                        TajekoztatoForm tajfDorm = new TajekoztatoForm(riportAlap, jogv);
                        this.Enabled = false;
                        PopupFormBeallitas(tajfDorm);
                        tajfDorm.VarAmigKeszenlesz();
                        this.Enabled = true;
                        if (tajfDorm.DialogResult == DialogResult.OK)
                        {
                            BillentyukezelesOsFormon = false;
                            tajekoztatoRTFViewer.DokumentumNev = Segedeszkoz.TeljesNev(jogv.SZEMELY) + "_tajekoztato_" + (jogv.BELEPES ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                            tajekoztatoRTFViewer.Betolt(true, true);
                            tajekoztatoNyomtatbutton.Enabled = true;
                        }
                        else this.ActiveControl = tabControl;
                    }
                }
            }
            else if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                // The relation grid is filtered to the person current in the person grid and
                // reloaded on every entry to this tab, so it follows the person selection.
                jogviszonyGridView.SzemelyFilter = GridView.AktualisSzemely();
                jogviszonyGridView.GridBetoltese();
                modositButton.Visible = true;
                ExportButton.Visible = true;
                ParameterezhetoButton.Visible = true;
                KartonButton.Visible = true;
                JelenletiIvButton.Visible = true;
            }
            else
            {
                // Returning to the person tab clears both viewers, so a document for one person is
                // not left in place for the next.
                szerzodesRTFViewer.Clear(); tajekoztatoRTFViewer.Clear();

                felvitelButton.Visible = true;
                torlesButton.Visible = true;
                listaButton.Visible = true;
                ExportButton.Visible = true;
                ParameterezhetoButton.Visible = true;
                modositButton.Visible = true;
                KartonButton.Visible = true;
                JelenletiIvButton.Visible = true;
                BoritekButton.Visible = true;
            }
        }


        /// <summary>
        /// Fills the simplified-contract template fields. Exactly one of A, M and T gets an X when
        /// FOGMOD is one of the four casual, film-extra, agricultural-season or tourist-season
        /// modes; any other mode adds none of the three.
        /// </summary>
        internal static void EgyszerusitettSzerzodesEloellait(JOGVISZONY jogviszony, ref RTFRiportEgyszeru riport)
        {
            if (jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 || jogviszony.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                riport.MezoHozzaad("A", "X");
                riport.MezoHozzaad("M", "");
                riport.MezoHozzaad("T", "");
            }
            else if (jogviszony.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                riport.MezoHozzaad("A", "");
                riport.MezoHozzaad("M", "X");
                riport.MezoHozzaad("T", "");
            }
            else if (jogviszony.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                riport.MezoHozzaad("A", "");
                riport.MezoHozzaad("M", "");
                riport.MezoHozzaad("T", "X");
            }

            // FTPERNAP first gets a dotted placeholder. The computed daily amount is added later
            // only when the day count is nonzero, which avoids dividing by zero.
            riport.MezoHozzaad("FTPERNAP", "............");

            // The number of calendar days between entry and exit, from
            // Segedeszkoz.NaptariNapokSzama.
            decimal naptariNapok = Segedeszkoz.NaptariNapokSzama(jogviszony.BELEPES, jogviszony.KILEPES);

            decimal ossztidij;
            if (jogviszony.Oraberes)
            {                
                // For an hourly wage the total is wage × days × weekly hours ÷ 5, i.e. a five-day
                // week's daily hours. Example: 1500 per hour, 3 days and 40 weekly hours give 1500
                // × 3 × 40 / 5 = 36000, and FTPERNAP becomes 36000 / 3 = 12000.
                ossztidij = jogviszony.ORABER.GetValueOrDefault() * naptariNapok * jogviszony.HETIMIDO / 5;
            }
            else
            {
                // Otherwise the monthly wage is used as the whole fee, and a null wage counts as
                // 0. Example: 300000 over 30 days gives FTPERNAP 10000 after Kerekit.
                ossztidij = jogviszony.HAVIBER.GetValueOrDefault();
            }
            riport.MezoHozzaad("OSSZESBER", ossztidij.toStringHu());
            if (naptariNapok != 0) riport.MezoHozzaad("FTPERNAP", (ossztidij / naptariNapok).Kerekit().toStringHu());
            riport.MezoHozzaad("KELT", Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true));

            // The workplace is the cost centre's Telephely when a cost centre is set and that text
            // is not empty. Otherwise it is the company's full address.
            if (jogviszony.KTGHELY1 != null && jogviszony.KTGHELY1.Telephely.NotNullOrEmpty()) riport.MezoHozzaad("MUNKAVEGZES_HELYE", jogviszony.KTGHELY1.Telephely); 
            else riport.MezoHozzaad("MUNKAVEGZES_HELYE", Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)); 
            // The daily working-time field is filled with blank placeholders for writing in by
            // hand.
            riport.MezoHozzaad("NAPI_MUNKAIDO", "……; ……; ……; ……; ……; ……; ……; ……; ……");
        }


        /// <summary>
        /// Opens the print settings with the viewer's document name as the suggested file name. The
        /// user can change it there, and the possibly edited FileNev is what gets printed or saved.
        /// </summary>
        private void tajekoztatoNyomtatbutton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasBeallitasForm = new NyomtatasBeallitasForm(false, false, false);
            nyomtatasBeallitasForm.FileNev = tajekoztatoRTFViewer.DokumentumNev;
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasBeallitasForm);
            nyomtatasBeallitasForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();
            // A Cancel result stops here. Any other result goes on to RiportNyomtatasElkeszit.
            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel) return; // Ha akkor sem nyomtat, ha Igen lett volna a válasz már a dokumentum kimentésére.

            nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref tajekoztatoRTFViewer, nyomtatasBeallitasForm.FileNev);
        }


        private void szerzodesNyomtatbutton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtatasBeallitasForm = new NyomtatasBeallitasForm(false, false, false);
            nyomtatasBeallitasForm.FileNev = szerzodesRTFViewer.DokumentumNev;
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasBeallitasForm);
            nyomtatasBeallitasForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();
            if (nyomtatasBeallitasForm.DialogResult == DialogResult.Cancel) return; // Ha akkor sem nyomtat, ha Igen lett volna a válasz már a dokumentum kimentésére.

            // Unlike the notice, the contract print passes the copy count taken from the last
            // confirmed SzerzodesForm.
            nyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref szerzodesRTFViewer, nyomtatasBeallitasForm.FileNev, szerzodesPeldanyszam);
        }

        /// <summary>
        /// The same pattern as the other report buttons: disable the form, wait in
        /// VarAmigKeszenlesz, re-enable it, then return focus to the tab control.
        /// </summary>
        private void ParameterezhetoButton_Click(object sender, EventArgs e)
        {
            ParameterezhetoRiportForm P2Riport = new ParameterezhetoRiportForm();
            this.Enabled = false;
            PopupFormBeallitas(P2Riport);
            P2Riport.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = tabControl;
        }


        /// <summary>
        /// Picks which relation the record card opens on. On the relation tab this is the selected
        /// relation. Elsewhere it is the first relation of the current person. A null id is passed
        /// on as is when nothing is found.
        /// </summary>
        private void KartonButton_Click(object sender, EventArgs e)
        {
            int? jogAzon = null;
            if (tabControl.SelectedTab == jogviszonyTabPage)
            {
                jogAzon = jogviszonyGridView.AktualisJogviszony();
            }
            else
            {
                SZEMELY sz = GridView.AktualisSzemelyObjektum();
                if (sz != null)
                {
                    // FirstOrDefault takes the first relation in collection order, with no
                    // sorting, so for a person with several relations it may not be the one the
                    // user expects.
                    JOGVISZONY jogv = sz.JOGVISZONY.FirstOrDefault();
                    if (jogv != null) jogAzon = jogv.JOGAZON;
                }
            }

            TorzskartonForm kartonForm = new TorzskartonForm(jogAzon);
            this.Enabled = false;
            PopupFormBeallitas(kartonForm);
            kartonForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = tabControl;
        }


        private void JelenletiIvButton_Click(object sender, EventArgs e)
        {
            JelenletiIvForm jelenletiIvForm = new JelenletiIvForm();            
            this.Enabled = false;
            PopupFormBeallitas(jelenletiIvForm);
            jelenletiIvForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = tabControl;
        }


        /// <summary>
        /// The envelope form needs a person object, so the button does nothing when no person row
        /// is current.
        /// </summary>
        private void BoritekButton_Click(object sender, EventArgs e)
        {
            SZEMELY sz = GridView.AktualisSzemelyObjektum();
            if (sz == null) return;

            BoritekForm boritekForm = new BoritekForm(sz);
            this.Enabled = false;
            PopupFormBeallitas(boritekForm);
            boritekForm.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = tabControl;

        }

        /// <summary>
        /// Bulk delete, shown only in test mode, with a single confirmation. Each person is removed
        /// in the same payroll, relation, person order as TorlesButtonClick, and everything is
        /// saved once at the end.
        /// </summary>
        private void MindTorolButton_Click(object sender, EventArgs e)
        {
            // Only an explicit No aborts. The default is the second button, so Enter cancels.
            if (MsgBox.Show("Az összes listázott személy törlése?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                return;
            // The HourGlass object is disposed when the block ends, even if a delete or the save
            // throws.
            using (new HourGlass())
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Selected)
                    {
                        // Each grid row's Tag holds the person's SZEMELYAZ, which is cast to int
                        // to find the tracked entity.
                        SZEMELY sz = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == (int)sor.Tag);

                        // As in TorlesButtonClick, children are copied to lists before deleting,
                        // so the navigation collections are not changed while they are being read.
                        List<SZAMFEJT> szamf = sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).ToList();
                        foreach (SZAMFEJT szf in szamf)
                            Adatbazis.DB.PellaLorBer.DeleteObject(szf);
                        List<JOGVISZONY> jogv = sz.JOGVISZONY.ToList();
                        foreach (JOGVISZONY j in jogv)
                            Adatbazis.DB.PellaLorBer.DeleteObject(j);

                        Adatbazis.DB.PellaLorBer.DeleteObject(sz);
                    }
                }
                // One SaveDB call writes all the deletes together, after every row has been
                // processed.
                Adatbazis.DB.SaveDB();
            }
            // The grid is reloaded without saving or restoring its state, because the rows it
            // pointed at may no longer exist.
            GridView.GridBetoltese();
        }

    }
}
