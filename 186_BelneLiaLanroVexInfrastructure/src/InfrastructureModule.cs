namespace BelneLia.LanroVex.Infrastructure
{
    using Microsoft.Practices.Composite.Logging;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Infrastructure Module
    /// </summary>
    [Module(ModuleName = InfrastructureModule.ModuleName)]
    public class InfrastructureModule : IModule
    {
        /// <summary>
        /// The module name
        /// </summary>
        public const string ModuleName = "BelneLia.LanroVex.Infrastructure.InfrastructureModule";

        /// <summary>
        /// Initializes a new instance of the <see cref="InfrastructureModule"/> class.
        /// </summary>
        /// <param name="container">the container for this module</param>
        public InfrastructureModule(IUnityContainer container)
        {
            this.Container = container;

            // Stores the container in SystemEnvironment at construction, before Initialize runs;
            // static helpers reading it there depend on this module having been created.
            SystemEnvironment.unityContainer = container;
        }

        /// <summary>
        /// Gets unity container
        /// </summary>
        public IUnityContainer Container { get; private set; }

        /// <summary>
        /// Initializes this module
        /// </summary>
        public void Initialize()
        {
            // Empty is ok.
        }
    }
}
