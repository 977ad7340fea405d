/*
 * Builds one shared settings object from a per-user roaming configuration file and exposes its
 * progSettings section. The private constructor opens the running executable's roaming user file.
 * When that file's path lacks the program's executable name, it climbs to a parent folder whose
 * name holds a fixed marker and looks for a user.config under a folder named
 * EDRVersionInfo.FileVersion. If no progSettings section can be read, a default section is added
 * and saved. An assembly-resolve handler, active only during construction, loads DLLs from the
 * executing assembly's folder, and Save later writes changes back through the same opened
 * configuration.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace BelneLia.EDR.Components.Configuration
{
    public class ConfigHelper
    {
        #region Private Properties

        /// <summary>
        /// Single shared instance, created on the first GetConfigHeper call and reused after that,
        /// so the file is located and parsed only once.
        /// </summary>
        private static ConfigHelper _ConfigHelper;
        /// <summary>
        /// Folder of the executing assembly, set first in the constructor because
        /// CurrentDomain_AssemblyResolve combines it with the requested DLL name.
        /// </summary>
        private readonly String xeqPath;

        #endregion Private Properties

        /// <summary>
        /// The opened configuration that SettingsSection belongs to; Save writes through it, so
        /// both must come from the same open.
        /// </summary>
        private System.Configuration.Configuration Config { get; set; }

        #region Public Properties

        /// <summary>
        /// Stays null only when no configuration could be opened; otherwise it holds the stored
        /// section or a default one.
        /// </summary>
        public ProgSettingsConfigSection SettingsSection { get; private set; }

        #endregion Public Properties

        #region Construtor

        private ConfigHelper()
        {
            // Registered before the section is read so that assemblies the section's types need
            // can be loaded from xeqPath while the file is parsed.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            try
            {
                xeqPath = Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName;
                Config = GetEDRConfigFile(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming));
                if (Config.GetSection("progSettings") != null)
                {
                    SettingsSection = Config.GetSection("progSettings") as ProgSettingsConfigSection;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether or not reading threw. When a file was opened but yielded no usable
                // section, a default is created, added and saved so that later runs find it.
                if (SettingsSection == null && Config != null)
                {
                    SettingsSection = new ProgSettingsConfigSection();
                    // Lets the section be defined in per-user files; the default setting does not
                    // allow storing it in a roaming user file.
                    SettingsSection.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
                    try
                    {
                        Config.Sections.Add("progSettings", SettingsSection);
                        Config.Save(ConfigurationSaveMode.Modified);
                        // Drops the cached copy so that the next read of the section comes from
                        // the saved file.
                        ConfigurationManager.RefreshSection("progSettings");
                    }
                    catch (Exception)
                    {
                        // A section already declared under that name is left as stored; the
                        // default is then used in memory only.
                    }
                }
            }

            // A new delegate over the same instance and method compares equal, so this removes the
            // handler added above; it is no longer active once construction ends.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        #endregion Construtor

        #region Public Methods

        /// <summary>
        /// Returns the shared instance, building it on the first call; every caller then sees the
        /// same SettingsSection and Config.
        /// </summary>
        public static ConfigHelper GetConfigHeper()
        {
            if (_ConfigHelper == null)
            {
                _ConfigHelper = new ConfigHelper();
            }

            return _ConfigHelper;
        }

        public String GetxeqPath()
        {
            return xeqPath;
        }

        #endregion Public Methods

        #region Private Methods

        private Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs args)
        {
            var assemblyName = args.Name;
            if (args.Name.IndexOf(',') != -1)
            {
                assemblyName = args.Name.Substring(0, args.Name.IndexOf(','));
            }

            if (!String.IsNullOrEmpty(assemblyName))
            {
                String newAssemblyLocation = Path.Combine(xeqPath, assemblyName + ".dll");
                if (File.Exists(newAssemblyLocation))
                {
                    try
                    {
                        return Assembly.LoadFrom(newAssemblyLocation);
                    }
                    catch (FileNotFoundException)
                    {
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Writes only the modified parts of Config, then refreshes the cached section; any failure
        /// is swallowed, so callers get no sign that nothing was written.
        /// </summary>
        public void Save()
        {
            try
            {
                Config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("progSettings");
            }
            catch
            {
                // If Save failed, ignore it
            }
        }

        /// <summary>
        /// Gets user.config file of EDR.
        /// If GetEDRConfigFile is called from EDR program, simply return the user.config opened,
        /// otherwise try to locate usr.config file of EDR.
        /// </summary>
        /// <param name="configFromEXE"></param>
        /// <returns></returns>
        private System.Configuration.Configuration GetEDRConfigFile(System.Configuration.Configuration configFromEXE)
        {
            // Any I/O or configuration error during the search falls back to the file that was
            // passed in.
            try
            {
                if (!IsEDRConfigFile(configFromEXE))
                {
                    var belneLiaConfigDirectoryInfo = GetParentBelneLiaConfigDirectoryInfo(configFromEXE);
                    if (belneLiaConfigDirectoryInfo != null)
                    {
                        // Folders matching the pattern are tried in turn. The first one with
                        // exactly one folder named after FileVersion, holding exactly one
                        // user.config, wins; zero or several matches skip that folder.
                        foreach (var aspenEDRDirectoryInfo in belneLiaConfigDirectoryInfo.GetDirectories("AspenEDR.exe*"))
                        {
                            var eder12VersionDirectoryInfos = aspenEDRDirectoryInfo.GetDirectories(EDRVersionInfo.FileVersion);
                            if (eder12VersionDirectoryInfos.Length == 1)
                            {
                                var configFile = eder12VersionDirectoryInfos[0].GetFiles("user.config");
                                if (configFile.Length == 1)
                                {
                                    // The found file is mapped as both the exe file and the
                                    // roaming user file, so reads and saves at the PerUserRoaming
                                    // level all go to that one file.
                                    return ConfigurationManager.OpenMappedExeConfiguration(
                                        new ExeConfigurationFileMap
                                        {
                                            RoamingUserConfigFilename = configFile[0].FullName,
                                            ExeConfigFilename = configFile[0].FullName
                                        },
                                        ConfigurationUserLevel.PerUserRoaming);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return configFromEXE;
        }

        private Boolean IsEDRConfigFile(System.Configuration.Configuration configuration)
        {
            // Case-insensitive substring test on the file path, so any folder or file name holding
            // the executable name counts.
            return configuration.FilePath.ToUpper().Contains("ASPENEDR.EXE");
        }

        private DirectoryInfo GetParentBelneLiaConfigDirectoryInfo(System.Configuration.Configuration configuration)
        {
            var configFilePath = configuration.FilePath;

            if (File.Exists(configFilePath))
            {
                var fileInfo = new FileInfo(configFilePath);
                var directoryInfo = fileInfo.Directory;

                // Climbs from the file's folder until a marked folder is found or the root is
                // reached.
                while (directoryInfo.Parent != null)
                {
                    if (IsBelneLiaFolder(directoryInfo))
                    {
                        break;
                    }

                    directoryInfo = directoryInfo.Parent;
                }

                // Tested again because the loop also stops at the root without testing it; null
                // means no folder on the path carries the marker.
                if (IsBelneLiaFolder(directoryInfo))
                {
                    return directoryInfo;
                }
            }

            return null;
        }

        private Boolean IsBelneLiaFolder(DirectoryInfo directoryInfo)
        {
            return directoryInfo.Name.ToUpperInvariant().Contains("ASPEN_TECHNOLOGY,_INC");
        }

        #endregion Private Methods
    }
}
