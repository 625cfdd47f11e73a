/*
 * Event handlers for the "other" payroll calculation form. Each handler copies an edited value
 * into either the stored payroll record (szamfejtes.szDB) or the current benefit row (juttatas),
 * then calls Szamol to recalculate and refresh the form. Szamol does nothing while SzamitasTiltas
 * or CsoportosValidalas is set. Cross-field limits are shown through errorProviderAll; Cancel is
 * never set, so focus can still leave a field that has an error. Buttons open child popups and
 * disable this form while they are shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; the finalizer path
            // (disposing false) leaves managed objects alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        private void VegTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(VegTextBox, errorProviderAll);
            OsForm.TolIgDatumEllenorzes(KezdetTextBox, VegTextBox, false, errorProviderAll, null);
            // An error on the end box from either check stops here, so an invalid end date is
            // never stored.
            if (errorProviderAll.GetError(VegTextBox) != "")
            {
                return;
            }
            // If DatumDBFormara yields null, the previous end date is kept rather than cleared.
            szamfejtes.SzamfejtesVeg = OsForm.DatumDBFormara(VegTextBox.Text) ?? szamfejtes.SzamfejtesVeg;
            TbjIdoszakokFigyelmeztetes();
        }

        /// <summary>
        /// Allows recalculation unless the start and end dates fall on different sides of a fixed
        /// cutoff date for the affected calculation modes. In that case both date boxes get an
        /// error and Szamol is skipped.
        /// </summary>
        private void TbjIdoszakokFigyelmeztetes()
        {
            // Without a benefit row there is nothing to check, only the recalculation runs; this
            // also keeps the date handlers from touching a null juttatas.
            if (juttatas == null)
            {
                Szamol();
                return;
            }

            // Because && binds tighter than ||, this reads (Osszevon1 and EgyeniJarulekKoteles) or
            // FelszolgalasiDij4. FelszolgalasiDij4 qualifies regardless of the flag.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 &&
                juttatas.EgyeniJarulekKoteles || juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
            {
                // Passes when both dates are on or before the cutoff, or the start is after it
                // (the end then is too). A start before the cutoff with an end after it matches
                // neither branch.
                if ((szamfejtes.szDB.SzamfejtesKezdet <= new DateTime(2020, 6, 30) && szamfejtes.szDB.SzamfejtesVeg <= new DateTime(2020, 6, 30)) ||
                    (szamfejtes.szDB.SzamfejtesKezdet > new DateTime(2020, 6, 30) && szamfejtes.szDB.SzamfejtesVeg >= new DateTime(2020, 6, 30)))
                {
                    Szamol();
                    return;
                }

                errorProviderAll.SetError(KezdetTextBox, "A régi és új Tbj.hatálya alá eső időszak két külön számfejtésként rögzíthető!");
                errorProviderAll.SetError(VegTextBox, "A régi és új Tbj.hatálya alá eső időszak két külön számfejtésként rögzíthető!");
            }
            else
            {
                Szamol();
            }
        }

        private void SzerzodesListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (SzerzodesListaControl.KivalasztottAzon == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2)
            {
                SzerzodesGroupBox.Visible = true;
            }
            else
            {
                SzerzodesGroupBox.Visible = false;
            }

            // A selection that does not parse leaves szerzod at 0, and 0 is then stored as the
            // contract type.
            int.TryParse(SzerzodesListaControl.KivalasztottAzon, out var szerzod);
            // Recalculates only when the stored type actually changes, so revalidating the same
            // choice costs nothing.
            if (szamfejtes.szDB.EgyebSzerzodesTipusa != szerzod)
            {
                szamfejtes.szDB.EgyebSzerzodesTipusa = szerzod;
                Szamol();
            }
        }

        private void EgyebJuttatasokListaControl_Validating(object sender, CancelEventArgs e)
        {
            // An empty selection only flags the field as required. The existing benefit row is
            // left untouched.
            if(EgyebJuttatasokListaControl.KivalasztottElem == "")
            {
                errorProviderAll.SetError(EgyebJuttatasokListaControl, "Kötelezően kitöltendő!" );
                return;
            }
            errorProviderAll.SetError(EgyebJuttatasokListaControl,"" );

            int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out var azon);

            var ujJuttatas = false;
            // Only the first SZEJUT row is used. When none exists, one is created with a zero
            // amount and an empty mode, and counts as new.
            var juttatasSD = szamfejtes.szDB.SZEJUT.FirstOrDefault();
            if (juttatasSD == null)
            {
                juttatasSD = new SZEJUT();
                szamfejtes.szDB.SZEJUT.Add(juttatasSD);
                juttatasSD.JogviszonyOsszeg = decimal.Zero;
                juttatasSD.OsszegSzamitasiMod = "";
                ujJuttatas = true;
            }
            // A different benefit id, or the EgyebJuttatasokSzerkesztve flag, forces the row to be
            // rebuilt even when a row already exists.
            if (juttatasSD.EGYEBAZ != azon || EgyebJuttatasokSzerkesztve)
            {
                ujJuttatas = true;
            }
            // Both flags are reset before the early return, so a later validation with the same id
            // will not rebuild again.
            EgyebJuttatasokSzerkesztve = false;
            UresLegyenaJogcim = false;
            if (!ujJuttatas)
            {
                return;     //nem lehet a jutat típusa más!
            }
            juttatasSD.EGYEBAZ = azon;
            if (juttatasSD.EGYEBJUT != null)
            {
                // Fields are copied from the linked EGYEBJUT only when that navigation is set. The
                // row is then saved before recalculation.
                Szamfejtes.MasolEgyebJut2Szamf(juttatasSD.EGYEBJUT, ref juttatasSD);
            }
            Adatbazis.DB.SaveDB(true, true, false);
            Szamol();
        }

        /// <summary>
        /// Assumes juttatas is set. Nothing happens when both the computed and the manual gross
        /// amounts are unchanged.
        /// </summary>
        private void BruttoJovedelemCalcBox_Validated(object sender, EventArgs e)
        {
            if (juttatas.OSSZEG == BruttoJovedelemCalcBox.ValueDecimal && juttatas.KeziOsszeg == BruttoJovedelemCalcBox.ValueDecimal_Kezi)
            {
                return;
            }

            juttatas.OSSZEG = BruttoJovedelemCalcBox.ValueDecimal;
            juttatas.KeziOsszeg = BruttoJovedelemCalcBox.ValueDecimal_Kezi;
            Szamol();
        }

        private void AdoalapCalcBox_Validated(object sender, EventArgs e)
        {
            // Either the computed or the manual tax base changing counts as an edit.
            if (juttatas.AdoAlap != AdoalapCalcBox.ValueDecimal || juttatas.KeziAdoAlap!=AdoalapCalcBox.ValueDecimal_Kezi)
            {
                juttatas.AdoAlap = AdoalapCalcBox.ValueDecimal;
                juttatas.KeziAdoAlap = AdoalapCalcBox.ValueDecimal_Kezi;
                if(juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                {
                    // For NemPenzbeli3 with both manual values present, the manual difference is
                    // derived. For example, gross 1000 minus base 800 gives 200, passed through
                    // HaNegativLegyenNulla.
                    if(juttatas.KeziOsszeg!= null && juttatas.KeziAdoAlap!=null)
                    {
                        juttatas.KeziBerenKivuliOsszeg = ((juttatas.KeziOsszeg ?? 0) - (juttatas.KeziAdoAlap ?? 0)).HaNegativLegyenNulla();
                    }
                }
                Szamol();
            }
            // Runs even when nothing changed, so the error is refreshed on every validation.
            // Manual values win over computed ones. For example, a computed base of 500 against a
            // manual gross of 400 raises the error.
            if ((juttatas.KeziAdoAlap ?? juttatas.AdoAlap) >
                (juttatas.KeziOsszeg ?? juttatas.OSSZEG))
            {
                errorProviderAll.SetError(AdoalapCalcBox, "Az adóalap összege nem lehet több, mint a bruttó jövedelem.");
                return;
            }
            errorProviderAll.SetError(AdoalapCalcBox, "");

        }

        private void EURCalcBox_Validated(object sender, EventArgs e)
        {
            // All three EUR inputs are copied together, whichever of the boxes raised the event.
            juttatas.NAP = EURNapCalcBox.ValueDecimal;
            juttatas.ARFOLYAM = EURArfolyamCalcBox.ValueDecimal;
            juttatas.EURO = EUROsszegCalcBox.ValueDecimal;
            //Csak akkor számol, ha nem csoportos, mert 
            // csoportosnál akkor fog számolni az ok-os gombra nyomáskor
            if (!CsoportosValidalas) ((SzamfejtesEgyeb)szamfejtes).EgyebJuttatasKiszamitas(juttatas);
            Szamol();
        }

        private void OsztalekelolegAdoCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.EgyebOsztalekElolegAdoja != OsztalekelolegAdoCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.EgyebOsztalekElolegAdoja = OsztalekelolegAdoCalcBox.ValueDecimal;
                Szamol();
            }
            // Checked after Szamol, so the limit uses the freshly recalculated tax totals.
            if (szamfejtes.szDB.EgyebOsztalekElolegAdoja > szamfejtes.szDB.NemOsszevonandoSZJA_ + szamfejtes.szDB.SZJALenemvonhatoOsszeg)
            {
                errorProviderAll.SetError(OsztalekelolegAdoCalcBox, "Nem lehet több mint az SZJA!");
                return;
            }

            errorProviderAll.SetError(OsztalekelolegAdoCalcBox, "");
        }

        private void MashonnanHozotSzochjMagCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg != MashonnanHozotSzochjMagCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg = MashonnanHozotSzochjMagCalcBox.ValueDecimal;
                Szamol();
            }
        }

        /// <summary>
        /// Central recalculation point for every handler. In view-only mode the calculation is
        /// skipped, but the form is still refreshed from the current data.
        /// </summary>
        private void Szamol()
        {
            if (!SzamitasTiltas && !CsoportosValidalas)
            {
                if(!CsakMegtekintes) ((SzamfejtesEgyeb)szamfejtes).Szamol();
                FormAdatokFrissitese();
            }
        }

        /// <summary>
        /// Nyilvántartó lap megtekintése - a riport beállítása, és forma feltöltése
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == reportTabPage)
            {
                // A new report object is built each time the tab is selected, with fixed
                // arguments, so it reflects the latest data.
                reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Egyeb, true, 1, 12);
                reportViewer.Betolt();
            }
        }

        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            // A code with no matching cost centre leaves KTGHELY null. That is an error only when
            // the company's KELLKTG setting is Kotelezo3.
            szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kltsHelyListaControl.KivalasztottAzon);

            if (Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3 && szamfejtes.szDB.KTGHELY == null)
            {
                errorProviderAll.SetError(kltsHelyListaControl, "A költséghely kitöltése kötelező!");
                return;
            }

            errorProviderAll.SetError(kltsHelyListaControl, "");
        }

        private void szerzDijAranyCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.FelhasznalioSzerzodesDijarany != szerzDijAranyCalcBox.ValueDecimal)
            {
                // Values above 100 are written back into the box and then stored. For example, 120
                // becomes 100.
                if (szerzDijAranyCalcBox.ValueDecimal > 100)
                {
                    szerzDijAranyCalcBox.ValueDecimal = 100;
                }
                szamfejtes.szDB.FelhasznalioSzerzodesDijarany = szerzDijAranyCalcBox.ValueDecimal;
                Szamol();
            }
        }

        /// <summary>
        /// Mentés nélküli bezárás, visszaállítja a számfejtés eredeti állapotát
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // In view-only mode the form closes without asking and without restoring anything.
            if (!CsakMegtekintes)
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
                {
                    return;
                }

                // Set before the restore, so any Szamol reached while values are put back does
                // nothing.
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }

            BezarEvent?.Invoke();
            this.Close(OsForm.MegjelenitesiMod.Lentrol);
        }

        private void SZJALenemvonLista_Validated(object sender, EventArgs e)
        {
            // A non-empty selection is stored if it differs. An empty selection clears the code to
            // null. Each path recalculates only on a real change.
            if (SZJALenemvonLista.KivalasztottAzon.NotNullOrEmpty())
            {
                if (szamfejtes.szDB.SZJALenemvonhatoKod != SZJALenemvonLista.KivalasztottAzon)
                {
                    szamfejtes.szDB.SZJALenemvonhatoKod = SZJALenemvonLista.KivalasztottAzon;
                    Szamol();
                }
            }
            else if (szamfejtes.szDB.SZJALenemvonhatoKod != null)
            {
                szamfejtes.szDB.SZJALenemvonhatoKod = null;
                Szamol();
            }
        }

        private void TBEllatasokButton_Click(object sender, EventArgs e)
        {
            // This form stays disabled while the popup is open. This handler does not re-enable
            // it; TBEllatasBezarEvent is subscribed for the popup's close.
            Enabled = false;
            TBEllatasForm = new Szamfejtes_TBEllatas(szamfejtes, CsakMegtekintes);
            TBEllatasForm.BezarEvent += TBEllatasBezarEvent;
            OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
        }

        private void szerzodesDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(szerzodesDatumTextBox, errorProviderAll,true);
        }

        private void MashonnanHozotSzochjMagCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Máshonnan hozott szocho-alap\nA korábbi számfejtésekben megadott összeget a program az adófizetési\n" +
                         "felső határnál összesíti. Ide csak az az összeg írandó, amelyet korábbi\n" +
                         "számfejtésben még nem adott meg.",
                         MashonnanHozotSzochjMagCalcBox, 0, MashonnanHozotSzochjMagCalcBox.Height);
        }

        /// <summary>
        /// A juttatás felosztás gombra kattintva nyitja meg a juttatás felosztás képernyőt
        /// </summary>
        private void FelosztasButton_Click(object sender, EventArgs e)
        {
            // Unlike the popup above, Enabled is restored here only after VarAmigKeszenlesz
            // returns, and focus is then taken back.
            var felosztForm = new SzamfejtesFelosztasForm(szamfejtes.szDB, CsakMegtekintes);
            Enabled = false;
            OsForm.PopupFormBeallitas(felosztForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            felosztForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }
        
        private void OsztalekelolegTargyeviAdoCalcBox_Validated(object sender, EventArgs e)
        {
            // Stored on every validation without recalculation. The check compares it against the
            // total value already held in szDB.
            szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi = OsztalekelolegTargyeviAdoCalcBox.ValueDecimal;
            if (szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi > szamfejtes.szDB.EgyebOsztalekElolegAdoja)
            {
                errorProviderAll.SetError(OsztalekelolegTargyeviAdoCalcBox, "Nem lehet több mint az összes osztalékelőleg adója!");
                return;
            }
            errorProviderAll.SetError(OsztalekelolegTargyeviAdoCalcBox, "");
        }

        private void OsztalekelolegTargyeviAlapCalcBox_Validated(object sender, EventArgs e)
        {
            // Same pattern as the current-year tax box: stored unconditionally, then limited by
            // the stored total base.
            szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi = OsztalekelolegTargyeviAlapCalcBox.ValueDecimal;
            if (szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi > szamfejtes.szDB.EgyebOsztalekElolegAlapja)
            {
                errorProviderAll.SetError(OsztalekelolegTargyeviAlapCalcBox, "Nem lehet több mint az összes osztalékelőleg alapja!");
                return;
            }
            errorProviderAll.SetError(OsztalekelolegTargyeviAlapCalcBox, "");
        }

        private void szerzDijAranyCalcBox_Enter(object sender, EventArgs e)
        {
            // The tooltip is shifted left by the label's width and shown below the box.
            toolTip.Show("A személyes munkavégzés díja járulékalapot képez. (Tbj. 28. §)", szerzDijAranyCalcBox, -szerzDijAranyLabel.Width, szerzDijAranyCalcBox.Height);
        }

        private void OsztalekelolegAdoCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A korábban fizetett osztalékelőleg adóelőlegként figyelembe veendő adója", OsztalekelolegAdoCalcBox, 0, OsztalekelolegAdoCalcBox.Height);
        }

        private void OsztalekelolegAlapCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A korábban fizetett osztalékelőleg alapja", OsztalekelolegAlapCalcBox, 0, OsztalekelolegAlapCalcBox.Height);
        }

        private void OsztalekelolegTargyeviAlapCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A korábban fizetett osztalékelőleg tárgyévi alapja", OsztalekelolegTargyeviAlapCalcBox, 0, OsztalekelolegTargyeviAlapCalcBox.Height);
        }

        private void OsztalekelolegTargyeviAdoCalcBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A korábban fizetett osztalékelőleg tárgyévi adója", OsztalekelolegTargyeviAdoCalcBox, 0, OsztalekelolegTargyeviAdoCalcBox.Height);
        }

        private void OsztalekelolegAlapCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.EgyebOsztalekElolegAlapja != OsztalekelolegAlapCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.EgyebOsztalekElolegAlapja = OsztalekelolegAlapCalcBox.ValueDecimal;
                Szamol();
            }

            // Without a benefit row there is no tax base to compare against, so the error is
            // cleared.
            if (juttatas != null)
            {
                // Uses the manual tax base when one is present, otherwise the computed one.
                if (szamfejtes.szDB.EgyebOsztalekElolegAlapja > (juttatas.KeziAdoAlap ?? juttatas.AdoAlap))
                {
                    errorProviderAll.SetError(OsztalekelolegAlapCalcBox, "Nem lehet több mint az adóalap!");
                    return;
                }
            }
            errorProviderAll.SetError(OsztalekelolegAlapCalcBox, "");
        }

        /// <summary>
        /// This duplicates the Validated logic so the base is stored and recalculated when focus
        /// leaves. Validated then finds no change and only runs the limit check.
        /// </summary>
        private void OsztalekelolegAlapCalcBox_Leave(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.EgyebOsztalekElolegAlapja != OsztalekelolegAlapCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.EgyebOsztalekElolegAlapja = OsztalekelolegAlapCalcBox.ValueDecimal;
                Szamol();
            }

            // Fills the tax only when it is still zero, so a user-entered amount is never
            // overwritten. For example, a base of 20000 gives 3000 before Kerekit.
            if (OsztalekelolegAdoCalcBox.ValueDecimal == 0)
            {
                OsztalekelolegAdoCalcBox.Value = (OsztalekelolegAlapCalcBox.ValueDecimal * (decimal) 0.15).Kerekit().ToString();
                szamfejtes.szDB.EgyebOsztalekElolegAdoja = OsztalekelolegAdoCalcBox.ValueDecimal;
                Szamol();
            }
        }

        private void OsztalekelolegTargyeviAlapCalcBox_Leave(object sender, EventArgs e)
        {
            // Stored every time, but Szamol runs only when the tax box is auto-filled.
            szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi = OsztalekelolegTargyeviAlapCalcBox.ValueDecimal;
            if (OsztalekelolegTargyeviAdoCalcBox.ValueDecimal == 0)
            {
                OsztalekelolegTargyeviAdoCalcBox.Value = (OsztalekelolegTargyeviAlapCalcBox.ValueDecimal * (decimal)0.15).Kerekit().ToString();
                szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi = OsztalekelolegTargyeviAdoCalcBox.ValueDecimal;
                Szamol();
            }
        }

        /// <summary>
        /// Manual trigger for a recalculation and form refresh, subject to the same guards as any
        /// other call to Szamol.
        /// </summary>
        private void KifizetendoLabel_DoubleClick(object sender, EventArgs e)
        {
            Szamol();
        }
    }
}
