/*
 * Sets up and runs the form that edits or views one other-type calculation record (SZAMFEJT),
 * wrapped in a SzamfejtesEgyeb object held in szamfejtes. The constructor either loads an existing
 * record, optionally replacing it with a self-check copy built by SzamfejtesMasolasa, or adds a
 * new record for a given relation. It then reloads the related entities, saves existing records,
 * takes the first SZEJUT row as juttatas and fills the controls before wiring events.
 * SzamfejtesEgyebForm_MegjelentEvent does the remaining work: it clears SzamitasTiltas, settles
 * whether split deductions stay fixed, recalculates where needed and runs Figyelmeztetesek, which,
 * like KontrollokInitializalasa, reads both szamfejtes and juttatas.
 */
using ClassExtensions;
using Ber.Konstans;
using System;
using System.ComponentModel;
using System.Linq;

namespace Ber
{
    public partial class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        #region Privates

        /// <summary>
        /// The first SZEJUT row of the calculation, picked in the constructor; it feeds the EUR
        /// day, rate and amount boxes and the calculation mode checked by Figyelmeztetesek.
        /// </summary>
        private SZEJUT juttatas;

        /// <summary>
        /// Set to true as the very first step of the main constructor, before InitializeComponent,
        /// and set back to false only in SzamfejtesEgyebForm_MegjelentEvent.
        /// </summary>
        private bool SzamitasTiltas;

        private Szamfejtes_Levonas LevonasForm;

        private Szamfejtes_TBEllatas TBEllatasForm;

        private EgyebJuttatasokForm egyebJuttatasokForm;

        /// <summary>
        /// Ideiglenesen eltárolja, hogy létezett-e a megnyitáskor jogcím a számfejtéshez. Ha nem létezett, 
        /// akkor nem lehet bezárni a számfejtést, csak ha elkerít (akkor törlődik a számfejtés)
        /// </summary>
        private bool UresLegyenaJogcim;

        /// <summary>
        /// Felosztás ablakból van módosítás, csak akkor kell bezáráskor a kérdés 
        /// (Első alkalommal nem, de utána, ha más ablakban történik, akkor hangsúlyossá kell tenni)
        /// </summary>
        private bool EgyebJuttatasokSzerkesztve = false;

        #endregion Privates

        #region Public events and responses


        public event BezarEventHandler BezarEvent;

        #endregion Public events and responses

        #region Generated stuff

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label fogmodLabel;
        private System.Windows.Forms.Label labelFogmod;
        private System.Windows.Forms.Label fogjelLabel;
        private System.Windows.Forms.Label labelFogjel;
        private System.Windows.Forms.Label adoLabel;
        private System.Windows.Forms.Label idoszakLabel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelado;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.MaskedTextBox kifnapTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label label;
        private CalcBox kifizetendoTextBox;
        private System.Windows.Forms.Button SzamolButton;
        private System.Windows.Forms.Button MentesButton;
        private System.Windows.Forms.Label KifizetendoLabel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage adatokTabPage;
        private System.Windows.Forms.TextBox levonasokTextBox;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TabPage reportTabPage;
        private GroupBoxControl groupBox9;
        private System.Windows.Forms.Button LevonasokButton;
        private System.Windows.Forms.ToolTip toolTip_auto;
        private System.Windows.Forms.Button JogviszonyButton;
        private ListaUserControl SzerzodesListaControl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox MegnevezesTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox VegTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox KezdetTextBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl AlkMinosegeListaControl;
        private System.Windows.Forms.Label label2;
        private ListaUserControl EgyebJuttatasokListaControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private CalcBox AdoalapCalcBox;
        private System.Windows.Forms.Label AlapLabel;
        private CalcBox BruttoJovedelemCalcBox;
        private System.Windows.Forms.Label OsszegLabel;
        private CalcBox EUROsszegCalcBox;
        private System.Windows.Forms.Label EUROsszegLabel;
        private CalcBox EURArfolyamCalcBox;
        private System.Windows.Forms.Label EURArfolyamLabel;
        private CalcBox EURNapCalcBox;
        private System.Windows.Forms.Label EURNapLabel;
        private System.Windows.Forms.Button EgyebJuttatasokButton;
        private GroupBoxControl groupBox11;
        private System.Windows.Forms.Label LeNemVonSZJALabelStatikus;
        private System.Windows.Forms.Label SzochjMaganszemelyOsszegLabel;
        private System.Windows.Forms.Label szjaLabelStatikus;
        private System.Windows.Forms.Label LeNemVonSZJALabel;
        private System.Windows.Forms.Label szjaLabel;
        private System.Windows.Forms.Label termEBjarLabel;
        private System.Windows.Forms.Label SzochjMaganszemelyOsszegLabelStatikus;
        private System.Windows.Forms.Label penzEBjarLabel;
        private System.Windows.Forms.Label nyugdJarLabel;
        private System.Windows.Forms.Label termEBjarLabelStatikus;
        private System.Windows.Forms.Label penzEBjarLabelStatikus;
        private System.Windows.Forms.Label nyugdJarLabelStatikus;
        private GroupBoxControl groupBox10;
        private System.Windows.Forms.Label SZOCHOKIVALabel;
        private System.Windows.Forms.Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabel;
        private System.Windows.Forms.Label nemBerenKivSZJALabel;
        private System.Windows.Forms.Label berenKivSZJALabel;
        private System.Windows.Forms.Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus;
        private System.Windows.Forms.Label SZOCHOKIVALabelStatikus;
        private System.Windows.Forms.Label nemBerenKivSZJALabelStatikus;
        private System.Windows.Forms.Label berenKivSZJALabelStatikus;
        private GroupBoxControl SzerzodesGroupBox;
        private System.Windows.Forms.TextBox tevTextBox;
        private System.Windows.Forms.Label label17;
        private CalcBox szerzDijAranyCalcBox;
        private System.Windows.Forms.Label szerzDijAranyLabel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox szerzodesDatumTextBox;
        private TabForwardTextBox tabForwardTextBox1;
        private CalcBox OsztalekelolegAdoCalcBox;
        private System.Windows.Forms.Label OsztalekelolegAdoLabel;
        private CalcBox MashonnanHozotSzochjMagCalcBox;
        private System.Windows.Forms.Label MashonnanHozotSzochjMagLabel;
        private System.Windows.Forms.Label SzochjKIVANEMBerenkivuliOsszeg;
        private System.Windows.Forms.Label SzochjKIVANEMBerenkivuliOsszegStatikus;
        private System.Windows.Forms.Label ekhoMaganszemelyLabel;
        private System.Windows.Forms.Label EKHOMaganszemelyLabelStatikus;
        private System.Windows.Forms.Label OsztalekElolegLabel;
        private System.Windows.Forms.Label OsztalekElolegLabelStatikus;
        private System.Windows.Forms.Label EgyebNemPenzbeliLabel;
        private CustomControls.ReportViewerEx reportViewer;
        private ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private System.Windows.Forms.Label osszevonandoSzochjLabel;
        private System.Windows.Forms.Label osszevonandoSzochjLabelStatikus;
        protected System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.PictureBox ModositottPicture;
        private System.Windows.Forms.TabPage ModositottTabPage;
        private CustomControls.AdatokModositasaControl adatokModositasaControl;
        protected System.Windows.Forms.Label csalKedvLabelStatikus;
        protected System.Windows.Forms.Label csalKedvLabel;
        protected System.Windows.Forms.Label szemKedvLabel;
        protected System.Windows.Forms.Label szemKedvLabelStatikus;
        protected System.Windows.Forms.Label CsaladiJarKedvLabel;
        protected System.Windows.Forms.Label csalJarKedvLabel;
        protected System.Windows.Forms.Label hazasKedvLabelStatikus;
        protected System.Windows.Forms.Label hazasKedvLabel;
        protected System.Windows.Forms.Label KedvezmenyekLabel;
        private ListaUserControl SZJALenemvonLista;
        private System.Windows.Forms.Button TBEllatasokButton;
        private System.Windows.Forms.TextBox tbEllatasokTextBox;
        private System.Windows.Forms.Label label37;
        protected System.Windows.Forms.Button FelosztasButton;
        private CalcBox OsztalekelolegTargyeviAlapCalcBox;
        private System.Windows.Forms.Label OsztalekelolegAdoLabel3;
        private CalcBox OsztalekelolegTargyeviAdoCalcBox;
        private System.Windows.Forms.Label OsztalekelolegAdoLabel2;
        protected System.Windows.Forms.Label TbJarLabel;
        protected System.Windows.Forms.Label TbJarLabelStatikus;
        private GroupBoxControl OsztalekelolegGroupBox;
        private CalcBox OsztalekelolegAlapCalcBox;
        private System.Windows.Forms.Label label8;
        #endregion

        /// <summary>
        /// Builds only the controls; no calculation is loaded and szamfejtes and juttatas stay
        /// unset, so none of the setup done by the other constructor happens.
        /// </summary>
        public SzamfejtesEgyebForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Either opens the calculation SzamfejtesAzon or, when that is null, starts a new one for
        /// relation JogAzon; csakMegtekintes makes every input read-only and Onellelorzes works on
        /// a fresh copy of the existing record.
        /// </summary>
        public SzamfejtesEgyebForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes=false)
        {
            SzamitasTiltas = true;
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Binds the keyboard shortcut buttons; in view-only mode KontrollokInitializalasa
            // rebinds EscGomb to MentesButton, because MegseButton is hidden there.
            this.CtrlEnterGomb = MentesButton;
            this.EscGomb = MegseButton;

            // FoTabControl is assigned only when the PgDnVegereVisz setting is off; otherwise it
            // keeps whatever value the base form gives it.
            if (!Properties.Settings.Default.PgDnVegereVisz)
            {
                this.FoTabControl = this.tabControl;
            }
            this.CsakMegtekintes = csakMegtekintes;

            if (SzamfejtesAzon.HasValue)
            {
                // An existing calculation already has its data, so it is never put into the state
                // that marks a missing entitlement code.
                UjSzamfejtes = false;
                UresLegyenaJogcim = false;
                int szamfAzon = SzamfejtesAzon.GetValueOrDefault(0);
                // Looks up the stored record by its key; with Onellelorzes the loaded record is
                // replaced by the saved copy, and szamfejtes wraps the copy instead of the
                // original.
                var regiSzamfejtes = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == szamfAzon);
                if (Onellelorzes)
                {
                    regiSzamfejtes = SzamfejtesMasolasa(regiSzamfejtes);
                }
                // The current month is passed narrowed to short, as the SzamfejtesEgyeb
                // constructor takes it.
                this.szamfejtes = new SzamfejtesEgyeb(regiSzamfejtes, (short)Globalis.AktualisHonapInt);
            }
            else
            {
                // Without either key there is nothing to load or create, so the error is logged
                // and the constructor stops here: no reload, no controls filled and no events
                // wired.
                if (!JogAzon.HasValue)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }
                else
                {
                    UjSzamfejtes = true;
                    // The new record only gets the relation key and the current company key, and
                    // is added to the context without saving.
                    var regiSzamfejtes = new SZAMFEJT { JOGAZON = JogAzon.GetValueOrDefault(), GyorsVAzon = Globalis.AktualisVAzon };
                    Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(regiSzamfejtes);
                    this.szamfejtes = new SzamfejtesEgyeb(regiSzamfejtes, (short)Globalis.AktualisHonapInt);
                    // UresLegyenaJogcim becomes true only when the relation has no JOGEJUT row at
                    // all, for example a relation with zero entitlement rows.
                    if (szamfejtes.szDB.JOGVISZONY.JOGEJUT.FirstOrDefault() != null)
                    {
                        UresLegyenaJogcim = false;
                    }
                    else
                    {
                        UresLegyenaJogcim = true;
                    }
                }
            }

            // Ujratolt is applied from the calculation outward: its relation, the person, the
            // company, then every calculation of the relation together with all their SZLEVON and
            // SZTBEL rows. Each navigation property used in a later line is reached only after the
            // level above it has been handled.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);
            var szlista = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;
            Adatbazis.DB.Ujratolt(szlista);
            Adatbazis.DB.Ujratolt(szlista.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szlista.SelectMany(sz => sz.SZTBEL));


            szamfejtes = szamfejtes as SzamfejtesEgyeb;

            // Only an existing record opened directly is saved here; a new record is not saved
            // yet, and a self-check copy was already saved inside SzamfejtesMasolasa.
            if (!Onellelorzes && this.UjSzamfejtes == false)
            {
                this.SzamfejtesMent();
            }

            // FirstOrDefault gives null when the calculation has no SZEJUT row; the control setup
            // and Figyelmeztetesek read fields of this value directly.
            juttatas = szamfejtes.szDB.SZEJUT.FirstOrDefault();

            // The controls are filled before the event handlers are wired, so setting their
            // initial values does not run handlers that those two calls attach.
            this.KontrollokInitializalasa();
            base.AltalanosEventekBeallitasa(this);
            this.AktivBoxEventekBeallitasa();
        }

        /// <summary>
        /// Finishes opening the form once construction is done: clears SzamitasTiltas, decides
        /// whether split deductions keep their values, recalculates when needed, then refreshes and
        /// validates the controls and focuses the payout day box.
        /// </summary>
        private void SzamfejtesEgyebForm_MegjelentEvent()
        {
            SzamitasTiltas = false;
            // In view-only mode the split deductions are always kept fixed, without asking.
            if (CsakMegtekintes)
            {
                szamfejtes.ReszletezettLevonasokFixen = true;
            }
            else if (szamfejtes.szDB.ONELL)
            {
                if (szamfejtes.szDB.SZLEVON.SelectMany(sz => sz.SZLEVONReszletFizetes).Count() > 0)
                {
                    if (MsgBox.Kerdes("A számfejtésnek vannak részletekre bontott utalandó levonásai. Ha a számfejtés változtatása miatt változik a ténylegesen utalandó összeg, akkor ennek a részletei is megváltozhatnak, ez hibás teljesítéshez vezethet, amennyiben az utalások már megtörténtek. Tartsa meg a program ezeknek a levonásoknak a tényleges levonandó értékét függetlenül a számfejtés többi részétől?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
                    {
                        szamfejtes.ReszletezettLevonasokFixen = true;
                    }
                    else
                    {
                        szamfejtes.ReszletezettLevonasokFixen = false;
                    }
                }
            }
            // For an existing record nothing is recalculated unless JogviszonybolUjraInitializal
            // returns true; a new record is always calculated.
            if (!UjSzamfejtes)
            {
                if (JogviszonybolUjraInitializal())
                {
                    // The question is asked only when manually modified values exist, with No as
                    // the default. Yes hides the modified marker, drops the tab and deletes the
                    // modifications before Szamol runs; Szamol still runs after No or when nothing
                    // was modified.
                    if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB) && MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", System.Windows.Forms.MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        this.ModositottPicture.Visible = false;
                        this.tabControl.TabPages.Remove(this.ModositottTabPage);
                        Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                    }
                    this.Szamol();
                    this.Figyelmeztetesek();
                }
            }
            else
            {
                this.Szamol();
                this.Figyelmeztetesek();
            }
            // The controls are refreshed and validated even when no recalculation ran, and Cancel
            // and Save are enabled only at the end of this method.
            FormAdatokFrissitese();
            this.ValidateChildren(this);
            this.ActiveControl = kifnapTextBox;
            this.MegseButton.Enabled = true;
            this.MentesButton.Enabled = true;
        }
        /// <summary>
        /// Creates the self-check copy of a stored calculation: clones the record and all its child
        /// rows, marks the original as no longer current, links the copy back to it through
        /// ONELLSZAMF, saves, and returns the copy.
        /// </summary>
        private SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {
            // Each clone is added to the context before its fields are changed, so all of the
            // following changes are part of the save at the end.
            SZAMFEJT ujszf = (SZAMFEJT)regiSzamfejtes.Clone();
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujszf);
            // Only one of the pair stays current: the original is switched off and the copy
            // switched on.
            regiSzamfejtes.AKTUALIS = false;
            ujszf.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            ujszf.ONELL = true;
            ujszf.AKTUALIS = true;
            ujszf.GyorsVAzon = Globalis.AktualisVAzon;
            // The copy takes the relation's cost centre when the relation has one; otherwise it
            // keeps whatever cost centre came over with the clone.
            if (regiSzamfejtes.JOGVISZONY.KTGHELY1 != null)
            {
                ujszf.KTGHELY = regiSzamfejtes.JOGVISZONY.KTGHELY1;
            }
            foreach (var ej in regiSzamfejtes.SZEJUT)
            {
                var ujj = (SZEJUT)ej.Clone();
                ujszf.SZEJUT.Add(ujj);
            }
            // Instalment rows are cloned under the cloned deduction, not under the original one,
            // so the copy owns its own complete deduction tree.
            foreach (var l in regiSzamfejtes.SZLEVON)
            {
                var ujlev = (SZLEVON)l.Clone();
                ujszf.SZLEVON.Add(ujlev);
                foreach (var lrf in l.SZLEVONReszletFizetes)
                {
                    var ujlrf = (SZLEVONReszletFizetes)lrf.Clone();
                    ujlev.SZLEVONReszletFizetes.Add(ujlrf);
                }
            }
            foreach (var tb in regiSzamfejtes.SZTBEL)
            {
                var uj = (SZTBEL)tb.Clone();
                ujszf.SZTBEL.Add(uj);
            }
            // Distribution rows are copied in ascending ID order, so the copies are added in the
            // same order as the originals.
            foreach(var sf in regiSzamfejtes.SzamfejtFelosztas.OrderBy(f=>f.ID))
            {
                var ujsf = (SzamfejtFelosztas)sf.Clone();
                ujszf.SzamfejtFelosztas.Add(ujsf);
            }
            // A single save writes the copy, its child rows and the changed flag on the original
            // together.
            Adatbazis.DB.SaveDB(true, true, false);
            return ujszf;
        }
        #region Kontrollok

        /// <summary>
        /// Loads the stored values into the controls, fills the pick lists, switches to read-only
        /// in view mode, and shows or hides the modified-data tab and the cost centre controls as
        /// needed.
        /// </summary>
        private void KontrollokInitializalasa()
        {
            // The name parts are joined with single spaces even when a part is empty, so an empty
            // title leaves a leading space.
            this.nevLabel.Text = szamfejtes.szDB.NevTitulus + " " + szamfejtes.szDB.NevVezeteknev + " " + szamfejtes.szDB.NevUtonev;
            this.adoLabel.Text = szamfejtes.szDB.Adoazonosito;
            fogjelLabel.Text = new Allando.FoglalkoztatasJellege().KeresSzoveg(szamfejtes.szDB.FOGJEL);
            fogmodLabel.Text = new Allando.FoglalkoztatasModja().KeresSzoveg(szamfejtes.szDB.FOGMOD);
            // The period label joins the calculation year and the stored period with a hyphen;
            // period 3 of year Y shows as "Y-3".
            this.idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + szamfejtes.szDB.IDOSZAK;

            // When TBJ56ASzerint holds, only benefit types with the Osszevon1 or Adomentes6
            // calculation mode can be picked; otherwise every type is listed, and both lists are
            // ordered by EGYEBAZ.
            if (Szamfejtes.TBJ56ASzerint())
            {
                var ejlist = from e in Adatbazis.DB.PellaLorBer.EGYEBJUT
                             where e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 ||
                             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6
                             orderby e.EGYEBAZ
                             select e;
                this.EgyebJuttatasokListaControl.ListaMegadas(ejlist.AsQueryable(), "EGYEBAZ", "EGYEBNEV");
            }
            else
            {
                var ejlist = Adatbazis.DB.PellaLorBer.EGYEBJUT;
                this.EgyebJuttatasokListaControl.ListaMegadas(ejlist.OrderBy(e => e.EGYEBAZ).AsQueryable(), "EGYEBAZ", "EGYEBNEV");
            }

            this.AlkMinosegeListaControl.ListaMegadas(CSVReader.NYENYI.OrderBy(n => n.NYENYIAZ).AsQueryable(), "NYENYIAZ", "NYENYINEV");
            this.AlkMinosegeListaControl.KivalasztottAzon = szamfejtes.szDB.AlkMinAzonosito;
            this.SzerzodesListaControl.ListaMegadas(new Allando.SzerzodesTipusaEgyebSzamf());

            KezdetTextBox.Text = szamfejtes.szDB.SzamfejtesKezdet.toStringSpecHu(false);
            VegTextBox.Text = szamfejtes.szDB.SzamfejtesVeg.toStringSpecHu(false);
            MegnevezesTextBox.Text = szamfejtes.szDB.EgyebJogviszonyMegnevezese;
            szerzodesDatumTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesDatum.toStringSpecHu(false);
            szerzDijAranyCalcBox.ValueDecimal = szamfejtes.szDB.FelhasznalioSzerzodesDijarany;
            tevTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg;
            this.SzerzodesListaControl.KivalasztottAzon = szamfejtes.szDB.EgyebSzerzodesTipusa.ToString();
            // A missing day count is shown as 1, while a missing rate or EUR amount is shown as 0.
            EURNapCalcBox.ValueDecimal = juttatas.NAP ?? 1;
            EURArfolyamCalcBox.ValueDecimal = juttatas.ARFOLYAM ?? 0;
            EUROsszegCalcBox.ValueDecimal = juttatas.EURO ?? 0;
            this.SZJALenemvonLista.ListaMegadas(new Allando.SZJALEnemvonhatoKod());

            // View-only mode sets every input to read-only or disabled, hides Cancel and turns
            // Save into a Close button that both Ctrl+Enter and Esc trigger.
            if (CsakMegtekintes)
            {
                kifnapTextBox.ReadOnly = true;
                JogviszonyButton.Enabled = false;
                EgyebJuttatasokListaControl.Enabled = false;
                AlkMinosegeListaControl.Enabled = false;
                EgyebJuttatasokButton.Enabled = false;
                KezdetTextBox.ReadOnly = true;
                VegTextBox.ReadOnly = true;
                MegnevezesTextBox.ReadOnly = true;
                BruttoJovedelemCalcBox.ReadOnly = true;
                AdoalapCalcBox.ReadOnly = true;
                EURNapCalcBox.ReadOnly = true;
                EURArfolyamCalcBox.ReadOnly = true;
                EUROsszegCalcBox.ReadOnly = true;
                OsztalekelolegAlapCalcBox.ReadOnly = true;
                OsztalekelolegAdoCalcBox.ReadOnly = true;
                OsztalekelolegTargyeviAdoCalcBox.ReadOnly = true;
                OsztalekelolegTargyeviAlapCalcBox.ReadOnly = true;
                MashonnanHozotSzochjMagCalcBox.ReadOnly = true;
                szerzodesDatumTextBox.ReadOnly = true;
                szerzDijAranyCalcBox.ReadOnly = true;
                tevTextBox.ReadOnly = true;
                SZJALenemvonLista.Enabled = false;
                kifizetendoTextBox.ReadOnly = true;
                SzamolButton.Enabled = false;
                MashonnanHozotSzochjMagCalcBox.ReadOnly = true;
                SzerzodesListaControl.Enabled = false;
                this.MegseButton.Visible = false;
                this.MentesButton.Text = "Bezár (Ctrl-Ent)";
                this.EscGomb = MentesButton;
            }
            // Only the static captions of the three contribution labels change with the tax mode;
            // the amount labels next to them are left unchanged.
            if (szamfejtes.KIVASzerintAdozik())
            {
                SZOCHOKIVALabelStatikus.Text = "KIVA:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "KIVA (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "KIVA (egyes m. jutt.):";
            }
            else
            {
                SZOCHOKIVALabelStatikus.Text = "Szocho:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            }
            // With manual modifications the grid is loaded and the marker picture shown; without
            // them the tab is removed, so the shown-event handler only removes it again when the
            // user allows recalculation.
            if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
            {
                adatokModositasaControl.GridBetolt(szamfejtes.szDB);
                this.ModositottPicture.Visible = true;
            }
            else
            {
                this.tabControl.TabPages.Remove(ModositottTabPage);
            }
            // Cost centre controls appear unless the company's setting is Nincs1; the list is
            // cleared and refilled with the current company's cost centres ordered by Kod, and
            // gets the mandatory background colour only for Kotelezo3.
            if ( Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                kltsHelyListaControl.ListaTorlese();
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod).AsQueryable(), "Kod", "KTGNEV");
                if ( Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3)
                {
                    kltsHelyListaControl.TextBoxHatterszin = Properties.Settings.Default.KotelezoHatterSzin;
                }
                FelosztasButton.Visible = true;
            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = false;
                this.FelosztasButton.Visible = false;
            }
            // This only enables the distribution button; whether it is visible is decided by the
            // cost centre setting above.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                this.FelosztasButton.Enabled = true;
            }
        }
        /// <summary>
        /// Shows a warning when this calculation's benefit is summed with other income and a later
        /// calculation in the same period for the same relation also has such a benefit; view-only
        /// mode never warns.
        /// </summary>
        private void Figyelmeztetesek()
        {
            if (CsakMegtekintes)
            {
                return;
            }
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                // Collects the benefit rows of the relation's current calculations for this single
                // period, where start and end are both IDOSZAK.
                var szejuts = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGVISZONY.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK, false).SelectMany(sz => sz.SZEJUT);
                // Only calculations whose key is greater than this benefit's calculation key
                // count; with key 10, a calculation 12 holding an Osszevon1 benefit triggers the
                // warning, while calculation 8 does not.
                if (szejuts.Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON > juttatas.SZAMFAZON).Count() > 0)
                {
                    MsgBox.Figyelmeztetes("Ha családi vagy személyi kedvezményt érvényesít a személy, akkor kérjük, vizsgálja felül a tárgyhónapban számfejtett további összevonandó jövedelmű egyéb kifizetéseit is!", "Figyelem");
                }
            }
        }
        #endregion
    }
}
