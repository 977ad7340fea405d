/*
 * Registers the economic analysis module: on initialization it adds the activation form factory to
 * the screen factory catalog, registers DashboardItem for IEconomicDashboardItem, and then adds
 * DashboardItem to the economic dashboard pool.
 */
using BelneLia.ActivationDashboard.Infrastructure;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
    [Module(ModuleName = "BelneLia.ActivationDashboard.EconomicAnalysis.Module")]        
    [ModuleDependency("BelneLia.ActivationDashboard.Infrastructure.Module")]
    public class Module : DashboardItemModule
    {
        public Module(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnInitialized()
        {
            Container.Resolve<IScreenFactoryCatalog>().RegisterScreenFactory(ActivationFormFactory.Default);

            // ContainerControlledLifetimeManager makes every resolve return the same single
            // instance.
            Container.RegisterType<IEconomicDashboardItem, DashboardItem>(new ContainerControlledLifetimeManager());
            base.OnInitialized();
        }

        protected override void RegisterDashboardItem(IDashboardItemFactory factory)
        {
            factory.Register<DashboardItem>(DashboardItemPool.Economic);
        }
    }
}
