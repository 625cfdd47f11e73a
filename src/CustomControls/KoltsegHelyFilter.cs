/*
 * A cost-centre filter that sits collapsed to its text box and, on focus, grows back to its saved
 * size and shifts up by NyitasOffset to show a grid of check-marked cost centres. Marks come from
 * typing a code, a range or a wildcard pattern in the text box, or from clicking rows. Leaving the
 * control collapses it again. Callers read the result through VanSzures, KivalasztottKodok,
 * KivalasztottKodokSor and CegOsszesenKivalasztva.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using System.Text.RegularExpressions;


namespace Ber.CustomControls
{
    public partial class KoltsegHelyFilter : UserControl
    {
        Size eredetiMeret;
        /// <summary>
        /// Csukva and Felugrott keep Becsuk and Kinyit idempotent, so the vertical shift by
        /// NyitasOffset is applied and undone exactly once per open and close.
        /// </summary>
        bool Csukva, Felugrott, Kattintott;
        public int NyitasOffset { get; set; }
        public bool KellCegOsszesen = false;
        /// <summary>
        /// Used both as the row's tag and as its display text, which lets the readers below tell
        /// this row apart from real codes.
        /// </summary>
        public const string CEG_OSSZESEN = "Cég összesen";
        ToolTip tip = new ToolTip();

        public KoltsegHelyFilter()
        {
            InitializeComponent();
            if (DesignMode)
            {
                GridView.BackgroundColor = Color.Transparent;
            }
        }




        void Becsuk()
        {
            if (Csukva)
                return;
            // The full size is saved before shrinking, so Kinyit can restore it.
            eredetiMeret = Size;
            Size = textBox.Size;
            Csukva = true;
            if (Felugrott)
            {
                // Moves back down by the offset Kinyit moved up, returning the text box to its
                // resting place.
                Location = new Point(Location.X, Location.Y + NyitasOffset);
                Felugrott = false;
            }
            BorderStyle = BorderStyle.None;

        }
        void Kinyit()
        {
            if (!Csukva)
                return;
            Size = eredetiMeret;
            Csukva = false;
            if (!Felugrott)
            {
                // Opens upward: a NyitasOffset of 100 moves the top edge 100 pixels higher while
                // the grid is shown.
                Location = new Point(Location.X, Location.Y - NyitasOffset);
                Felugrott = true;
            }
            BorderStyle = BorderStyle.FixedSingle;
        }


        private void KoltsegHelyFilter_Load(Object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            Becsuk();
            if (Adatbazis.DB.vallalat != null)
            {
                GridView.Rows.Clear();
                // A leading row for no cost centre is added with an empty code, followed by the
                // codes in ascending order; every row starts checked.
                GridView.Rows.AddTagged("", true, "", "nincs");
                foreach (var k in Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod))
                    GridView.Rows.AddTagged(k.Kod, true, k.Kod, k.KTGNEV);
                if (KellCegOsszesen)
                    GridView.Rows.AddTagged(CEG_OSSZESEN, true, "", CEG_OSSZESEN);
            }
        }


        void KoltsegHelyFilter_Resize(object sender, EventArgs e)
        {
            GridView.Size = new Size(Size.Width, Size.Height - textBox.Size.Height);
            GridView.Location = new Point(0, textBox.Size.Height + 1);
            // Only the width is taken from the new size; the saved height is kept, so a resize
            // while collapsed does not overwrite the open height with the text box height.
            eredetiMeret = new Size(Size.Width, eredetiMeret.Height);
        }

        void KoltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            Becsuk();
            tip.Hide(textBox);
        }



        void KoltsegHelyFilter_Enter(object sender, EventArgs e)
        {
            Kinyit();
            tip.Show("Költséghely szűrő, használati példák:\n005 - csak a 005-ös kódú költséghelyeket jelöli\n005-042 - csak 005 és 042 közötti költséghelyeket jelöli"+
                    "\n0*5 - a * helyén bármi lehet, pl.:005, 015\nkattintás egy sorra - kijelölés\ndupla kattintás bármelyik sorra - a kijelölés invertálása"+
                    "\nTAB - tovább", textBox, 0, Size.Height + 1);
        }

        private void GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // FormattedValue is read rather than Value, so a cell with no value yet counts as
            // unchecked and toggles to true.
            GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].Value = !(Boolean)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue;
            Kattintott = true;
            textBox.BackColor = Color.LightYellow;
        }

        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow sor in GridView.Rows)
                sor.Cells[KIVALASZT.Index].Value = !(Boolean)sor.Cells[KIVALASZT.Index].FormattedValue;
            Kattintott = true;
            textBox.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// An empty box returns early, so clearing the text keeps the current marks.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (textBox.Text.NullOrEmpty()) return;
            String Szoveg = textBox.Text;
            textBox.BackColor = Color.LightYellow;
            try
            {
                // Range form: "005-042" marks codes 5 through 42. A side that is not numeric falls
                // back to 0 or int.MaxValue, so "-042" means 0 to 42.
                if (Szoveg.IndexOf("-") != -1)
                {
                    int k1 = 0;
                    if (Segedeszkoz.tryToDecimal(Szoveg.Split('-')[0]))
                        k1 = Segedeszkoz.toInt(Szoveg.Split('-')[0]);
                    int k2 = int.MaxValue;
                    if (Segedeszkoz.tryToDecimal(Szoveg.Split('-')[1]))
                        k2 = Segedeszkoz.toInt(Szoveg.Split('-')[1]);
                    foreach (DataGridViewRow sor in GridView.Rows)
                    {
                        int i = Segedeszkoz.toInt(sor.Cells[KOD.Index].FormattedValue.ToString());
                        sor.Cells[KIVALASZT.Index].Value = (i >= k1 && i <= k2) ? true : false;
                    }
                }
                else
                {
                    // Each * matches any single character, and the pattern is unanchored, so "0*5"
                    // matches 005 and 015, and also any code that contains such a run.
                    Regex r = new Regex(Szoveg.Replace('*', '.'));
                    foreach (DataGridViewRow sor in GridView.Rows)
                        sor.Cells[KIVALASZT.Index].Value = r.IsMatch(sor.Cells[KOD.Index].FormattedValue.ToString()) ? true : false;
                }
            }
            catch { }
        }

        public bool VanSzures
        {
            // Becomes true after any row click, even if the text is empty.
            get { return textBox.Text.Length > 0 || Kattintott; }
        }

        public List<String> KivalasztottKodok()
        {
            var l = new List<String>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // The company-total row is skipped, so only real codes, plus the empty-code row if
                // it is checked, are returned.
                if ((Boolean)sor.Cells[KIVALASZT.Index].FormattedValue && (string)sor.Tag != CEG_OSSZESEN)
                    l.Add((String)sor.Tag);
            }
            return l;
        }

        public bool CegOsszesenKivalasztva
        {
            get
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if ((Boolean)sor.Cells[KIVALASZT.Index].FormattedValue && (string)sor.Tag== CEG_OSSZESEN)
                        return  true;
                }
                return  false;
            }
        }

        public String KivalasztottKodokSor()
        {
            String k = "";
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if ((Boolean)sor.Cells[KIVALASZT.Index].FormattedValue)
                    k += (String)sor.Tag + ",";
            }
            // Each checked row's tag is appended with a comma, and the trailing comma is cut off.
            // Tags "" and "005" give ",005". Unlike KivalasztottKodok, this also includes the
            // company-total row.
            return k.Left(k.Length - 1);
        }



    }
}
