using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>App.xaml's StartupUri="MainWindow.xaml" names a page at the application root.</summary>
    public class StartupPageTests
    {
        [Theory]
        [InlineData("BelneLia.GalvaLia.ServiceManager")]
        [InlineData("BelneLia.GalvaLia.OpcServerConsole")]
        public void MainWindowPageSitsWhereTheStartupUriPoints(string program)
        {
            Assembly assembly = Assembly.Load(program);
            using (ResourceReader pages = new ResourceReader(assembly.GetManifestResourceStream(program + ".g.resources")))
            {
                Assert.Contains("mainwindow.baml", pages.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
