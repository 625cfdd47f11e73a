/*
 * Two Windows Forms grids. JogviszonyGrid lists employment records joined with person data:
 * GridBetoltese builds an Entity SQL query from the chosen SpecTipus and filters, runs it with the
 * current VAzon as parameter, and fills one row per record whose Tag holds its JOGAZON integer,
 * which every later lookup reads back. An optional KIVALASZT checkbox column at index 0 lets users
 * tick rows. The selection readers return the ticked JOGAZON values or entities and clear a
 * changed flag, which tick edits set again. NaptarGridView draws one row per SzamfejtesNaptar and
 * one column per day, rebuilding its layout when the data's shape or the control's size changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using ClassExtensions;
using System.Data.Common;
using System.Reflection;
using static Ber.Allando;

namespace Ber.CustomControls
{
    /// <summary>
    /// Columns are addressed by Name everywhere (NEV, ADOZONOSITO, FOGJELLEG, FOGMOD, BELEPES,
    /// KILEPES, MEGJEGYZES, KIVALASZT), so these names are the contract between the column layout,
    /// the loader and the selection methods.
    /// </summary>
    public class JogviszonyGrid : GridViewControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;

        /// <summary>
        /// Chooses the query GridBetoltese runs. Nincs uses the Tipus and SzemelyFilter properties.
        /// BejelentEgyszFogl takes records of one jellege that started between kezdet and veg.
        /// JelenletiIv excludes two jellege values and always adds the month window.
        /// HozottKilepoAdatlap excludes one jellege. KilepesNemKitoltott takes records with no
        /// KILEPES.
        /// </summary>
        public enum SpecTipus
        {
            Nincs = 0,
            BejelentEgyszFogl = 1,
            JelenletiIv = 2,
            HozottKilepoAdatlap = 3,
            KilepesNemKitoltott = 4
        }


        /// <summary>
        /// Sets the changed flag so the first selection read counts as a change. Tipus and
        /// SzemelyFilter start null, which drops both filters from the default query. This
        /// constructor adds no columns itself.
        /// </summary>
        public JogviszonyGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
            Tipus = null;
            SzemelyFilter = null;
        }

        /// <summary>
        /// Builds the fixed read-only columns. The grid itself stays editable (ReadOnly false) so
        /// the KIVALASZT checkbox column, which is not read-only, can still be ticked.
        /// </summary>
        public JogviszonyGrid(IContainer container)
        {
            container.Add(this);
            _kivalasztasValtozott = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Only the name column fills the remaining width, with a 50-pixel floor; the other
            // columns size to their content.
            DataGridViewTextBoxColumn dvcNev = new DataGridViewTextBoxColumn();
            dvcNev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dvcNev.HeaderText = @"Név";
            dvcNev.Name = "NEV";
            dvcNev.MinimumWidth = 50;
            dvcNev.ReadOnly = true;
            Columns.Add(dvcNev);

            DataGridViewTextBoxColumn dvcAdo = new DataGridViewTextBoxColumn();
            dvcAdo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dvcAdo.HeaderText = @"Adóazonosító";
            dvcAdo.Name = "ADOZONOSITO";
            dvcAdo.ReadOnly = true;
            Columns.Add(dvcAdo);

            DataGridViewTextBoxColumn dvcJellege = new DataGridViewTextBoxColumn();
            dvcJellege.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dvcJellege.HeaderText = @"Foglalkoztatás jellege";
            dvcJellege.Name = "FOGJELLEG";
            dvcJellege.ReadOnly = true;
            Columns.Add(dvcJellege);

            DataGridViewTextBoxColumn dvcFogmod = new DataGridViewTextBoxColumn();
            dvcFogmod.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dvcFogmod.HeaderText = @"Foglalkozás módja";
            dvcFogmod.Name = "FOGMOD";
            dvcFogmod.ReadOnly = true;
            Columns.Add(dvcFogmod);

            DataGridViewTextBoxColumn dvcBelepes = new DataGridViewTextBoxColumn();
            dvcBelepes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dvcBelepes.HeaderText = @"Belépés";
            dvcBelepes.Name = "BELEPES";
            dvcBelepes.ReadOnly = true;
            Columns.Add(dvcBelepes);

            DataGridViewTextBoxColumn dvcKilepes = new DataGridViewTextBoxColumn();
            dvcKilepes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dvcKilepes.HeaderText = @"Kilépés";
            dvcKilepes.Name = "KILEPES";
            dvcKilepes.ReadOnly = true;
            Columns.Add(dvcKilepes);

            DataGridViewTextBoxColumn dvcMegjegyzes = new DataGridViewTextBoxColumn();
            dvcMegjegyzes.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dvcMegjegyzes.HeaderText = @"Megjegyzés";
            dvcMegjegyzes.Name = "MEGJEGYZES";
            dvcMegjegyzes.ReadOnly = true;
            Columns.Add(dvcMegjegyzes);
            // The comment column is created hidden; the Megjegyzes property shows it.
            dvcMegjegyzes.Visible = false;

            InitializeComponent();
        }

        /// <summary>
        /// Handed to Szamfejtes.JellegekTipusbolSQL, but only by the default (Nincs) query; the
        /// other SpecTipus values ignore it.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get; set; }

        /// <summary>
        /// When set, the default query keeps only the person with this SZEMELYAZ; other SpecTipus
        /// values ignore it.
        /// </summary>
        public int? SzemelyFilter { get; set; }

        private bool _kivalasztas;

        /// <summary>
        /// Setting true inserts the KIVALASZT checkbox column at index 0 and ticks every row
        /// already loaded. Setting false only changes the flag, which MindentKivalaszt checks.
        /// </summary>
        public bool Kivalasztas
        {
            get
            {
                return _kivalasztas;
            }
            set
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    var dvckiv = new DataGridViewCheckBoxColumn();
                    dvckiv.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dvckiv.HeaderText = @"*";
                    dvckiv.Name = "KIVALASZT";
                    dvckiv.ToolTipText = @"Dupla kattintás ide invertálja a kiválasztást.";
                    dvckiv.Width = 30;
                    dvckiv.ReadOnly = false;
                    Columns.Insert(0, dvckiv);

                    foreach (DataGridViewRow row in Rows)
                    {
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        private bool _Megjegyzes;

        /// <summary>
        /// Shows or hides the MEGJEGYZES column. The null check covers a grid built by the
        /// parameterless constructor, which adds no such column.
        /// </summary>
        public bool Megjegyzes
        {
            get
            {
                return _Megjegyzes;
            }
            set
            {
                _Megjegyzes = value;
                if (Columns["MEGJEGYZES"] != null)
                {
                    Columns["MEGJEGYZES"].Visible = value;
                }
            }
        }

        /// <summary>
        /// Reloads the grid in one pass: builds the query text, clears the rows, reads each record
        /// into a detached row and adds them all at once. kezdet and veg are used only by
        /// BejelentEgyszFogl. The date window from csakAktualis or csakAktualis2 reaches only the
        /// JelenletiIv, HozottKilepoAdatlap and default queries.
        /// </summary>
        public void GridBetoltese(SpecTipus specTipus = SpecTipus.Nincs, DateTime? kezdet = null, DateTime? veg = null, bool csakAktualis = false, bool csakAktualis2 = false)
        {
            using (new HourGlass())
            {
                this.Freez();

                // Stays empty unless a window is asked for, so it can be spliced into the WHERE
                // clause unconditionally. JelenletiIv forces the first window even when
                // csakAktualis is false, and csakAktualis takes precedence over csakAktualis2.
                String csakAktual = "";
                if (csakAktualis || specTipus == SpecTipus.JelenletiIv)
                {
                    // Keeps records that overlap the span from HonapEleje() to HonapVege():
                    // started on or before its end and not left before its start. A null BELEPES
                    // excludes the record, while a null KILEPES counts as still active.
                    csakAktual = " AND(JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES <= DATETIME'{0:yyyy-MM-dd HH:mm}') AND (JOGVISZONY.KILEPES is null OR JOGVISZONY.KILEPES >= DATETIME'{1:yyyy-MM-dd HH:mm}') ";
                    csakAktual = String.Format(csakAktual, Segedeszkoz.HonapVege(), Segedeszkoz.HonapEleje());
                }
                else if (csakAktualis2)
                {
                    // Uses the single date HonapVege(12): started on or before it and not left on
                    // or before it. A KILEPES equal to the date therefore excludes the record,
                    // unlike the inclusive >= of the first window.
                    csakAktual = " AND(JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES <= DATETIME'{0:yyyy-MM-dd HH:mm}') AND (JOGVISZONY.KILEPES is null OR JOGVISZONY.KILEPES > DATETIME'{0:yyyy-MM-dd HH:mm}') ";
                    csakAktual = String.Format(csakAktual, Segedeszkoz.HonapVege(12));
                }

                String sql = "";
                if (specTipus == SpecTipus.BejelentEgyszFogl)
                {
                    // Records of the EgyszerusitettFoglalkoztats6 jellege whose BELEPES lies
                    // between kezdet and veg, both ends inclusive and formatted to the minute.
                    sql =
                        String.Format(
                            "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege = '{0}'  AND (JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES >= DATETIME'{1:yyyy-MM-dd HH:mm}' AND JOGVISZONY.BELEPES <= DATETIME'{2:yyyy-MM-dd HH:mm}')  ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES  ",
                            FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6.Azon, kezdet, veg);
                }
                else if (specTipus == SpecTipus.JelenletiIv)
                {
                    // Excludes the Egyeb5 and Ostermelo_Vallakozo1 jellege values; csakAktual
                    // always holds the month window here.
                    sql =
                        String.Format(
                            "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege <> '{0}' AND JOGVISZONY.FoglalkozasJellege <> '{1}' {2} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ",
                            FoglalkoztatasJellege.Egyeb5.Azon, FoglalkoztatasJellege.Ostermelo_Vallakozo1.Azon, csakAktual);
                }
                else if (specTipus == SpecTipus.HozottKilepoAdatlap)
                {
                    sql =
                        String.Format(
                            "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege <> '{0}' {1} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ",
                            FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6.Azon, csakAktual);
                }
                else if (specTipus == SpecTipus.KilepesNemKitoltott)
                {
                    // No date window: every record of the current VAzon that has no KILEPES.
                    sql =
                        "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.KILEPES is NULL ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ";
                }
                else
                {
                    // Default query. Each of the three filter slots can be empty, leaving only the
                    // VAzon condition.
                    sql =
                        String.Format(
                            "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon {0} {1} {2} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ",
                            Szamfejtes.JellegekTipusbolSQL(Tipus, true, true), SzemelyFilter != null ? " AND SZEMELY.SZEMELYAZ = " + SzemelyFilter : "", csakAktual);
                }

                try
                {
                    // The query runs only when enumerated in the foreach below. A database failure
                    // therefore surfaces inside the loop, after Rows.Clear, and leaves the grid
                    // empty.
                    ObjectQuery<DbDataRecord> Rekord = new ObjectQuery<DbDataRecord>(sql, Adatbazis.DB.PellaLorBer);
                    // Every query variant filters on VAzon = @vazon; the current VAzon is passed
                    // as text.
                    Rekord.Parameters.Add(new ObjectParameter("vazon", Convert.ToString(Globalis.AktualisVAzon) ?? ""));

                    Rows.Clear();

                    // Lookup helpers that turn stored codes into display text through KeresSzoveg;
                    // they are created once per load, not once per row.
                    FoglalkoztatasModja fm = new FoglalkoztatasModja();
                    FoglalkoztatasJellege fj = new FoglalkoztatasJellege();

                    // Rows are collected in a list and added with one AddRange, so the grid
                    // handles a single insertion instead of one per record.
                    var rows = new List<DataGridViewRow>();

                    foreach (DbDataRecord d in Rekord)
                    {
                        // The row Tag keeps this int, and every selection and lookup method casts
                        // Tag back to int, so all rows must come from this loader.
                        int jogazon = (int)d["JOGAZON"];

                        DataGridViewRow sor = (DataGridViewRow)RowTemplate.Clone();
                        sor.CreateCells(this);
                        // The title and a space are prefixed only when TITULUS is non-empty.
                        // TITULUS "Dr.", VEZNEV "A" and UTONEV "B" give "Dr. A B"; an empty
                        // TITULUS gives "A B".
                        sor.Cells[Columns["NEV"].Index].Value = ((d["TITULUS"].ToString() == "" ? "" : d["TITULUS"] + " ") + (d["VEZNEV"] + " " + d["UTONEV"]));                        
                        sor.Cells[Columns["FOGJELLEG"].Index].Value = fj.KeresSzoveg(d["FoglalkozasJellege"].ToString());
                        sor.Cells[Columns["FOGMOD"].Index].Value = fm.KeresSzoveg(d["FOGMOD"].ToString());
                        sor.Cells[Columns["ADOZONOSITO"].Index].Value = d["ADOAZON"];
                        // Null dates show as empty text; other dates go through toStringSpecHu.
                        sor.Cells[Columns["BELEPES"].Index].Value = d["BELEPES"] == DBNull.Value ? "" : ((DateTime)d["BELEPES"]).toStringSpecHu();
                        sor.Cells[Columns["KILEPES"].Index].Value = d["KILEPES"] == DBNull.Value ? "" : ((DateTime)d["KILEPES"]).toStringSpecHu();
                        sor.Cells[Columns["MEGJEGYZES"].Index].Value = d["MEGJ"];
                        sor.Tag = jogazon;

                        rows.Add(sor);
                    }
                    Rows.AddRange(rows.ToArray());
                }
                catch (Exception ex)
                {
                    // Errors are logged and shown but not rethrown, so a caller cannot tell a
                    // failed load from an empty one.
                    log.Error(ex);
                    MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
                }
                finally
                {
                    // Melt runs in finally, pairing with the Freez above even when the load fails.
                    this.Melt();
                }
            }
        }


        /// <summary>
        /// Space toggles the tick of the current row, whichever column the current cell is in,
        /// unless that checkbox cell is read-only. FormattedValue is read instead of Value because
        /// Value may hold true, 1 or 0 depending on who set it.
        /// </summary>
        private void JogviszonyGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && CurrentCell != null && Columns.Contains("KIVALASZT") && !CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
            {
                ((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        private void JogviszonyGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The current cell is saved and cleared so no cell stays in edit mode while ticks are
            // rewritten, then restored afterwards.
            DataGridViewCell d = CurrentCell;
            CurrentCell = null;
            // A double-click on the KIVALASZT header inverts each editable tick; other headers
            // only get the current-cell round trip.
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            CurrentCell = d;
        }

        /// <summary>
        /// Returns the JOGAZON of the row holding the current cell, or null when no cell is
        /// current.
        /// </summary>
        public int? AktualisJogviszony()
        {
            if (CurrentCell == null)
            {
                return null;
            }
            return (int)CurrentCell.OwningRow.Tag;
        }

        /// <summary>
        /// Same row as AktualisJogviszony, but fetches the JOGVISZONY entity from the database.
        /// Returns null when no cell is current or no record matches.
        /// </summary>
        public JOGVISZONY AktualisJogviszonyObjektum()
        {
            if (CurrentCell == null)
            {
                return null;
            }
            return Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (int)CurrentCell.OwningRow.Tag);
        }

        /// <summary>
        /// Returns null when the grid has no KIVALASZT column and an empty list when nothing is
        /// ticked, so callers can tell the two cases apart. Reading resets KivalasztasValtozott.
        /// </summary>
        public List<int> Kivalsztottjogviszonyok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            // A tick changed with the mouse stays a pending edit until the grid is validated, which Mono's
            // PerformClick (a button's key) skips; it is committed here, so the new tick is read.
            if (IsCurrentCellInEditMode) EndEdit();
            List<int> lista = new List<int>();
            foreach (DataGridViewRow row in Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    lista.Add((int)row.Tag);
                }
            }
            _kivalasztasValtozott = false;
            return lista;
        }

        /// <summary>
        /// Maps ticked rows to JOGVISZONY entities with one query per ticked row, skipping ticks
        /// whose record is not found. When that leaves the list empty, the current row is used
        /// instead.
        /// </summary>
        public List<JOGVISZONY> KivalsztottVagyAktivJogviszonyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            if (IsCurrentCellInEditMode) EndEdit(); // as in Kivalsztottjogviszonyok
            List<JOGVISZONY> lista = new List<JOGVISZONY>();
            foreach (DataGridViewRow row in Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    int azon = (int)row.Tag;
                    JOGVISZONY j = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(x => x.JOGAZON == azon);
                    if (j != null)
                    {
                        lista.Add(j);
                    }
                }
            }
            _kivalasztasValtozott = false;

            // Fallback when nothing ticked yields a record and a current row exists; its lookup
            // result is added as returned.
            if (lista.Count == 0 && CurrentRow != null)
            {
                int azon = (int)CurrentRow.Tag;
                JOGVISZONY j = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(x => x.JOGAZON == azon);
                lista.Add(j);
            }

            return lista;
        }


        /// <summary>
        /// Like Kivalsztottjogviszonyok, but with no tick it returns the current row's JOGAZON as a
        /// one-element list. It returns an empty list only when there is also no current row.
        /// </summary>
        public List<int> KivalsztottjogviszonyokVagyAktivJogviszony()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            if (IsCurrentCellInEditMode) EndEdit(); // as in Kivalsztottjogviszonyok
            List<int> lista = new List<int>();
            foreach (DataGridViewRow row in Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    lista.Add((int)row.Tag);
                }
            }
            _kivalasztasValtozott = false;

            if (lista.Count == 0 && CurrentRow != null)
            {
                lista.Add((int)CurrentRow.Tag);
            }

            return lista;
        }

        /// <summary>
        /// True from construction or after any KIVALASZT value change. The three selection readers
        /// reset it, so it answers whether the ticks differ from the last read.
        /// </summary>
        private bool _kivalasztasValtozott;

        public bool KivalasztasValtozott
        {
            get
            {
                return _kivalasztasValtozott;
            }
        }

        /// <summary>
        /// This also fires for values set in code, so MindentKivalaszt, AktivalJogviszony and the
        /// Kivalasztas setter mark the selection as changed too.
        /// </summary>
        private void JogviszonyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                _kivalasztasValtozott = true;
            }
        }

        /// <summary>
        /// Reads the JOGAZON from the given row's Tag.
        /// </summary>
        public int SorJogazon(DataGridViewRow sor)
        {
            return (int)sor.Tag;
        }

        /// <summary>
        /// Index-checked variant that returns -1 outside 0..Rows.Count-1. With 5 rows, both -1 and
        /// 5 give -1.
        /// </summary>
        public int SorJogazon(int sor)
        {
            if (Rows.Count > sor && sor >= 0)
            {
                return (int)(Rows[sor].Tag);
            }
            return -1;
        }

        /// <summary>
        /// Does nothing unless Kivalasztas is true. It writes 1 or 0 rather than a bool, and it
        /// also changes read-only ticks, unlike the header double-click. The current cell is
        /// cleared during the loop for the same reason as in the double-click handler.
        /// </summary>
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            if (Kivalasztas)
            {
                DataGridViewCell d = CurrentCell;
                CurrentCell = null;
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
                }
                CurrentCell = d;
            }
        }

        /// <summary>
        /// Moves the current cell to the first cell of each row whose Tag equals jogAzon, so with
        /// duplicate matches the last one stays current. With kivalaszt true, the row must have a
        /// KIVALASZT column. With no match, nothing changes.
        /// </summary>
        public void AktivalJogviszony(int jogAzon, Boolean kivalaszt = false)
        {
            foreach (DataGridViewRow row in Rows)
            {
                if ((int)row.Tag == jogAzon)
                {
                    CurrentCell = row.Cells[0];
                    if (kivalaszt)
                    {
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the three handlers; each constructor calls this once, so each handler is
        /// attached once per instance.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            CellValueChanged += JogviszonyGrid_CellValueChanged;
            ColumnHeaderMouseDoubleClick += JogviszonyGrid_ColumnHeaderMouseDoubleClick;
            KeyDown += JogviszonyGrid_KeyDown;
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

    }

    /// <summary>
    /// Shows one row per SzamfejtesNaptar, named by NaptarNev in a first column 13% of the width
    /// wide. Each day gets a column sized from 85% of the width split into 31 parts, so a shorter
    /// month leaves part of the width unused.
    /// </summary>
    public class NaptarGridView : UserControl
    {
        private IContainer components;
        private DataGridView GridView;

        public NaptarGridView()
        {
            InitializeComponent();
        }

        private SzamfejtesNaptar[] _Naptarak;

        /// <summary>
        /// Write-only: assigning an array stores it and fills the grid at once. A null array leaves
        /// the grid as it is.
        /// </summary>
        public SzamfejtesNaptar[] Naptarak
        {
            set
            {
                _Naptarak = value;
                Feltolt();
            }
        }

        /// <summary>
        /// Rebuilds columns and rows only when needed, then always rewrites every day cell.
        /// Meretvaltozas forces the rebuild so that column widths follow the new size.
        /// </summary>
        private void Feltolt(bool Meretvaltozas = false)
        {
            if (_Naptarak == null)
            {
                return;
            }
            // Day column width example: a 400-pixel grid gives 400 × 0.85 / 31 ≈ 10.97, truncated
            // to 10.
            int Oszlopmeret = (int)((decimal)GridView.Width * ((decimal)85 / 100) / 31);
                
            if (_Naptarak.GetLength(0) == 0)
            {
                return;
            }
            // The shape check uses the first calendar's MaxNapok: 30 days need 31 columns (name
            // plus days). A different column count, a different row count or a resize clears
            // everything and rebuilds.
            if (((_Naptarak[0].MaxNapok + 1) != GridView.Columns.Count || _Naptarak.GetLength(0) != GridView.Rows.Count) | Meretvaltozas)
            {
                GridView.Rows.Clear();
                GridView.Columns.Clear();

                {
                    DataGridViewTextBoxColumn dvc = new DataGridViewTextBoxColumn();
                    dvc.HeaderText = "";
                    dvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    // Name column width is 13% of the grid, for example 52 pixels at 400.
                    dvc.Width = (int)((decimal)GridView.Width * ((decimal)13 / 100));
                    dvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    GridView.Columns.Add(dvc);
                }

                // The column count comes from the first calendar only. Each later calendar's
                // MaxNapok must not exceed it, because the fill loop indexes cells by that
                // calendar's own day count.
                for (int j = 1; j <= _Naptarak[0].MaxNapok; j++)
                {
                    DataGridViewTextBoxColumn dvc = new DataGridViewTextBoxColumn();
                    dvc.HeaderText = j.ToString();

                    dvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dvc.Width = Oszlopmeret;

                    dvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    GridView.Columns.Add(dvc);
                }

                for (int i = 0; i < _Naptarak.GetLength(0); i++)
                {
                    // Adding a row with one value fills the name column; the day cells start
                    // empty.
                    GridView.Rows.Add(_Naptarak[i].NaptarNev);
                }
            }

            // Runs on every call, rebuild or not, so new data of the same shape only changes cell
            // contents.
            for (int h = 0; h < _Naptarak.GetLength(0); h++)
            {
                for (int n = 1; n <= _Naptarak[h].MaxNapok; n++)
                {
                    // Napok[n-1] is day n. A one-character value is shown as is and a longer one
                    // shows as X; the tooltip holds the full text either way.
                    if (_Naptarak[h].Napok[n - 1] != "")
                    {
                        GridView.Rows[h].Cells[n].Value = _Naptarak[h].Napok[n - 1].Length == 1 ? _Naptarak[h].Napok[n - 1] : "X";
                        
                        GridView.Rows[h].Cells[n].ToolTipText = _Naptarak[h].Napok[n - 1];

                        // Any value other than M, S or P gets the highlight colour; those three
                        // get the plain window background.
                        if (_Naptarak[h].Napok[n - 1] != "M" && _Naptarak[h].Napok[n - 1] != "S" && _Naptarak[h].Napok[n - 1] != "P")
                        {
                            GridView.Rows[h].Cells[n].Style.BackColor = Color.CadetBlue;
                        }
                        else
                        {
                            GridView.Rows[h].Cells[n].Style.BackColor = SystemColors.Window;
                        }

                        // Checked after the colour choice, so 0 overrides it with red and replaces
                        // the tooltip.
                        if (_Naptarak[h].Napok[n - 1] == "0")
                        {
                            GridView.Rows[h].Cells[n].Style.BackColor = Color.Red;
                            GridView.Rows[h].Cells[n].ToolTipText = "nem releváns";
                        }
                    }
                    else
                    {
                        // An empty day resets all three cell properties, because a refresh without
                        // a rebuild would otherwise keep the previous values.
                        GridView.Rows[h].Cells[n].Style.BackColor = SystemColors.Window;
                        GridView.Rows[h].Cells[n].Value = "";
                        GridView.Rows[h].Cells[n].ToolTipText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds only while visible; a size change while hidden leaves the old widths in place.
        /// </summary>
        private void GridView_SizeChanged(object sender, EventArgs e)
        {
            if (Visible)
                Feltolt(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GridView fills the control and is read-only with no user resizing, so column widths come
        /// only from Feltolt.
        /// </summary>
        private void InitializeComponent()
        {
            GridView = new DataGridView();
            ((ISupportInitialize)GridView).BeginInit();
            SuspendLayout();
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            GridView.AllowUserToResizeColumns = false;
            GridView.AllowUserToResizeRows = false;
            GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridView.Dock = DockStyle.Fill;
            GridView.GridColor = SystemColors.ControlDarkDark;
            GridView.Location = new Point(0, 0);
            GridView.Name = "GridView";
            GridView.ReadOnly = true;
            GridView.RowHeadersVisible = false;
            GridView.Size = new Size(241, 151);
            GridView.TabIndex = 0;
            GridView.SizeChanged += GridView_SizeChanged;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridView);
            Name = "NaptarGridView";
            Size = new Size(241, 151);
            ((ISupportInitialize)GridView).EndInit();
            ResumeLayout(false);
        }
    }
}
