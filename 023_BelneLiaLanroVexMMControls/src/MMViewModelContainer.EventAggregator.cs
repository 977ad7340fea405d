using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMViewModelContainer
    {
        /// <summary>The shell's event aggregator from the container; null while the page has no container.</summary>
        public IEventAggregator EventAggregator
        {
            get { return UnityContainer?.TryResolve<IEventAggregator>(); }
        }
    }
}
