using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.AlbeDex.Infrastructure;
namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents general screens module.
    /// </summary>
    [Module(ModuleName = "BelneLia.AlbeDex.Modules.GeneralScreens")]

    public class Module : IModule
    {
        #region Fields (2) 

        /// <summary>
        /// Both dependencies are supplied by the container when the module is created and are used
        /// only in Initialize.
        /// </summary>
        private readonly IUnityContainer _container;
        private readonly ICommonShellViewRegistry _viewRegistry;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="Module"/> class.
        /// </summary>
        /// <param name="container">The unity container.</param>
        /// <param name="viewRegistry">The view registry.</param>
        public Module(IUnityContainer container, ICommonShellViewRegistry viewRegistry)
        {
            _container = container;
            _viewRegistry = viewRegistry;
        }

        #endregion Constructors 

        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Notifies the module that it has been initialized.
        /// </summary>
        public void Initialize()
        {
            // register the navigator view
            _viewRegistry.RegisterViewWithRegion(CommonShellRegions.NavigatorRegion, typeof (GeneralScreensNavigatorView));

            // register the screens
            _container.RegisterType<ScreenContentControl, MessageScreen>(MessageScreen.FactoryKey);
            // Each screen is a named registration of ScreenContentControl under its factory key. A
            // second registration with the same key replaces the first in Unity, so the keys must
            // stay distinct.
            _container.RegisterType<ScreenContentControl, StartPageScreen>(StartPageScreen.FactoryKey);
            _container.RegisterType<ScreenContentControl, BrowserScreen>(BrowserScreen.FactoryKey);
           _container.RegisterType<ScreenContentControl, CommonImagesScreen>(CommonImagesScreen.FactoryKey);
           _container.RegisterType<ScreenContentControl, ZoomTestScreen>(ZoomTestScreen.FactoryKey);
            // This key must also be unique among all screens registered with the container.
            _container.RegisterType<ScreenContentControl, AOLStartUsingScreen>(AOLStartUsingScreen.FactoryKey);

            // register the Ribbon AddIn
            _container.RegisterType<IShellRibbonAddIn, GeneralScreensRibbonAddIn>("GeneralScreensRibbonAddIn");
        }

        #endregion Methods
    }
}
