// Stand-in for the Microsoft.Practices.Unity lifetime managers; each hands on to the served Unity manager of the same kind.
using U = global::Unity;

namespace Microsoft.Practices.Unity
{
    public abstract class LifetimeManager
    {
        private U.Lifetime.LifetimeManager _unityManager;

        internal U.Lifetime.LifetimeManager UnityManager => _unityManager ?? (_unityManager = CreateUnityManager());

        internal abstract U.Lifetime.LifetimeManager CreateUnityManager();
    }

    public class ContainerControlledLifetimeManager : LifetimeManager
    {
        internal override U.Lifetime.LifetimeManager CreateUnityManager() => new U.Lifetime.ContainerControlledLifetimeManager();
    }

    public class ExternallyControlledLifetimeManager : LifetimeManager
    {
        internal override U.Lifetime.LifetimeManager CreateUnityManager() => new U.Lifetime.ExternallyControlledLifetimeManager();
    }

    public class TransientLifetimeManager : LifetimeManager
    {
        internal override U.Lifetime.LifetimeManager CreateUnityManager() => new U.Lifetime.TransientLifetimeManager();
    }
}
