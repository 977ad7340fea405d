/*
 * When the composite application initializes this module, it registers TeamsAppViews in the Unity
 * container as the implementation of ITeamsAppViews. Its dependencies arrive through the
 * constructor from the container.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Summary description for TeamsModule.
    /// </summary>
    public class TeamsModule : IModule
    {
        private readonly IUnityContainer _container;

        private IATVService _dataService;
        IScreenFactoryCatalog _screenFactoryCatalog;
        ICommonShellViewRegistry _viewRegistry;

        /// <summary>
        /// TeamsModule
        /// </summary>
        public TeamsModule(IUnityContainer container
                            , IScreenFactoryCatalog screenFactoryCatalog
                            , ICommonShellViewRegistry viewRegistry
                            , IATVService dataService)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }

        /// <summary>
        /// Library Initialization code
        /// </summary>
        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes the container hand out one shared
            // TeamsAppViews instance for every ITeamsAppViews resolve.
            _container.RegisterType<ITeamsAppViews, TeamsAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
