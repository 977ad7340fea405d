using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  [Module(ModuleName = ModuleName)]
  public class HtmlHelpLauncherModule : IModule
  {
    public const string ModuleName = "BelneLia.HtmlHelp.HtmlHelpLauncherModule";

    /// <summary>
    /// A reference to the Unity container.
    /// </summary>
    private readonly IUnityContainer _unityContainer;

    /// <summary>
    /// Gets the Unity container that was handed to the HtmlHelpLauncherModule.
    /// </summary>
    /// <value>A <see cref="IUnityContainer"/>.</value>
    public IUnityContainer Container
    {
      get
      {
        return this._unityContainer;
      }
    }

    /// <summary>
    /// Creates a new instance of a <see cref="HtmlHelpLauncherModule"/>.
    /// </summary>
    /// <param name="unityContainer">The module container.</param>
    /// <remarks>
    /// Modules constructors have access to services that were configured in the bootstrapper.
    /// The available services for the shell are the <see cref="ILoggerFacade"/> and the <see cref="IUnityContainer"/>.
    /// </remarks>
    public HtmlHelpLauncherModule(IUnityContainer unityContainer)
    {
      if (unityContainer == null) throw new ArgumentNullException("unityContainer");
      _unityContainer = unityContainer;
    }

    /// <summary>
    /// Module initialization method. 
    /// </summary>
    /// <remarks>
    /// This method is called by the <see cref="IModuleManager"/> based on the <see cref="InitializationMode"/>
    /// specified in the <see cref="IModuleCatalog"/>.
    /// The Initialize method of the HtmlHelpLauncherModule creates a child container and registers the
    /// routing event aggregator in it.
    /// </remarks>
    public void Initialize()
    {
      // The child container gets its own routing aggregator as a singleton, so events published
      // here can be routed to and from the parent's aggregator.
      IUnityContainer cont = _unityContainer.CreateChildContainer();

      // The routing extension must be on the child so the parent side can enumerate it as a child
      // during routing.
      cont.AddNewExtension<UnityBootstrapperExtension>();
      cont.AddNewExtension<RoutingEventAggregatorUnityExtension>();

      // dependency injection - map class/interface pair
      cont.RegisterType<IEventAggregator, RoutingEventAggregator>(new ContainerControlledLifetimeManager());
    }
  }
}
