using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Practices.Composite.Modularity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The WPF products' starts: each bootstrapper's catalog, read from the start's own output folder.</summary>
    public class ProductStartTests
    {
        /// <summary>Runs in the start's own app domain: the catalog checked as ModuleManager.Run checks it, then each module type resolved as the module initializer resolves it.</summary>
        public class CatalogProbe : MarshalByRefObject
        {
            public string[] ModuleFolders(string bootstrapperType)
            {
                Type type = Type.GetType(bootstrapperType, true);
                // The catalog is the bootstrapper's alone; its constructor (the shell's strings) is run in CommonShellStringsTests.
                object bootstrapper = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
                IModuleCatalog catalog = (IModuleCatalog)type.GetMethod("GetModuleCatalog", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bootstrapper, null);
                catalog.Initialize();
                return catalog.Modules.Select(m => Path.GetDirectoryName(Type.GetType(m.ModuleType, true).Assembly.Location)).ToArray();
            }
        }

        private static string RepositoryFolder([CallerFilePath] string file = null)
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
        }

        [Theory]
        [InlineData("BelneLia.AlbeDex.Start", "BelneLia.AlbeDex.Infrastructure.AlbeDexBootstrapper, BelneLia.AlbeDex.Infrastructure")]
        [InlineData("BelneLia.GalvaLia.Start", "BelneLia.GalvaLia.ShellComponent.GalvaLiaBootstrapper, BelneLia.GalvaLia.ShellComponent")]
        [InlineData("BelneLia.RensaVex.Start", "BelneLia.RensaVex.Infrastructure.RensaVexBootstrapper, BelneLia.RensaVex.Infrastructure")]
        [InlineData("BelneLia.EDR.Start", "BelneLia.EDR.Modules.ShellComponents.EDRBootstrapper, BelneLia.EDR.Modules.ShellComponents")]
        [InlineData("BelneLia.LanroVex.Start", "BelneLia.LanroVex.Infrastructure.LanroVexBootstrapper, BelneLia.LanroVex.Infrastructure")]
        [InlineData("BelneLia.ABE.Start", "BelneLia.ABE.SimulationHost.AbePlugInHost, BelneLia.ABE.SimulationHost")]
        [InlineData("BelneLia.EquipmentAnalysis.Start", "BelneLia.EquipmentAnalysis.UserInterface.EquipmentAnalysisBootstrapper, BelneLia.EquipmentAnalysis.UserInterface")]
        public void StartResolvesItsWholeCatalogFromItsOwnFolder(string start, string bootstrapper)
        {
            string folder = Path.Combine(RepositoryFolder(), "added", start, "bin", "Debug", "net48");
            // The probe's assembly is loaded from a folder of its own: Mono looks for the types it names
            // beside it first, and the tests' folder holds the parts too.
            string probeFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string probeAssembly = Path.Combine(probeFolder, Path.GetFileName(typeof(CatalogProbe).Assembly.Location));
            Directory.CreateDirectory(probeFolder);
            File.Copy(typeof(CatalogProbe).Assembly.Location, probeAssembly);
            AppDomain domain = AppDomain.CreateDomain(start, null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = Path.Combine(folder, start + ".exe.config") });
            try
            {
                CatalogProbe probe = (CatalogProbe)domain.CreateInstanceFromAndUnwrap(probeAssembly, typeof(CatalogProbe).FullName);

                string[] moduleFolders = probe.ModuleFolders(bootstrapper);

                Assert.NotEmpty(moduleFolders);
                Assert.All(moduleFolders, f => Assert.Equal(Path.GetFullPath(folder), Path.GetFullPath(f)));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(probeFolder, true);
            }
        }
    }
}
