using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.Infrastructure
{
    public abstract class DashboardItemModule : IModule
    {
        protected DashboardItemModule(IUnityContainer container) { Container = container; }
        protected IUnityContainer Container { get; private set; }
        public void Initialize() { OnInitialized(); }
        protected virtual void OnInitialized() { RegisterDashboardItem(Container.Resolve<IDashboardItemFactory>()); }
        protected abstract void RegisterDashboardItem(IDashboardItemFactory factory);
    }
}
