/*
 * Lists the manually editable numeric fields of one payroll calculation (SZAMFEJT) in a grid, lets
 * the user overwrite them and saves the overrides. GridBetolt builds one row per field definition
 * and reads the current value by reflection on the field name. Each row's Tag holds the field ID
 * and the AADAT cell's Tag holds the original value. CellValidating compares edits against that
 * original and marks changed cells red. MentesButton_Click writes the red or emptied rows back by
 * reflection, records who changed them and when, saves, and reloads the grid through GridBetolt.
 */
using ClassExtensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace Ber.CustomControls {
    public partial class AdatokModositasaControl : UserControl {
        /// <summary>
        /// The calculation last passed to GridBetolt; the save handler and the filter checkbox both
        /// work on it.
        /// </summary>
        private SZAMFEJT szamfejtes;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by CellValidating on the first real change and cleared after a save.
        /// </summary>
        public Boolean KellMenteni { get; private set; }

        public ErrorProvider errorProvider {
            set {
                GridView.errorProvider = value;
            }
        }

        public AdatokModositasaControl() {
            InitializeComponent();
            // Overrides the false value set in the designer code.
            GridView.AtugorjaNemolvashatoCellakat = true;
            this.KellMenteni = false;
        }

        public void GridBetolt(SZAMFEJT Szamfejtes) {
            try {
                this.szamfejtes = Szamfejtes;
                // A null calculation leaves the grid's existing rows untouched.
                if (this.szamfejtes == null) return;
                // Reloads the stored modifications so rows reflect the database rather than cached
                // entities.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SzamfejtModositottAdat);
                GridView.Rows.Clear();
                foreach (SzamfejtModosithatoMezo m in Adatbazis.DB.PellaLorBer.SzamfejtModosithatoMezo.OrderBy(m => m.KepernyoSorrend).ToList()) {                    
                    // The field's override entry for this calculation, or null if it was never
                    // edited by hand.
                    SzamfejtModositottAdat s = m.SzamfejtModositottAdat.FirstOrDefault(x => x.SZAMFAZON == this.szamfejtes.SZAMFAZON);
                    if (CsakValtozottcheckBox.Checked && s==null) continue;
                    // Field definitions whose name matches no SZAMFEJT property are logged and
                    // skipped, so a bad row in the table cannot break loading.
                    if (typeof(SZAMFEJT).GetProperty(m.MezoNev)==null) {
                        log.Error("Hibas mezo a modositott adatok tablaban:"+m.MezoNev);
                        continue;
                    }
                    Object o = typeof(SZAMFEJT).GetProperty(m.MezoNev).GetValue(szamfejtes, null);
                    // Only decimal, int or null values can be edited here.
                    if ((!(o is Decimal)) && (!(o is int)) && o!=null) {
                        log.Error("Hibas mezo a modositott adatok tablaban:" + m.MezoNev);
                        continue;
                    }
                    Int32 h = GridView.Rows.Add();
                    DataGridViewRow r = GridView.Rows[h];
                    r.Cells["MEGNEVEZES"].Value = m.MezoHosszuNev;
                    if (o is Decimal) r.Cells["AADAT"].Value = (o as Decimal?).toStringHu();
                    else if (o is int) r.Cells["AADAT"].Value = (o as int?).ToString();
                    // A boxed int must be unboxed as int before widening, so 5 (int) is stored as
                    // 5m; a direct cast to decimal? would throw.
                    r.Cells["AADAT"].Tag = (o is int) ? (decimal?)(int)o : (decimal?)o;
                    if (s!=null) {
                        r.Cells["EADAT"].Value = s.SzamitottAdat.toStringHu();
                        r.Cells["DATUM"].Value = s.MODDATE.toStringSpecHu();
                        r.Cells["MODOSITO"].Value = s.MODNEV;
                    } else {
                        r.Cells["EADAT"].VakMezo(true);
                        r.Cells["DATUM"].VakMezo(true);
                        r.Cells["MODOSITO"].VakMezo(true);
                    }
                    // The field ID lets the save handler find the definition for this row.
                    r.Tag = m.ID;
                }
                if (GridView.Rows.Count > 0)
                    GridView.CurrentCell = GridView.Rows[0].Cells[1];
            } catch(Exception ex) {
                log.Error(ex);
                MsgBox.Show("Hiba az számított adatok módosítása grid feltöltése közben!", "Hiba!");
            }
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e) {
            DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (c.OwningRow.IsNewRow) return;
            Decimal d;
            d = 0.0M;
            if (c.OwningColumn.Name == "AADAT") {

                // An empty cell passes; a text that does not parse gets an error and a black
                // background.
                if (c.FormattedValue.ToString() != "" && (!(Segedeszkoz.tryToDecimal(c.FormattedValue.ToString(), out d)))) {
                    c.ErrorText = "Nem lehet üres!";
                    c.Style.BackColor = System.Drawing.Color.Black;
                } else
                    c.ErrorText = "";
                // Valid input is rewritten in the Hungarian number format.
                if (c.ErrorText == "" && c.FormattedValue.ToString() != "")
                    c.Value = d.toStringHu();
            }
        }

        private void MentesButton_Click(object sender, EventArgs e) {
            if (!this.ValidateChildren()) return;
            foreach (DataGridViewRow r in GridView.Rows) {
                if (r.IsNewRow) continue;
                // Only rows marked red by CellValidating or left empty are saved, so an emptied
                // value is always processed.
                if (r.Cells["AADAT"].Style.BackColor!=Color.Red && r.Cells["AADAT"].FormattedValue.ToString()!="") continue;                
                int? ID = (int?)r.Tag;
                Decimal? d;
                d = null;
                if (r.Cells["AADAT"].FormattedValue.ToString() == "") d = null;
                else 
                    d = Segedeszkoz.toDecimal(r.Cells["AADAT"].FormattedValue.ToString());
                SzamfejtModosithatoMezo mezo = Adatbazis.DB.PellaLorBer.SzamfejtModosithatoMezo.FirstOrDefault(m => m.ID == ID);
                if (mezo == null) continue;
                SzamfejtModositottAdat adat = szamfejtes.SzamfejtModositottAdat.FirstOrDefault(m => m.MezoID == ID);
                if (adat == null) {
                    // Clearing a field that has no stored override needs nothing saved.
                    if (d == null) continue;
                    adat = new SzamfejtModositottAdat  {
                        MezoID = ID ?? 0,
                        SzamitottAdat = (decimal?)r.Cells["AADAT"].Tag
                    };
                    szamfejtes.SzamfejtModositottAdat.Add(adat);
                }
                adat.KeziAdat = d;
                // The new value is written back onto the calculation by property name, so MezoNev
                // must match a SZAMFEJT property of decimal or int type.
                PropertyInfo p = typeof(SZAMFEJT).GetProperty(mezo.MezoNev);
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // ChangeType to int rounds to the nearest even integer, so 2.5 becomes 2 and 3.5
                // becomes 4.
                p.SetValue(szamfejtes, d == null ? null : Convert.ChangeType(d.Value, t), null);
                adat.MODDATE = DateTime.Now;
                adat.MODNEV = Globalis.Felhasznalo.Nev;
                // Saved once per changed row, inside the loop.
                Adatbazis.DB.SaveDB(true,true,false);
            }
            this.KellMenteni = false;
            // Reloading rebuilds the rows, which removes the red marks.
            GridBetolt(szamfejtes);
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Only AADAT cells get a Tag; the ReadOnly check below excludes the other columns.
            decimal? d1 = (decimal?)GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            decimal? d2 = Segedeszkoz.toDecimalNull(e.FormattedValue.ToString());
            // A cell edited back to its original value stays red until the next reload.
            if (d2!=d1 && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly==false) {
                GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                this.KellMenteni = true;
            }
        }

        private void CsakValtozottcheckBox_CheckedChanged(object sender, EventArgs e) {
            GridBetolt(this.szamfejtes);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.Enter)) {
                this.MentesButton.PerformClick();
                return true;
            } else if (keyData == Keys.L) {
                this.CsakValtozottcheckBox.Checked = !this.CsakValtozottcheckBox.Checked;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
