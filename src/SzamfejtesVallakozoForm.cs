/*
 * Opens one monthly payroll run for a contractor-type legal relationship, lets the user edit it,
 * and then saves it or throws the edits away. The constructor starts from one of three sources: an
 * existing run, a saved self-revision copy of one, or a new SZAMFEJT added to the context. It
 * wraps that row in SzamfejtesVallakozo, reloads the run with its relationship, person and sibling
 * runs, then fills the controls. SzamitasTiltas blocks Szamol until the shown event clears it.
 * After that, field edits, popup closes and the Calculate button all go through Szamol, which
 * recalculates and copies the stored results onto the labels. Save stamps, validates and writes
 * the database, and Cancel calls SzamfejtesVisszaallit before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Vállalkozói (őstermelői) jogviszony havi számfejtése a SzamfejtesVallakozo számítással. Testvérei a
    /// SzamfejtesAlkalmazottForm és a SzamfejtesEgyebForm: ugyanúgy új, meglévő vagy önellenőrző számfejtést nyit.
    /// </summary>
    public partial class SzamfejtesVallakozoForm : SzamfejtesAlapForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Hides the base class's event. Bezar raises only this one, so a listener must subscribe
        /// through a SzamfejtesVallakozoForm reference to be told when the form closes.
        /// </summary>
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        /// <summary>
        /// Blocks recalculation while the controls are being filled; cleared once the form is shown.
        /// </summary>
        private bool SzamitasTiltas = true;

        /// <summary>
        /// The popup forms are kept in fields so their close handlers can recalculate and then
        /// close the same instance.
        /// </summary>
        private Szamfejtes_NemFizTavol NemFizTavolForm;
        private Szamfejtes_EgyebJuttat EgyebjuttatForm;
        private Szamfejtes_Levonas LevonasForm;

        /// <summary>
        /// When SzamfejtesAzon is given it takes precedence and JogAzon is ignored. Onellelorzes
        /// only matters in that branch. With neither identifier the constructor only logs and
        /// returns.
        /// </summary>
        public SzamfejtesVallakozoForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = MentesButton;
            EscGomb = MegseButton;
            CsakMegtekintes = csakMegtekintes;
            KeyPreview = true;
            KeyDown += SzamfejtesVallakozoForm_KeyDown;

            if (SzamfejtesAzon.HasValue)
            {
                UjSzamfejtes = false;
                var regiSzamfejtes = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == SzamfejtesAzon.Value);
                if (Onellelorzes)
                {
                    // A self-revision edits a saved copy; the original stops being the current run.
                    regiSzamfejtes = SzamfejtesMasolasa(regiSzamfejtes);
                }
                // The current month is narrowed to short for the calculation object.
                szamfejtes = new SzamfejtesVallakozo(regiSzamfejtes, (short)Globalis.AktualisHonapInt);
            }
            else
            {
                if (!JogAzon.HasValue)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }
                UjSzamfejtes = true;
                // The new run is only added to the context here. In this form the next database
                // write for it is the SaveDB call in MentesButton_Click.
                var ujSzamfejtes = new SZAMFEJT { JOGAZON = JogAzon.Value, GyorsVAzon = Globalis.AktualisVAzon };
                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujSzamfejtes);
                szamfejtes = new SzamfejtesVallakozo(ujSzamfejtes, (short)Globalis.AktualisHonapInt);
            }

            // The run and the data it is calculated from are reloaded, so the form works from database values.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            // Every run of the same relationship is reloaded together with its benefits,
            // deductions and absences, not just the one being edited.
            var szlista = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;
            Adatbazis.DB.Ujratolt(szlista);
            Adatbazis.DB.Ujratolt(szlista.SelectMany(sz => sz.SZEJUT));
            Adatbazis.DB.Ujratolt(szlista.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szlista.SelectMany(sz => sz.SZTAVOL));

            // An existing run is snapshotted so Cancel can restore it; a self-revision copy is already saved.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }

            KontrollokInitializalasa();
            AltalanosEventekBeallitasa(this);
            AktivBoxEventekBeallitasa();
        }

        /// <summary>
        /// Clones the run with its benefits, deductions (each with its instalment rows), absences
        /// and SZTBEL rows. The copy points back to the original through ONELLSZAMF and carries the
        /// ONELL and AKTUALIS flags. The cost centre comes from the relationship's KTGHELY1 when
        /// that is set; otherwise the clone keeps the original's. The result is saved at once,
        /// before any editing.
        /// </summary>
        private SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {
            SZAMFEJT ujszf = (SZAMFEJT)regiSzamfejtes.Clone();
            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujszf);
            // Clearing the original's current flag before the save lets the SaveDB call below
            // write it together with the new copy.
            regiSzamfejtes.AKTUALIS = false;
            ujszf.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            ujszf.ONELL = true;
            ujszf.AKTUALIS = true;
            ujszf.GyorsVAzon = Globalis.AktualisVAzon;
            if (regiSzamfejtes.JOGVISZONY.KTGHELY1 != null)
            {
                ujszf.KTGHELY = regiSzamfejtes.JOGVISZONY.KTGHELY1;
            }
            foreach (var ej in regiSzamfejtes.SZEJUT)
            {
                ujszf.SZEJUT.Add((SZEJUT)ej.Clone());
            }
            foreach (var l in regiSzamfejtes.SZLEVON)
            {
                var ujlev = (SZLEVON)l.Clone();
                ujszf.SZLEVON.Add(ujlev);
                foreach (var lrf in l.SZLEVONReszletFizetes)
                {
                    ujlev.SZLEVONReszletFizetes.Add((SZLEVONReszletFizetes)lrf.Clone());
                }
            }
            foreach (var t in regiSzamfejtes.SZTAVOL)
            {
                ujszf.SZTAVOL.Add((SZTAVOL)t.Clone());
            }
            foreach (var tb in regiSzamfejtes.SZTBEL)
            {
                ujszf.SZTBEL.Add((SZTBEL)tb.Clone());
            }
            Adatbazis.DB.SaveDB(true, true, false);
            return ujszf;
        }

        /// <summary>
        /// Header labels show name, tax id, employment type and mode, and the period as the global
        /// year, a hyphen, then the run's IDOSZAK. In view-only mode the inputs are locked, Cancel
        /// is hidden, and Save becomes Close, which Esc also triggers.
        /// </summary>
        private void KontrollokInitializalasa()
        {
            nevLabel.Text = Segedeszkoz.TeljesNev(szamfejtes.szDB);
            adoLabel.Text = szamfejtes.szDB.Adoazonosito;
            fogjelLabel.Text = new Allando.FoglalkoztatasJellege().KeresSzoveg(szamfejtes.szDB.FOGJEL) + ", " +
                               new Allando.FoglalkoztatasModja().KeresSzoveg(szamfejtes.szDB.FOGMOD);
            idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + szamfejtes.szDB.IDOSZAK;

            if (CsakMegtekintes)
            {
                kifnapTextBox.ReadOnly = true;
                alapberCalcBox.ReadOnly = true;
                SzamolButton.Enabled = false;
                JogviszonyButton.Enabled = false;
                MegseButton.Visible = false;
                MentesButton.Text = "Bezár (Ctrl-Ent)";
                EscGomb = MentesButton;
            }
        }

        /// <summary>
        /// SzamitasTiltas is cleared first; otherwise the Szamol call below would do nothing.
        /// ValidateChildren runs the Validating handlers, so an invalid stored payment day is
        /// flagged as soon as the form opens.
        /// </summary>
        private void SzamfejtesVallakozoForm_MegjelentEvent()
        {
            SzamitasTiltas = false;
            if (CsakMegtekintes)
            {
                szamfejtes.ReszletezettLevonasokFixen = true;
            }
            // A new run is always calculated; an existing one shows its stored results until recalculated.
            if (UjSzamfejtes)
            {
                Szamol();
                KozosFigyelmeztetesek(CsakMegtekintes, szamfejtes);
            }
            FormAdatokFrissitese();
            ValidateChildren();
            ActiveControl = kifnapTextBox;
        }

        /// <summary>
        /// Szamol does nothing while SzamitasTiltas or the base class's CsoportosValidalas is set.
        /// In view-only mode it only refreshes the labels from the stored values and never
        /// recalculates.
        /// </summary>
        private void Szamol()
        {
            if (!SzamitasTiltas && !CsoportosValidalas)
            {
                if (!CsakMegtekintes)
                {
                    szamfejtes.Szamol();
                }
                FormAdatokFrissitese();
            }
        }

        /// <summary>
        /// Copies the run's stored values onto the controls; it calculates nothing itself. When
        /// KeziAlapBer is null the base-pay box is switched to automatic before the manual value is
        /// assigned. The benefit and deduction labels add the taxable and non-taxable parts, so 10
        /// 000 and 2 000 show as 12 000.
        /// </summary>
        private void FormAdatokFrissitese()
        {
            SZAMFEJT sz = szamfejtes.szDB;
            kifnapTextBox.Text = sz.KIFNAP.toStringSpecHu();
            alapberCalcBox.ValueDecimal = sz.AlapBer;
            if (sz.KeziAlapBer == null)
            {
                alapberCalcBox.ChangeToAuto();
            }
            alapberCalcBox.ValueDecimal_Kezi = sz.KeziAlapBer;
            osszesBerLabel.Text = sz.OsszesBer.toStringHu(0, 0);
            egyebJuttLabel.Text = (sz.EgyebJuttatasokDijaAdoAlap + sz.EgyebJuttatasokDijaNemAdoAlap).toStringHu(0, 0);
            tbJarulekAlapLabel.Text = sz.TbJarulekAlap.toStringHu(0, 0);
            tbJarulekLabel.Text = sz.TbJarulekOsszeg.toStringHu(0, 0);
            nyugdijJarulekLabel.Text = sz.NyugdijjJarulekOsszeg.toStringHu(0, 0);
            szjaAlapLabel.Text = sz.SZJAAlap.toStringHu(0, 0);
            szjaLabel.Text = sz.SZJAMerteke.toStringHu(0, 0);
            szochoAlapLabel.Text = sz.SzocHoAdoAlap.toStringHu(0, 0);
            szochoLabel.Text = sz.SzocHoOsszeg.toStringHu(0, 0);
            levonasokLabel.Text = (sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap).toStringHu(0, 0);
            kifizetendoLabel.Text = Segedeszkoz.KifizetendoBerfizModSzerint(sz);
        }

        #region Mezők
        private void kifnapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime datum = DatumValidalas(kifnapTextBox, errorProviderAll, false);
            // DateTime.MinValue marks an invalid date; the stored payment day is then kept.
            if (datum != DateTime.MinValue)
            {
                szamfejtes.szDB.KIFNAP = datum;
            }
        }

        /// <summary>
        /// Validated fires only after validation passes. Recalculating only when the manual amount
        /// actually changed means leaving the box untouched triggers nothing.
        /// </summary>
        private void alapberCalcBox_Validated(object sender, EventArgs e)
        {
            // A typed amount overrides the calculated one until it is cleared back to automatic.
            if (szamfejtes.szDB.KeziAlapBer != alapberCalcBox.ValueDecimal_Kezi)
            {
                szamfejtes.szDB.KeziAlapBer = alapberCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        #endregion

        #region Gombok
        private void SzamolButton_Click(object sender, EventArgs e)
        {
            Szamol();
        }

        /// <summary>
        /// This form stays disabled until the relationship form's close event re-enables it.
        /// </summary>
        private void JogviszonyButton_Click(object sender, EventArgs e)
        {
            jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
            Enabled = false;
            PopupFormBeallitas(jogviszonyTorzsForm, MegjelenitesiMod.Balrol, false);
        }

        private void JogviszonyBezarEvent()
        {
            Enabled = true;
            // Only a saved contract change is taken over; the period of this run is kept.
            if (jogviszonyTorzsForm.DialogResult == DialogResult.OK && !CsakMegtekintes &&
                MsgBox.Kerdes("Frissíti a számfejtés adatait a jogviszonyból?", "Megerősítés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                // The period is read before UjraInitializalas and written back afterwards.
                DateTime kezdet = szamfejtes.szDB.SzamfejtesKezdet;
                DateTime vege = szamfejtes.szDB.SzamfejtesVeg;
                szamfejtes.UjraInitializalas();
                szamfejtes.SzamfejtesKezdet = kezdet;
                szamfejtes.SzamfejtesVeg = vege;
                Szamol();
            }
            ActiveControl = kifnapTextBox;
        }

        private void NemFizTavolButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            NemFizTavolForm = new Szamfejtes_NemFizTavol(szamfejtes, CsakMegtekintes);
            NemFizTavolForm.BezarEvent += NemFizTavolBezarEvent;
            PopupFormBeallitas(NemFizTavolForm, MegjelenitesiMod.Fentrol, false);
        }

        /// <summary>
        /// Each popup close handler follows the same order: re-enable the form, recalculate with
        /// the popup's changes, close the popup, then move focus along the chain absences,
        /// benefits, deductions, Calculate.
        /// </summary>
        private void NemFizTavolBezarEvent()
        {
            Enabled = true;
            Szamol();
            NemFizTavolForm.Close();
            ActiveControl = EgyebJuttatasButton;
        }

        private void EgyebJuttatasButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            EgyebjuttatForm = new Szamfejtes_EgyebJuttat(szamfejtes, CsakMegtekintes);
            EgyebjuttatForm.BezarEvent += EgyebjuttatBezarEvent;
            PopupFormBeallitas(EgyebjuttatForm, MegjelenitesiMod.Fentrol);
        }

        private void EgyebjuttatBezarEvent()
        {
            Enabled = true;
            Szamol();
            EgyebjuttatForm.Close();
            ActiveControl = LevonasokButton;
        }

        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
            LevonasForm.BezarEvent += LevonasBezarEvent;
            PopupFormBeallitas(LevonasForm, MegjelenitesiMod.Fentrol);
        }

        private void LevonasBezarEvent()
        {
            Enabled = true;
            Szamol();
            LevonasForm.Close();
            ActiveControl = SzamolButton;
        }

        /// <summary>
        /// Order matters here. The warnings come first, and the TB warning can stop the save.
        /// Recalculation follows, so validation checks the final values. VaneHiba returning false
        /// means an error was found; focus then goes to the first faulty control.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (CsakMegtekintes)
            {
                Bezar();
                return;
            }

            KifutoLevonasFigyelmeztetes(CsakMegtekintes, szamfejtes);
            if (!TBEllatasFigyelmeztetes(CsakMegtekintes, szamfejtes, true))
            {
                return;
            }
            Szamol();

            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control elsoHibas))
            {
                HibasKontrolKezeles(elsoHibas);
                return;
            }

            // The run is stamped with the modification time and user just before the write. If
            // SaveDB fails the form stays open.
            szamfejtes.szDB.MODDATE = DateTime.Now;
            szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
            if (!Adatbazis.DB.SaveDB(true, true, false))
            {
                return;
            }
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
                {
                    return;
                }
                // Recalculation is blocked before the restore, so no Szamol call can run while the
                // run's values are being put back.
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }
            Bezar();
        }

        private void Bezar()
        {
            // Listeners are notified before Close, while the form still exists.
            BezarEvent?.Invoke();
            Close();
        }

        private void SzamfejtesVallakozoForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.J && e.Control)
            {
                JogviszonyButton.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.S && !e.Control && !(ActiveControl is TextBoxBase))
            {
                SzamolButton.PerformClick();
                e.Handled = true;
            }
        }
        #endregion
    }
}
