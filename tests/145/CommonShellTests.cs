using System.Linq;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonShellTests
    {
        private class PlantView
        {
        }

        [Fact]
        public void NavigationHistoryKeepsTheNewestFiftyEntries()
        {
            var history = new ScreenNavigationHistoryCollection();
            for (int i = 0; i < 55; i++)
            {
                // The screen manager puts the screen it leaves at the front.
                history.Insert(0, new ScreenNavigationHistoryItem { Header = "Screen " + i, ScreenFactoryKey = "PdfViewerScreen" });
                history.PruneHistory();
            }

            Assert.Equal(50, history.Count);
            Assert.Equal("Screen 54", history.First().Header);
            Assert.Equal("Screen 5", history.Last().Header);
        }

        [Fact]
        public void ViewRegistryBuildsTheRegionsViewsForTheAskingWindow()
        {
            var registry = new CommonShellViewRegistry();
            IUnityContainer window = new UnityContainer();
            registry.RegisterViewWithRegion("NavigatorRegion", typeof(PlantView));
            registry.RegisterViewWithRegion("NavigatorRegion", container => container);

            object[] contents = registry.GetContents(window, "NavigatorRegion").ToArray();

            Assert.IsType<PlantView>(contents[0]);
            Assert.Same(window, contents[1]);
            Assert.Empty(registry.GetContents(window, "OtherRegion"));
        }
    }
}
