/*
 * Finds where the product is installed, what version the running assembly carries, and where its
 * help files are. The install and common directories come from string values under a setup key in
 * HKEY_LOCAL_MACHINE. The version strings come from the executing assembly's file version
 * resource. LocateHelpFile searches the application base directory, then the install directory,
 * then the common Help folder. Every property except DisplayCopyrightString and
 * DisplayAssemblyTitle swallows exceptions and falls back to an empty string or "unknown", so
 * callers never see an exception from them.
 */
using System;
using Microsoft.Win32;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Locates installation directories, version strings and help files.
	/// </summary>
	public class InstallationLocator
	{
		/// <summary>
		/// Relative to HKEY_LOCAL_MACHINE and opened read-only by the three directory properties.
		/// </summary>
		private const string KEY_BELNELIA_SETUP = @"Software\BelneLia\Setup";

		public static string AspenInstallDirectory
		{
			get
			{
				string installDir = string.Empty;

				try
				{
					RegistryKey setup	=  Registry.LocalMachine.OpenSubKey(KEY_BELNELIA_SETUP, false);
					if(setup != null)
					{
						object aspenRoot = setup.GetValue("ASPENROOT");
						// Only a string value is accepted; a value of any other registry type
						// leaves the result empty.
						if (aspenRoot != null && aspenRoot is String)
						{
							installDir = (String)aspenRoot;
						}
					}
				}
				catch{}

				return installDir;
			}
		}

		/// <summary>
		/// Same lookup as AspenInstallDirectory, but reads the separate ASPENROOT64 value.
		/// </summary>
		public static string AspenInstallDirectory64
		{
			get
			{
				string installDir64 = string.Empty;

				try
				{
					RegistryKey setup	=  Registry.LocalMachine.OpenSubKey(KEY_BELNELIA_SETUP, false);
					if(setup != null)
					{
						object aspenRoot = setup.GetValue("ASPENROOT64");
						if (aspenRoot != null && aspenRoot is String)
						{
							installDir64 = aspenRoot as string;
						}
					}
				}
				catch{}

				return installDir64;
			}
		}

		public static string AspenCommonDirectory
		{
			get
			{
				string aspenCommon = string.Empty;

				try
				{		   
					RegistryKey setup	=  Registry.LocalMachine.OpenSubKey(KEY_BELNELIA_SETUP, false);
					if(setup != null)
					{
						object aspenRoot = setup.GetValue("ASPENCOMMON");
						if (aspenRoot != null && aspenRoot is String)
						{
							aspenCommon = (String)aspenRoot;
						}
						else
						{
							// Used only when ASPENCOMMON is absent or not a string.
							aspenRoot = setup.GetValue("ASPENCOMMONDIR");
							if (aspenRoot != null && aspenRoot is String)
							{
								aspenCommon = (String)aspenRoot;
							}
						}
						if (!string.IsNullOrEmpty(aspenCommon))
						{
							// Strips trailing separators, so "C:\Common\" becomes "C:\Common" and
							// callers can append their own "\Help".
							aspenCommon = aspenCommon.TrimEnd(new char[] {'/', '\\'});
						}
					}
				}
				catch{}

				return aspenCommon;
			}
		}

		public static string InstallDirectory
		{
			get
			{
				// A relative path, combined with AspenInstallDirectory by LocateHelpFile.
				return string.Format(@"AEP/EnterpriseConnect");
			}
		}

		public static string MajorMinorVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}.{1}", versionInfo.ProductMajorPart, versionInfo.ProductMinorPart);
					// An all-zero product version counts as unset. In that case the file version
					// is used, so product 0.0 with file 12.1 gives "12.1".
					if(version == "0.0")
					{
						version = FileMajorMinorVersion;
					}
				}
				catch{}

				return version;
			}
		}

		public static string MajorVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					// As with MajorMinorVersion, a product major of 0 defers to FileMajorVersion.
					version = string.Format("{0}", versionInfo.ProductMajorPart);
					if(version == "0")
					{
						version = FileMajorVersion;
					}

				}
				catch{}

				return version;
			}
		}

		public static string ApplicationVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}.{1}.{2}", 
						versionInfo.ProductMajorPart,
						versionInfo.ProductMinorPart,
						versionInfo.ProductBuildPart);
					// Same zero check as MajorMinorVersion, here over major, minor and build.
					if(version == "0.0.0")
					{
						version = FileApplicationVersion;
					}
				}
				catch{}

				return version;
			}
		}

		public static string FullVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}.{1}.{2}.{3}", 
						versionInfo.ProductMajorPart,
						versionInfo.ProductMinorPart,
						versionInfo.ProductBuildPart,
						versionInfo.ProductPrivatePart);
					// Same zero check as MajorMinorVersion, here over all four product parts.
					if(version == "0.0.0.0")
					{
						version = FileFullVersion;
					}
				}
				catch{}

				return version;
			}
		}

		public static string DisplayVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					// A zero minor part is dropped, so product 14.0 shows "V14" while 14.2 shows
					// "V14.2".
					if(versionInfo.ProductMinorPart == 0)
					{
						version = string.Format("V{0}", versionInfo.ProductMajorPart);
						if(version == "V0")
						{
							// This raw ProductVersion string has no "V" prefix added. The
							// "V"-prefixed file parts are used only when it is empty.
							version = versionInfo.ProductVersion;
							if (string.IsNullOrEmpty(version))
							{
								version = string.Format("V{0}", versionInfo.FileMajorPart);
							}
						}
					}
					else
					{
						version = string.Format("V{0}.{1}", 
							versionInfo.ProductMajorPart,
							versionInfo.ProductMinorPart);
						if(version == "V0.0")
						{
							version = versionInfo.ProductVersion;
							if(string.IsNullOrEmpty(version))
							{
								version = string.Format("V{0}.{1}", versionInfo.FileMajorPart,versionInfo.FileMinorPart);
							}
						}
					}
				}
				catch{}

				return version;
			}
		}

		public static string DisplayMajorVersion
		{
			get
			{
				// Builds on MajorVersion, so the product major, the file major or "unknown" gets
				// the "V" prefix.
				return "V" + MajorVersion;
			}
		}

		public static string DisplayCopyrightString
		{
			get
			{
				// Reads the current process's main module, not the executing assembly as the
				// version properties do, and is not wrapped in a try block.
				return System.Diagnostics.Process.GetCurrentProcess().MainModule.FileVersionInfo.LegalCopyright;
			}
		}

		public static string DisplayAssemblyTitle
		{
			get
			{
				// Reads the entry assembly, which can differ from the executing assembly used by
				// the version properties.
				System.Reflection.AssemblyTitleAttribute titleAttribute =
					System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Reflection.AssemblyTitleAttribute>(System.Reflection.Assembly.GetEntryAssembly());
				return titleAttribute.Title;
			}
		}

		public static string FileMajorMinorVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					// The File* properties have no zero fallback. The product-version properties
					// use them as their last resort.
					version = string.Format("{0}.{1}", versionInfo.FileMajorPart, versionInfo.FileMinorPart);
				}
				catch{}

				return version;
			}
		}

		public static string FileMajorVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}", versionInfo.FileMajorPart);
				}
				catch{}

				return version;
			}
		}

		public static string FileApplicationVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}.{1}.{2}", 
						versionInfo.FileMajorPart,
						versionInfo.FileMinorPart,
						versionInfo.FileBuildPart);
				}
				catch{}

				return version;
			}
		}

		public static string FileFullVersion
		{
			get
			{
				string version = "unknown";

				try
				{
					System.Diagnostics.FileVersionInfo versionInfo =
						System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

					version = string.Format("{0}.{1}.{2}.{3}", 
						versionInfo.FileMajorPart,
						versionInfo.FileMinorPart,
						versionInfo.FileBuildPart,
						versionInfo.FilePrivatePart);
				}
				catch{}

				return version;
			}
		}

		/// <summary>
		/// Returns the first existing full path in search order, or null when no candidate exists.
		/// </summary>
		public static string LocateHelpFile(string helpFileName)
		{
			// try local directory first
			string localHelpFile = System.IO.Path.GetFullPath(
				System.IO.Path.Combine(
				System.AppDomain.CurrentDomain.BaseDirectory, helpFileName));

			// Enterprise Connect directory
			if(!System.IO.File.Exists(localHelpFile))
			{
				// When AspenInstallDirectory is empty, the relative InstallDirectory is resolved
				// against the process's current directory by GetFullPath.
				localHelpFile = System.IO.Path.GetFullPath(
					System.IO.Path.Combine(
					System.IO.Path.GetFullPath(System.IO.Path.Combine(AspenInstallDirectory, InstallDirectory)), 
					helpFileName));

				if(!System.IO.File.Exists(localHelpFile))
				{
					// Try Common/Help
					string common = AspenCommonDirectory;
					if (!string.IsNullOrEmpty(common))
					{
						// Only tried when a common directory was found; otherwise the result is
						// null.
						localHelpFile = System.IO.Path.GetFullPath(System.IO.Path.Combine(common + @"\Help", helpFileName));
						if(!System.IO.File.Exists(localHelpFile))
						{
							localHelpFile = null;
						}
					}
					else
					{
						localHelpFile = null;
					}
				}
			}

			return localHelpFile;
		}

		public static string GetHelpStringFromRegistry(string appName, string registryValueName)
		{
			string helpFileName = "";

			// The key path embeds MajorVersion followed by ".0" and then appName, so MajorVersion
			// "14" and appName "X" give a version segment "14.0" and a final segment "X".
			RegistryKey helpRegKey = Registry.LocalMachine.OpenSubKey(
				String.Format("Software\\\\Wow6432Node\\\\BelneLia\\\\LWA\\\\{0}.0\\\\{1}", MajorVersion, appName));
			if(helpRegKey == null) 
			{
				// A missing key is reported to the user through a message box, and the empty
				// default is returned.
				System.Windows.Forms.MessageBox.Show(
					"HtmlHelp registry is not configured correctly, please contact BelneLia supports.",
					String.Format("Aspen LWA {0}", appName), System.Windows.Forms.MessageBoxButtons.OK);
			}
			else
			{
				// A missing value name yields null here rather than the empty default.
				helpFileName = (string)helpRegKey.GetValue(registryValueName);
			}

			return helpFileName;
		}
	}
}
