using Ber;
using Xunit;

namespace Ber.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void NaptarHas31EmptyDays()
        {
            var n = new SzamfejtesNaptar(SzamfejtesNaptar.NaptarCeges);
            Assert.Equal(31, n.Napok.Length);
        }
    }
}
