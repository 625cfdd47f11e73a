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
    }
}
