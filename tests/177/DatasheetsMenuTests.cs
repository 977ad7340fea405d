using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using BelneLia.ABE.SimulationHost.Resources;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class DatasheetsMenuTests
    {
        [Fact]
        public void DatasheetsMenuFindsItsStringsAndIcon()
        {
            Assert.Equal("Connect", ScreenAndRibbon.ResourceManager.GetString("Connect"));
            Assembly assembly = typeof(ScreenAndRibbon).Assembly;
            using (ResourceReader resources = new ResourceReader(assembly.GetManifestResourceStream("BelneLia.ABE.SimulationHost.g.resources")))
            {
                Assert.Contains("images/datasheets.ico", resources.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
