/*
 * Registers the props views with the Unity container when the module is initialized.
 */
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class PropsModule : IModule
    {
        private readonly IUnityContainer _container;
        private IATVService _dataService;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;

        /// <summary>
        /// The module keeps all four dependencies in fields; Initialize uses only the container.
        /// </summary>
        public PropsModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog,
            ICommonShellViewRegistry viewRegistry, IATVService dataService)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes the container return one shared
            // PropsAppViews instance for every resolve of IPropsAppViews.
            _container.RegisterType<IPropsAppViews, PropsAppViews >(new ContainerControlledLifetimeManager());
        }
    }
}
