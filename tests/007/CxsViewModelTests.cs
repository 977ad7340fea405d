using System;
using System.Globalization;
using System.IO;
using System.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using CxsSimulationHost;
using Microsoft.Practices.Unity;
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

        [Fact]
        public void BatchWithTheTopNodeReadsEveryValue()
        {
            var requests = new CxsBatchRequestData();
            requests.AddRequest("Top", "child_ids");
            requests.AddRequest("Top.Feed", "value");

            Assert.Equal(new object[] { "Feed\nProduct", 25.0 }, _provider.BatchGet(requests));
        }

        private class BlockViewModel : CxvViewModel
        {
            public string Block { get; set; }
        }

        [Fact]
        public void ViewModelReadsThroughContainerProviderAndPlainPropertyParameter()
        {
            var container = new UnityContainer();
            container.RegisterInstance(_provider);
            var quiet = new CxvViewModel { NotifyUpdates = false, UnityContainer = container };
            var block = new BlockViewModel { Block = "Product", ResolvedCxsProvider = _provider };

            Assert.Equal(25.0, quiet.ExpandDataPathAndGet("Top.Feed", "value"));
            Assert.Equal(80.0, block.ExpandDataPathAndGet("Top.@Block", "value"));
        }

        private class Ratios : NotifiablePropertiesObject
        {
            public double Split { get { return GetValue<double>(); } set { SetValue(value); } }
        }

        [Fact]
        public void SavedNumberLoadsUnderACommaDecimalCulture()
        {
            string saved = new Ratios { Split = 1.5 }.Save();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var loaded = new Ratios();
                loaded.TryParse(saved);
                Assert.Equal(1.5, loaded.Split);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ExpandedPathKeepsALeadingQuotedKey()
        {
            Assert.Equal("\"A.B\".C", CxvHelpers.ExpandDataPath("\"A.B\".C", null, null));
        }

        [Fact]
        public void GradeIndexAddsTheStartIndex()
        {
            var basis = new CxvFixedCountIndexBasis { FixedCount = 3, StartIndex = 1, UseGradeIndex = true };
            Assert.Equal("#3", basis.CreateData(null, null).GetIndexSubstitution(2, null));
        }

        private class Observed : CxvObservableObject
        {
            public void Watch(string property) { AddSpecificPropertyEventHandler(property, (s, e) => { }); }
            public void Raise(string property) { OnPropertyChanged(property); }
        }

        [Fact]
        public void ChangeOfAllPropertiesReachesTheGeneralHandlers()
        {
            var observed = new Observed();
            observed.Watch("ViewData");
            string raised = "none";
            observed.PropertyChanged += (s, e) => raised = e.PropertyName;

            observed.Raise(null);

            Assert.Null(raised);
        }
    }
}
