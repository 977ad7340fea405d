/*
 * Registers the general screens with the Unity container when the module is initialised. The
 * message, browser, form and run-status screens are each mapped to ScreenContentControl under
 * their own factory key, so a caller gets a specific screen by resolving the base type with that
 * key.
 */
namespace BelneLia.EDR.Modules.GeneralScreens
{
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Unity;

    [Module(ModuleName = "BelneLia.EDR.Modules.GeneralScreens")]
    public class GeneralScreensModule : IModule
    {
        private readonly IUnityContainer _container;
        private readonly ICommonShellViewRegistry _viewRegistry;

        public GeneralScreensModule(IUnityContainer container, ICommonShellViewRegistry viewRegistry)
        {
            _container = container;
            _viewRegistry = viewRegistry;
        }

        public void Initialize()
        {            
            _ = _container.RegisterType<ScreenContentControl, MessageScreen>(MessageScreen.FactoryKey);
            _ = _container.RegisterType<ScreenContentControl, BrowserScreen>(BrowserScreen.FactoryKey);
            _ = _container.RegisterType<ScreenContentControl, FormScreen>(FormScreen.FactoryKey);
            _ = _container.RegisterType<ScreenContentControl, ScreenRunStatus>(ScreenRunStatus.FactoryKey);
            // Registered under a name so it does not take the single unnamed mapping of
            // IShellRibbonAddIn.
            _ = _container.RegisterType<IShellRibbonAddIn, GeneralScreensRibbonAddIn>("GeneralScreensRibbonAddIn");          
        }
    }
}
