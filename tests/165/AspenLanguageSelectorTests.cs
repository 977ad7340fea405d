using System.Globalization;
using System.Threading;
using BelneLia.InContextGuidance.Localization;
using Microsoft.Win32;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The in-context guidance language selection from the saved language code.</summary>
    public class AspenLanguageSelectorTests
    {
        private const string Path = "HKEY_CURRENT_USER\\Software\\BelneLia\\Engineering\\Language";

        [Fact]
        public void SavedCodeSetsTheThreadUiCulture()
        {
            object saved = Registry.GetValue(Path, string.Empty, null);
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Registry.SetValue(Path, string.Empty, "fra");
                AspenLanguageSelector.ApplyAspenLanguageSelection();
                Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);

                Registry.SetValue(Path, string.Empty, "XYZ");
                AspenLanguageSelector.ApplyAspenLanguageSelection();
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                Registry.SetValue(Path, string.Empty, saved ?? string.Empty);
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void RibbonCaptionReadsItsText()
        {
            // 120's ribbon button takes its caption from this table.
            Assert.Equal("InContextGuidance", InContextGuidanceResources.ExchangeTools_AspenKnowledgeRibbon_Caption);
        }
    }
}
