/*
 * A base form for editing a payroll calculation (szamfejtes). It keeps a detached snapshot of the
 * record and its child rows so the edits can be undone, highlights text boxes on focus, and runs
 * static checks that warn the user. SzamfejtesMent fills the snapshot. SzamfejtesVisszaallit later
 * copies the snapshot back, or deletes the record if no snapshot was ever taken. It does this in a
 * database transaction on the shared Adatbazis.DB.PellaLorBer context. The warning helpers take
 * the view-only flag and the calculation as parameters. Where a helper can ask the user, its bool
 * result tells the caller whether saving may go on.
 */
using ClassExtensions;
using System;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class SzamfejtesAlapForm : OsForm
    {
        /// <summary>
        /// Logger for this type; KozosFigyelmeztetesek writes a fatal entry with the user's name
        /// when that user is shown the later-calculations warning.
        /// </summary>
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected JogviszonyTorzsForm jogviszonyTorzsForm;

        /// <summary>
        /// Background colour of the text box entered last. Box_Enter stores it and Box_Leave puts
        /// it back. All boxes share this one field, so it relies on each Leave following the Enter
        /// of the same box.
        /// </summary>
        protected Color MentettBoxHatter = Color.Black;

        /// <summary>
        /// The calculation being edited. Every instance method works on its szDB entity, so a
        /// derived form must set it before calling SzamfejtesMent or SzamfejtesVisszaallit.
        /// </summary>
        protected Szamfejtes szamfejtes;

        protected bool UjSzamfejtes;

        /// <summary>
        /// Snapshot filled by SzamfejtesMent. While it is null, SzamfejtesVisszaallit treats the
        /// record as new and deletes it instead of restoring it.
        /// </summary>
        private SZAMFEJT mentettSzamfejtes;

        /// <summary>
        /// Clone of szDB.NORA taken at snapshot time; it is restored only if both it and the
        /// current NORA are present.
        /// </summary>
        private NORA mentettNaptar;

        private System.ComponentModel.IContainer components;

        public bool CsakMegtekintes { get; set; }

        public SzamfejtesAlapForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Undoes unsaved edits. Without a snapshot it deletes the record. With one, it copies the
        /// snapshot's fields back, swaps every child collection for fresh clones of the snapshot
        /// rows, then saves.
        /// </summary>
        protected void SzamfejtesVisszaallit()
        {
            // The transaction is opened on the context's own connection, so the deletes and
            // inserts made by SaveChanges below commit or roll back together.
            var transaction = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction();
            try
            {
                if (mentettSzamfejtes == null)
                {
                    // For a new record whose ONELL flag is set, the calculation whose SZAMFAZON
                    // equals ONELLSZAMF is made AKTUALIS again before this one is deleted. If no
                    // such row exists, only the delete happens.
                    if (szamfejtes.szDB.ONELL)
                    {
                        var ezForras = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(sz =>
                            sz.SZAMFAZON == szamfejtes.szDB.ONELLSZAMF);
                        if (ezForras != null)
                        {
                            ezForras.AKTUALIS = true;
                        }
                    }

                    Adatbazis.DB.PellaLorBer.DeleteObject(szamfejtes.szDB);
                }
                else
                {
                    // Scalar values come back from the snapshot first. Each child list is copied
                    // with ToList before deleting, because deleting rows while enumerating the
                    // live collection would change it mid-loop.
                    szamfejtes.szDB.Copy(mentettSzamfejtes);
                    foreach (var szt in szamfejtes.szDB.SZTAVOL.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(szt);
                    }

                    foreach (var sztbel in szamfejtes.szDB.SZTBEL.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(sztbel);
                    }

                    foreach (var szb in szamfejtes.szDB.SZBERPOT.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(szb);
                    }

                    foreach (var sze in szamfejtes.szDB.SZEJUT.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(sze);
                    }

                    foreach (var szl in szamfejtes.szDB.SZLEVON.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(szl);
                    }

                    foreach (var szn in szamfejtes.szDB.SZNEMREND.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(szn);
                    }

                    foreach (var szm in szamfejtes.szDB.SzamfejtModositottAdat.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(szm);
                    }

                    // The snapshot rows are cloned again rather than added directly. The snapshot
                    // objects stay detached and unchanged, so a later restore can reuse them.
                    foreach (var szt in mentettSzamfejtes.SZTAVOL)
                    {
                        szamfejtes.szDB.SZTAVOL.Add((SZTAVOL)szt.Clone());
                    }

                    foreach (var szbel in mentettSzamfejtes.SZTBEL)
                    {
                        szamfejtes.szDB.SZTBEL.Add((SZTBEL)szbel.Clone());
                    }

                    foreach (var szb in mentettSzamfejtes.SZBERPOT)
                    {
                        szamfejtes.szDB.SZBERPOT.Add((SZBERPOT)szb.Clone());
                    }

                    foreach (var sze in mentettSzamfejtes.SZEJUT)
                    {
                        szamfejtes.szDB.SZEJUT.Add((SZEJUT)sze.Clone());
                    }

                    // Deduction rows carry their SZLEVONReszletFizetes children, which are cloned
                    // one level deeper here, mirroring SzamfejtesMent.
                    foreach (var szl in mentettSzamfejtes.SZLEVON)
                    {
                        var uj = (SZLEVON)szl.Clone();
                        szamfejtes.szDB.SZLEVON.Add(uj);
                        foreach (var lrf in szl.SZLEVONReszletFizetes)
                        {
                            uj.SZLEVONReszletFizetes.Add((SZLEVONReszletFizetes)lrf.Clone());
                        }
                    }

                    foreach (var szn in mentettSzamfejtes.SZNEMREND)
                    {
                        szamfejtes.szDB.SZNEMREND.Add((SZNEMREND)szn.Clone());
                    }

                    foreach (var sza in mentettSzamfejtes.SzamfejtModositottAdat)
                    {
                        szamfejtes.szDB.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)sza.Clone());
                    }

                    if (mentettNaptar != null && szamfejtes.szDB.NORA != null)
                    {
                        szamfejtes.szDB.NORA.Copy(mentettNaptar);
                    }
                }

                // Deletions and re-added clones are written in one SaveChanges and committed
                // together; on any failure the transaction is rolled back and the exception is
                // passed on to the caller.
                Adatbazis.DB.PellaLorBer.SaveChanges();
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Takes the snapshot by cloning szDB, then cloning each child row into the clone's own
        /// collections, so the live record's rows are not moved. Each call replaces the previous
        /// snapshot.
        /// </summary>
        protected void SzamfejtesMent()
        {
            mentettSzamfejtes = (SZAMFEJT)szamfejtes.szDB.Clone();
            foreach (var szt in szamfejtes.szDB.SZTAVOL)
            {
                mentettSzamfejtes.SZTAVOL.Add((SZTAVOL)szt.Clone());
            }

            foreach (var sztbel in szamfejtes.szDB.SZTBEL)
            {
                mentettSzamfejtes.SZTBEL.Add((SZTBEL)sztbel.Clone());
            }

            foreach (var szb in szamfejtes.szDB.SZBERPOT)
            {
                mentettSzamfejtes.SZBERPOT.Add((SZBERPOT)szb.Clone());
            }

            foreach (var sze in szamfejtes.szDB.SZEJUT)
            {
                mentettSzamfejtes.SZEJUT.Add((SZEJUT)sze.Clone());
            }

            foreach (var szl in szamfejtes.szDB.SZLEVON)
            {
                var mentett = (SZLEVON)szl.Clone();
                mentettSzamfejtes.SZLEVON.Add(mentett);
                foreach (var lrf in szl.SZLEVONReszletFizetes)
                {
                    mentett.SZLEVONReszletFizetes.Add((SZLEVONReszletFizetes)lrf.Clone());
                }
            }

            foreach (var szn in szamfejtes.szDB.SZNEMREND)
            {
                mentettSzamfejtes.SZNEMREND.Add((SZNEMREND)szn.Clone());
            }

            foreach (var szm in szamfejtes.szDB.SzamfejtModositottAdat)
            {
                mentettSzamfejtes.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)szm.Clone());
            }


            // If NORA is null, mentettNaptar keeps whatever an earlier call stored.
            if (szamfejtes.szDB.NORA != null)
            {
                mentettNaptar = (NORA)szamfejtes.szDB.NORA.Clone();
            }
        }

        /// <summary>
        /// Ignores any sender that is not a TextBoxBase or that EzTextBoxJellegu rejects. Otherwise
        /// it saves the current colour and paints the box with Allando.AktivTextboxSzin.
        /// </summary>
        protected void Box_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBoxBase) || !EzTextBoxJellegu(sender as TextBoxBase))
                return;

            MentettBoxHatter = (sender as TextBoxBase).BackColor;
            (sender as TextBoxBase).BackColor = Allando.AktivTextboxSzin;
        }

        protected void Box_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBoxBase) || !EzTextBoxJellegu(sender as TextBoxBase))
                return;

            (sender as TextBoxBase).BackColor = MentettBoxHatter;
        }

        /// <summary>
        /// Attaches the highlight handlers to every TextBoxBase that OsszesKontroll returns for
        /// this form. Each call adds them again, so one call per form is enough.
        /// </summary>
        protected void AktivBoxEventekBeallitasa()
        {
            foreach (var c in OsszesKontroll(this))
            {
                if (!(c is TextBoxBase))
                    continue;

                c.Enter += Box_Enter;
                c.Leave += Box_Leave;
            }
        }

        /// <summary>
        /// Shows informational warnings after a calculation; view-only mode shows nothing. The two
        /// pension-period checks are an if/else, so when both the start and the end fall inside the
        /// calculation period, only the start message appears.
        /// </summary>
        protected static void KozosFigyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return;
            }

            string nev = $"{Segedeszkoz.TeljesNev(szamfejtes.szDB)} ({szamfejtes.szDB.Adoazonosito})";
            if (szamfejtes.szDB.NyugdijasIdoszakKezdet.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
            {
                MsgBox.Show("A személy a számfejtési időszakában esik a nyugdíjas időszakának kezdete!", nev,
                    MsgButtons.OK, MsgBoxIcon.Information);
            }
            else if (szamfejtes.szDB.NyugdijasIdoszakVeg.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
            {
                MsgBox.Show("A személy a számfejtési időszakában esik a nyugdíjas időszakának vége!", nev,
                    MsgButtons.OK, MsgBoxIcon.Information);
            }


            // A positive EKHO income or private-person social contribution triggers a further
            // check. It asks whether the same legal relationship has an AKTUALIS calculation with
            // IDOSZAK after Globalis.AktualisHonapInt. If so, it warns that later calculations
            // need review and logs that the user saw it.
            if (szamfejtes.szDB.EKHOsJovedelem > 0.0m || szamfejtes.szDB.SzochjMaganszemelyOsszeg > 0.0m)
            {
                var kovSzamf = szamfejtes.szDB.JOGVISZONY.SZAMFEJT.FirstOrDefault(s =>
                    s.IDOSZAK > Globalis.AktualisHonapInt && s.AKTUALIS);
                if (kovSzamf != null)
                {
                    MsgBox.Show(
                        "Az adónemre (EKHO, magánszemélytől levonandó szoc. hj. adó) vonatkozó felső határ miatt a személy későbbi számfejtései felülvizsgálandók!",
                        $"Figyelmeztetés! {nev}", MsgButtons.OK, MsgBoxIcon.Warning);
                    log.FatalFormat(
                        "Az adónemre (EKHO, magánszemélytől levonandó szoc. hj. adó) vonatkozó felső határ miatt a személy későbbi számfejtései felülvizsgálandók! - figyelmeztetést tudomásul vette ({0})",
                        Globalis.Felhasznalo.Nev);
                }
            }

            // Compares the 35th birthday with the date Segedeszkoz.HonapEleje gives for IDOSZAK.
            // The comparison is strict, so a birthday falling exactly on that date does not
            // trigger. The warning appears only if a SZEJUT row has the LakhatasiTamogatas6 type.
            if (szamfejtes.szDB.SzuletesiIdo.AddYears(35) <
                Segedeszkoz.HonapEleje((int)szamfejtes.szDB.IDOSZAK, (int?)null))
            {
                if (szamfejtes.szDB.SZEJUT.Any(ej =>
                    ej.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6))
                {
                    MsgBox.Figyelmeztetes(
                        "A személy a számfejtés hónapjában már betöltötte a 35. életévét, nem adható lakhatási támogatás!",
                        "Figyelem");
                }
            }
        }

        /// <summary>
        /// Caption text naming the person, in the same format KozosFigyelmeztetesek builds inline.
        /// </summary>
        protected static string Alany(Szamfejtes szamfejtes)
        {
            return $"{Segedeszkoz.TeljesNev(szamfejtes.szDB)} ({szamfejtes.szDB.Adoazonosito})";
        }

        /// <summary>
        /// Returns false only when kellKerdes is true and the user answers No. View-only mode, no
        /// message, and the plain warning path all return true.
        /// </summary>
        public static bool EKHOsKilepobeiranyitottFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes,
            bool kellKerdes)
        {
            if (CsakMegtekintes)
            {
                return true;
            }

            string uzenet = "";

            if (szamfejtes.szDB.EKHOsJovedelem > 0.0m)
            {
                // The check applies only when some SZNEMREND or SZEJUT row has a non-empty
                // AdatlapSor. It sums the rows without one, using KeziOsszeg when set and OSSZEG
                // otherwise. For example, EKHOsJovedelem 500000 against a sum of 400000 leaves
                // 100000 > 0 and adds the message; a sum of 500000 adds nothing.
                if (szamfejtes.szDB.SZNEMREND.Any(sz => sz.AdatlapSor != null && sz.AdatlapSor != "") ||
                    szamfejtes.szDB.SZEJUT.Any(sz => sz.AdatlapSor != null && sz.AdatlapSor != ""))
                {
                    var rendszeresEkho = szamfejtes.szDB.SZNEMREND.Where(sz => sz.AdatlapSor == null || sz.AdatlapSor == "")
                        .Sum(sz => sz.KeziOsszeg ?? sz.OSSZEG);
                    rendszeresEkho += szamfejtes.szDB.SZEJUT
                        .Where(sz => sz.AdatlapSor == null || sz.AdatlapSor == "")
                        .Sum(sz => sz.KeziOsszeg ?? sz.OSSZEG);

                    if (szamfejtes.szDB.EKHOsJovedelem - rendszeresEkho > 0.0m)
                    {
                        uzenet += "Ekhoval adózó nem rendszeres jövedelemnél a kilépő adatlap nem lehet kitöltött!\r\n";
                    }
                }
            }

            if (uzenet.NotNullOrEmpty())
            {
                if (kellKerdes)
                {
                    // Button2 makes No the default, so pressing Enter stops the save.
                    var dialog = MsgBox.Kerdes($"{uzenet} Folytatja a mentést?", "Kérdés",
                        MessageBoxDefaultButton.Button2);
                    if (dialog == MsgBoxDialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    MsgBox.Show(uzenet,
                        $"Figyelmeztetés! {Alany(szamfejtes)}", MsgButtons.OK, MsgBoxIcon.Warning);
                }
            }


            return true;
        }

        /// <summary>
        /// Lists each item of KifutoLevonasok ordered by JOGLEVON.LEVAZON, one line per item, and
        /// shows a single box only when at least one exists. The CsakMegtekintes argument does not
        /// affect it.
        /// </summary>
        public static void KifutoLevonasFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            var uzenet = "";

            foreach (var levonas in szamfejtes.KifutoLevonasok.OrderBy(l => l.JOGLEVON.LEVAZON))
            {
                uzenet += $"{levonas.LEVAZON.ToString()} {levonas.JOGLEVON.Levonas.LEVNEV}: Letelt az előírt levonás.\r\n";
            }

            if (uzenet.NotNullOrEmpty())
            {
                MsgBox.Show(uzenet,
                    $"Figyelmeztetés! {Alany(szamfejtes)}", MsgButtons.OK, MsgBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns true at once for view-only mode, for HOKOZI calculations and for
        /// SzamfejtesEgyszerusitett.
        /// </summary>
        public static bool TBEllatasFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes, bool kellKerdes)
        {
            if (CsakMegtekintes)
            {
                return true;
            }

            if (szamfejtes.szDB.HOKOZI)
            {
                return true;
            }

            if (szamfejtes is SzamfejtesEgyszerusitett)
                return true;

            // The check runs only when the employer's TBKIFHELY is not NemN and SZTBEL is empty.
            // It warns if any SZTAVOL row has one of the listed TAVOKAZ codes; with kellKerdes,
            // answering No returns false.
            if (szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                if (szamfejtes.szDB.SZTBEL.Count == 0)
                {
                    if (szamfejtes.szDB.SZTAVOL.Any(t => t.TAVOKAZ == 1 || t.TAVOKAZ == 2 || t.TAVOKAZ == 3 || t.TAVOKAZ == 4 || t.TAVOKAZ == 7 || t.TAVOKAZ == 8 || t.TAVOKAZ == 48))
                    {
                        var alany = Alany(szamfejtes);
                        if (kellKerdes)
                        {
                            if (MsgBox.Kerdes("A nem fizetett távollétek alapján TB-ellátás számfejtése szükséges, de a TB-ellátások táblázat üres. Folytatja a mentést?",
                                $"Figyelmeztetés! {alany}", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            MsgBox.Figyelmeztetes("A nem fizetett távollétek alapján TB-ellátás számfejtése szükséges, de a TB-ellátások táblázat üres.",
                                $"Figyelmeztetés! {alany}");
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Releases the designer component container before the base form cleans up.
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
        /// Designer layout: size and scaling only. errorProviderAll is declared outside this class
        /// and is wrapped in BeginInit and EndInit here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1003, 663);
            Name = "SzamfejtesAlapForm";
            Text = "SzamfejtesAlapForm";
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
        }
    }
}
