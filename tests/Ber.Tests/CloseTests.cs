using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Closing a form (OsForm).</summary>
    public class CloseTests
    {
        /// <summary>
        /// Closing validates only the active field, as on .NET; under Mono every field's Validated handler ran, so a
        /// new other-payment form's Mégse + Igen failed in a handler of a field never touched.
        /// </summary>
        [Fact]
        public void ClosingValidatesOnlyTheActiveField()
        {
            using (var form = new OsForm())
            {
                var aktiv = new TextBox();
                var masik = new TextBox();
                int aktivValidalva = 0, masikValidalva = 0;
                aktiv.Validated += (s, e) => aktivValidalva++;
                masik.Validated += (s, e) => masikValidalva++;
                form.Controls.Add(aktiv);
                form.Controls.Add(masik);
                form.Show();
                form.ActiveControl = aktiv;
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Equal(1, aktivValidalva);
                Assert.Equal(0, masikValidalva);
            }
        }
    }
}
