/*
 * Copies last year's payroll data into the current database for this form. A separate pass
 * rebuilds one employment's previous-year non-regular income rows from last year's payroll runs.
 * KozosTorzsadatokAtvetele can first delete the shared master data, then copies shared master
 * records, transfers, users, custom lists and parametric reports under a single transaction.
 * SorMasolasa is the generic row copier used by the copy steps, and Uzenet writes progress and
 * problems to the log and to HibaGridView. The shown event handler enables the process only for an
 * administrator, after the database connection is set up and the previous-year version check
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using ClassExtensions;
using Color = System.Drawing.Color;
using Ber.ElozoEviDB;
using Control = System.Windows.Forms.Control;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Timer = System.Timers.Timer;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {

        /// <summary>
        /// Rebuilds ujJogviszony.ElozoEvNemRend from the given payroll runs. Existing rows are
        /// deleted first, so calling it again replaces the rows instead of duplicating them. Two
        /// kinds of rows are added in payroll-period order: non-regular income items subject to TB
        /// contribution, and nonzero overtime supplements.
        /// </summary>
        private void NemRendszeresElozoEvSzamol(JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            // Loops over a ToList copy, so deleting entities does not change the collection being
            // enumerated.
            foreach (var item in ujJogviszony.ElozoEvNemRend.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(item);
            }

            // Only items flagged TbJarulekKoteles are kept, and they are ordered by the period of
            // their payroll run.
            foreach (ElozoEviDB.SZNEMREND nrend in szamfejtesek.SelectMany(s => s.SZNEMREND).Where(n => n.TbJarulekKoteles).ToList().OrderBy(n=>n.SZAMFEJT.IDOSZAK))
            {
                var akt = new ElozoEvNemRend();
                akt.Ev = Globalis.ElozoSzamfejtesiEvInt;
                akt.Honap = nrend.SZAMFEJT.IDOSZAK;
                // For this type the period covers the employee's time in the previous year rather
                // than the payroll month. If entry was in an earlier year, the period starts on 1
                // January of the previous year. The period ends on the exit date, or on the
                // payroll end if there is no exit.
                if (nrend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                {
                    if (nrend.SZAMFEJT.Belepes.Year < Globalis.ElozoSzamfejtesiEvInt)
                    {
                        akt.IdoszakKezdete = new DateTime(Globalis.ElozoSzamfejtesiEvInt, 1, 1);
                    }
                    else
                    {
                        akt.IdoszakKezdete = nrend.SZAMFEJT.Belepes;
                    }
                    akt.IdoszakVege = nrend.SZAMFEJT.Kilepes ?? nrend.SZAMFEJT.SzamfejtesVeg;
                }
                else
                {
                    akt.IdoszakKezdete = nrend.SZAMFEJT.SzamfejtesKezdet;
                    akt.IdoszakVege = nrend.SZAMFEJT.SzamfejtesVeg;
                }
                // When the payroll run has no payment day, the period end is used.
                akt.KifizetesNapja = nrend.SZAMFEJT.KIFNAP ?? akt.IdoszakVege;
                // A manually entered amount overrides the computed one.
                akt.Osszeg = nrend.KeziOsszeg ?? nrend.OSSZEG;
                akt.JogCim = nrend.NEMRAZ;
                akt.Jelleg = nrend.NEMRJELL;
                akt.MODDATE = DateTime.Now;
                akt.MODNEV = Globalis.Felhasznalo.Nev;

                ujJogviszony.ElozoEvNemRend.Add(akt);
            }


            // Only supplements whose type has jelleg Tulora1 are taken. The amount falls back to
            // KeziOsszeg, then to Osszeg, then to 0 when both are null, and zero amounts are
            // skipped.
            foreach (ElozoEviDB.SZBERPOT bpot in szamfejtesek.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).ToList().OrderBy(n => n.SZAMFEJT.IDOSZAK))
            {
                var osszeg = bpot.KeziOsszeg ?? bpot.Osszeg.GetValueOrDefault();
                if (osszeg != 0)
                {
                    var akt = new ElozoEvNemRend();
                    akt.Ev = Globalis.ElozoSzamfejtesiEvInt;
                    akt.Honap = bpot.SZAMFEJT.IDOSZAK;
                    akt.KifizetesNapja = bpot.SZAMFEJT.KIFNAP ?? bpot.SZAMFEJT.SzamfejtesVeg;
                    akt.IdoszakKezdete = bpot.SZAMFEJT.SzamfejtesKezdet;
                    akt.IdoszakVege = bpot.SZAMFEJT.SzamfejtesVeg;
                    akt.Osszeg = osszeg;
                    // Overtime rows get the fixed JogCim -4 and no Jelleg, unlike the rows above,
                    // which copy both from the source item.
                    akt.JogCim = -4;
                    akt.Jelleg = null;
                    akt.MODDATE = DateTime.Now;
                    akt.MODNEV = Globalis.Felhasznalo.Nev;

                    ujJogviszony.ElozoEvNemRend.Add(akt);
                }

            }


        }

        /// <summary>
        /// Returns true only when the run is for an Egyeni2 company type, the employment is
        /// Ostermelo_Vallakozo1, and the SZJA method is KATA4. In every other case it returns
        /// false.
        /// </summary>
        private bool KATASzerintAdozik(ElozoEviDB.SZAMFEJT sz)
        {
            var katasAdozo = false;
            if (sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                katasAdozo = sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            return katasAdozo;
        }

        #region Adatok átvétele előző évi adatbázisból

        /// <summary>
        /// Returns null when no current employment matches. If several match, the first one the
        /// query returns is used. When the previous record has no exit date, the exit date of the
        /// current record is ignored.
        /// </summary>
        private JOGVISZONY IdeiJogviszonyMeghatrozasa(ElozoEviDB.JOGVISZONY elozo, VALLAL ujVallalat)
        {
            // Ugyanaz a jogviszony, ha ugyanaz a vállalat, 
            //      ugyanazzal a foglalkozási móddal,
            //      ugyanahhoz a személyhez van kötve,
            //      és a belépés ugyanarra a napra van
            //          és ott még nem volt kilépés megadva(vagy ugyanarra van véve)

            return Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.SZEMELY.VALLAL.VAzon == ujVallalat.VAzon
                               && j.SZEMELY.ADOAZON == elozo.SZEMELY.ADOAZON
                               && j.FOGMOD == elozo.FOGMOD
                               && j.FoglalkozasJellege == elozo.FoglalkozasJellege
                               && j.BELEPES == elozo.BELEPES
                               && (j.KILEPES == elozo.KILEPES || elozo.KILEPES == null));
        }
        #endregion

        #region Event handlerek
        /// <summary>
        /// Leaves OKButton disabled for users who are not administrators, or when setting up the
        /// connection fails. If the version check does not return 6, the grid and the deduction
        /// list are not loaded.
        /// </summary>
        private void AdatokAtveteleElozoEvForm_MegjelentEvent()
        {
            if (Globalis.Felhasznalo.Admin())
            {
                if (AdatbaziskapcsolatFelepeteseEsANYKHelye())
                {
                    if (Adatbazis.AdatbazisVerzioKonverzio(elozoEviDB.VERZIO.First()) != 6)
                    {
                        MsgBox.Hiba("Az előző évi program verziója nem az aktuális legfrissebb verzió. Csak a legfrissebb verzióból lehetséges átvenni adatokat, frissítse az előző évi programot!", "Hiba!");
                        OKButton.Enabled = false;
                        return;
                    }
                    GridBetoltese();
                    AtutaltBerLEvonasListafeltoltese();
                }
                else
                    OKButton.Enabled = false;
            }
            else
            {
                OKButton.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the optional deduction-code picker. A deduction is listed when at least one of its
        /// employment links has details, no upper limit (LEVMAX is 0 or null), and a 100 percent
        /// rate.
        /// </summary>
        private void AtutaltBerLEvonasListafeltoltese()
        {
            var levonasok =
                from l in elozoEviDB.Levonas
                where l.JOGLEVON.Any(jl => jl.JOGLevonasReszlet.Count > 0 &&
                                           (jl.LEVMAX == 0 || jl.LEVMAX == null) &&
                                           jl.LEVSZAZ == 100)
                select l;
            
            if (levonasok.Count() > 0)
            {
                // The items are sorted by LEVAZON. LEVAZON is the value and LEVNEV is the text
                // shown.
                berLevonasKodLista.ListaMegadas(levonasok.OrderBy(l => l.LEVAZON), nameof(ElozoEviDB.Levonas.LEVAZON), nameof(ElozoEviDB.Levonas.LEVNEV));
                berLevonasKodLabel.Visible = berLevonasKodLista.Visible = true;
            }
            else
            {
                // When no deduction qualifies, the label and the list are both hidden, so the
                // option never appears.
                berLevonasKodLabel.Visible = berLevonasKodLista.Visible = false;
            }
        }

        private void berLevonasKodLista_Enter(object sender, EventArgs e)
        {
            var st =
                "Ha az előző évben az átutalt bért nem bérfizetési módként, hanem levonásként kezelte, akkor lehetősége van\n" +
                "a beállítások javítására.Ehhez írja be az átutalt bér levonás kódját, és a tárgyévben a program bérfizetési\n" +
                "módként állítja be ezt.Ha Ön az átutalásos bért bérfizetési módként kezelte már előző évben is, akkor hagyja\n" +
                "üresen a mezőt!";
            // The hint is placed under the list, offset by twice the control's height so it does
            // not cover the field.
            toolTip.Show(st, berLevonasKodLista, 0, berLevonasKodLista.Size.Height * 2);
        }

        #endregion

        /// <summary>
        /// Double-clicking the KIVALASZT header flips the checkbox in every row whose cell is not
        /// read-only.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell tmpCell = GridView.CurrentCell;
            // Clearing the current cell ends any edit in progress, so an edited cell does not keep
            // its old displayed value after the toggle. The cell is restored at the end.
            GridView.CurrentCell = null;

            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        // FormattedValue is read rather than Value, so an unset cell counts as its
                        // formatted boolean before being negated.
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            GridView.CurrentCell = tmpCell;
        }

        /// <summary>
        /// Runs in two phases that share tr, and there is one Commit at the end. Phase one deletes
        /// the shared master data when the checkbox is set. Phase two copies records from last
        /// year. If either phase fails, it rolls back, resets the context, logs the error and
        /// returns false.
        /// </summary>
        private bool KozosTorzsadatokAtvetele()
        {
            using (var tr = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try
                {

                    #region Közös törzsadatok törlése
                    if (TorzsadatokTolreseChBox.Checked)
                    {
                        Program.foForm.InfoSav = "Közös törzsadatok törlése...";

                        // Each table is read into a list before its entities are deleted, so
                        // deleting does not change the query being enumerated.
                        foreach (var item in Adatbazis.DB.PellaLorBer.Biztosito.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.EGYEBJUT.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.Levonas.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.NemRend.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.POTLEK.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.TBELLATAS.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);

                        // Report fields are deleted before the reports that own them.
                        foreach (var item in Adatbazis.DB.PellaLorBer.ParamRiportMezo.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        foreach (var item in Adatbazis.DB.PellaLorBer.ParamRiport.ToList())
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);

                        // Saving here, inside the transaction, makes a delete blocked by an
                        // existing reference fail in this phase. That failure produces the
                        // specific message in the catch below.
                        Adatbazis.DB.SaveDB(false, true, false);
                    }
                    #endregion
                }
                catch (Exception e)
                {
                    tr.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(e);

                    // The catch returns false before phase two runs. The finally block still
                    // resets the status bar text and the cursor.
                    Uzenet("A közös törzsadatok törlése nem sikeres! A közös törzsadatok csak akkor törölhetők ha sem jogviszony vagy számfejtés nem hivatkozik rájuk!", false);
                    Cursor = Cursors.Default;
                    return false;
                }
                finally
                {
                    Program.foForm.InfoSav = "";
                    Cursor = Cursors.Default;
                }
                try
                {
                    Program.foForm.InfoSav = "Közös törzsadatok másolása...";

                    #region Közös törzsadatok átvitele az előző évi adatbázisból

                    foreach (ElozoEviDB.POTLEK potlek in elozoEviDB.POTLEK)
                        HozzaadTorzsBejegyzes(potlek, Allando.TorzsTipus.Berpotlek);

                    // Only EgyediE transfers with no NVAzon are copied. A transfer is skipped when
                    // the current database already has one with the same tax code, names, document
                    // number, notice and account number.
                    foreach (ElozoEviDB.Atutalas atutalas in elozoEviDB.Atutalas.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE && a.NVAzon == null))
                    {
                        if (Adatbazis.DB.PellaLorBer.Atutalas.FirstOrDefault(a => a.AdonemKod == atutalas.AdonemKod
                                                                             && a.AdonemMegnevezes == atutalas.AdonemMegnevezes
                                                                             && a.AdonemRovidNev == atutalas.AdonemRovidNev
                                                                             && a.Bizsonylatszam == atutalas.Bizsonylatszam
                                                                             && a.Kozlemeny == atutalas.Kozlemeny
                                                                             && a.Szamlaszam == atutalas.Szamlaszam) == null)
                        {
                            // The third argument adds the copy to the current context, and the
                            // copy keeps the source's other fields.
                            var uj = (Atutalas)SorMasolasa(atutalas, Type.GetType("Ber.Atutalas"), true);
                            if (uj.Datum != null)
                            {
                                var honap = atutalas.Datum.Value.Month;
                                // The date is moved into the current year and the day is clamped
                                // to that month's length. For example, 29 February in a leap year
                                // becomes 28 February when the current year is not a leap year.
                                var nap = Math.Min(atutalas.Datum.Value.Day, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));
                                uj.Datum = new DateTime(Globalis.SzamfejtesiEvInt, honap, nap);
                            }
                            // Copied transfers start with a zero amount.
                            uj.Osszeg = 0;
                        }

                    }

                    foreach (ElozoEviDB.Levonas levonas in elozoEviDB.Levonas)
                        HozzaadTorzsBejegyzes(levonas, Allando.TorzsTipus.Levonas);

                    foreach (ElozoEviDB.NemRend nrend in elozoEviDB.NemRend)
                        HozzaadTorzsBejegyzes(nrend, Allando.TorzsTipus.NemRendszeresJovedelem);

                    foreach (ElozoEviDB.TBELLATAS tb in elozoEviDB.TBELLATAS)
                        HozzaadTorzsBejegyzes(tb, Allando.TorzsTipus.TBellatas);

                    foreach (ElozoEviDB.Biztosito bizt in elozoEviDB.Biztosito)
                        HozzaadTorzsBejegyzes(bizt, Allando.TorzsTipus.Biztosito);

                    foreach (ElozoEviDB.EGYEBJUT egyebjut in elozoEviDB.EGYEBJUT)
                        HozzaadTorzsBejegyzes(egyebjut, Allando.TorzsTipus.EgyebJuttatas);

                    // Users are copied only when the current database has no users at all, so
                    // existing accounts are never merged with old ones.
                    if (Adatbazis.DB.PellaLorBer.Felhasznalo.Count() == 0)
                    {
                        foreach (ElozoEviDB.Felhasznalo felh in elozoEviDB.Felhasznalo)
                        {
                            SorMasolasa(felh, Type.GetType("Ber.Felhasznalo"), true);
                        }
                    }


                    foreach (ElozoEviDB.EgyediListak elem in elozoEviDB.EgyediListak)
                    {
                        // Custom lists are matched by FileNev, and a list whose FileNev already
                        // exists is not copied.
                        if (Adatbazis.DB.PellaLorBer.EgyediListak.FirstOrDefault(r => r.FileNev == elem.FileNev) == null)
                        {
                            EgyediListak uj = new EgyediListak();
                            uj.CopyDifferentType(elem);

                            Adatbazis.DB.PellaLorBer.AddToEgyediListak(uj);
                        }
                    }


                    foreach (ElozoEviDB.ParamRiport elem in elozoEviDB.ParamRiport)
                    {
                        // Reports are matched by Nev, and the fields of an existing report are
                        // left untouched.
                        if (Adatbazis.DB.PellaLorBer.ParamRiport.FirstOrDefault(r => r.Nev == elem.Nev) == null)
                        {
                            ParamRiport uj = new ParamRiport();
                            uj.CopyDifferentType(elem);
                            Adatbazis.DB.PellaLorBer.AddToParamRiport(uj);
                            foreach (ElozoEviDB.ParamRiportMezo alElem in elem.ParamRiportMezo)
                            {
                                // A field is copied only if its field type still exists in the
                                // current database. Otherwise the report is still added without
                                // that field, and an Uzenet line reports the missing field.
                                if (Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus.FirstOrDefault(ma => ma.Azonosito == alElem.MezoTipusAzonosito) != null)
                                {
                                    ParamRiportMezo al = new ParamRiportMezo();
                                    al.CopyDifferentType(alElem);
                                    uj.ParamRiportMezo.Add(al);
                                }
                                else
                                {
                                    Uzenet("A(z) " + elem.Nev + " nevű riport nem minden mezője vehető át, mert " + alElem.NevRiporton + " nevű mezőt nem lehet már használni.", false);
                                }
                            }

                        }

                    }


                    #endregion

                    // A single save persists every copy from phase two, and then the commit makes
                    // both phases permanent together.
                    Adatbazis.DB.SaveDB(false, false, false);
                    tr.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    tr.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(e);
                    MsgBox.Hiba("Hiba az átvételi folyamat alatt! Az átvétel nem sikeres!", "Hiba!");
                    return false;
                }
                finally
                {
                    Program.foForm.InfoSav = "";
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Logs the text unless logba is false, and adds it as a new row in HibaGridView. Critical
        /// rows get a red background. The grid scrolls to the new row, and DoEvents lets it repaint
        /// during long loops.
        /// </summary>
        private void Uzenet(string uzenet, bool kritikus = false, bool logba = true)
        {
            if (logba) log.Info(uzenet);
            int rowIndex = HibaGridView.Rows.Add(uzenet);
            if (kritikus) HibaGridView.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Red;
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[rowIndex].Cells[0];
            Application.DoEvents();
        }


        #region Riportok

        /// <summary>
        /// Turns every row of HibaGridView into an item with an uzenet property, which is the data
        /// source of the event report. This form stays disabled until VarAmigKeszenlesz returns.
        /// </summary>
        private void HibaListaButton_Click(object sender, EventArgs e)
        {
            var res = new List<object>();
            foreach (DataGridViewRow row in HibaGridView.Rows)
            {
                res.Add(new {uzenet = row.Cells["UZENET"].FormattedValue.ToString()});
            }
            var rf = new ReportForm(new RiportEgyszeru("DataSet", "EsemenyRiport.rdlc", res.AsQueryable()), null);
            this.Enabled = false;
            PopupFormBeallitas(rf, MegjelenitesiMod.Lentrol, false, true);

            rf.VarAmigKeszenlesz();
            this.Enabled = true;
            this.Focus();
        }

        #endregion

        /// <summary>
        /// Loads all child objects of sor, creates an instance of sorTipus with its parameterless
        /// constructor, and copies the fields of sor into it. When Hozzzad is true, the copy is
        /// added to the current context under the entity set name taken from sor's key. For this to
        /// work, the set name must also exist in the current model.
        /// </summary>
        private object SorMasolasa(EntityObject sor, Type sorTipus, bool Hozzzad = false)
        {
            Clonehelper.LoadAllChild(sor);
            object ujsor = Activator.CreateInstance(sorTipus);
            ((EntityObject)ujsor).CopyDifferentType(sor);
            if (Hozzzad) Adatbazis.DB.PellaLorBer.AddObject(sor.EntityKey.EntitySetName, ujsor);
            return ujsor;
        }
    }
}
