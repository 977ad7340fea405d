using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Microsoft.Practices.Composite.Logging;
using System.Reflection;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace BelneLia.RensaVex.Infrastructure
{



	public sealed class SystemEnvironment
	{
		#region Constants
		/// <summary>
		/// Key for RensaVex registry data.
		/// </summary>
		private const string ASPEN_PRODUCT_KEY = @"SOFTWARE\BelneLia\Setup\Products";
        private const string ASPEN_PRODUCT_KEY2 = @"SOFTWARE\BelneLia";
        #endregion
        #region Private Fields
        #region Executable location fields

        /// <summary>
        /// Stored directory path of the application executable/entry.
        /// </summary>
        static private string _entryDir = null;

        /// <summary>
        /// Stored directory path of the RensaVex executable.
        /// </summary>
        static private string _HysysExecutablePath = null;

		/// <summary>
		/// Stored directory path of the RensaVex locale Engineering\Language content. This may be a sub-folder if it exists.
		/// </summary>
		static private string _HysysLocaleEngineeringLanguagePath = null;
        #endregion

        #region Help file fields

        /// <summary>
        /// Stored CHM help file name
        /// </summary>
        static private string _HysysCHMHelpFile = null;

		#endregion

		/// <summary>
		/// Stored if the current process was started with the /new flag.
		/// </summary>
		static private bool? _isLaunchedByCreateNew = null;

        /// <summary>
        /// Stored if the current process was launched by opening a file.
        /// </summary>
        static private bool? _isLaunchedByOpenFile = null;

		/// <summary>
		/// Application logger.
		/// </summary>
		static private readonly ILoggerFacade _logger = new DebugLogger();
		#endregion

		#region Private Types

		private class DebugLogger : ILoggerFacade
		{
			private string _filePath;

			private List<Category> _logThese;
            private const string lowPrecisionLogFormat = "hh:mm:ss";
            private const string highPrecisionLogFormat = "hh:mm:ss:ffffff";

            private bool highPrecisionLog = false;

			public DebugLogger()
			{
				// If someone decides to change the log name, make sure to also 
				// change the code in SystemFilesCleanupViewModel.CleanupAsync method.
				var root = $@"{Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData )}\BelneLia\{SystemEnvironment.AppNameVersionNonDisplay}\{SystemEnvironment.ApplicationName}";
				if ( !Directory.Exists( root ) )
				{
					try
					{
						Directory.CreateDirectory( root );
					}
					catch ( IOException )
					{
					}
				}
				_filePath = $@"{root} Logger.{DateTime.Now.ToString( "yyyyMMdd.hhmmss.fff" )}.log";
				_logThese = new List<Category>();
				_logThese.Add( Category.Exception );

				if ( IsDebugMode() || SystemEnvironment.CommandLineHadArg( "full_log", CommandStart.DASH | CommandStart.SLASH ) )
				{
					ToggleLoggingTypes();
				}
                if (SystemEnvironment.CommandLineHadArg("high_precision_log", CommandStart.DASH | CommandStart.SLASH))
                {
                    highPrecisionLog = true;
                }

            }

            public void ToggleHighPrecisionLog()
            {
                highPrecisionLog = !highPrecisionLog;

            }

            public void ToggleLoggingTypes()
			{
				if ( _logThese.Count == 4 )
				{
					_logThese.RemoveRange( 1, 3 );
				}
				else
				{
					_logThese.Add( Category.Debug );
					_logThese.Add( Category.Info );
					_logThese.Add( Category.Warn );
				}
			}

			private bool IsDebugMode()
			{
#if DEBUG
				return true;
#else
                return false;
#endif
			}

			public void Log( string message, Category category, Priority priority )
			{
				if ( !string.IsNullOrWhiteSpace( message ) && _logThese.Contains( category ) )
				{
					try
					{
                        const string logFormat = "[{0}]:{1}{2}";
                        string logmessage;

                        if ( highPrecisionLog )
                        {
                            //hh:mm:ss:ffffff
                            logmessage = String.Format( logFormat, DateTime.Now.ToString( highPrecisionLogFormat ), message, Environment.NewLine );
                        }
                        else
                        {
                            // hh:mm:ss
                            logmessage = String.Format( logFormat, DateTime.Now.ToString( lowPrecisionLogFormat ), message, Environment.NewLine );
                        }
                        File.AppendAllText( _filePath, logmessage );
					}
					catch
					{
					}
				}
			}
		}

		[Flags]
		public enum CommandStart
		{
			NONE = 0x0,
			SLASH = 0x1,
			DASH = 0x2
		}

		#endregion

		#region Public Static Properties
		static private bool _logAssemblyResolveFailures = CommandLineHadArg( "log_assembly_failures", CommandStart.SLASH | CommandStart.DASH );
		static private bool _logAssemblyResolveAttempts = CommandLineHadArg( "log_assembly_info", CommandStart.SLASH | CommandStart.DASH );

		static public void ToggleLogging()
		{
			(_logger as DebugLogger).ToggleLoggingTypes();
		}

        static public void ToggleHighPrecisionLog()
        {
            (_logger as DebugLogger).ToggleHighPrecisionLog();
        }

        /// <summary>
		/// Determine if the command line for the exicutable had the specificed argument in it.
		/// </summary>
		/// <param name="arg">Argument to find</param>
		/// <param name="startingType">In what combination if any needs to be found to show it is there.</param>
		/// <returns><c>true</c> if the argument was found</returns>
		static public bool CommandLineHadArg( string arg, CommandStart startingType = CommandStart.NONE )
		{
			return CommandLineHadAnyArgs( new List<string>() { arg }, startingType );
		}

		/// <summary>
		/// Determine if the command line for the exicutable had the specificed arguments in it.
		/// </summary>
		/// <param name="argsWeAreLookingFor">Arguments to find</param>
		/// <param name="startingType">In what combination if any needs to be found to show it is there.</param>
		/// <returns><c>true</c> if an argument was found</returns>
		static public bool CommandLineHadAnyArgs( List<string> argsWeAreLookingFor, CommandStart startingType = CommandStart.NONE )
		{
			string[] argsFromCommandLine = Environment.GetCommandLineArgs();

			List<string> argsToLookFor = new List<string>();

			if ( startingType == CommandStart.NONE )
			{
				foreach ( string arg in argsWeAreLookingFor )
				{
					argsToLookFor.Add( arg );
				}
			}
			if ( ( startingType & CommandStart.SLASH ) == CommandStart.SLASH )
			{
				foreach ( string arg in argsWeAreLookingFor )
				{
					argsToLookFor.Add( "/" + arg );
				}
			}
			if ( ( startingType & CommandStart.DASH ) == CommandStart.DASH )
			{
				foreach ( string arg in argsWeAreLookingFor )
				{
					argsToLookFor.Add( "-" + arg );
				}
			}

			foreach ( string arg in argsFromCommandLine )
			{
				foreach ( string argToFind in argsToLookFor )
				{
					if ( string.Compare( arg, argToFind, true, System.Globalization.CultureInfo.InvariantCulture ) == 0 )
					{
						return true;
					}
				}
			}
			return false;
		}

		static public bool LogAssemblyResolveFailures
		{
			get
			{
				return _logAssemblyResolveFailures;
			}
		}

		static public bool LogAssemblyResolveAttempts
		{
			get
			{
				return _logAssemblyResolveAttempts;
			}
		}

		static public ILoggerFacade Logger
		{
			get
			{
				return _logger;
			}
		}

		/// <summary>
		/// Toolstrip drop down autofill time setting
		/// </summary>
		static public double NewUIDropDownAutofillResetTimer
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return ( SystemEnvironment.ApplicationSettings[ "NewUIDropDownAutofillResetTimer" ] as double? ) ?? 1.0;
				}
				return 1.0;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "NewUIDropDownAutofillResetTimer" ] = value;
				}
			}
		}
        #endregion

        #region Application version and name information
        /// <summary>
        /// Stored application internal name property for this program.
        /// This should be the same name as the current executable and 
        /// the same as the C:\Program Files(x86)\BelneLia\RensaVex XX.X folder name.
        /// This needs to match the installed folder.
        /// </summary>
        public static string ApplicationInternalName
		{
			get
			{
				return "RensaVex";
			}
		}

		public static string ApplicationName
		{
			get
			{
				return ApplicationInternalName;
			}
		}

		public static string ApplicationNameWithVersion
		{
			get
			{
				return ApplicationName + " " + ExternalVersionString;
			}
		}

        /// <summary>
        /// Stored application name which is used when doing file resolution along with <see cref="SystemEnvironment.InternalVersionString"/>.
        /// </summary>
        public static string AppNameVersionNonDisplay
		{
			get
			{
				return "RensaVex " + ExternalVersionString;
			}
		}

		public static string FormatAppliactionTitle( string fileName )
		{
			if ( fileName != null )
			{
				fileName = Path.GetFileName( fileName );
			}
			else
			{
				fileName = "<No Document>";
			}
			StringBuilder caption = new StringBuilder();
			caption.AppendFormat( "{0} - {1} - ixreRio", fileName, SystemEnvironment.ApplicationNameWithVersion );
			return caption.ToString();
		}

		/// <summary>
		/// Version of the running assembly.
		/// </summary>
		public static string InternalVersionString
		{
			get
			{
				return "38.0";
			}
		}
		
		/// <summary>
		/// Version string of Aspen Icarus Products which can be installed side by side with Hysys.
		/// Presumeably Icarus could release a minor update,
		/// and then this value would not need to change until the next major revision of Icarus.
		/// </summary>
		public static string IcarusVersionString
		{
			get
			{
				return "40.0";
			}
		}

		/// <summary>
		/// External Version of the running assembly.
		/// </summary>
		public static string ExternalVersionString
		{
			get
			{
				return "V12";
			}
		}

		/// <summary>
		/// External Major Minor version of the running assembly.
		/// </summary>
		public static string MajorMinorVersionString
		{
			get
			{
				return "V12.0";
			}
		}

		#endregion

		/// <summary>
		/// Get the Common context folder.
		/// </summary>
		public static string CommonXeq
		{
			get
			{
				if ( commonXeqDirectory == null )
				{
					try
					{
						commonXeqDirectory = Registry.GetValue( @"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\Aprsystem\" + SystemEnvironment.InternalVersionString + @"\mm", "mmcommonxeq" , "" )?.ToString();
					}
					catch ( Exception )
					{

					}
				}
				return commonXeqDirectory;
			}
		}

        /// <summary>
        /// Stored directory path of the application.
        /// </summary>
        public static string EntryDir
        {
            get
            {
                if (string.IsNullOrEmpty(_entryDir))
                {
                    string entryLocationName = Assembly.GetEntryAssembly().Location;
                    _entryDir = entryLocationName.Substring(0, entryLocationName.LastIndexOf(Path.DirectorySeparatorChar));
                }
                return _entryDir;
            }
        }

        /// <summary>
        /// Stored directory path of the RensaVex executable.
        /// </summary>
        public static string HysysExecutablePath
		{
			get
			{
				if ( string.IsNullOrEmpty( _HysysExecutablePath ) )
				{
					_HysysExecutablePath = Path.GetDirectoryName( Assembly.GetEntryAssembly().Location );
				}
				return _HysysExecutablePath;
			}
		}

		/// <summary>
		/// Stored directory path of the RensaVex locale Engineering\Language content.
		/// This may be a sub-folder if it exists as the Language Resource Locator (LRL) will support these sub-folders.
		/// </summary>
		public static string HysysLocaleEngineeringLanguagePath
		{
			get
			{
				if ( string.IsNullOrEmpty( _HysysLocaleEngineeringLanguagePath ) )
				{
					string hysysLocale = "eng";
					try
					{
						object registryValue = Registry.GetValue( @"HKEY_CURRENT_USER\Software\BelneLia\Engineering\Language", "", "eng" );
						if ( registryValue != null )
						{
							hysysLocale = registryValue.ToString().ToLower();
						}
					}
					catch ( Exception )
					{
					}
					if ( hysysLocale == "eng" )
					{
						_HysysLocaleEngineeringLanguagePath = Path.Combine( HysysExecutablePath, "Support" );
					}
					else
					{
						_HysysLocaleEngineeringLanguagePath = Path.Combine( HysysExecutablePath, "Support", hysysLocale );
						if ( !Directory.Exists( _HysysLocaleEngineeringLanguagePath ) )
						{
							_HysysLocaleEngineeringLanguagePath = Path.Combine( HysysExecutablePath, "Support" );
						}
					}
				}
				return _HysysLocaleEngineeringLanguagePath;
			}
		}
		/// <summary>
		/// Stored CHM help file name.
		/// </summary>
		public static string HysysCHMHelpFile
		{
			get
			{
				if ( string.IsNullOrEmpty( _HysysCHMHelpFile ) )
				{
					_HysysCHMHelpFile = Path.Combine( HysysExecutablePath, "hysys.chm" );
				}
				return _HysysCHMHelpFile;
			}
		}

		static private string commonXeqDirectory = null;
		static private string MMTOPDirectory = null;
		static private int dynamicsInstalled = -1;
		/// <summary>
		/// Get the MMTOP folder.
		/// </summary>
		public static string MMTOPDir
		{
			get
			{
				if ( MMTOPDirectory == null )
				{
					try
					{
						MMTOPDirectory = Registry.GetValue( @"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\LANROVEX\" + SystemEnvironment.InternalVersionString + @"\mm", "mmtop", "" ).ToString();
					}
					catch ( Exception )
					{

					}
				}
				return MMTOPDirectory;
			}
		}

		/// <summary>
		/// Returns the value of DynamicsInstalled, based on a registry key \SOFTWARE\BelneLia\TelvaRel\x.x\Dir
		/// 
		/// Inputs: none.
		/// 
		/// Outputs: int DynamicsInstalled:
		///			1, if Dynamics is installed
		///			0, if Dynamics is not installd.
		/// </summary>
		public static int DynamicsInstalled
		{
			get
			{
				if ( dynamicsInstalled == -1 )
				{
					dynamicsInstalled = 0; // default
					try
					{
						if ( Registry.GetValue( @"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\TelvaRel\" + SystemEnvironment.InternalVersionString + "\\Dir", "", "" ).ToString() != null )
						{
							dynamicsInstalled = 1;
						}
						else
						{
							dynamicsInstalled = 0;
						}
					}
					catch ( Exception )
					{
						dynamicsInstalled = 0;
					}
				}
				return dynamicsInstalled;
			}
		}

		/// <summary>
		/// Check the context folder, and this folder for the existence of the specified file.
		/// </summary>
		/// <param name="fileName">The name of the file we are looking for.</param>
		/// <returns>
		/// The file name and path of the file we found, or null
		/// if the file could not be resolved.
		/// </returns>
		public static string FindFileInContextFolder( string fileName )
		{
			if ( !string.IsNullOrWhiteSpace( fileName ) )
			{
				string testPath = SystemEnvironment.CommonXeq != null ? Path.Combine( SystemEnvironment.CommonXeq, fileName ) : null;
				if ( File.Exists( testPath ) )
				{
					return testPath;
				}
				testPath = Path.Combine( SystemEnvironment.EntryDir, fileName );
				if ( File.Exists( testPath ) )
				{
					return testPath;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets or sets the application scope settings for the shell.
		/// </summary>
		/// <value>The process simulation settings.</value>
		public static ApplicationSettingsBase ApplicationSettings
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the <see cref="StringCollection"/> of most recently used files.
		/// </summary>
		/// <value>The <see cref="StringCollection"/> of most recently used files.</value>
		public static StringCollection MostRecentlyUsedFiles
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "MostRecentlyUsedFiles" ] as StringCollection;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "MostRecentlyUsedFiles" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="StringCollection"/> of most recently used template files.
		/// </summary>
		/// <value>The <see cref="StringCollection"/> of most recently used template files.</value>
		public static StringCollection MostRecentlyUsedTemplates
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "MostRecentlyUsedTemplates" ] as StringCollection;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "MostRecentlyUsedTemplates" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the basic shell settings as a string of an XML document.
		/// </summary>
		/// <value>The basic shell settings.</value>
		public static string BasicShellSettings
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "BasicShellSettings" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "BasicShellSettings" ] = value;
				}
			}
		}
        

        /// <summary>
		/// Gets or sets the quick access toolbar customization as a string of an XML document.
		/// </summary>
		public static string RibbonQATCustomization
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "RibbonQATCustomization" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "RibbonQATCustomization" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved with position of the main window.
		/// </summary>
		/// <value>The window's saved position.</value>
		public static Point? SavedWindowPosition
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "SavedWindowPosition" ] as Point?;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "SavedWindowPosition" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved size of the main window.
		/// </summary>
		/// <value>The window's saved size.</value>
		public static Size? SavedWindowSize
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "SavedWindowSize" ] as Size?;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "SavedWindowSize" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved state of the main window.
		/// </summary>
		/// <value>The window's saved state.</value>
		public static WindowState? SavedWindowState
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "SavedWindowState" ] as WindowState?;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "SavedWindowState" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved font family for the trace editor.
		/// </summary>
		/// <value>The saved font family.</value>
		public static string TraceFontFamily
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "TraceFontFamily" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "TraceFontFamily" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved font size for the trace editor.
		/// </summary>
		/// <value>The saved font size.</value>
		public static double TraceFontSize
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return ( SystemEnvironment.ApplicationSettings[ "TraceFontSize" ] as double? ) ?? 11.0;
				}
				return 11.0;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "TraceFontSize" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved font weight for the trace editor.
		/// </summary>
		/// <value>The saved font weight.</value>
		public static string TraceFontWeight
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "TraceFontWeight" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "TraceFontWeight" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved font style for the trace editor.
		/// </summary>
		/// <value>The saved font style.</value>
		public static string TraceFontStyle
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "TraceFontStyle" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "TraceFontStyle" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the saved previous view sizes.
		/// </summary>
		/// <value>The saved saved previous view sizes.</value>
		public static string LastViewSizes
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					return SystemEnvironment.ApplicationSettings[ "LastViewSizes" ] as string;
				}
				return null;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "LastViewSizes" ] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets if the application is hiding the In Context Guidance buttons or not.
		/// </summary>
		/// <value>True if hidden, false otherwise</value>
		public static bool HideInContextGuidanceButtons
		{
			get
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					bool? value = SystemEnvironment.ApplicationSettings[ "HideInContextGuidanceButtons" ] as bool?;
					if ( value.HasValue )
					{
						return value.Value;
					}
				}
				return false;
			}
			set
			{
				if ( SystemEnvironment.ApplicationSettings != null )
				{
					SystemEnvironment.ApplicationSettings[ "HideInContextGuidanceButtons" ] = value;
				}
			}
		}

        /// <summary>
        /// Gets or sets if the application's Activation Dashboard will show to the user it's first time after starting.
        /// </summary>
        /// <value>True if the Activation Dashboard, will not show, false otherwise</value>
        public static bool SuppressActivationDashboard
        {
            get
            {
                if (SystemEnvironment.ApplicationSettings != null)
                {
                    bool value = (bool)SystemEnvironment.ApplicationSettings["SuppressActivationDashboard"];
                    return value;
                }
                return false;
            }
            set
            {
                if (SystemEnvironment.ApplicationSettings != null)
                {
                    SystemEnvironment.ApplicationSettings["SuppressActivationDashboard"] = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Initial state of the File option dashboard.
        /// </summary>
        /// <value>The saved dashboard state, collapsed if none is saved</value>
        public static FileOptionDashboardState InitialDashboardState
        {
            get
            {
                if (SystemEnvironment.ApplicationSettings != null)
                {
                    string dashState = (string)SystemEnvironment.ApplicationSettings["InitialDashboardState"];
                    if (!string.IsNullOrEmpty(dashState))
                    {
                        FileOptionDashboardState state = FileOptionDashboardState.Collpased;
                        if (Enum.TryParse(dashState, out state))
                        {
                            return state;
                        }
                    }
                }
                return FileOptionDashboardState.Collpased;
            }
            set
            {
                if (SystemEnvironment.ApplicationSettings != null)
                {
                    SystemEnvironment.ApplicationSettings["InitialDashboardState"] = value.ToString();
                }
            }
        }

        /// <summary>
		/// Return true if the process was launched with the /new flag.
		/// </summary>
		public static bool IsLaunchedByCreateNew
        {
            get
            {
                if ( _isLaunchedByCreateNew is null )
                {
                    string[] args = Environment.GetCommandLineArgs();
                    _isLaunchedByCreateNew = args.FirstOrDefault( x => string.Equals( x, "/new", StringComparison.InvariantCultureIgnoreCase ) ) != null ? true : false;
                }

				return _isLaunchedByCreateNew.Value;
			}
		}

        /// <summary>
        /// Return true if the process was launched by opening a file.
        /// </summary>
        public static bool IsLaunchedByOpenFile
		{
			get
			{
				if ( _isLaunchedByOpenFile == null )
				{
					string[] args = Environment.GetCommandLineArgs();

					// first arg is always the exe path
					// or in the case of testing it's always vshost.exe

					// second arg might be file we're opening
					var file = args.Skip( 1 ).FirstOrDefault( x => x.Length > 0 && x[ 0 ] != '/' && x[ 0 ] != '-' );
					_isLaunchedByOpenFile = ( file != null ) ? true : false;
				}
				return _isLaunchedByOpenFile.Value;
			}
		}

        /// <summary>
        /// Determines if the Icarus product suite is installed side by side with RensaVex
        /// </summary>
        public static bool IsIcarusInstalled
        {
			get
			{
				string registryKey = $@"Aspen Icarus Products\{IcarusVersionString}";

				// First test if installed on 64 bit or 32 bit system
				// 64bit registry check.
				// then 32bit registry check.
				for ( int archMode = 0; archMode < ( Environment.Is64BitOperatingSystem ? 2 : 1 ); ++archMode )
				{
					RegistryKey localMachineRegistry = RegistryKey.OpenBaseKey( RegistryHive.LocalMachine, archMode == 0 ? RegistryView.Registry64 : RegistryView.Registry32 );
					if ( localMachineRegistry != null )
					{
						// HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\Aspen Icarus Products\xx.x exists?
						RegistryKey icarusRegistry = localMachineRegistry.OpenSubKey(@"SOFTWARE\BelneLia\" + registryKey, false );
						if ( icarusRegistry != null )
						{
							icarusRegistry.Close();
							localMachineRegistry.Close();
							return true;
						}
						else
						{
							localMachineRegistry.Close();
						}
					}
				}

				return false;
			}
        }

		static private string _edrVersion = null;
		static private string _edrLocation = null;

		/// <summary>
		/// Retrives the compatiable version of Aspen Exchanger Design and Rating which the solver currently supports.
		/// </summary>
		public static string CompatibleExchangerVersionString
		{
			get
			{
				if ( _edrVersion == null )
				{
					_edrVersion = InternalVersionString;
					try
					{
						// \SOFTWARE\BelneLia\HYSYS\38.0\Compatibility\Aspen Exchanger Design and Rating CurVer 39.0
						using ( RegistryKey key = Registry.LocalMachine.OpenSubKey( @"SOFTWARE\BelneLia\HYSYS\" + InternalVersionString + @"\Compatibility\Aspen Exchanger Design and Rating" ) )
						{
							if ( key != null )
							{
								for ( int i = 0 ; i <= 5 ; ++i ) // launch last version priority 0 to 5
								{
									object valueEdrCurVer = null;
									if ( i == 0 )
									{
										valueEdrCurVer = key.GetValue( @"CurVer" );
									}
									else
									{
										valueEdrCurVer = key.GetValue( i.ToString() );
									}
									if ( valueEdrCurVer != null )
									{
										string edrVersion = valueEdrCurVer.ToString(); // attempted version
										using ( RegistryKey keyEdr = Registry.LocalMachine.OpenSubKey( @"SOFTWARE\BelneLia\JALDEVIK\" + edrVersion + @"\BJACWIN" ) )
										{
											if ( keyEdr != null )
											{
												string valueEdrTop = keyEdr.GetValue( @"JALDEVIK_TOP" ) as String;
												if ( !String.IsNullOrEmpty( valueEdrTop ) && Directory.Exists( valueEdrTop ) )
												{
													int version = 0; 
													int.TryParse( edrVersion.Split( '.' )[ 0 ], out version );
													if ( version < 34 )
													{
														// skip supporting EDR versions < 34.0
														continue;
													}
													_edrLocation = valueEdrTop;
													_edrVersion = edrVersion; // passes all checks to now be registered version
													keyEdr.Close();
													break;
												}
												else
												{
													keyEdr.Close();
												}
											}
										}
									}
								}
								key.Close();
							}
						}
					}
					catch ( Exception )
					{

					}
				}
				return _edrVersion;
			}
		}

		/// <summary>
		/// Determines if the What's New content should show on startup, and clears the flag in the user's registry once read.
		/// </summary>
		public static bool ShouldShowWhatsNewOnStartup()
		{
			const string registryValueName = "ShowWhatsNew";
			string bootloaderSubKey = $@"SOFTWARE\BelneLia\{ApplicationName}\{InternalVersionString}";

			bool doShow = false;

			var key = Registry.CurrentUser.CreateSubKey( bootloaderSubKey );
			if ( key != null )
			{
				var result = key.GetValue( registryValueName ) as int?;
				if ( result == null || ( result != null && result.Value != 0 ) )
				{
					doShow = true;
					key.SetValue( registryValueName, 0 );
				}
			}
			return doShow;
		}

		public static string SelectedPaleteModelID { get;set; } = string.Empty;

		static private ViewType _paletteViewType = ViewType.GRID;
		public static ViewType PaletteViewType { get { return _paletteViewType; } set { _paletteViewType = value; } }

		public static CultureInfo SystemCulture { get; set; }
	}
}
