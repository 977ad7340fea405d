using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using HysysShell.Infrastructure;

namespace BelneLia.RensaVex.SummaryGrid.Screens
{
    /// <summary>
    /// Module to register the screen factories for the summary grid screens
    /// </summary>
    [Module(ModuleName = "BelneLia.RensaVex.SummaryGrid.Screens")]
    public class SummaryGridScreensModule : IModule
    {
        private IUnityContainer _container;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        /// <summary>
        /// The module name
        /// </summary>
        public const string ModuleName = "BelneLia.RensaVex.SummaryGrid.Screens";

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryGridScreensModule"/> class.
        /// </summary>
        /// <param name="container">The container to register for dependency injection.</param>
        /// <param name="screenFactoryCatalog">The catalog the screen factories are registered with.</param>
        public SummaryGridScreensModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog)
        {
            // The container is kept but not used by Initialize; only the catalog is needed to
            // register the factories.
            _container = container;
            _screenFactoryCatalog = screenFactoryCatalog;
        }

        /// <summary>
        /// Register the screen factories provided by this module.
        /// </summary>
        public void Initialize()
        {
          
            // Each factory is stored under its key so the shell can later build the screen from
            // that key; CreateScreen is passed as a delegate, so no screen is created while the
            // module initializes.
            _screenFactoryCatalog.RegisterScreenFactory(new DelegateScreenFactory(
                ScreenFactoryKeys.UOSGFactory, UnitOperationsSummaryGridScreen.CreateScreen));

            // Both registrations go to the same catalog and differ only by key, so the two keys
            // must stay distinct for each grid to be reached.
            _screenFactoryCatalog.RegisterScreenFactory(new DelegateScreenFactory(
               ScreenFactoryKeys.ICSGFactory, EquipmentDataSummaryGridScreen.CreateScreen));
        }
    }
}
