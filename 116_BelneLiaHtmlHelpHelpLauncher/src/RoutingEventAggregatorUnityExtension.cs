/*
 * Unity extension used as a handle on a container's internals: its empty Initialize registers
 * nothing, and its enumerators list the containers held in that container's lifetime container,
 * which the routing aggregator walks as children.
 */
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  public class RoutingEventAggregatorUnityExtension : UnityContainerExtension
  {
    protected override void Initialize()
    {
    }

    private IEnumerable<IUnityContainer> EnumerateContainerChildren()
    {
      ILifetimeContainer lifetime = this.Context.Lifetime;

      if (lifetime != null)
      {
        foreach (object item in lifetime)
        {
          IUnityContainer childContainer = item as IUnityContainer;
          if (childContainer != null)
          {
            yield return childContainer;
          }
        }
      }
    }

    public static IEnumerable<IUnityContainer> EnumerateContainerChildren(IUnityContainer container)
    {
      // Configure returns this extension as added to the given container; a container without it
      // yields no children, so routing goes no deeper there.
      RoutingEventAggregatorUnityExtension thisConfig = container.Configure<RoutingEventAggregatorUnityExtension>();
      if (thisConfig != null)
      {
        foreach (IUnityContainer child in thisConfig.EnumerateContainerChildren())
        {
          yield return child;
        }
      }

    }
  }
}
