// Stand-in for Prism 2's Microsoft.Practices.Composite.Modularity.ModuleManager: initialises the catalog's modules in dependency order.
using System.Linq;
using Microsoft.Practices.Composite.Logging;

namespace Microsoft.Practices.Composite.Modularity
{
    public class ModuleManager : IModuleManager
    {
        private readonly IModuleInitializer _moduleInitializer;
        private readonly IModuleCatalog _moduleCatalog;
        private readonly ILoggerFacade _loggerFacade;

        public ModuleManager(IModuleInitializer moduleInitializer, IModuleCatalog moduleCatalog, ILoggerFacade loggerFacade)
        {
            _moduleInitializer = moduleInitializer;
            _moduleCatalog = moduleCatalog;
            _loggerFacade = loggerFacade;
        }

        /// <summary>Initialises the catalog, then every module that is loaded when available.</summary>
        public void Run()
        {
            _moduleCatalog.Initialize();
            LoadModules(_moduleCatalog.Modules.Where(m => m.InitializationMode == InitializationMode.WhenAvailable).ToList());
        }

        public void LoadModule(string moduleName)
        {
            ModuleInfo[] module = _moduleCatalog.Modules.Where(m => m.ModuleName == moduleName).ToArray();
            if (module.Length != 1)
                throw new ModularityException(moduleName, "Module " + moduleName + " was not found in the catalog.");
            LoadModules(module);
        }

        private void LoadModules(System.Collections.Generic.IEnumerable<ModuleInfo> modules)
        {
            foreach (ModuleInfo module in _moduleCatalog.CompleteListWithDependencies(modules))
            {
                if (module.State != ModuleState.NotStarted)
                    continue;
                module.State = ModuleState.Initializing;
                _loggerFacade?.Log("Initializing module " + module.ModuleName, Category.Debug, Priority.Low);
                _moduleInitializer.Initialize(module);
                module.State = ModuleState.Initialized;
            }
        }
    }
}
