namespace BelneLia.Suite.Tests
{
    using System;
    using BelneLia.HtmlHelp.HelpCefViewer;
    using Xunit;

    public class HtmlHelpSystemUtilTests
    {
        [Fact]
        public void SetFailExtractStat_RecordsStatusNotDone()
        {
            string product = "HelpTest" + Guid.NewGuid().ToString("N");

            HtmlHelpSystemUtil.SetFailExtractStat(product, "100");

            bool done = true;
            Assert.True(HtmlHelpSystemUtil.IsHelpExtractDone(product, "100", ref done));
            Assert.False(done);
        }
    }
}
