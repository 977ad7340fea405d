namespace BelneLia.LanroVex.MMControls
{
    using BelneLia.LanroVex.Infrastructure.Events;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Represents a module for managing the MM controls.
    /// </summary>
    [Module(ModuleName=MMControlsModule.ModuleName)]
    public class MMControlsModule : IModule 
    {
        /// <summary>
        /// Represents the name for this MMControls module.
        /// </summary>
        public const string ModuleName = "BelneLia.LanroVex.MMControls.MMControlsModule";

        /// <summary>
        /// Initializes a new instance of the <see cref="MMControlsModule"/> class.
        /// </summary>
        /// <param name="container">Unity container.</param>
        public MMControlsModule(IUnityContainer container)
        {
            // The container is kept for Initialize, which registers MMFormsCatalog as one shared
            // instance. Form modules declare a dependency on ModuleName, so they all resolve that
            // same catalog.
            this.Container = container;
        }

        /// <summary>
        /// Gets or sets the unity container.
        /// </summary>
        /// <value>The unity container.</value>
        public IUnityContainer Container { get; private set; }

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
            // register the forms catalog as a singleton.
            this.Container.RegisterType<MMFormsCatalog>(new ContainerControlledLifetimeManager());

            // Open the forms that the display form events name, as screens of the shell.
            MMFormOpener opener = new MMFormOpener(this.Container);
            this.Container.RegisterInstance(opener);
            IEventAggregator eventAggregator = this.Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<ShowFormEvent>().Subscribe(opener.OnShowForm);
            eventAggregator.GetEvent<DisplayFormEvent>().Subscribe(opener.OnDisplayForm);
            if (this.Container.IsTypeRegistered(typeof(IScreenFactoryCatalog)))
            {
                RegisterFormScreen(this.Container.Resolve<IScreenFactoryCatalog>());
            }
        }

        private static void RegisterFormScreen(IScreenFactoryCatalog screenFactoryCatalog)
        {
            screenFactoryCatalog.RegisterScreenFactory(MMFormOpener.ScreenFactoryKey, typeof(MMFormScreen));
        }
    }
}
