/*
 * Reads the APED setup from the registry at startup. A machine key names the config.aem file, and
 * a current-user LOCALDB value plus the Windows product name decide whether local database mode
 * applies; the alias lines in the config file are then collected. ReadAPEDConfigurationFile drives
 * this and returns a status code. GetLocalDB must run before UseLocalDB, since it fills the shared
 * LocalDB field that UseLocalDB tests, and UseLocalDB in turn sets bWin10. On success the log file
 * location is stored under the current user's copy of the same key, and a help group copies help
 * settings from the machine hive to the current user when the user has none.
 */
using System;
using System.Runtime.InteropServices ;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Visualisation.Controls.Support;
using Microsoft.Win32;
using System.IO;
using System.Reflection.Emit;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// All state here is static and shared by every caller, so repeated configuration reads in one
    /// process see the LocalDB, bWin10 and error values left by earlier calls.
    /// </summary>
    public static class APEDHelpers
    {
        /// <summary>
        /// Raw LOCALDB value from the current user's key, or zero when it is missing or unreadable;
        /// UseLocalDB reads it, so it must be filled first.
        /// </summary>
        private static int LocalDB = 0;
        /// <summary>
        /// Most recent failure message from the registry and folder helpers; it is overwritten but
        /// never reset to empty by the helpers themselves, and SetLogFilePath returns it.
        /// </summary>
        private static string error = string.Empty;
        /// <summary>
        /// Set by UseLocalDB, which only ever assigns true, so once set it stays true for the
        /// process.
        /// </summary>
        private static bool bWin10 = false;
        /// <summary>
        /// Result of UseLocalDB, kept for the missing-file branch of ReadAPEDConfigurationFile.
        /// </summary>
        private static bool bLocalDB = false;

        /// <summary>
        /// Key whose ProductName value GetOSName reads to tell Windows releases apart.
        /// </summary>
        private const string CONFIG_OS_REGKEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        /// <summary>
        /// Prefix of the per-version help settings key; the help methods append
        /// SystemEnvironment.InternalVersionString and \mm to it.
        /// </summary>
        private const string APROPADDIN_REGKEY = @"SOFTWARE\BelneLia\CalvoVan\";

        /// <summary>
        /// Returns 0 when the configuration is usable, 1 when the config file yields no aliases, 3
        /// when the machine key or its ConfigFilePath value is missing or not a config.aem path, 4
        /// when the file is missing and ASPENDB is 2, and 5 when the file is missing outside local
        /// database mode.
        /// </summary>
        public static int ReadAPEDConfigurationFile(string APED_CONFIG_FILE_REGKEY, out bool bWindows10)
        {
            bWindows10 = false;
            int returnCode = 0;

            string ConfigFilePath = string.Empty;
            // Must precede UseLocalDB, which tests the static field filled here.
            LocalDB = GetLocalDB(APED_CONFIG_FILE_REGKEY);
            bLocalDB = UseLocalDB();///consider os 
            // Copied before the key check, so the caller gets the OS result even when a nonzero
            // code is returned.
            bWindows10 = bWin10;
            if (!CheckAPEDRegistryKey(out ConfigFilePath, APED_CONFIG_FILE_REGKEY))
            {
                returnCode = 3;
            }
            else
            {               
                // Help settings are copied to the current user only in the CalvoVan environment.
                if (SystemEnvironment.IsCalvoVan)
                {
                    CopyHelpPathForCurrentUser();
                }

                // A file found at the registered path counts as valid only if at least one alias
                // is read; an exception while reading it reaches the caller.
                if (File.Exists(ConfigFilePath))
                {
                    if (string.IsNullOrEmpty(ReadAPEDConfigFile(ConfigFilePath)))
                    {
                       returnCode = 1;
                    }
                }
                else
                {
                    // GetAspenDB yields only 1, 2 or 3, and only 2 gives code 4 here.
                    if (GetAspenDB(APED_CONFIG_FILE_REGKEY) == 2)///ASPENDB is 2 aspen file option would move config file to current user LocalApplicationFolder, so whatever the OS is
                    {
                        returnCode = 4;
                    }
                    else
                    {
                        ///APEDCONFIG will not been updated every time AP starts up, so while in LOCAL DB mode, APED config file should in <current-user>\config.aem,
                        ///This is one more check for LOCAL DB mode, beussce ASPENFILEOPTIONS must be called their APED must be updated 
                        if(bLocalDB)
                        {                           
                            if (CheckLocalDBConfigFilePath(ref ConfigFilePath) && string.IsNullOrEmpty(ReadAPEDConfigFile(ConfigFilePath)))
                            {
                                returnCode = 1;
                            }
                        }
                        else
                        {
                            returnCode = 5;
                        }      
                    }

                    
                }

            }

            // Only a zero code records the log file path, and the text SetLogFilePath returns
            // replaces error.
            if (returnCode == 0)
            {
                //set apedconnectionerror.log file location in APED config file regedit
                error = SetLogFilePath(ConfigFilePath, APED_CONFIG_FILE_REGKEY); 
            } 

            return returnCode;
        }

        /// <summary>
        /// Accepts ConfigFilePath only if it contains config.aem in any letter case. It returns
        /// false, possibly with ConfigFilePath already set, when the key or value is missing or the
        /// check fails; exceptions are caught into error.
        /// </summary>
        public static bool CheckAPEDRegistryKey(out string ConfigFilePath, string APED_CONFIG_FILE_REGKEY)
        {
            ConfigFilePath = string.Empty;
            bool retVal = true;

            RegistryKey rKey = null;

            try
            {
                rKey = Registry.LocalMachine.OpenSubKey(APED_CONFIG_FILE_REGKEY);

                if (rKey == null)
                    retVal = false;
                else
                {
                    // Found!
                    object oConfigFilePath = rKey.GetValue("ConfigFilePath");
                    if (oConfigFilePath == null)
                    {
                        retVal = false;
                    }
                    else
                    {
                        ConfigFilePath = Convert.ToString(oConfigFilePath);
                        ///Task 242444 - AOL: Fogbugz 121478 - "Load an Action Studio Procedure" Start page option doesn't work
                        ///OK, If the APED config file can not even be identified as .AEM file, Since it's located in Regedit, 
                        ///There's no chance user could modify the key value to other type of file 
                        ///therefore even they have been modified, do not except them 
                        ///Like the issue in this task, show the begin page, finally throws an exception
                        if (!(ConfigFilePath.ToLowerInvariant().Contains("config.aem")))
                        {
                            retVal = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
				retVal = false;
            }
            finally
            {
                // Close the key...
                if (rKey != null)
                    rKey.Close();
            }
            // On success the log path is recorded here, and ReadAPEDConfigurationFile records it
            // again after its own checks.
            if (retVal)
            {
                //set apedconnectionerror.log file location in APED config file regedit
                error = SetLogFilePath(ConfigFilePath, APED_CONFIG_FILE_REGKEY);
            }
            return retVal;
        }

        /// <summary>
        /// Takes the text between the first '&gt;' and the following '&lt;' of each line that
        /// begins exactly with &lt;alias id=. For example &lt;alias id="a"&gt;DB1&lt;/alias&gt;
        /// gives DB1, and two such lines give DB1;DB2;. Indented lines are skipped and empty
        /// aliases are not added.
        /// </summary>
        public static string ReadAPEDConfigFile(string ConfigFilePath)
        {
            string aliases = string.Empty;

            System.IO.Stream inputStream = new System.IO.FileStream(ConfigFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            System.IO.StreamReader readStream = new System.IO.StreamReader(inputStream);
            string strLine = "";
            if (readStream != null)
            {
                string alias = string.Empty;
                while ((strLine = readStream.ReadLine()) != null)
                {                   
                    if (strLine.StartsWith("<alias id="))
                    {
                        string row = strLine;
                        int index1 = row.IndexOf(">", 0, row.Length);
                        // The search starts at 1 to pass the '<' at position 0; a line with no
                        // later '<' gives -1 here, and Substring then throws to the caller.
                        int index2 = row.IndexOf("<", 1, row.Length - 1);
                        alias = row.Substring(index1 + 1, index2 - index1 - 1);

                        if (!string.IsNullOrEmpty(alias))
                        {
                            aliases += alias + ";";
                        }
                    }
                }
                readStream.Close();
                inputStream.Close();
            }

            return aliases;
        }

        /// <summary>
        /// Returns the machine ASPENDB value when it is 2 or 3, and 1 otherwise. That includes a
        /// missing key, an empty value or non-numeric text, whose conversion error is caught into
        /// error before aspenDB changes.
        /// </summary>
        public static int GetAspenDB(string APED_CONFIG_FILE_REGKEY)
        {
            int aspenDB = 1;
            RegistryKey rKey = null;

            try
            {
                rKey = Registry.LocalMachine.OpenSubKey(APED_CONFIG_FILE_REGKEY);

                if (rKey != null)
                {
                    object oASPENDB = rKey.GetValue("ASPENDB");
                    if (oASPENDB != null && !string.IsNullOrEmpty(oASPENDB.ToString()))
                    {
                        aspenDB = Convert.ToInt32(oASPENDB);
                        // Any other number falls back to 1, e.g. 5 becomes 1.
                        if (aspenDB != 2 && aspenDB != 3)
                        {
                            aspenDB = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                if (rKey != null)
                    rKey.Close();
            }

            return aspenDB;
        }

        /// <summary>
        /// Decides local mode from the OS family and the LocalDB field, and sets bWin10 for
        /// releases newer than the listed ones, e.g. Windows 10 Pro with LocalDB 0 gives true and
        /// sets bWin10.
        /// </summary>
        public static bool UseLocalDB()
        {
            bool localDB = false;

            string osName = GetOSName();

            // Server, XP and 2000 systems enable local mode only when LOCALDB is explicitly 4 or
            // 9.
            if (osName.Contains("Windows Server") || osName.Contains("Windows XP") || osName.Contains("Windows 2000"))
            {
                if (LocalDB == 4 || LocalDB == 9)
                {
                    localDB = true;
                }

                // Newer server releases are treated like Windows 10, e.g. Windows Server 2016 sets
                // bWin10 while any name containing Windows Server 2012 does not.
                if (osName.Contains("Windows Server") && !osName.Contains("Windows Server 2003") && !osName.Contains("Windows Server 2008") && !osName.Contains("Windows Server 2012"))
                {
                    bWin10 = true;
                }
            }
            else
            {
                // On other systems local mode is the default: every LOCALDB value except 1 and 8
                // enables it, including 0 when the value is missing.
                if (LocalDB != 1 && LocalDB != 8)
                {
                    localDB = true;
                }

                // An unreadable ProductName gives an empty name, which lands in this branch and
                // sets bWin10.
                if (!osName.Contains("Windows Vista") && !osName.Contains("Windows 7") && !osName.Contains("Windows 8"))
                {
                    bWin10 = true;
                }
            }
            return localDB;
        }
       
        ///In LOCAING DB MODE<current-user>\should contain a Belnelia folder which holds logs, and it could be in C:\USER, or D:\USER, etc
        ///Here is a dirty trick, to change the input parameter aka: APED config file's path, E.G to make it run correctly.
        public static bool CheckLocalDBConfigFilePath(ref string ConfigFilePath)
        {
            ConfigFilePath = Path.GetDirectoryName(ConfigFilePath) + @"\" + Environment.UserName + @"\" + Path.GetFileName(ConfigFilePath);

            if (File.Exists(ConfigFilePath))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the ProductName text, or an empty string when the key or value is absent.
        /// </summary>
        public static string GetOSName()
        {
            Object oValue = null;
            string version = string.Empty;

            RegistryKey rk = null;

            // On a 64-bit OS the 64-bit view is opened explicitly so a 32-bit process reads the
            // real key rather than the WOW6432Node copy.
            if (Environment.Is64BitOperatingSystem)
            {
                RegistryKey rk64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

                if (rk64 != null)
                {
                    rk = rk64.OpenSubKey(CONFIG_OS_REGKEY);
                    if (rk != null)
                    {
                        oValue = rk.GetValue("ProductName");
                        rk.Close();
                    }

                    rk64.Close();
                }
            }
            else
            {
                rk = Registry.LocalMachine.OpenSubKey(CONFIG_OS_REGKEY);
                if(rk != null)
                {
                    oValue = rk.GetValue("ProductName");
                    rk.Close();
                }
            }

            if (oValue != null)
            {
                version = oValue.ToString();
            }

            return version;
        }
        /// <summary>
        /// Reads from the current user's hive, unlike the machine-hive reads elsewhere. It returns
        /// 0 when the value is missing, empty or not an integer, storing a conversion failure in
        /// error; the local variable shadows the static field, which the caller assigns.
        /// </summary>
        private static int GetLocalDB(string APED_CONFIG_FILE_REGKEY)
        {
            int LocalDB = 0;
            RegistryKey rKey = null;

            try
            {
                rKey = Registry.CurrentUser.OpenSubKey(APED_CONFIG_FILE_REGKEY);

                if (rKey != null)
                {
                    object oLOCALDB = rKey.GetValue("LOCALDB");
                    if (oLOCALDB != null && !string.IsNullOrEmpty(oLOCALDB.ToString()))
                    {
                        LocalDB = Convert.ToInt32(oLOCALDB);
                    }
                }              
                
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                if (rKey != null)
                    rKey.Close();
            }

            if (string.IsNullOrEmpty(error))
            {
                if (LocalDB == 1 || LocalDB == 4)
                {
                    System.Windows.Forms.MessageBox.Show("APED initialization starts from here.");
                }
            }

            return LocalDB;
        }
        public static string SetLogFilePath(string ConfigFilePath, string APED_CONFIG_FILE_REGKEY)
        {
            string dir = Path.GetDirectoryName(ConfigFilePath);
            string user = string.Empty;
            string[] arrDir = dir.Split(new char[] { '\\' });
            // Contains tests the whole path, not a single segment, so the user name anywhere in it
            // selects the second-to-last folder.
            if (ConfigFilePath.Contains(Environment.UserName))
            {
                user = arrDir[arrDir.Length - 2];
            }
            else
            {
                user = arrDir[arrDir.Length - 1];
            }           
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\BelneLia\" + user;
            // A folder creation failure is kept in error, but the registry value is still written.
            if (!Directory.Exists(path))
            {
                error = CreateCurrentUserFilePath(path);
            }
            path += @"\apedconnectionerror.log";

            RegistryKey rKey = null;

            try
            {
                // Opened writable; the key is created under the current user when it does not
                // exist yet.
                rKey = Registry.CurrentUser.OpenSubKey(APED_CONFIG_FILE_REGKEY, true);
                if (rKey == null)
                {
                    rKey = Registry.CurrentUser.CreateSubKey(APED_CONFIG_FILE_REGKEY);
                }
                if (rKey != null)
                {
                    rKey.SetValue("LogFilePath", path);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                if (rKey != null)
                    rKey.Close();
            }

            // Returns the shared error field, which can still hold a message stored by an earlier
            // helper call.
            return error;
        }
        
        /// <summary>
        /// Copies help settings only when the user has no HtmlHelpRoot value and the machine hive
        /// supplies a non-empty one.
        /// </summary>
        static public void CopyHelpPathForCurrentUser()
        {
            if (string.IsNullOrEmpty(CheckHelpPathForCurrentUser()))
            {
                string extractor = string.Empty;
                string msgsdmHTML = GetHelpPath(out extractor);
                if (string.IsNullOrEmpty(msgsdmHTML))
                {
                    //between M7 and old version, APP API requets are no the same
                    return; 
                }
                SetHelpPathForCurrentUser(msgsdmHTML, extractor);
            }
        }

        /// <summary>
        /// Reads HtmlHelpRoot from the current user's versioned key, with an empty result meaning
        /// none is set; failures go to a local variable, so the shared error field is left
        /// unchanged.
        /// </summary>
        public static string CheckHelpPathForCurrentUser()
        {
            string helpPath = string.Empty;
            string subKey = APROPADDIN_REGKEY + SystemEnvironment.InternalVersionString + @"\mm";
            string htmlHelpRootKey = "HtmlHelpRoot";
            string error = string.Empty;

            RegistryKey rKey = null;

            try
            {
                rKey = Registry.CurrentUser.OpenSubKey(subKey);

                if (rKey != null)
                {
                    object helpPathAPP = rKey.GetValue(htmlHelpRootKey);
                    if (helpPathAPP != null)
                    {
                        helpPath = helpPathAPP.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            return helpPath;
        }
        /// <summary>
        /// Reads HtmlHelpRoot as the return value and HtmlHelpExtractor through the out parameter
        /// from the machine hive; each stays empty when absent or on a caught failure.
        /// </summary>
        public static string GetHelpPath(out string helpExtractor)
        {
            string helpPath = string.Empty;
            helpExtractor = string.Empty;
            string subKey = APROPADDIN_REGKEY + SystemEnvironment.InternalVersionString + @"\mm";
            string htmlHelpRootKey = "HtmlHelpRoot";
            string htmlHelpExtractorKey = "HtmlHelpExtractor";
            string error = string.Empty;

            RegistryKey rKey = null;

            try
            {
                rKey = Registry.LocalMachine.OpenSubKey(subKey);

                if (rKey != null)
                {
                    object helpPathAPP = rKey.GetValue(htmlHelpRootKey);
                    if (helpPathAPP != null)
                    {
                        helpPath = helpPathAPP.ToString();
                    }

                    helpPathAPP = rKey.GetValue(htmlHelpExtractorKey);
                    if (helpPathAPP != null)
                    {
                        helpExtractor = helpPathAPP.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            return helpPath;
        }
        /// <summary>
        /// On an existing user key only the missing values are filled, so values already set are
        /// kept; a missing key is created with both values. Exceptions are swallowed locally.
        /// </summary>
        public static void SetHelpPathForCurrentUser(string helpPath, string helpExtractor)
        {
            string subKey = APROPADDIN_REGKEY + SystemEnvironment.InternalVersionString + @"\mm";
            string htmlHelpRootKey = "HtmlHelpRoot";
            string htmlHelpExtractorKey = "HtmlHelpExtractor";
            string error = string.Empty;

            RegistryKey rKey = null;

            try
            {
                rKey = Registry.CurrentUser.OpenSubKey(subKey, true);
                if (rKey != null)
                {
                    if (rKey.GetValue(htmlHelpRootKey) == null)
                    {
                        rKey.SetValue(htmlHelpRootKey, helpPath);
                    }

                    if (rKey.GetValue(htmlHelpExtractorKey) == null)
                    {
                        rKey.SetValue(htmlHelpExtractorKey, helpExtractor);
                    }

                }
                else
                {
                    rKey = Registry.CurrentUser.CreateSubKey(subKey);
                    rKey.SetValue(htmlHelpRootKey, helpPath);
                    rKey.SetValue(htmlHelpExtractorKey, helpExtractor);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }
        /// <summary>
        /// Returns an empty string on success or the exception message; CreateDirectory also
        /// creates missing parent folders and succeeds when the folder already exists.
        /// </summary>
        public static string CreateCurrentUserFilePath(string folder)
        {
            string error = string.Empty;
            try
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return error;
        }
    }

}
