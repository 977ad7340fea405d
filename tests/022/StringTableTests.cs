using BelneLia.LanroVex.Localization;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class LanroVexStringTableTests
    {
        [Fact]
        public void AKeySplitOverTwoLiteralsIsFound()
        {
            // The designer writes this key as two string literals; the table holds it whole.
            Assert.StartsWith("The file already exists.", TormedorResources.Apwnshell_Modules_TormedorApplication_TormedorDocument_GetSaveAsFileName_Invalid_Filename_Message);
        }
    }
}
