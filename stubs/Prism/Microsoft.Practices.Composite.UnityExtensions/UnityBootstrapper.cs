// Stand-in for Prism 2's Microsoft.Practices.Composite.UnityExtensions.UnityBootstrapper: builds the container,
// registers the framework services, creates the shell and initialises the catalog's modules.
using System;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.Composite.UnityExtensions
{
    public abstract class UnityBootstrapper
    {
        private readonly ILoggerFacade _loggerFacade = new TraceLogger();
        private bool _useDefaultConfiguration = true;

        public IUnityContainer Container { get; private set; }

        protected virtual ILoggerFacade LoggerFacade => _loggerFacade;

        public void Run()
        {
            Run(true);
        }

        /// <summary>CreateContainer, ConfigureContainer (which reads GetModuleCatalog), ConfigureRegionAdapterMappings, CreateShell, InitializeModules.</summary>
        public void Run(bool useDefaultConfiguration)
        {
            _useDefaultConfiguration = useDefaultConfiguration;
            ILoggerFacade logger = LoggerFacade;
            if (logger == null)
                throw new InvalidOperationException("The bootstrapper's LoggerFacade is null.");

            logger.Log("Creating Unity container", Category.Debug, Priority.Low);
            Container = CreateContainer();
            if (Container == null)
                throw new InvalidOperationException("CreateContainer returned no container.");

            logger.Log("Configuring container", Category.Debug, Priority.Low);
            ConfigureContainer();

            logger.Log("Configuring region adapters", Category.Debug, Priority.Low);
            ConfigureRegionAdapterMappings();

            logger.Log("Creating shell", Category.Debug, Priority.Low);
            DependencyObject shell = CreateShell();
            if (shell != null)
            {
                RegionManager.SetRegionManager(shell, Container.Resolve<IRegionManager>());
                RegionManager.UpdateRegions();
            }

            logger.Log("Initializing modules", Category.Debug, Priority.Low);
            InitializeModules();

            logger.Log("Bootstrapper sequence completed", Category.Debug, Priority.Low);
        }

        protected virtual IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }

        protected virtual void ConfigureContainer()
        {
            Container.AddNewExtension<UnityBootstrapperExtension>();
            Container.RegisterInstance<ILoggerFacade>(LoggerFacade);

            IModuleCatalog catalog = GetModuleCatalog();
            if (catalog != null)
                Container.RegisterInstance(catalog);

            if (_useDefaultConfiguration)
            {
                RegisterTypeIfMissing(typeof(IModuleInitializer), typeof(ModuleInitializer), true);
                RegisterTypeIfMissing(typeof(IModuleManager), typeof(ModuleManager), true);
                RegisterTypeIfMissing(typeof(RegionAdapterMappings), typeof(RegionAdapterMappings), true);
                RegisterTypeIfMissing(typeof(IRegionManager), typeof(RegionManager), true);
                RegisterTypeIfMissing(typeof(IEventAggregator), typeof(EventAggregator), true);
            }
        }

        protected virtual RegionAdapterMappings ConfigureRegionAdapterMappings()
        {
            return Container.TryResolve<RegionAdapterMappings>();
        }

        protected virtual IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }

        protected abstract DependencyObject CreateShell();

        protected virtual void InitializeModules()
        {
            IModuleManager manager = Container.Resolve<IModuleManager>();
            manager.Run();
        }

        /// <summary>Registers the mapping unless the type is registered already (then only logs).</summary>
        protected void RegisterTypeIfMissing(Type fromType, Type toType, bool registerAsSingleton)
        {
            if (Container.IsTypeRegistered(fromType))
            {
                LoggerFacade.Log("Type " + fromType.Name + " was already registered by the application; skipping.", Category.Debug, Priority.Low);
            }
            else if (registerAsSingleton)
            {
                Container.RegisterType(fromType, toType, new ContainerControlledLifetimeManager());
            }
            else
            {
                Container.RegisterType(fromType, toType);
            }
        }
    }
}
