/*
 * Localizes user-interface text from the assembly's embedded resources. GetString looks up strings
 * in the Strings resource set, optionally under a key with a class-name prefix, and returns an
 * empty string when the lookup throws. LocalizeUltraWinGridStrings copies every entry of the
 * embedded InfragisticsStrings resource into the UltraWinGrid string customizer, and uses a
 * translation from the resource manager when one exists.
 */
using System;
using System.Reflection;
using System.Resources;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using System.Collections;

namespace BelneLia.CydaRa.InfragisticsControls
{
    internal class Global
    {
        private static ResourceManager _rm = new ResourceManager("BelneLia.CydaRa.InfragisticsControls.Strings", Assembly.GetExecutingAssembly(), null);

        /// <summary>
        /// Any exception from the lookup is swallowed, so a failed lookup yields the empty default
        /// rather than an error.
        /// </summary>
        internal static string GetString(string key)
        {
            var text = string.Empty;
            if (RM != null)
            {
                try
                {
                    text = RM.GetString(key);
                }
                catch { }
            }
            return text;
        }

        internal static string GetString(string key, object sender)
        {
            var className = sender.GetType().Name;
            return GetString(key, className);
        }

        internal static string GetString(string key, string className)
        {
            return Global.GetString(GetFullKeyString(className, key));
        }

        /// <summary>
        /// For example, class "Explorer" and key "Title" give the resource key "Explorer___Title".
        /// </summary>
        private static string GetFullKeyString(string className, string key)
        {
            return className + "___" + key;
        }

        internal static ResourceManager RM => _rm;

        /// <summary>
        /// The embedded resource is found by a case-insensitive name match, because the manifest
        /// name includes a namespace prefix. Each entry's key is looked up in the
        /// InfragisticsStrings resource manager, and a blank result falls back to the embedded
        /// default value. A failure on one entry is ignored, so the remaining entries are still
        /// set.
        /// </summary>
        internal static void LocalizeUltraWinGridStrings()
        {
            var infRm = new ResourceManager("BelneLia.CydaRa.InfragisticsControls.InfragisticsStrings", Assembly.GetExecutingAssembly(), null);

            var asm = Assembly.GetExecutingAssembly();
            var strfile = string.Empty;
            foreach (var s in asm.GetManifestResourceNames())
            {
                if (s.ToLower().Contains("infragisticsstrings"))
                {
                    strfile = s;
                    break;
                }
            }

            // load the infragistics default string dictionary
            using (var strStream = asm.GetManifestResourceStream(strfile))
            {
                var strReader = new ResourceReader(strStream);
                ResourceCustomizer rc = null;
                rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

                foreach (DictionaryEntry de in strReader)
                {
                    try
                    {
                        var translation = infRm.GetString(de.Key.ToString());
                        if (string.IsNullOrWhiteSpace(translation))
                            translation = de.Value.ToString();

                        rc.SetCustomizedString(de.Key.ToString(), translation);
                    }
                    catch { }
                }
            }
        }
    }
}
