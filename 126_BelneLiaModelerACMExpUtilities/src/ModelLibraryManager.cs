/*
 * Keeps a catalog of model libraries, built from two XML catalog files (machine-wide and
 * per-user), from .atmlz package files under a per-user folder, and from two built-in entries
 * found through a registry key. It lets COM clients list, find, open, create, install and
 * uninstall these libraries. The constructor loads the catalogs and prepares folders, then calls
 * Refresh if no Refresh has completed yet. Refresh rebuilds a static list shared by every instance
 * and sets a static flag. The list and find members refresh first while that flag is unset, then
 * filter the list by entry type and by display name, or by name and version. Install and uninstall
 * change files on disk, release any matching cached model, and then refresh so the list follows
 * the disk.
 */
namespace BelneLia.Modeler.ACMExpUtilities
{
    using BelneLia.CompositeDoc;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Xml;

    /// <summary>
    /// Registered for COM with a fixed class id and program id and a dispatch-only interface
    /// generated from the public members, so clients bind to members by name at run time.
    /// </summary>
    [Guid("CF61646E-7B86-4377-8BF8-928008960380"), ProgId("BelneLia.Modeler.ACMExpLibManager.38.0"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ModelLibraryManager : IModelLibraryManager
    {
        /// <summary>
        /// Shared by all instances and rebuilt by Refresh in this order: common catalog blocks,
        /// reactions and solvers, then the same three from the local catalog, then package files,
        /// then built-ins. Lookups use FirstOrDefault, so this order decides which entry wins when
        /// display names repeat.
        /// </summary>
        private static List<ACMExpModelInfo> allModels = null;
        /// <summary>
        /// Roaming folder for installed models; set to null when creating it raises IOException.
        /// </summary>
        private string installPath;
        /// <summary>
        /// Maps (file name, version folder name) to the package file path; Refresh replaces it on
        /// each run, and CreateModel refuses a key found here unless overwrite is set.
        /// </summary>
        private Dictionary<Tuple<string, string>, string> InstalledLibraries = new Dictionary<Tuple<string, string>, string>();
        /// <summary>
        /// Static, so a Refresh run by one instance serves every later instance; each list or find
        /// member refreshes first only while this is false.
        /// </summary>
        private static bool initialized = false;
        /// <summary>
        /// Lowest package version accepted, both by InstallNewLibrary and by the Refresh folder
        /// scan; the upper bound is CompatableWith parsed as a decimal.
        /// </summary>
        internal static readonly decimal EarliestSupportedVerion = 21.0M;
        /// <summary>
        /// CreateModel builds a version\name subfolder here for each new model and rejects any path
        /// that resolves outside it.
        /// </summary>
        private string workingPath;
        /// <summary>
        /// Refresh seeds this with every scanned package file, and CreateModel adds its new
        /// folders, so it holds both kinds until the next Refresh replaces it.
        /// </summary>
        private Dictionary<Tuple<string, string>, string> WorkingLibraries = new Dictionary<Tuple<string, string>, string>();
        /// <summary>
        /// Keys of models created through this instance; CreateModel adds each key at most once.
        /// </summary>
        private List<Tuple<string, string>> OpenLibraries = new List<Tuple<string, string>>();
        /// <summary>
        /// Set by Refresh when a scanned package file carries one of the reserved built-in names;
        /// those files are skipped.
        /// </summary>
        private static bool unexpectedBuiltin = false;
        /// <summary>
        /// Machine-wide catalog; stays null when the file is missing or fails to load.
        /// </summary>
        private XmlDocument commonAesModelCatalog;
        /// <summary>
        /// Per-user catalog, loaded the same way; its entries follow the common ones in the list.
        /// </summary>
        private XmlDocument localAesModelCatalog;

        /// <summary>
        /// Loads both catalogs before any Refresh, because Refresh reads them; a missing or
        /// unreadable catalog only leaves that catalog's entries out of the list.
        /// </summary>
        public ModelLibraryManager()
        {
            // Refresh uses these to bound package versions, choose the registry key and build the
            // built-in DLL name, so they must be set before Refresh runs below.
            CompatableWith = "38.0";
            CompatableWithMinor = "1";
            string catalogFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelneLia\\AES\\apmodelcatalog.xml");
            try
            {
                // Any error while loading is swallowed and the field stays null, or holds a
                // document that failed to load.
                if (File.Exists(catalogFilePath))
                {
                    commonAesModelCatalog = new XmlDocument();
                    commonAesModelCatalog.Load(catalogFilePath);
                }
            }
            catch (Exception)
            { }

            catalogFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelneLia\\AES\\apmodelcatalog.xml");
            try
            {
                if (File.Exists(catalogFilePath))
                {
                    localAesModelCatalog = new XmlDocument();
                    localAesModelCatalog.Load(catalogFilePath);
                }
            }
            catch (Exception)
            { }

            string appdataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            installPath = Path.Combine(appdataPath, "BelneLia\\AM Models");
            // The folder is created only when it is absent and its path has no parent-folder
            // segment.
            if (!Directory.Exists(installPath) && (((installPath.IndexOf(@"..\") < 0) && (installPath.IndexOf(@"\..") < 0))))
            {
                try
                {
                    Directory.CreateDirectory(installPath);
                }
                catch (System.IO.IOException)
                {
                    installPath = null;
                }
            }

            string tmpFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // A failure to create this folder is ignored; CreateModel later tries to create the
            // full chain of folders itself.
            workingPath = Path.Combine(appdataPath, @"Temp\BelneLia\AM Models");
            if (!Directory.Exists(workingPath) && (((workingPath.IndexOf(@"..\") < 0) && (workingPath.IndexOf(@"\..") < 0))))
            {
                try
                {
                    Directory.CreateDirectory(workingPath);
                }
                catch (System.IO.IOException)
                {
                    // silently ignore.
                }
            }
            // Once any Refresh has completed, later instances skip this step and use the shared
            // list built from the earlier instance's catalogs and version settings.
            if (initialized == false)
            {
                Refresh();
            }
        }

        public string CompatableWith { get; set; }   // Major and minor version - 11.0

        public string CompatableWithMinor { get; set; }  // minor release - 0 or 1, excludes service releases

        /// <summary>
        /// Reserves a working folder for a new model and returns a new model object for it. It
        /// returns null when the working folder is unset, when the name and version resolve outside
        /// that folder, when the key already exists and overwrite is false, or when the folder
        /// cannot be created.
        /// </summary>
        public IACMExpModel CreateModel(string name, string version, bool overwrite)
        {
            if (string.IsNullOrEmpty(this.workingPath))
            {
                return null;
            }
            // For name Mixer and version 38.0 this gives <working>\38.0\Mixer; a name such as
            // ..\..\x resolves above the working folder and is rejected by the next check.
            string path = Path.Combine(Path.Combine(this.workingPath, version), name);
            if (!IsInsideFolder(path, this.workingPath))
            {
                return null;
            }
            Tuple<string, string> key = Tuple.Create<string, string>(name, version);
            // Without overwrite, a key in either map blocks creation; with overwrite, both checks
            // are skipped.
            if (!overwrite)
            {
                if (InstalledLibraries.ContainsKey(key))
                {
                    return null;
                }
                if (WorkingLibraries.ContainsKey(key))
                {
                    return null;
                }
            }
            // When overwriting a known key, the old folder and its contents are deleted first; a
            // failed delete is ignored and the existing folder is reused.
            if (WorkingLibraries.ContainsKey(key) && Directory.Exists(path))
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch
                {

                }
            }
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (System.IO.IOException)
                {
                    return null;
                }
            }
            // The guard is needed because Dictionary.Add throws on a repeated key, which is
            // possible here when overwrite is set.
            if (!WorkingLibraries.ContainsKey(key))
            {
                this.WorkingLibraries.Add(key, path);
            }
            if (!OpenLibraries.Contains(key))
            {
                this.OpenLibraries.Add(key);
            }
            NewACMExpModel model = new NewACMExpModel(name, version, null);
            // Subscribers are notified after the maps change; Refresh is not called, so the new
            // model does not appear in the shared list.
            this.OnLibrariesChanged();
            return model;
        }

        /// <summary>
        /// Copies a package into the per-user folder for the version named inside the package,
        /// where Refresh will find it. It returns false on a parent-folder segment in the path, an
        /// unopenable package, an unparsable or out-of-range version, a reserved name, an unsafe
        /// target, or an IOException during the copy.
        /// </summary>
        public bool InstallNewLibrary(string pathToLibrary, bool overwrite)
        {

            // A null path throws here, before any other check.
            if (((pathToLibrary.IndexOf(@"..\") >= 0) || (pathToLibrary.IndexOf(@"\..") >= 0)))
            {
                return false;
            }

            string specialPath = Path.Combine(@Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelneLia\\AES\\AM Models\\");
            AspenPackage package = new AspenPackage();
            if (package.Open(pathToLibrary, System.IO.FileMode.Open))
            {
                // The root part is read as ASCII XML; its /ATMLZ element must carry Name and
                // Version attributes, or the attribute lookups below throw.
                byte[] buf = package.GetRootPart().SaveToData();
                package.Close();
                package = null;
                string s = System.Text.Encoding.ASCII.GetString(buf);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(s);
                XmlNode node = doc.SelectSingleNode("/ATMLZ");
                string name = node.Attributes["Name"].Value;
                string sNewVersion = node.Attributes["Version"].Value;
                decimal result = 0;
                // The invariant culture keeps '.' as the decimal separator whatever the machine
                // locale is.
                if (!decimal.TryParse(sNewVersion, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                {
                    return false;
                }
                decimal compatableVersion = 0;
                decimal.TryParse(this.CompatableWith, NumberStyles.Any, CultureInfo.InvariantCulture, out compatableVersion);
                // Example: with CompatableWith 38.0, versions from 21.0 to 38.0 are accepted,
                // while 20.5 or 39.0 fall through and return false.
                if (result >= EarliestSupportedVerion && result <= compatableVersion)
                {
                    // These names are the built-ins that Refresh adds on its own, so packages
                    // using them are refused whatever their case.
                    if ((name.ToUpper() == "BATCHSEP") || (name.ToUpper() == "ARTRXNCONTAINER") || (name.ToUpper() == "VALVE") || (name.ToUpper() == "RCSTR3") || (name.ToUpper() == "RPLUGPDE"))
                    {
                        return false;
                    }
                    // The folder takes the version string exactly as written in the package;
                    // Refresh later parses this folder name and uses it as the key's version.
                    string pathname = Path.Combine(specialPath, sNewVersion);

                    if ((pathname.IndexOf(@"\..") >= 0) || (pathname.IndexOf(@"..\") >= 0))
                    {
                        return false;
                    }


                    if (!Directory.Exists(pathname))
                    {
                        Directory.CreateDirectory(pathname);
                    }
                    // The file is named after the package's Name attribute; the check below
                    // rejects names that would place the file outside the version folder.
                    string filename = Path.Combine(pathname, name + ".atmlz");
                    if ((filename.IndexOf(@"\..") >= 0) || (filename.IndexOf(@"..\") >= 0) || !IsInsideFolder(filename, pathname))
                    {
                        return false;
                    }

                    bool fileCopyResult = false;
                    try
                    {
                        // Any loaded model with this name and version is released before the copy,
                        // so the shared list keeps no object for the file being replaced.
                        CloseModel(name, sNewVersion);
                        // With overwrite false, an existing target makes File.Copy throw
                        // IOException, which returns false; other exception types propagate to the
                        // caller.
                        File.Copy(pathToLibrary, filename, overwrite);
                        fileCopyResult = true;
                    }
                    catch (System.IO.IOException)
                    {
                        fileCopyResult = false;
                    }

                    if (fileCopyResult)
                    {
                        Refresh();
                    }
                    return fileCopyResult;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes a library by name and version. Version 35.0 or later is treated as a package
        /// file in the per-user folder. Earlier versions are looked up in the machine-wide catalog
        /// and removed, either by deleting the DLL it names or through the Windows installer; the
        /// install folder is then deleted and the catalog saved. Refresh runs at the end unless the
        /// package-file check returns early.
        /// </summary>
        public bool UninstallLibrary(string Name, string Version)
        {
            bool bResult = false;

            string pathName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string commonCatalogPath = Path.Combine(pathName, "BelneLia\\AES\\apmodelcatalog.xml");

            string specialPath = Path.Combine(@Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelneLia\\AES\\AM Models\\");
            string filename = Path.Combine(specialPath, Path.Combine(Version, Name + ".atmlz"));
            double outValue = 0;
            // An unparsable version leaves outValue at 0 and takes the catalog branch.
            double.TryParse(Version, NumberStyles.Any, CultureInfo.InvariantCulture, out outValue);
            if (outValue >= 35.0)
            {
                // A missing file, or a path outside the package folder, returns false without
                // refreshing.
                if (!File.Exists(filename) || (filename.IndexOf(@"\..") >= 0) || (filename.IndexOf(@"..\") >= 0) || !IsInsideFolder(filename, specialPath))
                {
                    return false;
                }
                try
                {
                    // The cached model is released first; any failure while deleting is swallowed
                    // and leaves the result false.
                    CloseModel(Name, Version);
                    File.Delete(filename);
                    bResult = true;
                }
                catch { }
            }
            else
            {

                string bFiledirExist = "";
                string soFile = "";
                string newVersion = "";
                string modelName = "";
                // The name is escaped so a quote in it cannot end the WQL string literal; the
                // query runs only when a matching catalog entry has no installed DLL.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Product WHERE Name = '" + EscapeWql(Name) + "'");
                XmlDocument modelCatalog = new XmlDocument();

                // With no common catalog, an empty document is searched, no node matches, and only
                // the folder cleanup below can run.
                XmlNodeList nodelist = (commonAesModelCatalog ?? modelCatalog).SelectNodes("//Unit");
                foreach (XmlNode node in nodelist)
                {
                    // Values are reset for each node so that an attribute missing on this Unit
                    // does not carry over the previous Unit's value.
                    bFiledirExist = "";
                    soFile = "";
                    newVersion = "";
                    modelName = "";
                    foreach (XmlAttribute attr in node.Attributes)
                    {
                        if (attr.Name == "DLLInstalled")
                        {
                            bFiledirExist = attr.Value;
                        }
                        if (attr.Name == "DLLName")
                        {
                            soFile = attr.Value;
                        }
                        if (attr.Name == "Id")
                        {
                            modelName = attr.Value;
                        }
                        if (attr.Name == "Version")
                        {
                            newVersion = attr.Value;
                        }
                    }
                    if ((modelName == Name) && (newVersion == Version))
                    {
                        // The Unit is removed from the in-memory catalog before any deletion is
                        // tried, and stays removed even if that deletion fails.
                        node.ParentNode.RemoveChild(node);
                        // A DLLInstalled value of 1 means the catalog names a file to delete
                        // directly; any other value goes through the WMI Win32_Product class
                        // instead.
                        if (bFiledirExist == "1")
                        {
                            if (File.Exists(soFile))
                            {
                                try
                                {
                                    File.Delete(soFile);
                                    bResult = true;
                                }
                                catch { }
                            }
                            // Only the first matching entry is handled in this branch.
                            break;
                        }
                        else
                        {
                            try
                            {
                                // The query filters by name only; version is compared below, and
                                // only the first product matching both is uninstalled.
                                foreach (ManagementObject mObject in searcher.Get())
                                {
                                    modelName = mObject["Name"].ToString();
                                    newVersion = mObject["Version"].ToString();
                                    if ((modelName == Name) && (newVersion == Version))
                                    {
                                        mObject.InvokeMethod("Uninstall", null);
                                        break;
                                    }
                                }
                                // The result becomes true once enumeration finishes, whether or
                                // not a product matched; an exception skips this line, and the
                                // loop goes on to later entries.
                                bResult = true;
                                break;
                            }
                            catch { }
                        }
                    }
                }

                // Example: name Pump and version 30.0 give <common data>\...\AMModels\30.0\Pump,
                // which is deleted with its contents when it exists and resolves inside the
                // AMModels folder.
                string modelInstallPath = Path.Combine(pathName, Path.Combine("BelneLia\\AES\\AMModels\\", Path.Combine(Version, Name)));
                if (Directory.Exists(modelInstallPath) && (modelInstallPath.IndexOf(@"\..") < 0 && modelInstallPath.IndexOf(@".\.") < 0)
                    && IsInsideFolder(modelInstallPath, Path.Combine(pathName, "BelneLia\\AES\\AMModels\\")))
                {
                    Directory.Delete(modelInstallPath, true);
                }
                // The file is rewritten from the in-memory catalog, without the removed Unit when
                // one matched.
                if (commonAesModelCatalog != null)
                {
                    commonAesModelCatalog.Save(commonCatalogPath);
                }
            }
            // Rebuilds the shared list from this instance's in-memory catalogs and the package
            // folder, so a removed Unit is no longer listed.
            Refresh();
            return bResult;
        }

        /// <summary>
        /// Doubles backslashes first and then puts a backslash before each quote; in the reverse
        /// order, the backslashes added for quotes would be doubled too. Example: a'b\c becomes
        /// a\'b\\c.
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests for a case-insensitive prefix. Appending
        /// one separator to the folder stops a sibling such as C:\Models2 from passing as inside
        /// C:\Models, and it also means the folder itself does not count as inside. Any exception
        /// from path resolution counts as outside.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            try
            {
                string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a file without adding it to the shared list. A .dll, matched case-insensitively,
        /// becomes an older-style model named after the file at the CompatableWith version; any
        /// other file is read as a package, and null is returned if that fails.
        /// </summary>
        public IACMExpModel OpenModelFile(string sPkgFile)
        {
            IACMExpModel result = null;
            if (string.Compare(Path.GetExtension(sPkgFile), ".dll", true) == 0)
            {
                result = new OldACMExpModel(Path.GetFileNameWithoutExtension(sPkgFile), CompatableWith, sPkgFile);
            }
            else
            {
                ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.NEWACMBLOCK);
                if (info.InitFromPackage(sPkgFile))
                {
                    result = info.Model;
                }
            }
            return result;
        }

        /// <summary>
        /// Finds the entry by display name. When it holds a loaded model, the entry is dropped from
        /// the shared list and its lock and model are cleared, so a later Refresh builds a new
        /// entry if the source still exists. Returns true in every case, including when nothing
        /// matches.
        /// </summary>
        public bool CloseModel(string sModelName)
        {
            IACMExpModelInfo findModelInfo = this.FindModelInfo(sModelName);
            if (findModelInfo == null)
            {
                return true;
            }
            if (findModelInfo.Model != null)
            {
                ACMExpModelInfo pkg = findModelInfo as ACMExpModelInfo;
                allModels.Remove(pkg);
                pkg.Locked = false;
                pkg.Model = null;
            }
            return true;
        }

        /// <summary>
        /// Works like the one-name overload but matches on name and version instead of display
        /// name; InstallNewLibrary and UninstallLibrary call it before touching the file.
        /// </summary>
        public bool CloseModel(string sModelName, string version)
        {
            IACMExpModelInfo findModelInfo = this.FindModelInfo(sModelName, version);
            if (findModelInfo == null)
            {
                return true;
            }
            if (findModelInfo.Model != null)
            {
                ACMExpModelInfo pkg = findModelInfo as ACMExpModelInfo;
                allModels.Remove(pkg);
                pkg.Locked = false;
                pkg.Model = null;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the shared list, replaces both library maps, and gives older versions of
        /// repeated names a versioned display string. It reads the catalogs loaded by this
        /// instance's constructor and this instance's CompatableWith values.
        /// </summary>
        public void Refresh()
        {
            // We want to refresh the list, but still keep the object references for the existing content.
            // We use this mainly for the PKGINFO_* tags.
            Dictionary<string, ACMExpModelInfo> mapCurrentModels = null;
            // Only entries with a non-empty RevisionGuid are kept for reuse; a repeated guid would
            // make Add throw.
            if (allModels != null)
            {
                mapCurrentModels = new Dictionary<string, ACMExpModelInfo>();
                foreach (ACMExpModelInfo info in allModels)
                {
                    if ((info.RevisionGuid != null) && (info.RevisionGuid.Length > 0))
                    {
                        mapCurrentModels.Add(info.RevisionGuid, info);
                    }
                }
            }

            allModels = new List<ACMExpModelInfo>();

            // Holds the highest DVersion seen for each name among catalog blocks and package
            // files; reactions, solvers and built-ins are not counted.
            Dictionary<string, double> duplicateModelNames = new Dictionary<string, double>();

            if(commonAesModelCatalog != null)
            {

                foreach (XmlNode node in commonAesModelCatalog.SelectNodes("//Class[@Id='ACMBlock']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.ACMBLOCK);
                    if (info.InitFromNode(node))
                    {
                        // Entries whose model loads take that model's timestamp and its first
                        // library category.
                        IACMExpModel model = info.Model;
                        if (model != null)
                        {
                            info.Timestamp = model.Timestamp;
                            info.Category = model.LibraryCategories[0];
                        }
                        allModels.Add(info);

                        // Example: blocks named Mixer at 30.0 and 36.0 leave 36.0 stored here, so
                        // only the 30.0 entry later gets a versioned display string.
                        double newVersion = info.DVersion;
                        if (duplicateModelNames.ContainsKey(info.Name))
                        {
                            if (newVersion > duplicateModelNames[info.Name])
                                duplicateModelNames[info.Name] = newVersion;
                        }
                        else
                            duplicateModelNames.Add(info.Name, newVersion);
                    }
                }

                foreach (XmlNode node in commonAesModelCatalog.SelectNodes("//Class[@Id='ACMReaction']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.ACMREACTION);
                    if (info.InitFromNode(node))
                    {
                        IACMExpModel model = info.Model;
                        if (model != null)
                        {
                            info.Timestamp = model.Timestamp;
                            info.Category = model.LibraryCategories[0];
                        }
                        allModels.Add(info);
                    }
                }

                // Solver entries get an empty category and are not counted when looking for
                // repeated names.
                foreach (XmlNode node in commonAesModelCatalog.SelectNodes("//Class[@Id='Solver']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.AOSSOLVER);
                    if (info.InitFromNode(node))
                    {
                        info.Category = string.Empty;
                        allModels.Add(info);
                    }
                }
            }

            // Local entries are added after the common ones, so a lookup by a display name used in
            // both catalogs finds the common entry.
            if (localAesModelCatalog != null)
            {

                foreach (XmlNode node in localAesModelCatalog.SelectNodes("//Class[@Id='ACMBlock']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.ACMBLOCK);
                    if (info.InitFromNode(node))
                    {
                        IACMExpModel model = info.Model;
                        if (model != null)
                        {
                            info.Timestamp = model.Timestamp;
                            info.Category = model.LibraryCategories[0];
                        }
                        allModels.Add(info);

                        double newVersion = info.DVersion;
                        if (duplicateModelNames.ContainsKey(info.Name))
                        {
                            if (newVersion > duplicateModelNames[info.Name])
                                duplicateModelNames[info.Name] = newVersion;
                        }
                        else
                            duplicateModelNames.Add(info.Name, newVersion);
                    }
                }

                foreach (XmlNode node in localAesModelCatalog.SelectNodes("//Class[@Id='ACMReaction']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.ACMREACTION);
                    if (info.InitFromNode(node))
                    {
                        IACMExpModel model = info.Model;
                        if (model != null)
                        {
                            info.Timestamp = model.Timestamp;
                            info.Category = model.LibraryCategories[0];
                        }
                        allModels.Add(info);
                    }
                }

                foreach (XmlNode node in localAesModelCatalog.SelectNodes("//Class[@Id='Solver']/Unit"))
                {
                    ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.AOSSOLVER);
                    if (info.InitFromNode(node))
                    {
                        info.Category = string.Empty;
                        allModels.Add(info);
                    }
                }
            }

            // New maps are made on each run, so entries for deleted files disappear and keys added
            // by CreateModel are dropped.
            InstalledLibraries = new Dictionary<Tuple<string, string>, string>();
            WorkingLibraries = new Dictionary<Tuple<string, string>, string>();

            string specialPath = Path.Combine(@Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelneLia\\AES\\AM Models");
            if (!Directory.Exists(specialPath) && (((specialPath.IndexOf(@"\..") < 0) && (specialPath.IndexOf(@"..\") < 0))))
            {
                Directory.CreateDirectory(specialPath);
            }

            decimal compatableVersion = 0;
            decimal.TryParse(this.CompatableWith, NumberStyles.Any, CultureInfo.InvariantCulture, out compatableVersion);
            // Every .atmlz file at any depth is scanned; its parent folder's name must parse as a
            // version in the supported range, so files in a non-numeric folder are skipped.
            foreach (string file in System.IO.Directory.GetFiles(specialPath, "*.atmlz", SearchOption.AllDirectories))
            {
                string aesFile = Path.GetFileNameWithoutExtension(file);
                // Example: ...\AM Models\36.0\Pump.atmlz gives the key (Pump, 36.0).
                var aesFolder = new DirectoryInfo(Path.GetDirectoryName(file)).Name;
                decimal result = 0;
                if (!decimal.TryParse(aesFolder, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                {
                    continue;
                }
                if (result >= EarliestSupportedVerion && result <= compatableVersion)
                {
                    Tuple<string, string> key = new Tuple<string, string>(aesFile, aesFolder);
                    // Reserved built-in names are matched ignoring case; such files only set the
                    // flag and are not listed.
                    if ((string.Compare(key.Item1, "BatchSep", true) == 0) || (string.Compare(key.Item1, "ARTRXNCONTAINER", true) == 0) || (string.Compare(key.Item1, "Valve", true) == 0) || (string.Compare(key.Item1, "RCSTR3", true) == 0) || (string.Compare(key.Item1, "RplugPDE", true) == 0))
                    {
                        if (!unexpectedBuiltin)
                            unexpectedBuiltin = true;
                    }
                    else
                    {
                        InstalledLibraries.Add(key, file);
                        WorkingLibraries.Add(key, file);
                        // Both map entries are added even when the package fails to load, but only
                        // packages that load are added to the list.
                        ACMExpModelInfo info = new ACMExpModelInfo(ACMExEntryType.NEWACMBLOCK);
                        if (info.InitFromPackage(file))
                        {
                            // An entry whose RevisionGuid matches one from the previous list
                            // reuses that object, so its loaded model and Locked state carry
                            // across refreshes.
                            if ((mapCurrentModels != null) && mapCurrentModels.ContainsKey(info.RevisionGuid))
                                allModels.Add(mapCurrentModels[info.RevisionGuid]);
                            else
                                allModels.Add(info);

                            double newVersion = info.DVersion;
                            if (duplicateModelNames.ContainsKey(info.Name))
                            {
                                if (newVersion > duplicateModelNames[info.Name])
                                    duplicateModelNames[info.Name] = newVersion;
                            }
                            else
                                duplicateModelNames.Add(info.Name, newVersion);
                        }
                    }
                }
            }
            // Add in the builtin Batch models
            string path = string.Empty;
            // The built-ins' DLL folder comes from the Bin value under a key named after
            // CompatableWith; when the key or value is absent, the DLL names stay relative.
            RegistryKey key2 = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\BelneLia\AMSystem\{0}\Dir", this.CompatableWith));
            if (key2 != null)
            {
                object binPath = key2.GetValue("Bin");
                if (binPath != null)
                {
                    path = binPath.ToString() + @"\";
                }
            }
            // BatchSep is added on every run, listed by ACMBuitIns and found by FindModelInfo.
            ACMExpModelInfo infoBatchSep = new ACMExpModelInfo(ACMExEntryType.ACMBLOCKBUILTIN);
            infoBatchSep.Name = "BatchSep";
            infoBatchSep.Version = this.CompatableWith;
            infoBatchSep.PackageFile = path + "BatchSep.dll";
            infoBatchSep.Category = "Batch Models";
            allModels.Add(infoBatchSep);

            // The reaction container entry is added only when CompatableWith contains a dot.
            string[] VersionNumberParts = CompatableWith.Split('.');
            if (VersionNumberParts.Length > 1)
            {

                // Example: CompatableWith 38.0 and CompatableWithMinor 1 give Modeler380_1.dll.
                string modelerDll = string.Format("Modeler{0}{1}_{2}.dll", VersionNumberParts[0], VersionNumberParts[1], CompatableWithMinor);
                ACMExpModelInfo infoBatchReactionContainer = new ACMExpModelInfo(ACMExEntryType.ACMBLOCKBUILTIN);
                infoBatchReactionContainer.Name = "ARTRXNCONTAINER";
                infoBatchReactionContainer.Version = this.CompatableWith;
                infoBatchReactionContainer.PackageFile = path + modelerDll;
                infoBatchReactionContainer.Category = string.Empty;
                // Hidden from every listing, but FindModelInfo does not check Show and can still
                // return this entry.
                infoBatchReactionContainer.Show = false;
                allModels.Add(infoBatchReactionContainer);
            }

            // For model display strings, find out which ones have multiple versions
            var multipleVersionModels = from m
                                        in allModels
                                        where ((duplicateModelNames.ContainsKey(m.Name)) && m.DVersion < duplicateModelNames[m.Name])
                                        select m;

            // Example: Mixer at 30.0, when a newer Mixer exists, is shown as Mixer v30_0; names
            // longer than 24 characters are cut to 24 first, and the newest version's display is
            // left unchanged.
            foreach (ACMExpModelInfo info in multipleVersionModels)
            {
                string dispName = info.Name.Length > 24 ? info.Name.Substring(0, 24) : info.Name;
                info.Display = string.Format("{0} v{1}", dispName, info.Version.Replace(".", "_"));
            }

            // Set only when the rebuild finishes without an exception, so a failed Refresh is
            // tried again by the next list or find call.
            ModelLibraryManager.initialized = true;
        }

        /// <summary>
        /// Display strings of visible catalog blocks, package blocks and structure entries, in list
        /// order.
        /// </summary>
        public string[] ACMModels
        {
            get
            {
                if (!ModelLibraryManager.initialized)
                {
                    this.Refresh();
                }
                if (allModels == null)
                {
                    return null;
                }
                return (from x in allModels
                    where x.Show && ((x.ClassType == ACMExEntryType.ACMBLOCK) || (x.ClassType == ACMExEntryType.NEWACMBLOCK)
                        || (x.ClassType == ACMExEntryType.NEWACMSTRUCTURE))
                    select x.Display).ToArray<string>();
            }
        }

        /// <summary>
        /// Display strings of visible catalog and package reactions, in list order.
        /// </summary>
        public string[] ACMReactions
        {
            get
            {
                if (!ModelLibraryManager.initialized)
                {
                    this.Refresh();
                }
                if (allModels == null)
                {
                    return null;
                }
                return (from x in allModels
                    where x.Show && ((x.ClassType == ACMExEntryType.ACMREACTION) || (x.ClassType == ACMExEntryType.NEWACMREACTION))
                    select x.Display).ToArray<string>();
            }
        }

        /// <summary>
        /// Only visible built-ins are listed, so BatchSep appears and the hidden reaction container
        /// does not.
        /// </summary>
        public string[] ACMBuitIns
        {
            get
            {
                if (!ModelLibraryManager.initialized)
                {
                    this.Refresh();
                }
                if (allModels == null)
                {
                    return null;
                }
                return (from x in allModels
                    where x.Show && (x.ClassType == ACMExEntryType.ACMBLOCKBUILTIN)
                    select x.Display).ToArray<string>();
            }
        }

        /// <summary>
        /// Matches display name ignoring case, so an older duplicate must be asked for by its
        /// versioned name, such as Mixer v30_0; reactions and solvers are excluded, and the first
        /// match in list order wins.
        /// </summary>
        public IACMExpModelInfo FindModelInfo(string name)
        {
            if (!ModelLibraryManager.initialized)
            {
                this.Refresh();
            }
            if (allModels == null)
            {
                return null;
            }
            return (from x in allModels
                where string.Equals(x.Display, name, StringComparison.OrdinalIgnoreCase)
                && ((x.ClassType == ACMExEntryType.ACMBLOCK) || (x.ClassType == ACMExEntryType.NEWACMBLOCK) 
                    || (x.ClassType == ACMExEntryType.NEWACMSTRUCTURE) || (x.ClassType == ACMExEntryType.ACMBLOCKBUILTIN))
                select x).FirstOrDefault();
        }

        /// <summary>
        /// Returns the entry's loaded model and marks the entry locked; returns null, without
        /// locking anything, when there is no entry or no model.
        /// </summary>
        public IACMExpModel FindModel(string name)
        {
            IACMExpModelInfo modelInfo = this.FindModelInfo(name);
            if (modelInfo == null)
            {
                return null;
            }
            if (modelInfo.Model == null)
            {
                return null;
            }
            (modelInfo as ACMExpModelInfo).Locked = true;
            return modelInfo.Model;
        }

        /// <summary>
        /// Name is compared ignoring case but version as an exact string, so 38 does not match
        /// 38.0.
        /// </summary>
        public IACMExpModelInfo FindModelInfo(string name, string version)
        {
            if (!ModelLibraryManager.initialized)
            {
                this.Refresh();
            }
            if (allModels == null)
            {
                return null;
            }
            return (from x in allModels
                where string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.Version == version
                && ((x.ClassType == ACMExEntryType.ACMBLOCK) || (x.ClassType == ACMExEntryType.NEWACMBLOCK) 
                    || (x.ClassType == ACMExEntryType.NEWACMSTRUCTURE) || (x.ClassType == ACMExEntryType.ACMBLOCKBUILTIN))
                select x).FirstOrDefault();
        }

        /// <summary>
        /// Same as the one-name overload, using the name and version lookup.
        /// </summary>
        public IACMExpModel FindModel(string name, string version)
        {
            IACMExpModelInfo modelInfo = this.FindModelInfo(name, version);
            if (modelInfo == null)
            {
                return null;
            }
            if (modelInfo.Model == null)
            {
                return null;
            }
            (modelInfo as ACMExpModelInfo).Locked = true;
            return modelInfo.Model;
        }

        /// <summary>
        /// Matches display name ignoring case, among catalog and package reactions only.
        /// </summary>
        public IACMExpModelInfo FindReactionInfo(string name)
        {
            if (!ModelLibraryManager.initialized)
            {
                this.Refresh();
            }
            if (allModels == null)
            {
                return null;
            }
            return (from x in allModels
                where string.Equals(x.Display, name, StringComparison.OrdinalIgnoreCase) && (((x.ClassType == ACMExEntryType.ACMREACTION) || (x.ClassType == ACMExEntryType.NEWACMREACTION)))
                select x).FirstOrDefault();
        }

        /// <summary>
        /// Returns the reaction's loaded model and marks its entry locked, or null when either is
        /// missing.
        /// </summary>
        public IACMExpModel FindReaction(string name)
        {
            IACMExpModelInfo modelInfo = this.FindReactionInfo(name);
            if (modelInfo == null)
            {
                return null;
            }
            if (modelInfo.Model == null)
            {
                return null;
            }
            (modelInfo as ACMExpModelInfo).Locked = true;
            return modelInfo.Model;
        }

        /// <summary>
        /// Returns a writer that holds this manager and the given name; nothing is added to the
        /// maps or the list here.
        /// </summary>
        public IACMExpModelWriter CreateNewModel(string modelTye)
        {
            NewModelWriter nmw = new NewModelWriter(this);
            nmw.Name = modelTye;
            return nmw;
        }

        /// <summary>
        /// Raised in this class only by CreateModel.
        /// </summary>
        public event EventHandler LibrariesChanged;

        /// <summary>
        /// Raises the event with empty arguments only when at least one handler is attached.
        /// </summary>
        protected virtual void OnLibrariesChanged()
        {
            if (this.LibrariesChanged != null)
            {
                this.LibrariesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Releases nothing; the shared static list stays available to other instances.
        /// </summary>
        public void Close()
        {
            return;
        }
    }
}
