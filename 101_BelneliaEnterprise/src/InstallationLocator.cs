/*
 * Finds install folders from string values under the HKLM setup key and builds version strings
 * from the executing assembly's version info, then combines the two to locate help files. The
 * registry getters, and the version getters that call FileVersionInfo.GetVersionInfo, catch every
 * exception and fall back to an empty string or "unknown", so callers get a value instead of an
 * error. LocateHelpFile walks the application folder, the install folder joined with
 * OdmInstallDirectory, and then a Help folder under the common directory.
 * GetHelpStringFromRegistry reads a help path under a key built from MajorVersion and switches it
 * to a bitness-specific HtmlHelp folder when that folder exists.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Belnelia.Enterprise
{
    public class InstallationLocator
    {
        /// <summary>
        /// Location of the key containing the BelneLia installation information
        /// </summary>
        private const string KEY_BELNELIA_SETUP = @"Software\BelneLia\Setup";

        /// <summary>
        /// Returns the ASPENROOT string from the setup key, or "" when the key or value is missing,
        /// when the value is not a string, or when reading throws, for example because access to
        /// HKLM is denied.
        /// </summary>
        public static string AspenInstallDirectory
        {
            get
            {
                // Default returned value if no AspenRoot in the registry
                string aspenInstallDirectory = "";

                // Get the 'ASPENROOT' registry value if any
                // Protection against error : making it "sandbox-safe" i.e. not broken if no access rights to the registry
                try
                {
                    RegistryKey localMachineRegistryKey  = Microsoft.Win32.Registry.LocalMachine;
                    // OpenSubKey returns null for an absent key, which the next check turns into
                    // the empty default; the key is opened read-only.
                    RegistryKey aspenSetupRegistryKey    = localMachineRegistryKey.OpenSubKey(KEY_BELNELIA_SETUP);
                    if (aspenSetupRegistryKey != null)
                    {
                        Object ro = aspenSetupRegistryKey.GetValue("ASPENROOT");

                        // The type test skips non-string values such as a DWORD, leaving the empty
                        // default instead of failing on the cast.
                        if ((ro != null) && (ro is string))
                        {
                            aspenInstallDirectory = (string)ro;
                        }
                    }
                }
                catch
                {
                }

                return aspenInstallDirectory;
            }
        }


        /// <summary>
        /// Same lookup and fallbacks as AspenInstallDirectory, but it reads ASPENROOT64 from the
        /// same key.
        /// </summary>
        public static string AspenInstallDirectory64
		{
			get
			{
				string aspenInstallDirectory = string.Empty;
				// Get the 'ASPENROOT' registry value if any
				// Protection against error : making it "sandbox-safe" i.e. not broken if no access rights to the registry
				try
				{
					RegistryKey localMachineRegistryKey = Registry.LocalMachine;
					RegistryKey aspenSetupRegistryKey = localMachineRegistryKey.OpenSubKey(KEY_BELNELIA_SETUP);
					if (aspenSetupRegistryKey != null)
					{
						Object ro = aspenSetupRegistryKey.GetValue("ASPENROOT64");

						if ((ro != null) && (ro is string))
						{
							aspenInstallDirectory = ro as string;
						}
					}
				}
				catch
				{
				}

				return aspenInstallDirectory;
			}
		}


		/// <summary>
		/// Reads ASPENCOMMON and falls back to ASPENCOMMONDIR only when the first is missing or not
		/// a string; if both fail the result stays "".
		/// </summary>
		public static string AspenCommonDirectory
        {
            get
            {
                // Default returned value if no AspenCommon in the registry
                string aspenCommonDirectory = "";

                // Get the 'ASPENCOMMON' registry value if any
                // Protection against error : making it "sandbox-safe" i.e. not broken if no access rights to the registry
                try
                {
                    RegistryKey localMachineRegistryKey  = Microsoft.Win32.Registry.LocalMachine;
                    RegistryKey aspenSetupRegistryKey    = localMachineRegistryKey.OpenSubKey(KEY_BELNELIA_SETUP);
                    if (aspenSetupRegistryKey != null)
                    {
                        Object ro = aspenSetupRegistryKey.GetValue("ASPENCOMMON");
                        if ((ro != null) && (ro is string))
                        {
                            aspenCommonDirectory = (string)ro;
                        }
                        else
                        {
                            ro = aspenSetupRegistryKey.GetValue("ASPENCOMMONDIR");
                            if ((ro != null) && (ro is string))
                            {
                                aspenCommonDirectory = (string)ro;
                            }
                        }

                        // Some time we get two slashes in the value - trim them off
                        if (!String.IsNullOrEmpty(aspenCommonDirectory))
                        {
                            // TrimEnd removes every trailing slash and backslash, so "C:\Common\\"
                            // becomes "C:\Common"; LocateHelpFile depends on this because it
                            // appends "\Help" by plain concatenation.
                            aspenCommonDirectory = aspenCommonDirectory.TrimEnd(new char[] { '/', '\\' });
                        }
                    }
                }
                catch
                {
                }

                return aspenCommonDirectory;
            }
        }

        public static string OdmInstallDirectory
        {
            get
            {
                // Builds a relative folder name from MajorMinorVersion: a product version of 14.2
                // gives a name ending in "Version V14.2", and a failed version lookup gives one
                // ending in "Version Vunknown".
                return String.Format(@"Manufacturing Master Data Manager/Version V{0}", MajorMinorVersion);
            }
        }

        public static string MajorMinorVersion
        {
            get
            {
                // Stays "unknown" if the version info cannot be read, for instance when the
                // executing assembly has no file Location.
                string majorMinorVersion = "unknown";
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    majorMinorVersion = String.Format("{0}.{1}", myFileVersionInfo.ProductMajorPart, myFileVersionInfo.ProductMinorPart);
                }
                catch
                {
                }

                return majorMinorVersion;
            }
        }

        public static string MajorVersion
        {
            get
            {
                string majorVersion = "unknown";
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    // Major part only, such as "14"; DisplayMajorVersion prefixes it with V, and
                    // GetHelpStringFromRegistry puts it in the registry key name.
                    majorVersion = String.Format("{0}", myFileVersionInfo.ProductMajorPart);
                }
                catch
                {
                }

                return majorVersion;
            }
        }

        public static string ApplicationVersion
        {
            get
            {
                string applicationVersion = "unknown";
                //ProductVersion
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    applicationVersion = String.Format("{0}.{1}.{2}", myFileVersionInfo.ProductMajorPart, myFileVersionInfo.ProductMinorPart, myFileVersionInfo.ProductBuildPart);
                }
                catch
                {
                }

                return applicationVersion;
            }
        }

        public static string FullVersion
        {
            get
            {
                string fullVersion = "unknown";
                //ProductVersion
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    fullVersion = String.Format("{0}.{1}.{2}.{3}", myFileVersionInfo.ProductMajorPart, myFileVersionInfo.ProductMinorPart, myFileVersionInfo.ProductBuildPart, myFileVersionInfo.ProductPrivatePart);
                }
                catch
                {
                }

                return fullVersion;
            }
        }

        public static string DisplayVersion
        {
            get
            {
                string fullVersion = "unknown";
                //ProductVersion
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    // A zero minor part is dropped: product 14.0 shows as "V14", while 14.2 shows
                    // as "V14.2".
                    if (myFileVersionInfo.ProductMinorPart == 0)
                        fullVersion = String.Format("V{0}", myFileVersionInfo.ProductMajorPart);
                    else
                        fullVersion = String.Format("V{0}.{1}", myFileVersionInfo.ProductMajorPart, myFileVersionInfo.ProductMinorPart);
                }
                catch
                {
                }

                return fullVersion;
            }
        }

        public static string DisplayMajorVersion
        {
            get
            {
                // MajorVersion is not checked here, so a failed lookup yields "Vunknown".
                return "V" + MajorVersion;
            }
        }

        public static string DisplayCopyrightString
        {
            get
            {
                return Process.GetCurrentProcess().MainModule.FileVersionInfo.LegalCopyright; 
            }
        }
        public static string DisplayAssemblyTitle
        {
            get
            {
                // Reads the entry assembly, not the executing one, and has no fallback, so a
                // missing entry assembly or title attribute surfaces as an exception instead of a
                // default string.
                AssemblyTitleAttribute asmtitle = Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyTitleAttribute>();
                return asmtitle.Title;
            }
        }
        public static string FileMajorMinorVersion
        {
            get
            {
                string fileMajorMinorVersion = "unknown";
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    fileMajorMinorVersion = String.Format("{0}.{1}", myFileVersionInfo.FileMajorPart, myFileVersionInfo.FileMinorPart);
                }
                catch
                {
                }

                return fileMajorMinorVersion;
            }
        }

        public static string FileApplicationVersion
        {
            get
            {
                string fileApplicationVersion = "unknown";
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    fileApplicationVersion = String.Format("{0}.{1}.{2}",
                                                   myFileVersionInfo.FileMajorPart,
                                                   myFileVersionInfo.FileMinorPart,
                                                   myFileVersionInfo.FilePrivatePart);
                }
                catch
                {
                }

                return fileApplicationVersion;
            }
        }

        public static string FileFullVersion
        {
            get
            {
                string fileFullVersion = "unknown";
                try
                {
                    FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    fileFullVersion = String.Format("{0}.{1}.{2}.{3}",
                                                   myFileVersionInfo.FileMajorPart,
                                                   myFileVersionInfo.FileMinorPart,
                                                   myFileVersionInfo.FileBuildPart,
                                                   myFileVersionInfo.FilePrivatePart);
                }
                catch
                {
                }

                return fileFullVersion;
            }
        }

        /// <summary>
        /// Checks three folders in order and returns the full path of the first existing file, or
        /// null when none of them has it.
        /// </summary>
        public static string LocateHelpFile(string helpFileName)
        {
            // First check the same directory as the application
            string appDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // If helpFileName is already absolute, Path.Combine returns it unchanged, so each
            // later candidate is that same path.
            string helpFile = Path.GetFullPath(Path.Combine(appDirectory, helpFileName));
            if (!File.Exists(helpFile))
            {
                // With AspenInstallDirectory empty, the combined path is just the relative
                // OdmInstallDirectory, which GetFullPath resolves against the current working
                // directory.
                appDirectory = Path.GetFullPath(Path.Combine(AspenInstallDirectory, OdmInstallDirectory));
                helpFile = Path.GetFullPath(Path.Combine(appDirectory, helpFileName));
                if (!File.Exists(helpFile))
                {
                    // Try the help directory in Aspen Common
                    string aspenCommon = AspenCommonDirectory;
                    if (!String.IsNullOrEmpty(aspenCommon))
                    {
                        helpFile = Path.GetFullPath(Path.Combine(aspenCommon + @"\Help", helpFileName));
                        if (!File.Exists(helpFile))
                        {
                            helpFile = null;
                        }
                    }
                    else
                    {
                        // An empty common directory skips the third folder, so the result is null.
                        helpFile = null;
                    }
                }
            }
            // Either return the full path of the file or null
            return helpFile;
        }

        /// <summary>
        /// Returns a help location from the registry, preferring a bitness-specific value and
        /// folder, or String.Empty when nothing is found.
        /// </summary>
        public static string GetHelpStringFromRegistry(string appName, string registryValueName)
        {
            string result = String.Empty;
            // The same suffix names both the preferred registry value and the HtmlHelp folder
            // variant.
            string helpStringResult = Environment.Is64BitProcess ? "x64" : "x86";
            string keyName = string.Format("Software\\Wow6432Node\\BelneLia\\mMDM\\{0}.0\\{1}", InstallationLocator.MajorVersion, appName);
            RegistryKey appKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            // A missing key shows a modal message box that blocks until OK is pressed, and the
            // method then returns String.Empty.
            if (appKey == null)
            {
                MessageBox.Show("HtmlHelp registry is not configured correctly, please contact BelneLia supports.", string.Format("Aspen mMDM {0}", appName + helpStringResult), MessageBoxButtons.OK);
            }
            else
            {
                // For registryValueName "HelpPath" in a 64-bit process, "HelpPathx64" is tried
                // before "HelpPath".
                result = appKey.GetValue(registryValueName + helpStringResult) as string;
                if (string.IsNullOrEmpty(result))
                {
                    result = appKey.GetValue(registryValueName) as string;
                }

                if (!string.IsNullOrEmpty(result))
                {
                    string actual = null;
                    // The test ignores case but Replace does not, so only "\HtmlHelp\" or
                    // "/HtmlHelp/" in that exact casing is rewritten; for example,
                    // "C:\Docs\HtmlHelp\index.htm" becomes "C:\Docs\HtmlHelpx64\index.htm". A path
                    // that already names the suffixed folder is left alone.
                    if (!result.ToLower().Contains("htmlhelp" + helpStringResult))
                    {
                        actual = result.Replace(@"\HtmlHelp\", @"\HtmlHelp" + helpStringResult + @"\");
                        actual = actual.Replace(@"/HtmlHelp/", @"/HtmlHelp" + helpStringResult + @"/");
                    }

                    if (!string.IsNullOrEmpty(actual))
                    {
                        string actualFilename = actual.ToLower().Replace(@"file:\\", "");
                        actualFilename = actualFilename.ToLower().Replace(@"file:///", "");
                        actualFilename = actualFilename.ToLower().Replace(@"file://", "");

                        // The rewritten path is used only when its folder exists; otherwise the
                        // registry value is returned as it was read.
                        if (Directory.Exists(Path.GetDirectoryName(actualFilename)))
                        {
                            result = actual;
                        }
                    }
                }
            }
            return result;
        }
    }
}
