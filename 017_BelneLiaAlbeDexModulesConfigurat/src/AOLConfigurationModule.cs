using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.AlbeDex.UI.Infrastructure;
using AOLUtils;

namespace BelneLia.AlbeDex.Modules.Configuration
{
    /// <summary>
    /// Module name for the Composite Application Library catalog. It differs from the ModuleName
    /// constant below.
    /// </summary>
    [Module(ModuleName = "BelneLia.AlbeDex.Modules.Configuration")]
    public class AOLConfigurationModule : IModule
    {
        #region Public Member variables
        public const string ModuleName = "BelneLia.AlbeDex.Modules.Configuration.AOLConfigurationModule";
        #endregion

        #region Private member variables
        private IScreenFactoryCatalog _screenFactoryCatalog; 
        private ICommonShellViewRegistry _viewRegistry; 
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="AOLConfigurationModule"/> class.
        /// </summary>
        /// <param name="screenFactoryCatalog">The screen factory catalog.</param>
        /// <param name="viewRegistry">The view registry.</param>
        public AOLConfigurationModule(
            IScreenFactoryCatalog screenFactoryCatalog, 
            ICommonShellViewRegistry viewRegistry)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
        }        
        #endregion

        #region IModule Interface

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // The navigator view is registered only in the ConfigurationUI application type. The
            // screen factory is registered for every type, so configuration screens can still be
            // opened from elsewhere.
            if (AppContentBase.AOLApplicationType == AOLAppTypeEnum.ConfigurationUI)
            { 
                //register navigator for ConfigurationUI
                _viewRegistry.RegisterViewWithRegion(CommonShellRegions.NavigatorRegion, typeof(ConfigurationNavigatorView));
            }

            // Register the Configuration screen in screen factory catalog
            _screenFactoryCatalog.RegisterScreenFactory(ConfigurationScreen.FactoryKey, typeof(ConfigurationScreen));
        }

        #endregion
    }
}
