/*
 * Holds process-wide configuration state for the add-in in static fields: the paths given to
 * Initialize, a log configuration file kept under the per-user application data folder, and a
 * Hashtable of shared preferences stored with binary serialization. Initialize must run first. It
 * creates the data folder, copies the log configuration bundled beside the assembly into that
 * folder if none exists there yet, and then loads preferences. Uninitialize clears the paths and
 * the owner window but leaves preferences in memory. LoadPreferences and SavePreferences read and
 * write one settings file, and loading accepts only the types a nested binder allows, while
 * ReportError sends messages to a subscribed handler or else to a message box owned by
 * TopOwnerWindow.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Reflection;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelneLia.ASWXL.Common
{
    /// <summary>
    /// This class handles opening the configuration file, if there is one.
    /// </summary>
    public static class Config
    {
        //Changed AspenSimulationWorkbookLog.config to UserSimulationLog.config for localization issue. 

        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by Initialize and reset to empty by Uninitialize.
        /// </summary>
        private static string _globalConfigPath = String.Empty;
        private static string _userConfigPath = String.Empty;
        /// <summary>
        /// Empty until Initialize runs and again after Uninitialize; SimulationLogConfigPath
        /// returns this value as it stands.
        /// </summary>
        private static string _simulationLogConfigPath = String.Empty;
        /// <summary>
        /// Starts as an empty table so SharedPreferences can be used before any load;
        /// LoadPreferences replaces the whole table rather than merging into it, and Uninitialize
        /// leaves it untouched.
        /// </summary>
        private static Hashtable _sharedPreferences = new Hashtable();
        /// <summary>
        /// Owner for error message boxes; null until TopOwnerWindow is set, and reset to null by
        /// Uninitialize.
        /// </summary>
        private static IWin32Window _rootWindow = null;
        private static string _applicationTitle = Global.AppName;

        /// <summary>
        /// The data directory has to exist before the log configuration is copied into it, and
        /// LoadPreferences runs last because it reads its settings file from that same directory;
        /// calling this again keeps an existing log configuration and reloads preferences.
        /// </summary>
        public static void Initialize(string userConfig, string globalConfig)
        {

            if (!Directory.Exists(ApplicationDataDirectory))
            {
                Directory.CreateDirectory(ApplicationDataDirectory);
            }

            _globalConfigPath = globalConfig;
            _userConfigPath = userConfig;
            _simulationLogConfigPath = Path.Combine(ApplicationDataDirectory, "SimulationLogV70.config");

            Assembly asm = Assembly.GetExecutingAssembly();
            // The copy happens only when no file exists yet, so a log configuration already in the
            // data folder, including one edited by the user, is never replaced here.
            if (!File.Exists(_simulationLogConfigPath))
            {
                //copy in the logfile
                string logFileName = "UserSimulationLog.config";
                // The source file is looked up in the folder that holds the executing assembly; if
                // it is absent, nothing is copied and no error is raised.
                string logFile = Path.Combine(Path.GetDirectoryName(asm.Location), logFileName);
                try
                {
                    if (File.Exists(logFile))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(_simulationLogConfigPath));
                        File.Copy(logFile, _simulationLogConfigPath, true);
                        if (File.Exists(_simulationLogConfigPath))
                        {
                            //Since we copied (possibly overwriting) the new Simulation workbook preferences file
                            //we need too make sure it is not read only.
                            File.SetAttributes(_simulationLogConfigPath, System.IO.FileAttributes.Normal);
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failed copy is only logged at debug level, and Initialize still goes on to
                    // load preferences.
                    if (log.IsDebugEnabled)
                        log.Debug("Initialize", e);
                }

            }

            bool SimulationServers = true;

            if (!SimulationServers && log.IsFatalEnabled)
                log.Fatal("No simulation factories could be found.  The configuration files maybe out of date.");

            LoadPreferences();
        }

        /// <summary>
        /// Shared preferences, the application title and any CustomErrorReport subscribers stay as
        /// they are.
        /// </summary>
        public static void Uninitialize()
        {
            _globalConfigPath = String.Empty;
            _userConfigPath = String.Empty;
            _simulationLogConfigPath = String.Empty;
            _rootWindow = null;
        }


        public static string SimulationLogConfigPath
        {
            get
            {
                return _simulationLogConfigPath;
            }
        }

        /// <summary>
        /// Recomputed on every access from the current user's application data folder plus a fixed
        /// two-level subfolder; both the log configuration and the settings file live here.
        /// </summary>
        public static string ApplicationDataDirectory
        {
            get
            {
                return System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelneLia\\Aspen Simulation Workbook");
            }
        }

        /// <summary>
        /// When the settings file is missing, the current table is kept. Any failure, such as a
        /// type rejected by the binder or a stream that does not hold a Hashtable, is logged and
        /// leaves the previous table in place, because the assignment is never reached.
        /// </summary>
        public static void LoadPreferences()
        {
            try
            {
                string path = Path.Combine(ApplicationDataDirectory, "BelneLia.ASWXL.Common.Settings");
                if (File.Exists(path))
                {
                    using (Stream strm = File.Open(path, System.IO.FileMode.Open))
                    {
                        System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                        // The binder is attached before Deserialize, so every type named in the
                        // stream is checked by PreferencesBinder.BindToType.
                        formatter.Binder = new PreferencesBinder();
                        _sharedPreferences = (Hashtable)formatter.Deserialize(strm);
                    }
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error("Failure while retrieving shared preferences", e);
            }
        }

        /// <summary>
        /// Resolves each serialized type name and throws SerializationException for any type that
        /// cannot be loaded or is not allowed, which makes LoadPreferences give up on the whole
        /// file.
        /// </summary>
        private sealed class PreferencesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes Type.GetType return null for an unknown type instead of
                // throwing, so the null check below covers that case.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                    throw new System.Runtime.Serialization.SerializationException("Unexpected type in preferences: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged recursively by their element type, so int[][] passes because
                // int is primitive.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                // Allows Hashtable, primitives, enums, a few common value types, plain object, and
                // any type from an assembly whose simple name begins with BelneLia, compared
                // ordinally and so case-sensitively.
                return type == typeof(Hashtable) || type.IsPrimitive || type.IsEnum || type == typeof(string)
                    || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan)
                    || type == typeof(Guid) || type == typeof(object)
                    || type.Assembly.GetName().Name.StartsWith("BelneLia", StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// Returns the live table rather than a copy, so changes callers make to it are exactly
        /// what SavePreferences writes.
        /// </summary>
        public static System.Collections.IDictionary SharedPreferences
        {
            get
            {
                return _sharedPreferences;
            }
        }

        /// <summary>
        /// Values put into SharedPreferences need types that PreferencesBinder accepts, or the next
        /// LoadPreferences rejects the whole file; write errors are only logged, never rethrown.
        /// </summary>
        public static void SavePreferences()
        {
            try
            {
                string path = Path.Combine(ApplicationDataDirectory, "BelneLia.ASWXL.Common.Settings");
                using (Stream strm = File.Create(path))
                {
                    System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(strm, _sharedPreferences);
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error("Failure while writting shared preferences", e);
            }
        }

        public static event CustomErrorReportHandler CustomErrorReport;

        /// <summary>
        /// When any CustomErrorReport handler is subscribed, it receives the message with a null
        /// exception; otherwise an error message box appears with ApplicationTitle as its caption.
        /// </summary>
        public static void ReportError(string message)
        {
            if (CustomErrorReport != null)
            {
                CustomErrorReport(message, null);
            }
            else
            {
                MessageBox.Show(TopOwnerWindow, message, ApplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public static void ReportError(string message, Exception e)
        {
            if (CustomErrorReport != null)
            {
                CustomErrorReport(message, e);
            }
            else
            {
                // Appends the exception text on a new indented line, or nothing when e is null.
                MessageBox.Show(TopOwnerWindow, message + (e != null ? "\n  " + e.ToString() : String.Empty), ApplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        public static IWin32Window TopOwnerWindow
        {
            get { return _rootWindow; }
            set { _rootWindow = value; }
        }

        public static string ApplicationTitle
        {
            get
            {
                return _applicationTitle;
            }
            set
            {
                _applicationTitle = value;
            }
        }
    }

    public class ASWXLConfigurationSectionHandler : System.Configuration.IConfigurationSectionHandler
    {
        #region IConfigurationSectionHandler Members

        /// <summary>
        /// Always returns null, so no object is built from the section's XML.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            //Nothing is actually created at this stage.
            return null;
        }

        #endregion
    }
}
