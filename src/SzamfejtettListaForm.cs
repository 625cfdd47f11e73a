/*
 * Lists the SZAMFEJT records of one Szamfejtes.Tipus and one berEloleg setting, filtered by
 * Globalis.AktualisVAzon, and opens the matching editor to add, view, modify or self-revise a
 * record. GridBetoltese fills the grid for the current month or for months 1 to 12, and stores
 * each record's SZAMFAZON in the row Tag, which every button handler reads back. Before a popup
 * opens, the grid state is saved and this form is disabled. The popup's close event
 * (SzamfejtesBezarva or FelvitelBezarva) re-enables the form, reloads the grid and restores the
 * saved state. Deletions go straight through the shared Adatbazis.DB context and are followed by a
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtettListaForm : OsForm
    {
        // Logger
        private readonly static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised by megseButton_Click just before Close, so a listener can react to the list being
        /// dismissed.
        /// </summary>
        public delegate void SzamfejtettListaFormBezarEventHandler();
        public event SzamfejtettListaFormBezarEventHandler SzamfejtettListaFormBezarEvent;

        /// <summary>
        /// Kept as a field so FelvitelBezarva can read the add form's DialogResult,
        /// AktualisJogviszony and AktualisSzamfejtes after it closes.
        /// </summary>
        private SzamfejtesFelvitelForm felvitelForm;

        /// <summary>
        /// One field per editor kind. SzamfejtesMeghiv creates only the one that matches
        /// szamfejtesTipus and replaces it on every call.
        /// </summary>
        private SzamfejtesAlkalmazottForm szamfejtesAlkalmazottForm;
        private SzamfejtesVallakozoForm szamfejtesVallakozoForm;
        private SzamfejtesEgyebForm szamfejtesEgyebForm;
        private SzamfejtesEgyszerusitettForm szamfejtesEgyszerusitettForm;
        private AutoSzamfejtesForm autoSzamfejtesForm;
        private OLMSzamfejtesForm oLMSzamfejtesForm;

        /// <summary>
        /// Fixed at construction. It picks the editor that opens, the type condition appended to
        /// the query by JellegekTipusbolSQL, and which buttons and columns show.
        /// </summary>
        private readonly Szamfejtes.Tipus szamfejtesTipus;
        /// <summary>
        /// Becomes the True/False literal compared with SZAMFEJT.HOKOZI in the query, and is passed
        /// on to the add form and the Alkalmazott editor.
        /// </summary>
        private readonly bool berEloleg;
        public SzamfejtettListaForm(Szamfejtes.Tipus SzamfejtesTipus, bool BerEloleg)
        {
            // Must run first, because every following line changes controls that
            // InitializeComponent creates.
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            // Registers the buttons with the OsForm base. Their captions advertise the keys F, T,
            // M, Enter and Esc.
            FelvitelGomb = felvitelButton;
            TorlesGomb = torlesButton;
            ModositGomb = modositButton;
            EnterGomb = megtekintButton;
            EscGomb = megseButton;

            // A double-click on a row goes through modositButton_Click, so it faces the same
            // AKTUALIS and month checks.
            GridView.DuplaKattGomb = modositButton;

            szamfejtesTipus = SzamfejtesTipus;
            berEloleg = BerEloleg;

            // Automatic calculation is offered only for Alkalmazott, only when not in wage-advance
            // mode, and only while Segedeszkoz.LezartHonap(0) returns false.
            if (szamfejtesTipus == Szamfejtes.Tipus.Alkalmazott && !Segedeszkoz.LezartHonap(0) && !berEloleg)
            {
                autoSzamfButton.Visible = true;
            }
            else
            {
                autoSzamfButton.Visible = false;
            }

            if (berEloleg)
            {
                onellenorzesButton.Visible = false;
            }

            // The bulk-delete button appears only when Program.TestMod is set.
            if (Program.TestMod)
            {
                MindTorolButton.Visible = true;
            }
            else
            {
                MindTorolButton.Visible = false;
            }

            // The import button is hidden in the designer and shown here for these two types only.
            if (szamfejtesTipus == Szamfejtes.Tipus.Alkalmazott || szamfejtesTipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                OLMImportButton.Visible = true;
            }

            // When Szamfejtes.TBJ56ASzerint() is true, adding is disabled for every type except
            // Alkalmazott.
            if (Szamfejtes.TBJ56ASzerint() && szamfejtesTipus != Szamfejtes.Tipus.Alkalmazott)
            {
                felvitelButton.Enabled = false;
            }

            if (szamfejtesTipus == Szamfejtes.Tipus.Egyeb)
            {
                JOVEDELEM.HeaderText = "Bruttó összeg";
            }

            // For Egyszerusitett, the name column sizes to its content and the employment-kind
            // column takes the spare width. The KOTELEZOBER column, hidden in the designer, is
            // also shown.
            if (szamfejtesTipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                NEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                FOGJELLEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                FOGJELLEG.MinimumWidth = 30;
                GridView.Columns["KOTELEZOBER"].Visible = true;
            }

            // The first load uses the checkbox's designer default (checked), so the list starts
            // restricted to the current month.
            GridBetoltese(SzukitesHonapracheckBox.Checked);
        }

        /// <summary>
        /// Handles the add form's FelvitelBezarEvent. On OK, it opens the editor for the chosen
        /// relation or record, and this form stays disabled until that editor closes. On any other
        /// result, it re-enables the form and restores the grid state saved in
        /// felvitelButton_Click.
        /// </summary>
        private void FelvitelBezarva()
        {
            if (felvitelForm.DialogResult == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                SzamfejtesMeghiv(felvitelForm.AktualisJogviszony, felvitelForm.AktualisSzamfejtes);
                Cursor = Cursors.Default;
            }
            else
            {
                Enabled = true;
                ActiveControl = GridView;
                GridView.AllapotVisszatoltese();
            }
        }

        /// <summary>
        /// JogAzon names a relation for a new calculation, and SzamfejtesAzon names an existing
        /// record. ReadOnly is used for viewing, and Onellelorzes opens the editor in self-revision
        /// mode.
        /// </summary>
        private void SzamfejtesMeghiv(int? JogAzon, int? SzamfejtesAzon, bool ReadOnly = false, bool Onellelorzes = false)
        {
            GridView.AllapotElmentese();
            Enabled = false;
            // No editor opens when neither a positive JogAzon nor a SzamfejtesAzon is given. For
            // example, if the add form returns OK with a JogAzon of 0 and no record, the form is
            // re-enabled but the grid state is not restored.
            if ((JogAzon == null || JogAzon <= 0) && SzamfejtesAzon == null)
            {
                Enabled = true;
                return;
            }
            // Each branch subscribes SzamfejtesBezarva, which re-enables this form once the editor
            // closes.
            if (szamfejtesTipus == Szamfejtes.Tipus.Alkalmazott)
            {
                szamfejtesAlkalmazottForm = new SzamfejtesAlkalmazottForm(JogAzon, SzamfejtesAzon, ReadOnly, Onellelorzes, berEloleg);
                szamfejtesAlkalmazottForm.BezarEvent += SzamfejtesBezarva;

                PopupFormBeallitas(szamfejtesAlkalmazottForm, MegjelenitesiMod.Fentrol);
            }
            else if (szamfejtesTipus == Szamfejtes.Tipus.Vallalkozo)
            {
                szamfejtesVallakozoForm = new SzamfejtesVallakozoForm(JogAzon, SzamfejtesAzon, ReadOnly, Onellelorzes);
                szamfejtesVallakozoForm.BezarEvent += SzamfejtesBezarva;

                PopupFormBeallitas(szamfejtesVallakozoForm, MegjelenitesiMod.Fentrol);
            }
            else if (szamfejtesTipus == Szamfejtes.Tipus.Egyeb)
            {
                szamfejtesEgyebForm = new SzamfejtesEgyebForm(JogAzon, SzamfejtesAzon, ReadOnly, Onellelorzes);
                szamfejtesEgyebForm.BezarEvent += SzamfejtesBezarva;

                PopupFormBeallitas(szamfejtesEgyebForm, MegjelenitesiMod.Fentrol);
            }
            else if (szamfejtesTipus == Szamfejtes.Tipus.Egyszerusitett)
            {
                szamfejtesEgyszerusitettForm = new SzamfejtesEgyszerusitettForm(JogAzon, SzamfejtesAzon, ReadOnly, Onellelorzes);
                szamfejtesEgyszerusitettForm.BezarEvent += SzamfejtesBezarva;

                PopupFormBeallitas(szamfejtesEgyszerusitettForm, MegjelenitesiMod.Fentrol);
            }
        }

        /// <summary>
        /// Shared close handler for the editor, automatic-calculation and import forms. It reloads
        /// with the current month filter, then restores the state saved by AllapotElmentese before
        /// the popup opened.
        /// </summary>
        private void SzamfejtesBezarva()
        {
            Enabled = true;
            GridBetoltese(SzukitesHonapracheckBox.Checked);

            ActiveControl = GridView;
            GridView.AllapotVisszatoltese();
        }

        /// <summary>
        /// When CsakEzAHonap is true, the IDOSZAK range collapses to the current month; otherwise
        /// it spans 1 to 12. For example, with current month 3 the query gets IDOSZAK &gt;= 3 AND
        /// IDOSZAK &lt;= 3.
        /// </summary>
        private void GridBetoltese(bool CsakEzAHonap)
        {
            using (new HourGlass())
            {
                // Freez is paired with Melt in the finally block, so the grid is released even
                // when the query fails.
                GridView.Freez();

                int HonapTol = Globalis.AktualisHonapInt;
                int HonapIg = Globalis.AktualisHonapInt;
                if (!CsakEzAHonap)
                {
                    HonapTol = 1;
                    HonapIg = 12;
                }

                // An Entity SQL string. The HOKOZI literal, the month bounds and the type
                // condition (placeholder {3}) are formatted in, and only GyorsVAzon is bound as a
                // parameter. JOGVISZONY is outer-joined only to supply MEGJ. Rows are ordered by
                // surname, given name, period and entry date.
                string lekerdezes = string.Format(
                    "SELECT SZAMFEJT.SZAMFAZON, SZAMFEJT.NevTitulus, SZAMFEJT.NevVezeteknev, SZAMFEJT.NevUtonev, SZAMFEJT.FOGJEL, SZAMFEJT.FOGMOD, SZAMFEJT.IDOSZAK, SZAMFEJT.OsszesBer,SZAMFEJT.KifizetedoOsszeg,SZAMFEJT.EgyszKotelezoenFizBer, SZAMFEJT.ONELL, SZAMFEJT.AKTUALIS, JOGVISZONY.MEGJ, SZAMFEJT.BELEPES, SZAMFEJT.KILEPES " +
                    "FROM SZAMFEJT LEFT OUTER JOIN JOGVISZONY ON SZAMFEJT.JOGAZON = JOGVISZONY.JOGAZON " +
                    "WHERE SZAMFEJT.HOKOZI = {0} AND SZAMFEJT.IDOSZAK >= {1} AND SZAMFEJT.IDOSZAK <= {2} AND SZAMFEJT.GyorsVAzon = @GyorsVAzon {3} " +
                    "ORDER BY SZAMFEJT.NevVezeteknev,SZAMFEJT.NevUtonev, SZAMFEJT.IDOSZAK,SZAMFEJT.BELEPES",
                    (berEloleg ? "True" : "False"),
                    HonapTol,
                    HonapIg,
                    Szamfejtes.JellegekTipusbolSQL(szamfejtesTipus, true)
                    );

                try
                {
                    ObjectQuery<DbDataRecord> result = new ObjectQuery<DbDataRecord>(lekerdezes, Adatbazis.DB.PellaLorBer);
                    // The parameter value is the string form of Globalis.AktualisVAzon.
                    result.Parameters.Add(new ObjectParameter("GyorsVAzon", Convert.ToString((object)Globalis.AktualisVAzon)));

                    // Rows are collected in a list and added with a single AddRange after the
                    // loop. An exception inside the loop therefore leaves the grid empty rather
                    // than partly filled.
                    GridView.Rows.Clear();
                    Allando.FoglalkoztatasModja FM = new Allando.FoglalkoztatasModja();
                    Allando.FoglalkoztatasJellege FJ = new Allando.FoglalkoztatasJellege();

                    List<DataGridViewRow> lista = new List<DataGridViewRow>();
                    foreach (DbDataRecord rec in result)
                    {
                        int azon = (int)rec["SZAMFAZON"];
                        decimal lap = (decimal)rec["OsszesBer"];

                        // For Egyeb, the amount column shows the linked SZEJUT record's
                        // KeziOsszeg, or OSSZEG when that is null, in place of OsszesBer. Ujratolt
                        // runs on the entity before its amounts are read. Without a SZEJUT record,
                        // OsszesBer stays.
                        if (szamfejtesTipus == Szamfejtes.Tipus.Egyeb)
                        {
                            SZEJUT szej = Adatbazis.DB.PellaLorBer.SZEJUT.FirstOrDefault(e => e.SZAMFAZON == azon);
                            if (szej != null)
                            {
                                Adatbazis.DB.Ujratolt(szej);
                                lap = (szej.KeziOsszeg ?? szej.OSSZEG);
                            }
                        }

                        // Cloning RowTemplate gives the new row the grid's template settings
                        // before its cells are created.
                        DataGridViewRow row = (DataGridViewRow)GridView.RowTemplate.Clone();

                        string idoszak = "";
                        // Egyszerusitett rows show the entry date, plus the exit date when KILEPES
                        // is not null, e.g. "03.05-03.09". Other types show IDOSZAK padded to two
                        // digits, so 3 becomes "03".
                        if (szamfejtesTipus == Szamfejtes.Tipus.Egyszerusitett)
                        {
                            idoszak = ((DateTime)rec["BELEPES"]).ToString("MM.dd");

                            if (rec["KILEPES"] != DBNull.Value)
                            {
                                idoszak += "-" + ((DateTime)rec["KILEPES"]).ToString("MM.dd");
                            }
                        }
                        else
                        {
                            idoszak = ((short)rec["IDOSZAK"]).ToString("D2");
                        }

                        string FoglKod = FJ.KeresSzoveg(rec["FOGJEL"].ToString());
                        // 108-as 12-es verzió változás javítása
                        if (rec["FOGJEL"].ToString() == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                            FoglKod = "Egysz. fogl.";

                        // The values must follow the designer column order, NEV through
                        // MEGJEGYZES. The title and its trailing space are added only when the
                        // title is not empty. A null payable amount shows "0", and a null
                        // EgyszKotelezoenFizBer shows an empty cell.
                        row.CreateCells(GridView, new object[]
                        {
                            ((rec["NevTitulus"].ToString() == "" ? "" : rec["NevTitulus"].ToString() + " "))+ rec["NevVezeteknev"].ToString() + " " + rec["NevUtonev"].ToString(),
                            FoglKod,
                            FM.KeresSzoveg(rec["FOGMOD"].ToString()),
                            idoszak,
                            lap.toStringHu(0,0,false),
                            rec["KifizetedoOsszeg"] == DBNull.Value ? "0" : ((decimal)rec["KifizetedoOsszeg"]).toStringHu(0,0,false),
                            rec["EgyszKotelezoenFizBer"] == DBNull.Value ? "" : rec["EgyszKotelezoenFizBer"],
                            (bool)rec["AKTUALIS"] ? "IGEN" : "NEM",
                            (bool)rec["ONELL"],
                            rec["MEGJ"]
                        });

                        // Modify, view, self-revision, delete and bulk delete all read SZAMFAZON
                        // back from this Tag.
                        row.Tag = azon;

                        lista.Add(row);

                        // Non-AKTUALIS rows are drawn gray; these are the records that modify,
                        // self-revision and delete refuse.
                        if (!((bool)rec["AKTUALIS"]))
                        {
                            row.DefaultCellStyle.ForeColor = Color.Gray;
                        }
                    }
                    GridView.Rows.AddRange(lista.ToArray());
                }
                catch (Exception ex)
                {
                    // Failures are logged and reported with a message box, and the finally block
                    // still releases the grid.
                    log.Error(ex);
                    MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    GridView.Melt();
                }
            }
        }

        /// <summary>
        /// DoEvents lets the wait cursor appear before the add form is built. The grid state is
        /// saved so that a cancel in FelvitelBezarva can restore it.
        /// </summary>
        private void felvitelButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            GridView.AllapotElmentese();
            felvitelForm = new SzamfejtesFelvitelForm(szamfejtesTipus, berEloleg);
            felvitelForm.FelvitelBezarEvent += FelvitelBezarva;
            Enabled = false;
            PopupFormBeallitas(felvitelForm, MegjelenitesiMod.Fentrol);
            Cursor = Cursors.Default;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            SzamfejtettListaFormBezarEvent?.Invoke();
            Close();
        }

        /// <summary>
        /// Opens the editor only when the record is AKTUALIS, its month is not closed and IDOSZAK
        /// equals the current month. Otherwise nothing happens and the form stays enabled.
        /// </summary>
        private void modositButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null)
            {
                int szamfazon = (int)GridView.CurrentRow.Tag;

                SZAMFEJT szf = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfazon);
                if (szf.AKTUALIS && !Segedeszkoz.LezartHonap(szf.IDOSZAK) && szf.IDOSZAK == Globalis.AktualisHonapInt)
                {
                    SzamfejtesMeghiv(null, szf.SZAMFAZON);
                }
            }
        }

        /// <summary>
        /// Viewing has no checks and opens the editor read-only for any row.
        /// </summary>
        private void megtekintButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null)
            {
                SzamfejtesMeghiv(null, (int)GridView.CurrentRow.Tag, true);
            }
        }

        /// <summary>
        /// Self-revision needs an AKTUALIS record and a Yes answer. It then opens the editor with
        /// no JogAzon and Onellelorzes set to true.
        /// </summary>
        private void onellenorzesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null)
            {
                SZAMFEJT szf = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == (int)GridView.CurrentRow.Tag);
                if (szf.AKTUALIS)
                {
                    if ((MsgBox.Show("A tétel önellenőrzését választja?", "Önellenőrzés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2)) == MsgBoxDialogResult.Yes && szf.AKTUALIS)
                    {
                        SzamfejtesMeghiv(null, (int)GridView.CurrentRow.Tag, false, true);
                    }

                }
                else
                {
                    MsgBox.Show("Csak az utolsó számfejtést lehet önellenőrizni", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Extra shortcuts on top of OsForm's key handling. Handled is set up front and cleared in
        /// the final else, so unmatched keys continue on. PerformClick raises Click only for a
        /// visible, enabled button, so keys for hidden buttons do nothing. Ctrl+S is excluded from
        /// the S toggle.
        /// </summary>
        private void SzamfejtettListaForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;

            e.Handled = true;

            if (e.KeyCode == Keys.O)
            {
                onellenorzesButton.PerformClick();
            }
            else if (e.KeyCode == Keys.A)
            {
                autoSzamfButton.PerformClick();
            }
            else if (e.KeyCode == Keys.I)
            {
                OLMImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.S && !e.Control)
            {
                // Toggling the checkbox raises CheckStateChanged, which reloads the grid.
                SzukitesHonapracheckBox.Checked = !SzukitesHonapracheckBox.Checked;
            }
            else e.Handled = false;
        }

        /// <summary>
        /// The automatic-calculation form closes through SzamfejtesBezarva, which reloads the grid
        /// with its results.
        /// </summary>
        private void autoSzamfButton_Click(object sender, EventArgs e)
        {
            GridView.AllapotElmentese();
            autoSzamfejtesForm = new AutoSzamfejtesForm(szamfejtesTipus);
            autoSzamfejtesForm.BezarEvent += SzamfejtesBezarva;

            Enabled = false;
            PopupFormBeallitas(autoSzamfejtesForm, MegjelenitesiMod.Lentrol);
        }

        /// <summary>
        /// The No answer returns early. Only AKTUALIS records of months that are not closed can be
        /// deleted.
        /// </summary>
        private void torlesButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null)
            {
                if (MsgBox.Show("Biztosan törli a számfejtést?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

                int szamfazon = (int)GridView.CurrentRow.Tag;

                SZAMFEJT szf = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfazon);
                if (szf.AKTUALIS && !Segedeszkoz.LezartHonap(szf.IDOSZAK))
                {
                    // A self-revision record replaces an earlier one, so its predecessor is marked
                    // AKTUALIS again before the delete. If no predecessor is found, nothing is
                    // deleted.
                    if (szf.ONELL)
                    {
                        SZAMFEJT elozoSzamf = Szamfejtes.MegkeresElodSzamfjetes(szf);
                        if (elozoSzamf != null)
                        {
                            elozoSzamf.AKTUALIS = true;
                        }
                        else
                        {
                            MsgBox.Hiba("Adatbázis hiba miatt nem törölhető a számfejtés!", "Hiba!");
                            return;
                        }
                    }

                    Adatbazis.DB.PellaLorBer.SZAMFEJT.DeleteObject(szf);
                    // One SaveDB call stores both the delete and the predecessor's AKTUALIS
                    // change. The reload is bracketed by saving and restoring the grid state.
                    Adatbazis.DB.SaveDB(true, true);
                    GridView.AllapotElmentese();
                    GridBetoltese(SzukitesHonapracheckBox.Checked);
                    GridView.AllapotVisszatoltese();
                }
                else
                {
                    MsgBox.Show("Csak aktív, nem lezárt hónaphoz tartozó számfejtést lehet törölni!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Any check-state change reloads the grid, whether it comes from a mouse click or from the
        /// S key.
        /// </summary>
        private void SzukitesHonapracheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            GridBetoltese(SzukitesHonapracheckBox.Checked);
        }

        /// <summary>
        /// Deletes the record behind every listed row and then saves once and reloads. Rows whose
        /// record is not found are passed over.
        /// </summary>
        private void MindTorolButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Az összes listázott számfejtés törlése?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // Selected rows are skipped, so with single full-row selection the current row's
                // record remains.
                if (sor.Selected) continue;

                SZAMFEJT könyvelés = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(sz => sz.SZAMFAZON == (int)sor.Tag);
                if (könyvelés != null)
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(könyvelés);
                }
            }
            Adatbazis.DB.SaveDB(true, true);
            Cursor = Cursors.Default;

            GridBetoltese(SzukitesHonapracheckBox.Checked);
        }

        /// <summary>
        /// The import form opens from below and closes through SzamfejtesBezarva, like the other
        /// popups.
        /// </summary>
        private void OLMImportButton_Click(object sender, EventArgs e)
        {
            GridView.AllapotElmentese();

            oLMSzamfejtesForm = new OLMSzamfejtesForm();
            oLMSzamfejtesForm.BezarEvent += SzamfejtesBezarva;

            Enabled = false;
            PopupFormBeallitas(oLMSzamfejtesForm, MegjelenitesiMod.Lentrol);
        }
    }
}
