/*
 * Drives the payroll form for simplified employment, building on SzamfejtesAlkalmazottForm by
 * overriding its hooks for loading the record, adjusting controls and refreshing fields.
 * SzamfejtesInitializalasa either opens an existing SZAMFEJT, optionally as a copy, or adds a new
 * one to the context. It then reloads the record with its related person and every payroll of the
 * same legal relationship. KontrollokInitializalasa hides inputs that do not apply, and hides more
 * for casual and film extra work. When MegjelentEvent fires, Figyelmeztetesek checks the person's
 * yearly and monthly day limits and shows warnings, after which the save and cancel buttons are
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;

using ClassExtensions;

namespace Ber
{
    public class SzamfejtesEgyszerusitettForm : SzamfejtesAlkalmazottForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Passes false as the fifth base argument, then creates this form's extra controls before
        /// FormAdatokFrissitese, because that refresh writes into belepesTextBox and the other
        /// controls that InitializeComponent creates.
        /// </summary>
        public SzamfejtesEgyszerusitettForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
            : base(JogAzon, SzamfejtesAzon, csakMegtekintes, Onellelorzes, false)
        {
            InitializeComponent();

            FormAdatokFrissitese();
        }

        /// <summary>
        /// Sets szamfejtes and UjSzamfejtes either from an existing record id or, for a new record,
        /// from a legal relationship id; both branches pass the current month from Globalis as a
        /// short.
        /// </summary>
        protected override void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            EntityCollection<SZAMFEJT> szamfejtesek;

            if (SzamfejtesAzon != null)
            {
                UjSzamfejtes = false;
                // Looks the record up by SZAMFAZON; FirstOrDefault yields null when no row has
                // that id.
                SZAMFEJT SzamDB = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon == null ? 0 : (int)SzamfejtesAzon));

                if (Onellelorzes)
                {
                    // In self-check mode the form works on the copy returned by SzamfejtesMasolasa
                    // instead of the stored record.
                    SzamDB = SzamfejtesMasolasa(SzamDB);
                }

                szamfejtes = new SzamfejtesEgyszerusitett(SzamDB, (short)Globalis.AktualisHonapInt);
            }
            else
            {
                UjSzamfejtes = true;

                // Without a legal relationship id no record is created, and the method returns
                // before the reload steps, leaving szamfejtes as it was.
                if (JogAzon == null)
                {
                    log.Error("Számfejtés jogazonosító nélkül!");

                    return;
                }

                SZAMFEJT SzamDB = new SZAMFEJT();
                SzamDB.JOGAZON = (int)JogAzon;
                SzamDB.GyorsVAzon = Globalis.AktualisVAzon;
                // The new record is attached to the context here and UjSzamfejtes stays true, so
                // the save at the end is skipped for it.
                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(SzamDB);

                szamfejtes = new SzamfejtesEgyszerusitett(SzamDB, (short)Globalis.AktualisHonapInt);

            }

            // Újratöltés
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            // The reloads follow the navigation chain, so each step needs the previous one loaded:
            // record, then relationship, then person, then VALLAL.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);

            // Takes every payroll of the same relationship, not only this one, and reloads those
            // records and six of their child collections.
            szamfejtesek = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;
            Adatbazis.DB.Ujratolt(szamfejtesek);
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZBERPOT));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZEJUT));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZNEMREND));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTAVOL));
            Adatbazis.DB.Ujratolt(szamfejtesek.SelectMany(sz => sz.SZTBEL));

            szamfejtes = szamfejtes as SzamfejtesEgyszerusitett;

            // Saves immediately only for an existing record opened normally; a self-check copy and
            // a newly added record are not saved here.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }
        }

        /// <summary>
        /// Calls the base setup first so that the changes below override it; the days-worked box is
        /// disabled while hours stay editable, and the labels are renamed for employment hours and
        /// days.
        /// </summary>
        protected override void KontrollokInitializalasa()
        {
            base.KontrollokInitializalasa();

            labelFH90.Text = "Egyszerűsített foglalkoztatott számfejtése";

            NaptarButton.Visible = false;
            NaptarLabel.Visible = false;

            TeljesitmenyBerLabel.Visible = false;
            teljBerOCalcBox.Visible = false;
            TeljesitmenyBerButton.Visible = false;
            betSzabKorrLabel.Visible = false;
            betSzabKorrCalcBox.Visible = false;
            betSzabKorrNapLabel.Visible = false;
            AdokotelesOsszegCalcBox.Visible = false;
            AdokotelesOsszegLabel.Visible = false;
            KulfoldonDolgozikJarulekAlapLabel.Visible = false;
            KulfoldonDolgozikJarulekAlapCalcBox.Visible = false;
            AdomentesOsszegCalcBox.Visible = false;
            AdomentesOsszegLabel.Visible = false;
            SzakkepzesiSzerzodesMtSzerintBereLabel.Visible = false;
            SzakkepzesiSzerzodesMtSzerintBereCalcBox.Visible = false;
            MaganszamelyGroupBox.Visible = false;
            betSzabKorrNapCalcBox.Visible = false;
            LedolgozottNapokCalcBox.Enabled = false;
            LedolgozottOrakCalcBox.Enabled = true;
            elteroBeosztasKulonbozetTextBox.Visible = false;
            elteroBeosztasKulonbozetLabel.Visible = false;
            tbEllatasokTextBox.Visible = tbEllatasokLabel.Visible = TBEllatasokButton.Visible = false;

            LedolgozottOrakLabel.Text = "Fogl. órák:";
            LedolgozottNapokLabel.Text = "Fogl. napok:";
            szochoKIVAAdoLabelStatikus.Text = "Szocho (egysz.fogl.):";

            // For casual and film extra work, the paid and unpaid absence buttons are also
            // disabled, and the sick pay, absence time and non-regular income inputs are hidden.
            if (Max5Napos())
            {
                FizetettTavolletButton.Enabled = false;
                NemFizetettTavolletButton.Enabled = false;
                BetegszabadsagraJaroDijLabel.Visible = false;
                BetegszabadsagraJaroDijCalcBox.Visible = false;
                tavIdoCalcBox.Visible = false;
                tavIdoLabel.Visible = false;
                NemRendszeresJovedelmekButton.Visible = false;
                nemRendszLabel.Visible = false;
                nemRendszTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Runs the base refresh first, then fills the fields that exist only on this form.
        /// </summary>
        protected override void FormAdatokFrissitese()
        {
            base.FormAdatokFrissitese();

            belepesTextBox.Text = szamfejtes.szDB.Belepes.toStringSpecHu();
            // A missing exit date is formatted as DateTime.MinValue through toStringSpecHu.
            kilepesTextBox.Text = (szamfejtes.szDB.Kilepes ?? DateTime.MinValue).toStringSpecHu();

            // Szocho
            szochoKIVAAdoLabel.Text = szamfejtes.szDB.EgyszerusitettKozteher.toStringHu(0, 0, false);

            // Kötelezően fizetendő
            Allando.KotelezoenFizetendoBer KotelFizBer = new Allando.KotelezoenFizetendoBer();
            // Turns the stored EgyszKotelezoenFizBer value into display text through a fresh
            // KotelezoenFizetendoBer lookup.
            KotelezoFizBerLabel.Text = KotelFizBer.KeresSzoveg(szamfejtes.szDB.EgyszKotelezoenFizBer);
        }
        #region Egyszerűsített foglakoztatás max 5, max 15 figyelmeztetés
        /// <summary>
        /// Az egyszerűsített foglalkoztatás napjai nem haladhatják meg az évi 120 napot,
        /// alkalmi munka (FOGMOD: Alkalmi6, FilmipariStatiszta9) esetén alkalmanként max 5 nap.
        /// </summary>
        private bool Max5Napos() //fizetett, távollét napok max 5 napos statikus alkalmi és filmipari stat esetén kötelező maximálisan.
        {
            // True only for FilmipariStatiszta9 and Alkalmi6; KontrollokInitializalasa uses it to
            // hide the absence and non-regular income inputs.
            if(szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9 ||
                szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns null in view-only mode; otherwise it returns a list, empty when no limit is
        /// exceeded, of warnings prefixed with the subject name. Each warning is also shown in a
        /// message box as soon as it is found. Being static, it needs only the passed Szamfejtes.
        /// </summary>
        public static List<string> Figyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return null;
            }

            List<string> valasz = new List<string>();

            string alany = SzamfejtesAlapForm.Alany(szamfejtes);

            // Gathers payrolls across every legal relationship of the person whose type is
            // simplified employment, not only the current relationship; the query runs lazily when
            // it is summed.
            var e1 = szamfejtes.
                            szDB.JOGVISZONY.SZEMELY.JOGVISZONY.
                            Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).
                            SelectMany(j => j.SZAMFEJT);

            // Each record contributes its manual day count when set, otherwise the computed one,
            // and only AKTUALIS records that are not HOKOZI count; for example, one record with
            // manual 3 and one with no manual value but computed 4 give 7.
            decimal EgyeniEgyszerusitettFoglalkoztatasiNapSzam = e1.
                            Where(j => j.AKTUALIS && !j.HOKOZI).
                            Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);

            // The limit is strict: 120 days passes and 121 warns.
            if (EgyeniEgyszerusitettFoglalkoztatasiNapSzam > 120m)
            {
                string uzenet = "Az egyszerűsített foglalkoztatás napjai nem haladhatják meg az évi " +
                            120m.toStringHu(0, 0, false) + " napot, az alanynak összesen " +
                            EgyeniEgyszerusitettFoglalkoztatasiNapSzam.ToString() + " nap van!";
                MsgBox.Show(uzenet, alany, MsgButtons.OK, MsgBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                valasz.Add(alany + " - " + uzenet);
            }

            //alkalmi munkavállalás napjai
            if(szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9 ||
                szamfejtes.szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                // Narrows the set to relationships that are themselves casual or film extra work,
                // and builds the list once so that both the yearly and the monthly sums below
                // reuse it.
                List<SZAMFEJT> EgyeniEgyszFoglAlkalmi = szamfejtes.
                            szDB.JOGVISZONY.SZEMELY.
                            JOGVISZONY.
                            Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                       (j.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 ||
                                        j.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)).
                            ToList().
                            SelectMany(j => j.SZAMFEJT).
                            Where(j => j.AKTUALIS && !j.HOKOZI).
                            ToList();

                //Ellenőrzi hogy össz elvégzett munkából max 90 lehet
                EgyeniEgyszerusitettFoglalkoztatasiNapSzam = EgyeniEgyszFoglAlkalmi.
                            Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);

                // The yearly casual limit is strict: 90 days passes and 91 warns.
                if(EgyeniEgyszerusitettFoglalkoztatasiNapSzam > 90m)
                {
                    string uzenet = "A személy összes alkalmi munkája az évben " +
                            EgyeniEgyszerusitettFoglalkoztatasiNapSzam.toStringHu(0, 0, false) + " " +
                            "nap. Ez nem lehet több, mint évi " +
                            90m.toStringHu(0, 0, false) + " nap!";
                    MsgBox.Show(uzenet, alany, MsgButtons.OK, MsgBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                    valasz.Add(alany + " - " + uzenet);
                }

                //hónapban max 15 alkalmi nap
                EgyeniEgyszerusitettFoglalkoztatasiNapSzam = EgyeniEgyszFoglAlkalmi.
                            Where(s => s.IDOSZAK == szamfejtes.szDB.IDOSZAK).//aktuális időszakában ellenörzi
                            Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);

                // Only records in the same IDOSZAK as the current one count toward the monthly
                // limit, so 15 days passes and 16 warns.
                if (EgyeniEgyszerusitettFoglalkoztatasiNapSzam > 15m)
                {
                    string uzenet = "A személy összes alkalmi munkája a hónapban " +
                            EgyeniEgyszerusitettFoglalkoztatasiNapSzam.toStringHu(0, 0, false) + " " +
                            "nap. Ez nem lehet több havi " +
                            15m.toStringHu(0, 0, false) + " napnál!";
                    MsgBox.Show(uzenet, alany, MsgButtons.OK, MsgBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                    valasz.Add(alany + " - " + uzenet);
                }

                // Checks only the current record's own days, manual value first; 6 warns and 5
                // passes.
                if ((szamfejtes.szDB.KeziLedolgozottNapokSzama ?? szamfejtes.szDB.LedolgozottNapokSzama) > 5m)
                {
                    string uzenet = "Alkalmi munka nem lehet " +
                                5m.toStringHu(0, 0, false) +
                                " egymást követő napnál hosszabb!";
                    MsgBox.Show(uzenet, alany, MsgButtons.OK, MsgBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);

                    valasz.Add(alany + " - " + uzenet);
                }
            }
            return valasz;
        }
        #endregion
        /// <summary>
        /// Wired to MegjelentEvent in InitializeComponent. It shows a wait cursor during the checks
        /// and discards the returned list, then enables the cancel and save buttons.
        /// </summary>
        private void SzamfejtesEgyszerusitettForm_MegjelentEvent()
        {
            #region Hibaüzenetek EgyszerusitettFoglalkoztatasElleneorzes

            this.Cursor = Cursors.WaitCursor;

            Figyelmeztetesek(CsakMegtekintes, szamfejtes);

            this.Cursor = Cursors.Default;

            #endregion

            this.MegseButton.Enabled = true;
            this.MentesButton.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when it exists,
        /// then lets the base release the rest.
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
        /// Adds the read-only entry and exit date boxes with a digit mask, plus the mandatory wage
        /// labels, and repositions some inherited controls while layout is suspended. Each
        /// SetChildIndex with 0 moves a control to the front, so the last one moved,
        /// KotelezoFizBerLabel, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.belepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.kilepesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.KotelezoFizBerLabel = new System.Windows.Forms.Label();
            this.adatokTabPage.SuspendLayout();
            this.MaganszamelyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // kifnapTextBox
            // 
            this.kifnapTextBox.Location = new System.Drawing.Point(242, 37);
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.Location = new System.Drawing.Point(123, 40);
            // 
            // adatokTabPage
            // 
            this.adatokTabPage.Controls.Add(this.KotelezoFizBerLabel);
            this.adatokTabPage.Controls.Add(this.label3);
            this.adatokTabPage.Controls.Add(this.label5);
            this.adatokTabPage.Controls.Add(this.kilepesTextBox);
            this.adatokTabPage.Controls.Add(this.label2);
            this.adatokTabPage.Controls.Add(this.belepesTextBox);
            this.adatokTabPage.Controls.SetChildIndex(this.AdomentesOsszegCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.AdomentesOsszegLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.kifnapTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.kifnapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label15, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.nemRendszLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tbEllatasokLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LevonasokOszesenLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.egyebJuttOsszegTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.nemRendszTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tbEllatasokTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.levonasokOsszegTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NaptarButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizTavolNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletFTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletNFTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemFizTavolNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizetettTavolletButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemFizetettTavolletButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottOrakLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottOrakCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottNapokLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LedolgozottNapokCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.EgyebJuttatasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NemRendszeresJovedelmekButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.TBEllatasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.LevonasokButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.tavolletFOraTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.FizTavoOraLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.NaptarLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.BetegszabadsagraJaroDijCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.BetegszabadsagraJaroDijLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrNapCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.betSzabKorrNapLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.JogviszonyButton, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.AdokotelesOsszegCalcBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.AdokotelesOsszegLabel, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.belepesTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label2, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.kilepesTextBox, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label5, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.label3, 0);
            this.adatokTabPage.Controls.SetChildIndex(this.KotelezoFizBerLabel, 0);
            // 
            // tavolletFTextBox
            // 
            this.tavolletFTextBox.Location = new System.Drawing.Point(240, 66);
            // 
            // FizTavolNapLabel
            // 
            this.FizTavolNapLabel.Location = new System.Drawing.Point(83, 69);
            // 
            // tavolletNFTextBox
            // 
            this.tavolletNFTextBox.Location = new System.Drawing.Point(240, 95);
            // 
            // NemFizTavolNapLabel
            // 
            this.NemFizTavolNapLabel.Location = new System.Drawing.Point(53, 98);
            // 
            // FizetettTavolletButton
            // 
            this.FizetettTavolletButton.Location = new System.Drawing.Point(376, 66);
            // 
            // NemFizetettTavolletButton
            // 
            this.NemFizetettTavolletButton.Location = new System.Drawing.Point(291, 95);
            // 
            // FizTavoOraLabel
            // 
            this.FizTavoOraLabel.Location = new System.Drawing.Point(289, 69);
            // 
            // tavolletFOraTextBox
            // 
            this.tavolletFOraTextBox.Location = new System.Drawing.Point(326, 66);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(72, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "Jogviszony időtartama:";
            // 
            // belepesTextBox
            // 
            this.belepesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.belepesTextBox.Location = new System.Drawing.Point(240, 7);
            this.belepesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.belepesTextBox.Mask = "0000\\.00\\.00";
            this.belepesTextBox.Name = "belepesTextBox";
            this.belepesTextBox.ReadOnly = true;
            this.belepesTextBox.Size = new System.Drawing.Size(83, 23);
            this.belepesTextBox.TabIndex = 0;
            this.belepesTextBox.TabStop = false;
            // 
            // kilepesTextBox
            // 
            this.kilepesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.kilepesTextBox.Location = new System.Drawing.Point(348, 7);
            this.kilepesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.kilepesTextBox.Mask = "0000\\.00\\.00";
            this.kilepesTextBox.Name = "kilepesTextBox";
            this.kilepesTextBox.ReadOnly = true;
            this.kilepesTextBox.Size = new System.Drawing.Size(83, 23);
            this.kilepesTextBox.TabIndex = 1;
            this.kilepesTextBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(328, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 16);
            this.label5.TabIndex = 53;
            this.label5.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(546, 264);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 16);
            this.label3.TabIndex = 56;
            this.label3.Text = "Kötelezően fizetendő bér:";
            // 
            // KotelezoFizBerLabel
            // 
            this.KotelezoFizBerLabel.AutoSize = true;
            this.KotelezoFizBerLabel.BackColor = System.Drawing.Color.Transparent;
            this.KotelezoFizBerLabel.Location = new System.Drawing.Point(725, 264);
            this.KotelezoFizBerLabel.Name = "KotelezoFizBerLabel";
            this.KotelezoFizBerLabel.Size = new System.Drawing.Size(0, 16);
            this.KotelezoFizBerLabel.TabIndex = 57;
            // 
            // SzamfejtesEgyszerusitettForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Name = "SzamfejtesEgyszerusitettForm";
            this.Text = "SzamfejtesEgyszerusitettForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzamfejtesEgyszerusitettForm_MegjelentEvent);
            this.adatokTabPage.ResumeLayout(false);
            this.adatokTabPage.PerformLayout();
            this.MaganszamelyGroupBox.ResumeLayout(false);
            this.MaganszamelyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.MaskedTextBox kilepesTextBox;
        protected System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only and skipped by Tab; FormAdatokFrissitese writes the entry date here.
        /// </summary>
        protected System.Windows.Forms.MaskedTextBox belepesTextBox;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts with no text; FormAdatokFrissitese fills it with the text for the stored
        /// mandatory wage value.
        /// </summary>
        protected System.Windows.Forms.Label KotelezoFizBerLabel;
        protected System.Windows.Forms.Label label3;
    }
}
