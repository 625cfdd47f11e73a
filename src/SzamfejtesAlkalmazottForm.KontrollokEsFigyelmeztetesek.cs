/*
 * Sets up the employee payroll form's input controls from the loaded payroll record and shows
 * warning dialogs around payroll for that employee. KontrollokInitializalasa reads
 * szamfejtes.szDB, the form's mode flags (berEloleg, CsakMegtekintes) and company settings in
 * DB.vallalat to decide which controls are enabled, visible, read-only or relabelled. Later steps
 * can override earlier ones, so their order matters. The static warning methods share one pattern:
 * they return early in view-only mode or when szDB.HOKOZI is set, then cast to
 * SzamfejtesAlkalmazott for employee figures and show message boxes.
 * TeljesitmenyberOraszamEllenrozes and UtolsoHonapSzabadsagFigyelmeztetes return the user's answer
 * to the caller, while Figyelmeztetesek always returns false.
 */
using Ber.CustomControls;
using ClassExtensions;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// Az alkalmazottak számfejtéséhez adatbeviteli mezők megjelenítése.
    /// </summary>
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// Adatbeviteli mezők kontrollok inicializálása a kontroll megjelenésének és tartalmának beállításával.
        /// </summary>
        protected virtual void KontrollokInitializalasa()
        {
            // Everything is enabled first so that each rule below starts from a known state and
            // only has to switch individual controls off. NaptarButton and TeljesitmenyBerButton
            // are overwritten a few lines further down.
            betSzabKorrCalcBox.Enabled = true;
            betSzabKorrNapCalcBox.Enabled = true;
            NaptarButton.Enabled = true;
            TeljesitmenyBerButton.Enabled = true;
            BerPotlekButton.Enabled = true;
            NemRendszeresJovedelmekButton.Enabled = true;
            EgyebJuttatasokButton.Enabled = true;
            // Overrides the enable above, so the calendar button works only when the record uses
            // its own calendar.
            NaptarButton.Enabled = szamfejtes.EgyediNaptarHasznalata();
            // The performance-pay box is enabled for every pay form except Ido1, and its button
            // follows the box's state. Both are disabled again further down for apprentices.
            teljBerOCalcBox.Enabled = (szamfejtes.szDB.BerezesiForma != Allando.BerezesiForma.Ido1);
            TeljesitmenyBerButton.Enabled = teljBerOCalcBox.Enabled;
            // The parts are joined with single spaces, so an empty or null title still leaves a
            // leading space before the surname.
            nevLabel.Text =
                szamfejtes.szDB.NevTitulus + " " +
                szamfejtes.szDB.NevVezeteknev + " " +
                szamfejtes.szDB.NevUtonev;
            adoLabel.Text = szamfejtes.szDB.Adoazonosito;
            // These lookup objects turn the stored FOGJEL and FOGMOD codes into display texts
            // through KeresSzoveg.
            Allando.FoglalkoztatasJellege fogjel = new Allando.FoglalkoztatasJellege();
            fogjelLabel.Text = fogjel.KeresSzoveg(szamfejtes.szDB.FOGJEL);
            Allando.FoglalkoztatasModja fogmod = new Allando.FoglalkoztatasModja();
            fogmodLabel.Text = fogmod.KeresSzoveg(szamfejtes.szDB.FOGMOD);
            idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + szamfejtes.szDB.IDOSZAK;
            // The difference field and its label are shown only when the record holds a non-null
            // value. Advance-payment mode hides them again further down.
            if (szamfejtes.szDB.ElteroBeosztasKulonbozet != null)
            {
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = true;
            }
            else
            {
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = false;
            }
            // The correction amount goes through the Hungarian formatting helper, while the day
            // count uses plain ToString.
            betSzabKorrCalcBox.Value = MyExtensions.toStringHu(szamfejtes.szDB.BetegszabadsagKorrekcioPenz, 0, 0, false);
            betSzabKorrNapCalcBox.Value = szamfejtes.szDB.BetegszabadsagKorrekcioNap.ToString();
            // The taxable amount and contribution base fields appear only for work abroad. The
            // advance-payment block further down hides them regardless of this setting.
            if (szamfejtes.szDB.KulfoldonDolgozik)
            {
                AdokotelesOsszegLabel.Visible = true;
                AdokotelesOsszegCalcBox.Visible = true;
                KulfoldonDolgozikJarulekAlapLabel.Visible = true;
                KulfoldonDolgozikJarulekAlapCalcBox.Visible = true;
            }
            else
            {
                AdokotelesOsszegLabel.Visible = false;
                AdokotelesOsszegCalcBox.Visible = false;
                KulfoldonDolgozikJarulekAlapLabel.Visible = false;
                KulfoldonDolgozikJarulekAlapCalcBox.Visible = false;
            }
            // && binds tighter than ||, so this reads as (apprentice type 3 AND contribution mode
            // NemBiztositott3) OR a training contract. Either case shows the tax-exempt amount.
            if (szamfejtes.szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && szamfejtes.szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3
                || szamfejtes.szDB.SzakkepzesiSzerzodes)
            {
                AdomentesOsszegLabel.Visible = true;
                AdomentesOsszegCalcBox.Visible = true;
                // A null flag counts as false. There is no matching branch that hides these two
                // controls, so otherwise they keep whatever visibility they already had.
                if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerint.GetValueOrDefault())
                {
                    SzakkepzesiSzerzodesMtSzerintBereLabel.Visible = true;
                    SzakkepzesiSzerzodesMtSzerintBereCalcBox.Visible = true;
                }
            }
            else
            {
                AdomentesOsszegLabel.Visible = false;
                AdomentesOsszegCalcBox.Visible = false;
            }

            // For apprentices, the sick-leave pay box is disabled and forced to 0, and three
            // buttons are disabled, overriding the enables at the top of the method.
            if (szamfejtes.SzakmunkasTanulo())
            {
                BetegszabadsagraJaroDijCalcBox.Enabled = false;
                BetegszabadsagraJaroDijCalcBox.ValueDecimal = 0;
                TeljesitmenyBerButton.Enabled = false;
                BerPotlekButton.Enabled = false;
                NemRendszeresJovedelmekButton.Enabled = false;
            }

            // In advance-payment mode, the deduction titles are listed by LEVAZON with LEVNEV
            // shown, and the last used deduction id from user settings is preselected. This block
            // runs after the foreign-work and tax-exempt blocks, so it hides their fields whatever
            // they set. FelosztasButton is hidden here but can be shown again by the cost-centre
            // step further down.
            if (berEloleg)
            {
                berElolegLevonasJogcimListaControl.ListaMegadas(DB.PellaLorBer.Levonas.OrderBy(l => l.LEVAZON)
                    .AsQueryable(), "LEVAZON", "LEVNEV");
                berElolegLevonasJogcimListaControl.KivalasztottAzon = Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon.ToString();
                berElolegLevonasJogcimListaControl.Visible = true;
                berElolegLevonasJogcimLabel.Visible = true;
                NaptarLabel.Visible = false;
                NaptarButton.Visible = false;
                FizTavolNapLabel.Visible = false;
                tavolletFTextBox.Visible = false;
                FizTavoOraLabel.Visible = false;
                tavolletFOraTextBox.Visible = false;
                FizetettTavolletButton.Visible = false;
                NemFizTavolNapLabel.Visible = false;
                tavolletNFTextBox.Visible = false;
                NemFizetettTavolletButton.Visible = false;
                LedolgozottNapokLabel.Visible = false;
                LedolgozottNapokCalcBox.Visible = false;
                LedolgozottOrakLabel.Visible = false;
                LedolgozottOrakCalcBox.Visible = false;
                elteroBeosztasKulonbozetLabel.Visible = false;
                elteroBeosztasKulonbozetTextBox.Visible = false;
                tavIdoLabel.Visible = false;
                tavIdoCalcBox.Visible = false;
                TeljesitmenyBerLabel.Visible = false;
                teljBerOCalcBox.Visible = false;
                TeljesitmenyBerButton.Visible = false;
                berpotlekokLabel.Visible = false;
                berpotlekTextBox.Visible = false;
                BerPotlekButton.Visible = false;
                OsszesenLabel.Visible = false;
                osszesJovedelemCalcBox.Visible = false;
                BetegszabadsagraJaroDijLabel.Visible = false;
                BetegszabadsagraJaroDijCalcBox.Visible = false;
                betSzabKorrLabel.Visible = false;
                betSzabKorrCalcBox.Visible = false;
                betSzabKorrNapLabel.Visible = false;
                betSzabKorrNapCalcBox.Visible = false;
                LevonasokOszesenLabel.Visible = false;
                levonasokOsszegTextBox.Visible = false;
                LevonasokButton.Visible = false;
                AdokotelesOsszegLabel.Visible = false;
                AdokotelesOsszegCalcBox.Visible = false;
                KulfoldonDolgozikJarulekAlapLabel.Visible = false;
                KulfoldonDolgozikJarulekAlapCalcBox.Visible = false;
                AdomentesOsszegLabel.Visible = false;
                AdomentesOsszegCalcBox.Visible = false;
                SzakkepzesiSzerzodesMtSzerintBereLabel.Visible = false;
                SzakkepzesiSzerzodesMtSzerintBereCalcBox.Visible = false;

                labelFH90.Text = "Bérelőleg számfejtése";
                LedolgozotIdoreLabel.Text = "- munkabér előleg:";
                FelosztasButton.Visible = false;
            }
            // The payable amount becomes editable except for simplified payroll. This must come
            // before the view-only block, which sets it read-only again.
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                kifizetendoTextBox.ReadOnly = false;
            }
            // In view-only mode, the inputs become read-only, calculation is disabled and Cancel
            // is hidden. The save button is relabelled as Close, and EscGomb is pointed at it,
            // since Cancel is no longer available.
            if (CsakMegtekintes)
            {
                kifnapTextBox.ReadOnly = true;
                LedolgozottNapokCalcBox.ReadOnly = true;
                LedolgozottOrakCalcBox.ReadOnly = true;
                JogviszonyButton.Enabled = false;
                LedolgozotIdoreCalcBox.ReadOnly = true;
                betSzabKorrCalcBox.ReadOnly = true;
                betSzabKorrNapCalcBox.ReadOnly = true;
                AdokotelesOsszegCalcBox.ReadOnly = true;
                SzakkepzesiSzerzodesMtSzerintBereCalcBox.ReadOnly = true;
                KulfoldonDolgozikJarulekAlapCalcBox.ReadOnly = true;
                AdomentesOsszegCalcBox.ReadOnly = true;
                kifizetendoTextBox.ReadOnly = true;
                SzamolButton.Enabled = false;
                MegseButton.Visible = false;
                MentesButton.Text = "Bezár (Ctrl-Ent)";
                EscGomb = MentesButton;
            }

            // Only the static caption texts change here, switching between KIVA and Szocho
            // according to KIVASzerintAdozik.
            if (szamfejtes.KIVASzerintAdozik())
            {
                szochoKIVAAdoLabelStatikus.Text = "KIVA/kedvezmény:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "KIVA (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "KIVA (egyes m. jutt.):";
            }
            else
            {
                szochoKIVAAdoLabelStatikus.Text = "Szocho/kedvezmény:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            }
            // With modified data, the grid is filled and the indicator picture is shown. Otherwise
            // the whole tab page is removed from the tab control rather than hidden.
            if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
            {
                adatokModositasaControl.GridBetolt(szamfejtes.szDB);
                ModositottPicture.Visible = true;
            }
            else
            {
                tabControl.TabPages.Remove(ModositottTabPage);
            }
            // Unless the company's cost-centre type is Nincs1, the list is cleared and then
            // refilled with the KTGHELY entries of the current company id, ordered by Kod and
            // showing KTGNEV. The Kotelezo3 type also gets the mandatory background colour.
            if (DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                kltsHelyListaControl.ListaTorlese();
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                kltsHelyListaControl.ListaMegadas(DB.vallalat.KTGHELY
                    .Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod)
                    .AsQueryable(), "Kod", "KTGNEV");
                if (DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3)
                {
                    kltsHelyListaControl.TextBoxHatterszin = Properties.Settings.Default.KotelezoHatterSzin;
                }
                FelosztasButton.Visible = true;
            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = false;
                FelosztasButton.Visible = false;
            }
            // This only ever enables FelosztasButton. Otherwise the button keeps the Enabled state
            // it already had.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                FelosztasButton.Enabled = true;
            }
            // The TB benefits button is disabled when the company's TBKIFHELY setting is NemN.
            if (DB.vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN)
            {
                TBEllatasokButton.Enabled = false;
            }
            // The EU contribution labels are always hidden. After that, one of two label sets is
            // hidden: the combined TB contribution labels under the old rules, or the three
            // separate contribution labels otherwise.
            EUSzolgJarulekLabel.Visible = EUSzolgJarulekLabelStatikus.Visible = false;
            if (szamfejtes.RegiTbJSzerint)
            {
                TbJarLabelStatikus.Visible = TbJarLabel.Visible = false;
                CegetTerheloTbJarLabelStatikus.Visible = CegetTerheloTbJarLabel.Visible = false;
            }
            else
            {
                termEBjarLabelStatikus.Visible = termEBjarLabel.Visible = false;
                penzEBjarLabelStatikus.Visible = penzEBjarLabel.Visible = false;
                munkPiaciJarLabelStatikus.Visible = munkPiaciJarLabel.Visible = false;
            }
        }

        /// <summary>
        /// Figyelmeztető ablakok megjelenítése a kilépéssel, a szabadsággal és a felmentési idővel kapcsolatban.
        /// </summary>
        /// <param name="CsakMegtekintes">Ha csak a számfejtést tekinti meg.</param>
        /// <param name="szamfejtes">Számfejtés típusa.</param>
        /// <returns>Mindig hamis.</returns>
        public static bool Figyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            // View-only and HOKOZI records skip every warning and return false.
            if (CsakMegtekintes)
            {
                return false;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return false;
            }
            // Alany serves as the title of every dialog below.
            string Alany = SzamfejtesAlapForm.Alany(szamfejtes);
            bool Sync = false;
            // The shared warnings appear before the employee-specific ones. CsakMegtekintes is
            // always false at this point, because true has already returned.
            KozosFigyelmeztetesek(CsakMegtekintes, szamfejtes);
            // The cast requires an employee payroll object, otherwise it throws. The remaining
            // leave is computed once and used in both branches.
            decimal MaradekSzabadsag = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoSzabadsag();
            if (((SzamfejtesAlkalmazott)szamfejtes).MostUtolsoMunkakap())
            {
                string SzabadsagInfo = "";
                // Example: a total of 20 days with 5 remaining gives "taken or paid 15 days". When
                // exactly 0 days remain, no leave text is added.
                if (MaradekSzabadsag != 0)
                {
                    SzabadsagInfo = "\nAz összes kivehető szabadság " + szamfejtes.szDB.OsszesLehetsegesSzabadsag.ToString() +
                                    " nap.\n" +
                                    "Eddig kivett vagy kifizetett szabadság " +
                                    (szamfejtes.szDB.OsszesLehetsegesSzabadsag - MaradekSzabadsag).toStringHu() +
                                    " nap.\n";

                }
                // Non-simplified payroll always shows the exit date and last working day, with the
                // leave text appended. Simplified payroll shows only the leave text, and only when
                // there is one.
                if (!(szamfejtes is SzamfejtesEgyszerusitett))
                {
                    MsgBox.Show("A kilépés dátuma " + szamfejtes.szDB.Kilepes.toStringSpecHu() +
                                    ".\nAz utolsó munkában töltött nap " +
                                    szamfejtes.szDB.UtolsoMunkanap.toStringSpecHu() +
                                    ".\nEbben a hónapban még számfejthet!" + SzabadsagInfo, Alany);
                }
                else if (SzabadsagInfo != "")
                {
                    MsgBox.Show(SzabadsagInfo, Alany);
                }
            }
            else
            {
                // Outside the last working month, only negative remaining leave produces a
                // warning. For example, -2 is reported as 2 days too many.
                if (MaradekSzabadsag < 0)
                {
                    MsgBox.Show("A személy " + (-MaradekSzabadsag).toStringHu() + " nappal több szabadságot vett ki!", Alany);
                }
            }
            // A null last working day becomes DateTime.MaxValue, so the comparison is false and no
            // notice-period warning appears.
            if ((szamfejtes.szDB.UtolsoMunkanap ?? DateTime.MaxValue) < szamfejtes.SzamfejtesKezdet && !(szamfejtes is SzamfejtesEgyszerusitett))
            {
                MsgBox.Show("A személy a felmentési idejét tölti!", Alany);
            }
            // Sync is never changed after its initialisation, so the result is false on every
            // path.
            return Sync;
        }

        /// <summary>
        /// Figyelmeztető ablak, ha elérte a beállított maximális túlórák számát.
        /// </summary>
        /// <param name="CsakMegtekintes">Ha csak megtekinti a számfejtést.</param>
        /// <param name="szamfejtes">Szamfejtes típusa.</param>
        public static void TulorakMaximalisSzamaEllenorzes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return;
            }
            string Alany = SzamfejtesAlapForm.Alany(szamfejtes);
            // The cast happens only inside this branch, so simplified payroll objects never reach
            // it.
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                decimal berpotlekdb = SzamfejtesAlkalmazott.BerpotlekTulorakSzama(szamfejtes.szDB);
                decimal maxdb = ((SzamfejtesAlkalmazott)szamfejtes).MaxTulorakSzama();
                // The check uses >=, so reaching the maximum exactly already warns. For example, a
                // maximum of 150 with 150 counted shows the message.
                if (berpotlekdb >= maxdb)
                {
                    MsgBox.Show(
                        $"A személy elérte a megadott maximális túlórák számát!(max:{maxdb.toStringHu(0, 0, false)},elért:{berpotlekdb.toStringHu(0, 0, false)})",
                        Alany);
                }
            }
        }

        /// <summary>
        /// Figyelmeztető ablak, hogy a személy kilép vagy a beálított keretszámlálás végéhez ér.
        /// </summary>
        /// <param name="CsakMegtekintes">Ha csak megtekinti a számfejtést.</param>
        /// <param name="szamfejtes">Szamfejtes típusa.</param>
        public static void KerethoVegeFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return;
            }
            string Alany = SzamfejtesAlapForm.Alany(szamfejtes);
            // The && short-circuits, so the cast and KerethoVegeVagyKilep run only for
            // non-simplified payroll.
            if (!(szamfejtes is SzamfejtesEgyszerusitett)
                && ((SzamfejtesAlkalmazott)szamfejtes).KerethoVegeVagyKilep())
            {
                // When the frame start is null, the count starts from Allando.EvElsoNapja.
                // TulorakSzama returns the overtime count and fills the three out values used in
                // the report.
                var MunkaidoKezdete = SzamfejtesAlkalmazott.MunkaidokeretKezdete(szamfejtes.szDB);
                decimal honapikeret;
                decimal ledolgozottoraszam;
                decimal KeretbenTulorak;
                decimal BerpotlekSzam = SzamfejtesAlkalmazott.TulorakSzama(MunkaidoKezdete ?? Allando.EvElsoNapja,
                    szamfejtes.szDB.SzamfejtesVeg, out honapikeret, out ledolgozottoraszam,
                    out KeretbenTulorak, true, szamfejtes.szDB);

                // A null KERETHO prints as 0. For example, a KERETHO of 4 gives the line "4 havi
                // keret:" followed by the monthly frame value.
                string SzamfejtoRep = "Számfejtett órák:  " + ledolgozottoraszam.toStringHu() +
                                      "\n" + szamfejtes.szDB.KERETHO.GetValueOrDefault() + " havi keret:  " + honapikeret.toStringHu()
                                      + "\nTúlórák száma:  " + BerpotlekSzam.toStringHu() +
                                      "\nKeretben számfejtett túlórák száma:  " + KeretbenTulorak.toStringHu() + "\n";

                MsgBox.Show("Az aktuális hónap a munkaidőkeret vége, ellenőrizze a túlórákat!\n\n" + SzamfejtoRep, Alany);
            }
        }

        /// <summary>
        /// Ellenőrzi, hogy a ledolgozott órák száma kevesebb-e, mint a teljesítménybéres órák száma és ez esetben figyelmeztet.
        /// </summary>
        /// <param name="CsakMegtekintes">Ha csak megtekinti a számfejtést.</param>
        /// <param name="szamfejtes">Szamfejtés típusa.</param>
        /// <param name="automatikusbolHiv">Automatikusan hívott-e a teljesítménybéres órák száma oldal.</param>
        /// <returns>Ha a felhasználó ellenőrizni kívánja a teljesítménybéres órák számát.</returns>
        public static bool TeljesitmenyberOraszamEllenrozes(bool CsakMegtekintes, Szamfejtes szamfejtes,
            bool automatikusbolHiv = false)
        {
            if (CsakMegtekintes)
            {
                return false;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return false;
            }
            // Time-based pay (Ido1) has no performance hours to compare, so there is nothing to
            // check.
            if (szamfejtes.szDB.BerezesiForma == Allando.BerezesiForma.Ido1)
            {
                return false;
            }
            // Example: 160 worked hours against 168 performance hours triggers the check. Equal
            // values do not.
            if (szamfejtes.szDB.LedolgozottOrakSzama < szamfejtes.szDB.TeljesitemenyBeresOra)
            {
                // An automatic call shows only an informational warning and returns false. A
                // manual call asks a question with No as the default, and Yes returns true so the
                // caller can open the performance hours.
                if (automatikusbolHiv)
                {
                    MsgBox.Figyelmeztetes(
                        "Ledolgozott órák száma kevesebb, mint a teljesítménybéres órák száma. Ellenőrizze a teljesítménybéres órák számát!",
                        "Figyelem");
                }
                else if (MsgBox.Kerdes(
                             "Ledolgozott órák száma kevesebb, mint a teljesítménybéres órák száma. Ellenőrzi a teljesítménybéres órák számát?",
                             "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Figyelmeztet, ha olyan szabadság nap marad nem számfejtett, aminek a még számfejteni lehetne.
        /// </summary>
        private bool UtolsoHonapSzabadsagFigyelmeztetes()
        {
            // Here true means continue. View-only and HOKOZI records continue without any
            // question.
            if (CsakMegtekintes)
            {
                return true;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return true;
            }
            if (((SzamfejtesAlkalmazott)szamfejtes).MostUtolsoMunkakap())
            {
                // Positive remaining leave means unpaid days are left, and negative means too many
                // were paid. Exactly 0 asks nothing.
                decimal MaradekSzabadsag = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoSzabadsag();
                if (MaradekSzabadsag > 0)
                {
                    // Only an explicit No stops the process, and the default button is No. Any
                    // other answer falls through to continue.
                    if (MsgBox.Kerdes(
                            "A személynek marad " + MaradekSzabadsag.toStringHu() +
                            " nap nem számfejtett szabadsága!\nFolytatja?",
                            Alany(szamfejtes), MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return false;
                    }
                }
                else if (MaradekSzabadsag < 0)
                {
                    // Same rule as above: answering No returns false, and the process is blocked.
                    if (MsgBox.Kerdes(
                            "A személynek " + (-MaradekSzabadsag).toStringHu() +
                            " nappal több szabadságot számfejtett!\nFolytatja?",
                            Alany(szamfejtes), MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return false;
                    }
                }
            }
            // Reached when no question was asked or the user chose to continue.
            return true;
        }
    }
}
