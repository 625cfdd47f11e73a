using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>The forms come out in their Designer layout: the window as large as its content, its buttons free.</summary>
    public class FormLayoutTests
    {
        /// <summary>
        /// The certificate viewer (Nem magánszemélyek › Igazolás) as NemMaganszemelyekForm makes it: the RTF viewer fits in
        /// the window and leaves "Bezár" uncovered.
        /// </summary>
        [Fact]
        public void CertificateViewerLeavesItsCloseButtonFree()
        {
            using (var form = new RTFViewerForm("igazolas.rtf"))
            {
                Control bezar = form.Controls.Find("MegseButton", true).Single();
                Assert.Equal(new Size(1000, 663), form.ClientSize);
                Assert.True(form.ClientRectangle.Contains(form.RTFViewer.Bounds));
                Assert.True(form.RTFViewer.Bottom <= bezar.Top);
            }
        }

        /// <summary>
        /// The layouts written for the employment form, the benefit entry and Számított adatok módosítása fit in the main
        /// window's 1008×690 client area, each control inside its parent and no tick box under another control.
        /// </summary>
        [Fact]
        public void AddedLayoutsFitInTheMainWindow()
        {
            foreach (Form form in new Form[] { new JogviszonyTorzsForm(null, null), new EgyebJuttatasokSzerkForm(-1), new AdatokModositasaForm() })
            {
                Assert.True(form.Width <= 1008 && form.Height <= 690, form.Name);
                Assert.Empty(Hibasak(form).Select(c => form.Name + ": " + c.Name + " " + c.Text));
                form.Dispose();
            }
        }

        private static IEnumerable<Control> Hibasak(Control szulo) => szulo.Controls.Cast<Control>()
            .Where(c => !szulo.ClientRectangle.Contains(c.Bounds) || c is CheckBox && szulo.Controls.Cast<Control>().Any(m => m != c && m.Bounds.IntersectsWith(c.Bounds)))
            .Concat(szulo.Controls.Cast<Control>().Where(c => !(c is ListaUserControl || c is DataGridView)).SelectMany(Hibasak));
    }
}
