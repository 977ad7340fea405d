using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.Infrastructure.DashboardItems;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.Infrastructure
{
    /// <summary>
    /// Registers the dashboard item factory the item modules register their items with.
    /// </summary>
    [Module(ModuleName = "BelneLia.ActivationDashboard.Infrastructure.Module")]
    public class Module : IModule
    {
        private readonly IUnityContainer _container;

        public Module(IUnityContainer container)
        {
            _container = container;
        }

        public void Initialize()
        {
            _container.RegisterType<IDashboardItemFactory, DashboardItemFactory>(new ContainerControlledLifetimeManager());
        }
    }
}
