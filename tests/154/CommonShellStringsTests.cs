using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonShellStringsTests
    {
        /// <summary>A shell start of two modules that load under Mono: the CydaRa view models and the help integration.</summary>
        private class TwoModuleShell : CommonShellBootstrapper
        {
            protected override IModuleCatalog GetModuleCatalog()
            {
                return new ModuleCatalog()
                    .AddModule(typeof(BelneLia.CydaRa.CxsViewModel.CxsViewModelModule))
                    .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule));
            }
        }

        private static Assembly themeInfoOnly;

        /// <summary>The shell's assembly and the WPF libraries whose string tables tests/022 reads: only WPF programs load them.</summary>
        private static readonly string[] wpfLibraries = { "BelneLia.Visualisation.CommonShell.Infrastructure.Wpf",
            "BelneLia.ActivationDashboard.Infrastructure", "BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MolecularDrawing",
            "BelneLia.ColumnAnalysis.UserInterfaces", "BelneLia.WpfControls.Engineering", "BelneLia.Engineering.GridControls" };

        /// <summary>
        /// Mono has no PresentationFramework, and a ResourceManager reads the assembly's attributes, among them its
        /// ThemeInfo: for the WPF libraries above, the runtime's part is played by an assembly of that name holding just
        /// ThemeInfo. An assembly that a program run under Mono loads gets none, so its tests see what the program sees.
        /// Mono remembers a reference it could not load, so this is set up when the test assembly loads.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void ProvideThemeInfoUnderMono()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                if (!e.Name.StartsWith("PresentationFramework,") || e.RequestingAssembly == null
                    || !wpfLibraries.Contains(e.RequestingAssembly.GetName().Name) || Type.GetType("System.Windows.Window, " + e.Name) != null)
                    return null;
                if (themeInfoOnly == null)
                {
                    AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(e.Name), AssemblyBuilderAccess.Run);
                    ModuleBuilder module = assembly.DefineDynamicModule("PresentationFramework");
                    EnumBuilder location = module.DefineEnum("System.Windows.ResourceDictionaryLocation", TypeAttributes.Public, typeof(int));
                    Type locationType = location.CreateType();
                    TypeBuilder themeInfo = module.DefineType("System.Windows.ThemeInfoAttribute", TypeAttributes.Public, typeof(Attribute));
                    ILGenerator il = themeInfo.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { locationType, locationType }).GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Call, typeof(Attribute).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null));
                    il.Emit(OpCodes.Ret);
                    themeInfo.CreateType();
                    themeInfoOnly = assembly;
                }
                return themeInfoOnly;
            };
        }

        [Fact]
        public void ShellStartRunsItsCatalogOnTheShellStrings()
        {
            TwoModuleShell shell = new TwoModuleShell();

            shell.Run();

            Assert.All(shell.Container.Resolve<IModuleCatalog>().Modules, m => Assert.Equal(ModuleState.Initialized, m.State));
            Assert.Equal(2, shell.Container.Resolve<IModuleCatalog>().Modules.Count());
            Assert.Equal("File", CommonShellResources.FileMenuCaption);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer attribute, which .NET Framework 4.8 does not define.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
