/*
 * Configures the application-wide container with routing event aggregation and the shell
 * registries, but creates no shell itself. Windows are opened afterwards by ShowMainWindow, which
 * resolves the application's IShellApplication and asks it for a new main window.
 */
using System.Windows;
using BelneLia.Visualisation;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
namespace BelneLia.Visualisation.CommonShell
{
	public class CommonShellBootstrapper : UnityBootstrapper
	{
		private Microsoft.Practices.Composite.Logging.ILoggerFacade _logger;
		protected override Microsoft.Practices.Composite.Logging.ILoggerFacade LoggerFacade
		{
			get
			{
				return this._logger;
			}
        }

        public CommonShellBootstrapper()
		{
			// The logger is created in the constructor, so LoggerFacade is set before the base
			// bootstrapper runs.
			this._logger = new Microsoft.Practices.Composite.Logging.TraceLogger();
            InfragisticsResourceCustomizer.SetCustomizedStrings();
        }

		protected override void ConfigureContainer()
        {
            this.Container.AddNewExtension<RoutingEventAggregatorUnityExtension>();

			// RegisterTypeIfMissing with true registers a singleton only when the type has no
			// mapping yet. Running these before base.ConfigureContainer makes
			// RoutingEventAggregator, not the base default, the IEventAggregator.
			this.RegisterTypeIfMissing(typeof(BelneLia.Visualisation.CommonShell.ICommonShellViewRegistry), typeof(BelneLia.Visualisation.CommonShell.CommonShellViewRegistry), true);
			this.RegisterTypeIfMissing(typeof(Microsoft.Practices.Composite.Events.IEventAggregator), typeof(RoutingEventAggregator), true);
            this.RegisterTypeIfMissing(typeof(BelneLia.Visualisation.CommonShell.IScreenFactoryCatalog), typeof(BelneLia.Visualisation.CommonShell.ScreenFactoryCatalog), true);

			base.ConfigureContainer();
        }

		protected sealed override DependencyObject CreateShell()
		{
            // The base bootstrapper gets no shell to attach regions to; the method is sealed so
            // subclasses cannot supply one, and each main window sets up its own regions.
            return null;
        }

		protected override Microsoft.Practices.Composite.Presentation.Regions.RegionAdapterMappings ConfigureRegionAdapterMappings()
		{
			return base.ConfigureRegionAdapterMappings();
		}

        public virtual void ShowMainWindow()
        {
            // The application must register its IShellApplication before calling ShowMainWindow,
            // or a CommonShellException is thrown.
            if (!this.Container.IsTypeRegistered(typeof(BelneLia.Visualisation.CommonShell.IShellApplication)))
            {
                throw new BelneLia.Visualisation.CommonShell.CommonShellException("The application has not registered its derivative of CommonShellApplication with the unity container");
            }

            BelneLia.Visualisation.CommonShell.IShellApplication shellApplication = this.Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
			shellApplication.ShowNewMainWindow();
        }
    }
}
