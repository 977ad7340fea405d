/*
 * Sets up the add-in's configuration at startup. It points a global config file at the assembly's
 * folder and a per-user config at the application data directory, and copies a template into the
 * user file when that file is missing. It then upgrades and reads the user file, and hands both
 * paths to log4net and to the shared Common.Config. Until Initialize runs, the path properties
 * return empty strings. Uninitialize shuts down Common.Config and removes the root appenders from
 * this assembly's log4net hierarchy. LoadUserConfig may also replace the default "Process Icons"
 * folder with a configured icon directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Configuration;
using System.Windows.Forms;
using System.Xml;
using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Config;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Diagnostics;
using BelneLia.ASWXL.Properties;

namespace BelneLia.ASWXL
{
	/// <summary>
	///
	/// </summary>
	public static class Config
	{
		/// <summary>
		///
		/// </summary>
		public static void Initialize()
		{
			// The directory is created first because the user config file and the fallback
			// template both live in it.
			if (!Directory.Exists(ApplicationDataDirectory))
			{
				Directory.CreateDirectory(ApplicationDataDirectory);
			}
			Assembly assembly = Assembly.GetExecutingAssembly();
			_globalConfigPath = Path.Combine(Path.GetDirectoryName(assembly.Location), "BelneLia.ASWXL.Addin.config");
#pragma warning disable 0618 
			_userConfigPath = Path.Combine(ApplicationDataDirectory, "BelneLia.ASWXL.AddinV70.config");  
#pragma warning restore 0618
			// The template is copied only when the user file is missing, so edits to an existing
			// user file are kept. The template is looked for beside the assembly first, then in
			// the application data directory.
			if (!File.Exists(_userConfigPath))
			{
				// if file "UserBelneLia.ASWXL.Addin.config" exist in application directory, 
				// use that file as template for 
				// else use default file in ApplicationDataDirectory 
				string templateConfigFile = Path.Combine(Path.GetDirectoryName(assembly.Location), "UserBelneLia.ASWXL.Addin.config");
				if (!File.Exists(templateConfigFile))
				{
					templateConfigFile = Path.Combine(ApplicationDataDirectory, "UserBelneLia.ASWXL.Addin.config");
				}
				// Copy failures are swallowed and logged only at debug level. Initialize then goes
				// on without a user file, so the upgrade and the log4net setup below are skipped.
				try
				{
					if (File.Exists(templateConfigFile))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(_userConfigPath));
						File.Copy(templateConfigFile, _userConfigPath, true);
						// if the _userConfigPath is read only, make it a normal file 
						if (File.Exists(_userConfigPath))
						{
							// Clearing the attributes lets LoadUserConfig save the upgraded
							// version back into the copied file.
							File.SetAttributes(_userConfigPath, FileAttributes.Normal);
						}
					}
				}
				catch (Exception e)
				{
					if (log.IsDebugEnabled)
					{
						log.Debug("Initialize", e);
					}
				}
			}
			// LoadUserConfig runs before log4net reads the file, so log4net sees the rewritten
			// appender type. ConfigureAndWatch then reloads the logging setup whenever the file
			// changes.
			if (File.Exists(_userConfigPath))
			{
				// Upgrade.
				LoadUserConfig( _userConfigPath );
				XmlConfigurator.ConfigureAndWatch(new FileInfo(_userConfigPath));
			}
			// The default folder is used only when LoadProcessIconConfiguration found no existing
			// directory, so a configured path takes precedence.
			if ( _processIconPath == null || _processIconPath.Length == 0) 
			{
				_processIconPath = Path.Combine( Path.GetDirectoryName(assembly.Location), "Process Icons" ); 
			}
			// The user path is passed even when seeding failed and the file does not exist.
			Common.Config.Initialize(_userConfigPath, _globalConfigPath);
			Common.Config.ApplicationTitle = Resources.ApplicationTitle;
        }
		/// <summary>
		///
		/// </summary>
		public static void Uninitialize()
		{
			Common.Config.Uninitialize();
			// Only the root appenders of the repository tied to this assembly are removed. A
			// repository that is not a Hierarchy is left as it is.
			ILoggerRepository r = LogManager.GetRepository(Assembly.GetExecutingAssembly());
			Hierarchy h = r as Hierarchy;
			if (h != null)
			{
				h.Root.RemoveAllAppenders();
			}
		}

		/// <summary>
		///
		/// </summary>
		public static string GlobalConfigPath { get { return _globalConfigPath; } }

		/// <summary>
		///
		/// </summary>
		public static string UserConfigPath { get { return _userConfigPath; } }

		/// <summary>
		///
		/// </summary>
		public static string ProcessIconPath { get { return _processIconPath; } }

		/// <summary>
		///
		/// </summary>
		public static string SimulationLogConfigPath { get { return Common.Config.SimulationLogConfigPath; } }

		/// <summary>
		///
		/// </summary>
		public static string ApplicationDataDirectory { get { return Common.Config.ApplicationDataDirectory; } }

		/// <summary>
		/// Exceptions from Load are not caught here and reach Initialize. A version attribute that
		/// is missing or cannot be parsed counts as 0.0, so the upgrade runs. For example, "0.9"
		/// gives Major 0 and the upgrade runs, "1.0" skips it, and "abc" throws in the Version
		/// constructor, falls back to 0.0 and is upgraded.
		/// </summary>
		private static void LoadUserConfig(string configPath)
		{
			// Get the user configuration file version.
			ConfigXmlDocument doc = new ConfigXmlDocument();
			if (doc != null)
			{
				doc.Load(configPath);
				Version version;
				string versionAttribute = doc.DocumentElement.GetAttribute("version");
				if (versionAttribute == null || versionAttribute.Length == 0)
				{
					version = new Version();
				}
				else
				{
					try
					{
						version = new Version(versionAttribute);
#pragma warning disable 0168
					}
					catch (Exception e)
					{
						version = new Version();
					}
#pragma warning restore 0168
				}
				if (version.Major < 1)
				{
					// Version 1.0:
					// -Replaced EventLogAppender in BelneLia.ASWXL.Diagnostics.EventLogAppender for auto detect the event log sources renamed in ASW V2.0.
					XmlElement eventLogAppender = doc.SelectSingleNode("/configuration/log4net/appender[@name='EventLogAppender']") as XmlElement;
					if (eventLogAppender != null)
					{
						Type type = typeof(EventLogAppender);
						// The type is written as "FullName,AssemblyName" so log4net loads the
						// appender class from this assembly.
						eventLogAppender.SetAttribute("type", string.Format("{0},{1}", type.FullName, type.Assembly.GetName().Name));
					}

					// Stamping 1.0 makes the upgrade run once. If the save fails, the change lives
					// only in memory and is applied again at the next start.
					doc.DocumentElement.SetAttribute("version", new Version(1, 0).ToString());
					try
					{
						doc.Save(configPath);
#pragma warning disable 0168
					}
					catch (Exception e)
					{
					}
#pragma warning restore 0168
				}
				// Icon settings are read from the in-memory document, whether or not the save
				// succeeded.
				LoadProcessIconConfiguration( doc );
			}
		}

		/// <summary>
		/// Uses the same version check and 1.0 stamp as LoadUserConfig, but rewrites the
		/// SimulationLogAppender entry to SimulationEventAppender. It does not read icon settings.
		/// </summary>
		private static void UpgradeSimulationConfig(string configPath)
		{
			// Get the user configuration file version.
			ConfigXmlDocument doc = new ConfigXmlDocument();
			if (doc != null)
			{
				doc.Load(configPath);
				Version version;
				string versionAttribute = doc.DocumentElement.GetAttribute("version");
				if (versionAttribute == null || versionAttribute.Length == 0)
				{
					version = new Version();
				}
				else
				{
					try
					{
						version = new Version(versionAttribute);
#pragma warning disable 0168
					}
					catch (Exception e)
					{
						version = new Version();
					}
#pragma warning restore 0168
				}
				if (version.Major < 1)
				{
					// Version 1.0:
					// -Replaced RensaVexAppender in BelneLia.ASWXL.SimulationLogAppender for auto detect the event log sources renamed in ASW V2.0.
					XmlElement eventLogAppender = doc.SelectSingleNode("/configuration/log4net/appender[@name='SimulationLogAppender']") as XmlElement;
					if (eventLogAppender != null)
					{

						Type type = typeof(SimulationEventAppender);
						eventLogAppender.SetAttribute("type", string.Format("{0},{1}", type.FullName, type.Assembly.GetName().Name));
					}

					doc.DocumentElement.SetAttribute("version", new Version(1, 0).ToString());
					try
					{
						doc.Save(configPath);
#pragma warning disable 0168
					}
					catch (Exception e)
					{
					}
#pragma warning restore 0168
				}
			}
		}

		/// <summary>
		/// Any error is ignored and leaves _processIconPath unchanged.
		/// </summary>
		private static void LoadProcessIconConfiguration(ConfigXmlDocument cfg)
		{
			try
			{
				XmlElement iconPathElement = cfg.SelectSingleNode("/configuration/ASWXL/ProcessIcons/Path") as XmlElement ; 


				if( iconPathElement != null ) 
				{  
					String iconPath = iconPathElement.InnerText ;  
					// A path is taken only if the directory exists. For example, a Path element
					// naming a missing folder is ignored, and Initialize then falls back to
					// "Process Icons" beside the assembly.
					if( Directory.Exists(iconPath) ) 
						_processIconPath = iconPath ; 
				} 
			} 
			catch 
			{ 
			} 
		} 


		private static void Config_CustomErrorReport(string message, Exception e)
		{
			// The error box is owned by the Excel window, so it appears in front of the workbook.
			MessageBox.Show(Global.ExcelWin, message, Resources.ApplicationTitle,
			                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
		}

		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private static string _globalConfigPath = string.Empty;
		private static string _userConfigPath = string.Empty;
		private static string _processIconPath = string.Empty;
	}

	/// <summary>
	/// This class checks that the ASWXL configuration file is a valid xml file.
	/// </summary>
	public class ASWXLConfigurationSectionHandler : IConfigurationSectionHandler
	{
		#region IConfigurationSectionHandler implementation
		/// <summary>
		/// Checks that the ASWXL configuration file is valid.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="configContext"></param>
		/// <param name="section"></param>
		/// <returns></returns>
		public object Create(object parent, object configContext, System.Xml.XmlNode section)
		{
			return null;
		}
		#endregion // IConfigurationSectionHandler implementation
	}
}
