/*
 * Prepares Excel to host the CalvoVan add-in workbook. It adds folders as Excel trusted locations
 * under the current user's Office security key, opens the XLA in the running Excel and runs its
 * startup macro, and copies help settings from machine keys to user keys. EnsureXLALoaded first
 * calls EnsureBelneLiaAsTrustedLocation, which detects bitness and then resolves the add-in root,
 * the desktop and the working folder. Each of these follows the same steps: search the existing
 * entries for the folder, and if it is absent, ask GetNewLocation for a free name and write it.
 * Static fields (b64bitExcel, xlaPath, xlaRootFolder, APWorkingFolder, the cached workbook) are
 * filled lazily and shared between calls. Almost every registry and COM failure is caught and
 * dropped, so methods fall back to empty strings, false or zero.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace BelneLia.RALVODEX.Addin
{
    /// <summary>
    /// All members are static, so resolved folders, paths and the cached workbook last for the life
    /// of the loaded add-in and are shared by every caller.
    /// </summary>
    public static class Utility
    {
        #region Constants

        /// <summary>
        /// Base path under HKEY_CURRENT_USER for per-user add-in settings; the methods below append
        /// the 38.0\excel, 38.0\mmgini and 38.0\mm subkeys to it.
        /// </summary>
        private const string APROPADDIN_REGKEY = "SOFTWARE\\BelneLia\\CalvoVan\\";
        /// <summary>
        /// Name of the value under APROPADDIN_REGKEY plus 38.0\excel that GetAddinKey reads; only
        /// an integer 1 counts as set.
        /// </summary>
        private const string ADDIN_REGVALUE = "addin";

        /// <summary>
        /// Read from HKEY_LOCAL_MACHINE for ConfigFilePath by GetAspenWorkingFolder, and from
        /// HKEY_CURRENT_USER for SKIP by GetSKIP.
        /// </summary>
        private const string CONFIG_FILE_REGKEY = "SOFTWARE\\BelneLia\\APED\\38.0";

        /// <summary>
        /// Used both to find the add-in among open workbooks, ignoring case, and to build the file
        /// path beside this assembly.
        /// </summary>
        private static readonly string _xlaFileName = "CalvoVan.xla";
        /// <summary>
        /// Cache of the add-in workbook; once set, later EnsureXLALoaded calls skip the search and
        /// open steps but still run the startup macro again.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Workbook _XlaAddin = null;
        

        private const string SKIP_REGVALUE = "SKIP";

        /// <summary>
        /// Working folder taken from ConfigFilePath; stays empty until GetAspenWorkingFolder
        /// succeeds, and ends with a backslash whenever it is set.
        /// </summary>
        private static string APWorkingFolder = string.Empty;
        /// <summary>
        /// Full path of the add-in file, filled by SetxlaRootFolder; SetAspenLocation does nothing
        /// while it is empty.
        /// </summary>
        private static string xlaPath = string.Empty;
        /// <summary>
        /// Trusted-location folder derived from xlaPath, kept with a trailing backslash.
        /// </summary>
        private static string xlaRootFolder = string.Empty;

        /// <summary>
        /// Set by CheckExcelBit at the start of EnsureBelneLiaAsTrustedLocation; it chooses between
        /// Get64bitKeyValue and Get32bitKeyValue for machine reads, so it must be set before those
        /// reads happen.
        /// </summary>
        private static bool b64bitExcel = false;

        /// <summary>
        /// Read only by SetAspenRootLocation: 2 selects the explicit 64-bit registry view, 1 the
        /// default view, and any other value leaves the root folder unresolved so that method
        /// writes nothing.
        /// </summary>
        private static int xlaLocation = 0;

        #endregion

        #region Public methods

        /// <summary>
        /// Opens the URL through the shell's default handler; any failure, including an empty or
        /// malformed URL, is silently ignored.
        /// </summary>
        public static void GoToWebPage(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Searches the workbooks open in the host Excel for one whose name equals _xlaFileName,
        /// ignoring case, and returns the first match. It returns null when there is no match, when
        /// the application object is unavailable, or when enumeration throws.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Workbook GetXLAWorkbook()
        {
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            if (Global.Application != null && Global.Application.UnderlyingObject != null)
            {
                try
                {
                    foreach (Microsoft.Office.Interop.Excel.Workbook wb in Global.Application.UnderlyingObject.Workbooks)
                    {
                        if (workbook == null && string.Compare(wb.Name, _xlaFileName, true) == 0)
                        {
                            // Found XLA
                            workbook = wb;
                        }

                        if (workbook != null)
                        {
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            return workbook;
        }

        /// <summary>
        /// Makes sure the add-in workbook is open and started. The order matters: trusted locations
        /// are written first so Excel opens the file from an allowed folder. Next the cached or
        /// already-open workbook is reused, and the file beside this assembly is opened only when
        /// neither exists. The startup macro runs on every call, not only the first.
        /// </summary>
        public static void EnsureXLALoaded()
        {
            EnsureBelneLiaAsTrustedLocation();
            
            if (_XlaAddin == null)
            {
                _XlaAddin = GetXLAWorkbook();
            }

            if (_XlaAddin == null)
            {
                try
                {
                    // The file is looked for next to the executing assembly, not at the registry
                    // path held in xlaPath.
                    string xlaPath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), _xlaFileName);
                    if (File.Exists(xlaPath))
                    {
                        // Workbooks.Open is called late-bound with all 15 positional parameters;
                        // slots not set below stay Type.Missing so Excel applies its own defaults.
                        object[] args = new object[15];
                        for (int i = 0; i < args.Length; i++) { args[i] = Type.Missing; }
                        args[0] = xlaPath;              // File Name
                        args[1] = false;        // Update Links
                        args[2] = true;                 // Read Only
                        args[6] = true;                 // Ignore read-only recommended
                        args[7] = 2;    // Origin

                        Microsoft.Office.Interop.Excel.Workbooks workbooks = Global.Application.UnderlyingObject.Workbooks;
                        // If Open throws, the exception is swallowed and _XlaAddin stays null, so
                        // the macro step below is skipped.
                        _XlaAddin = workbooks.GetType().InvokeMember("Open", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, workbooks, args) as Microsoft.Office.Interop.Excel.Workbook;
                    }
                }
                catch
                {
                }
            }

            try
            {
                if (_XlaAddin != null)
                {
                    // Runs Auto_Open in the Main module of the add-in by its qualified name, with
                    // every optional argument passed as Type.Missing; errors raised by the macro
                    // are ignored.
                    _XlaAddin.Application.Run("'CalvoVan.xla'!Main.Auto_Open", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
            }
            catch
            {
            }
        }

        public static string GetVersionString()
        {
            string versionStr = "1.0.0";

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly(); //the assembly this code is running from, may be the VSTO DLL
            if (assembly != null)
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(assembly.Location);
                if (info != null)
                {
                    versionStr = info.FileMajorPart.ToString() + "." + info.FileMinorPart.ToString() + "." + info.FileBuildPart.ToString();
                }
            }

            return versionStr;
        }

        /// <summary>
        /// Call this any time a COM object has been instantiated and is no longer needed. This will ensure that 
        /// the reference to the object is broken, allowing it to be released.
        /// </summary>
        /// <param name="obj">COM object to be released</param>
        public static void ReleaseComObject(object obj)
        {
            if (obj == null)
            {
                return;
            }
            // Objects that are not COM objects are ignored. Setting obj to null afterwards clears
            // only this parameter, so the caller still has to drop its own reference.
            if (Marshal.IsComObject(obj))
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
        }
        #endregion Public methods

        /// <summary>
        /// Writes the per-user trusted locations for the Office version in Global.Version.
        /// CheckExcelBit must come first because the later steps read machine keys through the view
        /// it selects. The working-folder location step runs before SetAspenWorkingFolder, so the
        /// folder is already loaded by then. Each step returns quietly when its folder is
        /// unavailable or already listed.
        /// </summary>
        public static void EnsureBelneLiaAsTrustedLocation()
        {
            b64bitExcel = CheckExcelBit(Global.Version);

            SetxlaRootFolder(Global.Version);

            SetDesktopLocation(Global.Version);

            SetAspenWorkingFolderLocation(Global.Version);
            SetAspenWorkingFolder();
        }

        /// <summary>
        /// Adds the folder named by ASPENROOTDir under the machine Setup key as a trusted location,
        /// unless the value is missing, the folder does not exist, or an entry already has that
        /// path.
        /// </summary>
        public static void SetAspenRootLocation(string excelVersion)
        {
            string aspenRootFolder = string.Empty;

            string regKey = "SOFTWARE\\BelneLia\\Setup";

            RegistryKey key = null;

            string dirPath = string.Empty;
            try
            {
                if (xlaLocation == 2)
                {
                    // For value 2 the key is read through the explicit 64-bit view, while for
                    // value 1 it goes through Registry.LocalMachine in this process's own view.
                    RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    if (baseKey != null)
                    {
                        key = baseKey.OpenSubKey(regKey);
                        if (key != null)
                        {
                            object value = key.GetValue("ASPENROOTDir");
                            if (value != null) { dirPath = Convert.ToString(value); }
                            key.Close();
                        }
                        baseKey.Close();
                    }
                }
                else if (xlaLocation == 1)
                {
                    key = Registry.LocalMachine.OpenSubKey(regKey);
                    if (key != null)
                    {
                        object value = key.GetValue("ASPENROOTDir");
                        if (value != null) { dirPath = Convert.ToString(value); }
                        key.Close();
                    }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            // Empty means the value was absent, xlaLocation was neither 1 nor 2, or the read
            // failed; a folder that no longer exists on disk is skipped as well.
            if (string.IsNullOrEmpty(dirPath)) { return; }

            if (!Directory.Exists(dirPath)) { return; }

            // Trusted-location paths are stored and compared with a trailing backslash, so C:\Root
            // becomes C:\Root\ before the search.
            dirPath += "\\";

            regKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
            bool foundKey = false;
            try
            {
                // Opened writable. When the Trusted Locations key is missing it is created, and
                // then there are no entries to search.
                key = Registry.CurrentUser.OpenSubKey(regKey, true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(regKey);
                }
                else
                {
                    #region Find existing location

                    int subKeyCount = key.SubKeyCount;
                    string[] subKeyNames = key.GetSubKeyNames();
                    foreach (string name in subKeyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            string aluKey = regKey + "\\" + name;

                            RegistryKey aluSubKey = Registry.CurrentUser.OpenSubKey(aluKey);
                            if (aluSubKey != null)
                            {
                                object value = aluSubKey.GetValue("Path");
                                // Exact match apart from case: C:\Root\ matches c:\root\ but not
                                // C:\Root without the backslash, and not a parent folder.
                                if (value != null && dirPath.ToUpperInvariant().CompareTo(value.ToString().ToUpperInvariant()) == 0)
                                {
                                    foundKey = true;
                                }
                                aluSubKey.Close();
                            }
                        }
                        if (foundKey) { break; }
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            if (foundKey) { return; }

            // The free name comes from a separate, fresh read of the same key, so entries written
            // by earlier steps in EnsureBelneLiaAsTrustedLocation already count as taken.
            string newLoc = GetNewLocation(excelVersion);
            if (string.IsNullOrEmpty(newLoc)) { return; }

            regKey = regKey + "\\" + newLoc;

            int subFolderAllowed = 1;

            try
            {
                key = Registry.CurrentUser.CreateSubKey(regKey);
                if (key != null)
                {
                    // AllowSubfolders set to 1 makes files in folders below Path trusted too, not
                    // only files directly inside it.
                    key.SetValue("AllowSubfolders", subFolderAllowed);
                    key.SetValue("Path", dirPath);
                }
                // The finally block still closes the key after this return.
                return;
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
        }
        /// <summary>
        /// Adds the current user's desktop folder, with a trailing backslash, as a trusted
        /// location, using the same search-then-add steps and the same exact, case-insensitive path
        /// comparison as the other location methods.
        /// </summary>
        public static void SetDesktopLocation(string excelVersion)
        {
            string dirPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";
            RegistryKey key = null;
            string regKey = string.Empty;
            string regValue = string.Empty;
            string regName = string.Empty;

            regKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
            bool foundKey = false;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(regKey, true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(regKey);
                }
                else
                {
                    #region Find existing location

                    int subKeyCount = key.SubKeyCount;
                    string[] subKeyNames = key.GetSubKeyNames();
                    foreach (string name in subKeyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            string aluKey = regKey + "\\" + name;

                            RegistryKey aluSubKey = Registry.CurrentUser.OpenSubKey(aluKey);
                            if (aluSubKey != null)
                            {
                                object value = aluSubKey.GetValue("Path");
                                if (value != null && dirPath.ToUpperInvariant().CompareTo(value.ToString().ToUpperInvariant()) == 0)
                                {
                                    foundKey = true;
                                }
                                aluSubKey.Close();
                            }
                        }
                        if (foundKey) { break; }
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            if (foundKey) { return; }

            // An empty name means no free slot could be worked out, and nothing is written.
            string newLoc = GetNewLocation(excelVersion);
            if (string.IsNullOrEmpty(newLoc)) { return; }

            regKey = regKey + "\\" + newLoc;

            int subFolderAllowed = 1;

            try
            {
                key = Registry.CurrentUser.CreateSubKey(regKey);
                if (key != null)
                {
                    key.SetValue("AllowSubfolders", subFolderAllowed);
                    key.SetValue("Path", dirPath);
                }
                return;
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
        }
        /// <summary>
        /// Returns the first unused LocationN subkey name under the Trusted Locations key, or an
        /// empty string. Each existing name is parsed by dropping its first eight characters, the
        /// length of Location. With Location0, Location1 and Location3 present, the used set is {0,
        /// 1, 3} and Location2 is returned.
        /// </summary>
        public static string GetNewLocation(string excelVersion)
        {
            string regLocation = string.Empty;
            RegistryKey key = null;

            string regKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
            string regName = string.Empty;

            int subKeyCount = 0;
            int newLocation = -1;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(regKey, true);
                if (key == null)
                {
                    // A newly created key has no entries, so the first name handed out is
                    // Location0.
                    key = Registry.CurrentUser.CreateSubKey(regKey);
                    newLocation = 0;
                }
                else
                {
                    #region Find new location

                    // Read before parsing begins, so the count is still available for the fallback
                    // below if parsing throws.
                    subKeyCount = key.SubKeyCount;
                    string[] subKeyNames = key.GetSubKeyNames();
                    System.Collections.Generic.HashSet<int> usedLocations = new System.Collections.Generic.HashSet<int>();
                    foreach (string name in subKeyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            // A name that is too short, or not numeric after the eighth character,
                            // throws here; the catch leaves newLocation at -1 and the count-based
                            // fallback is used.
                            usedLocations.Add(Convert.ToInt32(name.Substring(8)));
                        }
                    }
                    int i = 0;
                    // Picks the smallest non-negative number not in use, so a gap such as a
                    // missing Location2 is filled before higher numbers.
                    while (usedLocations.Contains(i)) { i++; }
                    newLocation = i;

                    #endregion
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            if (newLocation >= 0)
            {
                regLocation = "Location" + newLocation.ToString();
            }
            else if (subKeyCount > 0)
            {
                // Fallback numbering by entry count: with three entries it yields Location3. If
                // the key could neither be opened nor created, both values keep their initial
                // state, the result is empty, and every caller stops without writing.
                regLocation = "Location" + subKeyCount.ToString();
            }

            return regLocation;
        }
        /// <summary>
        /// Reads the addin value from the current user's 38.0\excel key. It returns true only when
        /// the value converts to exactly 1; a missing key, empty value, any other number or
        /// non-numeric text gives false.
        /// </summary>
        public static bool GetAddinKey()
        {
            int iKeyVal = 0;

            string keyVal = string.Empty;
            string regKey = APROPADDIN_REGKEY + @"38.0\excel";
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(regKey);
                if (key != null)
                {
                    object value = key.GetValue(ADDIN_REGVALUE);
                    if (value != null && !String.IsNullOrEmpty(value.ToString()))
                    {
                        iKeyVal = Convert.ToInt32(value);
                    }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
            if (iKeyVal == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the current user's 38.0\excel key with all its subkeys; an absent key or an
        /// access failure is ignored.
        /// </summary>
        public static void DeleteAddinKey()
        {
            string keyVal = string.Empty;
            string regKey = APROPADDIN_REGKEY + @"38.0\excel";
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(regKey);
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
        }

        /// <summary>
        /// Adds the folder holding the add-in file in xlaPath as a trusted location, so
        /// SetxlaRootFolder must have filled xlaPath first. The search for an existing entry
        /// differs from the other methods: it is a case-sensitive substring test of each entry's
        /// Path against xlaPath.
        /// </summary>
        public static void SetAspenLocation(string internalVersion, string APropVersion, string excelVersion)
        {
            if (string.IsNullOrEmpty(xlaPath)) { return; }

            string regKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
            bool foundKey = false;
            string regName = string.Empty;
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(regKey, true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(regKey);
                }
                else
                {
                    #region Find existing location

                    int subKeyCount = key.SubKeyCount;
                    string[] subKeyNames = key.GetSubKeyNames();
                    foreach (string name in subKeyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            string aluKey = regKey + "\\" + name;

                            RegistryKey aluSubKey = Registry.CurrentUser.OpenSubKey(aluKey);
                            if (aluSubKey != null)
                            {
                                object value = aluSubKey.GetValue("Path");
                                // Any entry whose Path appears inside xlaPath counts, so a listed
                                // parent such as C:\Apps\ already satisfies C:\Apps\CalvoVan
                                // 12\Xla\CalvoVan.xla.
                                if (value != null && xlaPath.Contains(value.ToString()))
                                {
                                    foundKey = true;
                                }
                                aluSubKey.Close();
                            }
                        }
                        if (foundKey) { break; }
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            if (foundKey) { return; }

            string newLoc = GetNewLocation(excelVersion);
            if (string.IsNullOrEmpty(newLoc)) { return; }

            regKey = regKey + "\\" + newLoc;

            int subFolderAllowed = 1;
            string APropDir = string.Empty;

            string tmpStr = "CalvoVan " + APropVersion;
            // When xlaPath contains CalvoVan, a space and APropVersion, everything before that
            // text is used. With APropVersion 12 and xlaPath C:\Apps\CalvoVan 12\Xla\CalvoVan.xla,
            // Path becomes C:\Apps\. Otherwise the file's own directory plus a backslash is used.
            if (xlaPath.Contains(tmpStr))
            {
                int index = xlaPath.IndexOf(tmpStr); // @"CalvoVan 2006";
                APropDir = xlaPath.Substring(0, index);
            }
            else
            {
                APropDir = Path.GetDirectoryName(xlaPath) + @"\";
            }

            try
            {
                key = Registry.CurrentUser.CreateSubKey(regKey);
                if (key != null)
                {
                    key.SetValue("AllowSubfolders", subFolderAllowed);
                    key.SetValue("Path", APropDir);
                }
                return;
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
        }

        /// <summary>
        /// Get the working folder from the BelneLia registry key
        /// </summary>
        public static void GetAspenWorkingFolder()
        {
            string configPath = string.Empty;
            string folderName = string.Empty;

            string regKey = CONFIG_FILE_REGKEY;
            string regName = "ConfigFilePath";

            // The machine value is read through the registry view that matches b64bitExcel, so
            // CheckExcelBit has to have run for the intended view to be used.
            if (b64bitExcel) { folderName = Get64bitKeyValue(regKey, regName); }
            else { folderName = Get32bitKeyValue(regKey, regName); }

            if (!string.IsNullOrEmpty(folderName))
            {
                // The working folder is the text before the first \APED, so the value must contain
                // it. D:\Work\APED\config.xml gives D:\Work, which is stored as D:\Work\ if that
                // folder exists and as empty otherwise.
                int index = folderName.IndexOf("\\APED");
                APWorkingFolder = folderName.Substring(0, index);

                if (Directory.Exists(APWorkingFolder)) { APWorkingFolder += "\\"; }
                else { APWorkingFolder = string.Empty; }
            }
        }

        /// <summary>
        /// Loads APWorkingFolder on demand, then adds it as a trusted location unless an entry
        /// already has the same Path, ignoring case. It changes nothing when no working folder can
        /// be resolved.
        /// </summary>
        public static void SetAspenWorkingFolderLocation(string excelVersion)
        {
            // The first check loads the folder when it is still empty; the second stops when
            // loading found nothing usable.
            if (string.IsNullOrEmpty(APWorkingFolder)) { GetAspenWorkingFolder(); }
            if (string.IsNullOrEmpty(APWorkingFolder)) { return; }

            string regKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
            bool foundKey = false;
            string regName = string.Empty;
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(regKey, true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(regKey);
                }
                else
                {
                    #region Find existing location

                    int subKeyCount = key.SubKeyCount;
                    string[] subKeyNames = key.GetSubKeyNames();
                    foreach (string name in subKeyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            string aluKey = regKey + "\\" + name;

                            RegistryKey aluSubKey = Registry.CurrentUser.OpenSubKey(aluKey);
                            if (aluSubKey != null)
                            {
                                object value = aluSubKey.GetValue("Path");
                                // Compared as a whole string, ignoring case, so the stored working
                                // folder must match including its trailing backslash.
                                if (value != null && APWorkingFolder.ToUpperInvariant().CompareTo(value.ToString().ToUpperInvariant()) == 0)
                                {
                                    foundKey = true;
                                }
                                aluSubKey.Close();
                            }
                        }
                        if (foundKey) { break; }
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            if (foundKey) { return; }

            string newLoc = GetNewLocation(excelVersion);
            if (string.IsNullOrEmpty(newLoc)) { return; }

            regKey = regKey + "\\" + newLoc;

            int subFolderAllowed = 1;

            try
            {
                key = Registry.CurrentUser.CreateSubKey(regKey);
                if (key != null)
                {
                    key.SetValue("AllowSubfolders", subFolderAllowed);
                    key.SetValue("Path", APWorkingFolder);
                }
                return;
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
        }

        /// <summary>
        /// Stores the CalvoVan V12.0 subfolder of the working folder as startupdir under the
        /// current user's 38.0\mmgini key. An existing startupdir value is never overwritten; only
        /// a missing value or missing key is filled in, so repeated calls leave a user's setting
        /// unchanged.
        /// </summary>
        public static void SetAspenWorkingFolder()
        {

            if (string.IsNullOrEmpty(APWorkingFolder)) { GetAspenWorkingFolder(); }
            if (string.IsNullOrEmpty(APWorkingFolder)) { return; }

            // With APWorkingFolder D:\Work\ this gives D:\Work\CalvoVan V12.0, with no trailing
            // backslash.
            string startupdir = APWorkingFolder + "CalvoVan V12.0";

            string regMMGKey = APROPADDIN_REGKEY + @"38.0\mmgini";
            string regMMGName = "startupdir";

            string value = string.Empty;



            RegistryKey mmgKey = null;

            try
            {
                mmgKey = Registry.CurrentUser.OpenSubKey(regMMGKey, true);
                if (mmgKey != null)
                {
                    if (mmgKey.GetValue("startupdir") == null)
                    {
                        mmgKey.SetValue(regMMGName, startupdir);
                    }
                }
                else
                {
                    mmgKey = Registry.CurrentUser.CreateSubKey(regMMGKey);
                    mmgKey.SetValue(regMMGName, startupdir);
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
        }

        /// <summary>
        /// Copies the help root and extractor values from the machine mm key to the current user's
        /// mm key, but only when the user has no help root yet and the machine holds a non-empty
        /// one.
        /// </summary>
        public static void CopyHelpPathForCurrentUser()
        {
            if (string.IsNullOrEmpty(CheckHelpPathForCurrentUser()))
            {
                string helpExtractor;
                string helpPath = GetHelpPath(out helpExtractor);
                if (string.IsNullOrEmpty(helpPath)) { return; }
                SetHelpPathForCurrentUser(helpPath, helpExtractor);
            }
        }
        /// <summary>
        /// Returns the current user's HtmlHelpRoot, or an empty string when the key or value is
        /// missing or the read fails.
        /// </summary>
        public static string CheckHelpPathForCurrentUser()
        {
            string helpPath = string.Empty;

            string regMMKey = APROPADDIN_REGKEY + @"38.0\mm";
            string regMMName = "HtmlHelpRoot";

            string value = string.Empty;

            RegistryKey mmKey = null;
            try
            {
                mmKey = Registry.CurrentUser.OpenSubKey(regMMKey);
                if (mmKey != null)
                {
                    object oValue = mmKey.GetValue(regMMName);
                    if (oValue != null) { helpPath = oValue.ToString(); }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }

            return helpPath;
        }

        /// <summary>
        /// Reads HtmlHelpRoot, and through the out parameter HtmlHelpExtractor, from the machine mm
        /// key in this process's default registry view. Each stays empty when its value is missing,
        /// and a failure that happens before either read leaves both empty.
        /// </summary>
        public static string GetHelpPath(out string helpExtractor)
        {
            string helpPath = string.Empty;
            helpExtractor = string.Empty;

            string regMMKey = APROPADDIN_REGKEY + @"38.0\mm";
            string regMMName = "HtmlHelpRoot";
            string regExtractorName = "HtmlHelpExtractor";

            string value = string.Empty;

            RegistryKey mmKey = null;
            try
            {
                mmKey = Registry.LocalMachine.OpenSubKey(regMMKey);
                if (mmKey != null)
                {
                    object oValue = mmKey.GetValue(regMMName);
                    if (oValue != null) { helpPath = oValue.ToString(); }

                    oValue = mmKey.GetValue(regExtractorName);
                    if (oValue != null) { helpExtractor = oValue.ToString(); }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }

            return helpPath;
        }
        /// <summary>
        /// Builds a file URL to the help page from the working folder. The folder is loaded through
        /// SetAspenWorkingFolderLocation, which can also add a trusted-location entry as a side
        /// effect; an empty string is returned when no folder is found.
        /// </summary>
        public static string CreateHelpPath()
        {
            if (string.IsNullOrEmpty(APWorkingFolder)) { SetAspenWorkingFolderLocation(Global.Version); }
            if (string.IsNullOrEmpty(APWorkingFolder)) { return string.Empty; }

            string startupdir = APWorkingFolder + "CalvoVan V12.0";

            string[] startupArr = startupdir.Split('\\');

            string helpPath = @"file:///";
            for (int i = 0; i < startupArr.Length - 1; i++)
            {
                helpPath += startupArr[i] + @"/";
            }
            helpPath += @"HtmlHelp/calvovan.htm";
            return helpPath;
        }
        /// <summary>
        /// Writes help values to the current user's mm key. When the key exists, each value is set
        /// only if it is absent; otherwise the key is created and both are written. Failures are
        /// ignored.
        /// </summary>
        public static void SetHelpPathForCurrentUser(string helpPath, string helpExtractor)
        {
            string regMMKey = APROPADDIN_REGKEY + @"38.0\mm";
            string regMMName = "HtmlHelpRoot";
            string regExtractorName = "HtmlHelpExtractor";

            string value = string.Empty;

            RegistryKey mmKey = null;
            try
            {
                mmKey = Registry.CurrentUser.OpenSubKey(regMMKey, true);
                if (mmKey != null)
                {
                    if (mmKey.GetValue(regMMName) == null)
                    {
                        mmKey.SetValue(regMMName, helpPath);
                    }
                    if (mmKey.GetValue(regExtractorName) == null)
                    {
                        mmKey.SetValue(regExtractorName, helpExtractor);
                    }

                }
                else
                {
                    mmKey = Registry.CurrentUser.CreateSubKey(regMMKey);
                    mmKey.SetValue(regMMName, helpPath);
                    mmKey.SetValue(regExtractorName, helpExtractor);
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
        }

        public static string GetMajorVersion(string _path)
        {
            string version = string.Empty;

            string errorMsg = string.Empty;

            if (File.Exists(_path))
            {
                try
                {
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(_path);
                    int MajorPart = info.FileMajorPart;
                    int MinorPart = info.FileMinorPart;

                    version = info.FileVersion;
                    string[] verArr = version.Split('.');
                }
                catch (Exception e)
                {
                    string errMessage = e.Message;
                }
            }

            return version;
        }


        /// <summary>
        /// Always returns true; no condition is checked.
        /// </summary>
        public static bool CanAddinRun()
        {
            return true;
        }
        /// <summary>
        /// Fills xlaPath from FullName under the machine CalvoVan 38.0 Excel key and adds a folder
        /// derived from it as a trusted location. The rest is skipped unless the value ends with
        /// CalvoVan.xla, compared case-sensitively, and the file exists; in that case xlaRootFolder
        /// keeps its earlier value.
        /// </summary>
        public static void SetxlaRootFolder(string excelVersion)
        {
            string regKey = "SOFTWARE\\BelneLia\\CalvoVan\\38.0\\Excel";
            string regName = "FullName";

            if (b64bitExcel)
            { xlaPath = Get64bitKeyValue(regKey, regName); }
            else { xlaPath = Get32bitKeyValue(regKey, regName); }

            if (xlaPath.EndsWith("CalvoVan.xla") && File.Exists(xlaPath))
            {
                xlaRootFolder = Path.GetDirectoryName(xlaPath);

                // The root is the part before the first \CalvoVan, otherwise the part up to and
                // including \dev, otherwise the file's own directory. C:\Apps\CalvoVan
                // V12\Xla\CalvoVan.xla gives C:\Apps\, and D:\src\dev\Xla\CalvoVan.xla gives
                // D:\src\dev\.
                if (xlaRootFolder.Contains(@"\CalvoVan"))
                {
                    int index = xlaRootFolder.IndexOf(@"\CalvoVan");
                    xlaRootFolder = xlaRootFolder.Substring(0, index);
                }
                else if (xlaRootFolder.Contains(@"\dev"))
                {
                    int index = xlaRootFolder.IndexOf(@"\dev");
                    xlaRootFolder = xlaRootFolder.Substring(0, index) + @"\dev";
                }
                xlaRootFolder += @"\";

                string secKey = "Software\\Microsoft\\Office\\" + excelVersion + "\\Excel\\Security\\Trusted Locations";
                bool foundKey = false;
                string secName = string.Empty;

                RegistryKey key = null;

                try
                {
                    key = Registry.CurrentUser.OpenSubKey(secKey, true);
                    if (key == null)
                    {
                        key = Registry.CurrentUser.CreateSubKey(secKey);
                    }
                    else
                    {
                        #region Find existing location

                        int subKeyCount = key.SubKeyCount;
                        string[] subKeyNames = key.GetSubKeyNames();
                        foreach (string name in subKeyNames)
                        {
                            if (!string.IsNullOrEmpty(name))
                            {
                                string aluKey = secKey + "\\" + name;

                                RegistryKey aluSubKey = Registry.CurrentUser.OpenSubKey(aluKey);
                                if (aluSubKey != null)
                                {
                                    object value = aluSubKey.GetValue("Path");
                                    // Exact, case-insensitive match on the whole folder including
                                    // its trailing backslash, as in the other location methods.
                                    if (value != null && xlaRootFolder.ToUpperInvariant().CompareTo(value.ToString().ToUpperInvariant()) == 0)
                                    {
                                        foundKey = true;
                                    }
                                    aluSubKey.Close();
                                }
                            }
                            if (foundKey) { break; }
                        }

                        #endregion
                    }
                }
                catch (Exception e)
                {
                    string errMessage = e.Message;
                }
                finally
                {
                    if (key != null) { key.Close(); }
                }

                if (foundKey) { return; }

                string newLoc = GetNewLocation(excelVersion);
                // Returning here leaves xlaPath and xlaRootFolder set even though no entry was
                // written.
                if (string.IsNullOrEmpty(newLoc)) { return; }

                secKey = secKey + "\\" + newLoc;

                int subFolderAllowed = 1;

                try
                {
                    key = Registry.CurrentUser.CreateSubKey(secKey);
                    if (key != null)
                    {
                        key.SetValue("AllowSubfolders", subFolderAllowed);
                        key.SetValue("Path", xlaRootFolder);
                    }
                    return;
                }
                catch (Exception e)
                {
                    string errMessage = e.Message;
                }
                finally
                {
                    if (key != null) { key.Close(); }
                }
            }

        }


        /// <summary>
        /// Reports whether Office is 64-bit by reading Bitness under the Outlook key for the given
        /// Office version in HKEY_LOCAL_MACHINE, opened in this process's default view. Only the
        /// exact text x64 gives true; a missing key or value gives false.
        /// </summary>
        public static bool CheckExcelBit(string excelVersion)
        {
            RegistryKey key = null;

            string regKey = string.Empty;
            string regValue = string.Empty;

            regKey = @"SOFTWARE\Microsoft\Office\" + excelVersion + "\\Outlook";
            regValue = string.Empty;

            bool retVal = false;

            try
            {
                key = Registry.LocalMachine.OpenSubKey(regKey);
                if (key != null)
                {
                    object value = key.GetValue("Bitness");
                    if (value != null && Convert.ToString(value) == "x64") { retVal = true; }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            return retVal;
        }
        /// <summary>
        /// Reads a machine value from the process's default registry view first. Only when the key
        /// is not found there does it try the explicit 64-bit view. It returns an empty string when
        /// neither view has the key or value, or on error.
        /// </summary>
        public static string Get32bitKeyValue(string regKey, string regValue)
        {
            string result = string.Empty;

            RegistryKey key = null;

            string value = string.Empty;

            try
            {
                key = Registry.LocalMachine.OpenSubKey(regKey);

                if (key == null)
                {
                    RegistryKey hklmKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    if (hklmKey != null)
                    {
                        key = hklmKey.OpenSubKey(regKey);
                        if (key != null)
                        {
                            object obj = key.GetValue(regValue);
                            if (obj != null)
                            {
                                result = Convert.ToString(obj);
                            }
                            key.Close();
                        }
                        hklmKey.Close();
                    }
                }
                else
                {
                    object obj = key.GetValue(regValue);
                    if (obj != null)
                    {
                        result = Convert.ToString(obj);
                    }
                    key.Close();
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }

            return result;
        }
        /// <summary>
        /// Reads a machine value from the process's default registry view only, with no second try;
        /// it returns an empty string when the key or value is missing or the read fails.
        /// </summary>
        public static string Get64bitKeyValue(string regKey, string regValue)
        {
            string result = string.Empty;

            RegistryKey key = null;

            string value = string.Empty;

            try
            {
                key = Registry.LocalMachine.OpenSubKey(regKey);

                if (key != null)
                {
                    object obj = key.GetValue(regValue);
                    if (obj != null)
                    {
                        result = Convert.ToString(obj);
                    }
                    key.Close();
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns the SKIP value from the current user's config key as an integer, or 0 when it is
        /// missing or cannot be converted.
        /// </summary>
        public static int GetSKIP()
        {
            int iKeyVal = 0;

            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(CONFIG_FILE_REGKEY);
                if (key != null)
                {
                    object value = key.GetValue(SKIP_REGVALUE);
                    if (value != null) { iKeyVal = Convert.ToInt32(value); }
                }
            }
            catch (Exception e)
            {
                string errMessage = e.Message;
            }
            finally
            {
                if (key != null) { key.Close(); }
            }

            return iKeyVal;
        }
        public static string GetXLAFileName()
        {
            return _xlaFileName;
        }
        /// <summary>
        /// True for exact, case-sensitive matches with the add-in name or the two Regression
        /// workbook names, and for any name containing .xla or .xlam anywhere, such as Tools.xlam.
        /// </summary>
        public static bool IsPropExcelFile(string wbName)
        {
            System.Collections.ArrayList a1 = new System.Collections.ArrayList { _xlaFileName, "Regression.xls", "Regression.xlsm" };

            if (a1.Contains(wbName)) { return true; }

            if (wbName.Contains(".xla") || wbName.Contains(".xlam")) { return true; }

            return false;
        }
    }
}
