namespace BelneLia.Suite.Tests
{
    using BelneLia.HtmlHelp.Logging;
    using Xunit;

    public class CHtmlHelpLoggingTests
    {
        [Fact]
        public void GetLCIDForLog_MapsChineseToHansAndUnknownToEnglish()
        {
            var logging = new CHtmlHelpLogging();

            Assert.Equal("zh-HANS", logging.GetLCIDForLog("zh-CHT"));
            Assert.Equal("en-US", logging.GetLCIDForLog("xx"));
        }
    }
}
