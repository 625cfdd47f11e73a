/*
 * Loads the results held in szamfejtes.szDB into the payroll form's controls, opens and closes its
 * child dialogs, and saves the record. Each button click disables this form, creates a child form
 * on the same szamfejtes, subscribes that form's close event and shows it through
 * PopupFormBeallitas. The matching close handler re-enables the form, recomputes with Szamol, in
 * most cases closes the child, and moves focus to the next control in the workflow.
 * MentesButton_Click runs a chain of warnings and checks, recomputes, saves, rejects a duplicate
 * made elsewhere, validates, confirms overdrawn leave, stamps the change and saves again. The
 * handlers share szamfejtes, CsakMegtekintes and berEloleg.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.Entity;

using ClassExtensions;
using static Ber.Adatbazis;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// Form beállítása
        /// </summary>
        protected virtual void FormAdatokFrissitese()
        {
            // KIFNAP is formatted with toStringSpecHu, while the other numeric fields below use
            // toStringHu(0, 0, false).
            kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu(false);
            tavolletFTextBox.Text = szamfejtes.szDB.FizTavolletNapokSzama.toStringHu(0, 0, false);
            tavolletFOraTextBox.Text = szamfejtes.szDB.FizetettTavolletOrakSzama.toStringHu(0, 0, false);
            // The unpaid-absence figure adds KiesoNapokSzama() to the stored unpaid days, so 2
            // stored unpaid days and 1 lost day show as 3.
            tavolletNFTextBox.Text = (szamfejtes.szDB.NemFizTavolletNapokSzama + szamfejtes.KiesoNapokSzama()).toStringHu(0, 0, false);
            // The cost-centre selector is set only when the company's KELLKTG is not Nincs1. A
            // record without KTGHELY selects the empty key.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";

            // Each calc box gets the computed value and the manual override (the _Kezi property)
            // as two separate inputs.
            LedolgozottNapokCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottNapokSzama;
            LedolgozottNapokCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottNapokSzama;
            LedolgozottOrakCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottOrakSzama;
            LedolgozottOrakCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottOrakSzama;
            LedolgozotIdoreCalcBox.ValueDecimal = szamfejtes.szDB.AlapBer;
            LedolgozotIdoreCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziAlapBer;
            // The difference row is shown only when ElteroBeosztasKulonbozet has a value and the
            // calculation is not a SzamfejtesEgyszerusitett. A negative value picks the first
            // label text; zero or a positive value picks the second.
            if (szamfejtes.szDB.ElteroBeosztasKulonbozet != null && !(szamfejtes is SzamfejtesEgyszerusitett))
            {
                elteroBeosztasKulonbozetLabel.Text = szamfejtes.szDB.ElteroBeosztasKulonbozet < 0 ? "-ebből idősz.v.elsz.ledolg.időre:" : "-ebből beosztás nélküli időre:";
                elteroBeosztasKulonbozetTextBox.Text = ((decimal)szamfejtes.szDB.ElteroBeosztasKulonbozet).toStringHu(0, 0, false);
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = true;
            }
            else
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = false;
            tavIdoCalcBox.Text = szamfejtes.szDB.FizTavolletBere.toStringHu(0, 0, false);
            teljBerOCalcBox.Value = szamfejtes.szDB.TeljesitmenyBer.toStringHu(0, 0, false);
            berpotlekTextBox.Value = szamfejtes.szDB.BerpotlekokBere.toStringHu(0, 0, false);
            BetegszabadsagraJaroDijCalcBox.Text = szamfejtes.szDB.BetegSzabEllatasDija.toStringHu(0, 0, false);
            osszesJovedelemCalcBox.Value = szamfejtes.szDB.OsszesBer.toStringHu(0, 0, false);
            nemRendszTextBox.Text = szamfejtes.szDB.NemRendszeresJovedelemDija.toStringHu(0, 0, false);
            // For each benefit item, the manual KeziOsszeg is used when it is set, otherwise
            // OSSZEG. Example: one item with OSSZEG 10000 and KeziOsszeg 8000, plus one item of
            // 5000 with no manual amount, shows 13000.
            egyebJuttOsszegTextBox.Text = szamfejtes.szDB.SZEJUT.Sum(s => (s.KeziOsszeg != null ? (decimal)s.KeziOsszeg : s.OSSZEG)).toStringHu(0, 0, false);
            // Deductions are shown as one total of the tax-base part and the non-tax-base part.
            levonasokOsszegTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu(0, 0, false);
            tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu(0, 0, false);
            // Nullable foreign-work amounts are shown as 0 when they have no value.
            AdokotelesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg != null ? (decimal)szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg : 0;
            KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziKulfoldonDolgozikJarulekAlap;
            KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikJarulekAlap != null ? (decimal)szamfejtes.szDB.KulfoldonDolgozikJarulekAlap : 0;
            // The tax-exempt box is fed from the vocational-contract fields or from the
            // SzakmunkasTanulo fields. When the matching manual flag is true, the amount goes into
            // ValueDecimal_Kezi, otherwise into ValueDecimal. The comparisons with "== true" treat
            // a null flag as false.
            if (szamfejtes.szDB.SzakkepzesiSzerzodes)
            {
                if (szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi == true)
                    AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA;
                else
                    AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA;
                // The Mt-based wage box is written only when this flag is true. Otherwise the box
                // keeps whatever it held before.
                if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerint == true)
                {
                    if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi == true)
                        SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere;
                    else
                        SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal = szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere != null ? (decimal)szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere : 0;
                }
            }
            else
            {
                if (szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi == true)
                    AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
                else
                    AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
            }
            szjaLabel.Text = szamfejtes.szDB.SZJAMerteke.toStringHu(0, 0, false);
            csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu(0, 0, false);
            // The label shows the sum of the four family-allowance parts, and the tooltip below
            // lists each part on its own line.
            csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg).toStringHu(0, 0, false);
            toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12, 0, false) +
                                "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12, 0, false) +
                                "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12, 0, false) +
                                "\ntb.:  " + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg.toStringHu(12, 0, false));
            // Only one allowance is shown, chosen in this order. First comes the four-children
            // mothers' allowance. Next come the under-25 and under-30 mothers' allowances, each
            // combined with the marriage allowance when HazasKedvezmenyErteke > 0. Last is the
            // marriage allowance alone, which may be 0. So when VanAnyak4gyermekKedv is true, any
            // under-25 or marriage amount is not displayed here.
            if (szamfejtes.szDB.VanAnyak4gyermekKedv == true)
            {
                hazasKedvLabelStatikus.Text = "4 v.több gyerm.anyák kedv.:";
                hazasKedvLabel.Text = szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(0, 0, false);
            }
            else if (szamfejtes.szDB.VanFiatalKedvezmeny == true && szamfejtes.szDB.HazasKedvezmenyErteke > 0)
            {
                hazasKedvLabelStatikus.Text = "25 év alatti és első h. kedv.:";
                hazasKedvLabel.Text = (szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg + szamfejtes.szDB.HazasKedvezmenyErteke).toStringHu(0, 0, false);
            }
            else if (szamfejtes.szDB.VanFiatalKedvezmeny == true)
            {
                hazasKedvLabelStatikus.Text = "25 év alattiak kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg.toStringHu(0, 0, false);
            }
            else if (szamfejtes.szDB.VanAnya30Kedvezmeny == true && szamfejtes.szDB.HazasKedvezmenyErteke > 0)
            {
                hazasKedvLabelStatikus.Text = "30 év a. anyák és első h. kedv.:";
                hazasKedvLabel.Text = (szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg + szamfejtes.szDB.HazasKedvezmenyErteke).toStringHu(0, 0, false);
            }
            else if (szamfejtes.szDB.VanAnya30Kedvezmeny == true)
            {
                hazasKedvLabelStatikus.Text = "30 év alatti anyák kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg.toStringHu(0, 0, false);
            }
            else
            {
                hazasKedvLabelStatikus.Text = "Első házasok kedvezménye:";
                hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu(0, 0, false);
            }
            fogyKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvErteke.toStringHu(0, 0, false);
            nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu(0, 0, false);
            termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu(0, 0, false);
            // The tooltip on the natural-health label shows the sum of the natural-health,
            // cash-health and labour-market contributions.
            toolTip_auto.SetToolTip(termEBjarLabel, (szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg).toStringHu(0, 0, false));
            penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu(0, 0, false);
            munkPiaciJarLabel.Text = szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg.toStringHu(0, 0, false);
            // The personal social-contribution row is hidden when its amount is exactly 0.
            if (szamfejtes.szDB.SzochjMaganszemelyOsszeg == 0)
            {
                SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
                SzochjMaganszemelyOsszegLabel.Visible = false;
            }
            else
            {
                SzochjMaganszemelyOsszegLabelStatikus.Visible = true;
                SzochjMaganszemelyOsszegLabel.Visible = true;
                SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu(0, 0, false);
            }
            // The payable amount is produced as text by Segedeszkoz according to the record's
            // payment mode.
            kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
            // In both branches the label shows just the amount when the discount is 0, and
            // otherwise the amount, a slash and the discount. In the KIVA branch the discount
            // comes from Szamfejtes.KIVAKedvezmenyOsszege rather than from a stored field.
            if (szamfejtes.KIVASzerintAdozik())
            {
                if (szamfejtes.szDB.KIVAKedvAlap == 0)
                    szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu(0, 0, false);
                else
                    szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu(0, 0, false) + "/"
                                            + Szamfejtes.KIVAKedvezmenyOsszege(szamfejtes.szDB).toStringHu(0, 0, false);
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0, false);
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0, false);
            }
            else
            {
                // Outside KIVA, the apprentice employer contribution is added to SzocHoOsszeg
                // before it is displayed.
                if (szamfejtes.szDB.SzocHoKedvezmeny == 0)
                    szochoKIVAAdoLabel.Text = (szamfejtes.szDB.SzocHoOsszeg + szamfejtes.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu(0, 0, false);
                else
                    szochoKIVAAdoLabel.Text = (szamfejtes.szDB.SzocHoOsszeg + szamfejtes.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu(0, 0, false) + "/"
                                        + szamfejtes.szDB.SzocHoKedvezmeny.toStringHu(0, 0, false);
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0, false);
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0, false);
            }
            szjaCegLabel.Text = (szamfejtes.szDB.SZJAMunkaltatoBerenKivuli + szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli).toStringHu(0, 0, false);
            // The EKHO total is the record's four EKHO parts plus the same four parts summed over
            // every SZEJUT item.
            decimal ekho = szamfejtes.szDB.SZEJUT.Sum(s => (s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHOTbJarulekMaganszemelyOsszeg));
            ekhoLabelOssz.Text = (szamfejtes.szDB.EKHOSZJAMaganszemelyOszeg
                                + szamfejtes.szDB.EKHOTbJarulekMaganszemelyOsszeg
                                + szamfejtes.szDB.EKHOEGTOsszeg
                                + szamfejtes.szDB.EKHONyugdijasOssszeg
                                + ekho).toStringHu(0, 0, false);
            // The exempt row is shown when at least one of these three conditions holds. Its
            // amount adds the scholarship, foreign-work (null taken as 0) and apprentice SZJA
            // exempt sums.
            if (szamfejtes.szDB.OsztonDijas == false && szamfejtes.szDB.KulfoldonDolgozik == false && szamfejtes.SzakmunkasTanulo() == false)
            {
                adomentesLabelStatikus.Visible = false;
                adomentesLabel.Visible = false;
            }
            else
            {
                adomentesLabelStatikus.Visible = true;
                adomentesLabel.Visible = true;
                adomentesLabel.Text = (szamfejtes.szDB.OsztondijasAdomentesOsszeg
                                       + (szamfejtes.szDB.KulfoldonDolgozikAdomentesOsszeg != null ? (decimal)szamfejtes.szDB.KulfoldonDolgozikAdomentesOsszeg : 0)
                                       + szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA).toStringHu(0, 0, false);
            }
            // The employee TB figure is the total minus the part borne by the company. Example:
            // 50000 total with 5000 company-borne shows 45000. In the TBJ56A variant, missing
            // values count as 0.
            if (Szamfejtes.TBJ56ASzerint())
            {
                TbJarLabel.Text = ((szamfejtes.szDB.TBJA56BiztFoglJarulekOsszeg ?? 0) - (szamfejtes.szDB.INTCegetTerheloTbJarulekOsszeg ?? 0)).toStringHu(0, 0, false);
                CegetTerheloTbJarLabel.Text = (szamfejtes.szDB.INTCegetTerheloTbJarulekOsszeg ?? 0).toStringHu(0, 0, false);
            }
            else
            {
                TbJarLabel.Text = (szamfejtes.szDB.TbJarulekOsszeg - szamfejtes.szDB.CegetTerheloTbJarulekOsszeg).toStringHu(0, 0, false);
                CegetTerheloTbJarLabel.Text = szamfejtes.szDB.CegetTerheloTbJarulekOsszeg.toStringHu(0, 0, false);
            }
            // The advance-deduction selector is set only in advance mode and only when the record
            // has a deduction id.
            if(berEloleg)
                if (szamfejtes.szDB.BerelolegLevonasAzonosito != null)
                    berElolegLevonasJogcimListaControl.KivalasztottAzon = ((int)szamfejtes.szDB.BerelolegLevonasAzonosito).ToString();
            // The EU contribution labels are hidden on every refresh.
            EUSzolgJarulekLabel.Visible = false;
            EUSzolgJarulekLabelStatikus.Visible = false;
            toolTip_auto.SetToolTip(LedolgozotIdoreLabel, NapokOrakMagyarazat(false) );
        }

        /// <summary>
        /// Jogviszonyból újrainitializálás
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            // The opener disabled this form, so it is re-enabled whatever the dialog result.
            this.Enabled = true;

            if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
            {
                // After reinitialising, Szamol runs again when Figyelmeztetesek returns true. The
                // controls are then re-initialised before the values are reloaded into them.
                if (JogviszonybolUjraInitializalKerdes())
                {
                    Szamol();
                    if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                        Szamol();
                    KontrollokInitializalasa();
                    FormAdatokFrissitese();
                }
            }
            this.ActiveControl = kifnapTextBox;
        }
        /// <summary>
        /// Returns false without asking in view-only or advance mode. Otherwise, answering Yes
        /// reinitialises szamfejtes and returns true.
        /// </summary>
        protected bool JogviszonybolUjraInitializalKerdes()
        {
            if (CsakMegtekintes)
                return false;
            if (berEloleg == true)
                return false;
            if (MsgBox.Show(@"Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint távollét, bérpótlék, egyéb juttatás stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, utolsó munkanap, huzamosabb távollét, bankszámlaszám) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
            {
                szamfejtes.UjraInitializalas();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Recalculates before closing the performance-pay form, so the totals already include its
        /// changes.
        /// </summary>
        private void TeljesitmenyBerBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            TeljesitmenyBerForm.Close();
            this.ActiveControl = BerPotlekButton;
        }

        private void NaptarBezarEvent()
        {
            // In edit mode this copies holidays from the calendar into paid absence, copies the
            // calendar, then rebuilds work and holiday days, in that order. In view-only mode it
            // skips these steps but still recalculates and runs the overtime and frame-period
            // warnings.
            if (!CsakMegtekintes)
            {
                ((SzamfejtesAlkalmazott)szamfejtes).UnnepnapokNaptarbolFizetettTavolletbe();
                szamfejtes.NaptarMasolasa();
                ((SzamfejtesAlkalmazott)szamfejtes).MunkaEsUnnepnapokSzemelyesNaptarbol();
            }
            this.Enabled = true;
            Szamol();
            TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
            KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
            this.ActiveControl = FizetettTavolletButton;
        }

        /// <summary>
        /// Rebuilds work and holiday days from the personal calendar before recalculating. There is
        /// no view-only check here.
        /// </summary>
        private void FizTavolBezarEvent()
        {
            ((SzamfejtesAlkalmazott)szamfejtes).MunkaEsUnnepnapokSzemelyesNaptarbol();
            this.Enabled = true;
            Szamol();
            FizTavolForm.Close();
            this.ActiveControl = NemFizetettTavolletButton;
        }
        private void NemFizTavolBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            NemFizTavolForm.Close();
            // Focus moves forward from the unpaid-absence button, wrapping around if needed.
            this.SelectNextControl(NemFizetettTavolletButton, true, true, true, true);
        }
        private void EgyebjuttatBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            EgyebjuttatForm.Close();
            // Focus goes to the TB benefits button when it is enabled, otherwise to the deductions
            // button.
            if (TBEllatasokButton.Enabled == true)
            {
                this.ActiveControl = TBEllatasokButton;
            }
            else
            {
                this.ActiveControl = LevonasokButton;
            }
        }

        private void NemRendszeresBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            this.NemRendszeresForm.Close();
            this.ActiveControl = EgyebJuttatasokButton;
        }

        private void TBEllatasBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            TBEllatasForm.Close();
            this.ActiveControl = LevonasokButton;
        }
        private void LevonasBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            LevonasForm.Close();
            this.ActiveControl = SzamolButton;
        }

        private void BerpotlekBezarEvent()
        {
            this.Enabled = true;
            Szamol();
            BerpotlekForm.Close();
            this.ActiveControl = BetegszabadsagraJaroDijCalcBox;
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // In view-only mode the form just raises BezarEvent and closes, without saving.
            if (CsakMegtekintes)
            {
                BezarEvent?.Invoke();
                Close(MegjelenitesiMod.Lentrol);
                return;
            }
            // Checks run in a fixed order. A check that returns false stops the save, except
            // TeljesitmenyberOraszamEllenrozes, where true stops it.
            if (!UtolsoHonapSzabadsagFigyelmeztetes())
                return;
            // These two warnings have no return value used here, so they never stop the save.
            TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
            KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
            if (!TBEllatasFigyelmeztetes(false, szamfejtes, true))
                return;
            if (TeljesitmenyberOraszamEllenrozes(CsakMegtekintes, szamfejtes, false))
                return;
            KifutoLevonasFigyelmeztetes(CsakMegtekintes, szamfejtes);
            if (!EKHOsKilepobeiranyitottFigyelmeztetes(CsakMegtekintes, szamfejtes, true))
                return;
            // Szamol and SaveDB are called here, before the duplicate and validation checks below.
            // The later early returns leave this first save in place.
            Szamol();
            DB.SaveDB();
            if (berEloleg == false)
            {
                // Looks for records with the same JOGAZON, IDOSZAK, AKTUALIS and HOKOZI, reloaded
                // from the database. A count above 1 means another record exists besides this one,
                // for example this record plus one from another workstation gives 2 and aborts the
                // save. Advance payments skip this check.
                var azonosSzamfejtesek = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(sz => sz.JOGAZON == szamfejtes.szDB.JOGAZON && sz.IDOSZAK == szamfejtes.szDB.IDOSZAK && sz.AKTUALIS == szamfejtes.szDB.AKTUALIS && sz.HOKOZI == szamfejtes.szDB.HOKOZI);
                Adatbazis.DB.Ujratolt(azonosSzamfejtesek);
                if (azonosSzamfejtesek.Count() > 1)
                {
                    MsgBox.Hiba(@"Egy másik munkaállomásról időközben felvittek egy számfejtést azonos paraméterekkel, így ezt a számfejtést nem tudja elmenteni!", "Hiba!");
                    return;
                }
            }
            // Validates the tab controls, then checks the error provider. When VaneHiba returns
            // false, the control reported in ErrorControl is handled and the save stops.
            ValidateChildren(tabControl);
            if (!VaneHiba(this, errorProviderAll, out Control ErrorControl))
            {
                HibasKontrolKezeles(ErrorControl);
                return;
            }
            if (berEloleg == false)
            {
                // The warnings appear only for new calculations. A negative remaining balance is
                // shown as a positive day count: for example, -1.5 is shown as 1.5 days with two
                // decimals. The sick-leave question uses plain ToString and makes No the default
                // button.
                decimal fennmaradoSzab = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoSzabadsag();
                if (UjSzamfejtes && fennmaradoSzab < 0)
                    if (MsgBox.Show("A személy " + ((decimal)-1 * fennmaradoSzab).toStringHu(0, 2, false) + " nappal több szabadságot vett ki! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
                        return;
                decimal fennmaradoBetegszab = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoBetegszabadsag();
                if (UjSzamfejtes && fennmaradoBetegszab < 0)
                    if (MsgBox.Show("A személy " + ((decimal)-1 * fennmaradoBetegszab).ToString() + " nappal több betegszabadságot használt fel! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                        return;
            }
            // The record is stamped with the current time and the logged-in user's name before the
            // final save.
            szamfejtes.szDB.MODDATE = DateTime.Now;
            szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
            // If the save throws, the context is reset, the message and any inner message are
            // shown, and the form stays open.
            try
            {
                Adatbazis.DB.SaveDB();
            }
            catch (Exception EX)
            {
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
                MsgBox.Show("Hiba a mentés közben: " + EX.Message + "(" + (EX.InnerException != null ? EX.InnerException.Message : "") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }
            // Subscribers are notified before the form closes.
            BezarEvent?.Invoke();
            Close(MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// Shows the unpaid-absence dialog with the same view-only flag. Its close event leads to
        /// NemFizTavolBezarEvent.
        /// </summary>
        private void NemFizetettTavolletButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            NemFizTavolForm = new Szamfejtes_NemFizTavol(szamfejtes, CsakMegtekintes);
            NemFizTavolForm.BezarEvent += NemFizTavolBezarEvent;
            PopupFormBeallitas(NemFizTavolForm, MegjelenitesiMod.Fentrol, false);
        }

        private void JogviszonyButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // The relationship form edits the record's JOGVISZONY entity. Its close event triggers
            // the optional reinitialisation in JogviszonyBezarEvent.
            jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
            PopupFormBeallitas(jogviszonyTorzsForm, MegjelenitesiMod.Balrol, false);
        }


        private void FizetettTavolletButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // The cast requires szamfejtes to be a SzamfejtesAlkalmazott at run time; any other
            // type throws InvalidCastException.
            FizTavolForm = new SzamfejtesAlkalmazottak_FizTavol((SzamfejtesAlkalmazott)szamfejtes, CsakMegtekintes);
            FizTavolForm.BezarEvent += FizTavolBezarEvent;
            PopupFormBeallitas(FizTavolForm, MegjelenitesiMod.Lentrol, false);
        }

        private void NaptarButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // The calendar form gets the same szamfejtes and view-only flag. Its
            // NaptarFormBezar2Event leads to NaptarBezarEvent.
            naptarForm = new NaptarForm((SzamfejtesAlkalmazott)szamfejtes, CsakMegtekintes);
            naptarForm.NaptarFormBezar2Event += NaptarBezarEvent;
            PopupFormBeallitas(naptarForm, MegjelenitesiMod.Balrol, false);
        }
    }
}
