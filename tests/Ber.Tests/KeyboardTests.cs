using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Keys on the forms and the message box, as a user meets them under Mono.</summary>
    public class KeyboardTests : HonapVisszaallitas
    {
        /// <summary>A key as the control's own protected method takes it.</summary>
        private static void Billentyu(Control c, string metodus, params object[] p) =>
            c.GetType().GetMethod(metodus, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, p);

        /// <summary>The payroll form's recalculation question shows whole: the label is as large as its wrapped lines.</summary>
        [Fact]
        public void LongMessageIsWrapped()
        {
            Size meret = Size.Empty, kell = Size.Empty;
            using (var ora = new Timer { Interval = 200 })
            {
                ora.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (f == null) return;
                    Label l = f.Controls.OfType<Label>().Single();
                    meret = l.Size;
                    kell = l.GetPreferredSize(new Size(520, 0));
                    f.Close();
                };
                ora.Start();
                MsgBox.Show("A számított adatok módosítva lettek, ha újraszámol ezek a módosítások elvesznek! Újraszámol?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question);
            }
            Assert.True(kell.Height > 20);
            Assert.Equal(kell, meret);
        }

        /// <summary>Month 15 and Enter in Ügyfél, hónap kiválasztása enters as a mouse click does: with the checked month.</summary>
        [Fact]
        public void EnterInTheMonthPickerChecksTheMonth()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("0001", "Teszt Kft.");
            using (var form = new UgyfelKivalasztForm("001", false))
            {
                string honap = null, vart = ProgramFixture.Vezerlo<DateTimePicker>(form, "napidatumDateTimePicker").Value.Month.ToString("D2");
                form.UgyfelbeBelepesEvent += () => honap = Globalis.AktualisHonap;
                TextBox ho = ProgramFixture.Vezerlo<TextBox>(form, "szamfejteshonapTextBox");
                form.Show();
                ho.Text = "15";
                form.ActiveControl = ho;
                Billentyu(form, "ProcessCmdKey", new Message(), Keys.Enter);
                Assert.Equal(vart, honap);
            }
        }

        /// <summary>A list that may stay empty: F4, Down, Enter chooses the highlighted item.</summary>
        [Fact]
        public void EnterChoosesTheHighlightedItemOfAnEmptyList()
        {
            using (var form = new Form())
            {
                var lista = new ListaUserControl { LehetUres = true };
                form.Controls.Add(lista);
                lista.ListaMegadas(new System.Collections.Generic.List<string> { "Tiszteletdij" });
                form.Show();
                foreach (Keys k in new[] { Keys.F4, Keys.Down, Keys.Enter }) Billentyu(lista, "ProcessCmdKey", new Message(), k);
                Assert.Equal("Tiszteletdij", lista.KivalasztottElem);
            }
        }

        /// <summary>Ctrl+Alt+T in the menu switches test mode on.</summary>
        [Fact]
        public void CtrlAltTInTheMenuSwitchesTestMode()
        {
            ProgramFixture.Inditas();
            var menu = new MenuForm(MenuForm.MenuTipus.FoMenu);
            TreeView fa = ProgramFixture.Vezerlo<TreeView>(menu, "menuTreeView");
            fa.KeyDown += (KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), Program.foForm, "menuTreeView_KeyDown");
            fa.SelectedNode = fa.Nodes[0];
            try
            {
                Billentyu(fa, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Alt | Keys.T));
                Assert.True(Program.TestMod);
            }
            finally
            {
                Program.TestMod = false;
            }
        }
    }
}
