/*
 * Builds the module list for the launcher's bootstrapper: every public, non-abstract IModule type
 * in this assembly, described from its attributes, plus the help integration module added by name.
 * Attribute data is read through CustomAttributeData and matched by full type name, so no
 * attribute object is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using System.Reflection;
using BelneLia.HtmlHelp.HelpIntegration;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  class HtmlHelpLauncherModuleCatalog : ModuleCatalog
  {
    public HtmlHelpLauncherModuleCatalog() : base()
    {
    }

    /// <summary>
    /// Initializes the catalog, which may load and validate the modules.
    /// </summary>
    protected override void InnerLoad()
    {
      // here lets go through all the exported types the module has,
      // looking for the IModule interface
      // add serching only exposed types not "includealltypes" to weed out the abstract classes
      var moduleTypes = GetType().Assembly.GetExportedTypes()
                          .Where(typeof(IModule).IsAssignableFrom)
                          .Where(t => t != typeof(IModule))
                          .Where(t => !t.IsAbstract)
                          .Select(t => CreateModuleInfo(t));


      foreach (var m in moduleTypes)
      {
        this.AddModule(m);
      }

      // Registered explicitly by name and assembly-qualified type name, outside the scan of this
      // assembly's exported types.
      this.AddModule("BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule", typeof(HtmlHelpIntegrationModule).AssemblyQualifiedName);
    }

    /// <summary>
    /// Turns a module type into a ModuleInfo. Without a Module attribute the name is the simple
    /// type name and the module loads when available. Named arguments are applied in their order,
    /// so if both OnDemand and StartupLoaded are given the later one decides; StartupLoaded = true
    /// means not on demand. For HtmlHelpLauncherModule this gives
    /// "BelneLia.HtmlHelp.HtmlHelpLauncherModule" with WhenAvailable.
    /// </summary>
    private ModuleInfo CreateModuleInfo(Type type)
    {
      if (type == null)
        return null;

      string moduleName = type.Name;
      bool onDemand = false;

      var moduleAttribData = CustomAttributeData.GetCustomAttributes(type)
                            .FirstOrDefault(cad => cad.Constructor.DeclaringType.FullName == typeof(ModuleAttribute).FullName);

      if (moduleAttribData != null)
      {
        foreach (CustomAttributeNamedArgument argument in moduleAttribData.NamedArguments)
        {
          switch (argument.MemberInfo.Name)
          {
            case "ModuleName":
              moduleName = (string)argument.TypedValue.Value;
              break;
            case "OnDemand":
              onDemand = (bool)argument.TypedValue.Value;
              break;
            case "StartupLoaded":
              onDemand = !(bool)argument.TypedValue.Value;
              break;
          }
        }
      }

      ModuleInfo moduleInfo = new ModuleInfo(moduleName, type.AssemblyQualifiedName)
      {
        InitializationMode = onDemand ? InitializationMode.OnDemand : InitializationMode.WhenAvailable
        , Ref = type.Assembly.CodeBase
      };

      // Each ModuleDependency attribute adds its first constructor argument, a module name, to
      // DependsOn.
      IEnumerable<CustomAttributeData> dependsOnAttributeData = CustomAttributeData.GetCustomAttributes(type)
                            .Where(cad => cad.Constructor.DeclaringType.FullName == typeof(ModuleDependencyAttribute).FullName);
      foreach (var att in dependsOnAttributeData)
      {
        moduleInfo.DependsOn.Add((string)att.ConstructorArguments[0].Value);
      }

      return moduleInfo;
    }
  }
}
