// Stand-in for Microsoft.Practices.Unity.UnityContainerExtensions: the generic and short forms callers use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Unity
{
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<T>(this IUnityContainer container, params InjectionMember[] injectionMembers)
            => container.RegisterType(null, typeof(T), null, null, injectionMembers);

        public static IUnityContainer RegisterType<T>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            => container.RegisterType(null, typeof(T), null, lifetimeManager, injectionMembers);

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, params InjectionMember[] injectionMembers) where TTo : TFrom
            => container.RegisterType(typeof(TFrom), typeof(TTo), null, null, injectionMembers);

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
            => container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, injectionMembers);

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, params InjectionMember[] injectionMembers) where TTo : TFrom
            => container.RegisterType(typeof(TFrom), typeof(TTo), name, null, injectionMembers);

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
            => container.RegisterType(typeof(TFrom), typeof(TTo), name, lifetimeManager, injectionMembers);

        public static IUnityContainer RegisterType(this IUnityContainer container, Type t, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            => container.RegisterType(null, t, null, lifetimeManager, injectionMembers);

        public static IUnityContainer RegisterType(this IUnityContainer container, Type from, Type to, params InjectionMember[] injectionMembers)
            => container.RegisterType(from, to, null, null, injectionMembers);

        public static IUnityContainer RegisterType(this IUnityContainer container, Type from, Type to, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            => container.RegisterType(from, to, null, lifetimeManager, injectionMembers);

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, TInterface instance)
            => container.RegisterInstance(typeof(TInterface), null, instance, null);

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, TInterface instance, LifetimeManager lifetimeManager)
            => container.RegisterInstance(typeof(TInterface), null, instance, lifetimeManager);

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, string name, TInterface instance)
            => container.RegisterInstance(typeof(TInterface), name, instance, null);

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, string name, TInterface instance, LifetimeManager lifetimeManager)
            => container.RegisterInstance(typeof(TInterface), name, instance, lifetimeManager);

        public static IUnityContainer RegisterInstance(this IUnityContainer container, Type t, object instance)
            => container.RegisterInstance(t, null, instance, null);

        public static T Resolve<T>(this IUnityContainer container, params ResolverOverride[] overrides)
            => (T)container.Resolve(typeof(T), null, overrides);

        public static T Resolve<T>(this IUnityContainer container, string name, params ResolverOverride[] overrides)
            => (T)container.Resolve(typeof(T), name, overrides);

        public static object Resolve(this IUnityContainer container, Type t, params ResolverOverride[] overrides)
            => container.Resolve(t, null, overrides);

        public static IEnumerable<T> ResolveAll<T>(this IUnityContainer container, params ResolverOverride[] overrides)
            => container.ResolveAll(typeof(T), overrides).Cast<T>();

        public static T BuildUp<T>(this IUnityContainer container, T existing, params ResolverOverride[] overrides)
            => (T)container.BuildUp(typeof(T), existing, null, overrides);

        public static object BuildUp(this IUnityContainer container, Type t, object existing, params ResolverOverride[] overrides)
            => container.BuildUp(t, existing, null, overrides);

        public static IUnityContainer AddNewExtension<TExtension>(this IUnityContainer container) where TExtension : UnityContainerExtension
            => container.AddExtension(container.Resolve<TExtension>());

        public static TConfigurator Configure<TConfigurator>(this IUnityContainer container)
            => (TConfigurator)container.Configure(typeof(TConfigurator));

        public static bool IsRegistered(this IUnityContainer container, Type t) => container.IsRegistered(t, null);

        public static bool IsRegistered<T>(this IUnityContainer container) => container.IsRegistered(typeof(T), null);

        public static bool IsRegistered<T>(this IUnityContainer container, string name) => container.IsRegistered(typeof(T), name);
    }
}
