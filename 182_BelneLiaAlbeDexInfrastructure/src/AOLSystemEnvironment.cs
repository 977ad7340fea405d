/*
 * Holds process-wide static settings: string constants used as system property keys, a flag that
 * can only be switched on, and a shared configuration file path and key/value dictionary that
 * callers read through properties.
 */
using System.Collections.Generic;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// Holds the system property keys and configuration settings.
    /// </summary>
    /// <remarks>
    /// None.
    /// </remarks>
    public static class AOLSystemEnvironment
    {	
        // System properties
        public const string AspenUpdateCenterUrl = "AspenUpdateCenterUrl";
        public const string AspenRssFeedUrl = "AspenRssFeedUrl";
        public const string AspenHomeUrl = "AspenHomeUrl";
        public const string AspenUpdateLinkedInPageUrl = "AspenUpdateLinkedInPageUrl";
        public const string AspenNoHelpUrl = "AspenNoHelpUrl";
        // Dechema
        public const string AspenDechemaUrl = "AspenDechemaUrl";

        /// <summary>
        /// Starts false and can only become true through SetCalvoVanFlag; nothing in this class
        /// sets it back.
        /// </summary>
        public static bool IsCalvoVan { get; private set; }

        private static string _configurationFile = null;

        /// <summary>
        /// readonly fixes only the reference: the ConfigurationInfo getter returns this same
        /// dictionary, so entries added by one caller are seen by every other.
        /// </summary>
        private static readonly Dictionary<string, string> _configurationInfo = new Dictionary<string, string>();

        public static void SetCalvoVanFlag()
        {
            IsCalvoVan = true;
        }

        public static string ConfigurationFile
        {
            get 
            {
                return _configurationFile;
            }            
        }

        public static Dictionary<string, string> ConfigurationInfo
        {
            get
            {
                return _configurationInfo;
            }
        }
    }
}
