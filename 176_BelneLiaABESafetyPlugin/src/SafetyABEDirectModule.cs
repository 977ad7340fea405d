/*
 * Module entry point: Initialize first settles the plugin's logger, then initializes the help
 * library and registers the model, ribbon add-in and two screens in Unity. An ILoggerFacade
 * already in the container is reused; otherwise a new SafetyABELogger is created and registered
 * for later resolutions.
 */
using BelneLia.ABE.SafetyPlugin.Views;
using BelneLia.HtmlHelp.HelpInfrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.ABE.SafetyPlugin
{
  public class SafetyABEDirectModule : IModule
  {
    private readonly IUnityContainer _container;

    public SafetyABEDirectModule(IUnityContainer container)
    {
      _container = container;
    }

    public void Initialize()
    {
      if (_container.IsRegistered(typeof ( ILoggerFacade )))
        Logging.Logger = _container.Resolve<ILoggerFacade>();
      else
      {
        var logger = new SafetyABELogger();
        Logging.Logger = logger;
        _container.RegisterInstance<ILoggerFacade>(logger);
      }

      Logging.LogInfoMessage(Logging.Logger, "Initializing ABE/Safety direct comm link");

      HtmlHelpCefLibMgr.InitLib();

      _container.RegisterType<ISafetyPluginModel, SafetyABEModel>();
      _container.RegisterType<IShellRibbonAddIn, SafetyABERibbonAddIn>("SafetyABERibbonAddIn");
      // The screens are registered by name under their FactoryKey so that a ShowScreenEvent's
      // ScreenFactoryKey can resolve them.
      _container.RegisterType<ScreenContentControl, BrowserHostScreen>(BrowserHostScreen.FactoryKey);
      _container.RegisterType<ScreenContentControl, MapperScreen>(MapperScreen.FactoryKey);
    }
    
  }
}
