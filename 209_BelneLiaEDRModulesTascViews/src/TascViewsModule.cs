/*
 * Module entry point that, when initialized, registers TascAppViews in the Unity container as the
 * single shared ITascAppViews instance; the constructor only stores its injected services.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;


namespace BelneLia.EDR.Modules.TascViews
{
    public class TascViewsModule : IModule
    {
        private readonly IUnityContainer _container;
        private ATVInterfacesVB.IATVService _dataService;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;

        public TascViewsModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog, ICommonShellViewRegistry viewRegistry,
                               ATVInterfacesVB.IATVService dataService)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes every resolve of ITascAppViews from this
            // container return the same instance, so its event subscriptions are made once.
            _container.RegisterType<ITascAppViews, TascAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
