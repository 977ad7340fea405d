/*
 * Builds and caches configuration roots keyed by base path, environment name and user-secrets
 * flag, so repeated calls with the same arguments share one instance. Each build layers the
 * settings JSON file located by WebContentDirectoryFinder, an optional environment-specific copy,
 * environment variables and, on request, user secrets. Later sources override earlier ones.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Abp.Extensions;
using Abp.Reflection.Extensions;
using Microsoft.Extensions.Configuration;

namespace BelneLia.MultiCase.Core.Configuration
{
    /// <summary>
    /// Configurations
    /// </summary>
    public static class MultiCaseConfiguration
    {
        /// <summary>
        /// Holds one built root per argument combination for the life of the process; no entry is
        /// ever removed.
        /// </summary>
        private static readonly ConcurrentDictionary<string, IConfigurationRoot> ConfigurationCache;

        static MultiCaseConfiguration()
        {
            ConfigurationCache = new ConcurrentDictionary<string, IConfigurationRoot>();
        }

        public static IConfigurationRoot Get(string path, string environmentName = null, bool addUserSecrets = false)
        {
            // A null environment name concatenates as empty text, so Get("/app") uses the key
            // "/app##False".
            var cacheKey = path + "#" + environmentName + "#" + addUserSecrets;
            // Under concurrent first calls the factory may run more than once, but only one result
            // is stored and returned to all callers.
            return ConfigurationCache.GetOrAdd(
                cacheKey,
                _ => BuildConfiguration(path, environmentName, addUserSecrets)
            );
        }

        [ExcludeFromCodeCoverage]
        private static IConfigurationRoot BuildConfiguration(string path, string environmentName = null, bool addUserSecrets = false)
        {
            var filePath = WebContentDirectoryFinder.CalculateAppSettingsSource();
            var builder = new ConfigurationBuilder()
                .SetBasePath(path)
                .AddJsonFile(filePath, optional: true, reloadOnChange: true);

            if (!environmentName.IsNullOrWhiteSpace())
            {
                // The environment name is inserted before the extension to form the
                // environment-specific file name, for example "appsettings.Staging.json".
                builder = builder.AddJsonFile(Path.ChangeExtension(filePath, environmentName + Path.GetExtension(filePath)), optional: true);
            }

            builder = builder.AddEnvironmentVariables();

            if (addUserSecrets)
            {
                builder.AddUserSecrets(typeof(MultiCaseConfiguration).GetAssembly());
            }

            return builder.Build();
        }
    }
}
