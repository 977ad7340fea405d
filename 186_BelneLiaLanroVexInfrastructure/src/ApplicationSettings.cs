/*
 * Holds per-user preferences such as recently used files and templates, window placement, print
 * settings and display switches, persisted as XAML in
 * LocalApplicationData\BelneLia\<ApplicationNameWithPathVersion>\application.settings. The static
 * constructor loads Default once through ReloadDefault, which parses the file with XamlReader and
 * falls back to a fresh instance on any failure. Save writes an instance back with XamlWriter, and
 * the DefaultValue attributes let the writer omit properties whose values match them.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using System.Xml.Linq;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.LanroVex.Infrastructure
{
    public sealed class ApplicationSettings
    {
        static ApplicationSettings()
        {
            ReloadDefault();
        }

        /// <summary>
        /// Replaces Default with a newly read instance; references taken earlier keep the old
        /// object and its values.
        /// </summary>
        public static void ReloadDefault()
        {
            Default = ReadFromDefaultFile();
        }

        public static ApplicationSettings Default
        {
            get;
            private set;
        }

        /// <summary>
        /// A missing file, a parse exception or XAML whose root is another type all end in a fresh
        /// instance, so Default is never null after loading.
        /// </summary>
        private static ApplicationSettings ReadFromDefaultFile()
        {
            ApplicationSettings defaultSettings = null;

            string settingsFilePath = GetSettingsFilePath();

            if (File.Exists(settingsFilePath))
            {
                String updatedXamlText = File.ReadAllText(settingsFilePath);
                try
                {
                    object resultObject = XamlReader.Parse(updatedXamlText);
                    if (resultObject != null)
                    {
                        defaultSettings = resultObject as ApplicationSettings;
                    }
                }
                catch
                {
                }
            }

            return defaultSettings ?? new ApplicationSettings();
        }

        /// <summary>
        /// Builds the path from the local application data folder, a BelneLia folder, the versioned
        /// application name and the file name application.settings.
        /// </summary>
        private static string GetSettingsFilePath()
        {
            var baseLocalApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            var result = Path.Combine
                (
                    baseLocalApplicationData,
                    "BelneLia",
                    SystemEnvironment.ApplicationNameWithPathVersion,
                    "application.settings"
                );

            return result;
        }

        /// <summary>
        /// Returns a collection of strings for the MRU File list
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringCollection MostRecentlyUsedFiles //#Changed - From System.Collections.ArrayList !!! For XAML De/Serialization
        {
            // With a private setter, XAML loading adds items into the collection the constructor
            // created, and DesignerSerializationVisibility.Content makes XamlWriter write those
            // items.
            get;
            private set;
        }

        /// <summary>
        /// Returns a collection of strings for the MRU Template list
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringCollection MostRecentlyUsedTemplates //#Changed - From System.Collections.ArrayList !!! For XAML De/Serialization
        {
            get;
            private set;
        }

        [DefaultValue(null)]
        public String BasicShellSettings
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public Nullable<Point> SavedWindowPosition
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public Nullable<System.Windows.Size> SavedWindowSize
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public Nullable<WindowState> SavedWindowState
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public PrintPageSettings PrintSettings
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public PrintPageSettings PrintSettingsForPlots
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool ShouldLogFormOpenTimeAtStatusBar
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public string ACESharePointURI
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public string RibbonQATCustomization
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool SequenceViewShown { get; set; }

        [DefaultValue(true)]
        public bool EnergyAnalyzerIndependencyInstanceDialog { get; set; }

        // Declared as OBSOLETED in LanroVex12.1.
        [Obsolete("This property is obsoleted. Use InitialDashboardState instead.")]
        [DefaultValue(false)]
        public bool SuppressActivationDashboard { get; set; }

        [DefaultValue(FileOptionDashboardState.Collpased)]
        public FileOptionDashboardState InitialDashboardState { get; set; }

        [DefaultValue(null)]
        public string DefaultStreamSummaryTemplate { get; set; }

        [DefaultValue(false)]
        public bool UsePfsPlotControl { get; set; }

        [DefaultValue(false)]
        public bool UseSmartPfsCtrl { get; set; }

        //Task 984728 - AOL: Plot Wizard Styles - Preview Plot must display like it in AO Classic mode, no in context guidance buttons
        [DefaultValue(false)]
        public bool HideInContextGuidanceButtons { get; set; }

        /// <summary>
        /// The collections must exist before XAML parsing fills them, because the reader cannot
        /// replace them through the private setters.
        /// </summary>
        public ApplicationSettings()
        {
            MostRecentlyUsedFiles = new System.Collections.Specialized.StringCollection();//#Changed - From System.Collections.ArrayList !!! For XAML De/Serialization
            MostRecentlyUsedTemplates = new System.Collections.Specialized.StringCollection();//#Changed - From System.Collections.ArrayList !!! For XAML De/Serialization
        }

        public void Save()
        {
            try
            {
                // Step-1
                string filePath = GetSettingsFilePath();

                // Step-2. Ensure Folder Existence
                string folderPath = filePath.Substring(0, filePath.LastIndexOf(Path.DirectorySeparatorChar));
                // The folder is everything before the last separator of the settings path; Create
                // also makes any missing parent folders.
                DirectoryInfo dirInfo = new DirectoryInfo(folderPath);
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }

                // Step-3. Ensure the File is writabe
                if ( File.Exists(filePath) && File.GetAttributes(filePath) != FileAttributes.Normal )
                {
                    // Any attribute set other than exactly Normal, such as ReadOnly or ReadOnly
                    // with Archive, is reset so WriteAllText can overwrite the file.
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }

                // Step-4. XamlDocument -> XAML String
                string xamlString = XDocument.Parse(XamlWriter.Save(this)).ToString();

                // Step-5. Write to a file
                File.WriteAllText(filePath, xamlString);
            }
            catch (Exception e)
            {
                // Failures are logged at low priority and not rethrown, so callers cannot tell a
                // failed save from a good one.
                SystemEnvironment.Logger.Log(e.Message, Category.Exception, Priority.Low);
            }
        }
    }
}
