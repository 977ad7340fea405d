/*
 * Resolves where an installed product lives by reading the 32-bit view of HKLM: it finds a product
 * subkey whose name contains a version prefix, then reads values under that subkey or its
 * Destinations subkey. Most folder getters fall back to hard-coded defaults when a value is
 * missing, while the version-specific workspace and library getters return an empty string
 * instead. GetEntityPrefix builds on those getters, scanning versions downwards to find which
 * version owns a given folder and remembering the answer in a static dictionary. Folder paths are
 * built by plain string concatenation, so every root is expected to end with a backslash.
 */
using ABE.Shared.Utilities;
using System;
using System.Collections.Generic;
using System.IO;

namespace ABE.Shared.Utilities
{
    public static class ABEEnvironment
    {
        /// <summary>
        /// 获取上次产品版本前缀
        /// </summary>
        public static string LastATProductPreFix = "AZ191";
        public static string ConnectionPort = "2231";
        /// <summary>
        /// Appended to a root folder with a trailing backslash, giving for example root +
        /// "Workspaces\"; the result is only returned when that directory exists.
        /// </summary>
        public static string workspaces_dir_name = "Workspaces";
        public static string libraries_dir_name = "WorkspaceLibraries";
        /// <summary>
        /// Used whenever the workspace root value is absent from the registry; its trailing
        /// backslash is what lets the directory names be appended without a separator.
        /// </summary>
        public static string defaultWorkSpaceFolder = @"C:\BravilioVeldelorServer\Basic Engineering38.0\";
        /// <summary>
        /// Relative to HKLM in the 32-bit registry view; product subkeys directly under it are
        /// found by substring match, and several getters append "\Destinations" to a product
        /// subkey.
        /// </summary>
        public static string BravilioProductRegistryPath = "SOFTWARE\\BelneLia\\Setup\\Products\\";
        public static string ProductName = "AZ380X64";
        public static string ProductVersion = "38.0";
        public static string ExcelAddinAssembly = "AZ380ExcelAddin.DatasheetEditor";
        public static string defaultUserServiceBinFolder = @"C:\Program Files\BelneLia\Basic Engineering V12.0\UserServices\bin\";
        public static string defaultStdHtmlImagesFolder = @"C:\inetpub\wwwroot\BelneLia\ixreRioABE\Datasheets\images\";
        public static string defaultSOLOHtmlImagesFolder = @"C:\Program Files\BelneLia\Basic Engineering V12.0\SoloClient\wwwroot\Datasheets\images\";
        /// <summary>
        /// This and the next three strings are value names read from a product's Destinations
        /// subkey, each paired with a default folder above.
        /// </summary>
        public static string DefaultWorkSpaceRegistryKey = "ASPENZYQAD";
        public static string UserBinRegistryKey = "USERBIN";
        public static string StandaloneHTMLDatasheetImagesKey = "ABE_DATASHEETS_IMAGES";
        public static string SOLOHTMLDatasheetImagesKey = "SOLO_DATASHEETS_IMAGES";
        public static string BasicEngineering = "BASIC_ENGINEERING";
        public static string ABERoot = "ABEROOT64";
        public static string ProductVersionStr = "ProductVersion";
        public static string ATProductVersionStr = "ATProductVersion";
        /// <summary>
        /// 当前AT版本关联路径缓存
        /// </summary>
        public static Dictionary<string, string> FullPathPrefixCache = new Dictionary<string, string>();

        /// <summary>
        /// 当前产品版本前缀
        /// </summary>
        public static string CurrentATProductPreFix
        {
            get
            {
                // GetEntityPrefix takes the digits after the first two characters of this value as
                // its starting version, so it must stay two letters followed by a number.
                return "AZ380";
            }
        }

        /// <summary>
        /// 上次安装版本
        /// </summary>
        public static Version LastVersion
        {
            get
            {
                return GetABEProductVersion(LastATProductPreFix);
            }
        }

        /// <summary>
        /// 获取源数据工作区路径
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static string GetSourceWorkspaceFolder(string version)
        {
            // The comparison ignores case, so "az380" passes; anything else throws before the
            // registry is touched.
            if (!version.ToUpper().StartsWith("AZ"))
            {
                throw new IndexOutOfRangeException("Not Recognized ABE version AZ" + version);
            }
            int.Parse(version.Substring(2, 3));
            int.Parse(CurrentATProductPreFix.Substring(2, 3));
            // Empty here only when no product subkey matches the version; a matching product
            // without a workspace value yields the default folder instead.
            string wsFolder = GetWorkSpaceRootDir(version);
            if (wsFolder == string.Empty)
            {
                return string.Empty;
            }
            else
            {
                string tpFolder = wsFolder + workspaces_dir_name + "\\";
                if (System.IO.Directory.Exists(tpFolder))
                {
                    return tpFolder;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取实体完整目录路径
        /// </summary>
        /// <param name="entityPath"></param>
        /// <returns></returns>
        public static string GetEntityPrefix(string entityPath)
        {
            // Only successful lookups are stored, so a cached answer costs no registry access.
            if (ABEEnvironment.FullPathPrefixCache.ContainsKey(entityPath))
            {
                return ABEEnvironment.FullPathPrefixCache[entityPath];
            }
            string cachePrefix = null;
            // Traced with the current prefix "AZ380": strATVersion is "380", version starts at
            // 380, and the loop tries "AZ380", "AZ379" and so on down to "AZ171".
            string prefix = ABEEnvironment.CurrentATProductPreFix;
            string strATVersion = prefix.Substring(2);
            int version = int.Parse(strATVersion);
            while (version >= 171)
            {
                string strVersion = prefix.Substring(0, 2) + version;
                // Ordinal, case-sensitive string equality, so entityPath must match a folder
                // exactly, trailing backslash included; each step re-enumerates the product
                // subkeys and reads the registry for both folders.
                if (object.Equals(entityPath, ABEEnvironment.GetSourceWorkspaceFolder(strVersion)) || object.Equals(entityPath, ABEEnvironment.GetSourceLibrariesFolder(strVersion)))
                {
                    cachePrefix = strVersion;
                    // Guards Add, which would throw on a key that is already present.
                    if (ABEEnvironment.FullPathPrefixCache.ContainsKey(entityPath))
                    {
                        break;
                    }
                    ABEEnvironment.FullPathPrefixCache.Add(entityPath, cachePrefix);
                    break;
                }
                version--;
            }

            // Null when no version from the current one down to 171 matched; null is not cached,
            // so the next call for the same path scans again.
            return cachePrefix;
        }

        /// <summary>
        /// 获取源数据类库路径
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static string GetSourceLibrariesFolder(string version)
        {
            if (!version.ToUpper().StartsWith("AZ"))
            {
                throw new IndexOutOfRangeException("Not Recognized ABE version AZ" + version);
            }
            // Same resolution as GetSourceWorkspaceFolder, with the libraries directory name in
            // place of the workspaces one.
            string wsFolder = GetWorkSpaceRootDir(version);
            if (wsFolder == string.Empty)
            {
                return string.Empty;
            }
            else
            {
                string tpFolder = wsFolder + libraries_dir_name + "\\";
                if (System.IO.Directory.Exists(tpFolder))
                {
                    return tpFolder;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 当前版本
        /// </summary>
        public static Version CurrentVersion
        {
            get
            {
                return GetABEProductVersion(CurrentATProductPreFix);
            }
        }

        /// <summary>
        /// 当前产品版本根路径
        /// </summary>
        public static string CurrentProductRootFolder
        {
            get
            {
                // The current prefix is widened to the full product subkey name found in the
                // registry.
                string strAT64ProductPrefix = GetABEATProductPrefix(CurrentATProductPreFix);
                if (strAT64ProductPrefix == string.Empty)
                {
                    return string.Empty;
                }
                string root = string.Empty;
                string strRegPath = BravilioProductRegistryPath + strAT64ProductPrefix + "\\Destinations";
                string[] strRegKeys = new string[] { BasicEngineering, ABERoot };
                int i = 0;
                // Tries BASIC_ENGINEERING first and falls back to ABEROOT64 only when the first
                // value is empty; if both are empty the result is empty.
                do
                {
                    root = GetRegData(strRegPath, strRegKeys[i]);
                    i += 1;
                } while (root == string.Empty && i < strRegKeys.Length);
                return root;
            }
        }

        /// <summary>
        /// 当前版本工作区存储路径
        /// </summary>
        public static string CurrentProductWorkspacesFolder
        {
            get
            {
                // Unlike GetSourceWorkspaceFolder, a missing product still falls back to the
                // default folder rather than returning empty.
                string wsFolder = GetWorkSpaceRootDir(CurrentATProductPreFix);
                if (wsFolder == string.Empty)
                {
                    wsFolder = ABEEnvironment.defaultWorkSpaceFolder;
                }
                string folder = wsFolder + workspaces_dir_name + "\\";
                // The directory must exist on disk; otherwise the caller receives an empty string.
                if (System.IO.Directory.Exists(folder))
                {
                    return folder;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 当前版本类库存储路径
        /// </summary>
        public static string CurrentProductLibrariesFolder
        {
            get
            {
                string wsFolder = GetWorkSpaceRootDir(CurrentATProductPreFix);
                if (wsFolder == string.Empty)
                {
                    wsFolder = ABEEnvironment.defaultWorkSpaceFolder;
                }
                string folder = wsFolder + libraries_dir_name + "\\";
                if (System.IO.Directory.Exists(folder))
                {
                    return folder;
                }
                return string.Empty;
            }
        }

        /// <param name="strATProductPrefix"></param>
        /// <returns></returns>
        private static string GetWorkSpaceRootDir(string strATProductPrefix)
        {
            // Returns empty when no product subkey contains the prefix; otherwise the workspace
            // root from the registry or the default folder.
            string strAT64ProductPrefix = GetABEATProductPrefix(strATProductPrefix);
            if (strAT64ProductPrefix == string.Empty)
            {
                return string.Empty;
            }
            string wsFolder = string.Empty;
            // Passes the full subkey name, so the Destinations lookup targets that product rather
            // than ProductName.
            wsFolder = GetBasicEngineeringFolder(strAT64ProductPrefix);
            return wsFolder;
        }

        /// <summary>
        /// 获取指定版本的产品版本
        /// </summary>
        /// <param name="strATProductPrefix"></param>
        /// <returns></returns>
        private static Version GetABEProductVersion(string strATProductPrefix)
        {
            string strAT64ProductPrefix = GetABEATProductPrefix(strATProductPrefix);
            if (strAT64ProductPrefix == string.Empty)
            {
                return new Version("0.0.0.0");
            }
            string version = string.Empty;
            string name = ABEEnvironment.ProductVersionStr;
            string regKeyPath = ABEEnvironment.BravilioProductRegistryPath + strAT64ProductPrefix;
            version = GetRegData(regKeyPath, name);
            if (version == "")
            {
                version = "0.0.0.0";
            }
            // A non-empty registry value not in Version format makes this constructor throw; that
            // is not caught here.
            return new Version(version);
        }

        /// <summary>
        /// 获取指定版本的实际产品版本
        /// </summary>
        /// <param name="strATProductPrefix"></param>
        /// <returns></returns>
        public static string GetABEATProductVersion(string strATProductPrefix)
        {
            string strAT64ProductPrefix = GetABEATProductPrefix(strATProductPrefix);
            if (strAT64ProductPrefix == string.Empty)
            {
                return string.Empty;
            }
            string version = string.Empty;
            string name = ABEEnvironment.ATProductVersionStr;
            string regKeyPath = ABEEnvironment.BravilioProductRegistryPath + strAT64ProductPrefix;
            // The raw registry string is returned unparsed, or an empty string when the value is
            // missing.
            version = GetRegData(regKeyPath, name);
            return version;
        }

        /// <summary>
        /// 获取工作区
        /// </summary>
        /// <param name="ATProductPrefix"></param>
        /// <returns></returns>
        public static string GetBasicEngineeringFolder(string ATProductPrefix = "")
        {
            // With no argument the lookup goes to the ProductName subkey.
            if (string.IsNullOrEmpty(ATProductPrefix))
            {
                ATProductPrefix = ABEEnvironment.ProductName;
            }
            string regPath = ABEEnvironment.BravilioProductRegistryPath + ATProductPrefix + "\\Destinations";
            string name = ABEEnvironment.DefaultWorkSpaceRegistryKey;
            string value = ABEEnvironment.defaultWorkSpaceFolder;
            // The default is passed by ref and overwritten only when the registry read succeeds.
            getRegisterData(regPath, name, ref value);
            return value;
        }

        /// <returns></returns>
        public static string GetUserServicesBinFolder()
        {
            // Always reads under ProductName, whichever version is current, defaulting to
            // defaultUserServiceBinFolder.
            string regPath = ABEEnvironment.BravilioProductRegistryPath + ABEEnvironment.ProductName + "\\Destinations";
            string name = ABEEnvironment.UserBinRegistryKey;
            string value = ABEEnvironment.defaultUserServiceBinFolder;
            getRegisterData(regPath, name, ref value);
            return value;
        }

        /// <returns></returns>
        public static string GetRegistryKeyofUserOptions()
        {
            // Only builds the key path from ProductVersion; nothing is read from the registry
            // here.
            return @"SOFTWARE\BelneLia\Bravilio Basic Engineering\" + ABEEnvironment.ProductVersion + @"\WorKBench\UserOptions\";
        }

        /// <returns></returns>
        public static string GetStdHtmlImagesFolder()
        {
            string regPath = ABEEnvironment.BravilioProductRegistryPath + ABEEnvironment.ProductName + "\\Destinations";
            string name = ABEEnvironment.StandaloneHTMLDatasheetImagesKey;
            string value = ABEEnvironment.defaultStdHtmlImagesFolder;
            getRegisterData(regPath, name, ref value);
            return value;
        }

        /// <returns></returns>
        public static string GetSOLOHtmlImagesFolder()
        {
            string regPath = ABEEnvironment.BravilioProductRegistryPath + ABEEnvironment.ProductName + "\\Destinations";
            string name = ABEEnvironment.SOLOHTMLDatasheetImagesKey;
            string value = ABEEnvironment.defaultSOLOHtmlImagesFolder;
            getRegisterData(regPath, name, ref value);
            return value;
        }

        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="data"></param>
        private static void getRegisterData(string path, string name, ref string data)
        {
            // Registry32 makes a 64-bit process read the same keys a 32-bit process would see.
            using (Microsoft.Win32.RegistryKey registry = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32))
            {
                try
                {
                    Microsoft.Win32.RegistryKey regkey = registry.OpenSubKey(path, false);
                    // A missing key or value makes this line throw; the empty catch then leaves
                    // data holding the caller's default.
                    data = regkey.GetValue(name).ToString();
                    regkey.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 根据版本号获取产品键
        /// </summary>
        /// <param name="strATVersion"></param>
        /// <returns></returns>
        private static string GetABEATProductPrefix(string strATVersion)
        {
            string strResult = string.Empty;
            try
            {
                // Scans the product subkeys in the order the registry enumerates them.
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                if (reg != null)
                {
                    Microsoft.Win32.RegistryKey regkey = reg.OpenSubKey(BravilioProductRegistryPath, false);
                    if (regkey != null)
                    {
                        string[] names = regkey.GetSubKeyNames();
                        foreach (string name in names)
                        {
                            // A substring match, so "AZ380" matches a subkey such as "AZ380X64";
                            // the first match found wins.
                            if (name.IndexOf(strATVersion) >= 0)
                            {
                                strResult = name;
                                break;
                            }
                        }
                        regkey.Close();
                        reg.Close();
                    }
                    regkey.Dispose();
                }
                reg.Dispose();
                // Empty when the products key or any matching subkey is missing; exceptions also
                // yield the value found so far.
                return strResult;
            }
            catch
            {
                return strResult;
            }
        }

        /// <param name="keyPath"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        private static string GetRegData(string keyPath, string keyName)
        {
            string result = "";
            try
            {
                Microsoft.Win32.RegistryKey myReg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                if (myReg != null)
                {
                    Microsoft.Win32.RegistryKey myKey = myReg.OpenSubKey(keyPath, false);
                    if (myKey != null)
                    {
                        // The value is checked before being converted, so a missing value leaves
                        // the result as an empty string.
                        if (myKey.GetValue(keyName, null) != null)
                        {
                            result = myKey.GetValue(keyName).ToString();
                        }

                        myKey.Close();
                        myReg.Close();
                    }
                    myKey.Dispose();
                }
                myReg.Dispose();
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }


    }
}
