using BelneLia.InContextGuidance.ExchangeIntegration;
using System.Threading;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The guidance exchange adapter over the Exchange agent and its Web Exchange stand-in.</summary>
    public class ExchangeAdapterTests
    {
        // The search and open-URL calls go through a WPF MessageBox check first, which Mono cannot load;
        // the agent start they depend on runs here.
        [Fact]
        public void InitializeStartsTheExchangeAgentAndReportsIt()
        {
            var changed = new ManualResetEventSlim();
            ExchangeErrorInfo error = null;
            ExchangeAdapter.Default.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(ExchangeAdapter.SuccessfullyInitialized)) changed.Set(); };

            ExchangeAdapter.Default.Initialize(ProductName.Hysys, ProductVersion.MSC12, e => error = e, 1);

            Assert.True(changed.Wait(20000));
            Assert.True(ExchangeAdapter.Default.SuccessfullyInitialized);
            Assert.Null(error);
        }
    }
}
