using ExchangeAgent;
using WebSearchObjects;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The Exchange agent against the Web Exchange and licence stand-ins behind the relay.</summary>
    public class ExchangeAgentTests
    {
        [Fact]
        public void SearchForProductContentStopsAtTheRefusedLicence()
        {
            bool started = ExchangeAgentImpl.StartBrowser(ProductName.LanroVex, ProductVersion.AES12, false, out ExchangeError error, SupportedLanguage.English, "heat exchanger");

            Assert.False(started);
            Assert.Equal(ErrorCode.LICENSE_ERROR, error.errCode);
        }

        [Fact]
        public void TargetUrlCarriesTokenAndSearch()
        {
            string url = BrowserLuncher.PrepareTargetURL("http://localhost:8080/exchange/", "T1", "heat exchanger");

            Assert.Equal("http://localhost:8080/exchange/?skey=T1&s=heat+exchanger", url);
        }

        [Fact]
        public void PredefinedUrlOnTheServerKeepsItsPort()
        {
            string url = BrowserLuncher.PrepareTargetURLPredefined("http://localhost:8080/exchange/", "T1", "http://localhost:8080/exchange/item", out string reason);

            Assert.Equal("http://localhost:8080/exchange/item?skey=T1", url);
            Assert.Equal(string.Empty, reason);
        }
    }
}
