/*
 * Composite application module. When the loader calls Initialize, it registers this component's
 * view models, the option object and the configuration screen with the shared Unity container and
 * the screen catalog, so later resolves and screen requests can find them.
 */
using BelneLia.GalvaLia.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.GalvaLia.Localization;

namespace BelneLia.GalvaLia.ShellComponent
{
    /// <summary>
    /// The loader identifies this module by the name given here.
    /// </summary>
    [Module(ModuleName = "AspenOTSShellComponentModule")]
    public class Module : IModule
    {
        private readonly IUnityContainer _container;
        private readonly IScreenFactoryCatalog _screenFactoryCatalog;
        private readonly ICommonShellViewRegistry _viewRegistry;

        public Module(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog)
        {
            _container = container;
            _screenFactoryCatalog = screenFactoryCatalog;

        }

        /// <summary>
        /// Initialize the shell component module.
        /// </summary>
        public void Initialize()
        {
            // The session manager is a named, container-wide singleton, so all callers share one
            // session tree. AOTSession has no lifetime manager, so each resolve builds a new
            // session, which AddDocument depends on.
            _container.RegisterType<IAOTViewModel, AOTSessionManager>("AOTSessionManager", new ContainerControlledLifetimeManager());
            _container.RegisterType<IAOTViewModel, AOTSession>("AOTSession");
            _container.RegisterType<IAOTViewModel, AOTConfigurationViewModel>("AOTConfigurationViewModel");

            //register sreen
            _screenFactoryCatalog.RegisterScreenFactory(AOTScreenType.AOTConfigurationScreenFactoryKey, typeof(AOTConfigurationScreen));
           // IAOTOption is registered without a name, as one shared instance per container.
           _container.RegisterType<IAOTOption, AOTOption>(new ContainerControlledLifetimeManager());
        }
    }
}
