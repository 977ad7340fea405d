using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpIntegration
{
	/// <summary>
	/// Initializes the HelpIntegration assembly
	/// </summary>
	[Module(ModuleName = ModuleName)]
	public class HtmlHelpIntegrationModule : IModule
	{
		/// <summary>
		/// Module name
		/// </summary>
		public const string ModuleName = "BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule";

		private readonly IUnityContainer _unityContainer;

		/// <summary>
		/// Gets the unity container.
		/// </summary>
		/// <value>The container.</value>
		public IUnityContainer Container
		{
			get
			{
				return _unityContainer;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HtmlHelpIntegrationModule"/> class.
		/// </summary>
		/// <param name="unityContainer">The unity container.</param>
		/// <exception cref="System.ArgumentNullException">unityContainer</exception>
		public HtmlHelpIntegrationModule(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new System.ArgumentNullException("unityContainer");
			}
			_unityContainer = unityContainer;
		}

		/// <summary>
		/// Initialize the module and register its components with the dependency injection container
		/// </summary>
		public void Initialize()
		{
			// The unnamed registration is a container-wide singleton, so plain resolves share one
			// helper and its single help host.
			Container.RegisterType<IHtmlHelpHelper, CHtmlHelpHelper>(new ContainerControlledLifetimeManager());
			// The "NewInstances" name uses the default transient lifetime, giving each resolve its
			// own helper and host.
			Container.RegisterType<IHtmlHelpHelper, CHtmlHelpHelper>("NewInstances");
		}
	}
}
