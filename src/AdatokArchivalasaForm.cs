/*
 * Handles two modes chosen at construction: saving the selected companies into a target folder, or
 * restoring companies from a ZIP file. In save mode the grid is filled when the form appears, from
 * the companies the current user may access. In restore mode the Betolt button reads the chosen
 * file through a Visszatoltes object and lists its companies. The OK handler collects the Tag of
 * each checked row and passes the codes either to Mentes or, for restore, to TorzsEllenorzese and
 * then Visszatolt. The visszatoltes field and azonCsereLista are shared by loading, master-data
 * reconciliation and restore, and visszatoltes is disposed when the form closes through the cancel
 * button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokArchivalasaForm : OsForm
    {
        /// <summary>
        /// Logger for this class; GridBetoltese writes caught exceptions here before showing its
        /// message.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// BezarEvent is raised only from MegseButton_Click, just before Close. Successful save and
        /// restore both finish with MegseButton.PerformClick, so subscribers are notified on those
        /// paths as well.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Pairs a company with whether the user may select it. Rows whose vanJoga is false are
        /// added read-only and greyed out. In save mode every entry has vanJoga set to true.
        /// </summary>
        public struct VallalatElem
        {
            public bool vanJoga;
            public VALLAL vallalat;
        }

        /// <summary>
        /// True for save, false for restore. It is set once in the constructor and decides the
        /// layout there and the branch taken in the show, browse and OK handlers.
        /// </summary>
        private bool Mentes; // Mentés vagy visszatöltés
        /// <summary>
        /// Collects identifier replacements for master-data entries. Each entry maps a code found
        /// in the file to the identifier to use in the database. TorzsEllenorzese fills it, and
        /// Visszatolt then receives it.
        /// </summary>
        private List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();
        /// <summary>
        /// Stays null until BetoltButton_Click creates it. While it is null, the restore branch of
        /// OKButton_Click does nothing.
        /// </summary>
        Visszatoltes visszatoltes = null;

        /// <summary>
        /// Maps Esc to the cancel button and Ctrl+Enter to the start button, then sets the texts
        /// and visibility for the chosen mode. The last used path is restored from settings. In
        /// save mode the quick-save box is shown only for local use, and the user-save box is shown
        /// and checked only for admins. In restore mode the company-code box is visible but
        /// disabled until exactly one row is checked.
        /// </summary>
        public AdatokArchivalasaForm(bool mentes)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.EscGomb = MegseButton;
            this.CtrlEnterGomb = kivalasztButton;
            this.Mentes = mentes;

            if (Mentes)
            {
                labelFH9.Text = "Adatok mentése"; // Form megjelenési karakter beállítása
                eleresiUtLabel.Text = "A mentés célmappája:";
                BetoltButton.Visible = false;
                VAzonLabel.Visible = VAzonTextBox.Visible = false;
                if (Properties.Settings.Default.UtolsoMentesUtvonal != "")
                {
                    dirPathTextBox.Text = Properties.Settings.Default.UtolsoMentesUtvonal;
                }
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat) GyorsMentesChBox.Visible = true;
                if (Globalis.Felhasznalo.Admin())
                {
                    FelhasznaloMentesChBox.Visible = FelhasznaloMentesChBox.Checked = true;
                }
            }
            else
            {
                labelFH9.Text = "Adatok visszatöltése";
                eleresiUtLabel.Text = "A mentés mappája:";
                BetoltButton.Visible = true;
                VAzonLabel.Visible = VAzonTextBox.Visible = true;
                VAzonLabel.Enabled = VAzonTextBox.Enabled = false;
                if (Properties.Settings.Default.UtolsoVisszatoltesUtvonal != "")
                {
                    dirPathTextBox.Text = Properties.Settings.Default.UtolsoVisszatoltesUtvonal;
                }
            }

            AltalanosEventekBeallitasa(this);
        }

        /// <summary>
        /// Reloads VALLAL, then rebuilds the grid in ascending VAzon order. For a single-company
        /// owner the checkbox column is read-only and every row starts checked (value 1), so that
        /// company is always included. Any exception is logged and reported, and the rows added
        /// before it remain in the grid.
        /// </summary>
        private void GridBetoltese(List<VallalatElem> adat)
        {
            try
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
                GridView.Rows.Clear();
                if (Globalis.Tulajdonos.Egyceges)
                {
                    KIVALASZT.ReadOnly = true;
                }
                // 2016.09.21 - Rendezés növekvőbe VAzon alapján
                foreach (VallalatElem item in adat.OrderBy(v => v.vallalat.VAzon))
                {
                    // Ne töltsük be a példa céget:
                    if (item.vallalat.VAzon != Adatbazis.DB.PeldaCegVAzon)
                    {
                        // Each row's Tag keeps the raw VAzon, while the visible cell shows this
                        // formatted form. OKButton_Click and GridView_CellContentClick read the
                        // code back from Tag.
                        string vazon = Segedeszkoz.VAzonMegjelenitFormara(item.vallalat.VAzon);
                        // A company with an empty IRSZAM gets an empty address cell instead of a
                        // composed full address.
                        string cim = "";
                        if (item.vallalat.IRSZAM != "")
                        {
                            cim = Segedeszkoz.TeljesCim(item.vallalat);
                        }

                        string alakulas = item.vallalat.ALAKUL.toStringSpecHu();
                        // Rows.Add returns the new row's index, which is needed to set that row's
                        // Tag and read-only state.
                        int i = GridView.Rows.Add(
                            Globalis.Tulajdonos.Egyceges ? 1 : 0,
                            vazon,
                            item.vallalat.VNEV,
                            cim,
                            alakulas,
                            Segedeszkoz.AdoszamFormazasa(item.vallalat.ADOSZAM));
                        GridView.Rows[i].Tag = item.vallalat.VAzon;
                        if (!item.vanJoga)
                        {
                            GridView.Rows[i].ReadOnly = true;
                            GridView.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Gathers the Tag of every row whose checkbox shows as checked. The finally block
        /// re-enables the form, so an exception thrown while it is disabled does not leave it
        /// locked.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            List<string> vazonList = new List<string>();
            foreach (DataGridViewRow r in GridView.Rows)
            {
                if ((bool)r.Cells["KIVALASZT"].FormattedValue)
                {
                    vazonList.Add((string)r.Tag);
                }
            }
            try
            {
                if (Mentes)
                {
                    // An empty target folder makes the click do nothing, with no message. A
                    // non-empty path is saved to settings before the save starts, so it is kept
                    // even if the save fails.
                    if (dirPathTextBox.Text == "") return;

                    Properties.Settings.Default.UtolsoMentesUtvonal = dirPathTextBox.Text;
                    Properties.Settings.Default.Save();

                    string Hiba;
                    // Gyors mentés
                    if (GyorsMentesChBox.Checked)
                    {
                        // The quick-save branch runs before the empty-selection check, so it
                        // proceeds even when no row is checked. The checked codes are still passed
                        // to it, with true as the third argument.
                        Mentes mentes = new Mentes(dirPathTextBox.Text,vazonList, true);
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        Hiba = mentes.GyorsMentes();
                        Enabled = true;
                        Cursor = Cursors.Default;
                        if (Hiba != "")
                        {
                            MsgBox.Show(Hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                            return;
                        }

                        MsgBox.Informacio("A mentés elkészült!", "Információ");
                        MegseButton.PerformClick();
                        return;
                    }

                    // A normal save needs at least one checked company. Example: with three
                    // companies listed and none checked, a warning appears and nothing is written.
                    if (vazonList.Count == 0)
                    {
                        MsgBox.Figyelmeztetes("Jelöljön ki legalább egy mentendő vállalatot!", "Figyelem");
                        return;
                    }

                    // The third argument is true when the user-save box is checked or the user is
                    // not an admin. Example: for an admin with the box cleared it is false, and
                    // for a non-admin it is always true.
                    Mentes archivalas = new Mentes(dirPathTextBox.Text, vazonList, FelhasznaloMentesChBox.Checked || !Globalis.Felhasznalo.Admin());

                    using (new HourGlass())
                    {
                        Enabled = false;
                        Hiba = archivalas.Ment(false);
                        Enabled = true;
                    }

                    if (Hiba != "")
                    {
                        MsgBox.Show(Hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                        return;
                    }
                    MegseButton.PerformClick();
                }
                else // Ha visszatöltés
                {
                    // In restore mode the text box holds a file path, so only its directory is
                    // stored. The next session then starts browsing in that folder.
                    Properties.Settings.Default.UtolsoVisszatoltesUtvonal = 
                        dirPathTextBox.Text.GetDirectoryNameEx();
                    Properties.Settings.Default.Save();

                    if (visszatoltes != null)
                    {
                        string ujVAzon = "";
                        // A new company code can be given only when exactly one company is
                        // checked; otherwise ujVAzon stays empty. If the code typed in
                        // VAzonTextBox differs from the file's code and already exists in the
                        // freshly reloaded VALLAL, the restore is refused.
                        if (vazonList.Count == 1)
                        {
                            ujVAzon = Segedeszkoz.VAzonAdatbazisFormara(VAzonTextBox.Text);
                            if (ujVAzon != vazonList.First())
                            {
                                //2013.08.27
                                // Végigvizsgáljuk a vállalatokat - van-e olyan mint a megadott új ÜJ Válalt kód
                                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
                                if (Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == ujVAzon) != null)
                                {
                                    MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                                    return;
                                }
                            }
                        }

                        // When the database holds fewer than two companies, the user may wipe the
                        // shared master tables first. Answering Yes deletes every row of the eight
                        // listed tables, saves, and sets mindigUjat. With mindigUjat set, every
                        // entry from the file is added as new instead of being compared.
                        bool mindigUjat = false;
                        // kérdez
                        if (Adatbazis.DB.PellaLorBer.VALLAL.Count() < 2)
                        {
                            if (MsgBox.Kerdes("Kívánja törölni a jelenlegi közös törzsadatokat a visszatöltés előtt és csak a mentés közös törzsadatait használni?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                            {
                                // Törzstáblák töltése
                                Program.foForm.InfoSav = "Közös törzsadatok törlése...";
                                // Biztosító törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.Biztosito.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // Egyéb juttatás törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.EGYEBJUT.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // Levonas törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.Levonas.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // Nem rendszeres jövedelem törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.NemRend.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // Bérpotlék törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.POTLEK.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // T bellátás törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.TBELLATAS.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // ParamRiportMezo törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.ParamRiportMezo.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);
                                // ParamRiport törlése
                                foreach (var b in Adatbazis.DB.PellaLorBer.ParamRiport.ToList())
                                    Adatbazis.DB.PellaLorBer.DeleteObject(b);

                                Adatbazis.DB.SaveDB(false, true);
                                mindigUjat = true;
                            }
                        }

                        // These six calls must run before Visszatolt, because each one appends to
                        // azonCsereLista and the restore reads that list. ParamRiport and
                        // ParamRiportMezo are deleted above but are not reconciled here.
                        TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, Adatbazis.DB.PellaLorBer.POTLEK, mindigUjat);
                        TorzsEllenorzese(Allando.TorzsTipus.Biztosito, Adatbazis.DB.PellaLorBer.Biztosito, mindigUjat);
                        TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, Adatbazis.DB.PellaLorBer.EGYEBJUT, mindigUjat);
                        TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, Adatbazis.DB.PellaLorBer.NemRend, mindigUjat);
                        TorzsEllenorzese(Allando.TorzsTipus.Levonas, Adatbazis.DB.PellaLorBer.Levonas, mindigUjat);
                        TorzsEllenorzese(Allando.TorzsTipus.TBellatas, Adatbazis.DB.PellaLorBer.TBELLATAS, mindigUjat);


                        // The form is disabled during the restore, with a wait cursor. On an
                        // exception, the finally block still re-enables it.
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        string Hiba = visszatoltes.Visszatolt(vazonList, azonCsereLista, ujVAzon);
                        Enabled = true;
                        Cursor = Cursors.Default;
                        if (Hiba != "")
                        {
                            MsgBox.Show(Hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                            return;
                        }

                        MegseButton.PerformClick();
                    }
                }
            }
            finally
            {
                // Újra engedélyezni, hogy hiba esetén is használható maradjon
                Enabled = true;
            }
        }

        /// <summary>
        /// Only save mode fills the grid when the form appears, from the companies the current user
        /// is permitted to use. In restore mode the grid stays empty until a file is loaded.
        /// </summary>
        private void AdatokMenteseForm_MegjelentEvent()
        {
            if (Mentes)
            {
                List<VallalatElem> list = new List<VallalatElem>();
                foreach (VALLAL v in Globalis.Felhasznalo.EngedelyezettVallalatok())
                {
                    list.Add(new VallalatElem() { vallalat = v, vanJoga = true });
                }

                GridBetoltese(list);
            }
        }

        /// <summary>
        /// Disposes the loaded restore source first and clears the reference. It then notifies
        /// BezarEvent subscribers and closes the form.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (visszatoltes != null)
            {
                visszatoltes.Dispose();
                visszatoltes = null;
            }
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        /// <summary>
        /// In save mode it picks a folder, starting from the current text. In restore mode it picks
        /// a ZIP file, using the text as initial directory only when the text is non-empty.
        /// Cancelling either dialog leaves the text unchanged.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            if (Mentes)
            {
                // akkor választunk mappát
                folderBrowserDialog.SelectedPath = dirPathTextBox.Text;
                if (DialogResult.OK == folderBrowserDialog.ShowDialog())
                {
                    dirPathTextBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
            else
            {
                // visszatöltésnél egy zip fájlt választunk
                if (dirPathTextBox.Text != "")
                {
                    openFileDialog.InitialDirectory = dirPathTextBox.Text;
                }
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    dirPathTextBox.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+Z browses, Ctrl+B loads, and Ctrl+G toggles quick save. Ctrl+F
        /// toggles user save only while that box is visible. Ctrl+G flips the box even when it is
        /// hidden, but its CheckedChanged handler then returns at once.
        /// </summary>
        private void AdatokMenteseForm_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Z) && e.Control)
            {
                e.Handled = true;
                tallozButton.PerformClick();
            }
            else if ((e.KeyCode == Keys.B) && e.Control)
            {
                e.Handled = true;
                BetoltButton.PerformClick();
            }
            else if ((e.KeyCode == Keys.G) && e.Control)
            {
                e.Handled = true;
                GyorsMentesChBox.Checked = !GyorsMentesChBox.Checked;
            }
            else if ((e.KeyCode == Keys.F) && e.Control && FelhasznaloMentesChBox.Visible)
            {
                e.Handled = true;
                FelhasznaloMentesChBox.Checked = !FelhasznaloMentesChBox.Checked;
            }
        }

        /// <summary>
        /// Creates a new restore source from the text box path and reads the company list from it.
        /// On error the message is shown and the grid is left as it was, though visszatoltes now
        /// refers to the new object. On success the grid is filled and given focus.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            visszatoltes = new Visszatoltes(dirPathTextBox.Text);
            List<VallalatElem> cegek;
            string Hiba = visszatoltes.AllomanyOlvas(out cegek);
            Cursor = Cursors.Default;
            if (Hiba != "")
            {
                MsgBox.Show(Hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return;
            }

            GridBetoltese(cegek);
            ActiveControl = GridView;
        }

        // 2016.12.27. Visszatöltésnél ellenőrizzük a fájlban szereplő törzsadatokat a jelenlegiekkel.
        // Ha el fog térni valamelyikben az értéke (azonosító kivételével) akkor felkínáljuk a különbségek bemutatását
        // és a lehetőséget, hogy akkor a régi érték megtartásával vagy egy új létrehozásával történjen a visszamentés.
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, 
                                      IEnumerable<System.Data.Objects.DataClasses.EntityObject> lehetosegek,
                                      bool mindigUjat = false)
        {
            // For each master entry of this type used in the file: with mindigUjat it is always
            // added to the database, and its file code is mapped to the new identifier. Otherwise
            // it is compared with the current rows. An entry whose first comparison result has
            // zero differences adds no mapping, so its original code is kept.
            List<System.Data.Objects.DataClasses.EntityObject> fajlbol =
                visszatoltes.HasznaltTorzsBejegyzesek(tipus).ToList();
            foreach (var item in fajlbol)
            {
                // 2017.11.06 Ide felvétel / felvittel paraméter, ha az adatmentési találkozónál akar visszatölteni tömegesen, 
                // ne kérdezze meg folyamatosan, hanem minden bejegyzést vegyen fel!
                if (mindigUjat)
                {
                    var csere = new Visszatoltes.AzonCsere();
                    csere.Tipus = tipus;
                    // HozzaadTorzsBejegyzes also receives the mappings collected so far, including
                    // those from the types processed earlier in OKButton_Click.
                    int ujAzon = Visszatoltes.HozzaadTorzsBejegyzes(item, tipus, azonCsereLista);
                    csere.ujAzonosito = ujAzon;
                    csere.cserelendoAzonosito = SorOsszehasonlito.TorzsKod(item, tipus);
                    azonCsereLista.Add(csere);
                }
                else
                {
                    //bal oldalon a fájlból, a jelenlegi lehetőségeket teszi jobb oldalra
                    var info = new SorOsszehasonlito(item, lehetosegek);
                    var eredmenyekBool = info.Hasonlit(true);
                    // The comparison form opens when there is no result at all, or when the first
                    // result has any difference. Example: if the first result has kulonbsegekSzama
                    // 2, the user must decide; if it has 0, the entry is skipped silently.
                    if ((eredmenyekBool.Count == 0) || (eredmenyekBool.First().kulonbsegekSzama != 0))
                    {
                        // Nem talált minden elemében egyezőt - összehasonlítási űrlap
                        var sorOsszef = new SorOsszehasonlitForm(item, lehetosegek, tipus, false);
                        // This form stays disabled while VarAmigKeszenlesz waits for the popup to
                        // finish. The comparison result is read only after that wait.
                        this.Enabled = false;
                        PopupFormBeallitas(sorOsszef, MegjelenitesiMod.Lentrol, false, true);
                        sorOsszef.VarAmigKeszenlesz();
                        this.Enabled = true;

                        var csere = new Visszatoltes.AzonCsere();
                        csere.Tipus = tipus;
                        csere.cserelendoAzonosito = sorOsszef.eredetiAzon;
                        // When the user chooses Felvisszatoltes, the file entry is inserted and
                        // the new identifier replaces the file code. Otherwise the existing row
                        // selected in the comparison form is used.
                        if (sorOsszef.akcio == SorOsszehasonlitForm.Akcio.Felvisszatoltes)
                        {
                            // Felvesszük a bejegyzést a táblázatba és az azonosítót beírjuk 
                            int ujAzonosito = Visszatoltes.HozzaadTorzsBejegyzes(item, tipus, azonCsereLista);
                            csere.ujAzonosito = ujAzonosito;
                        }
                        else
                        {
                            // Kiválasztjuk a megadott meglévő azonosítójú BP-t vagy BIZTO-t.
                            csere.ujAzonosito = sorOsszef.ujAzon;
                        }
                        azonCsereLista.Add(csere);
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking the checkbox header inverts every row whose checkbox cell is not
        /// read-only. Rows without permission, or a single-company owner's rows, stay unchanged.
        /// The current cell is cleared first, which ends any pending edit before the values are
        /// written, and it is restored afterwards.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell cc = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow r in GridView.Rows)
                {
                    if (!r.Cells["KIVALASZT"].ReadOnly)
                        r.Cells["KIVALASZT"].Value = !(bool)r.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.CurrentCell = cc;
        }

        // 2013.08.27.
        // Megjelenítjük a visszatöltésnél a vállalat azonosítót, amikor csak egy vállalatot jelölnek ki.
        private void GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the checkbox column matter. EndEdit and DoEvents commit the click, so
            // FormattedValue reflects the new state before the checked rows are counted.
            if (e.ColumnIndex != KIVALASZT.Index) return;
            GridView.EndEdit();
            Application.DoEvents();
            string vazon = "";
            int db = 0;
            foreach (DataGridViewRow r in GridView.Rows)
            {
                if ((bool)r.Cells["KIVALASZT"].FormattedValue)
                {
                    vazon = (string)r.Tag;
                    db++;
                }
            }
            // Exactly one checked company enables the code box, prefilled with that company's
            // code. Example: checking a second company makes the count 2 and disables the box
            // again.
            if (db == 1)
            {
                VAzonLabel.Enabled = VAzonTextBox.Enabled = true;
                VAzonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(vazon);
            }
            else VAzonLabel.Enabled = VAzonTextBox.Enabled = false;
        }

        /// <summary>
        /// Shows the quick-save hint for two seconds when the box receives focus.
        /// </summary>
        private void GyorsMentesChBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Egy másolatot készít az adatbázisról, minden céget tartalmaz.",
                GyorsMentesChBox, 2000);
        }

        /// <summary>
        /// Shows the user-save hint for two seconds when the box receives focus.
        /// </summary>
        private void FelhasznaloMentesChBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Jelölés esetén a mentés a felhasználókat és jogosultságaikat is tartalmazza.",
                FelhasznaloMentesChBox, 2000);
        }

        /// <summary>
        /// Ignored while the box is hidden. Checking it marks every row, moves focus to the start
        /// button and hides the user-save box. Unchecking it shows and checks the user-save box
        /// again, but only for admins. The grid is disabled while quick save is checked.
        /// </summary>
        private void GyorsMentesChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!GyorsMentesChBox.Visible) return;

            if (GyorsMentesChBox.Checked)
            {
                for (int i = 0; i < GridView.Rows.Count; i++)
                {
                    GridView.Rows[i].Cells["KIVALASZT"].Value = 1;
                }
                ActiveControl = kivalasztButton;
                GridView.CurrentCell = null;
                kivalasztButton.Focus();
                if (FelhasznaloMentesChBox.Visible) FelhasznaloMentesChBox.Visible = false;
            }
            else
            {
                if (Globalis.Felhasznalo.Admin()) FelhasznaloMentesChBox.Checked = FelhasznaloMentesChBox.Visible = true;
            }
            GridView.Enabled = !GyorsMentesChBox.Checked;
        }

        /// <summary>
        /// With full-row selection, selecting several rows at once checks each selectable one among
        /// them. Example: shift-selecting three rows checks all three, unless a row is read-only.
        /// It never unchecks rows.
        /// </summary>
        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView.SelectedRows.Count > 1)
            {
                foreach (DataGridViewRow item in GridView.SelectedRows)
                {
                    if (!item.Cells[KIVALASZT.Index].ReadOnly)
                        item.Cells[KIVALASZT.Index].Value = true;
                }
            }
        }
    }
}
