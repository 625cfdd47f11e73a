using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ClassExtensions;
using System.Diagnostics;
using System.Linq;
using System.Data.Entity;
using System.Reflection;
using log4net;

namespace Ber.CustomControls
{
    public partial class SZJAAdatSzolgaltatasGrid : GridViewControl
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        bool _kivalasztas;

        /// <summary>
        /// Setting true inserts a ticked, editable KIVALASZT column at index 0; setting it true
        /// twice would try to add a second column of that name. Setting false removes nothing.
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
                    DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.HeaderText = "*";
                    col.Name = "KIVALASZT";
                    col.Width = 30;
                    col.ReadOnly = false;
                    this.Columns.Insert(0, col);
                    foreach (DataGridViewRow sor in this.Rows)
                    {
                        ((DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }



        /// <summary>
        /// Set when a KIVALASZT cell changes; cleared whenever the selection is read through one of
        /// the Kivalszt... methods, so callers can tell whether to rebuild.
        /// </summary>
        bool _kivalasztasValtozott;

        public bool KivalasztasValtozott
        {
            get { return _kivalasztasValtozott; }
        }

        public SZJAAdatSzolgaltatasGrid()
        {
            InitializeComponent();
            // Starts true so the first read counts as a change. The container constructor leaves
            // it false.
            _kivalasztasValtozott = true;
        }

        /// <summary>
        /// This constructor builds the columns in code before InitializeComponent; the
        /// parameterless one adds none, so GridBetoltese needs the NEV, ADOAZONOSITO, IGAZOLAS and
        /// JELLEG columns to exist.
        /// </summary>
        public SZJAAdatSzolgaltatasGrid(IContainer container)
        {
            container.Add(this);
            
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            var NEVOszlop = new DataGridViewTextBoxColumn();
            NEVOszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NEVOszlop.HeaderText = "Név";
            NEVOszlop.Name = "NEV";
            NEVOszlop.MinimumWidth = 50;
            NEVOszlop.ReadOnly = true;
            this.Columns.Add(NEVOszlop);
            var ADOAZONOSITOOszlop = new DataGridViewTextBoxColumn();
            ADOAZONOSITOOszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ADOAZONOSITOOszlop.HeaderText = "Adóazonosító";
            ADOAZONOSITOOszlop.Name = "ADOAZONOSITO";
            ADOAZONOSITOOszlop.ReadOnly = true;
            this.Columns.Add(ADOAZONOSITOOszlop);
            var IGAZOLASOszlop = new DataGridViewTextBoxColumn();
            IGAZOLASOszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            IGAZOLASOszlop.HeaderText = "Igazolás";
            IGAZOLASOszlop.Name = "IGAZOLAS";
            IGAZOLASOszlop.ReadOnly = true;
            this.Columns.Add(IGAZOLASOszlop);
            var JELLEGOszlop = new DataGridViewTextBoxColumn();
            JELLEGOszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            JELLEGOszlop.HeaderText = "Jelleg";
            JELLEGOszlop.Name = "JELLEG";
            JELLEGOszlop.ReadOnly = true;
            this.Columns.Add(JELLEGOszlop);
            InitializeComponent();


        }



        /// <summary>
        /// Ha megkapjuk a listát betöltjük, ha nem aktuális személyeket töltünk be
        /// </summary>
        /// <param name="szemelyek"></param>
        public void GridBetoltese(List<SzemelySZJAAdat> szemelyek = null)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                // Drawing is suspended during loading; Melt in finally resumes it even after an
                // error.
                this.Freez();
                using (new HourGlass())
                {
                    // Reloads persons and their records first so the rows reflect current database
                    // values.
                    Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SZEMELY);
                    Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SzemelySZJAAdat);

                    Allando.SZJAIgazolasTipus IgTipus = new Allando.SZJAIgazolasTipus();
                    Allando.SZJASzolgaltatasJelleg Jelleg = new Allando.SZJASzolgaltatasJelleg();

                    this.Rows.Clear();

                    //Ha nem kaptunk listát, akkor a teljeset beolvassuk
                    if (szemelyek == null)
                        szemelyek = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList();

                    var ListaSorok = new List<DataGridViewRow>();
                    foreach (var szemely in szemelyek.OrderBy(sz => sz.SZEMELY.VEZNEV).ThenBy(sz => sz.SZEMELY.UTONEV))
                    {
                        // Rows are built off-grid from the template and added in one AddRange,
                        // which is faster than adding one by one.
                        var ResSor = (DataGridViewRow)this.RowTemplate.Clone();
                        ResSor.CreateCells(this);
                        ResSor.Cells[Columns["NEV"].Index].Value = Segedeszkoz.TeljesNev(szemely.SZEMELY);
                        ResSor.Cells[Columns["ADOAZONOSITO"].Index].Value = szemely.SZEMELY.ADOAZON;
                        ResSor.Cells[Columns["IGAZOLAS"].Index].Value = IgTipus.KeresSzoveg(szemely.IgazolasTipus);
                        ResSor.Cells[Columns["JELLEG"].Index].Value = Jelleg.KeresSzoveg(szemely.Jelleg);
                        // Tag holds the person id; every selection method casts Tag to int.
                        ResSor.Tag = szemely.SZEMELYAZ;
                        ListaSorok.Add(ResSor);

                    }
                    Rows.AddRange(ListaSorok.ToArray());
                }
            }
            catch (Exception error)
            {
                log.Error(error);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }
            finally
            {
                this.Melt();
            }
            stopWatch.Stop();

            Console.Write("ido" + stopWatch.ElapsedMilliseconds.ToString());
        }


        /// <summary>
        /// Visszaadja a paraméterként kapott sorban lévő személy azonosító alapján a Személyt
        /// </summary>
        /// <param name="sor"></param>
        /// <returns>Ha nincs sor vagy személy, null-al tér vissza</returns>
        public SZEMELY SorSzemelye(DataGridViewRow sor)
        {
            SZEMELY s = null;
            if (sor != null)
            {
                // Tag must be an int person id; another Tag type throws.
                Int32 szemelyAZ = (Int32)sor.Tag;
                s = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == szemelyAZ);
            }
            return s;
        }

        //Ha a kijelölt sorban a Kiválaszt-ot lehet szerkeszteni, akkor Spacebarra kijelöli illetve levesz a kijelölésből
        //A kijelölés fordítottjára cseréli
        private void SZJAAdatSzolgaltatasGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Only acts when the KIVALASZT column exists and the cell is editable.
                if (CurrentCell != null && Columns.Contains("KIVALASZT") && !CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
                    ((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        //Ha duplán kattintunk a Kiválaszt fejlécre, akkor a gridben lévő szerkeszthető Kiválaszt értékeket megfordítja
        private void SZJAAdatSzolgaltatasGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var MElement = CurrentCell;
            // Clears the current cell first so an open edit is committed and not overwritten by
            // the toggle; it is restored afterwards.
            CurrentCell = null;
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            CurrentCell = MElement;
        }


        /// <summary>
        /// Visszaadja az aktuális sor tagjának értékét, aminek a formátuma lehetőség szerint int
        /// </summary>
        /// <returns></returns>
        public int? AktualisSzemely()
        {
            if (CurrentCell == null) return null;
            if (CurrentCell.OwningRow == null) return null;
            // Throws if Tag holds something other than an int or null.
            return (int?)CurrentCell.OwningRow.Tag;
        }


        /// <summary>
        /// Visszaadja a kiválasztott (Kiválaszt) sorokban lévő személyek azonosítóit
        /// Ennek csak akkor van értelme, ha az oszlop létezik, ha nincs, visszatér null-al
        /// </summary>
        /// <returns></returns>
        public List<int> KivalsztottSzemelyek()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            var l = new List<int>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((Boolean)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    l.Add((int)sor.Tag);
                }
            }
            // Reading the selection resets the change flag.
            _kivalasztasValtozott = false;
            return l;
        }



        /// <summary>
        /// Visszaadja a kiválasztott sorokban lévő személyek azonosítóit. Ennek csak akkor van értelme, ha
        /// az oszlop létezik. 
        /// Ha nem volt kiválasztva egy sor sem, visszaadja az aktuális sorban szereplő azonosítót
        /// </summary>
        /// <returns></returns>
        public List<int> KivalsztottVagyAktivSzemelyek()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            var l = new List<int>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((Boolean)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    l.Add((int)sor.Tag);
                }
            }
            _kivalasztasValtozott = false;
            // With nothing ticked the current row is used, so the list is empty only when there is
            // no current row.
            if (l.Count == 0 && CurrentRow != null)
                l.Add((int)CurrentRow.Tag);
            return l;
        }


        /// <summary>
        /// Visszaadja a kiválasztott sorokban lévő személy objektumokat. Ennek csak akkor van értelme, ha
        /// az oszlop létezik, ha nincs, visszatér null-al
        /// </summary>
        /// <returns></returns>
        public List<SZEMELY> KivalsztottSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            var l = new List<SZEMELY>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((Boolean)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    // Ids no longer found in the database are skipped silently.
                    SZEMELY s = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
                    if (s != null)
                        l.Add(s);
                }
            }
            _kivalasztasValtozott = false;
            return l;
        }


        /// <summary>
        /// Visszaadja a kiválasztott sorokban lévő személyek objektumait. Ennek csak akkor van értelme, ha
        /// az oszlop létezik. 
        /// Ha nem volt kiválasztva egy sor sem, visszaadja az aktuális sorban szereplő személyt
        /// </summary>
        /// <returns></returns>
        public List<SZEMELY> KivalsztottVagyAktivSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            var l = new List<SZEMELY>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((Boolean)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    SZEMELY s = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);
                    if (s != null)
                        l.Add(s);
                }
            }
            _kivalasztasValtozott = false;
            if (l.Count == 0 && CurrentRow != null)
            {
                Int32 azon = (int)CurrentRow.Tag;
                // This fallback searches PellaLorBer rather than vallalat and adds the result even
                // if null, so the list can contain one null.
                SZEMELY s = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == azon);
                l.Add(s);
            }
            return l;
        }




        private void SZJAAdatSzolgaltatasGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                _kivalasztasValtozott = true;
            }
        }


        //Megjelöli az összes lekérdezett dolgot
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            if (Kivalasztas)
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    // Writes 1 or 0; the check box cell formats these as ticked or unticked.
                    Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
                }
            }
        }

        //Csak a kapott sor kijelölését állítja be
        public void KivalasztSor(DataGridViewRow sor, bool Kivalaszt = true)
        {
            // Needs the KIVALASZT column; without it the cell lookup throws.
            if (sor != null)
            {
                sor.Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
            }
        }

        //Az aktuális sor utáni első kiválasztott sort teszi aktuálissá; ha nincs ilyen, false-szal tér vissza
        public bool KovetkezoKivalasztottSorAktivalasa()
        {
            //csak akkor hajtjuk végre, ha nem az utolsó sor az aktuális
            if (Kivalasztas && CurrentRow != null && CurrentRow.Index != (Rows.Count - 1))
            {
                for (int k = CurrentRow.Index + 1; k < Rows.Count; k++)
                {
                    if ((Boolean)((DataGridViewCheckBoxCell)Rows[k].Cells["KIVALASZT"]).FormattedValue)
                    {
                        //Ha kiválasztott sort találunk, aktuálissá tesszük, és a hívó ezt a sort kérdezi le
                        CurrentCell = Rows[k].Cells[0];
                        return true;
                    }
                }
            }
            return false;
        }

        public bool ElozoKivalasztottSorAktivalasa()
        {
            // Searches backwards; returns false when at the first row or no earlier row is ticked.
            if (Kivalasztas && CurrentRow != null && CurrentRow.Index != 0)
            {
                for (int k = CurrentRow.Index - 1; k >=0 ; k--)
                {
                    if ((Boolean)((DataGridViewCheckBoxCell)Rows[k].Cells["KIVALASZT"]).FormattedValue)
                    {
                        //Ha kiválasztott sort találunk, aktuálissá tesszük, és a hívó ezt a sort kérdezi le
                        CurrentCell = Rows[k].Cells[0];
                        return true;
                    }
                }
            }
            return false;
        }

    }
}
