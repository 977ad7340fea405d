namespace BelneLia.LanroVex.MMControls
{
    using BelneLia.LanroVex.Infrastructure;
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
            // The tab pages and view models ask the document's mode (the subscription keeps this module, which nothing else holds).
            eventAggregator.GetEvent<GetDocumentActiveModeEvent>().Subscribe(this.OnGetDocumentActiveMode, true);
            if (this.Container.IsTypeRegistered(typeof(IScreenFactoryCatalog)))
            {
                RegisterFormScreen(this.Container.Resolve<IScreenFactoryCatalog>());
            }
        }

        /// <summary>
        /// Answers with the mode of the application's active document, as text, and its navigation group; with no
        /// application registered or no document open the answer stays empty.
        /// </summary>
        private void OnGetDocumentActiveMode(GetDocumentActiveModeEventArgs args)
        {
            ITormedorApplication application = this.Container.IsTypeRegistered(typeof(ITormedorApplication)) ? this.Container.Resolve<ITormedorApplication>() : null;
            if (application != null && application.ActiveDocument != null)
            {
                args.ActiveMode = application.ActiveDocument.ActiveMode.ToString();
                args.NavigationGroupToSelect = NavigationGroupKeys.ConvertToNavigatorGroupKey(application.ActiveDocument.ActiveMode);
            }
        }

        private static void RegisterFormScreen(IScreenFactoryCatalog screenFactoryCatalog)
        {
            screenFactoryCatalog.RegisterScreenFactory(MMFormOpener.ScreenFactoryKey, typeof(MMFormScreen));
        }
    }
}
