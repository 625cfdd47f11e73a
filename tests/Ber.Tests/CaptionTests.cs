using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Captions are drawn: under Mono a button shows its caption only if a line of its font fits in it.</summary>
    public class CaptionTests
    {
        /// <summary>
        /// The document viewer's 23 px high "Nyomtatási kép" button, with the font the viewer gets from its form:
        /// the line fits inside the button's 4 px frame on each side.
        /// </summary>
        [Fact]
        public void DocumentViewerButtonCaptionFits()
        {
            using (var form = new RTFViewerForm("igazolas.rtf"))
            {
                ProgramFixture.Esemeny(form, "OnLoad");
                Button gomb = ProgramFixture.Mezo<Button>(form.RTFViewer, "nyomtatasiKepButton");
                Assert.True(TextRenderer.MeasureText(gomb.Text, gomb.Font).Height + 8 <= gomb.Height);
            }
        }
    }
}
