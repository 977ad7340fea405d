/*
 * Module entry point: the composite framework constructs it with the container and shell services,
 * and Initialize registers FireAppViews as IFireAppViews. Because the registration uses a
 * container-controlled lifetime, every resolve through this container returns the same instance.
 */
using System.Windows;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.PropertiesViews;

namespace BelneLia.EDR.Modules.FireViews
{
    public class FireModule : IModule
    {
        private readonly IUnityContainer _container;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;
        private IATVService _dataService;
        
        public FireModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog, ICommonShellViewRegistry viewRegistry, IATVService dataService)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }
        public void Initialize()
        {
            // This only registers the type; a FireAppViews instance, and with it the constructor's
            // event subscriptions, comes into being when IFireAppViews is first resolved.
            _container.RegisterType<IFireAppViews, FireAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
