/*
 * Performs the shared startup for the equipment analysis modules. Initialize registers services in
 * the Unity container, lets the subclass place its navigator view, then registers two screen
 * factories. The container, view registry and catalog come in through the constructor and are used
 * in that one pass.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Modules.PSVForms;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVPlus;
using BelneLia.EquipmentAnalysis.UserInterface.PSVForms;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
namespace BelneLia.EquipmentAnalysis.UserInterface
{
    public abstract class PSVModuleBase : IModule
    {
        #region Private Field(s)

        private readonly IUnityContainer _container;
        private readonly IScreenFactoryCatalog _screenFactoryCatalog;
        protected readonly ICommonShellViewRegistry _viewRegistry;

        #endregion

        #region Overrides

        /// <summary>
        /// Hook each subclass fills in to put its own view into the navigator region; it runs
        /// inside Initialize.
        /// </summary>
        protected abstract void RegisterNavigationView();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container">Unity Container.</param>
        protected PSVModuleBase (IUnityContainer container, ICommonShellViewRegistry registry, IScreenFactoryCatalog catalog)
        {
            _container = container;
            _screenFactoryCatalog = catalog;
            _viewRegistry = registry;
        }

        #endregion

        #region Implementation of IModule

        public void Initialize()
        {

            // Added before any Resolve below, so the builds of PSVCaseManager and PSVApplication
            // go through this extension.
            _container.AddNewExtension<SubscriptionExtension>();

            _container.RegisterType<IPSVCaseManager, PSVCaseManager>();
            // The interface maps to the concrete type, and the concrete type is pinned to this one
            // resolved instance, so both share one case manager for the container's lifetime.
            _container.RegisterInstance<PSVCaseManager>(_container.Resolve<PSVCaseManager>(), new ContainerControlledLifetimeManager());

            _container.RegisterType<IBaseUserControl, BaseUserControl>();
           
            _container.RegisterInstance<PSVApplication>(_container.Resolve<PSVApplication>(), new ContainerControlledLifetimeManager());
            

            _container.RegisterInstance<PSVMessageCollection>(new PSVMessageCollection());

            RegisterNavigationView();

            _screenFactoryCatalog.RegisterScreenFactory(new DelegateScreenFactory("Main", PSVMain.CreateScreen));
            // This factory ignores the subject and state and simply resolves the screen from the
            // container it is given.
            _screenFactoryCatalog.RegisterScreenFactory(new DelegateScreenFactory("PsvMessageScreen", (container, screenSubject, screenState) => container.Resolve<PsvMessageScreen>()));
        }

        #endregion
    }
}
