// Stand-in for Prism 2's UnityBootstrapperExtension, UnityContainerHelper and the Unity-backed ModuleInitializer.
using System;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.Composite.UnityExtensions
{
    /// <summary>
    /// Marks a container built by the bootstrapper. The registrations it would track are answered by the
    /// served container itself (UnityContainerHelper.IsTypeRegistered), so it adds no strategy.
    /// </summary>
    public class UnityBootstrapperExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
        }
    }

    public static class UnityContainerHelper
    {
        /// <summary>True when the type is registered in the container or one of its parents.</summary>
        public static bool IsTypeRegistered(this IUnityContainer container, Type type)
        {
            return container.IsRegistered(type, null);
        }

        public static T TryResolve<T>(this IUnityContainer container)
        {
            object result = TryResolve(container, typeof(T));
            return result == null ? default(T) : (T)result;
        }

        /// <summary>The resolved object, or null when the container cannot resolve the type.</summary>
        public static object TryResolve(this IUnityContainer container, Type typeToResolve)
        {
            try
            {
                return container.Resolve(typeToResolve);
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }
    }
}

namespace Microsoft.Practices.Composite.Modularity
{
    /// <summary>Creates a module's IModule type through the container and calls Initialize.</summary>
    public class ModuleInitializer : IModuleInitializer
    {
        private readonly IUnityContainer _container;
        private readonly ILoggerFacade _loggerFacade;

        public ModuleInitializer(IUnityContainer container, ILoggerFacade loggerFacade)
        {
            _container = container;
            _loggerFacade = loggerFacade;
        }

        public void Initialize(ModuleInfo moduleInfo)
        {
            IModule module;
            try
            {
                Type moduleType = Type.GetType(moduleInfo.ModuleType, true);
                module = (IModule)_container.Resolve(moduleType);
                module.Initialize();
            }
            catch (Exception ex)
            {
                _loggerFacade.Log("Module " + moduleInfo.ModuleName + " failed to initialize: " + ex.Message, Category.Exception, Priority.High);
                throw new ModularityException(moduleInfo.ModuleName, "An exception occurred while initializing module " + moduleInfo.ModuleName + ": " + ex.Message, ex);
            }
        }
    }
}
