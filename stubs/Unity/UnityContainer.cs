// Stand-in for Microsoft.Practices.Unity.UnityContainer (Unity 2): wraps a served Unity.UnityContainer,
// which does the registration, resolution, injection and lifetimes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using U = global::Unity;

namespace Microsoft.Practices.Unity
{
    public class UnityContainer : IUnityContainer
    {
        private static readonly ConditionalWeakTable<U.IUnityContainer, UnityContainer> Wrappers = new ConditionalWeakTable<U.IUnityContainer, UnityContainer>();
        private readonly List<UnityContainerExtension> _extensions = new List<UnityContainerExtension>();
        private readonly UnityContainer _parent;

        public UnityContainer() : this(null, new U.UnityContainer())
        {
        }

        private UnityContainer(UnityContainer parent, U.IUnityContainer inner)
        {
            _parent = parent;
            Inner = inner;
            Bridge = new AttributeBridge();
            ((U.UnityContainer)inner).AddExtension(Bridge);
            Wrappers.Add(inner, this);
            inner.RegisterInstance(typeof(IUnityContainer), null, this, new U.Lifetime.ExternallyControlledLifetimeManager());
        }

        internal U.IUnityContainer Inner { get; }

        internal AttributeBridge Bridge { get; }

        internal static UnityContainer WrapperOf(object inner)
        {
            UnityContainer wrapper;
            return inner is U.IUnityContainer container && Wrappers.TryGetValue(container, out wrapper) ? wrapper : null;
        }

        public IUnityContainer Parent => _parent;

        public IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            Inner.RegisterType(from ?? to, to, name, (U.Lifetime.ITypeLifetimeManager)lifetimeManager?.UnityManager,
                (injectionMembers ?? new InjectionMember[0]).Select(m => m.ToUnity()).ToArray());
            return this;
        }

        public IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime)
        {
            Inner.RegisterInstance(t, name, instance, (U.Lifetime.IInstanceLifetimeManager)(lifetime ?? new ContainerControlledLifetimeManager()).UnityManager);
            return this;
        }

        public object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides)
        {
            return Call(t, name, () => Inner.Resolve(t, name, Overrides(resolverOverrides)));
        }

        public IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides)
        {
            return Call(t, null, () => ((Array)Inner.Resolve(t.MakeArrayType(), null, Overrides(resolverOverrides))).Cast<object>().ToList());
        }

        public object BuildUp(Type t, object existing, string name, params ResolverOverride[] resolverOverrides)
        {
            return Call(t, name, () => Inner.BuildUp(t, existing, name, Overrides(resolverOverrides)));
        }

        public IUnityContainer AddExtension(UnityContainerExtension extension)
        {
            _extensions.Add(extension);
            extension.InitializeExtension(new ExtensionContext(this));
            return this;
        }

        public object Configure(Type configurationInterface)
        {
            return _extensions.FirstOrDefault(configurationInterface.IsInstanceOfType);
        }

        public IUnityContainer RemoveAllExtensions()
        {
            foreach (UnityContainerExtension extension in _extensions)
            {
                extension.Remove();
            }
            _extensions.Clear();
            return this;
        }

        public IUnityContainer CreateChildContainer()
        {
            return new UnityContainer(this, Inner.CreateChildContainer());
        }

        public bool IsRegistered(Type t, string name)
        {
            return Inner.IsRegistered(t, name);
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        private static U.Resolution.ResolverOverride[] Overrides(ResolverOverride[] resolverOverrides)
        {
            return (resolverOverrides ?? new ResolverOverride[0]).Select(o => o.ToUnity()).ToArray();
        }

        private static T Call<T>(Type t, string name, Func<T> call)
        {
            try
            {
                return call();
            }
            catch (U.ResolutionFailedException e)
            {
                throw new ResolutionFailedException(t, name, e);
            }
        }
    }
}
