using System;
using System.Collections;
using System.IO;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.CydaRa.AdapterSdk;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AswxlSimulationTests : IDisposable
    {
        private readonly string _path;

        public AswxlSimulationTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CydaRaCaseTests.CaseText);
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void SimulationOpensCaseBindsPathsAndRuns()
        {
            ZALDETIASimulation sim = new ZALDETIASimulation(_path);
            sim.Active = true;
            try
            {
                Assert.True(sim.Active);
                Hashtable bound = sim.BindToPaths(new[] { "Top.Feed", "Top.Missing" }, true);
                Assert.NotNull(bound["Top.Feed"]);
                Assert.Null(bound["Top.Missing"]);
                Assert.Same(bound["Top.Feed"], sim.ResolveVariable("Top.Feed"));
            }
            finally
            {
                sim.Active = false;
            }
            Assert.False(sim.Active);
        }
    }
}
