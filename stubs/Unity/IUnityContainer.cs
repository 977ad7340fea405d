// Stand-in for Microsoft.Practices.Unity.IUnityContainer (Unity 2); the work is done by the served Unity container.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer Parent { get; }
        IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);
        IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime);
        object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides);
        IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides);
        object BuildUp(Type t, object existing, string name, params ResolverOverride[] resolverOverrides);
        IUnityContainer AddExtension(UnityContainerExtension extension);
        object Configure(Type configurationInterface);
        IUnityContainer RemoveAllExtensions();
        IUnityContainer CreateChildContainer();
        bool IsRegistered(Type t, string name);
    }
}
