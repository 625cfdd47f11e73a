/*
 * A payroll calculation form for one employee's legal relationship ("jogviszony"), which either
 * loads an existing SZAMFEJT record or adds a new one. The constructor builds the controls and
 * initializes the calculation object, then wires events and fills the form. When the form appears,
 * the calculation runs, and in some cases the user is asked how to treat modified or installment
 * data. Recalculation, save and cancel follow only after that. For a self-audit run
 * (Onellelorzes), the stored record and its child rows are cloned into a new current record, and
 * that clone is the one edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ber;
using log4net;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        NaptarForm naptarForm;
        /// <summary>
        /// Set true in the parameterized constructor before any initialization, and cleared only at
        /// the start of SzamfejtesAlkalmazottForm_MegjelentEvent, so it stays true while the form
        /// is being built and filled.
        /// </summary>
        bool SzamitasTiltas;
        /// <summary>
        /// Copied from the constructor argument and passed to the SzamfejtesAlkalmazott constructor
        /// in both branches of SzamfejtesInitializalasa, so it must be set before that call.
        /// </summary>
        bool berEloleg;

        Szamfejtes_NemFizTavol NemFizTavolForm;
        SzamfejtesAlkalmazottak_FizTavol FizTavolForm;
        Szamfejtes_EgyebJuttat EgyebjuttatForm;
        SzamfejtesAlkalmazott_NemRendszeres NemRendszeresForm;
        Szamfejtes_TBEllatas TBEllatasForm;
        Szamfejtes_Levonas LevonasForm;
        SzamfejtesAlkalmazott_Berpotlek BerpotlekForm;
        SzamfejtesAlkalmazott_TeljBer TeljesitmenyBerForm;

        private IContainer components;
        private Label fogmodLabel;
        private Label labelFogmod;
        private Label fogjelLabel;
        private Label labelFogjel;
        private Label adoLabel;
        private Label idoszakLabel;
        private Label label31;
        private Label labelado;
        private Label nevLabel;
        private Label label;
        private TabControl tabControl;
        private TabPage reportTabPage;
        private GroupBoxControl groupBox9;
        private GroupBoxControl groupBox10;
        private GroupBoxControl groupBox16;
        private ToolTip toolTip_auto;
        protected Label labelFH90;
        protected Button NemRendszeresJovedelmekButton;
        protected MaskedTextBox kifnapTextBox;
        protected Label kifnapLabel;
        protected CalcBox kifizetendoTextBox;
        protected Button SzamolButton;
        protected Button MentesButton;
        protected Label KifizetendoLabel;
        protected TabPage adatokTabPage;
        protected TextBox levonasokOsszegTextBox;
        protected TextBox tbEllatasokTextBox;
        protected TextBox egyebJuttOsszegTextBox;
        protected TextBox tavolletFTextBox;
        protected Label LevonasokOszesenLabel;
        protected Label tbEllatasokLabel;
        protected Label label15;
        protected Label FizTavolNapLabel;
        protected TextBox tavolletNFTextBox;
        protected Label NemFizTavolNapLabel;
        protected TextBox nemRendszTextBox;
        protected Label betSzabKorrLabel;
        protected Label nemRendszLabel;
        protected CalcBox betSzabKorrCalcBox;
        protected Label csalKedvLabelStatikus;
        protected Label label46;
        protected Label SzochjMaganszemelyOsszegLabel;
        protected Label csalKedvLabel;
        protected Label ekhoLabelOssz;
        protected Label label75;
        protected Label fogyKedvLabel;
        protected Label szjaLabel;
        protected Label termEBjarLabel;
        protected Label SzochjMaganszemelyOsszegLabelStatikus;
        protected Label SzemKedvLabel;
        protected Label penzEBjarLabel;
        protected Label ekhoLabelOsszStatikus;
        protected Label munkPiaciJarLabel;
        protected Label nyugdJarLabel;
        protected Label termEBjarLabelStatikus;
        protected Label penzEBjarLabelStatikus;
        protected Label munkPiaciJarLabelStatikus;
        protected Label label62;
        protected Label szochoKIVAAdoLabel;
        protected Label szjaCegLabel;
        protected Label SzochjKIVANEMBerenkivuliOsszeg;
        protected Label szochoKIVAAdoLabelStatikus;
        protected Label label60;
        protected Label SzochjKIVANEMBerenkivuliOsszegStatikus;
        protected Button NaptarButton;
        protected Button FizetettTavolletButton;
        protected Button LevonasokButton;
        protected Button TBEllatasokButton;
        protected Button EgyebJuttatasokButton;
        protected CalcBox LedolgozottNapokCalcBox;
        protected Label LedolgozottNapokLabel;
        protected CalcBox LedolgozottOrakCalcBox;
        protected Label LedolgozottOrakLabel;
        protected Button NemFizetettTavolletButton;
        protected Label FizTavoOraLabel;
        protected TextBox tavolletFOraTextBox;
        protected Label NaptarLabel;
        protected CalcBox betSzabKorrNapCalcBox;
        protected Label BetegszabadsagraJaroDijLabel;
        protected CalcBox BetegszabadsagraJaroDijCalcBox;
        protected Label betSzabKorrNapLabel;
        protected Button JogviszonyButton;
        protected Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabel;
        protected Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus;
        protected Label adomentesLabel;
        protected Label adomentesLabelStatikus;
        protected Label AdokotelesOsszegLabel;
        protected CalcBox AdokotelesOsszegCalcBox;
        protected CalcBox LedolgozotIdoreCalcBox;
        protected Label LedolgozotIdoreLabel;
        protected Label berpotlekokLabel;
        protected CalcBox teljBerOCalcBox;
        protected CalcBox tavIdoCalcBox;
        protected Label tavIdoLabel;
        protected Label TeljesitmenyBerLabel;
        protected CalcBox osszesJovedelemCalcBox;
        protected Label OsszesenLabel;
        protected CalcBox berpotlekTextBox;
        protected Button BerPotlekButton;
        protected Button TeljesitmenyBerButton;
        protected GroupBoxControl MaganszamelyGroupBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ReportViewerEx reportViewer;
        private TabPage ModositottTabPage;
        private AdatokModositasaControl adatokModositasaControl;
        private PictureBox ModositottPicture;
        private ListaUserControl kltsHelyListaControl;
        private Label KoltseghelyLabel;
        protected Button MegseButton;
        protected CalcBox elteroBeosztasKulonbozetTextBox;
        protected Label elteroBeosztasKulonbozetLabel;
        protected Label CsaladiJarKedvLabel;
        protected Label csalJarKedvLabel;
        private ListaUserControl berElolegLevonasJogcimListaControl;
        private Label berElolegLevonasJogcimLabel;
        protected Label hazasKedvLabelStatikus;
        protected Label hazasKedvLabel;
        protected Label AdomentesOsszegLabel;
        protected CalcBox AdomentesOsszegCalcBox;
        protected Button FelosztasButton;
        protected Label EUSzolgJarulekLabel;
        private Label EUSzolgJarulekLabelStatikus;
        protected Label TbJarLabel;
        protected Label TbJarLabelStatikus;
        protected Label KulfoldonDolgozikJarulekAlapLabel;
        protected CalcBox KulfoldonDolgozikJarulekAlapCalcBox;
        protected Label CegetTerheloTbJarLabel;
        protected Label CegetTerheloTbJarLabelStatikus;
        private ErrorProviderEx errorProviderBer;
        protected Label SzakkepzesiSzerzodesMtSzerintBereLabel;
        protected CalcBox SzakkepzesiSzerzodesMtSzerintBereCalcBox;

        public event SzamfejtesBezarEventHandler BezarEvent;
        

        /// <summary>
        /// Builds only the controls: no calculation object is created and no keyboard, tab or event
        /// setup runs.
        /// </summary>
        public SzamfejtesAlkalmazottForm()
        {
            InitializeComponent();
        }

        public SzamfejtesAlkalmazottForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false, bool BerEloleg = false)
        {
            // The advance-payment flag is stored before SzamfejtesInitializalasa runs, because
            // that method reads it.
            berEloleg = BerEloleg;
            SzamitasTiltas = true;

            InitializeComponent();

            // Ctrl+Enter presses the save button and Esc presses the cancel button through the
            // base form's key handling.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = MentesButton;
            EscGomb = MegseButton;

            // The main tab control is registered only when the PgDnVegereVisz setting is off.
            if (!Properties.Settings.Default.PgDnVegereVisz)
            {
                FoTabControl = tabControl;
            }

            CsakMegtekintes = csakMegtekintes;

            // The order matters: the calculation object must exist before the controls and events
            // that use it are set up, and before the form data is refreshed.
            SzamfejtesInitializalasa(JogAzon, SzamfejtesAzon, Onellelorzes);

            KontrollokInitializalasa();

            AltalanosEventekBeallitasa(this);
            AktivBoxEventekBeallitasa();

            // For a SzamfejtesEgyszerusitettForm instance, the initial data refresh is skipped
            // here.
            if (!(this is SzamfejtesEgyszerusitettForm))
            {
                FormAdatokFrissitese();
            }
        }

        /// <summary>
        /// With an id, the existing record is loaded, or for a self-audit a copy of it is loaded.
        /// Without an id, a new record is added to the context for JogAzon. The record, its
        /// relationship, person, employer and every calculation of that relationship, with their
        /// child collections, are then reloaded from the database.
        /// </summary>
        protected virtual void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            if (SzamfejtesAzon != null)
            {
                UjSzamfejtes = false;

                // FirstOrDefault yields null when no record has this id, and that null is passed
                // on to SzamfejtesAlkalmazott unchanged.
                SZAMFEJT regiSzamfejtes = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));

                // In a self-audit, the original row is replaced by a saved clone, so all later
                // edits go to the clone and the original keeps its values.
                if (Onellelorzes)
                {
                    regiSzamfejtes = SzamfejtesMasolasa(regiSzamfejtes);
                }

                szamfejtes = new SzamfejtesAlkalmazott(regiSzamfejtes, (short)Globalis.AktualisHonapInt, berEloleg);
            }
            else
            {
                UjSzamfejtes = true;

                // Without a relationship id there is nothing to attach a new record to: the error
                // is logged and the method returns before any reload or save, leaving szamfejtes
                // unassigned.
                if (JogAzon == null)
                {
                    log.Error("Számfejtés jogazonosító nélkül!");
                    return;
                }

                // The new row carries only the relationship id and the current GyorsVAzon here,
                // and it is added to the context without being saved yet.
                SZAMFEJT ujSzamfejtes = new SZAMFEJT()
                {
                    JOGAZON = (int)JogAzon,
                    GyorsVAzon = Globalis.AktualisVAzon
                };

                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujSzamfejtes);


                szamfejtes = new SzamfejtesAlkalmazott(ujSzamfejtes, (short)Globalis.AktualisHonapInt, berEloleg);
            }

            // Reloading refreshes these entities from the database, so the calculation starts from
            // stored values rather than from whatever the context had cached.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);

            // Every calculation of the same relationship is reloaded, not only this one, together
            // with all six kinds of child rows they own.
            var szamfejtesek = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;


            Adatbazis.DB.Ujratolt(szamfejtesek);
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZBERPOT));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZEJUT));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZNEMREND));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTAVOL));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTBEL));

            szamfejtes = szamfejtes;

            // Only an existing, non-self-audit calculation is saved right after loading. New
            // records and self-audit clones are not saved here; the clone was already saved inside
            // SzamfejtesMasolasa.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }

        }

        /// <summary>
        /// Runs once the form is shown. It clears SzamitasTiltas, decides whether itemized
        /// deductions keep their amounts, and recalculates when the record is new or the user
        /// confirms. It then warns about later advance payments and finally enables the buttons.
        /// </summary>
        private void SzamfejtesAlkalmazottForm_MegjelentEvent()
        {
            try
            {
                SzamitasTiltas = false;
                // In view-only mode the installment deductions are always fixed. For a self-audit
                // record, the user is asked only when at least one deduction has installment rows;
                // otherwise the flag is left unchanged.
                if (CsakMegtekintes)
                {
                    //csak megtekintes eseten a reszletezett levonasok fixen legyenek
                    szamfejtes.ReszletezettLevonasokFixen = true;
                }
                else if (szamfejtes.szDB.ONELL)
                {
                    if (szamfejtes.szDB.SZLEVON.SelectMany(sz => sz.SZLEVONReszletFizetes).Count() > 0)
                    {
                        // The question defaults to Yes, which keeps the installment deductions at
                        // their current amounts whatever the rest of the recalculation gives.
                        if (MsgBox.Kerdes("A számfejtésnek vannak részletekre bontott utalandó levonásai. Ha a számfejtés változtatása miatt változik a ténylegesen utalandó összeg, akkor ennek a részletei is megváltozhatnak, ez hibás teljesítéshez vezethet, amennyiben az utalások már megtörténtek. Tartsa meg a program ezeknek a levonásoknak a tényleges levonandó értékét függetlenül a számfejtés többi részétől?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
                        {
                            szamfejtes.ReszletezettLevonasokFixen = true;
                        }
                        else
                        {
                            szamfejtes.ReszletezettLevonasokFixen = false;
                        }
                    }
                }

                if (UjSzamfejtes)
                {
                    // Figyelmeztetesek returning true means the warnings may have changed inputs,
                    // so the calculation runs a second time. For example, a new record gets two
                    // Szamol calls when a warning applies and one call when none does.
                    Szamol();

                    if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                    {
                        Szamol();
                    }
                }
                else if (JogviszonybolUjraInitializalKerdes())
                {
                    // Recalculating would discard manual changes, so the user is asked, with No as
                    // the default. On Yes, the change indicator and the modified-data tab are
                    // removed and the stored changes are deleted. Szamol runs whichever answer is
                    // given.
                    if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
                    {
                        if (MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                        {
                            ModositottPicture.Visible = false;
                            tabControl.TabPages.Remove(ModositottTabPage);
                            Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                        }
                    }

                    Szamol();

                    if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                    {
                        Szamol();
                    }
                }

                //figyelmeztetes csak bérelöleg hóközi alapszámfejtésnél
                if (szamfejtes.szDB.HOKOZI)
                {
                    /*ha a jogviszonyhoz tartozó munkavegzesek között van olyan,
                    ami kisebb sorszámú mint a legnagyobb */
                    if (Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK, true).FirstOrDefault(be => be.SZAMFAZON > szamfejtes.szDB.SZAMFAZON) != null)
                    {
                        MsgBox.Figyelmeztetes("A bérelőleg számfejtésénél figyelembe vett kedvezmények módosulhatnak, mely a további bérelőlegnél számított kedvezményeket is érinti! Vizsgálja meg és szükség esetén módosítsa azokat!", "Figyelem");
                    }
                }

                // Saving becomes possible only after the block above finishes without an
                // exception.
                ActiveControl = kifnapTextBox;
                MentesButton.Enabled = true;

            }
            finally
            {
                // Cancel is enabled even when an exception occurs above, so the user can still
                // close the form while save stays disabled.
                MegseButton.Enabled = true;
            }

        }

        /// <summary>
        /// Clones the record into a new current self-audit row linked back to the original through
        /// ONELLSZAMF, clones every child collection onto it, and saves the context before
        /// returning the clone.
        /// </summary>
        protected SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {

            SZAMFEJT ujSzamfejtes = (SZAMFEJT)regiSzamfejtes.Clone();
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujSzamfejtes);

            // The original stops being current and the clone becomes current, so only the new row
            // carries AKTUALIS = true.
            regiSzamfejtes.AKTUALIS = false;

            ujSzamfejtes.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            ujSzamfejtes.ONELL = true;
            ujSzamfejtes.AKTUALIS = true;
            ujSzamfejtes.GyorsVAzon = Globalis.AktualisVAzon;

            // The cost center is taken from the relationship only when the relationship has one.
            // Otherwise the clone keeps whatever value Clone gave it.
            if (regiSzamfejtes.JOGVISZONY.KTGHELY1 != null)
            {
                ujSzamfejtes.KTGHELY = regiSzamfejtes.JOGVISZONY.KTGHELY1;
            }


            foreach (SZBERPOT regiSzberpot in regiSzamfejtes.SZBERPOT)
            {
                SZBERPOT ujSzberpot = (SZBERPOT)regiSzberpot.Clone();
                ujSzamfejtes.SZBERPOT.Add(ujSzberpot);
            }

            foreach (SZEJUT regiSzejut in regiSzamfejtes.SZEJUT)
            {
                SZEJUT ujSzejut = (SZEJUT)regiSzejut.Clone();
                ujSzamfejtes.SZEJUT.Add(ujSzejut);
            }

            // Each installment row is attached to the cloned deduction rather than to the original
            // one, so each copied deduction owns its own installment rows.
            foreach (SZLEVON regiSzlevon in regiSzamfejtes.SZLEVON)
            {
                SZLEVON ujSzlevon = (SZLEVON)regiSzlevon.Clone();
                ujSzamfejtes.SZLEVON.Add(ujSzlevon);

                foreach (SZLEVONReszletFizetes regiSzlevonRF in regiSzlevon.SZLEVONReszletFizetes)
                {
                    SZLEVONReszletFizetes ujSzlevonRF = (SZLEVONReszletFizetes)regiSzlevonRF.Clone();
                    ujSzlevon.SZLEVONReszletFizetes.Add(ujSzlevonRF);
                }
            }

            foreach (SZNEMREND regiSzNemrend in regiSzamfejtes.SZNEMREND)
            {
                SZNEMREND ujSzNemrend = (SZNEMREND)regiSzNemrend.Clone();
                ujSzamfejtes.SZNEMREND.Add(ujSzNemrend);
            }

            foreach (SZTAVOL regiSzTavol in regiSzamfejtes.SZTAVOL)
            {
                SZTAVOL ujSztavol = (SZTAVOL)regiSzTavol.Clone();
                ujSzamfejtes.SZTAVOL.Add(ujSztavol);
            }

            foreach (SZTBEL regiSzTbel in regiSzamfejtes.SZTBEL)
            {
                SZTBEL ujSztbel = (SZTBEL)regiSzTbel.Clone();
                ujSzamfejtes.SZTBEL.Add(ujSztbel);
            }

            // The split rows are cloned in ascending ID order, so they are added to the new record
            // in the same order as on the original.
            foreach (SzamfejtFelosztas regisSzamfejtFelosztas in regiSzamfejtes.SzamfejtFelosztas.OrderBy(f => f.ID))
            {
                SzamfejtFelosztas ujSzamfejtFelosztas = (SzamfejtFelosztas)regisSzamfejtFelosztas.Clone();

                ujSzamfejtes.SzamfejtFelosztas.Add(ujSzamfejtFelosztas);
            }

            // The clone and all its children are written before the clone is returned, which is
            // why SzamfejtesInitializalasa does not save again for a self-audit.
            Adatbazis.DB.SaveDB(true, true, false);
            return ujSzamfejtes;
        }
    }

}
