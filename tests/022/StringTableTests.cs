using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class LanroVexStringTableTests
    {
        [Fact]
        public void KeysSplitOverTwoLiteralsAndFormTextsAreFound()
        {
            // 187's column heat-exchanger dialog shows the reboiler type from this table (text from the forms' declarations).
            Assert.Equal("Kettle", Resources.MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle);
            // Keys whose designer splits them over two literals.
            Assert.Equal("Fractional approach to maximum capacity:", Resources.MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capacity);
            Assert.StartsWith("The file already exists.", TormedorResources.Apwnshell_Modules_TormedorApplication_TormedorDocument_GetSaveAsFileName_Invalid_Filename_Message);
        }
    }
}
