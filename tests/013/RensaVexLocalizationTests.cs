using BelneLia.CydaRa.CxsViewModel;
using BelneLia.RensaVex.Localization;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RensaVexLocalizationTests
    {
        [Fact]
        public void LocalizationModuleRegistersResourceProvider()
        {
            var container = new UnityContainer();
            new LocalizationModule(container).Initialize();
            var provider = container.Resolve<ICxvResourceProvider>();
            Assert.IsType<HysysDefaultResourceProvider>(provider);
            Assert.Null(provider.TryResolveResource("NoSuchKey"));
        }

        [Fact]
        public void SummaryGridScreenHeaderReadsItsText()
        {
            // 014's unit operations summary screen takes its header from this table.
            Assert.Equal("Unit Operation", SummaryGridScreenResources.UnitOperationTitle);
        }
    }
}
