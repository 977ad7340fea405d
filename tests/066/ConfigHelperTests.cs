namespace BelneLia.Suite.Tests
{
    using System.Configuration;
    using System.IO;
    using System.Reflection;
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

        [Fact]
        public void ConfigHelper_GetConfigHeper_GivesDefaultsWhenProgSettingsIsStoredAsAnotherType()
        {
            string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming).FilePath;
            string stored = File.Exists(path) ? File.ReadAllText(path) : null;
            FieldInfo instance = typeof(ConfigHelper).GetField("_ConfigHelper", BindingFlags.NonPublic | BindingFlags.Static);
            object shared = instance.GetValue(null);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"progSettings\" type=\"" + typeof(AppSettingsSection).AssemblyQualifiedName + "\" allowExeDefinition=\"MachineToLocalUser\" />"
                + "</configSections><progSettings /></configuration>");
            try
            {
                instance.SetValue(null, null);

                Assert.Equal("Arial", ConfigHelper.GetConfigHeper().SettingsSection.Settings.PrintFontName);
            }
            finally
            {
                instance.SetValue(null, shared);
                if (stored == null)
                    File.Delete(path);
                else
                    File.WriteAllText(path, stored);
            }
        }
    }
}
