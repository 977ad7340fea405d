using BelneLia.Adb.Interfaces;
using BelneLia.LanroVex.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

using LogCategory = Microsoft.Practices.Composite.Logging.Category;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// System environment for LanroVex.
    /// </summary>
    public static class SystemEnvironment
    {
        #region Helpful Constants
        /// <summary>
        /// Flag to indicate that application is loaded from an existing session. 
        /// </summary>
        public const string AppSessionFlag = "/sessioned";

        /// <summary>
        /// Installed-product keys live here for native registry views, and under the Wow6432Node
        /// path when written by 32-bit setup.
        /// </summary>
        private const string ASPEN_PRODUCT_KEY = @"SOFTWARE\BelneLia\Setup\Products";
        private const string ASPEN_PRODUCT_WOW_KEY = @"SOFTWARE\Wow6432Node\BelneLia\Setup\Products";

        /// <summary>
        /// The company name.
        /// </summary>
        public const string CompanyName = "BelneLia";
        #endregion Helpful Constants

        #region GetModuleFileName
        /// <summary>
        /// Cached after the first read of ExecutablePath; null means not yet resolved.
        /// </summary>
        private static string _executablePath = null;

        /// <summary>
        /// Gets the module file name for the executable.
        /// </summary>
        /// <param name="hModule">The module.</param>
        /// <param name="lpFilename">Returns the filename.</param>
        /// <param name="nSize">The size of the string</param>
        /// <returns>0 for failure</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint GetModuleFileName([In] IntPtr hModule, [Out] StringBuilder lpFilename, [In][MarshalAs(UnmanagedType.U4)] int nSize);

        /// <summary>
        /// The full path to the executable (including its name).
        /// </summary>
        public static string ExecutablePath
        {
            get
            {
                if (_executablePath == null)
                {
                    // Buffer has one spare character beyond the 256 passed as nSize, so a path
                    // that fills the limit still fits.
                    StringBuilder sb = new StringBuilder(257);
                    // A zero module handle asks for the running executable's own file; the return
                    // value is ignored, so on failure the cached path may be empty.
                    GetModuleFileName(IntPtr.Zero, sb, 256);
                    _executablePath = sb.ToString();
                }
                return _executablePath;
            }
        }
        #endregion GetModuleFileName

        #region Logger
        /// <summary>
        /// One logger for the whole process; its file name is fixed by the time this instance is
        /// built.
        /// </summary>
        private static readonly Microsoft.Practices.Composite.Logging.ILoggerFacade _logger = new DebugLogger();

        /// <summary>
        /// Implementation of the Logger for the application.
        /// </summary>
        public static Microsoft.Practices.Composite.Logging.ILoggerFacade Logger
        {
            get
            {
                return _logger;
            }
        }

        /// <summary>
        /// Implementation of logger that logs to the registered debug provider.
        /// </summary>
        public class DebugLogger : Microsoft.Practices.Composite.Logging.ILoggerFacade
        {
            string _filePath;
            string _startTime;
            List<LogCategory> _logThese;

            /// <summary>
            /// Constructor.
            /// </summary>
            public DebugLogger()
            {
                // Taken once per logger so every message of a session goes to the same file. The
                // "hh" is a 12-hour clock, so morning and evening runs differ only by the other
                // parts.
                _startTime = System.DateTime.Now.ToString("yyyyMMdd.hhmmss.fff");
            }

            private void Setup()
            {
                // Setup runs on every Log call; a set path means it already succeeded. If folder
                // creation failed, the path stays null and setup is retried on the next call.
                if (_filePath != null)
                {
                    return;
                }

                // Logs go under LocalApplicationData, company, then product name with path
                // version, e.g. "...\BelneLia\LanroVex V12.0".
                string strLanroVexDataDir = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                                                              SystemEnvironment.CompanyName, SystemEnvironment.ApplicationNameWithPathVersion);
                if (!System.IO.Directory.Exists(strLanroVexDataDir))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(strLanroVexDataDir);
                    }
                    catch (System.IO.IOException)
                    {
                        // That's fine if we can't create it, we'll just continue on without logging.
                        return;
                    }
                }

                // Example: "LanroVex Logger.20240101.093015.123.log".
                string LogFileName = SystemEnvironment.ApplicationName + " Logger." + this._startTime + ".log";
                _filePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                                                              SystemEnvironment.CompanyName, SystemEnvironment.ApplicationNameWithPathVersion, LogFileName);


                // Only exceptions are logged unless "/full_log" or "-full_log" (any case) is on
                // the command line, which adds debug, info and warn.
                if (_logThese == null)
                {
                    _logThese = new List<LogCategory>();
                    _logThese.Add(LogCategory.Exception);
                    // Check whether full logging has been turned on from the command line.
                    foreach (string arg in System.Environment.GetCommandLineArgs())
                    {
                        if (string.Compare(arg, "/full_log", true, System.Globalization.CultureInfo.InvariantCulture) == 0 || string.Compare(arg, "-full_log", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                        {
                            _logThese.Add(LogCategory.Debug);
                            _logThese.Add(LogCategory.Info);
                            _logThese.Add(LogCategory.Warn);
                        }
                    }
                }
            }

            /// <summary>
            /// Removed from release builds; nothing shown calls it, so debug builds still use the
            /// command-line rule.
            /// </summary>
            [Conditional("DEBUG")]
            private void LogAllIfDebug()
            {
                _logThese = new List<LogCategory>();
                _logThese.Add(LogCategory.Exception);
                _logThese.Add(LogCategory.Debug);
                _logThese.Add(LogCategory.Info);
                _logThese.Add(LogCategory.Warn);
            }

            /// <summary>
            /// Log a message.
            /// </summary>
            /// <param name="message">The message.</param>
            /// <param name="category">The category.</param>
            /// <param name="priority">Not used.</param>
            public void Log(string message, LogCategory category, Microsoft.Practices.Composite.Logging.Priority priority)
            {
                // Setup is lazy so the file name depends on IsCalvoVan at the first logged
                // message, not at construction.
                Setup();

                // Blank messages and categories outside the enabled list are dropped without
                // touching the file.
                if (!string.IsNullOrWhiteSpace(message) && _logThese != null && _logThese.Contains(category))
                {
                    if (this._filePath != null)
                    {
                        try
                        {
                            string fileMessage = string.Format("[{0}]:{1}{2}", System.DateTime.Now.ToString("hh:mm:ss"), message, System.Environment.NewLine);
                            // Opens and closes the file for each message; any write failure is
                            // swallowed so logging never breaks the caller.
                            File.AppendAllText(this._filePath, fileMessage);
                        }
                        catch
                        {
                            // Not a fatal error.
                        }
                    }
                }
            }

            /// <summary>
            /// The current log path.
            /// </summary>
            public string FilePath
            {
                get { return _filePath; }
            }
        }

        /// <summary>
        /// Write debug message. Will not happen in release.
        /// </summary>
        [Conditional("DEBUG")]
        public static void LogDebug(string message)
        {
            // The "ffff" prefix adds sub-second ticks, since the file line timestamp only has
            // whole seconds.
            Logger.Log("[" + DateTime.Now.ToString("ffff") + "] " + message, LogCategory.Debug, Microsoft.Practices.Composite.Logging.Priority.Low);
        }
        #endregion Logger

        #region Registry Keys
        /// <summary>
        /// Get name of the application.
        /// </summary>
        /// <returns>e.g. LanroVex</returns>
        public static string ApplicationName
        {
            get
            {
                // Switches every name, licence and registry path in this class; set
                // SetCalvoVanFlag before any of them is first read, because several results
                // are cached.
                if (SystemEnvironment.IsCalvoVan)
                {
                    return "CalvoVan";
                }
                return "LanroVex";
            }
        }

        /// <summary>
        /// Get name of the application with version.
        /// </summary>
        /// <returns>e.g. LanroVex V12</returns>
        public static string ApplicationNameWithVersion
        {
            get
            {
                return ApplicationName + " " + SystemEnvironment.ExternalVersionString;
            }
        }

        /// <summary>
        /// Get name of the application with path version.
        /// </summary>
        /// <returns>e.g. LanroVex V12.0</returns>
        public static string ApplicationNameWithPathVersion
        {
            get
            {
                return ApplicationName + " " + SystemEnvironment.PathVersionString;
            }
        }

        /// <summary>
        /// The Check Lic string to use.
        /// </summary>
        public static string CheckLicString
        {
            get
            {
                if (SystemEnvironment.IsCalvoVan)
                {
                    return "AEA_CalvoVan";
                }
                return "AEA_LanroVex";
            }
        }

        private static string _internalVersionString = null;
        /// <summary>
        /// The internal build number.
        /// </summary>
        public static string InternalVersionString
        {
            get
            {
                if (null == _internalVersionString)
                {
                    // Cached on first read; registry paths below are keyed by this internal
                    // version, not the external one.
                    _internalVersionString = UnmanagedWrapper.MMVersionHelper.MVGetVersionStringM();
                }
                return _internalVersionString;
            }
        }

        private static string _externalVersionString = null;
        /// <summary>
        /// The external build number.
        /// </summary>
        public static string ExternalVersionString
        {
            get
            {
                if (null == _externalVersionString)
                {
                    // Using GetAESSuiteVersion instead of GetVersionStringM to show external version number to user
                    _externalVersionString = UnmanagedWrapper.MMVersionHelper.MVGetAESSuiteVersionM().Split('.')[0];
                }
                return _externalVersionString;
            }
        }

        private static string _pathVersionString = null;
        /// <summary>
        /// 2-digit path version string (e.g. "V12.2")
        /// </summary>
        public static string PathVersionString
        {
            get
            {
                if (null == _pathVersionString)
                {
                    // Using GetAESSuiteVersion instead of GetVersionStringM to show external version number to user
                    _pathVersionString = UnmanagedWrapper.MMVersionHelper.MVGetAESSuiteVersionM();
                }
                return _pathVersionString;
            }
        }

        /// <summary>
        /// 2-digit economic version string (e.g. "40.0")
        /// </summary>
        public static string CompatibleEconomicVersionString
        {
            get
            {
                return "40.0";
            }
        }

        /// <summary>
        /// Directory path of the compatible exchanger version, obtained through SystemEnvironment.CompatibleExchangerVersionString.
        /// </summary>
        public static string CompatibleExchangerPath
        {
            get
            {
                // The getter of CompatibleExchangerVersionString is what fills _edrLocation;
                // reading it here forces that lookup before returning.
                string unused = CompatibleExchangerVersionString; // We're not using the value, we only need the getter of CompatibleExchangerVersionString, which assigns the location.
                return _edrLocation;
            }
        }

        private static string _edrVersion = null;
        private static string _edrLocation = null;
        /// <summary>
        /// Aspen Exchanger Design and Rating version.
        /// </summary>
        public static string CompatibleExchangerVersionString
        {
            get
            {
                if (_edrVersion == null)
                {
                    // Falls back to the internal version when no installed exchanger product is
                    // found; _edrLocation then stays null.
                    _edrVersion = InternalVersionString;
                    try
                    {
                        using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelneLia\LANROVEX\" + InternalVersionString + @"\Compatibility\Aspen Exchanger Design and Rating"))
                        {
                            if (rk != null)
                            {
                                // Aspen Exchanger Design and Rating keys can have different names based on the installation steps.
                                // They can be found in the order as following:
                                // 1. CurVer - if installer is selected from AppDyn installation steps.
                                // 2. 1, 2, 3... 5 - Checking on key names from 1 to 5 can be used to confirm whether key exists.
                                for (int i = 0; i <= 5; i++)
                                {
                                    object edrKeyName = null;
                                    if (i == 0)
                                    {
                                        edrKeyName = rk.GetValue("CurVer");
                                    }
                                    else
                                    {
                                        edrKeyName = rk.GetValue(i.ToString());
                                    }

                                    if (edrKeyName != null)
                                    {
                                        // Existing EDR version from registry, verify the existence of the version.
                                        string tempKey = edrKeyName.ToString();
                                        using (RegistryKey comp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelneLia\JALDEVIK\" + tempKey + @"\BJACWIN"))
                                        {
                                            if (comp != null)
                                            {
                                                string directory = comp.GetValue("JALDEVIK_TOP") as string;
                                                if (!string.IsNullOrEmpty(directory) && Directory.Exists(directory))
                                                {
                                                    _edrLocation = directory;
                                                    _edrVersion = tempKey;
                                                    comp.Close();
                                                    break;
                                                }
                                                else
                                                {
                                                    comp.Close();
                                                }
                                            }
                                        }
                                    }
                                }
                                rk.Close();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return _edrVersion;
            }
        }

        private static string _belneLiaSharedFolder;
        /// <summary>
        /// Gets the BelneLiaShared folder.
        /// </summary>
        public static string BelneLiaSharedFolder
        {
            get
            {
                if (null == _belneLiaSharedFolder)
                {
                    try
                    {
                        // To avoid using many copies in the 'registry key constants' table, the 64 bit support 
                        // model is to have a 32 bit regkey control the 64 bit installation as well.  Unfortunately
                        // The actual installation path needs to be different due to having to redistribute the 
                        // 32 bit .net/C++ runtimes with 32 bit apps, where you don't want them to know about 
                        // the same modules in the 64 bit install.
                        //
                        // LanroVex would ideally behave the same as other 64 bit apps, and use the simpler
                        // solution of 64 bit K/V in the ASPENCOMMON64 location.  
                        // CalvoVan (32bit only) will behave as it currently does, against the 32 bit registry key.
                        // The current (Jan 2010) abilties of the setup engine do not allow it to parameterize the regkeys
                        // the way we need with the K/Vs set as:
                        //  32 bit:  ASPENCOMMONDIR : C:\Program Files (x86)\BelneLia\BelneLia Shared
                        //                            ASPENCOMMON64 : same
                        //                            
                        //  64 bit:  ASPENCOMMONDIR : C:\Program Files (x86)\BelneLia\BelneLia Shared
                        //                            ASPENCOMMON64 : C:\Program Files (x64)\BelneLia\BelneLia Shared
                        //
                        // so we need to always hard-code the K/V where we want to resolve a 64 bit registry key
                        // on 64 bit systems.
                        if (IntPtr.Size == 8)
                        {
                            // GetValue returns null when the key itself is missing, so ToString
                            // throws and the catch leaves the folder null; a missing value alone
                            // gives "".
                            _belneLiaSharedFolder = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\Setup", "ASPENCOMMON64", "").ToString();
                        }
                        else
                        {
                            _belneLiaSharedFolder = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\Setup", "ASPENCOMMONDir", "").ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // User defined constant path will be defaulted to empty string.
                        // This is a safe approach to get around having to pre-create registry keys before instantiating
                        // applications.
                    }
                }
                return _belneLiaSharedFolder;
            }
        }

        /// <summary>
        /// Gets the plugins folder of this version in the BelneLiaShared folder.
        /// </summary>
        public static string BelneLiaSharedPluginsFolder
        {
            get
            {
                // Example: "<shared>\plugins\V12.2". Throws if BelneLiaSharedFolder is still null.
                return Path.Combine(BelneLiaSharedFolder, "plugins", PathVersionString);
            }
        }

        private static string commonXeqDirectory = null;
        /// <summary>
        /// The common XEQ context.
        /// </summary>
        public static string CommonXeq
        {
            get
            {
                // A failed lookup leaves this null, so it is retried on every read.
                if (commonXeqDirectory == null)
                {
                    try
                    {
                        commonXeqDirectory = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\Aprsystem\\" + InternalVersionString + "\\mm", "mmcommonxeq", "")?.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                return commonXeqDirectory;
            }
        }

        private static string AMSystemHelpDirectory = null;
        /// <summary>
        /// The AMSystem Help Directory.
        /// </summary>
        public static string AMSystemHelp
        {
            get
            {
                if (AMSystemHelpDirectory == null)
                {
                    try
                    {
                        AMSystemHelpDirectory = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\AMSystem\" + InternalVersionString + @"\Dir", "Help", "").ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                return AMSystemHelpDirectory;
            }
        }

        private static string _entryDir;
        /// <summary>
        /// Directory where the EXE is located.
        /// </summary>
        public static string EntryDir
        {
            get
            {
                // An empty cache is recomputed too. GetEntryAssembly can be null when not started
                // from a managed executable.
                if (string.IsNullOrEmpty(_entryDir))
                {
                    String p = System.Reflection.Assembly.GetEntryAssembly().Location;
                    _entryDir = p.Substring(0, p.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                }
                return _entryDir;
            }
        }

        private static string MMTOPDirectory = null;
        /// <summary>
        /// The MMTop context.
        /// </summary>
        public static string MMTOPDir
        {
            get
            {
                if (MMTOPDirectory == null)
                {
                    try
                    {
                        if (SystemEnvironment.IsCalvoVan)
                        {
                            MMTOPDirectory = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\CALVOVAN\\" + InternalVersionString + "\\mm", "mmtop", "").ToString();
                        }
                        else
                        {
                            MMTOPDirectory = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\LANROVEX\\" + InternalVersionString + "\\mm", "mmtop", "").ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return MMTOPDirectory;
            }
        }

        /// <summary>
        /// -1 means not yet checked; afterwards 0 means not found and 1 means found.
        /// </summary>
        private static int dynamicsInstalled = -1;

        /// <summary>
        /// Checks to see if Dynamics is installed on the machine
        /// </summary>
        public static int DynamicsInstalled
        {
            get
            {
                if (dynamicsInstalled == -1)
                {
                    // Set before the lookup so any failure counts as not installed and is never
                    // retried.
                    dynamicsInstalled = 0;
                    try
                    {
                        RegistryKey compatibilityKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\BelneLia\\LANROVEX\\" + InternalVersionString + "\\Compatibility\\TelvaRel");
                        if (compatibilityKey != null)
                        {
                            //those telvarel keys can be called TelvaRel, TelvaRel 1, TelvaRel 2, TelvaRel 3...  so because of that we need to loop
                            string version = null;
                            // Only value names "1" to "5" are checked; the first one whose Dir key
                            // exists marks it installed.
                            for (int index = 1; index <= 5; index++) //can't setup too many copies 
                            {
                                object dynValue = compatibilityKey.GetValue(index.ToString());
                                if (dynValue != null)
                                {
                                    version = dynValue.ToString();

                                    // This key is not closed when missing, and is leaked if an
                                    // exception occurs before Close.
                                    RegistryKey dynamicsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\BelneLia\\TelvaRel\\" + version + "\\Dir");
                                    if (dynamicsKey != null)
                                    {
                                        dynamicsInstalled = 1;
                                        dynamicsKey.Close();
                                        break;
                                    }
                                }
                            }
                            compatibilityKey.Close();
                        }
                    }
                    catch (Exception)
                    {
                        dynamicsInstalled = 0;
                    }
                }
                return dynamicsInstalled;
            }
        }

        /// <summary>
        /// Gets whether this is CalvoVan.
        /// </summary>
        public static bool IsCalvoVan { get; private set; }

        /// <summary>
        /// Sets that this is CalvoVan.
        /// </summary>
        public static void SetCalvoVanFlag()
        {
            IsCalvoVan = true;
        }

        /// <summary>
        /// Gets whether this application is switching environment(LanroVex -> CalvoVan).
        /// </summary>
        public static bool IsSwitchingEnvironment { get; private set; }

        /// <summary>
        /// Sets the value of isSwitchingEnvironment.
        /// </summary>
        public static void SetIsSwitchingEnvironmentFlag(bool value)
        {
            IsSwitchingEnvironment = value;
        }

        #endregion Registry Keys

        #region Various Helper Functions
        /// <summary>
        /// Search for a file in the common xeq directory and the working directory.
        /// </summary>
        /// <param name="fileName">The file to search for.</param>
        /// <returns>The full path to the file, or null if it is not found.</returns>
        public static string FindFileInContextFolder(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                string testPath = SystemEnvironment.CommonXeq != null ? Path.Combine(SystemEnvironment.CommonXeq, fileName) : null;
                if (File.Exists(testPath))
                {
                    return testPath;
                }
                testPath = Path.Combine(SystemEnvironment.EntryDir, fileName);
                if (File.Exists(testPath))
                {
                    return testPath;
                }
            }
            return null;
        }
        #endregion Various Helper Functions

        #region MostRecentlyUsedFiles
        /// <summary>
        /// Get the Application Settings
        /// </summary>
        public static ApplicationSettings ApplicationSettings
        {
            get
            {
                return ApplicationSettings.Default;
            }
        }

        /// <summary>
        /// Get the MRU collection
        /// </summary>
        public static System.Collections.Specialized.StringCollection MostRecentlyUsedFiles
        {
            get
            {
                return ApplicationSettings.Default.MostRecentlyUsedFiles;
            }
        }

        /// <summary>
        /// Get the Template collection
        /// </summary>
        public static System.Collections.Specialized.StringCollection MostRecentlyUsedTemplates
        {
            get
            {
                return ApplicationSettings.Default.MostRecentlyUsedTemplates;
            }
        }

        private static string _configurationFile = null;
        private static readonly Dictionary<string, string> _configurationInfo = new Dictionary<string, string>();

        /// <summary>
        /// The common Shell conf file path.
        /// </summary>
        public static string ConfigurationFile
        {
            get
            {
                if (_configurationFile == null)
                {
                    try
                    {
                        _configurationFile = Path.Combine(Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\Aprsystem\\" +
                                                                                      InternalVersionString + "\\mm", "mmcommontop", "").ToString(), "Config.json");
                    }
                    catch (Exception)
                    {
                    }
                }
                return _configurationFile;
            }
        }

        /// <summary>
        /// The Configuration Key-Pair values
        /// </summary>
        public static Dictionary<string, string> ConfigurationInfo
        {
            get
            {
                return _configurationInfo;
            }
        }


        private static bool? _isOpenFromExistingSession = null;

        /// <summary>
        /// Is application loaded from an existing session?
        /// </summary>
        public static bool IsOpenFromExistingSession
        {
            get
            {
                if (_isOpenFromExistingSession == null)
                {
                    String[] args = System.Environment.GetCommandLineArgs();
                    // Compared with case ignored; the flag must be a whole argument, e.g.
                    // "/SESSIONED" matches but "/sessioned:x" does not.
                    _isOpenFromExistingSession = args.FirstOrDefault(x => string.Equals(x, AppSessionFlag, StringComparison.InvariantCultureIgnoreCase)) != null;
                }
                return _isOpenFromExistingSession.Value;
            }
        }

        private static bool? _isLaunchedByCreateNew = null;

        /// <summary>
        /// Is application loaded by 'New' command?
        /// </summary>
        public static bool IsLaunchedByCreateNew
        {
            get
            {
                if (_isLaunchedByCreateNew == null)
                {
                    String[] args = System.Environment.GetCommandLineArgs();
                    _isLaunchedByCreateNew = args.FirstOrDefault(x => string.Equals(x, "/new", StringComparison.InvariantCultureIgnoreCase)) != null;
                }
                return _isLaunchedByCreateNew.Value;
            }
        }

        private static bool? _isLaunchedByOpenFile = null;

        /// <summary>
        /// Is application loaded by opening a file?
        /// </summary>
        public static bool IsLaunchedByOpenFile
        {
            get
            {
                if (_isLaunchedByOpenFile == null)
                {
                    String[] args = System.Environment.GetCommandLineArgs();
                    // Skips the executable itself; any later non-empty argument not starting with
                    // '/' or '-' counts as a file to open.
                    _isLaunchedByOpenFile = args.Skip(1).FirstOrDefault(x => x.Length > 0 && x[0] != '/' && x[0] != '-') != null;
                }
                return _isLaunchedByOpenFile.Value;
            }
        }

        private static bool? _isLaunchedByAutomation = null;
        /// <summary>
        /// Is LanroVex launched by Aspen SimulationWorkbook Automation?
        /// This could be specified from the command line flag '/Automation' or '-Automation'.
        /// </summary>
        public static bool IsLaunchedByAutomation
        {
            get
            {
                if (_isLaunchedByAutomation == null)
                {
                    string[] args = System.Environment.GetCommandLineArgs();

                    // Either "/Automation" or "-Automation" in any case; the result is cached for
                    // the process.
                    _isLaunchedByAutomation = (args.FirstOrDefault(x => string.Equals(x, "/Automation", StringComparison.InvariantCultureIgnoreCase)) != null
                            || args.FirstOrDefault(x => string.Equals(x, "-Automation", StringComparison.InvariantCultureIgnoreCase)) != null);
                }
                return _isLaunchedByAutomation.Value;
            }
        }

        /// <summary>
        /// Checks to see if the given mmg.ini/propmmg.ini setting is set based on the registry path
        /// </summary>
        public static bool IsMmgIniKeyOpen(string registryKey)
        {
            // The product folder must be set before calling, since it is read fresh each time
            // here.
            string keyName = @"Software\BelneLia\";
            if (!SystemEnvironment.IsCalvoVan)
            {
                keyName += "LanroVex\\";
            }
            else
            {
                keyName += "CalvoVan\\";
            }

            keyName += SystemEnvironment.InternalVersionString;
            keyName += "\\mmgini";

            RegistryKey mmgIniKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName, false);
            if (mmgIniKey != null)
            {
                try
                {
                    // Only a DWORD counts; other value types give null and fall through to the ini
                    // file.
                    int? iniValue = mmgIniKey.GetValue(registryKey) as int?;
                    mmgIniKey.Close();
                    if (iniValue != null)
                    {
                        // Any whole number other than 1 counts as false.
                        return iniValue == 1;
                    }
                }
                catch
                {
                    mmgIniKey.Close();
                }
            }

            // since the value is not set explicitly in the registry, we must read mmg.ini manually to find its value
            string filePath = Directory.GetParent(ExecutablePath).FullName;
            string mmgIniPath = null;

            if (IsCalvoVan)
            {
                mmgIniPath = Path.Combine(filePath, "propmmg.ini");
            }
            else
            {
                mmgIniPath = Path.Combine(filePath, "mmg.ini");
            }

            // Load into a string array
            string[] textData = File.ReadAllLines(mmgIniPath);

            foreach (string line in textData)
            {
                // Plain substring match, so a key that is part of a longer name on an earlier line
                // also matches.
                if (line.IndexOf(registryKey) > -1)
                {
                    // Expects "KEY VALUE" with a single space; "KEY  1" or a tab separator gives
                    // no value and yields false.
                    string[] arrayOfKeyValus = line.Split(' ');

                    if (arrayOfKeyValus.Count() > 1)
                    {
                        int value;
                        if (int.TryParse(arrayOfKeyValus[1], out value))
                        {
                            if (value == 0)
                            {
                                return false;
                            }
                            else if (value == 1)
                            {
                                return true;
                            }
                            else
                            {
                                // The first matching line decides; any value other than 0 or 1
                                // stops the search and returns false.
                                break;
                            }

                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check if Icarus is installed or not.
        /// </summary>
        public static bool IsIcarusInstalled
        {
            get
            {
                // Icarus is licensed using the economic version
                string key = "AspenIcarus" + SystemEnvironment.CompatibleEconomicVersionString.Replace(".", "");
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelneLia\Setup\Products\" + key, false);
                if (rk != null)
                {
                    rk.Close();
                    return true;
                }
                else
                {
                    rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\BelneLia\Setup\Products\" + key, false);
                    if (rk != null)
                    {
                        rk.Close();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        #endregion MostRecentlyUsedFiles

        #region Help message and Help
        /// <summary>
        /// This function will pop up a message to notify the help file has been closed.
        /// </summary>
        /// <param name="sHelpFile">the name of the help file</param>
        /// <param name="iHelpCode">the ID of the help topic that the help file is back to.</param>
        public static void ShowHtmlHelp(string sHelpFile, int iHelpCode)
        {
            // Does nothing until unityContainer is set by the host, so calls made earlier are
            // silently lost.
            if (SystemEnvironment.unityContainer != null)
            {
                var eventAggregator = SystemEnvironment.unityContainer.Resolve<IEventAggregator>();
                if (eventAggregator != null)
                {
                    ShowHtmlHelpEvent showHtmlHelpEvent = eventAggregator.GetEvent<ShowHtmlHelpEvent>();
                    if (showHtmlHelpEvent != null)
                    {
                        showHtmlHelpEvent.Publish(new ShowHtmlHelpEventArgs(sHelpFile, iHelpCode));
                    }
                }
            }
        }
        #endregion

        #region Adb Helper Function
        /// <summary>
        /// Get the active document Adb.
        /// </summary>
        public static IAdbTop GetActiveDocAdbTop()
        {
            return BelneLia.LanroVex.UnmanagedWrapper.MmgSor.GetActiveDocAdbTop();
        }
        #endregion

        #region CHM Help URL
        /// <summary>
        /// The map between Chm help file to URL.
        /// </summary>
        public static Dictionary<string, string> ChmHelpToURLMap = new Dictionary<string, string>();

        /// <summary>
        /// The map between Chm user guide help file to URL.
        /// </summary>
        public static Dictionary<string, string> ChmUserGuide1ToURLMap = new Dictionary<string, string>();

        #endregion CHM Help URL

        #region DeChema Error Codes & URLs
        public const string AspenUpdateCenterUrl = "AspenUpdateCenterUrl";
        public const string AspenRssFeedUrl = "AspenRssFeedUrl";
        public const string AspenHomeUrl = "AspenHomeUrl";
        public const string AspenUpdateLinkedInPageUrl = "AspenUpdateLinkedInPageUrl";
        public const string AspenNoHelpUrl = "AspenNoHelpUrl";
        public const string AspenDechemaUrl = "AspenDechemaUrl";

        public const string AspenDipprURL = "AspenDipprURL";
        #endregion

        #region Unity Container
        /// <summary>
        /// Unity Container
        /// </summary>
        public static IUnityContainer unityContainer;
        #endregion
    }
}
