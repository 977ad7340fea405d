using System.Windows;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

using System.Collections.Concurrent;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.ShellComponents
{
    /// <summary>
    /// Module definition for the shell components. Registers the document as a single shared instance
    /// and the ribbon add-in that shows its Home and Get_Resources tabs.
    /// </summary>
    [Module(ModuleName = "BelneLia.EDR.Modules.Document")]
    public class SehllComponentModule : IModule
    {
        private readonly IUnityContainer _container;
        private IScreenFactoryCatalog _screenFactoryCatalog;

        /// <summary>
        /// Unity supplies both dependencies when the module is created.
        /// </summary>
        public SehllComponentModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog)
        {
            this._container = container;
            this._screenFactoryCatalog = screenFactoryCatalog;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes every IEDRDocument resolve from this
            // container return the same EDRDocument. It is created on first resolve and kept for
            // the container's lifetime.
            this._container.RegisterType<IEDRDocument, EDRDocument>(new ContainerControlledLifetimeManager());
            // A simulator's heat-exchanger forms ask the EDR side for its forms through this factory.
            this._container.RegisterType<Belnelia.ExchangerDesign.Infrastructure.IExchangerDesignFactory, ExchangerDesignFactory>(new ContainerControlledLifetimeManager());
            this._container.RegisterType<IShellRibbonAddIn, ShellComponentsRibbonAddIn>("ShellComponentsRibbonAddIn");
        }
    }
}
