/*
 * A Prism module that keeps its injected services in fields and, on Initialize, registers
 * PlateFinAppViews with Unity as the implementation of IPlateFinAppViews.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;

using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.GeneralScreens;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PlateFinModule : IModule
    {
        /// <summary>
        /// This is the only field Initialize reads.
        /// </summary>
        private readonly IUnityContainer _container;
        private ATVInterfacesVB.IATVService _dataService;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;

        /// <summary>
        /// Core module constructor
        /// </summary>
        public PlateFinModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog, ICommonShellViewRegistry viewRegistry, ATVInterfacesVB.IATVService dataService)
        {
            // The constructor only stores its dependencies and performs no registration itself.
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes Unity build one PlateFinAppViews on the
            // first resolve, with its constructor dependencies resolved by the container, and
            // return that same instance afterward.
            _container.RegisterType<IPlateFinAppViews, PlateFinAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
