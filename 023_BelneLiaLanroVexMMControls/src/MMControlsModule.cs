namespace BelneLia.LanroVex.MMControls
{
    using Microsoft.Practices.Composite.Modularity;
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
        }
    }
}
