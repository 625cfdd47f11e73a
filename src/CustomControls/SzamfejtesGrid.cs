/*
 * Shows payroll records from the SZAMFEJT table in a grid, one row per record, with an optional
 * checkbox column for picking several of them. The container constructor builds the fixed columns
 * in order and then calls InitializeComponent, which attaches the cell-changed, header
 * double-click and key-down handlers. GridBetoltese runs an Entity SQL query shaped by
 * CsakAktualis, Tipus and berEloleg. It stores each record's SZAMFAZON in the row's Tag, which
 * AktivSzamfejtes and KivalsztottSzamfejtesek read back. The Kivalasztas setter adds the KIVALASZT
 * column that the key, header, select-all and navigation methods work on, and
 * _kivalasztasValtozott tracks whether that column changed since the selection was last read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls {
    public partial class SzamfejtesGrid : GridViewControl {
        /// <summary>
        /// When true, the query keeps only rows with AKTUALIS = True and the loading loop writes no
        /// AKTUALIS cell, because the setter has removed that column.
        /// </summary>
        private bool _csakAktualis;
        private bool _kivalasztas;
        private bool _Megjegyzes;
        /// <summary>
        /// Starts true in both constructors, is set again by any KIVALASZT cell change, and is
        /// cleared only by KivalsztottSzamfejtesek.
        /// </summary>
        private bool _kivalasztasValtozott;
        /// <summary>
        /// Passed to Szamfejtes.JellegekTipusbolSQL to extend the WHERE clause; when it equals
        /// Egyeb, the income column is taken from SZEJUT instead of the query.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get; set; }
        /// <summary>
        /// Chooses the literal "True" or "False" compared against SZAMFEJT.HOKOZI in the query.
        /// </summary>
        public bool berEloleg { get; set; }

        /// <summary>
        /// Write-only property. Set it before GridBetoltese, because the loading loop decides
        /// whether to fill AKTUALIS from _csakAktualis. Setting it to false rebuilds the column
        /// only if it is missing and KIFIZETENDO exists.
        /// </summary>
        public bool CsakAktualis {
            set {
                _csakAktualis = value;
                if (_csakAktualis) {
                    this.Columns.Remove(this.Columns["AKTUALIS"]);
                } else if (this.Columns["AKTUALIS"] == null && this.Columns["KIFIZETENDO"] != null) {
                    DataGridViewTextBoxColumn colAktualis = new DataGridViewTextBoxColumn();
                    colAktualis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    colAktualis.HeaderText = "Aktuális";
                    colAktualis.Name = "AKTUALIS";
                    colAktualis.ReadOnly = true;
                    colAktualis.Width = 84;
                    // Places the column straight after KIFIZETENDO, as the constructor does. For
                    // example, if KIFIZETENDO is at index 5, AKTUALIS goes to index 6.
                    this.Columns.Insert(this.Columns["KIFIZETENDO"].Index + 1, colAktualis);
                }
            }
        }

        public bool Kivalasztas {
            get {
                return _kivalasztas;
            }
            set {
                _kivalasztas = value;
                // Setting true inserts the checkbox column and ticks every row already in the
                // grid. Setting false only stores the flag and leaves any existing column in
                // place.
                if (_kivalasztas) {
                    DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.HeaderText = "*";
                    col.Name = "KIVALASZT";
                    col.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
                    col.Width = 30;
                    col.ReadOnly = false;
                    // Index 0 makes the checkbox the first cell of each row. The navigation
                    // methods move to Cells[0], so they land on this checkbox.
                    this.Columns.Insert(0, col);
                    foreach (DataGridViewRow row in this.Rows) {
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the MEGJEGYZES column, which the constructor creates hidden; nothing
        /// happens to the grid if that column does not exist.
        /// </summary>
        public bool Megjegyzes {
            get {
                return _Megjegyzes;
            }
            set {
                _Megjegyzes = value;
                if (this.Columns["MEGJEGYZES"] != null) {
                    this.Columns["MEGJEGYZES"].Visible = value;
                }
            }
        }

        /// <summary>
        /// Read-only view of the selection-changed flag; it is reset only by calling
        /// KivalsztottSzamfejtesek.
        /// </summary>
        public bool KivalasztasValtozott {
            get {
                return _kivalasztasValtozott;
            }
        }

        /// <summary>
        /// Designer path: wires the event handlers and sets defaults, but creates no columns.
        /// </summary>
        public SzamfejtesGrid() {
            InitializeComponent();
            _kivalasztasValtozott = true;
            this.Tipus = null;
            this.berEloleg = false;
        }

        /// <summary>
        /// Registers the control with the container, configures the grid, and builds every fixed
        /// column. Tipus and berEloleg keep their default values of null and false.
        /// </summary>
        public SzamfejtesGrid(IContainer container) {
            container.Add(this);
            _kivalasztasValtozott = true;

            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            // The grid itself stays editable so a KIVALASZT checkbox can be clicked, while each
            // data column is marked ReadOnly one by one.
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            #region Oszlopok létrehozása

            DataGridViewTextBoxColumn colNEV = new DataGridViewTextBoxColumn();
            colNEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNEV.HeaderText = "Név";
            colNEV.Name = "NEV";
            colNEV.MinimumWidth = 50;
            colNEV.ReadOnly = true;
            this.Columns.Add(colNEV);

            DataGridViewTextBoxColumn colFOGJELLEG = new DataGridViewTextBoxColumn();
            colFOGJELLEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            colFOGJELLEG.HeaderText = "Fogl. jellege";
            colFOGJELLEG.ToolTipText = "Foglalkoztatás jellege";
            colFOGJELLEG.Name = "FOGJELLEG";
            colFOGJELLEG.ReadOnly = true;
            colFOGJELLEG.Width = 5;
            this.Columns.Add(colFOGJELLEG);

            DataGridViewTextBoxColumn colFOGMOD = new DataGridViewTextBoxColumn();
            colFOGMOD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            colFOGMOD.HeaderText = "Foglalkozás módja";
            colFOGMOD.Name = "FOGMOD";
            colFOGMOD.ReadOnly = true;
            colFOGMOD.Width = 5;
            this.Columns.Add(colFOGMOD);

            DataGridViewTextBoxColumn colIDOSZAK = new DataGridViewTextBoxColumn();
            colIDOSZAK.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colIDOSZAK.HeaderText = "Időszak";
            colIDOSZAK.Name = "IDOSZAK";
            colIDOSZAK.ReadOnly = true;
            colIDOSZAK.Width = 83;
            this.Columns.Add(colIDOSZAK);

            DataGridViewTextBoxColumn colOsszesBer = new DataGridViewTextBoxColumn();
            colOsszesBer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colOsszesBer.DefaultCellStyle = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "N0",
                // Ez a leírásban nem szerepel, csak ez működik :(
                NullValue = null
            };
            colOsszesBer.HeaderText = "Jövedelem";
            colOsszesBer.Name = "JOVEDELEM";
            colOsszesBer.ReadOnly = true;
            colOsszesBer.Width = 101;
            this.Columns.Add(colOsszesBer);

            DataGridViewTextBoxColumn colFizetendo = new DataGridViewTextBoxColumn();
            colFizetendo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colFizetendo.DefaultCellStyle = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "N0",
                // Ez a leírásban nem szerepel, csak ez működik :(
                NullValue = null
            };
            colFizetendo.HeaderText = "Kifizetendő";
            colFizetendo.Name = "KIFIZETENDO";
            colFizetendo.ReadOnly = true;
            colFizetendo.Width = 105;
            this.Columns.Add(colFizetendo);

            DataGridViewTextBoxColumn colAktualis = new DataGridViewTextBoxColumn();
            colAktualis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colAktualis.HeaderText = "Aktuális";
            colAktualis.Name = "AKTUALIS";
            colAktualis.ReadOnly = true;
            colAktualis.Width = 84;
            this.Columns.Add(colAktualis);

            DataGridViewTextBoxColumn colKotelezoBer = new DataGridViewTextBoxColumn();
            colKotelezoBer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colKotelezoBer.DefaultCellStyle = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleCenter
            };
            colKotelezoBer.HeaderText = "Köt. bér";
            colKotelezoBer.Name = "KOTELEZOBER";
            colKotelezoBer.ReadOnly = true;
            colKotelezoBer.Width = 35;
            colKotelezoBer.ToolTipText = "Kötelezően fizetendő bér";
            this.Columns.Add(colKotelezoBer);
            // Visible is set after Add, so the column exists for name lookups but starts hidden.
            colKotelezoBer.Visible = false;

            DataGridViewCheckBoxColumn colONELLEN = new DataGridViewCheckBoxColumn();
            colONELLEN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colONELLEN.HeaderText = "Önell.";
            colONELLEN.Name = "ONELLENORZES";
            colONELLEN.ReadOnly = true;
            colONELLEN.Width = 50;
            colONELLEN.ToolTipText = "Önellenőrzés";
            this.Columns.Add(colONELLEN);

            DataGridViewTextBoxColumn colMEGJEGYZES = new DataGridViewTextBoxColumn();
            colMEGJEGYZES.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colMEGJEGYZES.HeaderText = "Megjegyzés";
            colMEGJEGYZES.Name = "MEGJEGYZES";
            colMEGJEGYZES.ReadOnly = true;
            this.Columns.Add(colMEGJEGYZES);
            // Hidden until the Megjegyzes property is set to true.
            colMEGJEGYZES.Visible = false;

            DataGridViewCheckBoxColumn colModositott = new DataGridViewCheckBoxColumn();
            colModositott.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colModositott.HeaderText = "M";
            colModositott.Name = "MODOSITOTT";
            colModositott.ReadOnly = true;
            colModositott.Width = 97;
            colModositott.ToolTipText = " A számfejtés számított adatai kézzel módosítva lettek.";
            this.Columns.Add(colModositott);

            #endregion Oszlopok létrehozása

            // Called last, so the handlers, which look columns up by name, are attached once the
            // columns exist.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the grid in one pass: it builds the query, turns each record into a row in a list,
        /// and adds them all with one AddRange while the grid is frozen. If the query or any row
        /// fails, the error is logged and a message is shown. Rows.Clear has already run by then,
        /// so the grid is left empty.
        /// </summary>
        public void GridBetoltese(bool CsakEzAHonap, bool HonapNapIdoszakba = false) {
            using (new HourGlass()) {
                this.Freez();

                // Example: if AktualisHonapInt is 3 and CsakEzAHonap is true, IDOSZAK must lie
                // between 3 and 3. Otherwise the range is 1 to 12.
                int HonapKezd = Globalis.AktualisHonapInt;
                int HonapVege = Globalis.AktualisHonapInt;
                if (!CsakEzAHonap) {
                    HonapKezd = 1;
                    HonapVege = 12;
                }

                // Placeholders: {0} is the HOKOZI literal, {1} and {2} are the month range, {3} is
                // the optional AKTUALIS filter, and {4} is the text returned for Tipus. The
                // GyorsVAzon value is not formatted in; it is bound through the @vazon parameter.
                String lekerd = String.Format("SELECT SZAMFEJT.SZAMFAZON, SZAMFEJT.NevTitulus, SZAMFEJT.NevVezeteknev, SZAMFEJT.NevUtonev, SZAMFEJT.FOGJEL, SZAMFEJT.FOGMOD, SZAMFEJT.IDOSZAK,SZAMFEJT.Belepes,SZAMFEJT.Kilepes, SZAMFEJT.OsszesBer,SZAMFEJT.KifizetedoOsszeg, SZAMFEJT.ONELL, SZAMFEJT.AKTUALIS, JOGVISZONY.MEGJ, JOGVISZONY.EgyszKotelezoenFizBer   " +
                        "FROM SZAMFEJT LEFT OUTER JOIN JOGVISZONY ON SZAMFEJT.JOGAZON = JOGVISZONY.JOGAZON  " +
                        "WHERE SZAMFEJT.HOKOZI = {0} AND SZAMFEJT.IDOSZAK >= {1} AND SZAMFEJT.IDOSZAK <= {2} AND SZAMFEJT.GyorsVAzon = @vazon {3} {4} " +
                        "ORDER BY SZAMFEJT.IDOSZAK, SZAMFEJT.NevVezeteknev,SZAMFEJT.NevUtonev,SZAMFEJT.KIFNAP ",
                    berEloleg ? "True" : "False",
                    HonapKezd,
                    HonapVege,
                    _csakAktualis ? " AND SZAMFEJT.AKTUALIS = True " : "",
                    Szamfejtes.JellegekTipusbolSQL(Tipus));
                try {
                    ObjectQuery<DbDataRecord> OkSzamfej = new ObjectQuery<DbDataRecord>(lekerd, Adatbazis.DB.PellaLorBer);
                    OkSzamfej.Parameters.Add(new ObjectParameter("vazon", Convert.ToString((object)Globalis.AktualisVAzon)));
                    this.Rows.Clear();
                    // Lookup objects whose KeresSzoveg turns FOGJEL and FOGMOD codes into display
                    // text.
                    Allando.FoglalkoztatasModja FogMod = new Allando.FoglalkoztatasModja();
                    Allando.FoglalkoztatasJellege FogJell = new Allando.FoglalkoztatasJellege();

                    List<DataGridViewRow> rowList = new List<DataGridViewRow>();
                    foreach (DbDataRecord record in OkSzamfej) {
                        int SzamFazon = (int) record["SZAMFAZON"];
                        decimal OsszesBer = (decimal) record["OsszesBer"];
                        // GetValueOrDefault means a null Tipus is compared as the enum's default
                        // value.
                        if (Tipus.GetValueOrDefault() == Szamfejtes.Tipus.Egyeb) {
                            SZEJUT item = Adatbazis.DB.PellaLorBer.SZEJUT.FirstOrDefault(_ => _.SZAMFAZON == SzamFazon);
                            if (item != null) {
                                // Refreshes the entity before reading it. A non-null KeziOsszeg
                                // takes precedence over OSSZEG.
                                Adatbazis.DB.Ujratolt(item);
                                OsszesBer = item.KeziOsszeg ?? item.OSSZEG;
                            }
                        }

                        // Cloning RowTemplate and calling CreateCells gives the row one cell per
                        // current column. Cells are then addressed by column name, so an inserted
                        // KIVALASZT column does not shift the data.
                        DataGridViewRow row = (DataGridViewRow)RowTemplate.Clone();
                        row.CreateCells(this);
                        // The title and a space are added only when the title is not empty. For
                        // example, "Dr.", "Kiss", "Anna" gives "Dr. Kiss Anna", and an empty title
                        // gives "Kiss Anna".
                        row.Cells[this.Columns["NEV"].Index].Value = ((record["NevTitulus"].ToString() == "") ? "" : record["NevTitulus"] + " ") + record["NevVezeteknev"] + " " + record["NevUtonev"];
                        // This one FOGJEL code gets a fixed short label; every other code goes
                        // through the lookup.
                        if (record["FOGJEL"].ToString() == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) {
                            row.Cells[this.Columns["FOGJELLEG"].Index].Value = "Egysz. fogl.";
                        } else {
                            row.Cells[this.Columns["FOGJELLEG"].Index].Value = FogJell.KeresSzoveg(record["FOGJEL"].ToString());
                        }
                        row.Cells[this.Columns["FOGMOD"].Index].Value = FogMod.KeresSzoveg(record["FOGMOD"].ToString());
                        // Shows dates as month.day instead of the period number. Entry only gives
                        // "02.03". Entry on 3 Feb with exit on 15 Mar gives "02.03-03.15". Belepes
                        // is cast directly, so it must not be DBNull here.
                        if (HonapNapIdoszakba) {
                            DateTime belep = (DateTime)record["Belepes"];
                            if (record["Kilepes"] == DBNull.Value) {
                                row.Cells[this.Columns["IDOSZAK"].Index].Value = (belep.Month.ToString("D2") + "." + belep.Day.ToString("D2")).ToString();
                            } else {
                                DateTime kilep = (DateTime)record["Kilepes"];
                                row.Cells[this.Columns["IDOSZAK"].Index].Value = (belep.Month.ToString("D2") + "." + belep.Day.ToString("D2") + "-" + kilep.Month.ToString("D2") + "." + kilep.Day.ToString("D2")).ToString();
                            }
                        } else {
                            // IDOSZAK is read as Int16, so the column must hold that type.
                            row.Cells[this.Columns["IDOSZAK"].Index].Value = ((Int16)record["IDOSZAK"]).ToString();
                        }
                        row.Cells[this.Columns["JOVEDELEM"].Index].Value = OsszesBer.toStringHu();
                        // A null payable amount is shown as "0" rather than left blank.
                        row.Cells[this.Columns["KIFIZETENDO"].Index].Value = record["KifizetedoOsszeg"] == DBNull.Value ? "0" : ((decimal)record["KifizetedoOsszeg"]).toStringHu();
                        // Skipped when CsakAktualis has removed the column, since a name lookup on
                        // it would find no column.
                        if (!_csakAktualis) {
                            row.Cells[this.Columns["AKTUALIS"].Index].Value = (bool)record["AKTUALIS"] ? "IGEN" : "NEM";
                        }

                        row.Cells[this.Columns["KOTELEZOBER"].Index].Value = record["EgyszKotelezoenFizBer"] == DBNull.Value ? "" : record["EgyszKotelezoenFizBer"];

                        row.Cells[this.Columns["ONELLENORZES"].Index].Value = ((bool) record["ONELL"]);
                        // Runs one extra database lookup per row. The MODOSITOTT checkbox is
                        // ticked when any SzamfejtModositottAdat row exists for this SZAMFAZON.
                        SzamfejtModositottAdat mod = Adatbazis.DB.PellaLorBer.SzamfejtModositottAdat
                                                                   .FirstOrDefault(_ => _.SZAMFAZON == SzamFazon);

                        row.Cells[this.Columns["MODOSITOTT"].Index].Value = mod != null;
                        row.Cells[this.Columns["MEGJEGYZES"].Index].Value = record["MEGJ"];

                        // The Tag is the only link from a row back to its record, and callers cast
                        // it to int.
                        row.Tag = SzamFazon;
                        rowList.Add(row);

                        // Rows whose AKTUALIS is false are greyed out, even when the AKTUALIS
                        // column is hidden.
                        if (!((bool) record["AKTUALIS"])) {
                            row.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                        }
                    }

                    this.Rows.AddRange(rowList.ToArray());
                } catch (Exception e) {
                    log.Error(e);
                    MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                } finally {
                    // Runs in finally so the grid is unfrozen after both success and error.
                    this.Melt();
                }
            }
        }

        /// <summary>
        /// Space inverts the displayed KIVALASZT value of the current row, but only when that
        /// column exists and the cell is editable.
        /// </summary>
        private void SzamfejtesGrid_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space) {
                if (this.CurrentCell != null && this.Columns.Contains("KIVALASZT") && !this.CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly) {
                    ((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !((bool)((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue);
                }
            }
        }

        /// <summary>
        /// Clearing CurrentCell ends edit mode before the values change, so a checkbox being edited
        /// does not keep its old state. The previous current cell is restored afterwards.
        /// </summary>
        private void SzamfejtesGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            DataGridViewCell act_cell = this.CurrentCell;
            this.CurrentCell = null;

            // A double-click on the KIVALASZT header inverts every editable checkbox; headers of
            // other columns do nothing.
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT") {
                foreach (DataGridViewRow row in this.Rows) {
                    if (!row.Cells["KIVALASZT"].ReadOnly) {
                        row.Cells["KIVALASZT"].Value = !((Boolean)row.Cells["KIVALASZT"].FormattedValue);
                    }
                }
            }
            this.CurrentCell = act_cell;
        }

        /// <summary>
        /// Returns the SZAMFAZON stored in the current row's Tag, or null when no cell is current.
        /// </summary>
        public int? AktivSzamfejtes() {
            if (this.CurrentCell == null) {
                return null;
            } else {
                return (int)this.CurrentCell.OwningRow.Tag;
            }
        }

        /// <summary>
        /// Returns null when there is no KIVALASZT column, but an empty list when the column exists
        /// and nothing is ticked. Reading the selection resets the changed flag.
        /// </summary>
        public List<int> KivalsztottSzamfejtesek() {
            if (!this.Columns.Contains("KIVALASZT")) {
                return null;
            }
            List<int> ret = new List<int>();
            foreach (DataGridViewRow row in this.Rows) {
                if ((Boolean)(row.Cells["KIVALASZT"].FormattedValue)) {
                    ret.Add((int)row.Tag);
                }
            }
            _kivalasztasValtozott = false;

            return ret;
        }

        /// <summary>
        /// Fires for programmatic changes too, so MindentKivalaszt and the header double-click also
        /// mark the selection as changed.
        /// </summary>
        private void SzamfejtesGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT") {
                _kivalasztasValtozott = true;
            }
        }

        /// <summary>
        /// Does nothing unless Kivalasztas is true; otherwise it writes 1 or 0 into every checkbox,
        /// keeping the current cell as in the header handler.
        /// </summary>
        public void MindentKivalaszt(bool Kivalaszt = true) {
            if (this.Kivalasztas) {
                DataGridViewCell act_cell = this.CurrentCell;
                this.CurrentCell = null;
                for (int i = 0; i < this.Rows.Count; i++) {
                    this.Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
                }
                this.CurrentCell = act_cell;
            }
        }

        /// <summary>
        /// Searches forward from the row after the current one and makes the first ticked row
        /// current. For example, if row 2 is current and only row 4 is ticked, row 4 becomes
        /// current. Returns false when there is no current row, the current row is the last one, or
        /// nothing below is ticked.
        /// </summary>
        public bool KovetkezoKivalasztottSorAktivalasa() {
            if (this.Kivalasztas) {
                if (this.CurrentRow != null && this.CurrentRow.Index != this.Rows.Count - 1) {
                    for (int i = this.CurrentRow.Index + 1; i < this.Rows.Count; i++) {
                        if (((Boolean)((DataGridViewCheckBoxCell)this.Rows[i].Cells["KIVALASZT"]).FormattedValue) == true) {
                            this.CurrentCell = this.Rows[i].Cells[0];
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Mirror of the forward search: it scans upward from the row above the current one and
        /// returns false when the current row is the first one or nothing above is ticked.
        /// </summary>
        public bool ElozoKivalasztottSorAktivalasa() {
            if (this.Kivalasztas) {
                if (this.CurrentRow != null && this.CurrentRow.Index != 0) {
                    for (int i = this.CurrentRow.Index - 1; i >= 0; i--) {
                        if (((Boolean)((DataGridViewCheckBoxCell)this.Rows[i].Cells["KIVALASZT"]).FormattedValue) == true) {
                            this.CurrentCell = this.Rows[i].Cells[0];
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
