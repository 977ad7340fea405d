using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Threading;

namespace BelneLia.InContextGuidance.Localization
{
    /// <summary>
    /// Picks the saved or system interface language and applies it as the current thread's UI
    /// culture.
    /// </summary>
    public static class AspenLanguageSelector
    {
        private static readonly List<string> _supportedLanguages = new List<string>
    {
        "ENG", "FRA", "ITA", "DEU", "SPA", "JPN", "CHS", "KOR", "RUS", "PTB"
    };

        public static void ApplyAspenLanguageSelection()
        {
            // Registry path and language code variable
            string registryPath = "HKEY_CURRENT_USER\\Software\\BelneLia\\Engineering\\Language";
            // Registry.GetValue returns the default only when the value is missing but the key
            // exists; if the key is missing it returns null, which the empty check below also
            // covers.
            string aspenLanguageCode = Registry.GetValue(registryPath, null, string.Empty) as string;

            // If the registry value is empty, set it with the system's language code if supported
            if (string.IsNullOrEmpty(aspenLanguageCode))
            {
                string systemLanguageCode = System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName;
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es")
                {
                    systemLanguageCode = "SPA"; // Windows reports Spanish as "ESN", "ESP" or a regional code
                }

                // ThreeLetterWindowsLanguageName is a Windows code such as "FRA", matched against
                // the same codes the switch below handles.
                if (!_supportedLanguages.Contains(systemLanguageCode))
                {
                    systemLanguageCode = "ENG"; // Set default to English
                }
                // The chosen code is saved so later runs keep it even if the system language
                // changes.
                Registry.SetValue(registryPath, null, systemLanguageCode);
                aspenLanguageCode = systemLanguageCode;
            }

            // Mapping of language codes to .NET equivalent culture codes
            string ENGPreferedLanguage;
            // Stored codes are matched case-insensitively, so "fra" maps like "FRA"; any unknown
            // code falls back to English without rewriting the stored value.
            switch (aspenLanguageCode.ToUpperInvariant())
            {
                case "ENG":
                    ENGPreferedLanguage = "en-US";
                    break;
                case "FRA":
                    ENGPreferedLanguage = "fr-FR";
                    break;
                case "ITA":
                    ENGPreferedLanguage = "it-IT";
                    break;
                case "DEU":
                    ENGPreferedLanguage = "de-DE";
                    break;
                case "SPA":
                    ENGPreferedLanguage = "es-ES";
                    break;
                case "JPN":
                    ENGPreferedLanguage = "ja-JP";
                    break;
                case "CHS":
                    ENGPreferedLanguage = "zh-HANS";
                    break;
                case "KOR":
                    ENGPreferedLanguage = "ko-KR";
                    break;
                case "RUS":
                    ENGPreferedLanguage = "ru-RU";
                    break;
                case "PTB":
                    ENGPreferedLanguage = "pt-BR";
                    break;
                default:
                    ENGPreferedLanguage = "en-US"; // Fallback to English
                    break;
            }

            // Attempt to set the culture for the current thread's UI culture
            if (!string.IsNullOrEmpty(ENGPreferedLanguage))
            {
                // Use CultureInfo.CreateSpecificCulture to ensure it's a "specific" culture
                System.Globalization.CultureInfo culture = null;

                // Try to create the CultureInfo instance
                try
                {
                    // CreateSpecificCulture turns a neutral name into a specific culture, so
                    // "zh-HANS" gives a regional culture; the second argument lets user overrides
                    // from the control panel apply.
                    culture =
                       new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CreateSpecificCulture(ENGPreferedLanguage).Name, true);
                }
                catch (System.Globalization.CultureNotFoundException)
                {
                    // Fall through to default culture if not found
                }

                if (culture != null)
                {
                    // Only the calling thread's UI culture changes, so this must run on the thread
                    // that later reads the resource strings.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                }
                else
                {
                    // Default to a known culture if the requested culture isn't found
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                }
            }
        }
    }
}
