/*
 * Shows and edits the SZLEVON lines of the Szamfejtes object passed to the constructor, in a grid
 * where each row carries its SZLEVON record in Tag. GridComboBetoltese fills the NEV combo with
 * Levonas items, and GridBetoltese rebuilds the rows ordered by Sorrend when the form is shown,
 * after a move and after LevonasokForm closes. Each cell edit passes GridView_CellValidating,
 * which only sets error texts, and then GridView_CellValidated, which writes the row into its
 * record, creating one for a new row, and calls SorokUjraszamolasa to recalculate and refresh
 * LEVONANDO. Deletes, new records and Elment save through Adatbazis.DB.SaveDB. With
 * CsakMegtekintes set, the grid is read-only, deleting is off and no recalculation runs.
 */
using Ber.Properties;
using log4net;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Relies on members it does not declare (BillentyukezelesOsFormon, CtrlEnterGomb,
    /// CtrlTorlesGomb, MegjelentEvent, PopupFormBeallitas, Eltuntet, errorProviderAll), so these
    /// come from OsForm.
    /// </summary>
    public class Szamfejtes_Levonas : OsForm
    {
        /// <summary>
        /// Receives the exceptions caught while filling the grid or the combo, before a message box
        /// tells the user.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the szDB.SZLEVON collection the grid mirrors, hands out the next Sorrend value for
        /// new records and runs the recalculation.
        /// </summary>
        private Szamfejtes szamfejtes; //Szamfejtes osztály
        /// <summary>
        /// Created anew on each F1 press and kept after it closes, so LevonasokBezarva can read its
        /// AktualisLevonasAzon.
        /// </summary>
        private LevonasokForm levonasokForm; //Levonásokat kezelő form

        /// <summary>
        /// Set by GridView_RowEnter for real rows only, so it keeps the last real row (0 at start)
        /// while the new row is current; the up and down buttons move this row.
        /// </summary>
        private uint AktualisSor; //Aktuális kiválasztott sor indexe
        /// <summary>
        /// Row that was current when F1 was pressed; LevonasokBezarva makes its KOD cell current
        /// again if the reloaded grid still has that many rows.
        /// </summary>
        private int utolsoAktivSorIndex; //Utolsó aktív sor indexe

        /// <summary>
        /// csakMegtekintes is stored here, before the form is shown, because the MegjelentEvent
        /// handler reads it to set the grid read-only.
        /// </summary>
        public Szamfejtes_Levonas(Szamfejtes Szamfejtes, bool csakMegtekintes)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            CtrlEnterGomb = BezarButton;
            CtrlTorlesGomb = TorlesButton;

            GridView.AtugorjaNemolvashatoCellakat = true;

            //inicializál.................
            this.szamfejtes = Szamfejtes;
            RendezesABCTextBox.Text = Settings.Default.LevonsMegnvezesSorrendABC ? "I" : "N";

            this.CsakMegtekintes = csakMegtekintes;
            if (CsakMegtekintes)
                TorlesButton.Enabled = false;
            // Grid cell errors go to errorProviderAll, while GridView_Validating and
            // BezarButton_Click use the separate errorProvider.
            GridView.errorProvider = errorProviderAll;
        }

        /// <summary>
        /// When true, Delete and F1 do nothing, Elment does not validate or save, and
        /// SorokUjraszamolasa only refreshes LEVONANDO from the stored TENYLEV values.
        /// </summary>
        public bool CsakMegtekintes
        {
            get; set;
        }

        //Grid adattal feltöltése
        void GridBetoltese()
        {
            // Called for the first fill and again whenever Sorrend values changed, since reloading
            // is how the rows get re-sorted; an exception is logged and reported, and the rows
            // added so far stay.
            try
            {
                // Clearing first keeps repeated reloads from piling up duplicate rows.
                GridView.Rows.Clear();

                //Adatok beolvasása
                foreach (SZLEVON le in szamfejtes.szDB.SZLEVON.OrderBy(l => l.Sorrend))
                {
                    string kod = le.LEVAZON.ToString();
                    // A null and a zero value both give an empty cell, so a line with LEVFT 0
                    // shows no amount and SorBeallitas treats it like an unfilled amount.
                    string osszeg = le.LEVFT != null && le.LEVFT != 0 ? le.LEVFT.Value.toStringHu(0, 0) : "";
                    string szazalek = le.LEVSZAZ != null && le.LEVSZAZ != 0 ? le.LEVSZAZ.Value.toStringHu(0, 2) : "";
                    string levonando = le.TENYLEV != null && le.TENYLEV != 0 ? le.TENYLEV.Value.toStringHu(0, 0) : "";

                    // Values go in column order KOD, NEV, OSSZEG, SZAZALEK, LEVONANDO; NEV
                    // receives the numeric LEVAZON so the combo matches an item by its Azon value
                    // member.
                    int r = GridView.Rows.Add(kod, le.LEVAZON, osszeg, szazalek, levonando);
                    // CellValidated, the move buttons and both delete paths find the record only
                    // through Tag; a row with no Tag counts as not yet written.
                    GridView.Rows[r].Tag = le; //kitöltjük az adattag mezőt
                    // Must run after the values are in the row, because it decides from the
                    // formatted OSSZEG and SZAZALEK text.
                    SorBeallitas(r);

                    //ha hatarozat alapjan szamított akkor ki kell jelölni
                    if (le.JOGLEVON != null && le.JOGLEVON.LEVHAT.NotNullOrEmpty())
                    {
                        // Marks lines whose JOGLEVON carries a LEVHAT: the number goes into the
                        // first cell's tooltip and the cell gets the Info background;
                        // CellValidated repeats the same marking.
                        GridView.Rows[r].Cells[0].ToolTipText = "Határozatszám: " + le.JOGLEVON.LEVHAT;
                        GridView.Rows[r].Cells[0].Style.BackColor = SystemColors.Info;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        //Megjelenéskor meghívódik (MegjelentEvent esemény)
        void Szamfejtes_Levonas_MegjelentEvent()
        {
            // The rows are rebuilt each time the event fires, so reshowing the form reflects the
            // current SZLEVON set.
            GridBetoltese();
            GridView.ComboBoxLenyilik = !CsakMegtekintes;
            GridView.ReadOnly = CsakMegtekintes;
            this.ActiveControl = GridView;
            // A read-only grid with no lines has no rows, so there is then no cell to select.
            if (GridView.Rows.Count > 0)
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
        }

        //Bezárás esemény
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by BezarButton_Click; the form only hides itself when a handler is attached, so
        /// without a subscriber Elment saves but the form stays open.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        //Elment (Ctrl-Enter): mentés és bezárás
        void BezarButton_Click(object sender, EventArgs e)
        {
            // The sort choice is stored even in view-only mode and even when the validation below
            // stops the close.
            Settings.Default.LevonsMegnvezesSorrendABC = RendezesABCTextBox.Text == "I" ? true : false;
            Settings.Default.Save();

            if (!CsakMegtekintes)
            {

                // ValidateChildren runs GridView_Validating, which puts an error on the grid when
                // any visible row still has error text; when VaneHiba returns false, the control
                // it outputs goes to HibasKontrolKezeles and the method returns without saving or
                // closing.
                ValidateChildren();
                if (!VaneHiba(this, errorProvider, out Control hibasMezo))
                {
                    HibasKontrolKezeles(hibasMezo);
                    return;
                }

                //Mentjük hogy ne vesszen el ha hiba történik
                Adatbazis.DB.SaveDB(true, true);
            }

            //Bezárás esemény meghívása majd bezárjuk
            if (BezarEvent != null)
            {
                // Display mode is set before Eltuntet runs; then the subscribers are notified and
                // only afterwards is the form hidden.
                Megjelenites = MegjelenitesiMod.Lentrol;
                Eltuntet();
                BezarEvent();

                this.Hide();
            }
        }

        //Load esemény...
        void SzamfejtesAlkalmazott_Levonas_Load(object sender, EventArgs e)
        {
            //inicializál....
            GridComboBetoltese();
        }
        /// <summary>
        /// Rebuilds the NEV combo items; runs on Load, whenever RendezesABCTextBox changes and
        /// after LevonasokForm closes. The first item, Azon 0 with empty text, lets rows without a
        /// choice match an item, and CellValidating rejects its empty text.
        /// </summary>
        void GridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn NEV = (DataGridViewComboBoxColumn)GridView.Columns["NEV"];
                NEV.Items.Clear();
                // The items are anonymous objects, so the combo reads the Azon and Szoveg
                // properties by these names.
                NEV.ValueMember = "Azon";
                NEV.DisplayMember = "Szoveg";

                NEV.Items.Add(new { Azon = 0, Szoveg = "" });

                //ha a fejtésben van vállalatitól eltérő kódú levonás akkor a fejtésben lévőket minden vállalatra meg kell jeleníteni
                bool VanVallalatTolEltero = szamfejtes.szDB.SZLEVON.Any(l => l.Levonas.VAzon != Globalis.AktualisVAzon);
                List<Levonas> levL;
                // With the setting on and no such line, only Levonas of Adatbazis.DB.vallalat are
                // listed; otherwise Levonas with null VAzon are added as well.
                if (Settings.Default.CsakVallalthozRendeltLevonasokLatszanak && !VanVallalatTolEltero)
                    levL = Adatbazis.DB.PellaLorBer.Levonas.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon).ToList();
                else
                    levL = Adatbazis.DB.PellaLorBer.Levonas.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).ToList();

                //rendezés
                if (RendezesABCTextBox.Text == "I")
                    levL = levL.OrderBy(e => e.LEVNEV).ToList();
                else
                    levL = levL.OrderBy(e => e.LEVAZON).ToList();

                foreach (Levonas lev in levL)
                {
                    NEV.Items.Add(new { Azon = lev.LEVAZON, Szoveg = lev.LEVNEV });
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        #region Eseménykezelők

        void SzamfejtesAlkalmazott_Levonas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys that another handler already marked handled are ignored here.
            if (e.Handled)
                return;

            //Funkcionális billentyűk
            if (e.KeyCode == Keys.F1) //F1-LevonasokForm
            {
                // F1 opens LevonasokForm only when there is a current row and editing is allowed.
                if (GridView.CurrentRow != null && !CsakMegtekintes)
                {
                    e.Handled = true;

                    this.levonasokForm = new LevonasokForm(true, true);
                    this.utolsoAktivSorIndex = GridView.CurrentRow.Index;

                    //a soron levő kód beállítása a levonasokForm.AktualisLevonasAzon-ra
                    Int32.TryParse((GridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out int azon);
                    levonasokForm.AktualisLevonasAzon = azon;

                    // This form stays disabled until LevonasokBezarva, the handler attached on the
                    // next line, turns it back on.
                    this.Enabled = false;
                    levonasokForm.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(LevonasokBezarva);
                    PopupFormBeallitas(levonasokForm, MegjelenitesiMod.Lentrol, false, true);
                }
            }
            else if (ActiveControl is DataGridView || ActiveControl is DataGridViewComboBoxEditingControl)
            {
                //Delete-re teljes sor törlése
                if (e.KeyCode == Keys.Delete && !CsakMegtekintes)
                {
                    // With MultiSelect off, at most one row can be selected; Delete on a selected
                    // real row removes its record, saves at once, removes the row and
                    // recalculates.
                    if (GridView.SelectedRows.Count == 1 && !GridView.SelectedRows[0].IsNewRow)
                    {
                        //Adatbázisból törlődik
                        SZLEVON le = (SZLEVON)GridView.SelectedRows[0].Tag; //Törlendő sorhoz tartozó SZLEVON
                        // A row that was typed into but never written to a record has no Tag, so
                        // only the grid row goes.
                        if (le != null)
                        {
                            Adatbazis.DB.PellaLorBer.SZLEVON.DeleteObject(le);
                            Adatbazis.DB.SaveDB(true, true);
                        }

                        //táblázatból törlődik
                        GridView.Rows.Remove(GridView.SelectedRows[0]);

                        e.Handled = true;

                        //ujraszámolás
                        SorokUjraszamolasa();
                    }
                    else if (GridView.CurrentCell != null && ActiveControl is DataGridView)
                    {
                        //csak a cellát üríti ha a cella aktív és nem vagyunk a combo módosításban
                        GridView.CurrentCell.Value = null;
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion

        #region Grid eseménykezelők

        void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // With a DataError handler attached, DataGridView does not show its default error
            // dialog for cell data errors.
            e.Cancel = false;
        }

        //Cellaszintu validálás
        void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new row is not checked here; GridView_Validating decides whether its content
            // counts as an error.
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow row = GridView.Rows[e.RowIndex];
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    cell.ErrorText = "A megnevezés nem lehet üres!";
                }
                else
                {
                    //ha más megnevezést választottunk akkor a sorban lévő adatok megsemmisülnek
                    if (e.FormattedValue.ToString() != cell.FormattedValue.ToString())
                    {
                        foreach (DataGridViewCell value in GridView.Rows[e.RowIndex].Cells)
                        {
                            if (value.OwningColumn.Name != "NEV")
                            {
                                value.Value = null;
                                value.ErrorText = "";
                            }
                        }
                    }
                    cell.ErrorText = "";
                }
            }

            //uj érték
            int kod = 0;
            // kod starts from the KOD cell's current text. For an empty proposed KOD the TryParse
            // below is skipped, so the old code is looked up: KOD 12 cleared to empty is checked
            // as 12 and copied into NEV.
            Int32.TryParse(GridView.Rows[e.RowIndex].Cells["KOD"].FormattedValue.ToString(), out kod);
            Decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["OSSZEG"].FormattedValue.ToString()).Kerekit();
            Decimal szazalek = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["SZAZALEK"].FormattedValue.ToString());

            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                if (e.FormattedValue.ToString() != "" && !Int32.TryParse(e.FormattedValue.ToString(), out kod))
                {
                    cell.ErrorText = "Hibás kód érték!";
                }
                else if (Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(l => l.LEVAZON == kod) == null)
                {
                    cell.ErrorText = "Nem létező kód érték!";
                }
                else
                {
                    // A valid typed code is copied into NEV so the name follows the code.
                    GridView.Rows[e.RowIndex].Cells["NEV"].Value = kod; //megnevezés módosítása ha a kód módosult
                    cell.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "OSSZEG")
            {
                // An empty amount is accepted; non-empty text must parse through
                // Segedeszkoz.tryToDecimal. The percent column below follows the same rule.
                if (e.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out osszeg))
                {
                    cell.ErrorText = "Hibás összeg érték!";
                }
                else
                {
                    cell.ErrorText = "";
                }
            }

            if (GridView.Columns[e.ColumnIndex].Name == "SZAZALEK")
            {
                if (e.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(e.FormattedValue.ToString(), out szazalek))
                {
                    cell.ErrorText = "Hibás százalék érték!";
                }
                else
                {
                    cell.ErrorText = "";
                }
            }

            //Sor hibájának beállítása
            string str = "";
            // The row takes the last non-empty cell error in column order, or empty when none
            // remain; GridView_Validating checks this row text.
            foreach (DataGridViewCell c in row.Cells)
            {
                if (c.ErrorText != "")
                    str = c.ErrorText;
            }
            row.ErrorText = str;
        }

        //Validált cella adatainak átvezetése
        void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            // A null NEV or the blank item 0 means no Levonas was chosen, so nothing is written
            // and no record is created yet.
            int kod = (int?)((DataGridViewComboBoxCell)GridView.Rows[e.RowIndex].Cells["NEV"]).Value ?? 0;
            if (kod == 0)
                return; //ha nem volt adat akkor nem kell semmit se csinálni

            // ha a megnevezés módosult akkor a kódot is módosítjuk
            if (GridView.Columns[e.ColumnIndex].Name == "NEV")
            {
                // A NEV change is copied into KOD, the reverse of the KOD-to-NEV copy in
                // CellValidating.
                GridView.Rows[e.RowIndex].Cells["KOD"].Value = GridView.Rows[e.RowIndex].Cells["NEV"].Value;
            }

            // The amount is rounded with Kerekit, the percent is not; zero of either is stored as
            // null below, matching GridBetoltese, which shows null and zero as empty.
            Decimal osszeg = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["OSSZEG"].FormattedValue.ToString()).Kerekit();
            Decimal szazalek = Segedeszkoz.toDecimal(GridView.Rows[e.RowIndex].Cells["SZAZALEK"].FormattedValue.ToString());
            SZLEVON le = (SZLEVON)GridView.Rows[e.RowIndex].Tag;
            // A row without Tag gets a new record added to szDB.SZLEVON with the next Sorrend from
            // szamfejtes, and Tag is set so later edits of this row update the same record.
            if (le == null)
            {
                le = new SZLEVON();
                szamfejtes.szDB.SZLEVON.Add(le);
                le.LEVAZON = kod;
                le.Sorrend = szamfejtes.KovetkezoSorrendErtek();
                GridView.Rows[e.RowIndex].Tag = le; //új SZLEVON objektum hozzárendelése a sorhoz
            }

            //ha a levonás bejön határozatból akkor ne változzanak a táblák
            if (le.JOGLEVON != null)
            {
                if (le.JOGLEVON.LEVHAT.NotNullOrEmpty())
                {
                    GridView.Rows[e.RowIndex].Cells[0].ToolTipText = "Határozatszám: " + le.JOGLEVON.LEVHAT;
                    GridView.Rows[e.RowIndex].Cells[0].Style.BackColor = SystemColors.Info;
                }
            }
            else
            {
                //ha változott akkor számfejtésből kikell olvasni
                le.OsszesenLevonando = null;
                le.MinLevonando = null;
                le.HaviOsszesLevonhatoNettoSzaz = null;
                le.MaxLevonhato = null;
                GridView.Rows[e.RowIndex].Cells[0].ToolTipText = "";
                GridView.Rows[e.RowIndex].Cells[0].Style.BackColor = SystemColors.Window;
            }
            //uj érték
            le.LEVAZON = kod;
            le.LEVFT = osszeg != 0 ? osszeg : (Decimal?)null;
            le.LEVSZAZ = szazalek != 0 ? szazalek : (Decimal?)null;

            //egyéb értékek beállítása...
            le.AdatlapSor = le.Levonas.ADLAPSOR;
            le.AdoalapotCsokkenti = le.Levonas.ADOACSOKK ?? false;
            le.NemKevesebbOregNyugdij = le.Levonas.KIFKORLAT ?? false;
            le.Vht63szerint = le.Levonas.Vht63szerint;
            le.BruttoNettoKifiz = le.Levonas.BRUNET;

            //egyéb
            le.MODDATE = DateTime.Now;
            le.MODNEV = Globalis.Felhasznalo.Nev;

            //ha Uj akkor felvisszük
            if (le.EntityState == EntityState.Added)
                Adatbazis.DB.SaveDB(true, true);

            // Rechecked after the values are written, so a newly filled amount or percent is
            // reflected at once.
            SorBeallitas(e.RowIndex);

            //ujraszámolás
            SorokUjraszamolasa();

            //Sor hibájának beállítása
            string str = "";
            // The row error text is set again with the same last-error rule as in CellValidating.
            foreach (DataGridViewCell c in GridView.Rows[e.RowIndex].Cells)
            {
                if (c.ErrorText != "")
                    str = c.ErrorText;
            }
            GridView.Rows[e.RowIndex].ErrorText = str;
        }

        //Sorszintu validálás
        void GridView_Validating(object sender, CancelEventArgs e)
        {
            // Nothing sets e.Cancel, so focus can always leave the grid; the error stays on
            // errorProvider, which BezarButton_Click checks.
            errorProvider.SetError(GridView, "");
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (row.Visible && row.ErrorText != "")
                {
                    //tegyük el jóvá, ha empty
                    if (row.IsNewRow)
                    {
                        // A new row with an error but no visible non-empty cell is treated as
                        // blank and its error is dropped; if any visible cell holds a value, the
                        // grid gets the error.
                        bool empty = true;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null && cell.Value.ToString() != "" && cell.Visible)
                            {
                                empty = false;
                            }
                        }
                        if (empty)
                        {
                            row.ErrorText = "";
                        }
                        else
                        {
                            errorProvider.SetError(GridView, "Hibás mezők!");
                        }
                    }
                    else
                    {
                        errorProvider.SetError(GridView, "Hibás mezők!");
                    }
                }
            }
        }

        #endregion

        #region Felfele,Lefele gombok eseménykezelői
        //Következő/előző Sorrend szám csere és rendezés -sort mozgatás
        void FelButton_Click(object sender, EventArgs e)
        {
            // Swaps Sorrend with the row above, reloads so the grid re-sorts, and puts focus on
            // the moved record's new row. Example: AktualisSor 2 swaps with row 1, and after the
            // reload the record sits at index 1, so its NEV cell becomes current.
            if (AktualisSor > GridView.Rows.Count - 1 || AktualisSor < 1) return; //az első sor nem mozgatható feljebb

            //jelenlegi sor és (előző) adat lechekkelása
            uint OldIndex = AktualisSor;
            SZLEVON AktAdat1 = (SZLEVON)GridView.Rows[(int)AktualisSor].Tag;
            // A row without a record, such as one not yet written, is not moved, and neither is a
            // record swapped with one.
            if (AktAdat1 == null) return;
            SZLEVON AktAdat2 = (SZLEVON)GridView.Rows[(int)AktualisSor - 1].Tag;
            if (AktAdat2 == null) return;

            //cserélünk
            int ered = AktAdat1.Sorrend;
            AktAdat1.Sorrend = AktAdat2.Sorrend;
            AktAdat2.Sorrend = ered;

            GridBetoltese(); //rendezés

            GridView.CurrentCell = GridView.Rows[(int)OldIndex - 1].Cells[1]; //fókusz a mozgatott sorra
        }

        void LeButton_Click(object sender, EventArgs e)
        {
            // Example: three rows plus the new row give Count 4; index 2 passes this bound, but
            // the row below is the new row, whose null Tag ends the move.
            if (AktualisSor > GridView.Rows.Count - 2 || AktualisSor < 0) return; //az utolsó sor nem mozgatható lejjebb

            //jelenlegi sor és (következő) adat lechekkelása
            uint OldIndex = AktualisSor;
            SZLEVON AktAdat1 = (SZLEVON)GridView.Rows[(int)AktualisSor].Tag;
            if (AktAdat1 == null) return;
            SZLEVON AktAdat2 = (SZLEVON)GridView.Rows[(int)AktualisSor + 1].Tag;
            if (AktAdat2 == null) return;

            //cserélünk
            int ered = AktAdat1.Sorrend;
            AktAdat1.Sorrend = AktAdat2.Sorrend;
            AktAdat2.Sorrend = ered;

            GridBetoltese(); //rendezés

            GridView.CurrentCell = GridView.Rows[(int)OldIndex + 1].Cells[1]; //fókusz a mozgatott sorra
        }
        #endregion Felfele,Lefele gombok eseménykezelői

        #region Levonáskezelő Form betöltése

        private void GridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The new row is skipped, so AktualisSor never points at it.
            if (GridView.Rows[e.RowIndex].IsNewRow) return;
            AktualisSor = (uint)e.RowIndex;
        }

        /// <summary>
        /// Saves whatever is pending, re-enables the form and reloads combo items and rows, so both
        /// reflect the database after the popup.
        /// </summary>
        void LevonasokBezarva()
        {
            //ha valami módosult akkor elmentjük
            Adatbazis.DB.SaveDB(true, true);

            this.Enabled = true;
            GridComboBetoltese();
            GridBetoltese();
            // The saved index is used only if the reloaded grid still has that row.
            if (GridView.Rows.Count > utolsoAktivSorIndex && utolsoAktivSorIndex >= 0)
                GridView.CurrentCell = GridView.Rows[utolsoAktivSorIndex].Cells["KOD"];    //a fókuszt visszaállítjuk az utolsó aktív sor 'KOD' cellájára

            //ha ki lett választva levonás, akkor rárakjuk fejtésre
            if (levonasokForm != null && levonasokForm.AktualisLevonasAzon != -1 && GridView.CurrentCell != null)
            {
                if (GridView.CurrentCell.OwningRow.IsNewRow)
                {
                    // When the current row is the new row, a real row is added first and its first
                    // cell becomes current to receive the code.
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Add()].Cells[0];
                }
                GridView.CurrentCell.OwningRow.Cells["KOD"].Value = levonasokForm.AktualisLevonasAzon;
                GridView.CurrentCell.OwningRow.Cells["NEV"].Value = levonasokForm.AktualisLevonasAzon; //combobox módosítása
                GridView.NemKellCombotNyitniLegkozelebb = true;
                SendKeys.Send("{RIGHT}");
                SendKeys.Send("{RIGHT}");
            }
        }

        #endregion

        #region Függvények
        /// <summary>
        /// When OSSZEG has text, SZAZALEK gets VakMezo(true) and OSSZEG false; when only SZAZALEK
        /// has text, the reverse; with both empty both get false. If both have text, OSSZEG
        /// decides.
        /// </summary>
        void SorBeallitas(int sorIndex)
        {
            DataGridViewRow row = GridView.Rows[sorIndex];
            if (row.Cells["OSSZEG"].FormattedValue.ToString() != "")
            {
                row.Cells["SZAZALEK"].VakMezo(true);
                row.Cells["OSSZEG"].VakMezo(false);
            }
            else if (row.Cells["SZAZALEK"].FormattedValue.ToString() != "")
            {
                row.Cells["OSSZEG"].VakMezo(true);
                row.Cells["SZAZALEK"].VakMezo(false);
            }
            else
            {
                row.Cells["SZAZALEK"].VakMezo(false);
                row.Cells["OSSZEG"].VakMezo(false);
            }
        }

        //Sorok újraszámolása
        void SorokUjraszamolasa()
        {
            // LevonasokSzamitasa runs twice: first with true and OsszesBruttoBer only, then with
            // false, OsszesBruttoBer, OsszesNettoBer and KifizetendoLevonasElott.
            if (!CsakMegtekintes)
            {
                szamfejtes.LevonasokSzamitasa(true, szamfejtes.OsszesBruttoBer(), null, null, false, null);
                szamfejtes.LevonasokSzamitasa(false, szamfejtes.OsszesBruttoBer(), szamfejtes.OsszesNettoBer(), szamfejtes.KifizetendoLevonasElott, true, null);
            }
            // LEVONANDO of each written row is refreshed from its record's TENYLEV, even in
            // view-only mode; rows without Tag are skipped.
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    SZLEVON adat = (SZLEVON)row.Tag;
                    if (adat != null)
                        row.Cells["LEVONANDO"].Value = adat.TENYLEV.toStringHu(0, 0);
                }
            }
        }
        #endregion

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Same deletion as the Delete key, but on the current row; the recalculation below
            // runs even when nothing was deleted.
            if (GridView.CurrentRow != null && !GridView.CurrentRow.IsNewRow)
            {
                //Adatbázisból törlődik
                SZLEVON le = (SZLEVON)GridView.CurrentRow.Tag; //Törlendő sorhoz tartozó SZLEVON
                if (le != null)
                {
                    Adatbazis.DB.PellaLorBer.SZLEVON.DeleteObject(le);
                    Adatbazis.DB.SaveDB(true, true);
                }

                //táblázatból törölni
                GridView.Rows.Remove(GridView.CurrentRow);
            }
            //ujraszámolás
            SorokUjraszamolasa();
        }

        //Enter -túlmenjen a combo mezőn a kurzor a megnevezésről az összegre
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == "KOD")
            {
                // After an error-free KOD edit one Right key is queued, with
                // NemKellCombotNyitniLegkozelebb set first; an erroneous code keeps the cursor in
                // KOD.
                if (GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText == "")
                {
                    GridView.NemKellCombotNyitniLegkozelebb = true;
                    SendKeys.Send("{RIGHT}");
                }
            }
        }

        //Cellaentereket elkapo esemény - továbblép ha readonly az összeg vagy a szazalak oszlop
        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.Columns[e.ColumnIndex].Name == "OSSZEG" || GridView.Columns[e.ColumnIndex].Name == "SZAZALEK")
            {
                // Entering a read-only OSSZEG or SZAZALEK cell queues a Right key, so the cursor
                // moves on to the next cell.
                if (GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                {
                    SendKeys.Send("{RIGHT}");
                }
            }
        }

        private void RendezesABCTextBox_TextChanged(object sender, EventArgs e)
        {
            // The combo is reordered at once; the choice reaches the settings only through
            // BezarButton_Click.
            GridComboBetoltese();
        }
        
        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes errorProvider, which was created in that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every handler of this form, including
        /// RendezesABCTextBox.TextChanged, so the constructor's later Text assignment already
        /// reaches GridComboBetoltese.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox7 = new GroupBoxControl();
            this.TorlesButton = new System.Windows.Forms.Button();
            this.LeButton = new System.Windows.Forms.Button();
            this.FelButton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAZALEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVONANDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendezesABCTextBox = new ChooseBox();
            this.CsakVallalatiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBox7
            // 
            this.groupBox7.BorderColor = System.Drawing.Color.Gray;
            this.groupBox7.Controls.Add(this.RendezesABCTextBox);
            this.groupBox7.Controls.Add(this.CsakVallalatiLabel);
            this.groupBox7.Controls.Add(this.TorlesButton);
            this.groupBox7.Controls.Add(this.LeButton);
            this.groupBox7.Controls.Add(this.FelButton);
            this.groupBox7.Controls.Add(this.BezarButton);
            this.groupBox7.Controls.Add(this.GridView);
            this.groupBox7.GradientEndColor = System.Drawing.Color.White;
            this.groupBox7.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox7.HeaderBoxFill = false;
            this.groupBox7.HeaderColor = System.Drawing.Color.Black;
            this.groupBox7.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox7.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox7.HeaderText = "Levonások";
            this.groupBox7.Image = null;
            this.groupBox7.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox7.IsInfoBox = false;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.MinimumSize = new System.Drawing.Size(92, 2);
            this.groupBox7.ModernStyle = true;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(622, 254);
            this.groupBox7.TabIndex = 9;
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(334, 226);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(125, 25);
            this.TorlesButton.TabIndex = 4;
            this.TorlesButton.Text = "Törlés (Ctrl-T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
            // 
            // LeButton
            // 
            this.LeButton.BackColor = System.Drawing.Color.Transparent;
            this.LeButton.Image = Resources.down;
            this.LeButton.Location = new System.Drawing.Point(3, 119);
            this.LeButton.Name = "LeButton";
            this.LeButton.Size = new System.Drawing.Size(30, 30);
            this.LeButton.TabIndex = 11;
            this.LeButton.UseVisualStyleBackColor = false;
            this.LeButton.Click += new System.EventHandler(this.LeButton_Click);
            // 
            // FelButton
            // 
            this.FelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelButton.Image = Resources.up;
            this.FelButton.Location = new System.Drawing.Point(3, 83);
            this.FelButton.Name = "FelButton";
            this.FelButton.Size = new System.Drawing.Size(30, 30);
            this.FelButton.TabIndex = 10;
            this.FelButton.UseVisualStyleBackColor = false;
            this.FelButton.Click += new System.EventHandler(this.FelButton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(465, 226);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(133, 25);
            this.BezarButton.TabIndex = 3;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.OSSZEG,
            this.SZAZALEK,
            this.LEVONANDO});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = false;
            this.GridView.Location = new System.Drawing.Point(36, 22);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(562, 199);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            this.GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            this.GridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_RowEnter);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.HeaderText = "Kód";
            this.KOD.MaxInputLength = 4;
            this.KOD.Name = "KOD";
            this.KOD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOD.Width = 38;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            // 
            // OSSZEG
            // 
            this.OSSZEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.OSSZEG.DefaultCellStyle = dataGridViewCellStyle3;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.MaxInputLength = 12;
            this.OSSZEG.Name = "OSSZEG";
            this.OSSZEG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OSSZEG.Width = 61;
            // 
            // SZAZALEK
            // 
            this.SZAZALEK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.SZAZALEK.DefaultCellStyle = dataGridViewCellStyle4;
            this.SZAZALEK.HeaderText = "%";
            this.SZAZALEK.MaxInputLength = 12;
            this.SZAZALEK.Name = "SZAZALEK";
            this.SZAZALEK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SZAZALEK.Width = 27;
            // 
            // LEVONANDO
            // 
            this.LEVONANDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.LEVONANDO.DefaultCellStyle = dataGridViewCellStyle5;
            this.LEVONANDO.HeaderText = "Levonandó";
            this.LEVONANDO.Name = "LEVONANDO";
            this.LEVONANDO.ReadOnly = true;
            this.LEVONANDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LEVONANDO.Width = 85;
            // 
            // RendezesABCTextBox
            // 
            this.RendezesABCTextBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            this.RendezesABCTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.RendezesABCTextBox.Location = new System.Drawing.Point(288, 227);
            this.RendezesABCTextBox.MaxLength = 1;
            this.RendezesABCTextBox.Name = "RendezesABCTextBox";
            this.RendezesABCTextBox.Size = new System.Drawing.Size(19, 23);
            this.RendezesABCTextBox.TabIndex = 15;
            this.RendezesABCTextBox.Text = "N";
            this.RendezesABCTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RendezesABCTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.RendezesABCTextBox.ToolTipString = "I-ABC sorrend N-kód szerinti sorrend";
            this.RendezesABCTextBox.TextChanged += new System.EventHandler(this.RendezesABCTextBox_TextChanged);
            // 
            // CsakVallalatiLabel
            // 
            this.CsakVallalatiLabel.AutoSize = true;
            this.CsakVallalatiLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsakVallalatiLabel.Location = new System.Drawing.Point(13, 230);
            this.CsakVallalatiLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CsakVallalatiLabel.Name = "CsakVallalatiLabel";
            this.CsakVallalatiLabel.Size = new System.Drawing.Size(268, 16);
            this.CsakVallalatiLabel.TabIndex = 12;
            this.CsakVallalatiLabel.Text = "Megnevezés rendezése ABC sorrendbe:";
            // 
            // Szamfejtes_Levonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 257);
            this.Controls.Add(this.groupBox7);
            this.Name = "Szamfejtes_Levonas";
            this.Text = "SzamfejtesAlkalmazott_Egyeb";
            this.MegjelentEvent += new MegjelentEventHandler(this.Szamfejtes_Levonas_MegjelentEvent);
            this.Load += new System.EventHandler(this.SzamfejtesAlkalmazott_Levonas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzamfejtesAlkalmazott_Levonas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        GroupBoxControl groupBox7;
        /// <summary>
        /// Declared public, so code outside this form can reach the grid.
        /// </summary>
        public GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button FelButton;
        private System.Windows.Forms.Button LeButton;
        private System.Windows.Forms.Button TorlesButton;
        /// <summary>
        /// The handlers look cells up by these column names (KOD, NEV, OSSZEG, SZAZALEK,
        /// LEVONANDO); renaming one here breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewComboBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZAZALEK;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEVONANDO;
        private ChooseBox RendezesABCTextBox;
        private System.Windows.Forms.Label CsakVallalatiLabel;

    }
}
