/*
 * Shows a payroll record (`szamfejtes.szDB`) and its selected other benefit (`juttatas`) on the
 * form, and saves the record. It also reacts to the popup forms and to the keyboard.
 * `FormAdatokFrissitese` copies the stored amounts into the controls, decides which result labels
 * to show for the current calculation mode, and clears stored dividend and other-source amounts
 * that do not apply. Buttons open popups (relationship, deductions, benefit editor), disable this
 * form, and rely on each popup's close handler to enable it again and usually call `Szamol`.
 * `CsakMegtekintes` (view-only) stops every path that would change or save data. On save the order
 * is: warnings, recalculation, EKHO limit check, insurance question, control validation, copying
 * form fields into the record, stamping, and `SaveDB`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// Copies values into the controls, but it also writes back. When the benefit is not a
        /// dividend type, or carries no private-person social contribution, the matching stored
        /// amounts in szDB are reset, so calling this changes data as well as the display.
        /// </summary>
        private void FormAdatokFrissitese()
        {
            kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu();
            // The cost-centre list is only set when the company uses cost centres; a record
            // without KTGHELY selects an empty id.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
            // With UresLegyenaJogcim set, the benefit list is cleared instead of selecting the
            // benefit's own EGYEBAZ.
            if (UresLegyenaJogcim)
                EgyebJuttatasokListaControl.KivalasztottElem = "";
            else
                EgyebJuttatasokListaControl.KivalasztottAzon = juttatas.EGYEBAZ.ToString();

            // Each calc box gets both the computed value and the separately stored manual ("Kezi")
            // value.
            BruttoJovedelemCalcBox.ValueDecimal = juttatas.OSSZEG;
            BruttoJovedelemCalcBox.ValueDecimal_Kezi = juttatas.KeziOsszeg;
            AdoalapCalcBox.ValueDecimal = juttatas.AdoAlap;
            AdoalapCalcBox.ValueDecimal_Kezi = juttatas.KeziAdoAlap;
            OsztalekelolegAlapCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAlapja;
            OsztalekelolegAdoCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAdoja;
            // The current-year dividend advance fields are nullable; a null is shown as 0.
            OsztalekelolegTargyeviAdoCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi.GetValueOrDefault();
            OsztalekelolegTargyeviAlapCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi.GetValueOrDefault();
            MashonnanHozotSzochjMagCalcBox.ValueDecimal = szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg;

            if (juttatas.OsztalekTipus)
                OsztalekelolegGroupBox.Enabled = OsztalekelolegGroupBox.Visible = true;
            else
            {
                // Hides the dividend advance group and resets its four stored amounts. The two
                // plain ones go to 0 and the current-year ones go to null, so amounts from an
                // earlier dividend-type benefit do not remain on the record.
                OsztalekelolegGroupBox.Enabled = OsztalekelolegGroupBox.Visible = false;
                szamfejtes.szDB.EgyebOsztalekElolegAdoja = 0;
                szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi = null;
                szamfejtes.szDB.EgyebOsztalekElolegAlapja = 0;
                szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi = null;
            }

            if (juttatas.SzochjMaganszemelyKoteles)
                MashonnanHozotSzochjMagCalcBox.Visible = MashonnanHozotSzochjMagLabel.Visible = true;
            else
            {
                MashonnanHozotSzochjMagCalcBox.Visible = MashonnanHozotSzochjMagLabel.Visible = false;
                // Without the private-person social contribution obligation, the amount brought
                // from another source is hidden and zeroed in the record.
                szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg = 0;
            }

            // The deductions box shows the tax-base part and the non-tax-base part added together.
            levonasokTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu(0, 0);
            // Sums ELLATAS over all SZTBEL entries; with no entries this gives 0.
            tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu(0, 0);

            // All optional result labels and their captions are hidden first, and the branches
            // below turn on only those the current mode needs. Without this reset, labels from a
            // previously chosen mode would stay visible when the method runs again.
            KedvezmenyekLabel.Visible = false;
            EgyebNemPenzbeliLabel.Visible = false;

            #region ezek alapból láthatatlanok, de ha kellenek akkor be kell kapcsolni

            SzochjMaganszemelyOsszegLabel.Visible = SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
            LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = false;
            nyugdJarLabel.Visible = nyugdJarLabelStatikus.Visible = false;
            termEBjarLabel.Visible = termEBjarLabelStatikus.Visible = false;
            penzEBjarLabel.Visible = penzEBjarLabelStatikus.Visible = false;
            TbJarLabelStatikus.Visible = TbJarLabel.Visible = false;
            szjaLabel.Visible = szjaLabelStatikus.Visible = false;
            ekhoMaganszemelyLabel.Visible = EKHOMaganszemelyLabelStatikus.Visible = false;
            OsztalekElolegLabel.Visible = OsztalekElolegLabelStatikus.Visible = false;
            csalKedvLabel.Visible = csalKedvLabelStatikus.Visible = false;
            hazasKedvLabel.Visible = hazasKedvLabelStatikus.Visible = false;
            szemKedvLabel.Visible = szemKedvLabelStatikus.Visible = false;
            CsaladiJarKedvLabel.Visible = csalJarKedvLabel.Visible = false;
            SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = false;
            berenKivSZJALabel.Visible = berenKivSZJALabelStatikus.Visible = false;
            nemBerenKivSZJALabel.Visible = nemBerenKivSZJALabelStatikus.Visible = false;
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = false;
            osszevonandoSzochjLabelStatikus.Visible = osszevonandoSzochjLabel.Visible = false;
            SzochjKIVANEMBerenkivuliOsszeg.Visible = SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = false;
            #endregion

            // The private-person social contribution result is shown in every mode when the
            // benefit carries that obligation.
            if (juttatas.SzochjMaganszemelyKoteles)
                SzochjMaganszemelyOsszegLabel.Visible = SzochjMaganszemelyOsszegLabelStatikus.Visible = true;

            // Exactly one branch applies per calculation mode. Osszevon1 shows the allowance and
            // contribution results; under RegiTbJSzerint the health contribution appears as two
            // labels (in kind and in cash), otherwise as a single TB contribution label.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                KedvezmenyekLabel.Visible = true;
                nyugdJarLabel.Visible = nyugdJarLabelStatikus.Visible = true;

                if (szamfejtes.RegiTbJSzerint)
                {
                    TbJarLabelStatikus.Visible = TbJarLabel.Visible = false;
                    termEBjarLabel.Visible = termEBjarLabelStatikus.Visible = true;
                    penzEBjarLabel.Visible = penzEBjarLabelStatikus.Visible = true;
                }
                else
                {
                    TbJarLabelStatikus.Visible = TbJarLabel.Visible = true;
                    termEBjarLabelStatikus.Visible = termEBjarLabel.Visible = false;
                    penzEBjarLabelStatikus.Visible = penzEBjarLabel.Visible = false;
                }

                // The normal SZJA label and the non-deductible SZJA label exclude each other. A
                // non-empty SZJALenemvonhatoKod shows the latter and hides the former.
                szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
                LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();

                csalKedvLabel.Visible = csalKedvLabelStatikus.Visible = true;
                hazasKedvLabel.Visible = hazasKedvLabelStatikus.Visible = true;
                szemKedvLabel.Visible = szemKedvLabelStatikus.Visible = true;
                CsaladiJarKedvLabel.Visible = csalJarKedvLabel.Visible = true;

                SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = true;
                osszevonandoSzochjLabelStatikus.Visible = osszevonandoSzochjLabel.Visible = true;

                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";

            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && juttatas.OsztalekTipus)
            {
                szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
                LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
                OsztalekElolegLabel.Visible = OsztalekElolegLabelStatikus.Visible = true;

                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && !juttatas.OsztalekTipus)
            {
                szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
                LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();

                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                berenKivSZJALabel.Visible = berenKivSZJALabelStatikus.Visible = true;
                nemBerenKivSZJALabel.Visible = nemBerenKivSZJALabelStatikus.Visible = true;
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = true;
                SzochjKIVANEMBerenkivuliOsszeg.Visible = SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = true;

                OsszegLabel.Text = "Összeg:";
                AlapLabel.Text = "Egyéb, nem pénzbeli juttatás összege:";
                EgyebNemPenzbeliLabel.Visible = true;
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
            {
                SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = true;
                TbJarLabelStatikus.Visible = TbJarLabel.Visible = true;

                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Járulék alap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                ekhoMaganszemelyLabel.Visible = EKHOMaganszemelyLabelStatikus.Visible = true;

                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "EKHO alap összege:";
            }

            // A euro deductible is used only in Osszevon1 when LevonhatoEUR is non-null and
            // non-zero. The null test is separate because a null nullable decimal also compares
            // unequal to 0. In that case the gross amount is locked and switched to automatic, and
            // the euro day, rate and amount fields are shown. Otherwise the gross amount is
            // editable again and the euro fields are hidden.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && juttatas.LevonhatoEUR != null && juttatas.LevonhatoEUR != 0)
            {
                BruttoJovedelemCalcBox.Enabled = false;
                BruttoJovedelemCalcBox.ChangeToAuto();

                EURNapCalcBox.Visible = true;
                EURNapLabel.Visible = true;
                EURArfolyamCalcBox.Visible = true;
                EURArfolyamLabel.Visible = true;
                EUROsszegCalcBox.Visible = true;
                EUROsszegLabel.Visible = true;
            }
            else
            {
                BruttoJovedelemCalcBox.Enabled = true;

                EURNapCalcBox.Visible = false;
                EURNapLabel.Visible = false;
                EURArfolyamCalcBox.Visible = false;
                EURArfolyamLabel.Visible = false;
                EUROsszegCalcBox.Visible = false;
                EUROsszegLabel.Visible = false;
            }

            SZJALenemvonLista.KivalasztottAzon = szamfejtes.szDB.SZJALenemvonhatoKod;
            berenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoBerenKivuli.toStringHu(0, 0);
            nemBerenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli.toStringHu(0, 0);

            // The same three labels show either the KIVA amounts or the social contribution
            // amounts, depending on KIVASzerintAdozik.
            if (szamfejtes.KIVASzerintAdozik())
            {
                SZOCHOKIVALabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu(0, 0);
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0);
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0);
            }
            else
            {
                SZOCHOKIVALabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu(0, 0);
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0);
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0);
            }

            // A manual non-wage amount, when not null, is shown instead of the computed
            // BerenKivuliOsszeg.
            EgyebNemPenzbeliLabel.Text = "Béren kívüli összeg: " + (juttatas.KeziBerenKivuliOsszeg != null ? ((decimal)juttatas.KeziBerenKivuliOsszeg).toStringHu(0, 0) : juttatas.BerenKivuliOsszeg.toStringHu(0, 0)) + " Ft";
            // The SZJA label shows the consolidated SZJA plus the non-consolidated SZJA.
            szjaLabel.Text = (szamfejtes.szDB.SZJAMerteke + szamfejtes.szDB.NemOsszevonandoSZJA_).toStringHu(0, 0);
            LeNemVonSZJALabel.Text = szamfejtes.szDB.SZJALenemvonhatoOsszeg.toStringHu(0, 0);
            nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu(0, 0);
            termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu(0, 0);
            penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu(0, 0);
            OsztalekElolegLabel.Text = szamfejtes.szDB.EgyebOsztalekElolegAdoja.toStringHu(0, 0);
            osszevonandoSzochjLabel.Text = szamfejtes.szDB.SzochjMunkaltatoOsszevonandoOsszeg.toStringHu(0, 0);
            TbJarLabel.Text = szamfejtes.szDB.TbJarulekOsszeg.toStringHu(0, 0);
            // The EKHO label adds the pensioner, EGT, private-person SZJA and private-person TB
            // parts of the benefit.
            ekhoMaganszemelyLabel.Text = (juttatas.EKHONyugdijasOssszeg + juttatas.EKHOEGTOsszeg + juttatas.EKHOSZJAMaganszemelyOszeg + juttatas.EKHOTbJarulekMaganszemelyOsszeg).toStringHu(0, 0);
            SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu(0, 0);
            kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
            csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu(0, 0);
            // The family allowance applied to contributions is shown as one total of four parts;
            // the tooltip lists each part on its own line, with the same formatting for each.
            csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg).toStringHu(0, 0);
            toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12, 0) + "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12, 0) + "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12, 0) + "\ntb.:  " + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg.toStringHu(12, 0));
            // The same label pair shows one of four SZJA allowances. Priority is mothers with four
            // or more children, then under-25s, then mothers under 30, else first-married couples,
            // and only the first true flag is shown.
            if (szamfejtes.szDB.VanAnyak4gyermekKedv)
            {
                hazasKedvLabelStatikus.Text = "4 v.több gyerm.anyák kedv.:";
                hazasKedvLabel.Text = szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(0, 0);
            }
            else if (szamfejtes.szDB.VanFiatalKedvezmeny)
            {
                hazasKedvLabelStatikus.Text = "25 év alattiak kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg.toStringHu(0, 0);
            }
            else if (szamfejtes.szDB.VanAnya30Kedvezmeny)
            {
                hazasKedvLabelStatikus.Text = "30 év alatti anyák kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg.toStringHu(0, 0);
            }
            else
            {
                hazasKedvLabelStatikus.Text = "Első házasok kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu(0, 0);
            }
            szemKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvErteke.toStringHu(0, 0);
        }

        /// <summary>
        /// Only in edit mode and only for Osszevon1. The stored answer is first set back to null,
        /// so an amount that is no longer below the insurance limit keeps no earlier answer. The
        /// question is asked only when BiztositasJarulekHatarAlatt reports the limit is not
        /// reached. The default button is No; the answer is stored as true or false, and then the
        /// record is recalculated.
        /// </summary>
        private void MashonnanJovedlemKerdes()
        {
            if (CsakMegtekintes)
                return;

            if (juttatas.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
                return;

            szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = null;

            if (!((SzamfejtesEgyeb)szamfejtes).BiztositasJarulekHatarAlatt())
                return;

            if (MsgBox.Show("Az összeg nem éri el a minimálbér 30%-át.\nMás e havi kifizetésekkel együtt el fogja érni?\n(Ha igen, akkor biztosított lesz.)", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = true;
            else
                szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = false;

            Szamol();
        }

        #region gombok

        /// <summary>
        /// The form was disabled while the relationship editor was open and is enabled here in
        /// every case. On OK, the warnings, control setup and recalculation run whether or not the
        /// user accepted the refresh in JogviszonybolUjraInitializal.
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            Enabled = true;

            if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
            {
                JogviszonybolUjraInitializal();
                Figyelmeztetesek();
                KontrollokInitializalasa();
                Szamol();
            }

            ActiveControl = kifnapTextBox;
        }

        /// <summary>
        /// Returns true only in edit mode and when the user confirms; otherwise nothing changes.
        /// </summary>
        private bool JogviszonybolUjraInitializal()
        {
            if (CsakMegtekintes)
                return false;

            if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint levonasok stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                // The period start and end are read before UjraInitializalas and set back
                // afterwards, so re-reading the relationship keeps the period being calculated.
                DateTime kezdet = szamfejtes.szDB.SzamfejtesKezdet;
                DateTime vege = szamfejtes.szDB.SzamfejtesVeg;

                ((SzamfejtesEgyeb)szamfejtes).UjraInitializalas();
                szamfejtes.SzamfejtesKezdet = kezdet;
                szamfejtes.SzamfejtesVeg = vege;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Recalculates before closing the deductions popup so the changed deductions are
        /// reflected; focus then goes to the calculate button.
        /// </summary>
        private void LevonasBezarEvent()
        {
            Szamol();

            LevonasForm.Close();
            Enabled = true;
            ActiveControl = SzamolButton;
        }

        /// <summary>
        /// Same as for deductions; afterwards focus moves to the control after the TB benefits
        /// button in tab order.
        /// </summary>
        private void TBEllatasBezarEvent()
        {
            Szamol();

            TBEllatasForm.Close();
            Enabled = true;
            SelectNextControl(TBEllatasokButton, true, true, true, false);
        }

        /// <summary>
        /// In view-only mode the button only closes the form. In edit mode any check below that
        /// fails returns and leaves the form open.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (CsakMegtekintes)
            {
                BezarEvent?.Invoke();
                Close(MegjelenitesiMod.Lentrol);
                return;
            }

            // The EKHO warning can cancel the save when it returns false; the expiring-deduction
            // warning cannot.
            SzamfejtesAlapForm.KifutoLevonasFigyelmeztetes(CsakMegtekintes, szamfejtes);

            if (!SzamfejtesAlapForm.EKHOsKilepobeiranyitottFigyelmeztetes(CsakMegtekintes, szamfejtes, true))
                return;

            // Recalculates before the EKHO limit check so the check sees current amounts.
            Szamol();

            if (juttatas != null && juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                // Uses the manual tax base if set, else the computed one; e.g. with KeziAdoAlap
                // null, AdoAlap is checked. Any non-empty message stops the save.
                string hiba = ((SzamfejtesEgyeb)szamfejtes).EgyebjutEKHOHaterEllenorzes(juttatas.KeziAdoAlap ?? juttatas.AdoAlap, juttatas);
                if (hiba != "")
                {
                    MsgBox.Show(hiba, "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    return;
                }
            }

            // May ask the insurance question and recalculate again with the answer.
            MashonnanJovedlemKerdes();

            ValidateChildren(tabControl);
            // VaneHiba returning false means a control has an error; the first such control is
            // handled and the save stops.
            if (!VaneHiba(this, errorProviderAll, out Control elsoHibas))
            {
                HibasKontrolKezeles(elsoHibas);
                return;
            }

            szamfejtes.szDB.EgyebJogviszonyMegnevezese = MegnevezesTextBox.Text;

            // DatumDBFormara can give null, which is then stored for the contract date.
            szamfejtes.szDB.FelhasznalioSzerzodesDatum = OsForm.DatumDBFormara(szerzodesDatumTextBox.Text);
            szamfejtes.szDB.FelhasznalioSzerzodesDijarany = szerzDijAranyCalcBox.ValueDecimal;
            szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg = tevTextBox.Text;

            szamfejtes.szDB.AlkMinAzonosito = AlkMinosegeListaControl.KivalasztottAzon;

            // Stamps the modification time and the current user's name before saving.
            szamfejtes.szDB.MODDATE = DateTime.Now;
            szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;

            try
            {
                Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception hiba)
            {
                // On a failed save the database context is reset, the message shows the inner
                // exception's message when there is one, and the form stays open.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                MsgBox.Show($"Hiba a mentés közben: {hiba.Message}({(hiba.InnerException != null ? hiba.InnerException.Message : "")})", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }

            // Listeners are notified before the form closes.
            BezarEvent?.Invoke();
            Close(MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// Opens the relationship editor for this record's JOGVISZONY; this form stays disabled
        /// until JogviszonyBezarEvent runs.
        /// </summary>
        private void JogviszonyButton_Click(object sender, EventArgs e)
        {
            jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY, null);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
            Enabled = false;
            OsForm.PopupFormBeallitas(jogviszonyTorzsForm, MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// Opens the deductions popup with the view-only flag, so it also respects read-only mode.
        /// </summary>
        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
            LevonasForm.BezarEvent += LevonasBezarEvent;
            OsForm.PopupFormBeallitas(LevonasForm, MegjelenitesiMod.Jobbrol);
        }

        /// <summary>
        /// Marks the key handled up front and sets it back to unhandled in the final branch, so
        /// only the listed shortcuts are consumed.
        /// </summary>
        private void SzamfejtesEgyebForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;
            else
                e.Handled = true;

            // Plain S triggers calculation only when focus is not in a TextBox, so typing the
            // letter S in text fields still works.
            if (e.KeyCode == Keys.S && !e.Control && !(ActiveControl is TextBox))
                SzamolButton.PerformClick();
            else if (e.KeyCode == Keys.F1)
            {
                // F1 depends on focus: on the benefit list or its button it opens the benefit
                // editor, anywhere else the relationship editor.
                if (ActiveControl == EgyebJuttatasokListaControl
                    || ActiveControl == EgyebJuttatasokButton)
                    EgyebJuttatasokButton.PerformClick();
                else
                    JogviszonyButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Next)
                ActiveControl = MentesButton;
            else if (e.KeyCode == Keys.F && e.Control)
                FelosztasButton.PerformClick();
            else if (e.KeyCode == Keys.J && e.Control)
                JogviszonyButton.PerformClick();
            else
                e.Handled = false;
        }

        #endregion gombok

        #region kontrolok

        /// <summary>
        /// A MinValue result is treated as no valid date and leaves KIFNAP unchanged.
        /// </summary>
        private void kifnapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime datum = OsForm.DatumValidalas(kifnapTextBox, errorProviderAll, false);
            if (datum != DateTime.MinValue)
                szamfejtes.szDB.KIFNAP = datum;
        }

        #endregion kontrolok

        private void SzamolButton_Click(object sender, EventArgs e)
        {
            // The insurance question is asked first so the following calculation uses the answer.
            MashonnanJovedlemKerdes();
            Szamol();
        }

        private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
        {
            egyebJuttatasokForm = new EgyebJuttatasokForm(true);
            // When the selected id is empty or not a number, TryParse leaves 0 as the editor's
            // current id.
            int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out int jutAzon);
            egyebJuttatasokForm.AktualisEgyebJutAzon = jutAzon;
            egyebJuttatasokForm.EgyebJuttatasokBezarEvent += EgyebJuttatasokBezarva;
            Enabled = false;
            OsForm.PopupFormBeallitas(egyebJuttatasokForm, MegjelenitesiMod.Fentrol);
        }

        private void EgyebJuttatasokBezarva()
        {
            // The list is reloaded from EGYEBJUT because the editor may have added or changed
            // benefits.
            EgyebJuttatasokListaControl.ListaMegadas(Adatbazis.DB.PellaLorBer.EGYEBJUT.AsQueryable(), "EGYEBAZ", "EGYEBNEV");
            Enabled = true;
            ActiveControl = AlkMinosegeListaControl;

            EgyebJuttatasokSzerkesztve = true;

            // Selects the id the editor ended on and validates the list so its validation logic
            // runs for the new choice; the editor is closed only after its id has been read.
            EgyebJuttatasokListaControl.KivalasztottAzon = egyebJuttatasokForm.AktualisEgyebJutAzon.ToString();
            ValidateControl(EgyebJuttatasokListaControl);

            egyebJuttatasokForm.Close();
        }

        private void KezdetTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The from-to check against the end date runs as well, because an entry or exit can
            // recur within the period.
            DateTime kezdet = OsForm.DatumValidalas(KezdetTextBox, errorProviderAll, false, false);
            OsForm.TolIgDatumEllenorzes(KezdetTextBox, VegTextBox, true, errorProviderAll, null);    //Ha ismételten belépés/kilépés van akkor ez kell

            // The period rule is checked only when the date checks left no error: a start after
            // the calculation period's end is rejected. Otherwise the start is taken from the
            // text, keeping the old value if it cannot be converted, and the TB period warning is
            // refreshed.
            if (errorProviderAll.GetError(KezdetTextBox) == "")
            {
                if (kezdet > szamfejtes.szDB.SzamfejtesVeg)
                    errorProviderAll.SetError(KezdetTextBox, "A jogviszony kezdete nem lehet későbbi, mint a számfejtési időszak vége!");
                else
                {
                    errorProviderAll.SetError(KezdetTextBox, "");
                    szamfejtes.SzamfejtesKezdet = OsForm.DatumDBFormara(KezdetTextBox.Text) ?? szamfejtes.SzamfejtesKezdet;
                    TbjIdoszakokFigyelmeztetes();
                }
            }
        }
    }
}
