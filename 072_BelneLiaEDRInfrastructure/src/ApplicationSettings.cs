/*
 * Loads one shared ApplicationSettings instance on first use from a XAML file in the user's local
 * application data folder. If the file is missing, its XAML cannot be parsed, or its root is
 * another type, Default falls back to a new empty instance.
 */
using System.ComponentModel;
using System.IO;
using System;

namespace BelneLia.EDR.Infrastructure
{
    public sealed class ApplicationSettings
    {
        [DefaultValue(null)]
        public PrintPageSettings PrintSettings{get;set;}

        public static ApplicationSettings Default { get; private set; }

        static ApplicationSettings()
        {
            var settingsFilePath = GetSettingsFilePath();

            if (settingsFilePath.EndsWith("V9"))
            {
                settingsFilePath = settingsFilePath.Replace("V9", "V9.0");
            }

            if (File.Exists(settingsFilePath))
            {
                var fileContent = File.ReadAllText(settingsFilePath);
                // Parse errors are swallowed, so a malformed file gives default settings instead
                // of a failed type initialization.
                try
                {
                    object data = System.Windows.Markup.XamlReader.Parse(fileContent);
                    if (data != null)
                    {
                        // The as cast yields null when the parsed root is not ApplicationSettings,
                        // which leads to the fallback below.
                        ApplicationSettings.Default = data as ApplicationSettings;
                    }
                }
                catch
                {
                }
            }

            if (ApplicationSettings.Default == null)
            {
                ApplicationSettings.Default= new ApplicationSettings();
            }
        }

        private static string GetSettingsFilePath()
        {
            // Produces
            // LocalApplicationData\BelneLia\<ApplicationNameWithVersion>\application.settings.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelneLia", SystemEnvironment.ApplicationNameWithVersion, "application.settings");
        }
    }
}
