/*
 * Copies data from other companies into the company that is open now, inside one database
 * transaction. The grid lists the companies the user may access, apart from the open one, and
 * keeps each row's company id in its Tag. The OK handler gathers the ticked ids and calls
 * VallaltAtvetele once per company. VallaltAtvetele always maps cost centres, and then copies
 * accounting elements, self-check sheets, persons, legal relations and payrolls as the checkboxes
 * ask. The checkbox handlers keep the options consistent: payrolls require relations, and
 * relations require persons. SorMasolasa makes every detached copy. The two dictionary fields pass
 * deduction mappings from the relation step to the payroll step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleCegtolForm : OsForm
    {
        /// <summary>
        /// One logger per class; the OK handler and VallaltAtvetele use it to record the chosen
        /// options, each source company and any failures.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);  
       
        /// <summary>
        /// Signature of BezarEvent, which carries no arguments.
        /// </summary>
        public delegate void BezarEventHandler(  );

        /// <summary>
        /// Raised by megseButton_Click just before the form closes. The OK handler also ends
        /// through that button, so subscribers get it after a transfer whether it succeeded or not.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Maps a source deduction's JOGLEVAZ to the target JOGLEVON that stands for it. The
        /// relation step fills it and the payroll step reads it when it relinks copied SZLEVON
        /// rows. It is a field, so it outlives a single VallaltAtvetele call.
        /// </summary>
        private Dictionary<int, JOGLEVON> JOGLEVONtDict = new Dictionary<int, JOGLEVON>();

        /// <summary>
        /// Maps a source deduction detail's ID to the matching target JOGLevonasReszlet. The
        /// payroll step reads it to relink copied SZLEVONReszletFizetes rows, and it throws if an
        /// entry is missing.
        /// </summary>
        private Dictionary<int, JOGLevonasReszlet> JOGLevonasReszletDict = new Dictionary<int, JOGLevonasReszlet>();

        public AdatokAtveteleCegtolForm() : base()
        {
            // The designer starts the month boxes at 1 and 12. The two lines below replace both
            // with the current month, so by default only one month is copied.
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            EscGomb = megseButton;
            EnterGomb = OKButton;

            AltalanosEventekBeallitasa(this);

            TolCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;

            // Only users with the Admin or Berszamfejto role keep the OK button enabled. Everyone
            // else can browse the list but cannot start a transfer.
            if (!Globalis.Felhasznalo.Admin() && !Globalis.Felhasznalo.Berszamfejto()) { OKButton.Enabled = false;};
            ActiveControl = GridView;
        }

        /// <summary>
        /// Rebuilds the grid from the given company list. Each row shows the code, name, address,
        /// founding date and tax number, and the company id goes into the row's Tag. The OK handler
        /// later reads that Tag back as a string. A failure is logged and reported, and the grid is
        /// left partly filled.
        /// </summary>
        private void GridBetoltese(List<VALLAL> adat)
        {
            try
            {
                // Reloads the VALLAL set first so that the displayed names and addresses reflect
                // the current database state.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);

                GridView.Rows.Clear();

                // Rows are ordered by VAzon. The first cell value 0 leaves the selection checkbox
                // unticked.
                foreach (VALLAL vallalat in adat.OrderBy(v => v.VAzon))
                {
                    // The company that is open now is the target of the copy, so it is never
                    // offered as a source.
                    if (vallalat.VAzon == Adatbazis.DB.vallalat.VAzon) continue;
                    
                    string vazonvane = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                    string cim = "";
                    // The full address is built only when IRSZAM is not empty. Otherwise the
                    // address cell stays empty.
                    if (vallalat.IRSZAM != "")
                    { 
                        cim = Segedeszkoz.TeljesCim(vallalat);
                    }
                    string alakulas = vallalat.ALAKUL.toStringSpecHu();
                    int ujsorindex = GridView.Rows.Add(0, vazonvane, vallalat.VNEV, cim, alakulas, Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM));
                    GridView.Rows[ujsorindex].Tag = vallalat.VAzon;
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat feltöltése közben!");
            }
        }

        /// <summary>
        /// Notifies BezarEvent subscribers and then closes the form. OKButton_Click reuses this
        /// path through PerformClick.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Offers a backup before anything changes. A Yes answer opens the archiving form and
            // waits until it is finished. A No answer goes straight on to the transfer.
            if (MsgBox.Show("Érdemes biztonsági mentést készíteni az összes cégről. Menti az adatbázist?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.Yes)
            {
                AdatokArchivalasaForm form = new AdatokArchivalasaForm(true);
                PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
                form.VarAmigKeszenlesz();
                
            }
            // Logs the target company and every chosen option and month bound, so a later failure
            // can be matched to the settings used.
            log.InfoFormat("aktív cég:{0}, személyeket:{1}, jogviszonyokat:{2}, számfejtéseket:{3}, kontírozást:{4}, tól:{5}, ig: {6}", Globalis.AktualisVAzon, szemelyChBox.Checked, jogviszonyChBox.Checked, szamfejtesekChBox.Checked, kontirozasChBox.Checked, (short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal);


            // Collects the VAzon of each ticked row. An unticked row formats as false and is
            // skipped. If no row is ticked, the transaction is opened and committed with nothing
            // copied.
            List<string> vallalatok = new List<string>();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    vallalatok.Add((string)row.Tag);    
                }
            }

            // Every source company is copied inside this one transaction. Either all selected
            // companies arrive, or the rollback below undoes all of them.
            using (System.Data.Common.DbTransaction tranzakcio = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

                try
                {
                    Cursor = Cursors.WaitCursor;
                    Program.foForm.progressBar.Value = 0;
                    Program.foForm.progressBar.Visible = true;
                    // The progress bar maximum is the total number of legal relations of all
                    // persons in the selected companies. VallaltAtvetele adds one step per source
                    // relation, but only when relations are being copied.
                    var alljv = Adatbazis.DB.PellaLorBer.VALLAL.Where(v => vallalatok.Contains(v.VAzon)).SelectMany(v => v.SZEMELY).SelectMany(s => s.JOGVISZONY);
                    Program.foForm.progressBar.Maximum = alljv.Count();

                    foreach (string vallalt in vallalatok)
                    {
                        // Each company is loaded again by id from the context. An id that no
                        // longer exists is skipped silently.
                        VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vallalt);
                        if (vallalat != null)
                        {
                            VallaltAtvetele(vallalat, szemelyChBox.Checked, jogviszonyChBox.Checked, szamfejtesekChBox.Checked, (short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal, kontirozasChBox.Checked);
                            // Saves after each company, so the next company's lookups by tax id,
                            // cost centre and relation see what was just added.
                            Adatbazis.DB.SaveDB(false, false, false);
                        }
                    }
                    tranzakcio.Commit();
                }
                catch (Exception hiba)
                {
                    // On any error the transaction is rolled back and the context is reset. This
                    // throws away entities that were changed or added in memory but are no longer
                    // in the database.
                    tranzakcio.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(hiba);
                    MsgBox.Hiba("Hiba az átvételi folyamat alatt! Az átvétel nem sikeres!", hiba);
                }
                finally
                {
                    Program.foForm.progressBar.Visible = false;
                    Cursor = Cursors.Default;
                }
            }
            
            // The form closes through the cancel button after both success and failure, which also
            // raises BezarEvent.
            megseButton.PerformClick();
        }

        /// <summary>
        /// Fires when the form has appeared. It fills the grid with the companies this user may
        /// access.
        /// </summary>
        private void AdatokAtveteleCegtolForm_MegjelentEvent()
        {
            GridBetoltese(Globalis.Felhasznalo.EngedelyezettVallalatok());
        }

        /// <summary>
        /// A double-click on the selection column header inverts every editable tick. For example,
        /// rows ticked, unticked, ticked become unticked, ticked, unticked. Double-clicks on other
        /// headers change nothing.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell Current =  this.GridView.CurrentCell;
            // Clearing the current cell ends any edit in progress, so the values read below are
            // the committed ones. The cell is restored at the end.
            this.GridView.CurrentCell = null;

            if (this.GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in this.GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        // Reads FormattedValue rather than Value, so a cell holding 0 or null
                        // counts as unticked and becomes true.
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }   
                }
            }
            this.GridView.CurrentCell = Current;
        }

        /// <summary>
        /// Copies one source company into the open company. Cost centres are always mapped. The
        /// flags then add accounting elements, self-check sheets, persons, relations and payrolls,
        /// where payrolls are limited to the months tol through ig. Every copied row comes from
        /// SorMasolasa and is attached under its new parent. Target rows that the copy replaces are
        /// deleted first, and the source ids are translated to target objects through the
        /// dictionaries.
        /// </summary>
        private void VallaltAtvetele(VALLAL vallalat, bool Szemelyeket, bool Jogviszonyokat, bool Szamfejteseket, short tol, short ig, bool Kontirozast )
        {
            
            // Logs which source company is being processed, so the log shows how far a failed run
            // got.
            log.InfoFormat("forrás cég:{0}", vallalat.VAzon);

            Dictionary<int, KTGHELY> KTGHelyDict = new Dictionary<int, KTGHELY>();
            //feltöltjük a KTGHelyDict-et, és szükség esetén létrehozzuk az új költséghelyet.
            foreach (KTGHELY koltsegHely in vallalat.KTGHELY.ToList())
            {
                // A source cost centre matches a target one when both KTGNEV and Kod are equal.
                // Without a match, a copy is added and saved at once.
                KTGHELY kh = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.KTGNEV == koltsegHely.KTGNEV && k.Kod == koltsegHely.Kod);
                if (kh == null)
                {
                    KTGHELY ujKTGHELY = (KTGHELY)SorMasolasa(koltsegHely);
                    Adatbazis.DB.vallalat.KTGHELY.Add(ujKTGHELY);
                    Adatbazis.DB.SaveDB(false, false, false);
                    // The dictionary is keyed by the source KTGHELYAZON. Later relation and
                    // payroll lookups use the source row's id to find the target cost centre.
                    KTGHelyDict[koltsegHely.KTGHELYAZON] = ujKTGHELY;
                }
                else
                {
                    KTGHelyDict[koltsegHely.KTGHELYAZON] = kh;
                }
            }

            if (Kontirozast)
            {
                // First blanks every accounting field of every target element. Target elements
                // without a non-empty source counterpart therefore end up cleared, not kept.
                foreach (KontirElemAdat elem in Adatbazis.DB.vallalat.KontirElemAdat)
                {
                    elem.KonyvNaplo = "";
                    elem.TartozikSzamla = "";
                    elem.KovetelSzamla = "";
                    elem.Szoveg = "";
                    elem.TartozikKoltseghelyBontva = null;
                    elem.KovetelKoltseghelyBontva = null;
                }
                foreach (KontirElemAdat elem in vallalat.KontirElemAdat)
                {
                    // A source element is copied only if at least one of its four text fields is
                    // non-empty. Elements whose text fields are all null or empty leave the
                    // blanked target as it is.
                    if ((elem.KonyvNaplo != null && elem.KonyvNaplo != "") || (elem.TartozikSzamla !=  null && elem.TartozikSzamla != "") ||
                        (elem.KovetelSzamla != null && elem.KovetelSzamla != "") || (elem.Szoveg != null && elem.Szoveg != ""))
                    {
                        // Elements are matched by the pair KontirAzon and DinamukisAzon. A missing
                        // pair is created with those two keys, and then all six fields are
                        // overwritten from the source.
                        KontirElemAdat KontirElemAdatUj = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == elem.KontirAzon && k.DinamukisAzon == elem.DinamukisAzon);
                        if (KontirElemAdatUj == null)
                        {
                            KontirElemAdatUj = new KontirElemAdat();
                            Adatbazis.DB.vallalat.KontirElemAdat.Add(KontirElemAdatUj);
                            KontirElemAdatUj.KontirAzon = elem.KontirAzon;
                            KontirElemAdatUj.DinamukisAzon = elem.DinamukisAzon;
                        }
                        KontirElemAdatUj.KonyvNaplo = elem.KonyvNaplo;
                        KontirElemAdatUj.TartozikSzamla = elem.TartozikSzamla;
                        KontirElemAdatUj.KovetelSzamla = elem.KovetelSzamla;
                        KontirElemAdatUj.Szoveg = elem.Szoveg;
                        KontirElemAdatUj.TartozikKoltseghelyBontva = elem.TartozikKoltseghelyBontva;
                        KontirElemAdatUj.KovetelKoltseghelyBontva = elem.KovetelKoltseghelyBontva;
                    }
                }
            }
            // The target's self-check sheets whose Idoszak falls inside tol..ig are deleted, and
            // the source sheets of the same periods are copied in their place.
            if (Szamfejteseket)
            {
                // ToList takes a snapshot, so deleting objects does not change the collection
                // while it is being enumerated. With tol 3 and ig 5, only the sheets for periods
                // 3, 4 and 5 are replaced.
                foreach (OnellenorzesAdatlapAdat oAdat in Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak >= tol && o.Idoszak <= ig).ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(oAdat);
                }
                foreach (OnellenorzesAdatlapAdat oAdatatForras in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak >= tol && o.Idoszak <= ig))
                {
                    Adatbazis.DB.vallalat.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)SorMasolasa(oAdatatForras));
                }
            }
            //ha végeztünk a költséghelyekkel, és nem akarunk személyt átvenni, akkor kilépünk a metódusból
            if (!Szemelyeket) return;

            // Persons are matched by ADOAZON. A matched person keeps its identity and is
            // refreshed, while an unmatched person is added as a full copy.
            foreach (SZEMELY szemelyForras in vallalat.SZEMELY.ToList())
            {
                SZEMELY szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(szemUj => szemUj.ADOAZON == szemelyForras.ADOAZON);
                if (szemely != null)
                {
                    // The matched person's fields are overwritten from the source. Its dependants,
                    // the dependants' relation links, EMLEKEZ rows, attachments and education rows
                    // are then deleted, so that the loops below can add fresh copies of all of
                    // them.
                    szemely.Copy(szemelyForras);
                    Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
                    foreach (ELTARTOTT eltartott in szemely.ELTARTOTT.ToList())
                    {
                        foreach (JOGEltartott jogeltartott in Adatbazis.DB.PellaLorBer.JOGEltartott.Where(je => je.ELTARTAZ == eltartott.ELTARTAZ).ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogeltartott);
                        Adatbazis.DB.PellaLorBer.DeleteObject(eltartott);
                    }
                    foreach (EMLEKEZ emlekezTor in szemely.EMLEKEZ.ToList())
                        Adatbazis.DB.PellaLorBer.DeleteObject(emlekezTor);
                    foreach (Csatolmany csatolmany in szemely.Csatolmany.ToList())
                        Adatbazis.DB.PellaLorBer.DeleteObject(csatolmany);
                    foreach (Vegzettseg vegzettseg in szemely.Vegzettseg.ToList())
                        Adatbazis.DB.PellaLorBer.DeleteObject(vegzettseg);
                }
                else
                {
                    szemely = (SZEMELY)SorMasolasa(szemelyForras);
                    Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
                }

                // eltartottDict maps a source ELTARTAZ to its new copy. JOGEltartott and SZTBEL
                // use it to relink, and so does the ELTARTAZ fix-up of the JOGTBELL rows at the
                // end of this person's loop. A source reference to a dependant that is not in it
                // throws KeyNotFoundException.
                Dictionary<int, ELTARTOTT> eltartottDict = new Dictionary<int, ELTARTOTT>();
                List<JOGTBELL> ujJOGTBELLek = new List<JOGTBELL>();
                foreach (ELTARTOTT eltartottForras in szemelyForras.ELTARTOTT)
                {
                    ELTARTOTT eltartott = (ELTARTOTT)SorMasolasa(eltartottForras);
                    szemely.ELTARTOTT.Add(eltartott);
                    eltartottDict.Add(eltartottForras.ELTARTAZ, eltartott);
                }
                foreach (EMLEKEZ emlekezet in szemelyForras.EMLEKEZ)
                {
                    szemely.EMLEKEZ.Add((EMLEKEZ)SorMasolasa(emlekezet));
                }
                foreach (Csatolmany csatolmany in szemelyForras.Csatolmany)
                {
                    szemely.Csatolmany.Add((Csatolmany)SorMasolasa(csatolmany));
                }
                foreach (Vegzettseg vegzettseg in szemelyForras.Vegzettseg)
                {
                    szemely.Vegzettseg.Add((Vegzettseg)SorMasolasa(vegzettseg));
                }

                //ha végeztünk a személlyel, és nem akarunk jogviszonyt átvenni, akkor továblépünk a következő személyre
                if (!Jogviszonyokat) continue;

                foreach (JOGVISZONY jogviszonyForras in szemelyForras.JOGVISZONY.ToList())
                {
                    // The progress step is taken before the relation is checked, so relations that
                    // are rejected below still advance the bar.
                    Program.foForm.progressBar.Value++;
                    // A relation copied before records the source JOGAZON in LemasoltJOGAZON. That
                    // link comes first, so running the transfer again updates the same target
                    // relation and does not create a duplicate.
                    JOGVISZONY jogviszony = szemely.JOGVISZONY.FirstOrDefault(jogUj => jogUj.LemasoltJOGAZON == jogviszonyForras.JOGAZON);
                    if (jogviszony == null)
                    {
                        //jogviszony még nem létezik, de ha létezik olyan, ami egyezik azokkal paraméterekkel ami lesz akkor azt összekapcsoljuk
                        IEnumerable<JOGVISZONY> lehetsegesjogviszonyok = szemely.JOGVISZONY.Where(j =>
                            j.FOGMOD == jogviszonyForras.FOGMOD &&
                            j.FoglalkozasJellege == jogviszonyForras.FoglalkozasJellege &&
                            j.BELEPES == jogviszonyForras.BELEPES &&
                            j.KILEPES == jogviszonyForras.KILEPES &&
                            j.EntityState != EntityState.Added 
                            );
                        // Several target relations with the same mode, type, start and end dates
                        // leave the match ambiguous. The user is warned, and the first candidate
                        // is used anyway.
                        if (lehetsegesjogviszonyok.Count() > 1) MsgBox.Figyelmeztetes(Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ") jogviszonyai között több egyező paraméterel rendelkező van. Ellenőrizze, hogy a számfejtés a megelelő jogviszonyoz került-e!", "Figyelem");
                        jogviszony = lehetsegesjogviszonyok.FirstOrDefault();
                    }

                    //megnézzük, hogy a jogviszony átvétele nem ütközik-e a személy többi jogviszonyával
                    string msg = JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(
                        false,
                        jogviszonyForras.FoglalkozasJellege,
                        jogviszonyForras.FOGMOD,
                        jogviszony,
                        szemely,
                        jogviszonyForras.BELEPES,
                        jogviszonyForras.KILEPES
                    );
                    // When the rule check returns a message, the relation is shown as an error and
                    // skipped, and the rest of the person and the company are still processed.
                    if (msg != "")
                    {
                        MsgBox.Hiba(Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ") jogviszonya nem vehető át a következő ok miatt:  " + msg, "Hiba!");
                        Cursor = Cursors.WaitCursor;
                        continue;
                    }

                    bool ujjogviszony = false;
                    if (jogviszony != null)
                    {
                        // An existing target relation takes the source's fields and its
                        // LemasoltJOGAZON link. Every child collection is then emptied so that the
                        // loops after this branch rebuild it from the source.
                        jogviszony.Copy(jogviszonyForras);
                        szemely.JOGVISZONY.Add(jogviszony);
                        jogviszony.LemasoltJOGAZON = jogviszonyForras.JOGAZON;
                        foreach (HuzamosTavollet hutav in jogviszony.HuzamosTavollet.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(hutav);

                        foreach (EGBiztJarulekElozoEv egEv in jogviszony.EGBiztJarulekElozoEv.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(egEv);

                        foreach (ElozoEvNemRend elozoevnemr in jogviszony.ElozoEvNemRend.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(elozoevnemr);

                        foreach (EHAVIBER ehaviber in jogviszony.EHAVIBER.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(ehaviber);

                        foreach (EMUNKAIDO emunkaido in jogviszony.EMUNKAIDO.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(emunkaido);

                        foreach (EMUNKAKOR emunkakor in jogviszony.EMUNKAKOR.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(emunkakor);

                        foreach (JOGEJUT jogej in jogviszony.JOGEJUT.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogej);

                        foreach (JOGPOTLEK jogpotlek in jogviszony.JOGPOTLEK.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogpotlek);

                        foreach (JOGTBELL jogtbell in jogviszony.JOGTBELL.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogtbell);

                        foreach (KilepoAdatlapAdat kilepoAdatlapAdat in jogviszony.KilepoAdatlapAdat.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(kilepoAdatlapAdat);

                        foreach (MunkPJarulekNegyedevek munkPJarulekNegyedevek in jogviszony.MunkPJarulekNegyedevek.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(munkPJarulekNegyedevek);

                        foreach (TavolletAdatok tavolletAdatok in jogviszony.TavolletAdatok.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(tavolletAdatok);

                        foreach (JOGEltartott jogEltartott in jogviszony.JOGEltartott.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogEltartott);

                        foreach (JOGEltartottKedvezmeny jogEltartottKedv in jogviszony.JOGEltartottKedvezmeny.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(jogEltartottKedv);
                        
                        // Only payrolls inside tol through ig are deleted. Payrolls in other
                        // months stay, along with any deductions they refer to.
                        if (Szamfejteseket)
                        {
                            foreach (SZAMFEJT szamfejt in jogviszony.SZAMFEJT.Where(s => s.IDOSZAK >= tol && s.IDOSZAK <= ig).ToList())
                                Adatbazis.DB.PellaLorBer.DeleteObject(szamfejt);

                            Adatbazis.DB.SaveDB(true, true, false);
                            // Only a full 1 through 12 range also drops the existing deductions.
                            // Setting ujjogviszony then makes the deduction step copy them fresh,
                            // as it does for a new relation. In any other range the existing
                            // deductions are kept and matched field by field below.
                            if (tol == 1 && ig == 12)
                            {
                                foreach (JOGLEVON jogLevon in jogviszony.JOGLEVON.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(jogLevon);
                                ujjogviszony = true;
                            }
                        }
                    }
                    else
                    {
                        // A new relation is a copy of the source. The LemasoltJOGAZON link lets a
                        // later run find it again.
                        jogviszony = (JOGVISZONY)SorMasolasa(jogviszonyForras);
                        jogviszony.LemasoltJOGAZON = jogviszonyForras.JOGAZON;
                        szemely.JOGVISZONY.Add(jogviszony);
                        ujjogviszony = true;
                    }

                    // The relation gets the target company's counterpart of the source relation's
                    // cost centre through KTGHelyDict. A source cost centre that is missing from
                    // the dict throws KeyNotFoundException, which rolls back the whole copy.
                    if (jogviszonyForras.KTGHELY1 != null)
                    {
                        jogviszony.KTGHELY1 = KTGHelyDict[jogviszonyForras.KTGHELY1.KTGHELYAZON];
                    }

                    foreach (EGBiztJarulekElozoEv egEvForras in jogviszonyForras.EGBiztJarulekElozoEv)
                    {
                        jogviszony.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)SorMasolasa(egEvForras));
                    }
                    foreach (ElozoEvNemRend elozoevnemrForras in jogviszonyForras.ElozoEvNemRend)
                    {
                        jogviszony.ElozoEvNemRend.Add((ElozoEvNemRend)SorMasolasa(elozoevnemrForras));
                    }
                    foreach (EHAVIBER ehaviberForras in jogviszonyForras.EHAVIBER)
                    {
                        jogviszony.EHAVIBER.Add((EHAVIBER)SorMasolasa(ehaviberForras));
                    }
                    foreach (EMUNKAIDO emunkaidoForras in jogviszonyForras.EMUNKAIDO)
                    {
                        jogviszony.EMUNKAIDO.Add( (EMUNKAIDO)SorMasolasa(emunkaidoForras));
                    }
                    foreach (EMUNKAKOR emunkakorForras in jogviszonyForras.EMUNKAKOR)
                    {
                        jogviszony.EMUNKAKOR.Add((EMUNKAKOR)SorMasolasa(emunkakorForras));
                    }
                    foreach (HuzamosTavollet hutavForras in jogviszonyForras.HuzamosTavollet)
                    {
                        jogviszony.HuzamosTavollet.Add((HuzamosTavollet)SorMasolasa(hutavForras));
                    }
                    foreach (JOGEJUT jogejForras in jogviszonyForras.JOGEJUT)
                    {
                        jogviszony.JOGEJUT.Add((JOGEJUT)SorMasolasa(jogejForras));
                    }

                    // New relations, and existing ones whose deductions were dropped, receive
                    // copies of every deduction and every detail row. Both mappings are recorded
                    // for the payroll copy below.
                    if (ujjogviszony)
                    {
                        foreach (JOGLEVON jogLevonForras in jogviszonyForras.JOGLEVON)
                        {
                            JOGLEVON jogLevon = (JOGLEVON)SorMasolasa(jogLevonForras);
                            jogviszony.JOGLEVON.Add(jogLevon);
                            JOGLEVONtDict.Add(jogLevonForras.JOGLEVAZ, jogLevon);
                            foreach (JOGLevonasReszlet jogLevonReszletForras in jogLevonForras.JOGLevonasReszlet)
                            {
                                JOGLevonasReszlet jogLevonReszlet = (JOGLevonasReszlet)SorMasolasa(jogLevonReszletForras);
                                jogLevon.JOGLevonasReszlet.Add(jogLevonReszlet);
                                JOGLevonasReszletDict.Add(jogLevonReszletForras.ID, jogLevonReszlet);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise an existing deduction counts as the same when all eight listed
                        // fields are equal. A source deduction with no match gets no mapping. A
                        // copied payroll deduction that refers to it then throws at the
                        // JOGLEVONtDict lookup, and the whole transaction is rolled back.
                        foreach (JOGLEVON jogLevonForras in jogviszonyForras.JOGLEVON)
                        {
                            JOGLEVON jogLevon = jogviszony.JOGLEVON.FirstOrDefault(jl => 
                                jl.LEVFT == jogLevonForras.LEVFT &&
                                jl.LEVSZAZ == jogLevonForras.LEVSZAZ &&
                                jl.LEVTILTMER == jogLevonForras.LEVTILTMER &&
                                jl.LEVKOZL == jogLevonForras.LEVKOZL &&
                                jl.LEVHAT == jogLevonForras.LEVHAT &&
                                jl.SZAZMAX == jogLevonForras.SZAZMAX &&
                                jl.JutalekJogosult == jogLevonForras.JutalekJogosult &&
                                jl.JutalekJogosultBankszamlaszam == jogLevonForras.JutalekJogosultBankszamlaszam 
                                );
                            if (jogLevon != null)
                            {
                                JOGLEVONtDict.Add(jogLevonForras.JOGLEVAZ, jogLevon);
                                foreach (JOGLevonasReszlet jogLevonReszletForras in jogLevonForras.JOGLevonasReszlet)
                                {
                                    // Detail rows are matched by Sorszam and Megnevezes. Detail
                                    // rows without a match stay out of JOGLevonasReszletDict, and
                                    // that produces the exception below when a copied payment
                                    // points at one.
                                    JOGLevonasReszlet jlr = jogLevon.JOGLevonasReszlet.FirstOrDefault(jlrTal => jlrTal.Sorszam == jogLevonReszletForras.Sorszam && jlrTal.Megnevezes == jogLevonReszletForras.Megnevezes);
                                    if (jlr != null)
                                    {
                                        JOGLevonasReszletDict.Add(jogLevonReszletForras.ID, jlr);
                                    }
                                }
                            }
                        }
                    }

                    foreach (JOGPOTLEK jogPotlekForras in jogviszonyForras.JOGPOTLEK)
                    {
                        jogviszony.JOGPOTLEK.Add((JOGPOTLEK)SorMasolasa(jogPotlekForras));
                    }
                    foreach (JOGTBELL jogtbellForras in jogviszonyForras.JOGTBELL)
                    {
                        JOGTBELL jogtbellUj = (JOGTBELL)SorMasolasa(jogtbellForras);
                        jogviszony.JOGTBELL.Add(jogtbellUj);
                        // The new JOGTBELL rows are kept in a list so that their ELTARTAZ can be
                        // translated once this person's rows have been saved.
                        ujJOGTBELLek.Add(jogtbellUj);
                    }
                    foreach (KilepoAdatlapAdat kilepoAdatlapAdatForras in jogviszonyForras.KilepoAdatlapAdat)
                    {
                        jogviszony.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)SorMasolasa(kilepoAdatlapAdatForras));
                    }
                    foreach (MunkPJarulekNegyedevek munkPJarulekNegyedevekForras in jogviszonyForras.MunkPJarulekNegyedevek)
                    {
                        jogviszony.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)SorMasolasa(munkPJarulekNegyedevekForras));
                    }
                    foreach (TavolletAdatok tavolletAdatokForras in jogviszonyForras.TavolletAdatok)
                    {
                        jogviszony.TavolletAdatok.Add((TavolletAdatok)SorMasolasa(tavolletAdatokForras));
                    }
                    foreach (JOGEltartott jogEltartottForras in jogviszonyForras.JOGEltartott)
                    {
                        JOGEltartott jogEltartottUj = (JOGEltartott)SorMasolasa(jogEltartottForras);
                        jogviszony.JOGEltartott.Add(jogEltartottUj);
                        // The copied link is pointed at the copy of the source dependant, through
                        // the source ELTARTAZ.
                        jogEltartottUj.ELTARTOTT = eltartottDict[jogEltartottForras.ELTARTAZ];
                        // Puts "1" in front of the copied MODNEV and keeps the first 50
                        // characters. For example, "abc" becomes "1abc".
                        jogEltartottUj.MODNEV = ("1" + jogEltartottUj.MODNEV).Left(50);
                    }
                    foreach (JOGEltartottKedvezmeny jogEltartottKedvezmenyForras in jogviszonyForras.JOGEltartottKedvezmeny)
                    {
                        jogviszony.JOGEltartottKedvezmeny.Add((JOGEltartottKedvezmeny)SorMasolasa(jogEltartottKedvezmenyForras));
                    }

                    if (Szamfejteseket)
                    {
                        // Only source payrolls whose IDOSZAK lies in tol through ig are copied,
                        // the same window that was cleared from an existing relation.
                        foreach (SZAMFEJT szamfejtForras in jogviszonyForras.SZAMFEJT.Where(s => s.IDOSZAK >= tol && s.IDOSZAK <= ig))
                        {
                            SZAMFEJT szamfejt = (SZAMFEJT)SorMasolasa(szamfejtForras);
                            // Every copied payroll is stamped with the id of the open company, not
                            // the source company.
                            szamfejt.GyorsVAzon = Globalis.AktualisVAzon;
                            jogviszony.SZAMFEJT.Add(szamfejt);
                            foreach (SZTAVOL sztavolForras in szamfejtForras.SZTAVOL)
                            {
                                szamfejt.SZTAVOL.Add((SZTAVOL)SorMasolasa(sztavolForras));
                            }
                            foreach (SZTBEL sztbelForras in szamfejtForras.SZTBEL)
                            {
                                SZTBEL sztbel = (SZTBEL)SorMasolasa(sztbelForras);
                                szamfejt.SZTBEL.Add(sztbel);
                                // A null source ELTARTAZ stays null. Any other value is translated
                                // to the copied dependant.
                                sztbel.ELTARTOTT = sztbelForras.ELTARTAZ == null ? null : eltartottDict[(int)sztbelForras.ELTARTAZ];
                            }
                            foreach (SZBERPOT szberpotForras in szamfejtForras.SZBERPOT)
                            {
                                szamfejt.SZBERPOT.Add((SZBERPOT)SorMasolasa(szberpotForras));
                            }
                            foreach (SZEJUT szejutForras in szamfejtForras.SZEJUT)
                            {
                                szamfejt.SZEJUT.Add((SZEJUT)SorMasolasa(szejutForras));
                            }
                            foreach (SZLEVON szlevonForras in szamfejtForras.SZLEVON)
                            {
                                SZLEVON szlevon = (SZLEVON)SorMasolasa(szlevonForras);
                                szamfejt.SZLEVON.Add(szlevon);
                                // The payroll deduction is relinked to the target deduction
                                // through the source JOGLEVAZ. A missing mapping throws
                                // KeyNotFoundException, and that aborts the whole transfer.
                                if (szlevonForras.JOGLEVON != null) szlevon.JOGLEVON = JOGLEVONtDict[(int)szlevonForras.JOGLEVAZ];
                                foreach (SZLEVONReszletFizetes szlevonrFizetResz in szlevonForras.SZLEVONReszletFizetes)
                                {
                                    SZLEVONReszletFizetes SZLEVONReszletFizetesUj = (SZLEVONReszletFizetes) SorMasolasa(szlevonrFizetResz);
                                    szlevon.SZLEVONReszletFizetes.Add(SZLEVONReszletFizetesUj);
                                    // A payment part whose detail row has no mapping stops the
                                    // entire transfer with this message, and the OK handler rolls
                                    // it back.
                                    if (!JOGLevonasReszletDict.ContainsKey(szlevonrFizetResz.JOGLevonasReszletID))
                                    {
                                        throw new Exception("Változott legalább egy jogviszony rögzített levonásának részletezése, csak úgy lehet átvenni az adatokat, ha számfejtést is átvesz 1-12 hónapokkal! ");
                                    }
                                    SZLEVONReszletFizetesUj.JOGLevonasReszlet = JOGLevonasReszletDict[szlevonrFizetResz.JOGLevonasReszletID];
                                }
                            }
                            foreach (SZNEMREND sznemrendForras in szamfejtForras.SZNEMREND)
                            {
                                szamfejt.SZNEMREND.Add((SZNEMREND)SorMasolasa(sznemrendForras));
                            }
                            foreach (SzamfejtFelosztas szamfejtFelosztasForras in szamfejtForras.SzamfejtFelosztas)
                            {
                                SzamfejtFelosztas szamfejtFelosztas = (SzamfejtFelosztas) SorMasolasa(szamfejtFelosztasForras);
                                szamfejt.SzamfejtFelosztas.Add(szamfejtFelosztas);
                                if (szamfejtFelosztasForras.KTGHELY1 != null)
                                {
                                    szamfejtFelosztas.KTGHELY1 = KTGHelyDict[szamfejtFelosztasForras.KTGHELY1.KTGHELYAZON];
                                }
                            }
                            foreach (TeljBerFelosztas teljBerFelosztasForras in szamfejtForras.TeljBerFelosztas)
                            {
                                szamfejt.TeljBerFelosztas.Add((TeljBerFelosztas) SorMasolasa(teljBerFelosztasForras));
                            }
                            foreach (SzamfejtModositottAdat szamfejtModositottAdatForras in szamfejtForras.SzamfejtModositottAdat)
                            {
                                szamfejt.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)SorMasolasa(szamfejtModositottAdatForras));
                            }
                            // NORA is not added through a collection. Its SZAMFAZON is set by id,
                            // so the context is saved first to give the new payroll a key value
                            // before the NORA copy is added.
                            if (szamfejtForras.NORA != null) {
                                NORA NORAUj = (NORA) SorMasolasa(szamfejtForras.NORA);
                                Adatbazis.DB.PellaLorBer.SaveChanges();
                                NORAUj.SZAMFAZON = szamfejt.SZAMFAZON;
                                Adatbazis.DB.PellaLorBer.AddToNORA(NORAUj); 
                            }

                            // The payroll's own cost centre is relinked through KTGHelyDict in the
                            // same way as the relation's.
                            if (szamfejtForras.KTGHELY != null)
                            {
                                szamfejt.KTGHELY = KTGHelyDict[szamfejtForras.KTGHELY.KTGHELYAZON];
                            }
                        }
                    }
                }
                // Saves this person's rows. The ELTARTAZ values read by the fix-up below are
                // therefore the ones this save wrote back to the copied dependants.
                Adatbazis.DB.PellaLorBer.SaveChanges();
                foreach (JOGTBELL jtbell in ujJOGTBELLek)
                {
                    // Each copied JOGTBELL still holds the source dependant's id. That id is
                    // replaced with the id of the dependant's copy, and null stays null.
                    jtbell.ELTARTAZ = jtbell.ELTARTAZ != null ? eltartottDict[(int)jtbell.ELTARTAZ].ELTARTAZ : (int?)null;
                }
            }
        }

        /// <summary>
        /// Ticking payrolls enables the month range and forces relations and persons on, because
        /// payrolls hang on relations. Unticking it unlocks only the relations box and leaves it
        /// ticked. The persons box stays locked until relations are unticked as well.
        /// </summary>
        private void szamfejtesekChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (szamfejtesekChBox.Checked)
            {
                TolCalcBox.Enabled = true;
                IgCalcBox.Enabled = true;
                jogviszonyChBox.Checked = true;
                jogviszonyChBox.Enabled = false;
                szemelyChBox.Checked = true;
                szemelyChBox.Enabled = false;
            }
            else 
            {
                TolCalcBox.Enabled = false;
                IgCalcBox.Enabled = false;
                jogviszonyChBox.Enabled = true;
            }
        }

        /// <summary>
        /// Relations require their persons, so ticking this box ticks and locks the persons box,
        /// and unticking it unlocks the persons box again.
        /// </summary>
        private void jogviszonyChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (jogviszonyChBox.Checked)
            {
                szemelyChBox.Checked = true;
                szemelyChBox.Enabled = false;
            }
            else
            {
                szemelyChBox.Enabled = true;
            }
        }

        /// <summary>
        /// Produces the copy that every step of VallaltAtvetele attaches. All children are loaded
        /// and the entity is cloned, then the clone's entity references are cleared. The caller
        /// then attaches the clone under its new parent through a collection Add, or through
        /// AddToNORA for NORA.
        /// </summary>
        private object SorMasolasa(EntityObject sor)
        {
            Clonehelper.LoadAllChild(sor);
            EntityObject ujSor = (EntityObject)sor.Clone();
            Clonehelper.ClearEntityReference(ujSor, true);
            return ujSor;
        }
    }
}
