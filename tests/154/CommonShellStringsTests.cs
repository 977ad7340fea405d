using System.Collections;
using System.Linq;
using System.Resources;
using BelneLia.Visualisation.CommonShell;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonShellStringsTests
    {
        [Fact]
        public void StringTableShipsUnderTheNameTheResourceManagerAsks()
        {
            // Read through the resource file itself: Mono cannot build a ResourceManager over this assembly, whose
            // ThemeInfo attribute comes from PresentationFramework.
            using (ResourceReader strings = new ResourceReader(typeof(CommonShellResources).Assembly.GetManifestResourceStream("BelneLia.Visualisation.CommonShell.CommonShellResources.resources")))
            {
                Assert.Equal("File", strings.Cast<DictionaryEntry>().Single(e => (string)e.Key == "FileMenuCaption").Value);
            }
        }
    }
}
