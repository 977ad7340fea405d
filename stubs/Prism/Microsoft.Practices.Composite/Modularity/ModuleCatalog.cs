// Stand-in for Prism 2's Microsoft.Practices.Composite.Modularity.ModuleCatalog: holds the modules, checks and orders their dependencies.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Composite.Modularity
{
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> _modules = new List<ModuleInfo>();
        private bool _isLoaded;

        public ModuleCatalog()
        {
        }

        public ModuleCatalog(IEnumerable<ModuleInfo> modules)
        {
            _modules.AddRange(modules);
        }

        public virtual IEnumerable<ModuleInfo> Modules => _modules;

        public virtual void AddModule(ModuleInfo moduleInfo)
        {
            _modules.Add(moduleInfo);
        }

        public ModuleCatalog AddModule(Type moduleType, params string[] dependsOn)
        {
            return AddModule(moduleType, InitializationMode.WhenAvailable, dependsOn);
        }

        public ModuleCatalog AddModule(Type moduleType, InitializationMode initializationMode, params string[] dependsOn)
        {
            return AddModule(moduleType.Name, moduleType.AssemblyQualifiedName, initializationMode, dependsOn);
        }

        public ModuleCatalog AddModule(string moduleName, string moduleType, params string[] dependsOn)
        {
            return AddModule(moduleName, moduleType, InitializationMode.WhenAvailable, dependsOn);
        }

        public ModuleCatalog AddModule(string moduleName, string moduleType, InitializationMode initializationMode, params string[] dependsOn)
        {
            AddModule(new ModuleInfo(moduleName, moduleType, dependsOn) { InitializationMode = initializationMode });
            return this;
        }

        /// <summary>Loads the catalog once, then checks it.</summary>
        public virtual void Initialize()
        {
            if (!_isLoaded)
            {
                Load();
            }
            Validate();
        }

        public virtual void Load()
        {
            _isLoaded = true;
            InnerLoad();
        }

        /// <summary>Filled in by catalogs that find their modules somewhere.</summary>
        protected virtual void InnerLoad()
        {
        }

        /// <summary>Names are unique, every dependency is in the catalog, and dependencies do not form a cycle.</summary>
        public virtual void Validate()
        {
            foreach (IGrouping<string, ModuleInfo> twice in _modules.GroupBy(m => m.ModuleName).Where(g => g.Count() > 1))
            {
                throw new ModularityException(twice.Key, "A module named " + twice.Key + " is in the catalog more than once.");
            }
            foreach (ModuleInfo module in _modules)
            {
                foreach (string dependency in module.DependsOn)
                {
                    if (!_modules.Any(m => m.ModuleName == dependency))
                        throw new ModularityException(module.ModuleName, "Module " + module.ModuleName + " depends on " + dependency + ", which is not in the catalog.");
                }
            }
            Sort(_modules);
        }

        public virtual IEnumerable<ModuleInfo> GetDependentModules(ModuleInfo moduleInfo)
        {
            return _modules.Where(m => moduleInfo.DependsOn.Contains(m.ModuleName)).ToList();
        }

        /// <summary>The given modules with everything they depend on, dependencies first.</summary>
        public virtual IEnumerable<ModuleInfo> CompleteListWithDependencies(IEnumerable<ModuleInfo> modules)
        {
            List<ModuleInfo> complete = new List<ModuleInfo>();
            Stack<ModuleInfo> pending = new Stack<ModuleInfo>(modules);
            while (pending.Count > 0)
            {
                ModuleInfo module = pending.Pop();
                if (complete.Contains(module))
                    continue;
                complete.Add(module);
                foreach (ModuleInfo dependency in GetDependentModules(module))
                    pending.Push(dependency);
            }
            return Sort(complete);
        }

        private List<ModuleInfo> Sort(List<ModuleInfo> modules)
        {
            List<ModuleInfo> sorted = new List<ModuleInfo>();
            List<ModuleInfo> rest = new List<ModuleInfo>(modules);
            while (rest.Count > 0)
            {
                ModuleInfo ready = rest.FirstOrDefault(m => m.DependsOn.All(d => sorted.Any(s => s.ModuleName == d) || !modules.Any(x => x.ModuleName == d)));
                if (ready == null)
                    throw new ModularityException(rest[0].ModuleName, "The modules' dependencies form a cycle: " + string.Join(", ", rest.Select(m => m.ModuleName)));
                sorted.Add(ready);
                rest.Remove(ready);
            }
            modules.Clear();
            modules.AddRange(sorted);
            return modules;
        }
    }
}
