/*
 * Lists the child Unity containers that a container holds in its lifetime container, by reaching
 * that container's internal state through this extension registered on it. The static method looks
 * up the extension with Configure and yields what the private instance method finds; a container
 * without the extension yields an empty sequence.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    [CLSCompliant(false)]
    public class RoutingEventAggregatorUnityExtension : UnityContainerExtension
    {
        /// <summary>
        /// Registration adds nothing; the extension is only a way to reach its Context.
        /// </summary>
        protected override void Initialize()
        {
        }

        private IEnumerable<IUnityContainer> EnumerateContainerChildren()
        {
            var lifetimeContainer = this.Context.Lifetime;
            if (lifetimeContainer != null)
            {
                foreach (var resolvedObject in lifetimeContainer)
                {
                    // Only lifetime entries that are themselves containers are yielded; other
                    // managed objects are passed over.
                    var childContainer = resolvedObject as IUnityContainer;
                    if (childContainer != null)
                    {
                        yield return childContainer;
                    }
                }
            }
        }

        /// <summary>
        /// Enumerate the current containers children (recursive) that have applied this extension.
        /// </summary>
        /// <param name="container">The container to enumerate the children on.</param>
        /// <returns></returns>
        public static IEnumerable<IUnityContainer> EnumerateContainerChildren(IUnityContainer container)
        {
            // A null result means the extension was never added to this container, and nothing is
            // yielded.
            var extension = container.Configure<RoutingEventAggregatorUnityExtension>();
            if (extension != null)
            {
                foreach (var child in extension.EnumerateContainerChildren())
                {
                    yield return child;
                }
            }
        }
    }
}
