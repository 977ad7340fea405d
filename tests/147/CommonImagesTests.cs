using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonImagesTests
    {
        [Fact]
        public void ImagesTheCatalogueReadsShipAsResources()
        {
            // 183's common images screen reads Picture_32 (a .png); the _App_Icon properties read .ico files.
            Assembly assembly = Assembly.Load("BelneLia.Visualisation.CommonImages");
            using (ResourceReader images = new ResourceReader(assembly.GetManifestResourceStream("BelneLia.Visualisation.CommonImages.g.resources")))
            {
                string[] names = images.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
                Assert.Contains("images/picture_32.png", names);
                Assert.Contains("images/advisor_app.ico", names);
            }
        }
    }
}
