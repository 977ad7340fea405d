/*
 * Locates folders relative to the directory of the assembly that contains MultiCaseCoreModule;
 * each method throws when that location has no directory part. CalculateContentRootFolder also
 * climbs upward looking for the solution file. CalculateAppSettingsSource and GetPluginPath look
 * only in the assembly directory itself. SobolParameters.Load reads its parameter file from
 * GetPluginPath.
 */
using Abp.Reflection.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace BelneLia.MultiCase.Core
{
    public static class WebContentDirectoryFinder
    {
        [ExcludeFromCodeCoverage]
        public static string CalculateContentRootFolder()
        {
            var coreAssemblyDirectoryPath = Path.GetDirectoryName(typeof(MultiCaseCoreModule).GetAssembly().Location);
            if (coreAssemblyDirectoryPath == null)
            {
                throw new Exception("Could not find location of BelneLia.MultiCase.Core assembly!");
            }

            var directoryInfo = new DirectoryInfo(coreAssemblyDirectoryPath);
            // Climbs parent by parent; for example, an assembly under <solution>/src/App/bin/Debug
            // stops at <solution> if mcapplication.sln is there, and the method then returns
            // <solution>/src/BelneLia.MultiCase.Core.
            while (!DirectoryContains(directoryInfo.FullName, "mcapplication.sln"))
            {
                // Reaching the filesystem root without the solution file falls back to the
                // assembly directory. The exception only fires if that directory no longer exists.
                if (directoryInfo.Parent == null)
                {
                    string plugin = coreAssemblyDirectoryPath;
                    if (Directory.Exists(plugin))
                    {
                        return plugin;
                    }
                    throw new Exception("Could not find root folder of the multicase web project - " + directoryInfo.FullName);
                }

                directoryInfo = directoryInfo.Parent;
            }

            // In the source tree, the root is src/BelneLia.MultiCase.Core under the solution
            // folder.
            var webFolder = Path.Combine(directoryInfo.FullName, $"src{Path.DirectorySeparatorChar}BelneLia.MultiCase.Core");
            if (Directory.Exists(webFolder))
            {
                return webFolder;
            }

            throw new Exception("Could not find root folder of the Sample web project! " + directoryInfo.FullName);
        }
        [ExcludeFromCodeCoverage]
        public static string CalculateAppSettingsSource()
        {
            var coreAssemblyDirectoryPath = Path.GetDirectoryName(typeof(MultiCaseCoreModule).GetAssembly().Location);
            if (coreAssemblyDirectoryPath == null)
            {
                throw new Exception("Could not find location of BelneLia.MultiCase.Core assembly!");
            }

            var directoryInfo = new DirectoryInfo(coreAssemblyDirectoryPath);

            // Does no upward search: appsettings.json must sit next to the assembly or the call
            // throws.
            var settingsPath = Path.Combine(directoryInfo.FullName, "appsettings.json");
            if (File.Exists(settingsPath))
            {
                return settingsPath;
            }

            throw new Exception("Could not find appsettings of the multicase app!" + settingsPath);
        }

        [ExcludeFromCodeCoverage]
        public static string GetPluginPath()
        {
            var coreAssemblyDirectoryPath = Path.GetDirectoryName(typeof(MultiCaseCoreModule).GetAssembly().Location);
            if (coreAssemblyDirectoryPath == null)
            {
                throw new Exception("Could not find location of BelneLia.MultiCase.Core assembly!");
            }
            else
            {
                return coreAssemblyDirectoryPath;
            }
        }

        [ExcludeFromCodeCoverage]
        private static bool DirectoryContains(string directory, string fileName)
        {
            // Checks only top-level file names with ordinal, case-sensitive matching, so
            // MCApplication.sln would not match.
            return Directory.GetFiles(directory).Any(filePath => string.Equals(Path.GetFileName(filePath), fileName));
        }
    }
}
