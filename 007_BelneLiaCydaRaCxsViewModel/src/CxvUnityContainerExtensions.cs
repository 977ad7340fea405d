/*
 * Adds resolve helpers to a Unity container that never throw: a null container or any exception
 * from Resolve yields null.
 */
using System;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel
{
    [CLSCompliant(false)]
    public static class CxvUnityContainerExtensions
    {
        public static T TryResolve<T>(this IUnityContainer container)
        {
            object instance = TryResolve(container, typeof(T));
            if (instance != null)
            {
                // When T is a value type, a failed resolve returns default(T), such as 0, which
                // can't be told apart from a resolved zero.
                return (T)instance;
            }

            return default(T);
        }

        public static object TryResolve(this IUnityContainer container, Type typeToResolve)
        {
            try
            {
                return container?.Resolve(typeToResolve);
            }
            catch
            {
                return null;
            }
        }
    }
}
