namespace BelneLia.Suite.Tests
{
    using BelneLia.EDR.Components.Configuration;
    using Xunit;

    public class ConfigHelperTests
    {
        [Fact]
        public void ConfigHelper_GetConfigHeper_LoadsOneSharedProgSettingsSection()
        {
            var helper = ConfigHelper.GetConfigHeper();

            Assert.Same(helper, ConfigHelper.GetConfigHeper());
            Assert.NotNull(helper.SettingsSection);
            Assert.Equal("Arial", helper.SettingsSection.Settings.PrintFontName);
            helper.Save();
        }
    }
}
