/*
 * Maintains application users: a grid lists users, and selecting a row fills the edit boxes and a
 * grid of companies whose ticks record that user's company access. Saving either inserts a new
 * user or updates the selected one, together with its company links, and then reloads everything
 * through AdatokUjratoltese. The shared field felhasznalo holds the user being edited and is null
 * while a new user is being entered, and most handlers branch on it. The two password boxes are
 * filled with the fixed text "DUMMYERTEK" on display, and saving reads that text as "no password
 * typed". The Lista tab builds a report of all users, which the print button then reuses.
 */
using System;
using System.Windows.Forms;
using System.Data.Objects;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public partial class FelhasznalokezelesForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The user shown in the edit boxes, or null in new-entry mode; set by grid loading, row
        /// selection and FelviteButton_Click.
        /// </summary>
        private Felhasznalo felhasznalo;

        /// <summary>
        /// Both parameters are optional; megseButton_Click raises the event with the defaults, an
        /// empty string and false.
        /// </summary>
        public delegate void BezarEventHandler(string Vazon = "", bool cegbolVisszalepett = false);
        public event BezarEventHandler BezarEvent;

        #region Űrlap
        public FelhasznalokezelesForm()
        {
            InitializeComponent();

            // Registers the form's buttons and tab control with the OsForm base properties; Ctrl-F
            // and Ctrl-T are handled separately in FelhasznalokezelesForm_KeyDown.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = MentesButton;
            FoTabControl = tabControl;
            TorlesGomb = TorolButton;
            FelvitelGomb = FelviteButton;
            NyomtatGomb = NyomtatButton;

            // The group list must be filled before any user is displayed, because
            // FelhasznaloAdatokMegjelenit sets its KivalasztottAzon.
            CsoportLista.ListaMegadas(new Allando.FelhasznaloCsoport());

            FelhasznaloGridBetolt();
            if (FelhGridView.Rows.Count > 0)
            {
                // Column index 1 is SZEMNEV; the first row's Tag carries its Felhasznalo entity.
                FelhGridView.CurrentCell = FelhGridView.Rows[0].Cells[1];
                felhasznalo = (Felhasznalo)FelhGridView.CurrentCell.OwningRow.Tag;
            }
            else felhasznalo = null;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Raised before Close so subscribers hear of the close while the form still exists.
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == RiportTabPage)
            {
                // Reloads the user set from the database first, so the report shows saved data
                // rather than stale entities held by the context.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Felhasznalo);

                RiportKeretVallalati foRiport = new RiportKeretVallalati("Felhasználók listája");
                // The report query is not filtered by the logged-in user; non-admins cannot reach
                // this tab because FelhasznaloAdatokMegjelenit moves it into the hidden
                // DummyTabControl.
                IQueryable<Felhasznalo> felhRiport = Adatbazis.DB.PellaLorBer.Felhasznalo.AsQueryable();
                RiportEgyszeru alRiport = new RiportEgyszeru("DataSet", "FelhasznalokReport.rdlc", felhRiport);
                
                // The parameter is passed as the string "True" to the main report frame.
                foRiport.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
                

                // Both reports are kept on the viewer; NyomtatButton_Click later reads them back
                // from there, so printing relies on this tab having been opened.
                reportViewer.FoRiport = foRiport;
                reportViewer.AlRiport = alRiport;
                reportViewer.Betolt();
            }            
        }

        #endregion
        #region Felhasznalo rész

        private void FelhasznaloGridBetolt()
        {
            // Refreshes the entities before the grid is rebuilt, so rows reflect database changes
            // made by saves and deletes.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.Felhasznalo);
            FelhGridView.Rows.Clear();

            List<Felhasznalo> list;
            // An admin sees every user; anyone else sees only their own row, matched by ID.
            if (Globalis.Felhasznalo.Admin() == true)
                list = Adatbazis.DB.PellaLorBer.Felhasznalo.ToList();
            else list = Adatbazis.DB.PellaLorBer.Felhasznalo.Where(f => f.ID == Globalis.Felhasznalo.ID).ToList();

             Allando.FelhasznaloCsoport fc = new Allando.FelhasznaloCsoport();

            // Rows are ordered by person name; each row's Tag keeps the entity, which
            // RowStateChanged and TorolButton_Click later rely on.
            foreach (Felhasznalo felh in list.OrderBy(f => f.SzemelyNev))
            {
                int i = FelhGridView.Rows.Add();
                FelhGridView.Rows[i].Cells["LOGIN"].Value = felh.FelhasznaloNev;
                FelhGridView.Rows[i].Cells["SZEMNEV"].Value = felh.SzemelyNev;
                // The stored group code is converted to its display text through the
                // FelhasznaloCsoport lookup.
                FelhGridView.Rows[i].Cells["CSOPORT"].Value = fc.KeresSzoveg(felh.JogosultsagCsoport.ToString());
                FelhGridView.Rows[i].Tag = felh;
            }

            // With an empty grid the field is reset to null, which puts the form into new-entry
            // mode.
            if (FelhGridView.Rows.Count > 0)
            {
                FelhGridView.CurrentCell = FelhGridView.Rows[0].Cells[1];
                felhasznalo = (Felhasznalo)FelhGridView.CurrentCell.OwningRow.Tag;
            }
            else felhasznalo = null;
        }

        private void CegGridBetolt(Felhasznalo felh)
        {
            // Without a user the company grid is left untouched; FelhasznaloAdatokMegjelenit
            // clears it on its own in that case.
            if (felh == null) return;

              CegGridView.Rows.Clear();

            DataGridViewCheckBoxColumn hozaferesOszlop = CegGridView.Columns["KIVALASZT"] as DataGridViewCheckBoxColumn;
            hozaferesOszlop.Visible = true;

            // The companies listed are those the logged-in user may access, not those of the
            // edited user.
            List<VALLAL> list = Globalis.Felhasznalo.EngedelyezettVallalatok();

            // The tick column is shown only when the logged-in user is an admin and the edited
            // user is not in the Adminisztrator1 group; for example, an admin editing another
            // admin sees no ticks.
            if (Globalis.Felhasznalo.Admin() == false) hozaferesOszlop.Visible = false;
            if (felh.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1) hozaferesOszlop.Visible = false;

            foreach (VALLAL ceg in list.OrderBy(c => c.VNEV))
            {
                int i = CegGridView.Rows.Add();

                // For an admin, a tick means the edited user already has a FelhasznaloCege link to
                // that company; a non-admin sees every listed company ticked.
                if ( Globalis.Felhasznalo.Admin() == true)
                {
                if (felh.FelhasznaloCege.FirstOrDefault(f => f.VAzon == ceg.VAzon) != null) CegGridView.Rows[i].Cells["KIVALASZT"].Value = 1;
                else CegGridView.Rows[i].Cells["KIVALASZT"].Value = 0;
                } else CegGridView.Rows[i].Cells["KIVALASZT"].Value = 1;

                // Display formatting is applied to the code and the tax number; the raw VALLAL
                // entity stays in the row Tag for saving.
                CegGridView.Rows[i].Cells["KOD"].Value = Segedeszkoz.VAzonMegjelenitFormara(ceg.VAzon);
                CegGridView.Rows[i].Cells["CEGNEV"].Value = ceg.VNEV;
                CegGridView.Rows[i].Cells["ADOSZAM"].Value = Segedeszkoz.AdoszamFormazasa(ceg.ADOSZAM);
                CegGridView.Rows[i].Tag = ceg;
            }
        }

        private void FelviteButton_Click(object sender, EventArgs e)
        {
            // Clearing felhasznalo switches MentesButton_Click to its insert branch.
            MentesButton.Enabled = true;
            felhasznalo = null;

            FelhasznaloAdatokMegjelenit();
            FelhNevTextBox.Focus();
        }

        private void TorolButton_Click(object sender, EventArgs e)
        {
            // Nothing to delete while in new-entry mode.
            if (felhasznalo == null) return;

            if (felhasznalo.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1)
            {
                // Blocks deleting the last admin unless that admin is the only user left; for
                // example, 1 admin among 3 users is refused, while 1 admin among 1 user may be
                // deleted.
                int AdminCount = Adatbazis.DB.PellaLorBer.Felhasznalo.Where(f => f.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1).Count();
                int MindCount = Adatbazis.DB.PellaLorBer.Felhasznalo.Count();

                if (AdminCount < 2 && MindCount > 1)
                {
                    MsgBox.Hiba("Nem lehet törölni az utolsó adminisztrátort!", "Hiba!");
                    return;
                }
            }

            // The default button is No, so pressing Enter cancels; deleting one's own account
            // needs a second confirmation.
            if (MsgBox.Show("Biztosan törölni szeretné?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            if (felhasznalo.ID == Globalis.Felhasznalo.ID)
                if (MsgBox.Show("Biztosan törölni szeretné saját magát?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            Adatbazis.DB.PellaLorBer.Felhasznalo.DeleteObject(felhasznalo);
            Adatbazis.DB.SaveDB();
            // The reload picks a new current user, since the deleted entity is no longer in the
            // grid.
            AdatokUjratoltese();
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Runs every Validated handler first, so the error provider holds fresh messages
            // before VaneHiba inspects it.
            ValidateChildren(this);

            Control hibaSzoveg;

            // VaneHiba returns false when a control has an error (as at every other caller).
            if (VaneHiba(this, errorProviderAll, out hibaSzoveg) == false)
            {
                HibasKontrolKezeles(hibaSzoveg);
                return;
            }


            if (felhasznalo == null) // új
            {
                // When no Adminisztrator1 user exists yet, a new user is accepted only in that
                // group.
                if (Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1) == null)
                    if (CsoportLista.KivalasztottAzon != Allando.FelhasznaloCsoport.Adminisztrator1) // első felhasználónak Admin csoporthoz kell tartoznia
                    {
                        MsgBox.Hiba("Az első rögzített felhasználónak adminisztrátornak kell lenni!", "Hiba!");
                        return;
                    }

                // The user name must be unique across all users.
                if (Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == FelhNevTextBox.Text) != null) // van-e már ilyen felhasználó
                {
                    MsgBox.Hiba("Ez a felhasználó név már foglalt!", "Hiba!");
                    return;
                }

                // The retype box still holding the preset text means no password was entered.
                if (JelszoUjraTextBox.Text == "DUMMYERTEK") // nincs beírva jelszó
                {
                    MsgBox.Hiba("Jelszót kötelező megadni!", "Hiba!");
                    return;
                }


                Felhasznalo felh = new Felhasznalo();
                felh.FelhasznaloNev = FelhNevTextBox.Text;
                felh.SzemelyNev = SzemNevTextBox.Text;
                felh.email = EmailTextBox.Text;
                felh.JogosultsagCsoport = CsoportLista.KivalasztottAzon;
                // Only the encoded form of the typed password is stored.
                felh.Jelszo = FelhasznaloKezelo.JelszoKodolas(JelszoTextBox.Text);
                Adatbazis.DB.PellaLorBer.AddToFelhasznalo(felh);
                Adatbazis.DB.SaveDB();
                // Clearing the boxes lets the reload show the preset text again through
                // FelhasznaloAdatokMegjelenit.
                JelszoTextBox.Text = JelszoUjraTextBox.Text = "";
            }
            else    // módosítás
            {
                // Uniqueness check that excludes the edited user's own ID, so keeping the same
                // name passes.
                if (Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == FelhNevTextBox.Text && f.ID != felhasznalo.ID) != null) // van-e már ilyen felhasználó
                {
                    MsgBox.Hiba("Ez a felhasználó név már foglalt!", "Hiba!");
                    return;
                }

                if (felhasznalo.JogosultsagCsoport != Allando.FelhasznaloCsoport.Adminisztrator1)
                {
                    // For non-admin users every existing company link is removed, then one link is
                    // added per ticked row; for example, with two of three rows ticked the user
                    // ends with exactly two links.
                    foreach (FelhasznaloCege fc in felhasznalo.FelhasznaloCege.ToList()) Adatbazis.DB.PellaLorBer.FelhasznaloCege.DeleteObject(fc);

                    // FormattedValue is read because Value may hold 1 or 0 as set by
                    // CegGridBetolt, or a bool once the user clicks.
                    foreach (DataGridViewRow r in CegGridView.Rows)
                        if ((bool)(r.Cells["KIVALASZT"] as DataGridViewCheckBoxCell).FormattedValue == true) // true, ha be van pipálva
                        {
                            FelhasznaloCege hoz = new FelhasznaloCege();
                            hoz.VAzon = (r.Tag as VALLAL).VAzon;
                            felhasznalo.FelhasznaloCege.Add(hoz);
                        }
                }
                else
                {
                    // Demoting an admin is refused while fewer than two admins exist; with one
                    // admin, choosing any other group stops here before anything is saved.
                    if (CsoportLista.KivalasztottAzon != Allando.FelhasznaloCsoport.Adminisztrator1 &&
                            Adatbazis.DB.PellaLorBer.Felhasznalo.Where(f => f.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1).Count() < 2) // legalább egy admin legyen
                    {
                        MsgBox.Hiba("Legalább egy adminisztrátornak maradni kell, így nem lehet menteni!", "Hiba!");
                        return;
                    }
                }

                // The link changes are saved before the text fields are copied onto the entity,
                // and both steps are saved.
                Adatbazis.DB.SaveDB();

                felhasznalo.FelhasznaloNev = FelhNevTextBox.Text;
                felhasznalo.SzemelyNev = SzemNevTextBox.Text;
                felhasznalo.email = EmailTextBox.Text;
                felhasznalo.JogosultsagCsoport = CsoportLista.KivalasztottAzon;

                // The password is replaced only if the user typed something other than the preset
                // text into the retype box.
                if (JelszoUjraTextBox.Text != "DUMMYERTEK")
                {
                    felhasznalo.Jelszo = FelhasznaloKezelo.JelszoKodolas(JelszoTextBox.Text);
                }

                Adatbazis.DB.SaveDB();
            }

            AdatokUjratoltese();
        }


        private void AdatokUjratoltese()
        {
            // The handler is detached while rows are cleared and re-added so each row change does
            // not redisplay a user; selection state is saved before and restored after, then the
            // edit boxes are refreshed once.
            FelhGridView.AllapotElmentese();
            FelhGridView.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(FelhGridView_RowStateChanged);
            FelhasznaloGridBetolt();
            FelhGridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(FelhGridView_RowStateChanged);
            FelhGridView.AllapotVisszatoltese();
            FelhasznaloAdatokMegjelenit();
        }

        private void FelhasznaloAdatokMegjelenit()
        {
            // In new-entry mode the boxes are emptied and both password boxes get the preset text;
            // MentesButton stays as it was.
            if (felhasznalo == null)
            {
                TorolButton.Enabled = false;
                FelhNevTextBox.Text = "";
                SzemNevTextBox.Text = "";
                EmailTextBox.Text = "";
                // The identical preset text in both boxes lets JelszoUjraTextBox_Validated pass
                // when no password is typed.
                JelszoTextBox.Text = "DUMMYERTEK";
                JelszoUjraTextBox.Text = "DUMMYERTEK";

                CegGridView.Rows.Clear();

                return;
            }

            MentesButton.Enabled = TorolButton.Enabled = true;
            FelhNevTextBox.Text = felhasznalo.FelhasznaloNev;
            SzemNevTextBox.Text = felhasznalo.SzemelyNev;
            EmailTextBox.Text = felhasznalo.email;
            // Selects the user's group in the list by its code.
            CsoportLista.KivalasztottAzon = felhasznalo.JogosultsagCsoport;

            JelszoTextBox.Text = "DUMMYERTEK";
            JelszoUjraTextBox.Text = "DUMMYERTEK";

            // Grid state is saved only when there are rows; it is restored after the reload.
            if (CegGridView.Rows.Count != 0) CegGridView.AllapotElmentese();
            CegGridBetolt(felhasznalo);
            CegGridView.AllapotVisszatoltese();

            if (Globalis.Felhasznalo.Admin() == false)
            {
                CsoportLista.Enabled = false;
                FelhNevTextBox.Enabled = false;
                FelviteButton.Enabled = false;
                TorolButton.Enabled = false;
                // Moving the tab page into the hidden DummyTabControl takes it out of the visible
                // tab strip; for admins it is moved back.
                RiportTabPage.Parent = DummyTabControl;   // látszólag enabled = false, de ha nem admin, akkor is látszik       
            }
            else
            {
                CsoportLista.Enabled = true;
                FelhNevTextBox.Enabled = true;
                FelviteButton.Enabled = true;
                TorolButton.Enabled = true;
                RiportTabPage.Parent = tabControl;
            }
        }

        private void FelhNevTextBox_Validated(object sender, EventArgs e)
        {
            // Sets or clears the error text; MentesButton_Click then reads it through VaneHiba.
            if (FelhNevTextBox.Text == "")
            {
                errorProviderAll.SetError(FelhNevTextBox, "Nem lehet üres!");
            }
            else
                errorProviderAll.SetError(FelhNevTextBox, "");
        }

        private void JelszoTextBox_Validated(object sender, EventArgs e)
        {
            if (JelszoTextBox.Text == "")
            {
                errorProviderAll.SetError(JelszoTextBox, "Nem lehet üres!");
            }
            else
                errorProviderAll.SetError(JelszoTextBox, "");
        }

        private void JelszoUjraTextBox_Validated(object sender, EventArgs e)
        {
            // An empty value takes priority over a mismatch; the match is checked against
            // JelszoTextBox at the moment this box is validated.
            if (JelszoUjraTextBox.Text == "")
            {
                errorProviderAll.SetError(JelszoUjraTextBox, "Nem lehet üres!");
                return;
            }
            else if (JelszoTextBox.Text != JelszoUjraTextBox.Text)
            {
                errorProviderAll.SetError(JelszoUjraTextBox, "A két beírt jelszó nem egyezik!");
                return;
            }
            else
                errorProviderAll.SetError(JelszoUjraTextBox, "");
        }

        private void FelhasznalokezelesForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl-F and Ctrl-T go through PerformClick, so a disabled button ignores the key.
            if (e.KeyCode == Keys.F && e.Control)
            {
                e.Handled = true;
                FelviteButton.PerformClick();
            }
            if (e.KeyCode == Keys.T && e.Control)
            {
                e.Handled = true;
                TorolButton.PerformClick();
            }
        }


        private void FelhGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Reacts to any change of a row's Selected flag; a row without a Tag clears the
            // current user.
            if (e.StateChanged == DataGridViewElementStates.Selected)
            {
                if (e.Row == null || e.Row.Tag == null)
                {
                    felhasznalo = null;
                    return;
                }

                // Takes the entity from the row Tag and refreshes the edit boxes and company grid.
                felhasznalo = (Felhasznalo)e.Row.Tag;
                FelhasznaloAdatokMegjelenit();
            }
        }

        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nbf = new NyomtatasBeallitasForm(true, false, false);
            nbf.FileNev = "felhaszalok_listaja";

            // The form is disabled while the settings popup is open; VarAmigKeszenlesz waits for
            // it to finish.
            Enabled = false;
            PopupFormBeallitas(nbf, MegjelenitesiMod.Lentrol, false, true);
            nbf.VarAmigKeszenlesz();
            Enabled = true;
            Focus();

            // Cancel in the settings dialog stops before anything is printed.
            if (nbf.DialogResult == DialogResult.Cancel) return;

            // Prints the reports currently loaded in reportViewer, using the file name chosen in
            // the dialog.
            RiportNyomtatas rn = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport, false);
            nbf.RiportNyomtatasElkeszit(ref rn, nbf.FileNev);
        }

        private void CegGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The current cell is detached during the toggle and put back afterwards.
            DataGridViewCell cell = CegGridView.CurrentCell;

            CegGridView.CurrentCell = null;

            if (CegGridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow r in CegGridView.Rows)
                {
                    // Flips every editable tick relative to its displayed state; for example, two
                    // ticked and one unticked row become two unticked and one ticked.
                    if (r.Cells["KIVALASZT"].ReadOnly == false)
                    r.Cells["KIVALASZT"].Value = !(bool)r.Cells["KIVALASZT"].FormattedValue;  
                }
            }

            CegGridView.CurrentCell = cell;
        }

        #endregion
    }
}
