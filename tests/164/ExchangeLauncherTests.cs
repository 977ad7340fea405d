using System.Collections.Generic;
using System.IO;
using BelneLia.Exchange.AddIn;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ExchangeLauncherTests
    {
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "exlaunch_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void ExchangeLauncher_PicksAddInModeForDocumentSetWithAddInPipeline()
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "AddIns", "Tool"));
            File.WriteAllText(Path.Combine(dir, "AddIns", "Tool", "Tool.dll"), "");

            var helper = new EquipmentSelectionHelper(new MarketPlaceManifest("App", dir), null, new DocumentSetInfo(), 0, new List<byte[]>());

            Assert.True(helper.IsIntegrated);
            Assert.Equal(LaunchToolMode.ItegratedWithAddInSample, helper.LaunchMode);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExchangeLauncher_UnzipsDownloadedPackage()
        {
            string src = NewFolder(), dest = NewFolder();
            File.WriteAllText(Path.Combine(src, "model.bkp"), "flowsheet");
            ExecutableHelper.CompressFiles(src, Path.Combine(dest, "pkg.zip"));

            ExecutableHelper.UncompressIfAZipFile(dest);

            Assert.Equal("flowsheet", File.ReadAllText(Path.Combine(dest, "model.bkp")));
            Directory.Delete(src, true);
            Directory.Delete(dest, true);
        }

        [Fact]
        public void StartContext_CloneKeepsTheSearch_AndResetClearsItsFilters()
        {
            var context = new StartContext { QFilter = "num:20", Sort = "date", IsSearchFromSolr = false };
            context.OtherSearchValues.Add("parent", new List<string> { "guid" });

            var copy = (StartContext)context.Clone();
            context.ResetToDefault();

            Assert.False(context.HaveFilters());
            Assert.Equal(new[] { "guid" }, copy.OtherSearchValues["parent"]);
            Assert.Equal("num:20", copy.QFilter);
            Assert.Equal("date", copy.Sort);
            Assert.False(copy.IsSearchFromSolr);
        }
    }
}
