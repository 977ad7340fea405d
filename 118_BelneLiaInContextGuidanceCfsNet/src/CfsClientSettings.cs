/*
 * Holds process-wide client settings: the retry count and the service base address. The address is
 * resolved lazily: first the cached value, then a string value under a 64-bit local-machine
 * registry key, then a built-in local default. Whichever value is chosen is cached for later
 * calls. Resetting the address writes the registry before replacing the cache.
 */
using System;

namespace BelneLia.InContextGuidance.CfsNet
{
    public static class CfsClientSettings
    {
        private const string DefaultLocalCfsServiceUrl = "http://localhost:9870";

        private const string CfsApiRegistryPath = @"Software\BelneLia\Aspen Knowledge In-Context";
        private const string CfsAppSettingsKey = "CfsRoot";
        
        private static string _configuredServiceRoot;

        private static int _tryingTimesForHttpRequest = 10;
        /// <summary>
        /// The setter clamps the value into 1 through 20, so 0 becomes 1 and 50 becomes 20. This
        /// value bounds the attempt loops in CfsClient.
        /// </summary>
        public static int TryingTimesForHttpRequest
        {
            get { return _tryingTimesForHttpRequest; }
            set
            {
                if (_tryingTimesForHttpRequest != value)
                {
                    _tryingTimesForHttpRequest = Math.Max(1, Math.Min(20, value));
                }
            }
        }

        /// <summary>
        /// Once a value is cached, the registry is not read again until ResetConfiguredServiceUrl
        /// replaces it.
        /// </summary>
        public static string GetConfiguredServiceUrl()
        {
            if (!string.IsNullOrWhiteSpace(_configuredServiceRoot)) return _configuredServiceRoot;

            string tmpServiceRootFromRegistry = GetServiceRootFromRegistry();
            if (!string.IsNullOrWhiteSpace(tmpServiceRootFromRegistry))
            {
                return _configuredServiceRoot = NormalizeUrl(tmpServiceRootFromRegistry);
            }

            return _configuredServiceRoot = DefaultLocalCfsServiceUrl;
        }

        /// <summary>
        /// The comparison ignores case, so a new address that differs only in letter case writes
        /// nothing. If the registry write throws, the cached address stays the old one.
        /// </summary>
        public static void ResetConfiguredServiceUrl(string cfsUrl)
        {
            string tmpOldValueConsiderNull = GetConfiguredServiceUrl();

            string tmpNewConfig = NormalizeUrl(cfsUrl);
            if (!string.Equals(tmpOldValueConsiderNull, tmpNewConfig, StringComparison.InvariantCultureIgnoreCase))
            {
                // The registry is updated first, then the cached value, so this process uses the
                // new address.
                SaveServiceRootToRegistry(tmpNewConfig);
                _configuredServiceRoot = tmpNewConfig;
            }
        }

        /// <summary>
        /// Any exception, a missing key or a non-string value yields null, which sends the caller
        /// on to the default address.
        /// </summary>
        private static string GetServiceRootFromRegistry()
        {
            try
            {
                using (var tmpHklmApiKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64))
                using (var tmpApiKey = tmpHklmApiKey.OpenSubKey(CfsApiRegistryPath, false))
                {
                    if (tmpApiKey != null)
                    {
                        return tmpApiKey.GetValue(CfsAppSettingsKey) as string;
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Creates the key when it is missing. Exceptions, such as a lack of write access to the
        /// local-machine hive, propagate to the caller.
        /// </summary>
        private static void SaveServiceRootToRegistry(string cfsRoot)
        {
            using (var tmpHklmApiKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64))
            {
                var tmpApiKey = tmpHklmApiKey.OpenSubKey(CfsApiRegistryPath, true);
                if (tmpApiKey == null)
                {
                    tmpApiKey = tmpHklmApiKey.CreateSubKey(CfsApiRegistryPath, true);
                }
                if(tmpApiKey != null)
                {
                    using (tmpApiKey)
                    {
                        tmpApiKey.SetValue(CfsAppSettingsKey, cfsRoot);
                        tmpApiKey.Close();
                    }
                }
            }
        }
        
        /// <summary>
        /// Trims surrounding whitespace and then every trailing slash, so "  host/root//  " becomes
        /// "host/root". Blank input returns null.
        /// </summary>
        internal static string NormalizeUrl(string url)
        {
            if (!string.IsNullOrWhiteSpace(url))
            {
                return url.Trim().TrimEnd('/');
            }

            return null;
        }
    }
}
