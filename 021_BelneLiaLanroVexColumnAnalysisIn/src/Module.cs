using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration
{
	// The ModuleNameAttribute could be used to name the module,
	// otherwise the name of the class would be the default name.
	[Module(ModuleName = ModuleName)]
	public class Module : MMFormsModuleBase
	{
		public const string ModuleName = @"BelneLia.LanroVex.ColumnAnalysisIntegration.Module";
		
		/// <summary>
		///     The unity container.
		/// </summary>
		private readonly IUnityContainer _unityContainer;
		
    	/// <summary>
		///     Initializes a new instance of the Module class.
		/// </summary>
		/// <param name="unityContainer">The unity container.</param>
	/// <exception cref="System.ArgumentNullException">Thrown when one or more required arguments are null.</exception>
		public Module(IUnityContainer unityContainer) : base(unityContainer)
		{
			if (unityContainer == null)
			{
				throw new System.ArgumentNullException("unityContainer");
			}
			_unityContainer = unityContainer;
		}

		/// <summary>
		///     Initializes the module and system.
		/// </summary>
		public override void Initialize()
		{
			// These services are registered as container-wide singletons, so every screen resolves
			// the same instance and the presenter's stored data provider is shared.
			_unityContainer.RegisterType<IColumnAnalysisPresenter, ColumnAnalysisPresenter>(new ContainerControlledLifetimeManager());
			_unityContainer.RegisterType<IHostApplicationInfo, HostApplicationInfo>(new ContainerControlledLifetimeManager());
			_unityContainer.RegisterType<ISimulatorCADataProvider, SimulatorCADataProvider>(new ContainerControlledLifetimeManager());
			_unityContainer.RegisterType<ICAHelp, CAHelp>(new ContainerControlledLifetimeManager());
			
			// A named registration lets this add-in sit beside other IShellRibbonAddIn
			// registrations instead of replacing the default one.
			_unityContainer.RegisterType<IShellRibbonAddIn, ColumnAnalysisRibbonAddIn>("ColumnAnalysisRibbonAddIn");
			
			// The base initialization runs after the registrations, so it can resolve these types.
			base.Initialize();
		}
	}
}
