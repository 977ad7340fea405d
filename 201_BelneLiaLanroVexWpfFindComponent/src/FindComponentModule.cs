/*
 * Prism module whose constructor stores the injected Unity container in static Container, where
 * FindComponentDriver resolves shell and event services; Initialize does nothing.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfFindComponent
{
  [Module(ModuleName = FindComponentModule.ModuleName)]
  public class FindComponentModule : IModule
  {
    public const string ModuleName = "BelneLia.LanroVex.WpfFindComponent.FindComponentModule";
    public static IUnityContainer Container { get; private set; }
    public FindComponentModule(IUnityContainer container)
    {
      FindComponentModule.Container = container;
    }
    public void Initialize()
    {
    }
  }
}
