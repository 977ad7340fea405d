/*
 * Keeps one XML settings file in two places: a per-user copy under the roaming application-data
 * folder, nested in root, user and version folders, and a machine-wide copy under the common
 * application-data folder. InitialConfigurationFile prepares both: it rebuilds either file from
 * the embedded template when any of four settings is missing, keeping the values it can read, and
 * then creates whichever file is absent. Get reads the user copy first and falls back to the
 * machine-wide one; Set writes the user copy and can fill an empty machine-wide value. Failures
 * are logged rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace BelneLia.ElraLia
{
    public class ShareConfiguration
    {
        private const string VersionNumber = "1.0.1";
        private const string RootFolder = "BelneLia";
        private const string UserSubFolder = "Denver";
        private const string SilentInstallSubFolder = "ixreRio";
        private const string ConfigureFileName = "DenverConfiguration.xml";

        /// <summary>
        /// Builds the per-user path one level at a time and creates each level that is missing, so
        /// callers can write straight into the returned folder; the version constant gives each
        /// version its own folder.
        /// </summary>
        private static string GetConfigFolder()
        {
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string folder = Path.Combine(localAppData, RootFolder);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            folder = Path.Combine(folder, UserSubFolder);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            folder = Path.Combine(folder, VersionNumber);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            return folder;
        }

        /// <summary>
        /// Computed on every access, so each read of this property also checks for the folders and
        /// creates them.
        /// </summary>
        private static string UserConfigFile
        {
            get { return Path.Combine(GetConfigFolder(), ConfigureFileName); }
        }

        /// <summary>
        /// Unlike the user path, this property creates no folders.
        /// </summary>
        private static string ProgramDataConfigFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    RootFolder, SilentInstallSubFolder, ConfigureFileName);
            }
        }

        /// <summary>
        /// Returns true when the file cannot be loaded or parsed, or when any of the four setting
        /// names, used as an XPath expression on the document, selects no node; for example, a file
        /// without the script setting returns true.
        /// </summary>
        private static bool IsConfigMissingSettings(string filepath)
        {
            bool configMissingSetting = false;
            var doc = new XmlDocument();
            try
            {
                doc.Load(filepath);
                configMissingSetting = doc.SelectSingleNode(ConfigurationSetting.DialogSetting.ToString()) == null ||
                                       doc.SelectSingleNode(ConfigurationSetting.URLSetting.ToString()) == null ||
                                       doc.SelectSingleNode(ConfigurationSetting.DirSetting.ToString()) == null ||
                                       doc.SelectSingleNode(ConfigurationSetting.ScriptSetting.ToString()) == null;
            }
            catch (Exception e)
            {
                ShareLog.LogException("Error loading config file.", e);
                configMissingSetting = true;
            }
            return configMissingSetting;
        }

        public static void InitialConfigurationFile()
        {
            // The user copy is checked before the machine-wide copy; a file that does not exist is
            // skipped here and handled further down.
            var configToCheck = new[] { UserConfigFile, ProgramDataConfigFile };
            foreach (var config in configToCheck)
            {
                if (File.Exists(config) && IsConfigMissingSettings(config))
                {
                    ShareLog.LogWarning(string.Format("Config file at {0} is missing one or more expected " +
                                                        "settings. Attempting to write a new user config file...", config));
                    string _showRemoveUserDialog = "";
                    string _sharePointURL = "";
                    string _workDir = "";
                    string _suppressScriptErrors = "";
                    // The values are captured before the file is overwritten so they can be
                    // written back into the template; any value that cannot be read keeps the
                    // default set in ReadSavedConfigSettings.
                    ReadSavedConfigSettings(config, out _showRemoveUserDialog, out _sharePointURL, out _workDir, out _suppressScriptErrors);
                    try
                    {
                        // Replaces the incomplete file with the embedded template, then writes the
                        // saved values into it; if either step throws, the rest is skipped and the
                        // error is only logged.
                        File.WriteAllText(config, BelneLia.ElraLia.Properties.Resources.DenverConfiguration, Encoding.Default);
                        WriteSavedConfigSettings(config, _showRemoveUserDialog, _sharePointURL, _workDir, _suppressScriptErrors);
                        ShareLog.LogInfo("Successfully wrote new user config file.");
                    }
                    catch (Exception e)
                    {
                        ShareLog.LogException("Error writing new config file.", e);
                    }
                }
            }

            if (!File.Exists(UserConfigFile))
            {
                ShareLog.LogInfo("User config file does not exist.");
                try
                {
                    // A new user copy starts from the machine-wide file when one exists, so its
                    // settings carry over; otherwise it starts from the template.
                    if (File.Exists(ProgramDataConfigFile))
                    {
                        File.Copy(ProgramDataConfigFile, UserConfigFile);
                    }
                    else
                    {
                        File.WriteAllText(UserConfigFile, BelneLia.ElraLia.Properties.Resources.DenverConfiguration, Encoding.Default);
                    }
                    ShareLog.LogInfo("Successfully wrote user config file.");

                }
                catch (Exception e)
                {
                    ShareLog.LogException("Error writing user config file.", e);
                }
            }

            // Runs after the user copy is created, so on a first run with neither file present the
            // user copy comes from the template and is not copied from here.
            if (!File.Exists(ProgramDataConfigFile))
            {
                ShareLog.LogInfo("ProgramData config file does not exist. Attempting to write new ProgramData config file...");
                try
                {
                    File.WriteAllText(ProgramDataConfigFile, BelneLia.ElraLia.Properties.Resources.DenverConfiguration, Encoding.Default);
                    ShareLog.LogInfo("Successfully wrote new ProgramData config file.");
                }
                catch (Exception e)
                {
                    ShareLog.LogException("Error writing new ProgramData config file.", e);
                }
            }
        }

        /// <summary>
        /// Loads the file, sets the text of all four setting nodes and saves once at the end; if
        /// any node is missing, the exception ends the method before Save, so none of the values
        /// are written.
        /// </summary>
        private static void WriteSavedConfigSettings(string filepath, string showRemoveUserDialog, string sharePointURL, string workDir, string suppressScriptErrors)
        {
            try
            {
                var doc = new XmlDocument();
                doc.Load(filepath);
                doc.SelectSingleNode(ConfigurationSetting.DialogSetting.ToString()).InnerText = showRemoveUserDialog;
                doc.SelectSingleNode(ConfigurationSetting.URLSetting.ToString()).InnerText = sharePointURL;
                doc.SelectSingleNode(ConfigurationSetting.DirSetting.ToString()).InnerText = workDir;
                doc.SelectSingleNode(ConfigurationSetting.ScriptSetting.ToString()).InnerText = suppressScriptErrors;
                doc.Save(filepath);
            }
            catch (Exception ex)
            {
                ShareLog.LogException("Error writing saved settings to new config file.", ex);
            }
        }

        /// <summary>
        /// Sets every out value to a default first, True for the dialog setting, False for the
        /// script setting and empty for the other two, so each one is assigned even when the file
        /// cannot load. Each setting is read in its own try block, so a missing node, for which
        /// SelectSingleNode returns null, leaves only that value at its default.
        /// </summary>
        private static void ReadSavedConfigSettings(string filepath, out string showRemoveUserDialog, out string sharePointURL, out string workDir, out string suppressScriptErrors)
        {
            sharePointURL = "";
            workDir = "";
            suppressScriptErrors = "False";
            showRemoveUserDialog = "True";
            var doc = new XmlDocument();
            try
            {
                doc.Load(filepath);
            }
            catch (Exception ex)
            {
                ShareLog.LogException("Error reading saved config settings", ex);
                return;
            }
            try
            {
                showRemoveUserDialog = doc.SelectSingleNode(ConfigurationSetting.DialogSetting.ToString()).InnerText;
            }
            catch (Exception)
            {
            }
            try
            {
                sharePointURL = doc.SelectSingleNode(ConfigurationSetting.URLSetting.ToString()).InnerText;
            }
            catch (Exception)
            {
            }
            try
            {
                workDir = doc.SelectSingleNode(ConfigurationSetting.DirSetting.ToString()).InnerText;
            }
            catch (Exception)
            {
            }
            try
            {
                suppressScriptErrors = doc.SelectSingleNode(ConfigurationSetting.ScriptSetting.ToString()).InnerText;
            } catch(Exception)
            {
            }
        }

        /// <summary>
        /// Returns null when the file cannot load, the node is missing or its text is empty; the
        /// empty case is turned into null so that the fallback in Get applies.
        /// </summary>
        private static string GetSetting(string filepath, ConfigurationSetting key)
        {
            string setting = null;
            var doc = new XmlDocument();
            try
            {
                doc.Load(filepath);
                setting = doc.SelectSingleNode(key.ToString()).InnerText;
            }
            catch (Exception)
            {
                ShareLog.LogWarning(string.Format("Unable to read setting '{0}' from config file at {1}", key, filepath));
            }

            if (setting == string.Empty)
                setting = null;

            return setting;
        }

        public static string Get(ConfigurationSetting key)
        {
            // For example, an empty URL setting in the user copy and a filled one in the
            // machine-wide copy give the machine-wide value; the result is null only when neither
            // copy has text.
            return GetSetting(UserConfigFile, key) ?? GetSetting(ProgramDataConfigFile, key);
        }

        /// <summary>
        /// Writes the value into the user copy; a failure there is logged and does not stop the
        /// machine-wide step.
        /// </summary>
        public static void Set(ConfigurationSetting key, string value, bool trySetDefault = false)
        {
            var doc = new XmlDocument();

            try
            {
                doc.Load(UserConfigFile);
                doc.SelectSingleNode(key.ToString()).InnerText = value;
                doc.Save(UserConfigFile);
            }
            catch (Exception ex)
            {
                ShareLog.LogException("Error writing to config file at " + UserConfigFile, ex);
            }

            // With trySetDefault, the machine-wide copy is first created from the template if it
            // is absent, and the value is written there only when that setting's text is empty, so
            // an existing machine-wide value is never replaced.
            if (trySetDefault)
            {
                if (!File.Exists(ProgramDataConfigFile))
                {
                    try
                    {
                        File.WriteAllText(ProgramDataConfigFile, BelneLia.ElraLia.Properties.Resources.DenverConfiguration, Encoding.Default);
                    }
                    catch (Exception ex)
                    {
                        ShareLog.LogException("Error writing config file at " + ProgramDataConfigFile, ex);
                    }
                }

                try
                {
                    // Reuses the same XmlDocument; Load discards the user copy's contents before
                    // reading this file.
                    doc.Load(ProgramDataConfigFile);
                    var settingNode = doc.SelectSingleNode(key.ToString());
                    if (string.IsNullOrEmpty(settingNode.InnerText))
                        settingNode.InnerText = value;
                    doc.Save(ProgramDataConfigFile);
                }
                catch (Exception ex)
                {
                    ShareLog.LogException("Error writing to config file at " + ProgramDataConfigFile, ex);
                }
            }
        }
    }
}
