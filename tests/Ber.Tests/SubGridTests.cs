using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// The new row of a sub-grid as the payroll form's supplement and deduction popups have it (a name combo that
    /// opens on entry), filled as a user does: the name picked from the list, then a click into another cell.
    /// </summary>
    public class SubGridTests
    {
        [Fact]
        public void NamePickedInTheNewRowLeavesNoSecondRow()
        {
            var g = new GridViewControl { ComboBoxLenyilik = true, Dock = DockStyle.Fill };
            var nev = new DataGridViewComboBoxColumn { Name = "NEV", ValueMember = "Azon", DisplayMember = "Szoveg" };
            nev.Items.Add(new { Azon = 0, Szoveg = "" });
            nev.Items.Add(new { Azon = 9110, Szoveg = "Műszakpótlék" });
            g.Columns.Add(nev);
            g.Columns.Add(new DataGridViewTextBoxColumn { Name = "OSSZEG" });
            using (var f = new Form())
            {
                f.Controls.Add(g);
                f.Show();
                g.Focus();
                Application.DoEvents();
                g.CurrentCell = g.Rows[0].Cells["NEV"];
                ((ComboBox)g.EditingControl).SelectedIndex = 1;
                Rectangle r = g.GetCellDisplayRectangle(1, 0, false);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0) });
                Application.DoEvents();

                Assert.Equal(2, g.Rows.Count);
                Assert.Equal(9110, g.Rows[0].Cells["NEV"].Value);
                Assert.True(g.Rows[1].IsNewRow);
            }
        }
    }
}
