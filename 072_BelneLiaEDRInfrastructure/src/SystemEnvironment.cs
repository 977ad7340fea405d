using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using BelneLia.EDR.Components.Configuration;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Provides access to Application/Environment properties like version/name etc.
    /// </summary>
    public static class SystemEnvironment
    {

        #region Fields & Constants

        /// <summary>
        /// Created when the class is first touched; its constructor creates the log folder at that
        /// moment.
        /// </summary>
        private static readonly ILoggerFacade _logger = new DebugLogger();
        public const string AppSessionFlag = "/sessioned";

        private static string _executablePath;
        private static bool? _isLaunchedByCreateNew;
        private static bool? _isLaunchedByOpenFile;

        #endregion Fields & Constants

        #region Properties

        /// <summary>
        /// Gets the name of the application
        /// </summary>
        public static string ApplicationName
        {
            get { return "EDR"; }
        }

        /// <summary>
        /// Gets the offical product name
        /// </summary>
        public static string ProductName
        {
            // Gives "Exchanger Design and Rating"; the ampersand is swapped for "and".
            get { return "Exchanger Design & Rating".Replace("&", "and"); }
        }

        /// <summary>
        /// Gets the visible/user-displayed version name
        /// </summary>
        public static string VisibleVersionName
        {
            get { return "V12"; }
        }

        /// <summary>
        /// Gets the file-version of the assembly
        /// </summary>
        public static string FileVersion
        {
            get { return "38.0.0.380"; }
        }

        /// <summary>
        /// Gets the application name with version name
        /// </summary>
        public static string ApplicationNameWithVersion
        {
            // InvariantCulture keeps the "EDR V12" text the same on every locale; the log folder
            // name is built from it.
            get { return string.Format(CultureInfo.InvariantCulture, "{0} {1}", ApplicationName, VisibleVersionName); }
        }

        public static ApplicationSettings ApplicationSettings
        {
            get
            {
                return ApplicationSettings.Default;
            }
        }

        /// <summary>
        /// Gets the internal version string of format: Main.Build
        /// </summary>
        public static string InternalVersionString
        {
            get { return "38.0"; }
        }

        /// <summary>
        /// Gets or sets QAT customization string
        /// </summary>
        public static string RibbonQATCustomization
        {
            get
            {
                // The setter saves the configuration right away, so every assignment writes to
                // disk.
                return ConfigHelper.GetConfigHeper().SettingsSection.Settings.RibbonQATCustomization;
            }
            set
            {
                ConfigHelper.GetConfigHeper().SettingsSection.Settings.RibbonQATCustomization = value;
                ConfigHelper.GetConfigHeper().Save();
            }
        }

        /// <summary>
        /// Gets full path of the entry components (executable)
        /// </summary>
        public static string ExecutablePath
        {
            get
            {
                if (_executablePath == null)
                {
                    // Worked out once and cached; this is the path of the process executable.
                    _executablePath = Process.GetCurrentProcess().MainModule.FileName;
                }
                return _executablePath;
            }
        }

        /// <summary>
        /// A call from software outside of EDR to create new project
        /// </summary>
        public static bool IsLaunchedByCreateNew
        {
            get
            {
                // Command line arguments are read once; later calls return the cached answer.
                if (!_isLaunchedByCreateNew.HasValue)
                {
                    var args = Environment.GetCommandLineArgs();
                    // Matches "/new" ignoring case; "-new" is not recognised.
                    _isLaunchedByCreateNew = (args.FirstOrDefault(x => string.Equals(x, "/new", StringComparison.InvariantCultureIgnoreCase)) != null);
                }
                return _isLaunchedByCreateNew.Value;
            }
        }

        /// <summary>
        /// Did application start with a double-click of EDR file and pass in as command line argument?
        /// If true, WindowStartupLocation should be set to CenterOwner
        /// </summary>
        public static bool IsLaunchedByOpenFile
        {
            get
            {
                if (!_isLaunchedByOpenFile.HasValue)
                {
                    var args = Environment.GetCommandLineArgs();
                    // Skip(1) passes over the executable path. Any later non-empty argument not
                    // starting with '/' or '-' is taken as a file to open.
                    _isLaunchedByOpenFile = args.Skip(1).FirstOrDefault(x => x.Length > 0 && x[0] != '/' && x[0] != '-') != null;
                }
                return _isLaunchedByOpenFile.Value;
            }
        }

        /// <summary>
        /// Gets the ILoggerFacade that can be used for Logging different events and severities
        /// </summary>
        public static ILoggerFacade Logger
        {
            get { return _logger; }
        }

        #endregion Properties

        public class DebugLogger : ILoggerFacade
        {
            #region Member Variables
            #region Private Variables
            readonly string _startTime;
            #endregion Private Variables
            #endregion Member Variables

            #region Constructors
            public DebugLogger()
            {
                FilePath = null;
                // "hh" is the 12-hour clock with no AM/PM, so two sessions twelve hours apart can
                // share a file name. The stamp is fixed per logger, giving one file per session.
                _startTime = DateTime.Now.ToString("yyyyMMdd.hhmmss.fff");
                Setup();
            }
            #endregion Constructors

            private List<Category> _logThese;

            public string FilePath { get; private set; }

            /// <summary>
            /// Log a message.
            /// </summary>
            /// <param name="message">Message to log.</param>
            /// <param name="category">Category of the message.</param>
            /// <param name="priority">Priority for the message.</param>
            public void Log(string message, Category category, Priority priority)
            {
                // Blank messages and categories not switched on are dropped; before Setup runs,
                // _logThese is null and this line would throw.
                if (!string.IsNullOrWhiteSpace(message) && this._logThese.Contains(category))
                {
                    try
                    {
                        string write = string.Format("[{0}]:{1}{2}", DateTime.Now.ToString("hh:mm:ss"), message, Environment.NewLine);
                        File.AppendAllText(FilePath, write);
                    }
                    catch (Exception)
                    {
                        //Fail this exception : it's a debugger; on some locked down machines, this may be denied.
                    }
                }
            }

            private void Setup()
            {
                // Runs only once per instance; FilePath is set to null just before the call so the
                // path is always built.
                if (this.FilePath != null) return;

                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                                    @"\BelneLia\" + SystemEnvironment.ApplicationNameWithVersion;

                // A version name of "V9" becomes "V9.0" in the folder name; "V12" is left as is.
                if (folderPath.EndsWith(@"V" + 9))
                    folderPath = folderPath.Replace(@"V" + 9, @"V" + "9.0");

                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);
                this.FilePath = folderPath + "\\" + SystemEnvironment.ApplicationName + "Logger" + _startTime + ".log";

                if (this._logThese == null)
                {
                    #region With /full_log, we'll log more.

                    this._logThese = new List<Category>();
                    // Exceptions are always logged; /full_log or -full_log, in any case, adds
                    // Debug, Info and Warn.
                    this._logThese.Add(Category.Exception);

                    foreach (string item in Environment.GetCommandLineArgs())
                    {
                        if (string.Compare(item, @"/full_log", true, System.Globalization.CultureInfo.InvariantCulture) == 0 ||
                            string.Compare(item, @"-full_log", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                        {
                            //NOTE: These log events are *additional*
                            this._logThese.Add(Category.Debug);
                            this._logThese.Add(Category.Info);
                            this._logThese.Add(Category.Warn);
                        }
                    }
                    #endregion
                }
            }

            /// <summary>
            /// When the application application is a debug-build, we log everything
            /// </summary>
            [System.Diagnostics.Conditional("DEBUG")]
            private void LogAllIfDebug()
            {
                this._logThese = new List<Category>();
                this._logThese.Add(Category.Exception);
                this._logThese.Add(Category.Debug);
                this._logThese.Add(Category.Info);
                this._logThese.Add(Category.Warn);
            }
        }
    }
}
