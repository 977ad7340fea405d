using System.Collections.Concurrent;
using BelneLia.ABE.SimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The host's answer goes back through the WPF browser control, which Mono cannot load; what
    // runs here is the page's call reaching the host's request queue.
    public class SimulationHostTests
    {
        [Fact]
        public void PageCallIsQueuedForTheAdapter()
        {
            var queue = new BlockingCollection<SimulationRequest>();

            new SimulationJSObject(queue).sendSimulationAdapterMessage("{\"ServiceMethod\":\"getSimulationCase\"}", "7", "simulation");

            Assert.True(queue.TryTake(out SimulationRequest request));
            Assert.Equal("{\"ServiceMethod\":\"getSimulationCase\"}", request.message);
            Assert.Equal("7", request.channel);
        }
    }
}
