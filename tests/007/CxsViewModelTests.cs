using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CxsViewModelTests : IDisposable
    {
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public CxsViewModelTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CydaRaCaseTests.CaseText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            _provider = new CxsDataProvider { Case = _case };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void ViewModelReadsNodeProperties()
        {
            // Property declarations and BatchSet's message box need PresentationFramework, which Mono
            // lacks, so this reads through the view model's path helpers and data watches, which
            // the declared variables use.
            var viewModel = new CxvViewModel { ResolvedCxsProvider = _provider };

            Assert.Equal(25.0, viewModel.ExpandDataPathAndGet("Top.Feed", "value"));
            Assert.Equal("Feed temperature", viewModel.ExpandDataPathAndGet("Top.Feed", "description"));
            ICxsDataWatch watch = viewModel.CreateCxsWatch();
            watch.AddWatch("Top.Feed.Pressure", "value");
            watch.AddWatch("Top.Feed.Pressure", "uom");
            Assert.Equal(new object[] { 3.5, "bar" }, watch.Values);
        }

        [Fact]
        public void WriteToANodeTheCaseLacksIsRefused()
        {
            var requests = new CxsBatchRequestData();
            requests.AddRequest("Top.Missing", "value", null, 1.0);
            CxsException error;

            Assert.False(_provider.BatchSet(requests, out error));
            Assert.Contains("Top.Missing", error.Message);
        }
    }
}
