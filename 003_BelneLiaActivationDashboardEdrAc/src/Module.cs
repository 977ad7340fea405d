namespace BelneLia.ActivationDashboard.EdrActivation
{
    using BelneLia.ActivationDashboard.EdrActivation.Views;
    using BelneLia.ActivationDashboard.Infrastructure;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.Visualisation.CommonShell;
    using BelneLia.Visualisation.Controls;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Unity;

    /// <summary>
    ///     The module.
    /// </summary>
    [Module(ModuleName = "BelneLia.ActivationDashboard.EdrActivation.Module")]
    [ModuleDependency("BelneLia.ActivationDashboard.Infrastructure.Module")]
    public class Module : DashboardItemModule
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="Module" /> class.
        /// </summary>
        /// <param name="container">
        ///     The container.
        /// </param>
        public Module(IUnityContainer container)
            : base(container)
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        ///     The on initialised.
        /// </summary>
        protected override void OnInitialized()
        {
            var screenFactoryCatalog = this.Container.Resolve<IScreenFactoryCatalog>();

            // The factory is registered before the parameters type. Screens created after this
            // resolve the parameters from the container.
            screenFactoryCatalog.RegisterScreenFactory(ActivationFormFactory.Default);

            // Singleton lifetime, so the registry is read once and a version set through
            // SetJaldevikVersion is seen by every consumer.
            this.Container.RegisterType<IEDRActivationParams, EDRActivationParams>(new ContainerControlledLifetimeManager());

            base.OnInitialized();
        }

        protected override void RegisterDashboardItem(IDashboardItemFactory factory)
        {
            // 200 is passed to the dashboard item registration with the item type.
            factory.Register<DashboardItem>(200);
        }
        #endregion
    }
}
