// Stand-in for Prism 2's Microsoft.Practices.Composite.Modularity contracts and attributes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }

        public bool OnDemand { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }

    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand,
    }

    public enum ModuleState
    {
        NotStarted,
        Initializing,
        Initialized,
    }

    public class ModuleInfo
    {
        public ModuleInfo()
            : this(null, null)
        {
        }

        public ModuleInfo(string name, string type, params string[] dependsOn)
        {
            ModuleName = name;
            ModuleType = type;
            DependsOn = new Collection<string>(new List<string>(dependsOn ?? new string[0]));
        }

        public string ModuleName { get; set; }

        /// <summary>Assembly qualified name of the module's IModule type.</summary>
        public string ModuleType { get; set; }

        public Collection<string> DependsOn { get; set; }

        public InitializationMode InitializationMode { get; set; }

        public string Ref { get; set; }

        public ModuleState State { get; set; }
    }

    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }

        IEnumerable<ModuleInfo> GetDependentModules(ModuleInfo moduleInfo);

        IEnumerable<ModuleInfo> CompleteListWithDependencies(IEnumerable<ModuleInfo> modules);

        void Initialize();

        void AddModule(ModuleInfo moduleInfo);
    }

    public interface IModuleInitializer
    {
        void Initialize(ModuleInfo moduleInfo);
    }

    public interface IModuleManager
    {
        void Run();

        void LoadModule(string moduleName);
    }

    public class ModularityException : Exception
    {
        public ModularityException(string moduleName, string message, Exception innerException = null)
            : base(message, innerException)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }
}
